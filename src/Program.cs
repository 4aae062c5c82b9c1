/*
 * The program's start: loads the embedded dependencies and the settings, in web mode sets up the
 * web service from the sync settings file and gets its access token, checks that the server
 * answers, and opens the main window.
 */
using Barcode_Printer.Repositories;
using Barcode_Printer.WebService;
using System;
using System.Windows.Forms;

namespace Barcode_Printer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Costura.AssemblyLoader.Attach();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Start();
        }

        /// <summary>
        /// Kept apart from Main so that no type of an embedded assembly is needed before Attach.
        /// </summary>
        static void Start()
        {
            if (!XmlFunction.GetXmlSettingsIsSuccess())
            {
                return;
            }

            if (GlobalVariable.Settings.DesignSettings.UseWebApi)
            {
                GlobalVariable.SyncSettings_path = GlobalVariable.XmlFolderPath + @"/SyncSettings.json";
                SyncSetting syncSetting = JsonHelper.GetSyncSetting(GlobalVariable.SyncSettings_path);
                GlobalVariable.WebApiHost = syncSetting.Host;
                GlobalVariable.SyncBranch_ID = syncSetting.BranchId;
                GlobalVariable.LocationID = syncSetting.LocationId;
                GlobalVariable.PingHost = syncSetting.PingHost;
                GlobalVariable.ItemsPerPage = syncSetting.ItemsPerPage;
                GlobalVariable.DefaultUserId = syncSetting.DefaultUserId ?? GlobalVariable.DefaultUserId;
                POS_WebService.Initialize();
                POS_WebService.usertoken = new UserTokenRepository();
            }

            if (!NetworkFunction.Ping())
            {
                MessageBoxHelper.ShowErrorMessage(MessagesVariable.FailedPingNetwork);
            }

            Application.Run(new MainForm());
        }
    }
}
