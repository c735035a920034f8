using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace MHMiddle
{
    /// <summary>
    /// The middle layer: owns the connection to the SQLite database, the sessions and the
    /// message and language services the forms reach through TData.MiddleLayer.
    /// </summary>
    public partial class TMiddleLayer
    {
        #region Fields

        SqliteConnection FConnection;
        readonly Dictionary<int, TSessionInfo> FSessions = new Dictionary<int, TSessionInfo>();

        public readonly TMessageCenter MessageCenter = new TMessageCenter();
        public readonly TLanguage Language = new TLanguage();
        public string DataBasePath { get; private set; }

        #endregion

        #region Ctor

        static TMiddleLayer()
        {
            SqliteFunction.RegisterFunction(typeof(IsNullFunction));
        }

        /// <summary>Opens the database file, creating it from the schema on first use.</summary>
        public TMiddleLayer(string ADataBasePath, string ASchemaPath)
        {
            DataBasePath = Path.GetFullPath(ADataBasePath);
            bool isNew = !File.Exists(DataBasePath);
            FConnection = new SqliteConnection("Data Source=" + DataBasePath);
            FConnection.Open();
            if (isNew)
                ExecuteScript(File.ReadAllText(ASchemaPath));
        }

        #endregion

        #region Queries

        SqliteCommand CreateCommand(string ASql, object[] AParams)
        {
            var cmd = FConnection.CreateCommand();
            cmd.CommandText = ASql;
            for (int i = 0; i < AParams.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, AParams[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Runs a query whose values are passed as @p0, @p1, … and returns its rows.</summary>
        public DataTable Select(string ASql, params object[] AParams)
        {
            using (var cmd = CreateCommand(ASql, AParams))
            using (var reader = cmd.ExecuteReader())
            {
                var dt = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                    dt.Columns.Add(reader.GetName(i), typeof(object)).ExtendedProperties["Declared"] = reader.GetFieldType(i);
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    dt.Rows.Add(values);
                }
                return TypeColumns(dt);
            }
        }

        /// <summary>Runs a statement whose values are passed as @p0, @p1, … and returns the rows changed.</summary>
        public int Execute(string ASql, params object[] AParams)
        {
            using (var cmd = CreateCommand(ASql, AParams))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>Runs an insert and returns the new row's id.</summary>
        public int Insert(string ASql, params object[] AParams)
        {
            Execute(ASql, AParams);
            return Convert.ToInt32(Select("select last_insert_rowid()").Rows[0][0]);
        }

        public object Scalar(string ASql, params object[] AParams)
        {
            using (var cmd = CreateCommand(ASql, AParams))
                return cmd.ExecuteScalar();
        }

        public void ExecuteScript(string AScript)
        {
            using (var cmd = FConnection.CreateCommand())
            {
                cmd.CommandText = AScript;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Each column takes the type of its values as the reader gives them (by the declared
        /// column type); whole numbers that fit become int, as the forms cast them.
        /// </summary>
        static DataTable TypeColumns(DataTable ASource)
        {
            var dt = new DataTable();
            foreach (DataColumn c in ASource.Columns)
            {
                Type t = null;
                foreach (DataRow r in ASource.Rows)
                {
                    object v = r[c];
                    if (v == DBNull.Value) continue;
                    Type vt = v is long l ? (l >= int.MinValue && l <= int.MaxValue ? typeof(int) : typeof(long)) : v.GetType();
                    t = t == null || t == vt || (t == typeof(long) && vt == typeof(int)) ? (t ?? vt)
                        : (t == typeof(int) && vt == typeof(long)) ? vt : typeof(object);
                }
                var declared = c.ExtendedProperties["Declared"] as Type;
                dt.Columns.Add(c.ColumnName, t ?? (declared == typeof(long) ? typeof(int) : declared ?? typeof(string)));
            }
            foreach (DataRow r in ASource.Rows)
            {
                var row = dt.NewRow();
                foreach (DataColumn c in dt.Columns)
                    row[c.Ordinal] = r[c.Ordinal] == DBNull.Value || c.DataType == typeof(object) ? r[c.Ordinal] : Convert.ChangeType(r[c.Ordinal], c.DataType);
                dt.Rows.Add(row);
            }
            dt.AcceptChanges();
            return dt;
        }

        #endregion

        #region Messages

        /// <summary>The error the last failed operation left, shown by ShowFormatedMess_Stop.</summary>
        public string LastError = "";

        /// <summary>Shows the last operation's error as a stop message.</summary>
        public void ShowFormatedMess_Stop()
        {
            MessageCenter.ShowMessageError(string.IsNullOrEmpty(LastError) ? "عملیات انجام نشد" : LastError);
        }

        #endregion

        #region Session

        /// <summary>Opens a session for the user, place and fiscal year, and returns its id.</summary>
        public int Login(int AUserId, int APlaceId, int AYearId)
        {
            var year = Select("select * from Com_Year where YearId = @p0", AYearId).Rows[0];
            var place = Select("select * from Com_Place where PlaceId = @p0", APlaceId).Rows[0];
            var info = new TSessionInfo
            {
                UserId = AUserId,
                PlaceId = APlaceId,
                PlaceDesc = Convert.ToString(place["PlaceDesc"]),
                YearId = AYearId,
                YearNum = Convert.ToInt32(year["YearNum"]),
                YearDesc = Convert.ToString(year["YearDesc"]),
                YearStartDate = Convert.ToString(year["YearStartDate"]),
                YearEndDate = Convert.ToString(year["YearEndDate"]),
                DBName = Path.GetFileNameWithoutExtension(DataBasePath),
                ServerName = Path.GetDirectoryName(DataBasePath),
                UserType = (Types.eUserType)Convert.ToInt32(Scalar("select ifnull(UserType, 0) from Com_User where UserId = @p0", AUserId)),
            };
            int sessionId = FSessions.Count + 1;
            FSessions[sessionId] = info;
            return sessionId;
        }

        /// <summary>A Persian-calendar date (as AFormat, yyyy/MM/dd) in the Gregorian calendar, same format; false when it is no date.</summary>
        public bool ShamsiToMiladi(int SessionId, string AShamsi, string AFormat, out string AMiladi)
        {
            AMiladi = "";
            var parts = (AShamsi ?? "").Split('/');
            int y, m, d;
            if (parts.Length != 3 || !int.TryParse(parts[0], out y) || !int.TryParse(parts[1], out m) || !int.TryParse(parts[2], out d))
                return false;
            try
            {
                AMiladi = new System.Globalization.PersianCalendar().ToDateTime(y, m, d, 0, 0, 0, 0).ToString(AFormat, System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        public TSessionInfo GetSessionInfo(int SessionId)
        {
            return FSessions[SessionId];
        }

        public TSessionInfo GetSessionInfo(long SessionId)
        {
            return FSessions[(int)SessionId];
        }

        #endregion
    }

    public class TSessionInfo
    {
        public int YearId, YearNum, PlaceId, UserId;
        public string YearDesc, YearStartDate, YearEndDate, PlaceDesc, DBName, ServerName;
        public Types.eUserType UserType;
    }

    /// <summary>T-SQL's ISNULL(a, b), which the given SQL uses.</summary>
    [SqliteFunction(Name = "ISNULL", Arguments = 2, FuncType = FunctionType.Scalar)]
    class IsNullFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] == null || args[0] == DBNull.Value ? args[1] : args[0];
        }
    }
}
