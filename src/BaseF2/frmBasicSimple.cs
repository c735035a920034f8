using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;

namespace BaseF2
{
    /// <summary>
    /// The list-and-edit form: the edit controls (pnlBaseControl) in the bottom panel, the list
    /// (MainGrid) above, and new / save / delete / cancel / refresh commands that run through the
    /// operation class (FOperationClass) bound to the controls.
    /// </summary>
    public class frmBasicSimple : frmBase
    {
        #region Types

        public enum TFormStat { fsNew, fsEdit, New = fsNew, Edit = fsEdit, Delete }

        public delegate DataTable TOnOpenMainSp();

        #endregion

        #region Components

        protected UIRebar BottomRebar1, LeftRebar1, RightRebar1, toolBarBaseMain;
        protected UICommandManager CommandManagerBaseMain;
        protected UICommandBar CommandBarBase, CommandBarBaseSetting, CommandBarFromSetting;
        protected UICommand cmdNew, cmdSave, cmdDelete, cmdCancel, cmdRefresh;
        protected UICommand cmdOtherInfo;
        protected UIPanel pnlBaseBottom, pnlJanusBaseGrid;
        protected UIPanelInnerContainer PanelContBaseBottom, pnlJanusBaseGridContainer;
        protected Panel pnlBaseControl, pnlBaseMain;
        protected CustomControls.CustomGrid MainGrid;
        protected PictureBox pictureBox1;
        protected Label lblVoucherStatus;
        protected ProgressBar progressBaseMain;
        protected Janus.Windows.UI.StatusBar.UIStatusBar sbBaseMain;
        protected Janus.Windows.EditControls.UIGroupBox gbBaseVoucherStat;
        protected RadioButton rbNormal, rbDeleted, rbAllVoucher;
        protected CustomControls.SearchBox sbRefer, sbReferDet;

        #endregion

        #region Fields

        protected BaseOperationClass.TBaseOperation FOperationClass;
        protected TOnOpenMainSp FOnOpenMainSp;
        protected TFormStat FFormStat = TFormStat.fsNew;

        /// <summary>Whether the shown record has unsaved changes (set too where the binding does not track a value).</summary>
        protected bool IsChangedFieldValue { get; set; }

        /// <summary>Whether the lists show the place columns of the base information.</summary>
        protected bool _ShowBaseInfoPlaceInfo;

        #endregion

        #region Ctor

        public frmBasicSimple()
        {
            InitializeBase();
        }

        public frmBasicSimple(DataApp.TData AData)
            : base(AData)
        {
            InitializeBase();
        }

        void InitializeBase()
        {
            BottomRebar1 = new UIRebar();
            LeftRebar1 = new UIRebar();
            RightRebar1 = new UIRebar();
            toolBarBaseMain = new UIRebar { Dock = DockStyle.Top, Height = 28 };
            CommandManagerBaseMain = new UICommandManager { ContainerControl = this, TopRebar = toolBarBaseMain };
            cmdNew = new UICommand("cmdNew", "جدید");
            cmdSave = new UICommand("cmdSave", "ذخیره");
            cmdDelete = new UICommand("cmdDelete", "حذف");
            cmdCancel = new UICommand("cmdCancel", "انصراف");
            cmdRefresh = new UICommand("cmdRefresh", "بازخوانی");
            CommandBarBase = new UICommandBar { Key = "CommandBarBase" };
            CommandBarBase.Commands.AddRange(new[] { cmdNew, cmdSave, cmdDelete, cmdCancel, cmdRefresh });
            CommandBarBaseSetting = new UICommandBar { Key = "CommandBarBaseSetting" };
            CommandBarFromSetting = new UICommandBar { Key = "CommandBarFromSetting" };
            CommandManagerBaseMain.CommandBars.AddRange(new[] { CommandBarBase, CommandBarBaseSetting, CommandBarFromSetting });
            CommandBarBase.CommandManager = CommandManagerBaseMain;
            cmdOtherInfo = new UICommand("cmdOtherInfo", "سایر");
            CommandBarBaseSetting.Commands.AddRange(new[] { cmdOtherInfo });
            CommandBarBaseSetting.CommandManager = CommandManagerBaseMain;
            toolBarBaseMain.Controls.Add(CommandBarBase);
            toolBarBaseMain.Controls.Add(CommandBarBaseSetting);
            toolBarBaseMain.Controls.Add(CommandBarFromSetting);
            CommandBarBase.CommandClick += CommandBarBase_CommandClick;

            pnlBaseControl = new Panel { Dock = DockStyle.Fill };
            PanelContBaseBottom = new UIPanelInnerContainer();
            pnlBaseBottom = new UIPanel { Dock = DockStyle.Bottom, Height = 120 };
            pnlBaseBottom.InnerContainer = PanelContBaseBottom;
            PanelContBaseBottom.Controls.Add(pnlBaseControl);

            MainGrid = new CustomControls.CustomGrid { Name = "MainGrid", Dock = DockStyle.Fill };
            pnlBaseMain = new Panel { Dock = DockStyle.Fill };
            pnlBaseMain.Controls.Add(MainGrid);
            pnlJanusBaseGridContainer = new UIPanelInnerContainer();
            pnlJanusBaseGridContainer.Controls.Add(pnlBaseMain);
            pnlJanusBaseGrid = new UIPanel { Dock = DockStyle.Fill };
            pnlJanusBaseGrid.InnerContainer = pnlJanusBaseGridContainer;
            MainGrid.CurrentRowChanged += r => ShowCurrentRow();

            pictureBox1 = new PictureBox();
            lblVoucherStatus = new Label();
            progressBaseMain = new ProgressBar { Visible = false };
            sbBaseMain = new Janus.Windows.UI.StatusBar.UIStatusBar();
            gbBaseVoucherStat = new Janus.Windows.EditControls.UIGroupBox { Visible = false };
            rbNormal = new RadioButton();
            rbDeleted = new RadioButton();
            rbAllVoucher = new RadioButton();
            gbBaseVoucherStat.Controls.AddRange(new Control[] { rbNormal, rbDeleted, rbAllVoucher });
            sbRefer = new CustomControls.SearchBox { Visible = false };
            sbReferDet = new CustomControls.SearchBox { Visible = false };
            pnlBaseControl.Controls.AddRange(new Control[] { sbRefer, sbReferDet, lblVoucherStatus, gbBaseVoucherStat });

            Controls.Add(pnlJanusBaseGrid);
            Controls.Add(pnlBaseBottom);
            Controls.Add(toolBarBaseMain);
            Controls.Add(sbBaseMain);
            Controls.Add(progressBaseMain);
        }

        #endregion

        #region Load

        protected override void OnLoad(EventArgs e)
        {
            // The list is bound before the Load handlers format it; the new mode follows them.
            if (FData != null)
                LoadList();
            base.OnLoad(e);
            if (FData != null)
                SetNewMode();
        }

        /// <summary>Reloads the list through FOnOpenMainSp (or with the filters the form last listed with) and binds it with the operation's columns.</summary>
        protected void RefreshList()
        {
            LoadList();
            SetNewMode();
        }

        void LoadList()
        {
            if (FOnOpenMainSp == null && FOperationClass == null) return;
            DataTable dt = FOnOpenMainSp != null ? FOnOpenMainSp() : FOperationClass.MainShow(FData.SessionId, FOperationClass.MethodInfo);
            string error = "";
            if (dt != null && FOperationClass != null && !FOperationClass.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref error, FOperationClass.DataTable))
                FData.MiddleLayer.MessageCenter.ShowMessageError(error);
        }

        void ShowCurrentRow()
        {
            var row = MainGrid.GetCurrentRow(false);
            if (row == null || FOperationClass == null) return;
            FOperationClass.LoadRow(row);
            FFormStat = TFormStat.fsEdit;
        }

        #endregion

        #region Commands

        void CommandBarBase_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == cmdNew) SetNewMode();
            else if (e.Command == cmdSave) { if (SaveChange()) { LoadList(); ShowCurrentRow(); } }
            else if (e.Command == cmdDelete) DoDelete();
            else if (e.Command == cmdCancel) DoCancel();
            else if (e.Command == cmdRefresh) RefreshList();
        }

        protected virtual bool SetNewMode()
        {
            return SetNewMode(true);
        }

        /// <summary>Empties the bound controls for a new record.</summary>
        protected virtual bool SetNewMode(bool IsResetBinding)
        {
            if (IsResetBinding && FOperationClass != null)
                FOperationClass.LoadRow(null);
            FFormStat = TFormStat.fsNew;
            return true;
        }

        /// <summary>Stores the bound controls' values: a new row, or the row being edited.</summary>
        protected virtual bool SaveChange()
        {
            if (FOperationClass == null) return false;
            FOperationClass.ReadControls();
            var missing = FOperationClass.GetFieldInfos().FirstOrDefault(f => f.Required && string.IsNullOrWhiteSpace(Convert.ToString(f.Value)));
            if (missing != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("مقدار «" + missing.Caption + "» وارد نشده است");
                return false;
            }
            try
            {
                bool ok = FFormStat == TFormStat.fsNew ? DoInsert(FData.SessionId) > 0 : DoUpdate(FData.SessionId);
                if (!ok)
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ذخیره اطلاعات");
                return ok;
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ذخیره اطلاعات", ex);
                return false;
            }
        }

        protected virtual int DoInsert(long SessionId)
        {
            return FOperationClass.Insert();
        }

        protected virtual bool DoUpdate(long SessionId)
        {
            return FOperationClass.Update();
        }

        /// <summary>Deletes the grid's current row after the user agrees.</summary>
        protected virtual bool DoDelete()
        {
            var row = MainGrid.GetCurrentRow(false);
            if (row == null || FOperationClass == null) return false;
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_NoYes("آیا مایل به حذف اطلاعات میباشید؟")) return false;
            bool ok = FOperationClass.Delete(row[FOperationClass.KeyField.GridFieldName]);
            RefreshList();
            return ok;
        }

        /// <summary>Shows the grid's current row for browsing and editing.</summary>
        protected virtual bool SetBrowseMode(bool IsResetBinding)
        {
            ShowCurrentRow();
            return true;
        }

        /// <summary>Marks a value as changed by the user.</summary>
        protected void FTextChanged(object sender, EventArgs e)
        {
            IsChangedFieldValue = true;
        }

        protected virtual bool DoCancel()
        {
            ShowCurrentRow();
            return true;
        }

        #endregion
    }
}
