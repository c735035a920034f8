namespace ReportForm.ConstantInfo
{
    /// <summary>Where a report is run from.</summary>
    public enum eExecuteReportType { System, User }
}
