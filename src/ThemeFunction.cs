/*
 * Gives the program's windows their look: the program's logo as the window icon.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Barcode_Printer
{
    public static class ThemeFunction
    {
        public static void SetLogo(Form form)
        {
            using (var stream = typeof(ThemeFunction).Assembly.GetManifestResourceStream("Barcode_Printer.Resources.logo.ico"))
            {
                form.Icon = new Icon(stream);
            }
        }
    }
}
