using System;
using System.Data;
using System.Linq;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>
    /// The voucher with its rows (Acc_VoucherDetail). VoucherStat: 1 temporary, 2 saved, 3 checked, 4 approved; a deleted voucher has IsDeleted 1.
    /// </summary>
    public partial class AccVoucher
    {
        #region Detail

        /// <summary>The rows of a voucher: account, detail accounts on four levels, debit/credit, currency, refer.</summary>
        public class TVoucherDetail : TBaseOperation
        {
            public readonly FieldInfo VoucherDetailID, Acc_VoucherID, RowNum, AccountID, TafsilID, FifthID, SixthID, SeventhID,
                MoeenCode, MoeenDesc, ColDesc, GroupDesc, TafsiliCode, TafsiliDesc, FifthCode, FifthDesc, SixthCode, SixthDesc,
                SeventhCode, SeventhDesc, DetailDesc, HasTafsili, HasFifth, HasSixth, HasSeventh, LgCurrency, LgForward, LgNumber,
                NotLgForward, Bed, Bes, ReferNum, ReferDate, ReferCount, CurrencyID, CurrencyDesc, CurrencyNumber, BedCurrencyCount, BesCurrencyCount;

            /// <summary>The row number, by which the running remainder is computed.</summary>
            public FieldInfo RowID { get { return RowNum; } }

            internal readonly global::System.Collections.Generic.Dictionary<FieldInfo, Type> Types = new global::System.Collections.Generic.Dictionary<FieldInfo, Type>();

            FieldInfo F(string AName, string ACaption, int AWidth, Type AType)
            {
                var f = NewField(AName, ACaption, AWidth);
                Types[f] = AType;
                return f;
            }

            public TVoucherDetail(TMiddleLayer AMiddleLayer)
                : base(AMiddleLayer, "Acc_VoucherDetail")
            {
                VoucherDetailID = F("VoucherDetailID", "", 50, typeof(int));
                Acc_VoucherID = F("Acc_VoucherID", "", 50, typeof(int));
                RowNum = F("RowNum", "ردیف", 40, typeof(int));
                AccountID = F("AccountID", "", 50, typeof(int));
                TafsilID = F("TafsilID", "", 50, typeof(int));
                FifthID = F("FifthID", "", 50, typeof(int));
                SixthID = F("SixthID", "", 50, typeof(int));
                SeventhID = F("SeventhID", "", 50, typeof(int));
                MoeenCode = F("MoeenCode", "کد معین", 80, typeof(string));
                MoeenDesc = F("MoeenDesc", "شرح معین", 150, typeof(string));
                ColDesc = F("ColDesc", "شرح کل", 120, typeof(string));
                GroupDesc = F("GroupDesc", "شرح گروه", 120, typeof(string));
                TafsiliCode = F("TafsiliCode", "تفصیلی", 80, typeof(string));
                TafsiliDesc = F("TafsiliDesc", "شرح تفصیلی", 150, typeof(string));
                FifthCode = F("FifthCode", "تفصیلی ۵", 80, typeof(string));
                FifthDesc = F("FifthDesc", "شرح تفصیلی ۵", 120, typeof(string));
                SixthCode = F("SixthCode", "تفصیلی ۶", 80, typeof(string));
                SixthDesc = F("SixthDesc", "شرح تفصیلی ۶", 120, typeof(string));
                SeventhCode = F("SeventhCode", "تفصیلی ۷", 80, typeof(string));
                SeventhDesc = F("SeventhDesc", "شرح تفصیلی ۷", 120, typeof(string));
                DetailDesc = F("DetailDesc", "شرح ردیف", 200, typeof(string));
                HasTafsili = F("HasTafsili", "", 30, typeof(bool));
                HasFifth = F("HasFifth", "", 30, typeof(bool));
                HasSixth = F("HasSixth", "", 30, typeof(bool));
                HasSeventh = F("HasSeventh", "", 30, typeof(bool));
                LgCurrency = F("LgCurrency", "", 30, typeof(bool));
                LgForward = F("LgForward", "", 30, typeof(bool));
                LgNumber = F("LgNumber", "", 30, typeof(bool));
                NotLgForward = F("NotLgForward", "", 30, typeof(bool));
                Bed = F("Bed", "بدهکار", 110, typeof(decimal));
                Bes = F("Bes", "بستانکار", 110, typeof(decimal));
                ReferNum = F("ReferNum", "شماره عطف", 70, typeof(string));
                ReferDate = F("ReferDate", "تاریخ عطف", 80, typeof(string));
                ReferCount = F("ReferCount", "تعداد", 60, typeof(decimal));
                CurrencyID = F("CurrencyID", "", 50, typeof(int));
                CurrencyDesc = F("CurrencyDesc", "ارز", 80, typeof(string));
                CurrencyNumber = F("CurrencyNumber", "مبلغ ارزی", 90, typeof(decimal));
                BedCurrencyCount = F("BedCurrencyCount", "بدهکار ارزی", 90, typeof(decimal));
                BesCurrencyCount = F("BesCurrencyCount", "بستانکار ارزی", 90, typeof(decimal));
            }
        }

        TVoucherDetail FDetail;
        bool FNoCheckTafsilis, FFromCurrencyVoucher;

        public TVoucherDetail Detail { get { return FDetail ?? (FDetail = new TVoucherDetail(FMiddleLayer)); } }

        public override TBaseOperation DetailOperation { get { return Detail; } }
        protected override string DetailLinkField { get { return "Acc_VoucherID"; } }
        protected override string DetailTableName { get { return "Acc_VoucherDetail"; } }

        /// <summary>The voucher number (VoucherNo).</summary>
        public FieldInfo VoucherNumber { get { return VoucherNo; } }
        public FieldInfo VoucherTypeID { get { return VoucherTypeId; } }

        #endregion

        #region Select

        protected override string SelectSql
        {
            get
            {
                return "select v.*, t.VoucherTypeDesc as VoucherTypeText, c.CurrencyDesc,"
                    + " (select sum(Bed) from Acc_VoucherDetail d where d.Acc_VoucherID = v.Acc_VoucherID) as Sum_Bed,"
                    + " (select sum(Bes) from Acc_VoucherDetail d where d.Acc_VoucherID = v.Acc_VoucherID) as Sum_Bes,"
                    + " (select sum(ifnull(Bed, 0) - ifnull(Bes, 0)) from Acc_VoucherDetail d where d.Acc_VoucherID = v.Acc_VoucherID) as Sum_Balance"
                    + " from Acc_Voucher v left join Acc_VoucherType t on t.VoucherTypeId = v.VoucherTypeId"
                    + " left join Com_Currency c on c.CurrencyId = v.CurrencyId";
            }
        }

        protected override string DetailSelectSql
        {
            get
            {
                return "select d.*, a.AccountCode as MoeenCode, a.AccountDesc as MoeenDesc, c.AccountDesc as ColDesc, g.AccountDesc as GroupDesc,"
                    + " t1.TafsiliCode as TafsiliCode, t1.TafsiliDesc as TafsiliDesc, t2.TafsiliCode as FifthCode, t2.TafsiliDesc as FifthDesc,"
                    + " t3.TafsiliCode as SixthCode, t3.TafsiliDesc as SixthDesc, t4.TafsiliCode as SeventhCode, t4.TafsiliDesc as SeventhDesc,"
                    + " cu.CurrencyDesc as CurrencyDesc, " + AccAccount.LevelFlagsSql("a.AccountId") + ","
                    + " a.LgCurrency, a.LgForward, a.LgNumber, 1 - ifnull(a.LgForward, 0) as NotLgForward"
                    + " from Acc_VoucherDetail d left join Acc_Account a on a.AccountId = d.AccountID"
                    + " left join Acc_Account c on c.AccountId = a.ParentId left join Acc_Account g on g.AccountId = c.ParentId"
                    + " left join Acc_Tafsili t1 on t1.TafsiliId = d.TafsilID left join Acc_Tafsili t2 on t2.TafsiliId = d.FifthID"
                    + " left join Acc_Tafsili t3 on t3.TafsiliId = d.SixthID left join Acc_Tafsili t4 on t4.TafsiliId = d.SeventhID"
                    + " left join Com_Currency cu on cu.CurrencyId = d.CurrencyID";
            }
        }

        public override DataTable NewDetailTable()
        {
            var table = new DataTable("Acc_VoucherDetail");
            foreach (var f in Detail.GetFieldInfos())
                table.Columns.Add(f.GridFieldName, Detail.Types[f]);
            return table;
        }

        /// <summary>The voucher list of the session's year (the form's filters apply).</summary>
        public override DataTable MainShow(int SessionId, TMethodInfo AMethodInfo)
        {
            var mi = new TMethodInfo(FMiddleLayer);
            if (AMethodInfo != null)
                mi.Filters.GetManualFilters().AddRange(AMethodInfo.Filters.GetManualFilters().Where(f => f.FilterName.Trim() != "TypeDetailAccess"));
            mi.Filters.AddManualFilters("YearId", FMiddleLayer.GetSessionInfo(SessionId).YearId, Types.FilterInfo.eOperationType.Equal);
            return ShowFiltered(SelectSql, mi, "VoucherNo");
        }

        #endregion

        #region Save

        /// <summary>A new voucher: the session's year, place and user, this system, the next number.</summary>
        public override void SetAutoNumberField(long SessionId)
        {
            var info = FMiddleLayer.GetSessionInfo((int)SessionId);
            YearId.Value = info.YearId;
            PlaceId.Value = info.PlaceId;
            UserId.Value = info.UserId;
            SystemId.Value = 5;
            FormId.Value = 202;
            VoucherStat.Value = 2;
            VoucherNo.Value = Convert.ToInt32(FMiddleLayer.Scalar("select ifnull(max(VoucherNo), 0) + 1 from Acc_Voucher where YearId = @p0", info.YearId));
        }

        public void SetNoCheckTafsilis(bool AValue)
        {
            FNoCheckTafsilis = AValue;
        }

        public void SetFromCurrencyVoucher(bool AValue)
        {
            FFromCurrencyVoucher = AValue;
        }

        /// <summary>
        /// A voucher is stored only with rows, each with a moeen account, the detail account its account asks
        /// for (unless SetNoCheckTafsilis), debit or credit, and debits equal to credits.
        /// </summary>
        public override bool CheckVoucher(long SessionId, DataTable ADetail, ref string AError)
        {
            var rows = ADetail.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
            if (rows.Count == 0) { AError = "سند فاقد ردیف است"; return false; }
            foreach (var r in rows)
            {
                int n = Convert.ToInt32(r[Detail.RowNum.GridFieldName] == DBNull.Value ? rows.IndexOf(r) + 1 : r[Detail.RowNum.GridFieldName]);
                if (r[Detail.AccountID.GridFieldName] == DBNull.Value) { AError = "حساب معین ردیف " + n + " مشخص نشده است"; return false; }
                if (!FNoCheckTafsilis && r[Detail.HasTafsili.GridFieldName] != DBNull.Value && (bool)r[Detail.HasTafsili.GridFieldName] && r[Detail.TafsilID.GridFieldName] == DBNull.Value)
                { AError = "حساب تفصیلی ردیف " + n + " مشخص نشده است"; return false; }
                if (Types.ObjectExtensions.ToDecimalDBNULL(r[Detail.Bed.GridFieldName], 0) == 0 && Types.ObjectExtensions.ToDecimalDBNULL(r[Detail.Bes.GridFieldName], 0) == 0)
                { AError = "ردیف " + n + " مبلغ ندارد"; return false; }
            }
            decimal bed = rows.Sum(r => Types.ObjectExtensions.ToDecimalDBNULL(r[Detail.Bed.GridFieldName], 0));
            decimal bes = rows.Sum(r => Types.ObjectExtensions.ToDecimalDBNULL(r[Detail.Bes.GridFieldName], 0));
            if (bed != bes) { AError = "سند تراز نیست"; return false; }
            return true;
        }

        void SetNewDefaults(long SessionId)
        {
            var info = FMiddleLayer.GetSessionInfo((int)SessionId);
            if (YearId.Value == null || YearId.Value == DBNull.Value) YearId.Value = info.YearId;
            if (PlaceId.Value == null || PlaceId.Value == DBNull.Value) PlaceId.Value = info.PlaceId;
            if (UserId.Value == null || UserId.Value == DBNull.Value) UserId.Value = info.UserId;
            if (VoucherNo.Value == null || VoucherNo.Value == DBNull.Value)
                VoucherNo.Value = Convert.ToInt32(FMiddleLayer.Scalar("select ifnull(max(VoucherNo), 0) + 1 from Acc_Voucher where YearId = @p0", YearId.Value));
            if (Types.ObjectExtensions.ToInt(Acc_VoucherID.Value) == 0) // a new voucher is the next of its day
                DayNum.Value = Convert.ToInt32(FMiddleLayer.Scalar("select ifnull(max(DayNum), 0) + 1 from Acc_Voucher where VoucherDate = @p0 and YearId = @p1 and PlaceId = @p2",
                    VoucherDate.Value, YearId.Value, PlaceId.Value));
        }

        public override int DoSaveChange(long SessionId, DataTable ADetail, ref string AError)
        {
            ReadHeaderControls();
            SetNewDefaults(SessionId);
            VoucherStat.Value = 2;
            return SetOwnHeader(SaveAll(ADetail, ref AError));
        }

        public override int DoSaveChangeTemp(long SessionId, DataTable ADetail, ref string AError)
        {
            ReadHeaderControls();
            SetNewDefaults(SessionId);
            VoucherStat.Value = 1;
            return SetOwnHeader(SaveAll(ADetail, ref AError));
        }

        public override bool MainDeleteTemp(long SessionId, int AId)
        {
            return FMiddleLayer.Execute("update Acc_Voucher set IsDeleted = 1 where Acc_VoucherID = @p0", AId) == 1;
        }

        #endregion
    }
}
