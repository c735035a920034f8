using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>Detail accounts (Acc_Tafsili) of a type; FieldId is the refer-table row they stand for.</summary>
    public partial class AccTafsili : TBaseOperation
    {
        public readonly FieldInfo TafsiliId, TafsiliCode, TafsiliDesc, TafsiliDescL, InActive, Info1, TafsiliTypeId, FieldId, TafsiliTypeDesc;

        public AccTafsili(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Acc_Tafsili")
        {
            TafsiliId = NewField("TafsiliId", "شناسه", 60, false);
            TafsiliCode = NewField("TafsiliCode", "کد تفصیلی", 90);
            TafsiliDesc = NewField("TafsiliDesc", "شرح تفصیلی", 250);
            TafsiliDescL = NewField("TafsiliDescL", "شرح لاتین", 150);
            InActive = NewField("InActive", "غیرفعال", 60);
            Info1 = NewField("Info1", "توضیحات", 150);
            TafsiliTypeId = NewField("TafsiliTypeId", "", 60, false);
            FieldId = NewField("FieldId", "", 60, false);
            TafsiliTypeDesc = NewField("TafsiliTypeDesc", "نوع تفصیلی", 120, false);
        }

        protected override string SelectSql
        {
            get { return "select t.*, y.TafsiliTypeDesc from Acc_Tafsili t left join Acc_TafsiliType y on y.TafsiliTypeId = t.TafsiliTypeId"; }
        }

        /// <summary>
        /// The detail accounts of the given types (all types for null). AInActive: 0 all, 1 the active
        /// ones, 2 the inactive ones, -1 none.
        /// </summary>
        public DataTable ShowWithTafsiliTypeFilter(int SessionId, List<int> ATafsiliTypeIds, int AInActive, TMethodInfo AMethodInfo, bool AShowPlaceInfo)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            if (AMethodInfo != null)
                mi.Filters.GetManualFilters().AddRange(AMethodInfo.Filters.GetManualFilters());
            if (ATafsiliTypeIds != null)
                mi.Filters.AddManualFilters("TafsiliTypeId", ATafsiliTypeIds.Cast<object>().ToArray(), Types.FilterInfo.eOperationType.In);
            if (AInActive == 1 || AInActive == 2)
                mi.Filters.AddManualFilters("ifnull(InActive, 0)", AInActive == 2 ? 1 : 0, Types.FilterInfo.eOperationType.Equal);
            else if (AInActive == -1)
                mi.Filters.AddManualFilters("1", 0, Types.FilterInfo.eOperationType.Equal);
            return ShowFiltered(SelectSql, mi, "TafsiliTypeId, cast(TafsiliCode as integer), TafsiliCode");
        }

        /// <summary>
        /// The next free code of the type (its first code when it has none yet) and the type's refer
        /// table; false when the type or its first code is not defined.
        /// </summary>
        public bool GetNextTafsiliCode(int SessionId, int ATafsiliTypeId, object AFatherId, out string ANextTafsiliCode, out string AReferTableName)
        {
            ANextTafsiliCode = "";
            AReferTableName = "";
            DataTable type = FMiddleLayer.Select("select Startnumber, ReferTable from Acc_TafsiliType where TafsiliTypeId = @p0", ATafsiliTypeId);
            long start;
            if (type.Rows.Count == 0 || !long.TryParse(Convert.ToString(type.Rows[0]["Startnumber"]), out start))
                return false;
            object max = FMiddleLayer.Scalar("select max(cast(TafsiliCode as integer)) from Acc_Tafsili where TafsiliTypeId = @p0", ATafsiliTypeId);
            ANextTafsiliCode = (max == null || max == DBNull.Value ? start : Math.Max(start, Convert.ToInt64(max) + 1)).ToString();
            AReferTableName = Convert.ToString(type.Rows[0]["ReferTable"]);
            return true;
        }

        /// <summary>The type's description is read from the type table, never written.</summary>
        public override int Insert()
        {
            TafsiliTypeDesc.Value = null;
            return base.Insert();
        }

        public override bool Update()
        {
            TafsiliTypeDesc.Value = null;
            return base.Update();
        }
    }
}
