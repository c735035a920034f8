using MHMiddle;

namespace BaseOperationClass.Contract
{
    /// <summary>Contracts (cnt.cntcontract).</summary>
    public class CntContract : TBaseOperation
    {
        public readonly FieldInfo VoucherHeaderId, VoucherNumber, VoucherTypeDesc, VoucherDate, Name, ContractTypeID;

        public CntContract(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "cnt_cntcontract")
        {
            VoucherHeaderId = NewField("VoucherHeaderId", "شناسه", 60, false);
            VoucherNumber = NewField("VoucherNumber", "شماره قرارداد", 80);
            VoucherTypeDesc = NewField("VoucherTypeDesc", "نوع قرارداد", 120);
            VoucherDate = NewField("VoucherDate", "تاریخ", 90);
            Name = NewField("Name", "طرف قرارداد", 200);
            ContractTypeID = NewField("ContractTypeID", "", 60, false);
        }
    }
}
