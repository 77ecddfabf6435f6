/*
 * A plain Windows Forms panel, with nothing added to it.
 */
using System.Windows.Forms;

namespace Valnotix.NewClient.Controls
{
    public class ValnotixPanel : Panel
    {
    }
}
