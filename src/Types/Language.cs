namespace Types
{
    /// <summary>The hidden-string lookup the forms call as Language: no string table is shipped, so each string stands as its number.</summary>
    public static class Language
    {
        public static string ibbE4NM5a1PvU340NP(int ACode)
        {
            return ACode.ToString();
        }

        public static string GetLang(int ACode)
        {
            return ACode.ToString();
        }
    }
}
