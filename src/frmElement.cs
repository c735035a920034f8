using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseF2;
using DataApp;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using CustomControls;
using BaseOperationClass.Common;
using Types;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using MHMiddle;
using Janus.Windows.UI.Tab;
using CustomControls.Common;
using Janus.Windows.UI.Dock;
using System.ComponentModel;
namespace AccF
{
    public partial class frmElement : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// کلاس اصلی
        /// </summary>
        AccReportDefine AccReport;

        /// <summary>
        /// کلاس حساب گزارش
        /// </summary>
        AccReportDefineAccount ReportDefineAccount;

        AccAccount Account;

        /// <summary>
        /// کلاس عناصر
        /// </summary>
        CommonInfo Element;

        /// <summary>
        /// جدول حسابها
        /// </summary>
        DataTable accReferTable;

        /// <summary>
        ///  لیست صفحه
        /// </summary>
        List<KeyValue<int, string>> _ListElement;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// نمونه ساز کلاس فرم
        /// </summary>
        public frmElement()
        {
            InitializeComponent();
            _ListElement = new List<KeyValue<int, string>>();
        }

        /// <summary>
        /// نمونه ساز کلاس فرم
        /// </summary>
        public frmElement(TData AData)
            : base(AData)
        {
            InitializeComponent();
            _ListElement = new List<KeyValue<int, string>>();

            AccReport = new AccReportDefine(FData.MiddleLayer);
            ReportDefineAccount = new AccReportDefineAccount(FData.MiddleLayer);
            Account = new AccAccount(FData.MiddleLayer);
            Element = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.cmtReportDefineElemType);

            FOperationClass = AccReport;

            FOperationClass.AddRealation(AccReport.ReportDefineCode, txtReportCode, XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39400));
            FOperationClass.AddRealation(AccReport.ReportDefineLDesc, txtReportLDesc, XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39412));
            FOperationClass.AddRealation(AccReport.ReportDefineNumber, txtReportNumber, XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39424));
            FOperationClass.AddRealation(AccReport.ReportDefineDesc, txtReportDesc, XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39436));
            FOperationClass.AddRealation(AccReport.BookMark, txtBookMark, XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39448));
            FOperationClass.AddRealation(AccReport.IsSum, chkIsSum, XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39460));
            FOperationClass.AddRealation(AccReport.RunPriority, numRunPriority, XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39478));
            FOperationClass.AddRealation(AccReport.ReportItemType, cmbReportItemType, XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39490));
            FOperationClass.ResumeBinding();
        }

        /// <summary>
        /// تغییر نوع اطلاعات در صفحه
        /// </summary>
        private void tabReportTypes_SelectedTabChanged(object sender, TabEventArgs e)
        {
            if (Account != null)
            {
                if (AccReport != null)
                {
                    LoadListPage(e.Page.Tag as int?);
                }
                gridAccounts.btnShowSelector_Click();
                gridReportAccounts.btnShowSelector_Click();
            }
            cmbReportItemType.Visible = (tabReportTypes.SelectedIndex == 0);
        }

        /// <summary>
        /// بارگذاری اطلاعات در گرید اصلی
        /// </summary>
        private void LoadListPage(int? reportTypeId)
        {
            string strError = "";

            BaseOperationClass.TBaseOperation.TMethodInfo _info = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _info.Filters.AddManualFilters(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39520), reportTypeId.GetValueOrDefault().ToString(), Types.FilterInfo.eOperationType.otEqual);
            AccReport.MainShow(FData.SessionId, _info);

            MainGrid.CurrentRowChanged -= new CustomGrid.OnCurrentRowChanged(MainGrid_CurrentRowChanged);
            AccReport.SetDataGrid1(MainGrid, null, ref strError, null);
            MainGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(MainGrid_CurrentRowChanged);

            MainGrid_CurrentRowChanged(MainGrid.GetCurrentRow(false));

            if (AccReport.MainTable == null || AccReport.MainTable.Rows.Count == 0)
            {
                SetNewMode();
            }
            else
            {
                SetBrowseMode(false);
            }
        }

        /// <summary>
        /// بارگذاری لیست صفحه ها
        /// </summary>
        private CustomException FillListPage()
        {
            CustomException myRes = null;
            try
            {
                CommonInfo _ElementType = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.cmtReportDefineType);
                DataTable _ElementTypeTable = _ElementType.MainShow(FData.SessionId, null);
                if (_ElementTypeTable == null)
                {
                    throw new Exception(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39560));
                }

                UITabPage newTabPage = null;
                foreach (DataRow _dRow in _ElementTypeTable.Rows)
                {
                    newTabPage = new UITabPage(Convert.ToString(_dRow[_ElementType.CommonDesc.GridFieldName]));
                    newTabPage.Tag = Convert.ToInt32(_dRow[_ElementType.CommonId.GridFieldName]);
                    tabReportTypes.TabPages.Add(newTabPage);
                }
                
            }
            catch (Exception ex)
            {
                myRes = new CustomException(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39672) + ex.Message);
            }
            return myRes;
        }

        /// <summary>
        /// گرفتن صفحه جدید
        /// </summary>
        private CustomException GetNewTabPageIndex()
        {
            CustomException myRes = null;

            try
            {
                IEnumerable<int> _MinValuable = tabReportTypes.TabPages.OfType<UITabPage>().Select(page => page.Tag as int? ?? 0);
                if (_MinValuable.Count() > 0)
                {
                    int mintagValue =_MinValuable.Min();


                    UITabPage lsTabPage = tabReportTypes.TabPages.OfType<UITabPage>().Where(page => (page.Tag as int? ?? 0) == mintagValue).FirstOrDefault();
                    if (lsTabPage != null)
                    {
                        tabReportTypes.SelectedTab = lsTabPage;
                        tabReportTypes_SelectedTabChanged(tabReportTypes, new TabEventArgs(lsTabPage));
                    }
                    else
                    {
                        throw new Exception(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39714));
                    }
                }
                else
                {
                    throw new Exception(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39802));
                }
            }
            catch (Exception ex)
            {
                myRes = new CustomException(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39868) + ex.Message);
            }
            return myRes;
        }

        /// <summary>
        /// بارگذاری لیست حسابها
        /// </summary>
        private void LoadListAccount()
        {
            List<int> _ListOfAccountId = new List<int>();
            foreach (DataRow _dRow in accReferTable.Rows)
            {
                _ListOfAccountId.Add((int)(_dRow[ReportDefineAccount.AccountId.GridFieldName]));
            }


            string strError = "";

            BaseOperationClass.TBaseOperation.TMethodInfo _where = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            if ((tabReportTypes.SelectedIndex).ExistIN(0, 1, 5, 6))
            {
                _where.Filters.AddManualFilters(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39910), (tabReportTypes.SelectedIndex.ExistIN(0, 5) ? 6 : 7), Types.FilterInfo.eOperationType.otEqual);
            }
            else
            {
                _where = null;
            }
            if (Account.ShowForReportDefine(FData.SessionId, tabReportTypes.SelectedIndex + 1 , _where, chkIsSum.Checked, _ListOfAccountId) != null)
            {
                Account.SetDataGrid1(gridAccounts, _arrInfoColumnValue, ref strError, null);
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(39936));
            }
        }

        /// <summary>
        /// اضافه نمودن حساب به لیست حساب گزارش
        /// </summary>
        private void PlusAccount_Click(object sender, EventArgs e)
        {
            List<GridEXRow> SelectRows = gridAccounts.GetSelectedRow();
            if (SelectRows.Count == 0)
            {
                GridEXRow _currentRow = gridAccounts.GetCurrentGridRow();
                if (_currentRow !=null && _currentRow!= gridAccounts.gridMain.FilterRow)
                {
                    SelectRows.Add(_currentRow);
                }
            }

            
            foreach (GridEXRow item in SelectRows)
            {
                DataRow defAccRow = ReportDefineAccount.MainTable.NewRow();
                defAccRow[ReportDefineAccount.AccountId.GridFieldName] = item.Cells[Account.AccountID.GridFieldName].Value;
                defAccRow[ReportDefineAccount.AccountCode.GridFieldName] = item.Cells[Account.AccountFullCode.GridFieldName].Value;
                defAccRow[ReportDefineAccount.AccountDesc.GridFieldName] = item.Cells[Account.AccountDesc.GridFieldName].Value;
                defAccRow[ReportDefineAccount.ReportDefineId.GridFieldName] = FFormStat == frmBasicSimple.TFormStat.fsNew ? DBNull.Value :
                    MainGrid.GetCurrentRow(false)[AccReport.ReportDefineId.GridFieldName];
                ReportDefineAccount.MainTable.Rows.Add(defAccRow);

                defAccRow = accReferTable.NewRow();
                defAccRow[ReportDefineAccount.AccountId.GridFieldName] = item.Cells[Account.AccountID.GridFieldName].Value;
                defAccRow[ReportDefineAccount.AccountCode.GridFieldName] = item.Cells[Account.AccountFullCode.GridFieldName].Value;
                defAccRow[ReportDefineAccount.AccountDesc.GridFieldName] = item.Cells[Account.AccountDesc.GridFieldName].Value;
                defAccRow[ReportDefineAccount.ReportDefineId.GridFieldName] = FFormStat == frmBasicSimple.TFormStat.fsNew ? DBNull.Value :
                    MainGrid.GetCurrentRow(false)[AccReport.ReportDefineId.GridFieldName];
                accReferTable.Rows.Add(defAccRow);

                accReferTable.Rows[accReferTable.Rows.Count - 1][XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(40040)] = 1;
                Account.MainTable.Rows.RemoveAt(item.RowIndex);
            }

            IsChangedFieldValue = true;
        }

        /// <summary>
        /// تغییر در رکورد جاری
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow currentRow)
        {
            string strError = "";
            BaseOperationClass.TBaseOperation.TMethodInfo _info = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _info.Filters.AddManualFilters(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(40068), AccReport.ReportDefineId.Value, Types.FilterInfo.eOperationType.otEqual);
            ReportDefineAccount.MainShow(FData.SessionId, _info);

            ReportDefineAccount.SetDataGrid1(gridReportAccounts, null, ref strError, null);
            accReferTable = ReportDefineAccount.MainTable.Copy();

            DataColumn addCol = new DataColumn(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(40100), typeof(int));
            accReferTable.Columns.Add(addCol);
            gridReportAccounts.btnShowSelector_Click();
            if (currentRow != null)
            {
                if (currentRow[AccReport.ElementIdentity.GridFieldName] != DBNull.Value)
                {
                    if ((bool)currentRow[AccReport.ElementIdentity.GridFieldName])
                    {
                        rbElement.Checked = true;
                    }
                    else
                    {
                        rbAccount.Checked = true;
                    }
                }
                else
                {
                    rbElement.Checked = rbAccount.Checked = false;
                }
                IsChangedFieldValue = false;
                LoadListAccount();
            }
        }

        /// <summary>
        /// حذف حساب
        /// </summary>
        private void MenusAccount_Click(object sender, EventArgs e)
        {
            List<GridEXRow> SelectRows = gridReportAccounts.GetSelectedRow();
            if (SelectRows.Count == 0)
            {
                GridEXRow _currentRow = gridReportAccounts.GetCurrentGridRow();
                if (_currentRow != null && _currentRow != gridReportAccounts.gridMain.FilterRow)
                {
                    SelectRows.Add(_currentRow);
                }
            }
            foreach (GridEXRow item in SelectRows)
            {
                DataRow referRow = accReferTable.Rows.Cast<DataRow>().First(r => Equals(r[ReportDefineAccount.AccountId.GridFieldName], item.Cells[ReportDefineAccount.AccountId.GridFieldName].Value)
                    && Convert.ToString(r[XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(40128)]) != "3");
                if (referRow[ReportDefineAccount.RepoerDefineAccId.GridFieldName] != DBNull.Value)
                {
                    referRow[XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(40128)] = 3;
                }
                else
                {
                    accReferTable.Rows.Remove(referRow);
                }
            }

            foreach (GridEXRow item in SelectRows)
            {
                ReportDefineAccount.MainTable.Rows.RemoveAt(item.RowIndex);
            }

            IsChangedFieldValue = true;
        }

        /// <summary>
        /// simple insert form
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            AccReport.ReportDefineTypeID.Value = tabReportTypes.SelectedTab.Tag;
            AccReport.YearID.Value = FData.MiddleLayer.GetSessionInfo(SessionId).YearId;
            AccReport.ElementIdentity.Value = rbElement.Checked;

            int _result = AccReport.MainInsertUpdate(SessionId, GetElementDefineAccount());
            if (_result > 0)
            {
                LoadListPage(tabReportTypes.SelectedTab.Tag as int?);
                MainGrid.selectRow(AccReport.ReportDefineId.GridFieldName, _result);
                return _result;
            }
            return 0;
        }

        private DataTable GetElementDefineAccount()
        {
            DataTable _dTable = accReferTable.Copy();
            if (_dTable.Columns.IndexOf(ReportDefineAccount.AccountCode.GridFieldName) >= 0)
            {
                _dTable.Columns.RemoveAt(_dTable.Columns.IndexOf(ReportDefineAccount.AccountCode.GridFieldName));//AccountCode
            }
            if (_dTable.Columns.IndexOf(ReportDefineAccount.AccountDesc.GridFieldName) >= 0)
            {
                _dTable.Columns.RemoveAt(_dTable.Columns.IndexOf(ReportDefineAccount.AccountDesc.GridFieldName));//AccountDesc
            }
            return _dTable;
        }

        /// <summary>
        /// simple update form
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            AccReport.ElementIdentity.Value = rbElement.Checked;

            int _result = AccReport.MainInsertUpdate(SessionId, GetElementDefineAccount());
            if (_result > 0)
            {
                LoadListPage((int)(tabReportTypes.SelectedTab.Tag));
                MainGrid.selectRow(AccReport.ReportDefineId.GridFieldName, _result);
                return true;
            }
            return false;
        }

        /// <summary>
        /// جدید برای تمامی فرم ها
        /// </summary>
        protected override bool SetNewMode()
        {
            accReferTable.Clear();
            ReportDefineAccount.MainTable.Clear();
            LoadListAccount();

            return base.SetNewMode();
        }

        /// <summary>
        /// خواندن اطلاعات اصلی از بانک اطلاعاتی
        /// </summary>
        private void frmElement_Load(object sender, EventArgs e)
        {
            CustomException _customException = FillListPage();
            if (_customException != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(_customException.Message);
            }

            DataTable _dt = Element.MainShow(FData.SessionId, null);
            cmbReportItemType.DataSource = _dt;
            cmbReportItemType.ValueMember = Element.CommonId.GridFieldName;
            cmbReportItemType.DisplayMember = Element.CommonDesc.GridFieldName;
        }

        protected override bool DoCancel()
        {
            base.DoCancel();

            MainGrid_CurrentRowChanged(null);
            return true;
        }

        private void rbElement_CheckedChanged(object sender, EventArgs e)
        {
            IsChangedFieldValue=true;
        }

        private void numRunPriority_ValueChanged(object sender, EventArgs e)
        {
            IsChangedFieldValue=true;
        }

        /// <summary>
        /// items dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiPanelGroup1 = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uiPanelGroup2 = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uiPanel2 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridReportAccounts = new CustomControls.CustomGrid();
            this.uiPanel3 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel3Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridAccounts = new CustomControls.CustomGrid();
            this.txtReportCode = new CustomControls.CustomEdit();
            this.txtReportNumber = new CustomControls.CustomEdit();
            this.txtReportDesc = new CustomControls.CustomEdit();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tabReportTypes = new Janus.Windows.UI.Tab.UITab();
            this.txtReportLDesc = new CustomControls.CustomEdit();
            this.txtBookMark = new CustomControls.CustomEdit();
            this.chkIsSum = new CustomControls.CustomCheckBox();
            this.rbAccount = new CustomControls.CustomRadioButton();
            this.rbElement = new CustomControls.CustomRadioButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numRunPriority = new System.Windows.Forms.NumericUpDown();
            this.cmbReportItemType = new CustomControls.CustomComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroup1)).BeginInit();
            this.uiPanelGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroup2)).BeginInit();
            this.uiPanelGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).BeginInit();
            this.uiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel3)).BeginInit();
            this.uiPanel3.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            this.uiPanel3Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabReportTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRunPriority)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(825, 77);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.label1);
            this.pnlBaseControl.Controls.Add(this.numRunPriority);
            this.pnlBaseControl.Controls.Add(this.cmbReportItemType);
            this.pnlBaseControl.Controls.Add(this.txtBookMark);
            this.pnlBaseControl.Controls.Add(this.txtReportLDesc);
            this.pnlBaseControl.Controls.Add(this.uiGroupBox1);
            this.pnlBaseControl.Controls.Add(this.chkIsSum);
            this.pnlBaseControl.Controls.Add(this.txtReportDesc);
            this.pnlBaseControl.Controls.Add(this.txtReportNumber);
            this.pnlBaseControl.Controls.Add(this.txtReportCode);
            this.pnlBaseControl.Size = new System.Drawing.Size(825, 77);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReportCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReportNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReportDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkIsSum, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uiGroupBox1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtReportLDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtBookMark, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.cmbReportItemType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.numRunPriority, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.label1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 231);
            this.pnlBaseBottom.Size = new System.Drawing.Size(827, 102);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(717, 0);
            this.pictureBox1.Size = new System.Drawing.Size(110, 28);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(827, 181);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(827, 181);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(827, 149);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 50);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(827, 181);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(321, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(827, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 525);
            this.sbBaseMain.Size = new System.Drawing.Size(827, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 235);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-206, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-231, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(827, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(344, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(457, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(539, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelGroup1.Id = new System.Guid("be2bca59-e9e8-462e-870e-e04f016bcb23");
            this.uiPanelGroup1.StaticGroup = true;
            this.uiPanelGroup2.Id = new System.Guid("d7e2b4c8-5707-4210-91d8-f06093c3118e");
            this.uiPanelGroup2.StaticGroup = true;
            this.uiPanel2.Id = new System.Guid("fa9b7fb7-6dfb-4196-a3ec-ec01c45a892f");
            this.uiPanelGroup2.Panels.Add(this.uiPanel2);
            this.uiPanel3.Id = new System.Guid("0e1c9214-2b9d-442e-b342-e4efcc343678");
            this.uiPanelGroup2.Panels.Add(this.uiPanel3);
            this.uiPanelGroup1.Panels.Add(this.uiPanelGroup2);
            this.uiPanel1.Id = new System.Guid("577bf3ba-4f62-483b-8a54-f10985cb8f43");
            this.uiPanelGroup1.Panels.Add(this.uiPanel1);
            this.PanelManagerMain.Panels.Add(this.uiPanelGroup1);
            this.pnlBaseBottom.Id = new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(40536).PadLeft(32, '0'));
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.uiPanel0.Id = new System.Guid("e8d5aba3-dc59-4233-aadf-2957f8aca1b0");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.pnlJanusBaseGrid.Id = new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(40688).PadLeft(32, '0'));
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(40764).PadLeft(32, '0')), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, Janus.Windows.UI.Dock.PanelDockStyle.Bottom, true, new System.Drawing.Size(827, 192), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(40840).PadLeft(32, '0')), new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(40916).PadLeft(32, '0')), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, 399, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(40992).PadLeft(32, '0')), new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41068).PadLeft(32, '0')), 309, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41144).PadLeft(32, '0')), new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41220).PadLeft(32, '0')), 26, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41296).PadLeft(32, '0')), new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41372).PadLeft(32, '0')), 310, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41448).PadLeft(32, '0')), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(827, 102), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41524).PadLeft(32, '0')), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(827, 22), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41600).PadLeft(32, '0')), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(827, 181), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41676).PadLeft(32, '0')), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41752).PadLeft(32, '0')), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41828).PadLeft(32, '0')), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41904).PadLeft(32, '0')), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(41980).PadLeft(32, '0')), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(42056).PadLeft(32, '0')), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(42132).PadLeft(32, '0')), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(42208).PadLeft(32, '0')), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(42284).PadLeft(32, '0')), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelGroup1
            // 
            this.uiPanelGroup1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGroup1.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles;
            this.uiPanelGroup1.Location = new System.Drawing.Point(0, 333);
            this.uiPanelGroup1.Name = "uiPanelGroup1";
            this.uiPanelGroup1.Size = new System.Drawing.Size(827, 192);
            this.uiPanelGroup1.TabIndex = 4;
            this.uiPanelGroup1.Text = XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(42380);
            // 
            // uiPanelGroup2
            // 
            this.uiPanelGroup2.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGroup2.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles;
            this.uiPanelGroup2.Location = new System.Drawing.Point(0, 1);
            this.uiPanelGroup2.Name = "uiPanelGroup2";
            this.uiPanelGroup2.Size = new System.Drawing.Size(465, 191);
            this.uiPanelGroup2.TabIndex = 4;
            this.uiPanelGroup2.Text = XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(42418);
            // 
            // uiPanel2
            // 
            this.uiPanel2.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel2.InnerContainer = this.uiPanel2Container;
            this.uiPanel2.Location = new System.Drawing.Point(0, 0);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(434, 191);
            this.uiPanel2.TabIndex = 4;
            this.uiPanel2.Text = XyabPl8G7Hf0HLoLRT.ibbE4NM5a1PvU340NP.uNeiPsxUAy(42456);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.gridReportAccounts);
            this.uiPanel2Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel2Container.Name = "uiPanel2Container";
            this.uiPanel2Container.Size = new System.Drawing.Size(432, 189);
            this.uiPanel2Container.TabIndex = 0;
            // 
            // gridReportAccounts
            // 
            this.gridReportAccounts.CustomCultureInfo = null;
            this.gridReportAccounts.DataSource = null;
            this.gridReportAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReportAccounts.DoFilterWithCurrentRowChange = false;
            this.gridReportAccounts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridReportAccounts.FuncMiladyToShamsi = null;
            this.gridReportAccounts.FuncShamsiToMiladi = null;
            this.gridReportAccounts.GetDate = null;
            this.gridReportAccounts.GetTime = null;
            this.gridReportAccounts.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridReportAccounts.ImageList = null;
            this.gridReportAccounts.janusSuperTip = null;
            this.gridReportAccounts.KeyFieldName = null;
            this.gridReportAccounts.Location = new System.Drawing.Point(0, 0);
            this.gridReportAccounts.MustSaveColumn = false;
            this.gridReportAccounts.MustSaveSort = true;
            this.gridReportAccounts.Name = "gridReportAccounts";
            this.gridReportAccounts.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.normal;
            this.gridReportAccounts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridReportAccounts.ShowAddButton = false;
            this.gridReportAccounts.ShowCancelButton = false;
            this.gridReportAccounts.ShowChartButton = false;
            this.gridReportAccounts.ShowColumnHeader = true;
            this.gridReportAccounts.ShowColumnSettingButton = true;
            this.gridReportAccounts.ShowConfirmButton = false;
            this.gridReportAccounts.ShowFilterButton = true;
            this.gridReportAccounts.ShowFilterEditor = false;
            this.gridReportAccounts.ShowGroupButton = true;
            this.gridReportAccounts.ShowPrintButton = true;
            this.gridReportAccounts.ShowRefreshButton = false;
            this.gridReportAccounts.ShowSaveButton = false;
            this.gridReportAccounts.ShowSearchPanel = true;
            this.gridReportAccounts.ShowSelectorButton = true;
            this.gridReportAccounts.ShowSumPanel = false;
            this.gridReportAccounts.ShowToolBarPanel = false;
            this.gridReportAccounts.ShowTotalRow = false;
            this.gridReportAccounts.ShowUsageButton = true;
            this.gridReportAccounts.ShowViewButton = true;
            this.gridReportAccounts.Size = new System.Drawing.Size(432, 189);
            this.gridReportAccounts.TabIndex = 1;
            this.gridReportAccounts.TagSaveColumn = "";
            this.gridReportAccounts.VisualFilter = null;
            // 
            // uiPanel3
            // 
            this.uiPanel3.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel3.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseTabStyle;
            this.uiPanel3.InnerContainer = this.uiPanel3Container;
            this.uiPanel3.Location = new System.Drawing.Point(435, 0);
            this.uiPanel3.MaximumSize = new System.Drawing.Size(30, -1);
            this.uiPanel3.MinimumSize = new System.Drawing.Size(15, -1);
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.Size = new System.Drawing.Size(30, 191);
            this.uiPanel3.TabIndex = 4;
            this.uiPanel3.Text = "چیزها";
            // 
            // uiPanel3Container
            // 
            this.uiPanel3Container.Controls.Add(this.button2);
            this.uiPanel3Container.Controls.Add(this.button1);
            this.uiPanel3Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel3Container.MinimumSize = new System.Drawing.Size(28, 0);
            this.uiPanel3Container.Name = "uiPanel3Container";
            this.uiPanel3Container.Size = new System.Drawing.Size(28, 189);
            this.uiPanel3Container.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(2, 109);
            this.button2.Name = "button2";
            this.button2.ShowFocusRectangle = false;
            this.button2.Size = new System.Drawing.Size(22, 22);
            this.button2.TabIndex = 13;
            this.button2.Text = "<";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.MenusAccount_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(2, 79);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 12;
            this.button1.Text = ">";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.PlusAccount_Click);
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(466, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(361, 191);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "حساب های انتخاب شده";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.gridAccounts);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(359, 189);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // gridAccounts
            // 
            this.gridAccounts.CustomCultureInfo = null;
            this.gridAccounts.DataSource = null;
            this.gridAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAccounts.DoFilterWithCurrentRowChange = false;
            this.gridAccounts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridAccounts.FuncMiladyToShamsi = null;
            this.gridAccounts.FuncShamsiToMiladi = null;
            this.gridAccounts.GetDate = null;
            this.gridAccounts.GetTime = null;
            this.gridAccounts.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridAccounts.ImageList = null;
            this.gridAccounts.janusSuperTip = null;
            this.gridAccounts.KeyFieldName = null;
            this.gridAccounts.Location = new System.Drawing.Point(0, 0);
            this.gridAccounts.MustSaveColumn = false;
            this.gridAccounts.MustSaveSort = true;
            this.gridAccounts.Name = "gridAccounts";
            this.gridAccounts.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.normal;
            this.gridAccounts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridAccounts.ShowAddButton = false;
            this.gridAccounts.ShowCancelButton = false;
            this.gridAccounts.ShowChartButton = false;
            this.gridAccounts.ShowColumnHeader = true;
            this.gridAccounts.ShowColumnSettingButton = true;
            this.gridAccounts.ShowConfirmButton = false;
            this.gridAccounts.ShowFilterButton = true;
            this.gridAccounts.ShowFilterEditor = false;
            this.gridAccounts.ShowGroupButton = true;
            this.gridAccounts.ShowPrintButton = true;
            this.gridAccounts.ShowRefreshButton = false;
            this.gridAccounts.ShowSaveButton = false;
            this.gridAccounts.ShowSearchPanel = true;
            this.gridAccounts.ShowSelectorButton = true;
            this.gridAccounts.ShowSumPanel = false;
            this.gridAccounts.ShowToolBarPanel = false;
            this.gridAccounts.ShowTotalRow = false;
            this.gridAccounts.ShowUsageButton = true;
            this.gridAccounts.ShowViewButton = true;
            this.gridAccounts.Size = new System.Drawing.Size(359, 189);
            this.gridAccounts.TabIndex = 0;
            this.gridAccounts.TagSaveColumn = "";
            this.gridAccounts.VisualFilter = null;
            // 
            // txtReportCode
            // 
            this.txtReportCode.AllowNegative = false;
            this.txtReportCode.AllowNewline = true;
            this.txtReportCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReportCode.CanShowBigTextEdit = true;
            this.txtReportCode.CanShowCalculate = false;
            this.txtReportCode.DesignMode = CustomControls.Common.eDesignMode.normal;
            this.txtReportCode.FloatCount = ((long)(4));
            this.txtReportCode.IsCurency = false;
            this.txtReportCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReportCode.LabelText = "کد";
            this.txtReportCode.LabelVisable = true;
            this.txtReportCode.Location = new System.Drawing.Point(689, 4);
            this.txtReportCode.Name = "txtReportCode";
            this.txtReportCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReportCode.Size = new System.Drawing.Size(69, 21);
            this.txtReportCode.TabIndex = 0;
            this.txtReportCode.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtReportCode.Value = "";
            // 
            // txtReportNumber
            // 
            this.txtReportNumber.AllowNegative = false;
            this.txtReportNumber.AllowNewline = true;
            this.txtReportNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReportNumber.CanShowBigTextEdit = true;
            this.txtReportNumber.CanShowCalculate = false;
            this.txtReportNumber.DesignMode = CustomControls.Common.eDesignMode.normal;
            this.txtReportNumber.FloatCount = ((long)(4));
            this.txtReportNumber.IsCurency = false;
            this.txtReportNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReportNumber.LabelText = "شماره گزارش";
            this.txtReportNumber.LabelVisable = true;
            this.txtReportNumber.Location = new System.Drawing.Point(473, 4);
            this.txtReportNumber.Name = "txtReportNumber";
            this.txtReportNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReportNumber.Size = new System.Drawing.Size(89, 21);
            this.txtReportNumber.TabIndex = 2;
            this.txtReportNumber.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtReportNumber.Value = "";
            // 
            // txtReportDesc
            // 
            this.txtReportDesc.AllowNegative = false;
            this.txtReportDesc.AllowNewline = true;
            this.txtReportDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReportDesc.CanShowBigTextEdit = true;
            this.txtReportDesc.CanShowCalculate = false;
            this.txtReportDesc.DesignMode = CustomControls.Common.eDesignMode.normal;
            this.txtReportDesc.FloatCount = ((long)(4));
            this.txtReportDesc.IsCurency = false;
            this.txtReportDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReportDesc.LabelText = "نام گزارش";
            this.txtReportDesc.LabelVisable = true;
            this.txtReportDesc.Location = new System.Drawing.Point(473, 29);
            this.txtReportDesc.Name = "txtReportDesc";
            this.txtReportDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReportDesc.Size = new System.Drawing.Size(285, 21);
            this.txtReportDesc.TabIndex = 3;
            this.txtReportDesc.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtReportDesc.Value = "";
            // 
            // uiPanel0
            // 
            this.uiPanel0.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 28);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(827, 22);
            this.uiPanel0.TabIndex = 4;
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.tabReportTypes);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(825, 19);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // tabReportTypes
            // 
            this.tabReportTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabReportTypes.FirstTabOffset = 3;
            this.tabReportTypes.Location = new System.Drawing.Point(0, 0);
            this.tabReportTypes.Name = "tabReportTypes";
            this.tabReportTypes.Size = new System.Drawing.Size(825, 19);
            this.tabReportTypes.TabIndex = 0;
            this.tabReportTypes.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            this.tabReportTypes.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tabReportTypes_SelectedTabChanged);
            // 
            // txtReportLDesc
            // 
            this.txtReportLDesc.AllowNegative = false;
            this.txtReportLDesc.AllowNewline = true;
            this.txtReportLDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReportLDesc.CanShowBigTextEdit = true;
            this.txtReportLDesc.CanShowCalculate = false;
            this.txtReportLDesc.DesignMode = CustomControls.Common.eDesignMode.normal;
            this.txtReportLDesc.FloatCount = ((long)(4));
            this.txtReportLDesc.IsCurency = false;
            this.txtReportLDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReportLDesc.LabelText = "نام";
            this.txtReportLDesc.LabelVisable = true;
            this.txtReportLDesc.Location = new System.Drawing.Point(183, 4);
            this.txtReportLDesc.Name = "txtReportLDesc";
            this.txtReportLDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReportLDesc.Size = new System.Drawing.Size(227, 21);
            this.txtReportLDesc.TabIndex = 4;
            this.txtReportLDesc.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtReportLDesc.Value = "";
            // 
            // txtBookMark
            // 
            this.txtBookMark.AllowNegative = false;
            this.txtBookMark.AllowNewline = true;
            this.txtBookMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBookMark.CanShowBigTextEdit = true;
            this.txtBookMark.CanShowCalculate = false;
            this.txtBookMark.DesignMode = CustomControls.Common.eDesignMode.normal;
            this.txtBookMark.FloatCount = ((long)(4));
            this.txtBookMark.IsCurency = false;
            this.txtBookMark.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBookMark.LabelText = "بانک مرکزی";
            this.txtBookMark.LabelVisable = true;
            this.txtBookMark.Location = new System.Drawing.Point(473, 54);
            this.txtBookMark.Name = "txtBookMark";
            this.txtBookMark.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBookMark.Size = new System.Drawing.Size(285, 21);
            this.txtBookMark.TabIndex = 5;
            this.txtBookMark.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtBookMark.Value = "";
            // 
            // chkIsSum
            // 
            this.chkIsSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsSum.Location = new System.Drawing.Point(627, 4);
            this.chkIsSum.Name = "chkIsSum";
            this.chkIsSum.Size = new System.Drawing.Size(42, 23);
            this.chkIsSum.TabIndex = 6;
            this.chkIsSum.Text = "جمع";
            this.chkIsSum.Visible = false;
            this.chkIsSum.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // rbAccount
            // 
            this.rbAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAccount.Location = new System.Drawing.Point(-40, 16);
            this.rbAccount.Name = "rbAccount";
            this.rbAccount.Size = new System.Drawing.Size(60, 23);
            this.rbAccount.TabIndex = 7;
            this.rbAccount.Text = "حسابی";
            this.rbAccount.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rbAccount.CheckedChanged += new System.EventHandler(this.rbElement_CheckedChanged);
            // 
            // rbElement
            // 
            this.rbElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbElement.Location = new System.Drawing.Point(-125, 16);
            this.rbElement.Name = "rbElement";
            this.rbElement.Size = new System.Drawing.Size(60, 23);
            this.rbElement.TabIndex = 8;
            this.rbElement.Text = "عنصری";
            this.rbElement.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.rbElement.CheckedChanged += new System.EventHandler(this.rbElement_CheckedChanged);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.rbAccount);
            this.uiGroupBox1.Controls.Add(this.rbElement);
            this.uiGroupBox1.Location = new System.Drawing.Point(571, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(40, 41);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = "وضعیت";
            this.uiGroupBox1.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(236, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "اولویت";
            // 
            // numRunPriority
            // 
            this.numRunPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numRunPriority.Location = new System.Drawing.Point(183, 29);
            this.numRunPriority.Name = "numRunPriority";
            this.numRunPriority.Size = new System.Drawing.Size(52, 21);
            this.numRunPriority.TabIndex = 21;
            this.numRunPriority.ValueChanged += new System.EventHandler(this.numRunPriority_ValueChanged);
            // 
            // cmbReportItemType
            // 
            this.cmbReportItemType.AllowChangeItem = true;
            this.cmbReportItemType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReportItemType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbReportItemType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbReportItemType.LabelText = "عنصر ";
            this.cmbReportItemType.LabelVisable = true;
            this.cmbReportItemType.Location = new System.Drawing.Point(183, 54);
            this.cmbReportItemType.Name = "cmbReportItemType";
            this.cmbReportItemType.Size = new System.Drawing.Size(226, 21);
            this.cmbReportItemType.TabIndex = 31;
            this.cmbReportItemType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // frmElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 548);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.uiPanelGroup1);
            this.Name = "frmElement";
            this.Text = "تعریف عناصر گزارشهای حسابداری";
            this.Load += new System.EventHandler(this.frmElement_Load);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.uiPanelGroup1, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.uiPanel0, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroup1)).EndInit();
            this.uiPanelGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroup2)).EndInit();
            this.uiPanelGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).EndInit();
            this.uiPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel3)).EndInit();
            this.uiPanel3.ResumeLayout(false);
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel3Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabReportTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numRunPriority)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        Janus.Windows.UI.Tab.UITab tabReportTypes;
        #region  Personal Code

        #region ستونها و کلید های آن در گرید

        CustomEdit txtReportLDesc;
        CustomEdit txtReportDesc;
        CustomEdit txtReportNumber;
        CustomEdit txtReportCode;
        Janus.Windows.UI.Dock.UIPanelGroup uiPanelGroup1;
        #endregion
        Janus.Windows.UI.Dock.UIPanelGroup uiPanelGroup2;
        Janus.Windows.UI.Dock.UIPanel uiPanel1;
        Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        CustomGrid gridAccounts;
        Janus.Windows.UI.Dock.UIPanel uiPanel2;
        Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel2Container;
        CustomGrid gridReportAccounts;
        Janus.Windows.UI.Dock.UIPanel uiPanel3;
        Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel3Container;
        Janus.Windows.EditControls.UIButton button2;
        Janus.Windows.EditControls.UIButton button1;
        Janus.Windows.UI.Dock.UIPanel uiPanel0;
        Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        CustomEdit txtBookMark;
        CustomRadioButton rbElement;
        CustomRadioButton rbAccount;
        CustomCheckBox chkIsSum;
        Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numRunPriority;
        private CustomComboBox cmbReportItemType;
        #endregion
    }
}
