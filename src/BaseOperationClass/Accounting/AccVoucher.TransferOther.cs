using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Accounting
{
    /// <summary>Vouchers made from the documents of other systems.</summary>
    public partial class AccVoucher
    {
        static readonly string[] FTransferCovers = { "SaleVoucherCover", "InvVoucherCover", "BuyVoucherCover", "StfCover", "StfCommissionCover" };

        /// <summary>
        /// The SystemId of the vouchers made from a cover table (11 sale, 12 inventory, 13 buy, 14 staff, 15 commission): ids that no
        /// voucher of this program has (2 and 5 are its own).
        /// </summary>
        public static int TransferSystemId(string ACoverTable)
        {
            return Array.FindIndex(FTransferCovers, t => t.Equals(ACoverTable, StringComparison.OrdinalIgnoreCase)) + 11;
        }

        /// <summary>
        /// Makes the voucher of one document: cover ACoverId of ACoverTable in database ADataBase, its amounts the rows of
        /// AHeaderTable (linked by the cover's key). Each row's kind (AKindField, or AKind when the table has none) picks a
        /// debit and a credit account (Acc_TransferAccount); its ARowField and subscription code go to the row's refer number.
        /// Returns the document's errors (sel, dat, Msg; no rows when the voucher is made), or null when the database fails.
        /// ADelete and AInpTransfer are options of the other systems' prices, which these tables do not keep.
        /// </summary>
        public DataTable AccTransferOtherVouchers(long SessionId, int ACoverId, string ACoverTable, string AHeaderTable, string AKindField,
            string ARowField, string ASubscriptionField, string ADataBase, int AKind, bool ADelete, bool AInpTransfer)
        {
            var errors = new DataTable();
            errors.Columns.Add("sel", typeof(int));
            errors.Columns.Add("dat", typeof(int));
            errors.Columns.Add("Msg", typeof(string));
            try
            {
                var info = FMiddleLayer.GetSessionInfo(SessionId);
                string db = FMiddleLayer.AttachDataBase(ADataBase);
                string file = Convert.ToString(FMiddleLayer.Scalar("select file from pragma_database_list where name = @p0", db));
                string key = Convert.ToString(FMiddleLayer.Scalar("select p.name from " + db + ".sqlite_master m, pragma_table_info(m.name, @p1) p"
                    + " where m.type = 'table' and m.name = @p0 and p.pk = 1", ACoverTable, db));
                int system = TransferSystemId(ACoverTable);
                var covers = FMiddleLayer.Select("select * from " + db + "." + ACoverTable + " where " + key + " = @p0", ACoverId);
                if (covers.Rows.Count == 0)
                {
                    errors.Rows.Add(1, 0, "سند " + ACoverId + " یافت نشد");
                    return errors;
                }
                DataRow cover = covers.Rows[0];
                string date = Convert.ToString(cover["DocDate"]);
                int dat = Convert.ToInt32("0" + date.Replace("/", ""));
                string title = "سند " + cover["DocNo"] + " (" + ACoverTable + ")";
                if (Convert.ToInt32(FMiddleLayer.Scalar("select count(*) from Acc_Voucher where SystemId = @p0 and VoucherHeaderID = @p1 and SourceDataBase = @p2",
                    system, ACoverId, file)) > 0)
                {
                    errors.Rows.Add(1, dat, title + ": قبلا منتقل شده است");
                    return errors;
                }
                var rows = FMiddleLayer.Select("select * from " + db + "." + AHeaderTable + " where " + key + " = @p0", ACoverId);
                if (rows.Rows.Count == 0)
                {
                    errors.Rows.Add(1, dat, title + ": ردیفی ندارد");
                    return errors;
                }
                var lines = new List<object[]>();
                foreach (DataRow r in rows.Rows)
                {
                    int kind = AKindField == "" ? AKind : Convert.ToInt32(r[AKindField]);
                    var accounts = FMiddleLayer.Select("select BedAccountId, BesAccountId from Acc_TransferAccount where SystemId = @p0 and KindId = @p1", system, kind);
                    if (accounts.Rows.Count == 0)
                    {
                        errors.Rows.Add(1, dat, title + ": برای نوع " + kind + " حساب تعریف نشده است");
                        return errors;
                    }
                    string refer = (ARowField == "" ? "" : Convert.ToString(r[ARowField])) + (ASubscriptionField == "" ? "" : "-" + r[ASubscriptionField]);
                    decimal price = Convert.ToDecimal(r["Price"]);
                    lines.Add(new object[] { accounts.Rows[0]["BedAccountId"], price, 0m, title, refer });
                    lines.Add(new object[] { accounts.Rows[0]["BesAccountId"], 0m, price, title, refer });
                }
                FMiddleLayer.Execute("begin");
                try
                {
                    int no = Convert.ToInt32(FMiddleLayer.Scalar("select ifnull(max(VoucherNo), 0) + 1 from Acc_Voucher where YearId = @p0", info.YearId));
                    int id = FMiddleLayer.Insert("insert into Acc_Voucher (VoucherNo, VoucherDate, YearId, PlaceId, VoucherTypeId, VoucherDesc, VoucherStat, FormId,"
                        + " SystemId, VoucherHeaderID, UserId, SourceDataBase) values (@p0, @p1, @p2, @p3, 1, @p4, 2, 202, @p5, @p6, @p7, @p8)",
                        no, date, info.YearId, info.PlaceId, "انتقال " + title + " " + cover["DocDesc"], system, ACoverId, info.UserId, file);
                    int rowNum = 0;
                    foreach (var l in lines)
                        FMiddleLayer.Execute("insert into Acc_VoucherDetail (Acc_VoucherID, RowNum, AccountID, Bed, Bes, DetailDesc, ReferNum, ReferDate)"
                            + " values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", id, ++rowNum, l[0], l[1], l[2], l[3], l[4], date);
                    FMiddleLayer.Execute("commit");
                }
                catch
                {
                    FMiddleLayer.Execute("rollback");
                    throw;
                }
                return errors;
            }
            catch (Exception ex)
            {
                FMiddleLayer.LastError = ex.Message;
                return null;
            }
        }
    }
}
