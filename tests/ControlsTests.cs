/*
 * Checks by pixel colour how ValnotixButtonMenu and ValnotixListBox paint. Each test renders the
 * control off screen and reads single pixels. It drives state by invoking Control's protected
 * On... methods through reflection, not by sending real input.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Valnotix.NewClient.Controls;
using Xunit;

namespace Valnotix.NewClient.Tests
{
    public class ControlsTests
    {
        private static readonly Color[] FrameColors = { Color.FromArgb(255, 0, 0), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 0, 255) };

        /// <summary>
        /// Renders the whole control into a new bitmap of its size; the control must have a
        /// non-zero width and height.
        /// </summary>
        private static Color Shot(Control c, int x, int y)
        {
            using (Bitmap bmp = new Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
                return bmp.GetPixel(x, y);
            }
        }

        private static void Raise(Control c, string name, EventArgs e)
        {
            // Fails with a null reference if name is not a non-public instance method on Control.
            typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        [Fact]
        public void ButtonMenu_draws_the_frame_of_its_state()
        {
            // A 90x30 strip of three 30-pixel frames, so a 30x30 button shows one whole frame and
            // its centre pixel (15,15) tells which.
            Bitmap frames = new Bitmap(90, 30);
            using (Graphics g = Graphics.FromImage(frames))
                for (int i = 0; i < 3; i++)
                    g.FillRectangle(new SolidBrush(FrameColors[i]), i * 30, 0, 30, 30);
            ValnotixButtonMenu btn = new ValnotixButtonMenu { BackImage = frames, Size = new Size(30, 30) };

            Assert.Equal(FrameColors[0].ToArgb(), Shot(btn, 15, 15).ToArgb());
            Raise(btn, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(FrameColors[1].ToArgb(), Shot(btn, 15, 15).ToArgb());
            // A right-button press must not switch to the pressed frame.
            Raise(btn, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Assert.Equal(FrameColors[1].ToArgb(), Shot(btn, 15, 15).ToArgb());
            Raise(btn, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(FrameColors[2].ToArgb(), Shot(btn, 15, 15).ToArgb());
            Raise(btn, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(FrameColors[0].ToArgb(), Shot(btn, 15, 15).ToArgb());
            btn.IsSelected = true;
            Assert.Equal(FrameColors[2].ToArgb(), Shot(btn, 15, 15).ToArgb());
        }

        [Fact]
        public void ListBox_draws_item_rows_in_their_color_and_image_rows_with_their_icon()
        {
            ValnotixListBox items = new ValnotixListBox(new System.ComponentModel.Container()) { Size = new Size(200, 60) };
            // Block characters give solid pixels in the item's colour; rows 0 to 23 cover the
            // first item.
            items.Items.Add(new ListBoxItem { ItemText = "████", TextColor = Brushes.Red });
            bool red = false;
            using (Bitmap bmp = new Bitmap(200, 60))
            {
                items.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 60));
                for (int x = 0; x < 200; x++)
                    for (int y = 0; y < 24; y++)
                        red |= bmp.GetPixel(x, y).ToArgb() == Color.Red.ToArgb();
            }
            Assert.True(red);

            ValnotixListBox icons = new ValnotixListBox { Size = new Size(200, 60), ImageList = new ImageList() };
            foreach (Color c in FrameColors)
            {
                Bitmap icon = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(icon))
                    g.Clear(c);
                icons.ImageList.Images.Add(icon);
            }
            // Plain strings, not ListBoxItem, so these rows take the icon path; item i shows icon
            // i.
            icons.Items.AddRange(new object[] { "first", "second" });
            icons.CreateControl();
            Assert.Equal(FrameColors[0].ToArgb(), Shot(icons, 16, 16).ToArgb());
            // Items are 24 pixels high, so y = 24 + 16 hits the second row at the same offset as
            // the first check.
            Assert.Equal(FrameColors[1].ToArgb(), Shot(icons, 16, 24 + 16).ToArgb());
        }
    }
}
