/*
 * Checks two start-up duties. Loading Settings.xml must write back any missing design element,
 * filling it from the DesignSettings in memory where that has a value and otherwise from a
 * default. The built program must also carry its listed dependencies as embedded resources that
 * its Costura loader can turn back into assemblies.
 */
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace Barcode_Printer.Tests
{
    public class StartTests
    {
        [Fact]
        public void SettingsLoadWritesMissingDesignElementsWithTheirDefaults()
        {
            TestEnvironment.Reset();
            var document = XDocument.Load(GlobalVariable.SettingsXmlPath);
            var design = document.Root.Element("Design");
            // One element is removed from each of the three design sections.
            design.Element("Barcode").Element("NumberPerRow").Remove();
            design.Element("StickerDesign").Element("PriceFontsize").Remove();
            design.Element("General").Element("ChangePrice").Remove();
            document.Save(GlobalVariable.SettingsXmlPath);
            // Values set in memory before the load: the missing NumberPerRow and ChangePrice are
            // expected to be written from them ("2", and true as "1"). The missing PriceFontsize
            // is expected to come back as "9".
            GlobalVariable.Settings.DesignSettings = new DesignSettings { NumberPerRow = "2", ChangePrice = true };

            Assert.True(XmlFunction.GetXmlSettingsIsSuccess());

            design = XDocument.Load(GlobalVariable.SettingsXmlPath).Root.Element("Design");
            Assert.Equal("2", design.Element("Barcode").Element("NumberPerRow").Value);
            Assert.Equal("9", design.Element("StickerDesign").Element("PriceFontsize").Value);
            Assert.Equal("1", design.Element("General").Element("ChangePrice").Value);
            Assert.Equal("9", GlobalVariable.Settings.DesignSettings.PriceFontSize);
        }
    
        [Theory]
        [InlineData("MySql.Data")]
        [InlineData("Newtonsoft.Json")]
        [InlineData("System.Net.Http.Formatting")]
        [InlineData("Barcode")]
        [InlineData("ApplicationUpdater")]
        public void TheExeCarriesItsDependencyCompressedAndLoadsIt(string name)
        {
            // The loader is a type inside the program's own assembly; its members are private and
            // static, so they are reached through reflection.
            var loader = typeof(Product).Assembly.GetType("Costura.AssemblyLoader");
            var flags = BindingFlags.NonPublic | BindingFlags.Static;
            // The loader's private name tables are passed together with the requested name, and
            // the assembly it returns must carry that simple name.
            var assembly = (Assembly)loader.GetMethod("ReadFromEmbeddedResources", flags).Invoke(null, new[]
            {
                loader.GetField("assemblyNames", flags).GetValue(null),
                loader.GetField("symbolNames", flags).GetValue(null),
                new AssemblyName(name + ", Version=1.0.0.0, Culture=neutral")
            });

            Assert.Equal(name, assembly.GetName().Name);
        }
    }
}
