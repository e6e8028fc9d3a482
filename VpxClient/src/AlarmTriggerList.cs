/*
 * Shows the triggered alarm states of inventory entities as list rows, and lets the user navigate
 * from a row to its entity or to where its alarm is defined. The property spec asks the collector
 * for each entity's triggered alarm states. Each row gets five sub-items in a fixed column order:
 * entity, status, alarm name, defining entity and triggered time. UpdateItemData fills those
 * columns by index from an AlarmInfo and AlarmState pair. When Scope is Global, red and yellow
 * totals are recounted after every update or definition change, and the parent view is told to
 * refresh.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.Common.InventoryData;
using EvteTo.CustomControls; 

namespace VpxClient {
   /// <summary>
   /// Each row's Tag is an AlarmItemInfo whose own Tag holds the row's AlarmState; the recount and
   /// double-click code cast it that way.
   /// </summary>
   public class AlarmTriggerList : AlarmListBase {
      #region Public properties
      /// <summary>
      /// The scope of the data collected.
      /// </summary>
      [Browsable( false )]
      public CollectionScope Scope = CollectionScope.EntityRelated;
      #endregion

      /// <summary>
      /// Adding TriggeredAlarmState to the requested paths makes collector updates carry the alarm
      /// states this list displays.
      /// </summary>
      public override void PropSpecAppend( Vmomi.Core.PropertyCollector.PropertySpec propSpec ) {
        propSpec.PathSet.Append( (VirtualInfrastructure.PropertyPath)VmomiSupport.MetaTypes.Vmomi.ManagedEntity.PropertyPath.TriggeredAlarmState );
      }

      /// <summary>
      /// For a VM, the checks run in priority order: a pending question, then template, then
      /// powered on, else the plain VM icon. For a host, maintenance mode wins over connection
      /// state. Other entity kinds, or entities with no inventory node, give Unknown.
      /// </summary>
      private int GetImageIndex( Vmomi.ManagedEntity obj ) {
         HostVMImageIndex index = HostVMImageIndex.Unknown;
         if ( obj is Vmomi.VirtualMachine ) {
            VirtualMachineNode vmNode = Globals.Vmomi.InventoryData.GetNodeFromObject( obj as Vmomi.VirtualMachine ) as VirtualMachineNode;
            if ( vmNode != null ) {
               if ( vmNode.Question != null )
                  index = HostVMImageIndex.VirtualMachineStuck;
               else if ( vmNode.IsTemplate )
                  index = HostVMImageIndex.VirtualMachineTemplate;
               else if ( vmNode.PowerState == Vmomi.VirtualMachine.PowerState.PoweredOn ) {
                  index = HostVMImageIndex.VirtualMachineOn;
               } else {
                  index = HostVMImageIndex.VirtualMachine;
               }
            }
         } else if ( obj is Vmomi.HostSystem ) {
            HostSystemNode hostNode = Globals.Vmomi.InventoryData.GetNodeFromObject( obj as Vmomi.HostSystem ) as HostSystemNode;
            if ( hostNode != null ) {
               if ( hostNode.InMaintenanceMode )
                  index = HostVMImageIndex.HostMaintanenceMode;
               else if ( hostNode.ConnectionState == Vmomi.HostSystem.ConnectionState.Connected )
                  index = HostVMImageIndex.Host;
               else
                  index = HostVMImageIndex.HostDisconnected;
            }
         }
         return (int) index;
      }

		/// <summary>
		/// UpdateItemData reads SubItems[0] to [4] by position, so these five calls must stay in
		/// this order.
		/// </summary>
		protected override void CreateSubItemsFor(ListViewItem item) {
         Vmomi.Alarm.AlarmState alarmState = (Vmomi.Alarm.AlarmState)((AlarmItemInfo)item.Tag).Tag;

          AddTextSubItem ( item, "", // entity name
                                0,   // filter column
                                "" ); // filter text

                AddImageSubItem ( item, "OverallStatus", // status            
                                1,   // filter column
                                -1 ); // filter text

          AddTextSubItem ( item, "", // alarm name
                                2,   // filter column
                                "" ); // filter text

          AddTextSubItem ( item, "definedIn",     // extra column
                                3,
                                "" ); // filter text

          AddSimpleTextSubItem( item, "", // triggered time
                                4,   // filter column
                                ""); // filter text
      }

      /// <summary>
      /// Each TextObject change is copied into the matching SubItem.Text so the item's plain text
      /// matches what is drawn, then Invalidate repaints that cell.
      /// </summary>
      protected override void UpdateItemData( ListViewItem item, Vmomi.Alarm.AlarmInfo alarmInfo, Vmomi.Alarm.AlarmState alarmState ) {

          // Entity name & icon
          String entityName =  Globals.Vmomi.mData.GetObjectName( alarmState.Entity );
          TextObject to = ( TextObject )GetObject( item, item.SubItems[0] );
          to.TextList[0] = entityName;
          item.SubItems[0].Text = to.TextList[0];
          to.ImageIndex = GetImageIndex( alarmState.Entity );
          to.Invalidate();

          // Alarm status
          Vmomi.ManagedEntity.Status status = alarmState.OverallStatus;
          ImageObject io = ( ImageObject )GetObject( item, item.SubItems[1] );
          // The status enum is passed by its name, so Red is looked up as "Red".
          io.ImageIndex = GetStatusImageIndex( status.ToString());

          // Alarm Definition name.
          to = ( TextObject )GetObject( item, item.SubItems[2] );
          to.TextList[0] = alarmInfo.Name;
          item.SubItems[2].Text = to.TextList[0];
          // Image 0 marks an enabled alarm definition and image 1 a disabled one.
          to.ImageIndex = alarmInfo.Enabled ? 0 : 1;
          to.Invalidate();

          // Defining entity
          to = ( TextObject )GetObject( item, item.SubItems[3] );
          entityName =  Globals.Vmomi.mData.GetObjectName( alarmInfo.Entity );
          // An empty name leaves this column's text as it was, which is blank on the first fill.
          if ( entityName.Length > 0 ) {
              // An alarm defined on the object this list shows gets the localized label and no new
              // link. Any other defining entity stores its Suid as link text, which
              // OnLinkLabelClicked resolves back to an object.
              if (m_managedObject.Suid == alarmInfo.Entity.Suid)
                  entityName = VpxClient.Common.Localization.Resource.GetString("vpxClient.AlarmTriggerList.ThisObject");
              else
                  to.LinkLabelText = alarmInfo.Entity.Suid;
              to.TextList[0] = entityName;
              item.SubItems[3].Text = to.TextList[0];
              // -1 shows no icon in this cell.
              to.ImageIndex = -1;
          }
          to.Invalidate();

          // Triggered Time
          item.SubItems[4].Text = alarmState.Time.ToString();
      }

      /// <summary>
      /// Holds the result of the last recount made while Scope was Global, and 0 before any such
      /// recount.
      /// </summary>
      public int CountRed {
         get { return mCountRed; }
      }

      public int CountYellow {
         get { return mCountYellow; }
      }

      /// <summary>
      /// The base applies the updates first, so the recount sees the current rows.
      /// </summary>
      protected override void OnUpdate( Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates ) {
         base.OnUpdate( fUpdates );
         UpdateRedYellowCounts();
      }

      protected override void OnAlarmDefsChange( AlarmData alarmData ) {
         base.OnAlarmDefsChange( alarmData );
         UpdateRedYellowCounts();
      }

      private void UpdateRedYellowCounts() {
         if ( Scope != CollectionScope.Global )
            return;

         // The totals are rebuilt from every row each time. For example, rows with Red, Red and
         // Yellow give 2 and 1, and other statuses count toward neither.
         mCountRed = 0;
         mCountYellow = 0;
         foreach ( ListViewItem item in base.Items ) {
            Vmomi.Alarm.AlarmState state = ( Vmomi.Alarm.AlarmState )( ( AlarmItemInfo )item.Tag ).Tag;
            if ( state.OverallStatus == Vmomi.ManagedEntity.Status.Red )
               mCountRed++;
            if ( state.OverallStatus == Vmomi.ManagedEntity.Status.Yellow )
               mCountYellow++;
         }

         // The view is refreshed to display the updated counts.
         if ( Parent != null && Parent is ViewEx )
            ( ( ViewEx )Parent ).DoContentChanged( this, "update" );
      }


      #region Events
      /// <summary>
      /// The link text holds the entity's Suid. A Suid that no longer resolves to an object does
      /// nothing.
      /// </summary>
      public override void OnLinkLabelClicked( TextObject textObject ) {

          VirtualInfrastructure.ManagedObject mo = Common.Globals.Vmomi.mData.GetObjectFromSuid( textObject.LinkLabelText );
          if ( mo != null ) {

              // The TextObject's Tag is its column header, and that header's Tag holds the column
              // name.
              String columnName = ( String )( ( ColumnHeaderEx )textObject.Tag ).Tag;
              // Only the defining-entity column navigates, opening the AlarmDefinition view for
              // the resolved object.
              if ( columnName == "definedIn" ) {
                  Common.Globals.TheApp.NavigateTo( mo,
                                                    ViewID.AlarmDefinition,
                                                    ViewID.AlarmDefinition );
              }
          }
      }

      protected override void OnDoubleClick( EventArgs e ) {
         base.OnDoubleClick( e );
         
         // These checks make sure both tags exist before the cast; only the first selected row is
         // used.
         if ( base.SelectedItems.Count > 0 &&
              base.SelectedItems[0].Tag != null &&
             ( ( AlarmItemInfo )base.SelectedItems[0].Tag ).Tag != null ) {
             
            Vmomi.Alarm.AlarmState alarmState = ( Vmomi.Alarm.AlarmState )( ( AlarmItemInfo )base.SelectedItems[0].Tag ).Tag;
             VirtualInfrastructure.ManagedObject obj = alarmState.Entity;
             // Navigation happens only when the entity is present in the inventory data.
             if ( obj != null && Common.Globals.Vmomi.InventoryData.GetNodeFromObject( obj ) != null ) {
                 // jump to the entity for the alarm in question
                 Common.Globals.TheApp.NavigateTo( obj );
             }
         }
      }

      /// <summary>
      /// The red and yellow totals are changed only by UpdateRedYellowCounts.
      /// </summary>
      private int mCountRed = 0;
      private int mCountYellow = 0;
      #endregion
   }
}
