using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>What a search box hands back when the user picks rows.</summary>
    public class SearchFormOutputData
    {
        /// <summary>The picked rows (a copy of the list's rows).</summary>
        public DataTable SelectRow;

        public int SelectRowCount { get { return SelectRow == null ? 0 : SelectRow.Rows.Count; } }

        public bool SelectAnyRow { get { return SelectRowCount > 0; } }
    }

    /// <summary>The lookup box: picks a row of a record class's list; KeyValue is the picked key.</summary>
    public partial class SearchBox : UserControl
    {
        #region Types

        public enum eGridShowMode { Normal, Grid, Tree, FixedWidth, General, SpecialMode, Auto, Default, OneRowDiplayOfMainGrid }

        public enum eMultiSelectShowMode { Both, Grid, List, CheckBox, Picture, Long, FlowLayoutPanel, NextToolTip }

        /// <summary>Returns the rows to pick from (the typed filter text is passed).</summary>
        public delegate DataTable OnMethodGetData(string AFilter);

        /// <summary>Binds the rows to the list grid, with the record class's columns (TBaseOperation.SetDataGrid1).</summary>
        public delegate bool OnSetDataGrid(CustomGrid AGrid, DataTable AColumnInfo, ref string AErrorMsg, DataTable ADataTable);

        public delegate void OnSelected(object Sender, SearchFormOutputData Data);

        public delegate void OnShowing(object Sender);

        #endregion

        #region Fields

        public object KeyValue { get; set; }
        public OnMethodGetData MethodGetData { get; set; }
        public OnSetDataGrid SetDataGrid { get; set; }
        public string KeyFieldName { get; set; }
        public string Desc1FieldName { get; set; }
        public string Desc2FieldName { get; set; }
        /// <summary>The picked row's description, shown in the box.</summary>
        public string Desc1Value
        {
            get { return FText.Text; }
            set { FText.Text = value ?? ""; }
        }
        public string Desc2Value { get; set; }
        public bool ReOpenDataTable { get; set; }
        public bool MultiSelect { get; set; }

        /// <summary>The record class a "new record" button would open; kept as the caller sets it.</summary>
        public object NewRecordClass { get; set; }

        public event OnSelected Selected;
        public event OnShowing Showing;

        DataTable FData;
        readonly TextBox FText = new TextBox { Name = "txtDesc", ReadOnly = true, Dock = DockStyle.Fill };
        readonly Button FButton = new Button { Name = "btnSearch", Text = "…", Dock = DockStyle.Left, Width = 24 };

        #endregion

        /// <summary>The box shows the picked description; its button opens the list.</summary>
        public SearchBox()
        {
            Height = 21;
            Controls.Add(FText);
            Controls.Add(FButton);
            FButton.Click += (s, e) => Show();
        }

        #region Designer.Properties

        public bool AllowChangeHeight { get; set; }
        public bool AllowOnlineSearch { get; set; }
        public object ColorScheme { get; set; }
        public long Desc1With { get; set; }
        public Font GridFont { get; set; }
        public eGridShowMode GridShowMode { get; set; }
        public object InfoColumnValue { get; set; }
        public Common.eLabelPosition LabelPosition { get; set; }
        public string LabelText { get; set; }
        public bool LabelVisable { get; set; }
        public eMultiSelectShowMode MultiSelectShowMode { get; set; }
        public bool ReadOnly { get; set; }
        public object SaveGridInfo { get; set; }
        public bool ShowDesc2 { get; set; }
        public bool ShowOpenFormButton { get; set; }
        public bool SpecifySelectedRow { get; set; }
        public Common.TreeModeOptionClass TreeModeOption { get; set; }
        public object VisualStyleManager { get; set; }

        #endregion

        #region Methods

        /// <summary>The rows to pick from: MethodGetData's rows, read again when ReOpenDataTable is set.</summary>
        public DataTable GetData()
        {
            if (MethodGetData == null) return null;
            if (FData == null || ReOpenDataTable)
                FData = MethodGetData("") ?? GetDataOfMethodInfo();
            return FData;
        }

        /// <summary>Opens the list window; the row the user confirms is handed on through Selected.</summary>
        public new void Show()
        {
            if (Showing != null) Showing(this);
            DataTable rows = GetData();
            if (rows == null) return;
            using (var form = new Form { Name = "frmSearch_" + Name, Text = LabelText ?? "جستجو", RightToLeft = RightToLeft.Yes, RightToLeftLayout = true,
                Width = 600, Height = 400, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                var grid = new CustomGrid { Name = "gridSearch", Dock = DockStyle.Fill };
                var ok = new Button { Name = "btnOk", Text = "انتخاب", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(grid);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                string error = "";
                if (SetDataGrid == null || !SetDataGrid(grid, null, ref error, rows))
                    grid.DataSource = rows;
                grid.gridMain.RowDoubleClick += (s, e) => { form.DialogResult = DialogResult.OK; };
                if (form.ShowDialog(FindForm()) != DialogResult.OK) return;
                DataRow row = grid.GetCurrentRow(false);
                if (row != null) Pick(row);
            }
        }

        /// <summary>Takes a row of the list as the picked one: sets KeyValue and the descriptions and raises Selected.</summary>
        public void Pick(DataRow ARow)
        {
            DataTable picked = ARow.Table.Clone();
            picked.ImportRow(ARow);
            FSelectRows = picked;
            if (!string.IsNullOrEmpty(KeyFieldName) && picked.Columns.Contains(KeyFieldName))
                KeyValue = ARow[KeyFieldName];
            if (!string.IsNullOrEmpty(Desc1FieldName) && picked.Columns.Contains(Desc1FieldName))
                Desc1Value = Convert.ToString(ARow[Desc1FieldName]);
            if (!string.IsNullOrEmpty(Desc2FieldName) && picked.Columns.Contains(Desc2FieldName))
                Desc2Value = Convert.ToString(ARow[Desc2FieldName]);
            if (Selected != null)
                Selected(this, new SearchFormOutputData { SelectRow = picked });
        }

        #endregion
    }
}
