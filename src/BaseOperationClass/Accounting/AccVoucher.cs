using System.Data;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>Accounting vouchers (Acc_Voucher).</summary>
    public partial class AccVoucher : TBaseMasterDetailOperation
    {
        public readonly FieldInfo Acc_VoucherID, VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherDesc,
            VoucherStat, FormId, SystemId, VoucherHeaderID, UserId;
        public readonly FieldInfo DayNum, SecondNum, ReferNum, VoucherTypeText, CurrencyId, CurrencyDesc, CurrencyRate, LgFinished;

        /// <summary>VoucherStat (1 temporary, 2 saved, 3 checked, 4 approved): the vouchers v that count, neither temporary nor deleted.</summary>
        public const string SavedSql = "ifnull(v.VoucherStat, 2) <> 1 and ifnull(v.IsDeleted, 0) = 0";

        public AccVoucher(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Acc_Voucher")
        {
            Acc_VoucherID = NewField("Acc_VoucherID", "شناسه", 60, false);
            VoucherNo = NewField("VoucherNo", "شماره سند", 80);
            VoucherDate = NewField("VoucherDate", "تاریخ", 90);
            YearId = NewField("YearId", "", 60, false);
            PlaceId = NewField("PlaceId", "", 60, false);
            VoucherTypeId = NewField("VoucherTypeId", "", 60, false);
            VoucherDesc = NewField("VoucherDesc", "شرح", 250);
            VoucherStat = NewField("VoucherStat", "وضعیت", 60, false);
            FormId = NewField("FormId", "", 60, false);
            SystemId = NewField("SystemId", "", 60, false);
            VoucherHeaderID = NewField("VoucherHeaderID", "", 60, false);
            UserId = NewField("UserId", "", 60, false);
            DayNum = NewField("DayNum", "شماره روزانه", 60, false);
            SecondNum = NewField("SecondNum", "شماره فرعی", 60, false);
            ReferNum = NewField("ReferNum", "شماره عطف", 60, false);
            VoucherTypeText = NewField("VoucherTypeText", "نوع سند", 100);
            CurrencyId = NewField("CurrencyId", "", 60, false);
            CurrencyDesc = NewField("CurrencyDesc", "ارز", 80, false);
            CurrencyRate = NewField("CurrencyRate", "نرخ ارز", 80, false);
            LgFinished = NewField("LgFinished", "", 60, false);
        }

        /// <summary>The vouchers linked to one voucher header, with the form that made each (Id, FormId).</summary>
        public DataTable GetThisIdVouchers(int SessionId, int AVoucherHeaderId)
        {
            DataTable = FMiddleLayer.Select(
                "select v.Acc_VoucherID as Id, v.FormId, v.VoucherNo, v.VoucherDate, v.VoucherDesc, t.VoucherTypeDesc"
                + ", 'BaseOperationClass.Accounting.AccVoucher' as BaseOperationClass, 'AccVoucher' as BaseOpertationName, v.Acc_VoucherID as ClassID, ifnull(v.UserId, 0) as OperatorID"
                + " from Acc_Voucher v left join Acc_VoucherType t on t.VoucherTypeId = v.VoucherTypeId"
                + " where v.VoucherHeaderID = @p0 order by v.VoucherNo", AVoucherHeaderId);
            return DataTable;
        }
    
        /// <summary>The voucher number under the name the report forms read it.</summary>

        /// <summary>The session year's vouchers: all, and per state 1 to 5.</summary>
        public bool GetVoucherStatCount(int SessionId, bool AShowPlaceInfo, ref int AAll, ref int AState1, ref int AState2,
            ref int AState3, ref int AState4, ref int AState5)
        {
            var info = FMiddleLayer.GetSessionInfo(SessionId);
            int[] counts = new int[6];
            foreach (DataRow r in FMiddleLayer.Select("select VoucherStat, count(*) from Acc_Voucher where YearId = @p0 and ifnull(IsDeleted, 0) = 0 group by VoucherStat", info.YearId).Rows)
            {
                int stat = global::System.Convert.ToInt32(r[0]), n = global::System.Convert.ToInt32(r[1]);
                counts[0] += n;
                if (stat >= 1 && stat <= 5) counts[stat] += n;
            }
            AAll = counts[0]; AState1 = counts[1]; AState2 = counts[2]; AState3 = counts[3]; AState4 = counts[4]; AState5 = counts[5];
            return true;
        }
}
}
