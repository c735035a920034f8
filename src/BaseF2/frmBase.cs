using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;

namespace BaseF2
{
    /// <summary>What the program knows of an open form: the FormId it was opened by.</summary>
    public class FormInfo
    {
        public int FormId;
    }

    /// <summary>
    /// The base of the AccF forms: the data, the form's info, its panel manager and the grid
    /// column settings saved for it.
    /// </summary>
    public partial class frmBase : Form, System.ComponentModel.ISupportInitialize
    {
        #region Fields

        protected DataApp.TData FData;
        public FormInfo FFormInfo = new FormInfo();
        protected UIPanelManager PanelManagerMain;
        protected DataTable _dtAllReportsInfo = new DataTable();

        /// <summary>Set by small dialogs that need no list loading.</summary>
        protected bool _MinimumLoadForm;

        /// <summary>The places a search box's lists show (null: the session's place).</summary>
        protected Types.PlaceInfo _SerachBoxPlaceInfo = new Types.PlaceInfo();

        /// <summary>The place whose voucher information the lists show when asked (the session's place).</summary>
        protected Types.ShowVoucherPlaceInfo _ShowVoucherPlaceInfo
        {
            get
            {
                if (FData == null) return null;
                var info = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                return new Types.ShowVoucherPlaceInfo { PlaceId = info.PlaceId, PlaceDesc = info.PlaceDesc };
            }
        }

        /// <summary>The form's look settings (set by the designer code).</summary>
        public readonly RootElementInfo RootElement = new RootElementInfo();

        public class RootElementInfo
        {
            public bool ApplyShapeToControl { get; set; }
        }

        #endregion

        #region Ctor

        public frmBase()
        {
            PanelManagerMain = new UIPanelManager { ContainerControl = this };
        }

        public frmBase(DataApp.TData AData)
            : this()
        {
            FData = AData;
        }

        /// <summary>Lays the form out right to left, as its Persian captions read.</summary>
        protected void InitControl()
        {
            RightToLeft = RightToLeft.Yes;
        }

        /// <summary>
        /// A right-to-left TableLayoutPanel puts its column 0 on the right, as the designer code was laid out;
        /// Mono's table layout puts it on the left whatever the RightToLeft, so such a table's columns are
        /// mirrored once here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null) MirrorTables(this);
            base.OnLoad(e);
        }

        static void MirrorTables(Control AParent)
        {
            foreach (Control c in AParent.Controls)
            {
                var table = c as TableLayoutPanel;
                if (table != null && table.RightToLeft == RightToLeft.Yes)
                {
                    foreach (Control cell in table.Controls)
                        if (table.GetColumn(cell) >= 0)
                            table.SetColumn(cell, table.ColumnCount - table.GetColumn(cell) - table.GetColumnSpan(cell));
                    var styles = new ColumnStyle[table.ColumnStyles.Count];
                    ((System.Collections.ICollection)table.ColumnStyles).CopyTo(styles, 0);
                    table.ColumnStyles.Clear();
                    for (int i = styles.Length - 1; i >= 0; i--) table.ColumnStyles.Add(styles[i]);
                }
                MirrorTables(c);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The print shortcut (Ctrl+P) was pressed.</summary>
        protected virtual void OnPrintshortcut(object Sender)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.P))
            {
                OnPrintshortcut(this);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Grid.Columns

        /// <summary>The column settings saved for this form's grids (GridName, ColumnName, Width, Visible).</summary>
        protected DataTable _arrInfoColumnValue
        {
            get
            {
                if (FData == null) return null;
                return FData.MiddleLayer.Select("select GridName, ColumnName, Width, Visible from Sys_GridColumn where FormName = @p0", GetType().Name);
            }
        }

        /// <summary>Saves the widths and visibility of the grid's columns for this form.</summary>
        protected void FindGridAndSaveColumn(CustomControls.CustomGrid AGrid)
        {
            FData.MiddleLayer.Execute("delete from Sys_GridColumn where FormName = @p0 and GridName = @p1", GetType().Name, AGrid.Name);
            foreach (var column in AGrid.gridMain.RootTable.Columns)
                FData.MiddleLayer.Execute("insert into Sys_GridColumn (FormName, GridName, ColumnName, Width, Visible) values (@p0, @p1, @p2, @p3, @p4)",
                    GetType().Name, AGrid.Name, column.Key, column.Width, column.Visible);
        }

        #endregion
    
        #region Reports

        /// <summary>The value of a report parameter; a form that has parameters answers them.</summary>
        public virtual object GetCrystalParameterValue(string ClassName, string MethodName, string ParamName)
        {
            return "";
        }

        /// <summary>The rows a report run asks the form for.</summary>
        protected object GetReportDataTable(Types.ReportData rd)
        {
            return GetReportDataTable_Form(rd);
        }

        protected virtual object GetReportDataTable_Form(Types.ReportData rd)
        {
            return null;
        }

        /// <summary>The parameter types of a report's data method; a form that calls one answers them.</summary>
        protected virtual Type[] GetMethodParameterType(string ClassName, string MethodName)
        {
            return null;
        }

        /// <summary>The value of a report data method's parameter; a form that calls one answers them.</summary>
        public virtual object GetMethodParameterValue(string ClassName, string MethodName, string ParamName,
            Type ParamType, Reports.ReportParamType rt, int RowIndex)
        {
            return null;
        }

        /// <summary>Whether the form shows its tool bar (the statement values' editor opens without it for report 8).</summary>
        public bool ShowFormInToolBar { get; set; } = true;

        #endregion
}
}
