using MHMiddle;

namespace BaseOperationClass.Accounting
{
    /// <summary>Voucher types (Acc_VoucherType).</summary>
    public partial class AccVoucherType : TBaseOperation
    {
        public readonly FieldInfo VoucherTypeId, VoucherTypeDesc;

        public AccVoucherType(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Acc_VoucherType")
        {
            VoucherTypeId = NewField("VoucherTypeId", "کد", 50, false);
            VoucherTypeDesc = NewField("VoucherTypeDesc", "نوع سند", 150);
        }
    }
}
