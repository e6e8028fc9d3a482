/*
 * Modal dialog that edits a virtual machine's configuration on three tabs: hardware devices,
 * options and resources. The constructor reads the VM's current ConfigInfo, ConfigTarget,
 * ConfigOption and datastore browser through the environment browser, copies the config into a
 * working ConfigSpec (mSpec), and builds SCSI and IDE bus node managers over that spec. Run fills
 * the three lists, decides from power state, limits and privileges whether devices may be added or
 * removed, and shows the dialog. Hardware pages hold a HardwareItemCookie token and call back into
 * MarkDirty, MarkToRemove, MarkToDelete, MarkForReplacement and MarkFileOperation, which change
 * the device spec, its DeviceTagObject and the list row. On OK every open page must deactivate;
 * then the spec is pruned and unchanged values are nulled, so OutSpec holds only the edits.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

using Vim = Vmomi;

using VmomiClType = Vmomi.VirtualMachine;

using VirtualInfrastructure;
using EvteTo.CustomControls;
using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig
{
   /// <summary>
   /// This dialog behaves differently from vc to vim.
   /// </summary>
   public partial class ConfigEditor : Form
   {
      // ----------------------------------------------------------------------
      #region VMODL TYPES
      // -------------------------------------------------------------------------

      // From EnvironmentBrowser.QueryConfigOption
      protected Vim.Vm.ConfigOption  mOptions;

      // From EnvironmentBrowser.QueryConfigTarget
      protected Vim.Vm.ConfigTarget mConfigTarget;

      // From VM.GetConfig
      protected Vim.Vm.ConfigInfo mOrigConfig;

      // From VM.GetEnvironmentBrowser
      private Vim.EnvironmentBrowser mEnvironmentBrowser;

      // From EnvironmentBrowser.GetDatastoreBrowser.
      protected Vim.Host.DatastoreBrowser    mDSBrowser;

      // DatastoreBrowserUserInterface - not a VMODL type
      public VpxClient.DatastoreBrowserClient.DatastoreBrowserUserInterface
         mDatastoreBrowserUI;

      /// <summary>
      /// Both usages are copied from ConfigTarget.ResourcePool in the constructor and stay null
      /// when the target has no resource pool; pages read them through MemoryResUsage and
      /// CPUResUsage.
      /// </summary>
      protected Vim.ResourcePool.ResourceUsage mMemUsage;
      protected Vim.ResourcePool.ResourceUsage mCPUUsage;
      /// <summary>
      /// Working copy built by ConstructSpec from the original ConfigInfo. All device edits act on
      /// its DeviceChange list, and the bus node managers are built over it, so it must exist
      /// before them. btnOK_Click prunes and trims it in place.
      /// </summary>
      protected Vim.Vm.ConfigSpec
                           mSpec;
      /// <summary>
      /// A value clone of the original CpuFeatureMask that pages edit through the CPUID property.
      /// btnOK_Click diffs it against the original mask, so only changed bits reach the outgoing
      /// spec; editing mOrigConfig's mask instead would make the diff empty.
      /// </summary>
      protected Vim.Host.CpuIdInfoArray
                           mCPUID;

      // contains lists of all available IDE and SCSI nodes,
      // used and otherwise. Also handles unused SCSI controllers
      public BusNodeManager mBmgrSCSI;
      /// <summary>
      /// Built with the flag false and the same MakeController delegate as the SCSI manager, but
      /// MakeController returns null for every IDE request.
      /// </summary>
      public BusNodeManager mBmgrIDE;

      /// <summary>
      /// Source of keys for newly created devices. It starts at the field default 0; MakeController
      /// and MarkForReplacement take the current value and then decrement it, and btnAdd_Click
      /// decrements before running the wizard. A first controller made by MakeController gets 0 and
      /// the next new device -1, so keys handed out here stay distinct and never positive.
      /// </summary>
      public int mNextNewDeviceKey;

      protected Vim.VirtualMachine mVM;
      protected ICollection mClientConnections;
      /// <summary>
      /// Read from the VM runtime in Run each time the dialog is shown; MakeController compares it
      /// with PoweredOff to refuse controller creation on a running VM.
      /// </summary>
      protected Vim.VirtualMachine.PowerState mVMPowerState;

      /// <summary>
      /// Built in the constructor with this editor, after the config data is gathered; its
      /// AllowAdd, AllowRemove, AllowHotAdd and AllowHotRemove feed the add/remove decisions in Run
      /// and MakeController.
      /// </summary>
      protected ConfigLimitChecker mLimitChecker;
      /// <summary>
      /// Privilege flags for the VM being edited; Run and UpdateHardware combine them with the
      /// limit checker to enable the Add and Remove buttons.
      /// </summary>
      protected PrivilegeHelper mPrivileges;

      /// <summary>
      /// One page instance per kind of hardware, all created in AddPages. Memory, CPU and Removed
      /// pages are reached directly, never through FindPage, because they are not put into
      /// mAllPages.
      /// </summary>
      protected HPMemory mPageMemory;
      protected HPVirtualCPU mPageCPU;
      protected DefaultHardwarePage mPageDefault;
      protected HPRemoved mPageRemoved;
      protected HPSCSICntrl mPageSCSICntrl;
      protected HPVirtualDisk mPageVirtualDisk;
      protected HPCdrom mPageCdrom;
      protected HPFloppy mPageFloppy;
      protected HPNic mPageNic;
      protected HPSerial mPageSerial;
      protected HPParallel mPageParallel;
      protected HPUSB mPageUSB;
      protected HPAudio mPageAudio;
      protected HPGenericScsi mPageGenericSCSI;
      /// <summary>
      /// Ordered list searched by FindPage; the first page whose HandlesDevice accepts a device
      /// wins, and the default page is added last so it receives whatever no other page claims.
      /// </summary>
      protected HardwarePageArray mAllPages;

      /// <summary>
      /// Computed in Run from power state, limits and privileges. UpdateHardware reuses mRemoveOK
      /// for each selection, so a later selection can never enable Remove when this is false.
      /// </summary>
      protected bool mAddOK;
      protected bool mRemoveOK;

      /// <summary>
      /// Cookie of the hardware row whose page was last shown. Selection handlers deactivate its
      /// page before letting the selection move, and use it to put the selection back when the page
      /// refuses.
      /// </summary>
      private HardwareItemCookie mCurrentSelectedPage;
      /// <summary>
      /// Pages currently shown on the options and resources tabs; null when none is active.
      /// FinalizeOptions and FinalizeResources deactivate them on OK.
      /// </summary>
      private GenericPage mCurrentOptionPage;
      private GenericPage mCurrentResourcePage;
      /// <summary>
      /// Tab-level help topic set each time the help button is pressed; used when the selected page
      /// returns -1 or nothing is selected.
      /// </summary>
      private int mEditorHelpID;

      /// <summary>
      /// Ratio of the actual font's auto-scale size to the designer's base size. For example a base
      /// of 6x13 and a measured 7x15 give about 1.167 by 1.154; pages can read it through
      /// ScalingSize to scale their own layout.
      /// </summary>
      protected SizeF mScalingSize;
      /// <summary>
      /// Three heading strings drawn above the page panel by OnPaintTab: the first bold at the
      /// left, the second just after it, the third right-aligned. SetPageInfo sets them.
      /// </summary>
      protected string mHWHeading1;
      protected string mHWHeading2;
      protected string mHWHeading3;

      /// <summary>
      /// Read-only; the value is fixed once the parameterless constructor has run.
      /// </summary>
      public SizeF ScalingSize
      {
         get { return mScalingSize; }
      }

      // each hardware page has a reference to the current
      // DeviceSpec which it edits. Its DeviceOperation is determined
      // in a separate tag created by the ConfigEditor to maintain the
      // ownership hierarchy. When a HWPage is deactivated, that tag is
      // updated.

      // after deactivation hardware add/remove, the client checks with
      // this routine to get all the relevant information about the device.
      static public HardwareRemoveType RemoveTypeOf( object token)
      {
         // The token must be a HardwareItemCookie, or the cast throws InvalidCastException.
         // removeType is a snapshot of the page's RemoveType taken when the row's cookie was
         // built, not a fresh query of the page.
         HardwareItemCookie cookie = (HardwareItemCookie) token;
         return cookie.removeType;
      }

      static public bool IsDeviceReplacement( object token)
      {
         HardwareItemCookie cookie = (HardwareItemCookie) token;
         // The cookie must carry a spec; memory and CPU rows have a null spec, so this is meant
         // for device rows only. True only for the new device added by MarkForReplacement.
         DeviceTagObject  tag = cookie.spec.ClientTag as DeviceTagObject;
         VpxDebug.Assert( tag != null);
         return tag!=null && tag.op==DeviceOp.Replacement;
      }

      static public Vim.Vm.Device.VirtualDeviceSpec
         GetUnderlyingSpec( object token)
      {
         // Returns null for memory and CPU rows, which are created without a spec; otherwise the
         // same spec object held in mSpec.DeviceChange, so changes to it change the outgoing spec.
         HardwareItemCookie cookie = (HardwareItemCookie) token;
         return cookie.spec;
      }
      
      #endregion
      // -------------------------------------------------------------------------
      // Interface methods to reveal VMODL instances to constituent
      // config pages
      // -------------------------------------------------------------------------

      #region Interface methods

      // ----------------------------------------
      // DEPRECATED: getters for properties relating to the general information
      // block. (originally implemented for use by RPCpu page)
      public string HPHeading1
      {
         // Current heading text as last set by SetPageInfo; empty or null until a page sets it.
         get { return mHWHeading1; }
      }
      public string HPHeading2
      {
         get { return mHWHeading2; }
      }
      public string HPHeading3
      {
         get { return mHWHeading3; }
      }
      
      // ----------------------------------------
      // This group of getters reveals top-level Vmomi.VirtualMachine properties
      // ----------------------------------------
      public Vim.VirtualMachine VM
      {
         // The VM passed to the constructor; never null after the constructor's assertion has
         // passed in a normal run.
         get { return mVM; }
      }

      // Connections to this VM, if it has any
      public ICollection ClientConnections
      {
         // Whatever collection the caller passed; null when the single-argument constructor was
         // used.
         get { return mClientConnections; }
      }
      
      public Vim.VirtualMachine.PowerState VMPowerState
      {
         // Holds the enum's default value until Run has read the runtime state.
         get { return mVMPowerState; }
      }
      
      // ----------------------------------------
      // This group of getters reveals ConfigEditor's fields of VMODL types
      // ----------------------------------------
      // ConfigInfo
      public Vim.Vm.ConfigInfo OrigConfig
      {
         // The unedited configuration. It is the baseline for the CPU mask diff and for nulling
         // unchanged memory and CPU counts on OK, so pages should not change it.
         get { return mOrigConfig; }
      }

      // ConfigOption
      public Vim.Vm.ConfigOption Options
      {
         // Config options from the environment browser; used for guest OS lookups, the CPU count
         // choices in PopulateHardware and the version text in the gray label.
         get { return mOptions; }
      }

      // ConfigTarget
      public Vim.Vm.ConfigTarget Target
      {
         // Config target from the environment browser; supplies datastores to the datastore
         // browser UI, the resource pool usages, and NUMA and AutoVmotion data for
         // PopulateResources.
         get { return mConfigTarget; }
      }

      // DatastoreBrowser
      public Vim.Host.DatastoreBrowser DSBrowser
      {
         get { return mDSBrowser; }
      }
      
      // EnvironmentBrowser
      public Vim.EnvironmentBrowser EnvBrowser
      {
         get { return mEnvironmentBrowser; }
      }

      // VMODL ResourceUsage getters, default is null
      public Vim.ResourcePool.ResourceUsage MemoryResUsage
      {
         get { return mMemUsage; }
      }

      // VMODL ResourceUsage getters, default is null
      public Vim.ResourcePool.ResourceUsage CPUResUsage
      {
         get { return mCPUUsage; }
      }
      
      /// <summary>
      /// The same object as mSpec, so readers see edits as they happen; only after a successful OK
      /// does it hold the pruned, change-only form.
      /// </summary>
      public Vim.Vm.ConfigSpec OutSpec
      {
         get { return mSpec; }
      }
      
      public Vim.Host.CpuIdInfoArray CPUID
      {
         get { return mCPUID; }
         // Lets a page replace the mask object being edited; btnOK_Click diffs whatever object is
         // stored here at OK time.
         set { mCPUID = value; }
      }

      public ConfigLimitChecker LimitChecker
      {
         get { return mLimitChecker; }
      }

      public PrivilegeHelper Privileges
      {
         get { return mPrivileges; }
      }
     
      #endregion
      // -------------------------------------------------------------------------
      #region constructors, destructors, os-specific initialization

      static bool forcingSelection = false;

      // Builds the controls; the constructors below fill them for a VM.
      public ConfigEditor()
      {
         // Controls must exist before anything else touches them; mAllPages is created here so
         // AddPages, called later by the VM constructor, has a list to fill.
         InitializeComponent();
         mAllPages = new HardwarePageArray();
         // GetAutoScaleSize measures the current font; dividing by the designer's
         // AutoScaleBaseSize gives per-axis scale factors, with 1.0 when the font matches the
         // design font.
         SizeF autoScale = Form.GetAutoScaleSize( Font);
         mScalingSize = new SizeF( autoScale.Width / AutoScaleBaseSize.Width,
                                   autoScale.Height / AutoScaleBaseSize.Height);
      }

      // Constructs a ConfigEditor panel for a given configuration.
      public ConfigEditor( Vim.VirtualMachine vm) : this( vm, null)
      {
      }

      public ConfigEditor( Vim.VirtualMachine vm, ICollection clientConnections)
         : this()
      {
         // The editor requires a VM; a null vm would fail at the first member call below.
         VpxDebug.Assert( vm != null, "ConfigEditor no longer supports 'demo mode' with a null VM");
         
         // -----------------------------------------------------------------
#region Data gathering
         mVM = vm;
         // The resource title is used as a format string with the VM's inventory name as argument
         // 0.
         Text = string.Format( Text, VpxClient.Common.Globals.Vmomi.InventoryData.GetObjectName( vm));

         // Gather lists of connections to this VM, if it has any
         mClientConnections = clientConnections;

         // -----------------------------------------------------------------
         mOrigConfig = vm.GetConfig();
         // Each query below depends on the previous result: the environment browser comes from the
         // VM, and target, options and datastore browser come from the environment browser.
         VpxDebug.Assert( mOrigConfig != null, 
            "VM.GetConfig() returned an empty object!");

         mEnvironmentBrowser = vm.GetEnvironmentBrowser();
         VpxDebug.Assert( mEnvironmentBrowser != null, 
            "VM.GetEnvironmentBrowser failed");

         // Asked with a null argument; the target's datastores, resource pool and NUMA data are
         // used later.
         mConfigTarget = mEnvironmentBrowser.QueryConfigTarget( null);
         VpxDebug.Assert( mConfigTarget != null, 
            "VM EnvBrowser QueryConfigTarget failed");

         // Asked with two null arguments; the result supplies guest OS descriptors, hardware
         // options and the version description.
         mOptions = mEnvironmentBrowser.QueryConfigOption( null, null);
         VpxDebug.Assert( mOptions != null,
            "VM EnvBrowser QueryConfigOption failed");

         mDSBrowser = mEnvironmentBrowser.GetDatastoreBrowser();
         VpxDebug.Assert( mDSBrowser != null,
            "VM EnvBrowser GetDatastoreBrowser failed");
            
         // Built from the target's datastore list and the datastore browser, before any page is
         // created, so pages that browse files can use it.
         mDatastoreBrowserUI = 
            new VpxClient.DatastoreBrowserClient.DatastoreBrowserUserInterface
                                    (Target.Datastore, mDSBrowser);

         // Gather memory and CPU resource limit information
         // -----------------------------------------------------------------
         VpxDebug.Assert( mConfigTarget.ResourcePool != null, 
            "ConfigTarget.ResourcePool is null - if this is"
          + " hostClient please tell Alex; if it is vcClient please tell Sam.");

         // The guard keeps a missing resource pool from throwing here; the usages then stay null
         // and the getters return null.
         if( mConfigTarget.ResourcePool != null)
         {
            mMemUsage = mConfigTarget.ResourcePool.Memory;
            mCPUUsage = mConfigTarget.ResourcePool.Cpu;
         }
         
#endregion
         // -----------------------------------------------------------------
         
         // initialize various helper objects
         mPrivileges = new PrivilegeHelper( vm);
         // The limit checker and all pages are built from this editor before ConstructSpec runs,
         // so OutSpec is still null while their constructors execute.
         mLimitChecker = new ConfigLimitChecker( this);
         
         // Creates every hardware page and fills mAllPages in FindPage's search order.
         AddPages();

         // The spec must exist before the bus node managers, which are built over it, and before
         // the lists are filled in Run.
         ConstructSpec();

         // The SCSI manager (flag true) gets MakeController as its delegate so it can ask for a
         // new controller when a device needs a SCSI bus that has none.
         mBmgrSCSI = new BusNodeManager( mSpec, true, 
            new BusNodeManager.MakeControllerDelegate( MakeController));
         mBmgrIDE = new BusNodeManager( mSpec, false,
            new BusNodeManager.MakeControllerDelegate( MakeController));

         // Cheapo way to force columns to obey client limits. Why doesn't
         // the listview take a proper constructor?
         ListViewEx lv = new ListViewEx();

         // Must run after InitializeComponent, since it adds images to the designer-created
         // columns.
         BuildColumnImages();
         // Gray label shows the version text built from the option description and version.
         mTextGray.Text = ConfigHelpers.GetVMversion( mOptions.Description, mOptions.Version);
      }
      
      /// <summary>
      /// Picks the class used for new SCSI controllers. It returns the type of the first existing
      /// controller found on buses 0 to 3; with none, the guest OS's recommended controller;
      /// failing both, VirtualBusLogicController. For example, an empty bus 0 and a controller on
      /// bus 1 yields bus 1's class, so new controllers match existing ones.
      /// </summary>
      protected System.Type ImplicitSCSIControllerType()
      {
         // lots of problems with BusNodeManager and cluster-specific
         // configuration targets. The most problematic, I think, of that
         // info is kept w/ each SCSI bus controller. However we can't
         // guarantee that controllers will exist at the time the user
         // wants to create one. so fall back to GOS info.

         Vim.Vm.Device.VirtualController bc;

         int i;

         // The manager is null until the constructor has created it; in that case the search falls
         // straight to the guest OS lookup.
         if( mBmgrSCSI != null)
         {
            for( i=0; i<4; i++)
            {
               bc = mBmgrSCSI.GetController( i);
               if( bc != null)
               {
                  return bc.GetType();
               }
            }
         }

         // Looks up the guest OS descriptor for the spec's guest id in the options; the true
         // argument is passed as it stands.
         Vmomi.Vm.GuestOsDescriptor
             gos = ConfigHelpers.FindGOS( mSpec.GuestId, mOptions, true);

         if ( gos != null)
         {
            return gos.RecommendedSCSIController;
         }

         // Reached only with no controller and no descriptor; the fixed type keeps callers from
         // getting null.
         VpxDebug.Assert( false, "Shouldn't get here - no existing SCSI" 
                              +" controllers and no GOS descriptor");

         // It's a stupid guess, but it's what the users used to get
         return typeof(Vmomi.Vm.Device.VirtualBusLogicController);
      }
      
      
      /// <summary>
      /// Called back by BusNodeManager to create a SCSI controller for a bus. Returns null for IDE,
      /// for a bus that already has a controller, for a VM not powered off, or when the limit
      /// checker disallows adding. Otherwise builds a controller of the implicit type with a fresh
      /// key and no bus sharing, wraps it in an Add spec, appends it to mSpec, tags it as Added and
      /// adds an unselected hardware row.
      /// </summary>
      protected Vim.Vm.Device.VirtualController
         MakeController( bool isSCSI, int bus)
      {
         // we do not allow for the creation of explicitly IDE controllers
         // anymore, the client doesnt know how to restore
         // 'removed' vm controllers, so don't allow 'disconnected' unused
         // controllers, allow only failure to create any controller

         if( isSCSI == false)
         {
            // IDE controllers are never created here; the null return tells the bus manager no
            // controller is available.
            VpxDebug.Assert( false,
                  "Trying to create an IDE controller, they"
                  + " are always both present");
            return null;
         }

         // don't complain fatally... because our lookup tables are out of
         // date whenever we add an unclaimed scsi controller to the spec.

         if( mBmgrSCSI.GetController( bus) != null)
         {
            // A second controller on the same bus is refused rather than replacing the first.
            VpxDebug.Assert( false,
                  "Trying to create controller for a bus"
                  + " that's already got one");
            return null;
         }
         
         // Any power state other than PoweredOff, including Suspended, refuses the controller.
         if( mVMPowerState != VmomiClType.PowerState.PoweredOff)
         {
            // We do not support hot add of SCSI controllers.
            return null;
         }
                  
         if (!mLimitChecker.AllowAdd)
         {
            return null;
         }

         System.Type
            devType = ImplicitSCSIControllerType();

         Vmomi.Vm.Device.VirtualSCSIController
             vControl = (Vmomi.Vm.Device.VirtualSCSIController)
                         ConfigHelpers.NewInstanceOf( devType);

         // Takes the current key and then decrements, so the next new device gets a different key.
         vControl.Key = mNextNewDeviceKey--;
         vControl.BusNumber = bus;
         
         // New controllers always start without bus sharing; a page may change it later.
         vControl.SharedBus = 
            Vmomi.Vm.Device.VirtualSCSIController.Sharing.NoSharing;

         Vim.Vm.Device.VirtualDeviceSpec
            spec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();
         spec.Device = vControl;
         spec.Operation_ = 
                     Vim.Vm.Device.VirtualDeviceSpec.Operation.Add;

         // The spec is appended before the tag is set, but the tag must be in place before
         // AddHardwareItem, which reads ClientTag to label the row.
         mSpec.DeviceChange.Append( spec);
         spec.ClientTag = new DeviceTagObject( DeviceOp.Added,
                                                mPageSCSICntrl.NewDeviceName( vControl));

         // Not selected, so creating a controller as a side effect does not move the user's
         // selection.
         AddHardwareItem( spec, false);
         
         return vControl;
      }

#region destructors/dispose mechanism

      #region Windows Form Designer generated code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing)
      {
         // Only managed components are released, and only when called from Dispose rather than the
         // finalizer.
         if( disposing)
         {
            if( components != null)
            {
               components.Dispose();
            }
         }

         // The base class releases the form's controls and window.
         base.Dispose( disposing);
      }

      /// <summary>
      /// Shows the dialog modally. Adds a debug context menu whose items write environment and
      /// guest OS data to the log, fills the three lists, selects the first row on the options and
      /// resources tabs (which activates their pages through GenericListAfterSelect), sets
      /// Add/Remove permissions, then returns ShowDialog's result.
      /// </summary>
      public System.Windows.Forms.DialogResult Run( Form owner)
      {
         ContextMenu contextMenu = new ContextMenu();
         contextMenu.MenuItems.Add( new MenuItem( "Dump Environment to Log", new EventHandler(OnDebugDumpEnv)));
         contextMenu.MenuItems.Add( new MenuItem( "Dump GOS Data to Log (brief)", new EventHandler(OnDebugDumpGOSList)));
         contextMenu.MenuItems.Add( new MenuItem( "Dump GOS Data to Log (full)", new EventHandler(OnDebugDumpGOSListFull)));
         ContextMenu = contextMenu;

         // Hardware is filled first; the memory row is selected inside PopulateHardware.
         PopulateHardware();
         PopulateOptions();
         PopulateResources();

         tabs.SelectedTab = this.tabHardware;
         // Items[0] always exists: PopulateOptions always adds the general page and
         // PopulateResources always adds two RPCpu pages.
         mListOptions.Items[0].Selected = true;
         mListRes.Items[0].Selected = true;

         // Read at every Run, so the permissions below reflect the VM's state at the moment the
         // dialog opens.
         mVMPowerState = mVM.GetRuntime().PowerState;

          // A suspended VM can neither gain nor lose devices, whatever the privileges.
          if (mVMPowerState == Vim.VirtualMachine.PowerState.Suspended)
          {
              mAddOK = false;
              mRemoveOK = false;
          }
          else if ( mVMPowerState == Vim.VirtualMachine.PowerState.PoweredOff)
          {          
              // determine privileges: unprivileged add/remove of devices
              // are blocked altogether, but if you can modify *anything*
              // you can create new disks. However you cannot delete existing
              // files, which probably needs its own special privilege

              mAddOK = mLimitChecker.AllowAdd
                  && ( mPrivileges.AddRemoveDevice
                  ||   mPrivileges.AddNewDisk
                  ||   mPrivileges.AddExistingDisk);

              // Removing needs the limit checker's AllowRemove plus either general device
              // privilege or disk removal; for example, a user with only AddNewDisk can add but
              // not remove.
              mRemoveOK = mLimitChecker.AllowRemove
                  && ( mPrivileges.AddRemoveDevice
                  ||   mPrivileges.RemoveDisk);
          }
          else
          {
              // Any other state, such as powered on, also requires the hot add or hot remove
              // capability from the limit checker.
              mAddOK    = mLimitChecker.AllowAdd && mLimitChecker.AllowHotAdd
                  && ( mPrivileges.AddRemoveDevice
                  ||   mPrivileges.AddNewDisk
                  ||   mPrivileges.AddExistingDisk);

              mRemoveOK = mLimitChecker.AllowRemove && mLimitChecker.AllowHotRemove
                  && ( mPrivileges.AddRemoveDevice
                  ||   mPrivileges.RemoveDisk);
          }

          // These are the initial states; UpdateHardware recomputes Remove for each selection but
          // never enables it when mRemoveOK is false.
          btnAdd.Enabled = mAddOK;
          btnRemove.Enabled = mRemoveOK;
      
         // The result is OK only when btnOK_Click sets DialogResult.OK; Cancel comes from
         // btnCancel through the form's CancelButton.
         return base.ShowDialog( owner);
      }
      #endregion
#endregion
#endregion

      #region non-generated IDE editor utility methods
      // -------------------------------------------------------------------------

      protected Image SafeGetImage( string path)
      {
         // Looks up a localized image by resource path.
         Image img = VpxClient.Common.Localization.Resource.GetImage( path);
         if( img == null)
         {
            // So all the images will continue to have the same index.
            img = new Bitmap(1,1);
         }
         // A 1x1 placeholder replaces any missing image so later images keep their positions.
         return img;
      }

      /// <summary>
      /// The order of AddColumnImage calls defines the image indices. For the hardware column, 0
      /// memory, 1 CPU, 2 USB, 3 sound, 4 floppy, 5 CD-ROM, 6 NIC, 7 SCSI, 8 parallel, 9 serial, 10
      /// disk, matching TweakHardwareItem. For options, 0, 1 and 2 match the indices passed in
      /// PopulateOptions.
      /// </summary>
      protected void BuildColumnImages()
      {
         // ListViewEx columns - the ICON COLUMN sets the type for
         // the whole list, so it has all the icons for all list items
         // in one column.
         hardwareColumn.AddColumnImage( SafeGetImage( "icons/Memory"));
         // Inserting or reordering a line here shifts every later index and breaks the icon
         // mapping in TweakHardwareItem.
         hardwareColumn.AddColumnImage( SafeGetImage( "icons/CPU"));
         hardwareColumn.AddColumnImage( SafeGetImage( "icons/usb"));
         hardwareColumn.AddColumnImage( SafeGetImage( "icons/sound"));
         hardwareColumn.AddColumnImage( SafeGetImage( "devices/floppy"));
         hardwareColumn.AddColumnImage( SafeGetImage( "devices/cdrom"));
         hardwareColumn.AddColumnImage( SafeGetImage( "devices/nic"));
         hardwareColumn.AddColumnImage( SafeGetImage( "devices/scsi"));
         hardwareColumn.AddColumnImage( SafeGetImage( "devices/parallel"));
         hardwareColumn.AddColumnImage( SafeGetImage( "devices/serial"));
         hardwareColumn.AddColumnImage( SafeGetImage( "devices/disk"));

         // build icons for option summary
         colOptions.AddColumnImage( SafeGetImage( "hostConfig/towerAndMonitor"));
         // Index 1 is shared by the power and power management option items.
         colOptions.AddColumnImage( SafeGetImage( "icons/vm-poweron"));
         colOptions.AddColumnImage( SafeGetImage( "icons/advanced"));
      }

      /// <summary>
      /// Creates each page with this editor as owner. Memory, CPU and Removed are left out of
      /// mAllPages since they never match a device spec; the default page goes last so FindPage
      /// falls back to it only when no specific page accepts the device.
      /// </summary>
      protected void AddPages()
      {
         mPageDefault = new DefaultHardwarePage( this);
         mPageRemoved = new HPRemoved( this);
         mPageMemory = new HPMemory( this);
         mPageCPU = new HPVirtualCPU( this);
         mPageVirtualDisk = new HPVirtualDisk( this);
         mPageFloppy = new HPFloppy( this);
         mPageSCSICntrl = new HPSCSICntrl( this);
         mPageUSB = new HPUSB( this);
         mPageAudio = new HPAudio( this);
         mPageCdrom = new HPCdrom( this);
         mPageNic = new HPNic( this);
         mPageSerial = new HPSerial( this);
         mPageParallel = new HPParallel( this);
         mPageGenericSCSI = new HPGenericScsi( this);

         // The order of these Add calls is the order FindPage tests HandlesDevice; if two pages
         // could accept the same device, the earlier one wins.
         mAllPages.Add( mPageSCSICntrl);
         mAllPages.Add( mPageVirtualDisk);
         mAllPages.Add( mPageCdrom);
         mAllPages.Add( mPageFloppy);
         mAllPages.Add( mPageNic);
         mAllPages.Add( mPageSerial);
         mAllPages.Add( mPageParallel);
         mAllPages.Add( mPageUSB);
         mAllPages.Add( mPageAudio);
         mAllPages.Add( mPageGenericSCSI);
         mAllPages.Add( mPageDefault);
      }

      protected void ConstructSpec()
      {
          VpxDebug.Assert( mOrigConfig != null,
                "VM.GetConfig() failed!");
          // Builds the working spec from the original config; the true flag is passed as it
          // stands.
          mSpec = ConfigHelpers.CreateSpec( mOrigConfig, true);
          // Cloned so edits to the mask never touch the original, which btnOK_Click diffs against.
          mCPUID = (Vim.Host.CpuIdInfoArray)
                    mOrigConfig.CpuFeatureMask.ValueClone();
         // Every spec created here must already carry a DeviceTagObject; SanityCheck flags any
         // that do not.
         SanityCheck();
      }

      // -------------------------------------------------------------------------
#region Menu Debug Print commands
      protected void OnDebugDumpEnv( object sender, EventArgs args)
      {
          // Context menu handler added in Run.
          DoDebugDumpEnv();
      }

      protected void DoDebugDumpEnv()
      {
         // Logs a note and returns when there is no VM.
         if (this.VM == null)
         {
            VirtualInfrastructure.Utils.Log.Trace("Config Editor Debug Dump: CE constructed without a VM!");
            return;
         }

         // The form is disabled with a wait cursor while the dump writes to the log, then
         // restored.
         this.Cursor = Cursors.WaitCursor;
         this.Enabled = false;
         
         VirtualInfrastructure.Utils.Log.Trace("Config Editor Debug Dump:");
         VirtualInfrastructure.Utils.Log.Trace("   VM Suid " + this.VM.Suid + ", name " + this.VM.GetName());
         VirtualInfrastructure.Utils.Log.Trace("   Env Browser Suid " + this.EnvBrowser.Suid);
         // Options and targets are dumped with the given indent widths, 3 and 6 spaces, to nest
         // under the heading lines.
         ConfigHelpers.DumpOptions( this.Options, 3);
         VirtualInfrastructure.Utils.Log.Trace("   ConfigTarget:");
         ConfigHelpers.DumpTargets( this.Target, 6);
         
         this.Cursor = Cursors.Default;
         this.Enabled = true;
      }

      protected void OnDebugDumpGOSList( object sender, EventArgs args)
      {
          // The brief and full menu items differ only in the flag passed to DoDebugDumpGOSList.
          DoDebugDumpGOSList( false);
      }
      protected void OnDebugDumpGOSListFull( object sender, EventArgs args)
      {
          DoDebugDumpGOSList( true);
      }

      protected void DoDebugDumpGOSList(bool full)
      {
         if (this.VM == null)
         {
            VirtualInfrastructure.Utils.Log.Trace("Config Editor GOS Dump: CE constructed without a VM!");
            return;
         }

         this.Cursor = Cursors.WaitCursor;
         this.Enabled = false;
         
         VirtualInfrastructure.Utils.Log.Trace("Config Editor GOS Dump:");
         // Dumps the guest OS descriptors from the config options with an indent of 3; full
         // selects the detailed form.
         ConfigHelpers.DumpGOSList( mOptions.GuestOSDescriptor, 3, full);
         
         this.Cursor = Cursors.Default;
         this.Enabled = true;
      }

#endregion

      // -------------------------------------------------------------------------
      protected bool SanityCheck( Vim.Vm.Device.VirtualDeviceSpec spec)
      {
         // A spec passes only if it has a DeviceTagObject and that tag's own SanityCheck accepts
         // it; a missing tag is logged with the device's type name.
         bool ok = true;
         DeviceTagObject tag = spec.ClientTag as DeviceTagObject;

         if( tag == null)
         {
            VirtualInfrastructure.Utils.Log.Trace( "Spec for device of type "
               + spec.Device.GetType().Name + " had no DeviceTagObject.");
            ok = false;
         }
         else
         {
            ok = tag.SanityCheck( spec);
         }

         return ok;
      }

      protected bool SanityCheck()
      {
         // Checks every spec, without stopping at the first failure, so each bad spec gets logged;
         // asserts once if any failed.
         bool ok = true;

         foreach( Vim.Vm.Device.VirtualDeviceSpec spec in mSpec.DeviceChange)
         {
            if( !SanityCheck( spec))
            {
               ok = false;
            }
         }

         VpxDebug.Assert( ok, "ConfigEditor: Sanity Check failed");
         return ok;
      }

      /// <summary>
      /// Returns the first page in mAllPages that accepts the device, or the default page if none
      /// does, so callers receive a page whenever mAllPages keeps its shown contents.
      /// </summary>
      protected HardwarePage FindPage( Vim.Vm.Device.VirtualDevice dev)
      {
         foreach( HardwarePage page in mAllPages)
         {
            if( page.HandlesDevice( dev))
            {
               return page;
            }
         }

         VpxDebug.Assert( false, "Shouldn't get here - but continue should be safe");
         return mPageDefault;
      }

      // -------------------------------------------------------------------------
      static protected Font smFontNormal = new Font
         ( "Tahoma", 8.5F, FontStyle.Regular);
      /// <summary>
      /// Static fonts shared by every instance: added and edited rows are bold, removed and
      /// replaced rows struck out, all others normal.
      /// </summary>
      static protected Font smFontBold = new Font
         ( "Tahoma", 8.5F, FontStyle.Bold);
      static protected Font smFontAdded = new Font
         ("Tahoma", 8.5F, FontStyle.Bold);
      static protected Font smFontEdited = new Font
         ( "Tahoma", 8.5F, FontStyle.Bold);
      static protected Font smFontRemoved = new Font
         ( "Tahoma", 8.5F, FontStyle.Strikeout);

      /// <summary>
      /// Localized suffixes appended to row labels and Remove/Restore captions for the Remove
      /// button, loaded once per type.
      /// </summary>
      static protected String
         smRemove = VpxClient.Common.Localization.Resource.GetString(
            "CfgEdit.HardwarePage.Remove"),
         smRestore = VpxClient.Common.Localization.Resource.GetString(
            "CfgEdit.HardwarePage.Restore"),
         smAdded = VpxClient.Common.Localization.Resource.GetString(
            "CfgEdit.HardwarePage.Added"),
         smEdited = VpxClient.Common.Localization.Resource.GetString(
            "CfgEdit.HardwarePage.Edited"),
         smRemoved = VpxClient.Common.Localization.Resource.GetString(
            "CfgEdit.HardwarePage.Removed"),
         smReplaced = VpxClient.Common.Localization.Resource.GetString(
            "CfgEdit.HardwarePage.Replaced"),
         smReplacement = VpxClient.Common.Localization.Resource.GetString(
            "CfgEdit.HardwarePage.Replacement");

      /// <summary>
      /// Refreshes a row when the caller does not need the restore and removed flags.
      /// </summary>
      protected void TweakHardwareItem( ListViewItem item)
      {
         // Scratch flags whose values are discarded.
         bool    showRestore = false;
         bool    isRemoved = false;
         TweakHardwareItem( item, ref showRestore, ref isRemoved);
      }

      /// <summary>
      /// Finds the row whose cookie is the same object as the given one; does nothing if no row has
      /// it, such as for a spec filtered out of the list.
      /// </summary>
      protected void TweakHardwareItem( HardwareItemCookie cookie)
      {
         foreach( ListViewItem item in mListViewHardware.Items)
         {
            if( ((ItemInfo) item.Tag).Tag == cookie)
            {
               TweakHardwareItem( item);
               break;
            }
         }
      }

      /// <summary>
      /// Refreshes one hardware row from its cookie: label, font, summary and icon. It also returns
      /// through showRestore whether the Remove button should read Restore, and through isRemoved
      /// whether the removed-device page should be shown.
      /// </summary>
      protected void TweakHardwareItem( ListViewItem item,
                                       ref bool showRestore, ref bool isRemoved)
      {
         ItemInfo      it = (ItemInfo) item.Tag;
         HardwareItemCookie cookie = (HardwareItemCookie) it.Tag;

         // Both flags are reset first so rows with no op or a null spec report false.
         showRestore = false;
         isRemoved = false;
         
         // Label and summary
         String label, summary;

         // Memory and CPU rows have no spec; only their summary and icon are refreshed and their
         // label stays as set when the row was added.
         if( cookie.spec == null)
         {
            summary = cookie.page.SummarizeDevice( null);
         }
         else
         {
            // Runs the per-spec check, logging a missing tag; the tag is still used below.
            SanityCheck( cookie.spec);
            
            Vim.Vm.Device.VirtualDevice
               dev = cookie.spec.Device;
            DeviceTagObject tag = cookie.spec.ClientTag as DeviceTagObject;

            // A spec being removed gets a fixed summary: replaced if its tag says so, deleted when
            // the file operation is Destroy, plain removed otherwise.
            if( cookie.spec.Operation_ == Vim.Vm.Device.VirtualDeviceSpec.Operation.Remove)
            {
               if( tag.op == DeviceOp.Replaced)
               {
                  summary = Resource.GetString( "CfgEdit.HPRemoved.ReplacedSummary");
               }
               else if( cookie.spec.FileOperation_ == Vim.Vm.Device.VirtualDeviceSpec.FileOperation.Destroy)
               {
                  summary = Resource.GetString( "CfgEdit.HPRemoved.DeletedSummary");
               }
               else
               {
                  summary = Resource.GetString( "CfgEdit.HPRemoved.RemovedSummary");
               }
            }
            else
            {
               // Other devices are summarized by their page.
               summary = cookie.page.SummarizeDevice( dev);
            }

            // Label priority: a label already stored on the tag; else the device's own label; else
            // a newly generated name that is saved on the tag so it stays stable across refreshes.
            label = "";
            if( tag.label == "")
            {
               if( dev.DeviceInfo == null || dev.DeviceInfo.Label==String.Empty)
               {
                  tag.label = cookie.page.NewDeviceName( dev);
                  label = tag.label;
               }
               else
               {
                  label = dev.DeviceInfo.Label;
               }
            }
            else
            {
               label = tag.label;
            }

            Font font = smFontNormal;
            // The tag's op adds a suffix and picks the font. For example an edited device labelled
            // with its device label gets smEdited appended and the bold edited font.
            switch( tag.op)
            {
            case DeviceOp.Edited:
               label += smEdited;
               font = smFontEdited;
               break;
            case DeviceOp.Added:
               label += smAdded;
               font = smFontAdded;
               break;
            // Removed and Replaced rows both offer Restore and show the removed page; a
            // Replacement row offers Restore (which undoes the replacement) but still shows its
            // own page.
            case DeviceOp.Removed:
               label += smRemoved;
               font = smFontRemoved;
               showRestore = true;
               isRemoved = true;
               break;
            case DeviceOp.Replaced:
               label += smReplaced;
               font = smFontRemoved;
               showRestore = true;
               isRemoved = true;
               break;
            case DeviceOp.Replacement:
               label += smReplacement;
               font = smFontAdded;
               showRestore = true;
               break;
            // Unchanged devices keep the plain label and normal font.
            case DeviceOp.Nop:
            {
               break;
            }
            }

            // The row text and the drawn text object of sub-item 0 are both set, since the custom
            // list draws from the text object.
            item.Font = font;
            item.Text = label;

            TextObject to = (TextObject) mListViewHardware.GetObject
               (item, item.SubItems[0]);
            to.TextList[0] = label;
            to.Invalidate();
         }

         // Sub-item 1 holds the summary; Invalidate makes the list redraw the changed cell.
         TextObject tse = (TextObject) mListViewHardware.GetObject
            (item, item.SubItems[1]);
         tse.TextList[0] = summary;
         tse.Invalidate();

         // Icon
         TextObject tic = (TextObject) mListViewHardware.GetObject
            (item, item.SubItems[0]);

         // Maps the page class to the image indices set up in BuildColumnImages. SCSI controllers
         // and generic SCSI devices share index 7, and any page not listed falls back to the disk
         // image, index 10.
         if( cookie.page is HPMemory)
            tic.ImageIndex = 0;
         else if( cookie.page is HPVirtualCPU)
            tic.ImageIndex = 1;
         else if( cookie.page is HPUSB)
            tic.ImageIndex = 2;
         else if( cookie.page is HPAudio)
            tic.ImageIndex = 3;
         else if( cookie.page is HPFloppy)
            tic.ImageIndex = 4;
         else if( cookie.page is HPCdrom)
            tic.ImageIndex = 5;
         else if( cookie.page is HPNic)
            tic.ImageIndex = 6;
         else if( cookie.page is HPSCSICntrl)
            tic.ImageIndex = 7;
         else if( cookie.page is HPGenericScsi)
            tic.ImageIndex = 7;
         else if( cookie.page is HPParallel)
            tic.ImageIndex = 8;
         else if( cookie.page is HPSerial)
            tic.ImageIndex = 9;
         else if( cookie.page is HPVirtualDisk)
            tic.ImageIndex = 10;
         else
            tic.ImageIndex = 10; // for future device types
      }

      // the argument to uniquely associate the item in the list with
      // this new dynamic attribute.
      private ListViewItem AddHardwareItem( HardwarePage p,
                                              Vim.Vm.Device.VirtualDeviceSpec
                                                             s,
                                              String        name,
                                              bool          select)
      {
         // Creates a row for a page and spec. The cookie is stored through SetItemTag, which wraps
         // it in an ItemInfo that other code reads from item.Tag. Sub-item 0 carries the label and
         // icon, sub-item 1 the summary filled by TweakHardwareItem. Selection is set before the
         // row is added to the list.
         ListViewItem it = new ListViewItem();

         // The cookie is the token pages receive; callbacks find the row again by comparing
         // cookies by reference.
         HardwareItemCookie cookie = new HardwareItemCookie( p, s);
         mListViewHardware.SetItemTag( it, cookie);
         ((ItemInfo) it.Tag).Style = ItemStyle.Edit_Enable;
         // Callers are expected to have resolved a non-empty name.
         VpxDebug.Assert( name != "", "No label for hardware item");

         TextObject tic = mListViewHardware.AddTextSubItem( it, "", 0, name);
         // A temporary icon; TweakHardwareItem sets the real index from the page type.
         tic.ImageIndex = 0;
         mListViewHardware.AddTextSubItem( it, "", 1, "");
         
         it.Text = name;
         TweakHardwareItem(it);

         if( select)
         {
            it.Selected = true;
         }

         mListViewHardware.Items.Add( it);
         return it;
      }

      // -------------------------------------------------------------------------
      private ListViewItem AddHardwareItem( HardwarePage p,
                                              Vim.Vm.Device.VirtualDeviceSpec
                                                             s,
                                              bool          select)
      {
         // Resolves the row name. With no spec the page names it from a null device. Otherwise the
         // tag's label is used; when empty, the device's label is used whenever DeviceInfo exists,
         // and only when device or DeviceInfo is missing is a name generated and stored on the
         // tag.
         String
            name = "";
         
         if (s == null)
         {
            name = p.NewDeviceName( null);
         }
         else
         {
            DeviceTagObject
               tag = s.ClientTag as DeviceTagObject;
            VpxDebug.Assert( tag != null, "Invalid tag on DeviceSpec");

            name = tag.label;
      
            if( name == "")
            {
               if( s.Device != null && s.Device.DeviceInfo!=null)
               {
                  name = s.Device.DeviceInfo.Label;
               }
               else
               {
                  tag.label = p.NewDeviceName( s.Device);
                  name = tag.label;
               }
            }
         }
         
         // Delegates with the resolved name.
         return AddHardwareItem( p, s, name, select) ;
      }      

      // -------------------------------------------------------------------------
      private ListViewItem AddHardwareItem(
                         Vim.Vm.Device.VirtualDeviceSpec s,
                         bool                          select)
      {
#region Get page for frontend item
         // FindPage returns the default page when no other page matches.
         HardwarePage p = FindPage( s.Device);

         if( p == null)
         {
            VpxDebug.Assert( false, "No page for device type "
                                                 + s.Device.GetType().Name);
         }
#endregion

#region Filter out non-UI VMX devices
         // Devices handled only by the default page and of these infrastructure types (IDE, PCI,
         // PS/2 and SIO controllers, keyboard, pointing device, video card) get no row and return
         // null; their specs stay in mSpec and TouchDevice can still find them there.
         if( p is DefaultHardwarePage)
         {
            if(    s.Device is Vmomi.Vm.Device.VirtualIDEController
                || s.Device is Vmomi.Vm.Device.VirtualKeyboard
                || s.Device is Vmomi.Vm.Device.VirtualPCIController
                || s.Device is Vmomi.Vm.Device.VirtualPointingDevice
                || s.Device is Vmomi.Vm.Device.VirtualPS2Controller
                || s.Device is Vmomi.Vm.Device.VirtualSIOController
                || s.Device is Vmomi.Vm.Device.VirtualVideoCard
               )
            {
               return null;
            }
         }
#endregion
         
         // Every other device gets a row, left unselected unless select is true.
         return AddHardwareItem( p, s, select);
      }
      
      /// <summary>
      /// Convenience overload used when filling the list, where rows are not selected.
      /// </summary>
      private ListViewItem AddHardwareItem( Vim.Vm.Device.VirtualDeviceSpec s)
      { return AddHardwareItem( s, false); }


      // -------------------------------------------------------------------------
      /// <summary>
      /// Populate the hardware list.
      /// </summary>
      protected void PopulateHardware()
      {
         // Clear the original list
         mListViewHardware.BeginUpdate();
         // Rebuilds the hardware list from scratch. The memory row is always first and selected.
         // The CPU row is added only when the VM has more than one CPU or the options offer more
         // than one CPU count: one CPU with a single allowed count gives no CPU row, while allowed
         // counts of 1 and 2 show it.
         mListViewHardware.Items.Clear();

         // SPECIAL PAGES/ITEMS
         AddHardwareItem( mPageMemory, null, true);

         // Display VCPU page if we could choose an N-way CPU
         // or if VM is N-way
         if( (int) mSpec.NumCPUs > 1 || mOptions.HardwareOptions.NumCPU.Count > 1)
         {
            AddHardwareItem( mPageCPU, null, false);
         }
         
         // ADD ITEMS FROM SPEC
         // Walk the devices list adding it to the listview
         foreach( Vim.Vm.Device.VirtualDeviceSpec devSpec in mSpec.DeviceChange)
         {
            // Rows are added in DeviceChange order; filtered infrastructure devices return null
            // and are skipped.
            AddHardwareItem( devSpec);
         }

         // BeginUpdate and EndUpdate bracket the fill so the list redraws once.
         mListViewHardware.EndUpdate();

         SanityCheck();
      }

      /// <summary>
      /// Rebuilds the right-hand panel for the current selection. It clears the panel, sets the
      /// Remove button's caption and enabled state, picks the page to show (the removed page for
      /// removed or replaced devices), activates it with the row's cookie and device, and docks it
      /// to fill the panel.
      /// </summary>
      protected void UpdateHardware()
      {
         pnlHardware.SuspendLayout();

         // first remove page
         pnlHardware.Controls.Clear();

         ListViewItem item = null;

         // Only the first selected row is used; the hardware list is single-select.
         if (mListViewHardware.SelectedItems.Count > 0)
            item = mListViewHardware.SelectedItems[0];

         // If there is no selection, the remove button is disabled
         if ( item == null)
         {
            // With nothing selected, the button reads Remove and is disabled.
            btnRemove.Text = smRemove;
            btnRemove.Enabled = false;
         }
         else
         {
            HardwareItemCookie cookie =
               (HardwareItemCookie) mListViewHardware.GetItemTag(item);
            
            HardwarePage pg = null;

            // If the item is removed, the display shall be the generic
            // 'removed device' page
            bool    showRestore = false;
            bool    showRemoved = false;
            // Refreshing the row also yields whether Restore applies and whether the removed page
            // is shown.
            TweakHardwareItem( item, ref showRestore, ref showRemoved);
            if( showRestore)
            {
               // Restore is available whenever removal is allowed at all.
               btnRemove.Text = smRestore;
               btnRemove.Enabled = mRemoveOK;
            }
            else
            {
               btnRemove.Text = smRemove;
               btnRemove.Enabled = false;

               // Unless removing the device is restricted
               // or is restricted based on insufficient privilege on 
               // the virtual object in question
               if( mRemoveOK && cookie.page.RemoveType != HardwareRemoveType.None)
               {
                  if(   cookie.spec.Device is Vmomi.Vm.Device.VirtualSCSIPassthrough
                     || (    cookie.spec.Device is Vmomi.Vm.Device.VirtualDisk
                         && cookie.spec.Device.Backing is Vmomi.Vm.Device.VirtualDisk.RawDiskMappingVer1BackingInfo))
                  {
                     btnRemove.Enabled = mPrivileges.RawDevice;
                  }
                  else if( cookie.spec.Device is Vmomi.Vm.Device.VirtualDisk)
                  {
                     btnRemove.Enabled = mPrivileges.RemoveDisk;
                  }
                  else
                  {
                     btnRemove.Enabled = mPrivileges.AddRemoveDevice;
                  }
               }
            }

            if( showRemoved)
            {
               // Removed and replaced devices show the removed page instead of their own.
               pg = mPageRemoved;
            }
            else
            {
               pg = cookie.page;
            }

            // Memory and CPU rows activate with a null device.
            if ( cookie.spec != null)            
               pg.Activate( cookie, cookie.spec.Device);
            else
               pg.Activate( cookie, null);

            // The page is added, docked and shown only after activation, inside the layout
            // suspension, so it lays out once at ResumeLayout.
            pnlHardware.Controls.Add( pg);
            pg.Dock = DockStyle.Fill;
            pg.Visible = true;
         }

         pnlHardware.ResumeLayout( true);
      }

      // -------------------------------------------------------------------------
      // Inits at time spec is read in
      // -------------------------------------------------------------------------
      void AddGenericItem( ListViewEx lst, GenericPage pg, int imageIndex)
      {
         // Adds one option or resource row whose tag is the page itself; title in column 0, the
         // page's current summary in column 1, with the given icon.
         ListViewItem lvi = new ListViewItem();
         lst.SetItemTag( lvi, pg);
         lvi.ImageIndex = imageIndex;
         lst.AddSimpleTextSubItem( lvi, "", 0, pg.Title);
         lst.AddSimpleTextSubItem( lvi, "", 1, pg.GetSummary());
         lst.Items.Add( lvi);
      }

      // -------------------------------------------------------------------------
      void TweakGenericItem( ListViewEx list, ListViewItem item)
      {
         // Re-reads the page's summary into column 1; does nothing beyond asserting if the row has
         // no GenericPage.
         GenericPage pg = list.GetItemTag( item) as GenericPage;
         VpxDebug.Assert( pg != null, "No GenericPage for an item in an"
            + " Option/Resource list");
         if( pg != null) {
            item.SubItems[1].Text = pg.GetSummary();
         }
      }

      // -------------------------------------------------------------------------
      protected void PopulateOptions()
      {
         // General and power pages are always added, so the first row always exists when Run
         // selects it.
         AddGenericItem( mListOptions, new OPGeneral( this), 0);
         AddGenericItem( mListOptions, new OPPower( this), 1);
         
         // Power management appears only when its State is not None, sharing the power icon.
         OPPowerManagement pg = new OPPowerManagement( this);
         if( pg.State != OPPowerManagement.States.None)
         {
            AddGenericItem( mListOptions, pg, 1);
         }
         AddGenericItem( mListOptions, new OPAdvanced( this), 2);
      }

      // -------------------------------------------------------------------------
      protected void PopulateResources()
      {
         // Two RPCpu pages are always added, one with false and one with true, followed by the
         // disk page; so Items[0] always exists.
         AddGenericItem( mListRes, new RPCpu( this,false), 0);
         AddGenericItem( mListRes, new RPCpu( this,true),  0);
         AddGenericItem( mListRes, new RPDisk( this), 0);

         // The network page appears only when the spec has a NetworkShaper.
         if( mSpec.NetworkShaper != null)
         {
            AddGenericItem( mListRes, new RPNetwork( this), 0);
         }

         // Show advanced CPU page when one of the features is enabled
         if ( RPCpuAdvanced.ShouldShow( this))
            AddGenericItem( mListRes, new RPCpuAdvanced( this), 0);

         // Show advanced Memory page for numa systems without auto vmotion
         if ( Target.NumNumaNodes > 1 && Target.AutoVmotion != true)
         {
            // Advanced memory appears only with more than one NUMA node and AutoVmotion anything
            // other than true.
            AddGenericItem( mListRes, new RPMemoryAdvanced( this), 0);
         }
      }

      // -------------------------------------------------------------------------
      //
      // Methods that control the main title of each page
      //
      // -------------------------------------------------------------------------
      public void SetPageInfo( String title, String info1, String info2)
      {
         // Sets the three headings and repaints all tabs. An empty title takes the heading from
         // the selected hardware row: the device's label when spec, device and DeviceInfo all
         // exist, otherwise the row's text. That branch requires a selected hardware row.
         if ( title == String.Empty) 
         {
            VpxDebug.Assert( ( mListViewHardware.SelectedItems.Count > 0), 
               "No Hardware items Selected");
            Vim.Vm.Device.VirtualDeviceSpec spec;
            HardwareItemCookie cookie;

            cookie = ( HardwareItemCookie) (mListViewHardware.SelectedItems[0].Tag as ItemInfo).Tag;
            spec = cookie.spec;
            
            if ( spec != null && spec.Device != null && spec.Device.DeviceInfo != null )
               mHWHeading1 = spec.Device.DeviceInfo.Label;
            else
               mHWHeading1 = mListViewHardware.SelectedItems[0].Text;
         }
         else
         {
            mHWHeading1 = title;
         }

         mHWHeading2 = info1;
         mHWHeading3 = info2;

         // All three tabs are invalidated since OnPaintTab draws the headings on whichever tab is
         // showing.
         tabHardware.Invalidate();
         tabOptions.Invalidate();
         tabResources.Invalidate();
      }

      // -------------------------------------------------------------------------
      public void SetPageInfo( String title, String info1)
      {
         SetPageInfo( title, info1, String.Empty);
      }

      // -------------------------------------------------------------------------
      public void SetPageInfo( String title, bool isSCSI, int bus,
                                               int unit, String info2)
      {
         // Builds the bus position text; for example SCSI bus 0 unit 3 gives "(SCSI 0:3)" and IDE
         // bus 1 unit 0 gives "(IDE 1:0)".
         String nodeInfo = (isSCSI ? "(SCSI " : "(IDE ");
         nodeInfo = nodeInfo + bus + ":" + unit + ")";

         SetPageInfo( title, nodeInfo, info2);
      }
      
      // -------------------------------------------------------------------------
      public void SetPageInfo( String title, bool isSCSI, int bus,
                                                      int unit)
      {
         // Same as above with an empty right-hand heading.
         SetPageInfo( title, isSCSI, bus, unit,
                              String.Empty);
      }
      
      // -------------------------------------------------------------------------
      public DeviceOp DeviceOperation( object token)
      {
         // Reports what is being done to a row's device. Memory and CPU rows, which have no spec,
         // always report Edited; a spec without a tag reports Added; otherwise the tag's op.
         HardwareItemCookie  cookie = (HardwareItemCookie) token;
         if (cookie.spec == null)
         {
            return DeviceOp.Edited;
         }

         DeviceTagObject  tag = cookie.spec.ClientTag as DeviceTagObject;
         VpxDebug.Assert( tag != null);
         
         if( tag == null)
         {
            return DeviceOp.Added;
         }
  
         return tag.op;
      }

      // -------------------------------------------------------------------------
      public Vim.Vm.Device.VirtualDeviceSpec.FileOperationOptional
                                               FileOperationOf( object token)
      {
         // Null for rows without a spec; otherwise the spec's current file operation, which may
         // also be null.
         HardwareItemCookie  cookie = (HardwareItemCookie) token;
         if (cookie.spec == null)
         {
            return null;
         }

         return cookie.spec.FileOperation_;
      }

      // -------------------------------------------------------------------------
      public void UpdateSummary( object token)
      {
         // Lets a page refresh its row's label and summary after changing the device.
         HardwareItemCookie  cookie = (HardwareItemCookie) token;
         TweakHardwareItem( cookie);
      }

      // -------------------------------------------------------------------------
      public void MarkDirty( object token)
      {
         // Called by a page after it changes a device. A spec with no operation becomes Edit so it
         // survives the pruning in FinalizeHardware; Add or Remove are kept. The tag records the
         // change, then the row and the full spec list are rechecked.
         HardwareItemCookie  cookie = (HardwareItemCookie) token;
         if (cookie.spec != null)
         {
            if( cookie.spec.Operation_ == null)
            {
               cookie.spec.Operation_ =
                         Vim.Vm.Device.VirtualDeviceSpec.Operation.Edit;
            }

            DeviceTagObject tag = cookie.spec.ClientTag as DeviceTagObject;
            VpxDebug.Assert( tag != null);
            if( tag != null)
            {
               tag.MarkDirty();
            }
         }

         TweakHardwareItem( cookie);
         
         SanityCheck();
      }

      // -------------------------------------------------------------------------
      public void MarkToRemove( object token)
      {
         // Called after a device is marked removed, to keep or switch to plain removal. Any file
         // operation, such as a previous Destroy, is cleared so the backing file is kept; the row
         // is refreshed only when something changed.
         HardwareItemCookie  cookie = (HardwareItemCookie) token;
         VpxDebug.Assert( cookie.removeType != HardwareRemoveType.None);
         VpxDebug.Assert( cookie.spec.Operation_ ==
                        Vim.Vm.Device.VirtualDeviceSpec.Operation.Remove);
         DeviceTagObject tag = cookie.spec.ClientTag as DeviceTagObject;
         VpxDebug.Assert( tag != null && tag.op == DeviceOp.Removed);

         // if this was previously marked for physical device removal, clear.
         if ( cookie.spec.FileOperation_ != null)
         {
            cookie.spec.FileOperation_ = null;
            TweakHardwareItem( cookie);
         }

         SanityCheck();
      }

      // -------------------------------------------------------------------------
      public void MarkToDelete( object token)
      {
         // Switches a removed device to removal with its backing file destroyed. The page must
         // allow RemoveDelete and the backing must be file-based or absent. The row is refreshed
         // only when Destroy was not already set.
         HardwareItemCookie cookie = (HardwareItemCookie) token;

         VpxDebug.Assert( cookie.removeType == HardwareRemoveType.RemoveDelete);
         VpxDebug.Assert( cookie.spec.Operation_ ==
                Vim.Vm.Device.VirtualDeviceSpec.Operation.Remove);
         VpxDebug.Assert( cookie.spec.Device.Backing == null
            || cookie.spec.Device.Backing is
                              Vim.Vm.Device.VirtualDevice.FileBackingInfo);

         if (cookie.spec.FileOperation_ != Vim.Vm.Device.VirtualDeviceSpec.FileOperation.Destroy)
         {
            cookie.spec.FileOperation_ =
                      Vim.Vm.Device.VirtualDeviceSpec.FileOperation.Destroy;
            TweakHardwareItem( cookie);
         }

         SanityCheck();
      }



      // -------------------------------------------------------------------------
      public void MarkForReplacement( object token,
                                      Vim.Vm.Device.VirtualDevice replacement)
      {
         // UI simplification: Must be selected to Replace
         VpxDebug.Assert( mListViewHardware.SelectedItems.Count == 1);

         // Replacing works only on the single selected row, whose cookie must be the token passed
         // in.
         ListViewItem item = mListViewHardware.SelectedItems[0];

         HardwareItemCookie
            cookie = (HardwareItemCookie) mListViewHardware.GetItemTag( item);
         VpxDebug.Assert( cookie == token);

         Vim.Vm.Device.VirtualDeviceSpec
            spec = cookie.spec;
         DeviceTagObject
            tag = spec.ClientTag as DeviceTagObject;
         VpxDebug.Assert( tag != null);
         VpxDebug.Assert( spec.FileOperation_ == null);
         
         // A device added in this session is simply swapped inside its own Add spec, keeping its
         // key, so no second row appears.
         if( tag.op == DeviceOp.Added)
         {
            replacement.Key = spec.Device.Key;
            spec.Device = replacement;
         }
         else
         {
            // An existing device instead stays in the spec, marked replaced, and the replacement
            // goes into a new Add spec with a fresh key and a tag linked back to the old spec.
            VpxDebug.Assert( tag.op == DeviceOp.Nop || tag.op == DeviceOp.Edited);

            replacement.Key = mNextNewDeviceKey--;

            Vmomi.Vm.Device.VirtualDeviceSpec
               newSpec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();
            newSpec.Device = replacement;
            newSpec.Operation_ =
              Vim.Vm.Device.VirtualDeviceSpec.Operation.Add;
            DeviceTagObject
               newTag = new DeviceTagObject( spec);
            newSpec.ClientTag = newTag;

            // Both tags end up linked as partners: the new tag refers to the old spec, and
            // MarkReplaced gives the old tag the new spec. DoUnreplace relies on this pairing.
            tag.MarkReplaced( newSpec);
            // Updates the old spec's VMODL operation to match the tag.
            tag.UpdateVMODLOp( spec);
            mSpec.DeviceChange.Append( newSpec);
            // The new spec gets its own row; a null return would mean its device was filtered out.
            ListViewItem newItem = AddHardwareItem( newSpec);
            VpxDebug.Assert( newItem != null, "Hey, shouldn't be able to replace"
                                      +  " something that has no page!");

            // deselect, just for a tiny bit:
            item.Selected = false;
            // now reselect replaced item, and let
            // OnHardwareSelectionChanged fix up the display
            newItem.Selected = true;
         }

         // The old row is refreshed so it shows the replaced suffix and struck-out font.
         TweakHardwareItem( item);
         
         SanityCheck();
      }

      // -------------------------------------------------------------------------
      public void MarkFileOperation( object token,
         Vim.Vm.Device.VirtualDeviceSpec.FileOperationOptional fileop)
      {
         // Sets, changes or clears a spec's file operation without touching Destroy, which
         // MarkToDelete handles. The row is refreshed only when the value changes: Create
         // replacing nothing changes it; Create replacing Create does not.
         HardwareItemCookie
            cookie = (HardwareItemCookie) token;
         
         // if Operation_ is missing, that means that the spec is
         // an unchanged spec, for a cdrom. those are only allowed to be
         // drivetype changes, not media file changes (so this shouldnt happen)
         // -------------------------------------------------------------------------
         VpxDebug.Assert( cookie.spec.Operation_ != null);
         
         VpxDebug.Assert( cookie.spec.Operation_ != 
                         Vim.Vm.Device.VirtualDeviceSpec.Operation.Remove);
         
         // this is handled by MarkToDelete - make sure caller doesnt break that
         // contract
         VpxDebug.Assert( fileop != Vim.Vm.Device.VirtualDeviceSpec.FileOperation.Destroy);
         
         bool
            changed = false;
         
         // A null fileop clears any existing operation.
         if( fileop == null)
         {
            if( cookie.spec.FileOperation_ != null)
            {
               cookie.spec.FileOperation_ = null;
               changed = true;
            }
         }
         else
         {
            if( cookie.spec.FileOperation_ == null)
            {
               cookie.spec.FileOperation_ = fileop;
               changed = true;
            }
            else
            {
               // Compared after casting the optional wrapper to the enum value.
               if( cookie.spec.FileOperation_
                                    != (Vim.Vm.Device.VirtualDeviceSpec.FileOperation)fileop)
               {
                  cookie.spec.FileOperation_ = fileop;
                  changed = true;
               }
            }
         }
                        
         if( changed)
         {
            TweakHardwareItem( cookie);
         }
         
         // The whole spec list is rechecked after every file operation call, changed or not.
         SanityCheck();
      }

      /// <summary>
      /// Marks a device as changed by reference. First looks for a row whose spec holds this exact
      /// device and routes through MarkDirty. Failing that, it searches mSpec for a spec without a
      /// row, such as the filtered infrastructure devices, and sets its operation to Edit if it had
      /// none.
      /// </summary>
      public void TouchDevice( Vim.Vm.Device.VirtualDevice dev)
      {
         // first search for an owning VirtualDeviceSpec in the device list
         foreach( ListViewItem item in mListViewHardware.Items)
         {
            HardwareItemCookie
               cookie = ((ItemInfo) item.Tag).Tag as HardwareItemCookie;
            if( cookie != null
               && cookie.spec != null
               && cookie.spec.Device == dev)
            {
               MarkDirty( cookie);
               return;
            }
         }

         // no luck... maybe the device is in the spec but has no
         // item in the list
         foreach( Vim.Vm.Device.VirtualDeviceSpec spec in mSpec.DeviceChange)
         {
            if( spec.Device == dev)
            {
               // Logged so a change to a device without a row can be traced.
               VirtualInfrastructure.Utils.Log.Trace( "ConfigEditor.TouchDevice: touching pageless"
                  + " device of type " + dev.GetType().Name);
               if( spec.Operation_ == null)
               {
                  spec.Operation_ = Vim.Vm.Device.VirtualDeviceSpec.Operation.Edit;
               }
               else
               {
                  VpxDebug.Assert( spec.Operation_ != Vim.Vm.Device.VirtualDeviceSpec.Operation.Remove,
                     "ConfigEditor.TouchDevice: touching REMOVED device of type "
                     + dev.GetType().Name);
               }
               // Only the first spec holding the device is touched.
               return;
            }
         }

         // Hmm, couldn't find it.
         VpxDebug.Assert( false, "Could not find device to touch!");
      }

      /// <summary>
      /// Marks an existing device removed. Its bus node is freed in the IDE or SCSI manager, chosen
      /// by the type of its controller's spec; a floppy's pending Create is cleared; then the tag
      /// becomes removed and the spec's operation follows it. The row and spec stay, so Restore can
      /// undo it.
      /// </summary>
      protected void DoRemove( ListViewItem item,
                               HardwareItemCookie cookie,
                               Vim.Vm.Device.VirtualDeviceSpec spec,
                               DeviceTagObject tag)
      {
         //update the busnodemanagers
         if( spec.Device.ControllerKey != null)
         {
             // The controller is found in mSpec by the device's ControllerKey; when no spec
             // matches, no bus manager is updated.
             Vim.Vm.Device.VirtualDeviceSpec
                 orig = ConfigHelpers.
                 FindDevice( mSpec.DeviceChange, (int) spec.Device.ControllerKey);

             if (orig != null)
             {
                 if( orig.Device is Vmomi.Vm.Device.VirtualIDEController)
                 {
                     mBmgrIDE.RemoveDevice( spec.Device);
                 }
                 else if( orig.Device is Vmomi.Vm.Device.VirtualSCSIController)
                 {
                     mBmgrSCSI.RemoveDevice( spec.Device);
                 }
             }
         }

         // this spec will never go to the server - it will just die
         // if we are now going to edit it again - make sure it looks unmutated
         if (spec.Device is Vmomi.Vm.Device.VirtualFloppy)
         {
            // Only Create is cleared; other file operations on a floppy are left as set.
            if (spec.FileOperation_ == Vim.Vm.Device.VirtualDeviceSpec.FileOperation.Create)
            {
               spec.FileOperation_ = null;
            }
         }

         tag.MarkRemoved();
         // Keeps the VMODL operation in step with the tag.
         tag.UpdateVMODLOp( spec);
         
         SanityCheck();
      }

      /// <summary>
      /// Undoes a device added in this session by deleting its spec and row. The spec's index is
      /// found by reference, searching from the end, and its bus node is freed.
      /// </summary>
      protected void DoRemoveNew( ListViewItem item,
                                  HardwareItemCookie cookie,
                                  Vim.Vm.Device.VirtualDeviceSpec spec,
                                  DeviceTagObject tag)
      {   
         // k ends at -1 if the spec is not in the list.
         int k = mSpec.DeviceChange.Count-1;
         for( ; k>=0; k--)
         {
            if( spec == (Vim.Vm.Device.VirtualDeviceSpec) mSpec.DeviceChange[k])
            {
               break;
            }
         }

         VpxDebug.Assert( k >= 0, "Couldn't find DeviceSpec in DoRemoveNew()");

         //update the busnodemanagers
         if( spec.Device.ControllerKey != null)
         {
             Vim.Vm.Device.VirtualDeviceSpec orig
                 = ConfigHelpers.FindDevice( mSpec.DeviceChange,
                                (int) spec.Device.ControllerKey);

             if( orig != null)
             {
                 if( orig.Device is Vmomi.Vm.Device.VirtualIDEController)
                 {
                     mBmgrIDE.RemoveDevice( spec.Device);
                 }
                 else if( orig.Device is Vmomi.Vm.Device.VirtualSCSIController)
                 {
                     mBmgrSCSI.RemoveDevice( spec.Device);
                 }
             }
         }
         
         // If the removed item is selected, select a neighbouring item
         if( mListViewHardware.SelectedItems[0] == item)
         {
            // Moves the selection before the row is removed: the row above, or row 1 when the
            // removed row is first. For example removing row 0 selects row 1, removing row 4
            // selects row 3.
            int i = item.Index-1;
            if( i < 0)
            {
               i = 1;
            }

            mListViewHardware.Items[i].Selected = true;
         }
         
         // The row and the spec both go, so FinalizeHardware never sees this device.
         mListViewHardware.Items.Remove( item);
         mSpec.DeviceChange.RemoveAt( k);
         
         SanityCheck();
      }

         
      /// <summary>
      /// Brings back a removed device. Its old bus node is tried first and, if unavailable, any
      /// free node; if both fail the user gets an error message but the device is still reinstated.
      /// The tag and VMODL operation are then reset and any file operation is cleared.
      /// </summary>
      protected void DoReinstate( ListViewItem item,
                                  HardwareItemCookie cookie,
                                  Vim.Vm.Device.VirtualDeviceSpec spec,
                                  DeviceTagObject tag)
      {
         //update the busnodemanagers
         if( spec.Device.ControllerKey != null)
         {
             Vim.Vm.Device.VirtualDeviceSpec
                 devSpec = ConfigHelpers.FindDevice(
                 mSpec.DeviceChange, (int) spec.Device.ControllerKey);

             if (devSpec != null)
             {
                 if (devSpec.Device is Vmomi.Vm.Device.VirtualIDEController)
                 {
                     if (!mBmgrIDE.ReinstateDevice(spec.Device)
                     && !mBmgrIDE.ChooseNode(spec.Device))
                     {
                         MessageBox.Show( this,
                             VpxClient.Common.Localization.Resource.GetString(
                             "VMConfig.ConfigEditor.FreeIDENode"),
                             VpxClient.Common.Localization.Resource.GetString(
                             "VMConfig.ConfigEditor.RestoreDevice"),
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                     }
                 }
                 else if (devSpec.Device is Vmomi.Vm.Device.VirtualSCSIController)
                 {
                     if (!mBmgrSCSI.ReinstateDevice(spec.Device)
                         && !mBmgrSCSI.ChooseNode(spec.Device))
                         {
                         MessageBox.Show( this,
                             VpxClient.Common.Localization.Resource.GetString(
                             "VMConfig.ConfigEditor.FreeSCSINode"),
                             VpxClient.Common.Localization.Resource.GetString(
                             "VMConfig.ConfigEditor.RestoreDevice"),
                             MessageBoxButtons.OK, MessageBoxIcon.Error);
                     }
                 }
             }
         }

         // The file operation is cleared last, so a Destroy set by MarkToDelete never survives a
         // restore.
         tag.MarkReinstated();
         tag.UpdateVMODLOp( spec);
         spec.FileOperation_ = null;
         
         SanityCheck();
      }

      /// <summary>
      /// Undoes a replacement from either side of the pair. From the old (Replaced) row it deletes
      /// the new partner row and reinstates the old device; from the new (Replacement) row it moves
      /// the selection to the old row, deletes the new one and reinstates the old.
      /// </summary>
      protected void DoUnreplace( ListViewItem item,
                                  HardwareItemCookie cookie,
                                  Vim.Vm.Device.VirtualDeviceSpec spec,
                                  DeviceTagObject tag)
      {
         Vim.Vm.Device.VirtualDeviceSpec
            partner = tag.partner;
         DeviceTagObject
            partnerTag = partner.ClientTag as DeviceTagObject;
         VpxDebug.Assert( partnerTag.partner == spec);

         // find item
         ListViewItem partnerItem = null;
         HardwareItemCookie partnerCookie = null;

         // The partner's row is found by comparing each row's spec with the partner spec by
         // reference.
         foreach( ListViewItem searchItem in mListViewHardware.Items)
         {
            ItemInfo lvItemInfo = searchItem.Tag as ItemInfo;
            VpxDebug.Assert(lvItemInfo != null);

            HardwareItemCookie searchCookie = lvItemInfo.Tag as
               HardwareItemCookie;
            VpxDebug.Assert( searchCookie != null);

            if(    searchCookie != null
                && searchCookie.spec != null
                && searchCookie.spec == partner)
            {
               partnerItem = searchItem;
               partnerCookie = searchCookie;
               break;
            }
         }

         VpxDebug.Assert( partnerItem != null, "DoUnreplace: Can't find matching item!");
         

         if( tag.op == DeviceOp.Replaced)
         {
            // Select( add), Replaced(remove-reinstate) -> Unreplaced
            VpxDebug.Assert( item.Selected);
            VpxDebug.Assert( partnerItem.Selected == false);

            // The partner is deleted before the reinstatement, so its bus node is freed before the
            // old device asks for one back.
            DoRemoveNew( partnerItem, partnerCookie, partner, partnerTag);
            DoReinstate( item, cookie, spec, tag);
         }
         else
         {
            // Replaced (add), Selected( remove-reinstate) -> Unreplaced
            VpxDebug.Assert( item.Selected == true);
            VpxDebug.Assert( partnerItem.Selected == false);

            // Moving the selection first means DoRemoveNew's select-a-neighbour step does not run
            // for this row.
            item.Selected = false;
            partnerItem.Selected = true;

            DoRemoveNew( item, cookie, spec, tag);
            DoReinstate( partnerItem, partnerCookie, partner, partnerTag);
         }
         
         SanityCheck();
      }


      /// <summary>
      /// Handles a SCSI bus left with a controller but no devices. If the controller was added in
      /// this session its operation is cleared, so FinalizeHardware prunes it; otherwise it is
      /// marked Remove. A bus still in use, or with no controller, is left alone.
      /// </summary>
      protected void CheckSCSIController( int bus)
      {
         if( mBmgrSCSI.BusInUse( bus) == false)
         {
            Vim.Vm.Device.VirtualDevice
               controller = mBmgrSCSI.GetController( bus);

            if( controller != null)
            {
               // if there's an owning spec it'll let us know
               foreach ( Vim.Vm.Device.VirtualDeviceSpec spec in OutSpec.DeviceChange)
               {
                  if ( spec.Device == controller)
                  {
                     if ( spec.Operation_ == Vim.Vm.Device.VirtualDeviceSpec.Operation.Add)
                        spec.Operation_ = null;
                     else
                        spec.Operation_ = Vim.Vm.Device.VirtualDeviceSpec.Operation.Remove;

                     return;
                  }
               }

               VpxDebug.Assert( false, "Should never get here");
            }
         }
      }
      
      // -------------------------------------------------------------------------
      /// <summary>
      /// Updates the summary of an item in the option or resource list.
      /// </summary>
      /// <param name="list">option or resource list</param>
      /// <param name="item">item to update</param>
      // -------------------------------------------------------------------------
      public void UpdateSummary( ListViewEx list, ListViewItem item)
      {
         // options or resources list only
         VpxDebug.Assert( list == mListOptions || list == mListRes,
                         "UpdateSummary called on list other than options or resources");

         // Refreshes the summary column from the row's page.
         TweakGenericItem( list, item);
      }
      
      // -------------------------------------------------------------------------
      protected bool FinalizeHardware()
      {
         // DEACTIVATE CURRENT PAGE
         if ( mListViewHardware.SelectedItems.Count>0)
         {
            // Item may be removed - that is fine.
            ListViewItem item = mListViewHardware.SelectedItems[0];
          
            // Before OK is accepted the selected hardware page is deactivated; a false return
            // means it failed validation, and the method returns false with nothing else changed.
            if( item != null)
            {
               HardwareItemCookie
                  cookie = (HardwareItemCookie) mListViewHardware.GetItemTag( item);
               
               //We get here on a deactivate unless the page has failed validation
               if( !cookie.page.Deactivate())
               {
                  return false;
               }
            }
         }

         // After deactivation: unused SCSI controllers on buses 0 to 3 are cleaned up, devices on
         // replaced controllers are moved to the replacement, and specs with no operation are
         // pruned.
         SanityCheck();
         
         // Four buses, the same range ImplicitSCSIControllerType searches.
         CheckSCSIController( 0);
         CheckSCSIController( 1);
         CheckSCSIController( 2);
         CheckSCSIController( 3);

         // Post-process DeviceSpec changes
         // Make sure devices attached to a replaced controller point to
         // its replacement.
         foreach( Vim.Vm.Device.VirtualDeviceSpec spec in OutSpec.DeviceChange)
         {
            if( spec.Device is Vmomi.Vm.Device.VirtualController)
            {
               DeviceTagObject deviceTag = spec.ClientTag as DeviceTagObject;
               // Each controller spec is assumed to carry a tag. For an old controller tagged
               // Replaced, the partner is its replacement; every device whose ControllerKey equals
               // the old key is pointed to the partner's key. For example a disk under key 1000
               // replaced by a controller with key -3 moves to -3.
               if( deviceTag.op == DeviceOp.Replaced)
               {
                  Vim.Vm.Device.VirtualDeviceSpec
                     oldSpec = deviceTag.partner;
                  
                  int replacedKey = spec.Device.Key;
                  int replacementKey = oldSpec.Device.Key;

                  foreach( Vim.Vm.Device.VirtualDeviceSpec repair in OutSpec.DeviceChange)
                  {
                     if( repair.Device.ControllerKey == replacedKey)
                     {
                        repair.Device.ControllerKey = replacementKey;
                        
                        // A repaired device that was otherwise unchanged gets Edit so its new
                        // controller key is sent rather than pruned.
                        if( repair.Operation_ == null)
                        {
                           repair.Operation_ =
                               Vim.Vm.Device.VirtualDeviceSpec.Operation.Edit;
                        }
                     }
                  }
               }
            }
         }

         // Walks backwards so RemoveAt does not shift entries not yet visited; every spec with a
         // null operation, unchanged or cleared, is dropped.
         for( int i = this.OutSpec.DeviceChange.Count - 1; i >= 0; i--)
         {
            if( OutSpec.DeviceChange[i].Operation_ == null)
            {
               // prune unneccessarily lingering device changes, would otherwise inflate
               // list
               OutSpec.DeviceChange.RemoveAt( i);
            }
         }

         // True means the hardware tab validated and mSpec is finalized.
         return true;
      }
      // -------------------------------------------------------------------------
      //
      // Options/Resources Finalizer functions
      //
      // -------------------------------------------------------------------------
      protected bool FinalizeOptions()
      {
         // With no active option page there is nothing to validate; otherwise the page's
         // Deactivate decides.
         if( ( mCurrentOptionPage != null) && ( mCurrentOptionPage.Deactivate() != true) )
            return false;
         return true;
      }

      // -------------------------------------------------------------------------
      protected bool FinalizeResources()
      {
         // Same rule for the resources tab.
         if( ( mCurrentResourcePage != null) && ( mCurrentResourcePage.Deactivate() != true) )
            return false;
         return true;
      }

      #endregion

      // Designer fields
      #region Designer fields
      
      #region Designer controls
      private System.Windows.Forms.Button btnOK;
      private System.Windows.Forms.Button btnCancel;
      private System.Windows.Forms.TabPage tabHardware;
      private System.Windows.Forms.TabPage tabOptions;
      private System.Windows.Forms.TabPage tabResources;
      /// <summary>
      /// Designer controls; the tab pages and lists are the ones wired to handlers in
      /// InitializeComponent.
      /// </summary>
      private System.Windows.Forms.TabControl tabs;
      private System.Windows.Forms.Panel pnlHardware;
      private System.Windows.Forms.Button btnRemove;
      private System.Windows.Forms.Button btnAdd;
      private System.Windows.Forms.ImageList imgDevices;

      private System.Windows.Forms.Panel mPnlOptions;
      private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx1;
      private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx2;
      private System.Windows.Forms.Panel mPnlRes;
      
      private EvteTo.CustomControls.ListViewEx mListOptions;
      private EvteTo.CustomControls.ListViewEx mListRes;
      
      private EvteTo.CustomControls.ColumnHeaderEx hardwareColumn;
      private EvteTo.CustomControls.ColumnHeaderEx summaryColumn;
      
      private EvteTo.CustomControls.ColumnHeaderEx colOptions;
      private EvteTo.CustomControls.ColumnHeaderEx colOptionSummary;
      private EvteTo.CustomControls.ColumnHeaderEx colResources;
      private EvteTo.CustomControls.ColumnHeaderEx colResourceSummary;
      private EvteTo.CustomControls.ListViewEx mListViewHardware;
      private System.Windows.Forms.Button mHelpButton;

      #endregion
      
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Panel mHardwareListPanel;
      private System.Windows.Forms.Label mTextGray;
      
      #endregion Designer fields

      #region Browsing  event handlers for Hardware, Options and Resources tabs


      /// <summary>
      /// Paint handler shared by all three tabs. It picks the panel of the selected tab, draws the
      /// bold first heading at the top left, the second just right of it, the third right-aligned,
      /// and an etched line below. For example a panel whose left edge is 200 puts the text at x
      /// 205.
      /// </summary>
      private void OnPaintTab( object sender, PaintEventArgs e)
      {
         Graphics g = e.Graphics;

         Panel pg;
         if( tabs.SelectedTab == this.tabResources)
         {
            pg = mPnlRes;
         }
         else if( tabs.SelectedTab == this.tabOptions)
         {
            pg = mPnlOptions;
         }
         else
         {
            pg = pnlHardware;
         }

         // Both sides are inset by the 5-pixel margin from LayoutConstants.
         int left = pg.Left + ConfigEditor.LayoutConstants.Margin;
         int right = pg.Right - ConfigEditor.LayoutConstants.Margin;

         int top = ClientRectangle.Top + ConfigEditor.LayoutConstants.Margin;

         // Measured even when the heading is empty, because its height also places the etched
         // line.
         SizeF firstRect = g.MeasureString(mHWHeading1, smFontBold);

         // Nothing is drawn if the first heading is empty; the line is still drawn.
         if ( mHWHeading1 != String.Empty)
         {
            g.DrawString( mHWHeading1, smFontBold, Brushes.Black, left, top);
            if (mHWHeading2 != String.Empty)
            {
               g.DrawString( mHWHeading2, smFontNormal, Brushes.Black,
                                                left + firstRect.Width +
                                                ConfigEditor.LayoutConstants.Margin, top);
            }
            if (mHWHeading3 != String.Empty)
            {
               SizeF thirdRect = g.MeasureString(mHWHeading3, smFontNormal);
               // Right-aligned: the third heading ends one margin left of the inset right edge.
               g.DrawString( mHWHeading3, smFontNormal, Brushes.Black,
                                                right - thirdRect.Width - 
                                                ConfigEditor.LayoutConstants.Margin , top);
            }
         }

         // The etched line sits one margin below the first heading and spans the client width
         // minus the left offset and a margin.
         ControlPaint.DrawBorder3D( g, left, top + ConfigEditor.LayoutConstants.Margin +
                                                                (int) firstRect.Height,
                                                              this.ClientSize.Width-left-
                                                              ConfigEditor.LayoutConstants.Margin,
                                                              3, Border3DStyle.Etched,
                                                              Border3DSide.Top); 
      }


#region HW Page Stuff
           
      /// <summary>
      /// Before the hardware selection moves, the current page must deactivate; if it refuses, the
      /// change is cancelled so the user stays on the invalid page. Skipped while the code itself
      /// is restoring a selection.
      /// </summary>
      private void OnHardwareBeforeSelect( object sender, EvteTo.CustomControls.ListViewCancelEventArgs e)
      {
         if( forcingSelection)
         {
            return;
         }

         EvteTo.CustomControls.ListViewEx
            list = sender as EvteTo.CustomControls.ListViewEx;
         VpxDebug.Assert( list != null);
            
         if( this.mCurrentSelectedPage != null)
         {
            if( this.mCurrentSelectedPage.page.Deactivate() == false)
            {
               e.Cancel = true;
               return;
            }
            // Cleared so the next selection change does not deactivate the same page again.
            mCurrentSelectedPage = null;
         }
      }

      /// <summary>
      /// After the hardware selection changes, shows the page for the new row and remembers its
      /// cookie. If the change left nothing selected and the current page refuses to deactivate,
      /// the old row is selected again.
      /// </summary>
      private void OnHardwareSelectionChanged( object sender, System.EventArgs e)
      {
         if( forcingSelection)
         {
            return;
         }
         
         EvteTo.CustomControls.ListViewEx
            list = sender as EvteTo.CustomControls.ListViewEx;
         VpxDebug.Assert( list != null);
         VpxDebug.Assert( list == this.mListViewHardware);

         // was disselection - bad - force prior selection again
         if( list.SelectedItems.Count == 0 && this.mCurrentSelectedPage != null)
         {
            if( this.mCurrentSelectedPage.page.Deactivate() == false)
            {
               // forcingSelection is static, so it is shared by every open editor; it silences
               // these handlers while the code itself sets Selected.
               forcingSelection = true;
               
               foreach( ListViewItem item in list.Items)
               {
                  HardwareItemCookie
                     cookie = (HardwareItemCookie) ((ItemInfo) item.Tag).Tag;
                  if( cookie != null && cookie == mCurrentSelectedPage)
                  {
                     item.Selected = true;
                     break;
                  }
               }

               forcingSelection = false;
            }
         }
         
         // Runs for every change, including an empty selection, where it disables Remove and shows
         // no page.
         UpdateHardware();

         if( mListViewHardware.SelectedItems.Count > 0)
         {
            // mCurrentSelectedPage changes only when a row is selected; after an empty selection
            // it keeps its previous value.
            mCurrentSelectedPage =
               (HardwareItemCookie) mListViewHardware.GetItemTag(
                     mListViewHardware.SelectedItems[0] );
         }
      }

      /// <summary>
      /// Runs the add-hardware wizard with this editor and the datastore browser. The key counter
      /// is decremented before the wizard runs. On success with a result spec, the spec gets an
      /// Added tag named by its page and a selected row.
      /// </summary>
      private void btnAdd_Click( object sender, System.EventArgs e)
      {
         HWz hw = 
            VpxClient.VMConfig.HWzInternals.HardwareWizardBuilder.
                                       CreateHardwareWizard( this, mDSBrowser);
         hw.owner = this;
         mNextNewDeviceKey--;
         if( hw.Run( this) == true)
         {
            Vim.Vm.Device.VirtualDeviceSpec
               spec = hw.Result;
               
            if( spec != null)
            {
               HardwarePage p = FindPage( spec.Device);
               spec.ClientTag = new DeviceTagObject
                  ( DeviceOp.Added, p.NewDeviceName( spec.Device));
               // Selecting the new row shows its page through the selection handlers.
               AddHardwareItem( spec, true);
            }
         }
      }

      private void btnRemove_Click(object sender, System.EventArgs e)
      {
        // Remove requires a selected device row; memory and CPU rows have no spec and never enable
        // the button.
        VpxDebug.Assert( mListViewHardware.SelectedItems.Count > 0);
        ListViewItem item = mListViewHardware.SelectedItems[0];
        HardwareItemCookie cookie = (HardwareItemCookie)
            mListViewHardware.GetItemTag( item);
         VpxDebug.Assert( cookie.spec != null);
            Vim.Vm.Device.VirtualDeviceSpec
               spec = cookie.spec;
            DeviceTagObject
               tag = cookie.spec.ClientTag as DeviceTagObject;
            VpxDebug.Assert( tag != null);

            // RESTORE CHECK
            switch( tag.op)
            {
            // Remove and Restore share this button, and the tag's op picks the action: unchanged
            // or edited devices are marked removed, new devices deleted, removed ones reinstated,
            // and either side of a replacement unreplaced.
            case DeviceOp.Nop:
            case DeviceOp.Edited:   // new or edited
                  DoRemove( item, cookie, spec, tag);
               break;
            case DeviceOp.Added:
                  DoRemoveNew( item, cookie, spec, tag);
               break;
            case DeviceOp.Removed:
                  DoReinstate( item, cookie, spec, tag);
               break;
            case DeviceOp.Replaced:
                  DoUnreplace  ( item, cookie, spec, tag);
               break;
            case DeviceOp.Replacement:
                  DoUnreplace( item, cookie, spec, tag);
               break;
            }
            
            // Refreshes the caption, enabled state and page after the change.
            UpdateHardware();
      }

#endregion
      
      
      /// <summary>
      /// Options and resources version of the before-select check: the current page of the list
      /// being changed must deactivate, or the selection change is cancelled.
      /// </summary>
      private void GenericListBeforeSelect( object sender, EvteTo.CustomControls.ListViewCancelEventArgs e)
      {
         if( forcingSelection)
         {
            return;
         }
         
         EvteTo.CustomControls.ListViewEx
            list = sender as EvteTo.CustomControls.ListViewEx;
         VpxDebug.Assert( list != null);
            
         // an Item has focus and is leaving - deactivate if it's the current page
         if( sender == this.mListOptions && this.mCurrentOptionPage != null)
         {
            if( this.mCurrentOptionPage.Deactivate() == false)
            {
               e.Cancel = true;
               return;
            }
            // Cleared once the page has deactivated.
            mCurrentOptionPage = null;
         }
         else if( sender == this.mListRes && this.mCurrentResourcePage != null)
         {
            if( this.mCurrentResourcePage.Deactivate() == false)
            {
               e.Cancel = true;
               return;
            }
            mCurrentResourcePage = null;
         }
      }

      /// <summary>
      /// After a selection change on the options or resources list: an empty selection is undone
      /// when the current page refuses to deactivate; a new selection puts its page into the list's
      /// panel, activates it and records it as current.
      /// </summary>
      private void GenericListAfterSelect( object sender, System.EventArgs e)
      {
         if( forcingSelection)
         {
            return;
         }

         EvteTo.CustomControls.ListViewEx
            list = sender as EvteTo.CustomControls.ListViewEx;
         VpxDebug.Assert( list != null);
            
         GenericPage
            cur = null;
         Panel pnl = null;
            
         if( list == this.mListOptions)
         {
            cur = mCurrentOptionPage;
            pnl = mPnlOptions;
         }
         else if( list == this.mListRes)
         {
            cur = mCurrentResourcePage;
            pnl = mPnlRes;
         }
         else
         {
            VpxDebug.Assert( (pnl != null), "Invalid sender");
         }

         // Any other sender has no panel and is ignored.
         if( pnl == null)
         {
            return;
         }

         // SELECTION MUST BE MAINTAINED
         if( list.SelectedItems.Count == 0)
         {
            // On an empty selection the current page is released if it deactivates; otherwise the
            // row showing it is selected again under forcingSelection.
            if( list.SelectedItems.Count == 0 && cur != null)
            {
               if( cur.Deactivate() == true)
               {
                  if( list == this.mListOptions)
                  {
                     mCurrentOptionPage = null;
                  }
                  else
                  {
                     mCurrentResourcePage = null;
                  }
               }
               else
               {
                  // set selection back
                  forcingSelection = true;

                  foreach (ListViewItem item in list.Items)
                  {
                     GenericPage
                         itemPage = (GenericPage) ((ItemInfo) item.Tag).Tag;
                     if( itemPage != null && itemPage == cur)
                     {
                        item.Selected = true;
                        break;
                     }
                  }
                  forcingSelection = false;
               }
            }
            
            // Listview maintains focus - nothing else to do
            return;
         }
         
         // NEW ITEM: ACTIVATE NEW PAGE, DECORATE WITH HEADERS...
         ItemInfo
            li = list.SelectedItems[0].Tag as ItemInfo;
         VpxDebug.Assert( li != null);
         
         GenericPage
            pg = li.Tag as GenericPage;
         VpxDebug.Assert( pg != null);
         
         // The panel is cleared before the page is added, so only one page is ever shown.
         pnl.Controls.Clear();
         pnl.Controls.Add( pg);
         // The page receives its list and row, so it can refresh its own summary through
         // UpdateSummary.
         pg.Activate( list, list.SelectedItems[0]);

         if( list == this.mListOptions)
         {
            mCurrentOptionPage = pg;
         }
         else if( list == this.mListRes)
         {
            mCurrentResourcePage = pg;
         }
      }
      
      /// <summary>
      /// Category Tab Selections
      /// </summary>

      private void tabs_SelectedIndexChanged( object sender, EventArgs e)
      {
         // Changing tabs changes which panel OnPaintTab measures, so all three tabs are repainted.
         this.tabHardware.Invalidate();
         this.tabOptions.Invalidate();
         this.tabResources.Invalidate();
      }

      #endregion

      protected override bool ProcessDialogKey( Keys keyData)
      {
         // Enter first moves focus to OK; the base dialog key handling still runs afterwards.
         if ( keyData == Keys.Enter)
            this.btnOK.Focus();

         return base.ProcessDialogKey( keyData);
      }

      // -------------------------------------------------------------------------
      // OK button applies changes to VM
      // -------------------------------------------------------------------------
      private void btnOK_Click( object sender, System.EventArgs e)
      {
         // -------------------------------------------------------------------------
         // All Pages must validate
         if (    !FinalizeOptions()
              || !FinalizeResources()
              || !FinalizeHardware())
         {
            // None keeps the modal dialog open so the failing page stays in view. FinalizeHardware
            // runs last, so mSpec is only pruned once every other page has validated.
            DialogResult = DialogResult.None; // force view back
            return;
         }

         // Set CPUfeaturemask specific settings ...
         // So we must diff this against the unedited config, leaving us
         // the bit settings that changed in the edit page.
         mSpec.CpuFeatureMask = ConfigHelpers.CreateCpuFeatureDelta( mOrigConfig.CpuFeatureMask, mCPUID);

         // Clients use the presence or lack thereof of ConfigSpec fields to determine
         // what settings were unchanged. Zero them out when the user doesnt change
         // them from the data collected from the unedited ConfigInfo of the target VM.
         ConfigHelpers.NullifyUnchangedOptionals( mSpec, mOrigConfig);
         // Power operation fields are cleaned up against the original config.
         ConfigHelpers.CleanUpPowerOps( mSpec, mOrigConfig);

         // Memory left equal to the original is nulled, so it is not sent: 512 before and after
         // gives null, 512 to 1024 keeps 1024.
         if( mSpec.MemoryMB != null && mSpec.MemoryMB == mOrigConfig.Hardware.MemoryMB)
         {
            if ( ConfigHelpers.DebugSpew)
               VirtualInfrastructure.Utils.Log.Trace("ConfigEditor: Nulling out MemoryMB as unchanged.");
            mSpec.MemoryMB = null;
         }

         // The CPU count is handled the same way.
         if( mSpec.NumCPUs != null && mSpec.NumCPUs == mOrigConfig.Hardware.NumCPU)
         {
            if ( ConfigHelpers.DebugSpew)
               VirtualInfrastructure.Utils.Log.Trace("ConfigEditor: Nulling out NumCPUs as unchanged.");
            mSpec.NumCPUs = null;
         }

         // Only this path sets OK, so the caller gets OK only after every page validated.
         DialogResult = DialogResult.OK;
         return;
      }
      
      // -------------------------------------------------------------------------
      private void mHelpButton_Click(object sender, System.EventArgs e)
      {
         // -1 means no page-specific topic; the tab's editor topic is then used.
         int helpID = -1;
         
         if( this.tabs.SelectedTab == this.tabHardware)
         {
            mEditorHelpID = 1085;
            if( mListViewHardware.SelectedItems.Count > 0)
            {
               HardwareItemCookie
                  item = (HardwareItemCookie) mListViewHardware.GetItemTag(
                        mListViewHardware.SelectedItems[0] );
               // The selected row's page supplies its own help topic, which may be -1.
               helpID = item.page.GetHelpID();
            }
         }
         else if( this.tabs.SelectedTab == this.tabOptions)
         {
            mEditorHelpID = 1096;
            if( mListOptions.SelectedItems.Count > 0)
            {
               GenericPage
                  pg = (GenericPage) mListOptions.GetItemTag( mListOptions.SelectedItems[0]);
               helpID = pg.GetHelpID();
            }
         }
         else if( this.tabs.SelectedTab == this.tabResources)
         {
            mEditorHelpID = 1103;
            if( mListRes.SelectedItems.Count > 0)
            {
               GenericPage
                  pg = (GenericPage) mListRes.GetItemTag( mListRes.SelectedItems[0]);
               helpID = pg.GetHelpID();
            }
         }

         if ( helpID == -1 )
            helpID = mEditorHelpID;

         // Opens help for the chosen topic with this form as owner.
         VpxClient.Common.Util.Help.OpenHelp( helpID, this);
      }

      public int GetHelpID()
      {
         // Returns the tab-level topic last set by the help button; zero before the button is
         // used.
         return mEditorHelpID;
      }

      protected class LayoutConstants
      {
         /// <summary>
         /// Fixed 5-pixel spacing used by OnPaintTab for insets and heading gaps.
         /// </summary>
         public static int Margin
         {
            get { return 5; }
         }

         public static int ImageDefault
         {
            get { return 1; }
         }
      }

      /// <summary>
      /// Token passed to hardware pages and stored on each hardware row. Rows and callbacks are
      /// matched by reference to this object.
      /// </summary>
      protected class HardwareItemCookie
      {
         public HardwarePage page;
         public Vim.Vm.Device.VirtualDeviceSpec spec;
         public HardwareRemoveType removeType;

         public HardwareItemCookie( HardwarePage p, Vim.Vm.Device.VirtualDeviceSpec s)
         {
            page = p;
            spec = s;
            // RemoveType is read once here, so later changes to the page's RemoveType do not reach
            // existing cookies.
            removeType = page.RemoveType;
         }
      }
   }
}
