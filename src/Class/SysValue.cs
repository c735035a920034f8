using MHMiddle;

namespace AccF.Class
{
    /// <summary>The system values of the company, read through the middle layer.</summary>
    public class SysValue
    {
        readonly TMiddleLayer FMiddleLayer;

        public SysValue(TMiddleLayer AMiddleLayer)
        {
            FMiddleLayer = AMiddleLayer;
        }
    }
}
