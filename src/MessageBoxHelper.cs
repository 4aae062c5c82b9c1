/*
 * Shows error messages to the user; an exception's details go to the system logs instead of the
 * message box.
 */
using System.Windows.Forms;

namespace Barcode_Printer
{
    public static class MessageBoxHelper
    {
        public static void ShowErrorMessage(string message)
        {
            MessageBox.Show(message, GlobalVariable.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowExceptionMessageWithPrintLogs(string message, string details)
        {
            LogsHelper.Print(message + "\n" + details);
            ShowErrorMessage(message);
        }
    }
}
