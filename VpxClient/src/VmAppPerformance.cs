/*
 * Declares three handler signatures, each receiving only the source object.
 */
using System.Windows.Forms;

namespace VpxClient
{
   public delegate void PerfSummarySelectHandler(object source);
   public delegate void ActionSelectHandler(object source);
   public delegate void PerfThumbnailSelectHandler(object source);
}
