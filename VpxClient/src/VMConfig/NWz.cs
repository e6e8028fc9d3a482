/*
 * Drives a table-of-contents wizard that either builds a new virtual machine configuration or
 * prepares a clone or deploy request from an existing VM, depending on the NWzModes value. Pages
 * call the Establish and Preview methods as the user picks a folder, cluster, pin host, resource
 * pool, datastore and guest OS. Each call records the choice in an mOut field or in mCloneSpec,
 * then rethreads, skips or injects pages so the forward path fits that choice. Once a compute
 * target is known, the config target, config options and datastore browser are fetched and used to
 * build the CD, floppy, SCSI controllers and NICs appended to the shared ConfigSpec's device
 * change list. New device keys come from one decrementing counter. DoFinish completes the request,
 * and SetTaskAction and InitFromScheduledTaskSpec turn it into, and back out of, a scheduled Clone
 * or CreateVm method action.
 */
using System;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using VmomiSupport;

using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TaskScheduler;
using VpxClient.TocWizard;
using MetaTypes = VmomiSupport.MetaTypes;
using InventoryData = VpxClient.Common.InventoryData;

namespace VpxClient.VMConfig
{
   public partial class NWz : SchedulableTocWizard
   {
      /// <summary>
      /// Each mDefault/mForce pair is set by the caller before Run. The default preselects a
      /// choice, and the force flag fixes it. AddPages establishes a forced cluster, pin host and
      /// datastore and skips their pages. A forced pool is established from EstablishCluster. Run
      /// checks that every forced entity lies in one datacenter.
      /// </summary>
      public Vmomi.ComputeResource mDefaultCluster;
      public bool                  mForceCluster;
      public Vmomi.HostSystem      mDefaultPinHost;
      public bool                  mForcePinHost;
      public Vmomi.ResourcePool    mDefaultResourceGroup;
      public bool                  mForceResourceGroup;
      public Vmomi.Folder          mDefaultFolder;
      public bool                  mForceFolder;
      public Vmomi.Vm.DatastoreInfo mDefaultDatastore;
      public bool                  mForceDatastore;
      /// <summary>
      /// Used only while mDefaultDatastore is null and this is not empty; RetrieveConstraints looks
      /// the name up in the freshly fetched config target.
      /// </summary>
      public String                mDefaultDatastoreName;
      /// <summary>
      /// Datacenter given by the caller, or null. Run replaces it with the datacenter the forced
      /// entities agree on. While it stays null, EstablishFolder derives the output datacenter from
      /// the chosen folder.
      /// </summary>
      public Vmomi.Datacenter      mInDatacenter;
      protected NWzModes           mMode;
      /// <summary>
      /// Filled by RetrieveConstraints once a cluster that needs no pin, or a pin host, has been
      /// established. Default devices, SCSI controllers, the disk capacity page and the disk page
      /// group all read these values.
      /// </summary>
      protected Vmomi.Vm.ConfigTarget mConfigTarget;
      protected Vmomi.Vm.ConfigOption mOptions;
      protected Vmomi.EnvironmentBrowser mEnvironmentBrowser;
      protected Vmomi.Host.DatastoreBrowser mDSBrowser = null;
      /// <summary>
      /// Normal-mode result. InitOutConfig creates it and the device helpers append to its
      /// DeviceChange list in place, so that list is the state they share.
      /// </summary>
      protected Vmomi.Vm.ConfigSpec mOutConfig;
      protected Vmomi.Datacenter   mOutDatacenter;
      protected Vmomi.Folder       mOutFolder;
      protected Vmomi.ComputeResource mOutCluster;
      protected Vmomi.HostSystem   mOutPinHost;
      protected Vmomi.ResourcePool mOutResGrp;
      protected Vmomi.Vm.DatastoreInfo mOutDatastore;
      protected PrivilegeHelper     mPrivileges;
      protected String             mTargetName;
      protected Vmomi.VirtualMachine mOriginal;
      /// <summary>
      /// Created only by the two-argument constructor, so it stays null in Normal mode. That is why
      /// the Establish methods write host, pool, datastore and disk map into its Location only when
      /// the mode is not Normal.
      /// </summary>
      protected Vmomi.Vm.CloneSpec mCloneSpec;
      /// <summary>
      /// True while the typical path is threaded. ChangeNewType sets it, and CreateSCSIControllers
      /// and DoFinish choose their steps by it.
      /// </summary>
      protected bool               mTypical;

      /// <summary>
      /// Hardware choices gathered from the pages and consumed when device specs are built. NICs
      /// are kept as four fixed slots that DoNicSettings reads in order.
      /// </summary>
      public class HardwareSettings
      {
         public Vmomi.Vm.GuestOsDescriptor GOS         = null;
         public BusNodeManager          bmgr        = null;
         /// <summary>
         /// Keys of the IDE controllers on bus 0 and bus 1 taken from the option's default devices.
         /// CreateDefaultDevices sets them before the CD is placed on one of them.
         /// </summary>
         public int                     IDE0Key;
         public int                     IDE1Key;
         public Vmomi.Vm.Device.VirtualPCNet32Option OptionVlance  = null;
         public Vmomi.Vm.Device.VirtualVmxnetOption  OptionVmxnet  = null;
         public Vmomi.Vm.Device.VirtualE1000Option OptionE1000  = null;
         /// <summary>
         /// Number of NIC slots turned into devices. Slot 1 is added when this is above 0, slot 2
         /// when above 1, and so on up to slot 4. A value of 0 adds no NIC, and 2 adds slots 1 and
         /// 2.
         /// </summary>
         public int                     NICcount  = 1;   // to suppress NIC

         public String                  NIC1Name      = String.Empty;
         public bool                    NIC1Vmxnet    = false;
         public bool                    NIC1Connect   = true;

         public String                  NIC2Name      = String.Empty;
         public bool                    NIC2Vmxnet    = false;
         public bool                    NIC2Connect   = true;

         public String                  NIC3Name      = String.Empty;
         public bool                    NIC3Vmxnet    = false;
         public bool                    NIC3Connect   = true;

         public String                  NIC4Name      = String.Empty;
         public bool                    NIC4Vmxnet    = false;
         public bool                    NIC4Connect   = true;

      }

      /// <summary>
      /// One instance shared by the pages and the device builders for the life of the wizard.
      /// </summary>
      public HardwareSettings   mHardware = new HardwareSettings();

      protected NWzSourceVMPage        mSelectSourceVM;
      protected NWzNewTypePage         mPageNewType;
      protected NWzNameLocPage         mPageNameLoc;
      protected NWzHostClusterPage     mPageHostCluster;
      protected NWzHostPinPage         mPageHostPin;
      protected NWzResGrpPage          mPageResGrp;
      protected NWzDatastorePage       mPageDatastore;
      protected NWzGOSPage             mPageGOS;
      protected NWzCPUPage             mPageCPUs;
      protected NWzMemoryPage          mPageMemory;
      protected NWzTypicalNICPage      mPageTypicalNIC;
      protected NWzSCSICtlr            mPageSCSICtlr;
      protected BWzVDiskCapPage        mPageDiskCap;
      protected NWzCustomizePage       mPageCustomize;
      protected NWzCustomizeInputPage  mPageCustInput;
      protected NWzSummaryPage         mPageSummary;
      /// <summary>
      /// Loop page group for custom-path disks. Its pages are threaded between the SCSI controller
      /// page and the last page, and its device builder turns them into device specs.
      /// </summary>
      private VpxClient.VMConfig.HWzInternals.VirtualDiskLoopPages mVirtualDiskPages;
      private System.ComponentModel.Container components;

      public NWzModes      Mode           { get { return this.mMode; } }
      public Vmomi.Vm.ConfigTarget Target { get { return this.mConfigTarget; } }
      public Vmomi.Vm.ConfigOption Options { get { return this.mOptions; } }
      /// <summary>
      /// Setting this replaces the cached browser. RetrieveConstraints fetches a new one from the
      /// cluster only while this is null.
      /// </summary>
      public Vmomi.EnvironmentBrowser EnvBrowser { get { return this.mEnvironmentBrowser; } set { this.mEnvironmentBrowser = value; } }
      protected Vmomi.Host.DatastoreBrowser DSBrowser {  get { return this.mDSBrowser; } }
      public Vmomi.Vm.ConfigSpec    OutConfig      { get { return this.mOutConfig; } }
      public Vmomi.Datacenter      OutDatacenter      { get { return this.mOutDatacenter; } }
      public Vmomi.Folder          OutFolder          { get { return this.mOutFolder; } }
      public Vmomi.ComputeResource  OutCluster        { get { return this.mOutCluster; } }
      public Vmomi.HostSystem      OutPinHost         { get { return this.mOutPinHost; } }
      public Vmomi.ResourcePool    OutResPool         { get { return this.mOutResGrp; } }
      public Vmomi.Vm.DatastoreInfo OutDatastore       { get { return this.mOutDatastore; } }
      public PrivilegeHelper         Privileges         { get { return this.mPrivileges; } }
      public String                 OutTargetName      { get { return this.mTargetName; } set { this.mTargetName = value; } }
      public Vmomi.VirtualMachine    OriginalVM         { get { return this.mOriginal; } }
      public Vmomi.Vm.CloneSpec     OutCloneSpec       { get { return this.mCloneSpec; } }

      public bool                  IsTypical          { get { return this.mTypical; } }

      protected SizeF           mScalingSize;

      /// <summary>
      /// Key source for devices created here. Each device takes the current value and then
      /// decrements the counter, so every new device in one spec gets a distinct key. For example,
      /// starting at -5, the CD gets -5, the floppy -6 and the next controller -7.
      /// </summary>
      protected int             mNextKey;

      public SizeF               ScalingSize        { get { return this.mScalingSize; } }

      /// <summary>
      /// Normal-mode entry point: there is no source VM, and a fresh empty ConfigSpec is created
      /// for later steps to append to.
      /// </summary>
      public NWz() : this(NWzModes.Normal)
      {
         mOriginal       = null;
         this.InitOutConfig();
      }

      /// <summary>
      /// Clone and Deploy entry point. The empty RelocateSpec is later filled by EstablishPinHost,
      /// EstablishResourceGroup, EstablishDatastore and EstablishDiskMap.
      /// </summary>
      public NWz(NWzModes m, Vmomi.VirtualMachine o) : this(m)
      {
         VpxDebug.Assert(m != NWzModes.Normal);
         mOriginal       = o;
         mCloneSpec      = new Vmomi.Vm.CloneSpec();

         // Deploy creates so these get read back but need setting
         // Clone copies these from the source
         mCloneSpec.PowerOn = false;
         mCloneSpec.Template = false;
         mCloneSpec.Location = new Vmomi.Vm.RelocateSpec();

         // The gray text stays empty because only Normal mode writes the VM version into it (see
         // RetrieveConstraints). Clone gets its own caption, and every other mode gets the Deploy
         // one.
         this.mGrayText.Text = "";
         this.mTocWidth = 152;
         if(m == NWzModes.Clone)
         {
            this.Text = Resource.GetString("NWz.Caption.Clone");
         }
         else
         {
            this.Text = Resource.GetString("NWz.Caption.Deploy");
         }
      }

      /// <summary>
      /// Checks a forced entity against the datacenter agreed so far. An unforced entity passes and
      /// leaves dc unchanged, while a forced null entity fails. The first forced entity fills dc
      /// when it is null, and a later one in another datacenter fails. For example, a forced folder
      /// in DC1 sets dc to DC1, and a forced cluster in DC2 then returns false. Every failure is
      /// also asserted with its message.
      /// </summary>
      protected bool
      CrossCheckDatacenters(ref Vmomi.Datacenter dc, bool bForce,
                            Vmomi.ManagedEntity entity)
      {
         if(bForce)
         {
            String msg = String.Empty;
            if( entity == null )
            {
               msg = "Forced entity is null in NWz.Run()";
            }
            else
            {
               Vmomi.Datacenter other = Inventory.GetDatacenter(entity);
               if( dc == null )
               {
                  dc = other;
               }
               else if( other != dc )
               {
                  msg = "Crosscheck failure: Established datacenter "+
                           dc+" does not match datacenter for "+
                           entity.Suid+", "+other+".";
               }
            }
            VpxDebug.Assert(msg == String.Empty, msg, msg);
            return msg == String.Empty;
         }
         else
         {
            return true;
         }
      }

      /// <summary>
      /// Checks the caller's defaults before showing anything. It asserts Create privilege on the
      /// default folder and AssignVMToPool on the default pool. Outside single-host mode, all
      /// forced entities must share one datacenter, which then becomes both the input and the
      /// output datacenter. Only when every check passes does it attach the debug menu and run the
      /// base wizard; otherwise it returns false.
      /// </summary>
      public override bool Run(Form parent)
      {
         if(Globals.Vmomi.IsSingleHost)
         {
            // Just in case.
            VpxDebug.Assert(mForceFolder);
            VpxDebug.Assert(mForceCluster);
            VpxDebug.Assert(mInDatacenter != null);
         }
         bool ok = true;

         mOutDatacenter = mInDatacenter;

         if(mDefaultFolder != null)
         {
            VpxDebug.Assert(Helper.CheckPrivilegeOnEntity(mDefaultFolder,
               VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Create),
               "Specified default folder doesn't have Create privilege");
         }

         if(mDefaultResourceGroup != null)
         {
            VpxDebug.Assert(Helper.CheckPrivilegeOnEntity(mDefaultResourceGroup,
               VmomiSupport.PrivilegeIds.Resource.AssignVMToPool),
               "SPecified default resource pool doesn't have AssignVMToPool privilege");
         }

         if(!Globals.Vmomi.IsSingleHost)
         {  // Datacenter checks only have meaning w/ VC
            Vmomi.Datacenter cenOverall = mInDatacenter;
            // Using &= instead of && runs all four checks even after one fails, so every mismatch
            // is asserted and logged.
            ok &= CrossCheckDatacenters(ref cenOverall,
                                        mForceFolder, mDefaultFolder);
            ok &= CrossCheckDatacenters(ref cenOverall,
                                        mForceCluster, mDefaultCluster);
            ok &= CrossCheckDatacenters(ref cenOverall,
                                        mForcePinHost, mDefaultPinHost);
            ok &= CrossCheckDatacenters(ref cenOverall,
                                        mForceResourceGroup,
                                        mDefaultResourceGroup);
            mInDatacenter = cenOverall;
            mOutDatacenter = cenOverall;
         }

         if(ok)
         {
            // Context menu whose three items write the environment or guest OS data to the log
            // through the debug handlers below.
            ContextMenu buggeration = new ContextMenu();
            buggeration.MenuItems.Add(new MenuItem("Dump Environment to Log",
               new System.EventHandler(this.OnDebugDumpEnv)));

            buggeration.MenuItems.Add(new MenuItem("Dump GOS Data to Log (brief)",
               new System.EventHandler(this.OnDebugDumpGOSList)));

            buggeration.MenuItems.Add(new MenuItem("Dump GOS Data to Log (full)",
               new System.EventHandler(this.OnDebugDumpGOSListFull)));

            this.ContextMenu = buggeration;

            return base.Run(parent);
         }

         return false;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Owned components are released only when disposing is true; the base form is disposed in
         // both cases.
         if(disposing)
         {
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new
               System.Resources.ResourceManager(typeof(global::VpxClient.VMConfig.NWz));
         this.pnlHeading.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.SuspendLayout();
         //
         // mPageSchedule
         //
         ((System.Windows.Forms.Control)(this.mPageSchedule)).Name = "mPageSchedule";
         //
         // picWatermark
         //
         ((System.Windows.Forms.Control)(this.picWatermark)).Location = ((System.Drawing.Point)(resources.GetObject("picWatermark.Location")));
         ((System.Windows.Forms.Control)(this.picWatermark)).Name = "picWatermark";
         //
         // tocTOC
         //
         ((System.Windows.Forms.Control)(this.tocTOC)).Name = "tocTOC";
         ((System.Windows.Forms.Control)(this.tocTOC)).Size = ((System.Drawing.Size)(resources.GetObject("tocTOC.Size")));
         //
         // pnlHeading
         //
         ((System.Windows.Forms.Control)(this.pnlHeading)).Name = "pnlHeading";
         ((System.Windows.Forms.Control)(this.pnlHeading)).Size = ((System.Drawing.Size)(resources.GetObject("pnlHeading.Size")));
         //
         // lblTitle
         //
         ((System.Windows.Forms.Control)(this.lblTitle)).Name = "lblTitle";
         ((System.Windows.Forms.Control)(this.lblTitle)).Size = ((System.Drawing.Size)(resources.GetObject("lblTitle.Size")));
         //
         // lblSubtitle
         //
         ((System.Windows.Forms.Control)(this.lblSubtitle)).Name = "lblSubtitle";
         ((System.Windows.Forms.Control)(this.lblSubtitle)).Size = ((System.Drawing.Size)(resources.GetObject("lblSubtitle.Size")));
         //
         // mGrayText
         //
         ((System.Windows.Forms.Control)(this.mGrayText)).ForeColor = System.Drawing.SystemColors.ControlText;
         ((System.Windows.Forms.Control)(this.mGrayText)).Location = ((System.Drawing.Point)(resources.GetObject("mGrayText.Location")));
         ((System.Windows.Forms.Control)(this.mGrayText)).Name = "mGrayText";
         //
         // pnlButtons
         //
         ((System.Windows.Forms.Control)(this.pnlButtons)).Location = ((System.Drawing.Point)(resources.GetObject("pnlButtons.Location")));
         ((System.Windows.Forms.Control)(this.pnlButtons)).Name = "pnlButtons";
         ((System.Windows.Forms.Control)(this.pnlButtons)).Size = ((System.Drawing.Size)(resources.GetObject("pnlButtons.Size")));
         //
         // btnBack
         //
         ((System.Windows.Forms.Control)(this.btnBack)).Location = ((System.Drawing.Point)(resources.GetObject("btnBack.Location")));
         ((System.Windows.Forms.Control)(this.btnBack)).Name = "btnBack";
         ((System.Windows.Forms.Control)(this.btnBack)).Size = ((System.Drawing.Size)(resources.GetObject("btnBack.Size")));
         //
         // btnNext
         //
         ((System.Windows.Forms.Control)(this.btnNext)).Location = ((System.Drawing.Point)(resources.GetObject("btnNext.Location")));
         ((System.Windows.Forms.Control)(this.btnNext)).Name = "btnNext";
         ((System.Windows.Forms.Control)(this.btnNext)).Size = ((System.Drawing.Size)(resources.GetObject("btnNext.Size")));
         //
         // BtnCancel
         //
         ((System.Windows.Forms.Control)(this.BtnCancel)).Location = ((System.Drawing.Point)(resources.GetObject("BtnCancel.Location")));
         ((System.Windows.Forms.Control)(this.BtnCancel)).Name = "BtnCancel";
         ((System.Windows.Forms.Control)(this.BtnCancel)).Size = ((System.Drawing.Size)(resources.GetObject("BtnCancel.Size")));
         //
         // pnlPage
         //
         ((System.Windows.Forms.Control)(this.pnlPage)).Location = ((System.Drawing.Point)(resources.GetObject("pnlPage.Location")));
         ((System.Windows.Forms.Control)(this.pnlPage)).Name = "pnlPage";
         ((System.Windows.Forms.Control)(this.pnlPage)).Size = ((System.Drawing.Size)(resources.GetObject("pnlPage.Size")));
         //
         // NWz
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "NWz";
         this.NextEnabled = true;
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.pnlHeading.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion

      /// <summary>
      /// Note that, due to readtwice pages, the page sequence is non-linear.
      /// That is, FWD and BACK traverse different sequences.
      /// To accomplish this, pages are only threaded forwards.
      /// </summary>
      public override void
      AddPages()
      {
         // Room for 30 entries is reserved before adding, since the disk loop group can contribute
         // several pages.
         mPages.Preallocate(30);

         // Pages are added in full forward order, with the disk loop pages between the disk
         // capacity page and the customization pages. The mode-specific skips and rethreads below
         // then trim this order.
         mPages.AddPage(mSelectSourceVM);
         mPages.AddPage(mPageNewType);
         mPages.AddPage(mPageNameLoc);
         mPages.AddPage(mPageHostCluster);
         mPages.AddPage(mPageHostPin);
         mPages.AddPage(mPageResGrp);
         mPages.AddPage(mPageDatastore);
         mPages.AddPage(mPageGOS);
         mPages.AddPage(mPageCPUs);
         mPages.AddPage(mPageMemory);
         mPages.AddPage(mPageTypicalNIC);
         mPages.AddPage(mPageSCSICtlr);
         mPages.AddPage(mPageDiskCap);
         foreach(TocWzPage diskPage in mVirtualDiskPages.GetPages())
         {
            mPages.AddPage(diskPage);
         }
         mPages.AddPage(mPageCustomize);
         mPages.AddPage(mPageCustInput);
         mPages.AddPage(mPageSummary);

         // Initialize must run after every page is added and before any Skip, Rethread or
         // Establish call below touches the list.
         mPages.Initialize();

         // Normal mode starts on the typical path and drops source selection and both
         // customization pages. The other modes drop the new-type page, also drop source selection
         // when a source VM was passed in, and link the datastore page straight to customization,
         // so every hardware page is bypassed.
         if(mMode == NWzModes.Normal)
         {
            this.ChangeNewType(true);
            mPages.SkipPage(mSelectSourceVM);
            mPages.SkipPage(mPageCustomize);
            mPages.SkipPage(mPageCustInput);
         }
         else
         {
            mPages.SkipPage(mPageNewType);
            if(mOriginal != null)
            {
               mPages.SkipPage(mSelectSourceVM);
            }
            mPages.Rethread(mPageDatastore, mPageCustomize);
         }

         // The cluster is established first because EstablishPinHost, EstablishResourceGroup and
         // EstablishDatastore each assert that mOutCluster is already set.
         if(mForceCluster)
         {
            EstablishCluster(mDefaultCluster);
         }

         if(mForcePinHost)
         {
            /*
            ** Why would there be a force flag w/ no forced value?
            ** q.v. hack in ManageHostWizardDialog for load/stor migrate.
            */
            VpxDebug.Assert(mForceCluster);
            VpxDebug.Assert( this.ClusterNeedsPin(mDefaultCluster));
            EstablishPinHost(mDefaultPinHost);
            mPages.SkipPage(mPageHostPin);
         }

         // Nothing is established here, because EstablishCluster already applied the forced pool;
         // this only asserts that a forced cluster came with it.
         if(mForceResourceGroup)
         {
            VpxDebug.Assert(mForceCluster);
         }

         // The forced datastore is recorded and its page removed from the forward path.
         if(mForceDatastore)
         {
            EstablishDatastore(mDefaultDatastore);
            mPages.SkipPage(mPageDatastore);
         }
      }

      /// <summary>
      /// Rebuilds the summary inside BeginUpdate and EndUpdate so the list redraws once. Normal
      /// mode adds the location pages one by one, including the pin page only if the chosen cluster
      /// needs one, then passes every page from the guest OS page onward to Summarizer. The other
      /// modes start with the source VM and summarize every page from name and location onward.
      /// </summary>
      public override void AccumulateSummary(ListView list)
      {
         list.BeginUpdate();
         list.Items.Clear();

         if(mMode == NWzModes.Normal)
         {
            mPageNameLoc.AddSummaryItems(list);
            mPageHostCluster.AddSummaryItems(list);
            if( this.ClusterNeedsPin(mOutCluster))
            {
               mPageHostPin.AddSummaryItems(list);
            }
            mPageResGrp.AddSummaryItems(list);
            mPageDatastore.AddSummaryItems(list);
            VpxClient.TocWizard.PageList.PageListDelegate sum =
                                             new VpxClient.TocWizard.PageList.PageListDelegate(Summarizer);
            mPages.ForAllFrom(mPageGOS, sum, list);
         }
         else
         {
				mSelectSourceVM.AddSummaryItems(list);
				VpxClient.TocWizard.PageList.PageListDelegate sum = new
					VpxClient.TocWizard.PageList.PageListDelegate(Summarizer);
            mPages.ForAllFrom(mPageNameLoc, sum, list);
         }

         list.EndUpdate();
      }

      /// <summary>
      /// Passing a null host asks the environment browser for cluster-wide data instead of one
      /// host's data.
      /// </summary>
      private void RetrieveConstraints(Vmomi.ComputeResource cluster)
      {
         this.RetrieveConstraints(cluster, null);
      }

      /// <summary>
      /// Loads the config target, config options and datastore browser from the cached environment
      /// browser. It fetches a browser from the cluster only when none is cached. With no browser,
      /// all three are cleared and a trace is written. The finally block restores the cursor even
      /// if a query throws. Afterwards it resolves a named default datastore and updates the
      /// version label.
      /// </summary>
      private void RetrieveConstraints(Vmomi.ComputeResource cluster,
                                       Vmomi.HostSystem      host)
      {
         try
         {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            if(mEnvironmentBrowser == null)
            {
               mEnvironmentBrowser = cluster.GetEnvironmentBrowser();
            }

            if(mEnvironmentBrowser != null)
            {
               this.mConfigTarget = mEnvironmentBrowser.QueryConfigTarget(host);
               this.mOptions = mEnvironmentBrowser.QueryConfigOption(null, host);
               this.mDSBrowser = mEnvironmentBrowser.GetDatastoreBrowser();
            }
            else
            {
               VirtualInfrastructure.Utils.Log.Trace("NWz.RetrieveConstraints: No EnvironmentBrowser found!");
               this.mConfigTarget = null;
               this.mOptions = null;
               this.mDSBrowser = null;
            }
         }
         finally
         {
            this.Cursor = System.Windows.Forms.Cursors.Default;
         }

         // The name lookup runs after the new config target is loaded, because FindDatastoreInfo
         // searches that target.
         if(null == this.mDefaultDatastore && mDefaultDatastoreName != string.Empty)
         {
            this.mDefaultDatastore = ConfigHelpers.FindDatastoreInfo(this.mConfigTarget, this.mDefaultDatastoreName);
            VpxDebug.Assert(null != this.mDefaultDatastore, "Unable to find datastore by name");
         }

         // Normal mode shows the VM hardware version built from the options' description and
         // version. Clone and Deploy hide the label.
         if(mMode == NWzModes.Normal)
         {
            if(mOptions != null)
            {  // check for null is only necessary if there is no environment browser.
               mGrayText.Text = ConfigHelpers.GetVMversion(mOptions.Description,
                                                         mOptions.Version);
            }
         }
         else
         {
            mGrayText.Hide();
         }
      }

      /// <summary>
      /// Gives DoFinish and the device helpers a device change list to append to and a file info
      /// for the VM path.
      /// </summary>
      protected void
      InitOutConfig()
      {
         mOutConfig = Vmomi.Vm.ConfigSpec.NewInstance();
         mOutConfig.DeviceChange = new Vmomi.Vm.Device.VirtualDeviceSpecArray();
         mOutConfig.Files = new Vmomi.Vm.FileInfo();
      }

      /// <summary>
      /// Rebuilds the device list from scratch with a default CD-ROM and floppy, based on what the
      /// current config options allow. It first records which backing kinds the IDE CD option and
      /// the floppy option support. It then clears the device list, finds the IDE controller keys
      /// and adds each device with the best available backing. Because the list is cleared and the
      /// bus manager dropped, any SCSI controllers must be created again afterwards.
      /// </summary>
      protected void
      CreateDefaultDevices()
      {
         Vmomi.Vm.Device.VirtualDeviceSpecArray devArray =
                                                   mOutConfig.DeviceChange;

         Vmomi.Vm.Device.VirtualCdromOption optIDECD = null;
         Vmomi.Vm.Device.VirtualFloppyOption optFD = null;
         Vmomi.Vm.Device.VirtualCdromOption.RemotePassthroughBackingOption
                                          choiceCDRemoteRaw = null;
         Vmomi.Vm.Device.VirtualCdromOption.RemoteAtapiBackingOption
                                          choiceCDRemoteEmulate = null;
         Vmomi.Vm.Device.VirtualCdromOption.PassthroughBackingOption
                                          choiceCDLocalRaw = null;
         Vmomi.Vm.Device.VirtualCdromOption.AtapiBackingOption
                                          choiceCDLocalEmulate = null;
         Vmomi.Vm.Device.VirtualFloppyOption.RemoteDeviceBackingOption
                                           choiceFDRemote = null;
         Vmomi.Vm.Device.VirtualFloppyOption.DeviceBackingOption
                                           choiceFDLocal = null;

         // A CD option counts only when its controller type is the IDE controller. The asserts
         // expect exactly one such CD option and one floppy option.
         foreach(Vmomi.Vm.Device.VirtualDeviceOption opt in
               mOptions.HardwareOptions.VirtualDeviceOption)
         {
            if(opt is Vmomi.Vm.Device.VirtualCdromOption &&
                  opt.ControllerType == typeof(Vmomi.Vm.Device.VirtualIDEController))
            {
               VpxDebug.Assert(optIDECD == null);
               optIDECD = opt as Vmomi.Vm.Device.VirtualCdromOption;

               foreach(Vmomi.Vm.Device.VirtualDeviceOption.BackingOption choice
                     in optIDECD.BackingOption_)
               {
                  if(choice is Vmomi.Vm.Device.VirtualCdromOption
                                     .RemotePassthroughBackingOption)
                  {
                     choiceCDRemoteRaw = choice as
                        Vmomi.Vm.Device.VirtualCdromOption.RemotePassthroughBackingOption;
                  }
                  else if(choice is Vmomi.Vm.Device.VirtualCdromOption
                                          .RemoteAtapiBackingOption)
                  {
                     choiceCDRemoteEmulate = choice as
                        Vmomi.Vm.Device.VirtualCdromOption.RemoteAtapiBackingOption;
                  }
                  else if(choice is Vmomi.Vm.Device.VirtualCdromOption.PassthroughBackingOption)
                  {
                     choiceCDLocalRaw = choice as
                        Vmomi.Vm.Device.VirtualCdromOption.PassthroughBackingOption;
                  }
                  else if(choice is Vmomi.Vm.Device.VirtualCdromOption.AtapiBackingOption)
                  {
                     choiceCDLocalEmulate = choice as
                        Vmomi.Vm.Device.VirtualCdromOption.AtapiBackingOption;
                  }
               }
            }
            else if(opt is Vmomi.Vm.Device.VirtualFloppyOption)
            {
               VpxDebug.Assert(optFD == null);
               optFD = opt as Vmomi.Vm.Device.VirtualFloppyOption;

               foreach(Vmomi.Vm.Device.VirtualDeviceOption.BackingOption choice
                     in optFD.BackingOption_)
               {
                  if (choice is Vmomi.Vm.Device.VirtualFloppyOption.RemoteDeviceBackingOption)
                  {
                     choiceFDRemote = choice as
                        Vmomi.Vm.Device.VirtualFloppyOption.RemoteDeviceBackingOption;
                  }
                  else if (choice is Vmomi.Vm.Device.VirtualFloppyOption.DeviceBackingOption)
                  {
                     choiceFDLocal = choice as
                        Vmomi.Vm.Device.VirtualFloppyOption.DeviceBackingOption;
                  }
               }
            }
         }

         VpxDebug.Assert(optIDECD != null, "No IDE CD option found!");
         VpxDebug.Assert(optFD != null, "No Floppy option found!");

         // Clearing removes every earlier change, SCSI controllers included. Setting bmgr to null
         // stops CreateSCSIControllers from trying to remove controllers that are already gone.
         // The IDE keys start at negative placeholders, which the asserts below expect to be
         // replaced.
         devArray.Clear();
         this.mHardware.bmgr = null;
         this.mHardware.IDE0Key = -33;
         this.mHardware.IDE1Key = -34;
         // Only default IDE controllers on bus 0 or bus 1 supply keys; any other bus number is
         // ignored.
         foreach(Vmomi.Vm.Device.VirtualDevice dev in
               mOptions.DefaultDevice)
         {
            if(dev is Vmomi.Vm.Device.VirtualIDEController)
            {
               Vmomi.Vm.Device.VirtualIDEController ide =
                     dev as Vmomi.Vm.Device.VirtualIDEController;

               if(ide.BusNumber == 0)
               {
                  this.mHardware.IDE0Key = ide.Key;
               }
               else if(ide.BusNumber == 1)
               {
                  this.mHardware.IDE1Key = ide.Key;
               }
            }
         }
         VpxDebug.Assert(this.mHardware.IDE0Key >= 0);
         VpxDebug.Assert(this.mHardware.IDE1Key >= 0);

         // Backings are tried in this order: remote passthrough, remote ATAPI, local passthrough,
         // local ATAPI. The local kinds need a physical drive in the config target and take the
         // first one listed. With no drive, cdBacking stays null and no CD is added.
         Vmomi.Vm.Device.VirtualDevice.BackingInfo cdBacking = null;
         if(choiceCDRemoteRaw != null)
         {
            Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo bak =
               Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo.NewInstance();
            bak.Exclusive = false;
            cdBacking = bak;
         }
         else if(choiceCDRemoteEmulate != null)
         {
            Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo bak =
               Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo.NewInstance();

            cdBacking = bak;
         }
         else if(choiceCDLocalRaw != null)
         {
            if(mConfigTarget.CdRom.Count > 0)
            {
               Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo bak =
                     Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo.NewInstance();
               bak.Exclusive = false;
               bak.DeviceName = mConfigTarget.CdRom[0].Name;
               cdBacking = bak;  // Just take the default CD drive
            }
         }
         else
         {
            VpxDebug.Assert(choiceCDLocalEmulate != null,
                                 "No valid cd backing available");
            if(mConfigTarget.CdRom.Count > 0)
            {
               Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo bak =
                     Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo.NewInstance();

               bak.DeviceName = mConfigTarget.CdRom[0].Name;
               cdBacking = bak;  // Just take the default CD drive
            }
         }

         // The CD is added disconnected and not connected at power on. Guest control follows the
         // option's default value.
         if(cdBacking != null)
         {
            Vmomi.Vm.Device.VirtualCdrom cd =
               Vmomi.Vm.Device.VirtualCdrom.NewInstance();

            // Values from PC for backwards compatibility. See 43743.
            cd.Key = this.mNextKey; --this.mNextKey;
            cd.Backing = cdBacking;

            cd.Connectable = Vmomi.Vm.Device.VirtualDevice.ConnectInfo
                                          .NewInstance();
            cd.Connectable.AllowGuestControl = optIDECD.ConnectOption_
                                          .AllowGuestControl.DefaultValue;
            cd.Connectable.Connected = false;
            cd.Connectable.StartConnected = false;

            // When the disk page reports SCSI, the CD takes unit 0 on IDE bus 0; otherwise it
            // takes unit 0 on IDE bus 1.
            cd.ControllerKey = this.mPageDiskCap.SCSI ?
               mHardware.IDE0Key : mHardware.IDE1Key;
            cd.UnitNumber = 0;

            Vmomi.Vm.Device.VirtualDeviceSpec vdSpec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();

            vdSpec.Operation_ = Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
            vdSpec.Device = cd;

            devArray.Append(vdSpec);
         }

         // A remote device backing is preferred. Otherwise the first host floppy drive in the
         // config target is used, and with none listed no floppy is added.
         Vmomi.Vm.Device.VirtualFloppy.BackingInfo fdBacking = null;
         if(choiceFDRemote != null)
         {
            fdBacking = Vmomi.Vm.Device.VirtualFloppy
                                .RemoteDeviceBackingInfo.NewInstance();
         }
         else
         {
            VpxDebug.Assert(choiceFDLocal != null,
                                 "No valid floppy backing available");
            if(mConfigTarget.Floppy.Count > 0)
            {
               Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo bak =
                     Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo.NewInstance();

               bak.DeviceName = mConfigTarget.Floppy[0].Name;
               fdBacking = bak;  // Just take the default floppy drive
            }
         }

         if(fdBacking != null)
         {
            Vmomi.Vm.Device.VirtualFloppy fd =
               Vmomi.Vm.Device.VirtualFloppy.NewInstance();

            // Values from PC for backwards compatibility. See 43743.
            fd.Key = this.mNextKey; --this.mNextKey;
            fd.Backing = fdBacking;

            fd.Connectable = Vmomi.Vm.Device.VirtualDevice.ConnectInfo
                                          .NewInstance();
            fd.Connectable.AllowGuestControl = optFD.ConnectOption_
                                          .AllowGuestControl.DefaultValue;
            fd.Connectable.Connected = false;
            fd.Connectable.StartConnected = false;

            Vmomi.Vm.Device.VirtualDeviceSpec vdSpec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();

            vdSpec.Operation_ = Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
            vdSpec.Device = fd;

            devArray.Append(vdSpec);
         }
      }

      /// <summary>
      /// Adds SCSI controllers of the given type and builds a new bus manager over the spec.
      /// Typical mode adds one controller on bus 0, and custom mode adds controllers on buses 0 to
      /// 3. If a bus manager already exists, the existing SCSI controllers are removed first. The
      /// exception is typical mode with controller 0 already of the requested type, where nothing
      /// changes. DoFinish later prunes the controllers that stay unused.
      /// </summary>
      public void
      CreateSCSIControllers(System.Type SCSIType)
      {
         VpxDebug.Assert(this.mMode == NWzModes.Normal);

         Vmomi.Vm.Device.VirtualDeviceSpecArray devArray =
                                                   mOutConfig.DeviceChange;
         if(mHardware.bmgr != null)
         {
            VpxDebug.Assert(mHardware.bmgr.GetController(0) != null);
            if(SCSIType.IsAssignableFrom(mHardware.bmgr.GetController(0).GetType()) && this.mTypical)
            {
               return;
            }
            // When the bus manager exists, it is managing some controllers.
            // To change SCSI type, we need to clear the controllers and free
            // the manager.
            this.mHardware.bmgr = null;
            bool removed = false;
            // Walking backwards lets RemoveAt delete entries without skipping the one that shifts
            // into the freed slot.
            for(int i = devArray.Count - 1; i >= 0; --i)
            {
               Vmomi.Vm.Device.VirtualDeviceSpec vdev = devArray[i];
               if(vdev.Device is Vmomi.Vm.Device.VirtualSCSIController)
               {
                  devArray.RemoveAt(i);
                  removed = true;
               }
            }
            VpxDebug.Assert(removed, "SCSI type change weirdness");
         }

         Vmomi.Vm.Device.VirtualSCSIController svDev =
               (Vmomi.Vm.Device.VirtualSCSIController)ConfigHelpers.NewInstanceOf(SCSIType);

         // Each controller takes a key from the shared counter. For example, from -3, custom mode
         // gives buses 0 to 3 the keys -3, -4, -5 and -6, and the counter ends at -7.
         svDev.Key = this.mNextKey; --this.mNextKey;
         svDev.BusNumber = 0;

         Vmomi.Vm.Device.VirtualDeviceSpec vdSpec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();

         vdSpec.Operation_ = Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
         vdSpec.Device = svDev;

         devArray.Append(vdSpec);

         // Custom mode adds three more controllers of the same type on buses 1, 2 and 3.
         if(!this.mTypical)
         {
            svDev = (Vmomi.Vm.Device.VirtualSCSIController)ConfigHelpers.NewInstanceOf(SCSIType);

            svDev.Key = this.mNextKey; --this.mNextKey;
            svDev.BusNumber = 1;

            vdSpec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();

            vdSpec.Operation_ = Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
            vdSpec.Device = svDev;

            devArray.Append(vdSpec);

            svDev = (Vmomi.Vm.Device.VirtualSCSIController)ConfigHelpers.NewInstanceOf(SCSIType);

            svDev.Key = this.mNextKey; --this.mNextKey;
            svDev.BusNumber = 2;

            vdSpec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();

            vdSpec.Operation_ = Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
            vdSpec.Device = svDev;

            devArray.Append(vdSpec);

            svDev = (Vmomi.Vm.Device.VirtualSCSIController)ConfigHelpers.NewInstanceOf(SCSIType);

            svDev.Key = this.mNextKey; --this.mNextKey;
            svDev.BusNumber = 3;

            vdSpec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();

            vdSpec.Operation_ = Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
            vdSpec.Device = svDev;

            devArray.Append(vdSpec);
         }

         // The bus manager is built after all controllers are in the spec so it sees every one of
         // them. Custom mode then initializes the disk page group, which needs this manager.
         mHardware.bmgr = new BusNodeManager(mOutConfig, true, null);
         if(!this.mTypical)
         {
            InitializeVirtualDiskPageGroup();
         }
      }

      /// <summary>
      /// Finds the controller the bus manager reports for the bus and removes the change entry
      /// holding that same object, stopping at the first match. A bus without a controller, such as
      /// buses 1 to 3 in typical mode, is left alone.
      /// </summary>
      protected void
      PruneSCSIController(int bus)
      {
         //This method provides the ability to remove a given unused SCSI controller as needed.
         Vmomi.Vm.Device.VirtualDevice ctlr = mHardware.bmgr.GetController(bus);
         if(null == ctlr)
         {
            return;  // Nothing to prune
         }
         for(int i = mOutConfig.DeviceChange.Count - 1; i >= 0; --i)
         {
            if(mOutConfig.DeviceChange[i].Device == ctlr)
            {
               mOutConfig.DeviceChange.RemoveAt(i);
               return;
            }
         }
         VpxDebug.Assert(false, "Should never get here");
      }

      /// <summary>
      /// Appends one network card per used slot. A card is E1000 whenever the guest OS requires it,
      /// overriding the slot's choice; otherwise it is vmxnet when the slot asks for it, and
      /// PCNet32 if not. The Wake-on-LAN default comes from the option stored in mHardware for that
      /// card type, so those options must be set before DoFinish runs.
      /// </summary>
      private void
      DoNicSettings(bool gosNeedsE1000)
      {
         Vmomi.Vm.Device.VirtualDeviceSpecArray devArray =
                                                   mOutConfig.DeviceChange;

         if(mHardware.NICcount > 0)
         {
            Vmomi.Vm.Device.VirtualEthernetCard ethCard = null;
            Vmomi.Vm.Device.VirtualEthernetCardOption ethOption = null;

            if(gosNeedsE1000)
            {
               ethCard = Vmomi.Vm.Device.VirtualE1000.NewInstance();
               ethOption = mHardware.OptionE1000;
            }
            else
            if(mHardware.NIC1Vmxnet)
            {
               ethCard
                     = Vmomi.Vm.Device.VirtualVmxnet.NewInstance();
               ethOption = mHardware.OptionVmxnet;
            }
            else
            {
               ethCard = Vmomi.Vm.Device.VirtualPCNet32.NewInstance();
               ethOption = mHardware.OptionVlance;
            }

            // To match old behavior and 43743, NIC keys
            // should be negative.
            ethCard.Key = this.mNextKey; --this.mNextKey;

            ethCard.Connectable = Vmomi.Vm.Device.VirtualDevice.ConnectInfo
                                             .NewInstance();
            ethCard.Connectable.AllowGuestControl = false;
            // Connected and start-connected both follow the slot's connect flag, and the backing
            // network is named by the slot's name.
            ethCard.Connectable.Connected = mHardware.NIC1Connect;
            ethCard.Connectable.StartConnected = mHardware.NIC1Connect;
            Vmomi.Vm.Device.VirtualEthernetCard.NetworkBackingInfo bak
                  = Vmomi.Vm.Device.VirtualEthernetCard.NetworkBackingInfo.NewInstance();
            bak.DeviceName = mHardware.NIC1Name;
            ethCard.Backing = bak;

            // generated implies macGenerationType:assigned, which implies
            // that the client (hardware wizard or nfc) has no say in the
            // mac address.  Macs are assigned at configuration time by the
            // server in their current context.
            ethCard.AddressType = "generated";

            ethCard.WakeOnLanEnabled = ethOption.WakeOnLanEnabled.DefaultValue;

            Vmomi.Vm.Device.VirtualDeviceSpec spec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();

            spec.Operation_ = Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
            spec.Device = ethCard;

            devArray.Append(spec);
         }
         // Slots 2 to 4 repeat the slot 1 steps with their own fields, each taking the next key
         // from the shared counter.
         if(mHardware.NICcount > 1)
         {
            Vmomi.Vm.Device.VirtualEthernetCard ethCard;
            Vmomi.Vm.Device.VirtualEthernetCardOption ethOption = null;

            if(gosNeedsE1000)
            {
               ethCard = Vmomi.Vm.Device.VirtualE1000.NewInstance();
               ethOption = mHardware.OptionE1000;
            }
            else
            if(mHardware.NIC2Vmxnet)
            {
               ethCard = Vmomi.Vm.Device.VirtualVmxnet.NewInstance();
               ethOption = mHardware.OptionVmxnet;
            }
            else
            {
               ethCard = Vmomi.Vm.Device.VirtualPCNet32.NewInstance();
               ethOption = mHardware.OptionVlance;
            }

            // To match old behavior and 43743, NIC keys
            // should be negative.
            ethCard.Key = this.mNextKey; --this.mNextKey;

            ethCard.Connectable = Vmomi.Vm.Device.VirtualDevice.ConnectInfo
                                             .NewInstance();
            ethCard.Connectable.AllowGuestControl = false;
            ethCard.Connectable.Connected = this.mHardware.NIC2Connect;
            ethCard.Connectable.StartConnected = this.mHardware.NIC2Connect;
            Vmomi.Vm.Device.VirtualEthernetCard.NetworkBackingInfo bak = Vmomi.Vm.Device.VirtualEthernetCard.NetworkBackingInfo.NewInstance();
            bak.DeviceName = mHardware.NIC2Name;
            ethCard.Backing = bak;

            // generated implies macGenerationType:assigned, which implies
            // that the client (hardware wizard or nfc) has no say in the
            // mac address.  Macs are assigned at configuration time by the
            // server in their current context.
            ethCard.AddressType = "generated";

            ethCard.WakeOnLanEnabled = ethOption.WakeOnLanEnabled.DefaultValue;

            Vmomi.Vm.Device.VirtualDeviceSpec spec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();

            spec.Operation_ = Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
            spec.Device = ethCard;

            devArray.Append(spec);
         }
         if(mHardware.NICcount > 2)
         {
            Vmomi.Vm.Device.VirtualEthernetCard ethCard;
            Vmomi.Vm.Device.VirtualEthernetCardOption ethOption = null;

            if(gosNeedsE1000)
            {
               ethCard = Vmomi.Vm.Device.VirtualE1000.NewInstance();
               ethOption = mHardware.OptionE1000;
            }
            else
            if(mHardware.NIC3Vmxnet)
            {
               ethCard = Vmomi.Vm.Device.VirtualVmxnet.NewInstance();
               ethOption = mHardware.OptionVmxnet;
            }
            else
            {
               ethCard = Vmomi.Vm.Device.VirtualPCNet32.NewInstance();
               ethOption = mHardware.OptionVlance;
            }

            // To match old behavior and 43743, NIC keys
            // should be negative.
            ethCard.Key = this.mNextKey; --this.mNextKey;

            ethCard.Connectable = Vmomi.Vm.Device.VirtualDevice.ConnectInfo
                                             .NewInstance();
            ethCard.Connectable.AllowGuestControl = false;
            ethCard.Connectable.Connected = mHardware.NIC3Connect;
            ethCard.Connectable.StartConnected = mHardware.NIC3Connect;
            Vmomi.Vm.Device.VirtualEthernetCard.NetworkBackingInfo bak = Vmomi.Vm.Device.VirtualEthernetCard.NetworkBackingInfo.NewInstance();
            bak.DeviceName = mHardware.NIC3Name;
            ethCard.Backing = bak;

            // generated implies macGenerationType:assigned, which implies
            // that the client (hardware wizard or nfc) has no say in the
            // mac address.  Macs are assigned at configuration time by the
            // server in their current context.
            ethCard.AddressType = "generated";

            ethCard.WakeOnLanEnabled = ethOption.WakeOnLanEnabled.DefaultValue;

            Vmomi.Vm.Device.VirtualDeviceSpec spec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();

            spec.Operation_ = Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
            spec.Device = ethCard;

            devArray.Append(spec);
         }
         if(mHardware.NICcount > 3)
         {
            Vmomi.Vm.Device.VirtualEthernetCard ethCard;
            Vmomi.Vm.Device.VirtualEthernetCardOption ethOption = null;

            if(gosNeedsE1000)
            {
               ethCard = Vmomi.Vm.Device.VirtualE1000.NewInstance();
               ethOption = mHardware.OptionE1000;
            }
            else
            if(mHardware.NIC4Vmxnet)
            {
               ethCard = Vmomi.Vm.Device.VirtualVmxnet.NewInstance();
               ethOption = mHardware.OptionVmxnet;
            }
            else
            {
               ethCard = Vmomi.Vm.Device.VirtualPCNet32.NewInstance();
               ethOption = mHardware.OptionVlance;
            }

            // To match old behavior and 43743, NIC keys
            // should be negative.
            ethCard.Key = this.mNextKey; --this.mNextKey;

            ethCard.Connectable = Vmomi.Vm.Device.VirtualDevice.ConnectInfo
                                             .NewInstance();
            ethCard.Connectable.AllowGuestControl = false;
            ethCard.Connectable.Connected = mHardware.NIC4Connect;
            ethCard.Connectable.StartConnected = mHardware.NIC4Connect;
            Vmomi.Vm.Device.VirtualEthernetCard.NetworkBackingInfo bak = Vmomi.Vm.Device.VirtualEthernetCard.NetworkBackingInfo.NewInstance();
            bak.DeviceName = mHardware.NIC4Name;
            ethCard.Backing = bak;

            // generated implies macGenerationType:assigned, which implies
            // that the client (hardware wizard or nfc) has no say in the
            // mac address.  Macs are assigned at configuration time by the
            // server in their current context.
            ethCard.AddressType = "generated";

            ethCard.WakeOnLanEnabled = ethOption.WakeOnLanEnabled.DefaultValue;

            Vmomi.Vm.Device.VirtualDeviceSpec spec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();

            spec.Operation_ = Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
            spec.Device = ethCard;

            devArray.Append(spec);
         }
      }

      /// <summary>
      /// In Normal mode it completes the spec in this order: version from the config options, the
      /// bracketed datastore as VM path, every tools script flag enabled, the NICs, then either one
      /// typical disk or the loop-page disks. Finally it removes SCSI controllers whose bus holds
      /// no device. Clone and Deploy only strip disk locators without a datastore. The base
      /// DoFinish runs last in every mode.
      /// </summary>
      public override void DoFinish()
      {
         if(mMode == NWzModes.Normal)
         {
            mOutConfig.Version = mOptions.Version;
            // For example, a datastore named store1 gives the path [store1].
            mOutConfig.Files.VmPathName = "[" + mOutDatastore.Name + "]";
            mOutConfig.Tools = Vmomi.Vm.ToolsConfigInfo.NewInstance();
            mOutConfig.Tools.AfterPowerOn = true;
            mOutConfig.Tools.AfterResume = true;
            mOutConfig.Tools.BeforeGuestReboot = true;
            mOutConfig.Tools.BeforeGuestShutdown = true;
            mOutConfig.Tools.BeforeGuestStandby = true;

            this.DoNicSettings(ConfigHelpers.RequiresE1000(this.mHardware.GOS));

            if(this.IsTypical)
            {
               Vmomi.Vm.Device.VirtualDisk disk = Vmomi.Vm.Device.VirtualDisk.NewInstance();
               // The disk page's capacity is divided by Constants.Kilobyte, and the bus manager
               // then picks a controller and unit for the disk.
               disk.CapacityInKB = this.mPageDiskCap.Capacity / Constants.Kilobyte;
               mHardware.bmgr.ChooseNode(disk);

               // Flat disks get flat backing and all others sparse backing; in both, Chunky sets
               // Split. Either way the file name is only the bracketed datastore, and the spec's
               // file operation is Create.
               if(this.mPageDiskCap.Flat)
               {
                  Vmomi.Vm.Device.VirtualDisk.FlatVer2BackingInfo bak = Vmomi.Vm.Device.VirtualDisk.FlatVer2BackingInfo.NewInstance();
                  if(this.mPageDiskCap.Chunky)
                  {
                     bak.Split = true;
                  }

                  // Only the text after the last slash is kept. For example, vmfs/volumes/store1
                  // becomes store1 and then [store1]. A name with no slash gives -1 and is used
                  // whole.
                  String name = mOutDatastore.Name;
                  int slashPos = name.LastIndexOf("/");
                  if(slashPos >= 0)
                  {
                     // last folder name must be used to generate vmdk paths,
                     // otherwise we will get an error from the server
                     // (DiskPrepareFault ==> Datastore [vmfs3-uuid] output-vmfs22/servername_1/xxxx.vmdk is not accessible )
                     name = name.Substring(slashPos+1);
                  }
                  bak.FileName = "[" + name + "]";
                  bak.DiskMode = ConfigHelpers.DiskModeToString(Vmomi.Vm.Device.VirtualDiskOption.DiskMode.Persistent);
                  disk.Backing = bak;
               }
               else
               {
                  Vmomi.Vm.Device.VirtualDisk.SparseVer2BackingInfo bak = Vmomi.Vm.Device.VirtualDisk.SparseVer2BackingInfo.NewInstance();
                  if(this.mPageDiskCap.Chunky)
                  {
                     bak.Split = true;
                  }
                  // The sparse branch uses the full datastore name with no trimming.
                  bak.FileName = "[" + mOutDatastore.Name + "]";
                  bak.DiskMode = ConfigHelpers.DiskModeToString(Vmomi.Vm.Device.VirtualDiskOption.DiskMode.Persistent);
                  disk.Backing = bak;
               }

               Vmomi.Vm.Device.VirtualDeviceSpec disc = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();

               disc.Operation_ = Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
               disc.FileOperation_ = Vmomi.Vm.Device.VirtualDeviceSpec.FileOperation.Create;
               disc.Device = disk;

               mOutConfig.DeviceChange.Append(disc);
            }
            else
            {
               // turn all of the virtual devices that are pages into the
               // appropriate spec(s).
               ((VpxClient.VMConfig.HWzInternals.IVirtualDeviceBuilder)this.mVirtualDiskPages.DeviceBuilder).BuildDeviceSpec();
            }

            // remove any unused scsi controllers
            if(!this.mHardware.bmgr.BusInUse(0))
            {
               PruneSCSIController(0);
            }
            if(!this.mHardware.bmgr.BusInUse(1))
            {
               PruneSCSIController(1);
            }
            if(!this.mHardware.bmgr.BusInUse(2))
            {
               PruneSCSIController(2);
            }
            if(!this.mHardware.bmgr.BusInUse(3))
            {
               PruneSCSIController(3);
            }
         }
         // Locators left without a datastore are dropped before the clone spec is handed on.
         if(mMode == NWzModes.Clone || mMode == NWzModes.Deploy)
         {
            FixDiskLocators(mCloneSpec.Location);
         }

         base.DoFinish();
      }

      /// <summary>
      /// Decides whether the user must pick a host. A compute resource that is not a cluster never
      /// needs one. With read privilege on the cluster, a DRS-enabled cluster whose default
      /// behavior is fully or partially automated needs no pin, and any other cluster does. Without
      /// that privilege the inventory decides: a pin is needed if the cluster has a host.
      /// </summary>
      public virtual bool ClusterNeedsPin(Vmomi.ComputeResource compRsrc)
      {
         if(compRsrc is Vmomi.ClusterComputeResource)
         {
            Vmomi.ClusterComputeResource cluster = compRsrc as Vmomi.ClusterComputeResource;

            /*
            ** Drs 2.0 clusters can either be "entirely manual" (where everything
            ** is manual), or set to use an automation level defined by the DRS
            ** configuration.  If everything is manual, we can behave like a
            ** single host, and hide the pin page.
            */
            if(Helper.CheckPrivilegeOnEntity(cluster, VmomiSupport.PrivilegeIds.System.Read))
            {
               Vmomi.Cluster.ConfigInfo config = cluster.GetConfiguration();
               Vmomi.Cluster.DrsConfigInfo drsConfig = config.DrsConfig;
               if((bool)drsConfig.Enabled)
               {
                  if(drsConfig.DefaultVmBehavior.Equals(Vmomi.Cluster.DrsConfigInfo.DrsBehavior.FullyAutomated) ||
                     drsConfig.DefaultVmBehavior.Equals(Vmomi.Cluster.DrsConfigInfo.DrsBehavior.PartiallyAutomated))
                  {
                     return false;
                  }
               }
               return true;
            }
            else if(Globals.Vmomi.InventoryData.ClusterHasHost(cluster))
            {
               return true;
            }
            else
            {
               return false;
            }
         }
         return false;
      }

      /// <summary>
      /// True only when the cluster's root resource pool has at least one child resource pool in
      /// the inventory tree; the root pool alone does not count.
      /// </summary>
      public bool ClusterHasPools(Vmomi.ComputeResource cluster)
      {
         Vmomi.ResourcePool pool = Globals.Vmomi.InventoryData.ResourcePoolFor[cluster];
         InventoryData.InventoryTreeNode clusterNode =
            Globals.Vmomi.InventoryData.GetNodeFromObject(pool);
         foreach(InventoryData.InventoryTreeNode child in clusterNode.childNodes)
         {
            if(child.ManagedObject is Vmomi.ResourcePool)
            {
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Switches between the typical and custom paths, and is allowed only in Normal mode before
      /// the host and cluster page. Typical links the NIC page to the disk capacity page, then to
      /// the last page, and hides browsing. Custom links the NIC page to the SCSI controller page
      /// and then through the disk loop pages. Pages from name and location onward are marked for
      /// redo, and the TOC is rebuilt before mTypical is updated.
      /// </summary>
      public void
      ChangeNewType(bool bTypical)
      {
         VpxDebug.Assert(this.mMode == NWzModes.Normal);

         VpxDebug.Assert(mPages.CurrentlyBefore(mPageHostCluster));
         TocWzPage lastPage = this.GetLastPageForRethread();
         if( bTypical )
         {
            mPages.Rethread(mPageTypicalNIC, mPageDiskCap);
            mPages.Rethread(mPageDiskCap, lastPage);
            mPageDiskCap.HideBrowse = true;
         }
         else
         {
            mPages.Rethread(mPageTypicalNIC, mPageSCSICtlr);
            mVirtualDiskPages.Rethread(mPages, mPageSCSICtlr, lastPage);
            mPageDiskCap.HideBrowse = false;
         }

         this.ForceRedoFrom(mPageNameLoc);
         this.RepopulateToc();
         mPages.TocExpandEnclosing(tocTOC, mPages.CurrentPage);

         mTypical = bTypical;
      }

      /// <summary>
      /// Allowed only while the source VM page is current.
      /// </summary>
      public void
      EstablishOriginalVm(Vmomi.VirtualMachine vm)
      {
         VpxDebug.Assert(vm != null);
         VpxDebug.Assert(mPages.CurrentPage == mSelectSourceVM);

         mOriginal = vm;
      }

      /// <summary>
      /// Records the target folder; allowed only on or before the name and location page.
      /// </summary>
      public void
      EstablishFolder(Vmomi.Folder f)
      {
         VpxDebug.Assert(f != null);
         VpxDebug.Assert(mPages.CurrentPage == mPageNameLoc ||
                         mPages.CurrentlyBefore(mPageNameLoc));

         // Technically, you could re-establish, although not in practice
         mOutFolder = f;

         // When no datacenter was given, it comes from the folder. If it differs from the current
         // one, pages after name and location are marked for redo, since their choices depend on
         // it.
         if(mInDatacenter == null)
         {
            Vmomi.Datacenter dc = Inventory.GetDatacenter(f);
            VpxDebug.Assert(dc != null);
            if (dc != mOutDatacenter)
            {
               mOutDatacenter = dc;
               ForceRedoAfter(mPageNameLoc);
            }
         }

         // A new PrivilegeHelper is made for each folder, and the disk page group receives it when
         // initialized.
         mPrivileges = new PrivilegeHelper(f);
      }

      /// <summary>
      /// Rebuilds the location part of the page thread for a cluster the user has highlighted but
      /// not committed. First it restores the chain from name and location through host/cluster,
      /// pin host and resource pool to the datastore page, injecting skipped pages and rethreading
      /// reachable ones. Then it skips again what this cluster does not need: host/cluster when
      /// forced, pin host when no pin is needed, and resource pool when a pool is forced or there
      /// are no child pools.
      /// </summary>
      public virtual void
      PreviewCluster(Vmomi.ComputeResource cluster)
      {  // i.e. SelectedItemChanged, before it's established in the model
         // The XOR requires exactly one condition to hold: the cluster is forced, or the host and
         // cluster page is current.
         VpxDebug.Assert(mForceCluster ^
                         mPages.CurrentPage == mPageHostCluster,
               "Should not be establishing or previewing cluster here.");

         if(!mPages.IsReachable(mPageHostCluster))
         {
            mPages.InjectPage(mPageHostCluster, mPageNameLoc);
         }
         else
         {
            mPages.Rethread(mPageNameLoc, mPageHostCluster);
         }
         if(!mPages.IsReachable(mPageHostPin))
         {
            mPages.InjectPage(mPageHostPin, mPageHostCluster);
         }
         else
         {
            mPages.Rethread(mPageHostCluster, mPageHostPin);
         }
         if(!mPages.IsReachable(mPageResGrp))
         {
            mPages.InjectPage(mPageResGrp, mPageHostPin);
         }
         else
         {
            mPages.Rethread(mPageHostPin, mPageResGrp);
         }
         if (mPageDatastore != null)
         {
            if (!mPages.IsReachable(mPageDatastore))
            {
               mPages.InjectPage(mPageDatastore, mPageResGrp);
            }
            else
            {
               mPages.Rethread(mPageResGrp, mPageDatastore);
            }
         }

         if(mForceCluster && mPages.IsReachable(mPageHostCluster))
         {
            mPages.SkipPage(mPageHostCluster);
         }
         if(!ClusterNeedsPin(cluster) && mPages.IsReachable(mPageHostPin))
         {
            mPages.SkipPage(mPageHostPin);
         }
         if(mForceResourceGroup || !ClusterHasPools(cluster))
         {
            if(mPages.IsReachable(mPageResGrp))
            {
               mPages.SkipPage(mPageResGrp);
            }
         }

         this.ForceRedoAfter(mPageNameLoc);
         this.RepopulateToc();
         mPages.TocExpandEnclosing(tocTOC, mPages.CurrentPage);
      }

      /// <summary>
      /// Commits the cluster after previewing it. If no pin is needed, constraints come from the
      /// cluster and, in Normal mode, default devices are rebuilt; otherwise both wait for
      /// EstablishPinHost. A forced pool is established next. A cluster without child pools then
      /// gets its root pool, which overrides the forced pool because it runs afterwards.
      /// </summary>
      public void
      EstablishCluster(Vmomi.ComputeResource cluster)
      {  // i.e. establish in the wizard data model
         this.PreviewCluster(cluster);
         mOutCluster = cluster;
         if(!this.ClusterNeedsPin(cluster))
         {
            this.RetrieveConstraints(cluster);
            if( mMode == NWzModes.Normal )
            {
               CreateDefaultDevices();
            }
         }
         if(mForceResourceGroup)
         {
            EstablishResourceGroup(mDefaultResourceGroup);
         }
         if(!ClusterHasPools(cluster))
         {  //cluster can have an empty resource pool which we don't count
            EstablishResourceGroup(Globals.Vmomi.InventoryData.ResourcePoolFor[cluster]);
         }
      }

      /// <summary>
      /// Records the pin host and, outside Normal mode, copies it into the clone location. A
      /// non-null host supplies the constraints, and Normal mode rebuilds default devices from
      /// them. A null host clears the cached browser so the next RetrieveConstraints fetches one
      /// from the cluster. Pages after the pin page are redone, and the TOC is rebuilt.
      /// </summary>
      public void
      EstablishPinHost(Vmomi.HostSystem pin)
      {
         VpxDebug.Assert(mOutCluster != null);
         VpxDebug.Assert(ClusterNeedsPin(mOutCluster));

         mOutPinHost = pin;
         if(mMode != NWzModes.Normal)
         {
            mCloneSpec.Location.Host = pin;
         }
         if(pin != null)
         {
            this.RetrieveConstraints(mOutCluster, pin);
            if( mMode == NWzModes.Normal )
            {
               CreateDefaultDevices();
            }
         }
         else
         {
            this.mEnvironmentBrowser = null;
         }

         this.ForceRedoAfter(mPageHostPin);
         this.RepopulateToc();
         mPages.TocExpandEnclosing(tocTOC, mPageHostPin);
      }

      /// <summary>
      /// Records the pool, and outside Normal mode also copies it into the clone location.
      /// </summary>
      public void
      EstablishResourceGroup(Vmomi.ResourcePool grp)
      {
         VpxDebug.Assert(mOutCluster != null);

         mOutResGrp = grp;
         if(mMode != NWzModes.Normal)
         {
            mCloneSpec.Location.Pool = grp;
         }
      }

      /// <summary>
      /// In Normal mode it passes the underlying datastore to the disk pages, or null to clear it,
      /// and redoes from the first disk page so they reflect the change. Outside Normal mode it
      /// sets the clone location's datastore, where a null store clears it and returns.
      /// </summary>
      public void
      EstablishDatastore(Vmomi.Vm.DatastoreInfo store)
      {
         VpxDebug.Assert(mOutCluster != null);

         mOutDatastore = store;
         if(mMode == NWzModes.Normal)
         {
            if (store == null)
            {
               mVirtualDiskPages.VmDatastore = null;
            }
            else
            {
               mVirtualDiskPages.VmDatastore = store.Datastore.Datastore;
            }
            TocWzPage firstDiskPage = mVirtualDiskPages.GetFirstPage();
            if(firstDiskPage != null)
            {
               this.ForceRedoFrom(firstDiskPage);
               this.RepopulateToc();
            }
         }

         if(mMode != NWzModes.Normal)
         {
            if (store == null)
            {
               mCloneSpec.Location.Datastore = null;
               return;
            }
            mCloneSpec.Location.Datastore = store.Datastore.Datastore;
         }
      }

      /// <summary>
      /// Only Clone and Deploy keep a disk map; in Normal mode the call is asserted against and
      /// ignored.
      /// </summary>
      public void
      EstablishDiskMap(Vmomi.Vm.RelocateSpec.DiskLocatorArray map)
      {
         VpxDebug.Assert(mMode != NWzModes.Normal);

         if(mMode != NWzModes.Normal)
         {
            mCloneSpec.Location.Disk = map;
         }
      }

      /// <summary>
      /// Sets the guest id. Memory is filled from the OS recommendation only while it is unset, so
      /// picking a different OS later keeps the earlier memory size. On the typical path it creates
      /// SCSI controllers of the recommended type and configures the disk capacity page.
      /// </summary>
      public void
      EstablishGOS(Vmomi.Vm.GuestOsDescriptor gos)
      {
         VpxDebug.Assert(gos != null);
         mHardware.GOS = gos;

         mOutConfig.GuestId = gos.Id;
         if(mOutConfig.MemoryMB == null)
         {
            mOutConfig.MemoryMB = gos.RecommendedMemMB;
         }

         if(mMode == NWzModes.Normal)
         {
            VpxDebug.Assert(mPages.CurrentlyBefore(mPageCPUs));
            if(mTypical)
            {
               this.CreateSCSIControllers(mHardware.GOS.RecommendedSCSIController);

               mPageDiskCap.StoreInfo = mOutDatastore;
               mPageDiskCap.HideBrowse = true;// if hidden, only filename/capacity page will be shown
               // SCSI is true when the recommended disk controller type is the SCSI controller
               // type or derives from it.
               mPageDiskCap.SCSI =
                     typeof( Vmomi.Vm.Device.VirtualSCSIController).IsAssignableFrom(
                        this.mHardware.GOS.RecommendedDiskController);
               mPageDiskCap.mConfigTarget = this.mConfigTarget;
               mPageDiskCap.mOptions = this.mOptions;
               mPageDiskCap.mGOS = this.mHardware.GOS;
            }

            if(mOptions != null)
            {  // check for null is only necessary if there is no environment browser.
               // The CPU page is skipped when the host allows at most one CPU count or the guest
               // supports one CPU, and injected after the guest OS page otherwise. For example,
               // allowed counts {1, 2} with a guest maximum of 4 keep it reachable.
               bool reachable = mPages.IsReachable(mPageCPUs);
               if((mOptions.HardwareOptions.NumCPU.Count <= 1) ||
                  mHardware.GOS.SupportedMaxCPUs == 1)
               {
                  if(reachable)
                  {
                     mPages.SkipPage(mPageCPUs);
                     this.ForceRedoAfter(mPageGOS);
                     this.RepopulateToc();
                  }
               }
               else if(!reachable)
               {
                  mPages.InjectPage(mPageCPUs, mPageGOS);
                  this.ForceRedoAfter(mPageGOS);
                  this.RepopulateToc();
               }
            }
         }
      }

      /// <summary>
      /// Requires the config target, options, spec and bus manager; each is asserted, and nothing
      /// happens if any is missing. It builds a new-VM context for the disk pages, initializes the
      /// group, subscribes to thread changes and calls the handler once, so the pages are threaded
      /// straight away.
      /// </summary>
      private void InitializeVirtualDiskPageGroup()
      {
         VpxDebug.Assert(null != this.mConfigTarget);
         VpxDebug.Assert(null != this.mOptions);
         VpxDebug.Assert(null != this.mOutConfig);
         VpxDebug.Assert(null != this.mHardware.bmgr);
         if(null != this.mConfigTarget && null != this.mOptions &&
            null != this.mOutConfig && null != this.mHardware.bmgr)
         {
            VpxClient.VMConfig.HWzInternals.VirtualContext vdCtx =
               new VpxClient.VMConfig.HWzInternals.VirtualContext(
                     null,
                     this.mDSBrowser,
                     this.mOutConfig,
                     this.mHardware.bmgr,
                     null,  // don't need connect manager
                     this.mConfigTarget,
                     this.mOptions.HardwareOptions.VirtualDeviceOption,
                     this.mOptions,
                     this.mPrivileges,
                     true,   // newVM
                     -1000000);
            this.mVirtualDiskPages.Initialize(vdCtx);

            AddDiskPageThreadChangedEventHandler();
            this.mVirtualDiskPages_PageThreadChanged(this, EventArgs.Empty);
         }
      }

      /// <summary>
      /// Removing before adding keeps exactly one subscription across repeated initialization;
      /// removing an equal delegate that is not subscribed has no effect.
      /// </summary>
      private void AddDiskPageThreadChangedEventHandler()
      {
         this.mVirtualDiskPages.PageThreadChanged -=
            new EventHandler(this.mVirtualDiskPages_PageThreadChanged);
         this.mVirtualDiskPages.PageThreadChanged +=
            new EventHandler(this.mVirtualDiskPages_PageThreadChanged);
      }

      /// <summary>
      /// Builds device specs from the loop pages, reinitializes the builder from the updated spec,
      /// then jumps to the first page of the new thread. An empty thread leads to no jump.
      /// </summary>
      protected override void FulfillLoopRequest()
      {
         // turn all of the virtual devices that are pages into the
         // appropriate spec(s).
         ((VpxClient.VMConfig.HWzInternals.IVirtualDeviceBuilder)this.mVirtualDiskPages.DeviceBuilder).BuildDeviceSpec();

         // re-initialize the device builder so that it picks up the new
         // spec we've just created.
         this.mVirtualDiskPages.DeviceBuilder.Initialize();

         // now we need to take the back-door to FwdFrom to trigger the addition
         // of the disk pages to the wizard.
         foreach(TocWzPage p in this.mVirtualDiskPages.GetPageThread())
         {
            mPages.JumpTo(p, true);
            break;
         }
      }

      /// <summary>
      /// Returns early when the page is already in the requested state, so repeated calls change
      /// nothing. Showing the page injects it after the customization page.
      /// </summary>
      public void SkipCustomizationInputPage(bool skip)
      {
         bool reachable = mPages.IsReachable(mPageCustInput);
         if((skip && !reachable) || (!skip && reachable))
         {
            return;
         }

         if(skip)
         {
            mPages.SkipPage(mPageCustInput);
         }
         else
         {
            mPages.InjectPage(mPageCustInput, mPageCustomize);
         }
      }

      /// <summary>
      /// Clone and Deploy tasks act on the source VM; creating a VM acts on the target folder.
      /// </summary>
      protected override void SetTaskManagedEntity()
      {
         if(mMode == NWzModes.Clone || mMode == NWzModes.Deploy)
         {
            mManagedEntity = OriginalVM;
         }
         else
         {
            mManagedEntity = OutFolder;
         }
      }

      /// <summary>
      /// Builds the scheduled method call. Clone takes the folder, name and clone spec; CreateVm
      /// takes the config, pool and pin host. InitFromScheduledTaskSpec reads these arguments back
      /// by position, so their order must match.
      /// </summary>
      protected override void SetTaskAction()
      {
         if(mMode == NWzModes.Clone || mMode == NWzModes.Deploy)
         {
            // Locators without a datastore are removed before the spec is stored in the task.
            FixDiskLocators(mCloneSpec.Location);

            Vmomi.Action.MethodActionArgument arg1 = new Vmomi.Action.MethodActionArgument();
            Vmomi.Action.MethodActionArgument arg2 = new Vmomi.Action.MethodActionArgument();
            Vmomi.Action.MethodActionArgument arg3 = new Vmomi.Action.MethodActionArgument();

            mMethodAction = new Vmomi.Action.MethodAction();
            mMethodAction.Name = MetaTypes.Vmomi.VirtualMachine.Clone;
            mMethodAction.Argument = new Vmomi.Action.MethodActionArgumentArray();
            arg1.Value = OutFolder;
            arg2.Value = OutTargetName;
            arg3.Value = OutCloneSpec;
            mMethodAction.Argument.Append(arg1);
            mMethodAction.Argument.Append(arg2);
            mMethodAction.Argument.Append(arg3);
         }
         else
         {
            Vmomi.Action.MethodActionArgument arg1 = new Vmomi.Action.MethodActionArgument();
            Vmomi.Action.MethodActionArgument arg2 = new Vmomi.Action.MethodActionArgument();
            Vmomi.Action.MethodActionArgument arg3 = new Vmomi.Action.MethodActionArgument();

            mMethodAction = new Vmomi.Action.MethodAction();
            mMethodAction.Name = MetaTypes.Vmomi.Folder.CreateVm;
            mMethodAction.Argument = new Vmomi.Action.MethodActionArgumentArray();
            arg1.Value = OutConfig;
            arg2.Value = OutResPool;
            // The pin host is null when the chosen cluster needs no pin.
            arg3.Value = OutPinHost;
            mMethodAction.Argument.Append(arg1);
            mMethodAction.Argument.Append(arg2);
            mMethodAction.Argument.Append(arg3);
         }
      }

      /// <summary>
      /// Restores wizard state from a stored task by reading its three arguments by position.
      /// Normal mode works on a ValueClone of the stored spec, gives the host to the pin page, uses
      /// the datacenter's root VM folder, and loads disks and NICs into their pages. The other
      /// modes restore the name, folder, host, datastore and power-on default.
      /// </summary>
      protected override void InitFromScheduledTaskSpec()
      {
         base.InitFromScheduledTaskSpec();
         mSelectSourceVM.SourceVM = mManagedEntity as Vmomi.VirtualMachine;
         if (Mode == NWzModes.Normal)
         {
            Vmomi.Action.MethodActionArgument arg1 = mMethodAction.Argument[0];
            Vmomi.Action.MethodActionArgument arg2 = mMethodAction.Argument[1];
            Vmomi.Action.MethodActionArgument arg3 = mMethodAction.Argument[2];
            Vmomi.Vm.ConfigSpec cfgSpec = arg1.Value as Vmomi.Vm.ConfigSpec;
            Vmomi.ResourcePool resPool = arg2.Value as Vmomi.ResourcePool;
            Vmomi.HostSystem pinHost = arg3.Value as Vmomi.HostSystem;
            Vmomi.Datacenter datacenter = null;
            mOutConfig = cfgSpec.ValueClone() as Vmomi.Vm.ConfigSpec;
            mPageHostPin.InitialHost = pinHost;
            // The datacenter comes from the pool. When the pool yields one and a host was stored,
            // the host's datacenter replaces it.
            datacenter = Inventory.GetDatacenter(resPool);
            if (datacenter != null && pinHost != null)
            {
               datacenter = Inventory.GetDatacenter(pinHost);
            }
            if (datacenter != null)
            {
               InventoryData.DatacenterNode dataC = Globals.Vmomi.InventoryData.GetNodeFromObject(datacenter)
                                                                              as InventoryData.DatacenterNode;
               mOutFolder = dataC.RootVirtualMachineFolder.ManagedObject as Vmomi.Folder;
            }

            ArrayList nicList = new ArrayList();
            // If several disks are present, the last one in the list is the one left on the disk
            // page.
            foreach (Vmomi.Vm.Device.VirtualDeviceSpec dev in mOutConfig.DeviceChange)
            {
               if (dev.Device is Vmomi.Vm.Device.VirtualDisk)
               {
                  mPageDiskCap.Disk= dev.Device as Vmomi.Vm.Device.VirtualDisk;
               }
               else if (dev.Device is Vmomi.Vm.Device.VirtualEthernetCard)
               {
                  nicList.Add(dev.Device);
               }
            }
            // Datastore needs to be set before NIC
            mPageDatastore.InitDatastoreName(cfgSpec.Files.VmPathName);
            mPageTypicalNIC.Nics = nicList;
         }
         else
         {
            Vmomi.Action.MethodActionArgument arg1 = mMethodAction.Argument[0];
            Vmomi.Action.MethodActionArgument arg2 = mMethodAction.Argument[1];
            Vmomi.Action.MethodActionArgument arg3 = mMethodAction.Argument[2];
            Vmomi.Vm.CloneSpec cloneSpec = arg3.Value as Vmomi.Vm.CloneSpec;
            mTargetName = arg2.Value as string;
            mOutFolder = arg1.Value as Vmomi.Folder;
            mPageHostPin.InitialHost = cloneSpec.Location.Host;
            mPageDatastore.InitCurrentDatastore(cloneSpec.Location);
            mPageSummary.SetDefaultPowerOn(cloneSpec.PowerOn);
         }
      }

      // Internal methods

      protected void OnDebugDumpEnv(object sender, System.EventArgs args)
      {
         this.DoDebugDumpEnv();
      }

      /// <summary>
      /// The form is disabled and shows a wait cursor while the options and targets are traced at
      /// indents 3 and 6, then both are restored.
      /// </summary>
      protected void DoDebugDumpEnv()
      {
         this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.Enabled = false;

         VirtualInfrastructure.Utils.Log.Trace("NWz Debug Dump:");
         if(this.EnvBrowser != null)
         {
            VirtualInfrastructure.Utils.Log.Trace("   Env Browser Suid "+
                              this.EnvBrowser.Suid);
         }
         else
         {
            VirtualInfrastructure.Utils.Log.Trace("   Env Browser not loaded");
         }
         ConfigHelpers.DumpOptions(this.Options, 3);
         VirtualInfrastructure.Utils.Log.Trace("   ConfigTarget:");
         ConfigHelpers.DumpTargets(this.Target, 6);

         this.Cursor = System.Windows.Forms.Cursors.Default;
         this.Enabled = true;
      }

      protected void OnDebugDumpGOSList(object sender, System.EventArgs args)
      {
         this.DoDebugDumpGOSList(false);
      }

      protected void OnDebugDumpGOSListFull(object sender, System.EventArgs args)
      {
         this.DoDebugDumpGOSList(true);
      }

      /// <summary>
      /// Traces the guest OS descriptors, in full or brief form, or a note when the options have
      /// not been loaded yet.
      /// </summary>
      protected void DoDebugDumpGOSList(bool full)
      {
         this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.Enabled = false;

         VirtualInfrastructure.Utils.Log.Trace("NWz GOS Dump:");
         if(this.Options != null)
         {
            ConfigHelpers.DumpGOSList(this.Options.GuestOSDescriptor, 3, full);
         }
         else
         {
            VirtualInfrastructure.Utils.Log.Trace("   Options not loaded");
         }

         this.Cursor = System.Windows.Forms.Cursors.Default;
         this.Enabled = true;
      }

      /// <summary>
      /// Relinks the NIC page to the SCSI controller page, then threads the loop pages from there
      /// to the last page and rebuilds the TOC.
      /// </summary>
      private void mVirtualDiskPages_PageThreadChanged(object sender, EventArgs e)
      {
         // whenever the page thread changes need to reconnect
         // the checkpoint to the next page, which will be either
         // the prior thread head, in the case of {disk, serial, file} pages..
         TocWzPage lastPage = this.GetLastPageForRethread();
         mPages.Rethread(mPageTypicalNIC, mPageSCSICtlr);
         // or the newly added head of the thread
         mVirtualDiskPages.Rethread(mPages, mPageSCSICtlr, lastPage);
         this.RepopulateToc();
      }

      /*
      ** Clean up NULL disk locators from the relocate spec
      */
      protected static void FixDiskLocators(Vmomi.Vm.RelocateSpec relocateSpec)
      {
         if(relocateSpec != null && relocateSpec.Disk != null)
         {
            Vmomi.Vm.RelocateSpec.DiskLocatorArray validDisks = new Vmomi.Vm.RelocateSpec.DiskLocatorArray();
            foreach(Vmomi.Vm.RelocateSpec.DiskLocator disk in relocateSpec.Disk)
            {
               if(disk.Datastore != null)
               {
                  validDisks.Append(disk);
               }
            }
            relocateSpec.Disk = validDisks;
         }
      }
   }
}
