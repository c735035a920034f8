using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DataApp;

namespace Reports
{
    /// <summary>A report's parameter that the form is asked to fill (ParameterValue).</summary>
    public class ParamSettingEventArgs : EventArgs
    {
        public string ParameterName;
        public object ParameterValue;

        public ParamSettingEventArgs(string AParameterName)
        {
            ParameterName = AParameterName;
        }
    }

    /// <summary>What a report is shown with: its caption, its rows and its path.</summary>
    public class ShowRepInfo
    {
        public string Caption;
        public DataView dw;
        public string ReportPath;
    }

    /// <summary>
    /// Hands a report's rows and parameters to the report renderer. The parameters of the
    /// reports are asked of the form through ParamSetting; report paths are taken under the
    /// Reports folder beside the program unless they are absolute.
    /// </summary>
    public class ReportManager
    {
        /// <summary>Preview: a window beside the form; Dialog: a modal window.</summary>
        public enum eShowMode { Preview, Dialog }

        public delegate void OnParamSetting(object sender, ParamSettingEventArgs e);
        public event OnParamSetting ParamSetting;

        /// <summary>The parameters the reports take (dates, voucher numbers, signatures, today's date, the filter's text).</summary>
        public static readonly string[] ReportParameters = { "FromDate", "ToDate", "FromVoucherNumber", "ToVoucherNumber", "ServerDate",
            "FullLocalFilter", "StartDate", "FinishDate", "Signed1", "Signed2", "DateToday", "FilterText" };

        readonly TData FData;
        readonly int FSessionId;

        public eShowMode ShowMode = eShowMode.Preview;
        public string ReportsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports");

        public delegate object OnGetParameterValue(string ClassName, string MethodName, string ParamName);
        public delegate object OnGetReportData(Types.ReportData rd);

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
            var rows = AGetData(new Types.ReportData { ReportInfo = AParam.ReportInfo, DataSourceName = AParam.ReportPath }) as DataTable;
            if (rows == null)
            {
                AErrorMsg = AParam.ReportPath;
                return false;
            }
            var values = new Dictionary<string, object>();
            foreach (string name in AParam.ParamNames)
                values[name] = AGetValue(typeof(ReportManager).Name, "ExecReport", name);
            new ReportViewer.ReportWindow(Convert.ToString(AParam.ReportInfo["ReportDesc"]), AParam.ReportPath, rows, values).Show();
            return true;
        }

        /// <summary>
        /// Runs a report of the layout AParam.ReportPath: the rows come from the form (AGetData); with
        /// IsUseFormData false they come from the data method AParam.ClassName.MethodName of this program,
        /// which must exist. The rows and the parameter values of AParamNames go to the report renderer.
        /// </summary>
        public static bool ExecReport(TData AData, int ASessionId, ExceReportParam AParam, OnGetReportData AGetData, OnGetParameterValue AGetValue,
            string AReserved, out string AErrorMsg, params string[] AParamNames)
        {
            AErrorMsg = "";
            if (!AParam.IsUseFormData && typeof(ReportManager).Assembly.GetType(AParam.ClassName ?? "") == null)
            {
                AErrorMsg = AParam.ClassName + "." + AParam.MethodName;
                AData.MiddleLayer.MessageCenter.ShowMessage(AErrorMsg, true);
                return false;
            }
            var rows = AGetData(new Types.ReportData { ReportName = AParam.ReportPath, ClassName = AParam.ClassName, DataSourceName = AParam.ReportPath }) as DataTable;
            if (rows == null)
            {
                AErrorMsg = AParam.ReportPath;
                return false;
            }
            var values = new Dictionary<string, object>();
            foreach (string name in AParamNames)
                values[name] = AGetValue(AParam.ClassName, AParam.MethodName, name);
            new ReportViewer.ReportWindow(Path.GetFileName(AParam.ReportPath), AParam.ReportPath, rows, values).Show();
            return true;
        }

        public ReportManager(TData AData, int ASessionId)
        {
            FData = AData;
            FSessionId = ASessionId;
        }

        public string GetReportFullPath(string AReportPath)
        {
            return Path.IsPathRooted(AReportPath) ? AReportPath : Path.Combine(ReportsFolder, AReportPath);
        }

        /// <summary>The parameters the form fills, by name.</summary>
        public Dictionary<string, object> GetParameters()
        {
            var result = new Dictionary<string, object>();
            foreach (var name in ReportParameters)
            {
                var e = new ParamSettingEventArgs(name);
                ParamSetting?.Invoke(this, e);
                if (e.ParameterValue != null)
                    result[name] = e.ParameterValue;
            }
            return result;
        }

        /// <summary>Shows (or prints) the report with its rows and parameters; false with AMessage when it cannot.</summary>
        public bool ShowReport(ShowRepInfo AInfo, ref string AMessage)
        {
            try
            {
                if (AInfo == null || AInfo.dw == null || string.IsNullOrEmpty(AInfo.ReportPath))
                {
                    AMessage = "گزارش مشخص نیست";
                    return false;
                }
                var window = new ReportViewer.ReportWindow(AInfo.Caption, GetReportFullPath(AInfo.ReportPath), AInfo.dw.ToTable(), GetParameters());
                if (ShowMode == eShowMode.Dialog)
                    window.ShowDialog();
                else
                    window.Show();
                return true;
            }
            catch (Exception ex)
            {
                AMessage = ex.Message;
                return false;
            }
        }

        /// <summary>Opens the report of the path for design.</summary>
        public bool ShowReportDesign(string AReportPath, ref string AMessage)
        {
            try
            {
                new ReportViewer.ReportWindow(Path.GetFileName(AReportPath), GetReportFullPath(AReportPath), null, GetParameters(), true).Show();
                return true;
            }
            catch (Exception ex)
            {
                AMessage = ex.Message;
                return false;
            }
        }
    }
}
