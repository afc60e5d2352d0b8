// Stand-in for Microsoft.Office.Interop.Excel: Microsoft Excel is a host program these machines
// lack and its interop assembly is not served. Cells are kept in memory; SaveAs and Save write them
// as SpreadsheetML 2003 XML (opened by Excel and LibreOffice as .xls) and Workbooks.Open reads
// that format back, so templates can be filled.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlExcel7 = 39, xlWorkbookNormal = -4143 }

    public enum XlSaveAsAccessMode { xlExclusive = 3, xlNoChange = 1 }

    public interface _Application
    {
        Workbooks Workbooks { get; }
        bool DisplayAlerts { get; set; }
        void Quit();
    }

    public class Application : _Application
    {
        private readonly Workbooks m_Workbooks = new Workbooks();
        public Workbooks Workbooks { get { return m_Workbooks; } }
        public bool DisplayAlerts { get; set; }
        public void Quit() { m_Workbooks.Clear(); }
    }

    public class Workbooks
    {
        private readonly List<_Workbook> m_Books = new List<_Workbook>();

        public _Workbook Add()
        {
            _Workbook book = new _Workbook();
            book.Worksheets.Add(new _Worksheet());
            m_Books.Add(book);
            return book;
        }

        public _Workbook Open(string Filename)
        {
            XNamespace ss = _Workbook.SS;
            _Workbook book = new _Workbook();
            book.FullName = Filename;
            XDocument doc;
            using (Stream stream = File.OpenRead(Filename))
            {
                doc = XDocument.Load(stream);
            }
            foreach (XElement ws in doc.Root.Elements(ss + "Worksheet"))
            {
                _Worksheet sheet = new _Worksheet();
                sheet.Name = (string)ws.Attribute(ss + "Name");
                int r = 0;
                foreach (XElement row in ws.Descendants(ss + "Row"))
                {
                    r = (int?)row.Attribute(ss + "Index") ?? r + 1;
                    int c = 0;
                    foreach (XElement cell in row.Elements(ss + "Cell"))
                    {
                        c = (int?)cell.Attribute(ss + "Index") ?? c + 1;
                        XElement data = cell.Element(ss + "Data");
                        if (data == null) continue;
                        if ((string)data.Attribute(ss + "Type") == "Number")
                            sheet.Cells[r, c] = double.Parse(data.Value, CultureInfo.InvariantCulture);
                        else
                            sheet.Cells[r, c] = data.Value;
                    }
                }
                book.Worksheets.Add(sheet);
            }
            m_Books.Add(book);
            return book;
        }

        internal void Clear() { m_Books.Clear(); }
    }

    public class _Workbook
    {
        internal static readonly XNamespace SS = "urn:schemas-microsoft-com:office:spreadsheet";
        /// <summary>
        /// Worksheets is a zero-based list here, unlike Excel, whose Worksheets collection is
        /// indexed from 1.
        /// </summary>
        public List<_Worksheet> Worksheets = new List<_Worksheet>();
        public string FullName { get; internal set; }

        /// <summary>
        /// FileFormat, Password and AccessMode are ignored here and the file is always written as
        /// SpreadsheetML XML, unlike Excel, which writes the requested format, for example xlExcel7
        /// as an Excel 95 workbook.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            FullName = (string)Filename;
            Save();
        }

        public void Save()
        {
            XNamespace ss = SS;
            XElement root = new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", SS.NamespaceName),
                new XAttribute("xmlns", SS.NamespaceName));
            foreach (_Worksheet sheet in Worksheets)
            {
                XElement table = new XElement(ss + "Table");
                foreach (var row in sheet.Cells.Values.GroupBy(k => k.Key.Item1).OrderBy(g => g.Key))
                {
                    XElement xrow = new XElement(ss + "Row", new XAttribute(ss + "Index", row.Key));
                    foreach (var cell in row.OrderBy(k => k.Key.Item2))
                    {
                        bool number = cell.Value is double || cell.Value is float || cell.Value is int || cell.Value is decimal;
                        xrow.Add(new XElement(ss + "Cell", new XAttribute(ss + "Index", cell.Key.Item2),
                            new XElement(ss + "Data", new XAttribute(ss + "Type", number ? "Number" : "String"),
                                Convert.ToString(cell.Value, CultureInfo.InvariantCulture))));
                    }
                    table.Add(xrow);
                }
                root.Add(new XElement(ss + "Worksheet", new XAttribute(ss + "Name", sheet.Name), table));
            }
            using (Stream stream = File.Create(FullName))
            {
                new XDocument(new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""), root).Save(stream);
            }
        }

        /// <summary>
        /// Close does nothing here, unlike Excel, which closes the workbook and removes it from the
        /// Workbooks collection.
        /// </summary>
        public void Close() { }
    }

    public class _Worksheet
    {
        public string Name = "Sheet1";
        public readonly Range Cells = new Range();
    }

    public class Range
    {
        internal readonly SortedDictionary<Tuple<int, int>, object> Values = new SortedDictionary<Tuple<int, int>, object>();

        /// <summary>
        /// Reading a cell gives its stored value, or null when unset, unlike Excel, where
        /// Cells[row, column] returns a Range object.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                object value;
                Values.TryGetValue(Tuple.Create(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)), out value);
                return value;
            }
            set { Values[Tuple.Create(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex))] = value; }
        }
    }
}
