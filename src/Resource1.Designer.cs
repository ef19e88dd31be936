using System.Drawing;
using System.Resources;

namespace RadarGPSnet
{
    /// <summary>
    /// Strongly typed access to the images in Resource1.resx.
    /// </summary>
    internal class Resource1
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("RadarGPSnet.Resource1", typeof(Resource1).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap dsb_track_left { get { return (Bitmap)ResourceManager.GetObject("dsb_track_left"); } }
        internal static Bitmap dsb_track_left_p { get { return (Bitmap)ResourceManager.GetObject("dsb_track_left_p"); } }
        internal static Bitmap dsb_track_right { get { return (Bitmap)ResourceManager.GetObject("dsb_track_right"); } }
        internal static Bitmap dsb_track_right_p { get { return (Bitmap)ResourceManager.GetObject("dsb_track_right_p"); } }
        internal static Bitmap bmb_cancel { get { return (Bitmap)ResourceManager.GetObject("bmb_cancel"); } }
        internal static Bitmap bmb_cancel_p { get { return (Bitmap)ResourceManager.GetObject("bmb_cancel_p"); } }
        internal static Bitmap mb_satellites_gauge { get { return (Bitmap)ResourceManager.GetObject("mb_satellites_gauge"); } }
        internal static Bitmap mb_satellites_gauge_p { get { return (Bitmap)ResourceManager.GetObject("mb_satellites_gauge_p"); } }
        internal static Bitmap mb_satellites_on { get { return (Bitmap)ResourceManager.GetObject("mb_satellites_on"); } }
        internal static Bitmap mb_satellites_on_p { get { return (Bitmap)ResourceManager.GetObject("mb_satellites_on_p"); } }
        internal static Bitmap mb_satellites_off { get { return (Bitmap)ResourceManager.GetObject("mb_satellites_off"); } }
        internal static Bitmap mb_satellites_off_p { get { return (Bitmap)ResourceManager.GetObject("mb_satellites_off_p"); } }
        internal static Bitmap V10 { get { return (Bitmap)ResourceManager.GetObject("V10"); } }
        internal static Bitmap V20 { get { return (Bitmap)ResourceManager.GetObject("V20"); } }
        internal static Bitmap V30 { get { return (Bitmap)ResourceManager.GetObject("V30"); } }
        internal static Bitmap V40 { get { return (Bitmap)ResourceManager.GetObject("V40"); } }
        internal static Bitmap V50 { get { return (Bitmap)ResourceManager.GetObject("V50"); } }
        internal static Bitmap V60 { get { return (Bitmap)ResourceManager.GetObject("V60"); } }
        internal static Bitmap V70 { get { return (Bitmap)ResourceManager.GetObject("V70"); } }
        internal static Bitmap V80 { get { return (Bitmap)ResourceManager.GetObject("V80"); } }
        internal static Bitmap V90 { get { return (Bitmap)ResourceManager.GetObject("V90"); } }
        internal static Bitmap V100 { get { return (Bitmap)ResourceManager.GetObject("V100"); } }
        internal static Bitmap V110 { get { return (Bitmap)ResourceManager.GetObject("V110"); } }
        internal static Bitmap W1 { get { return (Bitmap)ResourceManager.GetObject("W1"); } }
        internal static Bitmap W2 { get { return (Bitmap)ResourceManager.GetObject("W2"); } }
        internal static Bitmap W3 { get { return (Bitmap)ResourceManager.GetObject("W3"); } }
        internal static Bitmap W4 { get { return (Bitmap)ResourceManager.GetObject("W4"); } }
        internal static Bitmap W5 { get { return (Bitmap)ResourceManager.GetObject("W5"); } }
        internal static Bitmap W6 { get { return (Bitmap)ResourceManager.GetObject("W6"); } }
        internal static Bitmap W7 { get { return (Bitmap)ResourceManager.GetObject("W7"); } }
        internal static Bitmap W8 { get { return (Bitmap)ResourceManager.GetObject("W8"); } }
        internal static Bitmap W9 { get { return (Bitmap)ResourceManager.GetObject("W9"); } }
        internal static Bitmap W10 { get { return (Bitmap)ResourceManager.GetObject("W10"); } }
        internal static Bitmap W11 { get { return (Bitmap)ResourceManager.GetObject("W11"); } }
        internal static Bitmap D1 { get { return (Bitmap)ResourceManager.GetObject("D1"); } }
        internal static Bitmap D2 { get { return (Bitmap)ResourceManager.GetObject("D2"); } }
        internal static Bitmap D3 { get { return (Bitmap)ResourceManager.GetObject("D3"); } }
    }
}
