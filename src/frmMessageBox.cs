/*
 * Builds the client's own message box from the same button and icon choices as MessageBox.Show.
 * The constructor maps the button choice to the DialogResults it offers and creates one captioned
 * button per result. It shows a system icon, or hides the icon box when there is none, and, when
 * asked, repositions the window once it is shown.
 */
using System.Drawing;
using System.Windows.Forms;
using Valnotix.Business.Entitys;
using Valnotix.NewClient.Controls;
using Valnotix.NewClient.Util;

namespace Valnotix.NewClient
{
    /// <summary>
    /// 客户端自己的对话框: 标题, 图标, 消息和按钮, 每个按钮以它的 DialogResult 关闭对话框
    /// </summary>
    public partial class frmMessageBox : BaseForm
    {
        /// <summary>
        /// myBtnText, when not null, replaces only the first button's caption.
        /// </summary>
        public frmMessageBox(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool notifyMe, string myBtnText, DeviceInfo di)
        {
            this.InitializeComponent();
            this.Title = caption;
            this.lblMessage.Text = message;
            this.pbIcon.Image = IconOf(icon);
            this.pbIcon.Visible = this.pbIcon.Image != null;

            // The panel flows right to left, so the buttons go in last first; the first button,
            // added last, is the default.
            DialogResult[] results = ResultsOf(buttons);
            for (int i = results.Length - 1; i >= 0; i--)
            {
                ValnotixButtonMenu btn = new ValnotixButtonMenu();
                btn.Size = new Size(80, 28);
                btn.DialogResult = results[i];
                // TabIndex is the logical position; results[0] ends up leftmost, so tabbing moves
                // left to right.
                btn.TabIndex = i;
                // Example: OKCancel with myBtnText "Send" gives the captions "Send" and "取消".
                btn.Text = i == 0 && myBtnText != null ? myBtnText : TextOf(results[i]);
                this.pnlButtons.Controls.Add(btn);
                this.AcceptButton = btn;
            }

            // SetWindowPosEx runs on Shown, so it acts on a window that is already on screen.
            if (notifyMe)
                this.Shown += (sender, e) => Functions.SetWindowPosEx(this);
        }

        /// <summary>
        /// Any value without a case, OK included, gives a single OK button.
        /// </summary>
        private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        /// <summary>
        /// OK, and any result without a case of its own, is captioned "确定".
        /// </summary>
        private static string TextOf(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.Cancel: return "取消";
                case DialogResult.Abort: return "中止";
                case DialogResult.Retry: return "重试";
                case DialogResult.Ignore: return "忽略";
                case DialogResult.Yes: return "是";
                case DialogResult.No: return "否";
                default: return "确定";
            }
        }

        /// <summary>
        /// Hand and Stop share Error's value, Exclamation shares Warning's and Asterisk shares
        /// Information's, so they map too. None gives null, which hides the icon box.
        /// </summary>
        private static Bitmap IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Information: return SystemIcons.Information.ToBitmap();
                default: return null;
            }
        }
    }
}
