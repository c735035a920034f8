namespace BaseF2
{
    public partial class frmBase
    {
        /// <summary>The places and the form whose lists the search boxes offer.</summary>
        protected Types.PlaceInfo _SerachBoxPlaceInfo = new Types.PlaceInfo();
    }
}
