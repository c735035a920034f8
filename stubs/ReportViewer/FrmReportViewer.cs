// Stand-in for the report renderer: no report engine is available here, so the report is shown as
// a plain window with the rows and the parameters it is handed.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ReportViewer
{
    public class FrmReportViewer : Form
    {
        /// <summary>The last report handed over (for callers that check what was shown).</summary>
        public static FrmReportViewer Last;

        public readonly DataTable Rows;
        public readonly IDictionary<string, object> Parameters;

        public FrmReportViewer(string ATitle, DataTable ARows, IDictionary<string, object> AParameters)
        {
            Rows = ARows;
            Parameters = AParameters;
            Text = ATitle;
            Width = 900;
            Height = 600;
            var grid = new DataGridView { Dock = DockStyle.Fill, DataSource = ARows, ReadOnly = true, AllowUserToAddRows = false };
            var list = new ListBox { Dock = DockStyle.Top, Height = 80 };
            foreach (var p in AParameters)
                list.Items.Add(p.Key + " = " + p.Value);
            Controls.Add(grid);
            Controls.Add(list);
            Last = this;
        }
    }
}
