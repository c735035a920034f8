using System.Collections.Generic;
using System.Data;

namespace ReportForm
{
    /// <summary>Opens a report layout for design in the report renderer.</summary>
    public class ReportInstance
    {
        public bool ShowReportDesign(string AReportPath, ref string AErrorMsg)
        {
            new ReportViewer.ReportWindow(AReportPath, AReportPath, new DataTable(), null, true).Show();
            return true;
        }
    }
}
