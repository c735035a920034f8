using System.Collections.Generic;
using System.Data;

namespace ReportForm
{
    /// <summary>Opens a report layout for design in the report renderer.</summary>
    public class ReportInstance
    {
        public bool ShowReportDesign(string AReportPath, ref string AErrorMsg)
        {
            new ReportViewer.FrmReportViewer(AReportPath, new DataTable(), new Dictionary<string, object> { { "ReportPath", AReportPath } }).Show();
            return true;
        }
    }
}
