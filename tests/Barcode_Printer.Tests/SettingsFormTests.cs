/*
 * Settings window: Save writes what the controls hold into Settings.xml, reloads it, and the
 * window opened again shows the saved values.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Barcode_Printer.Tests
{
    /// <summary>
    /// Each test starts from Reset, which restores the shipped settings, and drives the form's
    /// private controls through reflection.
    /// </summary>
    public class SettingsFormTests
    {
        /// <summary>
        /// Reads a private instance field of SettingsForm by name and casts it to T. A misspelt
        /// name makes GetField return null, so the test fails.
        /// </summary>
        static T Control<T>(SettingsForm form, string name)
        {
            return (T)typeof(SettingsForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// The form takes a fresh MainForm. DoEvents lets the messages queued by Show run, so the
        /// Load work is done before a test touches the controls.
        /// </summary>
        static SettingsForm Open()
        {
            var form = new SettingsForm(new MainForm());
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void SaveWritesTheControlsAndReloadGivesThemBack()
        {
            TestEnvironment.Reset();
            var form = Open();
            Control<ComboBox>(form, "cbPrintStyle").SelectedIndex = 3;
            Control<NumericUpDown>(form, "nudNumberPerRow").Value = 5;
            Control<ComboBox>(form, "cbPriceFontStyle").Text = "Courier New";
            Control<RadioButton>(form, "rbChangePriceYes").Checked = true;
            Control<RadioButton>(form, "rbBranchSelYes").Checked = true;
            // These changes must raise exactly this one message, whichever control caused it;
            // TakeMessages also empties the list for the later checks.
            Assert.Equal(new[] { "Changing this setting will require the program to restart." }, TestEnvironment.TakeMessages());

            Control<Button>(form, "btnSave").PerformClick();

            // Save is expected to close the window as well as write the file.
            Assert.True(form.IsDisposed);
            var design = XDocument.Load(GlobalVariable.SettingsXmlPath).Root.Element("Design");
            Assert.Equal("3", design.Element("Barcode").Element("PrintStyle").Value);
            Assert.Equal("5", design.Element("Barcode").Element("NumberPerRow").Value);
            Assert.Equal("Courier New", design.Element("StickerDesign").Element("PriceFontstyle").Value);
            // The branch code font was not touched, so it keeps the value from the shipped file
            // that Reset copied.
            Assert.Equal("Tahoma", design.Element("StickerDesign").Element("BranchCodeFontstyle").Value);
            // The file stores these booleans as "1", while the loaded DesignSettings gives them as
            // bool.
            Assert.Equal("1", design.Element("General").Element("ChangePrice").Value);
            Assert.Equal("1", design.Element("General").Element("LockBranchSelection").Value);
            // The settings in memory are reloaded too; NumberPerRow is held as a string and
            // PrintStyle as an int.
            var settings = GlobalVariable.Settings.DesignSettings;
            Assert.Equal(3, settings.PrintStyle);
            Assert.Equal("5", settings.NumberPerRow);
            Assert.Equal("Courier New", settings.PriceFontStyle);
            Assert.True(settings.ChangePrice);
            Assert.True(settings.LockBranchSelection);

            // A new window must show the values read back from the saved file.
            form = Open();
            Assert.Equal(3, Control<ComboBox>(form, "cbPrintStyle").SelectedIndex);
            Assert.Equal(5, Control<NumericUpDown>(form, "nudNumberPerRow").Value);
            Assert.Equal("Courier New", Control<ComboBox>(form, "cbPriceFontStyle").Text);
            Assert.Equal("Tahoma", Control<ComboBox>(form, "cbBranchCodeFontStyle").Text);
            Assert.True(Control<RadioButton>(form, "rbChangePriceYes").Checked);
            Assert.True(Control<RadioButton>(form, "rbBranchSelYes").Checked);
            form.Close();
        }
    
        [Fact]
        public void F1ShowsTheDesignTabWhoseSelectLabelPicksTheElementPanel()
        {
            TestEnvironment.Reset();
            using (var form = Open())
            {
                var tabs = Control<TabControl>(form, "tcSettings");
                var design = Control<TabPage>(form, "tpDesignSetting");
                // The design tab is not among the tab pages when the window opens.
                Assert.DoesNotContain(design, tabs.TabPages.Cast<TabPage>());

                // The key handler is called directly with F1 instead of a real key press; F1 must
                // bring in the design tab and select it.
                typeof(SettingsForm).GetMethod("SettingsForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, new KeyEventArgs(Keys.F1) });
                Assert.Same(design, tabs.SelectedTab);
                // The branch code panel is the one shown first.
                Assert.True(Control<Panel>(form, "pnlBranchCode").Visible);

                // Choosing entry 3 of the label list must swap to the price panel and hide the
                // branch code panel.
                Control<ComboBox>(form, "cbSelectLabel").SelectedIndex = 3;
                Assert.True(Control<Panel>(form, "pnlPrice").Visible);
                Assert.False(Control<Panel>(form, "pnlBranchCode").Visible);
            }
        }
    }
}
