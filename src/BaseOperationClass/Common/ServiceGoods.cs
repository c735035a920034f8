using MHMiddle;

namespace BaseOperationClass.Common
{
    /// <summary>Services and goods (com.servicegoods).</summary>
    public class ServiceGoods : TBaseOperation
    {
        public readonly FieldInfo ServiceGoodsId, ServiceGoodsCode, ServiceGoodsDesc;

        public ServiceGoods(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "com_servicegoods")
        {
            ServiceGoodsId = NewField("ServiceGoodsId", "شناسه", 60, false);
            ServiceGoodsCode = NewField("ServiceGoodsCode", "کد کالا", 80);
            ServiceGoodsDesc = NewField("ServiceGoodsDesc", "شرح کالا", 250);
        }
    }
}
