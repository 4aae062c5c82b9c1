/*
 * The program's settings as loaded from Settings.xml: the connection values and the design
 * values, with the barcode type that the design picks.
 */
using System;
using Cobainsoft.Windows.Forms;

namespace Barcode_Printer
{
    [Serializable]
    public class Settings
    {
        public ConnectionSettings ConnectionSettings { get; set; }
        public DesignSettings DesignSettings { get; set; }

        public Settings(ConnectionSettings connectionSettings, DesignSettings designSettings)
        {
            this.ConnectionSettings = connectionSettings;
            this.DesignSettings = designSettings;
        }

        /// <summary>
        /// BarcodeType 0 gives EAN-13 and 1 Code 128, the order of the Settings form's items.
        /// </summary>
        public BarcodeType GetBarcodeType()
        {
            return DesignSettings.BarcodeType == "1" ? BarcodeType.CODE128B : BarcodeType.EAN13;
        }
    }

    [Serializable]
    public class ConnectionSettings
    {
        public string Server { get; set; }
        public string Database { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public string UpdaterURL { get; set; }
        public long UpdaterClientID { get; set; }
        public string UpdaterClientSecret { get; set; }

        public ConnectionSettings(string server, string database, string userId, string password,
            string updaterURL, long updaterClientID, string updaterClientSecret)
        {
            this.Server = server;
            this.Database = database;
            this.UserId = userId;
            this.Password = password;
            this.UpdaterURL = updaterURL;
            this.UpdaterClientID = updaterClientID;
            this.UpdaterClientSecret = updaterClientSecret;
        }
    }
}
