using System;
using System.Collections;
using System.Linq;

namespace Types
{
    /// <summary>One condition of a query's filter: a column, how it compares and the values.</summary>
    public class FilterInfo
    {
        public enum eOperationType
        {
            Nothing, Equal, NotEqual, GreaterThan, In, NotIn, Between, Custom, oAfterInclude, oBeforeInclude, otFlags,
            Eq = Equal, oEqual = Equal, otEqual = Equal, oIN = In, oBetween = Between
        }

        public string FilterName;
        public object Values;
        public eOperationType OperationType;
        public bool IsDetailinHeaderFilter;

        public FilterInfo(string AFilterName, object AValues, eOperationType AOperationType)
        {
            FilterName = AFilterName;
            Values = AValues;
            OperationType = AOperationType;
        }

        /// <summary>The values as a flat list: an array, a list or a comma-separated text.</summary>
        public object[] ValueList()
        {
            if (Values is string s && s.Contains(","))
                return s.Split(',').Select(v => (object)v.Trim()).ToArray();
            if (Values is IEnumerable e && !(Values is string))
                return e.Cast<object>().ToArray();
            return new[] { Values };
        }

        /// <summary>The condition as SQL, its values added to AParams as @pN.</summary>
        public string ToSql(ArrayList AParams)
        {
            string FilterName = this.FilterName.All(char.IsDigit) ? "\"" + this.FilterName + "\"" : this.FilterName; // a column named by a hidden string
            Func<object, string> p = v => { AParams.Add(v); return "@p" + (AParams.Count - 1); };
            var values = ValueList();
            string list = string.Join(", ", values.Select(p));
            switch (OperationType)
            {
                case eOperationType.Nothing: return "1 = 1";
                case eOperationType.NotEqual: return FilterName + " <> " + p(values[0]);
                case eOperationType.GreaterThan: return FilterName + " > " + p(values[0]);
                case eOperationType.oAfterInclude: return FilterName + " >= " + p(values[0]);
                case eOperationType.oBeforeInclude: return FilterName + " <= " + p(values[0]);
                case eOperationType.otFlags: return "(" + FilterName + " & " + p(values[0]) + ") <> 0";
                case eOperationType.Between: return FilterName + " between " + p(values[0]) + " and " + p(values[values.Length - 1]);
                case eOperationType.NotIn: return FilterName + " not in (" + list + ")";
                case eOperationType.In: return FilterName + " in (" + list + ")";
                default: return values.Length == 1 ? FilterName + " = " + p(values[0]) : FilterName + " in (" + list + ")";
            }
        }

        public override string ToString()
        {
            var parameters = new ArrayList();
            string sql = ToSql(parameters);
            for (int i = parameters.Count - 1; i >= 0; i--)
                sql = sql.Replace("@p" + i, "'" + Convert.ToString(parameters[i]).Replace("'", "''") + "'");
            return " and " + sql;
        }
    }
}
