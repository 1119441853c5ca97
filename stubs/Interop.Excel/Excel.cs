// Stand-in for Microsoft.Office.Interop.Excel: Excel is a host program that is not on this machine.
// Only the members AdtExcelInterop calls. Opening a workbook fails as it does where Excel is not installed.
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks = new Workbooks();
    }

    public class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            // REGDB_E_CLASSNOTREG, the error that creating Excel.Application gives without Excel.
            throw new COMException("Microsoft Excel is not installed: cannot open " + Filename, unchecked((int)0x80040154));
        }
    }

    public class Workbook
    {
        public Sheets Worksheets = new Sheets();

        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        public IEnumerator GetEnumerator() { return sheets.GetEnumerator(); }
    }

    public class Worksheet
    {
        public string Name;
        public Range UsedRange = new Range();
        public Range Cells = new Range();
    }

    public class Range
    {
        public object Text = string.Empty;
        public int Count;
        public Range Cells { get { return this; } }
        public Range Columns { get { return this; } }
        public Range Rows { get { return this; } }
        public object this[object RowIndex, object ColumnIndex] { get { return new Range(); } }
    }
}
