/*
 * Positions of context menu items, separators included, counted from 0; for example CMI_REFRESH is
 * 4 and CMI_REMOVE is 6.
 */
using System.Windows.Forms;

namespace VpxClient.ImageCustomization
{
   public enum DefaultMenuIndex
   {
      CMI_NEW,
      CMI_SEP1,
      CMI_IMPORT,
      CMI_SEP2,
      CMI_REFRESH
   }

   public enum MenuIndex
   {
      CMI_COPY,
      CMI_EDIT,
      CMI_PROP,
      CMI_SEP1,
      CMI_EXPORT,
      CMI_SEP2,
      CMI_REMOVE
   }
}
