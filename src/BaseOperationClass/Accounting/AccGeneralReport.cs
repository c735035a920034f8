using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>
    /// The trial balance of the vouchers (Acc_Voucher / Acc_VoucherDetail): one line per account of
    /// the chosen levels (1 group, 2 col, 3 moeen, 4 detail, 5 fifth, 6 sixth, 7 seventh) with its
    /// opening, debit and credit turnover, totals and remainder.
    /// </summary>
    public class AccGeneralReport : TBaseOperation
    {
        public readonly FieldInfo FirstperiodBed, FirstperiodBes, GardeshBed, GardeshBes, SumBed, SumBes, Bed, Bes;

        /// <summary>The level names: the columns of level n are {name}Id, {name}Code, {name}Desc.</summary>
        public static readonly string[] LevelNames = { "", "Group", "Col", "Moeen", "Tafsili", "Fifth", "Sixth", "Seventh" };
        static readonly string[] LevelCaptions = { "", "گروه", "کل", "معین", "تفصیلی", "سطح پنجم", "سطح ششم", "سطح هفتم" };
        static readonly string[] LevelSql =
        {
            "", "g.AccountId, g.AccountCode, g.AccountDesc", "c.AccountId, c.AccountCode, c.AccountDesc", "m.AccountId, m.AccountCode, m.AccountDesc",
            "t4.TafsiliId, t4.TafsiliCode, t4.TafsiliDesc", "t5.TafsiliId, t5.TafsiliCode, t5.TafsiliDesc",
            "t6.TafsiliId, t6.TafsiliCode, t6.TafsiliDesc", "t7.TafsiliId, t7.TafsiliCode, t7.TafsiliDesc"
        };

        /// <summary>The filters of one run.</summary>
        public class Criteria
        {
            public int FromYearId, ToYearId;
            public string FromDate = "", ToDate = "";
            public object FromVoucherNo, ToVoucherNo;
            public string VoucherTypeIds = "";
            public List<int> States = new List<int>();
            /// <summary>Parents the lines must belong to: level → id (the level-down path).</summary>
            public Dictionary<int, object> Parents = new Dictionary<int, object>();
            /// <summary>0 all lines, 1 only lines with turnover, 2 only lines with a remainder.</summary>
            public int LineKind;
        }

        public AccGeneralReport(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Acc_VoucherDetail")
        {
            FirstperiodBed = NewField("FirstperiodBed", "مانده ابتدای دوره بدهكار", 110);
            FirstperiodBes = NewField("FirstperiodBes", "مانده ابتدای دوره بستانكار", 110);
            GardeshBed = NewField("GardeshBed", "گردش بدهكار", 110);
            GardeshBes = NewField("GardeshBes", "گردش بستانكار", 110);
            SumBed = NewField("SumBed", "جمع گردشهای بدهكار", 110);
            SumBes = NewField("SumBes", "جمع گردشهای بستانكار", 110);
            Bed = NewField("Bed", "مانده بدهكار", 110);
            Bes = NewField("Bes", "مانده بستانكار", 110);
        }

        public int[] Levels { get; private set; }

        /// <summary>Computes the lines at the given levels; the result is also left in DataTable.</summary>
        public DataTable TrialBalance(int[] ALevels, Criteria ACriteria)
        {
            Levels = ALevels;
            var p = new ArrayList();
            Func<object, string> P = v => { p.Add(v); return "@p" + (p.Count - 1); };
            string from = P(ACriteria.FromDate ?? ""), to = P(string.IsNullOrEmpty(ACriteria.ToDate) ? "9999/99/99" : ACriteria.ToDate);
            string opening = "(v.VoucherDate < " + from + " or v.VoucherTypeId = 2)";
            var select = new List<string>();
            var group = new List<string>();
            foreach (int level in ALevels)
            {
                string[] cols = LevelSql[level].Split(',');
                select.Add(cols[0].Trim() + " as " + LevelNames[level] + "Id, " + cols[1].Trim() + " as " + LevelNames[level] + "Code, " + cols[2].Trim() + " as " + LevelNames[level] + "Desc");
                group.Add(cols[0].Trim());
            }
            var where = new List<string> { "v.YearId between " + P(ACriteria.FromYearId) + " and " + P(ACriteria.ToYearId), "v.VoucherDate <= " + to };
            foreach (string g in group) where.Add(g + " is not null");
            if (!string.IsNullOrEmpty(ACriteria.VoucherTypeIds))
                where.Add("v.VoucherTypeId in (" + string.Join(",", ACriteria.VoucherTypeIds.Split(',').Select(id => P(Convert.ToInt32(id)))) + ")");
            where.Add("v.VoucherStat in (" + (ACriteria.States.Count == 0 ? "-1" : string.Join(",", ACriteria.States.Select(s => P(s)))) + ")");
            if (ACriteria.FromVoucherNo != null) where.Add("v.VoucherNo >= " + P(ACriteria.FromVoucherNo));
            if (ACriteria.ToVoucherNo != null) where.Add("v.VoucherNo <= " + P(ACriteria.ToVoucherNo));
            foreach (var parent in ACriteria.Parents)
                where.Add(LevelSql[parent.Key].Split(',')[0].Trim() + " = " + P(parent.Value));

            string sql = "select " + string.Join(", ", select)
                + ", sum(case when " + opening + " then d.Bed else 0 end) as OpenBed, sum(case when " + opening + " then d.Bes else 0 end) as OpenBes"
                + ", sum(case when " + opening + " then 0 else d.Bed end) as GardeshBed, sum(case when " + opening + " then 0 else d.Bes end) as GardeshBes"
                + " from Acc_VoucherDetail d join Acc_Voucher v on v.Acc_VoucherID = d.Acc_VoucherID"
                + " left join Acc_Account m on m.AccountId = d.AccountID left join Acc_Account c on c.AccountId = m.ParentId"
                + " left join Acc_Account g on g.AccountId = c.ParentId"
                + " left join Acc_Tafsili t4 on t4.TafsiliId = d.TafsilID left join Acc_Tafsili t5 on t5.TafsiliId = d.FifthID"
                + " left join Acc_Tafsili t6 on t6.TafsiliId = d.SixthID left join Acc_Tafsili t7 on t7.TafsiliId = d.SeventhID"
                + " where " + string.Join(" and ", where)
                + " group by " + string.Join(", ", group)
                + " order by " + string.Join(", ", ALevels.Select(l => LevelNames[l] + "Code"));
            DataTable raw = FMiddleLayer.Select(sql, p.ToArray());

            var table = new DataTable("GeneralReport");
            foreach (int level in ALevels)
            {
                table.Columns.Add(LevelNames[level] + "Id", typeof(long));
                table.Columns.Add(LevelNames[level] + "Code", typeof(string));
                table.Columns.Add(LevelNames[level] + "Desc", typeof(string));
            }
            foreach (var f in FFields) table.Columns.Add(f.GridFieldName, typeof(decimal));
            foreach (DataRow r in raw.Rows)
            {
                decimal openBed = Dec(r["OpenBed"]), openBes = Dec(r["OpenBes"]), gBed = Dec(r["GardeshBed"]), gBes = Dec(r["GardeshBes"]);
                decimal open = openBed - openBes, sBed = openBed + gBed, sBes = openBes + gBes, rest = sBed - sBes;
                if (ACriteria.LineKind == 1 && gBed == 0 && gBes == 0) continue;
                if (ACriteria.LineKind == 2 && rest == 0) continue;
                DataRow row = table.NewRow();
                foreach (int level in ALevels)
                    foreach (string suffix in new[] { "Id", "Code", "Desc" })
                        row[LevelNames[level] + suffix] = r[LevelNames[level] + suffix];
                row["FirstperiodBed"] = Math.Max(open, 0); row["FirstperiodBes"] = Math.Max(-open, 0);
                row["GardeshBed"] = gBed; row["GardeshBes"] = gBes;
                row["SumBed"] = sBed; row["SumBes"] = sBes;
                row["Bed"] = Math.Max(rest, 0); row["Bes"] = Math.Max(-rest, 0);
                table.Rows.Add(row);
            }
            DataTable = table;
            return table;
        }

        static decimal Dec(object AValue)
        {
            return AValue == null || AValue == DBNull.Value ? 0 : Convert.ToDecimal(AValue);
        }

        /// <summary>Binds the last lines to the grid: the level columns captioned, the Id columns hidden; with a column count (2, 4, 6, 8) only that many amount columns show.</summary>
        public bool SetDataMDGrid(CustomControls.CustomGrid AGrid, Types.InfoColumnValue[] AColumns, ref string AErrorMsg, object AColumnCount)
        {
            if (DataTable == null) return false;
            if (!SetDataGrid1(AGrid, null, ref AErrorMsg, DataTable)) return false;
            foreach (int level in Levels)
            {
                AGrid.SetColumn(LevelNames[level] + "Id", null, 60, false);
                AGrid.SetColumn(LevelNames[level] + "Code", "كد " + LevelCaptions[level], 80, true);
                AGrid.SetColumn(LevelNames[level] + "Desc", "نام " + LevelCaptions[level], 180, true);
            }
            int count = AColumnCount == null ? 8 : Convert.ToInt32(AColumnCount);
            FieldInfo[][] shown = { new[] { Bed, Bes }, new[] { GardeshBed, GardeshBes }, new[] { FirstperiodBed, FirstperiodBes }, new[] { SumBed, SumBes } };
            for (int i = 0; i < shown.Length; i++)
                foreach (var f in shown[i]) AGrid.SetColumn(f.GridFieldName, null, f.Width, i < count / 2);
            if (AColumns != null)
                foreach (var c in AColumns) AGrid.SetColumn(c.ColumnName, null, c.Width, c.Visible);
            return true;
        }
    }
}
