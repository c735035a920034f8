/*
 * Shows a caller-supplied voucher table in a grid, colours selected rows red and opens a form for
 * a row on double-click. The constructor stores the table and builds the row styles. The Load
 * handler binds the table through SetDataGrid1. On close, the same table object is cleared and
 * disposed, so the caller's table is empty afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace AccF
{
    public partial class FrmShowVoucherCheck : BaseF2.frmBase
    {
        /// <summary>
        /// This is the caller's own table, not a copy: it is bound on Load and emptied and disposed
        /// in the FormClosed handler.
        /// </summary>
        protected DataTable _VoucherDT;
        protected GridEXFormatStyle _formatstyleRed;
        protected GridEXFormatStyle _formatstyleBlue;

        public FrmShowVoucherCheck()
        {
            InitializeComponent();
        }
        public FrmShowVoucherCheck(DataApp.TData AData, DataTable VoucherDT)
            : base(AData)
        {
            InitializeComponent();
            _VoucherDT = VoucherDT;
            _formatstyleRed = new GridEXFormatStyle();
            _formatstyleRed.ForeColor = System.Drawing.Color.Red;
            _formatstyleBlue = new GridEXFormatStyle();
            _formatstyleBlue.ForeColor = System.Drawing.Color.Blue;
        }

        /// <summary>
        /// Load fires after the constructor, so _VoucherDT is already set when the grid is bound.
        /// </summary>
        private void CreatorScertuf_Load(object sender, EventArgs e)
        {
            string err = "";
            var objDal = new BaseOperationClass.Accounting.AccVoucher(FData.MiddleLayer);
            objDal.SetDataGrid1(custGridManagerMain, _arrInfoColumnValue, ref err, _VoucherDT);
        }

        private void gridRowSelection_FormattingRow(object sender, RowLoadEventArgs e)
        {
            var r = e.Row.DataRow as DataRowView;
            // A row turns red only when it has a document type name and its Select flag is true. A
            // null Select is treated as false.
            if (r["DocTypeName"] != DBNull.Value && r["Select"] != DBNull.Value && Convert.ToBoolean(r["Select"]))
            {
                e.Row.RowStyle = _formatstyleRed;
            }
        }

        private void gridRowSelection_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            var r = custGridManagerMain.GetCurrentRow(false);

            if (r == null)
                return;

            // The form id passed is fixed at 202 here, unlike FrmShowThisIdVouchers; only the
            // record Id comes from the row.
            FData.CreateForm("", "", "", 202, false, null, Convert.ToInt32(r["Id"]),
                null, true, false);
        }

        private void CreatorScertuf_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Rows are removed from the table the caller passed in, so any other holder of that
            // table sees it empty after this form closes.
            _VoucherDT.Rows.Clear();
            _VoucherDT.Dispose();
        }
    }
}
