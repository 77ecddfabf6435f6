using System.ComponentModel;
using System.Windows.Forms;

namespace Valnotix.NewClient.Controls
{
    /// <summary>
    /// The client's window: a caption and a choice of system buttons.
    /// </summary>
    public class BaseForm : Form
    {
        private FormSystemBtn _formSystemBtnSet = FormSystemBtn.BtnMiniAndbtnClose;

        [Category("自定义属性"), Description("窗体标题")]
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        [Category("自定义属性"), Description("窗体系统按钮")]
        public FormSystemBtn FormSystemBtnSet
        {
            get { return _formSystemBtnSet; }
            set
            {
                _formSystemBtnSet = value;
                // BtnMiniAndbtnClose: minimise and close, no maximise.
                ControlBox = true;
                MinimizeBox = true;
                MaximizeBox = false;
            }
        }

        public enum FormSystemBtn
        {
            BtnMiniAndbtnClose
        }
    }
}
