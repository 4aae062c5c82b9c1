/*
 * Search-field choices and OAuth grant type names.
 */
namespace Barcode_Printer.Enums
{
    public enum SearchEnumcs
    {
        ProductName, Barcode, StockNo, Description, ChineseName, ClientBarcode
    }
    /// <summary>
    /// Member names are spelled as the grant_type strings, so ToString() gives the value expected
    /// on the wire.
    /// </summary>
    public enum GrantType
    {
        authorization_code, none, password, refresh_token, client_credentials
    }
}
