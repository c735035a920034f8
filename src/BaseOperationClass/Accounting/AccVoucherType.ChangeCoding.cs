using MHMiddle;

namespace BaseOperationClass.Accounting
{
    public partial class AccVoucherType
    {
        /// <summary>A type list not yet on a database (the form that holds it makes its own on one).</summary>
        public AccVoucherType()
            : this(null)
        {
        }
    }
}
