/*
 * Lets the user pick an Excel workbook of tariff rows and writes a flattened .xlsx in which each
 * kept row can carry the names of its chapter, heading, subheading and first category. The browse
 * button opens the file dialog, and its FileOk handler puts the chosen path in the text box. The
 * generate button then calls GetDutyCatCollection, which reads that path, builds DutyCat objects,
 * drops rows without a usable duty and fills in parent names by matching code pairs. The generate
 * handler writes one sheet row per returned item and asks where to save. Nothing is kept between
 * clicks except the path in the text box.
 */
using ExcelDataReader;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace TELRAREX
{
    public partial class frmFlattenTarrifCodes : Form
    {
        public frmFlattenTarrifCodes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only opens the dialog. The path reaches the text box through openExcelFileDialog_FileOk,
        /// so cancelling leaves the previous path in place.
        /// </summary>
        private void ExcelDocumentButton_Click(object sender, EventArgs e)
        {
            openExcelFileDialog.ShowDialog();
        }

        private void openExcelFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            // The text box is the only place the path is kept. GetDutyCatCollection reads it back
            // from there, so a path typed by hand is used the same way.
            ExcelDocumentTextBox.Text = openExcelFileDialog.FileName;
        }

        /// <summary>
        /// Builds the whole workbook in memory before asking for a save location, so cancelling the
        /// save dialog discards all of it.
        /// </summary>
        private void GenerateExcelButton_Click(object sender, EventArgs e)
        {
            List<DutyCat> dutyCats = GetDutyCatCollection();
            // Null means reading failed and the user has already seen a message. An empty list
            // still goes on and produces a sheet with headers only.
            if (dutyCats is null)
            {
                return;
            }

            using (ExcelPackage excelPackage = new ExcelPackage())
            {
                // Row 1 holds bold 14-point headers for columns A to P. The data loop below writes
                // the same columns in the same order, starting at row 2.
                ExcelWorksheet excelworksheet = excelPackage.Workbook.Worksheets.Add("HSCodes");
                excelworksheet.Cells["A1"].Value = "DutyCategoryID";
                excelworksheet.Cells["A1"].Style.Font.Bold = true;
                excelworksheet.Cells["A1"].Style.Font.Size = 14;
                excelworksheet.Cells["B1"].Value = "CountryID";
                excelworksheet.Cells["B1"].Style.Font.Bold = true;
                excelworksheet.Cells["B1"].Style.Font.Size = 14;
                excelworksheet.Cells["C1"].Value = "CategoryName";
                excelworksheet.Cells["C1"].Style.Font.Size = 14;
                excelworksheet.Cells["C1"].Style.Font.Bold = true;
                excelworksheet.Cells["D1"].Value = "DutyPercent";
                excelworksheet.Cells["D1"].Style.Font.Size = 14;
                excelworksheet.Cells["D1"].Style.Font.Bold = true;
                excelworksheet.Cells["E1"].Value = "TaxPercent";
                excelworksheet.Cells["E1"].Style.Font.Size = 14;
                excelworksheet.Cells["E1"].Style.Font.Bold = true;
                excelworksheet.Cells["F1"].Value = "HSCode";
                excelworksheet.Cells["F1"].Style.Font.Size = 14;
                excelworksheet.Cells["F1"].Style.Font.Bold = true;
                excelworksheet.Cells["G1"].Value = "Active";
                excelworksheet.Cells["G1"].Style.Font.Bold = true;
                excelworksheet.Cells["G1"].Style.Font.Size = 14;
                excelworksheet.Cells["H1"].Value = "Deminimis";
                excelworksheet.Cells["H1"].Style.Font.Size = 14;
                excelworksheet.Cells["H1"].Style.Font.Bold = true;
                excelworksheet.Cells["I1"].Value = "INSRate";
                excelworksheet.Cells["I1"].Style.Font.Size = 14;
                excelworksheet.Cells["I1"].Style.Font.Bold = true;
                excelworksheet.Cells["J1"].Value = "SCFRate";
                excelworksheet.Cells["J1"].Style.Font.Size = 14;
                excelworksheet.Cells["J1"].Style.Font.Bold = true;
                excelworksheet.Cells["K1"].Value = "ENVLRate";
                excelworksheet.Cells["K1"].Style.Font.Size = 14;
                excelworksheet.Cells["K1"].Style.Font.Bold = true;
                excelworksheet.Cells["L1"].Value = "AdditionalStampDuty";
                excelworksheet.Cells["L1"].Style.Font.Size = 14;
                excelworksheet.Cells["L1"].Style.Font.Bold = true;
                excelworksheet.Cells["M1"].Value = "ChapterName";
                excelworksheet.Cells["M1"].Style.Font.Size = 14;
                excelworksheet.Cells["M1"].Style.Font.Bold = true;
                excelworksheet.Cells["N1"].Value = "HeadingName";
                excelworksheet.Cells["N1"].Style.Font.Size = 14;
                excelworksheet.Cells["N1"].Style.Font.Bold = true;
                excelworksheet.Cells["O1"].Value = "SubHeadingName";
                excelworksheet.Cells["O1"].Style.Font.Size = 14;
                excelworksheet.Cells["O1"].Style.Font.Bold = true;
                excelworksheet.Cells["P1"].Value = "FirstCategoryName";
                excelworksheet.Cells["P1"].Style.Font.Size = 14;
                excelworksheet.Cells["P1"].Style.Font.Bold = true;

                // Sheet row for the next item; it starts just under the header and rises by one
                // per item.
                int startPoint = 2;

                foreach (DutyCat dc in dutyCats)
                {
                    // Values that could not be parsed arrive as -1 and are written as 0 here.
                    // Items with a negative Duty were already removed by GetDutyCatCollection.
                    dc.Duty = dc.Duty < 0 ? 0 : dc.Duty;
                    dc.AddStamp = dc.AddStamp < 0 ? 0 : dc.AddStamp;
                    dc.GCT = dc.GCT < 0 ? 0 : dc.GCT;
                    dc.ENV = dc.ENV < 0 ? 0 : dc.ENV;

                    string value1 = "";
                    string value2 = "";
                    string value3 = "";
                    string value4 = "";
                    string value5 = "";
                    // Name fields stay null when no matching row was found, and null or whitespace
                    // names are written as empty strings.
                    if (!string.IsNullOrWhiteSpace(dc.CategoryName))
                    {
                        // Text longer than 1024 characters is cut to its first 1020. For example,
                        // a 1500-character name becomes 1020 characters, while one of 1022
                        // characters is kept whole.
                        value1 = dc.CategoryName.Length > 1024 ? dc.CategoryName.Substring(0, 1020) : dc.CategoryName;
                    }
                    if (!string.IsNullOrWhiteSpace(dc.ChapterName))
                    {
                        value2 = dc.ChapterName.Length > 1024 ? dc.ChapterName.Substring(0, 1020) : dc.ChapterName;
                    }
                    if (!string.IsNullOrWhiteSpace(dc.HeadingName))
                    {
                        value3 = dc.HeadingName.Length > 1024 ? dc.HeadingName.Substring(0, 1020) : dc.HeadingName;
                    }
                    if (!string.IsNullOrWhiteSpace(dc.SubHeadingName))
                    {
                        value4 = dc.SubHeadingName.Length > 1024 ? dc.SubHeadingName.Substring(0, 1020) : dc.SubHeadingName;
                    }
                    if (!string.IsNullOrWhiteSpace(dc.FirstCategoryName))
                    {
                        value5 = dc.FirstCategoryName.Length > 1024 ? dc.FirstCategoryName.Substring(0, 1020) : dc.FirstCategoryName;
                    }

                    // A fresh GUID is made for each row, so running the export twice gives the
                    // same items different IDs.
                    excelworksheet.Cells["A" + startPoint.ToString()].Value = System.Guid.NewGuid().ToString();
                    // Every row gets this same fixed CountryID text.
                    excelworksheet.Cells["B" + startPoint.ToString()].Value = "59bb6264-b587-4e10-8fd1-67cc19879435";
                    excelworksheet.Cells["C" + startPoint.ToString()].Value = value1; // CategoryName
                    excelworksheet.Cells["D" + startPoint.ToString()].Value = dc.Duty; //DutyPercent
                    excelworksheet.Cells["E" + startPoint.ToString()].Value = dc.GCT; //TaxPercent
                    excelworksheet.Cells["F" + startPoint.ToString()].Value = dc.HSCode; //HSCode or Commodity
                    excelworksheet.Cells["G" + startPoint.ToString()].Value = true; //active
                    excelworksheet.Cells["H" + startPoint.ToString()].Value = 50; //Deminimis
                    excelworksheet.Cells["I" + startPoint.ToString()].Value = 0.01; //INS
                    excelworksheet.Cells["J" + startPoint.ToString()].Value = 0.003; //SCFRate
                    excelworksheet.Cells["K" + startPoint.ToString()].Value = dc.ENV; //ENV
                    excelworksheet.Cells["L" + startPoint.ToString()].Value = dc.AddStamp; //AdditionalStampDuty
                    excelworksheet.Cells["M" + startPoint.ToString()].Value = value2; //ChapterName
                    excelworksheet.Cells["N" + startPoint.ToString()].Value = value3; //HeadingName
                    excelworksheet.Cells["O" + startPoint.ToString()].Value = value4; //SubHeadingName
                    excelworksheet.Cells["P" + startPoint.ToString()].Value = value5; //FirstCategoryName

                    startPoint++;
                }

                // The dialog offers only .xlsx, which matches the format ExcelPackage writes.
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel Files|*.xlsx";
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = "FlattenedDutyCat.xlsx";

                // The file is written only when the user confirms with a non-empty name. Either
                // way, the using block then disposes the package.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog.FileName != "")
                    {
                        FileInfo filePath = new FileInfo(saveFileDialog.FileName);
                        excelPackage.SaveAs(filePath);
                    }
                }
            } //dispose
        }

        /// <summary>
        /// Returns null after showing a message if the file cannot be opened or a cell cannot be
        /// read. Otherwise it returns the rows with a usable duty, each with its parent names
        /// filled in where a match exists.
        /// </summary>
        private List<DutyCat> GetDutyCatCollection()
        {
            List<DutyCat> dutyCats = new List<DutyCat>();

            // rowNo counts every row read across all sheets and is never reset per sheet, so only
            // the first two rows of the first sheet are skipped as headers. It also feeds the row
            // number in the error message.
            int rowNo = 0;
            try
            {
                // The path comes straight from the text box. An empty or missing path throws here
                // and is handled by the catch below.
                using (var stream = File.Open(ExcelDocumentTextBox.Text, FileMode.Open, FileAccess.Read))
                {
                    using (var reader = ExcelReaderFactory.CreateReader(stream))
                    {
                        // NextResult moves to the next worksheet, so this loop reads the rows of
                        // every sheet in the workbook in turn.
                        do
                        {
                            while (reader.Read())
                            {
                                if (rowNo > 1)
                                {
                                    string code = "";
                                    string desc = "";
                                    string duty = "";
                                    string gct = "";
                                    string addStamp = "";
                                    string envt = "";
                                    // A value of -1 marks a cell that was missing or did not
                                    // parse. The duty filter below and the clamping in
                                    // GenerateExcelButton_Click both rely on it being negative.
                                    decimal parsedDuty = -1;
                                    decimal parsedGct = -1;
                                    decimal parsedAddStamp = -1;
                                    decimal parsedEnvt = -1;

                                    // Each cell is read as text first and, if that throws, as a
                                    // number turned into text. If both fail, the exception leaves
                                    // the loop and reaches the outer catch.
                                    try { code = reader.GetString(0); } catch (Exception ex) { code = reader.GetDouble(0).ToString(); }
                                    code = code is null ? "" : code;
                                    // Codes that are not exactly ten characters get one leading
                                    // zero. For example, 101211010 read as a number becomes
                                    // 0101211010, and an empty cell becomes "0".
                                    code = code.Length == 10 ? code : "0" + code;

                                    try { desc = reader.GetString(1); } catch (Exception ex) { desc = reader.GetDouble(1).ToString(); }
                                    try { duty = reader.GetString(2); } catch (Exception ex) { duty = reader.GetDouble(2).ToString(); }
                                    // TryParse uses the current culture, the same one ToString
                                    // used when a numeric cell was turned into text.
                                    if (!decimal.TryParse(duty, out parsedDuty))
                                    {
                                        parsedDuty = -1;
                                    }
                                    try { gct = reader.GetString(3); } catch (Exception ex) { gct = reader.GetDouble(3).ToString(); }
                                    if (!decimal.TryParse(gct, out parsedGct))
                                    {
                                        parsedGct = -1;
                                    }
                                    try { addStamp = reader.GetString(4); } catch (Exception ex) { addStamp = reader.GetDouble(4).ToString(); }
                                    if (!decimal.TryParse(addStamp, out parsedAddStamp))
                                    {
                                        parsedAddStamp = -1;
                                    }

                                    // The ENV value is taken from column index 10, so indexes 5 to
                                    // 9 are never read.
                                    try { envt = reader.GetString(10); } catch (Exception ex) { envt = reader.GetDouble(10).ToString(); }
                                    if (!decimal.TryParse(envt, out parsedEnvt))
                                    {
                                        parsedEnvt = -1;
                                    }

                                    // The code is split into five two-character pairs, which the
                                    // lookups below compare. For 0101211010 the pairs are 01, 01,
                                    // 21, 10 and 10. A code that is still not ten characters long
                                    // gets "00" in every pair.
                                    DutyCat dutyCat = new DutyCat
                                    {
                                        HSCode = code,
                                        HSCode1 = code.Length == 10 ? code.Substring(0, 2) : "00",
                                        HSCode2 = code.Length == 10 ? code.Substring(2, 2) : "00",
                                        HSCode3 = code.Length == 10 ? code.Substring(4, 2) : "00",
                                        HSCode4 = code.Length == 10 ? code.Substring(6, 2) : "00",
                                        HSCode5 = code.Length == 10 ? code.Substring(8, 2) : "00",
                                        Description = desc,
                                        Duty = parsedDuty,
                                        AddStamp = parsedAddStamp,
                                        GCT = parsedGct,
                                        ENV = parsedEnvt
                                    };
                                    dutyCats.Add(dutyCat);
                                }
                                rowNo++;
                            }
                        } while (reader.NextResult());
                    }
                }
            }
            catch (Exception ex)
            {
                // rowNo + 1 is the 1-based number of the row being read when the error happened,
                // counted from the start of the first sheet.
                MessageBox.Show("Error Occured with excel file!\n\nIf the file isnt already open then check line " + (rowNo + 1).ToString());
                return null;
            }

            //Find Actual Categories
            List<DutyCat> finalDutyCats = new List<DutyCat>();
            // Each lookup below matches a row with the same leading pairs and "00" in every later
            // pair. For 0101211010 that is first category 0101211000, subheading 0101210000,
            // heading 0101000000 and chapter 0100000000. A row can match itself. Where two rows
            // match, such as a duplicated code, the first one's description is taken.
            foreach (DutyCat item in dutyCats)
            {
                // Rows whose duty was missing or unparsed are left out of the result. They can
                // still serve as matches in the lookups below, because those search the full
                // dutyCats list.
                if (item.Duty >= 0)
                {
                    // Only rows with a non-zero last pair get a CategoryName. Rows ending in 00
                    // leave it null, and it is exported as an empty cell.
                    if (item.HSCode5 != "00")
                    {
                        item.CategoryName = item.Description;
                    }
                    //Find First Category
                    DutyCat FirstCategory = dutyCats.FirstOrDefault(d => d.HSCode1 == item.HSCode1 && d.HSCode2 == item.HSCode2 && d.HSCode3 == item.HSCode3 && d.HSCode4 == item.HSCode4 && d.HSCode5 == "00");
                    if (FirstCategory != null)
                    {
                        item.FirstCategoryName = FirstCategory.Description;
                    }

                    //Find Sub Heading
                    DutyCat subHeading = dutyCats.FirstOrDefault(d => d.HSCode1 == item.HSCode1 && d.HSCode2 == item.HSCode2 && d.HSCode3 == item.HSCode3 && d.HSCode4 == "00" && d.HSCode5 == "00");
                    if (subHeading != null)
                    {
                        item.SubHeadingName = subHeading.Description;
                    }
                    //Find Heading
                    DutyCat heading = dutyCats.FirstOrDefault(d => d.HSCode1 == item.HSCode1 && d.HSCode2 == item.HSCode2 && d.HSCode3 == "00" && d.HSCode4 == "00" && d.HSCode5 == "00");
                    if (heading != null)
                    {
                        item.HeadingName = heading.Description;
                    }
                    //Find Chapter
                    DutyCat chapter = dutyCats.FirstOrDefault(d => d.HSCode1 == item.HSCode1 && d.HSCode2 == "00" && d.HSCode3 == "00" && d.HSCode4 == "00" && d.HSCode5 == "00");
                    if (chapter != null)
                    {
                        item.ChapterName = chapter.Description;
                    }
                    // Items are added in input order, which also becomes the order of the rows in
                    // the exported sheet.
                    finalDutyCats.Add(item);
                }
            }
            // Each returned item is the same object that was built in dutyCats, now with its name
            // fields set.
            return finalDutyCats;

        }
    }
}
