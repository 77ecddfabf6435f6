/*
 * Tries the auto-update, then shows each image file named on the command line as a screenshot,
 * numbered from 1 in argument order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Valnotix.Business;
using Valnotix.NewClient.CheckUpdate;
using Valnotix.NewClient.Controls;

namespace Valnotix.NewClient
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            try
            {
                IAutoUpdater updater = new AutoUpdater();
                updater.Update();
            }
            catch (Exception e)
            {
                // An update error must not stop the client from starting, so it is only logged.
                Log4.LogError("自动更新", e);
            }
            ValnotixFlowLayoutPanel panel = new ValnotixFlowLayoutPanel();
            for (int i = 0; i < args.Length; i++)
                panel.Controls.Add(new ValnotixScreenshot { BgImage = Image.FromFile(args[i]), StepId = i + 1 });
            Application.Run(new frmShowImage(panel, 1));
        }
    }
}
