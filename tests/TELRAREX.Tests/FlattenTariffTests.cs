/*
 * Runs the tariff flattening window on small workbooks written by TestFiles and inspects what it
 * saves. The first test clicks Generate while Dialogs answers the save dialog with a path. It then
 * opens the saved HSCodes sheet to check that each row carrying rates keeps its own code, rates
 * and levy, together with the descriptions of the parent codes above it. The second test feeds a
 * text file and expects one error message and no save dialog.
 */
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;

namespace TELRAREX.Tests
{
    public class FlattenTariffTests
    {
        [Fact]
        public void RatedRowsCarryTheirParentNamesAndOwnRates()
        {
            string folder = TestFiles.NewFolder();
            // Code, description, duty, GCT, additional stamp duty, five unread columns, levy.
            string workbook = TestFiles.Workbook(folder, "tariff.xlsx",
                new object[] { "Tariff", null, null, null, null, null, null, null, null, null, "x" },
                new object[] { "Code", "Description", "Duty", "GCT", "ASD", null, null, null, null, null, "ENVL" },
                new object[] { "0100000000", "Live animals", null, null, null },
                new object[] { "0101000000", "Horses", null, null, null },
                // A repeated parent code: the first row's name is the one taken.
                new object[] { "0101000000", "Horses again", null, null, null },
                new object[] { 101210000.0, "Pure-bred", null, null, null },
                new object[] { "0101211000", "Breeding stock", null, null, null },
                new object[] { "0101211010", "Stallions", 20.0, 16.5, 5.0, null, null, null, null, null, 0.5 },
                new object[] { "0101219000", "Others", "", "", "" },
                new object[] { "0101290000", "Other horses", "10", null, null });
            string output = Path.Combine(folder, "flat.xlsx");

            using (frmFlattenTarrifCodes form = new frmFlattenTarrifCodes())
            {
                form.Show();
                Dialogs.Find<TextBox>(form, "ExcelDocumentTextBox").Text = workbook;
                Dialogs dialogs = Dialogs.Answer(output, () => Dialogs.Find<Button>(form, "GenerateExcelButton").PerformClick());
                // The save dialog is opened exactly once and offered the fixed name
                // FlattenedDutyCat.xlsx.
                Assert.Equal(new[] { "FlattenedDutyCat.xlsx" }, dialogs.SuggestedNames);
            }

            using (ExcelPackage package = new ExcelPackage(new FileInfo(output)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets["HSCodes"];
                Assert.Equal("TaxPercent", sheet.Cells["E1"].Text);
                // Three rows are the header plus the two rated rows, Stallions and Other horses.
                // The Others row, whose rates are empty strings, is left out, as are the rows with
                // no rates at all.
                Assert.Equal(3, sheet.Dimension.End.Row);

                Assert.Equal("0101211010", sheet.Cells["F2"].Text);
                Assert.Equal("Stallions", sheet.Cells["C2"].Text);
                Assert.Equal(20m, sheet.Cells["D2"].GetValue<decimal>());
                Assert.Equal(16.5m, sheet.Cells["E2"].GetValue<decimal>());
                // The additional stamp duty lands in column L, and the levy from the eleventh
                // input column lands in K.
                Assert.Equal(5m, sheet.Cells["L2"].GetValue<decimal>());
                Assert.Equal(0.5m, sheet.Cells["K2"].GetValue<decimal>());
                // Pure-bred comes from a code cell holding the number 101210000, so a code stored
                // as a number still links to the child codes written as text.
                Assert.Equal(new[] { "Live animals", "Horses", "Pure-bred", "Breeding stock" },
                    new[] { sheet.Cells["M2"].Text, sheet.Cells["N2"].Text, sheet.Cells["O2"].Text, sheet.Cells["P2"].Text });
                Assert.Equal(new[] { "59bb6264-b587-4e10-8fd1-67cc19879435", "50", "0.01", "0.003" },
                    new[] { sheet.Cells["B2"].Text, sheet.Cells["H2"].Text, sheet.Cells["I2"].Text, sheet.Cells["J2"].Text });
                Assert.True(sheet.Cells["G2"].GetValue<bool>());

                // A code ending in 00 gets no category name, and unparsed rates are written as 0.
                Assert.Equal("0101290000", sheet.Cells["F3"].Text);
                Assert.Equal("", sheet.Cells["C3"].Text);
                Assert.Equal(0m, sheet.Cells["E3"].GetValue<decimal>());
                // Its own description follows the names of its two parents, Live animals and
                // Horses, and so lands in column O.
                Assert.Equal("Other horses", sheet.Cells["O3"].Text);
            }
        }

        [Fact]
        public void UnreadableFileShowsTheMessageAndSavesNothing()
        {
            string folder = TestFiles.NewFolder();
            string notAWorkbook = Path.Combine(folder, "tariff.xlsx");
            File.WriteAllText(notAWorkbook, "not a workbook");
            using (frmFlattenTarrifCodes form = new frmFlattenTarrifCodes())
            {
                form.Show();
                Dialogs.Find<TextBox>(form, "ExcelDocumentTextBox").Text = notAWorkbook;
                Dialogs dialogs = Dialogs.Answer(Path.Combine(folder, "flat.xlsx"), () => Dialogs.Find<Button>(form, "GenerateExcelButton").PerformClick());
                // The failure stops the handler before the save dialog, so no name is suggested
                // and nothing is written.
                Assert.StartsWith("Error Occured with excel file!", Assert.Single(dialogs.Messages));
                Assert.Empty(dialogs.SuggestedNames);
            }
        }
    }
}
