using System;
using System.Data;
using System.IO;
using System.Linq;

namespace MHMiddle
{
    /// <summary>Reading another database on the same connection (documents of other systems).</summary>
    public partial class TMiddleLayer
    {
        /// <summary>
        /// The schema name under which queries read the database named "name" or "[server].name" (a file
        /// name.db in the server's folder): main for the current file, else the file attached under a name.
        /// </summary>
        public string AttachDataBase(string ADataBaseName)
        {
            string server = "", name = ADataBaseName ?? "";
            if (name.StartsWith("[") && name.Contains("]."))
            {
                server = name.Substring(1, name.IndexOf("].") - 1);
                name = name.Substring(name.IndexOf("].") + 2);
            }
            string file = Path.GetFullPath(Path.Combine(DataFolder(server), name + ".db"));
            if (file == DataBasePath)
                return "main";
            if (!File.Exists(file))
                throw new FileNotFoundException("بانک " + file + " یافت نشد", file);
            foreach (DataRow r in Select("pragma database_list").Rows)
                if (Convert.ToString(r["file"]) == file)
                    return Convert.ToString(r["name"]);
            string alias = "db" + Select("pragma database_list").Rows.Count;
            Execute("attach database @p0 as " + alias, file);
            return alias;
        }
    }
}
