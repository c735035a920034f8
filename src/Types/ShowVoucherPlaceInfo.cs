namespace Types
{
    /// <summary>The place whose voucher information a list shows (the session's place).</summary>
    public class ShowVoucherPlaceInfo
    {
        public int PlaceId;
        public string PlaceDesc;
    }
}
