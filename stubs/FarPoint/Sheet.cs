// Stand-in for the FarPoint.Web.Spread library, for trying and testing the page.
// Written from the page's callers only: the sheet model (cells, rows, columns, headers) and the
// way it is kept in view state between postbacks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread
{
    /// <summary>One cell. Text and Value are two views of the same content: setting Text stores the
    /// string as Value, setting Value makes Text its Convert.ToString form.</summary>
    public class Cell
    {
        private readonly SheetView sheet;   // null for header cells
        internal readonly int Row, Column;
        private object value;

        internal Cell(SheetView sheet, int row, int column)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
        }

        public string Text
        {
            get { return Convert.ToString(value) ?? ""; }
            set { Value = value; }
        }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (sheet != null) sheet.DropEdit(Row, Column);   // code wins over a pending browser edit
            }
        }

        /// <summary>The cell's own type (null: the column's type applies, else text).</summary>
        public BaseCellType CellType { get; set; }
        public bool Locked { get; set; }
        public object Tag { get; set; }
        public string Note { get; set; }
        public HorizontalAlign HorizontalAlign { get; set; }

        internal bool HasExtras
        {
            get { return CellType != null || Locked || Tag != null || Note != null || HorizontalAlign != HorizontalAlign.NotSet; }
        }
    }

    /// <summary>A rectangle of cells, indexed [row, column].</summary>
    public class CellGrid
    {
        private readonly SheetView sheet;
        private readonly List<List<Cell>> rows = new List<List<Cell>>();
        private int columns;

        internal CellGrid(SheetView sheet) { this.sheet = sheet; }

        public Cell this[int row, int column]
        {
            get
            {
                if (row < 0 || row >= rows.Count)
                    throw new ArgumentOutOfRangeException("row", row, "Row index must be less than RowCount (" + rows.Count + ").");
                if (column < 0 || column >= columns)
                    throw new ArgumentOutOfRangeException("column", column, "Column index must be less than ColumnCount (" + columns + ").");
                return rows[row][column];
            }
        }

        internal void Resize(int rowCount, int columnCount)
        {
            if (rowCount < rows.Count) rows.RemoveRange(rowCount, rows.Count - rowCount);
            while (rows.Count < rowCount) rows.Add(new List<Cell>());
            for (int r = 0; r < rows.Count; r++)
            {
                List<Cell> row = rows[r];
                if (columnCount < row.Count) row.RemoveRange(columnCount, row.Count - columnCount);
                while (row.Count < columnCount) row.Add(new Cell(sheet, r, row.Count));
            }
            columns = columnCount;
        }
    }

    public class Column
    {
        public Column() { Visible = true; }
        /// <summary>Width in pixels (0: automatic).</summary>
        public int Width { get; set; }
        public bool Visible { get; set; }
        public bool Locked { get; set; }
        public BaseCellType CellType { get; set; }
    }

    public class Row
    {
        public Row() { Visible = true; }
        public bool Visible { get; set; }
        public bool Locked { get; set; }
    }

    /// <summary>The columns or rows of a sheet, indexed by position.</summary>
    public class SheetItems<T> where T : new()
    {
        private readonly List<T> items = new List<T>();

        public T this[int index] { get { return items[index]; } }
        public int Count { get { return items.Count; } }

        internal void Resize(int count)
        {
            if (count < items.Count) items.RemoveRange(count, items.Count - count);
            while (items.Count < count) items.Add(new T());
        }
    }

    public class ColumnHeader
    {
        private readonly SheetView sheet;
        private int rowCount = 1;

        internal ColumnHeader(SheetView sheet)
        {
            this.sheet = sheet;
            Visible = true;
            Cells = new CellGrid(null);
        }

        public bool Visible { get; set; }
        public CellGrid Cells { get; private set; }

        public int RowCount
        {
            get { return rowCount; }
            set { rowCount = Math.Max(0, value); Cells.Resize(rowCount, sheet.ColumnCount); }
        }
    }

    public class RowHeader
    {
        public RowHeader() { Visible = true; }
        public bool Visible { get; set; }
    }

    /// <summary>One sheet of the spread: its cells, rows, columns, headers and active cell.</summary>
    public class SheetView
    {
        private int rowCount, columnCount;
        // Texts typed in the browser, by row then column, not yet applied (see FpSpread.SaveChanges).
        private readonly SortedDictionary<int, SortedDictionary<int, string>> edits = new SortedDictionary<int, SortedDictionary<int, string>>();

        public SheetView()
        {
            SheetName = "Sheet1";
            PageSize = 10;
            Cells = new CellGrid(this);
            ColumnHeader = new ColumnHeader(this);
            RowHeader = new RowHeader();
            Columns = new SheetItems<Column>();
            Rows = new SheetItems<Row>();
        }

        internal FpSpread Owner { get; set; }

        public string SheetName { get; set; }
        public int EditTemplateColumnCount { get; set; }
        public bool AutoPostBack { get; set; }
        /// <summary>
        /// Both selection colors are only stored here: they are not kept in view state or rendered,
        /// whereas the real control paints the selected cells with them.
        /// </summary>
        public Color SelectionForeColor { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color GridLineColor { get; set; }
        public string GroupBarText { get; set; }
        /// <summary>Kept, but this stand-in does not page: every visible row is rendered.</summary>
        public int PageSize { get; set; }
        public int ActiveRow { get; set; }
        public int ActiveColumn { get; set; }

        public CellGrid Cells { get; private set; }
        public ColumnHeader ColumnHeader { get; private set; }
        public RowHeader RowHeader { get; private set; }
        public SheetItems<Column> Columns { get; private set; }
        public SheetItems<Row> Rows { get; private set; }

        public int RowCount
        {
            get { return rowCount; }
            set
            {
                rowCount = Math.Max(0, value);
                Cells.Resize(rowCount, columnCount);
                Rows.Resize(rowCount);
                edits.Clear();
            }
        }

        public int ColumnCount
        {
            get { return columnCount; }
            set
            {
                columnCount = Math.Max(0, value);
                Cells.Resize(rowCount, columnCount);
                ColumnHeader.Cells.Resize(ColumnHeader.RowCount, columnCount);
                Columns.Resize(columnCount);
                edits.Clear();
            }
        }

        /// <summary>The cell's type, else its column's type, else text.</summary>
        internal BaseCellType EffectiveCellType(int row, int column)
        {
            return Cells[row, column].CellType ?? Columns[column].CellType ?? new TextCellType();
        }

        internal bool IsLocked(int row, int column)
        {
            return Cells[row, column].Locked || Columns[column].Locked || Rows[row].Locked;
        }

        // ---- edits typed in the browser ----

        internal void SetEdit(int row, int column, string text)
        {
            SortedDictionary<int, string> cols;
            if (!edits.TryGetValue(row, out cols)) edits[row] = cols = new SortedDictionary<int, string>();
            cols[column] = text;
        }

        internal void DropEdit(int row, int column)
        {
            SortedDictionary<int, string> cols;
            if (edits.TryGetValue(row, out cols) && cols.Remove(column) && cols.Count == 0) edits.Remove(row);
        }

        /// <summary>The pending text of a cell, or null.</summary>
        internal string PendingText(int row, int column)
        {
            SortedDictionary<int, string> cols;
            string text;
            return edits.TryGetValue(row, out cols) && cols.TryGetValue(column, out text) ? text : null;
        }

        internal List<int> EditedRows() { return new List<int>(edits.Keys); }

        /// <summary>The pending texts of one row by column (a copy), or null.</summary>
        internal SortedDictionary<int, string> RowEdits(int row)
        {
            SortedDictionary<int, string> cols;
            return edits.TryGetValue(row, out cols) ? new SortedDictionary<int, string>(cols) : null;
        }

        /// <summary>Writes every pending edit into its cell.</summary>
        internal void ApplyEdits()
        {
            foreach (int r in EditedRows())
            {
                SortedDictionary<int, string> cols = RowEdits(r);
                if (cols == null) continue;
                foreach (KeyValuePair<int, string> e in cols)
                    if (r < rowCount && e.Key < columnCount) Cells[r, e.Key].Text = e.Value;
                edits.Remove(r);
            }
        }

        // ---- view state: arrays of simple types that LosFormatter handles ----

        private static object Storable(object v)
        {
            return v == null || v is IConvertible ? v : Convert.ToString(v);
        }

        internal object SaveState()
        {
            int n = rowCount * columnCount, hr = ColumnHeader.RowCount;
            object[] values = new object[n];
            ArrayList extras = new ArrayList();          // only cells with a type, lock, tag, note or alignment
            for (int r = 0; r < rowCount; r++)
                for (int c = 0; c < columnCount; c++)
                {
                    Cell cell = Cells[r, c];
                    values[r * columnCount + c] = Storable(cell.Value);
                    if (cell.HasExtras)
                        extras.Add(new object[] { r * columnCount + c, cell.CellType == null ? null : cell.CellType.Save(),
                            cell.Locked, Storable(cell.Tag), cell.Note, (int)cell.HorizontalAlign });
                }
            string[] headers = new string[hr * columnCount];
            for (int r = 0; r < hr; r++)
                for (int c = 0; c < columnCount; c++) headers[r * columnCount + c] = ColumnHeader.Cells[r, c].Text;
            object[] columns = new object[columnCount];
            for (int c = 0; c < columnCount; c++)
            {
                Column col = Columns[c];
                columns[c] = new object[] { col.Width, col.Visible, col.Locked, col.CellType == null ? null : col.CellType.Save() };
            }
            char[] rowFlags = new char[rowCount];          // '0'..'3': bit 1 visible, bit 2 locked
            for (int r = 0; r < rowCount; r++) rowFlags[r] = (char)('0' + (Rows[r].Visible ? 1 : 0) + (Rows[r].Locked ? 2 : 0));
            return new object[] { rowCount, columnCount, ActiveRow, ActiveColumn, PageSize, AutoPostBack,
                ColumnHeader.Visible, RowHeader.Visible, hr, headers, columns, new string(rowFlags), values, extras };
        }

        internal void LoadState(object state)
        {
            object[] s = (object[])state;
            int rows = (int)s[0], cols = (int)s[1];
            ColumnCount = 0;                              // start from empty cells
            RowCount = rows;
            ColumnCount = cols;
            ActiveRow = (int)s[2];
            ActiveColumn = (int)s[3];
            PageSize = (int)s[4];
            AutoPostBack = (bool)s[5];
            ColumnHeader.Visible = (bool)s[6];
            RowHeader.Visible = (bool)s[7];
            ColumnHeader.RowCount = (int)s[8];
            string[] headers = (string[])s[9];
            for (int r = 0; r < ColumnHeader.RowCount; r++)
                for (int c = 0; c < cols; c++) ColumnHeader.Cells[r, c].Text = headers[r * cols + c];
            object[] columns = (object[])s[10];
            for (int c = 0; c < cols; c++)
            {
                object[] col = (object[])columns[c];
                Columns[c].Width = (int)col[0];
                Columns[c].Visible = (bool)col[1];
                Columns[c].Locked = (bool)col[2];
                Columns[c].CellType = BaseCellType.Load((string[])col[3]);
            }
            string rowFlags = (string)s[11];
            for (int r = 0; r < rows; r++) { Rows[r].Visible = ((rowFlags[r] - '0') & 1) != 0; Rows[r].Locked = ((rowFlags[r] - '0') & 2) != 0; }
            object[] values = (object[])s[12];
            for (int i = 0; i < values.Length; i++) Cells[i / cols, i % cols].Value = values[i];
            foreach (object[] e in (ArrayList)s[13])
            {
                int i = (int)e[0];
                Cell cell = Cells[i / cols, i % cols];
                cell.CellType = BaseCellType.Load((string[])e[1]);
                cell.Locked = (bool)e[2];
                cell.Tag = e[3];
                cell.Note = (string)e[4];
                cell.HorizontalAlign = (HorizontalAlign)(int)e[5];
            }
        }
    }

    /// <summary>The sheets of a spread.</summary>
    public class SheetViewCollection : CollectionBase
    {
        private readonly FpSpread owner;

        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }

        public SheetView this[int index] { get { return (SheetView)List[index]; } }

        public int Add(SheetView sheet) { return List.Add(sheet); }

        protected override void OnInsert(int index, object value)
        {
            if (!(value is SheetView)) throw new ArgumentException("Only SheetView objects can be added.");
            ((SheetView)value).Owner = owner;
        }
    }
}
