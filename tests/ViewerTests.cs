/*
 * Drives the screenshot viewer through one session: a failed zoom, opening a thumbnail, stepping,
 * zooming, re-centring and a two-step exit. log4net is pointed at an in-memory appender so the
 * test can count errors the form catches and logs instead of throwing. Find needs exactly one
 * control with the given name anywhere in the form, because Single throws on none or on several.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using log4net;
using log4net.Appender;
using log4net.Config;
using Valnotix.Business;
using Valnotix.NewClient.Controls;
using Xunit;

namespace Valnotix.NewClient.Tests
{
    public class ViewerTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        [Fact]
        public void Viewer_opens_steps_zooms_and_closes()
        {
            // Running Log4's static constructor first means any setup it does happens before the
            // memory appender is attached, not after it.
            RuntimeHelpers.RunClassConstructor(typeof(Log4).TypeHandle);
            MemoryAppender log = new MemoryAppender();
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(Log4).Assembly), log);

            // Three blank 40×60 thumbnails are used, with StepId values 1 to 3.
            ValnotixFlowLayoutPanel panel = new ValnotixFlowLayoutPanel();
            for (int i = 1; i <= 3; i++)
                panel.Controls.Add(new ValnotixScreenshot { BgImage = new Bitmap(40, 60), StepId = i });
            frmShowImage form = new frmShowImage(panel, 1);
            form.Show();
            Label count = Find<Label>(form, "lblCount");
            TrackBar zoom = Find<TrackBar>(form, "trbZoom");

            // No image is open yet: the zoom fails inside the form and is logged.
            Click(form, "btnZoom2");
            Assert.Single(log.GetEvents());
            Assert.False(form.IsDisposed);

            Control[] thumbnails = Find<Control>(form, "panelImages").Controls.Cast<Control>().ToArray();
            Assert.Equal(3, thumbnails.Length);
            // OnDoubleClick is protected, so reflection raises it the way a user's double-click
            // would; this opens the first image at 100%.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(thumbnails[0], new object[] { EventArgs.Empty });
            Assert.Equal("1/3 (100%)", count.Text);
            // On the first image the previous button is disabled; after two steps forward, the
            // next button is disabled.
            Assert.False(Find<Button>(form, "btnPrrior").Enabled);

            Click(form, "btnNext");
            Click(form, "btnNext");
            Assert.Equal("3/3 (100%)", count.Text);
            Assert.False(Find<Button>(form, "btnNext").Enabled);
            Click(form, "btnPrrior");
            Assert.Equal("2/3 (100%)", count.Text);

            // Four zoom-out clicks take the level from 100% down to 25% in this run.
            for (int i = 0; i < 4; i++)
                Click(form, "btnZoom1");
            Assert.Equal("2/3 (25%)", count.Text);
            // A track-bar value of 790 plus one zoom-in step gives 800%, so the 40 px wide image
            // becomes 40 × 8 = 320 px.
            zoom.Value = 790;
            Click(form, "btnZoom2");
            Assert.Equal("2/3 (800%)", count.Text);
            Control image = Find<Control>(form, "pbImage");
            Assert.Equal(320, image.Width);
            form.WindowState = FormWindowState.Normal;
            form.Size = new Size(700, 500);
            // After the resize the image is centred: its Left is half of the panel width minus
            // 320.
            Assert.Equal((Find<Control>(form, "pnlImage").Width - 320) / 2, image.Left);

            // The first exit only hides the image panel and returns to the thumbnails; the second
            // one closes and disposes the form.
            Click(form, "btnExit");
            Assert.False(Find<Control>(form, "pnlImage").Visible);
            Assert.False(form.IsDisposed);
            Click(form, "btnExit");
            Assert.True(form.IsDisposed);
        }
    }
}
