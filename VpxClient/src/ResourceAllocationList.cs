/*
 * Shows the child resource pools and virtual machines of one resource pool as an editable list,
 * with columns for reservation, limit, shares level, shares value, shares percent and pool type,
 * for either CPU or memory as picked by ResourceType. GetFilterSpec builds the property-collector
 * query. AddSubItems builds each row's cells from the first batch of property changes, and
 * UpdateItem refreshes them from later ones; both store the row's resource config and runtime info
 * on its ResourcePoolItemInfo. In-place edits pass through OnBeginEdit, ValidateValue and
 * OnEndEdit, which sends a one-field ResourceConfigSpec through UpdateConfig to the owning pool in
 * m_managedObject, while the context menus open a dialog through EditResourcePool or delete and
 * rename. After each update batch, OnUpdate recomputes the percent column from the shares values,
 * and column indexes 0 to 6 mean the same thing in every method.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Specialized;
using System.Drawing.Text;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using EvteTo.CustomControls;
using VirtualInfrastructure;
using VmomiSupport;
using PrivilegeIds = VmomiSupport.PrivilegeIds;
using Vmomi;
using static Vmomi.Core.PropertyCollector;
using ColumnStyle = EvteTo.CustomControls.ColumnStyle;
using MetaTypes = VmomiSupport.MetaTypes;

namespace VpxClient
{
   public class ResourceAllocationList: ListViewData
   {
      /// <summary>
      /// Selects which half of each ResourceConfigSpec the list shows and edits: the CPU allocation
      /// or the memory allocation. Any other value makes GetThisResourceAllocation return null.
      /// </summary>
      public ResourceType ResourceType;
      const ManagedEntity.Status mGrayStatus = ManagedEntity.Status.Gray;

      /// <summary>
      /// Wraps the managed object in a ResourcePoolItemInfo. AddSubItems and UpdateItem later fill
      /// in its ResourceConfigSpec and RuntimeInfo from property changes, and the edit and dialog
      /// code reads them back from there.
      /// </summary>
      public override ItemInfo CreateItemInfo( object tag )
      {
         ResourcePoolItemInfo info = new ResourcePoolItemInfo();
         info.Tag = tag;
         info.ID = GetItemID( tag );
         return info;
      }

      /// <summary>
      /// Starts at propOwner itself and follows two one-level traversals, to its child resource
      /// pools and to its vm list. For each child pool it asks for the summary, name and overall
      /// status, and for each VM the resource config, power state, name and status. These property
      /// paths are exactly the change names that AddSubItems and UpdateItem react to.
      /// </summary>
      protected override FilterSpec GetFilterSpec(ManagedObject propOwner)
      {
         FilterSpec fSpec = FilterSpec.NewInstance();
         ObjectSpec objSpec = ObjectSpec.NewInstance();
         objSpec.Obj = propOwner;
         // With Skip set, the starting pool's own properties are not reported; only the objects
         // reached through the traversals become rows.
         objSpec.Skip = true;

         TraversalSpec resourcePoolTraversalSpec = TraversalSpec.NewInstance();
         resourcePoolTraversalSpec.Type = typeof (ResourcePool);
         resourcePoolTraversalSpec.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.ResourcePool_;

         objSpec.SelectSet.Append(resourcePoolTraversalSpec);

         PropertySpec propSpec = PropertySpec.NewInstance();
         propSpec.Type = typeof (ResourcePool);
         propSpec.PathSet.Append(MetaTypes.Vmomi.ResourcePool.PropertyPath.Summary_);
         propSpec.PathSet.Append(MetaTypes.Vmomi.ManagedEntity.PropertyPath.Name);
         propSpec.PathSet.Append(MetaTypes.Vmomi.ManagedEntity.PropertyPath.OverallStatus);

         fSpec.ObjectSet.Append( objSpec );
         fSpec.PropSet.Append( propSpec );

         // The VM traversal goes on the same ObjectSpec, so pools and VMs are both reached from
         // the same starting pool in one filter.
         TraversalSpec vmTraversalSpec = TraversalSpec.NewInstance() ;
         vmTraversalSpec.Type = typeof( ResourcePool ) ;
         vmTraversalSpec.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.Vm;

         objSpec.SelectSet.Append( vmTraversalSpec );

         PropertySpec vmPropSpec = PropertySpec.NewInstance();
         vmPropSpec.Type = typeof( VirtualMachine );
         vmPropSpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.ResourceConfig);
         vmPropSpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime.PowerState);
         vmPropSpec.PathSet.Append(MetaTypes.Vmomi.ManagedEntity.PropertyPath.Name);
         vmPropSpec.PathSet.Append(MetaTypes.Vmomi.ManagedEntity.PropertyPath.OverallStatus);

         fSpec.PropSet.Append( vmPropSpec );

         return fSpec;
      }

      /// <summary>
      /// Loading is turned on only when the inventory node has a child pool or VM, so a pool with
      /// no children never enters the loading state. If anything here throws, the exception is
      /// swallowed and Loading is reset to false.
      /// </summary>
      public override void AddItems( ManagedObject mo )
      {
         try
         {
            InventoryTreeNode infoMo = Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
            if (Helper.InventoryNodeHasChildOfType(infoMo, typeof(ResourcePool)) ||
               Helper.InventoryNodeHasChildOfType(infoMo, typeof(VirtualMachine)) )
               Loading = true;
            base.AddItems(mo);
         }
         catch
         {
            if (Loading)
               Loading = false;
         }
      }

      /// <summary>
      /// Climbs the parent chain while each parent is a ViewEx and returns the first parent whose
      /// type is exactly ResourceAllocationView. It returns null when the chain ends, or reaches a
      /// non-ViewEx parent, before finding one.
      /// </summary>
      private Control GetParentContainer( Control c )
      {
         Control p = null;
         while( c.Parent != null && typeof( ViewEx ).IsAssignableFrom(c.Parent.GetType()) )
         {
            if( c.Parent.GetType() == typeof ( ResourceAllocationView ) )
            {
               p = c.Parent;
               break;
            }
            c = c.Parent;
         }
         return p;
      }

      /// <summary>
      /// Reads the entity from the row's ResourcePoolItemInfo and compares its exact type. Any
      /// other type, including ResourcePool, counts as not a VM.
      /// </summary>
      protected bool IsVirtualMachine(ListViewItem item)
      {
         object o = ((ResourcePoolItemInfo)item.Tag).Tag;
         return o.GetType() == typeof(VirtualMachine);
      }

      /// <summary>
      /// Picks the CPU or memory allocation of the spec by ResourceType. Callers dereference the
      /// result directly, so the debug assert is the only guard against null.
      /// </summary>
      protected ResourceAllocationInfo GetThisResourceAllocation( ResourceConfigSpec rcs )
      {
         ResourceAllocationInfo ra = null;
         if( ResourceType == ResourceType.CPU )
         {
            ra = rcs.CpuAllocation;
         }
         else if( ResourceType == ResourceType.Memory )
         {
            ra = rcs.MemoryAllocation;
         }
         VpxDebug.Assert(ra != null);
         return ra;
      }

      /// <summary>
      /// The reservation and shares-value text boxes accept at most 7 characters, so the largest
      /// value that can be typed is 9999999.
      /// </summary>
      public override int GetEditTextMaxLength(object tag)
      {
         if( tag is string )
         {
            if( (string)tag == "min" || (string)tag == "sharesValue" )
               return 7;
         }

         return base.GetEditTextMaxLength(tag);
      }

      /// <summary>
      /// The limit is edited through a combo box that also offers Unlimited (see
      /// GetEditDisplayText), so its length limit comes through this combo-box hook rather than the
      /// text-box one.
      /// </summary>
      public override int GetCBEditTextMaxLength(object tag)
      {
         if( tag is string )
         {
            if( (string)tag == "max" )
               return 7;
         }

         return base.GetCBEditTextMaxLength(tag);
      }

      /// <summary>
      /// Only the shares level column gets a drop-down list, filled with the server's shares level
      /// names. Every other column gets null.
      /// </summary>
      public override StringCollection GetDefaultList(object tag)
      {
         if( (string)tag == "shares" )
            return ServerEnumsList.mSharesInfoLevels.Values();
         return null;
      }

      /// <summary>
      /// Returning false rejects the edit; the text can also be rewritten in place before it is
      /// accepted. For "min", empty, negative or unparsable input is rejected, because the parse
      /// falls back to -1. The value is then clamped down to the limit shown in column 2 when that
      /// limit is finite. Example: reservation 500 with a limit of 300 becomes "300".
      /// </summary>
      public override bool ValidateValue(ListViewItem item, object tag, ref string text)
      {
         if( (string)tag == "min" )
         {
            if( text == "" )
               return false;

            long result = Helper.ConvertToInt64(text, -1);
            if( result < 0 )
               return false;
            // Column 2 holds the limit, where -1 means unlimited. If that text doesn't parse, the
            // fallback equals result, so no clamp happens.
            if (item.SubItems[2].Text != "")
            {
               long max = Helper.ConvertToInt64(item.SubItems[2].Text, result);
               if ((max != -1) && (result > max))
                  text = Convert.ToString(max);
            }
         }
         else if( (string)tag == "max" )
         {
            // For "max", the localized Unlimited word, in any letter case, is stored as "-1".
            // Values below -1 are rejected. A finite limit below the reservation shown in column 1
            // is raised to that reservation. Example: a reservation of 200 and a typed limit of
            // 100 give "200".
            if( text == "" )
               return false;
            if (String.Compare(text, Resource.GetString("vpxClient.Unlimited"),true) == 0)
            {
               text = "-1";
            }
            long result = Helper.ConvertToInt64(text, -1);
            if( result < -1 )
               return false;
            if (result != -1 && item.SubItems[1].Text != "")
            {
               long min = Helper.ConvertToInt64(item.SubItems[1].Text, result);
               if ( result < min)
               text = Convert.ToString(min);
            }
         }
         else if( (string)tag == "sharesValue" )
         {
            // Shares values are checked by ValidateSharesValue, which may rewrite the text. This
            // branch always returns true, as do columns with no rule here.
            ValidateSharesValue(ref text);
         }
         return true;
      }

      /// <summary>
      /// Parses the text with 0 as the fallback. A negative number is stored as 0, so "-5" becomes
      /// 0 shares on the given allocation.
      /// </summary>
      void SetSharesValue( ResourceAllocationInfo ra, string text )
      {
         int result = Helper.ConvertToInt32(text, 0);
         if( result < 0 )
         {
            text = "0";
         }
         ra.Shares.Shares = Convert.ToInt32(text);
      }

      /// <summary>
      /// Assumes the row is a VM whose inventory node is a VirtualMachineNode; callers check
      /// IsVirtualMachine first.
      /// </summary>
      private bool IsVMConnected(ListViewItem item)
      {
         VirtualMachine vm = (VirtualMachine)((ResourcePoolItemInfo)item.Tag).Tag;
         VirtualMachineNode infoMo = (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject(vm);
         return infoMo.ConnectionState == VirtualMachine.ConnectionState.Connected;
      }

      /// <summary>
      /// Same assumptions as IsVMConnected. EditResourcePool passes the result to the limit
      /// calculation.
      /// </summary>
      private bool IsVMPoweredOn(ListViewItem item)
      {
         VirtualMachine vm = (VirtualMachine)((ResourcePoolItemInfo)item.Tag).Tag;
         VirtualMachineNode infoMo = (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject(vm);
         return infoMo.PowerState == VirtualMachine.PowerState.PoweredOn;
      }

      /// <summary>
      /// Shows a stored limit of -1 as the localized Unlimited word when the text box opens; all
      /// other text is left as is.
      /// </summary>
      public override void GetEditDisplayText(object tag, ref string text)
      {
         string tagText = tag as string;
         if( tagText != null && (string)tag == "max" && text == "-1" )
            text = Resource.GetString("vpxClient.Unlimited");
      }

      /// <summary>
      /// Fills the limit combo box. A finite value is listed first, then Unlimited. Example: "500"
      /// gives the list [500, Unlimited]. For "-1", the text becomes Unlimited and only Unlimited
      /// is listed.
      /// </summary>
      public override void GetEditDisplayText(object tag, ref string text, ref StringCollection list)
      {
         if( (string)tag == "max" )
         {
            string unlimited = Resource.GetString("vpxClient.Unlimited");
            if( text != "-1" )
               list.Add( text );
            else
               text = unlimited;
            list.Add( unlimited );
         }
      }

      /// <summary>
      /// The checks run in order. Custom columns defer to the base class. A disconnected VM can't
      /// be edited at all. A VM name is never editable here, and a pool name only when rename is
      /// enabled for it. The allocation columns need the EditPool privilege on the row's entity.
      /// Anything else, including a pool name without rename enabled, is refused.
      /// </summary>
      public override bool OnBeginEdit(ListViewItem item, ListViewItem.ListViewSubItem subItem, object tag)
      {
         if (CustomColumn(m_textBoxIndex))   // custom columns
            return base.OnBeginEdit(item, subItem, tag);

         if (IsVirtualMachine(item) && !IsVMConnected(item))
            return false;

         if( (string)tag == "name" )
         {
            if (IsVirtualMachine(item))
               return false;
            if (Helper.HasRenameEnabled(GetItemTag(item) as ManagedEntity))
               return true;
         }

         string textNameTag = (string)tag;
         if (textNameTag == "min" || textNameTag == "max" || textNameTag == "shares" ||textNameTag == "sharesValue" || textNameTag == "type")
         {
            if (Helper.CheckPrivilegeOnEntity(GetItemTag(item) as ManagedEntity, PrivilegeIds.Resource.EditPool))
               return true;
         }

         return false;
      }

      /// <summary>
      /// A name edit is applied straight to the entity and returns before UpdateConfig. Every other
      /// column builds a fresh spec with only the edited field set and sends it through
      /// UpdateConfig. Any exception is shown as a message and EscapeEdit is set. The method still
      /// returns true then; only an oversized VM memory reservation returns false.
      /// </summary>
      public override bool OnEndEdit(ListViewItem item, string text, object tag)
      {
         if (CustomColumn(m_textBoxIndex))   // custom columns
            return base.OnEndEdit(item, text,tag);

         try
         {
            ResourcePoolItemInfo rpItemInfo = (ResourcePoolItemInfo) item.Tag;

            if ((string)tag == "name")
            {
               if (IsVirtualMachine(item))
               {
                  VirtualMachine vm = (VirtualMachine) rpItemInfo.Tag;
                  Vmomi.Vm.ConfigSpec spec = Vmomi.Vm.ConfigSpec.NewInstance();
                  spec.Name = text;
                  vm.Reconfigure(spec);
               }
               else
               {
                  string nameStr = text;
                  // An empty name is sent as null instead of an empty string.
                  if (nameStr.Length == 0)
                     nameStr = null;

                  ResourcePool rp = (ResourcePool) rpItemInfo.Tag;
                  rp.UpdateConfig(nameStr, null);
               }
               return true;
            }

            // Both allocations are created even though only one field of one of them is set for
            // the edited column.
            ResourceConfigSpec newRCS = ResourceConfigSpec.NewInstance();
            newRCS.CpuAllocation = ResourceAllocationInfo.NewInstance();
            newRCS.MemoryAllocation = ResourceAllocationInfo.NewInstance();

            if ( (string)tag == "min")
            {
               if (ResourceType == ResourceType.CPU)
                  newRCS.CpuAllocation.Reservation = Convert.ToInt32(text);
               else if (ResourceType == ResourceType.Memory)
               {
                  // A VM's memory reservation can't exceed its configured memory. Example: for a
                  // 4096 MB VM, typing 5000 shows an error giving the range 0 to 4096 and returns
                  // false, so nothing is sent.
                  if (item != null && IsVirtualMachine(item))
                  {
                     VirtualMachine vm = (VirtualMachine) ((ResourcePoolItemInfo) item.Tag).Tag;
                     Vmomi.Vm.ConfigInfo vmConfigInfo = vm.GetConfig();
                     long memvalue = vmConfigInfo.Hardware.MemoryMB;
                     if (Convert.ToInt32(text) > memvalue)
                     {
                        Dialogs.ShowError(String.Format(Resource.GetString("vpxClient.ResAlloc.InvalidValue"), 0, memvalue));
                        return false;
                     }
                  }
                  newRCS.MemoryAllocation.Reservation = Convert.ToInt32(text);
               }
            }
            else if ( (string)tag == "max")
            {
               if (ResourceType == ResourceType.CPU)
                  newRCS.CpuAllocation.Limit = Convert.ToInt32(text);
               else if (ResourceType == ResourceType.Memory)
                  newRCS.MemoryAllocation.Limit = Convert.ToInt32(text);
            }
            else if ( (string)tag == "shares")
            {
               // Column 4 holds the shares value. When the chosen level is Custom, the cell is
               // enabled and its current text is sent together with the level; for any other level
               // it is disabled and only the level is sent.
               TextObject obj1 = (TextObject)GetObject(item,item.SubItems[4]);

               //Set the shares value only if the level is 'custom', else disable it           
               if (text == ServerEnumsList.mSharesInfoLevels.Val(SharesInfo.Level.Custom))
                  obj1.Disabled = false;
               else
                  obj1.Disabled = true;

               if (ResourceType == ResourceType.CPU)
               {
                  newRCS.CpuAllocation.Shares = SharesInfo.NewInstance();
                  // CsKey maps the displayed level name back to its SharesInfo.Level value.
                  newRCS.CpuAllocation.Shares.Level_ = (SharesInfo.Level)ServerEnumsList.mSharesInfoLevels.CsKey(text);
                  if (!obj1.Disabled)
                     SetSharesValue(newRCS.CpuAllocation, obj1.TextList[0]);
               }
               else if (ResourceType == ResourceType.Memory)
               {
                  newRCS.MemoryAllocation.Shares = SharesInfo.NewInstance();
                  newRCS.MemoryAllocation.Shares.Level_ = (SharesInfo.Level)ServerEnumsList.mSharesInfoLevels.CsKey(text);
                  if (!obj1.Disabled)
                     SetSharesValue(newRCS.MemoryAllocation, obj1.TextList[0]);
               }
            }
            else if ( (string)tag == "sharesValue" )
            {
               if( ResourceType == ResourceType.CPU )
               {
                  newRCS.CpuAllocation.Shares = SharesInfo.NewInstance();
                  newRCS.CpuAllocation.Shares.Shares = Convert.ToInt32(text);
                  // A shares-value edit keeps the row's current level, read from the
                  // ResourceConfigSpec that AddSubItems or UpdateItem stored on the row.
                  newRCS.CpuAllocation.Shares.Level_ = rpItemInfo.ResourceConfigSpec.CpuAllocation.Shares.Level_;

               }
               else if( ResourceType == ResourceType.Memory )
               {
                  newRCS.MemoryAllocation.Shares = SharesInfo.NewInstance();
                  newRCS.MemoryAllocation.Shares.Shares = Convert.ToInt32(text);
                  newRCS.MemoryAllocation.Shares.Level_ = rpItemInfo.ResourceConfigSpec.MemoryAllocation.Shares.Level_;
               }
            }
            else if ( (string)tag == "type" )
            {
               // Helper.GetResourcePoolType turns the chosen type text back into the
               // expandable-reservation flag.
               if( ResourceType == ResourceType.CPU )
                  newRCS.CpuAllocation.ExpandableReservation = Helper.GetResourcePoolType(text);
               else if (ResourceType == ResourceType.Memory )
                  newRCS.MemoryAllocation.ExpandableReservation = Helper.GetResourcePoolType(text);
            }
            UpdateConfig(item, newRCS);
         }
         catch (Exception ex)
         {
            DoDisplayMessage(ex.Message);
            EscapeEdit = true;
         }
         return true;
     }

      /// <summary>
      /// A status of Gray means none was given, so the inventory node's overall status is used. For
      /// VMs the order of checks decides the icon: pending question, powered off, template, red,
      /// yellow, powered on, then plain. So a powered-off VM with red status still shows the plain
      /// VM icon. A pool shows red or yellow only when its node is found; otherwise it shows the
      /// plain pool icon.
      /// </summary>
      private int GetImageIndex(ListViewItem item, ManagedEntity.Status status)
      {
         RPVMImageIndex index;
         if (IsVirtualMachine(item))
         {
            VirtualMachine obj = ((ResourcePoolItemInfo)item.Tag).Tag as VirtualMachine;
            VirtualMachineNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(obj) as VirtualMachineNode;

            // Gray acts as "no status supplied", and the node's overall status is used instead.
            // For VMs, node-based checks are skipped when node is null.
            if (node != null && status == ManagedEntity.Status.Gray)
               status = node.OverallStatus;

            if (node != null && node.Question != null )
            {
               index = RPVMImageIndex.VirtualMachineStuck;
            }
            else if (node != null && node.PowerState == VirtualMachine.PowerState.PoweredOff)
            {
               index = RPVMImageIndex.VirtualMachine;
            }
            else if (node != null && node.IsTemplate)
            {
               index = RPVMImageIndex.VirtualMachineTemplate;
            }
            else if (status == ManagedEntity.Status.Red)
            {
               index = RPVMImageIndex.VirtualMachineRed;
            }
            else if (status == ManagedEntity.Status.Yellow)
            {
               index = RPVMImageIndex.VirtualMachineYellow;
            }
            else if (node != null && node.PowerState == VirtualMachine.PowerState.PoweredOn)
            {
               index = RPVMImageIndex.VirtualMachineOn;
            }
            else
            {
               index = RPVMImageIndex.VirtualMachine;
            }
         }
         else
         {
            ResourcePool pool = ((ResourcePoolItemInfo)item.Tag).Tag as ResourcePool;
            index = RPVMImageIndex.ResourcePool;
            InventoryTreeNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(pool);
            if (node != null)
            {
               if (status == ManagedEntity.Status.Gray)
                  status = node.OverallStatus;

               if (status == ManagedEntity.Status.Red)
               {
                  index = RPVMImageIndex.ResourcePoolRed;
               }
               else if (status == ManagedEntity.Status.Yellow)
               {
                  index = RPVMImageIndex.ResourcePoolYellow;
               }
            }
         }
         return (int)index;
      }

      /// <summary>
      /// Applies a later property change to an existing row, then passes it on to the base class. A
      /// name change updates the text and the icon. A power state change recomputes the icon. A
      /// status change sets red or yellow icons directly. A config change reads Summary_ for pools
      /// or ResourceConfig for VMs and refreshes columns 1 to 6.
      /// </summary>
      protected override void UpdateItem(ListViewItem item, Change change)
      {
         if (change.Name == MetaTypes.Vmomi.ManagedEntity.PropertyPath.Name)
         {
            VpxDebug.Assert(change.Val is string);
            TextObject obj1 = (TextObject)GetObject(item,item.SubItems[0]);
            string name = change.Val as string;
            if (obj1.TextList[0] != name)
            {
               obj1.TextList[0] = name;
               item.SubItems[0].Text = name;
            }
            // The icon is recomputed with Gray so the node's current overall status and power
            // state decide it.
            int imageIndex = GetImageIndex(item, ManagedEntity.Status.Gray);
            if (obj1.ImageIndex != imageIndex)
               obj1.ImageIndex = imageIndex;
         }
         else if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime.PowerState)
         {
            TextObject obj1 = (TextObject)GetObject(item,item.SubItems[0]);
            obj1.ImageIndex = GetImageIndex(item, ManagedEntity.Status.Gray);
         }
         else if (change.Name == MetaTypes.Vmomi.ManagedEntity.PropertyPath.OverallStatus)
         {
            ManagedEntity.Status newStatus = (ManagedEntity.Status) change.Val;
            if (IsVirtualMachine(item))
            {
               RPVMImageIndex index = RPVMImageIndex.VirtualMachine;
               if (newStatus == ManagedEntity.Status.Red)
               {
                  index = RPVMImageIndex.VirtualMachineRed;
               }
               else if (newStatus == ManagedEntity.Status.Yellow)
               {
                  index = RPVMImageIndex.VirtualMachineYellow;
               }
               else
               {
                  // For statuses other than red and yellow, GetImageIndex chooses with the new
                  // status, so question, power and template icons can still win for VMs.
                  index = (RPVMImageIndex) GetImageIndex(item, newStatus);
               }
               TextObject obj1 = (TextObject)GetObject(item,item.SubItems[0]);
               if (obj1.ImageIndex != (int)index)
                  obj1.ImageIndex = (int)index;
            }
            else
            {
               RPVMImageIndex index = RPVMImageIndex.ResourcePool;
               if (newStatus == ManagedEntity.Status.Red)
               {
                  index = RPVMImageIndex.ResourcePoolRed;
               }
               else if (newStatus == ManagedEntity.Status.Yellow)
               {
                  index = RPVMImageIndex.ResourcePoolYellow;
               }
               else
               {
                  index = (RPVMImageIndex) GetImageIndex(item, newStatus);
               }

               TextObject obj1 = (TextObject)GetObject(item,item.SubItems[0]);
               if (obj1.ImageIndex != (int)index)
                  obj1.ImageIndex = (int)index;
            }
         }
         else if (change.Name == MetaTypes.Vmomi.ResourcePool.PropertyPath.Summary_ ||
            change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.ResourceConfig)
         {
            ResourceConfigSpec rcSpec;
            if (change.Name == MetaTypes.Vmomi.ResourcePool.PropertyPath.Summary_)
            {
               ResourcePool.Summary s = change.Val as ResourcePool.Summary;
               ((ResourcePoolItemInfo)item.Tag).RuntimeInfo = s.Runtime;
               // A pool's summary carries both the runtime info, kept for the edit dialog, and the
               // config spec shown in the columns.
               rcSpec = s.Config;
            }
            else
            {
               rcSpec = change.Val as ResourceConfigSpec;
            }
            ((ResourcePoolItemInfo)item.Tag).ResourceConfigSpec = rcSpec;

            ResourceAllocationInfo ra = GetThisResourceAllocation(rcSpec);

            string newVal;
            // A null reservation or limit leaves the cell's old text in place, and each cell is
            // written only when its text differs.
            if( ra.Reservation != null )
            {
               newVal = ra.Reservation.ToString();
               if (item.SubItems[1].Text != newVal)
                  item.SubItems[1].Text = newVal;
            }

            if (ra.Limit != null)
            {
               newVal = ra.Limit.ToString();
               if (item.SubItems[2].Text != newVal)
                  item.SubItems[2].Text = newVal;
            }

            if (ra.Shares != null)
            {
               TextObject textObj = (TextObject)GetObject(item,item.SubItems[3]);
               // MultiLineIndex selects which entry of the cell's TextList is shown, so the level
               // is displayed by finding its name in that list.
               string share = ServerEnumsList.mSharesInfoLevels.Val(ra.Shares.Level_);
               int i = Helper.IndexOf(textObj.TextList, share);
               if (i != textObj.MultiLineIndex)
               {
                  textObj.MultiLineIndex = i;
                  item.SubItems[3].Text = share;
               }

               textObj = (TextObject)GetObject(item,item.SubItems[4]);
               newVal = ra.Shares.Shares.ToString();
               if (textObj.TextList[0] != newVal)
               {
                  textObj.TextList[0] = newVal;
                  item.SubItems[4].Text = newVal;
               }
               // The shares value cell is editable only at the Custom level, matching how
               // OnEndEdit enables or disables it.
               if (ra.Shares.Level_ != SharesInfo.Level.Custom)
                  textObj.Disabled = true;
               else
                  textObj.Disabled = false;
            }
            else
            {
               // Without shares, the level cell selects the "" entry that AddSubItems appends to
               // the list when a row starts out without shares, and the value cell is cleared and
               // left enabled.
               TextObject textObj = (TextObject)GetObject(item,item.SubItems[3]);
               int i = Helper.IndexOf(textObj.TextList, "");
               textObj.MultiLineIndex = i;
               item.SubItems[3].Text = textObj.TextList[i];

               textObj = (TextObject)GetObject(item,item.SubItems[4]);
               textObj.TextList[0] = "";
               item.SubItems[4].Text = "";
               textObj.Disabled = false;
            }
            // Only pools have a type column to refresh; for VMs it was set to a fixed, disabled
            // N/A when the row was built.
            if (!IsVirtualMachine(item) && ra.ExpandableReservation != null)
            {
               TextObject textObj = (TextObject)GetObject(item,item.SubItems[6]);

               string type = Helper.GetResourcePoolType(ra);
               int i = Helper.IndexOf(textObj.TextList, type);
               if (i != textObj.MultiLineIndex)
               {
                  textObj.MultiLineIndex = i;
                  item.SubItems[6].Text = type;
               }
            }
         }

         base.UpdateItem( item, change );
      }

      /// <summary>
      /// Builds a new row's cells from its first batch of changes. Column 0 is created by whichever
      /// comes first, the name change or the config change; a later name change then fills the
      /// existing cell. A config change adds columns 1 to 6 in order. A null reservation is shown
      /// as "" and a null limit as "-1". Any exception is logged and false is returned.
      /// </summary>
      public override bool AddSubItems(ListViewItem item, object obj)
      {
         bool isNameColumnCreated;
         try
         {
            isNameColumnCreated = false;

            foreach (Change change in (ChangeArray) obj)
            {
               TextObject textObj;
               if (change.Name == MetaTypes.Vmomi.ManagedEntity.PropertyPath.Name)
               {
                  VpxDebug.Assert(change.Val is string);
                  string nameVal = change.Val as string;
                  if (isNameColumnCreated)
                  {
                     textObj = (TextObject)GetObject(item,item.SubItems[0]);
                     textObj.TextList[0] = nameVal;
                     item.SubItems[0].Text = nameVal;
                  }
                  else
                  {
                     textObj = AddTextSubItem(item, "name", 0, nameVal);
                     isNameColumnCreated = true;
                  }
                  // Gray is passed so the node's overall status and power state choose the icon.
                  textObj.ImageIndex = GetImageIndex(item , ManagedEntity.Status.Gray);
               }
               else if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime.PowerState)
               {
                  textObj = (TextObject)GetObject(item,item.SubItems[0]);
                  textObj.ImageIndex = GetImageIndex(item, ManagedEntity.Status.Gray);

               }
               else if (change.Name == MetaTypes.Vmomi.ResourcePool.PropertyPath.Summary_ ||
                  change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.ResourceConfig)
               {
                  ResourceConfigSpec rcSpec;
                  if (change.Name == MetaTypes.Vmomi.ResourcePool.PropertyPath.Summary_)
                  {
                     ResourcePool.Summary s = change.Val as ResourcePool.Summary;
                     ((ResourcePoolItemInfo)item.Tag).RuntimeInfo = s.Runtime;
                     rcSpec = s.Config;
                  }
                  else
                  {
                     rcSpec = change.Val as ResourceConfigSpec;
                  }
                  ((ResourcePoolItemInfo)item.Tag).ResourceConfigSpec = rcSpec;

                  ResourceAllocationInfo ra = GetThisResourceAllocation(rcSpec);

                  string strVal = "";
                  // Ensures column 0 exists before columns 1 to 6 are added, whatever order the
                  // name and config changes arrive in.
                  if (!isNameColumnCreated)
                  {
                     AddTextSubItem(item, "name", 0, "");
                     isNameColumnCreated = true;
                  }

                  if (ra.Reservation != null)
                     strVal = ra.Reservation.ToString();
                  // The reservation text is built with strVal before the limit reuses that same
                  // variable for its own text.
                  AddNumericSubItem(item, "min", 1, strVal);

                  if (ra.Limit != null)
                     strVal = ra.Limit.ToString();
                  else
                     strVal = "-1";
                  // A missing limit is stored as -1, which DoDrawString and GetEditDisplayText
                  // show as Unlimited.
                  AddNumericSubItem(item, "max", 2, strVal);

                  int sharesIndex = 0;
                  string sharesVal = "";
                  string sharesValuesVal = "";
                  // When the allocation has no shares, an empty entry is appended to the level
                  // list and selected, so the level cell shows blank; UpdateItem looks for this ""
                  // entry later.
                  StringCollection sharesValues = ServerEnumsList.mSharesInfoLevels.Values();
                  if (ra.Shares != null)
                  {
                     sharesVal = ServerEnumsList.mSharesInfoLevels.Val(ra.Shares.Level_);
                     sharesIndex = Helper.IndexOf(sharesValues, sharesVal);
                     VpxDebug.Assert(sharesIndex != -1);
                     // An unknown level name falls back to the first list entry in builds where
                     // the debug assert doesn't stop.
                     if (sharesIndex == -1)
                        sharesIndex = 0;
                     sharesValuesVal = ra.Shares.Shares.ToString();
                  }
                  else
                     sharesIndex = sharesValues.Add("");

                  AddTextSubItem(item, sharesValues, sharesIndex, "shares", 3);
                  textObj = AddTextSubItem(item, "sharesValue", 4, sharesValuesVal);
                  // The shares value cell starts disabled unless the level is Custom. With no
                  // shares at all it stays enabled.
                  if (ra.Shares != null && ra.Shares.Level_ != SharesInfo.Level.Custom)
                     textObj.Disabled = true;

                  // The percent column starts empty; OnUpdate fills it once the batch of updates
                  // is applied.
                  textObj = AddTextSubItem(item,"sharesValuePct", 5,"");

                  // VMs have no expandable reservation, so their type cell is a fixed, disabled
                  // N/A.
                  if (IsVirtualMachine(item))
                  {
                     textObj = AddTextSubItem(item, "type", 6, Resource.GetString("vpxClient.NA"));
                     textObj.Disabled = true;
                  }
                  else
                  {
                     string type = Helper.GetResourcePoolType(ra);
                     StringCollection typeValues = Helper.CreateResourcePoolTypeList();
                     int typeIndex = Helper.IndexOf(typeValues, type);
                     VpxDebug.Assert(typeIndex != -1);
                     if (typeIndex == -1)
                        typeIndex = 0;
                     AddTextSubItem(item, typeValues, typeIndex, "type", 6);
                  }
               }
            }
         }
         catch ( Exception ex )
         {
            VirtualInfrastructure.Utils.Log.Trace(ex, "listerror");
            return false;
         }
         return true;
      }

      /// <summary>
      /// Sets the spec's Entity to the row's pool or VM and sends a one-element array to
      /// UpdateChildResourceConfiguration on m_managedObject, which must be a ResourcePool.
      /// Exceptions reach the caller, and both callers catch and show them.
      /// </summary>
      void UpdateConfig(ListViewItem item, ResourceConfigSpec spec)
      {
         ResourcePoolItemInfo rpItemInfo = (ResourcePoolItemInfo)item.Tag;
         spec.Entity = (ManagedEntity) rpItemInfo.Tag;

         ResourceConfigSpecArray resConfigSpecArray = new ResourceConfigSpecArray();
         resConfigSpecArray.Append(spec);

         ((ResourcePool) m_managedObject).UpdateChildResourceConfiguration(resConfigSpecArray);
      }

      /// <summary>
      /// With a null item the dialog creates a new child pool under m_managedObject. For a pool row
      /// it updates that pool's name and config. For a VM row it changes only the allocation,
      /// through UpdateConfig, and renaming is turned off. The dialog is seeded from the config and
      /// runtime info stored on the row, with limits set by Helper using the parent view's Summary
      /// when one is found. Errors are shown in a dialog.
      /// </summary>
      void EditResourcePool( ListViewItem item )
      {
         try
         {
            bool nameEdit = true;
            bool powerOn = true;
            ResourcePool existingRP = null;

            ResPoolEditInfo editInfo;
            Helper.InitResPoolEditInfo(out editInfo);

            if( item != null )
            {
               TextObject textObj = (TextObject)GetObject(item,item.SubItems[0]);
               editInfo.mName = textObj.TextList[0];
               editInfo.mCanEditName = Helper.CheckPrivilegeOnEntity(GetItemTag(item) as ManagedEntity, PrivilegeIds.Resource.RenamePool); ;

               ResourcePoolItemInfo rpItemInfo = (ResourcePoolItemInfo)item.Tag;
               editInfo.mCpuResAlloc = rpItemInfo.ResourceConfigSpec.CpuAllocation;
               editInfo.mMemoryResAlloc = rpItemInfo.ResourceConfigSpec.MemoryAllocation;
               editInfo.mRuntimeInfo = rpItemInfo.RuntimeInfo;

               if( IsVirtualMachine(item) )
               {
                  // VMs get no expandable-reservation option, no name editing, and limits that
                  // depend on whether the VM is powered on; pools keep powerOn true.
                  editInfo.mCPUMinExpandable = false;
                  editInfo.mMemoryMinExpandable = false;
                  nameEdit = false;
                  powerOn = IsVMPoweredOn(item);
               }
               else
               {
                  existingRP = (ResourcePool)GetItemTag(item);
               }
            }

            ResourcePool.Summary summary = null;
            // The summary stays null when the list is not hosted inside a ResourceAllocationView.
            Control c = GetParentContainer(this);
            if( c != null )
               summary = ((ResourceAllocationView)c).Summary;
            Helper.SetResPoolEditInfoLimits( existingRP,
                                             m_managedObject as ResourcePool,
                                             summary,
                                             ref editInfo,
                                             nameEdit,
                                             powerOn);
            
            // The upper bound of the memory reservation range is capped at the VM's configured
            // memory. Example: a computed maximum of 8192 for a 2048 MB VM becomes 2048.
            if (item != null && IsVirtualMachine(item))
            {
               VirtualMachine vm = (VirtualMachine)((ResourcePoolItemInfo)item.Tag).Tag;
               Vmomi.Vm.ConfigInfo vmConfigInfo = vm.GetConfig();
               long memvalue = vmConfigInfo.Hardware.MemoryMB;
               if (editInfo.mMinMemoryRangeMax > memvalue)
                  editInfo.mMinMemoryRangeMax = memvalue;
            }

            // The using block disposes the dialog whether or not it is confirmed.
            using ( ResPoolEditDlg dlg = new ResPoolEditDlg( editInfo ) )
            {
               dlg.CanRename = nameEdit;
               if( dlg.ShowDialog() == DialogResult.OK )
               {
                  ResourceConfigSpec rcSpec = ResourceConfigSpec.NewInstance();
                  rcSpec.CpuAllocation = dlg.CPUResourceAllocation;
                  rcSpec.MemoryAllocation = dlg.MemoryResourceAllocation;

                  if( item == null )
                  {
                     ((ResourcePool)m_managedObject).CreateResourcePool(
                        dlg.ResourceName,
                        rcSpec);
                  }
                  else if ( existingRP != null )
                  {
                     rcSpec.Entity = existingRP;
                     existingRP.UpdateConfig(
                        dlg.ResourceName,
                        rcSpec);
                  }
                  else
                  {
                     UpdateConfig(item, rcSpec);
                  }
               }
            }
         }
         catch (Exception e)
         {
            Dialogs.ShowError(e.Message, Resource.GetString("Common.Util.Error"));
         }
      }

      /// <summary>
      /// Pool rows get New Resource Pool, Edit Settings, Remove and Rename; VM rows get only Edit
      /// Settings. The numbers passed to each item match its position in the menu, counting
      /// separators: for pools New is 0, Edit 2, Remove 4 and Rename 5; for VMs Edit is 0. The
      /// handlers switch on miEx.Index, so inserting or moving an item shifts these positions.
      /// </summary>
      public override void DoContextMenu(ListViewItem item, Point pt)
      {
         ContextMenuEx menu = new ContextMenuEx();

         EventHandler handler;
         int index;
         if( !IsVirtualMachine(item) )
         {
            handler = new System.EventHandler(RPMenuOnClick);
            index = 2;
         }
         else
         {
            handler = new System.EventHandler(VMMenuOnClick);
            index = 0;
         }

         MenuItemEx miEx;
         object obj = ((ResourcePoolItemInfo)item.Tag).Tag;

         if( !IsVirtualMachine(item) )
         {
            miEx = new MenuItemEx(Resource.GetString("vpxClient.ResourceAllocationList.NewResourcePool"), handler, 0 );
            miEx.Enabled = Helper.ShowNewResPoolCommandInResPool(obj as ManagedObject);


            miEx.Tag = item;
            menu.MenuItems.Add(miEx);
            menu.AddSeparator();
         }

         miEx = new MenuItemEx(Resource.GetString("vpxClient.ResourceAllocationList.EditSettings"), handler, index );
         // A VM's Edit Settings needs the VM to be connected, and both rows need EditPool; the
         // privilege is checked only if the item is still enabled.
         if( IsVirtualMachine(item) )
            miEx.Enabled = IsVMConnected(item);
         if (miEx.Enabled)
            miEx.Enabled = Helper.CheckPrivilegeOnEntity(obj as ManagedEntity, PrivilegeIds.Resource.EditPool);
         miEx.Tag = item;
         menu.MenuItems.Add(miEx);

         if( !IsVirtualMachine(item) )
         {
            menu.AddSeparator();
            miEx = new MenuItemEx(Resource.GetString("vpxClient.ResourceAllocationList.Remove"), handler, 4 );
            menu.MenuItems.Add(miEx);
            miEx.Enabled = Helper.CheckPrivilegeOnEntity(obj as ManagedEntity, PrivilegeIds.Resource.DeletePool);
            miEx = new MenuItemEx(Resource.GetString("vpxClient.ResourceAllocationList.Rename"), handler, 5 );
            menu.MenuItems.Add(miEx);
            // Rename is enabled only when a sub-item column is selected, visible and editable, its
            // cell is not disabled, and the RenamePool privilege is held.
            if (SubitemSelectionIndex == -1 || ColumnHidden(SubitemSelectionIndex) || !CanEdit(SubitemSelectionIndex))
            {
               miEx.Enabled = false;
            }
            else
            {
               ObjectEx textObj = GetObject(item,item.SubItems[SubitemSelectionIndex]);
               if (textObj != null)
                  miEx.Enabled = !textObj.Disabled;
               if (miEx.Enabled)
                  miEx.Enabled = Helper.CheckPrivilegeOnEntity(obj as ManagedEntity, PrivilegeIds.Resource.RenamePool);
            }
         }

         // Each item is post-initialized after its enabled state is final and before the menu is
         // shown.
         foreach( MenuItemEx mi in menu.MenuItems )
         {
            mi.PostInit();
         }

         // The point is converted to this control's coordinates before showing the menu.
         menu.Show( this, Helper.PointToClient(this, pt) );
      }

      /// <summary>
      /// Used when no row is under the click. The New Resource Pool item's enabled state depends on
      /// the entity selected in the navigation tree: a cluster, a pool, or a standalone compute
      /// resource or host, which is checked through its host node. Other entity types keep the
      /// item's default state. The base default items are added after a separator, and pt is used
      /// as given.
      /// </summary>
      public override void DoDefaultContextMenu(Point pt)
      {
         ContextMenuEx menu = new ContextMenuEx();
         EventHandler handler = new System.EventHandler(MenuOnClickDefault);
         MenuItemEx miEx = new MenuItemEx(Resource.GetString("vpxClient.ResourceAllocationList.NewResourcePool"), handler, 0 );

         InventoryTreeNode rpNode = ((NodeInfo)(Globals.TheNavView.SelectedNode.Tag)).node;

         if (miEx.Enabled)
         {
            if (rpNode.ManagedObject is ClusterComputeResource)
            {
               miEx.Enabled = Helper.ShowNewResPoolCommandInCluster(rpNode.ManagedObject);
            }
            else if (rpNode.ManagedObject is ResourcePool)
            {
               miEx.Enabled = Helper.ShowNewResPoolCommandInResPool(rpNode.ManagedObject);
            }
            else if (rpNode.ManagedObject is ComputeResource || rpNode.ManagedObject is HostSystem)
            {
               HostSystem host;
               if (rpNode.ManagedObject is ComputeResource)
               {
                  // For a compute resource, the host is taken from its inventory node's host
                  // system node.
                  ComputeResourceNode crTreeNode = (ComputeResourceNode) Globals.Vmomi.InventoryData.GetNodeFromObject(rpNode.ManagedObject);
                  host = (HostSystem) crTreeNode.GetHostSystemNode().ManagedObject;
               }
               else
               {
                  host = (HostSystem) rpNode.ManagedObject;
               }
               HostSystemNode hostNode = (HostSystemNode) Globals.Vmomi.InventoryData.GetNodeFromObject(host);
               miEx.Enabled = Helper.ShowNewResPoolCommandInHost(rpNode.ManagedObject, hostNode);
            }
         }
         menu.MenuItems.Add(miEx);
         miEx.PostInit();
         menu.AddSeparator();

         AddDefaultContextMenu( menu );

         menu.Show(this, pt);
      }

      /// <summary>
      /// New Resource Pool opens the shared pool command with the clicked row's pool as the parent.
      /// Edit Settings opens the local dialog. Remove and Rename act on the current selection,
      /// since those menu items carry no row in their Tag. Errors are shown in a dialog.
      /// </summary>
      public void RPMenuOnClick(object sender, System.EventArgs e)
      {
         try
         {
            MenuItemEx miEx = (MenuItemEx)sender;
            switch(miEx.Index)
            {
               case (int)ResourcePoolMenuIndex.RPMI_NEWRESOURCEPOOL: // Create new resource pool
               {
                  ResourcePool rp = GetItemTag( (ListViewItem)miEx.Tag ) as ResourcePool;
                  Common.UiCommands.ResourcePool.EditResourcePool(rp, null, null);
               }
               break;
               case (int)ResourcePoolMenuIndex.RPMI_EDITSETTINGS: // Edit Resource Settings
               {
                  EditResourcePool((ListViewItem)miEx.Tag);
               }
               break;
               case (int)ResourcePoolMenuIndex.RPMI_REMOVE:  // Remove Resouce Pool
                  DoDelete();
                  break;
               case (int)ResourcePoolMenuIndex.RPMI_RENAME: // Rename
                  DoRename();
                  break;
            }
         }
         catch (Exception ex)
         {
            Dialogs.ShowError(ex.Message, Resource.GetString("Common.Util.Error"));
         }
      }

      /// <summary>
      /// VM rows have only one menu item, so only the Edit Settings index is handled.
      /// </summary>
      public void VMMenuOnClick(object sender, System.EventArgs e)
      {
         try
         {
            MenuItemEx miEx = (MenuItemEx)sender;
            int index = miEx.Index;
            if (index == (int)VirtualMachineMenuIndex.VMMI_EDITSETTINGS)
            {
               EditResourcePool((ListViewItem)miEx.Tag);
            }
         }
         catch (Exception ex)
         {
            Dialogs.ShowError(ex.Message, Resource.GetString("Common.Util.Error"));
         }
      }

      /// <summary>
      /// Only the create item is handled. EditResourcePool catches and shows its own errors, so no
      /// try block is needed here.
      /// </summary>
      public void MenuOnClickDefault(object sender, System.EventArgs e)
      {
         MenuItemEx miEx = (MenuItemEx) sender;
         switch(miEx.Index)
         {
            case (int)DefaultResourcePoolMenuIndex.DRPMI_NEWRESOURCEPOOL: // Create new resource pool
               EditResourcePool(null);
               break;
         }
      }

      /// <summary>
      /// After the base refresh, the rows are added again for the current object.
      /// </summary>
      public override void DoRefresh()
      {
         base.DoRefresh();
         AddItems();
      }

      /// <summary>
      /// Only ResourcePool entries in the selection are destroyed; VMs are skipped. The method
      /// returns false when the selection is empty or holds no pools. Every selected tag is cast to
      /// ManagedEntity in the loop.
      /// </summary>
      public override bool DoDelete()
      {
         ArrayList entities = GetSelection();
         if ( entities != null && entities.Count > 0 )
         {
            ArrayList entities2 = new ArrayList();
            foreach (ManagedEntity me in entities)
            {
               if ( me is ResourcePool )
               {
                  entities2.Add(me);
               }
            }

            if ( entities2.Count > 0 )
            {
               return Helper.DestroyManagedEntity(entities2);
            }
         }
         return false;
      }

      /// <summary>
      /// Drags the selected entities as one string of their Suid values separated by single spaces,
      /// allowing copy or move.
      /// </summary>
      public override void DoItemDrag(object sender, ItemDragEventArgs e)
      {
         string dragText = "";
         foreach (ListViewItem item in SelectedItems)
         {
            if (dragText.Length > 0)
               dragText += " ";
            ManagedEntity mo = (ManagedEntity)((ResourcePoolItemInfo)item.Tag).Tag;
            dragText += mo.Suid;
         }

         DoDragDrop(dragText, DragDropEffects.Copy | DragDropEffects.Move);
      }

      /// <summary>
      /// A limit of -1 in column 2 is drawn as the localized Unlimited word, while the stored cell
      /// text stays "-1" for validation and editing.
      /// </summary>
      protected override void DoDrawString(Graphics g,              //drawing device
         string text,                 //text string
         Rectangle rc,                //Display text location
         ColumnStyle columnStyle,     //column's format
         Color color,                 //text color
         int index,                   //column number
         ListViewItem item)           //column's multi-line items
      {
         if (index == 2 && text == "-1")
            text = Resource.GetString("vpxClient.Unlimited");
         base.DoDrawString(g, text, rc, columnStyle, color, index, item);
      }

      /// <summary>
      /// Sums the shares value column over every row, skipping empty cells. It is the divisor for
      /// the percent column.
      /// </summary>
      int GetSharesTotal()
      {
         int total = 0;
         foreach (ListViewItem item in Items)
         {
            string text = item.SubItems[4].Text;
            if (text != string.Empty)
               total += Convert.ToInt32(text);
         }
         return total;
      }

      /// <summary>
      /// After the base applies the updates, each row's percent is its shares divided by the total,
      /// times 100, truncated. Example: 1000 and 3000 give a total of 4000, so 25 and 75; three
      /// rows of 1000 give 33 each, summing to 99. Rows with no shares keep their old percent, and
      /// a total of 0 skips the pass.
      /// </summary>
      protected override void OnUpdate(FilterUpdateArray fUpdates)
      {
         base.OnUpdate(fUpdates);
         if (Items.Count > 0)
         {
            int total = GetSharesTotal();
            if (total != 0)
            {
               foreach (ListViewItem item in Items)
               {
                  string text = item.SubItems[4].Text;
                  if (text != string.Empty)
                  {
                     int x = Convert.ToInt32(text);
                     x = (int) ((((double)x) / total) * 100);
                     TextObject textObj = (TextObject)GetObject(item,item.SubItems[5]);
                     textObj.TextList[0] = x.ToString();
                     item.SubItems[5].Text = textObj.TextList[0];
                  }
               }
            }
         }
      }

      /// <summary>
      /// After the base handling, double-clicking navigates the app to the entity of the first
      /// selected row.
      /// </summary>
      protected override void OnDoubleClick(EventArgs e)
      {
         base.OnDoubleClick(e);

         if( SelectedItems.Count > 0 )
            Globals.TheApp.NavigateTo( (ManagedObject) ((ResourcePoolItemInfo)SelectedItems[0].Tag).Tag );
      }
   }
}
