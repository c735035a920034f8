using CustomControls;

namespace AccF
{
    partial class FrmShowThisIdVouchers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.custGridManagerMain = new CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            // 
            // 
            // 
            this.PanelManagerMain.PanelPadding.Bottom = ((int)(0));
            this.PanelManagerMain.PanelPadding.Left = ((int)(0));
            this.PanelManagerMain.PanelPadding.Right = ((int)(0));
            this.PanelManagerMain.PanelPadding.Top = ((int)(0));
            // 
            // custGridManagerMain
            // 
            this.custGridManagerMain.CustomCultureInfo = null;
            this.custGridManagerMain.DataSource = null;
            this.custGridManagerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.custGridManagerMain.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.custGridManagerMain.FuncMiladyToShamsi = null;
            this.custGridManagerMain.FuncShamsiToMiladi = null;
            this.custGridManagerMain.GetDate = null;
            this.custGridManagerMain.GetTime = null;
            this.custGridManagerMain.GridBackColor = System.Drawing.SystemColors.Window;
            this.custGridManagerMain.ImageList = null;
            this.custGridManagerMain.KeyFieldName = null;
            this.custGridManagerMain.Location = new System.Drawing.Point(0, 0);
            this.custGridManagerMain.MustSaveColumn = false;
            this.custGridManagerMain.Name = "custGridManagerMain";
            this.custGridManagerMain.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.dropDown;
            this.custGridManagerMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.custGridManagerMain.ShowAddButton = false;
            this.custGridManagerMain.ShowCancelButton = false;
            this.custGridManagerMain.ShowChartButton = false;
            this.custGridManagerMain.ShowColumnHeader = true;
            this.custGridManagerMain.ShowColumnSettingButton = true;
            this.custGridManagerMain.ShowConfirmButton = false;
            this.custGridManagerMain.ShowFilterButton = true;
            this.custGridManagerMain.ShowFilterEditor = false;
            this.custGridManagerMain.ShowGroupButton = true;
            this.custGridManagerMain.ShowPrintButton = true;
            this.custGridManagerMain.ShowSaveButton = false;
            this.custGridManagerMain.ShowSearchPanel = true;
            this.custGridManagerMain.ShowSelectorButton = true;
            this.custGridManagerMain.ShowSumPanel = false;
            this.custGridManagerMain.ShowToolBarPanel = true;
            this.custGridManagerMain.ShowTotalRow = false;
            this.custGridManagerMain.ShowUsageButton = true;
            this.custGridManagerMain.ShowViewButton = true;
            this.custGridManagerMain.Size = new System.Drawing.Size(588, 401);
            this.custGridManagerMain.TabIndex = 4;
            this.custGridManagerMain.TagSaveColumn = "";
            this.custGridManagerMain.VisualFilter = null;
            this.custGridManagerMain.CellDoubleClick += new CustomGrid.OnCellDoubleClick(this.gridRowSelection_CellDoubleClick);
            // 
            // FrmShowThisIdVouchers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(588, 401);
            this.Controls.Add(this.custGridManagerMain);
            this.Name = "FrmShowThisIdVouchers";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private CustomGrid custGridManagerMain;


    }
}
