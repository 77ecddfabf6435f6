using System.Drawing;
using System.Windows.Forms;

namespace Valnotix.NewClient.Controls
{
    /// <summary>
    /// Shows the screenshot of one test step.
    /// </summary>
    public class ValnotixScreenshot : Control
    {
        public ValnotixScreenshot()
        {
            BackgroundImageLayout = ImageLayout.Zoom;
        }

        /// <summary>截图</summary>
        public Image BgImage
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        /// <summary>测试步骤的序号, 从 1 开始</summary>
        public int StepId { get; set; }
    }
}
