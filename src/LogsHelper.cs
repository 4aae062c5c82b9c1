/*
 * Appends a line with the time to System Logs.txt in the documents folder, making the folder when
 * it is missing.
 */
using System;
using System.IO;

namespace Barcode_Printer
{
    public static class LogsHelper
    {
        public static void Print(string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(GlobalVariable.SystemLogsFilePath));
            File.AppendAllText(GlobalVariable.SystemLogsFilePath,
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
        }
    }
}
