using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CustomControls
{
    /// <summary>One column of a StringGrid: its data column (Name), caption, kind and the lookup that fills it.</summary>
    public class ColumnInfo
    {
        public enum eColumnType { String, Number, Lable, SearchBox, Lookup, Upward, PersianDateTime, TextBox, ComboBox }

        /// <summary>The combo box editor's items; SaveItem says whether the value or the text is kept.</summary>
        public class ComboBoxClass
        {
            public enum eSaveItem { VALUE, TEXT }

            public eSaveItem SaveItem { get; set; }
            internal Func<List<string>> FDataSource;

            public void SetDataSource(Func<List<string>> ADataSource)
            {
                FDataSource = ADataSource;
            }
        }

        public readonly ComboBoxClass ComboBox = new ComboBoxClass();

        public string Name, Caption, ShowField;
        public int Width;
        public bool ReadOnly, AutoNumber, IsKey, IsCurrency, AlloEditSearchBox;
        public eColumnType ColumnType;
        public SearchBox SearchBox;
        public List<string> RelatedColumn = new List<string>();
        internal StringGrid Grid;
        bool FVisable = true;

        public ColumnInfo(string AName, string ACaption = null, int AWidth = 100)
        {
            Name = AName;
            Caption = ACaption ?? AName;
            Width = AWidth;
        }

        public bool Visable
        {
            get { return FVisable; }
            set
            {
                FVisable = value;
                var column = Grid == null ? null : Grid.RootTable.Columns["Column" + Name];
                if (column != null) column.Visible = value;
            }
        }

        /// <summary>The value of this column in the grid's current row.</summary>
        public object Value
        {
            get
            {
                var row = Grid == null ? null : Grid.GetCurrentRow();
                return row == null || !row.Table.Columns.Contains(Name) ? null : row[Name];
            }
            set
            {
                var row = Grid == null ? null : Grid.GetCurrentRow();
                if (row == null || !row.Table.Columns.Contains(Name)) return;
                try { row[Name] = value ?? DBNull.Value; }
                catch (ArgumentException) { row[Name] = DBNull.Value; }
                catch (FormatException) { row[Name] = DBNull.Value; }
            }
        }
    }

    /// <summary>A grid that totals its columns.</summary>
    public class PrimaryGrid : GridEX
    {
    }

    public class ChangedAnyValueEventArgs : EventArgs
    {
        public GridEXColumn Column;
        public bool IsDelete, IsChangeWithMenu;
    }

    /// <summary>The editable grid of the voucher rows: its columns come from ColInfo, indexed by data column name.</summary>
    public class StringGrid : PrimaryGrid
    {
        public delegate void OnChangedAnyValue(object sender, ChangedAnyValueEventArgs e);
        public delegate void OnSelectedBox(object sender, SelectedBoxEventArgs e);

        public event OnChangedAnyValue ChangedAnyValue;
        public event OnSelectedBox SelectedBox;
        /// <summary>Raised (with the box) before a search-box column's box reads its rows, so the form can set its data method for the current row.</summary>
        public event SearchBox.OnShowing MethodSearchBoxFormShowingBefore;

        public enum eShowColumnType { NAME, CAPTION }

        public readonly List<ColumnInfo> ColInfo = new List<ColumnInfo>();

        /// <summary>Builds the grid's columns from ColInfo over the bound table.</summary>
        public void ShowColumn(eShowColumnType AType)
        {
            Bind((DataTable)DataSource);
        }

        public StringGrid()
        {
            CellValueChanged += (s, e) => { LookUp(e.Column); RaiseChanged(new ChangedAnyValueEventArgs { Column = e.Column }); };
        }

        /// <summary>
        /// The row menu's shortcut keys (F7, F12…) run its entries, which Mono does not hand to a control's
        /// ContextMenuStrip; F3 on a search-box column opens its box's list for the current row.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var item = ContextMenuStrip == null ? null : ContextMenuStrip.Items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.ShortcutKeys == keyData && i.Enabled);
            if (item == null && (keyData != Keys.F3 || CurrentColumn == null)) return base.ProcessCmdKey(ref msg, keyData);
            UpdateData();
            if (item != null) item.PerformClick();
            else LookUp(CurrentColumn, true);
            return true;
        }

        public void RaiseChanged(ChangedAnyValueEventArgs e)
        {
            if (ChangedAnyValue != null) ChangedAnyValue(this, e);
        }

        public void RaiseSelectedBox(SelectedBoxEventArgs e)
        {
            if (SelectedBox != null) SelectedBox(this, e);
        }

        /// <summary>
        /// A code typed in a search-box (or lookup) column, or a row picked from its box's list (AShowList, on F3):
        /// the box's row of that code fills the cell and the related columns (by their ShowField).
        /// </summary>
        void LookUp(GridEXColumn AColumn, bool AShowList = false)
        {
            var ci = ColInfo.FirstOrDefault(c => c.Name == AColumn.DataMember);
            var row = GetCurrentRow();
            if (ci == null || ci.SearchBox == null || ci.ColumnType != ColumnInfo.eColumnType.SearchBox && ci.ColumnType != ColumnInfo.eColumnType.Lookup || row == null || ci.AlloEditSearchBox) return;
            if (MethodSearchBoxFormShowingBefore != null) MethodSearchBoxFormShowingBefore(ci.SearchBox);
            if (AShowList) { ci.SearchBox.SetSelectRows(null); ci.SearchBox.Show(); }
            var data = AShowList ? ci.SearchBox.GetSelectRows() : ci.SearchBox.GetData();
            string code = Convert.ToString(row[ci.Name]);
            var found = data == null || ci.SearchBox.Desc1FieldName == null || !data.Columns.Contains(ci.SearchBox.Desc1FieldName) ? null
                : data.Rows.Cast<DataRow>().FirstOrDefault(r => AShowList || Convert.ToString(r[ci.SearchBox.Desc1FieldName]) == code);
            if (found == null) return;
            row[ci.Name] = found[ci.SearchBox.Desc1FieldName];
            foreach (var name in ci.RelatedColumn)
            {
                var related = this[name];
                string field = related.ShowField ?? ci.SearchBox.KeyFieldName;
                if (row.Table.Columns.Contains(name) && field != null && data.Columns.Contains(field))
                    row[name] = found[field];
            }
            RaiseSelectedBox(new SelectedBoxEventArgs { Type = AShowList ? SelectedBoxEventArgs.eType.AfterSearchForm : SelectedBoxEventArgs.eType.AfterKeySelectInKeyValueExpress, SearchBox = ci.SearchBox });
        }

        public ColumnInfo this[string AName]
        {
            get { return ColInfo.FirstOrDefault(c => string.Equals(c.Name, AName, StringComparison.OrdinalIgnoreCase)) ?? new ColumnInfo(AName) { Grid = this }; }
        }

        /// <summary>Binds the rows and makes one grid column per ColInfo entry (key "Column" + name).</summary>
        public void Bind(DataTable ATable)
        {
            DataSource = ATable;
            RootTable.Columns.Clear();
            foreach (var ci in ColInfo)
            {
                ci.Grid = this;
                if (!ATable.Columns.Contains(ci.Name)) continue;
                bool readOnly = ci.ColumnType != ColumnInfo.eColumnType.SearchBox && ci.ColumnType != ColumnInfo.eColumnType.Lookup && (ci.ReadOnly || ci.ColumnType == ColumnInfo.eColumnType.Lable);
                RootTable.Columns.Add(new GridEXColumn("Column" + ci.Name) { DataMember = ci.Name, Caption = ci.Caption, Width = ci.Width, Visible = ci.Visable,
                    EditType = readOnly ? EditType.NoEdit : EditType.TextBox });
            }
            ATable.TableNewRow -= Table_TableNewRow;
            ATable.TableNewRow += Table_TableNewRow;
            ATable.RowDeleting -= Table_RowDeleting;
            ATable.RowDeleting += Table_RowDeleting;
        }

        /// <summary>The grid leaves a row before it is deleted: Mono's view keeps a broken current cell where the last row was.</summary>
        void Table_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            MoveTo(-1);
        }

        void Table_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            foreach (var ci in ColInfo.Where(c => c.AutoNumber && e.Row.Table.Columns.Contains(c.Name)))
                e.Row[ci.Name] = e.Row.Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                    .Select(r => Types.ObjectExtensions.ToInt(r[ci.Name])).DefaultIfEmpty(0).Max() + 1;
        }

        public DataRow GetCurrentRow()
        {
            var row = CurrentRow;
            return row == null ? null : (row.DataRow as DataRowView)?.Row;
        }

        public DataRow GetCurrentRow(object AIgnored)
        {
            return GetCurrentRow();
        }
    }

    /// <summary>The detail grid with its tool bar: StringGrid (stringGrid) and the row events.</summary>
    public class StringGridEX : UserControl
    {
        public delegate void OnDarwCustomCellStyle(object sender, DarwCustomCellStyleEventArgs e);

        public readonly StringGrid stringGrid = new StringGrid { Dock = DockStyle.Fill };

        public event EventHandler GridCurrentCellChanged, RowChanged;
        public event RowLoadEventHandler FormattingRow;
        public event OnDarwCustomCellStyle DarwCustomCellStyle;

        public StringGridEX()
        {
            Controls.Add(stringGrid);
            stringGrid.CurrentCellChanged += (s, e) => { if (GridCurrentCellChanged != null) GridCurrentCellChanged(this, e); };
            stringGrid.CellValueChanged += (s, e) => OnRowChanged();
            stringGrid.FormattingRow += (s, e) => { if (FormattingRow != null) FormattingRow(this, e); };
        }

        public void OnRowChanged()
        {
            if (RowChanged != null) RowChanged(this, EventArgs.Empty);
        }

        public bool AllowNewRecord
        {
            get { return stringGrid.AllowAddNew == Janus.Windows.GridEX.InheritableBoolean.True; }
            set { stringGrid.AllowAddNew = value ? Janus.Windows.GridEX.InheritableBoolean.True : Janus.Windows.GridEX.InheritableBoolean.False; }
        }

        public bool AllowChangeData
        {
            get { return stringGrid.AllowEdit == Janus.Windows.GridEX.InheritableBoolean.True; }
            set { stringGrid.AllowEdit = value ? Janus.Windows.GridEX.InheritableBoolean.True : Janus.Windows.GridEX.InheritableBoolean.False; }
        }

        public MenuStringGrid MenuStringGrid
        {
            get { return stringGrid.ContextMenuStrip as MenuStringGrid; }
            set { stringGrid.ContextMenuStrip = value; }
        }

        public object FuncMiladyToShamsi { get; set; }
        public object FuncShamsiToMiladi { get; set; }
        public object GetDate { get; set; }
        public object GetTime { get; set; }
        public bool ShowToolBar { get; set; }
        public bool ShowViewButton { get; set; }
        public bool VisableSelector { get; set; }

        /// <summary>Drops the rows whose cells are all empty.</summary>
        public void DeleteEmptyRow()
        {
            var table = stringGrid.DataSource as DataTable;
            if (table == null) return;
            for (int i = table.Rows.Count - 1; i >= 0; i--)
                if (table.Rows[i].ItemArray.All(v => v == null || v == DBNull.Value || Convert.ToString(v).Trim() == ""))
                    table.Rows.RemoveAt(i);
        }
    }

    public class DarwCustomCellStyleEventArgs : EventArgs
    {
        public string ColumnGridFieldName;
        public DataRow Row;
        public bool SetBackColorToGray;
    }

    public class SelectedBoxEventArgs : EventArgs
    {
        public enum eType { AfterKeySelectInKeyValueExpress, AfterSearchForm }
        public eType Type;
        public SearchBox SearchBox;
    }

    /// <summary>A menu item that calls Method with the menu as sender.</summary>
    public class CustomToolStripMenuItem : ToolStripMenuItem
    {
        public delegate void OnMethod(object sender);
        public OnMethod Method;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Method != null) Method(this);
        }
    }

    /// <summary>The context menu of a StringGridEX: delete the current row.</summary>
    public class MenuStringGrid : ContextMenuStrip
    {
        StringGridEX FStringGrid;

        public StringGridEX StringGrid
        {
            get { return FStringGrid; }
            set
            {
                FStringGrid = value;
                if (Items.Count == 0)
                    Items.Add("حذف سطر", null, (s, e) =>
                    {
                        var row = FStringGrid == null ? null : FStringGrid.stringGrid.GetCurrentRow();
                        if (row != null) row.Delete();
                    });
            }
        }
    }
}
