using DataApp;

namespace DataApp
{
    /// <summary>
    /// How a report run gets its rows: from the form (Form) or from a data method. It stands in DataApp
    /// because the files that name it import DataApp, while a file that imports Reports and
    /// ReportForm.ConstantInfo names the other eExecuteReportType.
    /// </summary>
    public enum eExecuteReportType { Form, Method }
}

namespace Reports
{
    /// <summary>Where a report data method's parameter comes from.</summary>
    public enum ReportParamType { Report, Method }

    /// <summary>A report run: its layout path and where its rows come from (the form, or the data method DllName/ClassName.MethodName).</summary>
    public class ExceReportParam
    {
        public TData FData;
        public int SessionId;
        public bool IsWEB;
        public eExecuteReportType ExecuteReportType;
        public string ReportPath;
        public string DllName;
        public string ClassName;
        public string MethodName;
        public bool IsUseFormData;
    }
}
