// Stands in for Microsoft.Office.Interop.Excel (the COM interop of the Excel host program, which
// no package registry serves and which needs Excel installed). It keeps the cells of each sheet in
// memory, reads a workbook from a tab-separated text file and writes it back the same way: each
// sheet begins with a line "[Name]", then one line per row, cells separated by tabs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// How cells are addressed in formulas (A1 or R1C1).
    /// </summary>
    public enum XlReferenceStyle
    {
        xlA1 = 1,
        xlR1C1 = -4150,
    }

    /// <summary>
    /// Line style of cell borders.
    /// </summary>
    public enum XlLineStyle
    {
        xlLineStyleNone = -4142,
        xlContinuous = 1,
    }

    /// <summary>
    /// The Excel program: its open workbooks and settings.
    /// </summary>
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public XlReferenceStyle ReferenceStyle { get; set; } = XlReferenceStyle.xlA1;

        public Workbooks Workbooks { get; }

        public void Quit()
        {
            foreach (Workbook workbook in Workbooks.ToList())
                workbook.Close();
        }
    }

    /// <summary>
    /// The open workbooks of the program.
    /// </summary>
    public class Workbooks : IEnumerable<Workbook>
    {
        private readonly Application _application;
        private readonly List<Workbook> _items = new List<Workbook>();

        internal Workbooks(Application application)
        {
            _application = application;
        }

        public int Count => _items.Count;

        /// <summary>
        /// Reads a workbook from its text file. A read-only workbook can be saved only under another name.
        /// </summary>
        public Workbook Open(string fileName, bool readOnly = false)
        {
            var workbook = new Workbook(this, readOnly) { FullName = fileName };
            Worksheet sheet = null;
            foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    sheet = workbook.Worksheets.Add(line.Substring(1, line.Length - 2));
                    continue;
                }
                if (sheet == null)
                    sheet = workbook.Worksheets.Add("Лист1");
                sheet.AppendRow(line.Split('\t'));
            }
            _items.Add(workbook);
            return workbook;
        }

        internal void Remove(Workbook workbook)
        {
            _items.Remove(workbook);
        }

        public IEnumerator<Workbook> GetEnumerator() => _items.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A workbook: its sheets and the file it came from.
    /// </summary>
    public class Workbook
    {
        private readonly Workbooks _owner;

        internal Workbook(Workbooks owner, bool readOnly)
        {
            _owner = owner;
            ReadOnly = readOnly;
        }

        public Sheets Worksheets { get; } = new Sheets();

        public string FullName { get; internal set; }

        public bool ReadOnly { get; }

        public void Save()
        {
            if (ReadOnly)
                throw new IOException("Книга открыта только для чтения: " + FullName);
            SaveAs(FullName);
        }

        /// <summary>
        /// Writes every sheet to the file as tab-separated text.
        /// </summary>
        public void SaveAs(string fileName)
        {
            var text = new StringBuilder();
            foreach (Worksheet sheet in Worksheets)
            {
                text.Append('[').Append(sheet.Name).Append("]\n");
                foreach (string line in sheet.GetLines())
                    text.Append(line).Append('\n');
            }
            File.WriteAllText(fileName, text.ToString(), Encoding.UTF8);
            FullName = fileName;
        }

        public void Close()
        {
            _owner.Remove(this);
        }
    }

    /// <summary>
    /// The sheets of a workbook, numbered from 1.
    /// </summary>
    public class Sheets : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> _items = new List<Worksheet>();

        public int Count => _items.Count;

        public Worksheet this[int index] => _items[index - 1];

        internal Worksheet Add(string name)
        {
            var sheet = new Worksheet { Name = name };
            _items.Add(sheet);
            return sheet;
        }

        public IEnumerator<Worksheet> GetEnumerator() => _items.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A sheet: its cells, numbered from row 1 and column 1.
    /// </summary>
    public class Worksheet
    {
        private readonly Dictionary<(int Row, int Column), object> _values = new Dictionary<(int, int), object>();

        public Worksheet()
        {
            Cells = new CellIndexer(this);
        }

        public string Name { get; set; }

        /// <summary>
        /// Cells[row, column] gives the range of one cell.
        /// </summary>
        public CellIndexer Cells { get; }

        /// <summary>
        /// The last range selected on the sheet.
        /// </summary>
        public Range Selection { get; internal set; }

        /// <summary>
        /// The rectangle between two cells, whichever corner each of them is.
        /// </summary>
        public Range get_Range(Range cell1, Range cell2)
        {
            return new Range(this, Math.Min(cell1.Row, cell2.Row), Math.Min(cell1.Column, cell2.Column),
                             Math.Max(cell1.Row, cell2.Row), Math.Max(cell1.Column, cell2.Column));
        }

        internal object GetValue(int row, int column)
        {
            _values.TryGetValue((row, column), out object value);
            return value;
        }

        internal void SetValue(int row, int column, object value)
        {
            if (value == null)
                _values.Remove((row, column));
            else
                _values[(row, column)] = value;
        }

        internal void AppendRow(string[] cells)
        {
            int row = _rowCount + 1;
            for (int i = 0; i < cells.Length; i++)
                SetValue(row, i + 1, cells[i].Length == 0 ? null : cells[i]);
            _rowCount = row;
        }

        private int _rowCount;

        internal IEnumerable<string> GetLines()
        {
            int rows = Math.Max(_rowCount, _values.Keys.Select(k => k.Row).DefaultIfEmpty(0).Max());
            for (int row = 1; row <= rows; row++)
            {
                int columns = _values.Keys.Where(k => k.Row == row).Select(k => k.Column).DefaultIfEmpty(0).Max();
                yield return string.Join("\t", Enumerable.Range(1, columns).Select(column => Format(GetValue(row, column))));
            }
        }

        private static string Format(object value)
        {
            if (value == null)
                return string.Empty;
            string text = value is IFormattable formattable ? formattable.ToString(null, System.Globalization.CultureInfo.CurrentCulture) : value.ToString();
            return text.Replace('\t', ' ').Replace("\r", string.Empty).Replace('\n', ' ');
        }
    }

    /// <summary>
    /// Gives the range of one cell by row and column.
    /// </summary>
    public class CellIndexer
    {
        private readonly Worksheet _sheet;

        internal CellIndexer(Worksheet sheet)
        {
            _sheet = sheet;
        }

        public Range this[int row, int column] => new Range(_sheet, row, column, row, column);
    }

    /// <summary>
    /// A rectangle of cells.
    /// </summary>
    public class Range
    {
        private readonly Worksheet _sheet;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            _sheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
            Borders = new Borders();
            Font = new Font();
        }

        public int Row { get; }

        public int Column { get; }

        internal int LastRow { get; }

        internal int LastColumn { get; }

        public Borders Borders { get; }

        public Font Font { get; }

        /// <summary>
        /// The value of the top left cell; set with a two-dimensional array it fills the range
        /// from its top left cell, as far as both the range and the array reach.
        /// </summary>
        public object Value2
        {
            get { return _sheet.GetValue(Row, Column); }
            set
            {
                if (value is object[,] values)
                {
                    for (int i = 0; i < values.GetLength(0) && Row + i <= LastRow; i++)
                        for (int j = 0; j < values.GetLength(1) && Column + j <= LastColumn; j++)
                            _sheet.SetValue(Row + i, Column + j, values[i, j]);
                }
                else
                {
                    for (int row = Row; row <= LastRow; row++)
                        for (int column = Column; column <= LastColumn; column++)
                            _sheet.SetValue(row, column, value);
                }
            }
        }

        /// <summary>
        /// Joins the cells into one: the top left value stays, the others are cleared.
        /// </summary>
        public void Merge()
        {
            for (int row = Row; row <= LastRow; row++)
                for (int column = Column; column <= LastColumn; column++)
                    if (row != Row || column != Column)
                        _sheet.SetValue(row, column, null);
        }

        public void Select()
        {
            _sheet.Selection = this;
        }
    }

    /// <summary>
    /// Borders of a range (kept only in memory: the text file has no borders).
    /// </summary>
    public class Borders
    {
        public XlLineStyle LineStyle { get; set; } = XlLineStyle.xlLineStyleNone;
    }

    /// <summary>
    /// Font of a range (kept only in memory: the text file has no fonts).
    /// </summary>
    public class Font
    {
        public bool Bold { get; set; }
    }
}
