/*
 * Keeps the latest AlarmInfo of one alarm and tells subscribers when it changes. The first
 * AlarmDefListeners subscriber creates a property filter on the alarm's Info property, and that
 * filter's updates arrive in OnUpdates. Removing the last subscriber, or the alarm leaving the
 * update set, removes the filters tied to OnUpdates and raises AlarmRemovalListeners with the
 * alarm.
 */
using PropertyPath = VirtualInfrastructure.PropertyPath;
using UpdatesHandler = VirtualInfrastructure.UpdatesHandler;
using UpdatesManager = VirtualInfrastructure.UpdatesManager;
using ManagedObject = VirtualInfrastructure.ManagedObject;
using AlarmInfo = Vmomi.Alarm.AlarmInfo;

namespace VpxClient.Common.InventoryData
{
   using Alarm = Vmomi.Alarm.Alarm;
   public class AlarmData
   {
      public delegate void AlarmRemovalHandler( Alarm alarm );

      public AlarmInfo AlarmInfo;

      Alarm alarm;

      AlarmDefChangeHandler alarmDefListeners;
      /// <summary>
      /// Register for notification on any change to Alarm definition info
      /// </summary>
      public event AlarmDefChangeHandler AlarmDefListeners
      {
         add
         {
            if (value == null)
               return;

            // Checked before adding, since only the step from no subscriber to one creates the
            // filter. A later subscriber is called at once with the cached info, unless no update
            // has arrived yet, in which case OnUpdates will call it.
            bool needUpdatesHandler = (alarmDefListeners == null);
            alarmDefListeners += value;
            if (needUpdatesHandler)
            {
               InventoryTreeNode.CreateFilter( OnUpdates, alarm, false,
                  new PropertyPath[] { (PropertyPath)VmomiSupport.MetaTypes.Vmomi.Alarm.Alarm.PropertyPath.Info } );
            }
            else if (AlarmInfo != null)
            {
               value( this );
            }
         }

         remove
         {
            alarmDefListeners -= value;
            if (alarmDefListeners == null)
            {
               OnRemovingAlarmData();
            }
         }
      }

      public event AlarmRemovalHandler AlarmRemovalListeners;

      private void OnRemovingAlarmData()
      {
         UpdatesManager updMngr = Vmomi.Directory.Instance.UpdatesManager;
         updMngr.RemoveAssociatedFiltersAsync( OnUpdates );
         if (AlarmRemovalListeners != null)
         {
            AlarmRemovalListeners( alarm );
         }
      }

      internal AlarmData( Alarm alarm )
      {
         this.alarm = alarm;
      }

      private void OnUpdates( Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates )
      {
         foreach (Vmomi.Core.PropertyCollector.FilterUpdate fU in fUpdates)
         {
            foreach (Vmomi.Core.PropertyCollector.ObjectUpdate objU in fU.ObjectSet)
            {
               if (!(objU.Obj is Alarm))
               {
                  VpxDebug.Assert( false, "only expecting updates on alarms" );
                  continue;
               }

               // A Leave update means the alarm is gone, so the filters are removed, removal
               // listeners run and definition listeners are not called.
               if (objU.Kind_ == Vmomi.Core.PropertyCollector.ObjectUpdate.Kind.Leave)
               {
                  OnRemovingAlarmData();
                  return;
               }

               if (objU.ChangeSet.Count > 0)
               {
                  // Only the first change is read, because the filter watches just the Info
                  // property; its value replaces AlarmInfo whole.
                  Vmomi.Core.PropertyCollector.Change ch = objU.ChangeSet[0];
                  this.AlarmInfo = (Vmomi.Alarm.AlarmInfo)ch.Val;
               }
            }
         }

         if (alarmDefListeners != null)
            alarmDefListeners( this );
      }
   }
}
