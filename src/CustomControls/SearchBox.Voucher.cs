using System;
using System.Data;

namespace CustomControls
{
    /// <summary>The lookup members the voucher form uses besides the common ones.</summary>
    public partial class SearchBox
    {
        public delegate DataTable OnMethodExcelGetData();

        public OnMethodExcelGetData MethodExcelGetData { get; set; }

        /// <summary>The key, as a header binding reads it.</summary>
        public object Value
        {
            get { return KeyValue; }
            set { KeyValue = value == DBNull.Value ? null : value; }
        }

        /// <summary>The shown description, as a header binding reads it.</summary>
        public object LastValue
        {
            get { return Desc1Value; }
            set { Desc1Value = value == null || value == DBNull.Value ? "" : value.ToString(); }
        }

        /// <summary>
        /// For a TMethodInfo's GetData (which holds only filters): the rows of the record class whose
        /// SetDataGrid1 the box uses, under that method's filters.
        /// </summary>
        DataTable GetDataOfMethodInfo()
        {
            var mi = MethodGetData == null ? null : MethodGetData.Target as BaseOperationClass.TBaseOperation.TMethodInfo;
            var op = SetDataGrid == null ? null : SetDataGrid.Target as BaseOperationClass.TBaseOperation;
            return mi == null || op == null ? null : op.ShowForSearch(mi);
        }
    }
}
