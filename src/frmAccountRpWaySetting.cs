/*
 * Lets the user view and change one account's stored setting through TrhRPWay. On load, the stored
 * value for _AccountID is read and shown as the selected item of a drop-down with four fixed
 * entries whose values run from 1 to 4. OK writes the selected item's integer value back and
 * closes the dialog. If the update fails, a stop message is shown and the dialog stays open.
 * Cancel closes the dialog without writing anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using BaseOperationClass.Accounting;
using BaseF2;
using DataApp;
using Types;

namespace AccF
{
	public class FrmAccountRpWaySetting : frmBase
	{

        private int  _AccountID ;
        private BaseOperationClass.Trh.TrhRPWay _TrhRpWay; 
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.EditControls.UIComboBox uiCombo_RpWay;
        private System.Windows.Forms.Label label_RpWay;
        private Janus.Windows.EditControls.UIButton uiButton_Cancel;
        private Janus.Windows.EditControls.UIButton uiButton_OK;
        #region Constructors

        public FrmAccountRpWaySetting()
		{
            InitializeComponent();
		}

        public FrmAccountRpWaySetting(DataApp.TData AData, int AccountId)
            : base(AData)
		{
            this._MinimumLoadForm = true;
            InitializeComponent();
			this._AccountID=  AccountId ;
            // _TrhRpWay is created only in this constructor, and both the Load and OK handlers use
            // it, so the form must be built through this overload.
            _TrhRpWay = new BaseOperationClass.Trh.TrhRPWay(FData.MiddleLayer);
		}
		#endregion


        private void frmRPWaySetting_Load(object sender, EventArgs e)
        {
            // The stored value is matched against the item Values set in InitializeComponent,
            // which are 1, 2, 3 and 4.
            uiCombo_RpWay.SelectedValue = _TrhRpWay.GetAccountRpWayRefer(FData.SessionId, _AccountID);
        }

        private void uiButton_OK_Click(object sender, EventArgs e)
        {
            // The update is sent before Close, so a false result can return early and leave the
            // dialog open for another try or for Cancel.
            if (!_TrhRpWay.UpdateAccountRpWayRefer(FData.SessionId, _AccountID, uiCombo_RpWay.SelectedValue.ToInt()))
            {
                FData.MiddleLayer.ShowFormatedMess_Stop();
                return;
            }
            this.Close();
        }

        private void uiButton_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
            base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccountRpWaySetting));
            this.uiCombo_RpWay = new Janus.Windows.EditControls.UIComboBox();
            this.label_RpWay = new System.Windows.Forms.Label();
            this.uiButton_Cancel = new Janus.Windows.EditControls.UIButton();
            this.uiButton_OK = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(74)))), ((int)(((byte)(139)))));
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.PanelManagerMain.DefaultPanelSettings.TabStateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // uiCombo_RpWay
            // 
            this.uiCombo_RpWay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiCombo_RpWay.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "نقدی";
            uiComboBoxItem1.Value = 1;
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "چک";
            uiComboBoxItem2.Value = 2;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "حواله بانکی";
            uiComboBoxItem3.Value = 3;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "کارت";
            uiComboBoxItem4.Value = 4;
            this.uiCombo_RpWay.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.uiCombo_RpWay.Location = new System.Drawing.Point(134, 13);
            this.uiCombo_RpWay.Name = "uiCombo_RpWay";
            this.uiCombo_RpWay.Size = new System.Drawing.Size(341, 21);
            this.uiCombo_RpWay.TabIndex = 4;
            // 
            // label_RpWay
            // 
            this.label_RpWay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_RpWay.AutoSize = true;
            this.label_RpWay.BackColor = System.Drawing.Color.Transparent;
            this.label_RpWay.Location = new System.Drawing.Point(481, 16);
            this.label_RpWay.Name = "label_RpWay";
            this.label_RpWay.Size = new System.Drawing.Size(55, 13);
            this.label_RpWay.TabIndex = 16;
            this.label_RpWay.Text = "";
            // 
            // uiButton_Cancel
            // 
            this.uiButton_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("uiButton_Cancel.Image")));
            this.uiButton_Cancel.Location = new System.Drawing.Point(12, 56);
            this.uiButton_Cancel.Name = "uiButton_Cancel";
            this.uiButton_Cancel.Size = new System.Drawing.Size(75, 23);
            this.uiButton_Cancel.TabIndex = 17;
            this.uiButton_Cancel.Text = "";
            this.uiButton_Cancel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton_Cancel.Click += new System.EventHandler(this.uiButton_Cancel_Click);
            // 
            // uiButton_OK
            // 
            this.uiButton_OK.Image = ((System.Drawing.Image)(resources.GetObject("uiButton_OK.Image")));
            this.uiButton_OK.Location = new System.Drawing.Point(102, 56);
            this.uiButton_OK.Name = "uiButton_OK";
            this.uiButton_OK.Size = new System.Drawing.Size(75, 23);
            this.uiButton_OK.TabIndex = 18;
            this.uiButton_OK.Text = "";
            this.uiButton_OK.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton_OK.Click += new System.EventHandler(this.uiButton_OK_Click);
            // 
            // FrmAccountRpWaySetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 91);
            this.Controls.Add(this.uiButton_OK);
            this.Controls.Add(this.uiButton_Cancel);
            this.Controls.Add(this.label_RpWay);
            this.Controls.Add(this.uiCombo_RpWay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmAccountRpWaySetting";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmRPWaySetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
