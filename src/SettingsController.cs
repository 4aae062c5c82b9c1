/*
 * Reads the settings XML into a Settings object. Connection values come from a document cached
 * once per process, and design values come from DesignSettings.Load, which reads the file itself.
 * Missing updater entries get defaults and are read again, while any other failure shows a message
 * and yields null.
 */
using System;
using System.Xml.Linq;

namespace Barcode_Printer
{
    public class SettingsController
    {
        /// <summary>
        /// This document is loaded once, on first use of the class, so later writes by
        /// DesignSettings.getElement are not in this copy. A load failure surfaces as a
        /// TypeInitializationException, not inside the try of GetSettings.
        /// </summary>
        private static XDocument xmlDoc = XDocument.Load( GlobalVariable.SettingsXmlPath );

        public static Settings GetSettings()
        {
            Settings settings = null;
            var designSettings = GlobalVariable.Settings.DesignSettings;
            try {
                var SettingElement = xmlDoc.Element( "Setting" );

                //Connection
                var ConnectionElement = SettingElement.Element( "Connection" );
                // A missing required element throws NullReferenceException, which the outer catch
                // turns into a message and a null result.
                var Server            = ConnectionElement.Element( "Server" ).Value;
                var Database          = ConnectionElement.Element( "Database" ).Value;
                var UserId            = ConnectionElement.Element( "UserId" ).Value;
                var Password          = ConnectionElement.Element( "Password" ).Value;

                var UpdaterURL          = "";
                long UpdaterClientID    = 0;
                var UpdaterClientSecret = "";

                // If any updater element is missing, defaults are added and all three are read
                // again. With only UpdaterURL present, the URL is kept and the other two get
                // defaults. A non-numeric UpdaterClientID throws FormatException, which goes to
                // the outer catch.
                try {
                    UpdaterURL          = ConnectionElement.Element( "UpdaterURL" ).Value;
                    UpdaterClientID     = Convert.ToInt64( ConnectionElement.Element( "UpdaterClientID" ).Value );
                    UpdaterClientSecret = ConnectionElement.Element( "UpdaterClientSecret" ).Value;
                }
                catch ( NullReferenceException ) {
                    initializeDefaultValue( xmlDoc, ConnectionElement );
                    UpdaterURL          = ConnectionElement.Element( "UpdaterURL" ).Value;
                    UpdaterClientID     = Convert.ToInt64( ConnectionElement.Element( "UpdaterClientID" ).Value );
                    UpdaterClientSecret = ConnectionElement.Element( "UpdaterClientSecret" ).Value;
                }

                var connectionSettings = new ConnectionSettings(
                    Server,
                    Database,
                    UserId,
                    Password,
                    UpdaterURL,
                    UpdaterClientID,
                    UpdaterClientSecret );


                //Design
                designSettings = GlobalVariable.Settings.DesignSettings.Load();
                settings = new Settings( connectionSettings, designSettings );
            }
            catch ( Exception e ) {
                MessageBoxHelper.ShowExceptionMessageWithPrintLogs( "Failed in loading settings file.", e.ToString() );
            }

            return settings;
        }

        /// <summary>
        /// Adds default children for a known section and always saves the given document to the
        /// settings path. A section other than Connection is saved unchanged.
        /// </summary>
        public static void initializeDefaultValue( XDocument xDoc, XElement xElement )
        {
            var name = xElement.Name.LocalName;
            switch ( name ) {
                case "Connection":
                {
                    // Only the missing elements are added, so none is written twice.
                    if ( xElement.Element( "UpdaterURL" ) == null )
                        xElement.Add( new XElement( "UpdaterURL", "updates.example" ) );

                    if ( xElement.Element( "UpdaterClientID" ) == null )
                        xElement.Add( new XElement( "UpdaterClientID", 0 ) );

                    if ( xElement.Element( "UpdaterClientSecret" ) == null )
                        xElement.Add( new XElement( "UpdaterClientSecret", "<updater-client-secret>" ) );
                }

                    break;
            }

            xDoc.Save( GlobalVariable.SettingsXmlPath );
        }
    }
}
