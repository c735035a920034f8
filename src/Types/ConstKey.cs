namespace Types
{
    /// <summary>Keys a caller hands instead of a value, resolved where the value is known.</summary>
    public static class ConstKey
    {
        /// <summary>Stands for the session user's id (resolved by TBaseMasterDetailOperation.ChangeInfo).</summary>
        public const string USER_ACCOUNT_ID = "USER_ACCOUNT_ID";
    }
}
