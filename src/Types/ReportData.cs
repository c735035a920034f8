namespace Types
{
    /// <summary>What a report asks its form for: the report's name and the class and form it was opened from.</summary>
    public class ReportData
    {
        public string ReportName;
        public string ClassName;
        public int FormId;
    }
}
