using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>A column of a StringGrid: its data column, caption, width and editor (text box or combo box).</summary>
    public class ColumnInfo
    {
        public enum eColumnType { TextBox, ComboBox }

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

        public string Name;
        public string Caption;
        public int Width;
        public eColumnType ColumnType { get; set; }
        public readonly ComboBoxClass ComboBox = new ComboBoxClass();

        public ColumnInfo(string AName, string ACaption, int AWidth)
        {
            Name = AName;
            Caption = ACaption;
            Width = AWidth;
        }
    }

    /// <summary>An editable grid of text rows over a DataTable, whose columns ColInfo describes.</summary>
    public class StringGrid : DataGridView
    {
        public enum eShowColumnType { NAME, CAPTION }

        public readonly List<ColumnInfo> ColInfo = new List<ColumnInfo>();

        public StringGrid()
        {
            AutoGenerateColumns = false;
        }

        /// <summary>Builds the grid's columns from ColInfo, bound to the data columns of the same name.</summary>
        public void ShowColumn(eShowColumnType AType)
        {
            Columns.Clear();
            foreach (var ci in ColInfo)
            {
                DataGridViewColumn column;
                if (ci.ColumnType == ColumnInfo.eColumnType.ComboBox)
                {
                    var combo = new DataGridViewComboBoxColumn();
                    if (ci.ComboBox.FDataSource != null)
                        foreach (var item in ci.ComboBox.FDataSource())
                            combo.Items.Add(item);
                    column = combo;
                }
                else
                    column = new DataGridViewTextBoxColumn();
                column.Name = ci.Name;
                column.DataPropertyName = ci.Name;
                column.HeaderText = ci.Caption;
                column.Width = ci.Width;
                Columns.Add(column);
            }
        }
    }

    /// <summary>A StringGrid with its tool bar and context menu.</summary>
    public class StringGridEX : UserControl
    {
        public readonly StringGrid stringGrid = new StringGrid();

        public StringGridEX()
        {
            stringGrid.Dock = DockStyle.Fill;
            Controls.Add(stringGrid);
        }

        public bool AllowChangeData
        {
            get { return !stringGrid.ReadOnly; }
            set { stringGrid.ReadOnly = !value; }
        }

        public bool AllowNewRecord
        {
            get { return stringGrid.AllowUserToAddRows; }
            set { stringGrid.AllowUserToAddRows = value; }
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
        public bool VisableSelector
        {
            get { return stringGrid.RowHeadersVisible; }
            set { stringGrid.RowHeadersVisible = value; }
        }

        /// <summary>Ends the edit under way and drops the rows whose cells are all empty.</summary>
        public void DeleteEmptyRow()
        {
            stringGrid.EndEdit();
            if (BindingContext != null && stringGrid.DataSource != null)
                BindingContext[stringGrid.DataSource].EndCurrentEdit();
            var table = stringGrid.DataSource as DataTable;
            if (table == null) return;
            for (int i = table.Rows.Count - 1; i >= 0; i--)
            {
                bool empty = true;
                foreach (var value in table.Rows[i].ItemArray)
                    if (value != null && value != DBNull.Value && Convert.ToString(value).Trim() != "")
                        empty = false;
                if (empty) table.Rows.RemoveAt(i);
            }
        }
    }

    /// <summary>The context menu of a StringGridEX: add and delete rows.</summary>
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
                        var grid = (SourceControl as StringGrid);
                        if (grid != null && grid.CurrentRow != null && !grid.CurrentRow.IsNewRow)
                            grid.Rows.Remove(grid.CurrentRow);
                    });
            }
        }
    }
}
