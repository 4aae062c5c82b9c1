/*
 * Test-only setup: the program's settings files copied into a scratch folder that GlobalVariable
 * points at, and a watcher that answers the message boxes the program shows, keeping their texts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Barcode_Printer.Tests
{
    public static class TestEnvironment
    {
        /// <summary>
        /// The process id in the folder name keeps test runs in separate processes from sharing
        /// files.
        /// </summary>
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "barcode-printer-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
        /// <summary>
        /// Shared by the watcher thread and the tests; every access locks the list itself.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Runs once, on the first use of TestEnvironment. From then on the program's settings,
        /// price code and log paths lead into the scratch folder.
        /// </summary>
        static TestEnvironment()
        {
            Directory.CreateDirectory(Folder);
            GlobalVariable.XmlFolderPath = Folder;
            GlobalVariable.SettingsXmlPath = Path.Combine(Folder, "Settings.xml");
            GlobalVariable.PurchasePriceCodeXmlPath = Path.Combine(Folder, "Purchase Price Code.xml");
            GlobalVariable.SystemLogsFilePath = Path.Combine(Folder, "Logs", "System Logs.txt");
            // A background thread does not keep the test process alive after the tests end.
            new Thread(AnswerMessageBoxes) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Copies the shipped settings files afresh, loads them and forgets earlier messages.
        /// </summary>
        public static void Reset()
        {
            // Every file in the Xmls folder beside the test binaries is copied over the scratch
            // copies, undoing what the last test saved.
            foreach (var file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Xmls")))
            {
                File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)), true);
            }
            // Cleared before the load, because the load fills missing elements from the settings
            // in memory, and a value left by the last test would otherwise be written.
            GlobalVariable.Settings.DesignSettings = new DesignSettings();
            Assert.True(XmlFunction.GetXmlSettingsIsSuccess());
            lock (Messages) { Messages.Clear(); }
        }

        /// <summary>
        /// Reads and clears under one lock, so a message added by the watcher in between is neither
        /// lost nor returned twice.
        /// </summary>
        public static string[] TakeMessages()
        {
            lock (Messages)
            {
                var taken = Messages.ToArray();
                Messages.Clear();
                return taken;
            }
        }

        static void AnswerMessageBoxes()
        {
            // The message box's form type and its text field are private, so they are reached
            // through reflection once, before the loop.
            var textField = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            while (true)
            {
                // Polls ten times a second.
                Thread.Sleep(100);
                try
                {
                    // ToList takes a snapshot of OpenForms, which other threads change as forms
                    // open and close. A change during the copy throws InvalidOperationException,
                    // which is caught, and the next poll tries again.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only message box forms that are already shown count, so the text is read
                        // once the box is up.
                        if (form.GetType().DeclaringType == typeof(MessageBox) && form.IsHandleCreated && form.Visible)
                        {
                            lock (Messages) { Messages.Add((string)textField.GetValue(form)); }
                            // Close is posted to the box's own thread because this thread does not
                            // own the form; the modal call that showed it then returns.
                            form.BeginInvoke(new Action(form.Close));
                        }
                    }
                }
                catch (InvalidOperationException) { }
            }
        }
    }
}
