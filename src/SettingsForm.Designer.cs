namespace Barcode_Printer
{
    partial class SettingsForm
    {
        private void InitializeComponent() { }
    }
}
