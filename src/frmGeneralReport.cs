/*
 * Sets up a report form: on load it reads the current session's year, creates helper objects,
 * wires search boxes and filter controls, and builds a list of account levels sized by the place
 * count. Most filter changes (report kind, radio choice, search check boxes, level choice) end in
 * GetReport, with the simple or analysis type chosen from radSimple. The seven level combos share
 * the dtLevel array and _lstAccLevel: each pick narrows the next combo to higher level ids, and
 * getlevelIds joins the nonzero picks. The handlers rely on the load step having filled dtLevel
 * and _lstAccLevel first.
 */
namespace AccF
{
    using BaseF2;
    using BaseOperationClass.Accounting;
    using BaseOperationClass.Common;
    using BaseOperationClass.System;
    using CustomControls;
    using DataApp;
    using global::Reports;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using Types;
    using XyabPl8G7Hf0HLoLRT;

    public partial class frmGeneralReport : frmBase
    {

        SysValue _SysValue;
        DataTable _dtRpt1;
        bool _IsFirstLoad;
        DataTable _dtRpt2;
        /// <summary>
        /// Sets up the same fields as the data constructor, but assigns no FData and leaves
        /// _SysValue null.
        /// </summary>
        public frmGeneralReport()
        {
            _dtRpt1 = new DataTable();
            _IsFirstLoad = true;
            _dtRpt2 = new DataTable();
            // Only the seven-slot array is created here; the slots stay null until the load
            // handler puts comboLevel1 to comboLevel7 into them.
            dtLevel = new CustomComboBox[7];
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base constructor with AData, then keeps it in FData and builds _SysValue on its
        /// middle layer.
        /// </summary>
        public frmGeneralReport(DataApp.TData AData)
            : base(AData)
        {
            _dtRpt1 = new DataTable();
            _IsFirstLoad = true;
            _dtRpt2 = new DataTable();
            dtLevel = new CustomControls.CustomComboBox[7];
            InitializeComponent();

            FData = AData;
            _SysValue = new SysValue(FData.MiddleLayer);
        }

        /// <summary>
        /// The four values below are cut from the session's year start and end strings during load.
        /// </summary>
        string _minyear = "";
        string _maxyear = "";
        int _mindate;
        int _maxdate;
        global::Reports.ReportManager rpt;
        /// <summary>
        /// Everything after this needs FData, so the form must be built with the data constructor
        /// before it is shown.
        /// </summary>
        private void frmGeneralReport_Load(object sender, EventArgs e)
        {
            objAccVoucher = new AccVoucher(FData.MiddleLayer);
            objAccVoucher2 = new AccVoucher(FData.MiddleLayer);
            objRpt = new BaseOperationClass.System.Reports(FData.MiddleLayer, false);
            objCommonYear = new ComYear(FData.MiddleLayer);
            rpt = new global::Reports.ReportManager(FData, FData.SessionId);
            // rpt_ParamSetting has an empty body, so subscribing adds no parameter changes.
            rpt.ParamSetting += new ReportManager.OnParamSetting(rpt_ParamSetting);

            Types.SessionInformation session = FData.MiddleLayer.GetSessionInfo(FData.SessionId);

            // The date filter spans the whole session year, and the year filter uses the session
            // year id and description for both ends.
            visualFilter1.AddDate().SetValue(session.YearStartDate, session.YearEndDate, null, null);
            visualFilter1.AddYear().SetValue(session.YearId, session.YearId, session.YearDesc, session.YearDesc);

            visualFilter1.MethodName = nmCalbevan.xp.uNeiPsxUAy(45906); visualFilter1.Reset(); visualFilter1.Hide = true;

            // SearchBox1 and searchBox3 both pick a year: the key is the year id, the shown text
            // is its description, and both start on the session's year.
            SearchBox1.MethodGetData += new SearchBox.OnMethodGetData(SearchBox1_cmdSearch_MethodGetData3);
            SearchBox1.SetDataGrid = new SearchBox.OnSetDataGrid(objCommonYear.SetDataGrid1);
            SearchBox1.KeyFieldName = objCommonYear.YearID.GridFieldName;
            SearchBox1.Desc1FieldName = objCommonYear.YearDesc.GridFieldName;
            SearchBox1.KeyValue = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
            SearchBox1.Desc1Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearDesc;

            searchBox3.MethodGetData += new SearchBox.OnMethodGetData(SearchBox3_cmdSearch_MethodGetData3);
            searchBox3.SetDataGrid = new SearchBox.OnSetDataGrid(objCommonYear.SetDataGrid1);
            searchBox3.KeyFieldName = objCommonYear.YearID.GridFieldName;
            searchBox3.Desc1FieldName = objCommonYear.YearDesc.GridFieldName;
            searchBox3.KeyValue = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;
            searchBox3.Desc1Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearDesc;

            // searchBox2 and searchBox4 pick vouchers through objAccVoucher2, keyed by voucher
            // header id and showing the voucher number.
            searchBox2.MethodGetData = new SearchBox.OnMethodGetData(searchBox2_cmdSearch_MethodGetData);
            searchBox2.SetDataGrid = new SearchBox.OnSetDataGrid(objAccVoucher2.SetDataGrid1);
            searchBox2.KeyFieldName = objAccVoucher2.VoucherHeaderID.GridFieldName;
            searchBox2.Desc1FieldName = objAccVoucher2.VoucherNumber.GridFieldName;

            searchBox4.MethodGetData = new SearchBox.OnMethodGetData(searchBox4_cmdSearch_MethodGetData);
            searchBox4.SetDataGrid = new SearchBox.OnSetDataGrid(objAccVoucher2.SetDataGrid1);
            searchBox4.KeyFieldName = objAccVoucher2.VoucherHeaderID.GridFieldName;
            searchBox4.Desc1FieldName = objAccVoucher2.VoucherNumber.GridFieldName;

            // The index is set before the handler is attached, so loading does not run
            // SetLevelCombo or GetReport for cmbKind.
            cmbKind.SelectedIndex = 0;
            cmbKind.SelectedIndexChanged += new EventHandler(cmbKind_SelectedIndexChanged);
            // Here the handler is attached first, so setting index 0 on the next line runs
            // comboBox1_SelectedIndexChanged during load if the index actually changes.
            comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            comboBox1.SelectedIndex = 0;

            // Both indexes are set before their handlers are attached, so these defaults trigger
            // nothing.
            comboMetenNo.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
            comboMetenNo.SelectedIndexChanged += new EventHandler(comboMetenNo_SelectedIndexChanged);
            comboBox3.SelectedIndexChanged += new EventHandler(comboBox3_SelectedIndexChanged);

            // The order here fixes the cascade: slot i feeds slot i + 1 in
            // comboLevel_SelectedValueChanged, and slot 6 is the last.
            dtLevel[0] = comboLevel1;
            dtLevel[1] = comboLevel2;
            dtLevel[2] = comboLevel3;
            dtLevel[3] = comboLevel4;
            dtLevel[4] = comboLevel5;
            dtLevel[5] = comboLevel6;
            dtLevel[6] = comboLevel7;

            // Characters 0 to 3 are taken as the year and characters 5 and 6 parsed as the month
            // number; int.Parse throws if those two characters are not digits.
            _minyear = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearStartDate.Substring(0, 4);
            _maxyear = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearEndDate.Substring(0, 4);
            _mindate = int.Parse(FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearStartDate.Substring(5, 2));
            _maxdate = int.Parse(FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearEndDate.Substring(5, 2));

            radBar.CheckedChanged += new EventHandler(radCheckedChanged);
            radGard.CheckedChanged += new EventHandler(radCheckedChanged);
            radAll.CheckedChanged += new EventHandler(radCheckedChanged);

            checkSearchByVoucher.CheckStateChanged += new EventHandler(checkSearch_CheckStateChanged);
            checkSearchByDoc.CheckStateChanged += new EventHandler(checkSearch_CheckStateChanged);
            checkDateSearch.CheckStateChanged += new EventHandler(checkSearch_CheckStateChanged);
            checkVoucherSearch.CheckStateChanged += new EventHandler(checkSearch_CheckStateChanged);

            SetLevelCombo();
            int RecStateAll = 0;
            int RecStateGroup1 = 0;
            int RecStateGroup2 = 0;
            int RecStateGroup3 = 0;
            int RecStateGroup4 = 0;
            int RecStateGroup5 = 0;
            // The labels are filled only when the call returns true; otherwise they keep their
            // designer text.
            if (new AccVoucher(FData.MiddleLayer).GetVoucherStatCount(FData.SessionId, _ShowVoucherPlaceInfo, ref RecStateAll, ref RecStateGroup1, ref RecStateGroup2, ref  RecStateGroup3, ref RecStateGroup4, ref RecStateGroup5))
            {
                lblRecStateAll.Text = RecStateAll.ToString();
                lblRecStateGroup1.Text = RecStateGroup1.ToString();
                lblRecStateGroup2.Text = RecStateGroup2.ToString();
                lblRecStateGroup3.Text = RecStateGroup3.ToString();
                lblRecStateGroup4.Text = RecStateGroup4.ToString();
            }
            // Items are removed from the highest index down so each RemoveAt still points at the
            // item it means. With a count of 4, indexes 5, 4 and 3 go in that order; with a count
            // of 6, only index 5 goes.
            int count = FData.PlaceCount;
            if (count < 7)
            {
                comboBox1.Items.RemoveAt(5);
            }
            if (count < 6)
            {
                comboBox1.Items.RemoveAt(4);
            }
            if (count < 5)
            {
                comboBox1.Items.RemoveAt(3);
            }
            // Level combos 5 to 7 and their labels show only when the place count reaches that
            // level; with a count of 5, comboLevel5 shows and comboLevel6 and comboLevel7 are
            // hidden.
            comboLevel7.Visible = ((count >= 7 ? true : false));
            label6.Visible = comboLevel7.Visible;
            comboLevel6.Visible = ((count >= 6 ? true : false));
            label5.Visible = comboLevel6.Visible;
            comboLevel5.Visible = ((count >= 5 ? true : false));
            label4.Visible = comboLevel5.Visible;

            // Ids 0 to 4 are always present; id 0 stands for no level, since
            // comboLevel_SelectedValueChanged and getlevelIds treat a selected 0 as empty.
            _lstAccLevel = new List<AccLevel>
            {
                new AccLevel(0, nmCalbevan.xp.uNeiPsxUAy(46030)),
                new AccLevel(1, nmCalbevan.xp.uNeiPsxUAy(46060)),
                new AccLevel(2, nmCalbevan.xp.uNeiPsxUAy(46072)),
                new AccLevel(3, nmCalbevan.xp.uNeiPsxUAy(46080)),
                new AccLevel(4, nmCalbevan.xp.uNeiPsxUAy(46092))
            };

            // Ids 5, 6 and 7 are added only while the count exceeds 4, 5 and 6, matching the
            // combos made visible above.
            if (count > 4)
                _lstAccLevel.Add(new AccLevel(5, nmCalbevan.xp.uNeiPsxUAy(46106)));

            if (count > 5)
                _lstAccLevel.Add(new AccLevel(6, nmCalbevan.xp.uNeiPsxUAy(46120)));

            if (count > 6)
                _lstAccLevel.Add(new AccLevel(7, nmCalbevan.xp.uNeiPsxUAy(46134)));
        }

        /// <summary>
        /// Refreshes the level combos before the report so the report is built from the current
        /// level state.
        /// </summary>
        void cmbKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetLevelCombo();

            GetReport((radSimple.Checked ? eReportType.Simple : eReportType.Analyis));
        }


        /// <summary>
        /// Both the button being cleared and the one being checked raise this event; the Checked
        /// test lets only the newly checked one refresh the report, so a switch runs GetReport
        /// once.
        /// </summary>
        void radCheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CustomRadioButton).Checked)
            {
                GetReport((radSimple.Checked ? eReportType.Simple : eReportType.Analyis));
            }
        }

        void rpt_ParamSetting(object sender, ParamSettingEventArgs e)
        {
        }

        void checkSearch_CheckStateChanged(object sender, EventArgs e)
        {
            GetReport((radSimple.Checked ? eReportType.Simple : eReportType.Analyis));
        }

        /// <summary>
        /// comboBox1 is only usable in simple mode.
        /// </summary>
        void radSimple_CheckedChanged(object sender, EventArgs e)
        {
            comboBox1.Enabled = radSimple.Checked;

            SetLevelCombo();
        }

        /// <summary>
        /// Switching to analysis clears every level combo, then offers the full level list in
        /// comboLevel1 only; the later combos get their lists as the earlier ones are picked.
        /// </summary>
        void radAnalysis_CheckedChanged(object sender, EventArgs e)
        {
            comboLevel1.Enabled = radAnalysis.Checked;
            comboLevel2.Enabled = radAnalysis.Checked;
            comboLevel3.Enabled = radAnalysis.Checked;
            comboLevel4.Enabled = radAnalysis.Checked;
            comboLevel5.Enabled = radAnalysis.Checked;
            comboLevel6.Enabled = radAnalysis.Checked;
            comboLevel7.Enabled = radAnalysis.Checked;
            if (radAnalysis.Checked)
            {
                for (int i = 0; i < dtLevel.Length; i++)
                {
                    // DataSource is cleared first so the SelectedValue and Text resets are not
                    // overridden by a bound list.
                    dtLevel[i].DataSource = null;
                    dtLevel[i].SelectedValue = null;
                    dtLevel[i].Text = "";
                }
                comboLevel1.DataSource = _lstAccLevel;
                comboLevel1.DisplayMember = nmCalbevan.xp.uNeiPsxUAy(46148);
                comboLevel1.ValueMember = nmCalbevan.xp.uNeiPsxUAy(46166);
                SetLevelCombo();
            }
        }

        /// <summary>
        /// The Closed check keeps the height change paired with tbtnOk_Click, so repeated clicks do
        /// not grow the form more than once.
        /// </summary>
        private void multipleLvlClick(object s, EventArgs e)
        {
            if(panelGroup.Closed)
            {
                this.Height += panelGroup.Height;
                panelGroup.Closed = false;
            }
        }
        /// <summary>
        /// Shrinks the form by the same panel height that multipleLvlClick added, but only if the
        /// panel is open.
        /// </summary>
        private void tbtnOk_Click(object sender, EventArgs e)
        {
            if(!panelGroup.Closed)
            {
                panelGroup.Closed = true;
                this.Height -= panelGroup.Height;
            }
            
        }

        CustomControls.CustomComboBox[] dtLevel;
        List<AccLevel> _lstAccLevel;


        /// <summary>
        /// Finds the sender's slot in dtLevel; SingleOrDefault gives 0 if the sender is not in the
        /// array. A combo with no bound list is ignored.
        /// </summary>
        private void comboLevel_SelectedValueChanged(object sender, EventArgs e)
        {
            int arrIndex = (from item in dtLevel
                            where item == ((CustomComboBox)sender)
                            select Array.IndexOf(dtLevel, item)).SingleOrDefault();
            if (dtLevel[arrIndex].DataSource == null) return;

            // Slot 6 is the last level, so it has no next combo to fill.
            if (arrIndex < 6)
            {
                List<AccLevel> source = (List<AccLevel>)dtLevel[arrIndex].DataSource;
                // A nonzero pick offers the next combo only the levels above it: picking id 2 in
                // slot 0 leaves ids 3 and 4 (plus 5 to 7 if present) for slot 1.
                if ((int)dtLevel[arrIndex].SelectedValue != 0)
                {
                    IEnumerable<AccLevel> dt = from item in source
                                               where item.ID > (int)dtLevel[arrIndex].SelectedValue
                                               select item;

                    // The handler is detached while the next combo is rebound so its own value
                    // change does not run this method again halfway through.
                    dtLevel[arrIndex + 1].SelectedValueChanged -= comboLevel_SelectedValueChanged;
                    dtLevel[arrIndex + 1].DataSource = dt.ToList();
                    dtLevel[arrIndex + 1].DisplayMember = nmCalbevan.xp.uNeiPsxUAy(46180);
                    dtLevel[arrIndex + 1].ValueMember = nmCalbevan.xp.uNeiPsxUAy(46198);
                    dtLevel[arrIndex + 1].SelectedValueChanged += new EventHandler(comboLevel_SelectedValueChanged);
                }
                else
                {
                    // Picking id 0 empties every later combo, again with the handler detached
                    // while each one is cleared.
                    for (int i = arrIndex + 1; i < dtLevel.Length; i++)
                    {
                        dtLevel[i].SelectedValueChanged -= comboLevel_SelectedValueChanged;
                        dtLevel[i].DataSource = null;
                        dtLevel[i].SelectedValue = null;
                        dtLevel[i].SelectedValueChanged += new EventHandler(comboLevel_SelectedValueChanged);
                    }
                }
            }

            // The report is refreshed on each level change only while comLevelFilter is checked;
            // SetLevelCombo then runs in both cases.
            if (comLevelFilter.Checked)
            {
                GetReport(eReportType.Analyis);
            }
            SetLevelCombo();
        }

        /// <summary>
        /// Joins the nonzero level picks in dtLevel order, each followed by a separator string,
        /// then drops the final character. Picks of 2 and 4 give "2", the separator, then "4"; with
        /// no picks the result is empty.
        /// </summary>
        private string getlevelIds()
        {
            StringBuilder strB = new StringBuilder("");
            foreach (var item in dtLevel)
            {
                // Convert.ToInt32 runs only after the null check, so empty combos are skipped
                // without an exception.
                if ((item.SelectedValue != null) && (Convert.ToInt32(item.SelectedValue) != 0))
                {
                    strB.Append(item.SelectedValue.ToString() + nmCalbevan.xp.uNeiPsxUAy(46212));
                }
            }
            if (strB.Length > 0)
            {
                strB = strB.Remove(strB.Length - 1, 1);
            }
            return strB.ToString();
        }

        AccVoucher objAccVoucher;
        AccVoucher objAccVoucher2;
        ComYear objCommonYear;
        BaseOperationClass.System.Reports objRpt;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private CustomControls.CustomComboBox comboLevel7;
        private CustomControls.CustomComboBox comboLevel6;
        private CustomControls.CustomComboBox comboLevel5;
        private CustomControls.CustomComboBox comboLevel4;
        private CustomControls.CustomComboBox comboLevel3;
        private CustomControls.CustomComboBox comboLevel2;
        private CustomControls.CustomComboBox comboLevel1;
        private CustomControls.CustomComboBox comboBox1;
        private CustomControls.CustomRadioButton radAnalysis;
        private CustomControls.CustomComboBox cmbKind;
        private CustomControls.CustomRadioButton radSimple;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.Dock.UIPanel panelGroup;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer panelGroupContainer;
        private CustomControls.CustomGrid grdReport;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton uiButton5;
        private Janus.Windows.EditControls.UIButton uiButton6;
        private Janus.Windows.EditControls.UIButton uiButton7;
        private CustomControls.CustomCheckBox comLevelFilter;
        private Janus.Windows.UI.StatusBar.UIStatusBar uiStatusBar1;
        private CustomControls.CustomComboBox comboBox3;
        private CustomControls.SearchBox searchBox4;
        private CustomControls.SearchBox searchBox2;
        private CustomControls.CustomComboBox comboMetenNo;
        private CustomControls.SearchBox SearchBox1;
        private CustomControls.SearchBox searchBox3;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private CustomControls.CustomRadioButton radGard;
        private CustomControls.CustomRadioButton radBar;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private CustomControls.CustomCheckBox checkVoucherSearch;
        private CustomControls.CustomCheckBox checkSearchByVoucher;
        private CustomControls.CustomCheckBox checkSearchByDoc;
        private CustomControls.CustomCheckBox checkDateSearch;
        private CustomControls.CustomCheckBox customCheckBox1;
        private Janus.Windows.EditControls.UIButton uiButton8;
        private CustomControls.CustomComboBox comboBox2;
        private CustomControls.VisualFilter visualFilter1;
        private System.Windows.Forms.Label label8;
        protected BaseF2.AccVoucherType accVoucherTypeFilter;
        private System.Windows.Forms.Label lblRecStateGroup4;
        private System.Windows.Forms.Label lblRecStateGroup3;
        private System.Windows.Forms.Label lblRecStateGroup2;
        private System.Windows.Forms.Label lblRecStateGroup1;
        private System.Windows.Forms.Label lblRecStateAll;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private CustomControls.CustomRadioButton radAll;
    }
}
