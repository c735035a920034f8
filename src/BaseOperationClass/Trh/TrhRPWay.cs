using MHMiddle;

namespace BaseOperationClass.Trh
{
    /// <summary>How each account is received or paid (Trh_AccountRPWay: one way per account).</summary>
    public class TrhRPWay : TBaseOperation
    {
        public readonly FieldInfo AccountId, RPWayRefer;

        public TrhRPWay(TMiddleLayer AMiddleLayer)
            : base(AMiddleLayer, "Trh_AccountRPWay")
        {
            AccountId = NewField("AccountId", "حساب", 60, false);
            RPWayRefer = NewField("RPWayRefer", "روش", 80);
        }

        /// <summary>The way stored for the account, or null when none is.</summary>
        public object GetAccountRpWayRefer(int SessionId, int AAccountId)
        {
            return FMiddleLayer.Scalar("select RPWayRefer from Trh_AccountRPWay where AccountId = @p0", AAccountId);
        }

        /// <summary>Stores the account's way (0 is no way); false when it could not be stored.</summary>
        public bool UpdateAccountRpWayRefer(int SessionId, int AAccountId, int ARpWayRefer)
        {
            if (ARpWayRefer <= 0)
            {
                FMiddleLayer.LastError = "روش دریافت و پرداخت انتخاب نشده است";
                return false;
            }
            return FMiddleLayer.Execute("insert or replace into Trh_AccountRPWay (AccountId, RPWayRefer) values (@p0, @p1)", AAccountId, ARpWayRefer) == 1;
        }
    }
}
