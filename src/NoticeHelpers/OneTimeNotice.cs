/*
 * Shows a message box on the first ShowOnce call only; later calls do nothing.
 */
using System.Windows.Forms;

namespace NoticeHelpers
{
    internal class OneTimeNotice
    {
        internal static void ShowOnce()
        {
            if (!shown)
            {
                // Set before showing, so calls made while the dialog is open are skipped.
                shown = true;
                MessageBox.Show(aQSS7fFi4R2sm6MPls.rmoCFk73NInM98RqPB.HBd7lfG1g(48998));
            }
        }

        private static bool shown;
    }
}
