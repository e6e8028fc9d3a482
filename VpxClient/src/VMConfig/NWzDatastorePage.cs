/*
 * Runs the wizard page that picks the datastore for an NWz wizard. It has a basic view with one
 * datastore list and, outside normal mode, an advanced view that sets a vmx datastore and a disk
 * locator array. Each load and each activation rebuilds both views from the target's datastores,
 * leaving out direct-mode ones. The initial selection comes from the wizard's current datastore,
 * saved scheduling values or the previous selection. Selection changes and the Advanced toggle
 * write the result back through EstablishDatastore and, outside normal mode, EstablishDiskMap,
 * then refresh whether Next is enabled. Values passed to InitCurrentDatastore and
 * InitDatastoreName take effect at the next rebuild.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.VMMigration;
using Vim = Vmomi;

namespace VpxClient.VMConfig
{
   /// <summary>
   /// The wizard page for choosing the datastore
   /// </summary>
   public class NWzDatastorePage : TocWizard.TocWzPage
   {
      //
      // Constructor
      //
      public NWzDatastorePage() {
         // Leaves mNWz null, which is why most members below test it before use.
         InitializeComponent();
      }

      //
      // Construction
      // 
      public NWzDatastorePage(TocWizard.TocWizard myBoss)
            : base(myBoss)
      {
         // Creates the child controls first, so the help label set below already exists.
         InitializeComponent();
         // Throws InvalidCastException unless the wizard is an NWz.
         mNWz = (NWz) myBoss;
         mGroupDepth = 0;

         // The title, subtitle and table-of-contents strings are read once here. They are not
         // refreshed when the view or mode changes.
         mTitle = Resource.GetString("NWz.DatastorePage.Title");
         mSubtitle = Resource.GetString("NWz.DatastorePage.Subtitle");
         mTocEntry = Resource.GetString("NWz.DatastorePage.TOCentry");

         // Init with the non clone message
         this.mHelpText.Text = Resource.GetString("NWz.DataStorePage.Help");

         // The page starts in the basic view. Only the Advanced button, or a saved spec passed to
         // InitCurrentDatastore that places disks individually, switches it.
         mUseAdvanced = false;
         mPageContextID = 1004;
      }

      #region Events

      // Events

      protected override void OnLoad(EventArgs e)
      {
         // The base load runs first. The help text and the datastore lists are then filled for the
         // current view.
         base.OnLoad(e);
         UpdateHelpTextLabel();
         // The same rebuild runs again on every OnActivate, so the lists always reflect the
         // wizard's current target.
         InitializePage();
      }

      // Event handlers

      private void HookUserControlDiskLocatorEvents()
      {
         // Unhooking first keeps each handler attached once, because this runs on every reload.
         // Removing a delegate that was never added does nothing.
         UnhookUserControlDiskLocatorEvents();
         // Both locator events lead to EstablishCloneDatastoreAdvanced, which does nothing unless
         // the advanced view is active.
         this.mUserControlDiskLocator.VmxDatastoreInfoChanged +=
                  new EventHandler(mUserControlDiskLocator_VmxDatastoreInfoChanged);
         this.mUserControlDiskLocator.DiskLocatorArrayChanged +=
                  new EventHandler(mUserControlDiskLocator_DiskLocatorArrayChanged);
      }

      private void UnhookUserControlDiskLocatorEvents()
      {
         // Used alone, this detaches both handlers while PopulateAdvancedSelector reloads the
         // locator.
         this.mUserControlDiskLocator.VmxDatastoreInfoChanged -=
                  new EventHandler(mUserControlDiskLocator_VmxDatastoreInfoChanged);
         this.mUserControlDiskLocator.DiskLocatorArrayChanged -=
                  new EventHandler(mUserControlDiskLocator_DiskLocatorArrayChanged);
      }

      /// <summary>
      /// The order matters. The lists are rebuilt before focus is chosen and before Next is
      /// checked, because both depend on the fresh selection.
      /// </summary>
      public override void OnActivate()
      {
         InitializePage();
         FocusChildControl();
         UpdateNextEnabled();

         // In clone mode the spec is written on every activation, so it matches the current
         // selection even if the user moves on without touching anything.
         if (!NormalMode) {
            // Force the spec to be filled in in the clone scenario
            EstablishCloneDatastore();
         }
      }

      /// <summary>
      /// In the advanced view, focus always goes to the wizard, whatever the datastore count.
      /// </summary>
      private void FocusChildControl()
      {
         if (mUseAdvanced == false)
         {
            // With one datastore or none there is nothing to choose, so focus moves to the wizard
            // instead.
            if (mUserControlDatastores.GetDatastoreCount() > 1)
            {
               mUserControlDatastores.Focus();
               mUserControlDatastores.Select();
            }
            else
            {
               mNWz.FocusNext();
            }
         }
         else
         {
            mNWz.FocusNext();
         }
      }

      #endregion

      #region Methods

      // Methods

      private void InitializePage()
      {
         // The page is only reached when the wizard does not force a datastore and already has a
         // datacenter, cluster and target.
         VpxDebug.Assert(!this.mNWz.mForceDatastore, "Shouldn't get to this page if forced");
         // All three are read by the selectors, through Target, OutDatastore and OriginalVM.
         VpxDebug.Assert(mNWz.OutDatacenter != null);
         VpxDebug.Assert(mNWz.OutCluster != null);
         VpxDebug.Assert(mNWz.Target != null);

         // Both views get the same filtered array, so they list the same datastores.
         PopulateDatastoreSelector();
      
         if (NormalMode == false) {
            // In normal mode the button keeps the visibility and position set by the designer.
            PositionAdvancedButton();
         }
      }

      private void PositionAdvancedButton()
      {
         // Runs only when the list reaches past the top of the Advanced button. Both views lose
         // the button height plus a 4 pixel gap; a 200 high list with a 23 high button becomes
         // 173. Both views get the same size because only one is visible at a time.
         if (mUserControlDatastores.Location.Y + mUserControlDatastores.Size.Height > mAdvancedBtn.Location.Y) {
            // Size is a struct, so it is copied, changed and then assigned back. Changing the copy
            // alone would not resize anything.
            Size s = mUserControlDatastores.Size;
            s.Height = s.Height - (mAdvancedBtn.Size.Height + 4);

            mUserControlDatastores.Size = s;
            mUserControlDiskLocator.Size = s;

            mAdvancedBtn.Visible = true;
            mAdvancedBtn.Enabled = true;
         }
      }

      /// <summary>
      /// Returns the target's datastores without the direct-mode ones. The result is never null.
      /// </summary>
      private Vim.Vm.DatastoreInfoArray GetDatastoreInfoArray()
      {
         // Starts empty, so a missing wizard, target or datastore list gives an empty, non-null
         // array.
         Vim.Vm.DatastoreInfoArray datastoreInfoArray = new Vim.Vm.DatastoreInfoArray();
         if (mNWz != null && mNWz.Target != null && mNWz.Target.Datastore != null)
         {
            // The target's own array is only read here. The filtered result below is a separate
            // array.
            datastoreInfoArray = mNWz.Target.Datastore;
         }

         // Remove datastores with an access mode of 'Direct'
         // (meaning, a non-NAS Local Filesystem)
         Vim.Vm.DatastoreInfoArray filteredDatastoreInfoArray = new Vmomi.Vm.DatastoreInfoArray();
         string sLocal = "directMode";
         bool bIsLocal = false;
         foreach (Vim.Vm.DatastoreInfo datastoreInfo in datastoreInfoArray)
         {
            // Case-insensitive match against the stringified directMode. Matching datastores are
            // left out, so a target that has only such datastores gives an empty list.
            bIsLocal = (0 == string.Compare(datastoreInfo.Mode, sLocal, true));
            if (bIsLocal == false) {
               filteredDatastoreInfoArray.Append(datastoreInfo);
            }
         }
         return filteredDatastoreInfoArray;
      }

      /// <summary>
      /// Walks config, hardware and device list and keeps only the VirtualDisk devices. A null
      /// machine, config, hardware or device list gives an empty array instead of an exception.
      /// </summary>
      private Vim.Vm.Device.VirtualDiskArray GetVirtualDiskArray(Vim.VirtualMachine virtualMachine)
      {
         Vim.Vm.Device.VirtualDiskArray virtualDiskArray = new Vim.Vm.Device.VirtualDiskArray();

         if (virtualMachine != null)
         {
            Vim.Vm.ConfigInfo configInfo = virtualMachine.GetConfig();
            if (configInfo != null)
            {
               Vim.Vm.VirtualHardware virtualHardware = configInfo.Hardware;
               if (virtualHardware != null)
               {
                  Vim.Vm.Device.VirtualDeviceArray virtualDeviceArray = virtualHardware.Device;
                  if (virtualDeviceArray != null)
                  {
                     foreach (Vim.Vm.Device.VirtualDevice virtualDevice in virtualDeviceArray)
                     {
                        if (virtualDevice is Vim.Vm.Device.VirtualDisk)
                        {
                           virtualDiskArray.Append((Vim.Vm.Device.VirtualDisk) virtualDevice);
                        }
                     }
                  }
               }
            }
         }

         return virtualDiskArray;
      }

      /// <summary>
      /// Basic goes before advanced. Each selector attaches the array before it initializes.
      /// </summary>
      private void PopulateDatastoreSelector()
      {
         Vim.Vm.DatastoreInfoArray datastoreInfoArray = GetDatastoreInfoArray();
         PopulateBasicSelector(datastoreInfoArray);
         PopulateAdvancedSelector(datastoreInfoArray);
      }

      /// <summary>
      /// Null when there is no wizard or when the wizard has no datastore yet.
      /// </summary>
      private Vim.Vm.DatastoreInfo GetInitialDatastoreInfo()
      {
         if (mNWz != null) {
            return mNWz.OutDatastore;
         }
         return null;
      }

      /// <summary>
      /// If the wizard has an OutDatastore, that wins even while scheduling. The saved name and
      /// default are then ignored.
      /// </summary>
      private void PopulateBasicSelector(Vim.Vm.DatastoreInfoArray datastoreInfoArray)
      {
         // Need to send the array in before doing anything
         mUserControlDatastores.Attach(datastoreInfoArray);
         // Read before Initialize, and used only when neither the wizard nor the scheduling values
         // supply a datastore.
         Vim.Datastore selectedDatastore = mUserControlDatastores.GetSelectedDatastore();
         mUserControlDatastores.Initialize();
         Vim.Vm.DatastoreInfo selectedDatastoreInfo = GetInitialDatastoreInfo();
         // Selection priority: the wizard's OutDatastore, then (only while scheduling) a datastore
         // matched by mDatastoreName or else by mDefaultDatastore, then the selection read before
         // Initialize, and last the first entry.
         if (mNWz.IsScheduling && (selectedDatastoreInfo == null))
         {
            if ((mDatastoreName != null) || (mDefaultDatastore != null)) 
            {
               foreach (Vim.Vm.DatastoreInfo datastoreInfo in datastoreInfoArray)
               {
                  // A set name wins outright. While mDatastoreName is non-null, mDefaultDatastore
                  // is never consulted, even if no datastore has that name.
                  if (mDatastoreName != null) 
                  {
                     // The string == here is ordinal and case-sensitive, so the saved name must
                     // match exactly, without the brackets InitDatastoreName removes.
                     if (datastoreInfo.Datastore.Name == mDatastoreName) 
                     {
                        selectedDatastoreInfo = datastoreInfo;
                        break;
                     }
                  } 
                  else if ((mDefaultDatastore != null) && (datastoreInfo.Datastore.Datastore == mDefaultDatastore)) 
                  {
                     selectedDatastoreInfo = datastoreInfo;
                     break;
                  }
               }
            }
         }
         if (selectedDatastoreInfo != null)
         {
            // If the chosen entry is not in the list, what happens is up to the control. The page
            // does not check it.
            mUserControlDatastores.SetSelectedDatastore(selectedDatastoreInfo);
         }
         else if (selectedDatastore == null)
         {
            // Used when nothing was selected before, for example on first load. With an empty
            // list, the Next check then finds no selection.
            mUserControlDatastores.SelectFirstDatastore();
         }
         else
         {
            // Keeps the user's earlier choice across reactivation, when the wizard and scheduling
            // values give none.
            mUserControlDatastores.SetSelectedDatastore(selectedDatastore);
         }
      }

      private void PopulateAdvancedSelector(Vim.Vm.DatastoreInfoArray datastoreInfoArray)
      {
         // The handlers stay detached while the locator is reloaded, so change events raised by
         // the reload do not write a half-built disk map into the wizard. They are reattached at
         // the end.
         UnhookUserControlDiskLocatorEvents();
         // The datastores are attached before the machine and disk map, and Initialize comes after
         // all three inputs.
         mUserControlDiskLocator.Attach(datastoreInfoArray);
         if (mNWz != null && mNWz.OriginalVM != null)
         {
            mUserControlDiskLocator.SetVirtualMachine(mNWz.OriginalVM);
         }
         if (mNWz != null && mNWz.OutCloneSpec != null && mNWz.OutCloneSpec.Location != null)
         {
            // Restores the disk map from the wizard's clone spec, so the user's earlier advanced
            // placement survives a rebuild.
            mUserControlDiskLocator.SetDiskLocatorArray(mNWz.OutCloneSpec.Location.Disk);
         }
         mUserControlDiskLocator.Initialize();
         HookUserControlDiskLocatorEvents();
      }

      //
      // Implementation of PageValidationHandler delegate
      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // Always OK. Progress is gated by the Next button, which UpdateNextEnabled sets, not by
         // validation.
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      /// <summary>
      /// Without a wizard, this does nothing. A null datastoreInfo is passed through unchanged.
      /// </summary>
      private void EstablishDatastore(Vim.Vm.DatastoreInfo datastoreInfo)
      {
         if (mNWz != null)
         {
            mNWz.EstablishDatastore(datastoreInfo);
         }
      }

      /// <summary>
      /// In normal mode the wizard's disk map is left as it is.
      /// </summary>
      private void EstablishDiskMap(Vim.Vm.RelocateSpec.DiskLocatorArray diskLocatorArray)
      {
         // Empty disk map for normal scenario
         if (mNWz != null && !NormalMode)
         {
            mNWz.EstablishDiskMap(diskLocatorArray); 
         }
      }

      // Normal datastore
      private void EstablishNormalDatastore()
      {
         // Passes the control's current selection, which can be null when nothing is selected.
         Vim.Vm.DatastoreInfo datastoreInfo = mUserControlDatastores.GetSelectedDatastoreInfo();
         EstablishDatastore(datastoreInfo);
      }

      private void EstablishCloneDatastore()
      {
         // Writes to the wizard from whichever view is showing, so the spec follows the visible
         // controls.
         if (mUseAdvanced)
         {
            EstablishCloneDatastoreAdvanced();
         }
         else
         {
            EstablishCloneDatastoreBasic();
         }
      }

      private void EstablishCloneDatastoreBasic()
      {
         // Checked again because the basic selection-changed handler calls this directly, even
         // while the advanced view is showing.
         if (mUseAdvanced == false)
         {
            Vim.Vm.DatastoreInfo datastoreInfo = mUserControlDatastores.GetSelectedDatastoreInfo();
            EstablishDatastore(datastoreInfo);
            // Replaces any disk map left over from the advanced view with null.
            EstablishDiskMap(null);
         }
      }

      private void EstablishCloneDatastoreAdvanced()
      {
         // Checked again because the locator's events call this directly, even while the basic
         // view is showing.
         if (mUseAdvanced == true)
         {
            Vim.Vm.DatastoreInfo vmxDatastoreInfo = mUserControlDiskLocator.GetVmxDatastoreInfo();
            EstablishDatastore(vmxDatastoreInfo);

            Vim.Vm.RelocateSpec.DiskLocatorArray diskLocatorArray =
                     mUserControlDiskLocator.GetDiskLocatorArray();
            // Unlike EstablishDiskMap, this call has no wizard-null or mode check.
            mNWz.EstablishDiskMap(diskLocatorArray); 
         }
      }

      /// <summary>
      /// The choice between the two summaries follows NormalMode, the same way the rest of the page
      /// does.
      /// </summary>
      public override void AddSummaryItems(ListView listView)
      {
         if (NormalMode)
         {
            AddNormalSummaryItems(listView);
         }
         else
         {
            AddCloneSummaryItems(listView);
         }
      }

      // Uses the RelocateSpec to set the initial values for displaying saved values
      public void InitCurrentDatastore(Vim.Vm.RelocateSpec spec)
      { 
         // The advanced view opens whenever the saved spec places any disk individually. spec.Disk
         // must be non-null.
         mUseAdvanced = (spec.Disk.Count > 0); 
         // Used only while scheduling, and only if no datastore name was saved.
         mDefaultDatastore = spec.Datastore; 
         // The locator keeps these values until PopulateAdvancedSelector runs Initialize on the
         // next load or activation.
         mUserControlDiskLocator.SetDiskLocatorArray(spec.Disk);
         mUserControlDiskLocator.SetInitialConfigDatastore(spec.Datastore); 

         // Also switches the button text and rechecks Next for the chosen view.
         ShowAdvancedView(mUseAdvanced);
      }

      /// <summary>
      /// Stores the name that PopulateBasicSelector matches while scheduling. A set name takes
      /// precedence over mDefaultDatastore.
      /// </summary>
      public void InitDatastoreName(string sDatastoreName)
      {
          // Drops the first and last character, so "[abc]" becomes "abc". The argument needs at
          // least two characters, or Remove throws ArgumentOutOfRangeException.
          mDatastoreName = sDatastoreName.Remove(0, 1);
          // Works on the already shortened string, so with "[ds1]" the first Remove gives "ds1]"
          // and this one gives "ds1".
          mDatastoreName = mDatastoreName.Remove(mDatastoreName.Length - 1, 1);
      }

      public void AddNormalSummaryItems(ListView listView)
      {
         // Sets the inherited option and value fields, which base.AddSummaryItems then adds to the
         // list.
         mSummaryOption = Resource.GetString("NWz.Summary.Datastore");
         // An empty value is shown when no datastore has been chosen yet.
         if (mNWz.OutDatastore != null)
         {
            mSummaryValue = mNWz.OutDatastore.Name;
         }
         else
         {
            mSummaryValue = string.Empty;
         }
         base.AddSummaryItems(listView);
      }

      private void AddCloneSummaryItems(ListView listView)
      {
         // When the wizard has no clone spec or location, nothing is added to the summary.
         Vim.Vm.RelocateSpec relocateSpec = GetRelocateSpec();
         if (relocateSpec != null)
         {
            Vim.VirtualMachine virtualMachine = GetVirtualMachine();
            Vim.Vm.RelocateSpec.DiskLocatorArray diskLocatorArray = relocateSpec.Disk;

            Vim.Datastore.Summary datastoreSummary = null;
            if (relocateSpec != null && relocateSpec.Datastore != null)
            {
               // With no datastore in the spec, the builder gets a null summary.
               datastoreSummary = relocateSpec.Datastore.GetSummary();
            }

            RelocateSummaryBuilder relocateSummaryBuilder =
               new RelocateSummaryBuilder(virtualMachine, datastoreSummary, diskLocatorArray);
            relocateSummaryBuilder.AddSummaryItems(listView);
         }
      }

      /// <summary>
      /// Every view and spec decision above branches on this property. Any mode other than Normal
      /// counts as clone mode.
      /// </summary>
      private bool NormalMode
      {
         get
         {
            // A page without a wizard counts as normal mode.
            return mNWz == null || NWzModes.Normal == mNWz.Mode;
         }
      }

      private Vim.Vm.RelocateSpec GetRelocateSpec()
      {
         if (null != mNWz &&
             null != mNWz.OutCloneSpec)
         {
            return mNWz.OutCloneSpec.Location;
         }
         return null;
      }
      
      /// <summary>
      /// Not null-guarded, so it needs a wizard. Its only caller runs after GetRelocateSpec has
      /// found one.
      /// </summary>
      private Vim.VirtualMachine GetVirtualMachine()
      {
         return mNWz.OriginalVM;
      }

      /// <summary>
      /// Disposes the designer container, which holds the image list, and then lets the base class
      /// dispose the controls.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Fills the fields inherited from MigrationSummaryBuilder with a single-machine migration,
      /// so that CreateRelocateSummary can build the items.
      /// </summary>
      private class RelocateSummaryBuilder : MigrationSummaryBuilder
      {
         public RelocateSummaryBuilder(Vim.VirtualMachine virtualMachine,
                                       Vim.Datastore.Summary datastoreSummary,
                                       Vim.Vm.RelocateSpec.DiskLocatorArray diskLocatorArray)
         {
            // The migration summary works on an array, so the single source machine is wrapped in
            // one.
            mVirtualMachineArray = new Vim.VirtualMachineArray();
            mVirtualMachineArray.Append(virtualMachine);
            mDestDatastoreSummary = datastoreSummary;
            mDiskLocatorArray = diskLocatorArray;
         }

         public override void AddSummaryItems(ListView listView)
         {
            ArrayList listViewItems = new ArrayList();
            // The items are gathered first and then added to the list view one by one, in the
            // order CreateRelocateSummary returned them.
            listViewItems.AddRange(CreateRelocateSummary());
            foreach (ListViewItem listViewItem in listViewItems)
            {
               listView.Items.Add(listViewItem);
            }            
         }
      }

      #endregion

      #region Event Handlers

      /// <summary>
      /// The help text is updated after the view switch, because it reads the new mUseAdvanced.
      /// </summary>
      private void mAdvancedBtn_Click(object sender, System.EventArgs e) {
         // The spec is rewritten after the toggle so it follows the view now shown. Going back to
         // basic passes a null disk map.
         mUseAdvanced = !mUseAdvanced;

         ShowAdvancedView(mUseAdvanced);
         UpdateHelpTextLabel();

         EstablishCloneDatastore();
      }

      /// <summary>
      /// Exactly one of the two views is visible. The button text names the view the user can
      /// switch to.
      /// </summary>
      private void ShowAdvancedView(bool bShowAdvanced)
      {
         if (bShowAdvanced == false)
         {
            mAdvancedBtn.Text = Resource.GetString("VMConfig.NWzDatastorePage.Advanced");
            mUserControlDiskLocator.Visible = false;
            mUserControlDatastores.Visible = true;
         }
         else
         {
            mAdvancedBtn.Text = Resource.GetString("VMConfig.NWzDatastorePage.Basic");
            mUserControlDiskLocator.Visible = true;
            mUserControlDatastores.Visible = false;
         }
         // Next depends on which view is showing, so it is rechecked whenever the view changes.
         UpdateNextEnabled();
      }

      /// <summary>
      /// Picks one of four strings, from template versus non-template and advanced versus basic.
      /// </summary>
      private void UpdateHelpTextLabel()
      {
         string s = string.Empty;
         if (!IsDestinationTemplate()) {
            if (mUseAdvanced) {
               s = Resource.GetString("NWz.DataStorePage.AdvHelp");
            } else {
               s = Resource.GetString("NWz.DataStorePage.Help");
            }
         } else {
            if (mUseAdvanced) {
               s = Resource.GetString("Template.DataStorePage.AdvHelp");
            } else {
               s = Resource.GetString("Template.DataStorePage.Help");
            }
         }
         // An empty lookup keeps the text already shown.
         if (string.Empty != s)
         {
            mHelpText.Text = s;
         }
      }

      /// <summary>
      /// Override to return true so the Template help strings are shown instead.
      /// </summary>
      protected virtual bool IsDestinationTemplate() {
         return false;
      }

      /// <summary>
      /// In normal mode no disk map is written. In clone mode the basic path also clears it.
      /// </summary>
      private void mUserControlDatastores_SelectedDatastoreChanged(object sender, System.EventArgs e)
      {
         if (NormalMode) {
            EstablishNormalDatastore();
         } else {
            EstablishCloneDatastoreBasic();
         }
         UpdateNextEnabled();
      }

      /// <summary>
      /// Writes the new vmx datastore together with the current disk map.
      /// </summary>
      private void mUserControlDiskLocator_VmxDatastoreInfoChanged(object sender, System.EventArgs e)
      {
         EstablishCloneDatastoreAdvanced();
         UpdateNextEnabled();
      }

      /// <summary>
      /// Writes the whole current disk map together with the vmx datastore.
      /// </summary>
      private void mUserControlDiskLocator_DiskLocatorArrayChanged(object sender, System.EventArgs e)
      {
         EstablishCloneDatastoreAdvanced();
         UpdateNextEnabled();
      }
      #endregion

      #region Enable/Disable Heler Methods

      /// <summary>
      /// Advanced needs at least one datastore in the locator. Basic needs a selected datastore.
      /// </summary>
      private void UpdateNextEnabled()
      {
         // The advanced check counts the datastores available to the locator. It does not check
         // what is selected.
         if (mUseAdvanced)
         {
            if (mUserControlDiskLocator.GetDatastoreArrayCount() > 0)
            {
               EnableButtonNext();
            }
            else
            {
               DisableButtonNext();
            }
         }
         else
         {
            if (null != mUserControlDatastores.GetSelectedDatastoreInfo())
            {
               EnableButtonNext();
            }
            else
            {
               DisableButtonNext();
            }
         }
      }

      /// <summary>
      /// mWizard is null on a page made with the parameterless constructor, so Next is then left
      /// untouched.
      /// </summary>
      private void EnableButtonNext()
      {
         if (null != mWizard)
         {
            mWizard.NextEnabled = true;
         }
      }

      private void DisableButtonNext()
      {
         if (null != mWizard)
         {
            mWizard.NextEnabled = false;
         }
      }

      #endregion

      #region Data members

      private IContainer components;
      protected System.Windows.Forms.Label label2;
      protected System.Windows.Forms.Label mHelpText;
      /// <summary>
      /// The basic view. Its SelectedDatastoreChanged event is wired in InitializeComponent.
      /// </summary>
      private VpxClient.VMMigration.UserControlDatastores mUserControlDatastores;
      /// <summary>
      /// The advanced view. Its events are wired in code, not in the designer, so they can be
      /// detached during reloads.
      /// </summary>
      private VpxClient.VMMigration.UserControlDiskLocator mUserControlDiskLocator;
      private System.Windows.Forms.ImageList imgDatastores;
      /// <summary>
      /// The designer sets its visibility. Outside normal mode, PositionAdvancedButton may show and
      /// enable it.
      /// </summary>
      private System.Windows.Forms.Button mAdvancedBtn;        
      #endregion

      #region Private functions

      // Private functions
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWzDatastorePage));
         this.mHelpText = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.imgDatastores = new System.Windows.Forms.ImageList(this.components);
         this.mAdvancedBtn = new System.Windows.Forms.Button();
         this.mUserControlDatastores = new VpxClient.VMMigration.UserControlDatastores();
         this.mUserControlDiskLocator = new VpxClient.VMMigration.UserControlDiskLocator();
         this.SuspendLayout();
         // 
         // mHelpText
         // 
         this.mHelpText.AccessibleDescription = resources.GetString("mHelpText.AccessibleDescription");
         this.mHelpText.AccessibleName = resources.GetString("mHelpText.AccessibleName");
         this.mHelpText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHelpText.Anchor")));
         this.mHelpText.AutoSize = ((bool)(resources.GetObject("mHelpText.AutoSize")));
         this.mHelpText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHelpText.Dock")));
         this.mHelpText.Enabled = ((bool)(resources.GetObject("mHelpText.Enabled")));
         this.mHelpText.Font = ((System.Drawing.Font)(resources.GetObject("mHelpText.Font")));
         this.mHelpText.Image = ((System.Drawing.Image)(resources.GetObject("mHelpText.Image")));
         this.mHelpText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpText.ImageAlign")));
         this.mHelpText.ImageIndex = ((int)(resources.GetObject("mHelpText.ImageIndex")));
         this.mHelpText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHelpText.ImeMode")));
         this.mHelpText.Location = ((System.Drawing.Point)(resources.GetObject("mHelpText.Location")));
         this.mHelpText.Name = "mHelpText";
         this.mHelpText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHelpText.RightToLeft")));
         this.mHelpText.Size = ((System.Drawing.Size)(resources.GetObject("mHelpText.Size")));
         this.mHelpText.TabIndex = ((int)(resources.GetObject("mHelpText.TabIndex")));
         this.mHelpText.Text = resources.GetString("mHelpText.Text");
         this.mHelpText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpText.TextAlign")));
         this.mHelpText.Visible = ((bool)(resources.GetObject("mHelpText.Visible")));
         // 
         // label2
         // 
         this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
         this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
         this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
         this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
         this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
         this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
         this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
         this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
         this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
         this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
         this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
         this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
         this.label2.Name = "label2";
         this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
         this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
         this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
         this.label2.Text = resources.GetString("label2.Text");
         this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
         this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
         // 
         // imgDatastores
         // 
         this.imgDatastores.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgDatastores.ImageSize")));
         this.imgDatastores.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgDatastores.ImageStream")));
         this.imgDatastores.TransparentColor = System.Drawing.Color.Transparent;
         // 
         // mAdvancedBtn
         // 
         this.mAdvancedBtn.AccessibleDescription = resources.GetString("mAdvancedBtn.AccessibleDescription");
         this.mAdvancedBtn.AccessibleName = resources.GetString("mAdvancedBtn.AccessibleName");
         this.mAdvancedBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdvancedBtn.Anchor")));
         this.mAdvancedBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdvancedBtn.BackgroundImage")));
         this.mAdvancedBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdvancedBtn.Dock")));
         this.mAdvancedBtn.Enabled = ((bool)(resources.GetObject("mAdvancedBtn.Enabled")));
         this.mAdvancedBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAdvancedBtn.FlatStyle")));
         this.mAdvancedBtn.Font = ((System.Drawing.Font)(resources.GetObject("mAdvancedBtn.Font")));
         this.mAdvancedBtn.Image = ((System.Drawing.Image)(resources.GetObject("mAdvancedBtn.Image")));
         this.mAdvancedBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdvancedBtn.ImageAlign")));
         this.mAdvancedBtn.ImageIndex = ((int)(resources.GetObject("mAdvancedBtn.ImageIndex")));
         this.mAdvancedBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdvancedBtn.ImeMode")));
         this.mAdvancedBtn.Location = ((System.Drawing.Point)(resources.GetObject("mAdvancedBtn.Location")));
         this.mAdvancedBtn.Name = "mAdvancedBtn";
         this.mAdvancedBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdvancedBtn.RightToLeft")));
         this.mAdvancedBtn.Size = ((System.Drawing.Size)(resources.GetObject("mAdvancedBtn.Size")));
         this.mAdvancedBtn.TabIndex = ((int)(resources.GetObject("mAdvancedBtn.TabIndex")));
         this.mAdvancedBtn.Text = resources.GetString("mAdvancedBtn.Text");
         this.mAdvancedBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdvancedBtn.TextAlign")));
         this.mAdvancedBtn.Visible = ((bool)(resources.GetObject("mAdvancedBtn.Visible")));
         this.mAdvancedBtn.Click += new System.EventHandler(this.mAdvancedBtn_Click);
         // 
         // mUserControlDatastores
         // 
         this.mUserControlDatastores.AccessibleDescription = resources.GetString("mUserControlDatastores.AccessibleDescription");
         this.mUserControlDatastores.AccessibleName = resources.GetString("mUserControlDatastores.AccessibleName");
         this.mUserControlDatastores.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUserControlDatastores.Anchor")));
         this.mUserControlDatastores.AutoScroll = ((bool)(resources.GetObject("mUserControlDatastores.AutoScroll")));
         this.mUserControlDatastores.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mUserControlDatastores.AutoScrollMargin")));
         this.mUserControlDatastores.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mUserControlDatastores.AutoScrollMinSize")));
         this.mUserControlDatastores.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUserControlDatastores.BackgroundImage")));
         this.mUserControlDatastores.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUserControlDatastores.Dock")));
         this.mUserControlDatastores.Enabled = ((bool)(resources.GetObject("mUserControlDatastores.Enabled")));
         this.mUserControlDatastores.Font = ((System.Drawing.Font)(resources.GetObject("mUserControlDatastores.Font")));
         this.mUserControlDatastores.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUserControlDatastores.ImeMode")));
         this.mUserControlDatastores.Location = ((System.Drawing.Point)(resources.GetObject("mUserControlDatastores.Location")));
         this.mUserControlDatastores.Name = "mUserControlDatastores";
         this.mUserControlDatastores.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUserControlDatastores.RightToLeft")));
         this.mUserControlDatastores.Size = ((System.Drawing.Size)(resources.GetObject("mUserControlDatastores.Size")));
         this.mUserControlDatastores.TabIndex = ((int)(resources.GetObject("mUserControlDatastores.TabIndex")));
         this.mUserControlDatastores.Visible = ((bool)(resources.GetObject("mUserControlDatastores.Visible")));
         this.mUserControlDatastores.SelectedDatastoreChanged += new System.EventHandler(this.mUserControlDatastores_SelectedDatastoreChanged);
         // 
         // mUserControlDiskLocator
         // 
         this.mUserControlDiskLocator.AccessibleDescription = resources.GetString("mUserControlDiskLocator.AccessibleDescription");
         this.mUserControlDiskLocator.AccessibleName = resources.GetString("mUserControlDiskLocator.AccessibleName");
         this.mUserControlDiskLocator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUserControlDiskLocator.Anchor")));
         this.mUserControlDiskLocator.AutoScroll = ((bool)(resources.GetObject("mUserControlDiskLocator.AutoScroll")));
         this.mUserControlDiskLocator.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mUserControlDiskLocator.AutoScrollMargin")));
         this.mUserControlDiskLocator.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mUserControlDiskLocator.AutoScrollMinSize")));
         this.mUserControlDiskLocator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUserControlDiskLocator.BackgroundImage")));
         this.mUserControlDiskLocator.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUserControlDiskLocator.Dock")));
         this.mUserControlDiskLocator.Enabled = ((bool)(resources.GetObject("mUserControlDiskLocator.Enabled")));
         this.mUserControlDiskLocator.Font = ((System.Drawing.Font)(resources.GetObject("mUserControlDiskLocator.Font")));
         this.mUserControlDiskLocator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUserControlDiskLocator.ImeMode")));
         this.mUserControlDiskLocator.Location = ((System.Drawing.Point)(resources.GetObject("mUserControlDiskLocator.Location")));
         this.mUserControlDiskLocator.Name = "mUserControlDiskLocator";
         this.mUserControlDiskLocator.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUserControlDiskLocator.RightToLeft")));
         this.mUserControlDiskLocator.Size = ((System.Drawing.Size)(resources.GetObject("mUserControlDiskLocator.Size")));
         this.mUserControlDiskLocator.TabIndex = ((int)(resources.GetObject("mUserControlDiskLocator.TabIndex")));
         this.mUserControlDiskLocator.Visible = ((bool)(resources.GetObject("mUserControlDiskLocator.Visible")));
         // 
         // NWzDatastorePage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mUserControlDatastores);
         this.Controls.Add(this.mAdvancedBtn);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.mHelpText);
         this.Controls.Add(this.mUserControlDiskLocator);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "NWzDatastorePage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

      #region Private data members

      // Private data members
      private NWz mNWz;

      /// <summary>
      /// Set by InitCurrentDatastore from a saved spec and compared against each datastore only
      /// while scheduling.
      /// </summary>
      private Vim.Datastore mDefaultDatastore = null;
      /// <summary>
      /// Holds the datastore name without its first and last character. Null means no saved name.
      /// </summary>
      private string mDatastoreName = null;

      /// <summary>
      /// True while the advanced view is in use. It decides the view, the help text, the Next check
      /// and which Establish path runs.
      /// </summary>
      private bool mUseAdvanced;

      #endregion
   }
}
