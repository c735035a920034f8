using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>
    /// The transfer of vouchers (frmAccTransfetVouchers) from another database of the data folder (another
    /// SQLite file, attached to the connection as "src" while it is read) into the current one.
    /// </summary>
    public partial class AccVoucher
    {
        /// <summary>The schema prefix of the database ADataBase: "main." for the current one (or none named), else "src." after attaching its file.</summary>
        string AttachDataBase(string ADataBase)
        {
            if (string.IsNullOrEmpty(ADataBase) || ADataBase == Path.GetFileNameWithoutExtension(FMiddleLayer.DataBasePath))
                return "main.";
            string path = Path.Combine(Path.GetDirectoryName(FMiddleLayer.DataBasePath), ADataBase + ".db");
            if (!File.Exists(path))
                throw new FileNotFoundException("بانک " + ADataBase + " پیدا نشد", path);
            DetachDataBase("src.");
            FMiddleLayer.Execute("attach database @p0 as src", path);
            return "src.";
        }

        void DetachDataBase(string APrefix)
        {
            if (APrefix != "src.") return;
            try { FMiddleLayer.Execute("detach database src"); }
            catch (Exception) { }
        }

        /// <summary>
        /// The vouchers of the database ASourceDataBase (of ADestDataBase when no source is named) under the method's
        /// filters, the year scope (0 all, 1 the session year's dates, 2 before them), the place (unless all active places)
        /// and ADetailString: conditions on the rows (vd, with RefAccId its detail account) and the units of their detail
        /// accounts (st). The voucher's id stands also as VoucherHeaderID, its date as OBDATE. Null when the database cannot be read.
        /// </summary>
        public DataTable MainShowForTransferVouchers(int SessionId, TMethodInfo AMethodInfo, string ASourceDataBase, string ADestDataBase,
            int AYearScope, Types.ShowVoucherPlaceInfo APlaceInfo, int AMode, string ADetailString, int AUserId, int? APlaceId, bool AAllActivePlaces)
        {
            var info = FMiddleLayer.GetSessionInfo(SessionId);
            string prefix = null;
            try
            {
                prefix = AttachDataBase(string.IsNullOrEmpty(ASourceDataBase) ? ADestDataBase : ASourceDataBase);
                var mi = new TMethodInfo(FMiddleLayer);
                if (AMethodInfo != null)
                    mi.Filters.GetManualFilters().AddRange(AMethodInfo.Filters.GetManualFilters());
                if (AYearScope == 1)
                    mi.Filters.AddManualFilters("VoucherDate", new object[] { info.YearStartDate, info.YearEndDate }, Types.FilterInfo.eOperationType.Between);
                else if (AYearScope == 2)
                {
                    mi.Filters.AddManualFilters("VoucherDate", info.YearStartDate, Types.FilterInfo.eOperationType.oBeforeInclude);
                    mi.Filters.AddManualFilters("VoucherDate", info.YearStartDate, Types.FilterInfo.eOperationType.NotEqual);
                }
                if (!AAllActivePlaces && (APlaceId.HasValue || APlaceInfo != null))
                    mi.Filters.AddManualFilters("PlaceId", APlaceId ?? APlaceInfo.PlaceId, Types.FilterInfo.eOperationType.Equal);
                return ShowFiltered("select v.Acc_VoucherID, v.Acc_VoucherID as VoucherHeaderID, v.VoucherNo, v.VoucherDate, v.VoucherDate as OBDATE,"
                    + " v.YearId, v.PlaceId, v.VoucherTypeId, t.VoucherTypeDesc as VoucherTypeText, v.VoucherDesc, v.VoucherStat,"
                    + " (select sum(Bed) from " + prefix + "Acc_VoucherDetail d where d.Acc_VoucherID = v.Acc_VoucherID) as Sum_Bed,"
                    + " (select sum(Bes) from " + prefix + "Acc_VoucherDetail d where d.Acc_VoucherID = v.Acc_VoucherID) as Sum_Bes"
                    + " from " + prefix + "Acc_Voucher v left join " + prefix + "Acc_VoucherType t on t.VoucherTypeId = v.VoucherTypeId"
                    + " where ifnull(v.IsDeleted, 0) = 0"
                    + " and exists (select 1 from " + RowsSql(prefix) + " where vd.Acc_VoucherID = v.Acc_VoucherID " + ADetailString + ")", mi, "VoucherNo");
            }
            catch (Exception ex)
            {
                FMiddleLayer.LastError = ex.Message;
                return null;
            }
            finally
            {
                DetachDataBase(prefix);
            }
        }

        /// <summary>The rows of a database (vd, RefAccId: the row's detail account) with the units of their detail accounts (st).</summary>
        static string RowsSql(string APrefix)
        {
            return "(select d.*, d.TafsilID as RefAccId from " + APrefix + "Acc_VoucherDetail d) vd left join " + APrefix + "Acc_UnitStatus st on st.TafsiliId = vd.RefAccId";
        }

        /// <summary>The unit conditions of the unit-status choices (as the form's list offers them).</summary>
        static readonly string[] UnitStatusSql = { "st.ishesab=0", "st.HazJadval>0", "isnull(st.HazJadval ,0) =0", "" };

        /// <summary>
        /// Copies the voucher AVoucherId of ASourceDataBase into the current database as a new voucher of the session
        /// (its year, place, user; the next number), keeping date, type and description. Its rows: all of them, or, for a
        /// detail account ATafsiliId (unless AAllVouchersOfTafsili), those of that detail account whose unit is in the
        /// status AUnitStatus. Each row takes the moeen account AAccountId and the detail accounts given (others kept).
        /// Returns one line (VoucherNumber, VoucherNumberNew, Msg) saying what was done or why not; null when the
        /// source cannot be read.
        /// </summary>
        public DataTable AccTransferVouchers(int SessionId, string ASourceDataBase, int AVoucherId, int ATafsiliId, int AUnitStatus, string ATafsiliCode,
            int AAccountId, int? ATafsili1Id, int? ATafsili2Id, int? ATafsili3Id, int? ATafsili4Id, bool AAllVouchersOfTafsili, int AVoucherNumber, bool AAllActivePlaces)
        {
            var info = FMiddleLayer.GetSessionInfo(SessionId);
            var result = new DataTable();
            result.Columns.Add("VoucherNumber", typeof(int));
            result.Columns.Add("VoucherNumberNew", typeof(int));
            result.Columns.Add("Msg", typeof(string));
            DataTable header, rows;
            string prefix = null;
            try
            {
                prefix = AttachDataBase(ASourceDataBase);
                header = FMiddleLayer.Select("select * from " + prefix + "Acc_Voucher where Acc_VoucherID = @p0", AVoucherId);
                string where = "";
                if (ATafsiliId > 0 && !AAllVouchersOfTafsili)
                {
                    string unit = AUnitStatus >= 0 && AUnitStatus < UnitStatusSql.Length ? UnitStatusSql[AUnitStatus] : "";
                    where = " and ISNULL(vd.RefAccId,0)=@p1" + (unit == "" ? "" : " and " + unit);
                }
                rows = FMiddleLayer.Select("select vd.* from " + RowsSql(prefix) + " where vd.Acc_VoucherID = @p0" + where + " order by vd.RowNum", AVoucherId, ATafsiliId);
            }
            catch (Exception ex)
            {
                FMiddleLayer.LastError = ex.Message;
                return null;
            }
            finally
            {
                DetachDataBase(prefix);
            }
            Func<string, DataTable> fail = AMessage => { result.Rows.Add(AVoucherNumber, DBNull.Value, AMessage); return result; };
            if (header.Rows.Count == 0)
                return fail("سند " + AVoucherNumber + " در بانک " + ASourceDataBase + " پیدا نشد");
            if (rows.Rows.Count == 0)
                return fail("سند " + AVoucherNumber + " ردیفی برای انتقال ندارد");
            var newRows = new List<object[]>();
            foreach (DataRow r in rows.Rows)
            {
                object account = AAccountId > 0 ? AAccountId : r["AccountID"];
                if (account == DBNull.Value || Convert.ToInt32(FMiddleLayer.Scalar("select count(*) from Acc_Account where AccountId = @p0 and AccountLevel = 3 and YearId = @p1",
                    account, info.YearId)) == 0)
                    return fail("حساب معین ردیف " + r["RowNum"] + " در سال جاری بانک جاری نیست");
                object[] tafsilis = { (object)ATafsili1Id ?? r["TafsilID"], (object)ATafsili2Id ?? r["FifthID"], (object)ATafsili3Id ?? r["SixthID"], (object)ATafsili4Id ?? r["SeventhID"] };
                foreach (object t in tafsilis.Where(t => t != DBNull.Value))
                    if (Convert.ToInt32(FMiddleLayer.Scalar("select count(*) from Acc_Tafsili where TafsiliId = @p0", t)) == 0)
                        return fail("تفصیلی " + t + " ردیف " + r["RowNum"] + " در بانک جاری نیست");
                newRows.Add(new[] { account, tafsilis[0], tafsilis[1], tafsilis[2], tafsilis[3], r["Bed"], r["Bes"], r["DetailDesc"],
                    r["CurrencyID"], r["CurrencyNumber"], r["BedCurrencyCount"], r["BesCurrencyCount"], r["ReferNum"], r["ReferDate"], r["ReferCount"] });
            }
            DataRow h = header.Rows[0];
            FMiddleLayer.Execute("begin");
            try
            {
                int number = Convert.ToInt32(FMiddleLayer.Scalar("select ifnull(max(VoucherNo), 0) + 1 from Acc_Voucher where YearId = @p0", info.YearId));
                int id = FMiddleLayer.Insert("insert into Acc_Voucher (VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherDesc, VoucherStat, FormId, SystemId, UserId)"
                    + " values (@p0, @p1, @p2, @p3, @p4, @p5, 2, 202, @p6, @p7)", number, h["VoucherDate"], info.YearId, info.PlaceId, h["VoucherTypeId"], h["VoucherDesc"],
                    h["SystemId"], info.UserId);
                int rowNum = 0;
                foreach (var v in newRows)
                    FMiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, RowNum, AccountID, TafsilID, FifthID, SixthID, SeventhID, Bed, Bes, DetailDesc,"
                        + " CurrencyID, CurrencyNumber, BedCurrencyCount, BesCurrencyCount, ReferNum, ReferDate, ReferCount)"
                        + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)",
                        new object[] { id, ++rowNum }.Concat(v).ToArray());
                FMiddleLayer.Execute("commit");
                result.Rows.Add(AVoucherNumber, number, "سند " + AVoucherNumber + " با شماره " + number + " منتقل شد");
                return result;
            }
            catch (Exception ex)
            {
                FMiddleLayer.Execute("rollback");
                return fail(ex.Message);
            }
        }
    }
}
