using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace AccF
{
    /// <summary>
    /// The tables of the current database beside those of another database of the same folder: each table's column
    /// count on both sides and whether it is the same; "همسان سازی" creates in the other database the tables it lacks.
    /// </summary>
    public class FrmSyncTable : BaseF2.frmBase
    {
        #region Fields

        readonly ComboBox cmbDBName = new ComboBox { Name = "cmbDBName", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        readonly Button btnSync = new Button { Name = "btnSync", Text = "همسان سازی", Width = 100 };
        readonly CustomControls.CustomGrid grdTables = new CustomControls.CustomGrid { Name = "grdTables", Dock = DockStyle.Fill };

        #endregion

        public FrmSyncTable(DataApp.TData AData) : base(AData)
        {
            Text = "همسان سازی جداول";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(700, 500);
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(new Label { Text = "بانک:", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(cmbDBName);
            top.Controls.Add(btnSync);
            Controls.Add(grdTables);
            Controls.Add(top);
            string error;
            cmbDBName.DataSource = FData.MiddleLayer.GetDataBase("", FData.WindowsAuthenticationMode, FData.UserName, FData.Password, out error);
            cmbDBName.SelectedIndexChanged += (s, e) => ShowTables();
            btnSync.Click += (s, e) => { SyncTables(); ShowTables(); };
            ShowTables();
        }

        #region Methods

        DataTable Tables(string ASchema)
        {
            return FData.MiddleLayer.Select("select m.name, m.sql, (select count(*) from pragma_table_info(m.name, @p0)) as ColumnCount from "
                + ASchema + ".sqlite_master m where m.type = 'table' and m.name not like 'sqlite%'", ASchema);
        }

        /// <summary>Lists each table of the current database with its column count here and in the chosen database.</summary>
        public void ShowTables()
        {
            if (cmbDBName.Text == "") return;
            var there = Tables(FData.MiddleLayer.AttachDataBase(cmbDBName.Text)).Rows.Cast<DataRow>()
                .ToDictionary(r => Convert.ToString(r["name"]).ToLower(), r => Convert.ToInt32(r["ColumnCount"]));
            var table = new DataTable();
            table.Columns.Add("TableName", typeof(string));
            table.Columns.Add("ColumnsHere", typeof(int));
            table.Columns.Add("ColumnsThere", typeof(int));
            table.Columns.Add("State", typeof(string));
            foreach (DataRow r in Tables("main").Rows)
            {
                string name = Convert.ToString(r["name"]);
                int here = Convert.ToInt32(r["ColumnCount"]), count;
                bool found = there.TryGetValue(name.ToLower(), out count);
                table.Rows.Add(name, here, found ? (object)count : DBNull.Value, !found ? "ندارد" : count == here ? "یکسان" : "متفاوت");
            }
            grdTables.DataSource = table;
        }

        /// <summary>Creates in the chosen database the tables of the current one that it lacks.</summary>
        public void SyncTables()
        {
            if (cmbDBName.Text == "") return;
            string schema = FData.MiddleLayer.AttachDataBase(cmbDBName.Text);
            if (schema == "main") return;
            var there = Tables(schema).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["name"]).ToLower()).ToList();
            foreach (DataRow r in Tables("main").Rows)
                if (!there.Contains(Convert.ToString(r["name"]).ToLower()))
                    FData.MiddleLayer.Execute(Convert.ToString(r["sql"]).Replace("CREATE TABLE ", "CREATE TABLE " + schema + ".")
                        .Replace("create table ", "create table " + schema + "."));
        }

        #endregion
    }
}
