/*
 * Changes one value in an XML settings file rooted at Setting and loads current settings into a
 * global, each reporting success as a bool.
 */
namespace Barcode_Printer
{
    using System;
    using System.Xml.Linq;
    using System.Collections.Generic;

    public static class XmlFunction
    {

        public static bool UpdateXmlFileIsSuccess(string fileName, List<string> elementParentName, string elementName, string elementValue)
        {
            try
            {
                XDocument xmldoc = XDocument.Load(fileName);

                XElement xmldocElmnt = xmldoc.Element("Setting");

                // Descends one child per name, in order; a missing name yields null, so the next
                // lookup throws and the catch returns false.
                foreach (String name in elementParentName)
                {
                    xmldocElmnt = xmldocElmnt.Element(name);
                }

                xmldocElmnt.Element(elementName).Value = elementValue;

                xmldoc.Save(fileName);

                return true;
            }
            catch (Exception error)
            {
                LogsHelper.Print("Failed in updating setting file.\n" + error.ToString());
                return false;
            }
        }

        public static bool GetXmlSettingsIsSuccess()
        {
            Settings settings = SettingsController.GetSettings();
            if (settings == null)
            {
                return false;
            }
            // The global is replaced only on a non-null result; otherwise it keeps its previous
            // value.
            GlobalVariable.Settings = settings;
            return true;
        }
    }
}
