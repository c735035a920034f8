/*
 * Shows an account listing fetched by AccAccount.ShowAccount_TafsiliType in CustomGrid_Main. The
 * list is fetched and bound through SetDataGrid1 on load and again each time the check box
 * changes. The check box state decides whether _ShowVoucherPlaceInfo or null is passed to the
 * fetch. Grid column-setting events either rebind the layout or save it. The print shortcut and
 * the grid's Crystal button both open FrmPrintReport, which gets its data from the selected or
 * current grid rows through frmp_GetFormDataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseF2 ;
using BaseOperationClass.Accounting;
using DataApp;
using Types;
using Janus.Windows.EditControls ;
using System.Collections.Generic;
using Janus.Windows.GridEX;

namespace AccF
{
    /// <summary>
    /// Summary description for frmAccountTafsiliType.
    /// </summary>
    public class frmAccountTafsiliType : frmBase
    {


        #region Constructors

        public frmAccountTafsiliType()
        {
            InitializeComponent();
        }

        public frmAccountTafsiliType(TData AData)
            : base(AData)
        {
            InitializeComponent();

            // oAccAccount is created only in this constructor, and every handler below uses it, so
            // the parameterless constructor is not enough for runtime use.
            oAccAccount = new AccAccount(FData.MiddleLayer);

        }
        #endregion

        #region Declieration

        private AccAccount oAccAccount;
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanel_Main;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel_MainContainer;
        private CustomControls.CustomGrid CustomGrid_Main;
        private Janus.Windows.UI.Dock.UIPanel uiPanel_Top;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel_TopContainer;
        private CustomControls.CustomCheckBox checkBox_ShowVoucherInfo;

        #endregion


        private void frmAccountTafsiliType_Load(object sender, EventArgs e)
        {


            // A null result from the fetch stops the handler, so the grid is not rebound and the
            // error code 5003 marks the load path.
            if (this.oAccAccount.ShowAccount_TafsiliType(this.FData.SessionId, checkBox_ShowVoucherInfo.Checked ? _ShowVoucherPlaceInfo : null) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("5003: Transaction not completed.", null);
                return;
            }
            string strError = "";
            // strError is filled by SetDataGrid1 but not checked here, unlike in the
            // column-setting handler.
            this.oAccAccount.SetDataGrid1(this.CustomGrid_Main, _arrInfoColumnValue, ref strError);



        }

        protected override void OnPrintshortcut(object Sender)
        {
            this.DoPrint();
        }

        private void checkBox_ShowVoucherInfo_CheckedChanged(object sender, EventArgs e)
        {
            // Same fetch-and-bind sequence as on load, with error code 5004 so the message shows
            // that the check-box path failed.
            if (this.oAccAccount.ShowAccount_TafsiliType(this.FData.SessionId, checkBox_ShowVoucherInfo.Checked ? _ShowVoucherPlaceInfo : null) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("5004: Transaction not completed.", null);
                return;
            }
            string strError = "";
            this.oAccAccount.SetDataGrid1(this.CustomGrid_Main, _arrInfoColumnValue, ref strError);
        }

        private void CustomGrid_Main_SelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.NewColumnSetting)
            {
                string strError = string.Empty;
                // Rebinds with null in place of _arrInfoColumnValue. Any error text from
                // SetDataGrid1 is shown to the user.
                if (!this.oAccAccount.SetDataGrid1(this.CustomGrid_Main, null, ref strError))
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(strError);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SaveColumnSetting)
            {
                this.FindGridAndSaveColumn(this.CustomGrid_Main);
            }
        }

        private void CustomGrid_Main_CrystalButtonClick(object sender, CustomControls.CrystalButtonClickEventArgs e)
        {
            this.DoPrint();
        }

        protected void DoPrint()
        {
            // The form id is written into FData's form info before FrmPrintReport is constructed
            // with FData.
            this.FData.GetFormInfo().FormId = FFormInfo.FormId;
            // The report is keyed by the full type name of oAccAccount.
            FrmPrintReport frmp = new FrmPrintReport(this.FData, this.oAccAccount.GetType().ToString(), "", 0, null);
            // The handler is attached before ShowDialog, so the dialog can request rows while it
            // is open.
            frmp.GetFormDataTable += new BaseF2.FrmPrintReport.TGetFormDataTable(frmp_GetFormDataTable);
            frmp.ShowDialog();
        }

        object frmp_GetFormDataTable(ReportData RData)
        {
            List<System.Data.DataRow> srows = this.CustomGrid_Main.GetSelectedOrCurrentDataRow();
            // CopyToDataTable throws on an empty sequence, so no rows or a null list return null
            // instead. For example, three selected rows yield a new three-row DataTable.
            if (srows == null || srows.Count == 0)
                return null;
            return srows.CopyToDataTable();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiPanel_Main = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel_MainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.CustomGrid_Main = new CustomControls.CustomGrid();
            this.uiPanel_Top = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel_TopContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.checkBox_ShowVoucherInfo = new CustomControls.CustomCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel_Main)).BeginInit();
            this.uiPanel_Main.SuspendLayout();
            this.uiPanel_MainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel_Top)).BeginInit();
            this.uiPanel_Top.SuspendLayout();
            this.uiPanel_TopContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel_Top.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanel_Top);
            this.uiPanel_Main.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.uiPanel_Main);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(934, 35), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(934, 470), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel_Main
            // 
            this.uiPanel_Main.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel_Main.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel_Main.InnerContainer = this.uiPanel_MainContainer;
            this.uiPanel_Main.Location = new System.Drawing.Point(0, 35);
            this.uiPanel_Main.Name = "uiPanel_Main";
            this.uiPanel_Main.Size = new System.Drawing.Size(934, 470);
            this.uiPanel_Main.TabIndex = 4;
            this.uiPanel_Main.Text = "";
            // 
            // uiPanel_MainContainer
            // 
            this.uiPanel_MainContainer.Controls.Add(this.CustomGrid_Main);
            this.uiPanel_MainContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanel_MainContainer.Name = "uiPanel_MainContainer";
            this.uiPanel_MainContainer.Size = new System.Drawing.Size(932, 468);
            this.uiPanel_MainContainer.TabIndex = 0;
            // 
            // CustomGrid_Main
            // 
            this.CustomGrid_Main.CustomCultureInfo = null;
            this.CustomGrid_Main.DataSource = null;
            this.CustomGrid_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomGrid_Main.DoFilterWithCurrentRowChange = false;
            this.CustomGrid_Main.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomGrid_Main.FuncMiladyToShamsi = null;
            this.CustomGrid_Main.FuncShamsiToMiladi = null;
            this.CustomGrid_Main.GetDate = null;
            this.CustomGrid_Main.GetTime = null;
            this.CustomGrid_Main.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomGrid_Main.ImageList = null;
            this.CustomGrid_Main.janusSuperTip = null;
            this.CustomGrid_Main.KeyFieldName = null;
            this.CustomGrid_Main.Location = new System.Drawing.Point(0, 0);
            this.CustomGrid_Main.MustSaveColumn = false;
            this.CustomGrid_Main.MustSaveSort = true;
            this.CustomGrid_Main.Name = "CustomGrid_Main";
            this.CustomGrid_Main.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Crystal;
            this.CustomGrid_Main.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomGrid_Main.ShowAddButton = false;
            this.CustomGrid_Main.ShowCancelButton = false;
            this.CustomGrid_Main.ShowChartButton = false;
            this.CustomGrid_Main.ShowColumnHeader = true;
            this.CustomGrid_Main.ShowColumnSettingButton = true;
            this.CustomGrid_Main.ShowConfirmButton = false;
            this.CustomGrid_Main.ShowFilterButton = true;
            this.CustomGrid_Main.ShowFilterEditor = false;
            this.CustomGrid_Main.ShowGroupButton = true;
            this.CustomGrid_Main.ShowPrintButton = true;
            this.CustomGrid_Main.ShowRefreshButton = false;
            this.CustomGrid_Main.ShowSaveButton = false;
            this.CustomGrid_Main.ShowSearchPanel = true;
            this.CustomGrid_Main.ShowSelectorButton = true;
            this.CustomGrid_Main.ShowSumPanel = false;
            this.CustomGrid_Main.ShowTotalRow = false;
            this.CustomGrid_Main.ShowUsageButton = false;
            this.CustomGrid_Main.ShowViewButton = true;
            this.CustomGrid_Main.Size = new System.Drawing.Size(932, 468);
            this.CustomGrid_Main.TabIndex = 0;
            this.CustomGrid_Main.TagSaveColumn = "";
            this.CustomGrid_Main.VisualFilter = null;
            this.CustomGrid_Main.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.CustomGrid_Main_SelectColumnSettingItem);
            this.CustomGrid_Main.CrystalButtonClick += new CustomControls.CustomGrid.onCrystalButtonClick(this.CustomGrid_Main_CrystalButtonClick);
            // 
            // uiPanel_Top
            // 
            this.uiPanel_Top.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel_Top.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanel_Top.InnerContainer = this.uiPanel_TopContainer;
            this.uiPanel_Top.Location = new System.Drawing.Point(0, 0);
            this.uiPanel_Top.Name = "uiPanel_Top";
            this.uiPanel_Top.Size = new System.Drawing.Size(934, 35);
            this.uiPanel_Top.TabIndex = 4;
            this.uiPanel_Top.Text = "";
            // 
            // uiPanel_TopContainer
            // 
            this.uiPanel_TopContainer.Controls.Add(this.checkBox_ShowVoucherInfo);
            this.uiPanel_TopContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanel_TopContainer.Name = "uiPanel_TopContainer";
            this.uiPanel_TopContainer.Size = new System.Drawing.Size(932, 29);
            this.uiPanel_TopContainer.TabIndex = 0;
            // 
            // checkBox_ShowVoucherInfo
            // 
            this.checkBox_ShowVoucherInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ShowVoucherInfo.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_ShowVoucherInfo.Location = new System.Drawing.Point(793, 3);
            this.checkBox_ShowVoucherInfo.Name = "checkBox_ShowVoucherInfo";
            this.checkBox_ShowVoucherInfo.Size = new System.Drawing.Size(128, 23);
            this.checkBox_ShowVoucherInfo.TabIndex = 0;
            this.checkBox_ShowVoucherInfo.Text = "";
            this.checkBox_ShowVoucherInfo.CheckedChanged += new System.EventHandler(this.checkBox_ShowVoucherInfo_CheckedChanged);
            // 
            // frmAccountTafsiliType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 505);
            this.Controls.Add(this.uiPanel_Main);
            this.Controls.Add(this.uiPanel_Top);
            this.Name = "frmAccountTafsiliType";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmAccountTafsiliType_Load);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel_Main)).EndInit();
            this.uiPanel_Main.ResumeLayout(false);
            this.uiPanel_MainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel_Top)).EndInit();
            this.uiPanel_Top.ResumeLayout(false);
            this.uiPanel_TopContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
