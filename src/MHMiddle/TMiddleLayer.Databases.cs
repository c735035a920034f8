using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace MHMiddle
{
    /// <summary>
    /// The other databases the middle layer can reach: with SQLite, the database files (*.db) in the
    /// data folder (the "server") beside the current one, each named by its file name without ".db".
    /// </summary>
    public partial class TMiddleLayer
    {
        /// <summary>The names of the databases in the server's folder (the folder of the current database when AServer is empty).</summary>
        public string[] GetDataBase(string AServer, bool AWindowsAuthentication, string AUserName, string APassword, out string AError)
        {
            AError = "";
            string folder = DataFolder(AServer);
            if (!Directory.Exists(folder))
            {
                AError = "پوشه " + folder + " پیدا نشد";
                return new string[0];
            }
            return Directory.GetFiles(folder, "*.db")
                .Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Opens the database ADataBase of the server's folder (handed back in AConnection) and opens a session on it
        /// like the current one; returns the session's id, or 0 with AError when the file is not an accounting database.
        /// </summary>
        public long Connect(string AServer, string ADataBase, bool AWindowsAuthentication, string AUserName, string APassword,
            out string AError, out DbConnection AConnection, bool APoolingDisable)
        {
            AError = "";
            AConnection = null;
            string folder = DataFolder(AServer);
            string path = Path.Combine(folder, (ADataBase ?? "") + ".db");
            if (string.IsNullOrEmpty(ADataBase) || !File.Exists(path))
            {
                AError = "بانک " + ADataBase + " پیدا نشد";
                return 0;
            }
            var connection = new SqliteConnection("Data Source=" + path + (APoolingDisable ? ";Pooling=False" : ""));
            try
            {
                connection.Open();
                using (var cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "select count(*) from Acc_Voucher";
                    cmd.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                connection.Dispose();
                AError = ex.Message;
                return 0;
            }
            AConnection = connection;
            var current = FSessions.Values.First();
            int sessionId = FSessions.Count + 1;
            FSessions[sessionId] = new TSessionInfo
            {
                UserId = current.UserId, PlaceId = current.PlaceId, PlaceDesc = current.PlaceDesc, YearId = current.YearId, YearNum = current.YearNum,
                YearDesc = current.YearDesc, YearStartDate = current.YearStartDate, YearEndDate = current.YearEndDate, DBName = ADataBase, ServerName = folder,
            };
            return sessionId;
        }

        /// <summary>The folder a server name stands for (the current database's folder when empty).</summary>
        public string DataFolder(string AServerName)
        {
            return string.IsNullOrEmpty(AServerName) ? Path.GetDirectoryName(DataBasePath) : AServerName;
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
}
