/*
 * Shows the screenshots held in a parent flow panel as a grid of thumbnails and opens a chosen one
 * in a large, zoomable view. Double-clicking a thumbnail fills pnlImage with that image, sets the
 * zoom to 100% and shows the view; previous and next then walk the parent panel's children by a
 * 1-based position, and the zoom buttons or track bar rescale it. setImageShow is the one place
 * that sizes and centres the picture, enables the navigation buttons and writes the counter text,
 * so every path ends by calling it.
 */
using System;
using System.Windows.Forms;
using Valnotix.NewClient.Controls;
using System.Drawing;
using Valnotix.Business;

namespace Valnotix.NewClient
{
    public partial class frmShowImage : BaseForm
    {
        /// <summary>
        /// Source of both the thumbnails and the full images; a 1-based position p maps to
        /// Controls[p - 1], and Controls.Count is the last valid position.
        /// </summary>
        private ValnotixFlowLayoutPanel parentFlp;
        /// <summary>
        /// Holds the 1-based position of the shown image. A double-click sets it from the
        /// thumbnail's StepId, so navigation assumes each StepId equals its child index plus one.
        /// </summary>
        private int nowStepId;
        private int img_o_w, img_o_h;//图片原始大小
        public frmShowImage(Control cParent,int step)
        {
            // cParent must be a ValnotixFlowLayoutPanel, or this cast throws.
            this.parentFlp = (ValnotixFlowLayoutPanel)cParent;
            this.nowStepId = step;
            this.InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            // The large view stays hidden until a thumbnail is double-clicked.
            pnlImage.Visible = false;
        }
        /// <summary>
        /// 窗体加载完成
        /// 动态加载需要显示的缩略图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmShowImage_Load(object sender, EventArgs e)
        {
            foreach(Control c in parentFlp.Controls)
            {
                // Every child of parentFlp is taken as a ValnotixScreenshot whose BgImage is set.
                var image = c as ValnotixScreenshot;
                //创建pb并绑定数据
                var pb = new ValnotixPictureBox();
                pb.DoubleClick += new EventHandler(pictureBox_DoubleClick);
                pb.MouseEnter += new EventHandler(pictureBox_MouseEnter);
                pb.MouseLeave += new EventHandler(pictureBox_MouseLeave);
                pb.Image = image.BgImage;
                pb.Width = image.BgImage.Width + 2;
                pb.Height = image.BgImage.Height + 2;
                pb.Cursor = Cursors.Hand;
                pb.BorderStyle = BorderStyle.FixedSingle;
                // Carries the step id to pictureBox_DoubleClick, which copies it into nowStepId.
                pb.Number = image.StepId;
                this.panelImages.Controls.Add(pb);
            }
            this.panelImages.Dock = DockStyle.Fill;
        }

        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            ValnotixPictureBox tempPictureBox = sender as ValnotixPictureBox;
            tempPictureBox.BorderStyle = BorderStyle.FixedSingle;
        }

        private void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            ValnotixPictureBox tempPictureBox = sender as ValnotixPictureBox;
            tempPictureBox.BorderStyle = BorderStyle.Fixed3D;
        }

        private void pictureBox_DoubleClick(object sender, EventArgs e)
        {
            ValnotixPictureBox tempPictureBox = sender as ValnotixPictureBox;
            pnlImage.Dock = DockStyle.Fill;
            pbImage.Image = tempPictureBox.Image;
            pnlImage.Visible = true;
            nowStepId = tempPictureBox.Number;//变化
            // Setting Value in code does not raise TrackBar.Scroll, so each handler that changes
            // the zoom calls setImageShow itself.
            trbZoom.Value = 100;
            setImageShow();
        }

        /// <summary>
        /// 上一张图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrrior_Click(object sender, EventArgs e)
        {
            // For example, at position 3 this moves to 2 and reads Controls[1]; at position 1
            // nothing changes.
            if (nowStepId <= 1) return;
            nowStepId--;
            Image image = ((ValnotixScreenshot)this.parentFlp.Controls[nowStepId - 1]).BgImage;
            pbImage.Image = image;
            setImageShow();
        }

        /// <summary>
        /// 下一张图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // With 5 children, position 5 is the last one, so the click is ignored there.
            if (nowStepId >= this.parentFlp.Controls.Count) return;
            nowStepId++;
            Image image = ((ValnotixScreenshot)this.parentFlp.Controls[nowStepId - 1]).BgImage;
            pbImage.Image = image;
            setImageShow();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing takes two steps: the first click hides the large view, and a second click
            // with no view showing closes the form.
            if (!pnlImage.Visible)
                this.Close();
            else
            {
                pnlImage.Visible = !pnlImage.Visible;
            }
        }


        private void setImageShow()
        {
            try
            {
                img_o_w = pbImage.Image.Width;
                img_o_h = pbImage.Image.Height;
                // Scales by the track bar percentage with integer division, so an 800x600 image at
                // 150 becomes 1200x900.
                pbImage.Width = img_o_w * trbZoom.Value / 100;
                pbImage.Height = img_o_h * trbZoom.Value / 100;
                // Centres the picture in the panel; a picture larger than the panel gets a
                // negative Left or Top and is clipped evenly on both sides.
                pbImage.Left = (pnlImage.Width - pbImage.Width) / 2;
                pbImage.Top = (pnlImage.Height - pbImage.Height) / 2;

                btnPrrior.Enabled = nowStepId > 1;
                btnNext.Enabled = nowStepId < this.parentFlp.Controls.Count;

                // Produces text such as "2/5 (150%)".
                lblCount.Text = String.Format("{0}/{1} ({2}%)", nowStepId, this.parentFlp.Controls.Count, trbZoom.Value);
            }
            catch (Exception e)
            {
                // Any exception, for example when no image has been loaded yet, is logged and
                // leaves the view as it was.
                Log4.LogError("窗体:" + this.ToString(), e);
            }
        }

        //缩小图片按钮
        private void btnZoom1_Click(object sender, EventArgs e)
        {
            // Steps down by 25 but never below 25, so 40 becomes 25 and not 15.
            if (trbZoom.Value - 25 <= trbZoom.Minimum)
                trbZoom.Value = trbZoom.Minimum;
            else trbZoom.Value = trbZoom.Value - 25;
            setImageShow();
        }

        //放大图片按钮
        private void btnZoom2_Click(object sender, EventArgs e)
        {
            // Steps up by 25 up to the 800 maximum, so 790 becomes 800.
            if (trbZoom.Value + 25 >= trbZoom.Maximum)
                trbZoom.Value = trbZoom.Maximum;
            else
                trbZoom.Value = trbZoom.Value + 25;
            setImageShow();
        }

        private void trbZoom_Scroll(object sender, EventArgs e)
        {
            setImageShow();
        }

        private void frmShowImage_Resize(object sender, EventArgs e)
        {
            // Only re-centres at the current size; the zoom is left unchanged.
            pbImage.Left = (pnlImage.Width - pbImage.Width) / 2;
            pbImage.Top = (pnlImage.Height - pbImage.Height) / 2;
        }

        private void pnlImage_SizeChanged(object sender, EventArgs e)
        {
        }

        private void pnlImage_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void pnlImage_Paint(object sender, PaintEventArgs e)
        {
        }

    }
}
