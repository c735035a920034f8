/*
 * Filters accounting voucher detail rows for the session's current year and applies a bulk change
 * of account codes and narration to the rows the user selects. _RefreshGrid builds a fresh filter
 * set in _X from the filter panel and the five filter search boxes, queries through _objVoucher,
 * and binds the result to Grid_Details. The grid's save button runs BtnSave_Click, which sends the
 * selected detail IDs and the replacement values to AccChangeCoding and reloads the grid only on
 * success. Reloads are triggered by the refresh button and by a selection in any of the five
 * filter search boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using CustomControls;
using Janus.Windows.GridEX;
using Types;

namespace AccF
{
    public partial class frmAccChangeCoding : BaseF2.frmBase
    {
        /// <summary>
        /// Replaced with a new instance on every refresh, so filters from an earlier query never
        /// carry into the next one.
        /// </summary>
        private TBaseOperation.TMethodInfo _X;
        private ComVoucherStat _objVSState = new ComVoucherStat();
        private AccVoucherType _objVoucherType = new AccVoucherType();
        /// <summary>
        /// Used for the query, for building the grid's columns and for the recoding call.
        /// </summary>
        private AccVoucher _objVoucher = new AccVoucher();

        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelContainer0;
        private Janus.Windows.UI.Dock.UIPanel uiPanelFilter;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelFilterContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelDetails;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelDetailsContainer;
        private CustomMaskEdit cmpForDate2;
        private CustomMaskEdit cmpForDate1;
        private InterNalLabel lblNoTo;
        private InterNalLabel lblDateTo;
        private CustomCheckBox Ch_Disable;
        private CustomCheckBox Ch_Able;
        private SearchBox MSearchBoxAdlMoeen1;
        private SearchBox MSearchBoxNewMoeen1;
        private SearchBox MSearchBoxNewTaf1;
        private SearchBox MSearchBoxAdlTaf1;
        private SearchBox MSearchBoxNewTaf2;
        private SearchBox MSearchBoxMoeen1;
        private SearchBox MSearchBoxTafsili1;
        private SearchBox MSearchBoxFifth1;
        private SearchBox MSearchBoxSixth1;
        private SearchBox MSearchBoxSeventh1;
        private CustomGrid MultiSelectVoucherType;
        private CustomGrid MultiSelect_MVouST;
        private CustomGrid Grid_Details;
        private SearchBox cmpForNo2;
        private SearchBox cmpForNo1;
        private Janus.Windows.EditControls.UIButton BtnRefresh;
        private CustomCheckBox Ch_AdlMoeen1;
        private CustomCheckBox Ch_NewTaf1;
        private CustomCheckBox Ch_AdlTaf1;
        private CustomCheckBox Ch_NewMoeen1;
        private CustomEdit txtSpan;
        private CustomCheckBox Ch_Span;

        public frmAccChangeCoding()
        {
            // Called before InitializeComponent, so the control fields are still null while it
            // runs.
            DoInit();
            InitializeComponent();
        }

        private void _RefreshGrid()
        {
            _X = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Collects the checked voucher types. If none are checked, the empty list is still
            // passed to the IN filter below.
            List<object> voucherTypeids = new List<object>();
            foreach (GridEXRow aRow in MultiSelectVoucherType.GetSelectedRow())
            {
                voucherTypeids.Add(aRow.Cells[SqlStatement.TAccVoucherType.VoucherTypeID.FieldName].Value);
            }

            List<object> d = new List<object>();
            foreach (GridEXRow aRow in MultiSelect_MVouST.GetSelectedRow())
            {
                d.Add(aRow.Cells[SqlStatement.TAccVoucher.VoucherStateID.FieldName].Value);
            }
            List<object> b = new List<object>();
            // Picks the date filter from which bounds are filled. With only From set it uses an
            // inclusive lower bound, with only To set an inclusive upper bound, and with both set
            // a between on the pair. If both are empty, no date filter is added.
            if (cmpForDate1.Text != "" && cmpForDate2.Text == "")
            {
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucher.fldVoucherDate.FieldName, cmpForDate1.Text, FilterInfo.eOperationType.oAfterInclude);
            }
            else if (cmpForDate1.Text == "" && cmpForDate2.Text != "")
            {
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucher.fldVoucherDate.FieldName, cmpForDate2.Text, FilterInfo.eOperationType.oBeforeInclude);
            }
            else if (cmpForDate1.Text != "" && cmpForDate2.Text != "")
            {
                b.Add(cmpForDate1.Text);
                b.Add(cmpForDate2.Text);
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucher.fldVoucherDate.FieldName, b, FilterInfo.eOperationType.oBetween);
            }
            List<object> c = new List<object>();
            // Uses the same rule for voucher numbers. For example, From "10" with To empty adds an
            // inclusive lower bound of "10".
            if (cmpForNo1.Text != "" && cmpForNo2.Text == "")
            {
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucher.fldVoucherNo.FieldName, cmpForNo1.Text, FilterInfo.eOperationType.oAfterInclude);
            }
            else if (cmpForNo1.Text == "" && cmpForNo2.Text != "")
            {
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucher.fldVoucherNo.FieldName, cmpForNo2.Text, FilterInfo.eOperationType.oBeforeInclude);
            }
            else if (cmpForNo1.Text != "" && cmpForNo2.Text != "")
            {
                c.Add(cmpForNo1.Text);
                c.Add(cmpForNo2.Text);
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucher.fldVoucherNo.FieldName, c, FilterInfo.eOperationType.oBetween);
            }

            // These three filters are added on every refresh. The year is taken from the current
            // session.
            _X.Filters.AddManualFilters(SqlStatement.TAccVoucherType.VoucherTypeID.FieldName, voucherTypeids, FilterInfo.eOperationType.oIN);
            _X.Filters.AddManualFilters(SqlStatement.TAccVoucher.VoucherStateID.FieldName, d, FilterInfo.eOperationType.oIN);
            _X.Filters.AddManualFilters(SqlStatement.TAccVoucher.fldYearID.FieldName, FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId,FilterInfo.eOperationType.oIN);

            // Each level filter is added only when its search box holds a key. Empty boxes leave
            // that level unrestricted.
            if (MSearchBoxMoeen1.KeyValue != null)
            {
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucherDetail.fldMoeen1.FieldName, MSearchBoxMoeen1.KeyValue, FilterInfo.eOperationType.oIN);
            }
            if (MSearchBoxTafsili1.KeyValue != null)
            {
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucherDetail.fldTafsili1.FieldName, MSearchBoxTafsili1.KeyValue, FilterInfo.eOperationType.oIN);
            }
            if (MSearchBoxFifth1.KeyValue != null)
            {
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucherDetail.fldFifthPartID.FieldName, MSearchBoxFifth1.KeyValue, FilterInfo.eOperationType.oIN);
            }
            if (MSearchBoxSixth1.KeyValue != null)
            {
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucherDetail.fldSixthPartID.FieldName, MSearchBoxSixth1.KeyValue, FilterInfo.eOperationType.oIN);
            }
            if (MSearchBoxSeventh1.KeyValue != null)
            {
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucherDetail.fldSeventhPartID.FieldName, MSearchBoxSeventh1.KeyValue, FilterInfo.eOperationType.oIN);
            }
            // Only one of the two balance boxes may be checked for a filter to apply. Ch_Able
            // alone matches "False" on the balance field and Ch_Disable alone matches "True". Both
            // checked or neither checked adds no condition.
            if (Ch_Able.Checked && !Ch_Disable.Checked)
            {
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucher.FldIsNotBalanceTotail.FieldName, "False", FilterInfo.eOperationType.oEqual);
            }
            if (Ch_Disable.Checked && !Ch_Able.Checked)
            {
                _X.Filters.AddManualFilters(SqlStatement.TAccVoucher.FldIsNotBalanceTotail.FieldName, "True", FilterInfo.eOperationType.oEqual);
            }
            // The query must run before SetDataMDGrid binds its result. The string passed by ref
            // is not read afterwards.
            _objVoucher.MainMDShowSelect(FData.SessionId, _X, _ShowVoucherPlaceInfo);
            string s = "";
            _objVoucher.SetDataMDGrid(Grid_Details, _arrInfoColumnValue, ref s, null);
            Grid_Details.btnShowSelector_Click();

        }
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            _RefreshGrid();
        }
        /// <summary>
        /// Wired to the grid's save button in InitializeComponent.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = Grid_Details.GetSelectedDataRow();
            // Stops with a message when nothing is selected, so AccChangeCoding is never called
            // with an empty list.
            if (rows == null || rows.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("هیچ سندی انتخاب نشده است", false);
                return;
            }
            // Asks for confirmation and shows the number of selected rows.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا برای تعداد " + rows.Count.ToString() + " سند تغییر کدینگ اعمال گردد؟"))
            {
                return;
            }

            List<int> Ids = new List<int>();
            foreach (DataRow i in rows)
            {
                Ids.Add(i[_objVoucher.Detail.VoucherDetailID.GridFieldName].ToInt(0));
            }
            // Encodes the replacement values as integers. The first is -1 when its box is empty.
            // Each of the next four is -1 when its paired "حذف" check box is checked, otherwise 0
            // when its box is empty, otherwise the parsed key. For example, with Ch_AdlTaf1
            // unchecked and MSearchBoxAdlTaf1 holding "25", the fourth value is 25; with
            // Ch_AdlTaf1 checked it is -1 whatever the box holds. The narration is passed only
            // when Ch_Span is checked, otherwise "".
            if (!_objVoucher.AccChangeCoding(FData.SessionId, Ids,
                    MSearchBoxAdlMoeen1.KeyValue == null ? -1 : Convert.ToInt32(MSearchBoxAdlMoeen1.KeyValue.ToString()),
                     Ch_AdlMoeen1.Checked ? -1 : MSearchBoxNewMoeen1.KeyValue == null ? 0 : Convert.ToInt32(MSearchBoxNewMoeen1.KeyValue.ToString()),
                      Ch_NewMoeen1.Checked ? -1 : MSearchBoxNewTaf1.KeyValue == null ? 0 : Convert.ToInt32(MSearchBoxNewTaf1.KeyValue.ToString()),
                       Ch_AdlTaf1.Checked ? -1 : MSearchBoxAdlTaf1.KeyValue == null ? 0 : Convert.ToInt32(MSearchBoxAdlTaf1.KeyValue.ToString()),
                        Ch_NewTaf1.Checked ? -1 : MSearchBoxNewTaf2.KeyValue == null ? 0 : Convert.ToInt32(MSearchBoxNewTaf2.KeyValue.ToString()),
                     Ch_Span.Checked ? txtSpan.Text : "",
                     _ShowVoucherPlaceInfo))
            {
                // On failure, returns without reloading, so the grid keeps the user's selection.
                FData.MiddleLayer.ShowFormatedMess(106001, true, true);//عمليات ناموفق 
                return;
            }
            // Reloads after success so the grid shows the changed rows.
            _RefreshGrid();
        }
        /// <summary>
        /// Shared by the five filter search boxes. A selection that returns zero rows does not
        /// trigger a reload.
        /// </summary>
        private void ucrtSearchBoxDocumentTypeId_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
            {
                return;
            }
            _RefreshGrid();
        }
        /// <summary>
        /// SettingChoose rebuilds the grid columns with a null table. Save stores the current
        /// column layout.
        /// </summary>
        private void Grid_Details_SelectSetting_Click(object Sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.SettingChoose)
            {
                string tTOpenStatment = null;
                _objVoucher.SetDataMDGrid(Grid_Details, (DataTable)null, ref tTOpenStatment, null);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
                FindGridAndSaveColumn(Grid_Details);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the filter panel at the top and the detail panel as fill. The voucher-number boxes
        /// start disabled. Only the five filter search boxes on the left have Selected wired to a
        /// reload; the five replacement boxes and their check boxes are read only when saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass7 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass8 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass9 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass10 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass11 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass12 = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanelContainer0 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanelFilter = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelFilterContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.BtnRefresh = new Janus.Windows.EditControls.UIButton();
            this.cmpForNo2 = new CustomControls.SearchBox();
            this.cmpForNo1 = new CustomControls.SearchBox();
            this.MultiSelect_MVouST = new CustomControls.CustomGrid();
            this.MultiSelectVoucherType = new CustomControls.CustomGrid();
            this.cmpForDate2 = new CustomControls.CustomMaskEdit();
            this.cmpForDate1 = new CustomControls.CustomMaskEdit();
            this.lblNoTo = new CustomControls.InterNalLabel();
            this.lblDateTo = new CustomControls.InterNalLabel();
            this.Ch_Disable = new CustomControls.CustomCheckBox();
            this.Ch_Able = new CustomControls.CustomCheckBox();
            this.uiPanelDetails = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelDetailsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.Ch_NewTaf1 = new CustomControls.CustomCheckBox();
            this.Ch_AdlTaf1 = new CustomControls.CustomCheckBox();
            this.Ch_NewMoeen1 = new CustomControls.CustomCheckBox();
            this.Ch_AdlMoeen1 = new CustomControls.CustomCheckBox();
            this.Grid_Details = new CustomControls.CustomGrid();
            this.MSearchBoxAdlMoeen1 = new CustomControls.SearchBox();
            this.MSearchBoxNewMoeen1 = new CustomControls.SearchBox();
            this.MSearchBoxNewTaf1 = new CustomControls.SearchBox();
            this.MSearchBoxAdlTaf1 = new CustomControls.SearchBox();
            this.MSearchBoxNewTaf2 = new CustomControls.SearchBox();
            this.MSearchBoxMoeen1 = new CustomControls.SearchBox();
            this.MSearchBoxTafsili1 = new CustomControls.SearchBox();
            this.MSearchBoxFifth1 = new CustomControls.SearchBox();
            this.MSearchBoxSixth1 = new CustomControls.SearchBox();
            this.MSearchBoxSeventh1 = new CustomControls.SearchBox();
            this.Ch_Span = new CustomControls.CustomCheckBox();
            this.txtSpan = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelFilter)).BeginInit();
            this.uiPanelFilter.SuspendLayout();
            this.uiPanelFilterContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelDetails)).BeginInit();
            this.uiPanelDetails.SuspendLayout();
            this.uiPanelDetailsContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelFilter.Id = new System.Guid("8c2f5a4e-3b1d-4f6a-9e27-1d5c0b7a6f31");
            this.PanelManagerMain.Panels.Add(this.uiPanelFilter);
            this.uiPanelDetails.Id = new System.Guid("4a9e1c7d-2f53-4b8e-a061-7c3d9f2b5e84");
            this.PanelManagerMain.Panels.Add(this.uiPanelDetails);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("4a9e1c7d-2f53-4b8e-a061-7c3d9f2b5e84"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(744, 494), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8c2f5a4e-3b1d-4f6a-9e27-1d5c0b7a6f31"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(744, 167), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("e3b7d2a1-6c48-4f9e-8b15-2a0d7c6e9f53"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(608, 50), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b6d14e2f-9a37-4c58-a2e1-5f8c3d0b7a62"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0f7a3c9e-5d21-4e86-b4a7-9c1e6d2f8b35"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelContainer0
            // 
            this.uiPanelContainer0.Location = new System.Drawing.Point(1, 23);
            this.uiPanelContainer0.Name = "uiPanelContainer0";
            this.uiPanelContainer0.Size = new System.Drawing.Size(194, 346);
            this.uiPanelContainer0.TabIndex = 0;
            // 
            // uiPanelFilter
            // 
            this.uiPanelFilter.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelFilter.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelFilter.InnerContainer = this.uiPanelFilterContainer;
            this.uiPanelFilter.Location = new System.Drawing.Point(0, 0);
            this.uiPanelFilter.Name = "uiPanelFilter";
            this.uiPanelFilter.Size = new System.Drawing.Size(744, 167);
            this.uiPanelFilter.TabIndex = 4;
            // 
            // uiPanelFilterContainer
            // 
            this.uiPanelFilterContainer.Controls.Add(this.BtnRefresh);
            this.uiPanelFilterContainer.Controls.Add(this.cmpForNo2);
            this.uiPanelFilterContainer.Controls.Add(this.cmpForNo1);
            this.uiPanelFilterContainer.Controls.Add(this.MultiSelect_MVouST);
            this.uiPanelFilterContainer.Controls.Add(this.MultiSelectVoucherType);
            this.uiPanelFilterContainer.Controls.Add(this.cmpForDate2);
            this.uiPanelFilterContainer.Controls.Add(this.cmpForDate1);
            this.uiPanelFilterContainer.Controls.Add(this.lblNoTo);
            this.uiPanelFilterContainer.Controls.Add(this.lblDateTo);
            this.uiPanelFilterContainer.Controls.Add(this.Ch_Disable);
            this.uiPanelFilterContainer.Controls.Add(this.Ch_Able);
            this.uiPanelFilterContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelFilterContainer.Name = "uiPanelFilterContainer";
            this.uiPanelFilterContainer.Size = new System.Drawing.Size(742, 161);
            this.uiPanelFilterContainer.TabIndex = 0;
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Image = Properties.Resources.Refresh;
            this.BtnRefresh.Location = new System.Drawing.Point(208, 135);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(25, 25);
            this.BtnRefresh.TabIndex = 14;
            this.BtnRefresh.ToolTipText = "بازخوانی";
            this.BtnRefresh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // cmpForNo2
            // 
            this.cmpForNo2.AllowChangeHeight = false;
            this.cmpForNo2.AllowOnlineSearch = true;
            this.cmpForNo2.BackColor = System.Drawing.Color.Transparent;
            this.cmpForNo2.ColorScheme = null;
            this.cmpForNo2.Desc1FieldName = null;
            this.cmpForNo2.Desc1Value = "";
            this.cmpForNo2.Desc1With = 80;
            this.cmpForNo2.Desc2FieldName = null;
            this.cmpForNo2.Desc2Value = "";
            this.cmpForNo2.Enabled = false;
            this.cmpForNo2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmpForNo2.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmpForNo2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.cmpForNo2.InfoColumnValue = null;
            this.cmpForNo2.KeyFieldName = null;
            this.cmpForNo2.KeyValue = null;
            this.cmpForNo2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmpForNo2.LabelText = "";
            this.cmpForNo2.LabelVisable = false;
            this.cmpForNo2.Location = new System.Drawing.Point(208, 55);
            this.cmpForNo2.MethodGetData = null;
            this.cmpForNo2.MultiSelect = false;
            this.cmpForNo2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.cmpForNo2.Name = "cmpForNo2";
            this.cmpForNo2.NewRecordClass = null;
            this.cmpForNo2.ReadOnly = false;
            this.cmpForNo2.ReOpenDataTable = false;
            this.cmpForNo2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmpForNo2.SaveGridInfo = null;
            this.cmpForNo2.ShowDesc2 = false;
            this.cmpForNo2.ShowOpenFormButton = false;
            this.cmpForNo2.Size = new System.Drawing.Size(100, 21);
            this.cmpForNo2.SpecifySelectedRow = true;
            this.cmpForNo2.TabIndex = 13;
            this.cmpForNo2.Tag1 = null;
            this.cmpForNo2.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.cmpForNo2.TreeModeOption = treeModeOptionClass1;
            this.cmpForNo2.VisualStyleManager = null;
            // 
            // cmpForNo1
            // 
            this.cmpForNo1.AllowChangeHeight = false;
            this.cmpForNo1.AllowOnlineSearch = true;
            this.cmpForNo1.BackColor = System.Drawing.Color.Transparent;
            this.cmpForNo1.ColorScheme = null;
            this.cmpForNo1.Desc1FieldName = null;
            this.cmpForNo1.Desc1Value = "";
            this.cmpForNo1.Desc1With = 80;
            this.cmpForNo1.Desc2FieldName = null;
            this.cmpForNo1.Desc2Value = "";
            this.cmpForNo1.Enabled = false;
            this.cmpForNo1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmpForNo1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmpForNo1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.cmpForNo1.InfoColumnValue = null;
            this.cmpForNo1.KeyFieldName = null;
            this.cmpForNo1.KeyValue = null;
            this.cmpForNo1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.cmpForNo1.LabelText = "شماره سند از";
            this.cmpForNo1.LabelVisable = true;
            this.cmpForNo1.Location = new System.Drawing.Point(328, 55);
            this.cmpForNo1.MethodGetData = null;
            this.cmpForNo1.MultiSelect = false;
            this.cmpForNo1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.cmpForNo1.Name = "cmpForNo1";
            this.cmpForNo1.NewRecordClass = null;
            this.cmpForNo1.ReadOnly = false;
            this.cmpForNo1.ReOpenDataTable = false;
            this.cmpForNo1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmpForNo1.SaveGridInfo = null;
            this.cmpForNo1.ShowDesc2 = false;
            this.cmpForNo1.ShowOpenFormButton = false;
            this.cmpForNo1.Size = new System.Drawing.Size(100, 21);
            this.cmpForNo1.SpecifySelectedRow = true;
            this.cmpForNo1.TabIndex = 12;
            this.cmpForNo1.Tag1 = null;
            this.cmpForNo1.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.cmpForNo1.TreeModeOption = treeModeOptionClass2;
            this.cmpForNo1.VisualStyleManager = null;
            // 
            // MultiSelect_MVouST
            // 
            this.MultiSelect_MVouST.CustomCultureInfo = null;
            this.MultiSelect_MVouST.DataSource = null;
            this.MultiSelect_MVouST.DoFilterWithCurrentRowChange = false;
            this.MultiSelect_MVouST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MultiSelect_MVouST.FuncMiladyToShamsi = null;
            this.MultiSelect_MVouST.FuncShamsiToMiladi = null;
            this.MultiSelect_MVouST.GetDate = null;
            this.MultiSelect_MVouST.GetTime = null;
            this.MultiSelect_MVouST.GridBackColor = System.Drawing.SystemColors.Window;
            this.MultiSelect_MVouST.ImageList = null;
            this.MultiSelect_MVouST.janusSuperTip = null;
            this.MultiSelect_MVouST.KeyFieldName = null;
            this.MultiSelect_MVouST.Location = new System.Drawing.Point(0, 0);
            this.MultiSelect_MVouST.MustSaveColumn = false;
            this.MultiSelect_MVouST.MustSaveSort = true;
            this.MultiSelect_MVouST.Name = "MultiSelect_MVouST";
            this.MultiSelect_MVouST.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.MultiSelect_MVouST.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MultiSelect_MVouST.ShowAddButton = false;
            this.MultiSelect_MVouST.ShowCancelButton = false;
            this.MultiSelect_MVouST.ShowChartButton = false;
            this.MultiSelect_MVouST.ShowColumnHeader = true;
            this.MultiSelect_MVouST.ShowColumnSettingButton = false;
            this.MultiSelect_MVouST.ShowConfirmButton = false;
            this.MultiSelect_MVouST.ShowFilterButton = true;
            this.MultiSelect_MVouST.ShowFilterEditor = false;
            this.MultiSelect_MVouST.ShowGroupButton = true;
            this.MultiSelect_MVouST.ShowPrintButton = false;
            this.MultiSelect_MVouST.ShowRefreshButton = false;
            this.MultiSelect_MVouST.ShowSaveButton = false;
            this.MultiSelect_MVouST.ShowSearchPanel = false;
            this.MultiSelect_MVouST.ShowSelectorButton = true;
            this.MultiSelect_MVouST.ShowSumPanel = false;
            this.MultiSelect_MVouST.ShowToolBarPanel = false;
            this.MultiSelect_MVouST.ShowToolTip = true;
            this.MultiSelect_MVouST.ShowTotalRow = false;
            this.MultiSelect_MVouST.ShowUsageButton = true;
            this.MultiSelect_MVouST.ShowViewButton = true;
            this.MultiSelect_MVouST.Size = new System.Drawing.Size(202, 163);
            this.MultiSelect_MVouST.TabIndex = 11;
            this.MultiSelect_MVouST.TagSaveColumn = "";
            this.MultiSelect_MVouST.VisualFilter = null;
            // 
            // MultiSelectVoucherType
            // 
            this.MultiSelectVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MultiSelectVoucherType.CustomCultureInfo = null;
            this.MultiSelectVoucherType.DataSource = null;
            this.MultiSelectVoucherType.DoFilterWithCurrentRowChange = false;
            this.MultiSelectVoucherType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MultiSelectVoucherType.FuncMiladyToShamsi = null;
            this.MultiSelectVoucherType.FuncShamsiToMiladi = null;
            this.MultiSelectVoucherType.GetDate = null;
            this.MultiSelectVoucherType.GetTime = null;
            this.MultiSelectVoucherType.GridBackColor = System.Drawing.SystemColors.Window;
            this.MultiSelectVoucherType.ImageList = null;
            this.MultiSelectVoucherType.janusSuperTip = null;
            this.MultiSelectVoucherType.KeyFieldName = null;
            this.MultiSelectVoucherType.Location = new System.Drawing.Point(436, 0);
            this.MultiSelectVoucherType.MustSaveColumn = false;
            this.MultiSelectVoucherType.MustSaveSort = true;
            this.MultiSelectVoucherType.Name = "MultiSelectVoucherType";
            this.MultiSelectVoucherType.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.MultiSelectVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MultiSelectVoucherType.ShowAddButton = false;
            this.MultiSelectVoucherType.ShowCancelButton = false;
            this.MultiSelectVoucherType.ShowChartButton = false;
            this.MultiSelectVoucherType.ShowColumnHeader = true;
            this.MultiSelectVoucherType.ShowColumnSettingButton = false;
            this.MultiSelectVoucherType.ShowConfirmButton = false;
            this.MultiSelectVoucherType.ShowFilterButton = true;
            this.MultiSelectVoucherType.ShowFilterEditor = false;
            this.MultiSelectVoucherType.ShowGroupButton = true;
            this.MultiSelectVoucherType.ShowPrintButton = true;
            this.MultiSelectVoucherType.ShowRefreshButton = false;
            this.MultiSelectVoucherType.ShowSaveButton = false;
            this.MultiSelectVoucherType.ShowSearchPanel = false;
            this.MultiSelectVoucherType.ShowSelectorButton = true;
            this.MultiSelectVoucherType.ShowSumPanel = false;
            this.MultiSelectVoucherType.ShowToolBarPanel = false;
            this.MultiSelectVoucherType.ShowToolTip = true;
            this.MultiSelectVoucherType.ShowTotalRow = false;
            this.MultiSelectVoucherType.ShowUsageButton = true;
            this.MultiSelectVoucherType.ShowViewButton = false;
            this.MultiSelectVoucherType.Size = new System.Drawing.Size(306, 160);
            this.MultiSelectVoucherType.TabIndex = 10;
            this.MultiSelectVoucherType.TagSaveColumn = "";
            this.MultiSelectVoucherType.VisualFilter = null;
            // 
            // cmpForDate2
            // 
            this.cmpForDate2.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.cmpForDate2.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Custom;
            this.cmpForDate2.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.cmpForDate2.FuncMiladyToShamsi = null;
            this.cmpForDate2.FuncShamsiToMiladi = null;
            this.cmpForDate2.GetDate = null;
            this.cmpForDate2.GetTime = null;
            this.cmpForDate2.HourLenght = 2;
            this.cmpForDate2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmpForDate2.LabelText = "تا";
            this.cmpForDate2.LabelVisable = false;
            this.cmpForDate2.LinkMaskEdit = null;
            this.cmpForDate2.Location = new System.Drawing.Point(208, 17);
            this.cmpForDate2.Mask = "0000/00/00";
            this.cmpForDate2.Name = "cmpForDate2";
            this.cmpForDate2.ShowMonthButton = false;
            this.cmpForDate2.Size = new System.Drawing.Size(100, 21);
            this.cmpForDate2.TabIndex = 7;
            this.cmpForDate2.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.cmpForDate2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // cmpForDate1
            // 
            this.cmpForDate1.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Default;
            this.cmpForDate1.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Custom;
            this.cmpForDate1.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.cmpForDate1.FuncMiladyToShamsi = null;
            this.cmpForDate1.FuncShamsiToMiladi = null;
            this.cmpForDate1.GetDate = null;
            this.cmpForDate1.GetTime = null;
            this.cmpForDate1.HourLenght = 2;
            this.cmpForDate1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.cmpForDate1.LabelText = "تاریخ سند از";
            this.cmpForDate1.LabelVisable = true;
            this.cmpForDate1.LinkMaskEdit = null;
            this.cmpForDate1.Location = new System.Drawing.Point(328, 17);
            this.cmpForDate1.Mask = "0000/00/00";
            this.cmpForDate1.Name = "cmpForDate1";
            this.cmpForDate1.ShowMonthButton = false;
            this.cmpForDate1.Size = new System.Drawing.Size(100, 21);
            this.cmpForDate1.TabIndex = 6;
            this.cmpForDate1.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.cmpForDate1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // lblNoTo
            // 
            this.lblNoTo.AutoSize = true;
            this.lblNoTo.BackColor = System.Drawing.Color.Transparent;
            this.lblNoTo.Location = new System.Drawing.Point(311, 59);
            this.lblNoTo.Name = "lblNoTo";
            this.lblNoTo.Size = new System.Drawing.Size(13, 13);
            this.lblNoTo.TabIndex = 5;
            this.lblNoTo.Text = "تا";
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.BackColor = System.Drawing.Color.Transparent;
            this.lblDateTo.Location = new System.Drawing.Point(312, 19);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(13, 13);
            this.lblDateTo.TabIndex = 4;
            this.lblDateTo.Text = "تا";
            // 
            // Ch_Disable
            // 
            this.Ch_Disable.BackColor = System.Drawing.Color.Transparent;
            this.Ch_Disable.Location = new System.Drawing.Point(326, 78);
            this.Ch_Disable.Name = "Ch_Disable";
            this.Ch_Disable.Size = new System.Drawing.Size(104, 20);
            this.Ch_Disable.TabIndex = 1;
            this.Ch_Disable.Text = "اسناد ناتراز";
            // 
            // Ch_Able
            // 
            this.Ch_Able.BackColor = System.Drawing.Color.Transparent;
            this.Ch_Able.Location = new System.Drawing.Point(338, 106);
            this.Ch_Able.Name = "Ch_Able";
            this.Ch_Able.Size = new System.Drawing.Size(92, 21);
            this.Ch_Able.TabIndex = 0;
            this.Ch_Able.Text = "اسناد تراز";
            // 
            // uiPanelDetails
            // 
            this.uiPanelDetails.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelDetails.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelDetails.InnerContainer = this.uiPanelDetailsContainer;
            this.uiPanelDetails.Location = new System.Drawing.Point(0, 167);
            this.uiPanelDetails.Name = "uiPanelDetails";
            this.uiPanelDetails.Size = new System.Drawing.Size(744, 494);
            this.uiPanelDetails.TabIndex = 4;
            this.uiPanelDetails.Text = "اسناد";
            // 
            // uiPanelDetailsContainer
            // 
            this.uiPanelDetailsContainer.Controls.Add(this.txtSpan);
            this.uiPanelDetailsContainer.Controls.Add(this.Ch_Span);
            this.uiPanelDetailsContainer.Controls.Add(this.Ch_NewTaf1);
            this.uiPanelDetailsContainer.Controls.Add(this.Ch_AdlTaf1);
            this.uiPanelDetailsContainer.Controls.Add(this.Ch_NewMoeen1);
            this.uiPanelDetailsContainer.Controls.Add(this.Ch_AdlMoeen1);
            this.uiPanelDetailsContainer.Controls.Add(this.Grid_Details);
            this.uiPanelDetailsContainer.Controls.Add(this.MSearchBoxAdlMoeen1);
            this.uiPanelDetailsContainer.Controls.Add(this.MSearchBoxNewMoeen1);
            this.uiPanelDetailsContainer.Controls.Add(this.MSearchBoxNewTaf1);
            this.uiPanelDetailsContainer.Controls.Add(this.MSearchBoxAdlTaf1);
            this.uiPanelDetailsContainer.Controls.Add(this.MSearchBoxNewTaf2);
            this.uiPanelDetailsContainer.Controls.Add(this.MSearchBoxMoeen1);
            this.uiPanelDetailsContainer.Controls.Add(this.MSearchBoxTafsili1);
            this.uiPanelDetailsContainer.Controls.Add(this.MSearchBoxFifth1);
            this.uiPanelDetailsContainer.Controls.Add(this.MSearchBoxSixth1);
            this.uiPanelDetailsContainer.Controls.Add(this.MSearchBoxSeventh1);
            this.uiPanelDetailsContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelDetailsContainer.Name = "uiPanelDetailsContainer";
            this.uiPanelDetailsContainer.Size = new System.Drawing.Size(742, 492);
            this.uiPanelDetailsContainer.TabIndex = 0;
            // 
            // Ch_NewTaf1
            // 
            this.Ch_NewTaf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ch_NewTaf1.BackColor = System.Drawing.Color.Transparent;
            this.Ch_NewTaf1.Location = new System.Drawing.Point(358, 105);
            this.Ch_NewTaf1.Name = "Ch_NewTaf1";
            this.Ch_NewTaf1.Size = new System.Drawing.Size(56, 23);
            this.Ch_NewTaf1.TabIndex = 18;
            this.Ch_NewTaf1.Text = "حذف";
            // 
            // Ch_AdlTaf1
            // 
            this.Ch_AdlTaf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ch_AdlTaf1.BackColor = System.Drawing.Color.Transparent;
            this.Ch_AdlTaf1.Location = new System.Drawing.Point(358, 80);
            this.Ch_AdlTaf1.Name = "Ch_AdlTaf1";
            this.Ch_AdlTaf1.Size = new System.Drawing.Size(56, 23);
            this.Ch_AdlTaf1.TabIndex = 17;
            this.Ch_AdlTaf1.Text = "حذف";
            // 
            // Ch_NewMoeen1
            // 
            this.Ch_NewMoeen1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ch_NewMoeen1.BackColor = System.Drawing.Color.Transparent;
            this.Ch_NewMoeen1.Location = new System.Drawing.Point(358, 55);
            this.Ch_NewMoeen1.Name = "Ch_NewMoeen1";
            this.Ch_NewMoeen1.Size = new System.Drawing.Size(56, 23);
            this.Ch_NewMoeen1.TabIndex = 16;
            this.Ch_NewMoeen1.Text = "حذف";
            // 
            // Ch_AdlMoeen1
            // 
            this.Ch_AdlMoeen1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ch_AdlMoeen1.BackColor = System.Drawing.Color.Transparent;
            this.Ch_AdlMoeen1.Location = new System.Drawing.Point(358, 30);
            this.Ch_AdlMoeen1.Name = "Ch_AdlMoeen1";
            this.Ch_AdlMoeen1.Size = new System.Drawing.Size(56, 23);
            this.Ch_AdlMoeen1.TabIndex = 15;
            this.Ch_AdlMoeen1.Text = "حذف";
            // 
            // Grid_Details
            // 
            this.Grid_Details.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Details.CustomCultureInfo = null;
            this.Grid_Details.DataSource = null;
            this.Grid_Details.DoFilterWithCurrentRowChange = false;
            this.Grid_Details.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Grid_Details.FuncMiladyToShamsi = null;
            this.Grid_Details.FuncShamsiToMiladi = null;
            this.Grid_Details.GetDate = null;
            this.Grid_Details.GetTime = null;
            this.Grid_Details.GridBackColor = System.Drawing.SystemColors.Window;
            this.Grid_Details.ImageList = null;
            this.Grid_Details.janusSuperTip = null;
            this.Grid_Details.KeyFieldName = null;
            this.Grid_Details.Location = new System.Drawing.Point(0, 159);
            this.Grid_Details.MustSaveColumn = false;
            this.Grid_Details.MustSaveSort = true;
            this.Grid_Details.Name = "Grid_Details";
            this.Grid_Details.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.Grid_Details.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Grid_Details.ShowAddButton = false;
            this.Grid_Details.ShowCancelButton = false;
            this.Grid_Details.ShowChartButton = false;
            this.Grid_Details.ShowColumnHeader = true;
            this.Grid_Details.ShowColumnSettingButton = true;
            this.Grid_Details.ShowConfirmButton = false;
            this.Grid_Details.ShowFilterButton = true;
            this.Grid_Details.ShowFilterEditor = false;
            this.Grid_Details.ShowGroupButton = true;
            this.Grid_Details.ShowPrintButton = false;
            this.Grid_Details.ShowRefreshButton = false;
            this.Grid_Details.ShowSaveButton = true;
            this.Grid_Details.ShowSearchPanel = true;
            this.Grid_Details.ShowSelectorButton = true;
            this.Grid_Details.ShowSumPanel = false;
            this.Grid_Details.ShowToolTip = true;
            this.Grid_Details.ShowTotalRow = false;
            this.Grid_Details.ShowUsageButton = true;
            this.Grid_Details.ShowViewButton = true;
            this.Grid_Details.Size = new System.Drawing.Size(740, 333);
            this.Grid_Details.TabIndex = 13;
            this.Grid_Details.TagSaveColumn = "";
            this.Grid_Details.VisualFilter = null;
            this.Grid_Details.SaveBottonClick += new System.EventHandler(this.BtnSave_Click);
            this.Grid_Details.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.Grid_Details_SelectSetting_Click);
            // 
            // MSearchBoxAdlMoeen1
            // 
            this.MSearchBoxAdlMoeen1.AllowChangeHeight = false;
            this.MSearchBoxAdlMoeen1.AllowOnlineSearch = true;
            this.MSearchBoxAdlMoeen1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MSearchBoxAdlMoeen1.BackColor = System.Drawing.Color.Transparent;
            this.MSearchBoxAdlMoeen1.ColorScheme = null;
            this.MSearchBoxAdlMoeen1.Desc1FieldName = null;
            this.MSearchBoxAdlMoeen1.Desc1Value = "";
            this.MSearchBoxAdlMoeen1.Desc1With = 60;
            this.MSearchBoxAdlMoeen1.Desc2FieldName = null;
            this.MSearchBoxAdlMoeen1.Desc2Value = "";
            this.MSearchBoxAdlMoeen1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxAdlMoeen1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxAdlMoeen1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.MSearchBoxAdlMoeen1.InfoColumnValue = null;
            this.MSearchBoxAdlMoeen1.KeyFieldName = null;
            this.MSearchBoxAdlMoeen1.KeyValue = null;
            this.MSearchBoxAdlMoeen1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.MSearchBoxAdlMoeen1.LabelText = "معین جدید";
            this.MSearchBoxAdlMoeen1.LabelVisable = true;
            this.MSearchBoxAdlMoeen1.Location = new System.Drawing.Point(118, 5);
            this.MSearchBoxAdlMoeen1.MethodGetData = null;
            this.MSearchBoxAdlMoeen1.MultiSelect = false;
            this.MSearchBoxAdlMoeen1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.MSearchBoxAdlMoeen1.Name = "MSearchBoxAdlMoeen1";
            this.MSearchBoxAdlMoeen1.NewRecordClass = null;
            this.MSearchBoxAdlMoeen1.ReadOnly = false;
            this.MSearchBoxAdlMoeen1.ReOpenDataTable = false;
            this.MSearchBoxAdlMoeen1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MSearchBoxAdlMoeen1.SaveGridInfo = null;
            this.MSearchBoxAdlMoeen1.ShowDesc2 = true;
            this.MSearchBoxAdlMoeen1.ShowOpenFormButton = false;
            this.MSearchBoxAdlMoeen1.Size = new System.Drawing.Size(238, 21);
            this.MSearchBoxAdlMoeen1.SpecifySelectedRow = true;
            this.MSearchBoxAdlMoeen1.TabIndex = 12;
            this.MSearchBoxAdlMoeen1.Tag1 = null;
            this.MSearchBoxAdlMoeen1.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.MSearchBoxAdlMoeen1.TreeModeOption = treeModeOptionClass3;
            this.MSearchBoxAdlMoeen1.VisualStyleManager = null;
            // 
            // MSearchBoxNewMoeen1
            // 
            this.MSearchBoxNewMoeen1.AllowChangeHeight = false;
            this.MSearchBoxNewMoeen1.AllowOnlineSearch = true;
            this.MSearchBoxNewMoeen1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MSearchBoxNewMoeen1.BackColor = System.Drawing.Color.Transparent;
            this.MSearchBoxNewMoeen1.ColorScheme = null;
            this.MSearchBoxNewMoeen1.Desc1FieldName = null;
            this.MSearchBoxNewMoeen1.Desc1Value = "";
            this.MSearchBoxNewMoeen1.Desc1With = 60;
            this.MSearchBoxNewMoeen1.Desc2FieldName = null;
            this.MSearchBoxNewMoeen1.Desc2Value = "";
            this.MSearchBoxNewMoeen1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxNewMoeen1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxNewMoeen1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.MSearchBoxNewMoeen1.InfoColumnValue = null;
            this.MSearchBoxNewMoeen1.KeyFieldName = null;
            this.MSearchBoxNewMoeen1.KeyValue = null;
            this.MSearchBoxNewMoeen1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.MSearchBoxNewMoeen1.LabelText = "تفصیلی جدید";
            this.MSearchBoxNewMoeen1.LabelVisable = false;
            this.MSearchBoxNewMoeen1.Location = new System.Drawing.Point(118, 30);
            this.MSearchBoxNewMoeen1.MethodGetData = null;
            this.MSearchBoxNewMoeen1.MultiSelect = false;
            this.MSearchBoxNewMoeen1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.MSearchBoxNewMoeen1.Name = "MSearchBoxNewMoeen1";
            this.MSearchBoxNewMoeen1.NewRecordClass = null;
            this.MSearchBoxNewMoeen1.ReadOnly = false;
            this.MSearchBoxNewMoeen1.ReOpenDataTable = false;
            this.MSearchBoxNewMoeen1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MSearchBoxNewMoeen1.SaveGridInfo = null;
            this.MSearchBoxNewMoeen1.ShowDesc2 = true;
            this.MSearchBoxNewMoeen1.ShowOpenFormButton = false;
            this.MSearchBoxNewMoeen1.Size = new System.Drawing.Size(238, 21);
            this.MSearchBoxNewMoeen1.SpecifySelectedRow = true;
            this.MSearchBoxNewMoeen1.TabIndex = 11;
            this.MSearchBoxNewMoeen1.Tag1 = null;
            this.MSearchBoxNewMoeen1.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.MSearchBoxNewMoeen1.TreeModeOption = treeModeOptionClass4;
            this.MSearchBoxNewMoeen1.VisualStyleManager = null;
            // 
            // MSearchBoxNewTaf1
            // 
            this.MSearchBoxNewTaf1.AllowChangeHeight = false;
            this.MSearchBoxNewTaf1.AllowOnlineSearch = true;
            this.MSearchBoxNewTaf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MSearchBoxNewTaf1.BackColor = System.Drawing.Color.Transparent;
            this.MSearchBoxNewTaf1.ColorScheme = null;
            this.MSearchBoxNewTaf1.Desc1FieldName = null;
            this.MSearchBoxNewTaf1.Desc1Value = "";
            this.MSearchBoxNewTaf1.Desc1With = 60;
            this.MSearchBoxNewTaf1.Desc2FieldName = null;
            this.MSearchBoxNewTaf1.Desc2Value = "";
            this.MSearchBoxNewTaf1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxNewTaf1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxNewTaf1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.MSearchBoxNewTaf1.InfoColumnValue = null;
            this.MSearchBoxNewTaf1.KeyFieldName = null;
            this.MSearchBoxNewTaf1.KeyValue = null;
            this.MSearchBoxNewTaf1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.MSearchBoxNewTaf1.LabelText = "سطح پنجم جدید";
            this.MSearchBoxNewTaf1.LabelVisable = false;
            this.MSearchBoxNewTaf1.Location = new System.Drawing.Point(118, 55);
            this.MSearchBoxNewTaf1.MethodGetData = null;
            this.MSearchBoxNewTaf1.MultiSelect = false;
            this.MSearchBoxNewTaf1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.MSearchBoxNewTaf1.Name = "MSearchBoxNewTaf1";
            this.MSearchBoxNewTaf1.NewRecordClass = null;
            this.MSearchBoxNewTaf1.ReadOnly = false;
            this.MSearchBoxNewTaf1.ReOpenDataTable = false;
            this.MSearchBoxNewTaf1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MSearchBoxNewTaf1.SaveGridInfo = null;
            this.MSearchBoxNewTaf1.ShowDesc2 = true;
            this.MSearchBoxNewTaf1.ShowOpenFormButton = false;
            this.MSearchBoxNewTaf1.Size = new System.Drawing.Size(238, 21);
            this.MSearchBoxNewTaf1.SpecifySelectedRow = true;
            this.MSearchBoxNewTaf1.TabIndex = 10;
            this.MSearchBoxNewTaf1.Tag1 = null;
            this.MSearchBoxNewTaf1.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.MSearchBoxNewTaf1.TreeModeOption = treeModeOptionClass5;
            this.MSearchBoxNewTaf1.VisualStyleManager = null;
            // 
            // MSearchBoxAdlTaf1
            // 
            this.MSearchBoxAdlTaf1.AllowChangeHeight = false;
            this.MSearchBoxAdlTaf1.AllowOnlineSearch = true;
            this.MSearchBoxAdlTaf1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MSearchBoxAdlTaf1.BackColor = System.Drawing.Color.Transparent;
            this.MSearchBoxAdlTaf1.ColorScheme = null;
            this.MSearchBoxAdlTaf1.Desc1FieldName = null;
            this.MSearchBoxAdlTaf1.Desc1Value = "";
            this.MSearchBoxAdlTaf1.Desc1With = 60;
            this.MSearchBoxAdlTaf1.Desc2FieldName = null;
            this.MSearchBoxAdlTaf1.Desc2Value = "";
            this.MSearchBoxAdlTaf1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxAdlTaf1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxAdlTaf1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.MSearchBoxAdlTaf1.InfoColumnValue = null;
            this.MSearchBoxAdlTaf1.KeyFieldName = null;
            this.MSearchBoxAdlTaf1.KeyValue = null;
            this.MSearchBoxAdlTaf1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.MSearchBoxAdlTaf1.LabelText = "سطح ششم جدید";
            this.MSearchBoxAdlTaf1.LabelVisable = false;
            this.MSearchBoxAdlTaf1.Location = new System.Drawing.Point(118, 80);
            this.MSearchBoxAdlTaf1.MethodGetData = null;
            this.MSearchBoxAdlTaf1.MultiSelect = false;
            this.MSearchBoxAdlTaf1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.MSearchBoxAdlTaf1.Name = "MSearchBoxAdlTaf1";
            this.MSearchBoxAdlTaf1.NewRecordClass = null;
            this.MSearchBoxAdlTaf1.ReadOnly = false;
            this.MSearchBoxAdlTaf1.ReOpenDataTable = false;
            this.MSearchBoxAdlTaf1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MSearchBoxAdlTaf1.SaveGridInfo = null;
            this.MSearchBoxAdlTaf1.ShowDesc2 = true;
            this.MSearchBoxAdlTaf1.ShowOpenFormButton = false;
            this.MSearchBoxAdlTaf1.Size = new System.Drawing.Size(238, 21);
            this.MSearchBoxAdlTaf1.SpecifySelectedRow = true;
            this.MSearchBoxAdlTaf1.TabIndex = 9;
            this.MSearchBoxAdlTaf1.Tag1 = null;
            this.MSearchBoxAdlTaf1.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.MSearchBoxAdlTaf1.TreeModeOption = treeModeOptionClass6;
            this.MSearchBoxAdlTaf1.VisualStyleManager = null;
            // 
            // MSearchBoxNewTaf2
            // 
            this.MSearchBoxNewTaf2.AllowChangeHeight = false;
            this.MSearchBoxNewTaf2.AllowOnlineSearch = true;
            this.MSearchBoxNewTaf2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MSearchBoxNewTaf2.BackColor = System.Drawing.Color.Transparent;
            this.MSearchBoxNewTaf2.ColorScheme = null;
            this.MSearchBoxNewTaf2.Desc1FieldName = null;
            this.MSearchBoxNewTaf2.Desc1Value = "";
            this.MSearchBoxNewTaf2.Desc1With = 60;
            this.MSearchBoxNewTaf2.Desc2FieldName = null;
            this.MSearchBoxNewTaf2.Desc2Value = "";
            this.MSearchBoxNewTaf2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxNewTaf2.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxNewTaf2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.MSearchBoxNewTaf2.InfoColumnValue = null;
            this.MSearchBoxNewTaf2.KeyFieldName = null;
            this.MSearchBoxNewTaf2.KeyValue = null;
            this.MSearchBoxNewTaf2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.MSearchBoxNewTaf2.LabelText = "سطح هفتم جدید";
            this.MSearchBoxNewTaf2.LabelVisable = false;
            this.MSearchBoxNewTaf2.Location = new System.Drawing.Point(118, 105);
            this.MSearchBoxNewTaf2.MethodGetData = null;
            this.MSearchBoxNewTaf2.MultiSelect = false;
            this.MSearchBoxNewTaf2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.MSearchBoxNewTaf2.Name = "MSearchBoxNewTaf2";
            this.MSearchBoxNewTaf2.NewRecordClass = null;
            this.MSearchBoxNewTaf2.ReadOnly = false;
            this.MSearchBoxNewTaf2.ReOpenDataTable = false;
            this.MSearchBoxNewTaf2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MSearchBoxNewTaf2.SaveGridInfo = null;
            this.MSearchBoxNewTaf2.ShowDesc2 = true;
            this.MSearchBoxNewTaf2.ShowOpenFormButton = false;
            this.MSearchBoxNewTaf2.Size = new System.Drawing.Size(238, 21);
            this.MSearchBoxNewTaf2.SpecifySelectedRow = true;
            this.MSearchBoxNewTaf2.TabIndex = 8;
            this.MSearchBoxNewTaf2.Tag1 = null;
            this.MSearchBoxNewTaf2.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.MSearchBoxNewTaf2.TreeModeOption = treeModeOptionClass7;
            this.MSearchBoxNewTaf2.VisualStyleManager = null;
            // 
            // MSearchBoxMoeen1
            // 
            this.MSearchBoxMoeen1.AllowChangeHeight = false;
            this.MSearchBoxMoeen1.AllowOnlineSearch = true;
            this.MSearchBoxMoeen1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MSearchBoxMoeen1.BackColor = System.Drawing.Color.Transparent;
            this.MSearchBoxMoeen1.ColorScheme = null;
            this.MSearchBoxMoeen1.Desc1FieldName = null;
            this.MSearchBoxMoeen1.Desc1Value = "";
            this.MSearchBoxMoeen1.Desc1With = 60;
            this.MSearchBoxMoeen1.Desc2FieldName = null;
            this.MSearchBoxMoeen1.Desc2Value = "";
            this.MSearchBoxMoeen1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxMoeen1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxMoeen1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.MSearchBoxMoeen1.InfoColumnValue = null;
            this.MSearchBoxMoeen1.KeyFieldName = null;
            this.MSearchBoxMoeen1.KeyValue = null;
            this.MSearchBoxMoeen1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.MSearchBoxMoeen1.LabelText = "معین";
            this.MSearchBoxMoeen1.LabelVisable = true;
            this.MSearchBoxMoeen1.Location = new System.Drawing.Point(435, 5);
            this.MSearchBoxMoeen1.MethodGetData = null;
            this.MSearchBoxMoeen1.MultiSelect = false;
            this.MSearchBoxMoeen1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.MSearchBoxMoeen1.Name = "MSearchBoxMoeen1";
            this.MSearchBoxMoeen1.NewRecordClass = null;
            this.MSearchBoxMoeen1.ReadOnly = false;
            this.MSearchBoxMoeen1.ReOpenDataTable = false;
            this.MSearchBoxMoeen1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MSearchBoxMoeen1.SaveGridInfo = null;
            this.MSearchBoxMoeen1.ShowDesc2 = true;
            this.MSearchBoxMoeen1.ShowOpenFormButton = false;
            this.MSearchBoxMoeen1.Size = new System.Drawing.Size(238, 21);
            this.MSearchBoxMoeen1.SpecifySelectedRow = true;
            this.MSearchBoxMoeen1.TabIndex = 7;
            this.MSearchBoxMoeen1.Tag1 = null;
            this.MSearchBoxMoeen1.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.MSearchBoxMoeen1.TreeModeOption = treeModeOptionClass8;
            this.MSearchBoxMoeen1.VisualStyleManager = null;
            this.MSearchBoxMoeen1.Selected += new CustomControls.SearchBox.OnSelected(this.ucrtSearchBoxDocumentTypeId_Selected);
            // 
            // MSearchBoxTafsili1
            // 
            this.MSearchBoxTafsili1.AllowChangeHeight = false;
            this.MSearchBoxTafsili1.AllowOnlineSearch = true;
            this.MSearchBoxTafsili1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MSearchBoxTafsili1.BackColor = System.Drawing.Color.Transparent;
            this.MSearchBoxTafsili1.ColorScheme = null;
            this.MSearchBoxTafsili1.Desc1FieldName = null;
            this.MSearchBoxTafsili1.Desc1Value = "";
            this.MSearchBoxTafsili1.Desc1With = 60;
            this.MSearchBoxTafsili1.Desc2FieldName = null;
            this.MSearchBoxTafsili1.Desc2Value = "";
            this.MSearchBoxTafsili1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxTafsili1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxTafsili1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.MSearchBoxTafsili1.InfoColumnValue = null;
            this.MSearchBoxTafsili1.KeyFieldName = null;
            this.MSearchBoxTafsili1.KeyValue = null;
            this.MSearchBoxTafsili1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.MSearchBoxTafsili1.LabelText = "تفصیلی";
            this.MSearchBoxTafsili1.LabelVisable = true;
            this.MSearchBoxTafsili1.Location = new System.Drawing.Point(435, 30);
            this.MSearchBoxTafsili1.MethodGetData = null;
            this.MSearchBoxTafsili1.MultiSelect = false;
            this.MSearchBoxTafsili1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.MSearchBoxTafsili1.Name = "MSearchBoxTafsili1";
            this.MSearchBoxTafsili1.NewRecordClass = null;
            this.MSearchBoxTafsili1.ReadOnly = false;
            this.MSearchBoxTafsili1.ReOpenDataTable = false;
            this.MSearchBoxTafsili1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MSearchBoxTafsili1.SaveGridInfo = null;
            this.MSearchBoxTafsili1.ShowDesc2 = true;
            this.MSearchBoxTafsili1.ShowOpenFormButton = false;
            this.MSearchBoxTafsili1.Size = new System.Drawing.Size(238, 21);
            this.MSearchBoxTafsili1.SpecifySelectedRow = true;
            this.MSearchBoxTafsili1.TabIndex = 6;
            this.MSearchBoxTafsili1.Tag1 = null;
            this.MSearchBoxTafsili1.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.MSearchBoxTafsili1.TreeModeOption = treeModeOptionClass9;
            this.MSearchBoxTafsili1.VisualStyleManager = null;
            this.MSearchBoxTafsili1.Selected += new CustomControls.SearchBox.OnSelected(this.ucrtSearchBoxDocumentTypeId_Selected);
            // 
            // MSearchBoxFifth1
            // 
            this.MSearchBoxFifth1.AllowChangeHeight = false;
            this.MSearchBoxFifth1.AllowOnlineSearch = true;
            this.MSearchBoxFifth1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MSearchBoxFifth1.BackColor = System.Drawing.Color.Transparent;
            this.MSearchBoxFifth1.ColorScheme = null;
            this.MSearchBoxFifth1.Desc1FieldName = null;
            this.MSearchBoxFifth1.Desc1Value = "";
            this.MSearchBoxFifth1.Desc1With = 60;
            this.MSearchBoxFifth1.Desc2FieldName = null;
            this.MSearchBoxFifth1.Desc2Value = "";
            this.MSearchBoxFifth1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxFifth1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxFifth1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.MSearchBoxFifth1.InfoColumnValue = null;
            this.MSearchBoxFifth1.KeyFieldName = null;
            this.MSearchBoxFifth1.KeyValue = null;
            this.MSearchBoxFifth1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.MSearchBoxFifth1.LabelText = "سطح پنجم";
            this.MSearchBoxFifth1.LabelVisable = true;
            this.MSearchBoxFifth1.Location = new System.Drawing.Point(435, 55);
            this.MSearchBoxFifth1.MethodGetData = null;
            this.MSearchBoxFifth1.MultiSelect = false;
            this.MSearchBoxFifth1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.MSearchBoxFifth1.Name = "MSearchBoxFifth1";
            this.MSearchBoxFifth1.NewRecordClass = null;
            this.MSearchBoxFifth1.ReadOnly = false;
            this.MSearchBoxFifth1.ReOpenDataTable = false;
            this.MSearchBoxFifth1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MSearchBoxFifth1.SaveGridInfo = null;
            this.MSearchBoxFifth1.ShowDesc2 = true;
            this.MSearchBoxFifth1.ShowOpenFormButton = false;
            this.MSearchBoxFifth1.Size = new System.Drawing.Size(238, 21);
            this.MSearchBoxFifth1.SpecifySelectedRow = true;
            this.MSearchBoxFifth1.TabIndex = 5;
            this.MSearchBoxFifth1.Tag1 = null;
            this.MSearchBoxFifth1.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.MSearchBoxFifth1.TreeModeOption = treeModeOptionClass10;
            this.MSearchBoxFifth1.VisualStyleManager = null;
            this.MSearchBoxFifth1.Selected += new CustomControls.SearchBox.OnSelected(this.ucrtSearchBoxDocumentTypeId_Selected);
            // 
            // MSearchBoxSixth1
            // 
            this.MSearchBoxSixth1.AllowChangeHeight = false;
            this.MSearchBoxSixth1.AllowOnlineSearch = true;
            this.MSearchBoxSixth1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MSearchBoxSixth1.BackColor = System.Drawing.Color.Transparent;
            this.MSearchBoxSixth1.ColorScheme = null;
            this.MSearchBoxSixth1.Desc1FieldName = null;
            this.MSearchBoxSixth1.Desc1Value = "";
            this.MSearchBoxSixth1.Desc1With = 60;
            this.MSearchBoxSixth1.Desc2FieldName = null;
            this.MSearchBoxSixth1.Desc2Value = "";
            this.MSearchBoxSixth1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxSixth1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxSixth1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.MSearchBoxSixth1.InfoColumnValue = null;
            this.MSearchBoxSixth1.KeyFieldName = null;
            this.MSearchBoxSixth1.KeyValue = null;
            this.MSearchBoxSixth1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.MSearchBoxSixth1.LabelText = "سطح ششم";
            this.MSearchBoxSixth1.LabelVisable = true;
            this.MSearchBoxSixth1.Location = new System.Drawing.Point(435, 80);
            this.MSearchBoxSixth1.MethodGetData = null;
            this.MSearchBoxSixth1.MultiSelect = false;
            this.MSearchBoxSixth1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.MSearchBoxSixth1.Name = "MSearchBoxSixth1";
            this.MSearchBoxSixth1.NewRecordClass = null;
            this.MSearchBoxSixth1.ReadOnly = false;
            this.MSearchBoxSixth1.ReOpenDataTable = false;
            this.MSearchBoxSixth1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MSearchBoxSixth1.SaveGridInfo = null;
            this.MSearchBoxSixth1.ShowDesc2 = true;
            this.MSearchBoxSixth1.ShowOpenFormButton = false;
            this.MSearchBoxSixth1.Size = new System.Drawing.Size(238, 21);
            this.MSearchBoxSixth1.SpecifySelectedRow = true;
            this.MSearchBoxSixth1.TabIndex = 4;
            this.MSearchBoxSixth1.Tag1 = null;
            this.MSearchBoxSixth1.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.MSearchBoxSixth1.TreeModeOption = treeModeOptionClass11;
            this.MSearchBoxSixth1.VisualStyleManager = null;
            this.MSearchBoxSixth1.Selected += new CustomControls.SearchBox.OnSelected(this.ucrtSearchBoxDocumentTypeId_Selected);
            // 
            // MSearchBoxSeventh1
            // 
            this.MSearchBoxSeventh1.AllowChangeHeight = false;
            this.MSearchBoxSeventh1.AllowOnlineSearch = true;
            this.MSearchBoxSeventh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MSearchBoxSeventh1.BackColor = System.Drawing.Color.Transparent;
            this.MSearchBoxSeventh1.ColorScheme = null;
            this.MSearchBoxSeventh1.Desc1FieldName = null;
            this.MSearchBoxSeventh1.Desc1Value = "";
            this.MSearchBoxSeventh1.Desc1With = 60;
            this.MSearchBoxSeventh1.Desc2FieldName = null;
            this.MSearchBoxSeventh1.Desc2Value = "";
            this.MSearchBoxSeventh1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxSeventh1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MSearchBoxSeventh1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.MSearchBoxSeventh1.InfoColumnValue = null;
            this.MSearchBoxSeventh1.KeyFieldName = null;
            this.MSearchBoxSeventh1.KeyValue = null;
            this.MSearchBoxSeventh1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.MSearchBoxSeventh1.LabelText = "سطح هفتم";
            this.MSearchBoxSeventh1.LabelVisable = true;
            this.MSearchBoxSeventh1.Location = new System.Drawing.Point(435, 105);
            this.MSearchBoxSeventh1.MethodGetData = null;
            this.MSearchBoxSeventh1.MultiSelect = false;
            this.MSearchBoxSeventh1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.MSearchBoxSeventh1.Name = "MSearchBoxSeventh1";
            this.MSearchBoxSeventh1.NewRecordClass = null;
            this.MSearchBoxSeventh1.ReadOnly = false;
            this.MSearchBoxSeventh1.ReOpenDataTable = false;
            this.MSearchBoxSeventh1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MSearchBoxSeventh1.SaveGridInfo = null;
            this.MSearchBoxSeventh1.ShowDesc2 = true;
            this.MSearchBoxSeventh1.ShowOpenFormButton = false;
            this.MSearchBoxSeventh1.Size = new System.Drawing.Size(238, 21);
            this.MSearchBoxSeventh1.SpecifySelectedRow = true;
            this.MSearchBoxSeventh1.TabIndex = 0;
            this.MSearchBoxSeventh1.Tag1 = null;
            this.MSearchBoxSeventh1.TagSaveColumn = null;
            treeModeOptionClass12.ChildDataMember = null;
            treeModeOptionClass12.ExpandColumnDataMember = null;
            treeModeOptionClass12.ParentDataMember = null;
            this.MSearchBoxSeventh1.TreeModeOption = treeModeOptionClass12;
            this.MSearchBoxSeventh1.VisualStyleManager = null;
            this.MSearchBoxSeventh1.Selected += new CustomControls.SearchBox.OnSelected(this.ucrtSearchBoxDocumentTypeId_Selected);
            // 
            // Ch_Span
            // 
            this.Ch_Span.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ch_Span.BackColor = System.Drawing.Color.Transparent;
            this.Ch_Span.Location = new System.Drawing.Point(603, 128);
            this.Ch_Span.Name = "Ch_Span";
            this.Ch_Span.Size = new System.Drawing.Size(70, 23);
            this.Ch_Span.TabIndex = 19;
            this.Ch_Span.Text = "تغییر شرح";
            // 
            // txtSpan
            // 
            this.txtSpan.AllowNegative = false;
            this.txtSpan.AllowNewline = true;
            this.txtSpan.CanShowBigTextEdit = true;
            this.txtSpan.CanShowCalculate = false;
            this.txtSpan.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtSpan.FloatCount = 4;
            this.txtSpan.Formul = "";
            this.txtSpan.IsCurency = false;
            this.txtSpan.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSpan.LabelText = "شرح";
            this.txtSpan.LabelVisable = true;
            this.txtSpan.Location = new System.Drawing.Point(118, 130);
            this.txtSpan.Name = "txtSpan";
            this.txtSpan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSpan.Size = new System.Drawing.Size(479, 21);
            this.txtSpan.TabIndex = 20;
            this.txtSpan.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtSpan.Value = "";
            // 
            // frmAccChangeCoding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 661);
            this.Controls.Add(this.uiPanelDetails);
            this.Controls.Add(this.uiPanelFilter);
            this.Name = "frmAccChangeCoding";
            this.Text = "تغییر کدینگ اسناد";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelFilter)).EndInit();
            this.uiPanelFilter.ResumeLayout(false);
            this.uiPanelFilterContainer.ResumeLayout(false);
            this.uiPanelFilterContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelDetails)).EndInit();
            this.uiPanelDetails.ResumeLayout(false);
            this.uiPanelDetailsContainer.ResumeLayout(false);
            this.uiPanelDetailsContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
