/*
 * Numbers farm menu items 0 to 3: new farm, new group, separator, refresh.
 */
using System.Windows.Forms;

namespace VpxClient
{
   #region Farm menu item indices
   public enum FarmMenuIndex
   {
      FMI_NEWFARM,
      FMI_NEWFARMGROUP,
      FMI_SEPARATOR,
      FMI_REFRESH
   };
   #endregion
}
