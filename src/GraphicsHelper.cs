/*
 * Supplies brushes and text layouts for drawing label text with GDI+, plus a draw call that
 * returns the height it used. Every property builds a new object on each read, so callers never
 * share or change a common instance.
 */
using System.Drawing;

namespace Barcode_Printer
{
    public static class GraphicsHelper
    {
        /// <summary>
        /// Each read returns a new brush, so two reads give two separate objects.
        /// </summary>
        public static SolidBrush BlackBrush
        {
            get { return new SolidBrush(Color.Black); }
        }

        public static SolidBrush WhiteBrush
        {
            get { return new SolidBrush(Color.White); }
        }

        /// <summary>
        /// Alignment sets the horizontal position and LineAlignment the vertical one. For
        /// left-to-right text, Far means right or bottom and Near means left or top.
        /// </summary>
        public static StringFormat RightTopStringFormat
        {
            get
            { return new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Far }; }
        }

        public static StringFormat RightMiddleStringFormat
        {
            get
            { return new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Far }; }
        }

        public static StringFormat RightBottomStringFormat
        {
            get
            { return new StringFormat() { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Far }; }
        }

        public static StringFormat CenterTopStringFormat
        {
            get
            { return new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Center }; }
        }

        public static StringFormat CenterMiddleStringFormat
        {
            get
            { return new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center }; }
        }

        public static StringFormat CenterBottomStringFormat
        {
            get
            { return new StringFormat() { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Center }; }
        }

        public static StringFormat LeftTopStringFormat
        {
            get
            { return new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near }; }
        }

        public static StringFormat LeftMiddleStringFormat
        {
            get
            { return new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near }; }
        }

        public static StringFormat LeftBottomStringFormat
        {
            get
            { return new StringFormat() { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Near }; }
        }

        /// <summary>
        /// Draws the text wrapped inside rect and returns rect.Height rather than a measured
        /// height, so the value is the same whether the text fills the box or not.
        /// </summary>
        public static int DrawString(Graphics g, string str, Font font, Rectangle rect, SolidBrush sb, StringFormat sf)
        {
            g.DrawString(str, font, sb, rect, sf);

            return rect.Height;
        }
    }
}
