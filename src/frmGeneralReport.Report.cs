/*
 * Builds the general ledger report grid, and runs or edits the stored report layout that matches
 * the form's current choices. ShowGeneralReport reads the date range, years and filters from
 * visualFilter1. It queries ObjectOperationTMasterDetail in one of two modes and keeps the result
 * in _DTable. It then calls SetVisibleColumns to arrange the detail columns before binding the
 * grid. GetReportState turns the chosen level options into a key. GetRepInfo looks that key up in
 * the cached _DtRepInfo table, and the edit, print and status-bar handlers all rely on that
 * lookup. When a report runs, the report engine calls back into GetReportDataTable_Form and
 * GetCrystalParameterValue, which serve _DTable and the form's current values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.System;
using static BaseOperationClass.System.Reports;
using CustomControls;
using Janus.Windows.GridEX;
using MHMiddle;
using Middle.System;
using ReportForm.ConstantInfo;
using Reports;
using Types;

namespace AccF {
    public partial class frmGeneralReport : BaseF2.frmBase {

        /// <summary>
        /// Only eReportType.CG and eReportType.Simple query data and bind the grid. Both branches
        /// write _DTable, which GetReportDataTable_Form later hands to the report engine, so a
        /// report printed afterwards shows the last grid loaded.
        /// </summary>
        private void ShowGeneralReport(eReportType CGReportKind) {
            string ErrorMsg = string.Empty;
            string PlaceIds = String.Empty;

            BaseOperationClass.TBaseOperation.TMethodInfo _MethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            string _FromDate, _ToDate;
            string[] strRegDate = visualFilter1.GetVisualFilterDate();
            // An empty end date is replaced by the start date, so a single date gives a one-day
            // range instead of an empty upper bound.
            if (string.IsNullOrEmpty(strRegDate[1])) {
                strRegDate[1] = strRegDate[0];
            }

            FilterInfo.eOperationType OperationType = default(FilterInfo.eOperationType);
            // GetYear must return at least one year, because LstYear[0] is read without a check.
            // With one entry both bounds are that year; with two entries, for example [1401,
            // 1402], FirstYear is 1401 and LastYear is 1402.
            List<int> LstYear = visualFilter1.GetYear(ref OperationType);

            int FirstYear = LstYear[0];
            int LastYear = LstYear[0];
            if (LstYear.Count == 2) {
                LastYear = LstYear[1];
            }

            // Both converted dates come back through out parameters in "yyyy/MM/dd" form; the
            // query methods below take these converted strings, not the values shown in the
            // filter.
            FData.MiddleLayer.ShamsiToMiladi(FData.SessionId, strRegDate[0], "yyyy/MM/dd", out _FromDate);
            FData.MiddleLayer.ShamsiToMiladi(FData.SessionId, strRegDate[1], "yyyy/MM/dd", out _ToDate);

            _MethodInfo.Filters = (MHMiddle.Filters)visualFilter1.GetFilter();

            // The fiscal period filter is added only when the combo value converts to a positive
            // int. ToInt falls back to 0, so a null or non-numeric selection adds no filter.
            if (Types.CustomExtensions.ToInt(CCmbAccPeriodF.SelectedValue, 0) > 0) {
                _MethodInfo.Filters.AddManualFilters(FilterItemNames.FilterToFiscalPeriodId, Types.CustomExtensions.ToInt(CCmbAccPeriodF.SelectedValue, 0), FilterInfo.eOperationType.Equal);
            }

            // The CG mode needs place ids. If GetPlaceIds returns only blanks, the query is
            // skipped and the grid's data source is cleared, and _DTable keeps whatever the
            // previous run left in it.
            if (CGReportKind == eReportType.CG) {
                PlaceIds = GetPlaceIds();
                if (PlaceIds.Trim() != "") {
                    // The initial-balance argument is 0 when RInitialBalF is checked, 1 when
                    // RInitialBalS is checked, and 2 otherwise. The level is passed as a byte, so
                    // the combo value must fit in 0–255.
                    _DTable = ObjectOperationTMasterDetail.VouchersRepAnalysis(FData.SessionId, PlaceIds,
                                                                                                        _FromDate, _ToDate,
                                                    FirstYear, LastYear,
                                                    ((RInitialBalF.Checked) ? 0 : (RInitialBalS.Checked) ? 1 : 2), "",
                                                     _MethodInfo, accVoucherTypeFilter.GetSelectedVoucherType(), _ShowVoucherPlaceInfo,
                                                     GetKindDetQuery(), Convert.ToByte(CCmbLevelF.SelectedValue));
                    // Column visibility and the saved-column tag are set before SetDataMDGrid, so
                    // the grid binds with the layout for this mode.
                    SetVisibleColumns(CGReportKind);
                    this.DGridAnalisisF.TagSaveColumn = GetTagSaveColumn(CGReportKind);
                    ((BaseOperationClass.TBaseMasterDetailOperation)ObjectOperationTMasterDetail).SetDataMDGrid(this.DGridAnalisisF, this._arrInfoColumnValue, ref ErrorMsg, null);
                } else {
                    this.DGridAnalisisF.GridMain.DataSource = null;
                }
            } else if (CGReportKind == eReportType.Simple) {
                // The Simple mode takes the level and the base from the two combos as bytes. It
                // builds the same initial-balance code (0, 1 or 2) and the same detail flag string
                // as the CG branch.
                _DTable = ObjectOperationTMasterDetail.SimpleGeneralReport(FData.SessionId,
                                                                     Convert.ToByte(CCmbLevelF.SelectedValue),
                                                                     Convert.ToByte(CCmbBaseCGF.SelectedValue),
                                                                     _FromDate, _ToDate,
                                                                     FirstYear, LastYear,
                                                                     _MethodInfo, accVoucherTypeFilter.GetSelectedVoucherType(),
                                                                     _ShowVoucherPlaceInfo,
                                                                     ((RInitialBalF.Checked) ? 0 : (RInitialBalS.Checked) ? 1 : 2), GetKindDetQuery());

                this.DGridAnalisisF.TagSaveColumn = GetTagSaveColumn(CGReportKind);
                SetVisibleColumns(CGReportKind);
                ((BaseOperationClass.TBaseMasterDetailOperation)ObjectOperationTMasterDetail).SetDataMDGrid(this.DGridAnalisisF, this._arrInfoColumnValue, ref ErrorMsg, null);
            }
        }

        /// <summary>
        /// Builds a four-character flag string from the cheque, payment, receipt and balance
        /// checkboxes, in that order. For example, only the first and last checked gives "1001".
        /// The query methods above receive this string.
        /// </summary>
        private string GetKindDetQuery() {
            StringBuilder sb = new StringBuilder();
            sb.Append((this.CkCheqF.Checked) ? "1" : "0");
            sb.Append((this.CkPayF.Checked) ? "1" : "0");
            sb.Append((this.CkReciveF.Checked) ? "1" : "0");
            sb.Append((this.CkMandehF.Checked) ? "1" : "0");
            return sb.ToString();
        }
        /// <summary>
        /// Both modes pass a field list to SetMDFieldInfoVisible and then set DisplayIndex values.
        /// The CG mode shows the code and description pair for each level picked in CCmbBoxLevels.
        /// The Simple mode shows turnover columns depending on CCmbLevelF.
        /// </summary>
        private void SetVisibleColumns(eReportType CGReportKind) {
            List<TBaseOperation.FieldInfo> ListField = new List<TBaseOperation.FieldInfo>();
            if (CGReportKind == eReportType.CG) {
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.SumBed);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.SumBes);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.GardeshBed);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.GardeshBes);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.FirstperiodBed);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.FirstperiodBes);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.PirorMonthBed);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.PirorMonthBes);
                ObjectOperationTMasterDetail.SetMDFieldInfoVisible(ListField);

                // Display order in the CG mode: the seven code and description pairs take
                // positions 0–13, then the opening, prior-month, turnover and total debit/credit
                // pairs take 14–21.
                this.ObjectOperationTMasterDetail.Detail.GroupCode.DisplayIndex = 0;
                this.ObjectOperationTMasterDetail.Detail.GroupDesc.DisplayIndex = 1;
                this.ObjectOperationTMasterDetail.Detail.ColCode.DisplayIndex = 2;
                this.ObjectOperationTMasterDetail.Detail.ColDesc.DisplayIndex = 3;
                this.ObjectOperationTMasterDetail.Detail.MoeenCode.DisplayIndex = 4;

                this.ObjectOperationTMasterDetail.Detail.MoeenDesc.DisplayIndex = 5;
                this.ObjectOperationTMasterDetail.Detail.TafsiliCode.DisplayIndex = 6;
                this.ObjectOperationTMasterDetail.Detail.TafsiliDesc.DisplayIndex = 7;
                this.ObjectOperationTMasterDetail.Detail.FifthCode.DisplayIndex = 8;
                this.ObjectOperationTMasterDetail.Detail.FifthDesc.DisplayIndex = 9;
                this.ObjectOperationTMasterDetail.Detail.SixthCode.DisplayIndex = 10;
                this.ObjectOperationTMasterDetail.Detail.SixthDesc.DisplayIndex = 11;
                this.ObjectOperationTMasterDetail.Detail.SeventhCode.DisplayIndex = 12;
                this.ObjectOperationTMasterDetail.Detail.SeventhDesc.DisplayIndex = 13;
                this.ObjectOperationTMasterDetail.Detail.FirstperiodBed.DisplayIndex = 14;

                this.ObjectOperationTMasterDetail.Detail.FirstperiodBes.DisplayIndex = 15;
                this.ObjectOperationTMasterDetail.Detail.PirorMonthBed.DisplayIndex = 16;
                this.ObjectOperationTMasterDetail.Detail.PirorMonthBes.DisplayIndex = 17;
                this.ObjectOperationTMasterDetail.Detail.GardeshBed.DisplayIndex = 18;
                this.ObjectOperationTMasterDetail.Detail.GardeshBes.DisplayIndex = 19;
                this.ObjectOperationTMasterDetail.Detail.SumBed.DisplayIndex = 20;
                this.ObjectOperationTMasterDetail.Detail.SumBes.DisplayIndex = 21;

                // Each level combo whose value is 1 to 7 makes the matching code and description
                // pair visible. Any other value, including 0, is ignored. Nothing here hides a
                // pair, so columns not picked keep the visibility set earlier.
                for (int i = 0; i < CCmbBoxLevels.Length; i++) {
                    switch (Convert.ToInt32(CCmbBoxLevels[i].SelectedValue)) {
                        case 1: {
                            this.ObjectOperationTMasterDetail.Detail.GroupCode.Visible = true;
                            this.ObjectOperationTMasterDetail.Detail.GroupDesc.Visible = true;
                            break;
                        }
                        case 2: {
                            this.ObjectOperationTMasterDetail.Detail.ColCode.Visible = true;
                            this.ObjectOperationTMasterDetail.Detail.ColDesc.Visible = true;
                            break;
                        }
                        case 3: {
                            this.ObjectOperationTMasterDetail.Detail.MoeenCode.Visible = true;
                            this.ObjectOperationTMasterDetail.Detail.MoeenDesc.Visible = true;
                            break;
                        }
                        case 4: {
                            this.ObjectOperationTMasterDetail.Detail.TafsiliCode.Visible = true;
                            this.ObjectOperationTMasterDetail.Detail.TafsiliDesc.Visible = true;
                            break;
                        }
                        case 5: {
                            this.ObjectOperationTMasterDetail.Detail.FifthCode.Visible = true;
                            this.ObjectOperationTMasterDetail.Detail.FifthDesc.Visible = true;
                            break;
                        }
                        case 6: {
                            this.ObjectOperationTMasterDetail.Detail.SixthCode.Visible = true;
                            this.ObjectOperationTMasterDetail.Detail.SixthDesc.Visible = true;
                            break;
                        }
                        case 7: {
                            this.ObjectOperationTMasterDetail.Detail.SeventhCode.Visible = true;
                            this.ObjectOperationTMasterDetail.Detail.SeventhDesc.Visible = true;
                            break;
                        }
                    }
                }
            } else {
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.AccCode);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.AccDesc);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.SumBed);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.SumBes);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.GardeshBed);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.GardeshBes);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.Bed);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.Bes);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.FirstperiodBes);
                ListField.Add(this.ObjectOperationTMasterDetail.Detail.FirstperiodBed);
                ObjectOperationTMasterDetail.SetMDFieldInfoVisible(ListField);

                // The turnover debit and credit columns are visible only for levels 4, 6 and 8.
                // For example, level 2 hides them even though they are in ListField above.
                bool IsVisibleGD = new byte[] { 4, 6, 8 }.Contains(Convert.ToByte(CCmbLevelF.SelectedValue));
                this.ObjectOperationTMasterDetail.Detail.GardeshBed.Visible = IsVisibleGD;
                this.ObjectOperationTMasterDetail.Detail.GardeshBes.Visible = IsVisibleGD;

                // The prior-month columns are not in ListField; their visibility is set only here,
                // and they are visible only at level 8.
                IsVisibleGD = (Convert.ToByte(CCmbLevelF.SelectedValue) == 8);
                this.ObjectOperationTMasterDetail.Detail.PirorMonthBed.Visible = IsVisibleGD;
                this.ObjectOperationTMasterDetail.Detail.PirorMonthBes.Visible = IsVisibleGD;

                // Captions are reassigned on every Simple run, so these fixed texts replace
                // whatever captions the detail fields held before.
                ObjectOperationTMasterDetail.Detail.AccCode.Caption = "كد حساب";
                ObjectOperationTMasterDetail.Detail.AccDesc.Caption = "نام حساب";
                ObjectOperationTMasterDetail.Detail.SumBed.Caption = "جمع گردشهای بدهكار";
                ObjectOperationTMasterDetail.Detail.SumBes.Caption = "جمع گردشهای بستانكار";
                ObjectOperationTMasterDetail.Detail.FirstperiodBed.Caption = "مانده ابتدای دوره بدهكار";
                ObjectOperationTMasterDetail.Detail.FirstperiodBes.Caption = "مانده ابتدای دوره بستانكار";

                // Simple-mode order: account code and name first, then the opening balance,
                // prior-month, turnover and total pairs at positions 2–9. The prior-month credit
                // column comes before the debit column.
                this.ObjectOperationTMasterDetail.Detail.AccCode.DisplayIndex = 0;
                this.ObjectOperationTMasterDetail.Detail.AccDesc.DisplayIndex = 1;
                this.ObjectOperationTMasterDetail.Detail.FirstperiodBed.DisplayIndex = 2;
                this.ObjectOperationTMasterDetail.Detail.FirstperiodBes.DisplayIndex = 3;

                this.ObjectOperationTMasterDetail.Detail.PirorMonthBes.DisplayIndex = 4;
                this.ObjectOperationTMasterDetail.Detail.PirorMonthBed.DisplayIndex = 5;
                this.ObjectOperationTMasterDetail.Detail.GardeshBed.DisplayIndex = 6;
                this.ObjectOperationTMasterDetail.Detail.GardeshBes.DisplayIndex = 7;
                this.ObjectOperationTMasterDetail.Detail.SumBed.DisplayIndex = 8;
                this.ObjectOperationTMasterDetail.Detail.SumBes.DisplayIndex = 9;

            }
        }

        private void VisibleTreeView(object sender, EventArgs e) {
            // The level tree is shown only while CkBoxTerF is unchecked.
            this.GTreeLevelF.Visible = !this.CkBoxTerF.Checked;
        }

        private void CkAnalisisF_CheckedChanged_1(object sender, EventArgs e) {
            ShowGeneralReport(eReportType.Analyis);
        }

        private void BtnAddReportF_Click(object sender, EventArgs e) {
            // After the add dialog closes, _IsFirstTimeShowRep is set so that the next GetRepInfo
            // reloads _DtRepInfo and can see a newly saved report.
            BaseF2.frmReportAdd InstanceReportAdd = new BaseF2.frmReportAdd(FData, "", this.FFormInfo.FormId, GetReportState(), true);
            InstanceReportAdd.ShowDialog();
            this._IsFirstTimeShowRep = true;
        }

        /// <summary>
        /// Returns the key that GetRepInfo matches against the State column. If neither option
        /// group is checked, or a Simple level other than 2, 4, 6 or 8 is chosen, the key is "",
        /// which a stored report would have to carry to match.
        /// </summary>
        public string GetReportState() {
            string ReportState = "";
            if (this.grBoxRepSelF.Checked) {
                // Starts at 1000 and adds one for each of the seven level combos that has a data
                // source and a positive selection. For example, level 3 with two levels chosen
                // gives "3-1002". The level part uses ToInt with a fallback of 0, so an unset
                // level gives "0-…".
                int repState = 1000;
                if (this.CCmbBoxLevels[0].DataSource != null && Convert.ToInt32(this.CCmbBoxLevels[0].SelectedValue) > 0) { repState += 1; }
                if (this.CCmbBoxLevels[1].DataSource != null && Convert.ToInt32(this.CCmbBoxLevels[1].SelectedValue) > 0) { repState += 1; }
                if (this.CCmbBoxLevels[2].DataSource != null && Convert.ToInt32(this.CCmbBoxLevels[2].SelectedValue) > 0) { repState += 1; }
                if (this.CCmbBoxLevels[3].DataSource != null && Convert.ToInt32(this.CCmbBoxLevels[3].SelectedValue) > 0) { repState += 1; }
                if (this.CCmbBoxLevels[4].DataSource != null && Convert.ToInt32(this.CCmbBoxLevels[4].SelectedValue) > 0) { repState += 1; }
                if (this.CCmbBoxLevels[5].DataSource != null && Convert.ToInt32(this.CCmbBoxLevels[5].SelectedValue) > 0) { repState += 1; }
                if (this.CCmbBoxLevels[6].DataSource != null && Convert.ToInt32(this.CCmbBoxLevels[6].SelectedValue) > 0) { repState += 1; }
                ReportState = Types.CustomExtensions.ToInt(this.CCmbLevelF.SelectedValue, 0) + "-" + repState;
            } else if (this.grBoxSimpRepF.Checked) {
                // The Simple mode maps its four allowed levels to fixed keys. These are compared
                // as exact strings in GetRepInfo.
                if (Convert.ToInt32(this.CCmbLevelF.SelectedValue) == 2) {
                    ReportState = "-1-1015";
                } else if (Convert.ToInt32(this.CCmbLevelF.SelectedValue) == 4) {
                    ReportState = "-1-1017";
                } else if (Convert.ToInt32(this.CCmbLevelF.SelectedValue) == 6) {
                    ReportState = "-1-1019";
                } else if (Convert.ToInt32(this.CCmbLevelF.SelectedValue) == 8) {
                    ReportState = "-1-(1006-1018)";
                }
            }
            return ReportState;
        }

        private void BtnEditReportF_Click(object sender, EventArgs e) {
            string ErrorMsg = string.Empty;
            DataRow RepInfo = null;
            // The layout to edit is found by the same state key used for printing, so editing
            // opens the file that BtnShowReport1_Click would run for the same choices.
            string RepSatate = this.GetReportState();
            if (!this.GetRepInfo(RepSatate, out RepInfo, out ErrorMsg)) {
                FData.MiddleLayer.MessageCenter.ShowMessage(ErrorMsg);
                return;
            }
            if (RepInfo == null) {
                this.FData.MiddleLayer.MessageCenter.ShowMessage("گزارش مورد نظر تعريف نشده است");
                return;
            }

            // The ReportPath column of the matched row is the file passed to the designer; a
            // designer failure reports through ErrorMsg.
            if (!this.InstanceReportF.ShowReportDesign(RepInfo[RctReportInfo.ReportPath.GridFieldName].ToString(), ref ErrorMsg)) {
                FData.MiddleLayer.MessageCenter.ShowMessage(ErrorMsg);
                return;
            }
        }

        /// <summary>
        /// Returns false only when loading or searching throws, with the exception text in
        /// ErrorMessage. A successful search with no match returns true and a null row, so callers
        /// must check both.
        /// </summary>
        private bool GetRepInfo(string RepSate, out DataRow ReportInfo, out string ErrorMessage) {
            bool IsOk = true;
            ErrorMessage = string.Empty;
            try {
                // _DtRepInfo is cached. It is reloaded only while _IsFirstTimeShowRep is set, and
                // the flag is cleared after a successful load. If MainShow throws, the flag stays
                // set and the next call tries again.
                if (_IsFirstTimeShowRep) {
                    _DtRepInfo.Clear();
                    _DtRepInfo = RctReportInfo.MainShow(this.FData.SessionId, ShowMode.FormMode, null, this.FFormInfo.FormId, null, FData.SysSetting.CommonSystem.Reports_PlaceIds);
                    _IsFirstTimeShowRep = false;
                }
                // The first row whose State equals the key exactly and whose FormId is this form's
                // id is taken. Duplicate keys resolve to whichever row MainShow returned first.
                ReportInfo = _DtRepInfo.AsEnumerable().Where(Row => (Convert.ToString(Row[RctReportInfo.State.GridFieldName]) == RepSate && Convert.ToInt32(Row[RctReportInfo.FormId.GridFieldName]) == FFormInfo.FormId)).FirstOrDefault();
            } catch (Exception ex) {
                ErrorMessage = ex.Message;
                IsOk = false;
                ReportInfo = null;
            }
            return IsOk;
        }


        private void BtnShowReport1_Click(object sender, EventArgs e) {
            ShowRepInfo frmShowRepInfo = new ShowRepInfo();
            AccVoucher _Acc = new AccVoucher(FData.MiddleLayer);
            DataRow ReportInfo;
            string ErrorMsg = string.Empty;
            try {
                string RepSatate = this.GetReportState();
                if (!this.GetRepInfo(RepSatate, out ReportInfo, out ErrorMsg)) {
                    throw (new Exception(ErrorMsg));
                }

                if (ReportInfo == null) {
                    throw (new Exception("گزارش مورد نظر تعريف نشده است"));
                }
                string dataErr = "";

                // The engine gets two callbacks: base.GetReportDataTable for the data and
                // GetCrystalParameterValue for the parameters. On failure an exception with an
                // empty message is thrown, and the catch block below skips showing empty messages,
                // so no extra message box appears; any detail is left in dataErr.
                if (!ReportManager.ExecReport(this.FData, FData.SessionId, ReportManager.CreateReportParam(FData, FData.SessionId, ReportInfo, false, eExecuteReportType.System, 0, null), base.GetReportDataTable, this.GetCrystalParameterValue, "", out dataErr)) {
                    throw (new Exception(""));
                }
            } catch (Exception ex) {
                if (ex.Message != string.Empty) {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message);
                }
            }
        }


        /// <summary>
        /// Returns a copy of the last loaded table. The report works on its own rows, and sorting
        /// or filtering applied to _DTable's default view is not carried over. _DTable must have
        /// been loaded by ShowGeneralReport first.
        /// </summary>
        protected override object GetReportDataTable_Form(ReportData rd) {
            return this._DTable.DefaultView.Table.Copy();
        }

        /// <summary>
        /// Parameter names are compared without regard to case, and an unknown name yields "". The
        /// date parameters return the filter's date strings as displayed, not the converted dates
        /// used for the query.
        /// </summary>
        public override object GetCrystalParameterValue(string ClassName, string MethodName, string ParamName) {
            string[] strRegDate = visualFilter1.GetVisualFilterDate();
            if (ParamName.ToLower() == "placeids") {
                return GetPlaceIds();
            } else if (ParamName.ToLower() == "vparam_type") {
                return this.CCmbBaseCGF.SelectedValue;
            } else if (ParamName.ToLower() == "vparam_level") {
                return this.CCmbLevelF.SelectedValue;
            } else if (ParamName.ToLower() == "vparam_fromdate") {
                return strRegDate[0];
            } else if (ParamName.ToLower() == "vparam_todate") {
                return strRegDate[1];
            } else if (ParamName.ToLower() == "vparam_date") {
                // The date parameter is the server date only when CkViewDate is checked; otherwise
                // it is an empty string.
                return (this.CkViewDate.Checked) ? MSystem.GetServerDate(this.FData.SessionId) : string.Empty;
            }
            return "";
        }

        /// <summary>
        /// Shows in the status bar whether a stored report exists for the current state key. A
        /// failed lookup is reported through ShowError, and the status bar text is left as it was
        /// before the exception.
        /// </summary>
        private void ShowNewAccReport() {
            string ErrorMessage = string.Empty;
            DataRow ReportInfo;
            try {
                string RepSatate = this.GetReportState();
                if (!this.GetRepInfo(RepSatate, out ReportInfo, out ErrorMessage)) {
                    throw (new Exception(ErrorMessage));
                }
                this.StatusBarF.Panels["SBPanelSelectReport"].Text = "گزارش مورد نظر:" + RepSatate;
                if (ReportInfo != null) {
                    // The direct cast to string expects ReportPath to be a non-null string. A
                    // DBNull value would throw and end up in the catch block below.
                    this.StatusBarF.Panels["SBPanelSelectReport"].Text = (string)ReportInfo[RctReportInfo.ReportPath.GridFieldName] + " - ";
                } else {
                    this.StatusBarF.Panels["SBPanelSelectReport"].Text = "تعریف نشده است";
                }

            } catch (Exception ex) {
                FData.MiddleLayer.MessageCenter.ShowError(ex.ToString(), DateTime.Now, 0, "در حال ارائه گزارش.", false);
            }
        }

        private void cmbExportSimple_SelectedIndexChanged(object sender, EventArgs e) {
            // The status bar is refreshed before the Simple report is rebuilt, so it reflects the
            // new selection even if the grid query takes time.
            this.ShowNewAccReport();
            ShowGeneralReport(eReportType.Simple);
        }

        private void CkAnalisisF_CheckedChanged_2(object sender, EventArgs e) {

        }

        private void GTreeLevelF_DoubleClick(object sender, EventArgs e) {

        }

        private void TreeViewLevels_OnTreeViewNodeCheckedStateChanged(object sender, SearchFormOutputData e) {

        }

        private void frmGeneralReport_FormClosed(object sender, FormClosedEventArgs e) {
            // Clearing the field drops the form's reference to the report instance when the form
            // closes.
            if (InstanceReportF != null) {
                InstanceReportF = null;
            }
        }
    }
}
