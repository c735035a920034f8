/*
 * Fetches the vouchers for one voucher header id into a grid and opens a row's form on
 * double-click. The constructor calls AccVoucher.GetThisIdVouchers with the session id and binds
 * the result through SetDataGrid1. The double-click handler reads FormId and Id from the current
 * row and hands them to FData.CreateForm.
 */
using System;
using System.Windows.Forms;

namespace AccF
{
    public partial class FrmShowThisIdVouchers : BaseF2.frmBase
    {
        public FrmShowThisIdVouchers()
        {
            InitializeComponent();
        }

        public FrmShowThisIdVouchers(DataApp.TData AData, int VoucherHeaderId)
            : base(AData)
        {
            InitializeComponent();

            var dt = new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer);
            var voucherDt = dt.GetThisIdVouchers(FData.SessionId, VoucherHeaderId);
            // A null result shows an error and returns before binding, so the grid stays empty.
            if (voucherDt == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("Error in get data", null);
                return;
            }
            string err = "";
            dt.SetDataGrid1(custGridManagerMain, _arrInfoColumnValue, ref err, voucherDt);
            return;
        }

        private void gridRowSelection_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            var r = custGridManagerMain.GetCurrentRow(false);

            // With no current row or a null Id, nothing opens.
            if (r == null || r["Id"] == DBNull.Value)
                return;
            // The row's own FormId chooses the form, and its Id goes along as the record argument.
            FData.CreateForm("", "", "", Convert.ToInt32(r["FormId"]), false, null, Convert.ToInt32(r["Id"]), null, true, false);
        }
    }
}
