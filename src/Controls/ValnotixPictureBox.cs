/*
 * A PictureBox that paints its image, then draws Number in red near the top-left corner unless
 * Number is -1; double buffering is set to reduce flicker.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Valnotix.NewClient.Controls;

public class ValnotixPictureBox : PictureBox
{
    /// <summary>
    /// -1 means no number is drawn; any other value, including negatives, is drawn.
    /// </summary>
    public int Number = -1;

    public ValnotixPictureBox()
    { 
        SetStyle(ControlStyles.DoubleBuffer, true);
        SetStyle(ControlStyles.ResizeRedraw, true);
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        Padding = new Padding(1);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (Number != -1)
        {
            using SolidBrush brush = new SolidBrush(Color.Red);
            using Font font = new Font("鞖鞻鞽鞯", 15f);
            // Text is laid out within the rectangle from (2,2) to (100,100).
            e.Graphics.DrawString(Number.ToString(), font, brush,
                Rectangle.FromLTRB(2, 2, 100, 100));
        }
    }
}
