/*
 * A Button that paints itself from a background bitmap. It tracks mouse state (normal, over,
 * pressed), and the focus and IsSelected flags also decide which look is drawn; then the image and
 * text are aligned inside an inset area. When no BackImage is set, the standard Button painting is
 * used.
 */
#region
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Valnotix.NewClient.Controls.Commons;
#endregion
namespace Valnotix.NewClient.Controls
{
    /// <summary>
    /// Sealed WinForms button whose look comes from BackImage and the State enum.
    /// </summary>
    public sealed class ValnotixButtonMenu : Button
    {
        private Bitmap _backImg;
        private Rectangle _backlightLTRB;
        private Brush _brush;
        /// <summary>
        /// Set only through IsSelected; draws the button as pressed while it lacks focus.
        /// </summary>
        private bool _IsSelected=false;
        private State _state = State.Normal;
        private bool _isTabFocus = true;
        /// <summary>
        /// Turns on double buffering and full user painting so OnPaint draws every pixel; a failure
        /// in these calls is swallowed, leaving the defaults.
        /// </summary>
        public ValnotixButtonMenu()
        {
            InitializeComponent();
            try
            {
                SetStyle(ControlStyles.DoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                SetStyle(ControlStyles.StandardDoubleClick, false);
                SetStyle(ControlStyles.Selectable, true);
                ResizeRedraw = true;
                BackColor = Color.Transparent;
                Cursor = Cursors.Hand;
            }
            catch { }
        }
        /// <summary>Bitmap 背景</summary>
        [Category("自定义属性"), Description("按钮背景图片")]
        public Bitmap BackImage
        {
            get { return _backImg; }
            set { _backImg = value; Invalidate(); }
        }

        /// <summary>背景重画边线 参数:X:left,Y:top,Width:right,Height:bottom</summary>
        [Category("自定义属性"), Description("按钮背景光泽重绘边界")]
        public Rectangle BacklightLTRB
        {
            get { return _backlightLTRB; }
            set { _backlightLTRB = value; }
        }
        /// <summary>
        /// 是否允许Tab焦点
        /// </summary>
        [Description("是否允许Tab焦点"), DefaultValue(true), Category("自定义属性")]
        public bool IsTabFocus
        {
            get { return _isTabFocus; }
            set { _isTabFocus = value; }}

        /// <summary>
        /// 是否为选中
        /// </summary>
        public bool IsSelected
        {
            set
            {
                _IsSelected = value;
                Invalidate();
            }
        }


        #region 鼠标事件
        protected override void OnMouseEnter(EventArgs e)
        {
            _state = State.MouseOver;
                Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _state = State.Normal;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Non-left presses return here, so only the left button enters MouseDown.
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left) return;
            _state = State.MouseDown;
            Invalidate();
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Only a left release resets the state, but any release repaints.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                _state = State.Normal;
            Invalidate();
            base.OnMouseUp(e);
        }
        #endregion
        /// <summary>
        /// Draws background, then image, then text. With no BackImage it defers to Button.OnPaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (BackImage == null)
            {
                base.OnPaint(e);
                return;
            }
            // Picks the state passed to ImageDrawRect. Focus or selection forces MouseDown (3);
            // otherwise the tracked state is used, e.g. hovering an unfocused, unselected button
            // gives 2.
            int stateTemp = (int)_state;
            if (Focused)
            {
                if (_state != State.MouseDown)
                    stateTemp = (int)State.MouseDown;
            }
            else
                if (_IsSelected)
                    stateTemp = (int)State.MouseDown;
            Rectangle rect = ClientRectangle;
            Graphics g = e.Graphics;
            InvokePaintBackground(this, new PaintEventArgs(e.Graphics, ClientRectangle));
            try
            {
                if (BackImage != null)
                {
                    // An empty BacklightLTRB falls back to 10-pixel margins on all four sides.
                    if (_backlightLTRB != Rectangle.Empty)
                        ImageDrawRect.DrawRect(g, BackImage, rect, Rectangle.FromLTRB(_backlightLTRB.X, _backlightLTRB.Y,
                            _backlightLTRB.Width, _backlightLTRB.Height), stateTemp, 3);
                    else
                        ImageDrawRect.DrawRect(g, BackImage, rect, Rectangle.FromLTRB(10, 10, 10, 10), stateTemp, 3);
                }
            }
            catch { }
            // Image takes priority over ImageList. If neither applies, imgSize stays 0x0 and the
            // image block below is skipped.
            Image img = null;
            Size textSize = Size.Empty;
            Size imgSize = Size.Empty;

            if (Image != null)
                img = Image;
            else if (ImageList != null && ImageIndex != -1)
                img = this.ImageList.Images[this.ImageIndex];
            if (img != null)
            {
                imgSize.Width = img.Width;
                imgSize.Height = img.Height;
            }
            // Text is measured against the full client area before the inset. With
            // HotkeyPrefix.Show, an ampersand becomes an underline.
            using (StringFormat sf = new StringFormat())
            {
                sf.HotkeyPrefix = HotkeyPrefix.Show;
                SizeF sizef = g.MeasureString(Text, Font, new SizeF(rect.Width, rect.Height), sf);
                textSize = Size.Ceiling(sizef);
            }
            // Shrinks the layout area by 4 pixels per side, e.g. a 100x30 client area becomes
            // 92x22 at (4,4).
            rect.Inflate(-4, -4);

            #region 图片
            if ((imgSize.Width * imgSize.Height) != 0)
            {
                Rectangle temp = ImageDrawRect.HAlignWithin(imgSize, rect, ImageAlign);
                temp = ImageDrawRect.VAlignWithin(imgSize, temp, ImageAlign);
                if (!Enabled)
                    ControlPaint.DrawImageDisabled(g, img, temp.Left, temp.Top, this.BackColor);
                else
                    g.DrawImage(img, temp.Left, temp.Top, img.Width, img.Height);
            }
            #endregion

            #region 文字
            Rectangle tempR = ImageDrawRect.HAlignWithin(textSize, rect, TextAlign);
            tempR = ImageDrawRect.VAlignWithin(textSize, tempR, TextAlign);
            using StringFormat stringFormat = new StringFormat();
            stringFormat.HotkeyPrefix = HotkeyPrefix.Show;
            if (RightToLeft == RightToLeft.Yes)
                stringFormat.FormatFlags = stringFormat.FormatFlags | StringFormatFlags.DirectionRightToLeft;
            // A new brush is made for each paint so it follows the current ForeColor.
            _brush = new SolidBrush(ForeColor);
            g.DrawString(Text, Font, _brush, tempR, stringFormat);
            _brush.Dispose();
            #endregion
        }

        /// <summary>
        /// The button disposes the bitmap assigned to BackImage, so one bitmap shared by several
        /// buttons becomes unusable when any of them is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_backImg != null))
            {
                _backImg.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ValnotixButtonMenu
            // 
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Values start at 1 and are passed to ImageDrawRect as integers, so their numbers matter.
        /// </summary>
        public enum State
        {
            Normal = 1,
            MouseOver = 2,
            MouseDown = 3
        }
    }
}
