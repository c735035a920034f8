using System;
using System.Data;
using System.Windows.Forms;
using Types;

namespace BaseF2
{
    /// <summary>
    /// The print dialog of a form: it asks the form for the report's rows (GetFormDataTable, with the
    /// class and the FormId the report belongs to) and hands them to the report viewer.
    /// </summary>
    public class FrmPrintReport : Form
    {
        public delegate object TGetFormDataTable(ReportData RData);

        /// <summary>Asked for the report's rows: a DataTable or DataView, or null when there are none.</summary>
        public event TGetFormDataTable GetFormDataTable;

        readonly DataApp.TData FData;
        readonly ReportData FReportData;
        protected Button btnPreview;

        public FrmPrintReport(DataApp.TData AData, string AClassName, string AReportName, int AReportId, object ATag)
        {
            FData = AData;
            FReportData = new ReportData { ClassName = AClassName, ReportName = AReportName, FormId = AData.GetFormInfo().FormId };
            Text = "چاپ";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 320;
            Height = 120;
            btnPreview = new Button { Name = "btnPreview", Text = "پیش نمایش", Left = 10, Top = 20, Width = 120 };
            btnPreview.Click += (s, e) => Preview();
            Controls.Add(btnPreview);
        }

        /// <summary>Gathers the rows from the form and shows them in the report viewer; the viewer, or null when there are no rows.</summary>
        public Form Preview()
        {
            object data = GetFormDataTable == null ? null : GetFormDataTable(FReportData);
            DataTable rows = data is DataView view ? view.ToTable() : data as DataTable;
            if (rows == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("اطلاعاتی برای چاپ وجود ندارد");
                return null;
            }
            var viewer = new ReportViewer.ReportWindow(Text, FReportData.ReportName, rows, null);
            viewer.Show(this);
            return viewer;
        }
    }
}
