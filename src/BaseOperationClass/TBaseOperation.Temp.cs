using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseOperationClass
{
    /// <summary>Changes queued as operations (MainUpdateTemp …) that a record class commits in one batch.</summary>
    public abstract partial class TBaseOperation
    {
        /// <summary>What an operation is for (its description).</summary>
        public class TOpInfo
        {
            public string Description = "";
        }

        /// <summary>One queued statement with its @p0… values, or the save of a prepared record (Record).</summary>
        public class TOperation
        {
            public string Sql;
            public object[] Values;
            public TBaseOperation Record;

            /// <summary>Sets a header field of the prepared record.</summary>
            public bool ChangeInfo(string AFieldName, object AValue, out string AResult)
            {
                AResult = "";
                return Record != null && Record.ChangeInfo(AFieldName, AValue, out AResult);
            }
        }

        /// <summary>Sets the header field named AFieldName; a name that is no field of the record changes nothing.</summary>
        public virtual bool ChangeInfo(string AFieldName, object AValue, out string AResult)
        {
            AResult = "";
            foreach (var f in FFields)
                if (f.FieldName == AFieldName)
                {
                    f.Value = AValue;
                    return true;
                }
            return false;
        }

        public TOpInfo MainOpInfo = new TOpInfo();

        /// <summary>The statements queued and not yet committed.</summary>
        public readonly List<TOperation> Operations = new List<TOperation>();

        /// <summary>The field of the column; a column the class did not declare gets a hidden field.</summary>
        public FieldInfo GetFieldInfo(string AFieldName)
        {
            return FFields.FirstOrDefault(f => string.Equals(f.FieldName, AFieldName, StringComparison.OrdinalIgnoreCase))
                ?? NewField(AFieldName, "", 60, false);
        }

        /// <summary>Queues the update of the given fields of the row of the key field among them.</summary>
        public void MainUpdateTemp(long SessionId, TOpInfo AOpInfo, List<FieldInfo> AFields, bool AUpdateAll, int AOrder)
        {
            var fields = AFields.Where(f => f != KeyField).ToList();
            if (fields.Count == 0) return;
            var values = fields.Select(f => f.Value ?? DBNull.Value).ToList();
            values.Add(KeyField.Value);
            Operations.Add(new TOperation
            {
                Sql = "update " + FTableName + " set " + string.Join(", ", fields.Select((f, i) => f.FieldName + " = @p" + i))
                    + " where " + KeyField.FieldName + " = @p" + fields.Count,
                Values = values.ToArray()
            });
        }
    }
}
