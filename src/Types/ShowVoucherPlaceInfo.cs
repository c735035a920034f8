using System.Collections.Generic;

namespace Types
{
    /// <summary>The places whose vouchers a form shows: all places, or only those listed.</summary>
    public class ShowVoucherPlaceInfo
    {
        public List<int> PlaceIds;
        public int PlaceId;
        public string PlaceDesc;
    }
}
