using MHMiddle;

namespace BaseOperationClass.stf
{
    /// <summary>Offices (stf.basestfoffice).</summary>
    public class StfOffice : TBaseOperation
    {
        public readonly FieldInfo OfficeId, OfficeCode, OfficeDesc;

        public StfOffice(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "stf_basestfoffice")
        {
            OfficeId = NewField("OfficeId", "شناسه", 60, false);
            OfficeCode = NewField("OfficeCode", "کد واحد", 80);
            OfficeDesc = NewField("OfficeDesc", "شرح واحد", 250);
        }
    }
}
