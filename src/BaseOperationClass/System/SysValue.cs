using System.Data;
using MHMiddle;

namespace BaseOperationClass.System
{
    /// <summary>A list of values (field name and caption) that a form fills itself and shows in a search box.</summary>
    public class SysValue : TBaseOperation
    {
        public readonly FieldInfo FieldName, Caption;

        public SysValue(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Sys_Value")
        {
            FieldName = NewField("FieldName", "فیلد", 120);
            Caption = NewField("Caption", "عنوان", 200);
        }

        /// <summary>The rows the list shows.</summary>
        public DataTable MainTable
        {
            get { return DataTable; }
            set { DataTable = value; }
        }
    }
}
