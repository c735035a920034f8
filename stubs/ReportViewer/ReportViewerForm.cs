// Stand-in for the report renderer (no registry serves it): a plain window that shows the rows a
// report is handed, under the report's title. It renders nothing else.
using System.Data;
using System.Windows.Forms;

namespace ReportViewer
{
    public class ReportViewerForm : Form
    {
        readonly DataGridView FView = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        /// <summary>The rows the report was handed.</summary>
        public DataTable Rows { get; private set; }

        public ReportViewerForm(string ATitle, DataTable ARows)
        {
            Text = ATitle;
            Rows = ARows;
            RightToLeft = RightToLeft.Yes;
            Width = 800;
            Height = 500;
            FView.DataSource = ARows;
            Controls.Add(FView);
        }
    }
}
