/*
 * Map view that differs from its base only by a localized title and its own set of seven
 * ConnectionType flags.
 */
using System.Windows.Forms;
using System.Resources;

using VpxClient.Common;
using VirtualInfrastructure;
using VpxClient.Common.Localization;
using VpxClient.Maps;

namespace VpxClient.Maps
{
   public class VirtualMapView : InventoryMapView
   {
      public VirtualMapView()
      {
         mTitle = Resource.GetString("Maps.VirtualMapView.VMResourceMap");
         mCustomConnections = new ConnectionType(true, false, false, true, true, false, true);
      }
   }
}
