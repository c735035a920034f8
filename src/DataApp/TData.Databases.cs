namespace DataApp
{
    /// <summary>How the program logs in to other databases: SQLite files need no user or password.</summary>
    public partial class TData
    {
        public bool WindowsAuthenticationMode { get { return true; } }

        public bool PoolingDisable { get { return false; } }

        /// <summary>The session user's name.</summary>
        public string UserName
        {
            get { return System.Convert.ToString(MiddleLayer.Scalar("select UserName from Com_User where UserId = @p0", MiddleLayer.GetSessionInfo(SessionId).UserId)); }
        }

        public string Password { get { return ""; } }

        /// <summary>The user name for a database of a server: the one given.</summary>
        public string DBUserName(string AServerName, string AUserName)
        {
            return AUserName;
        }

        public string DBPassWord(string AServerName, string APassword)
        {
            return APassword;
        }
    }
}
