using System;
using System.Collections.Generic;
using System.Xml;

namespace MHMiddle
{
    /// <summary>
    /// Open_CtrlQuery: plain SQL runs as it is; the XML form (&lt;Item Query="…"&gt;&lt;operation Procedure="…"&gt;&lt;RowCollection&gt;…)
    /// runs the named procedure, which is C# registered in Procedures (SQLite has no stored procedures).
    /// </summary>
    public partial class TMiddleLayer
    {
        /// <summary>The procedures the XML form may name: (session, the RowCollection's inner text) → result.</summary>
        public static readonly Dictionary<string, Func<TMiddleLayer, int, string, object>> Procedures =
            new Dictionary<string, Func<TMiddleLayer, int, string, object>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Runs the query; a select gives its rows, other SQL the count of rows changed; null (with AError) on failure.</summary>
        public object Open_CtrlQuery(object AOwner, int SessionId, string AQuery, ref string AError)
        {
            try
            {
                string text = AQuery.TrimStart();
                if (text.StartsWith("<"))
                {
                    int end = text.IndexOf("<RowCollection>", StringComparison.OrdinalIgnoreCase);
                    string head = end < 0 ? text : text.Substring(0, end) + "</operation></Item>";
                    var doc = new XmlDocument();
                    doc.LoadXml(head);
                    string name = ((XmlElement)doc.DocumentElement.SelectSingleNode("operation")).GetAttribute("Procedure");
                    if (!Procedures.TryGetValue(name, out var procedure))
                        throw new InvalidOperationException("procedure " + name + " is not known");
                    return procedure(this, SessionId, end < 0 ? "" : text.Substring(end + "<RowCollection>".Length));
                }
                if (text.StartsWith("select", StringComparison.OrdinalIgnoreCase))
                    return Select(AQuery);
                return Execute(AQuery);
            }
            catch (Exception ex)
            {
                AError = ex.Message;
                return null;
            }
        }
    }
}
