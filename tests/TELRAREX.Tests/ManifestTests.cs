/*
 * Generates ASYCUDA manifest XML from a three-package workbook through the manifest window and
 * checks the saved file. Filled sets the inputs the window needs, and Generate clicks XML while
 * Dialogs supplies the save path. The tests then read the result with XPath. Settings.Default
 * holds the courier TRN and the kilo switch that the window reads, so the tests set them first and
 * reset CONVERT_TO_KILO after use.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TELRAREX.Properties;
using Xunit;

namespace TELRAREX.Tests
{
    public class ManifestTests
    {
        /// <summary>
        /// The weights are 10, 20 and 30 lb, the last one typed as text, and the second HS code is
        /// a number. Both must still be read.
        /// </summary>
        private static string Packages(string folder)
        {
            return TestFiles.Workbook(folder, "packages.xlsx",
                new object[] { "AWB", "Exporter", "Consignee", "Consignee Address", "Package Type", "Weight (lb)", "Description", "HS Code" },
                new object[] { "AWB1", "Shop One", "Ann Brown", "Kingston", "BX", 10.0, "Shoes", "6403990000" },
                new object[] { "AWB2", "Shop Two", "Ben Gray", "Montego Bay", "PK", 20.0, "Books", 4901990000.0 },
                new object[] { "AWB3", "Shop Three", "Cy Green", "Ocho Rios", "BX", "30", "Toys", "9503000000" });
        }

        /// <summary>
        /// Only the master weight and the PCS switch vary between tests. The caller disposes the
        /// returned form.
        /// </summary>
        private static frmASYCUDAXMLManifest Filled(string excelPath, string masterWeight, bool pcs)
        {
            frmASYCUDAXMLManifest form = new frmASYCUDAXMLManifest();
            form.Show();
            Dialogs.Find<ComboBox>(form, "CustomOfficeComboBox").SelectedItem = "JMKIN";
            Dialogs.Find<ComboBox>(form, "VessleCodeComboBox").SelectedItem = "USMIA";
            Dialogs.Find<ComboBox>(form, "PlaceOfUnloadingComboBox").SelectedItem = "JMMBJ";
            Dialogs.Find<TextBox>(form, "FlightNumberTextBox").Text = "AA123";
            Dialogs.Find<TextBox>(form, "MasterWayBillNumberTextBox").Text = "001-555";
            Dialogs.Find<TextBox>(form, "MasterWaybillWeightTextBox").Text = masterWeight;
            Dialogs.Find<TextBox>(form, "ExcelDocumentTextBox").Text = excelPath;
            Dialogs.Find<CheckBox>(form, "GeneratePCSCheckBox").Checked = pcs;
            Dialogs.Find<TextBox>(form, "DegroupageTypeCodeTextBox").Text = "6";
            Dialogs.Find<TextBox>(form, "CtnReferenceTextBox").Text = "CTN9";
            return form;
        }

        /// <summary>
        /// The save dialog must be offered the master waybill number as the file name before the
        /// XML is loaded back.
        /// </summary>
        private static XmlDocument Generate(frmASYCUDAXMLManifest form, string output)
        {
            Dialogs saving = Dialogs.Answer(output, () => Dialogs.Find<Button>(form, "XMLButton").PerformClick());
            Assert.Equal(new[] { "001-555" }, saving.SuggestedNames);
            XmlDocument xml = new XmlDocument();
            xml.Load(output);
            return xml;
        }

        private static double GrossMassSum(XmlDocument xml)
        {
            // Adds up the gross mass of all the goods segments in the file.
            return xml.SelectNodes("/Awbolds/Bol_segment/Goods_segment/Gross_mass").Cast<XmlNode>().Sum(n => double.Parse(n.InnerText));
        }

        [Fact]
        public void SegmentsAddUpToTheMasterWeight()
        {
            string folder = TestFiles.NewFolder();
            string excel = Packages(folder);
            Settings.Default.COURIER_TRN = "TRN-7";
            Settings.Default.CONVERT_TO_KILO = false;
            XmlDocument plain;
            using (frmASYCUDAXMLManifest form = Filled(excel, "30", false))
            {
                plain = Generate(form, Path.Combine(folder, "plain.xml"));
            }
            XmlNodeList segments = plain.SelectNodes("/Awbolds/Bol_segment");
            Assert.Equal(new[] { "1", "2", "3" }, segments.Cast<XmlNode>().Select(s => s.SelectSingleNode("Bol_id/Line_number").InnerText));
            Assert.Equal(new[] { "AWB1", "AWB2", "AWB3" }, segments.Cast<XmlNode>().Select(s => s.SelectSingleNode("Bol_id/Bol_reference").InnerText));
            // The master weight of 30 is split in proportion to the package weights, which total
            // 60: 30 × 10/60 = 5, 30 × 20/60 = 10 and 30 × 30/60 = 15.
            Assert.Equal(new[] { "5", "10", "15" }, segments.Cast<XmlNode>().Select(s => s.SelectSingleNode("Goods_segment/Gross_mass").InnerText));
            Assert.Equal("705", segments[0].SelectSingleNode("Bol_id/Bol_type_code").InnerText);
            Assert.Equal("TRN-7", segments[0].SelectSingleNode("Transport_information/Shipping_Agent/Shipping_Agent_code").InnerText);
            Assert.Equal("JMMBJ", segments[0].SelectSingleNode("Load_unload_place/Place_of_unloading_code").InnerText);
            Assert.Equal("Ben Gray", segments[1].SelectSingleNode("Traders_segment/Consignee/Consignee_name").InnerText);
            // Without PCS, no container segment, HS code or degroupage code is written.
            Assert.Null(plain.SelectSingleNode("//ctn_segment"));
            Assert.Null(plain.SelectSingleNode("//Goods_hs_code"));
            Assert.Null(plain.SelectSingleNode("//Degroupage_type_code"));

            Settings.Default.CONVERT_TO_KILO = true;
            XmlDocument pcs;
            using (frmASYCUDAXMLManifest form = Filled(excel, "12.5", true))
            {
                pcs = Generate(form, Path.Combine(folder, "pcs.xml"));
            }
            // The setting is reset at once because Settings.Default is shared by the tests in the
            // process.
            Settings.Default.CONVERT_TO_KILO = false;
            // Asycuda truncates each converted mass to two places, so the sum may fall short by a cent a segment.
            Assert.InRange(GrossMassSum(pcs), 12.47, 12.5);
            // Each of the three segments carries a ctn_segment with the reference typed in the
            // window.
            Assert.Equal(3, pcs.SelectNodes("/Awbolds/Bol_segment/ctn_segment[Ctn_reference='CTN9']").Count);
            // The HS code stored as the number 4901990000.0 comes out as plain digits.
            Assert.Equal("4901990000", pcs.SelectNodes("//Goods_hs_code")[1].InnerText);
            Assert.Equal("6", pcs.SelectSingleNode("/Awbolds/Master_bol/Degroupage_type_code").InnerText);
        }

        [Fact]
        public void MissingOrZeroMasterWeightIsMarkedAndWritesNothing()
        {
            string folder = TestFiles.NewFolder();
            string output = Path.Combine(folder, "out.xml");
            using (frmASYCUDAXMLManifest form = Filled(Packages(folder), "0", false))
            {
                // A single space counts as a missing flight number.
                Dialogs.Find<TextBox>(form, "FlightNumberTextBox").Text = " ";
                Dialogs dialogs = Dialogs.Answer(output, () => Dialogs.Find<Button>(form, "XMLButton").PerformClick());
                Assert.Empty(dialogs.SuggestedNames);
                Assert.True(Dialogs.Find<Label>(form, "MasterWaybillWeightError").Visible);
                Assert.True(Dialogs.Find<Label>(form, "FlightNumberError").Visible);
                // Both faults are marked at once, while the filled custom office stays unmarked.
                Assert.False(Dialogs.Find<Label>(form, "CustomOfficeError").Visible);
            }
            // Validation fails before the save dialog, so no file appears.
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void UnreadableSpreadsheetShowsTheLoaderMessage()
        {
            string folder = TestFiles.NewFolder();
            string output = Path.Combine(folder, "out.xml");
            string excel = TestFiles.Workbook(folder, "bad.xlsx",
                new object[] { "AWB", "Exporter", "Consignee", "Consignee Address", "Package Type", "Weight (lb)", "Description", "HS Code" },
                new object[] { "AWB1", "Shop One", "Ann Brown", "Kingston", "BX", "ten", "Shoes", "6403990000" });
            using (frmASYCUDAXMLManifest form = Filled(excel, "10", false))
            {
                Dialogs dialogs = Dialogs.Answer(output, () => Dialogs.Find<Button>(form, "XMLButton").PerformClick());
                Assert.StartsWith("Error Occured with excel file!", Assert.Single(dialogs.Messages));
                Assert.Contains("check line 2", dialogs.Messages[0]);
                Assert.Empty(dialogs.SuggestedNames);
            }
            Assert.False(File.Exists(output));
        }
    }
}
