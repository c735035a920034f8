using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Types;

namespace MHMiddle
{
    /// <summary>The conditions a query runs with; they become its where clause.</summary>
    public class Filters
    {
        readonly List<FilterInfo> FManualFilters = new List<FilterInfo>();

        public void AddManualFilters(string AFilterName, object AValue, FilterInfo.eOperationType AOperationType)
        {
            FManualFilters.Add(new FilterInfo(AFilterName, AValue, AOperationType));
        }

        /// <summary>A filter on the value (equal) or on a list of values (in).</summary>
        public void AddManualFilters(string AFilterName, object AValue)
        {
            AddManualFilters(AFilterName, AValue, AValue is IEnumerable && !(AValue is string) ? FilterInfo.eOperationType.In : FilterInfo.eOperationType.Equal);
        }

        public void AddManualTupleFilters(string AFilterName, FilterInfo.eOperationType AOperationType, params object[] AValues)
        {
            FManualFilters.Add(new FilterInfo(AFilterName, AValues, AOperationType));
        }

        public List<FilterInfo> GetManualFilters()
        {
            return FManualFilters;
        }

        /// <summary>"where …" for the filters (empty when there are none), values added as @pN.</summary>
        public string WhereClause(ArrayList AParams)
        {
            // A filter with no column name is a placeholder: it adds no condition.
            var filters = FManualFilters.Where(f => !string.IsNullOrEmpty(f.FilterName)).ToList();
            if (filters.Count == 0)
                return "";
            return " where " + string.Join(" and ", filters.Select(f => f.ToSql(AParams)));
        }
    }
}
