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
    public class ReportManager
    {
        public delegate void OnParamSetting(object sender, ParamSettingEventArgs e);
        public delegate object OnGetParameterValue(string ClassName, string MethodName, string ParamName);

        public event OnParamSetting ParamSetting;

        readonly TData FData;
        readonly int FSessionId;

        public ReportManager(TData AData, int ASessionId)
        {
            FData = AData;
            FSessionId = ASessionId;
        }

        /// <summary>Asks the form for each parameter, lets ParamSetting adjust it, and shows the rows.</summary>
        public ReportViewer.FrmReportViewer ShowReport(string ATitle, DataTable ARows, IEnumerable<string> AParamNames, OnGetParameterValue AGetValue)
        {
            var values = new Dictionary<string, object>();
            foreach (string name in AParamNames)
            {
                var e = new ParamSettingEventArgs { ParamName = name, Value = AGetValue(GetType().Name, "ShowReport", name) };
                if (ParamSetting != null) ParamSetting(this, e);
                values[name] = e.Value;
            }
            var viewer = new ReportViewer.FrmReportViewer(ATitle, ARows, values);
            viewer.Show();
            return viewer;
        }
    }
}
