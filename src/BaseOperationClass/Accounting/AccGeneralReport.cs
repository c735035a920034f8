using System.Globalization;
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
    public class AccGeneralReport : TBaseMasterDetailOperation
    {
        public readonly FieldInfo FirstperiodBed, FirstperiodBes, GardeshBed, GardeshBes, SumBed, SumBes, Bed, Bes,
            AccCode, AccDesc, GroupCode, GroupDesc, ColCode, ColDesc, MoeenCode, MoeenDesc, TafsiliCode, TafsiliDesc,
            FifthCode, FifthDesc, SixthCode, SixthDesc, SeventhCode, SeventhDesc, PirorMonthBed, PirorMonthBes;

        /// <summary>The report's lines: the fields of one line (the report has no separate header).</summary>
        public AccGeneralReport Detail { get { return this; } }

        // The report stores no rows of its own.
        public override TBaseOperation DetailOperation { get { return null; } }
        protected override string DetailLinkField { get { return null; } }
        protected override string DetailSelectSql { get { return null; } }
        protected override string DetailTableName { get { return null; } }
        public override DataTable NewDetailTable() { return null; }

        /// <summary>The levels the analysis report groups by (the form's level combos).</summary>
        public int[] AnalysisLevels = new int[0];
        /// <summary>When set, the levels of a level-down, for either report.</summary>
        public int[] ForcedLevels;
        /// <summary>The filters the form sets besides the report methods' arguments.</summary>
        public Criteria Extra = new Criteria();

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
            AccCode = NewField("AccCode", "كد حساب", 80);
            AccDesc = NewField("AccDesc", "نام حساب", 180);
            FieldInfo[] levelFields = new FieldInfo[14];
            for (int level = 1; level <= 7; level++)
            {
                NewField(LevelNames[level] + "Id", "", 60, false);
                levelFields[2 * level - 2] = NewField(LevelNames[level] + "Code", "كد " + LevelCaptions[level], 80, false);
                levelFields[2 * level - 1] = NewField(LevelNames[level] + "Desc", "نام " + LevelCaptions[level], 180, false);
            }
            GroupCode = levelFields[0]; GroupDesc = levelFields[1]; ColCode = levelFields[2]; ColDesc = levelFields[3];
            MoeenCode = levelFields[4]; MoeenDesc = levelFields[5]; TafsiliCode = levelFields[6]; TafsiliDesc = levelFields[7];
            FifthCode = levelFields[8]; FifthDesc = levelFields[9]; SixthCode = levelFields[10]; SixthDesc = levelFields[11];
            SeventhCode = levelFields[12]; SeventhDesc = levelFields[13];
            PirorMonthBed = NewField("PirorMonthBed", "گردش ماههای قبل بدهكار", 110, false);
            PirorMonthBes = NewField("PirorMonthBes", "گردش ماههای قبل بستانكار", 110, false);
        }

        /// <summary>
        /// The analysis report: lines at AnalysisLevels. Dates come in the Gregorian calendar (yyyy/MM/dd); the
        /// initial-balance mode picks the lines (2 all, 1 with turnover, 0 with a remainder); each '1' of
        /// AKindDet (positions 1 to 4) takes the vouchers of that state.
        /// </summary>
        public DataTable VouchersRepAnalysis(int SessionId, string APlaceIds, string AFromDate, string AToDate, int AFirstYear, int ALastYear,
            int AInitialBalance, string AReserved, TMethodInfo AMethodInfo, string AVoucherTypes, bool AShowPlaceInfo, string AKindDet, byte AColumnCount)
        {
            return TrialBalance(ForcedLevels ?? AnalysisLevels, Arguments(AFromDate, AToDate, AFirstYear, ALastYear, AInitialBalance, AVoucherTypes, AKindDet));
        }

        /// <summary>The simple report: lines of one level; the base level's value 1 is the col level.</summary>
        public DataTable SimpleGeneralReport(int SessionId, byte AColumnCount, byte ABaseLevel, string AFromDate, string AToDate, int AFirstYear, int ALastYear,
            TMethodInfo AMethodInfo, string AVoucherTypes, bool AShowPlaceInfo, int AInitialBalance, string AKindDet)
        {
            return TrialBalance(ForcedLevels ?? new[] { ABaseLevel + 1 }, Arguments(AFromDate, AToDate, AFirstYear, ALastYear, AInitialBalance, AVoucherTypes, AKindDet));
        }

        Criteria Arguments(string AFromDate, string AToDate, int AFirstYear, int ALastYear, int AInitialBalance, string AVoucherTypes, string AKindDet)
        {
            var c = new Criteria
            {
                FromYearId = AFirstYear, ToYearId = ALastYear, FromDate = ToShamsi(AFromDate), ToDate = ToShamsi(AToDate),
                FromVoucherNo = Extra.FromVoucherNo, ToVoucherNo = Extra.ToVoucherNo, VoucherTypeIds = AVoucherTypes,
                Parents = Extra.Parents, LineKind = AInitialBalance == 0 ? 2 : AInitialBalance == 1 ? 1 : 0
            };
            for (int i = 0; i < AKindDet.Length; i++)
                if (AKindDet[i] == '1') c.States.Add(i + 1);
            return c;
        }

        /// <summary>A Gregorian yyyy/MM/dd date as the vouchers store it (Persian calendar, yyyy/MM/dd); "" stays "".</summary>
        static string ToShamsi(string ADate)
        {
            DateTime d;
            if (string.IsNullOrEmpty(ADate) || !DateTime.TryParseExact(ADate, "yyyy/MM/dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return ADate ?? "";
            var pc = new PersianCalendar();
            return pc.GetYear(d).ToString("0000") + "/" + pc.GetMonth(d).ToString("00") + "/" + pc.GetDayOfMonth(d).ToString("00");
        }

        public int[] Levels { get; private set; }

        /// <summary>Computes the lines at the given levels; the result is also left in DataTable.</summary>
        public DataTable TrialBalance(int[] ALevels, Criteria ACriteria)
        {
            Levels = ALevels;
            var p = new ArrayList();
            Func<object, string> P = v => { p.Add(v); return "@p" + (p.Count - 1); };
            string from = P(ACriteria.FromDate ?? ""), to = P(string.IsNullOrEmpty(ACriteria.ToDate) ? "9999/99/99" : ACriteria.ToDate);
            string opening = "v.VoucherDate < " + from;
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
            where.Add("ifnull(v.IsDeleted, 0) = 0");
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
            foreach (var f in new[] { FirstperiodBed, FirstperiodBes, GardeshBed, GardeshBes, SumBed, SumBes, Bed, Bes }) table.Columns.Add(f.GridFieldName, typeof(decimal));
            table.Columns.Add("AccCode", typeof(string));
            table.Columns.Add("AccDesc", typeof(string));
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
                row["AccCode"] = r[LevelNames[ALevels.Last()] + "Code"]; row["AccDesc"] = r[LevelNames[ALevels.Last()] + "Desc"];
                table.Rows.Add(row);
            }
            DataTable = table;
            return table;
        }

        static decimal Dec(object AValue)
        {
            return AValue == null || AValue == DBNull.Value ? 0 : Convert.ToDecimal(AValue);
        }
    }
}
