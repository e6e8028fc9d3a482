/*
 * Developer helpers: a not-implemented message box, Ctrl+Alt keyboard shortcuts and a lazily
 * created selection-change repeater. The shortcuts open the object browser on the selected entity,
 * list a datacenter's datastores, force a garbage collection, make a server call, or toggle a loop
 * that repeatedly calls RetrieveContent.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Controls;
using VpxClient.Common.Util;

namespace VpxClient.Common
{
   public class Devel
   {
      public static void NotImplemented()
      {
         Dialogs.ShowError("NOT IMPLEMENTED", "Ouch");
      }

      public static void TakeDebugAction(object sender, KeyEventArgs e)
      {
         NavView navView = Globals.TheNavView;
         ManagedEntityBrowser meb = null;

         // Only Ctrl+Alt combinations are handled; other keys are ignored.
         if (e.Alt && e.Control)
         {
            switch( e.KeyCode ) 
            {
               // Show current selected object in the navigator treeview in the MOB
               case Keys.C:
                  meb = new ManagedEntityBrowser();
                  meb.Run(
                     (Vmomi.ManagedEntity) navView.SelectedObject,  
                     ManagedEntityBrowser.BrowseFilter.ComputeResourceFolder);
                  break;

               // Show the Datastores of the selected Datacenter
               case Keys.D :
                  // Expects the selected object to be a Datacenter. The cast throws for anything
                  // else. Each datastore produces its own dialog showing its Suid.
                  Vmomi.Datacenter datacenter = (Vmomi.Datacenter) navView.SelectedObject;
                  Vmomi.DatastoreArray datastoreArray = datacenter.GetDatastore();
                  for (int i = 0; i < datastoreArray.Count; i++)
                  {
                     Dialogs.ShowError("datastores", datastoreArray[i].Suid);
                  }
                  break;

                 // No user accessible handler - Force garbage collection
               case Keys.G:
                  GC.Collect();
                  break;

                  // Debug a specific coding area
                  case Keys.L:
                     // Looks up the internal service instance by type and identifier; the returned
                     // manager is not used.
                     Vpx.ServiceInstance si = (Vpx.ServiceInstance) Vmomi.Directory.Instance.ManagedObjectIdentifiedBy[typeof(Vpx.ServiceInstance), "VpxdInternalServiceInstance"];
                     si.GetLegacyTemplateManager();
                     break;

               // Show current selected object in the navigator treeview in the MOB
               case Keys.V:
                  meb = new ManagedEntityBrowser();
                  meb.Run(
                     (Vmomi.ManagedEntity) navView.SelectedObject,  
                     ManagedEntityBrowser.BrowseFilter.VirtualMachineFolder);
                  break;

               case Keys.R:
                  // The loop runs on the UI thread and pumps events with DoEvents, so a second
                  // Ctrl+Alt+R is handled inside it. That press clears the flag, its own call
                  // returns at once, and the outer loop then ends.
                  MustBeRunningRemoteMethodStressTest = !MustBeRunningRemoteMethodStressTest;
                  RemoteMethodStressTest();
                  break;
            }
         }
      }

      static bool MustBeRunningRemoteMethodStressTest = false;
      static void RemoteMethodStressTest()
      {
         Vmomi.ServiceInstance serviceInstance = Globals.Vmomi.ServiceInstance;
         while (MustBeRunningRemoteMethodStressTest)
         {
            serviceInstance.RetrieveContent();
            Application.DoEvents();
         }
      }

      static DevTools.SelectionChangeRepeater msRepeatedSelectionChangeTest;
      internal static DevTools.SelectionChangeRepeater RepeatedSelectionChangeTest
      {
         get
         {
            // Created on first access, which needs the navigator and the main inventory view to
            // exist already.
            if (null == msRepeatedSelectionChangeTest)
            {
               msRepeatedSelectionChangeTest = new DevTools.SelectionChangeRepeater(Globals.TheNavView, Globals.TheApp.MainView.InventoryView.PropView);
            }
            return msRepeatedSelectionChangeTest;
         }
      }
   }
}
