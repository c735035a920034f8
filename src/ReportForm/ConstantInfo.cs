namespace ReportForm.ConstantInfo
{
    /// <summary>Where a report is run from.</summary>
    public enum eExecuteReportType { System, User }

    /// <summary>One report run: the layout row it uses and the data source it asks the form for.</summary>
    public class ReportData
    {
        public System.Data.DataRow ReportInfo;
        public string DataSourceName;
    }
}
