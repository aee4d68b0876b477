using System.Drawing;

namespace IPSCServerControl.Properties
{
    internal static class Resources
    {
        // dmrplus_thumb.png is a blank placeholder for the DMRplus picture
        internal static Bitmap dmrplus_thumb
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("IPSCServerControl.Properties.dmrplus_thumb.png")); }
        }
    }
}
