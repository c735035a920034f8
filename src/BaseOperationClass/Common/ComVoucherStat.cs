using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>The voucher states (Com_VoucherStat): 1 temporary, 2 saved, 3 checked, 4 approved.</summary>
    public class ComVoucherStat : TBaseOperation
    {
        public readonly FieldInfo VoucherStatId, VoucherStatDesc;

        public ComVoucherStat(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Com_VoucherStat")
        {
            VoucherStatId = NewField("VoucherStat", "کد", 50, false);
            VoucherStatDesc = NewField("VoucherStatDesc", "وضعیت سند", 150);
        }

        /// <summary>A state list not yet on a database (the form that holds it makes its own on one).</summary>
        public ComVoucherStat()
            : this(null)
        {
        }
    }
}
