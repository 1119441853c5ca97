// Stand-in for the ExcelLibrary package (not served on NuGet): its Workbook and Worksheet, only the
// members AdtExcelLibrary calls. The .xls file is read by NPOI.
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;

namespace ExcelLibrary.Office.Excel
{
    public class Workbook
    {
        public List<Worksheet> Worksheets = new List<Worksheet>();

        public static Workbook Open(string file)
        {
            var workbook = new Workbook();
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                var hssf = new HSSFWorkbook(stream);
                for (int i = 0; i < hssf.NumberOfSheets; i++)
                {
                    var sheet = hssf.GetSheetAt(i);
                    workbook.Worksheets.Add(new Worksheet { Name = sheet.SheetName, Cells = new CellCollection(sheet) });
                }
            }
            return workbook;
        }
    }

    public class Worksheet
    {
        public string Name;
        public CellCollection Cells;
    }
}
