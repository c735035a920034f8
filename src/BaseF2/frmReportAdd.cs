using System;
using System.Windows.Forms;
using DataApp;

namespace BaseF2
{
    /// <summary>
    /// Adds a report row for a form and a key (State): the report's caption and path. The key is
    /// the one the form picks its report by (e.g. the book kind, grouping, sort and page kind).
    /// </summary>
    public class frmReportAdd : frmBase
    {
        readonly int FFormId;
        readonly bool FShowVoucher;
        readonly BaseOperationClass.System.Reports FReports;

        public TextBox txtState = new TextBox { ReadOnly = true, Width = 300 };
        public TextBox txtCaption = new TextBox { Width = 300 };
        public TextBox txtPath = new TextBox { Width = 300 };
        public Janus.Windows.EditControls.UIButton btnSave = new Janus.Windows.EditControls.UIButton { Text = "ذخیره" };
        public Janus.Windows.EditControls.UIButton btnCancel = new Janus.Windows.EditControls.UIButton { Text = "انصراف" };

        /// <param name="AReportPath">The path offered at first.</param>
        /// <param name="AShowVoucher">True: a report of the voucher books (ShowMode.ShowVoucher); false: of the form itself.</param>
        public frmReportAdd(TData AData, string AReportPath, int AFormId, string AState, bool AShowVoucher)
            : base(AData)
        {
            FFormId = AFormId;
            FShowVoucher = AShowVoucher;
            FReports = new BaseOperationClass.System.Reports(AData.MiddleLayer, false);
            Text = "تعریف گزارش";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 460;
            Height = 200;
            txtState.Text = AState;
            txtPath.Text = AReportPath;
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            layout.Controls.Add(new Label { Text = "کلید", AutoSize = true }, 0, 0);
            layout.Controls.Add(txtState, 1, 0);
            layout.Controls.Add(new Label { Text = "عنوان", AutoSize = true }, 0, 1);
            layout.Controls.Add(txtCaption, 1, 1);
            layout.Controls.Add(new Label { Text = "مسیر", AutoSize = true }, 0, 2);
            layout.Controls.Add(txtPath, 1, 2);
            var buttons = new FlowLayoutPanel { AutoSize = true };
            buttons.Controls.Add(btnSave);
            buttons.Controls.Add(btnCancel);
            layout.Controls.Add(buttons, 1, 3);
            Controls.Add(layout);
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => Close();
            AcceptButton = btnSave;
        }

        /// <summary>Saves the report row; a path is needed.</summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            if (txtPath.Text.Trim() == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("مسیر گزارش را وارد کنید");
                return;
            }
            FReports.FormId.Value = FFormId;
            FReports.State.Value = txtState.Text;
            FReports.ReportCaption.Value = txtCaption.Text;
            FReports.ReportPath.Value = txtPath.Text.Trim();
            FReports.Mode.Value = (int)(FShowVoucher ? BaseOperationClass.System.Reports.ShowMode.ShowVoucher : BaseOperationClass.System.Reports.ShowMode.FormMode);
            FReports.Insert();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
