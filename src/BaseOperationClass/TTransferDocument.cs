using System.Data;
using MHMiddle;
using Types;

namespace BaseOperationClass
{
    /// <summary>
    /// A document of another system (sale, buy, inventory, staff): a cover row (this table) whose header rows carry the
    /// amounts. The accounting transfer makes one voucher of each cover (Acc_Voucher.SystemId is the system,
    /// VoucherHeaderID the cover's key, SourceDataBase the file it came from; see AccVoucher.AccTransferOtherVouchers).
    /// </summary>
    public abstract class TTransferDocument : TBaseOperation
    {
        public readonly FieldInfo DocNo, DocDate, DocDesc, DocPrice;

        protected TTransferDocument(TMiddleLayer AMiddleLayer, string ACoverTable, string AKeyField)
            : base(AMiddleLayer, ACoverTable)
        {
            NewField(AKeyField, "شناسه", 60, false);
            DocNo = NewField("DocNo", "شماره سند", 70);
            DocDate = NewField("DocDate", "تاریخ", 80);
            DocDesc = NewField("DocDesc", "شرح", 200);
            DocPrice = NewField("DocPrice", "مبلغ", 100);
        }

        /// <summary>The header table whose rows (linked by the cover's key) hold the amounts.</summary>
        protected abstract string HeaderTable { get; }

        public override DataTable MainShow_ForTransferVouchers(long SessionId, TMethodInfo AMethodInfo, string ASourceDb, int AShowMode,
            PlaceInfo APlaceInfo, int AUserId, int? APlaceId, string AExtraDb, bool AInpTransfer)
        {
            string key = KeyField.FieldName;
            int system = Accounting.AccVoucher.TransferSystemId(FTableName);
            bool source = !string.IsNullOrEmpty(ASourceDb);
            string db = FMiddleLayer.AttachDataBase(source ? ASourceDb : AExtraDb);
            string file = " and v.SourceDataBase = (select file from pragma_database_list where name = @p1)";
            string covers = "select c.*, (select ifnull(sum(h.Price), 0) from " + db + "." + HeaderTable + " h where h." + key + " = c." + key
                + ") as DocPrice from " + db + "." + FTableName + " c";
            if (source)
                return ShowFiltered("select d.* from (" + covers + ") d where not exists (select 1 from main.Acc_Voucher v where v.SystemId = @p0"
                    + " and v.VoucherHeaderID = d." + key + file + ")", AMethodInfo, "DocNo", system, db);
            return ShowFiltered("select v.Acc_VoucherID, v.VoucherNo, v.VoucherDate, d.* from main.Acc_Voucher v join (" + covers
                + ") d on d." + key + " = v.VoucherHeaderID where v.SystemId = @p0" + file, AMethodInfo, "VoucherNo", system, db);
        }
    }
}
