using MHMiddle;

namespace BaseOperationClass.System
{
    /// <summary>The report layouts defined per form and state (Sys_Report).</summary>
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
        }
    }
}
