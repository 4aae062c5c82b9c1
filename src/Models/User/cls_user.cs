/*
 * The signed-in user that POS_WebService.Initialize may be given.
 */
namespace Barcode_Printer.Models.User
{
    public class cls_user
    {
    }
}
