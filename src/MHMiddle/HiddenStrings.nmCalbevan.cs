namespace XyabPl8G7Hf0HLoLRT
{
    /// <summary>Another name the forms use for the hidden-string lookup; it returns the number as text.</summary>
    public static class nmCalbevan
    {
        public static class xp
        {
            public static string uNeiPsxUAy(int ACode)
            {
                return ibbE4NM5a1PvU340NP.uNeiPsxUAy(ACode);
            }
        }
    }
}
