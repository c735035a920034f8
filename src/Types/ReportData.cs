namespace Types
{
    /// <summary>What a report asks its form for: the report's name and the class and form it was opened from, the layout row it uses and the data source it asks the form for.</summary>
    public class ReportData
    {
        public string ReportName;
        public string ClassName;
        public int FormId;
        public System.Data.DataRow ReportInfo;
        public string DataSourceName;
    }
}
