using System.Windows.Forms;
using TomSawyer;
using VirtualInfrastructure;
using Vmomi;

using VpxClient.Admin;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.InventoryData;

namespace VpxClient.Maps
{
   #region CustomMapView
   public class CustomMapView : InventoryMapView
   {
      public CustomMapView()
      {
         // All connection flags start false, so ValidateMo rejects every object until
         // CreateInventoryGraph supplies the user's choices.
         mTitle = Resource.GetString("Maps.CustomMapView.CustomMap");
         mCustomConnections = new ConnectionType(false, false, false, false, false, false, false);
      }
      ////////////////////
      /// Create Map Functions
      ////////////////////
      /// <summary>
      /// There are two CreateInventoryGraph functions. The one that takes ManagedObjectArray
      /// is called when the user uses the MapWizard to specify the Map or when the Map is 
      /// being created from the previous one. This means that the list should contain all
      /// visible nodes. The function with the InventoryTreeNode as the parameter builds
      /// the graph from a node of the Inventory Tree and its children.
      /// This function creates a graph with a list of ManagedObjects.
      /// </summary>
      /// <param name="moArray">The list of ManagedObjects.</param>
      public void CreateInventoryGraph(ManagedObjectArray moArray, ConnectionType customConnections)
      {
         ClearGraph();
         if (mCustomConnections != null)
         {
            mCustomConnections = null;
         }
         mCustomConnections = customConnections;
         // The map holds exactly the objects in the list; hosts are not pulled in for VMs and are
         // drawn only when already listed.
         mAllowedToAddHosts = false;
         AddNodes(moArray);
      }

      public virtual void CreateInventoryGraph(InventoryTreeNode node, ConnectionType customConnections)
      {
         // Check arguments
         base.ClearGraph();
         if (mCustomConnections != null)
         {
            mCustomConnections = null;
         }
         // Stored before the null check so ValidateMo sees the new choices even when no graph is
         // built.
         mCustomConnections = customConnections;
         if (node == null)
         {
            return;
         }

         //load the graph
         if (node is HostSystemNode)
         {
               // A host node maps only that host and the VMs on it from its parent cluster; the
               // cluster itself is not added.
               CreateHostInClusterInventoryGraph(node);
         }
         else
         {
            CreateInventoryGraphHelper(node);
         }
         AddEdgesFromCustom();

      }

      #region "Virtual Helpers"
      /// <summary>
      /// Each type is shown only when a chosen connection or show-all flag uses it: datastores and
      /// networks appear only when something connects to them. Requires mCustomConnections to be
      /// non-null.
      /// </summary>
      protected override bool ValidateMo(ManagedObject mo)
      {
         if (mo is VirtualMachine || mo is HostSystem || mo is Datastore || mo is Network ||
            (mo is ComputeResource && !(mo is ClusterComputeResource)))
         {
            if (mo is VirtualMachine)
            {
               if (mCustomConnections.ShowAllVMs || mCustomConnections.HostToVM ||
                  mCustomConnections.VMtoDatastore || mCustomConnections.VMtoNetwork)
               {
                  return true;
               }
            }
            if (mo is HostSystem)
            {
               if (mCustomConnections.ShowAllHosts || mCustomConnections.HostToVM ||
                  mCustomConnections.HostToDatastore || mCustomConnections.HostToNetwork)
               {
                  return true;
               }
            }
            if (mo is Datastore)
            {
               if (mCustomConnections.HostToDatastore || mCustomConnections.VMtoDatastore)
               {
                  return true;
               }
            }
            if (mo is Network)
            {
               if (mCustomConnections.HostToNetwork || mCustomConnections.VMtoNetwork)
               {
                  return true;
               }
            }
            return false;
         }
         return false;
      }

      #endregion
   }

   #endregion

}
