/*
 * Tab visibility with two states; Shown is value 0 and therefore the default.
 */
using System.Windows.Forms;

namespace VpxClient.Common.Controls
{
   public enum TabState { Shown, Hidden }
}
