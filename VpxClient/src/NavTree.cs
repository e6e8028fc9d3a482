/*
 * Draws and drives the inventory navigation tree, and also holds node-image indices, per-node data
 * and small Windows network enumeration helpers. NavTree shows disconnected nodes in gray italics.
 * It decides whether a drag may land by testing the managed-object types of the drag and drop
 * nodes, then turns an accepted drop into folder, datacenter, cluster, resource-pool or migration
 * commands. m_dragObjects is filled by OnItemDrag for in-tree drags, or by OnDragEnter from
 * space-separated suids in text data, and is read by OnDragDrop and MoveIntoResourcePool. NetEnum
 * wraps the netapi32 calls, copies each returned entry into a string array and frees the native
 * buffer.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VpxClient
{
   using Dc = global::VpxClient.Common.Util.Dialogs;
   using Dla = global::VpxClient.Common.Localization.Resource;
   using Globals = global::VpxClient.Common.Globals;
   using InventoryData = global::VpxClient.Common.InventoryData;
   using UiCommands = global::VpxClient.Common.UiCommands;
   using Util = global::VpxClient.Common.Util;


   /// <summary>
   /// Each TreeNode's Tag must be a NodeInfo, because every override here casts it without
   /// checking.
   /// </summary>
   public class NavTree : EvteTo.CustomControls.TreeViewEx
   {

      public NavTree()
      {
      }

      /// <summary>
      /// A node whose NodeInfo.isConnected is false is drawn in the system gray text colour; other
      /// nodes keep the base colour.
      /// </summary>
      protected override Color GetTextColor( TreeNode node )
      {
         NodeInfo nodeInfo = (NodeInfo) node.Tag;
         if ( !nodeInfo.isConnected )
            return SystemColors.GrayText;
         else
            return base.GetTextColor( node );
      }

      /// <summary>
      /// Disconnected nodes use m_italicFont, so together with GetTextColor they appear gray and
      /// italic.
      /// </summary>
      protected override Font GetTextFont( TreeNode node )
      {
         NodeInfo nodeInfo = (NodeInfo) node.Tag;
         if ( !nodeInfo.isConnected )
            return m_italicFont;
         else
            return base.GetTextFont( node );
      }


      /// <summary>
      /// Managed objects carried by the current drag: one entry for an in-tree drag, one per suid
      /// for an external drag. The drop code casts each entry to the dragged object's kind, so all
      /// entries are expected to be of that kind.
      /// </summary>
      ArrayList m_dragObjects = null;

      /// <summary>
      /// Rules are checked in order and the first one that returns decides. For example, a virtual
      /// machine dropped onto a cluster other than its own that has no host returns None from the
      /// compute-resource branch.
      /// </summary>
      protected override DragDropEffects ValidDragDrop()
      {
         InventoryData.InventoryTreeNode dragNode = ((NodeInfo)this.m_dragNode.Tag).node;
         InventoryData.InventoryTreeNode dropNode = ((NodeInfo)this.m_dropNode.Tag).node;

         VirtualInfrastructure.ManagedObject dragObj = dragNode.ManagedObject;
         VirtualInfrastructure.ManagedObject dropObj = dropNode.ManagedObject;
         Type dragType = dragObj.GetType();
         Type dropType = dropObj.GetType();

         // Dropping an object onto itself is never a move.
         if ( dragObj == dropObj )
            return DragDropEffects.None;

         // Compute resources, hosts and virtual machines dropped on a datacenter depend only on
         // whether the datacenter permits a new child of that type; other dragged types fall
         // through to the rules below.
         if ( dropObj is Vmomi.Datacenter )
         {
            if ( dragObj is Vmomi.ComputeResource ||
                 dragObj is Vmomi.HostSystem ||
                 dragObj is Vmomi.VirtualMachine )
            {
               if ( UiCommands.Datacenter.IsNewOfChildTypePermitted( (Vmomi.Datacenter) dropObj, dragObj.GetType() ) )
                  return DragDropEffects.Move;
               else
                  return DragDropEffects.None;
            }
         }

         if ( dragObj is Vmomi.ManagedEntity &&
              dropObj  is Vmomi.Folder )
         {
            // Resource pools cannot be put into folders.
            if ( dragObj is Vmomi.ResourcePool )
               return DragDropEffects.None;

            if ( dragObj is Vmomi.HostSystem ||
                 dragObj is Vmomi.VirtualMachine )
            {
               // A folder only accepts hosts or virtual machines whose kind matches its
               // FolderType: virtual machines need a virtual-machine folder and hosts need a
               // compute-resource folder.
               Type folderType = ((InventoryData.FolderNode)
                  Globals.Vmomi.InventoryData.GetNodeFromObject( dropObj )).FolderType;
               if ( dragObj is Vmomi.VirtualMachine &&
                    folderType != typeof(Vmomi.VirtualMachine) )
                  return DragDropEffects.None;
               if ( dragObj is Vmomi.HostSystem &&
                    folderType != typeof(Vmomi.ComputeResource) )
                  return DragDropEffects.None;
            }

            return DragDropEffects.Move;
         }

         // A virtual machine may go to a resource pool or compute resource; both are reduced to a
         // compute resource before comparing.
         if ( dragObj is Vmomi.VirtualMachine )
         {
            if ( dropObj is Vmomi.ResourcePool ||
                 dropObj is Vmomi.ComputeResource )
            {
               Vmomi.ComputeResource dropCr;
               if ( dropObj is Vmomi.ResourcePool )
               {
                  // A pool is mapped to the compute resource that owns it.
                  dropCr = Globals.Vmomi.InventoryData.ComputeResourceFor[(Vmomi.ResourcePool) dropObj];
               }
               else
               {
                  dropCr = dropObj as Vmomi.ComputeResource;
               }
               Vmomi.ComputeResource dragCr =
                  Globals.Vmomi.InventoryData.ComputeResourceFor[(Vmomi.VirtualMachine) dragObj];
               // Staying on the same compute resource is a plain move; going elsewhere is refused
               // only when the target is a cluster with no host.
               if ( dropCr == dragCr )
                  return DragDropEffects.Move;
               if ( dropCr is Vmomi.ClusterComputeResource &&
                    !Globals.Vmomi.InventoryData.ClusterHasHost( (Vmomi.ClusterComputeResource) dropCr ) )
                  return DragDropEffects.None;
               else return DragDropEffects.Move;
            }

            if ( dropObj is Vmomi.Folder )
            {
               InventoryData.FolderNode dropNode2 = (InventoryData.FolderNode)
                  Globals.Vmomi.InventoryData.GetNodeFromObject( dropObj );
               if ( dropNode2.FolderType == typeof(Vmomi.VirtualMachine) )
                  return DragDropEffects.Move;
            }
         }

         // A folder moves only into a folder of the same FolderType, or onto a datacenter when its
         // own FolderType is not Datacenter.
         if ( dragObj is Vmomi.Folder )
         {
            Type dragType2 = ((InventoryData.FolderNode)dragNode).FolderType;
            if ( dropObj is Vmomi.Folder )
            {
               Type dropType2 = ((InventoryData.FolderNode)dropNode).FolderType;
               if ( dragType2 == dropType2 )
                  return DragDropEffects.Move;
            }
            else if ( dropObj is Vmomi.Datacenter )
            {
               if ( dragType2 != typeof(Vmomi.Datacenter) )
                  return DragDropEffects.Move;
            }
         }
         else if ( dragObj is Vmomi.Datacenter )
         {
            // always invalid; never allow user to move a datacenter, and
            // don't let user drop a non-folder onto a datacenter.  Covered above.
         }
         else if ( dragObj is Vmomi.HostSystem )
         {
            // Hosts dropped on a datacenter are decided by the datacenter rule above.
            if ( dropObj is Vmomi.ClusterComputeResource ||
                 dropObj is Vmomi.Folder ||
                 dropObj is Vmomi.Datacenter )
            {
               return DragDropEffects.Move;
            }
         }
         else if ( dragObj is Vmomi.ComputeResource )
         {
            // Compute resources that are not hosts may go only into a cluster or a folder.
            if ( dropObj is Vmomi.ClusterComputeResource ||
                 dropObj is Vmomi.Folder )
            {
               return DragDropEffects.Move;
            }
            else
               return DragDropEffects.None;
         }
         else if ( dragObj is Vmomi.ResourcePool )
         {
            // A root resource pool, or a pool whose root cannot be found, is never movable.
            Vmomi.ResourcePool rootPool = Globals.Vmomi.InventoryData.GetRootResourcePool( (Vmomi.ResourcePool) dragObj );
            if ( rootPool == null || dragObj.Suid == rootPool.Suid )
            {
               return DragDropEffects.None;
            }
            else if ( dropObj is Vmomi.ResourcePool )
            {
               return DragDropEffects.Move;
            }
            else if ( dropObj is Vmomi.ComputeResource )
            {
               // A pool dropped on a compute resource is accepted only when that resource already
               // owns the pool, which results in a move to its root pool in OnDragDrop.
               Vmomi.ComputeResource dropCr = Globals.Vmomi.InventoryData.ComputeResourceFor[(Vmomi.ResourcePool) dragObj];
               if ( dropCr == dropObj )
               {
                  return DragDropEffects.Move;
               }
               else
                  return DragDropEffects.None;
            }
         }
         // Any combination not matched above is refused.
         return DragDropEffects.None;
      }

      /// <summary>
      /// Only a left-button drag starts a drag; it records the single dragged object before
      /// starting.
      /// </summary>
      protected override void OnItemDrag( ItemDragEventArgs e )
      {
         base.OnItemDrag( e );
         if ( e.Button == System.Windows.Forms.MouseButtons.Left )
         {
            InventoryData.InventoryTreeNode node = ((NodeInfo)this.m_dragNode.Tag).node;
            VirtualInfrastructure.ManagedObject dragObj = node.ManagedObject;
            m_dragObjects = new ArrayList();
            m_dragObjects.Add(dragObj);
            // The inventory root is recorded in m_dragObjects but never started as a drag.
            if ( dragObj != Globals.Vmomi.InventoryData.Root.ManagedObject )
               base.DoDragDrop( dragObj, DragDropEffects.Move );
         }
      }

      /// <summary>
      /// Only text data is accepted. When m_dragNode is still unset after PreDragEnter, the drag
      /// came from outside the tree and its text is read as a list of suids.
      /// </summary>
      protected override void OnDragEnter( DragEventArgs drgevent )
      {
         if ( drgevent.Data.GetDataPresent( DataFormats.Text ) )
         {
            PreDragEnter();
            if ( m_dragNode == null )
            {
               // The literal is used only for its runtime type, String, to pick the data format to
               // read.
               string str = "hello";
               string dragNodesSuids = (String) drgevent.Data.GetData( str.GetType() );
               // Suids are separated by single spaces, e.g. "a b" yields two entries, each looked
               // up as a managed object.
               string[] dragNodesSuidSplit = dragNodesSuids.Split( new char[]{' '} );
               m_dragObjects = new ArrayList();
               foreach ( string nodeSuid in dragNodesSuidSplit )
                  m_dragObjects.Add( Globals.Vmomi.InventoryData.GetObjectFromSuid( nodeSuid ) );

               InventoryData.InventoryTreeNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(
                  (VirtualInfrastructure.ManagedObject) m_dragObjects[0] );
               // The tree node for the first dragged object is found through the NavView two
               // levels up the parent chain.
               m_dragNode = ((NavView) this.Parent.Parent).GetNode( node );
            }

            if ( m_dragNode != null )
            {
               // Entering shows Move whenever a drag node is known; the final check is left to
               // ValidDragDrop at drop time.
               drgevent.Effect = DragDropEffects.Move;
            }
            else
            {
               drgevent.Effect = DragDropEffects.None;
            }
         }
         else
         {
            drgevent.Effect = DragDropEffects.None;
         }
         base.OnDragEnter( drgevent );
      }

      protected override void OnDragDrop( DragEventArgs drgevent )
      {
         // The drop is checked again with ValidDragDrop before any command runs, so only
         // combinations it accepts reach the branches below.
         if ( m_dropNode != null && ValidDragDrop() != DragDropEffects.None )
         {
            InventoryData.InventoryTreeNode dragNode = ((NodeInfo)this.m_dragNode.Tag).node;
            InventoryData.InventoryTreeNode dropNode = ((NodeInfo)this.m_dropNode.Tag).node;

            VirtualInfrastructure.ManagedObject dragObj = dragNode.ManagedObject;
            VirtualInfrastructure.ManagedObject dropObj = dropNode.ManagedObject;
            Type dragType = dragObj.GetType();
            Type dropType = dropObj.GetType();

            try
            {
               // dragging a host that's neither connected nor in maintenance mode
               // is disallowed, so we cancel the drag/drop.
               if ( dragObj is Vmomi.HostSystem )
               {
                  InventoryData.HostSystemNode hostNode = (InventoryData.HostSystemNode)
                     Globals.Vmomi.InventoryData.GetNodeFromObject( dragObj );
                  if ( hostNode.ConnectionState != Vmomi.HostSystem.ConnectionState.Connected &&
                     !Util.Helper.HostInMaintenanceMode( dragObj ) )
                  {
                     // This early return skips the base call at the end, so the base drop handling
                     // runs here before the error dialog.
                     base.OnDragDrop( drgevent );
                     Dc.ShowError(Dla.GetString("vpxClient.NavTree.HostMaintenanceMode"),
                        Dla.GetString("Common.Util.Error"));
                     this.Focus();
                     return;
                  }
               }

               // Every entry in m_dragObjects is passed along as a managed entity, so a
               // multi-object drag moves together.
               if ( dragObj is Vmomi.ManagedEntity &&
                    (dropObj is Vmomi.Folder || dropObj is Vmomi.Datacenter) )
               {
                  Vmomi.ManagedEntityArray dragObjects = new Vmomi.ManagedEntityArray();
                  foreach ( Vmomi.ManagedEntity managedEntity in m_dragObjects )
                     dragObjects.Append( managedEntity );

                  if ( dropObj is Vmomi.Folder )
                  {
                     UiCommands.Folder.MoveInto( (Vmomi.Folder) dropObj, dragObjects );
                  }
                  else if ( dragObj is Vmomi.Folder )
                  {
                     // special case where user drags a folder to a datacenter;
                     // convert to folder to the datacenter's children folder
                     // for the folder within the tree view filter
                     InventoryData.DatacenterNode dropObj2 = (InventoryData.DatacenterNode)
                        Globals.Vmomi.InventoryData.GetNodeFromObject( dropObj );
                     if ( dropObj2 != null )
                     {
                        // When both filters are set, the virtual-machine folder filter wins.
                        if ( (((NavView) this.Parent.Parent).TreeFilter &
                            NavView.TreeFilters.VirtualMachineFolders) != 0 )
                           dropObj = dropObj2.RootVirtualMachineFolder.ManagedObject;
                        else if ( (((NavView) this.Parent.Parent).TreeFilter &
                            NavView.TreeFilters.ComputeResourceFolders) != 0 )
                           dropObj = dropObj2.RootComputeResourceFolder.ManagedObject;

                        UiCommands.Folder.MoveInto( (Vmomi.Folder) dropObj, dragObjects );
                     }
                  }
                  else if ( dropObj is Vmomi.Datacenter )
                  {
                     UiCommands.Datacenter.MoveInto( (Vmomi.Datacenter) dropObj, dragObjects );
                  }
               }
               else if ( dragObj is Vmomi.ComputeResource &&
                         !(dragObj is Vmomi.ClusterComputeResource) &&
                          dropObj  is Vmomi.ClusterComputeResource )
               {
                     // A standalone compute resource dropped on a cluster moves its single host
                     // into the cluster, not the compute resource itself.
                     InventoryData.ComputeResourceNode computeResource = (InventoryData.ComputeResourceNode)
                         Globals.Vmomi.InventoryData.GetNodeFromObject( dragObj );
                     Vmomi.HostSystem host = (Vmomi.HostSystem) computeResource.GetHostSystemNode().ManagedObject;
                     Vmomi.HostSystemArray hostArray = new Vmomi.HostSystemArray();

                     hostArray.Append( host );
                     UiCommands.Cluster.MoveInto( (Vmomi.ClusterComputeResource)dropObj, hostArray );
               }
               else if ( dragObj is Vmomi.VirtualMachine )
               {
                  if ( dropObj is Vmomi.ComputeResource )
                  {
                     Vmomi.VirtualMachineArray dragObjects = new Vmomi.VirtualMachineArray();
                     foreach ( Vmomi.VirtualMachine managedEntity in m_dragObjects )
                        dragObjects.Append( managedEntity );

                     // A drop on the virtual machine's own compute resource becomes a move into
                     // that resource's root pool; any other compute resource means a migration
                     // with no target pool.
                     if ( dropObj == Globals.Vmomi.InventoryData.ComputeResourceFor[(Vmomi.VirtualMachine)dragObj] )
                     {
                        if ( dropObj is Vmomi.ClusterComputeResource )
                        {
                           InventoryData.ClusterNode cluster = (InventoryData.ClusterNode)
                              Globals.Vmomi.InventoryData.GetNodeFromObject( dropObj );
                           InventoryData.ResourcePoolNode pool = cluster.GetRootResourcePool();
                           if ( pool != null )
                              MoveIntoResourcePool( pool.ManagedObject );
                        }
                        else if ( dropObj is Vmomi.ComputeResource )
                        {
                           InventoryData.ComputeResourceNode computeResource = (InventoryData.ComputeResourceNode)
                              Globals.Vmomi.InventoryData.GetNodeFromObject( dropObj );
                           MoveIntoResourcePool( computeResource.RootResourcePool.ManagedObject );
                        }
                     }
                     else
                        UiCommands.VirtualMachine.Migrate( dragObjects,
                                                           (Vmomi.ComputeResource) dropObj,
                                                           null );
                  }
                  else if ( dropObj is Vmomi.ResourcePool )
                  {
                     MoveIntoResourcePool( dropObj );
                  }
               }
               else if ( dragObj is Vmomi.ResourcePool )
               {
                  // Pools dropped on a cluster or compute resource go into its root pool; any
                  // other drop target is treated as a resource pool.
                  if ( dropObj is Vmomi.ClusterComputeResource )
                  {
                     InventoryData.ClusterNode cluster = (InventoryData.ClusterNode)
                        Globals.Vmomi.InventoryData.GetNodeFromObject( dropObj );
                     InventoryData.ResourcePoolNode pool = cluster.GetRootResourcePool();
                     if ( pool != null )
                        MoveIntoResourcePool( pool.ManagedObject );
                  }
                  else if ( dropObj is Vmomi.ComputeResource )
                  {
                     InventoryData.ComputeResourceNode computeResource = (InventoryData.ComputeResourceNode)
                        Globals.Vmomi.InventoryData.GetNodeFromObject( dropObj );
                     MoveIntoResourcePool( computeResource.RootResourcePool.ManagedObject );
                  }
                  else
                  {
                     MoveIntoResourcePool( dropObj );
                  }
               }
               else if ( dragObj is Vmomi.HostSystem &&
                         dropObj is Vmomi.ClusterComputeResource )
               {
                  // Every dragged host is sent to the cluster in one call.
                  Vmomi.HostSystemArray dragObjects = new Vmomi.HostSystemArray();
                  foreach ( Vmomi.HostSystem managedEntity in m_dragObjects )
                     dragObjects.Append( managedEntity );
                  UiCommands.Cluster.MoveInto( (Vmomi.ClusterComputeResource) dropObj,
                                               dragObjects );
               }
            }
            catch ( Exception exc )
            {
               // Any failure from the inventory commands is shown in a dialog, and the base drop
               // handling still runs afterwards.
               Dc.ShowException( exc );
            }
         }
         base.OnDragDrop( drgevent );
      }


      // helper function for dragging virtual machines into a resource pool
      private void MoveIntoResourcePool( VirtualInfrastructure.ManagedObject dropObj )
      {
         // Dragged objects are split by compute resource. Those already under the target pool's
         // compute resource are moved into the pool; virtual machines from other compute resources
         // are migrated to that compute resource and pool. For example, two VMs, one on the same
         // cluster and one elsewhere, cause one MoveInto and one Migrate. A pool from another
         // compute resource lands in neither list.
         Vmomi.VirtualMachineArray vmMigrateArray = new Vmomi.VirtualMachineArray();
         Vmomi.ManagedEntityArray dragObjects = new Vmomi.ManagedEntityArray();
         Vmomi.ComputeResource dropCr = Globals.Vmomi.InventoryData.ComputeResourceFor[(Vmomi.ResourcePool) dropObj];
         foreach ( Vmomi.ManagedEntity managedEntity in m_dragObjects )
         {
            Vmomi.ResourcePool dragPool;
            if ( managedEntity is Vmomi.VirtualMachine )
               dragPool = Globals.Vmomi.InventoryData.ResourcePoolFor[(Vmomi.VirtualMachine)managedEntity];
            else if ( managedEntity is Vmomi.ResourcePool )
               dragPool = (Vmomi.ResourcePool) managedEntity;
            else
            {
               // Only virtual machines and resource pools are expected here; anything else asserts
               // and is skipped.
               VpxDebug.Assert(false);
               continue;
            }

            Vmomi.ComputeResource dragCr = Globals.Vmomi.InventoryData.ComputeResourceFor[dragPool];
            if ( dragCr == dropCr )
               dragObjects.Append( managedEntity );
            else if ( managedEntity is Vmomi.VirtualMachine )
               vmMigrateArray.Append( (Vmomi.VirtualMachine)managedEntity );
         }

         // Either command is issued only when its list is not empty.
         if ( dragObjects.Count > 0 )
            UiCommands.ResourcePool.MoveInto( (Vmomi.ResourcePool) dropObj, dragObjects );

         if ( vmMigrateArray.Count > 0 )
            UiCommands.VirtualMachine.Migrate( vmMigrateArray,
                                               dropCr,
                                               (Vmomi.ResourcePool) dropObj );
      }


      /// <summary>
      /// Shows the base class's DisplayMessage as an error dialog.
      /// </summary>
      public override void OnDisplayMessage()
      {
         Dc.ShowError( DisplayMessage, Dla.GetString("Common.Util.Error"));
      }
   }




   /// <summary>
   /// Image indices for tree node icons, numbered consecutively from 0.
   /// </summary>
   public class TreeImages
   {
      public const int Blank                  = 0;
      public const int Folder                 = 1;
      public const int OpenFolder             = 2;
      public const int VirtualMachineFolder   = 3;
      public const int OpenVirtualMachineFolder = 4;
      public const int DataCenter             = 5;
      public const int ComputeResource        = 6;
      public const int ComputeResourceYellow  = 7;
      public const int ComputeResourceRed     = 8;
      public const int Host                   = 9;
      public const int HostDisconnected       = 10;
      public const int HostYellow             = 11;
      public const int HostRed                = 12;
      public const int HostMaintanenceMode    = 13;
      public const int ResourcePool           = 14;
      public const int ResourcePoolYellow     = 15;
      public const int ResourcePoolRed        = 16;
      public const int VirtualMachine         = 17;
      public const int VirtualMachineOn       = 18;
      public const int VirtualMachineYellow   = 19;
      public const int VirtualMachineRed      = 20;
      public const int VirtualMachineStuck    = 21;
      public const int Datastore              = 22;
      public const int Network                = 23;
      public const int VirtualMachineTemplate = 24;
   }


   /// <summary>
   /// Per-node data stored in each TreeNode's Tag and read by NavTree's drawing and drag code.
   /// </summary>
   public class NodeInfo
   {
      public InventoryData.InventoryTreeNode node;
      public EvteTo.CustomControls.ViewID ActiveViewID;
      public Performance.Util.PerfViewInfo PerfViewInfo;
      /// <summary>
      /// New nodes start connected, so they draw normally until this is cleared.
      /// </summary>
      public bool isConnected = true;
      public string supplementalText = "";

      public NodeInfo()
      {
         // Every node starts on the default view.
         ActiveViewID = EvteTo.CustomControls.ViewID.DefaultView;
      }
   }




   /// <summary>
   /// Platform-invoke declarations for netapi32 enumeration. Buffers filled by the enumeration
   /// calls are freed with NetApiBufferFree.
   /// </summary>
   class Netapi32
   {
      [DllImport("netapi32.dll")]
      public static extern int NetServerEnum(
         [MarshalAs(UnmanagedType.LPWStr)] string servername,
         int level,
         out IntPtr bufptr,
         int prefmaxlen,
         ref int entriesread,
         ref int totalentries,
         SV_101_TYPES servertype,
         [MarshalAs(UnmanagedType.LPWStr)] string domain,
         int resume_handle
      );

      [DllImport("netapi32.dll")]
      public static extern int NetUserEnum (
         [MarshalAs (UnmanagedType.LPWStr)] string servername,
         int level,
         int filter,
         out IntPtr bufptr,
         int prefmaxlen,
         out int entriesread,
         out int totalentries,
         out int resume_handle
         );

      [DllImport("netapi32.dll")]
      public static extern int NetApiBufferFree (IntPtr buffer);

      /// <summary>
      /// Unicode layout so the user name is marshalled as a wide string.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
      public struct USER_INFO_0
      {
         public String Username;
      }


      /// <summary>
      /// Status codes returned by the netapi32 calls; 0 is success.
      /// </summary>
      public enum NERR : int
      {
         NERR_Success                        =    0,
         ERROR_MORE_DATA                     =  234,
         ERROR_NO_BROWSER_SERVERS_FOUND      = 6118,
         ERROR_INVALID_LEVEL                 =  124,
         ERROR_ACCESS_DENIED                 =    5,
         ERROR_INVALID_PARAMETER             =   87,
         ERROR_NOT_ENOUGH_MEMORY             =    8,
         ERROR_NETWORK_BUSY                  =   54,
         ERROR_BAD_NETPATH                   =   53,
         ERROR_NO_NETWORK                    = 1222,
         ERROR_INVALID_HANDLE_STATE          = 1609,
         ERROR_EXTENDED_ERROR                = 1208,
      }


      /// <summary>
      /// Bit flags that may be combined; SV_TYPE_ALL sets every bit.
      /// </summary>
      public enum SV_101_TYPES : uint
      {
         SV_TYPE_WORKSTATION               = 0x00000001,
         SV_TYPE_SERVER                    = 0x00000002,
         SV_TYPE_SQLSERVER                 = 0x00000004,
         SV_TYPE_DOMAIN_CTRL               = 0x00000008,
         SV_TYPE_DOMAIN_BAKCTRL            = 0x00000010,
         SV_TYPE_TIME_SOURCE               = 0x00000020,
         SV_TYPE_AFP                       = 0x00000040,
         SV_TYPE_NOVELL                    = 0x00000080,
         SV_TYPE_DOMAIN_MEMBER             = 0x00000100,
         SV_TYPE_PRINTQ_SERVER             = 0x00000200,
         SV_TYPE_DIALIN_SERVER             = 0x00000400,
         SV_TYPE_XENIX_SERVER              = 0x00000800,
         SV_TYPE_SERVER_UNIX               = SV_TYPE_XENIX_SERVER,
         SV_TYPE_NT                        = 0x00001000,
         SV_TYPE_WFW                       = 0x00002000,
         SV_TYPE_SERVER_MFPN               = 0x00004000,
         SV_TYPE_SERVER_NT                 = 0x00008000,
         SV_TYPE_POTENTIAL_BROWSER         = 0x00010000,
         SV_TYPE_BACKUP_BROWSER            = 0x00020000,
         SV_TYPE_MASTER_BROWSER            = 0x00040000,
         SV_TYPE_DOMAIN_MASTER             = 0x00080000,
         SV_TYPE_SERVER_OSF                = 0x00100000,
         SV_TYPE_SERVER_VMS                = 0x00200000,
         SV_TYPE_WINDOWS                   = 0x00400000,
         SV_TYPE_DFS                       = 0x00800000,
         SV_TYPE_CLUSTER_NT                = 0x01000000,
         SV_TYPE_TERMINALSERVER            = 0x02000000,
         SV_TYPE_CLUSTER_VS_NT             = 0x04000000,
         SV_TYPE_DCE                       = 0x10000000,
         SV_TYPE_ALTERNATE_XPORT           = 0x20000000,
         SV_TYPE_LOCAL_LIST_ONLY           = 0x40000000,
         SV_TYPE_DOMAIN_ENUM               = 0x80000000,
         SV_TYPE_ALL                       = 0xFFFFFFFF
      }


      public enum PLATFORM_ID : int
      {
         PLATFORM_ID_DOS            =  300,
         PLATFORM_ID_OS2            =  400,
         PLATFORM_ID_NT             =  500,
         PLATFORM_ID_OSF            =  600,
         PLATFORM_ID_VMS            =  700,
      }


      /// <summary>
      /// Field order must follow the native SERVER_INFO_101, because Marshal.PtrToStructure reads
      /// the fields in sequence.
      /// </summary>
      public struct SERVER_INFO_101
      {
         [MarshalAs(UnmanagedType.U4)]
         public uint sv101_platform_id;
         [MarshalAs(UnmanagedType.LPWStr)]
         public string sv101_name;
         [MarshalAs(UnmanagedType.U4)]
         public uint sv101_version_major;
         [MarshalAs(UnmanagedType.U4)]
         public uint sv101_version_minor;
         [MarshalAs(UnmanagedType.U4)]
         public uint sv101_type;
         [MarshalAs(UnmanagedType.LPWStr)]
         public string sv101_comment;
      }
   }

   public class NetEnum
   {
      /// <summary>
      /// Lists domain controllers visible from the local computer. It returns null when the call
      /// does not succeed or an exception occurs. Level 101 is the level whose entries match
      /// SERVER_INFO_101.
      /// </summary>
      public static string[] NetServerEnum()
      {
         Netapi32.SERVER_INFO_101 si;
         IntPtr bufPtr = new IntPtr();
         int read = 0;
         int total = 0;

         string[] servers = null;

         try
         {
            if ( Netapi32.NetServerEnum(
               null,
               101,
               out bufPtr,
               -1,
               ref read,
               ref total,
               Netapi32.SV_101_TYPES.SV_TYPE_DOMAIN_CTRL,
               null,
               0 ) == 0 )
            {
               // Entries lie back to back, so each is read at the previous address plus the struct
               // size. With read = 3, entries are read at offsets 0, size and 2 × size.
               int bufferAddress = bufPtr.ToInt32();
               servers = new string[read];
               for ( int i = 0; i < read; i++ )
               {
                  si = (Netapi32.SERVER_INFO_101)
                     Marshal.PtrToStructure( new IntPtr(bufferAddress), typeof(Netapi32.SERVER_INFO_101) );
                  servers[i] = si.sv101_name;
                  bufferAddress += Marshal.SizeOf(si);
               }
            }

            // Freed whether or not the call reported success.
            Netapi32.NetApiBufferFree(bufPtr);
         }
         catch (Exception)
         {
            // On an exception the user sees an error, and whatever array was built so far is
            // returned.
            Dc.ShowError(Dla.GetString("vpxClient.NetEnum.ErrorGettingServers"), Dla.GetString("Common.Util.Error"));
         }

         return servers;
      }


      /// <summary>
      /// Lists user names on the given server using level 0, whose entries match USER_INFO_0. It
      /// returns null when nothing is read or an exception occurs.
      /// </summary>
      public static string[] NetUserEnum( string servername )
      {
         int nRead = 0;
         int nTotal = 0;
         int nResume = 0;
         IntPtr pBuffer = new IntPtr();
         string[] users = null;

         try
         {
            // The return code is not checked; nRead alone decides whether results are copied.
            Netapi32.NetUserEnum (servername,0,2,out pBuffer,-1,out nRead,out nTotal,out nResume);
            if (nRead > 0)
            {
               Netapi32.USER_INFO_0 ui;
               IntPtr pItems = pBuffer;
               users = new string[nRead];
               for (int i = 0;i < nRead;i++)
               {
                  ui = (Netapi32.USER_INFO_0)Marshal.PtrToStructure(pItems,typeof(Netapi32.USER_INFO_0));
                  users[i] = ui.Username;

                  // Steps to the next entry by the size of USER_INFO_0.
                  pItems = (IntPtr)((int)pItems + Marshal.SizeOf(typeof(Netapi32.USER_INFO_0)));
               }
               // The buffer is freed only on the path where entries were read.
               Netapi32.NetApiBufferFree (pBuffer);
            }
         }
         catch (Exception)
         {
            Dc.ShowError(Dla.GetString("vpxClient.NetEnum.ErrorGettingUsers"), Dla.GetString("Common.Util.Error"));
         }

         return users;
      }
   }

}
