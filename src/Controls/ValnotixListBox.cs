/*
 * Implements a list box that always owner-draws fixed-height rows with double buffering, choosing
 * one of two drawing styles per row. When an ImageList with more than one image is set, each row
 * gets a selection-colored background, the image at the row's index and the item's ToString text.
 * Otherwise each item must be a ListBoxItem, drawn with its ItemText and TextColor over a white or
 * light-blue gradient. Drawing and measuring exceptions are swallowed so a bad item never stops
 * painting.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Diagnostics;

namespace Valnotix.NewClient.Controls
{
    public class ValnotixListBox : ListBox
    {
        /// <summary>
        /// Holds components registered with this control; they are disposed along with it.
        /// </summary>
        private IContainer components;

        [DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private ImageList imageList;
        /// <summary>
        /// Background color for a selected row in the image-list drawing style.
        /// </summary>
        private Color RowBackColorSel = Color.FromArgb(150, 200, 250);
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ValnotixListBox
            // 
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ResumeLayout(false);

        }

        [DebuggerStepThrough()]
        public ValnotixListBox()
        {
            InitializeComponent();

            // These assignments go through the overrides below, which force the same values
            // anyway.
            this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ItemHeight = 24;
            this.DoubleBuffered = true;
        }
        /// <summary>
        /// 用容器初始化控件
        /// </summary>
        /// <param name="container"></param>
        [DebuggerStepThrough()]
        public ValnotixListBox(System.ComponentModel.IContainer container)
        {
            // Adding the control to the container lets the container dispose it.
            container.Add(this);
            InitializeComponent();

            this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ItemHeight = 24;
            this.DoubleBuffered = true;
        }

        public override DrawMode DrawMode
        {
            [DebuggerStepThrough()]
            get
            {
                return base.DrawMode;
            }
            [DebuggerStepThrough()]
            set
            {
                // The assigned value is ignored, so the control cannot leave fixed-height owner
                // drawing.
                base.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            }
        }

        protected override bool DoubleBuffered
        {
            [DebuggerStepThrough()]
            get
            {
                return base.DoubleBuffered;
            }
            [DebuggerStepThrough()]
            set
            {
                // Any assignment, even false, leaves double buffering on.
                base.DoubleBuffered = true;
            }
        }
        /// <summary>
        /// Only stored here; OnDrawItem reads it on each paint to pick the drawing style.
        /// </summary>
        [Description("图标列表")]
        [Category("Images")]
        public ImageList ImageList
        {
            [DebuggerStepThrough()]
            get { return imageList; }
            [DebuggerStepThrough()]
            set
            {
                imageList = value;

            }
        }



        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            try
            {
                // With exactly one image this falls through to the ListBoxItem style, so images
                // take effect only from two upward.
                if (this.ImageList != null && ImageList.Images.Count > 1)
                {

                    Brush brush;
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        brush = new SolidBrush(RowBackColorSel);
                    else
                        brush = new SolidBrush(Color.White);
                    e.Graphics.FillRectangle(brush, e.Bounds);
                    brush.Dispose();


                    e.DrawFocusRectangle();

                    Image img = null;
                    // Rows past the image count get no icon but still get text; with 3 images, the
                    // row at index 3 is text only.
                    if (this.ImageList.Images.Count > e.Index)
                        img = this.ImageList.Images[e.Index];

                    Graphics g = e.Graphics;
                    Rectangle r = e.Bounds;
                    // The 16-pixel icon sits 8 pixels in from the left and top, so in a 24-pixel
                    // row its bottom meets the row's bottom.
                    Rectangle imgRect = new Rectangle(r.X + 8,r.Y + 8,16,16);
                    // Text starts right after the icon and is centered vertically by the
                    // StringFormat below.
                    Rectangle topRect = new Rectangle(imgRect.Right,r.Y,r.Width-imgRect.Right,r.Height);

                    if (img != null)
                        g.DrawImage(img, imgRect, 0, 0, img.Width, img.Height,
                         GraphicsUnit.Pixel);
                    
                    using StringFormat sf = new StringFormat();
                    using SolidBrush foreBrush = new SolidBrush(e.ForeColor);
                    sf.LineAlignment = StringAlignment.Center;

                    // A negative index (no items) throws here and is caught, after which the base
                    // handler still runs.
                    e.Graphics.DrawString(this.Items[e.Index].ToString(),
                        e.Font, foreBrush, topRect, sf);
                }
                else
                {
                    {
                        // Returning here also skips base.OnDrawItem.
                        if (e.Index < 0) return;
                        // An item of any other type throws; the catch leaves the row partly
                        // painted.
                        ListBoxItem item = (ListBoxItem)Items[e.Index];

                        e.DrawBackground();

                        
                        // The gradient spans the control's full width, so the selected color fades
                        // from light blue at the left edge to white at the right.
                        Rectangle fillRect = new Rectangle(0, 0, this.Width, 100);
                        bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                        LinearGradientBrush backBrush;
                        if (!selected)
                            backBrush = new LinearGradientBrush(fillRect, Color.White, Color.White, LinearGradientMode.Horizontal);
                        else
                            backBrush = new LinearGradientBrush(fillRect, Color.LightBlue, Color.White, LinearGradientMode.Horizontal);
                        e.Graphics.FillRectangle(backBrush, e.Bounds);
                        backBrush.Dispose();

                        //写文字
                        string text = item.ItemText;

                        // TextColor is passed as the brush, so each item chooses its own text
                        // fill.
                        e.Graphics.DrawString(text, e.Font, item.TextColor, e.Bounds, StringFormat.GenericDefault);
                        e.DrawFocusRectangle();

                    }
                }
            }
            catch { }
            //绘制默认
            
            base.OnDrawItem(e);
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            try
            {

                // Non-string items throw here and keep their default height.
                string text = (string)this.Items[e.Index];
                SizeF sizef = e.Graphics.MeasureString(text, this.Font);
                // Adds 10 pixels of padding before truncating; a measured 17.5 becomes 27.5, then
                // 27.
                sizef.Height += 10;
                e.ItemHeight = (int)sizef.Height;
            }
            catch { }
            base.OnMeasureItem(e);
        }
   
    }
}
