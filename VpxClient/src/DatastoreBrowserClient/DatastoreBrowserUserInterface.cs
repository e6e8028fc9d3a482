/*
 * Wraps a shared modal datastore browsing dialog, and a separate non-modal explorer window, behind
 * a set of public browse methods. Each browse method first sets SkipReadOnlyDatastores on the one
 * form instance, then goes through a chain of BrowserHelper overloads that fill in default flags,
 * build the query array, attach a new adapter to the stored browser and datastore list, and show
 * the dialog. A path comes back through the out parameter only when the dialog closes with OK.
 * CheckFileExists splits a bracketed datastore path and looks for a matching item name in that
 * datastore's view, while the static Explore methods open an explorer form. Exceptions are shown
 * to the user through Dialogs.ShowException and end as false.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Vmomi;
using VirtualInfrastructure;

using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using VpxClient.DatastoreBrowserClient.Private;

namespace VpxClient.DatastoreBrowserClient
{

   /// <summary>
   /// One instance owns a single DatastoreBrowserForm that every browse call reconfigures and shows
   /// again, so settings such as CreateFileMode are overwritten on each call rather than carried
   /// over.
   /// </summary>
   public class DatastoreBrowserUserInterface: IDatastoreBrowserUI {

      /// <summary>
      /// The browser every adapter created by this class is attached to, both for the dialog and
      /// for CheckFileExists.
      /// </summary>
      private Vmomi.Host.DatastoreBrowser mDatastoreBrowser;
      /// <summary>
      /// Datastore list passed to the adapter for dialog browsing; it stays null when the private
      /// constructor is used.
      /// </summary>
      private Vmomi.Vm.DatastoreInfoArray mDatastoreInfoArray;

      // Controls whether the user has the required privilege to browse a datastore.
      bool mBrowsePrivilege = true;

      ////////////////////////////////////////////////////////////////////////

      DatastoreBrowserForm mDatastoreBrowserForm = new DatastoreBrowserForm();

      /// <summary>
      /// Sets only the browser, so mDatastoreInfoArray keeps its default of null.
      /// </summary>
      private DatastoreBrowserUserInterface(
         Vmomi.Host.DatastoreBrowser datastoreBrowser
      ) {
         this.mDatastoreBrowser = datastoreBrowser;
      }

      public DatastoreBrowserUserInterface(
         Vmomi.Vm.DatastoreInfoArray datastoreInfoArray,
         Vmomi.Host.DatastoreBrowser datastoreBrowser
      ) {
         this.mDatastoreInfoArray = datastoreInfoArray;
         this.mDatastoreBrowser = datastoreBrowser;
      }

      ////////////////////////////////////////////////////////////////////////

      public bool BrowseForIsoImage(out string filePath) {

         // Read-only datastores are not skipped when browsing for ISO images.

         mDatastoreBrowserForm.SkipReadOnlyDatastores = false;

         // Passes createFileMode false and showVmimages true; showAllFileTypes comes in explicitly
         // as true.
         return BrowserHelper(
            new Vmomi.Host.DatastoreBrowser.IsoImageQuery(),
            out filePath,
            false,
            true
         );
      }

      public bool BrowseForFloppyImage(out string filePath) {
         // Unlike the ISO case, read-only datastores are skipped for floppy images.
         mDatastoreBrowserForm.SkipReadOnlyDatastores = true;
         return BrowserHelper(
            new Vmomi.Host.DatastoreBrowser.FloppyImageQuery(),
            out filePath,
            false,
            true
         );
      }

      public bool BrowseNewFloppyImage(out string filePath)
      {
         mDatastoreBrowserForm.SkipReadOnlyDatastores = true;
         // The three-argument overload turns on create mode so a new file name can be typed;
         // showVmimages then defaults to false and showAllFileTypes to true.
         return BrowserHelper(
            new Vmomi.Host.DatastoreBrowser.FloppyImageQuery(),
            out filePath,
            true
         );
      }

      // in this case, we expect the returning filePath to be a datastore path
      public bool BrowseForFolders(out string filePath) {

         mDatastoreBrowserForm.SkipReadOnlyDatastores = true;

         // Uses every default: createFileMode false, showVmimages false, showAllFileTypes true.
         return BrowserHelper(
            new Vmomi.Host.DatastoreBrowser.FolderQuery(),
            out filePath
         );
      }

      public bool BrowseForVmDisk(
         out string filePath,
         VirtualInfrastructure.TypeArray diskType,
         out Vmomi.Host.DatastoreBrowser.VmDiskInfo vmDiskInfo
      ) {
         // Delegates the dialog to the two-argument overload; the form's FileInfo is read only
         // after it has closed.
         bool ret = BrowseForVmDisk(out filePath, diskType);

         if (ret) {
            // The as cast yields null when the selected item's FileInfo is not VmDiskInfo, so a
            // true result can still come with a null vmDiskInfo.
            vmDiskInfo = mDatastoreBrowserForm.FileInfo as Vmomi.Host.DatastoreBrowser.VmDiskInfo;
         } else {
            vmDiskInfo = null;
         }

         return ret;
      }

      public bool BrowseForVmDisk(
         out string filePath,
         VirtualInfrastructure.TypeArray diskType
      ) {

         mDatastoreBrowserForm.SkipReadOnlyDatastores = true;
         // Builds a disk query that asks for hardware version, disk type and capacity, and filters
         // on the caller's diskType.
         Vmomi.Host.DatastoreBrowser.VmDiskQuery fileTypeQuery = 
            Vmomi.Host.DatastoreBrowser.VmDiskQuery.NewInstance();

         fileTypeQuery.Details_ = 
            Vmomi.Host.DatastoreBrowser.VmDiskQuery.Details.NewInstance();

         fileTypeQuery.Details_.HardwareVersion   = true;
         fileTypeQuery.Details_.DiskType          = true;
         fileTypeQuery.Details_.CapacityKb        = true;
         fileTypeQuery.Filter_ = 
            Vmomi.Host.DatastoreBrowser.VmDiskQuery.Filter.NewInstance();

         fileTypeQuery.Filter_.DiskType = diskType;

         // The only caller that passes showAllFileTypes as false, alongside createFileMode and
         // showVmimages as false.
         return BrowserHelper (
            fileTypeQuery,
            out filePath,
            false,
            false,
            false
         );
      }
 
      //In this case, we expect the returning filePath to be a datastore path
      //e.g. [Datastore_IP_72] foo.vpx
      public bool BrowseForFiles(out string filePath) {

         mDatastoreBrowserForm.SkipReadOnlyDatastores = true;

         // A null query makes BrowserHelper supply its default set of disk, floppy and ISO
         // queries.
         return BrowserHelper(
            null,
            out filePath
         );
      }

      // same as above, with option to enter a new filename
      public bool BrowseForExistingOrNewFile(out string filePath) {

         mDatastoreBrowserForm.SkipReadOnlyDatastores = true;

         return BrowserHelper(
            null,
            out filePath,
            true
         );
      }

      /// <summary>
      /// The overloads each add one trailing default and forward the call; they end in the
      /// five-argument version.
      /// </summary>
      private bool BrowserHelper(
         Vmomi.Host.DatastoreBrowser.Query fileTypesQuery,
         out string filePath
      ) {
         return BrowserHelper(fileTypesQuery, out filePath, false);
      }

      private bool BrowserHelper(
         Vmomi.Host.DatastoreBrowser.Query fileTypesQuery,
         out string filePath,
         bool createFileMode
      ) {
         return BrowserHelper(fileTypesQuery, out filePath, createFileMode, false);
      }

      private bool BrowserHelper(
         Vmomi.Host.DatastoreBrowser.Query fileTypesQuery,
         out string filePath,
         bool createFileMode,
         bool showVmimages
      ) {
         return BrowserHelper(fileTypesQuery, out filePath, createFileMode, showVmimages, true);
      }

      private bool BrowserHelper(
         Vmomi.Host.DatastoreBrowser.Query fileTypesQuery,
         out string filePath,
         bool createFileMode,
         bool showVmimages,
         bool showAllFileTypes
      ) {

         // Assigned before the try so the out parameter has a value on every return, including
         // after an exception.
         filePath = string.Empty;

         try {
            Vmomi.Host.DatastoreBrowser.QueryArray fileTypesQueryArray =
               new Vmomi.Host.DatastoreBrowser.QueryArray();

            fileTypesQueryArray.Append(fileTypesQuery);
            // With no caller query, the array also gets a disk query with the same details as
            // BrowseForVmDisk but no filter, followed by floppy and ISO image queries.
            if (fileTypesQuery == null) {
               
               Vmomi.Host.DatastoreBrowser.VmDiskQuery fileTypeQuery =
                  Vmomi.Host.DatastoreBrowser.VmDiskQuery.NewInstance();
               fileTypeQuery.Details_ =
                  Vmomi.Host.DatastoreBrowser.VmDiskQuery.Details.NewInstance();
               fileTypeQuery.Details_.HardwareVersion = true;
               fileTypeQuery.Details_.DiskType        = true;
               fileTypeQuery.Details_.CapacityKb      = true;

               fileTypesQueryArray.Append(fileTypeQuery);
               fileTypesQueryArray.Append(new Vmomi.Host.DatastoreBrowser.FloppyImageQuery());
               fileTypesQueryArray.Append(new Vmomi.Host.DatastoreBrowser.IsoImageQuery());
            }

            // A new adapter is built for each dialog and attached to the stored browser and
            // datastore list before the form uses it.
            IDatastoreBrowserAdapterInit tmp_Adapter = new IDatastoreBrowserAdapterImpl();
            tmp_Adapter.Attach(mDatastoreBrowser, mDatastoreInfoArray);
            IDatastoreBrowserAdapter browserAdapter = tmp_Adapter as IDatastoreBrowserAdapter;

            // Initialize runs before the mode flags below are set on the form.
            mDatastoreBrowserForm.Initialize(
               browserAdapter,
               fileTypesQueryArray
            );

            mDatastoreBrowserForm.CreateFileMode = createFileMode;
            mDatastoreBrowserForm.ShowAllFileTypes = showAllFileTypes;
            // The flag showVMimages is used in Datastorebrowser form
            // If indicates whether or not we should show .vmis in the form
            mDatastoreBrowserForm.ShowVmimages = showVmimages;

            // ShowDialog blocks until the user closes the form; the outcome is then read from the
            // form's DialogResult property.
            mDatastoreBrowserForm.ShowDialog();

            if (DialogResult.OK == mDatastoreBrowserForm.DialogResult)
            {
               filePath = mDatastoreBrowserForm.UserSelectedPath;
               return true;
            }
            return false;
         
         }
         catch (Exception e) {
             // After the error is shown, control falls through to return false, leaving filePath
             // empty.
             Dialogs.ShowException(e,
                 Resource.GetString("DatastoreBrowserClient.DatastoreBrowserUserInterface.DSBrowser"));
         }

         return false;
      }

      public bool CheckFileExists(string filePath) {
         string filename = filePath;
         Vmomi.Host.DatastoreBrowser.FileInfo fileInfo = null;
         // Checks with an empty query array and discards the returned file details.
         return CheckFileExists(filename, out fileInfo, 
                 new Vmomi.Host.DatastoreBrowser.QueryArray());
      }

      public bool CheckFileExists(string filePath, 
                                  out Vmomi.Host.DatastoreBrowser.FileInfo fileInfo,
                                  Vmomi.Host.DatastoreBrowser.QueryArray queryArray) {

         // Stays null unless a matching item that carries file details is found.
         fileInfo = null;
         
         try {

            // A usable path must be non-empty, start with '[' and contain ']'; anything else is
            // reported as not existing without contacting the server.
            if (filePath == string.Empty) {
               return false;
            }
            
            if (filePath[0] != '[') {
               return false;
            }
            
            if (-1 == filePath.LastIndexOf(']'))
            {
               return false;
            }

            string datastoreName, filename;

            // With a slash, for example "[ds1] vm/disk.vmdk", the last '/' is at index 8, giving
            // datastoreName "[ds1] vm" and filename "disk.vmdk".
            int index = filePath.LastIndexOf('/');

            // Without a slash, for example "[ds1] foo.vmx", ']' is at index 4, giving "[ds1]" and
            // " foo.vmx", and the single leading space is then removed to leave "foo.vmx".
            if (-1 == index) {
               index = filePath.LastIndexOf(']');
               datastoreName = filePath.Substring(0, index + 1);
               filename = filePath.Substring(index + 1);
               if (filename.StartsWith(" ")) {
                  filename = filename.Remove(0, 1);
               }
            } else {
               datastoreName = filePath.Substring(0, index);
               filename = filePath.Substring(index + 1);
            }

            // For example "[ds1]" alone leaves an empty filename and returns false.
            if (datastoreName == string.Empty ||
                filename == string.Empty) {
                return false;
            }

            IDatastoreBrowserAdapterInit tmp_Adapter = new IDatastoreBrowserAdapterImpl();
            // This adapter is attached with a null datastore list, unlike the one used by the
            // dialog.
            tmp_Adapter.Attach(mDatastoreBrowser, null);
            IDatastoreBrowserAdapter browserAdapter = tmp_Adapter as IDatastoreBrowserAdapter;

            ICollection clientColl;
            try {
               // InvalidArgument and InvalidName faults count as a missing file and are not shown
               // to the user; other faults reach the outer catch and its dialog.
               clientColl = browserAdapter.GetDatastoreView(
                   datastoreName, queryArray, null);
            } catch (Vmomi.Fault.InvalidArgument)
            {
               return false;
            }
            catch (Vmomi.Fault.InvalidName)
            {
               return false;
            }
            foreach (IStorageItemInfo clientItem in clientColl) {

               // Names are matched with an exact, case-sensitive string comparison against the
               // part after the last separator.
               if (clientItem.Name == filename) {

                  // A matching item that is not an IFileInfoItem still yields true, but fileInfo
                  // stays null.
                  if (clientItem is IFileInfoItem) {
                     fileInfo = (clientItem as IFileInfoItem).FileInfo;
                  }

                  return true;
               }
            }

         } catch (Exception e) {
            Dialogs.ShowException(e, Resource.GetString("DatastoreBrowserClient.DatastoreBrowserUserInterface.DSBrowser"));
         }

         return false;
      }

      public static void Explore(Vmomi.Datastore datastore) {
         try {
            if (datastore != null) {
               Vmomi.Host.DatastoreBrowser browser = datastore.GetBrowser();

               Explore(browser);
            } else {
               // A null datastore only triggers a debug assertion, and no window opens.
               VpxDebug.Assert(false, "Datastore is null");
            }
         }
         catch (Exception e) {
            Dialogs.ShowException(e, 
                Resource.GetString("DatastoreBrowserClient.DatastoreBrowserUserInterface.DSBrowser"));
         }
      }

      public static void Explore(Vmomi.Host.DatastoreBrowser browser) {
         try {
            if (browser != null) {
               Vmomi.DatastoreArray datastores = browser.GetDatastore();
               // The explorer is always built for the first datastore returned by the browser.
               Vmomi.Datastore datastore = datastores[0];
               if (datastore != null)  {
                  datastore.GetInfo();

                  Vmomi.Datastore.Summary summary =
                     datastore.GetSummary();
                  string summaryName              = summary.Name;

                  DatastoreExplorerForm browserForm = new DatastoreExplorerForm();
                  // The datastore's summary name is handed to the form together with the browser.
                  browserForm.AttachDatastoreBrowser(
                     browser,
                     summaryName
                  );
                  // Show is non-modal, so Explore returns while the window stays open, unlike the
                  // browse dialog.
                  browserForm.Show();
               }
            }
         }
         catch (Exception e) {
            Dialogs.ShowException(e,
                Resource.GetString("DatastoreBrowserClient.DatastoreBrowserUserInterface.DSBrowser"));
         }
      }

      /// <summary>
      /// Plain read and write access to the flag; nothing else in this class reads it.
      /// </summary>
      public bool BrowsePrivilege {
         get {
            return mBrowsePrivilege;
         }
         set {
            mBrowsePrivilege = value;
         }
      }
   }     /* class */
}        /* namespace */
