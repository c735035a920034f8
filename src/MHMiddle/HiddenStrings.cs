namespace XyabPl8G7Hf0HLoLRT
{
    /// <summary>The hidden-string lookup: no string table is shipped, so each string stands as its number.</summary>
    public static class ibbE4NM5a1PvU340NP
    {
        public static string uNeiPsxUAy(int ACode)
        {
            return ACode.ToString();
        }
    }
}
