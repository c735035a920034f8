// Stand-in for the Janus Windows Forms controls: GridEX as a plain WinForms UserControl hosting a
// DataGridView. It shows and edits the rows of its DataSource (DataTable, DataView, BindingSource or
// any list) through the columns of RootTable, hands out GridEXRow wrappers (CurrentRow, GetRows …)
// whose DataRow is the bound item (a DataRowView for tables), raises FormattingRow for each row it
// shows so RowStyle / cell FormatStyle colour it, and forwards the current-row, selection, double
// click and cell-edit events. Only what the AccF forms and the project's grid wrappers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    #region Enums, styles, layouts

    public enum VisualStyle
    {
        Standard = 0,
        Office2007,
        Office2010
    }

    public enum ComboStyle
    {
        DropDown = 0,
        DropDownList
    }

    public enum InheritableBoolean
    {
        Default = 0,
        True = 1,
        False = 2
    }

    public enum ColumnType
    {
        Text = 0,
        CheckBox
    }

    public enum EditType
    {
        TextBox = 0,
        NoEdit,
        CheckBox
    }

    public enum AggregateFunction
    {
        None = 0,
        Sum,
        Count,
        Average,
        Min,
        Max
    }

    public enum RowType
    {
        Record = 0,
        NewRecord
    }

    public enum HierarchicalMode
    {
        None = 0,
        SelfReferencing
    }

    public enum GridLines
    {
        Default = 0,
        None,
        Horizontal,
        Vertical,
        Both
    }

    public enum HideSelection
    {
        Highlight = 0,
        EmptyColumns
    }

    /// <summary>Colours for a row (GridEXRow.RowStyle) or a cell (GridEXCell.FormatStyle).</summary>
    public class GridEXFormatStyle
    {
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }

        internal void ApplyTo(DataGridViewCellStyle style)
        {
            if (ForeColor != Color.Empty)
            {
                style.ForeColor = ForeColor;
                style.SelectionForeColor = ForeColor;
            }
            if (BackColor != Color.Empty)
                style.BackColor = BackColor;
        }
    }

    /// <summary>A saved grid layout; the text is kept as given.</summary>
    public class GridEXLayout
    {
        public string LayoutString { get; set; }
    }

    #endregion

    #region Event args

    public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);

    public class RowLoadEventArgs : EventArgs
    {
        public RowLoadEventArgs(GridEXRow row)
        {
            Row = row;
        }

        public GridEXRow Row { get; private set; }
    }

    public delegate void RowActionEventHandler(object sender, RowActionEventArgs e);

    public class RowActionEventArgs : EventArgs
    {
        public RowActionEventArgs(GridEXRow row)
        {
            Row = row;
        }

        public GridEXRow Row { get; private set; }
    }

    public delegate void ColumnActionEventHandler(object sender, ColumnActionEventArgs e);

    public class ColumnActionEventArgs : EventArgs
    {
        public ColumnActionEventArgs(GridEXColumn column)
        {
            Column = column;
        }

        public GridEXColumn Column { get; private set; }
    }

    public delegate void UpdatingCellEventHandler(object sender, UpdatingCellEventArgs e);

    /// <summary>Raised before an edited cell value is stored; Cancel keeps the cell in edit.</summary>
    public class UpdatingCellEventArgs : CancelEventArgs
    {
        public UpdatingCellEventArgs(GridEXColumn column, object initialValue, object value)
        {
            Column = column;
            InitialValue = initialValue;
            Value = value;
        }

        public GridEXColumn Column { get; private set; }
        public object InitialValue { get; private set; }
        public object Value { get; set; }
    }

    #endregion

    #region Columns and tables

    public class GridEXColumn
    {
        private string FKey;
        private string FCaption;
        private string FDataMember;
        private bool FVisible = true;
        private int FWidth = 100;
        private EditType FEditType = EditType.TextBox;
        private ColumnType FColumnType = ColumnType.Text;
        private string FFormatString = "";

        public GridEXColumn()
        {
        }

        public GridEXColumn(string key) : this()
        {
            FKey = key;
        }

        public GridEXColumn(string key, ColumnType columnType) : this(key)
        {
            FColumnType = columnType;
        }

        internal DataGridViewColumn View;

        public GridEXTable Table { get; internal set; }

        public GridEX GridEX
        {
            get { return Table == null ? null : Table.GridEX; }
        }

        public int Index
        {
            get { return Table == null ? -1 : Table.Columns.IndexOf(this); }
        }

        /// <summary>The column's name; defaults to DataMember.</summary>
        public string Key
        {
            get { return string.IsNullOrEmpty(FKey) ? (FDataMember ?? "") : FKey; }
            set { FKey = value; Changed(false); }
        }

        /// <summary>Header text; defaults to Key.</summary>
        public string Caption
        {
            get { return FCaption ?? Key; }
            set { FCaption = value; Changed(false); }
        }

        /// <summary>The field of the bound item this column shows; empty for an unbound column.</summary>
        public string DataMember
        {
            get { return FDataMember ?? ""; }
            set { FDataMember = value; Changed(false); }
        }

        public bool Visible
        {
            get { return FVisible; }
            set { FVisible = value; Changed(false); }
        }

        public int Width
        {
            get { return FWidth; }
            set { FWidth = value; Changed(false); }
        }

        public EditType EditType
        {
            get { return FEditType; }
            set
            {
                bool rebuild = (value == EditType.CheckBox) != (FEditType == EditType.CheckBox);
                FEditType = value;
                Changed(rebuild);
            }
        }

        public ColumnType ColumnType
        {
            get { return FColumnType; }
            set
            {
                bool rebuild = value != FColumnType;
                FColumnType = value;
                Changed(rebuild);
            }
        }

        public string FormatString
        {
            get { return FFormatString; }
            set { FFormatString = value ?? ""; Changed(false); }
        }

        /// <summary>Function shown for this column in a total row / used by GetTotal.</summary>
        public AggregateFunction AggregateFunction { get; set; }

        public bool ShowRowSelector { get; set; }

        public object Tag { get; set; }

        internal bool IsCheckBox
        {
            get { return FColumnType == ColumnType.CheckBox || FEditType == EditType.CheckBox; }
        }

        private void Changed(bool rebuild)
        {
            GridEX grid = GridEX;
            if (grid != null) grid.OnColumnChanged(this, rebuild);
        }

        public override string ToString()
        {
            return Key;
        }
    }

    public class GridEXColumnCollection : IEnumerable<GridEXColumn>
    {
        private readonly List<GridEXColumn> FList = new List<GridEXColumn>();
        private readonly GridEXTable FTable;

        internal GridEXColumnCollection(GridEXTable table)
        {
            FTable = table;
        }

        public int Count
        {
            get { return FList.Count; }
        }

        public GridEXColumn this[int index]
        {
            get { return FList[index]; }
        }

        /// <summary>The column with this Key (or else this DataMember), or null.</summary>
        public GridEXColumn this[string key]
        {
            get
            {
                foreach (GridEXColumn c in FList)
                    if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase))
                        return c;
                foreach (GridEXColumn c in FList)
                    if (string.Equals(c.DataMember, key, StringComparison.OrdinalIgnoreCase))
                        return c;
                return null;
            }
        }

        public GridEXColumn Add(GridEXColumn column)
        {
            if (column == null) throw new ArgumentNullException("column");
            column.Table = FTable;
            FList.Add(column);
            FTable.ColumnsChanged();
            return column;
        }

        public GridEXColumn Add(string key)
        {
            return Add(new GridEXColumn(key) { DataMember = key });
        }

        public void AddRange(GridEXColumn[] columns)
        {
            foreach (GridEXColumn c in columns)
            {
                c.Table = FTable;
                FList.Add(c);
            }
            FTable.ColumnsChanged();
        }

        public void Remove(GridEXColumn column)
        {
            if (FList.Remove(column))
            {
                column.Table = null;
                FTable.ColumnsChanged();
            }
        }

        public void Clear()
        {
            foreach (GridEXColumn c in FList) c.Table = null;
            FList.Clear();
            FTable.ColumnsChanged();
        }

        public bool Contains(string key)
        {
            return this[key] != null;
        }

        public int IndexOf(GridEXColumn column)
        {
            return FList.IndexOf(column);
        }

        internal void ClearSilently()
        {
            foreach (GridEXColumn c in FList) c.Table = null;
            FList.Clear();
        }

        internal void AddSilently(GridEXColumn column)
        {
            column.Table = FTable;
            FList.Add(column);
        }

        public IEnumerator<GridEXColumn> GetEnumerator()
        {
            return FList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return FList.GetEnumerator();
        }
    }

    /// <summary>Parent/child fields of a self-referencing (tree) table; kept as given.</summary>
    public class SelfReferencingSettings
    {
        public string ParentDataMember { get; set; }
        public string ChildDataMember { get; set; }
        public GridEXColumn ExpandColumn { get; set; }
    }

    /// <summary>The grid's table: its columns. (Rows are shown flat; tree settings are kept.)</summary>
    public class GridEXTable
    {
        internal GridEXTable(GridEX grid)
        {
            GridEX = grid;
            Columns = new GridEXColumnCollection(this);
            SelfReferencingSettings = new SelfReferencingSettings();
        }

        public GridEX GridEX { get; private set; }
        public GridEXColumnCollection Columns { get; private set; }
        public HierarchicalMode HierarchicalMode { get; set; }
        public SelfReferencingSettings SelfReferencingSettings { get; private set; }
        public string Key { get; set; }

        internal void ColumnsChanged()
        {
            GridEX.RebuildViewColumns();
        }
    }

    #endregion

    #region Rows and cells

    /// <summary>One row of the grid; the same object stands for the same bound item while it is shown.</summary>
    public class GridEXRow
    {
        private readonly GridEX FGrid;
        private GridEXFormatStyle FRowStyle;
        private bool FIsChecked;
        internal readonly Dictionary<GridEXColumn, GridEXCell> CellMap = new Dictionary<GridEXColumn, GridEXCell>();
        internal int LoadedGeneration = -1;

        internal GridEXRow(GridEX grid, object item, RowType rowType)
        {
            FGrid = grid;
            Item = item;
            RowType = rowType;
            Cells = new GridEXCellCollection(this);
        }

        internal object Item;

        public GridEX GridEX
        {
            get { return FGrid; }
        }

        /// <summary>The bound item: a DataRowView for a DataTable / DataView source.</summary>
        public object DataRow
        {
            get { return Item; }
        }

        public RowType RowType { get; private set; }

        /// <summary>Position of the row in the grid, or -1 when it is no longer shown.</summary>
        public int RowIndex
        {
            get { return FGrid.IndexOfRow(this); }
        }

        public int Position
        {
            get { return RowIndex; }
        }

        public GridEXCellCollection Cells { get; private set; }

        /// <summary>Colours of the whole row; applied the next time the row is drawn.</summary>
        public GridEXFormatStyle RowStyle
        {
            get { return FRowStyle; }
            set
            {
                if (FRowStyle == value) return;
                FRowStyle = value;
                FGrid.InvalidateView();
            }
        }

        public bool IsChecked
        {
            get { return FIsChecked; }
            set
            {
                if (FIsChecked == value) return;
                FIsChecked = value;
                FGrid.InvalidateView();
            }
        }

        internal GridEXCell GetCell(GridEXColumn column)
        {
            GridEXCell cell;
            if (!CellMap.TryGetValue(column, out cell))
            {
                cell = new GridEXCell(this, column);
                CellMap[column] = cell;
            }
            return cell;
        }
    }

    public class GridEXCell
    {
        private GridEXFormatStyle FFormatStyle;
        private object FUnboundValue;

        internal GridEXCell(GridEXRow row, GridEXColumn column)
        {
            Row = row;
            Column = column;
        }

        public GridEXRow Row { get; private set; }
        public GridEXColumn Column { get; private set; }

        /// <summary>The field value of the bound item (DBNull for an empty table field).</summary>
        public object Value
        {
            get
            {
                string member = Column.DataMember;
                object item = Row.Item;
                if (member.Length == 0 || item == null) return FUnboundValue;
                DataRowView view = item as DataRowView;
                if (view != null)
                {
                    DataRow dataRow = view.Row;
                    if (!dataRow.Table.Columns.Contains(member)) return FUnboundValue;
                    if (dataRow.RowState == DataRowState.Deleted)
                        return dataRow.HasVersion(DataRowVersion.Original) ? dataRow[member, DataRowVersion.Original] : DBNull.Value;
                    return view[member];
                }
                DataRow plainRow = item as DataRow;
                if (plainRow != null)
                    return plainRow.Table.Columns.Contains(member) ? plainRow[member] : FUnboundValue;
                PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(member, true);
                return property != null ? property.GetValue(item) : FUnboundValue;
            }
            set
            {
                string member = Column.DataMember;
                object item = Row.Item;
                if (member.Length == 0 || item == null)
                {
                    FUnboundValue = value;
                }
                else if (item is DataRowView)
                {
                    DataRowView view = (DataRowView)item;
                    if (view.Row.Table.Columns.Contains(member))
                        view[member] = value ?? DBNull.Value;
                    else
                        FUnboundValue = value;
                }
                else if (item is DataRow)
                {
                    ((DataRow)item)[member] = value ?? DBNull.Value;
                }
                else
                {
                    PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(member, true);
                    if (property != null) property.SetValue(item, value);
                    else FUnboundValue = value;
                }
                Row.GridEX.InvalidateView();
            }
        }

        /// <summary>The value as shown (with the column's FormatString).</summary>
        public string Text
        {
            get
            {
                object v = Value;
                if (v == null || v == DBNull.Value) return "";
                IFormattable formattable = v as IFormattable;
                if (formattable != null && Column.FormatString.Length > 0)
                    return formattable.ToString(Column.FormatString, CultureInfo.CurrentCulture);
                return Convert.ToString(v, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>Colours of this cell, over the row's style.</summary>
        public GridEXFormatStyle FormatStyle
        {
            get { return FFormatStyle; }
            set
            {
                if (FFormatStyle == value) return;
                FFormatStyle = value;
                Row.GridEX.InvalidateView();
            }
        }
    }

    public class GridEXCellCollection : IEnumerable<GridEXCell>
    {
        private readonly GridEXRow FRow;

        internal GridEXCellCollection(GridEXRow row)
        {
            FRow = row;
        }

        private GridEXColumnCollection Columns
        {
            get { return FRow.GridEX.RootTable.Columns; }
        }

        public int Count
        {
            get { return Columns.Count; }
        }

        /// <summary>The cell of RootTable.Columns[index].</summary>
        public GridEXCell this[int index]
        {
            get { return FRow.GetCell(Columns[index]); }
        }

        /// <summary>The cell of the column with this Key or DataMember.</summary>
        public GridEXCell this[string key]
        {
            get
            {
                GridEXColumn column = Columns[key];
                if (column == null)
                    throw new ArgumentException("The grid has no column '" + key + "'.", "key");
                return FRow.GetCell(column);
            }
        }

        public GridEXCell this[GridEXColumn column]
        {
            get { return FRow.GetCell(column); }
        }

        public IEnumerator<GridEXCell> GetEnumerator()
        {
            foreach (GridEXColumn c in Columns)
                yield return FRow.GetCell(c);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    #endregion

    /// <summary>
    /// The grid. Set DataSource (columns are made from its fields when RootTable has none, or by
    /// RetrieveStructure), read CurrentRow / GetRows / GetRow, and colour rows in FormattingRow.
    /// </summary>
    public class GridEX : UserControl, ISupportInitialize
    {
        private readonly DataGridView FView;
        private readonly Dictionary<object, GridEXRow> FRows = new Dictionary<object, GridEXRow>();
        private GridEXRow FNewRow;
        private object FDataSource;
        private int FGeneration;
        private bool FInitializing;
        private bool FBinding;
        private InheritableBoolean FAllowEdit = InheritableBoolean.True;
        private InheritableBoolean FAllowAddNew = InheritableBoolean.False;
        private InheritableBoolean FAllowDelete = InheritableBoolean.False;
        private GridLines FGridLines = GridLines.Default;
        private object FCellEditInitialValue;

        /// <summary>
        /// The view: a click or a key that moves onto its new-row line adds one row to the bound table
        /// first, so the edit starts in that cell of the row (Mono's own new-row path adds two rows and
        /// moves the edit to the first column).
        /// </summary>
        private class NewRowView : DataGridView
        {
            private bool FAdding, FKeyMove;

            // Moves made by the user's keys (Enter, Tab, arrows) into the new-row line add one row the same way.
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                FKeyMove = true;
                try { return base.ProcessDataGridViewKey(e); }
                finally { FKeyMove = false; }
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                FKeyMove = true;
                try { return base.ProcessDialogKey(keyData); }
                finally { FKeyMove = false; }
            }

            protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
            {
                if (FAdding) return true;
                DataView view = DataSource == null ? null : ListBindingHelper.GetList(DataSource, DataMember) as DataView;
                if ((throughMouseClick || FKeyMove) && rowIndex >= 0 && rowIndex == NewRowIndex && AllowUserToAddRows && view != null)
                {
                    FAdding = true;
                    try { AllowUserToAddRows = false; view.Table.Rows.Add(view.Table.NewRow()); AllowUserToAddRows = true; }
                    finally { FAdding = false; }
                }
                // A move onto the new-row line that no click or key made stops on the last row, or is refused:
                // Mono's own new-row path adds a pending empty row there, which a later move stores.
                else if (rowIndex >= 0 && rowIndex == NewRowIndex && AllowUserToAddRows && --rowIndex < 0)
                    return false;
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }

            // Mono counts the hidden columns when it asks whether a cell is in sight, so it scrolls past the first columns even when
            // every column fits and its scroll bar is hidden: the view goes back to its first column (Mono's field; none elsewhere).
            static readonly System.Reflection.FieldInfo FFirstColumn = typeof(DataGridView).GetField("first_col_index",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            protected override void OnScroll(ScrollEventArgs e)
            {
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll && !HorizontalScrollBar.Visible && FFirstColumn != null)
                {
                    FFirstColumn.SetValue(this, 0);
                    HorizontalScrollingOffset = 0;
                }
                base.OnScroll(e);
            }
        }

        public GridEX()
        {
            FView = new NewRowView();
            FView.Dock = DockStyle.Fill;
            FView.AutoGenerateColumns = false;
            FView.AllowUserToAddRows = false;
            FView.AllowUserToDeleteRows = false;
            FView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            FView.MultiSelect = true;
            FView.RowHeadersWidth = 24;
            FView.BackgroundColor = SystemColors.Window;
            FView.CellFormatting += View_CellFormatting;
            FView.CellContentClick += View_CellContentClick;
            FView.CurrentCellChanged += (s, e) => OnCurrentCellChanged(e);
            FView.SelectionChanged += (s, e) => OnSelectionChanged(e);
            FView.CellDoubleClick += View_CellDoubleClick;
            FView.DoubleClick += (s, e) => OnDoubleClick(e);
            FView.Click += (s, e) => OnClick(e);
            FView.KeyDown += (s, e) => OnKeyDown(e);
            FView.CellBeginEdit += (s, e) => FCellEditInitialValue = FView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            FView.CellValidating += View_CellValidating;
            FView.CellValueChanged += View_CellValueChanged;
            FView.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            FView.DataBindingComplete += (s, e) => { FGeneration++; };
            FView.DataError += (s, e) => { e.ThrowException = false; };
            Controls.Add(FView);
            RootTable = new GridEXTable(this);
        }

        #region Events

        /// <summary>Raised once for each row when it is (re)shown; set e.Row.RowStyle to colour it.</summary>
        public event RowLoadEventHandler FormattingRow;

        /// <summary>The current cell (and so possibly the current row) changed.</summary>
        public event EventHandler CurrentCellChanged;

        public event EventHandler SelectionChanged;

        /// <summary>A data row was double-clicked.</summary>
        public event RowActionEventHandler RowDoubleClick;

        /// <summary>An edited value is about to be stored; cancel to keep editing.</summary>
        public event UpdatingCellEventHandler UpdatingCell;

        /// <summary>A cell's value was stored (after an edit or a check box click).</summary>
        public event ColumnActionEventHandler CellValueChanged;

        /// <summary>The rows' filter changed (this stand-in has no filter row; raised by callers that filter).</summary>
        public event EventHandler FilterApplied;

        protected virtual void OnCurrentCellChanged(EventArgs e)
        {
            if (CurrentCellChanged != null) CurrentCellChanged(this, e);
        }

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null) SelectionChanged(this, e);
        }

        #endregion

        #region Properties

        public GridEXTable RootTable { get; private set; }

        public GridEXTable[] Tables
        {
            get { return new[] { RootTable }; }
        }

        /// <summary>The rows shown: a DataTable, DataView, BindingSource or other list.</summary>
        public object DataSource
        {
            get { return FDataSource; }
            set
            {
                FDataSource = value;
                Bind();
            }
        }

        public InheritableBoolean AllowEdit
        {
            get { return FAllowEdit; }
            set { FAllowEdit = value; FView.ReadOnly = value == InheritableBoolean.False; RebuildViewColumns(); }
        }

        public InheritableBoolean AllowAddNew
        {
            get { return FAllowAddNew; }
            set { FAllowAddNew = value; FView.AllowUserToAddRows = value == InheritableBoolean.True; }
        }

        public InheritableBoolean AllowDelete
        {
            get { return FAllowDelete; }
            set { FAllowDelete = value; FView.AllowUserToDeleteRows = value == InheritableBoolean.True; }
        }

        public GridLines GridLines
        {
            get { return FGridLines; }
            set
            {
                FGridLines = value;
                FView.CellBorderStyle = value == GridLines.None ? DataGridViewCellBorderStyle.None
                    : value == GridLines.Horizontal ? DataGridViewCellBorderStyle.SingleHorizontal
                    : value == GridLines.Vertical ? DataGridViewCellBorderStyle.SingleVertical
                    : DataGridViewCellBorderStyle.Single;
            }
        }

        public HideSelection HideSelection { get; set; }
        public int Indent { get; set; }
        public bool SelectOnExpand { get; set; }
        public VisualStyle VisualStyle { get; set; }

        public bool ColumnHeadersVisible
        {
            get { return FView.ColumnHeadersVisible; }
            set { FView.ColumnHeadersVisible = value; }
        }

        /// <summary>The filter row; the stand-in grid has none.</summary>
        public GridEXRow FilterRow
        {
            get { return null; }
        }

        /// <summary>The current row (null when there is none).</summary>
        public GridEXRow CurrentRow
        {
            get
            {
                DataGridViewRow row = FView.CurrentRow;
                return row == null ? null : WrapperOf(row.Index);
            }
        }

        /// <summary>The column of the current cell (null when there is none).</summary>
        public GridEXColumn CurrentColumn
        {
            get { return FView.CurrentCell == null ? null : FView.Columns[FView.CurrentCell.ColumnIndex].Tag as GridEXColumn; }
        }

        /// <summary>Index of the current row; set it to move the current row.</summary>
        public int Row
        {
            get { return FView.CurrentCell == null ? -1 : FView.CurrentCell.RowIndex; }
            set { MoveTo(value); }
        }

        /// <summary>Number of data rows shown (the new-row line not counted).</summary>
        public int RowCount
        {
            get
            {
                int count = FView.Rows.Count;
                if (FView.AllowUserToAddRows && count > 0 && FView.Rows[count - 1].IsNewRow) count--;
                return count;
            }
        }

        #endregion

        #region Rows

        /// <summary>All data rows in their shown order.</summary>
        public GridEXRow[] GetRows()
        {
            List<GridEXRow> rows = new List<GridEXRow>();
            for (int i = 0; i < FView.Rows.Count; i++)
            {
                if (FView.Rows[i].IsNewRow) continue;
                GridEXRow row = WrapperOf(i);
                if (row != null) rows.Add(row);
            }
            return rows.ToArray();
        }

        /// <summary>The row at this index.</summary>
        public GridEXRow GetRow(int index)
        {
            return index >= 0 && index < FView.Rows.Count ? WrapperOf(index) : null;
        }

        /// <summary>The current row.</summary>
        public GridEXRow GetRow()
        {
            return CurrentRow;
        }

        /// <summary>The rows whose IsChecked is set.</summary>
        public GridEXRow[] GetCheckedRows()
        {
            List<GridEXRow> rows = new List<GridEXRow>();
            foreach (GridEXRow r in GetRows())
                if (r.IsChecked) rows.Add(r);
            return rows.ToArray();
        }

        /// <summary>Checks every row, and selects them (the selected rows are what the callers read).</summary>
        public void CheckAllRecords()
        {
            foreach (GridEXRow r in GetRows())
                r.IsChecked = true;
            FView.MultiSelect = true;
            FView.SelectAll();
            if (FView.Visible) return;
            // A view not shown yet selects its rows when it is shown.
            EventHandler selectAll = null;
            selectAll = (s, e) => { if (!FView.Visible) return; FView.VisibleChanged -= selectAll; FView.SelectAll(); };
            FView.VisibleChanged += selectAll;
            // A view whose handle is made later (in an MDI child that is shown after) binds its rows again then and
            // keeps only the first one selected; all are selected again once that is done.
            EventHandler created = null;
            created = (s, e) => { FView.HandleCreated -= created; FView.BeginInvoke((MethodInvoker)(() => { if (!FView.IsDisposed) FView.SelectAll(); })); };
            if (!FView.IsHandleCreated) FView.HandleCreated += created;
        }

        /// <summary>The selected data rows in shown order (the current row when none is selected).</summary>
        public GridEXRow[] GetSelectedRows()
        {
            List<GridEXRow> rows = new List<GridEXRow>();
            for (int i = 0; i < FView.Rows.Count; i++)
            {
                DataGridViewRow viewRow = FView.Rows[i];
                if (viewRow.IsNewRow || !viewRow.Selected) continue;
                rows.Add(WrapperOf(i));
            }
            if (rows.Count == 0 && CurrentRow != null && CurrentRow.RowType == RowType.Record)
                rows.Add(CurrentRow);
            return rows.ToArray();
        }

        /// <summary>Makes the row at this index current (and selected).</summary>
        public bool MoveTo(int index)
        {
            if (index == -1) { FView.CurrentCell = null; FView.ClearSelection(); return true; }
            if (index < 0 || index >= FView.Rows.Count) return false;
            DataGridViewColumn column = null;
            foreach (DataGridViewColumn c in FView.Columns)
                if (c.Visible && (column == null || c.DisplayIndex < column.DisplayIndex)) column = c;
            if (column == null) return false;
            FView.CurrentCell = FView.Rows[index].Cells[column.Index];
            FView.ClearSelection();
            FView.Rows[index].Selected = true;
            return true;
        }

        public bool MoveTo(GridEXRow row)
        {
            return row != null && MoveTo(row.RowIndex);
        }

        /// <summary>Total of a column over the data rows; Sum of nothing is 0, the others DBNull.</summary>
        public object GetTotal(GridEXColumn column, AggregateFunction function)
        {
            if (column == null) throw new ArgumentNullException("column");
            decimal sum = 0, min = 0, max = 0;
            int count = 0;
            foreach (GridEXRow row in GetRows())
            {
                object v = row.Cells[column].Value;
                if (v == null || v == DBNull.Value) continue;
                if (function == AggregateFunction.Count) { count++; continue; }
                decimal d;
                try { d = Convert.ToDecimal(v, CultureInfo.CurrentCulture); }
                catch (FormatException) { continue; }
                catch (InvalidCastException) { continue; }
                if (count == 0) { min = d; max = d; }
                sum += d;
                if (d < min) min = d;
                if (d > max) max = d;
                count++;
            }
            switch (function)
            {
                case AggregateFunction.Count: return count;
                case AggregateFunction.Sum: return sum;
                case AggregateFunction.Average: return count == 0 ? (object)DBNull.Value : sum / count;
                case AggregateFunction.Min: return count == 0 ? (object)DBNull.Value : min;
                case AggregateFunction.Max: return count == 0 ? (object)DBNull.Value : max;
                default: return DBNull.Value;
            }
        }

        /// <summary>Re-reads the rows: every row is formatted (FormattingRow) again.</summary>
        public void Refetch()
        {
            FGeneration++;
            FView.Invalidate();
        }

        /// <summary>Makes RootTable's columns from the fields of the DataSource.</summary>
        public void RetrieveStructure()
        {
            RootTable.Columns.ClearSilently();
            foreach (GridEXColumn c in ColumnsFromSource(FDataSource))
                RootTable.Columns.AddSilently(c);
            RebuildViewColumns();
        }

        internal int IndexOfRow(GridEXRow row)
        {
            if (row.RowType == RowType.NewRecord)
            {
                for (int i = 0; i < FView.Rows.Count; i++)
                    if (FView.Rows[i].IsNewRow) return i;
                return -1;
            }
            for (int i = 0; i < FView.Rows.Count; i++)
            {
                DataGridViewRow viewRow = FView.Rows[i];
                if (!viewRow.IsNewRow && KeyOf(viewRow.DataBoundItem) == KeyOf(row.Item))
                    return i;
            }
            return -1;
        }

        private static object KeyOf(object item)
        {
            DataRowView view = item as DataRowView;
            return view != null ? view.Row : item;
        }

        private GridEXRow WrapperOf(int index)
        {
            DataGridViewRow viewRow = FView.Rows[index];
            if (viewRow.IsNewRow)
            {
                if (FNewRow == null) FNewRow = new GridEXRow(this, null, RowType.NewRecord);
                return FNewRow;
            }
            object item = viewRow.DataBoundItem;
            if (item == null) return null;
            object key = KeyOf(item);
            GridEXRow row;
            if (!FRows.TryGetValue(key, out row))
            {
                row = new GridEXRow(this, item, RowType.Record);
                FRows[key] = row;
            }
            else
            {
                row.Item = item;
            }
            return row;
        }

        internal void InvalidateView()
        {
            FView.Invalidate();
        }

        #endregion

        #region Binding and columns

        private IBindingList FBoundList;

        private void BoundList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Any change of the rows re-raises FormattingRow for the rows shown.
            FGeneration++;
        }

        private void Bind()
        {
            FBinding = true;
            try
            {
                if (FBoundList != null) FBoundList.ListChanged -= BoundList_ListChanged;
                FBoundList = FDataSource == null ? null : ListBindingHelper.GetList(FDataSource) as IBindingList;
                if (FBoundList != null) FBoundList.ListChanged += BoundList_ListChanged;
                FRows.Clear();
                FNewRow = null;
                FGeneration++;
                FView.DataSource = null;
                if (FDataSource != null && RootTable.Columns.Count == 0)
                {
                    foreach (GridEXColumn c in ColumnsFromSource(FDataSource))
                        RootTable.Columns.AddSilently(c);
                }
                RebuildViewColumns();
                FView.DataSource = FDataSource;
            }
            finally
            {
                FBinding = false;
            }
        }

        private static IEnumerable<GridEXColumn> ColumnsFromSource(object source)
        {
            List<GridEXColumn> columns = new List<GridEXColumn>();
            if (source == null) return columns;
            DataTable table = source as DataTable;
            if (table == null && source is DataView) table = ((DataView)source).Table;
            if (table == null && source is BindingSource)
            {
                BindingSource binding = (BindingSource)source;
                DataView view = binding.List as DataView;
                if (view != null) table = view.Table;
            }
            if (table != null)
            {
                foreach (DataColumn dc in table.Columns)
                {
                    GridEXColumn c = new GridEXColumn(dc.ColumnName);
                    c.DataMember = dc.ColumnName;
                    c.Caption = string.IsNullOrEmpty(dc.Caption) ? dc.ColumnName : dc.Caption;
                    if (dc.DataType == typeof(bool)) c.ColumnType = ColumnType.CheckBox;
                    columns.Add(c);
                }
                return columns;
            }
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(source))
            {
                GridEXColumn c = new GridEXColumn(p.Name);
                c.DataMember = p.Name;
                c.Caption = p.DisplayName;
                if (p.PropertyType == typeof(bool)) c.ColumnType = ColumnType.CheckBox;
                columns.Add(c);
            }
            return columns;
        }

        internal void RebuildViewColumns()
        {
            if (FInitializing) return;
            // The columns change while the view is unbound, then it binds again: Mono's bound view fails, in the
            // call or later in OnPaint, when its columns are cleared and added back.
            object source = FView.DataSource;
            FView.DataSource = null;
            FView.Columns.Clear();
            foreach (GridEXColumn c in RootTable.Columns)
            {
                DataGridViewColumn viewColumn = c.IsCheckBox
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                    : new DataGridViewTextBoxColumn();
                viewColumn.Tag = c;
                c.View = viewColumn;
                SyncViewColumn(c);
                FView.Columns.Add(viewColumn);
            }
            FView.DataSource = source;
            FGeneration++;
        }

        private void SyncViewColumn(GridEXColumn c)
        {
            DataGridViewColumn v = c.View;
            if (v == null) return;
            v.Name = c.Key;
            v.DataPropertyName = c.DataMember;
            v.HeaderText = c.Caption;
            v.Visible = c.Visible;
            v.Width = Math.Max(c.Width, v.MinimumWidth);
            v.ReadOnly = c.EditType == EditType.NoEdit || FAllowEdit == InheritableBoolean.False;
            v.DefaultCellStyle.Format = c.FormatString;
            v.SortMode = c.IsCheckBox ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
        }

        internal void OnColumnChanged(GridEXColumn column, bool rebuild)
        {
            if (rebuild || column.View == null || !FView.Columns.Contains(column.View)) RebuildViewColumns();
            else SyncViewColumn(column);
        }

        #endregion

        #region View events

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (FBinding || e.RowIndex < 0 || e.RowIndex >= FView.Rows.Count) return;
            GridEXRow row = WrapperOf(e.RowIndex);
            if (row == null) return;
            if (row.RowType == RowType.Record && row.LoadedGeneration != FGeneration)
            {
                row.LoadedGeneration = FGeneration;
                if (FormattingRow != null)
                    FormattingRow(this, new RowLoadEventArgs(row));
            }
            GridEXColumn column = e.ColumnIndex >= 0 ? FView.Columns[e.ColumnIndex].Tag as GridEXColumn : null;
            if (column != null && column.DataMember.Length == 0 && row.RowType == RowType.Record)
            {
                object v = row.Cells[column].Value;
                e.Value = v;
                e.FormattingApplied = false;
            }
            if (row.RowStyle != null) row.RowStyle.ApplyTo(e.CellStyle);
            GridEXCell cell;
            if (column != null && row.CellMap.TryGetValue(column, out cell) && cell.FormatStyle != null)
                cell.FormatStyle.ApplyTo(e.CellStyle);
        }

        private void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Unbound check box cells keep their value in the row wrapper.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridEXColumn column = FView.Columns[e.ColumnIndex].Tag as GridEXColumn;
            if (column == null || !column.IsCheckBox || column.DataMember.Length > 0 || FView.Columns[e.ColumnIndex].ReadOnly) return;
            GridEXRow row = WrapperOf(e.RowIndex);
            if (row == null || row.RowType != RowType.Record) return;
            object v = row.Cells[column].Value;
            row.Cells[column].Value = !(v is bool && (bool)v);
            if (CellValueChanged != null) CellValueChanged(this, new ColumnActionEventArgs(column));
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= FView.Rows.Count) return;
            GridEXRow row = WrapperOf(e.RowIndex);
            if (row != null && RowDoubleClick != null)
                RowDoubleClick(this, new RowActionEventArgs(row));
        }

        private void View_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!FView.IsCurrentCellInEditMode || UpdatingCell == null || e.ColumnIndex < 0) return;
            GridEXColumn column = FView.Columns[e.ColumnIndex].Tag as GridEXColumn;
            if (column == null) return;
            object initial = FCellEditInitialValue;
            if (Equals(Convert.ToString(initial, CultureInfo.CurrentCulture), Convert.ToString(e.FormattedValue, CultureInfo.CurrentCulture)))
                return;
            UpdatingCellEventArgs args = new UpdatingCellEventArgs(column, initial, e.FormattedValue);
            UpdatingCell(this, args);
            e.Cancel = args.Cancel;
        }

        private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (FBinding || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridEXRow row = WrapperOf(e.RowIndex);
            if (row != null) row.LoadedGeneration = -1;
            GridEXColumn column = FView.Columns[e.ColumnIndex].Tag as GridEXColumn;
            if (column != null && CellValueChanged != null)
                CellValueChanged(this, new ColumnActionEventArgs(column));
        }

        private void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Check boxes store their value at once, not when the cell is left.
            if (FView.IsCurrentCellDirty && FView.CurrentCell is DataGridViewCheckBoxCell)
                FView.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>Stores the value being edited in the current cell.</summary>
        public bool UpdateData()
        {
            if (!FView.IsCurrentCellInEditMode) return true;
            return FView.EndEdit();
        }

        #endregion

        public void BeginInit()
        {
            FInitializing = true;
        }

        public void EndInit()
        {
            FInitializing = false;
            RebuildViewColumns();
        }
    }
}
