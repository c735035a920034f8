using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace MHMiddle
{
    /// <summary>
    /// The databases the middle layer can reach: the database files (*.db) in a data folder. A "server" is that
    /// folder; an empty one is the folder of the current database. SQLite has no logins: user and password are unused.
    /// </summary>
    public partial class TMiddleLayer
    {
        long FConnectionCount;

        /// <summary>The folder a server name stands for (the current database's folder when empty).</summary>
        public string DataFolder(string AServerName)
        {
            return string.IsNullOrEmpty(AServerName) ? Path.GetDirectoryName(DataBasePath) : AServerName;
        }

        /// <summary>The names (without ".db") of the database files in the server's folder; none, with the error, when it is no folder.</summary>
        public string[] GetDataBase(string AServerName, bool AWindowsAuthentication, string AUserName, string APassword, out string AErrorMessage)
        {
            AErrorMessage = "";
            string folder = DataFolder(AServerName);
            if (!Directory.Exists(folder))
            {
                AErrorMessage = "پوشه " + folder + " یافت نشد";
                return new string[0];
            }
            return Directory.GetFiles(folder, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToArray();
        }

        /// <summary>Opens the database file ADataBase of the server's folder; returns a positive id, or 0 with the error in ACommand.</summary>
        public long Connect(string AServerName, string ADataBase, bool AWindowsAuthentication, string AUserName, string APassword,
            out string ACommand, out DbConnection AConnection, bool APoolingDisable)
        {
            ACommand = "";
            AConnection = null;
            string file = Path.Combine(DataFolder(AServerName), ADataBase + ".db");
            if (string.IsNullOrEmpty(ADataBase) || !File.Exists(file))
            {
                ACommand = "بانک " + file + " یافت نشد";
                return 0;
            }
            try
            {
                var connection = new SqliteConnection("Data Source=" + file);
                connection.Open();
                AConnection = connection;
                return ++FConnectionCount;
            }
            catch (Exception ex)
            {
                ACommand = ex.Message;
                return 0;
            }
        }

        /// <summary>Closes and frees a connection that Connect opened.</summary>
        public void DisConnectAndDispose(ref DbConnection AConnection)
        {
            if (AConnection == null) return;
            AConnection.Close();
            AConnection.Dispose();
            AConnection = null;
        }
    }

    /// <summary>The same calls for callers that pass the error and the connection by ref.</summary>
    public static class TMiddleLayerDatabasesRef
    {
        public static string[] GetDataBase(this TMiddleLayer AMiddleLayer, string AServerName, bool AWindowsAuthentication, string AUserName,
            string APassword, ref string AErrorMessage)
        {
            return AMiddleLayer.GetDataBase(AServerName, AWindowsAuthentication, AUserName, APassword, out AErrorMessage);
        }

        public static long Connect(this TMiddleLayer AMiddleLayer, string AServerName, string ADataBase, bool AWindowsAuthentication,
            string AUserName, string APassword, ref string ACommand, ref DbConnection AConnection, bool APoolingDisable)
        {
            return AMiddleLayer.Connect(AServerName, ADataBase, AWindowsAuthentication, AUserName, APassword, out ACommand, out AConnection, APoolingDisable);
        }
    }
}
