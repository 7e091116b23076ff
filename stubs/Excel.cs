// Stand-in for Microsoft Excel and its interop assembly, which can't be had here (Excel is a host
// program). Only the members that Hidden.GridViewExcel and Hidden.ReadExcelData use. A workbook
// keeps its cells in memory; SaveAs writes them to a plain text file, one row a line and the cells
// separated by tabs, and Workbooks.Open reads such a file back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlVAlign
    {
        xlVAlignCenter = -4108,
    }

    public enum XlFileFormat
    {
        xlWorkbookNormal = -4143,
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public bool Visible { get; set; }

        public bool UserControl { get; set; }

        public Workbooks Workbooks { get; private set; }
    }

    public class Workbooks
    {
        public _Workbook Add(object Template)
        {
            return new _Workbook();
        }

        public _Workbook Open(string Filename)
        {
            _Workbook workbook = new _Workbook();
            string[] lines = File.ReadAllLines(Filename);

            for (int row = 0; row < lines.Length; row++)
            {
                string[] cells = lines[row].Split('\t');
                for (int column = 0; column < cells.Length; column++)
                    workbook.ActiveSheet.Cells[row + 1, column + 1] = cells[column];
            }
            return workbook;
        }
    }

    public class _Workbook
    {
        public _Workbook()
        {
            ActiveSheet = new _Worksheet();
        }

        public _Worksheet ActiveSheet { get; private set; }

        /// <summary>
        /// Writes the cells to Filename; a name with no extension gets ".xls", as Excel gives it
        /// for xlWorkbookNormal.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            string path = Convert.ToString(Filename);
            if (Path.GetExtension(path) == "")
                path += ".xls";

            Dictionary<Tuple<int, int>, object> cells = ActiveSheet.Cells.values;
            int rows = cells.Keys.Max(k => k.Item1);
            int columns = cells.Keys.Max(k => k.Item2);
            string[] lines = new string[rows];

            for (int row = 1; row <= rows; row++)
                lines[row - 1] = string.Join("\t", Enumerable.Range(1, columns).Select(column => Convert.ToString(ActiveSheet.Cells[row, column])));

            File.WriteAllLines(path, lines);
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    public class _Worksheet
    {
        public _Worksheet()
        {
            Cells = new Range(this, 1, 1, 1, 1);
        }

        public Range Cells { get; private set; }

        /// <summary>
        /// The range between two cell names such as "A1" and "B15".
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Tuple<int, int> first = Address(Convert.ToString(Cell1));
            Tuple<int, int> last = Address(Convert.ToString(Cell2));

            return new Range(this, first.Item1, first.Item2, last.Item1, last.Item2);
        }

        private static Tuple<int, int> Address(string cell)
        {
            Match match = Regex.Match(cell.ToUpperInvariant(), @"^([A-Z]+)(\d+)$");
            int column = match.Groups[1].Value.Aggregate(0, (sum, letter) => sum * 26 + letter - 'A' + 1);

            return Tuple.Create(int.Parse(match.Groups[2].Value), column);
        }
    }

    public class Font
    {
        public object Bold { get; set; }
    }

    public class Range
    {
        internal Dictionary<Tuple<int, int>, object> values;

        private int row, column, lastRow, lastColumn;

        internal Range(_Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            values = sheet.Cells == null ? new Dictionary<Tuple<int, int>, object>() : sheet.Cells.values;
            this.row = row;
            this.column = column;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
            Font = new Font();
        }

        public Font Font { get; private set; }

        public object VerticalAlignment { get; set; }

        /// <summary>
        /// The cell at row and column, counted from 1. As in Excel, a text stored with a leading
        /// apostrophe keeps the text without it.
        /// </summary>
        public object this[int row, int column]
        {
            get
            {
                object value;
                return values.TryGetValue(Tuple.Create(row, column), out value) ? value : null;
            }
            set
            {
                string text = value as string;
                values[Tuple.Create(row, column)] = text != null && text.StartsWith("'") ? text.Substring(1) : value;
            }
        }

        /// <summary>
        /// One cell's value, or for several cells a 1-based object[,], as Excel gives them.
        /// </summary>
        public object Value2
        {
            get
            {
                if (row == lastRow && column == lastColumn)
                    return this[row, column];

                object[,] data = (object[,])Array.CreateInstance(typeof(object),
                    new[] { lastRow - row + 1, lastColumn - column + 1 }, new[] { 1, 1 });
                for (int i = 1; i <= data.GetLength(0); i++)
                    for (int j = 1; j <= data.GetLength(1); j++)
                        data[i, j] = this[row + i - 1, column + j - 1];
                return data;
            }
            set
            {
                object[,] data = value as object[,];
                if (data == null)
                {
                    this[row, column] = value;
                    return;
                }
                for (int i = 0; i < data.GetLength(0); i++)
                    for (int j = 0; j < data.GetLength(1); j++)
                        this[row + i, column + j] = data[data.GetLowerBound(0) + i, data.GetLowerBound(1) + j];
            }
        }
    }
}
