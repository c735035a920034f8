namespace Types
{
    /// <summary>The kind of a user (Com_User.UserType): admins and developers may do more.</summary>
    public enum eUserType
    {
        User = 0,
        Admin = 1,
        Developer = 2,
    }
}
