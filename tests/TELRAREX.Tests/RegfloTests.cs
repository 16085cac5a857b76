/*
 * Loads a manifest workbook into the RegFlo window, edits the bound grid, and checks the XML and
 * EDI files the window writes. OpenLoaded shows the form, points it at the workbook and clicks
 * Load while Dialogs captures any message, so later steps work on MainDataGridView. The XML test
 * checks which rows are included, how they are numbered and which fields come from the sheet. The
 * EDI tests check that grid edits land in the lines of the right house. The last test shows that a
 * bad weight leaves nothing bound.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using OfficeOpenXml;
using TELRAREX.Properties;
using Xunit;

namespace TELRAREX.Tests
{
    public class RegfloTests
    {
        /// <summary>
        /// Four header rows, then one D block a house: parties, marks, the cargo line and the two
        /// charge lines. The weight cell of the cargo line is given as is.
        /// </summary>
        private static string Manifest(string folder, object weight, params string[] houses)
        {
            // With four header rows and eight rows for each house, house n starts at spreadsheet
            // row 5 + 8(n − 1): H1 at row 5, H2 at row 13 and H3 at row 21.
            List<object[]> rows = new List<object[]>
            {
                new object[] { "A", "MANIFEST", "V1", "2026" },
                new object[] { "B", "b1", "b2", "b3", "b4", "b5" },
                Enumerable.Range(0, 21).Select(i => (object)("h" + i)).ToArray(),
                new object[] { "C", "c1" },
            };
            foreach (string house in houses)
            {
                // The D row is padded to 21 cells, with the house code in cell 1 and the container
                // reference in cell 2.
                rows.Add(new object[] { "D", house, "CTN-" + house, "d3", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "d20" });
                rows.Add(new object[] { "E", "CONSIGNEE", "e2", "Consignee " + house, "Kingston", "5", "e6" });
                rows.Add(new object[] { "E", "NOTIFY", "e2", "Notify " + house, "Spanish Town" });
                rows.Add(new object[] { "E", "SHIPPER", "e2", "Shipper " + house, "Miami" });
                rows.Add(new object[] { "G", "Marks " + house });
                // Cell 6 holds the weight under test, 100 sits in cell 8, the description in cell
                // 10 and 1 in cell 19.
                rows.Add(new object[] { "F", "f1", "f2", "BX", "f4", "3", weight, "f7", 100.0, "f9", "Books " + house, null, null, null, null, null, null, null, null, 1.0, "f20" });
                // Freight of 25.5 is stored as a number in cell 4 of the TFR charge line.
                rows.Add(new object[] { "L", "TFR", "l2", "l3", 25.5, "USD", "P", "l7", "l8" });
                // The customs value is the text "120.50" in cell 8 of the C78X07 line, and the XML
                // keeps it as written.
                rows.Add(new object[] { "L", "C78X07", "l2", "l3", "USD", "l5", "l6", "l7", "120.50" });
            }
            return TestFiles.Workbook(folder, "manifest.xlsx", rows.ToArray());
        }

        private static frmASYCUDAXMLRegFlo OpenLoaded(string excelPath, out Dialogs loadDialogs)
        {
            frmASYCUDAXMLRegFlo form = new frmASYCUDAXMLRegFlo();
            form.Show();
            Dialogs.Find<TextBox>(form, "ExcelDocumentTextBox").Text = excelPath;
            // The null save path means any dialog opened by loading is cancelled or closed, and
            // its text is returned through loadDialogs.
            loadDialogs = Dialogs.Answer(null, () => Dialogs.Find<Button>(form, "LoadExcelDataButton").PerformClick());
            return form;
        }

        [Fact]
        public void XmlHoldsTheIncludedPackagesNumberedInOrder()
        {
            string folder = TestFiles.NewFolder();
            string output = Path.Combine(folder, "out.xml");
            Settings.Default.COURIER_TRN = "TRN-42";
            using (frmASYCUDAXMLRegFlo form = OpenLoaded(Manifest(folder, 12.5, "H1", "H2", "H3"), out Dialogs loading))
            {
                Assert.Empty(loading.Messages);
                DataGridView grid = Dialogs.Find<DataGridView>(form, "MainDataGridView");
                Assert.Equal(3, grid.Rows.Count);
                // H1 becomes the master record, and H2 is left out of the XML.
                grid.Rows[0].Cells["Master_record"].Value = true;
                grid.Rows[1].Cells["Include_record"].Value = false;
                Dialogs.Find<ComboBox>(form, "CustomOfficeComboBox").SelectedItem = "JMKIN";
                Dialogs.Find<ComboBox>(form, "VessleCodeComboBox").SelectedItem = "USMIA";
                Dialogs.Find<TextBox>(form, "FlightNumberTextBox").Text = "AA123";
                Dialogs.Find<TextBox>(form, "MasterWayBillNumberTextBox").Text = "001-12345678";
                Dialogs.Find<TextBox>(form, "DegroupageTypeCodeTextBox").Text = "6";

                Dialogs saving = Dialogs.Answer(output, () => Dialogs.Find<Button>(form, "XMLButton").PerformClick());
                Assert.Equal(new[] { "001-12345678" }, saving.SuggestedNames);
            }

            XmlDocument xml = new XmlDocument();
            xml.Load(output);
            XmlNodeList segments = xml.SelectNodes("/Awbolds/Bol_segment");
            Assert.Equal(new[] { "H1", "H3" }, segments.Cast<XmlNode>().Select(s => s.SelectSingleNode("Bol_id/Bol_reference").InnerText));
            Assert.Equal(new[] { "1", "2" }, segments.Cast<XmlNode>().Select(s => s.SelectSingleNode("Bol_id/Line_number").InnerText));
            // The row marked as master gets type code 711, and the other gets 710.
            Assert.Equal(new[] { "711", "710" }, segments.Cast<XmlNode>().Select(s => s.SelectSingleNode("Bol_id/Bol_type_code").InnerText));
            XmlNode first = segments[0];
            Assert.Equal("TRN-42", first.SelectSingleNode("Transport_information/Shipping_Agent/Shipping_Agent_code").InnerText);
            Assert.Equal("Consignee H1", first.SelectSingleNode("Traders_segment/Consignee/Consignee_name").InnerText);
            Assert.Equal("Shipper H1", first.SelectSingleNode("Traders_segment/Exporter/Exporter_name").InnerText);
            Assert.Equal("CTN-H1", first.SelectSingleNode("ctn_segment/Ctn_reference").InnerText);
            Assert.Equal("12.5", first.SelectSingleNode("Goods_segment/Gross_mass").InnerText);
            Assert.Equal("2.82", first.SelectSingleNode("Goods_segment/Volume_in_cubic_meters").InnerText);
            Assert.Equal("25.5", first.SelectSingleNode("Value_segment/Freight_segment/Freight_value").InnerText);
            // The text value 120.50 comes through with its trailing zero.
            Assert.Equal("120.50", first.SelectSingleNode("Value_segment/Customs_segment/Customs_value").InnerText);
            Assert.Equal("6", xml.SelectSingleNode("/Awbolds/Master_bol/Degroupage_type_code").InnerText);
        }

        [Fact]
        public void EdiCopyCarriesTheGridEdits()
        {
            string folder = TestFiles.NewFolder();
            string output = Path.Combine(folder, "out.edi");
            using (frmASYCUDAXMLRegFlo form = OpenLoaded(Manifest(folder, 12.5, "H1", "H2"), out _))
            {
                DataGridView grid = Dialogs.Find<DataGridView>(form, "MainDataGridView");
                grid.Rows[1].Cells["Consignee"].Value = "Edited Consignee";
                grid.Rows[1].Cells["FreightWeight"].Value = 7.25;
                Dialogs saving = Dialogs.Answer(output, () => Dialogs.Find<Button>(form, "EDIButton").PerformClick());
                Assert.Empty(saving.Messages);
            }

            string[] lines = File.ReadAllLines(output);
            Assert.Equal("A,\"MANIFEST\",\"V1\",\"2026\"", lines[0]);
            // Four header lines plus eight lines for each of the two houses gives 20 lines.
            Assert.Equal(4 + 2 * 8, lines.Length);
            // H2's D line is at index 4 + 8 = 12 and its consignee line at 13. Its cargo line is
            // at 17, after the three E rows and the G row, and its TFR line is at 18.
            Assert.Equal("D,\"H2\",\"CTN-H2\",\"d3\"", string.Join(",", lines[12].Split(',').Take(4)));
            // The grid edit replaces the consignee name in the copied line, and the number 5 is
            // written without quotes.
            Assert.Equal("E,\"CONSIGNEE\",\"e2\",\"Edited Consignee\",\"Kingston\",5,\"e6\"", string.Join(",", lines[13].Split(',').Take(7)));
            // H1 was not edited, so it keeps its value from the sheet.
            Assert.Equal("E,\"CONSIGNEE\",\"e2\",\"Consignee H1\"", string.Join(",", lines[5].Split(',').Take(4)));
            string[] cargo = lines[17].Split(',');
            // Cargo cell 6 takes the edited weight 7.25, and the marks from the G row are appended
            // as cell 21.
            Assert.Equal(new[] { "F", "\"BX\"", "\"3\"", "\"7.25\"", "\"100\"", "\"Books H2\"", "\"Marks H2\"" },
                new[] { cargo[0], cargo[3], cargo[5], cargo[6], cargo[8], cargo[10], cargo[21] });
            Assert.Equal("L,\"TFR\",\"l2\",\"l3\",\"25.5\",\"USD\",\"P\",\"P\",\"l8\"", lines[18]);
        }

        [Fact]
        public void EveryDBlockIsListedOnceSoEdiEditsReachTheirOwnHouse()
        {
            string folder = TestFiles.NewFolder();
            string excel = Manifest(folder, 12.5, "H1", "H2", "H3");
            // Row 12 is H1's C78X07 line, so cell I12 is its customs value. Row 20 is H2's C78X07
            // line; after it is deleted, H2 has seven rows and H3 moves up to rows 20 to 27.
            using (ExcelPackage package = new ExcelPackage(new FileInfo(excel)))
            {
                // H1's customs value is stored as a number, and H2 has no C78X07 line.
                package.Workbook.Worksheets["Sheet1"].Cells["I12"].Value = 120.5;
                package.Workbook.Worksheets["Sheet1"].DeleteRow(20);
                package.Save();
            }
            string output = Path.Combine(folder, "out.edi");
            using (frmASYCUDAXMLRegFlo form = OpenLoaded(excel, out _))
            {
                DataGridView grid = Dialogs.Find<DataGridView>(form, "MainDataGridView");
                List<PackageDTO> packages = (List<PackageDTO>)grid.DataSource;
                // Each D block yields exactly one package, even though H2 lacks its customs line.
                Assert.Equal(new[] { "H1", "H2", "H3" }, packages.Select(p => p.AirWayBill));
                // The numeric cell is read as 120.5.
                Assert.Equal(120.5m, packages[0].CustomsValue);
                grid.Rows[2].Cells["Consignee"].Value = "Edited Consignee";
                Dialogs saving = Dialogs.Answer(output, () => Dialogs.Find<Button>(form, "EDIButton").PerformClick());
                Assert.Empty(saving.Messages);
            }

            string[] lines = File.ReadAllLines(output);
            Assert.Equal(new[] { "D,\"H1\"", "D,\"H2\"", "D,\"H3\"" }, lines.Where(l => l.StartsWith("D,")).Select(l => string.Join(",", l.Split(',').Take(2))));
            // In the EDI copy, the headers take indices 0 to 3, H1 takes 4 to 11 and H2's seven
            // lines take 12 to 18, so H3 starts at index 19.
            Assert.StartsWith("D,\"H3\"", lines[19]);
            // The edit to grid row 2 appears directly below H3's D line and not in another house.
            Assert.StartsWith("E,\"CONSIGNEE\",\"e2\",\"Edited Consignee\"", lines[20]);
        }

        [Fact]
        public void UnreadableWeightBindsNothingAndFailsValidation()
        {
            string folder = TestFiles.NewFolder();
            string output = Path.Combine(folder, "out.xml");
            using (frmASYCUDAXMLRegFlo form = OpenLoaded(Manifest(folder, "heavy", "H1"), out Dialogs loading))
            {
                Assert.StartsWith("Error Occured with excel file!", Assert.Single(loading.Messages));
                // H1's rows start at spreadsheet row 5. Its F row, which holds the weight "heavy",
                // comes after D, three E rows and G, so it is row 10.
                Assert.Contains("check line 10", loading.Messages[0]);
                // The failed load binds nothing, so no partial list reaches the grid.
                Assert.Null(Dialogs.Find<DataGridView>(form, "MainDataGridView").DataSource);

                Dialogs saving = Dialogs.Answer(output, () => Dialogs.Find<Button>(form, "XMLButton").PerformClick());
                Assert.Empty(saving.SuggestedNames);
                // No packages are loaded and no custom office is chosen, so both errors show. The
                // workbook path is filled, so its error stays hidden.
                Assert.True(Dialogs.Find<Label>(form, "LoadedPackagesError").Visible);
                Assert.True(Dialogs.Find<Label>(form, "CustomOfficeError").Visible);
                Assert.False(Dialogs.Find<Label>(form, "ExcelDocumentError").Visible);
            }
            Assert.False(File.Exists(output));
        }
    }
}
