/*
 * Shows the financial-statement detail rows for the session's year and place in a grid and runs
 * the report linked to the selected row. Editing a row's page number or source flag saves that row
 * at once, then shifts the page numbers of later rows in memory. Picking a previous year, either
 * automatically on load or through the search box, fills the previous-year date fields, and a
 * report will not run while the previous-year text is blank. The run command stores the current
 * row and that report's value table in fields, and the overridden parameter callbacks then read
 * those fields while ReportManager executes the report. The load handler must run first, because
 * it creates the business objects that every later handler uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Reports;
using Types;
using DataApp;
using BaseOperationClass.Common;
using BaseOperationClass.Accounting;
using System.Linq;
using Janus.Windows.Common;
using Janus.Windows.GridEX.EditControls;
namespace AccF
{
    public partial class frmStatment : BaseF2.frmBase
    {
        AccStatment _statment;
        AccStatmentValue _statmentValue;
        ComYear _comYear;
        /// <summary>
        /// Holds the page number read before an edit by the Validating handler. The Validated
        /// handler reads it to work out how far later rows must move.
        /// </summary>
        int _oldPageNumber;
        /// <summary>
        /// Value rows for the report being run. cmdRun sets this field, and the ninth report
        /// parameter is looked up in it.
        /// </summary>
        DataTable _dtReportValues;
        /// <summary>
        /// Grid row that was current when cmdRun was clicked. The parameter callbacks read the
        /// report ID and one integer column from it.
        /// </summary>
        DataRow _currentRow;
        List<ReportParam> _lstReportParam;
        List<MethodParam> _lstMethodParam;
        List<ReportInfo> _lstReportInfo;
        List<MethodParam> _lstSelectedMethodParam;
        /// <summary>
        /// Builds the designer controls first, then starts both parameter lists empty. The business
        /// objects are not created here but in the Load handler, so no handler may touch them
        /// before the form loads.
        /// </summary>
        public frmStatment(TData Adata)
            : base(Adata)
        {
            InitializeComponent();

            _lstReportParam = new List<ReportParam>();
            _lstMethodParam = new List<MethodParam>();
        }

        /// <summary>
        /// Returns the cached list. CreateReportParams runs only when the backing field is null,
        /// and the result is then kept.
        /// </summary>
        List<ReportParam> ReportParams
        {
            get
            {
                if (_lstReportParam == null)
                {
                    _lstReportParam = CreateReportParams();
                }

                return _lstReportParam;
            }
        }

        List<MethodParam> SelectedMethodParams
        {
            get { return _lstSelectedMethodParam; }
            set { _lstSelectedMethodParam = value; }
        }

        /// <summary>
        /// Builds nine numbered report parameters from session data, the previous-year date field
        /// and the current report values. Parameter 2 takes the first four characters of
        /// txtPreYearEndDate, so a text shorter than four characters throws. Parameter 9 queries
        /// _dtReportValues, so this method only works after cmdRun has loaded that table. Parameter
        /// 8 is given no value (null).
        /// </summary>
        private List<ReportParam> CreateReportParams()
        {
            List<ReportParam> lst = new List<ReportParam>();

            ReportParam item = new ReportParam(1, Language.ibbE4NM5a1PvU340NP(61498), FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearNum);
            lst.Add(item);

            item = new ReportParam(2, Language.ibbE4NM5a1PvU340NP(61504), txtPreYearEndDate.Text.Substring(0, 4));
            lst.Add(item);

            item = new ReportParam(3, Language.ibbE4NM5a1PvU340NP(61510), FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId);
            lst.Add(item);

            item = new ReportParam(4, Language.ibbE4NM5a1PvU340NP(61516), 1);
            lst.Add(item);

            item = new ReportParam(5, Language.ibbE4NM5a1PvU340NP(61524), 0);
            lst.Add(item);

            item = new ReportParam(6, Language.ibbE4NM5a1PvU340NP(61530), FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId);
            lst.Add(item);

            item = new ReportParam(7, Language.ibbE4NM5a1PvU340NP(61542), 0);
            lst.Add(item);

            item = new ReportParam(8, Language.ibbE4NM5a1PvU340NP(61548), null);
            lst.Add(item);

            // Takes the first value row whose ItemKey equals one fixed key and returns its
            // ItemValue1 as a string. When no row matches, FirstOrDefault leaves the parameter
            // value null.
            item = new ReportParam(9, Language.ibbE4NM5a1PvU340NP(61572), _dtReportValues.AsEnumerable().Where(a => a.Field<string>(_statmentValue.ItemKey.GridFieldName) == Language.ibbE4NM5a1PvU340NP(61584)).Select(b => b.Field<object>(_statmentValue.ItemValue1.GridFieldName).ToStringDBNULL()).FirstOrDefault());
            lst.Add(item);
            return lst;
        }

        /// <summary>
        /// Builds seven numbered method parameters. Parameters 3 and 4 come from the session's
        /// place and year, and parameter 5 is the key currently held by the previous-year search
        /// box. Parameter 6 is null and parameter 7 is a fixed number.
        /// </summary>
        private List<MethodParam> CreateMethodParams()
        {
            List<MethodParam> ar = new List<MethodParam>();
            MethodParam item = new MethodParam(1, Language.ibbE4NM5a1PvU340NP(61598), Language.ibbE4NM5a1PvU340NP(61608));
            ar.Add(item);

            item = new MethodParam(2, Language.ibbE4NM5a1PvU340NP(61614), 1);
            ar.Add(item);

            item = new MethodParam(3, Language.ibbE4NM5a1PvU340NP(61628), FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId);
            ar.Add(item);

            item = new MethodParam(4, Language.ibbE4NM5a1PvU340NP(61640), FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId);
            ar.Add(item);

            item = new MethodParam(5, Language.ibbE4NM5a1PvU340NP(61662), sbPreYear.KeyValue);
            ar.Add(item);

            item = new MethodParam(6, Language.ibbE4NM5a1PvU340NP(61678), null);
            ar.Add(item);

            item = new MethodParam(7, Language.ibbE4NM5a1PvU340NP(61702), 115002);
            ar.Add(item);
            return ar;
        }

        /// <summary>
        /// Creates the statement, statement-value and year objects, loads the detail rows and binds
        /// them to the grid. It then makes the page-number and source-flag columns editable and
        /// fills the current and previous year fields. If the detail table is null, a message is
        /// shown, but the editable columns and year fields are still set up.
        /// </summary>
        private void frmStatment_Load(object sender, EventArgs e)
        {
            _statment = new AccStatment(FData.MiddleLayer);
            _statmentValue = new AccStatmentValue(FData.MiddleLayer);
            _comYear = new ComYear(FData.MiddleLayer);
            // The loaded table is kept on _statment.DetailDataTable. setNewStartPage edits that
            // same table, and GetReportDataTable_Form hands it to reports, so both see in-memory
            // page changes.
            _statment.DetailDataTable = _statment.Detail.MainShow(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId,
                FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId);
            if (_statment.DetailDataTable == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(Language.ibbE4NM5a1PvU340NP(61742));
            }
            else
            {
                string setGridError = string.Empty;
                if (!_statment.Detail.SetDataGrid1(gridStatment, _arrInfoColumnValue, ref setGridError, _statment.DetailDataTable))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(setGridError);
                }
            }
            // Only these two columns are registered as editable. Their edits arrive in the
            // RowAndCellValidating and RowAndCellValidated handlers.
            EditableColumnItem ec = new EditableColumnItem(_statment.Detail.PageNum.GridFieldName,
                                                            _statment.Detail.PageNum.Caption,
                                                            EditableColumnItem.eColumnType.Number);
            gridStatment.EditableColumn.Add(ec);

            ec = new EditableColumnItem(_statment.Detail.FromDbOrUser.GridFieldName,
                                                            _statment.Detail.FromDbOrUser.Caption,
                                                            EditableColumnItem.eColumnType.Boolean);
            gridStatment.EditableColumn.Add(ec);

            // Turns the session's year-end date into display text through GetYearStr. A date that
            // cannot be parsed shows an error and leaves this text empty.
            UpYearNum.Text = GetYearStr(FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearEndDate);
            txtYearEndDate.Text = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearEndDate;
            // A short-lived ComYear used only for this lookup, disposed when the block ends. The
            // field _comYear is kept to supply column names and search-box data.
            using (ComYear year = new ComYear(FData.MiddleLayer))
            {
                DataTable dtPreYear = year.GetPreYearByDate(FData.SessionId, txtYearEndDate.Text);
                // When no earlier year is found, both previous-year fields stay disabled and the
                // text stays empty. cmdRun then refuses to run until a year is picked through
                // sbPreYear.
                if (dtPreYear != null && dtPreYear.Rows.Count > 0)
                {
                    txtPreYearEndDate.Enabled = true;
                    txtPreYearEndStr.Enabled = true;
                    txtPreYearEndDate.Text = Convert.ToString(dtPreYear.Rows[0][_comYear.FinishDate.GridFieldName]);
                    txtPreYearEndStr.Text = GetYearStr(Convert.ToString(dtPreYear.Rows[0][_comYear.FinishDate.GridFieldName]));
                    // Preselects the found year in the search box by setting its key and
                    // description straight from the row, without raising its Selected event.
                    sbPreYear.KeyValue = dtPreYear.Rows[0][Language.ibbE4NM5a1PvU340NP(61832)];
                    sbPreYear.Desc1Value = dtPreYear.Rows[0][Language.ibbE4NM5a1PvU340NP(61848)].ToStringDBNULL();
                    
                }
            }
            // The search box is wired after the preselection above. Its data source, grid layout,
            // key field and description field all come from _comYear.
            sbPreYear.MethodGetData = GetPreYearData;
            sbPreYear.SetDataGrid = _comYear.SetDataGrid1;
            sbPreYear.KeyFieldName = _comYear.KeyFieldName;
            sbPreYear.Desc1FieldName = _comYear.YearDesc.GridFieldName;
        }

        /// <summary>
        /// Ignores the typed filter and always returns the full year list from MainShowSelect,
        /// called with a null second argument.
        /// </summary>
        private DataTable GetPreYearData(string filter)
        {
            return _comYear.MainShowSelect(FData.SessionId, null);
        }

        /// <summary>
        /// The extra-columns action rebinds the grid to the detail table, passing null in place of
        /// the info-column values used on load. The save action stores the current column layout
        /// through the base form.
        /// </summary>
        private void gridStatment_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.ClickExtraColumns)
            {
                string setGrid_msg = string.Empty;
                if (!_statment.Detail.SetDataGrid1(gridStatment, null, ref setGrid_msg, _statment.DetailDataTable))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(setGrid_msg);
                    return;
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Clicksave)
            {
                base.FindGridAndSaveColumn(gridStatment);
            }
        }

        /// <summary>
        /// Acts only on Update events. It first saves the edited row's ID, page number and source
        /// flag through Detail.Update. A failed save shows a message and returns before any page
        /// shift. Only when the edited column is the page-number column are the other rows shifted.
        /// </summary>
        private void gridStatment_RowAndCellValidated(object sender, RowAndCellValidatedEventArgs e)
        {
            if (e.Type == RowAndCellValidaEventArgs.eType.Update)
            {
                DataRow row = gridStatment.GetRowWithRowIndex(e.RowIndex);

                // Missing values fall back to 0 through ToInt(0), so a row with no page number is
                // saved as page 0.
                if (!_statment.Detail.Update(
                        FData.SessionId,
                        row[_statment.Detail.StatmentDetailID.GridFieldName].ToInt(0),
                        row[_statment.Detail.PageNum.GridFieldName].ToInt(0),
                        row[_statment.Detail.FromDbOrUser.GridFieldName].ToBoolDBNULL()))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(Language.ibbE4NM5a1PvU340NP(61918));
                    return;
                }

                if (gridStatment.gridMain.RootTable.Columns[e.ColIndex].DataMember == _statment.Detail.PageNum.GridFieldName)
                {
                    CustomException ce;
                    // Passes the page number recorded by the Validating handler as the old value.
                    // The new value is taken from the row after the edit.
                    ce = setNewStartPage(row[_statment.Detail.StatmentDetailID.GridFieldName].ToInt(0),
                        _oldPageNumber, row[_statment.Detail.PageNum.GridFieldName].ToInt(0));
                    if (ce != null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(ce.Message);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Moves every other detail row whose page number is greater than oldPageNumber by the same
        /// difference. For example, with old 5 and new 7 the difference is 2, so pages 6 and 9
        /// become 8 and 11. With old 7 and new 4 the difference is -3, so page 8 becomes 5. Rows on
        /// exactly the old page do not move. The changes are made only to the in-memory table and
        /// are not saved through Detail.Update. It returns null on success, and any exception
        /// becomes a CustomException with a fixed prefix.
        /// </summary>
        private CustomException setNewStartPage(int CurrentStatmentDetailId, int oldPageNumber, int newPageNumber)
        {
            CustomException ce = null;


            try
            {
                var p = from a in _statment.DetailDataTable.AsEnumerable()
                        where a.Field<object>(_statment.Detail.PageNum.GridFieldName).ToInt(0) > oldPageNumber
                        && a.Field<int>(_statment.Detail.StatmentDetailID.GridFieldName) != CurrentStatmentDetailId
                        select a;

                int plusDif = newPageNumber - oldPageNumber;
                foreach (var r in p)
                {
                    r[_statment.Detail.PageNum.GridFieldName] = r[_statment.Detail.PageNum.GridFieldName].ToInt(0) + plusDif;
                }
            }
            catch (Exception ex)
            {

                ce = new CustomException(Language.ibbE4NM5a1PvU340NP(61986) + ex.Message);
            }

            return ce;
        }

        /// <summary>
        /// Records the page number before the edit, but only for events of type New in the
        /// page-number column. The Validated handler later reads this value as the old page.
        /// </summary>
        private void gridStatment_RowAndCellValidating(object sender, RowAndCellValidatingEventArgs e)
        {
            if (e.Type == RowAndCellValidaEventArgs.eType.New)
            {
                if (gridStatment.gridMain.RootTable.Columns[e.ColIndex].DataMember == _statment.Detail.PageNum.GridFieldName)
                {
                    DataRow row = gridStatment.GetRowWithRowIndex(e.RowIndex);
                    _oldPageNumber = row[_statment.Detail.PageNum.GridFieldName].ToInt(0);
                }
            }
        }

        /// <summary>
        /// The run command needs previous-year text, then records the current row and loads that
        /// report's value rows before choosing how to execute it. Report IDs 0, 6 and 7 run as
        /// class reports that use form data, with the row's report name as the class name. Every
        /// other ID, including any ID not listed, runs a fixed DLL, class and method without form
        /// data. In every branch, ReportPath is a fixed root prefix followed by the row's
        /// ReportName.
        /// </summary>
        private void uiCommandBar1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == cmdRun)
            {
                if (txtPreYearEndStr.Text.Trim() == "")
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(Language.ibbE4NM5a1PvU340NP(62044));
                    return;
                }

                // _currentRow and _dtReportValues must both be set before ExecReport runs. The
                // parameter callbacks read them during execution.
                _currentRow = gridStatment.GetCurrentRow(false);
                int reportID = _currentRow[_statment.Detail.ReportID.GridFieldName].ToInt(0);
                _dtReportValues = _statmentValue.MainShow(FData.SessionId,
                        reportID,
                        FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId,
                        null);

                // These shared settings run the report as a desktop form rather than for the web.
                // Each branch below adds its own path, class and, where needed, DLL and method.
                ExceReportParam ex = new ExceReportParam();
                ex.FData = FData;
                ex.SessionId = FData.SessionId;
                ex.IsWEB = false;
                ex.ExecuteReportType = eExecuteReportType.Form;
                if (reportID == 0)
                {
                    string rootPath = Language.ibbE4NM5a1PvU340NP(62098);
                    string strClassName = _currentRow[_statment.Detail.ReportName.GridFieldName].ToString();
                    ex.ReportPath = rootPath + strClassName;
                    ex.ClassName = strClassName;
                    ex.IsUseFormData = true;
                    string msg;
                    // Passes this form's data-table and parameter callbacks to ReportManager.
                    // Because IsUseFormData is true here, the report's data comes from
                    // GetReportDataTable_Form.
                    ReportManager.ExecReport(FData, FData.SessionId, ex, this.GetReportDataTable, this.GetCrystalParameterValue, "", out msg);
                }
                else if (reportID == 1)
                {
                    string rootPath = Language.ibbE4NM5a1PvU340NP(62142);
                    string strMethodName = _currentRow[_statment.Detail.ReportName.GridFieldName].ToString();
                    ex.ReportPath = rootPath + strMethodName;
                    ex.DllName = Language.ibbE4NM5a1PvU340NP(62186);
                    ex.ClassName = Language.ibbE4NM5a1PvU340NP(62234);
                    ex.MethodName = Language.ibbE4NM5a1PvU340NP(62330);
                    ex.IsUseFormData = false;
                    string msg;
                    // Method-based run. IsUseFormData is false, so the named method supplies the
                    // data, and its argument types and values come from GetMethodParameterType and
                    // GetMethodParameterValue.
                    ReportManager.ExecReport(FData, FData.SessionId, ex, this.GetReportDataTable, this.GetCrystalParameterValue, "", out msg);
                }
                else if (reportID == 2)
                {
                    string rootPath = Language.ibbE4NM5a1PvU340NP(62350);
                    string strMethodName = _currentRow[_statment.Detail.ReportName.GridFieldName].ToString();
                    ex.ReportPath = rootPath + strMethodName;
                    ex.DllName = Language.ibbE4NM5a1PvU340NP(62394);
                    ex.ClassName = Language.ibbE4NM5a1PvU340NP(62442);
                    ex.MethodName = Language.ibbE4NM5a1PvU340NP(62538);
                    ex.IsUseFormData = false;
                    string msg;
                    ReportManager.ExecReport(FData, FData.SessionId, ex, this.GetReportDataTable, this.GetCrystalParameterValue, "", out msg);
                }
                else if (reportID == 3)
                {
                    string rootPath = Language.ibbE4NM5a1PvU340NP(62574);
                    string strMethodName = _currentRow[_statment.Detail.ReportName.GridFieldName].ToString();
                    ex.ReportPath = rootPath + strMethodName;
                    ex.DllName = Language.ibbE4NM5a1PvU340NP(62618);
                    ex.ClassName = Language.ibbE4NM5a1PvU340NP(62664);
                    ex.MethodName = Language.ibbE4NM5a1PvU340NP(62746);
                    ex.IsUseFormData = false;
                    string msg;
                    ReportManager.ExecReport(FData, FData.SessionId, ex, this.GetReportDataTable, this.GetCrystalParameterValue, "", out msg);
                }
                else if (reportID == 4)
                {
                    string rootPath = Language.ibbE4NM5a1PvU340NP(62786);
                    string strMethodName = _currentRow[_statment.Detail.ReportName.GridFieldName].ToString();
                    ex.ReportPath = rootPath + strMethodName;
                    ex.DllName = Language.ibbE4NM5a1PvU340NP(62830);
                    ex.ClassName = Language.ibbE4NM5a1PvU340NP(62876);
                    ex.MethodName = Language.ibbE4NM5a1PvU340NP(62958);
                    ex.IsUseFormData = false;
                    string msg;
                    ReportManager.ExecReport(FData, FData.SessionId, ex, this.GetReportDataTable, this.GetCrystalParameterValue, "", out msg);
                }
                else if (reportID == 5)
                {
                    string rootPath = Language.ibbE4NM5a1PvU340NP(62998);
                    string strMethodName = _currentRow[_statment.Detail.ReportName.GridFieldName].ToString();
                    ex.ReportPath = rootPath + strMethodName;
                    ex.DllName = Language.ibbE4NM5a1PvU340NP(63042);
                    ex.ClassName = Language.ibbE4NM5a1PvU340NP(63088);
                    ex.MethodName = Language.ibbE4NM5a1PvU340NP(63170);
                    ex.IsUseFormData = false;
                    string msg;
                    ReportManager.ExecReport(FData, FData.SessionId, ex, this.GetReportDataTable, this.GetCrystalParameterValue, "", out msg);
                }
                else if (reportID == 6)
                {
                    string rootPath = Language.ibbE4NM5a1PvU340NP(63208);
                    string strClassName = _currentRow[_statment.Detail.ReportName.GridFieldName].ToString();
                    ex.ReportPath = rootPath + strClassName;
                    ex.ClassName = strClassName;
                    ex.IsUseFormData = true;
                    string msg;
                    ReportManager.ExecReport(FData, FData.SessionId, ex, this.GetReportDataTable, this.GetCrystalParameterValue, "", out msg);
                }
                else if (reportID == 7)
                {
                    string rootPath = Language.ibbE4NM5a1PvU340NP(63252);
                    string strClassName = _currentRow[_statment.Detail.ReportName.GridFieldName].ToString();
                    ex.ReportPath = rootPath + strClassName;
                    ex.ClassName = strClassName;
                    ex.IsUseFormData = true;
                    string msg;
                    ReportManager.ExecReport(FData, FData.SessionId, ex, this.GetReportDataTable, this.GetCrystalParameterValue, "", out msg);
                }
                else if (reportID == 8)
                {
                    string rootPath = Language.ibbE4NM5a1PvU340NP(63296);
                    string strMethodName = _currentRow[_statment.Detail.ReportName.GridFieldName].ToString();
                    ex.ReportPath = rootPath + strMethodName;
                    ex.DllName = Language.ibbE4NM5a1PvU340NP(63340);
                    ex.ClassName = Language.ibbE4NM5a1PvU340NP(63388);
                    ex.MethodName = Language.ibbE4NM5a1PvU340NP(63474);
                    ex.IsUseFormData = false;
                    string msg;
                    ReportManager.ExecReport(FData, FData.SessionId, ex, this.GetReportDataTable, this.GetCrystalParameterValue, "", out msg);
                }
                else if (reportID == 9)
                {
                    string rootPath = Language.ibbE4NM5a1PvU340NP(63494);
                    string strMethodName = _currentRow[_statment.Detail.ReportName.GridFieldName].ToString();
                    ex.ReportPath = rootPath + strMethodName;
                    ex.DllName = Language.ibbE4NM5a1PvU340NP(63538);
                    ex.ClassName = Language.ibbE4NM5a1PvU340NP(63586);
                    ex.MethodName = Language.ibbE4NM5a1PvU340NP(63670);
                    ex.IsUseFormData = false;
                    string msg;
                    ReportManager.ExecReport(FData, FData.SessionId, ex, this.GetReportDataTable, this.GetCrystalParameterValue, "", out msg);
                }
                else
                {
                    string rootPath = Language.ibbE4NM5a1PvU340NP(63712);
                    string strMethodName = _currentRow[_statment.Detail.ReportName.GridFieldName].ToString();
                    ex.ReportPath = rootPath + strMethodName;
                    ex.DllName = Language.ibbE4NM5a1PvU340NP(63756);
                    ex.ClassName = Language.ibbE4NM5a1PvU340NP(63804);
                    ex.MethodName = Language.ibbE4NM5a1PvU340NP(63888);
                    ex.IsUseFormData = false;
                    string msg;
                    ReportManager.ExecReport(FData, FData.SessionId, ex, this.GetReportDataTable, this.GetCrystalParameterValue, "", out msg);
                }
            }
            else if (e.Command == cmdViewLayOutRpt)
            {
                int reportID = gridStatment.GetCurrentRow(false)[_statment.Detail.ReportID.GridFieldName].ToInt(0);
                if (reportID == 1)
                {
                    DataRow r = gridStatment.GetCurrentRow(false);
                    // Loads the value rows for the row's report ID and the session place, then
                    // passes them to the modal frmStatmentValue, which is disposed once it closes.
                    DataTable dt = _statmentValue.MainShow(FData.SessionId,
                        r[_statmentValue.ReportID.GridFieldName].ToInt(0),
                        FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId,
                        null);
                    frmStatmentValue frm = new frmStatmentValue(FData, reportID, dt);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else if (reportID == 8)
                {
                    DataRow r = gridStatment.GetCurrentRow(false);
                    DataTable dt = _statmentValue.MainShow(FData.SessionId,
                        r[_statmentValue.ReportID.GridFieldName].ToInt(0),
                        FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId,
                        null);
                    frmStatmentValue frm = new frmStatmentValue(FData, reportID, dt);
                    // The only difference in the ID 8 branch is that the value form's toolbar is
                    // hidden.
                    frm.ShowFormInToolBar = false;
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Matches the lower-cased parameter name against nine fixed names. It returns session year
        /// data, the first four characters of the previous-year end date, the place, the constant
        /// 1, an integer from the current row, the previous-year key, null, or a value from the
        /// report values. An unknown name returns null. It relies on _currentRow and
        /// _dtReportValues, which cmdRun sets.
        /// </summary>
        public override object GetCrystalParameterValue(string ClassName, string MethodName, string ParamName)
        {
            object valu = null;
            if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(63934))
            {
                valu = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearNum;
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(63948))
            {
                // Substring(0, 4) throws if txtPreYearEndDate holds fewer than four characters.
                valu = txtPreYearEndDate.Text.Substring(0, 4);
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(63966))
            {
                valu = FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId;
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(63986))
            {
                valu = 1;
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(64006))
            {
                // Reads a fixed column from the row stored by cmdRun. A missing or non-numeric
                // value becomes 0 through ToInt(0).
                valu = _currentRow[Language.ibbE4NM5a1PvU340NP(64048)].ToInt(0);
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(64088))
            {
                valu = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(64106))
            {
                valu = sbPreYear.KeyValue;
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(64130))
            {
                valu = null;
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(64164))
            {
                // Same lookup as report parameter 9: the first value row with the fixed ItemKey,
                // its ItemValue1 as a string, or null when no row matches.
                valu = _dtReportValues.AsEnumerable().Where(a => a.Field<string>(_statmentValue.ItemKey.GridFieldName) == Language.ibbE4NM5a1PvU340NP(64192)).Select(b => b.Field<object>(_statmentValue.ItemValue1.GridFieldName).ToStringDBNULL()).FirstOrDefault();
            }

            return valu;
        }

        /// <summary>
        /// Reports that use form data get the whole detail table, including page numbers shifted in
        /// memory but not yet saved.
        /// </summary>
        protected override object GetReportDataTable_Form(ReportData rd)
        {
            return _statment.DetailDataTable;
        }

        /// <summary>
        /// Returns the argument types, in order, for four fixed class and method combinations. The
        /// first is matched on class name alone, and the second allows a nullable last argument.
        /// Any other combination returns null.
        /// </summary>
        protected override Type[] GetMethodParameterType(string ClassName, string MethodName)
        {
            if (ClassName == Language.ibbE4NM5a1PvU340NP(64234))
            {
                return new Type[] { typeof(long), 
                    typeof(int), 
                    typeof(int),
                    typeof(string) };
            }
            else if (ClassName == Language.ibbE4NM5a1PvU340NP(64330) &&
                        MethodName == Language.ibbE4NM5a1PvU340NP(64414))
            {
                return new Type[] { typeof(long), 
                    typeof(int), 
                    typeof(int),
                    typeof(int),
                    typeof(int?)  };
            }
            else if (ClassName == Language.ibbE4NM5a1PvU340NP(64462) &&
                        MethodName == Language.ibbE4NM5a1PvU340NP(64546))
            {
                return new Type[] { typeof(long), 
                    typeof(int), 
                    typeof(int),
                    typeof(int),
                    typeof(int)  
                };
            }
            else if (ClassName == Language.ibbE4NM5a1PvU340NP(64584) &&
                        MethodName == Language.ibbE4NM5a1PvU340NP(64668))
            {
                return new Type[] { typeof(long), 
                    typeof(int), 
                    typeof(int),
                    typeof(int)  
                };
            }

            return null;
        }

        /// <summary>
        /// Reads the report ID from the row stored by cmdRun on every call, then answers by
        /// lower-cased parameter name. The first name gives a fixed string only for report 1 and
        /// null otherwise.
        /// </summary>
        public override object GetMethodParameterValue(string ClassName, string MethodName, string ParamName,
            Type ParamType, ReportParamType rt, int RowIndex)
        {
            int reportID = _currentRow[_statment.Detail.ReportID.GridFieldName].ToInt(0);
            if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(64710))
            {
                if (reportID == 1)
                {
                    return Language.ibbE4NM5a1PvU340NP(64728);
                }

                return null;
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(64738))
            {
                // Gives 1 or 8 only for those report IDs. Any other ID skips the remaining
                // branches and reaches the final return null.
                if (reportID == 1)
                {
                    return 1;
                }
                else if (reportID == 8)
                {
                    return 8;
                }
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(64758))
            {
                return FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId;
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(64776))
            {
                return FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(64806))
            {
                return sbPreYear.KeyValue;
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(64828))
            {
                return null;
            }
            else if (ParamName.ToLower() == Language.ibbE4NM5a1PvU340NP(64860))
            {
                // Same fixed current-row column as in GetCrystalParameterValue, converted with a
                // default of 0.
                return _currentRow[Language.ibbE4NM5a1PvU340NP(64900)].ToInt(0);
            }

            return null;
        }

        /// <summary>
        /// Splits a slash-separated date into three parts, reading the first as the year, the
        /// second as the month and the third as the day. It returns the day, the month's entry from
        /// a twelve-entry lookup array, and then the year, joined by two fixed separators. A month
        /// of 3 selects array index 2. A blank or null date, a missing part, a non-numeric month or
        /// a month outside 1 to 12 is caught. In those cases two error messages are shown and an
        /// empty string is returned.
        /// </summary>
        public string GetYearStr(string date)
        {
            string returnStr = string.Empty;
            try
            {
                // A null date fails on Trim inside the try block, so it is reported the same way
                // as a blank date.
                if (string.IsNullOrEmpty(date.Trim()))
                {
                    throw new Exception(Language.ibbE4NM5a1PvU340NP(64940));
                }

                string[] dates = date.Split(new char[] { '/' });
                string[] monthLenght = new string[] { Language.ibbE4NM5a1PvU340NP(64978), 
                                                      Language.ibbE4NM5a1PvU340NP(64996), 
                                                      Language.ibbE4NM5a1PvU340NP(65016), 
                                                      Language.ibbE4NM5a1PvU340NP(65030), 
                                                      Language.ibbE4NM5a1PvU340NP(65040), 
                                                      Language.ibbE4NM5a1PvU340NP(65054), 
                                                      Language.ibbE4NM5a1PvU340NP(65070), 
                                                      Language.ibbE4NM5a1PvU340NP(65080), 
                                                      Language.ibbE4NM5a1PvU340NP(65092), 
                                                      Language.ibbE4NM5a1PvU340NP(65102), 
                                                      Language.ibbE4NM5a1PvU340NP(65110), 
                                                      Language.ibbE4NM5a1PvU340NP(65122) };
                int month = Convert.ToInt32(dates[1]);

                returnStr = dates[2] + Language.ibbE4NM5a1PvU340NP(65136) + monthLenght[month - 1] + Language.ibbE4NM5a1PvU340NP(65142) + dates[0];
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(Language.ibbE4NM5a1PvU340NP(65148) + date + Language.ibbE4NM5a1PvU340NP(65220), null);
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, Language.ibbE4NM5a1PvU340NP(65244), false);
            }

            return returnStr;
        }

        /// <summary>
        /// With at least one selected row, enables both previous-year fields and fills them from
        /// the first row's finish date. An empty selection leaves both fields unchanged. An
        /// unparsable date leaves the text blank, which blocks cmdRun.
        /// </summary>
        private void sbPreYear_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                txtPreYearEndDate.Enabled = true;
                txtPreYearEndStr.Enabled = true;
                txtPreYearEndDate.Text = Convert.ToString(e.SelectRow.Rows[0][_comYear.FinishDate.GridFieldName]);
                txtPreYearEndStr.Text = GetYearStr(Convert.ToString(e.SelectRow.Rows[0][_comYear.FinishDate.GridFieldName]));
            }
        }

        /// <summary>
        /// Holds a numbered, named parameter value. ReportParam and MethodParam derive from it and
        /// add no members, so the type alone tells the two lists apart.
        /// </summary>
        private class ParamItem
        {
            public ParamItem(int id, string name, object value)
            {
                Id = id;
                Name = name;
                Value = value;
            }

            public int Id { get; set; }

            public string Name { get; set; }

            public object Value { get; set; }
        }

        private class ReportParam : ParamItem
        {
            public ReportParam(int id, string name, object value)
                : base(id, name, value)
            {
            }
        }

        private class MethodParam : ParamItem
        {
            public MethodParam(int id, string name, object value)
                : base(id, name, value)
            {
            }
        }

        private class ReportParamCollection
        {
            List<ReportParam> _items;

            public ReportParamCollection()
            {
            }
        }

        /// <summary>
        /// Describes one report's DLL, class and method, with both parameter lists created empty.
        /// The list setters are private, so the lists can be filled but never replaced.
        /// </summary>
        private class ReportInfo
        {
            public ReportInfo()
            {
                ReportParams = new List<ReportParam>();
                MethodParams = new List<MethodParam>();
            }

            public int ReportId { get; set; }

            public string ReportName { get; set; }

            public string DllName { get; set; }

            public string ClassName { get; set; }

            public string MethodName { get; set; }

            public List<ReportParam> ReportParams { get; private set; }

            public List<MethodParam> MethodParams { get; private set; }
        }
    }
}
