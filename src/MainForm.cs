using System.Windows.Forms;

namespace Barcode_Printer
{
    public partial class MainForm : Form
    {
        public void SetControlSetting() { }
        public void UpdateAllPanels() { }
    }
}
