using System.Data;
using MHMiddle;

namespace BaseOperationClass.System
{
    /// <summary>The report rows (Sys_Report): per form and show mode, the key (State) that picks a report, its caption and path.</summary>
    public class Reports : TBaseOperation
    {
        /// <summary>Which reports of a form: its own (FormMode) or the voucher books it prints (ShowVoucher).</summary>
        public enum ShowMode { FormMode = 0, ShowVoucher = 1 }

        public readonly FieldInfo ReportId, FormId, State, ReportCaption, ReportPath, Mode, PlaceIds;

        public Reports(TMiddleLayer AMiddleLayer, bool AShowAll)
            : base(AMiddleLayer, "Sys_Report")
        {
            ReportId = NewField("ReportId", "", 60, false);
            FormId = NewField("FormId", "", 60, false);
            State = NewField("State", "کلید", 200);
            ReportCaption = NewField("ReportCaption", "عنوان", 200);
            ReportPath = NewField("ReportPath", "مسیر", 250);
            Mode = NewField("ShowMode", "", 60, false);
            PlaceIds = NewField("PlaceIds", "", 60, false);
        }

        /// <summary>The form's report rows of the show mode (and of the key AState when given), for the places APlaceIds when given.</summary>
        public DataTable MainShow(int SessionId, ShowMode AShowMode, TMethodInfo AMethodInfo, int AFormId, string AState, string APlaceIds)
        {
            var mi = AMethodInfo ?? new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(FormId.GridFieldName, AFormId, Types.FilterInfo.eOperationType.Equal);
            mi.Filters.AddManualFilters(Mode.GridFieldName, (int)AShowMode, Types.FilterInfo.eOperationType.Equal);
            if (AState != null)
                mi.Filters.AddManualFilters(State.GridFieldName, AState, Types.FilterInfo.eOperationType.Equal);
            ShowFiltered(SelectSql, mi, ReportId.GridFieldName);
            if (!string.IsNullOrEmpty(APlaceIds))
                foreach (DataRow r in DataTable.Select())
                    if (!string.IsNullOrEmpty(r[PlaceIds.GridFieldName] as string) && (string)r[PlaceIds.GridFieldName] != APlaceIds)
                        DataTable.Rows.Remove(r);
            return DataTable;
        }
    }
}
