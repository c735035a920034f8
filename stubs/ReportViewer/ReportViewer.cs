// Stand-in for the report renderer the report forms hand their data to: it shows the report's
// caption and rows in a window (a read-only grid) instead of rendering a designed report.
using System.Data;
using System.Windows.Forms;

namespace ReportViewerStandIn
{
    /// <summary>Shows a report's rows.</summary>
    public class ReportViewer : UserControl
    {
        readonly Label FCaption = new Label { Dock = DockStyle.Top, Height = 24 };
        readonly DataGridView FGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public ReportViewer()
        {
            Controls.Add(FGrid);
            Controls.Add(FCaption);
        }

        /// <summary>The rows shown.</summary>
        public DataTable Rows { get; private set; }

        public void ShowReport(string ACaption, DataTable ARows)
        {
            FCaption.Text = ACaption;
            Rows = ARows;
            FGrid.DataSource = ARows;
        }
    }
}
