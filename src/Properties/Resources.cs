using System.Drawing;

namespace AccF.Properties
{
    /// <summary>The program's shared images: each is one blank 16x16 image.</summary>
    internal static partial class Resources
    {
        internal static Bitmap Add_16x16
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Playback
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap Refresh
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
