/*
 * Converts setting values between the forms that Settings.xml, the Settings form and the drawing
 * code use, and gives an enum value's Description caption.
 */
using System.ComponentModel;
using System.Drawing;

namespace Barcode_Printer
{
    public static class DataManipulationHelper
    {
        /// <summary>
        /// "1" or "0", as DesignSettings.Load reads them back.
        /// </summary>
        public static string BoolToString(bool value)
        {
            return value ? "1" : "0";
        }

        public static FontStyle BoolToFontStyle(bool bold)
        {
            return bold ? FontStyle.Bold : FontStyle.Regular;
        }

        /// <summary>
        /// The index of the Settings form's alignment items: top, middle and bottom rows, each
        /// left, center and right.
        /// </summary>
        public static StringFormat ConvertToFormatAlignment(string index)
        {
            switch (index)
            {
                case "1": return GraphicsHelper.CenterTopStringFormat;
                case "2": return GraphicsHelper.RightTopStringFormat;
                case "3": return GraphicsHelper.LeftMiddleStringFormat;
                case "4": return GraphicsHelper.CenterMiddleStringFormat;
                case "5": return GraphicsHelper.RightMiddleStringFormat;
                case "6": return GraphicsHelper.LeftBottomStringFormat;
                case "7": return GraphicsHelper.CenterBottomStringFormat;
                case "8": return GraphicsHelper.RightBottomStringFormat;
                default: return GraphicsHelper.LeftTopStringFormat;
            }
        }

        public static string GetDescription(this System.Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attributes = field == null ? null : (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes != null && attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }
}
