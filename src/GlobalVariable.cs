/*
 * Holds process-wide state as public static fields. These cover file paths built from the startup
 * and documents folders, the current settings and branch, and web API values that start empty or
 * zero.
 */
using System;
using System.Windows.Forms;

namespace Barcode_Printer
{
    public static class GlobalVariable
    {
        /// <summary>
        /// Static initializers run in textual order, so ApplicationName must stay above the path
        /// that appends it, and each path must stay above those built from it.
        /// </summary>
        public static string ApplicationName         = Application.ProductName;
        public static string ApplicationVersion      = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString( 4 );
        public static string ApplicationFolderPath   = Application.StartupPath;
        public static string MyDocumentApplicationFolderPath = System.Environment.GetFolderPath( System.Environment.SpecialFolder.Personal) + "/" + ApplicationName;
        public static string XmlFolderPath           = ApplicationFolderPath + @"/Xmls";
        public static string SystemLogsFilePath      = MyDocumentApplicationFolderPath + @"/System Logs.txt";
        public static string PurchasePriceCodeXmlPath= XmlFolderPath + @"/Purchase Price Code.xml";

        public static string SettingsXmlPath = XmlFolderPath + @"/Settings.xml";

        /// <summary>
        /// These starting settings stay in use until they are replaced. The seven
        /// ConnectionSettings arguments follow the order SettingsController uses: server, database,
        /// user, password, updater URL, updater client ID and updater secret.
        /// </summary>
        public static Settings Settings = new Settings(
            new ConnectionSettings(
                "localhost",
                "welrinex",
                "root",
                "<db-password>",
                "TEST",
                12,
                "TEST" ),
            new DesignSettings()
        );

        public static Branch Branch = new Branch( 10, 10, "Manila", "NT10" );
        public static string v1_api_oauth_token = @"oauth/token";
        public static string v1_api_address = @"api/v1/";

        public static string WebApiHost { get; set; } = "";
        public static long LocationID = 0;
        public static string PingHost = "";
        public static long SyncBranch_ID = 0;
        public static string user_agent = "";
        public static string SyncSettings_path = "";
        public static long DefaultUserId = 1;
        public static int ItemsPerPage = 10;
    }
}
