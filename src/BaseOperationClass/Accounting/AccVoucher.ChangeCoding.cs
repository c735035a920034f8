using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>The change of coding (frmAccChangeCoding): the voucher rows under a filter, and new accounts for chosen rows.</summary>
    public partial class AccVoucher
    {
        /// <summary>A voucher list not yet on a database (the form that holds it makes its own on one).</summary>
        public AccVoucher()
            : this(null)
        {
        }

        /// <summary>
        /// The voucher rows (one per row, with its voucher's number, date, type, state and balance) under the
        /// method's filters (SqlStatement's column names; an IN filter with an empty list sets no condition), of
        /// the place given. Kept as the record's last rows.
        /// </summary>
        public DataTable MainMDShowSelect(long SessionId, TMethodInfo AMethodInfo, Types.ShowVoucherPlaceInfo APlaceInfo)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            if (AMethodInfo != null)
                mi.Filters.GetManualFilters().AddRange(AMethodInfo.Filters.GetManualFilters()
                    .Where(f => f.OperationType != Types.FilterInfo.eOperationType.In || f.ValueList().Length > 0));
            if (APlaceInfo != null)
                mi.Filters.AddManualFilters("PlaceId", APlaceInfo.PlaceId, Types.FilterInfo.eOperationType.Equal);
            return ShowFiltered("select d.VoucherDetailID, v.Acc_VoucherID, v.VoucherNo, v.VoucherDate, v.YearId, v.PlaceId, v.VoucherTypeId,"
                + " t.VoucherTypeDesc as VoucherTypeText, v.VoucherStat, d.RowNum, d.AccountID, a.AccountCode as MoeenCode, a.AccountDesc as MoeenDesc,"
                + " d.TafsilID, t1.TafsiliCode, t1.TafsiliDesc, d.FifthID, t2.TafsiliCode as FifthCode, d.SixthID, t3.TafsiliCode as SixthCode,"
                + " d.SeventhID, t4.TafsiliCode as SeventhCode, d.DetailDesc, d.Bed, d.Bes,"
                + " case when (select sum(ifnull(x.Bed, 0) - ifnull(x.Bes, 0)) from Acc_VoucherDetail x where x.Acc_VoucherID = v.Acc_VoucherID) <> 0"
                + " then 'True' else 'False' end as IsNotBalanceTotail"
                + " from Acc_VoucherDetail d join Acc_Voucher v on v.Acc_VoucherID = d.Acc_VoucherID"
                + " left join Acc_VoucherType t on t.VoucherTypeId = v.VoucherTypeId left join Acc_Account a on a.AccountId = d.AccountID"
                + " left join Acc_Tafsili t1 on t1.TafsiliId = d.TafsilID left join Acc_Tafsili t2 on t2.TafsiliId = d.FifthID"
                + " left join Acc_Tafsili t3 on t3.TafsiliId = d.SixthID left join Acc_Tafsili t4 on t4.TafsiliId = d.SeventhID"
                + " where ifnull(v.IsDeleted, 0) = 0", mi, "VoucherNo, RowNum");
        }

        /// <summary>
        /// Writes the new coding to the rows AIds in one transaction: the moeen account when AMoeenId &gt; 0; each detail
        /// level (tafsili, fifth, sixth, seventh) set when &gt; 0, cleared when -1, kept when 0; the row description when
        /// ADesc is not empty. False (LastError set) when an account is not of the session's year or a row is not found.
        /// </summary>
        public bool AccChangeCoding(long SessionId, List<int> AIds, int AMoeenId, int ATafsiliId, int AFifthId, int ASixthId, int ASeventhId,
            string ADesc, Types.ShowVoucherPlaceInfo APlaceInfo)
        {
            var info = FMiddleLayer.GetSessionInfo(SessionId);
            if (AMoeenId > 0 && Convert.ToInt32(FMiddleLayer.Scalar("select count(*) from Acc_Account where AccountId = @p0 and AccountLevel = 3 and YearId = @p1",
                AMoeenId, info.YearId)) == 0)
            {
                FMiddleLayer.LastError = "حساب معین " + AMoeenId + " در سال جاری نیست";
                return false;
            }
            var levels = new[] { new KeyValuePair<string, int>("TafsilID", ATafsiliId), new KeyValuePair<string, int>("FifthID", AFifthId),
                new KeyValuePair<string, int>("SixthID", ASixthId), new KeyValuePair<string, int>("SeventhID", ASeventhId) };
            FMiddleLayer.Execute("begin");
            try
            {
                foreach (int id in AIds)
                {
                    if (FMiddleLayer.Execute("update Acc_VoucherDetail set AccountID = case when @p1 > 0 then @p1 else AccountID end,"
                        + " DetailDesc = case when @p2 <> '' then @p2 else DetailDesc end where VoucherDetailID = @p0", id, AMoeenId, ADesc ?? "") != 1)
                        throw new InvalidOperationException("ردیف " + id + " پیدا نشد");
                    foreach (var level in levels.Where(l => l.Value != 0))
                        FMiddleLayer.Execute("update Acc_VoucherDetail set " + level.Key + " = @p1 where VoucherDetailID = @p0",
                            id, level.Value > 0 ? (object)level.Value : DBNull.Value);
                }
                FMiddleLayer.Execute("commit");
                return true;
            }
            catch (Exception ex)
            {
                FMiddleLayer.Execute("rollback");
                FMiddleLayer.LastError = ex.Message;
                return false;
            }
        }
    }
}
