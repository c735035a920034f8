/*
 * Maintains detail ("tafsili") accounting records grouped by tafsili type, with a type grid above
 * and the base form's record grid and editor below. When the base form opens its main data,
 * CreateMainSp fills the type grid. Each type-row change loads that row into _opTafsiliType and
 * sets up the search box for the table the type refers to. It then reloads the record grid through
 * LoadTafsili. For referring types, a row picked in the search box supplies the id kept in
 * TXT_TafsiliDesc.Tag and the joined description text, and SaveChange copies both into a new
 * record. The shared state is the loaded type row, _searchFieldList, _IdfieldInfo and that Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Types;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Ast;
using BaseOperationClass.Common;
using BaseOperationClass.Contract;
using BaseOperationClass.stf;
using BaseOperationClass.Stock;
using BaseF2;

namespace AccF
{
    /// <summary>
    /// Supplies FOperationClass to the base simple form and overrides its new-mode and save steps
    /// to add type-specific values.
    /// </summary>
    public class frmTafsili : frmBasicSimple
    {
        /// <summary>
        /// Operation object for the records being edited; it is registered as FOperationClass, so
        /// the base form binds, browses and saves through it.
        /// </summary>
        AccTafsili _opTafsili;
        /// <summary>
        /// Holds the currently selected type row; its TafsiliTypeID and ReferTable drive lookup
        /// setup, record loading, code generation and saving.
        /// </summary>
        AccTafsiliType _opTafsiliType;
        /// <summary>
        /// Fields of the chosen lookup row whose values are joined into the description; cleared
        /// and refilled on each type-row change.
        /// </summary>
        List<TBaseOperation.FieldInfo> _searchFieldList = new List<TBaseOperation.FieldInfo>();
        /// <summary>
        /// Key field read from the selected lookup row; each refer-table case assigns it, and the
        /// default case leaves it as it was.
        /// </summary>
        TBaseOperation.FieldInfo _IdfieldInfo;
        /// <summary>
        /// Set only by the special constructor, so that Shown goes straight to new mode with the
        /// search box open.
        /// </summary>
        bool _MustClose = false;

        private System.ComponentModel.IContainer components;
        private CustomControls.CustomCheckBox CHK_InActiveFull;
        private CustomControls.CustomCheckBox CHK_InActiveNone;
        private CustomControls.CustomCheckBox CHK_ShowTafsiliType;
        protected CustomControls.CustomGrid TafsiliTypeGrid;
        private Janus.Windows.EditControls.UIButton btn_Find_Person;
        private CustomControls.CustomCheckBox CHK_InActive;
        private CustomControls.CustomEdit TXT_TafsiliDescL;
        private CustomControls.CustomEdit TXT_TafsiliDesc;
        private CustomControls.CustomEdit UNM_TafsiliCode;
        private Janus.Windows.UI.Dock.UIPanel pnlHirerchi;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlHirerchiContainer;
        private CustomControls.SearchBox GC_Search_New;
        private CustomControls.CustomEdit TXT_Info1;

        public frmTafsili()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first, because AddRealation receives the control instances
        /// it creates.
        /// </summary>
        public frmTafsili(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            _opTafsili = new AccTafsili(FData.MiddleLayer);
            FOperationClass = _opTafsili;

            // Each relation ties an operation field to an edit control with a caption, so the base
            // form moves values between them.
            FOperationClass.AddRealation(_opTafsili.TafsiliCode, UNM_TafsiliCode, "کد تفصیلی");
            FOperationClass.AddRealation(_opTafsili.TafsiliDesc, TXT_TafsiliDesc, "شرح تفصیلی");
            FOperationClass.AddRealation(_opTafsili.TafsiliDescL, TXT_TafsiliDescL, "شرح تفصیلی ");
            FOperationClass.AddRealation(_opTafsili.InActive, CHK_InActive, "");
            FOperationClass.AddRealation(_opTafsili.Info1, TXT_Info1, "");

            // CreateMainSp supplies the table the base form opens as its main source, and fills
            // the type grid on the way.
            this.FOnOpenMainSp += CreateMainSp;

            _opTafsiliType = new AccTafsiliType(FData.MiddleLayer);
        }

        /// <summary>
        /// Entry-only layout: it hides the type panel and the record grid, fills the form with the
        /// bottom editor panel and shrinks it to 200 pixels high.
        /// </summary>
        public frmTafsili(DataApp.TData AData, bool Special)
            : this(AData)
        {
            pnlHirerchi.Closed = true;
            pnlJanusBaseGrid.Closed = true;
            pnlBaseBottom.DockStyle = Janus.Windows.UI.Dock.PanelDockStyle.Fill;
            this.Height = 200;
            _MustClose = true;
        }

        System.Data.DataTable CreateMainSp()
        {
            // Only the type description is made visible before the select, so the type grid shows
            // that single column.
            _opTafsiliType.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _opTafsiliType.TafsiliTypeDesc });
            DataTable DT = _opTafsiliType.MainShowSelect(FData.SessionId, null);
            // A null result shows a message and returns null to the base form, and the type grid
            // is left unbound.
            if (DT == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("جدولبندی تفصیلی های سیستم بطور کامل تعریف نشده برای جزئیات بیشتر با پشتیبانی سیستم تماس بگیرید");
                return null;
            }

            string msg = "";
            _opTafsiliType.SetDataGrid1(TafsiliTypeGrid, null, ref msg, null);

            return DT;
        }

        /// <summary>
        /// Runs on every type-row change; a null row is ignored, so the previous type stays loaded.
        /// </summary>
        void TafsiliTypeGrid_CurrentRowChanged(DataRow CurrentRow)
        {
            if ((CurrentRow == null))
            {
                return;
            }
            // After LoadRow, TafsiliTypeID and ReferTable read this row's values for the rest of
            // this method and for later saves.
            _opTafsiliType.LoadRow(CurrentRow);

            // The description is read-only when the type refers to a table, or when FatherId is
            // present and equals the given constant. For example, a row with both columns DBNull
            // stays editable, and the find button stays disabled.
            TXT_TafsiliDesc.ReadOnly = ( CurrentRow[_opTafsiliType.ReferTable.GridFieldName] != System.DBNull.Value
                                         || ((CurrentRow[_opTafsiliType.FatherId.GridFieldName] != System.DBNull.Value) && ((int)CurrentRow[_opTafsiliType.FatherId.GridFieldName] == 10000001))
                                       );

            btn_Find_Person.Enabled = TXT_TafsiliDesc.ReadOnly;

            TBaseOperation.TMethodInfo Mi = null;
            TBaseOperation BO = null;

            // Cleared so that description fields from the previous type are not joined into this
            // type's description.
            _searchFieldList.Clear();

            // The table name is lowercased before matching. Each case picks the lookup operation
            // BO, the search box's display column, the visible columns, the fields joined into the
            // description and the key field, and some cases also build a filter Mi. A DBNull refer
            // table matches no case.
            switch (_opTafsiliType.ReferTable.Value.ToString().ToLower())
            {
                case "acc.baseperson":
                    PersonCompnay PC = new PersonCompnay(FData.MiddleLayer);
                    BO = PC;
                    GC_Search_New.Desc1FieldName = PC.PersonFName.GridFieldName;
                    PC.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { PC.PersonFullName });
                    _searchFieldList.Add(PC.PersonFullName);

                    _IdfieldInfo = PC.PersonId;
                    // The delegate reads TafsiliTypeID when the search runs, not when it is
                    // assigned, so it uses whichever type row is loaded at that moment.
                    GC_Search_New.MethodGetData = delegate(string filterStr) { return PC.MainShowWithoutTafsili(FData.SessionId, null, (int)_opTafsiliType.TafsiliTypeID.Value); };
                    break;

                case "inv.sggroup":
                    ComSGGroup SG = new ComSGGroup(FData.MiddleLayer);
                    BO = SG;
                    GC_Search_New.Desc1FieldName = SG.SGGroupDesc.GridFieldName;
                    SG.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
                                           {
                                               SG.SGGroupCode,
                                               SG.SGGroupDesc
                                           });
                    _searchFieldList.Add(SG.SGGroupDesc);
                    _IdfieldInfo = SG.SGGroupId;
                    break;

                case "com.servicegoods":
                    ServiceGoods Sg = new ServiceGoods(FData.MiddleLayer);
                    BO = Sg;
                    GC_Search_New.Desc1FieldName = Sg.ServiceGoodsDesc.GridFieldName;
                    Sg.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
                                           {
                                               Sg.ServiceGoodsCode,
                                               Sg.ServiceGoodsDesc
                                           });
                    _searchFieldList.Add(Sg.ServiceGoodsDesc);
                    _IdfieldInfo = Sg.ServiceGoodsId;

                    break;

                case "com.baseproject":
                    ComProject PJ = new ComProject(FData.MiddleLayer);
                    BO = PJ;
                    GC_Search_New.Desc1FieldName = PJ.ProjectDesc.GridFieldName;
                    PJ.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
                                           {
                                               PJ.ProjectCode,
                                               PJ.ProjectDesc
                                           });
                    _searchFieldList.Add(PJ.ProjectDesc);
                    _IdfieldInfo = PJ.ProjectId;

                    // Mi is created for every project type, but it receives a manual filter only
                    // for the two listed type ids; other project types search unfiltered.
                    Mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    if (Convert.ToInt32(_opTafsiliType.TafsiliTypeID.Value) == 10000004)
                    {
                        Mi.Filters.AddManualFilters("IsBorrower", true, Types.FilterInfo.eOperationType.Equal);
                    }
                    else
                        if (Convert.ToInt32(_opTafsiliType.TafsiliTypeID.Value) == 10000014)
                        {
                            Mi.Filters.AddManualFilters("ProjectTypeId", ProjectTypes.Work, Types.FilterInfo.eOperationType.In);
                        }
                    break;

                case "fin.baseacccollectedhead":
                    ComBankAccount bankaccount = new ComBankAccount(FData.MiddleLayer);
                    BO = bankaccount;
                    GC_Search_New.Desc1FieldName = bankaccount.BankAccCode.GridFieldName;
                    bankaccount.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { bankaccount.BankDesc, bankaccount.BranchDesc, bankaccount.BankAccCode, bankaccount.BankAccountTypeDesc, bankaccount.BranchTypeDesc });
                    _searchFieldList.AddRange(new List<TBaseOperation.FieldInfo>() { bankaccount.BankDesc, bankaccount.BranchDesc, bankaccount.BankAccountTypeDesc, bankaccount.BankAccCode });
                    _IdfieldInfo = bankaccount.BankAccountID;

                    break;

                case "com.basecostcenter":
                    ComCostCenter CC = new ComCostCenter(FData.MiddleLayer);
                    BO = CC;
                    GC_Search_New.Desc1FieldName = CC.CostCenterCode.GridFieldName;
                    CC.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
                                           {
                                               CC.CostCenterCode,
                                               CC.CostCenterDesc
                                           });
                    _searchFieldList.Add(CC.CostCenterDesc);
                    _IdfieldInfo = CC.CostCenterID;

                    // As in the project case, the cost-center filter is added only for the two
                    // listed type ids.
                    Mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    if (Convert.ToInt32(_opTafsiliType.TafsiliTypeID.Value) == 10000003)
                    {
                        Mi.Filters.AddManualFilters("IsEnd", true, Types.FilterInfo.eOperationType.Equal);
                    }
                    else if (Convert.ToInt32(_opTafsiliType.TafsiliTypeID.Value) == 10000015)
                    {
                        Mi.Filters.AddManualFilters("CostCenterTypeId", CostCenterType.Storehouse, Types.FilterInfo.eOperationType.In);
                    }
                    break;

                case "fin.basebank":
                    ComBank bank = new ComBank(FData.MiddleLayer);
                    BO = bank;
                    GC_Search_New.Desc1FieldName = bank.BankCode.GridFieldName;
                    bank.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { bank.BankDesc });
                    _searchFieldList.Add(bank.BankDesc);
                    _IdfieldInfo = bank.BankID;
                    break;

                case "com.basestock":
                    ComStock stock = new ComStock(FData.MiddleLayer);
                    BO = stock;
                    GC_Search_New.Desc1FieldName = stock.StockCode.GridFieldName;
                    stock.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { stock.StockDesc });
                    _searchFieldList.Add(stock.StockDesc);
                    _IdfieldInfo = stock.StockID;
                    break;

                case "stf.basestfoffice":
                    StfOffice office = new StfOffice(FData.MiddleLayer);
                    BO = office;
                    GC_Search_New.Desc1FieldName = office.OfficeCode.GridFieldName;
                    office.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { office.OfficeDesc });
                    _searchFieldList.Add(office.OfficeDesc);
                    _IdfieldInfo = office.OfficeId;
                    break;

                case "ast.astasset":
                    AstAsset asset = new AstAsset(FData.MiddleLayer);
                    BO = asset;
                    GC_Search_New.Desc1FieldName = asset.AssetCode.GridFieldName;
                    asset.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
                                              {
                                                  asset.AssetCode,
                                                  asset.AssetDesc
                                              });
                    _searchFieldList.Add(asset.AssetDesc);
                    _IdfieldInfo = asset.AssetID;
                    break;

                case "cnt.cntcontract":
                    // This case sets no visible columns, uses the literal column "Name" as the
                    // display field and joins three voucher fields. Mi always carries one
                    // ContractTypeID filter, and the type id chooses its value.
                    CntContract contract = new CntContract(FData.MiddleLayer);

                    Mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                    if (_opTafsiliType.TafsiliTypeID.Value.ToInt(0) == 10000024)
                    {
                        Mi.Filters.AddManualFilters("ContractTypeID", 53002, Types.FilterInfo.eOperationType.Equal);
                    }
                    else
                    {
                        Mi.Filters.AddManualFilters("ContractTypeID", 53001, Types.FilterInfo.eOperationType.Equal);
                    }

                    BO = contract;
                    GC_Search_New.Desc1FieldName = "Name";
                    _searchFieldList.Add(contract.VoucherNumber);
                    _searchFieldList.Add(contract.VoucherTypeDesc);
                    _searchFieldList.Add(contract.VoucherDate);
                    _IdfieldInfo = contract.VoucherHeaderId;

                    break;

                case "stock.stockoperationperiods":
                    StockOperationPeriods StockOp = new StockOperationPeriods(FData.MiddleLayer);
                    BO = StockOp;
                    GC_Search_New.Desc1FieldName = StockOp.OperationPeriodCode.GridFieldName;
                    StockOp.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
                                                {
                                                    StockOp.OperationPeriodCode,
                                                    StockOp.OperationPeriodDesc,
                                                });
                    _searchFieldList.Add(StockOp.OperationPeriodDesc);
                    _IdfieldInfo = StockOp.OperationPeriodId;

                    break;

                case "acc.accbudgetitem":

                    AccBudgetItem item = new AccBudgetItem(FData.MiddleLayer);
                    BO = item;
                    GC_Search_New.Desc1FieldName = item.ItemCode.GridFieldName;
                    item.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
                                                {
                                                    item.ItemCode,
                                                    item.ItemDesc,
                                                });
                    _searchFieldList.Add(item.ItemDesc);
                    _IdfieldInfo = item.ItemId;
                    break;

                default:
                    // No lookup: MethodGetData is cleared below, so the find button opens nothing
                    // for this type.
                    BO = null;
                    break;
            }

            // The generic delegate captures this call's BO and Mi, so a later type change builds a
            // fresh delegate rather than altering this one.
            if (BO != null)
            {
                // The delegate captures this change's BO and Mi. For the person case
                // MethodGetData is not reassigned here.
                if (_opTafsiliType.ReferTable.Value.ToString().ToLower() != "acc.baseperson")
                    GC_Search_New.MethodGetData = delegate { return BO.MainShowWithoutTafsili(FData.SessionId, Mi); };
                GC_Search_New.SetDataGrid = BO.SetDataGrid1;
                // The search box name is derived from the lookup's runtime type, e.g. "Table_"
                // followed by its full type name.
                GC_Search_New.Name = "Table_" + BO.GetType().ToString();
                GC_Search_New.ReOpenDataTable = true;
                GC_Search_New.KeyFieldName = BO.KeyFieldName;
            }
            else
            {
                GC_Search_New.MethodGetData = null;
            }

            // If the box was checked, its CheckedChanged handler also runs LoadTafsili before the
            // explicit call below.
            CHK_ShowTafsiliType.Checked = false;
            LoadTafsili();

        }

        /// <summary>
        /// Reloads the record grid for the current filters, then switches to browse mode when rows
        /// exist and to new mode when the result is null or empty.
        /// </summary>
        void LoadTafsili()
        {
            // The type description column is shown only when records of all types are listed.
            _opTafsili.TafsiliTypeDesc.Visible = CHK_ShowTafsiliType.Checked;

            DataTable DT;
            // Maps the two status boxes to a code. Both checked gives 0, only the active box gives
            // 1, only the inactive box gives 2, and neither gives -1. The designer starts both
            // checked, so the first load passes 0.
            int inactive = ((CHK_InActiveNone.Checked && CHK_InActiveFull.Checked) ? 0 : (CHK_InActiveNone.Checked? 1: (CHK_InActiveFull.Checked? 2: -1)));

            if (!CHK_ShowTafsiliType.Checked)
            {
                // Restricts the list to the loaded type; the cast requires TafsiliTypeID.Value to
                // hold a boxed int.
                DT = _opTafsili.ShowWithTafsiliTypeFilter(FData.SessionId, new List<int>() { (int)_opTafsiliType.TafsiliTypeID.Value }, inactive, null, _ShowBaseInfoPlaceInfo);
            }
            else
            {
                // A null type list removes the type restriction, so records of every type are
                // listed.
                DT = _opTafsili.ShowWithTafsiliTypeFilter(FData.SessionId, null, inactive, null, _ShowBaseInfoPlaceInfo);
            }

            string msg = "";
            _opTafsili.SetDataGrid1(MainGrid, null, ref msg, null);
            // Binding is resumed after the grid is rebound with the new data.
            _opTafsili.ResumeBinding();

            if (DT != null && DT.Rows.Count > 0)
            {
                SetBrowseMode(true);
            }
            else
            {
                SetNewMode();
            }
        }

        /// <summary>
        /// Opens the search only when the current type configured a data source; otherwise the
        /// click does nothing.
        /// </summary>
        void btn_Find_Person_Click(object sender, EventArgs e)
        {
            if (GC_Search_New.MethodGetData != null)
                GC_Search_New.Show();
        }

        protected override bool SetNewMode(bool IsResetBinding)
        {
            // Clears the stored lookup id, so a new record does not carry the previous selection's
            // id.
            TXT_TafsiliDesc.Tag = null;
            return base.SetNewMode(IsResetBinding);
        }

        /// <summary>
        /// New records get the loaded type's id, and FieldId comes from the stored lookup id only
        /// when the type refers to a table. Edited records keep their existing type and FieldId.
        /// </summary>
        protected override bool SaveChange()
        {
            if (this.FFormStat == TFormStat.New)
            {
                _opTafsili.TafsiliTypeId.Value = _opTafsiliType.TafsiliTypeID.Value;
                if (_opTafsiliType.ReferTable.Value != System.DBNull.Value)
                {
                    _opTafsili.FieldId.Value = TXT_TafsiliDesc.Tag;
                }
                else
                {
                    _opTafsili.FieldId.Value = System.DBNull.Value;
                }

            }

            return base.SaveChange();
        }

        /// <summary>
        /// Fires when a row is picked in the search box; with no selected rows nothing changes.
        /// </summary>
        void GC_Search_New_Selected(object Sender, SearchFormOutputData Data)
        {
            if (Data.SelectRowCount >= 1)
            {
                // New mode is entered before the id and text are stored, so the form's reset
                // happens first and does not overwrite them.
                SetNewMode();

                // Takes the key of the first selected row; the cast requires the key column to
                // hold an int.
                TXT_TafsiliDesc.Tag = (int)Data.SelectRow.Rows[0][_IdfieldInfo.GridFieldName];
                string name = "";
                foreach (TBaseOperation.FieldInfo FieldInfo in _searchFieldList)
                {
                    // Each listed field is followed by " - ". For example, values "A" and "B" give
                    // "A - B - ", and the TrimEnd below turns that into "A - B -".
                    name = name + Data.SelectRow.Rows[0][FieldInfo.GridFieldName].ToStringDBNULL() + " - ";
                }

                name = name.TrimEnd(new char[] { ' ' });
                TXT_TafsiliDesc.Text = name;

                string NextTafsiliCode;
                string ReferTableName;
                // On failure, a message is shown and the method returns; the id and description
                // set above stay in place with no code filled.
                if (_opTafsili.GetNextTafsiliCode(FData.SessionId, Convert.ToInt32(_opTafsiliType.TafsiliTypeID.Value), null, out ReferTableName, out NextTafsiliCode) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("جدول بندی تفصیلی بطور کامل تعریف نشده است");
                    return;
                }
                UNM_TafsiliCode.Text = ReferTableName;
            }
        }

        /// <summary>
        /// Shared by the three check boxes, so toggling any of them reloads the record grid.
        /// </summary>
        void hrzTafsili_VisibleChanged(object sender, EventArgs e)
        {
            LoadTafsili();
        }

        void TafsiliTypeGrid_RowChanging(object Sender, RowChangingEventArgs e)
        {
            // Before the type grid moves to another row, the form tries to return to browse mode;
            // if that is refused, the move is cancelled, so a pending record stays with its own
            // type.
            if (!SetBrowseMode(false))
            {
                e.Cancel = true;
                return;
            }
        }

        protected override bool SetNewMode()
        {
            // The code is fetched here only for types without a refer table. Referring types get
            // their code once a lookup row is chosen.
            if (base.SetNewMode())
            {
                if (_opTafsiliType.ReferTable.Value == System.DBNull.Value)
                {
                    string NextTafsiliCode;
                    string ReferTableName;

                    if (_opTafsili.GetNextTafsiliCode(FData.SessionId, Convert.ToInt32(_opTafsiliType.TafsiliTypeID.Value), null, out ReferTableName, out NextTafsiliCode) == false)
                    {
                        // On failure, the code box is emptied and false is returned, even though
                        // the base form has already entered new mode.
                        UNM_TafsiliCode.Text = "";
                        FData.MiddleLayer.MessageCenter.ShowMessage("جدول بندی تفصیلی های سیستم بطور کامل تعریف نشده");
                        return false;
                    }
                    UNM_TafsiliCode.Text = ReferTableName;
                    return true;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Attached to the code box: any key whose character is not 0–9 is marked handled.
        /// </summary>
        void frmTafsili_KeyPress(object Sender, KeyPressEventArgs e)
        {
            e.Handled = !(e.KeyChar >= '0' && e.KeyChar <= '9');
        }

        void frmTafsili_Shown(object sender, EventArgs e)
        {
            // In the entry-only layout, the form opens in new mode and shows the search box
            // immediately.
            if (_MustClose)
            {
                SetNewMode(true);
                GC_Search_New.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the handlers: type-grid row change and row changing, the
        /// three check boxes, the code box key filter, the find button, the search box selection
        /// and the form's Shown event. The search box itself is created hidden and is shown only
        /// through Show.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTafsili));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.TafsiliTypeGrid = new CustomControls.CustomGrid();
            this.CHK_ShowTafsiliType = new CustomControls.CustomCheckBox();
            this.CHK_InActiveNone = new CustomControls.CustomCheckBox();
            this.CHK_InActiveFull = new CustomControls.CustomCheckBox();
            this.TXT_TafsiliDescL = new CustomControls.CustomEdit();
            this.TXT_TafsiliDesc = new CustomControls.CustomEdit();
            this.UNM_TafsiliCode = new CustomControls.CustomEdit();
            this.CHK_InActive = new CustomControls.CustomCheckBox();
            this.btn_Find_Person = new Janus.Windows.EditControls.UIButton();
            this.pnlHirerchi = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlHirerchiContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.GC_Search_New = new CustomControls.SearchBox();
            this.TXT_Info1 = new CustomControls.CustomEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pnlHirerchi)).BeginInit();
            this.pnlHirerchi.SuspendLayout();
            this.pnlHirerchiContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(739, 105);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.TXT_Info1);
            this.pnlBaseControl.Controls.Add(this.GC_Search_New);
            this.pnlBaseControl.Controls.Add(this.CHK_InActive);
            this.pnlBaseControl.Controls.Add(this.btn_Find_Person);
            this.pnlBaseControl.Controls.Add(this.TXT_TafsiliDescL);
            this.pnlBaseControl.Controls.Add(this.TXT_TafsiliDesc);
            this.pnlBaseControl.Controls.Add(this.UNM_TafsiliCode);
            this.pnlBaseControl.Size = new System.Drawing.Size(739, 105);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.UNM_TafsiliCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.TXT_TafsiliDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.TXT_TafsiliDescL, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.btn_Find_Person, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.CHK_InActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.GC_Search_New, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.TXT_Info1, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Image = ((System.Drawing.Image)(resources.GetObject("pnlBaseBottom.Image")));
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 488);
            this.pnlBaseBottom.Size = new System.Drawing.Size(741, 130);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(683, 0);
            this.pictureBox1.Size = new System.Drawing.Size(58, 28);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(741, 311);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(741, 311);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(741, 279);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 177);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(741, 311);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-232, 6);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 15);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(741, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 618);
            this.sbBaseMain.Size = new System.Drawing.Size(741, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 492);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-799, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-669, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(741, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-426, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-313, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-231, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("3b6f2a1c-5d4e-4f7a-9c21-7e8d0a1b2c31");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlHirerchi.Id = new System.Guid("a4c9e0f2-1b3d-4e5f-8a6b-2c7d9e0f1a42");
            this.PanelManagerMain.Panels.Add(this.pnlHirerchi);
            this.pnlJanusBaseGrid.Id = new System.Guid("c1d2e3f4-a5b6-4c7d-8e9f-0a1b2c3d4e53");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3b6f2a1c-5d4e-4f7a-9c21-7e8d0a1b2c31"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(741, 130), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("e5f6a7b8-c9d0-4e1f-a2b3-c4d5e6f7a864"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(664, 200), false);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a4c9e0f2-1b3d-4e5f-8a6b-2c7d9e0f1a42"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(741, 149), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c1d2e3f4-a5b6-4c7d-8e9f-0a1b2c3d4e53"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(741, 311), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3b6f2a1c-5d4e-4f7a-9c21-7e8d0a1b2c31"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e5f6a7b8-c9d0-4e1f-a2b3-c4d5e6f7a864"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a4c9e0f2-1b3d-4e5f-8a6b-2c7d9e0f1a42"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c1d2e3f4-a5b6-4c7d-8e9f-0a1b2c3d4e53"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // TafsiliTypeGrid
            // 
            this.TafsiliTypeGrid.BackColor = System.Drawing.Color.Transparent;
            this.TafsiliTypeGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TafsiliTypeGrid.CustomCultureInfo = null;
            this.TafsiliTypeGrid.DataSource = null;
            this.TafsiliTypeGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.TafsiliTypeGrid.DoFilterWithCurrentRowChange = false;
            this.TafsiliTypeGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TafsiliTypeGrid.FuncMiladyToShamsi = null;
            this.TafsiliTypeGrid.FuncShamsiToMiladi = null;
            this.TafsiliTypeGrid.GetDate = null;
            this.TafsiliTypeGrid.GetTime = null;
            this.TafsiliTypeGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.TafsiliTypeGrid.ImageList = null;
            this.TafsiliTypeGrid.janusSuperTip = null;
            this.TafsiliTypeGrid.KeyFieldName = null;
            this.TafsiliTypeGrid.Location = new System.Drawing.Point(361, 0);
            this.TafsiliTypeGrid.MustSaveColumn = false;
            this.TafsiliTypeGrid.MustSaveSort = true;
            this.TafsiliTypeGrid.Name = "TafsiliTypeGrid";
            this.TafsiliTypeGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.TafsiliTypeGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TafsiliTypeGrid.ShowAddButton = false;
            this.TafsiliTypeGrid.ShowCancelButton = false;
            this.TafsiliTypeGrid.ShowChartButton = false;
            this.TafsiliTypeGrid.ShowColumnHeader = true;
            this.TafsiliTypeGrid.ShowColumnSettingButton = true;
            this.TafsiliTypeGrid.ShowConfirmButton = false;
            this.TafsiliTypeGrid.ShowFilterButton = true;
            this.TafsiliTypeGrid.ShowFilterEditor = false;
            this.TafsiliTypeGrid.ShowGroupButton = true;
            this.TafsiliTypeGrid.ShowPrintButton = true;
            this.TafsiliTypeGrid.ShowRefreshButton = false;
            this.TafsiliTypeGrid.ShowSaveButton = false;
            this.TafsiliTypeGrid.ShowSearchPanel = true;
            this.TafsiliTypeGrid.ShowSelectorButton = true;
            this.TafsiliTypeGrid.ShowSumPanel = false;
            this.TafsiliTypeGrid.ShowToolBarPanel = false;
            this.TafsiliTypeGrid.ShowTotalRow = false;
            this.TafsiliTypeGrid.ShowUsageButton = false;
            this.TafsiliTypeGrid.ShowViewButton = true;
            this.TafsiliTypeGrid.Size = new System.Drawing.Size(378, 124);
            this.TafsiliTypeGrid.TabIndex = 7;
            this.TafsiliTypeGrid.TagSaveColumn = "";
            this.TafsiliTypeGrid.VisualFilter = null;
            this.TafsiliTypeGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.TafsiliTypeGrid_CurrentRowChanged);
            this.TafsiliTypeGrid.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this.TafsiliTypeGrid_RowChanging);
            // 
            // CHK_ShowTafsiliType
            // 
            this.CHK_ShowTafsiliType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHK_ShowTafsiliType.BackColor = System.Drawing.Color.Transparent;
            this.CHK_ShowTafsiliType.Location = new System.Drawing.Point(223, 14);
            this.CHK_ShowTafsiliType.Name = "CHK_ShowTafsiliType";
            this.CHK_ShowTafsiliType.Size = new System.Drawing.Size(132, 17);
            this.CHK_ShowTafsiliType.TabIndex = 8;
            this.CHK_ShowTafsiliType.Text = "نمایش همه انواع تفصیلی";
            this.CHK_ShowTafsiliType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.CHK_ShowTafsiliType.CheckedChanged += new System.EventHandler(this.hrzTafsili_VisibleChanged);
            // 
            // CHK_InActiveNone
            // 
            this.CHK_InActiveNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHK_InActiveNone.BackColor = System.Drawing.Color.Transparent;
            this.CHK_InActiveNone.Checked = true;
            this.CHK_InActiveNone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHK_InActiveNone.Location = new System.Drawing.Point(225, 37);
            this.CHK_InActiveNone.Name = "CHK_InActiveNone";
            this.CHK_InActiveNone.Size = new System.Drawing.Size(130, 17);
            this.CHK_InActiveNone.TabIndex = 9;
            this.CHK_InActiveNone.Text = "تفصیلی های فعال";
            this.CHK_InActiveNone.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.CHK_InActiveNone.CheckedChanged += new System.EventHandler(this.hrzTafsili_VisibleChanged);
            // 
            // CHK_InActiveFull
            // 
            this.CHK_InActiveFull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHK_InActiveFull.BackColor = System.Drawing.Color.Transparent;
            this.CHK_InActiveFull.Checked = true;
            this.CHK_InActiveFull.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHK_InActiveFull.Location = new System.Drawing.Point(229, 60);
            this.CHK_InActiveFull.Name = "CHK_InActiveFull";
            this.CHK_InActiveFull.Size = new System.Drawing.Size(126, 17);
            this.CHK_InActiveFull.TabIndex = 10;
            this.CHK_InActiveFull.Text = "تفصیلی های غیرفعال";
            this.CHK_InActiveFull.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.CHK_InActiveFull.CheckedChanged += new System.EventHandler(this.hrzTafsili_VisibleChanged);
            // 
            // TXT_TafsiliDescL
            // 
            this.TXT_TafsiliDescL.AcceptsReturn = true;
            this.TXT_TafsiliDescL.AcceptsTab = true;
            this.TXT_TafsiliDescL.AllowNegative = false;
            this.TXT_TafsiliDescL.AllowNewline = true;
            this.TXT_TafsiliDescL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_TafsiliDescL.CanShowBigTextEdit = true;
            this.TXT_TafsiliDescL.CanShowCalculate = false;
            this.TXT_TafsiliDescL.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.TXT_TafsiliDescL.FloatCount = 4;
            this.TXT_TafsiliDescL.IsCurency = false;
            this.TXT_TafsiliDescL.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.TXT_TafsiliDescL.LabelText = "شرح لاتین";
            this.TXT_TafsiliDescL.LabelVisable = true;
            this.TXT_TafsiliDescL.Location = new System.Drawing.Point(367, 73);
            this.TXT_TafsiliDescL.Name = "TXT_TafsiliDescL";
            this.TXT_TafsiliDescL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TXT_TafsiliDescL.Size = new System.Drawing.Size(281, 21);
            this.TXT_TafsiliDescL.TabIndex = 14;
            this.TXT_TafsiliDescL.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.TXT_TafsiliDescL.Value = "";
            // 
            // TXT_TafsiliDesc
            // 
            this.TXT_TafsiliDesc.AcceptsReturn = true;
            this.TXT_TafsiliDesc.AcceptsTab = true;
            this.TXT_TafsiliDesc.AllowNegative = false;
            this.TXT_TafsiliDesc.AllowNewline = true;
            this.TXT_TafsiliDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_TafsiliDesc.CanShowBigTextEdit = true;
            this.TXT_TafsiliDesc.CanShowCalculate = false;
            this.TXT_TafsiliDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.TXT_TafsiliDesc.FloatCount = 4;
            this.TXT_TafsiliDesc.IsCurency = false;
            this.TXT_TafsiliDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.TXT_TafsiliDesc.LabelText = "شرح";
            this.TXT_TafsiliDesc.LabelVisable = true;
            this.TXT_TafsiliDesc.Location = new System.Drawing.Point(367, 45);
            this.TXT_TafsiliDesc.Name = "TXT_TafsiliDesc";
            this.TXT_TafsiliDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TXT_TafsiliDesc.Size = new System.Drawing.Size(281, 21);
            this.TXT_TafsiliDesc.TabIndex = 13;
            this.TXT_TafsiliDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.TXT_TafsiliDesc.Value = "";
            // 
            // UNM_TafsiliCode
            // 
            this.UNM_TafsiliCode.AcceptsReturn = true;
            this.UNM_TafsiliCode.AcceptsTab = true;
            this.UNM_TafsiliCode.AllowNegative = false;
            this.UNM_TafsiliCode.AllowNewline = true;
            this.UNM_TafsiliCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UNM_TafsiliCode.CanShowBigTextEdit = true;
            this.UNM_TafsiliCode.CanShowCalculate = false;
            this.UNM_TafsiliCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.UNM_TafsiliCode.FloatCount = 4;
            this.UNM_TafsiliCode.IsCurency = false;
            this.UNM_TafsiliCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.UNM_TafsiliCode.LabelText = "کد";
            this.UNM_TafsiliCode.LabelVisable = true;
            this.UNM_TafsiliCode.Location = new System.Drawing.Point(559, 15);
            this.UNM_TafsiliCode.Name = "UNM_TafsiliCode";
            this.UNM_TafsiliCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UNM_TafsiliCode.Size = new System.Drawing.Size(89, 21);
            this.UNM_TafsiliCode.TabIndex = 11;
            this.UNM_TafsiliCode.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.UNM_TafsiliCode.Value = "";
            this.UNM_TafsiliCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmTafsili_KeyPress);
            // 
            // CHK_InActive
            // 
            this.CHK_InActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHK_InActive.Location = new System.Drawing.Point(208, 75);
            this.CHK_InActive.Name = "CHK_InActive";
            this.CHK_InActive.Size = new System.Drawing.Size(63, 17);
            this.CHK_InActive.TabIndex = 17;
            this.CHK_InActive.Text = "غیرفعال";
            // 
            // btn_Find_Person
            // 
            this.btn_Find_Person.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Find_Person.Location = new System.Drawing.Point(449, 13);
            this.btn_Find_Person.Name = "btn_Find_Person";
            this.btn_Find_Person.Size = new System.Drawing.Size(104, 25);
            this.btn_Find_Person.TabIndex = 18;
            this.btn_Find_Person.Text = "انتخاب";
            this.btn_Find_Person.Click += new System.EventHandler(this.btn_Find_Person_Click);
            // 
            // pnlHirerchi
            // 
            this.pnlHirerchi.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlHirerchi.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlHirerchi.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlHirerchi.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlHirerchi.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlHirerchi.InnerContainer = this.pnlHirerchiContainer;
            this.pnlHirerchi.Location = new System.Drawing.Point(0, 28);
            this.pnlHirerchi.Name = "pnlHirerchi";
            this.pnlHirerchi.Size = new System.Drawing.Size(741, 149);
            this.pnlHirerchi.TabIndex = 4;
            // 
            // pnlHirerchiContainer
            // 
            this.pnlHirerchiContainer.Controls.Add(this.CHK_ShowTafsiliType);
            this.pnlHirerchiContainer.Controls.Add(this.CHK_InActiveNone);
            this.pnlHirerchiContainer.Controls.Add(this.CHK_InActiveFull);
            this.pnlHirerchiContainer.Controls.Add(this.TafsiliTypeGrid);
            this.pnlHirerchiContainer.Location = new System.Drawing.Point(1, 23);
            this.pnlHirerchiContainer.Name = "pnlHirerchiContainer";
            this.pnlHirerchiContainer.Size = new System.Drawing.Size(739, 124);
            this.pnlHirerchiContainer.TabIndex = 0;
            // 
            // GC_Search_New
            // 
            this.GC_Search_New.AllowChangeHeight = false;
            this.GC_Search_New.AllowOnlineSearch = true;
            this.GC_Search_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GC_Search_New.BackColor = System.Drawing.Color.Transparent;
            this.GC_Search_New.ColorScheme = null;
            this.GC_Search_New.Desc1FieldName = null;
            this.GC_Search_New.Desc1Value = "";
            this.GC_Search_New.Desc1With = 37;
            this.GC_Search_New.Desc2FieldName = null;
            this.GC_Search_New.Desc2Value = "";
            this.GC_Search_New.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GC_Search_New.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GC_Search_New.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.GC_Search_New.InfoColumnValue = null;
            this.GC_Search_New.KeyFieldName = null;
            this.GC_Search_New.KeyValue = null;
            this.GC_Search_New.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.GC_Search_New.LabelText = "جستجو";
            this.GC_Search_New.LabelVisable = true;
            this.GC_Search_New.Location = new System.Drawing.Point(386, 17);
            this.GC_Search_New.MethodGetData = null;
            this.GC_Search_New.MultiSelect = false;
            this.GC_Search_New.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Both;
            this.GC_Search_New.Name = "GC_Search_New";
            this.GC_Search_New.NewRecordClass = null;
            this.GC_Search_New.ReadOnly = false;
            this.GC_Search_New.ReOpenDataTable = true;
            this.GC_Search_New.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GC_Search_New.SaveGridInfo = null;
            this.GC_Search_New.ShowDesc2 = false;
            this.GC_Search_New.ShowOpenFormButton = false;
            this.GC_Search_New.Size = new System.Drawing.Size(57, 21);
            this.GC_Search_New.SpecifySelectedRow = true;
            this.GC_Search_New.TabIndex = 31;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.GC_Search_New.TreeModeOption = treeModeOptionClass1;
            this.GC_Search_New.Visible = false;
            this.GC_Search_New.VisualStyleManager = null;
            this.GC_Search_New.Selected += new CustomControls.SearchBox.OnSelected(this.GC_Search_New_Selected);
            // 
            // TXT_Info1
            // 
            this.TXT_Info1.AcceptsReturn = true;
            this.TXT_Info1.AcceptsTab = true;
            this.TXT_Info1.AllowNegative = false;
            this.TXT_Info1.AllowNewline = true;
            this.TXT_Info1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Info1.CanShowBigTextEdit = true;
            this.TXT_Info1.CanShowCalculate = false;
            this.TXT_Info1.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.TXT_Info1.FloatCount = 4;
            this.TXT_Info1.IsCurency = false;
            this.TXT_Info1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.TXT_Info1.LabelText = "توضیحات";
            this.TXT_Info1.LabelVisable = true;
            this.TXT_Info1.Location = new System.Drawing.Point(109, 45);
            this.TXT_Info1.Name = "TXT_Info1";
            this.TXT_Info1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TXT_Info1.Size = new System.Drawing.Size(162, 21);
            this.TXT_Info1.TabIndex = 32;
            this.TXT_Info1.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.TXT_Info1.Value = "";
            // 
            // frmTafsili
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(741, 641);
            this.Controls.Add(this.pnlHirerchi);
            this.Name = "frmTafsili";
            this.Text = "تعریف تفصیلی";
            this.Shown += new System.EventHandler(this.frmTafsili_Shown);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlHirerchi, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.pnlHirerchi)).EndInit();
            this.pnlHirerchi.ResumeLayout(false);
            this.pnlHirerchiContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
