/*
 * Shared shape for sheet records: a creation date and a sheet number, both strings, with
 * DisplayName captions.
 */
using System.ComponentModel;

namespace Barcode_Printer
{
    public interface IModel
    {
        [DisplayName("Date Created")]
        string DateCreated { get; set; }

        [DisplayName("Sheet No.")]
        string SheetNo { get; set; }
    }
}
