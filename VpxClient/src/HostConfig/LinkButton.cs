/*
 * Link label that draws both unvisited and visited links in one fixed blue, without an underline.
 */
namespace VpxClient.HostConfig;

using System.Drawing;
using System.Windows.Forms;

using EvteTo.CustomControls;
using VpxClient.Common.Util;

public class LinkButton : System.Windows.Forms.LinkLabel
{
   public LinkButton()
   {
      this.LinkColor = System.Drawing.Color.FromArgb(0, 102, 255);
      this.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 102, 255);
      this.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
   }
}
