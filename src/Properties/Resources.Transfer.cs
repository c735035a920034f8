using System.Drawing;

namespace AccF.Properties
{
    /// <summary>The images of the transfer of other systems' documents: blank 16x16 images.</summary>
    internal static partial class Resources
    {
        internal static Bitmap Text_preview
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
