using System.Drawing;

namespace Valnotix.NewClient.Controls.Commons
{
    public class ImageDrawRect
    {
        private const ContentAlignment AnyRight = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
        private const ContentAlignment AnyCenter = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;
        private const ContentAlignment AnyBottom = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;
        private const ContentAlignment AnyMiddle = ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight;

        /// <summary>
        /// Draws frame <paramref name="index"/> (1-based) of the <paramref name="count"/> equal
        /// frames that lie side by side in <paramref name="img"/> into <paramref name="r"/>, as a
        /// nine-slice whose edge widths are lr.Left, lr.Top, lr.Right and lr.Bottom: corners keep
        /// their size, edges stretch along their length and the centre stretches both ways.
        /// </summary>
        public static void DrawRect(Graphics g, Bitmap img, Rectangle r, Rectangle lr, int index, int count)
        {
            int w = img.Width / count;
            int x = (index - 1) * w;
            int[] srcX = { x, x + lr.Left, x + w - lr.Right, x + w };
            int[] srcY = { 0, lr.Top, img.Height - lr.Bottom, img.Height };
            int[] destX = { r.Left, r.Left + lr.Left, r.Right - lr.Right, r.Right };
            int[] destY = { r.Top, r.Top + lr.Top, r.Bottom - lr.Bottom, r.Bottom };
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    Rectangle src = Rectangle.FromLTRB(srcX[i], srcY[j], srcX[i + 1], srcY[j + 1]);
                    Rectangle dest = Rectangle.FromLTRB(destX[i], destY[j], destX[i + 1], destY[j + 1]);
                    if (src.Width > 0 && src.Height > 0 && dest.Width > 0 && dest.Height > 0)
                        g.DrawImage(img, dest, src, GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>The rectangle narrowed to the width of <paramref name="size"/>, placed left, centre or right.</summary>
        public static Rectangle HAlignWithin(Size size, Rectangle rect, ContentAlignment align)
        {
            if ((align & AnyRight) != 0)
                rect.X += rect.Width - size.Width;
            else if ((align & AnyCenter) != 0)
                rect.X += (rect.Width - size.Width) / 2;
            rect.Width = size.Width;
            return rect;
        }

        /// <summary>The rectangle narrowed to the height of <paramref name="size"/>, placed top, middle or bottom.</summary>
        public static Rectangle VAlignWithin(Size size, Rectangle rect, ContentAlignment align)
        {
            if ((align & AnyBottom) != 0)
                rect.Y += rect.Height - size.Height;
            else if ((align & AnyMiddle) != 0)
                rect.Y += (rect.Height - size.Height) / 2;
            rect.Height = size.Height;
            return rect;
        }
    }
}
