// Stand-in for an outside barcode control (Cobainsoft.Windows.Forms.BarcodeControl):
// same members the label printer uses, with the encoding done by ZXing.Net.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;

namespace Cobainsoft.Windows.Forms
{
    /// <summary>
    /// Encodes the trimmed Data with ZXing.Net's writer at zero margin and reads one row of
    /// modules. Only EAN-13 and Code 128 are offered: EAN-13 accepts only 12 or 13 digits, and a
    /// check digit is appended to 12 (123456789012 sums to 92 and gets 8). Each run of dark modules
    /// is filled as one rectangle, and every property setter repaints. With PixelAligned the bars
    /// can be narrower than the area and are placed by HorizontalAlignment.
    /// </summary>
    public enum BarcodeType { EAN13, CODE128B }

    public enum BarcodeHorizontalAlignment { Left, Center, Right }

    public enum BarcodeTextPosition { NotShown, Below }

    public class BarcodeControl : Control
    {
        private static readonly Dictionary<EncodeHintType, object> Hints =
            new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 } };

        private BarcodeType barcodeType = BarcodeType.EAN13;
        private BarcodeHorizontalAlignment horizontalAlignment = BarcodeHorizontalAlignment.Center;
        private BarcodeTextPosition textPosition = BarcodeTextPosition.Below;
        private bool pixelAligned, stretchText = true;
        private string data = "";

        public BarcodeControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>Kept for compatibility; nothing is drawn for it.</summary>
        public string CopyRight { get; set; } = "";

        public BarcodeType BarcodeType { get => barcodeType; set => Set(ref barcodeType, value); }
        public BarcodeHorizontalAlignment HorizontalAlignment { get => horizontalAlignment; set => Set(ref horizontalAlignment, value); }
        public BarcodeTextPosition TextPosition { get => textPosition; set => Set(ref textPosition, value); }
        /// <summary>Round the module (narrowest bar) width down to whole pixels, at least 1.</summary>
        public bool PixelAligned { get => pixelAligned; set => Set(ref pixelAligned, value); }
        /// <summary>Spread the characters of the text evenly across the width of the bars.</summary>
        public bool StretchText { get => stretchText; set => Set(ref stretchText, value); }
        public string Data { get => data; set => Set(ref data, value ?? ""); }

        private void Set<T>(ref T field, T value)
        {
            field = value;
            Invalidate();
        }

        /// <summary>Draws the barcode into <paramref name="rect"/>. Data that cannot be encoded draws only its text.</summary>
        public void Draw(Graphics g, Rectangle rect)
        {
            bool[] modules = Encode(out string text);
            bool showText = TextPosition != BarcodeTextPosition.NotShown && text.Length > 0;
            float textHeight = showText ? g.MeasureString(text, Font).Height : 0;
            float barHeight = rect.Height - textHeight;

            float moduleWidth = 0, width = rect.Width;
            if (modules != null)
            {
                moduleWidth = (float)rect.Width / modules.Length;
                if (PixelAligned)
                    moduleWidth = Math.Max(1, (float)Math.Floor(moduleWidth));
                width = moduleWidth * modules.Length;
            }
            float left = rect.X;
            if (HorizontalAlignment == BarcodeHorizontalAlignment.Center) left += (rect.Width - width) / 2;
            else if (HorizontalAlignment == BarcodeHorizontalAlignment.Right) left += rect.Width - width;

            if (modules != null && barHeight >= 1)
            {
                for (int i = 0; i < modules.Length; i++)
                {
                    if (!modules[i]) continue;
                    int run = 1;
                    while (i + run < modules.Length && modules[i + run]) run++;
                    g.FillRectangle(Brushes.Black, left + i * moduleWidth, rect.Y, run * moduleWidth, barHeight);
                    i += run;
                }
            }

            if (showText)
                DrawText(g, text, new RectangleF(left, rect.Bottom - textHeight, width, textHeight), modules != null && StretchText);
        }

        private void DrawText(Graphics g, string text, RectangleF area, bool stretch)
        {
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near, FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip })
            {
                if (!stretch || text.Length < 2)
                {
                    g.DrawString(text, Font, Brushes.Black, area, format);
                    return;
                }
                float cell = area.Width / text.Length;
                for (int i = 0; i < text.Length; i++)
                    g.DrawString(text[i].ToString(), Font, Brushes.Black, new RectangleF(area.X + i * cell, area.Y, cell, area.Height), format);
            }
        }

        /// <summary>Returns the modules (true = bar), or null when Data cannot be encoded; <paramref name="text"/> is the human-readable text.</summary>
        private bool[] Encode(out string text)
        {
            text = Data.Trim();
            if (text.Length == 0) return null;
            BarcodeFormat format = BarcodeFormat.CODE_128;
            if (BarcodeType == BarcodeType.EAN13)
            {
                if (!text.All(c => c >= '0' && c <= '9') || (text.Length != 12 && text.Length != 13)) return null;
                if (text.Length == 12) text += CheckDigit(text);
                format = BarcodeFormat.EAN_13;
            }
            try
            {
                BitMatrix matrix = new MultiFormatWriter().encode(text, format, 0, 1, Hints);
                return Enumerable.Range(0, matrix.Width).Select(x => matrix[x, 0]).ToArray();
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static char CheckDigit(string twelveDigits)
        {
            int sum = 0;
            for (int i = 0; i < 12; i++)
                sum += (twelveDigits[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return (char)('0' + (10 - sum % 10) % 10);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }
    }
}
