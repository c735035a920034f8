using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MHMiddle
{
    /// <summary>
    /// Open_CtrlQuery: plain SQL, or the XML form
    /// <c>&lt;Item Query="…"&gt;&lt;operation Procedure="…"&gt;&lt;RowCollection&gt;argument…</c>, whose named procedure
    /// is C# here (SQLite has no stored procedures).
    /// </summary>
    public partial class TMiddleLayer
    {
        Dictionary<string, Func<int, string, object>> FProcedures;

        /// <summary>The procedures the XML form may name: (session id, argument text) → result, null on failure.</summary>
        public Dictionary<string, Func<int, string, object>> Procedures
        {
            get
            {
                return FProcedures ?? (FProcedures = new Dictionary<string, Func<int, string, object>>(StringComparer.OrdinalIgnoreCase)
                {
                    { "_Acc_FinalYear_Delete_vch", Acc_FinalYear_Delete_vch },
                });
            }
        }

        /// <summary>
        /// Deletes the final voucher (type 2) numbered ACode of the session's year and place, with its rows, in one
        /// transaction; null when there is none.
        /// </summary>
        object Acc_FinalYear_Delete_vch(int SessionId, string ACode)
        {
            var info = GetSessionInfo(SessionId);
            var ids = Select("select Acc_VoucherID from Acc_Voucher where VoucherNo = @p0 and YearId = @p1 and PlaceId = @p2 and VoucherTypeId = 2",
                ACode.Trim(), info.YearId, info.PlaceId);
            if (ids.Rows.Count == 0) return null;
            Execute("begin");
            try
            {
                foreach (System.Data.DataRow r in ids.Rows)
                {
                    Execute("delete from Acc_VoucherDetail where Acc_VoucherID = @p0", r[0]);
                    Execute("delete from Acc_Voucher where Acc_VoucherID = @p0", r[0]);
                }
                Execute("commit");
            }
            catch
            {
                Execute("rollback");
                throw;
            }
            return ids.Rows.Count;
        }

        /// <summary>Runs the query; returns the rows changed (plain SQL) or the procedure's result, null with AError on failure.</summary>
        public object Open_CtrlQuery(object AOwner, int SessionId, string AQuery, ref string AError)
        {
            try
            {
                var m = Regex.Match(AQuery ?? "", "^\\s*<Item\\s+Query=\"([^\"]*)\"\\s*>\\s*<operation\\s+Procedure=\"([^\"]*)\"\\s*>(?:\\s*<RowCollection>)?(.*?)(?:</RowCollection>.*)?$", RegexOptions.Singleline);
                if (!m.Success)
                    return AQuery.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase) ? (object)Select(AQuery) : Execute(AQuery);
                Func<int, string, object> procedure;
                if (!Procedures.TryGetValue(m.Groups[2].Value, out procedure))
                {
                    AError = "Unknown procedure " + m.Groups[2].Value;
                    return null;
                }
                string argument = m.Groups[3].Value.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
                return procedure(SessionId, argument);
            }
            catch (Exception ex)
            {
                AError = ex.Message;
                return null;
            }
        }
    }
}
