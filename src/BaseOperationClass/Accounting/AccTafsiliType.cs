using System;
using System.Data;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>
    /// Detail-account (tafsili) types (Acc_TafsiliType): the first code, numbering, the levels a type
    /// serves, and the refer table whose rows its detail accounts stand for.
    /// </summary>
    public class AccTafsiliType : TBaseOperation
    {
        public readonly FieldInfo TafsiliTypeID, TafsiliTypeDesc, Startnumber, Autonumber, AutoDelete, IsTafsili, IsFifth, IsSix, IsSeven,
            InfoFieldName, FatherId, TafsiliKindId, IsNameFirst, ReferTable, TafsiliTypeBindClass, BindFieldName;

        public AccTafsiliType(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Acc_TafsiliType")
        {
            TafsiliTypeID = NewField("TafsiliTypeId", "شناسه", 60, false);
            TafsiliTypeDesc = NewField("TafsiliTypeDesc", "نوع تفصیلی", 150);
            Startnumber = NewField("Startnumber", "شماره شروع", 80);
            Autonumber = NewField("Autonumber", "شماره گذاری خودکار", 80);
            AutoDelete = NewField("AutoDelete", "حذف خودکار", 80);
            IsTafsili = NewField("IsTafsili", "", 60, false);
            IsFifth = NewField("IsFifth", "", 60, false);
            IsSix = NewField("IsSix", "", 60, false);
            IsSeven = NewField("IsSeven", "", 60, false);
            InfoFieldName = NewField("InfoFieldName", "", 60, false);
            FatherId = NewField("FatherId", "", 60, false);
            TafsiliKindId = NewField("TafsiliKindId", "", 60, false);
            IsNameFirst = NewField("IsNameFirst", "", 60, false);
            ReferTable = NewField("ReferTable", "", 60, false);
            TafsiliTypeBindClass = NewField("TafsiliTypeBindClass", "", 60, false);
            BindFieldName = NewField("FieldName", "", 60, false);
        }

        /// <summary>The types, TafsiliKindId as a byte (the column is a tinyint).</summary>
        public override DataTable MainShow(int SessionId, TMethodInfo AMethodInfo)
        {
            DataTable dt = ShowFiltered(SelectSql, AMethodInfo, "TafsiliTypeId");
            DataTable typed = dt.Clone();
            typed.Columns[TafsiliKindId.GridFieldName].DataType = typeof(byte);
            foreach (DataRow r in dt.Rows)
                typed.LoadDataRow(r.ItemArray, true);
            DataTable = typed;
            return typed;
        }

        /// <summary>The types for picking one (null when none is defined).</summary>
        public DataTable MainShowSelect(int SessionId, TMethodInfo AMethodInfo)
        {
            DataTable dt = MainShow(SessionId, AMethodInfo);
            return dt.Rows.Count == 0 ? null : dt;
        }

        /// <summary>Numbers the type's detail accounts again from its first code, in the order of their codes.</summary>
        public bool SortTafsiliCode(int SessionId, int ATafsiliTypeId, ref string AError)
        {
            object start = FMiddleLayer.Scalar("select Startnumber from Acc_TafsiliType where TafsiliTypeId = @p0", ATafsiliTypeId);
            long code;
            if (start == null || start == DBNull.Value || !long.TryParse(start.ToString(), out code))
            {
                AError = "شماره شروع نوع تفصیلی تعریف نشده است";
                return false;
            }
            foreach (DataRow r in FMiddleLayer.Select("select TafsiliId from Acc_Tafsili where TafsiliTypeId = @p0 order by cast(TafsiliCode as integer), TafsiliId", ATafsiliTypeId).Rows)
                FMiddleLayer.Execute("update Acc_Tafsili set TafsiliCode = @p0 where TafsiliId = @p1", (code++).ToString(), r["TafsiliId"]);
            return true;
        }

        /// <summary>Writes the persons' full names into the descriptions of the person detail accounts.</summary>
        public bool AccCorrectPersonTafsiliDesc(int SessionId)
        {
            FMiddleLayer.Execute("update Acc_Tafsili set TafsiliDesc = (select p.PersonFName || ' ' || p.PersonLName from acc_baseperson p where p.PersonId = Acc_Tafsili.FieldId)"
                + " where FieldId in (select PersonId from acc_baseperson) and TafsiliTypeId in (select TafsiliTypeId from Acc_TafsiliType where lower(ReferTable) = @p0)", "acc.baseperson");
            return true;
        }
    }
}
