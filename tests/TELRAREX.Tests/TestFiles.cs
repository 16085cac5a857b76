using System;
using System.IO;
using OfficeOpenXml;

namespace TELRAREX.Tests
{
    /// <summary>
    /// Input files that the tests make for themselves.
    /// </summary>
    public static class TestFiles
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "telrarex-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Writes the rows to the first sheet of a new workbook, one array a row from the top
        /// left; a null leaves its cell empty.
        /// </summary>
        public static string Workbook(string folder, string name, params object[][] rows)
        {
            string path = Path.Combine(folder, name);
            using (ExcelPackage package = new ExcelPackage())
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets.Add("Sheet1");
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        if (rows[r][c] != null)
                        {
                            sheet.Cells[r + 1, c + 1].Value = rows[r][c];
                        }
                    }
                }
                package.SaveAs(new FileInfo(path));
            }
            return path;
        }
    }
}
