using System.Data;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>The values the user gives a statement's report (Acc_StatmentValue), per report and place.</summary>
    public class AccStatmentValue : TBaseOperation
    {
        public readonly FieldInfo StatmentValueID, ReportID, PlaceId, ItemKey, ItemValue1, ItemValue2, ItemValue3, ItemValue4;

        public AccStatmentValue(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Acc_StatmentValue")
        {
            StatmentValueID = NewField("StatmentValueID", "شناسه", 60, false);
            ReportID = NewField("ReportID", "شماره گزارش", 70);
            PlaceId = NewField("PlaceId", "محل", 60, false);
            ItemKey = NewField("ItemKey", "کلید", 100);
            ItemValue1 = NewField("ItemValue1", "مقدار 1", 100);
            ItemValue2 = NewField("ItemValue2", "مقدار 2", 100);
            ItemValue3 = NewField("ItemValue3", "مقدار 3", 100);
            ItemValue4 = NewField("ItemValue4", "مقدار 4", 100);
        }

        /// <summary>The values saved for the report in the place, in the order they were saved.</summary>
        public DataTable MainShow(int SessionId, int AReportID, int APlaceId, TMethodInfo AMethodInfo)
        {
            DataTable = FMiddleLayer.Select("select * from Acc_StatmentValue where ReportID = @p0 and PlaceId = @p1 order by StatmentValueID", AReportID, APlaceId);
            return DataTable;
        }

        /// <summary>
        /// Replaces the report's values in the place with the rows of ADt (Rep_Id, Parameter, Value_1..Value_3
        /// into ItemKey, ItemValue1..ItemValue4).
        /// </summary>
        public bool MainInsert(int SessionId, int AReportID, int APlaceId, DataTable ADt)
        {
            FMiddleLayer.Execute("delete from Acc_StatmentValue where ReportID = @p0 and PlaceId = @p1", AReportID, APlaceId);
            foreach (DataRow r in ADt.Rows)
                FMiddleLayer.Execute("insert into Acc_StatmentValue (ReportID, PlaceId, ItemKey, ItemValue1, ItemValue2, ItemValue3, ItemValue4)"
                    + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", AReportID, APlaceId, r["Rep_Id"], r["Parameter"], r["Value_1"], r["Value_2"], r["Value_3"]);
            return true;
        }
    }
}
