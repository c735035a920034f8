namespace DataApp
{
    /// <summary>The program's settings, by system.</summary>
    public class TSysSetting
    {
        public readonly TAccSetting AccSetting = new TAccSetting();
        public readonly TCommonSystem CommonSystem = new TCommonSystem();
    }

    public class TCommonSystem
    {
        /// <summary>The places whose report rows are offered (empty: every place's).</summary>
        public string Reports_PlaceIds = "";
    }

    /// <summary>The accounting settings the voucher form reads.</summary>
    public class TAccSetting
    {
        public bool IsCurrencyInVoucher = true;
        public bool IsCurrencyShowinHeader = false;
        public bool ShowAccountDesc = true;
        public bool ShowTafsiliDesc = true;
        public bool ShowFifthDesc = true;
        public bool ShowSixthDesc = true;
        public bool ShowSeventhDesc = true;
        public string CurrencyNumberFormul = "";
    }
}
