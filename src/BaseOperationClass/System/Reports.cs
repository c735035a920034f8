using System.Data;
using MHMiddle;

namespace BaseOperationClass.System
{
    /// <summary>The report layouts defined per form and state (Sys_Report).</summary>
    /// <summary>Which layouts are listed: a form's report layouts, or the voucher print styles.</summary>
    public enum ShowMode { FormMode, ShowVoucher }

    public class Reports : TBaseOperation
    {
        public readonly FieldInfo ReportId, FormId, State, ReportPath, ReportDesc;

        public Reports(TMiddleLayer AMiddleLayer, bool AShowAll)
            : base(AMiddleLayer, "Sys_Report")
        {
            ReportId = NewField("ReportId", "شناسه", 60, false);
            FormId = NewField("FormId", "", 60, false);
            State = NewField("State", "وضعیت", 80);
            ReportPath = NewField("ReportPath", "مسیر", 200);
            ReportDesc = NewField("ReportDesc", "شرح", 200);
            Params = NewField("Params", "پارامترها", 200, false);
        }

        public readonly FieldInfo Params;

        /// <summary>The layouts of one form (all forms when AFormId is 0).</summary>
        public DataTable MainShow(int SessionId, ShowMode AMode, object AReserved, int AFormId, object AReserved2, string APlaceIds)
        {
            DataTable = FMiddleLayer.Select("select * from Sys_Report where @p0 = 0 or FormId = @p0 order by ReportId", AFormId);
            return DataTable;
        }
    }
}
