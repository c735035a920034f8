/*
 * Event handlers for a report form. The confirm button and the analytic radio's change handler
 * both pick the simple or analytic report from radSimple and call GetReport. The column-settings
 * menu either resets the grid's column layout or saves it. Control warnings are shown through the
 * message center, and a change in the program combo reloads the data.
 */
using System;

namespace AccF
{
    public partial class frmGeneralReport : BaseF2.frmBase
    {
        /// <summary>
        /// For the analytic type, a fixed literal is followed by each dtLevel combo's value (or
        /// "ALL"), in array order and with no separators. For example, two levels with the first
        /// empty and the second "A1" give the literal plus "ALLA1". The simple type adds only an
        /// underscore-prefixed value, and any other type returns an empty string.
        /// </summary>
        private string BuildFilter(eReportType tr)
        {
            System.Text.StringBuilder stb = new System.Text.StringBuilder("");
            if (tr == eReportType.Analyis)
            {
                stb.Append("password");
                for (int i = 0; i < dtLevel.Length; i++)
                {
                    if (dtLevel[i].SelectedValue == null)
                        stb.Append("ALL");
                    else
                        stb.Append(dtLevel[i].SelectedValue);
                }
            }
            else if(tr == eReportType.Simple)
            {
                // A combo with nothing selected contributes "ALL", as in the analytic view.
                if (comboBox1.SelectedValue == null)
                    stb.Append("_ALL");
                else
                    stb.Append("_" + comboBox1.SelectedValue.ToString());
            }
            return stb.ToString();
        }
        #region Handle event

        private void cusGrid_SelectColumnSettingItemClicked(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            // Saved passes null column values and an empty ref string to SetDataMDGrid, which
            // resets the grid's columns, while Recorded stores the current layout.
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Saved)
            {
                //reset
                string s = string.Empty;
                Types.InfoColumnValue[] arrV = null;
                FReport.SetDataMDGrid(grdReport, arrV, ref s, null);
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Recorded)
            {
                //save
                FindGridAndSaveColumn(grdReport);
            }
        }
        private void btnConfirm_OnButtonConfirmClicked(object sender, CustomControls.ButtonConfirmClickEventArgs e)
        {
            if (radSimple.Checked)
            {
                GetReport(eReportType.Simple);
            }
            else
            {
                GetReport(eReportType.Analyis);
            }
        }


        private void OnWarningMsg(object sender, CustomControls.Common.RaisedErrorEventArg e)
        {
            // An FMessage of "X" with an EMessage of "Y" is shown as "X (Y)".
            FData.MiddleLayer.MessageCenter.ShowMessage(e.FMessage + " ("  + e.EMessage + ")");
        }
        #endregion
        #region Initialize

        #endregion

        #region Methods
        
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


  
        
        private void radio_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void frm_Load(object sender, EventArgs e)
        {
            
        }

        private void rdoPhanTich_CheckedChanged(object sender, EventArgs e)
        {
            // Repeats the confirm button's dispatch, so each change of this radio reruns the
            // report right away.
            if (radSimple.Checked)
            {
                GetReport(eReportType.Simple);
            }
            else
            {
                GetReport(eReportType.Analyis);
            }
        }

        private void cboChuongTrinh_ValueChanged(object sender, EventArgs e)
        {
            // Calls ReloadData directly with null sender and arguments.
            ReloadData(null, null);
        }
        #endregion
    }
}
