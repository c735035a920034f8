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
        public enum eColumnType { String, Number, Lable, SearchBox, Lookup, Upward, PersianDateTime }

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

        public readonly List<ColumnInfo> ColInfo = new List<ColumnInfo>();

        public StringGrid()
        {
            CellValueChanged += (s, e) => { LookUp(e.Column); RaiseChanged(new ChangedAnyValueEventArgs { Column = e.Column }); };
        }

        public void RaiseChanged(ChangedAnyValueEventArgs e)
        {
            if (ChangedAnyValue != null) ChangedAnyValue(this, e);
        }

        public void RaiseSelectedBox(SelectedBoxEventArgs e)
        {
            if (SelectedBox != null) SelectedBox(this, e);
        }

        /// <summary>A code typed in a search-box column: the box's row of that code fills the related columns (by their ShowField).</summary>
        void LookUp(GridEXColumn AColumn)
        {
            var ci = ColInfo.FirstOrDefault(c => c.Name == AColumn.DataMember);
            var row = GetCurrentRow();
            if (ci == null || ci.SearchBox == null || ci.ColumnType != ColumnInfo.eColumnType.SearchBox || row == null || ci.AlloEditSearchBox) return;
            var data = ci.SearchBox.GetData();
            string code = Convert.ToString(row[ci.Name]);
            var found = data == null || ci.SearchBox.Desc1FieldName == null || !data.Columns.Contains(ci.SearchBox.Desc1FieldName) ? null
                : data.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r[ci.SearchBox.Desc1FieldName]) == code);
            if (found == null) return;
            foreach (var name in ci.RelatedColumn)
            {
                var related = this[name];
                string field = related.ShowField ?? ci.SearchBox.KeyFieldName;
                if (row.Table.Columns.Contains(name) && field != null && data.Columns.Contains(field))
                    row[name] = found[field];
            }
            RaiseSelectedBox(new SelectedBoxEventArgs { Type = SelectedBoxEventArgs.eType.AfterKeySelectInKeyValueExpress, SearchBox = ci.SearchBox });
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
                bool readOnly = ci.ColumnType != ColumnInfo.eColumnType.SearchBox && (ci.ReadOnly || ci.ColumnType == ColumnInfo.eColumnType.Lable);
                RootTable.Columns.Add(new GridEXColumn("Column" + ci.Name) { DataMember = ci.Name, Caption = ci.Caption, Width = ci.Width, Visible = ci.Visable,
                    EditType = readOnly ? EditType.NoEdit : EditType.TextBox });
            }
            ATable.TableNewRow -= Table_TableNewRow;
            ATable.TableNewRow += Table_TableNewRow;
        }

        void Table_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            foreach (var ci in ColInfo.Where(c => c.AutoNumber && e.Row.Table.Columns.Contains(c.Name)))
                e.Row[ci.Name] = e.Row.Table.Rows.Count + 1;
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

    /// <summary>A masked date box; Value is its text.</summary>
    public class CustomMaskEdit : MaskedTextBox
    {
        public enum eBehaviorMonthButton { Miladi, Shamsi }
        public enum eTextType { String, Date, Time, DateTime }

        public eBehaviorMonthButton BehaviorMonthButton { get; set; }
        public Janus.Windows.GridEX.EditControls.EditButtonStyle ButtonStyle { get; set; }
        public Common.eCalendarType CalendarType { get; set; }
        public object FuncMiladyToShamsi { get; set; }
        public object FuncShamsiToMiladi { get; set; }
        public object GetDate { get; set; }
        public object GetTime { get; set; }
        public int HourLenght { get; set; }
        public Common.eLabelPosition LabelPosition { get; set; }
        public bool ShowMonthButton { get; set; }
        public eTextType TextType { get; set; }
        public object VisualStyle { get; set; }
        public bool LabelVisable { get; set; }
        public string LabelText { get; set; }
        public CustomMaskEdit LinkMaskEdit { get; set; }

        public object Value
        {
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }
    }
}


namespace CustomControls.Common
{
    public enum eCalendarType { Farsi, Miladi }
}
