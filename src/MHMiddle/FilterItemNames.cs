namespace MHMiddle
{
    /// <summary>The names of the filters the report forms add by hand.</summary>
    public static class FilterItemNames
    {
        public const string FilterToFiscalPeriodId = "FiscalPeriodId";
    }
}
