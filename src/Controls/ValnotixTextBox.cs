/*
 * Defines a sealed text box that differs from the standard one only by the fixed 9-point font its
 * InitializeComponent assigns during construction.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Diagnostics;

namespace Valnotix.NewClient.Controls
{
    public sealed class ValnotixTextBox : TextBox
    {
        #region 构造函数
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ValnotixTextBox
            // 
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ResumeLayout(false);

        }

        [DebuggerStepThrough()]
        public ValnotixTextBox()
        {
            InitializeComponent();
        }

        #endregion
    
    
    }
}
