// Stand-in for the report renderer, which no registry serves: instead of rendering the report
// file it shows, in a plain window, the report's path, the parameters and the rows it is handed.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ReportViewer
{
    /// <summary>A window showing a report's rows (the viewer) and its parameters (a list).</summary>
    public class ReportWindow : Form
    {
        public readonly string ReportPath;
        public readonly DataTable Rows;
        public readonly IDictionary<string, object> Parameters;
        public readonly bool DesignMode_;

        public ReportWindow(string ACaption, string AReportPath, DataTable ARows, IDictionary<string, object> AParameters, bool ADesign = false)
        {
            ReportPath = AReportPath;
            Rows = ARows ?? new DataTable();
            Parameters = AParameters ?? new Dictionary<string, object>();
            DesignMode_ = ADesign;
            Text = (ADesign ? "طراحی: " : "") + ACaption + " - " + AReportPath;
            RightToLeft = RightToLeft.Yes;
            Width = 900;
            Height = 600;
            var viewer = new ReportViewerStandIn.ReportViewer { Dock = DockStyle.Fill };
            viewer.ShowReport(ACaption, Rows);
            var list = new ListBox { Dock = DockStyle.Top, Height = 90, Name = "parameters" };
            list.Items.AddRange(Parameters.Select(p => (object)(p.Key + " = " + p.Value)).ToArray());
            var status = new Label { Dock = DockStyle.Bottom, Height = 20, Text = Rows.Rows.Count + " ردیف" };
            Controls.Add(viewer);
            Controls.Add(list);
            Controls.Add(status);
        }
    }
}
