namespace FDataSchema
{
    /// <summary>Column names of the voucher tables.</summary>
    public static class accvoucher
    {
        public static class Voucher
        {
            public const string LgFinished = "LgFinished";
        }
    }

    /// <summary>The kinds of voucher by how they close the year (Acc_Voucher.LgFinished).</summary>
    public enum Enum_Type_Voucher
    {
        Normal = 0,
        Closuring = 1,
        Opening = 2
    }
}
