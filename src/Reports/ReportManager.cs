using System;
using System.Collections.Generic;
using System.Data;
using DataApp;

namespace Reports
{
    public class ParamSettingEventArgs : EventArgs
    {
        public string ParamName;
        public object Value;
    }

    /// <summary>
    /// Runs a report: gathers its rows and the values of its parameters from the calling form and
    /// hands them to the report renderer.
    /// </summary>
    /// <summary>The window that shows a layout's details.</summary>
    public class ShowRepInfo : System.Windows.Forms.Form
    {
    }

    public class ReportManager
    {
        public delegate void OnParamSetting(object sender, ParamSettingEventArgs e);
        public event OnParamSetting ParamSetting;

        readonly TData FData;
        readonly int FSessionId;
        public delegate object OnGetParameterValue(string ClassName, string MethodName, string ParamName);

        public ReportManager(TData AData, int ASessionId)
        {
            FData = AData;
            FSessionId = ASessionId;
        }

        public delegate object OnGetReportData(ReportForm.ConstantInfo.ReportData rd);

        /// <summary>A report to run: its layout row, its path and the parameters the layout asks for.</summary>
        public class ReportParam
        {
            public DataRow ReportInfo;
            public string ReportPath;
            public string[] ParamNames;
            public ReportForm.ConstantInfo.eExecuteReportType ExecuteType;
        }

        public static ReportParam CreateReportParam(TData AData, int ASessionId, DataRow AReportInfo, bool ADesign,
            ReportForm.ConstantInfo.eExecuteReportType AExecuteType, int AReserved, object ATag)
        {
            string names = AReportInfo.Table.Columns.Contains("Params") ? Convert.ToString(AReportInfo["Params"]) : "";
            return new ReportParam
            {
                ReportInfo = AReportInfo,
                ReportPath = Convert.ToString(AReportInfo["ReportPath"]),
                ParamNames = names.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries),
                ExecuteType = AExecuteType
            };
        }

        /// <summary>Asks the form for the rows and for each parameter of the layout, and hands them to the report renderer.</summary>
        public static bool ExecReport(TData AData, int ASessionId, ReportParam AParam, OnGetReportData AGetData, OnGetParameterValue AGetValue,
            string AReserved, out string AErrorMsg)
        {
            AErrorMsg = "";
            var rows = AGetData(new ReportForm.ConstantInfo.ReportData { ReportInfo = AParam.ReportInfo, DataSourceName = AParam.ReportPath }) as DataTable;
            if (rows == null)
            {
                AErrorMsg = AParam.ReportPath;
                return false;
            }
            var values = new Dictionary<string, object>();
            foreach (string name in AParam.ParamNames)
                values[name] = AGetValue(typeof(ReportManager).Name, "ExecReport", name);
            new ReportViewer.FrmReportViewer(AParam.ReportPath, rows, values).Show();
            return true;
        }
    }
}
