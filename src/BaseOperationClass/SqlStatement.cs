namespace BaseOperationClass
{
    /// <summary>The column names the filters of the voucher-row lists (AccVoucher.MainMDShowSelect) use.</summary>
    public static class SqlStatement
    {
        static TBaseOperation.FieldInfo F(string AName)
        {
            return new TBaseOperation.FieldInfo(AName, "", 0, false);
        }

        public static class TAccVoucherType
        {
            public static readonly TBaseOperation.FieldInfo VoucherTypeID = F("VoucherTypeId");
        }

        public static class TAccVoucher
        {
            public static readonly TBaseOperation.FieldInfo VoucherStateID = F("VoucherStat"), fldVoucherDate = F("VoucherDate"),
                fldVoucherNo = F("VoucherNo"), fldYearID = F("YearId"), FldIsNotBalanceTotail = F("IsNotBalanceTotail");
        }

        public static class TAccVoucherDetail
        {
            public static readonly TBaseOperation.FieldInfo fldMoeen1 = F("AccountID"), fldTafsili1 = F("TafsilID"),
                fldFifthPartID = F("FifthID"), fldSixthPartID = F("SixthID"), fldSeventhPartID = F("SeventhID");
        }
    }
}
