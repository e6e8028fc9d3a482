using System.Windows.Forms;
using System.Drawing;

using EvteTo.CustomControls;
using VpxClient.Common.Localization;

namespace VpxClient
{
    /// <summary>
    /// Info button drawn as a link, using a single image resource.
    /// </summary>
    public class InfoButton : EvteTo.CustomControls.ButtonEx
    {
        public InfoButton()
        {
            InitButtonEx();
        }

        private void InitButtonEx()
        {
            base.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.ShowAsLink;
            // The bitmap is assumed to hold four button images.
            base.ImageCount = 4;
            BackgroundImageEx = new Bitmap(Resource.GetImage("icons/buttonexInfoButton"));
            // One image wide; a plain button's size covers the port group name beside it.
            Size = new Size(16, 16);
        }
    }
}
