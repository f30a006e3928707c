// Stand-in for Microsoft Office Excel interop (Microsoft.Office.Interop.Excel): keeps the cells the
// program writes; SaveAs hands them on to ClosedXML, which writes the workbook file, and Open reads a
// workbook file's cells through ClosedXML.
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143 }
    public enum XlSaveAsAccessMode { xlExclusive = 3 }

    public class Range
    {
        internal readonly Dictionary<(int, int), object> Values = new Dictionary<(int, int), object>();
        public object this[int row, int column]
        {
            get { Values.TryGetValue((row, column), out var v); return v; }
            set { Values[(row, column)] = value; }
        }
    }

    public class Worksheet
    {
        public Range Cells { get; } = new Range();
    }

    public class Sheets
    {
        internal readonly List<Worksheet> Items = new List<Worksheet> { new Worksheet() };
        /// <summary>
        /// Only a 1-based integer index works, and a sheet name fails the int cast, whereas Excel
        /// interop also accepts a sheet's name.
        /// </summary>
        public object get_Item(object index) { return Items[(int)index - 1]; }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();

        /// <summary>
        /// FileFormat and the password and access arguments are ignored, so the file is always an
        /// .xlsx workbook, even for xlWorkbookNormal, which Excel saves in its older binary format.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            using (var wb = new XLWorkbook())
            {
                int n = 0;
                foreach (var sheet in Worksheets.Items)
                {
                    var ws = wb.AddWorksheet("Sheet" + ++n);
                    foreach (var c in sheet.Cells.Values)
                        ws.Cell(c.Key.Item1, c.Key.Item2).Value = XLCellValue.FromObject(c.Value);
                }
                using (var f = File.Create((string)Filename))
                    wb.SaveAs(f);
            }
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class Workbooks
    {
        public Workbook Add(object Template) { return new Workbook(); }

        public Workbook Open(string Filename)
        {
            var book = new Workbook();
            book.Worksheets.Items.Clear();
            using (var f = File.OpenRead(Filename))
            using (var wb = new XLWorkbook(f))
                foreach (var ws in wb.Worksheets)
                {
                    var sheet = new Worksheet();
                    foreach (var c in ws.CellsUsed())
                        sheet.Cells[c.Address.RowNumber, c.Address.ColumnNumber] = c.Value.IsText ? (object)c.Value.GetText() : c.Value.IsNumber ? (object)c.Value.GetNumber() : c.Value.ToString();
                    book.Worksheets.Items.Add(sheet);
                }
            return book;
        }
    }

    public interface Application
    {
        Workbooks Workbooks { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public void Quit() { }
    }
}
