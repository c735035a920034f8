namespace Types
{
    public static class CustomExtensions
    {
        /// <summary>The value as an int, or ADefault when it is empty or no number.</summary>
        public static int ToInt(object AValue, int ADefault)
        {
            int result;
            return AValue != null && int.TryParse(System.Convert.ToString(AValue), out result) ? result : ADefault;
        }
    }
}
