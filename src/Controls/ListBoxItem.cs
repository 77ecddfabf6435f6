using System.Drawing;

namespace Valnotix.NewClient.Controls
{
    /// <summary>
    /// A row of ValnotixListBox: its text and the brush it is written with.
    /// </summary>
    public class ListBoxItem
    {
        public string ItemText { get; set; }

        public Brush TextColor { get; set; }
    }
}
