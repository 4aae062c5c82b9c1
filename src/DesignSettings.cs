/*
 * Holds the label-design and search options and fills them from the Design part of the settings
 * XML. Load walks the public properties by reflection and uses each property's Description text as
 * the XML element name. For each one it asks getElement for that element's value, passing the
 * property's current value, or a fixed fallback, as the default. getElement reopens the file on
 * every call and writes the default into it whenever an element is missing, so a first Load on an
 * incomplete file also completes the file. A running count of properties decides which XML section
 * each property lives in.
 */
using System;
using System.Xml.Linq;
using System.Linq;
using System.ComponentModel;

namespace Barcode_Printer
{
    /// <summary>
    /// The Description strings, not the property names, are the XML element names Load reads. A few
    /// differ from their property: DisplayPriceReference is stored as DisplaySearchCostPrice and
    /// UseWebApi as WebApiProductSearch. Changing a Description therefore points that property at a
    /// different element.
    /// </summary>
    [Serializable]
    public class DesignSettings
    {
        [ Description( "SupplierCodeMode" ) ] public bool SupplierCodeMode { get; set; }

        [ Description( "DisplayName" ) ] public string DisplayName { get; set; }

        [ Description( "DisplayPrice" ) ] public string DisplayPrice { get; set; }

        [ Description( "InitialSearchBy" ) ] public string InitialSearchBy { get; set; }

        [ Description( "BarcodeType" ) ] public string BarcodeType { get; set; }

        [ Description( "ProductDate" ) ] public string ProductDate { get; set; }

        [ Description( "ChangePrice" ) ] public bool ChangePrice { get; set; }

        [ Description( "DisplaySearchCostPrice" ) ] public bool DisplayPriceReference { get; set; }

        [ Description( "DisplayDepartmentCode" ) ] public bool DisplayDepartmentCode { get; set; }

        [ Description( "DisplaySupplierCode" ) ] public bool DisplaySupplierCode { get; set; }

        [ Description( "DisplayPurchasePrice" ) ] public bool DisplayPurchasePriceCode { get; set; }

        [ Description( "DisplayNameNewLine" ) ] public bool DisplayNameNewLine { get; set; }

        [ Description( "HideSecondarySearchColumns" ) ] public bool HideSecondarySearchColumns { get; set; }

        /// <summary>
        /// As an enum, this is stored in the XML as its integer value. Load parses that number and
        /// uses 0 when the text is not a number.
        /// </summary>
        [ Description( "PrintedPrice" ) ] public PriceType PrintedPrice { get; set; }

        [ Description( "WebApiProductSearch" ) ] public bool UseWebApi { get; set; }

        [ Description( "LockBranchSelection" ) ] public bool LockBranchSelection { get; set; }

        /// <summary>
        /// In declaration order, PositionX is the 17th property and the first that getElement
        /// places in the Barcode section; everything above it goes to General.
        /// </summary>
        [ Description( "PositionX" ) ] public string PositionX { get; set; }

        [ Description( "PositionY" ) ] public string PositionY { get; set; }

        [ Description( "MidSpace" ) ] public string MidSpace { get; set; }

        [ Description( "NumberPerRow" ) ] public string NumberPerRow { get; set; }

        /// <summary>
        /// Being an int, this goes through Load's numeric branch: stored text 2.7 becomes 2, and
        /// unparseable text becomes 0.
        /// </summary>
        [ Description( "PrintStyle" ) ] public int PrintStyle { get; set; }

        [ Description( "StickerPageSpacing" ) ] public bool StickerPageSpacing { get; set; }

        [ Description( "PrintBranchPrefix" ) ] public bool PrintBranchPrefix { get; set; }

        [ Description( "WholesalePriceLabel" ) ] public bool WholesalePriceLabel { get; set; }

        [ Description( "WholesalePriceXQuantity" ) ] public bool WholesalePriceXQuantity { get; set; }

        [ Description( "PriceCurrency" ) ] public string PriceCurrency { get; set; }

        [ Description( "PrintCurrency" ) ] public bool PrintCurrency { get; set; }

        [ Description( "PrintPriceType" ) ] public bool PrintPriceType { get; set; }

        [ Description( "PrintCents" ) ] public bool PrintCents { get; set; }

        #region Branch Code CustomControl

        /// <summary>
        /// BranchCodeFontSize is the 30th property in declaration order, where the StickerDesign
        /// section begins; every property from here down is stored there.
        /// </summary>
        [ Description( "BranchCodeFontsize" ) ] public string BranchCodeFontSize { get; set; }

        [ Description( "BranchCodeFontstyle" ) ] public string BranchCodeFontStyle { get; set; }

        [ Description( "BranchCodeFontBold" ) ] public bool BranchCodeFontBold { get; set; }

        [ Description( "BranchCodeAlignment" ) ] public string BranchCodeAlignment { get; set; }

        [ Description( "BranchCodePositionX" ) ] public string BranchCodePositionX { get; set; }

        [ Description( "BranchCodePositionY" ) ] public string BranchCodePositionY { get; set; }

        [ Description( "HideBranchCode" ) ] public bool HideBranchCode { get; set; }

        #endregion

        #region Category Code CustomControl

        [ Description( "CategoryCodeFontsize" ) ] public string CategoryCodeFontSize { get; set; }

        [ Description( "CategoryCodeFontstyle" ) ] public string CategoryCodeFontStyle { get; set; }

        [ Description( "CategoryCodeFontBold" ) ] public bool CategoryCodeFontBold { get; set; }

        [ Description( "CategoryCodeAlignment" ) ] public string CategoryCodeAlignment { get; set; }

        [ Description( "CategoryCodePositionX" ) ] public string CategoryCodePositionX { get; set; }

        [ Description( "CategoryCodePositionY" ) ] public string CategoryCodePositionY { get; set; }

        [ Description( "HideCategoryCode" ) ] public bool HideCategoryCode { get; set; }

        #endregion

        #region Price CustomControl

        [ Description( "PriceFontsize" ) ] public string PriceFontSize { get; set; }
        /// <summary>
        /// This is counted like any other property. Inserting, removing or moving a property
        /// anywhere shifts the count, and with it the XML section, of every property after it.
        /// </summary>
        [ Description( "UseCodeFromCategoryName" ) ] public bool UseCodeFromCategoryName { get; set; }

        [ Description( "PriceFontstyle" ) ] public string PriceFontStyle { get; set; }

        [ Description( "PriceFontBold" ) ] public bool PriceFontBold { get; set; }

        [ Description( "PriceAlignment" ) ] public string PriceAlignment { get; set; }

        [ Description( "PricePositionX" ) ] public string PricePositionX { get; set; }

        [ Description( "PricePositionY" ) ] public string PricePositionY { get; set; }

        [ Description( "HidePrice" ) ] public bool HidePrice { get; set; }

        #endregion

        #region Barcode CustomControl

        [ Description( "BarcodeFormat" ) ] public string BarcodeFormat { get; set; }

        [ Description( "BarcodeFontBold" ) ] public bool BarcodeFontBold { get; set; }

        [ Description( "BarcodeSizeX" ) ] public string BarcodeSizeX { get; set; }

        [ Description( "BarcodeSizeY" ) ] public string BarcodeSizeY { get; set; }

        [ Description( "BarcodePositionX" ) ] public string BarcodePositionX { get; set; }

        [ Description( "BarcodePositionY" ) ] public string BarcodePositionY { get; set; }

        [ Description( "BarcodePixelAlign" ) ] public bool BarcodePixelAlign { get; set; }

        [ Description( "HideBarcodeText" ) ] public bool HideBarcodeText { get; set; }

        #endregion

        #region Other Info CustomControl

        [ Description( "ApplyTo30x25" ) ] public bool ApplyTo30x25 { get; set; }

        [ Description( "OtherInfoFontsize" ) ] public string OtherInfoFontSize { get; set; }

        [ Description( "OtherInfoFontstyle" ) ] public string OtherInfoFontStyle { get; set; }

        [ Description( "OtherInfoFontBold" ) ] public bool OtherInfoFontBold { get; set; }

        [ Description( "OtherInfoAlignment" ) ] public string OtherInfoAlignment { get; set; }

        [ Description( "OtherInfoPositionX" ) ] public string OtherInfoPositionX { get; set; }

        [ Description( "OtherInfoPositionY" ) ] public string OtherInfoPositionY { get; set; }

        [ Description( "HideOtherInfo" ) ] public bool HideOtherInfo { get; set; }

        #endregion

        #region ProductName CustomControl

        [ Description( "ProductNameFontsize" ) ] public string ProductNameFontSize { get; set; }

        [ Description( "ProductNameFontstyle" ) ] public string ProductNameFontStyle { get; set; }

        [ Description( "ProductNameFontBold" ) ] public bool ProductNameFontBold { get; set; }

        [ Description( "ProductNameAlignment" ) ] public string ProductNameAlignment { get; set; }

        [ Description( "ProductNamePositionX" ) ] public string ProductNamePositionX { get; set; }

        [ Description( "ProductNamePositionY" ) ] public string ProductNamePositionY { get; set; }

        [ Description( "HideProductName" ) ] public bool HideProductName { get; set; }

        #endregion

        /// <summary>
        /// Fills this instance from the XML property by property. It returns the object that
        /// GlobalVariable.Settings.DesignSettings held when the call began, while the loaded values
        /// are set on this instance. Errors from getElement, such as a missing Setting or Design
        /// element, propagate to the caller.
        /// </summary>
        public DesignSettings Load()
        {
            var designSettings = GlobalVariable.Settings.DesignSettings;

            // i counts handled properties from 1 in the order GetProperties returns them, and the
            // section mapping in getElement rests on that order, which reflection does not promise
            // to be declaration order.
            var i = 1;

            foreach ( var prop in typeof(DesignSettings).GetProperties() ) {
                // Skips any property typed DesignSettings without advancing i.
                if ( prop.PropertyType != typeof(DesignSettings) ) {
                    var val = prop.GetValue( this, null );

                    var propertyType = prop.PropertyType;

                    // The element name is the Description text; an unknown property name yields
                    // null.
                    var propertyName = getAttribute( prop.Name );

                    if ( propertyType == typeof(string) ) {
                        string newVal;

                        // The current value becomes the default written to the file when the
                        // element is missing. A null string falls back to 0, or to 9 for font
                        // sizes and Tahoma for font styles.
                        newVal = val == null ? "0" : val.ToString();

                        // prop.ToString() gives type and name, such as System.String
                        // PriceFontSize. The match is therefore on the property name with a
                        // capital S, not on the Description, which spells Fontsize.
                        if ( prop.ToString().Contains( "FontSize" ) ) newVal = val == null ? "9" : val.ToString();

                        else if ( prop.ToString().Contains( "FontStyle" ) ) newVal = val == null ? "Tahoma" : val.ToString();

                        newVal = getElement( propertyName, newVal, i );

                        prop.SetValue( this, newVal, null );
                    }
                    else if ( propertyType == typeof(bool) ) {
                        string newVal;

                        // A boxed bool prints as True or False, so the Equals(true) test is what
                        // matches a true value. The result is normalized to 1 or 0 before it
                        // becomes the default.
                        if ( val.ToString() == "1" || val.ToString() == "true" || val.Equals( true ) )

                            newVal = "1";
                        else
                            newVal = "0";

                        // Only the exact stored text 1 reads as true; 0, True, true or anything
                        // else reads as false.
                        var boolVal = getElement( propertyName, newVal, i ) == "1";

                        prop.SetValue( this, boolVal, null );
                    }
                    else if ( propertyType.IsEnum ) {
                        var newVal = ((int)val).ToString();

                        decimal convertedVal;
                        // If the stored text is not a number, TryParse leaves convertedVal at 0,
                        // so the property gets the enum value 0.
                        decimal.TryParse( getElement( propertyName, newVal, i ), out convertedVal );

                        prop.SetValue( this, (int)convertedVal, null );
                    }
                    else {
                        // Remaining numeric types pass through decimal, and text that fails to
                        // parse gives 0. Stored 12.9 stays 12.9 for decimal, double and float, but
                        // becomes 12 for int and long because the casts truncate.
                        var newVal = val == null ? "0" : val.ToString();
                        decimal convertedVal;
                        decimal.TryParse( getElement( propertyName, newVal, i ), out convertedVal );

                        // A property of any type not listed here reaches the bare throw and stops
                        // Load.
                        if ( propertyType == typeof(decimal) ) prop.SetValue( this, convertedVal, null );

                        else if ( propertyType == typeof(int) ) prop.SetValue( this, (int)convertedVal, null );

                        else if ( propertyType == typeof(double) ) prop.SetValue( this, (double)convertedVal, null );

                        else if ( propertyType == typeof(long) ) prop.SetValue( this, (long)convertedVal, null );

                        else if ( propertyType == typeof(float) ) prop.SetValue( this, (float)convertedVal, null );

                        else
                            throw new Exception();
                    }

                    i += 1;
                }
            }

            return designSettings;
        }

        /// <summary>
        /// Finds the property by name through TypeDescriptor and returns its Description text. An
        /// unknown name makes the indexer yield null, and the resulting exception is caught and
        /// turned into a null return.
        /// </summary>
        public string getAttribute( string propertyName )
        {
            try {
                return
                    ( (DescriptionAttribute)
                        TypeDescriptor.GetProperties( this)[propertyName].Attributes[ typeof(DescriptionAttribute)]
                    ).Description;
            }
            catch ( Exception ) {
                return null;
            }
        }

        /// <summary>
        /// Reads one element of the Design section, choosing the section from propertyLine: up to
        /// 16 is General, 17 to 29 is Barcode and above 29 is StickerDesign, so 20 selects Barcode.
        /// The file is read afresh on every call, so Load opens it once per property.
        /// </summary>
        public string getElement( string attributeName, string defaultValue, int propertyLine )
        {
            var value = "";

            using ( var stream = new System.IO.StreamReader( GlobalVariable.SettingsXmlPath ) ) {
                var xmlDoc = XDocument.Load( stream );

                // A missing Setting, Design or section element makes the next Element call throw
                // NullReferenceException out of this method.
                var designSettingElements = xmlDoc.Element( "Setting" ).Element( "Design" );

                XElement sectionElement;

                if ( propertyLine <= 16 ) sectionElement = designSettingElements.Element( "General" );

                else if ( propertyLine > 16 && propertyLine <= 29 ) sectionElement = designSettingElements.Element( "Barcode" );

                else sectionElement = designSettingElements.Element( "StickerDesign" );

                // An existing element's text is returned exactly as stored, even when it is empty.
                if ( sectionElement.Element( attributeName ) != null ) {
                    value = sectionElement.Element( attributeName ).Value;
                }
                else {
                    // A missing element is added under the chosen section with the default, and
                    // the file is saved so later reads find it.
                    sectionElement.SetElementValue( attributeName, defaultValue );

                    // The reader is closed first so the file is no longer open for reading when
                    // Save writes to the same path.
                    stream.Close();

                    xmlDoc.Save( GlobalVariable.SettingsXmlPath );

                    value = defaultValue;
                }

                stream.Close();
            }

            return value;
        }
    }
}
