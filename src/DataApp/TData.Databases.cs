namespace DataApp
{
    /// <summary>How the program logs in to other databases: SQLite files need no user or password.</summary>
    public partial class TData
    {
        public bool WindowsAuthenticationMode { get { return true; } }

        public bool PoolingDisable { get { return false; } }

        public string DBUserName(string AServerName, string ADataBase)
        {
            return "";
        }

        public string DBPassWord(string AServerName, string ADataBase)
        {
            return "";
        }
    }
}
