namespace Types
{
    /// <summary>Names shared by the forms and the record classes.</summary>
    public static class StaticMethodsAndVariables
    {
        /// <summary>The column of a document cover that holds its cover type (sale: 1, 2 invoices; 3 to 6 the other covers).</summary>
        public const string VoucherCover = "ProductOrVoucherCover";
    }
}
