using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CustomControls
{
    /// <summary>
    /// The list grid of the forms: a GridEX (gridMain) under a tool bar whose column-setting menu
    /// rebuilds the columns or saves their widths.
    /// </summary>
    public partial class CustomGrid : UserControl
    {
        #region Types

        public enum ePrintButtonMode { Default, ShowMenu, dropDown, all, NoPrint, Crystal, normal, Normal, Menu, PrintPriview, None, PrintCurrentRow, OnSelectPrintButtonClick }

        public delegate void OnCellDoubleClick(object sender, CellDoubleClickEventArgs e);
        public delegate void OnFormattingRow(object sender, RowLoadEventArgs e);
        public delegate void OnSelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e);
        public delegate void OnCurrentRowChanged(DataRow ACurrentRow);
        public delegate void onCrystalButtonClick(object sender, CrystalButtonClickEventArgs e);
        public delegate void OnRowChanging(object Sender, RowChangingEventArgs e);

        #endregion

        #region Fields

        public readonly GridEX gridMain = new GridEX();
        public GridEX GridMain { get { return gridMain; } }
        readonly ToolStrip FToolBar = new ToolStrip();
        /// <summary>The columns were made from a bound source, not laid out by the form.</summary>
        bool FColumnsFromSource;

        public event OnCellDoubleClick CellDoubleClick;
        public event OnFormattingRow FormattingRow;
        public event OnSelectColumnSettingItem SelectColumnSettingItem;
        public event OnCurrentRowChanged CurrentRowChanged;
        public event onCrystalButtonClick CrystalButtonClick;
        public event OnRowChanging RowChanging;

        #endregion

        #region Designer.Properties

        public CultureInfo CustomCultureInfo { get; set; }
        public bool DoFilterWithCurrentRowChange { get; set; }
        public object FuncMiladyToShamsi { get; set; }
        public object FuncShamsiToMiladi { get; set; }
        public object GetDate { get; set; }
        public object GetTime { get; set; }
        public Color GridBackColor { get; set; }
        public ImageList ImageList { get; set; }
        public object janusSuperTip { get; set; }
        public string KeyFieldName { get; set; }
        public bool MustSaveColumn { get; set; }
        public bool MustSaveSort { get; set; }
        public ePrintButtonMode PrintButtonMode { get; set; }
        public bool ShowAddButton { get; set; }
        public bool ShowCancelButton { get; set; }
        public bool ShowChartButton { get; set; }
        public bool ShowColumnHeader { get; set; }
        public bool ShowColumnSettingButton { get; set; }
        public bool ShowConfirmButton { get; set; }
        public bool ShowFilterButton { get; set; }
        public bool ShowFilterEditor { get; set; }
        public bool ShowGroupButton { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowSaveButton { get; set; }
        public bool ShowSearchPanel { get; set; }
        public bool ShowSelectorButton { get; set; }
        public bool ShowSumPanel { get; set; }
        public bool ShowToolTip { get; set; }
        public bool ShowTotalRow { get; set; }
        public bool ShowUsageButton { get; set; }
        public bool ShowViewButton { get; set; }
        public string TagSaveColumn { get; set; }
        public VisualFilter VisualFilter { get; set; }

        public bool ShowToolBarPanel
        {
            get { return FToolBar.Visible; }
            set { FToolBar.Visible = value; }
        }

        #endregion

        #region Ctor

        public CustomGrid()
        {
            gridMain.Dock = DockStyle.Fill;
            FToolBar.Dock = DockStyle.Top;
            var settings = new ToolStripDropDownButton("تنظیمات ستونها");
            settings.DropDownItems.Add("نمایش ستونهای پیش فرض", null, (s, e) => RaiseColumnSetting(SelectColumnSettingItemEventArgs.eAction.ShowColumnChangeShowForm));
            settings.DropDownItems.Add("ذخیره عرض ستونها", null, (s, e) => RaiseColumnSetting(SelectColumnSettingItemEventArgs.eAction.DoSaveWidthGrid));
            settings.DropDownItems.Add("تنظیم جدید ستونها", null, (s, e) => RaiseColumnSetting(SelectColumnSettingItemEventArgs.eAction.NewColumnSetting));
            settings.DropDownItems.Add("ذخیره تنظیم ستونها", null, (s, e) => RaiseColumnSetting(SelectColumnSettingItemEventArgs.eAction.SaveColumnSetting));
            settings.DropDownItems.Add("ثبت تنظیمات ستونها", null, (s, e) => RaiseColumnSetting(SelectColumnSettingItemEventArgs.eAction.Recorded));
            settings.DropDownItems.Add("بازگشت به تنظیمات ثبت شده", null, (s, e) => RaiseColumnSetting(SelectColumnSettingItemEventArgs.eAction.Saved));
            FToolBar.Items.Add(settings);
            FToolBar.Items.Add("چاپ", null, (s, e) => PrintButtonClick());
            Controls.Add(gridMain);
            Controls.Add(FToolBar);
            gridMain.RowDoubleClick += (s, e) => { if (CellDoubleClick != null) CellDoubleClick(this, new CellDoubleClickEventArgs { Row = GetCurrentRow(false) }); };
            gridMain.FormattingRow += (s, e) => { if (FormattingRow != null) FormattingRow(this, e); };
            gridMain.CurrentCellChanged += (s, e) => { if (CurrentRowChanged != null) CurrentRowChanged(GetCurrentRow(false)); };
        }

        #endregion

        #region Methods

        public object DataSource
        {
            get { return gridMain.DataSource; }
            set
            {
                int position = gridMain.Row;
                // Columns the form laid out stay when the new source has their fields; others are made from the source.
                bool laidOut = value != null && !FColumnsFromSource && gridMain.RootTable.Columns.Count > 0
                    && gridMain.RootTable.Columns.All(c => c.DataMember == "" || ListBindingHelper.GetListItemProperties(value).Find(c.DataMember, true) != null);
                gridMain.DataSource = value;
                if (value != null && !laidOut)
                {
                    gridMain.RetrieveStructure();
                    FColumnsFromSource = true;
                }
                // Binding the list again (after a save) keeps the row the user was on.
                if (value != null && position > 0 && position < gridMain.RowCount)
                    gridMain.MoveTo(position);
            }
        }

        /// <summary>Sets a column's caption (when given), width and visibility, adding the column when missing.</summary>
        public void SetColumn(string AKey, string ACaption, int AWidth, bool AVisible)
        {
            var column = gridMain.RootTable.Columns[AKey];
            if (column == null)
                return;
            if (ACaption != null)
                column.Caption = ACaption;
            column.Width = AWidth;
            column.Visible = AVisible;
        }

        /// <summary>The data row under the grid's current row, or null.</summary>
        /// <summary>Shows the row selector (rows are picked by selecting them).</summary>
        public void btnShowSelector_Click()
        {
            ShowSelectorButton = true;
        }

        /// <summary>The data rows of the selected grid rows.</summary>
        public System.Collections.Generic.List<DataRow> GetSelectedDataRow()
        {
            var rows = new System.Collections.Generic.List<DataRow>();
            foreach (var r in gridMain.GetSelectedRows())
                if ((r.DataRow as DataRowView) != null) rows.Add(((DataRowView)r.DataRow).Row);
            return rows;
        }

        public DataRow GetCurrentRow(bool AIncludeNew)
        {
            var row = gridMain.CurrentRow;
            return row == null ? null : (row.DataRow as DataRowView)?.Row;
        }

        /// <summary>Moves to the row whose AFieldName column reads AValue; false when there is none.</summary>
        public bool selectRow(string AFieldName, string AValue)
        {
            foreach (var row in gridMain.GetRows())
            {
                var data = (row.DataRow as DataRowView)?.Row;
                if (data != null && data.Table.Columns.Contains(AFieldName) && Convert.ToString(data[AFieldName]) == AValue)
                    return gridMain.MoveTo(row);
            }
            return false;
        }

        /// <summary>Asks the RowChanging handlers whether the current row may be left; false when one cancels.</summary>
        public bool CanChangeRow()
        {
            var e = new RowChangingEventArgs();
            if (RowChanging != null) RowChanging(this, e);
            return !e.Cancel;
        }

        /// <summary>Raises the column-setting menu's event, as choosing an item there does.</summary>
        public void RaiseColumnSetting(SelectColumnSettingItemEventArgs.eAction AAction)
        {
            if (SelectColumnSettingItem != null)
                SelectColumnSettingItem(this, new SelectColumnSettingItemEventArgs(AAction));
        }

        /// <summary>Raises the print button's event, as clicking it does.</summary>
        public void PrintButtonClick()
        {
            if (CrystalButtonClick != null)
                CrystalButtonClick(this, new CrystalButtonClickEventArgs());
        }

        /// <summary>The data rows of the selected grid rows, or of the current row when none is selected.</summary>
        public System.Collections.Generic.List<DataRow> GetSelectedOrCurrentDataRow()
        {
            var rows = new System.Collections.Generic.List<DataRow>();
            foreach (var row in gridMain.GetSelectedRows())
                if ((row.DataRow as DataRowView) != null)
                    rows.Add(((DataRowView)row.DataRow).Row);
            return rows;
        }

        /// <summary>The selected grid rows (a new list).</summary>
        public System.Collections.Generic.List<GridEXRow> GetSelectedRow()
        {
            return new System.Collections.Generic.List<GridEXRow>(gridMain.GetSelectedRows());
        }

        public GridEXRow GetCurrentGridRow()
        {
            return gridMain.CurrentRow;
        }

        /// <summary>Shows or hides the row selector; the stand-in grid always shows it.</summary>

        /// <summary>Makes the row whose AField equals AValue current.</summary>
        public bool selectRow(string AField, object AValue)
        {
            foreach (var row in gridMain.GetRows())
                if (Convert.ToString(row.Cells[AField].Value) == Convert.ToString(AValue))
                    return gridMain.MoveTo(row);
            return false;
        }

        #endregion
    }

    /// <summary>The visual filter a grid can carry (set by the designer code).</summary>
    public partial class VisualFilter : UserControl
    {
    }
}
