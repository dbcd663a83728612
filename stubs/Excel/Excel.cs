// Stand-in for Microsoft Excel driven through Microsoft.Office.Interop.Excel: Excel is a host
// program, and no package here gives it. These classes keep the members the code calls. A
// worksheet holds what the code puts in its cells; SaveAs writes the cells as tab-separated text
// (one line per row, rows and columns in index order from 1) to the named file, whatever format is
// asked for, and making the application visible prints the cells the same way to standard output.
// Fonts and column widths are accepted and not kept.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>File formats for Workbook.SaveAs. The stand-in writes text for every one.</summary>
    public enum XlFileFormat
    {
        xlExcel4Workbook = 35,
        xlOpenXMLWorkbook = 51
    }

    /// <summary>Access modes for Workbook.SaveAs.</summary>
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    /// <summary>How Workbook.SaveAs settles a conflict.</summary>
    public enum XlSaveConflictResolution
    {
        xlUserResolution = 1
    }

    /// <summary>
    /// The Excel application. Its active sheet is the one of the workbook added last; Cells are
    /// that sheet's cells.
    /// </summary>
    public class Application
    {
        bool visible;

        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>The active sheet of the last added workbook, or null before any is added.</summary>
        public object ActiveSheet
        {
            get { return Workbooks.Last == null ? null : Workbooks.Last.ActiveSheet; }
        }

        public Range Cells
        {
            get { return ((Worksheet)ActiveSheet).Cells; }
        }

        /// <summary>Setting it to true prints the active sheet's cells to standard output.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && ActiveSheet != null)
                {
                    Console.Out.Write(((Worksheet)ActiveSheet).ToText());
                }
            }
        }

        public bool UserControl { get; set; }

        /// <summary>Ends Excel; the stand-in has no process to end.</summary>
        public void Quit()
        {
        }
    }

    /// <summary>The workbooks of an application.</summary>
    public class Workbooks
    {
        internal Workbook Last { get; private set; }

        /// <summary>Adds a workbook with one empty sheet; the template is not used.</summary>
        public Workbook Add(object Template)
        {
            Last = new Workbook();
            return Last;
        }
    }

    /// <summary>A workbook with a single sheet.</summary>
    public class Workbook
    {
        readonly Worksheet sheet = new Worksheet();

        public object ActiveSheet
        {
            get { return sheet; }
        }

        public bool Saved { get; set; }

        /// <summary>
        /// Writes the sheet's cells as tab-separated text to Filename and marks the workbook saved.
        /// The other arguments are not used.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            File.WriteAllText(Convert.ToString(Filename, CultureInfo.InvariantCulture), sheet.ToText());
            Saved = true;
        }

        /// <summary>Closes the workbook; nothing is written.</summary>
        public void Close([Optional] object SaveChanges, [Optional] object Filename, [Optional] object RouteWorkbook)
        {
        }
    }

    /// <summary>A worksheet: the values put in its cells, by row and column (both from 1).</summary>
    public class Worksheet
    {
        readonly Dictionary<KeyValuePair<int, int>, object> values = new Dictionary<KeyValuePair<int, int>, object>();

        /// <summary>All cells of the sheet; Cells[row, column] is one cell.</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1); }
        }

        internal void SetValue(int row, int column, object value)
        {
            values[new KeyValuePair<int, int>(row, column)] = value;
        }

        /// <summary>
        /// The cells as text: a line per row from 1 to the last row used, the values of columns 1
        /// to the last column used joined by tabs, an empty cell as empty text.
        /// </summary>
        internal string ToText()
        {
            int rows = 0;
            int columns = 0;
            foreach (KeyValuePair<int, int> cell in values.Keys)
            {
                rows = Math.Max(rows, cell.Key);
                columns = Math.Max(columns, cell.Value);
            }
            StringBuilder text = new StringBuilder();
            for (int row = 1; row <= rows; row++)
            {
                for (int column = 1; column <= columns; column++)
                {
                    object value;
                    if (column > 1)
                    {
                        text.Append('\t');
                    }
                    if (values.TryGetValue(new KeyValuePair<int, int>(row, column), out value))
                    {
                        text.Append(Convert.ToString(value, CultureInfo.CurrentCulture));
                    }
                }
                text.AppendLine();
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// A block of cells from a top-left cell. Indexing it gives one cell, counted from that corner;
    /// assigning to the index puts a value in that cell.
    /// </summary>
    public class Range
    {
        readonly Worksheet sheet;
        readonly int row;
        readonly int column;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
            Font = new Font();
        }

        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet, row + Convert.ToInt32(RowIndex) - 1, column + Convert.ToInt32(ColumnIndex) - 1); }
            set { sheet.SetValue(row + Convert.ToInt32(RowIndex) - 1, column + Convert.ToInt32(ColumnIndex) - 1, (object)value); }
        }

        /// <summary>The font of the cells. Settings are accepted and not kept.</summary>
        public Font Font { get; private set; }

        /// <summary>The whole column of the range's first cell.</summary>
        public Range EntireColumn
        {
            get { return new Range(sheet, 1, column); }
        }

        /// <summary>Column widths are not kept, so this changes nothing.</summary>
        public object AutoFit()
        {
            return true;
        }
    }

    /// <summary>Font settings of a range.</summary>
    public class Font
    {
        public object Color { get; set; }

        public object Size { get; set; }

        public object Bold { get; set; }
    }
}
