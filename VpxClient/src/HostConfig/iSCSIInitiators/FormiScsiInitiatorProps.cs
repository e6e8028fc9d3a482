/*
 * Shows a tabbed property dialog for an iSCSI host bus adapter and keeps it in step with the
 * server. The constructor builds four page controls, docks each into its tab, and gives each one a
 * callback that sets the dialog's shared wait flag. Setting Host registers a property-collector
 * filter on the host's reboot-required flag and storage-device configuration, then raises the wait
 * flag. While the flag is set, left clicks and key presses are dropped, the cursor reads as
 * waiting and closing is refused. Each incoming object update clears the flag, warns when a reboot
 * newly becomes required, and on storage changes finds the adapter with the current device name
 * and pushes it to every page through iSCSIHba.
 */
namespace VpxClient.HostConfig.iSCSIInitiators
{
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vmomi = Vmomi;
using VmomiSupport = VmomiSupport;
using VirtualInfrastructure = VirtualInfrastructure;

using VpxComponents = VpxClient.Common;
using VpxGlobals = VpxClient.Common.Globals;

   /// <summary>
   /// Property sheet for an iSCSI initiator.
   /// </summary>
   public class FormiScsiInitiatorProps : Form
   {
      private TabControl   miScsiTabHost;
      private Button       mHelpButton;
      private Button       mCloseButton;
      /// <summary>
      /// Mirrored into the general page by iSCSIInitiatorEnabled; this class only stores and
      /// returns it.
      /// </summary>
      private bool         miScsiSoftwareInitEnabled    = false;
      /// <summary>
      /// Last known reboot-required value. An Enter update seeds it, so the warning fires only on a
      /// change seen in a later Modify update.
      /// </summary>
      private bool         mInitRebootNeededState       = false;
      /// <summary>
      /// Current adapter. OnStorageUpdate replaces it when a storage change holds an iSCSI adapter
      /// with the same device name.
      /// </summary>
      private Vmomi.Host.InternetScsiHba   miScsiHba        = null;
      private Vmomi.Host.StorageSystem mStorageSystem       = null;
      private Vmomi.HostSystem     mHost                    = null;
      private TabPage          mGeneralTab,
                               mDynamicDiscTab,
                               mStaticDiscTab,
                               mCHAPAuthTab;

      private PageiScsiGeneral   miScsiGeneral      = null;
      private PageiScsiDynamicDiscovery   mDynamicDiscovery;
      private PageiScsiStaticDiscovery    mStaticDiscovery;
      private PageiScsiAuthentication     mAuthentication;
   
      /// <summary>
      /// Shared wait flag, raised by the Host setter and by pages through SetWaitMode, and cleared
      /// by OnStorageUpdate. WndProc, Cursor and OnClosing all read it.
      /// </summary>
      private bool               mWait;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Topology interface whose Adapter matches the adapter found by GetiSCSIHBA. It stays null
      /// until a storage Modify update finds a match, and keeps the last match when a later lookup
      /// finds none.
      /// </summary>
      private Vmomi.Host.ScsiTopology.Interface 
                     mInterface = null;

      /// <summary>
      /// Handed to each page so it can raise or lower this dialog's wait flag.
      /// </summary>
      public delegate void SetWaitModeHandler(bool bWait);

      //
      // Constructor
      //
      public FormiScsiInitiatorProps()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
         VpxClient.Common.Util.Dialogs.SetDialogDisplayParams(this);
 
         mHelpButton.Click += new EventHandler(mHelpButton_Click);

         // One delegate instance is shared by all four pages, so a wait request from any page
         // toggles the same mWait.
         SetWaitModeHandler SetWaitHandler = new SetWaitModeHandler(SetWaitMode);

         // The pages must exist before any property setter runs, because iSCSIHba, StorageSystem,
         // Host and iSCSIInitiatorEnabled forward to them without null checks.
         miScsiGeneral = new PageiScsiGeneral();
         mDynamicDiscovery = new PageiScsiDynamicDiscovery();
         mStaticDiscovery = new PageiScsiStaticDiscovery();
         mAuthentication = new PageiScsiAuthentication();
        
         miScsiGeneral.WaitHandler = SetWaitHandler;
         mDynamicDiscovery.WaitHandler = SetWaitHandler;
         mStaticDiscovery.WaitHandler = SetWaitHandler;
         mAuthentication.WaitHandler = SetWaitHandler;

         // Fill docking sizes each page to its tab page.
         miScsiGeneral.Dock = DockStyle.Fill;
         mDynamicDiscovery.Dock = DockStyle.Fill;
         mStaticDiscovery.Dock = DockStyle.Fill;
         mAuthentication.Dock = DockStyle.Fill;

         mGeneralTab.Controls.Add(miScsiGeneral);
         mDynamicDiscTab.Controls.Add(mDynamicDiscovery);
         mStaticDiscTab.Controls.Add(mStaticDiscovery);
         mCHAPAuthTab.Controls.Add(mAuthentication);
      }
      
      /// <summary>
      /// Disable Windows messages while we're waiting to get update property
      /// </summary>
      protected override void WndProc(ref System.Windows.Forms.Message m)
      {
         // Only left-button-down and key-down messages are swallowed. Painting, mouse moves and
         // close requests still pass, so the window keeps redrawing, and OnClosing refuses the
         // close instead.
         if (mWait) 
         {
            switch (m.Msg) 
            {
               case 0x201: //WM_LBUTTONDOWN
               case 0x100: //WM_KEYDOWN
                  return;
            }
         }

         base.WndProc(ref m);
      }

      /// <summary>
      /// Set/Reset WaitCursor.
      /// </summary>
      private void SetWaitMode(bool bWait)
      {
         // Only stores the flag. The visible cursor follows because the Cursor override reads
         // mWait.
         mWait = bWait;   
      }

      /// <summary>
      /// Using for passing the software iScsi adapter object to this property sheet.
      /// </summary>
      public Vmomi.Host.InternetScsiHba iSCSIHba
      {
         get 
         { 
            return miScsiHba; 
         }
         set 
         { 
            miScsiHba = value;
            
            // for window title.
            if (miScsiHba != null) 
            {
               // The localized format string gets the adapter's device name in its placeholder.
               Text = String.Format(VpxClient.Common.Localization.Resource.GetString("iSCSIInitiators.FormiScsiInitiatorProps.InitiatorParamProperties"), miScsiHba.Device);
            }
            else
            {
               // With no adapter, a fixed device name fills the title placeholder.
               Text = String.Format(VpxClient.Common.Localization.Resource.GetString("iSCSIInitiators.FormiScsiInitiatorProps.InitiatorParamProperties"), "vmhba40");
            }
            
            // Update each property page.
            miScsiGeneral.iSCSIHba = value;
            mDynamicDiscovery.iSCSIHba = value;
            mStaticDiscovery.iSCSIHba = value;
            mAuthentication.iSCSIHba = value;
         }
      }

      /// <summary>
      /// Using for passing the Storage System to this property sheet so that we can obtain the device
      /// information to find the iScsiInitiator adapter object.
      /// </summary>
      public Vmomi.Host.StorageSystem StorageSystem
      {
         get 
         { 
            return mStorageSystem; 
         }
         set 
         { 
            mStorageSystem = value;     
            
            // Update each property page.
            miScsiGeneral.StorageSystem = value;
            mDynamicDiscovery.StorageSystem = value;
            mStaticDiscovery.StorageSystem = value;
            mAuthentication.StorageSystem = value;
         }
      }

      /// <summary>
      /// Read-only. It is filled only as a side effect of GetiSCSIHBA during a storage update.
      /// </summary>
      public Vmomi.Host.ScsiTopology.Interface ScsiInterface
      {
         get
         {
            return mInterface;
         }
      }

      /// <summary>
      /// Write-only. Order matters: the filter is requested first, then the wait flag is raised.
      /// The dialog stays locked until OnStorageUpdate receives the filter's first results. A null
      /// host skips filter creation in CreateStorageFilter.
      /// </summary>
      public Vmomi.HostSystem Host
      {
         set
         {
            mHost = value;
            miScsiGeneral.Host = value;
            CreateStorageFilter();
            mWait = true;
         }
      }

      /// <summary>
      /// Create a filter to listen the property changes of the Host Storage System.
      /// </summary>
      private void CreateStorageFilter()
      {
         if (mHost != null)
         {
            Vmomi.Core.PropertyCollector.FilterSpec filterSpec = CreateStorageFilterSpec();
            VirtualInfrastructure.UpdatesHandler updateHandler = new VirtualInfrastructure.UpdatesHandler (OnStorageUpdate);
            VirtualInfrastructure.UpdatesManager updatesManager = Vmomi.Directory.Instance.UpdatesManager;
            // No completion callback is passed. Updates arrive at OnStorageUpdate, and Dispose
            // later removes the filter by a delegate to that same method.
            updatesManager.CreateFilter((VirtualInfrastructure.OnCreateFilterComplete)null, VpxGlobals.Vmomi.ServiceInstance,
            filterSpec, true, updateHandler);
         }
      }

      /// <summary>
      /// Create the FilterSpec with ObjectSpec and PropertySpec, specifying the properties to listen on. 
      /// In this case, listening on the Host Storage System's property such as StorageDevice.
      /// </summary>
      /// <returns>the FilterSpec that contains the ObjectSpec nad PropertySpec to create the Filter.</returns>
      Vmomi.Core.PropertyCollector.FilterSpec CreateStorageFilterSpec()
      {
         Vmomi.Core.PropertyCollector.FilterSpec filterSpec     = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();
         Vmomi.Core.PropertyCollector.ObjectSpec objSpec        = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();

         // The object set holds only mHost, so only this host's properties are reported.
         objSpec.Obj = mHost;
         filterSpec.ObjectSet.Append(objSpec);

         Vmomi.Core.PropertyCollector.PropertySpec propSpec     = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();

         // OnStorageUpdate compares change.Name against these same two path constants, so a path
         // added here needs a matching branch there.
         propSpec.Type = typeof(Vmomi.HostSystem);
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.RebootRequired);
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Config.StorageDevice);
         filterSpec.PropSet.Append(propSpec);

         return filterSpec;
      }

      /// <summary>
      /// Overriding the base class, Cursor property. 
      /// Introdcue the customized mechanism to set Cursor.WaitCursor and Cursor.Default.
      /// </summary>
      public override Cursor Cursor 
      { 
         get 
         { 
            // The getter derives the cursor solely from mWait. A value assigned through the setter
            // reaches the base class but is not what this getter returns.
            if (mWait)
            {
              return Cursors.WaitCursor;
            }
            return Cursors.Default;   
         } 
         set 
         {
            base.Cursor = value;   
         }
      }

      /// <summary>
      /// Callback function against the mStorage object (Host Storage System). Only consider of the
      /// property change event which is defined in the Filter set up.
      /// </summary>
      /// <param name="fUpdates">This hold the update message for the filter's property sets.</param>
      private void OnStorageUpdate(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         try
         {
            // Only the first FilterUpdate in the array is examined.
            Vmomi.Core.PropertyCollector.ObjectUpdateArray objSet = fUpdates[0].ObjectSet;

            foreach(Vmomi.Core.PropertyCollector.ObjectUpdate objUpdate in objSet)
            {
               // Any object update, including the initial Enter snapshot, clears the wait flag and
               // resets the application cursor, which unlocks input and closing.
               mWait = false;

               VpxGlobals.TheApp.Cursor = Cursors.Default;

               foreach(Vmomi.Core.PropertyCollector.Change change in objUpdate.ChangeSet)
               {
                  // Only Assign changes are handled; other operations are ignored.
                  if (Vmomi.Core.PropertyCollector.Change.Op.Assign == change.Op_)
                  {
                     if (VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.RebootRequired == change.Name)
                     {
                        // A value that is not a bool throws here, and the catch below shows it in
                        // an exception dialog.
                        bool rebootRequired = (bool)change.Val;	
                        // Example sequence: Enter with false records false silently. Modify with
                        // true shows the warning and stores true. Another Modify with true shows
                        // nothing. Modify with false stores false without a warning.
                        if (objUpdate.Kind_ == Vmomi.Core.PropertyCollector.ObjectUpdate.Kind.Modify)
                        {
                           if (mInitRebootNeededState != rebootRequired)
                           {
                              mInitRebootNeededState = rebootRequired;

                              // Notification: The software initiator has been disabled, a
                              // reboot is required before changes take effect.
                              if (mInitRebootNeededState)
                              {
                                 VpxClient.Common.Util.Dialogs.ShowWarning(VpxClient.Common.Localization.Resource.GetString("iSCSIInitiators.FormiScsiInitiatorProps.ConfigurationChange"), VpxClient.Common.Localization.Resource.GetString("iSCSIInitiators.FormiScsiInitiatorProps.RebootRequired"), MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                              }
                           }
                        }
                        else if (objUpdate.Kind_ == Vmomi.Core.PropertyCollector.ObjectUpdate.Kind.Enter)
                        {
                           mInitRebootNeededState = rebootRequired;
                        }
                     }
                     else if (change.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Config.StorageDevice)
                     {
                        if (objUpdate.Kind_ == Vmomi.Core.PropertyCollector.ObjectUpdate.Kind.Modify)
                        {
                           string deviceID;
                           // The lookup key is the current adapter's device name, or the same
                           // fixed fallback name used for the title.
                           if (iSCSIHba == null)
                           {
                              deviceID = "vmhba40";
                           }
                           else
                           {  
                              deviceID = iSCSIHba.Device;
                           }

                           // The lookup searches the new storage configuration for that device
                           // name. When no iSCSI adapter is found, the pages keep the adapter they
                           // already have.
                           Vmomi.Host.InternetScsiHba newiSCSIInitiator = GetiSCSIHBA (change.Val as Vmomi.Host.StorageDeviceInfo, deviceID);
                           if (newiSCSIInitiator != null)
                           {
                              // Update the property pages.
                              iSCSIHba = newiSCSIInitiator;
                           }
                        }
                     }
                  }
               }
            }
         }
         catch (Exception e)
         {
            // Exceptions are reported in a dialog instead of leaving the update callback.
            VpxClient.Common.Util.Dialogs.ShowException(e);
         }
      }

      protected override void OnClosing(CancelEventArgs e)
      {
         // While waiting, every close attempt is cancelled, including the Close button, Escape and
         // the window's close box.
         e.Cancel = mWait;
      }

      /// <summary>
      /// Return the software iScsi adapater object for future update.
      /// </summary>
      /// <param name="cfg">Host Storage System's property for obtaining the iSCSI Initiator object</param>
      /// <param name="sID">The ID of the iSCSI Initiator</param>
      /// <returns>The software iScsi adapater object for future update.</returns>
      private Vmomi.Host.InternetScsiHba GetiSCSIHBA(Vmomi.Host.StorageDeviceInfo cfg, string sID)
      {
         Vmomi.Host.InternetScsiHba newiSCSIInitiator = null;

         // The loop never breaks, so when several adapters share the name, the last one decides
         // the result. A match that is not an InternetScsiHba yields null through the as cast.
         foreach (Vmomi.Host.HostBusAdapter hba in cfg.HostBusAdapter)
         {
            if (sID == hba.Device)
            {
               newiSCSIInitiator = hba as Vmomi.Host.InternetScsiHba;
            }
         }

         if (newiSCSIInitiator != null)
         {
            // The first topology interface whose Adapter compares equal to the found adapter is
            // cached in mInterface.
            foreach (Vmomi.Host.ScsiTopology.Interface hbaInterface in cfg.ScsiTopology.Adapter)
            {
               if (newiSCSIInitiator == hbaInterface.Adapter)
               {
                  mInterface = hbaInterface;
                  break;
               }
            }
         }
                  
         return newiSCSIInitiator;
      }

      private void ShowRebootMessage()
      {
         VpxClient.Common.Util.Dialogs.ShowWarning(VpxClient.Common.Localization.Resource.GetString("iSCSIInitiators.FormiScsiInitiatorProps.RebootOccur"), VpxClient.Common.Localization.Resource.GetString("iSCSIInitiators.FormiScsiInitiatorProps.CRebootRequired"), MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
      }

      /// <summary>
      /// Obtain/Set the enable/disable state from the iSCSI Initiator or AddVmfsDialog(iScsi configuration).
      /// </summary>
      public bool iSCSIInitiatorEnabled
      {
         // The getter returns the stored value and does not read state back from the general page.
         get 
         { 
            return miScsiSoftwareInitEnabled; 
         }
         set 
         { 
            miScsiSoftwareInitEnabled = value;
            miScsiGeneral.iSCSIEnabled = value;
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            // The designer container is null when the form holds no components.
            if (components != null) 
            {
               components.Dispose();
            }
            // The filter made by CreateStorageFilter is removed by its handler.
            Vmomi.Directory.Instance.UpdatesManager.RemoveAssociatedFiltersAsync(new VirtualInfrastructure.UpdatesHandler(OnStorageUpdate));
         }

         // Runs for both values of disposing. The filter removal above runs only on explicit
         // disposal.
         base.Dispose( disposing );
      }


      #region Windows Form Designer generated code

      /// <summary>
      /// Designer-generated. Nearly every property is read from the form's resource file, so layout
      /// and text changes belong there or in the designer.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormiScsiInitiatorProps));
         this.miScsiTabHost = new System.Windows.Forms.TabControl();
         this.mGeneralTab = new System.Windows.Forms.TabPage();
         this.mDynamicDiscTab = new System.Windows.Forms.TabPage();
         this.mStaticDiscTab = new System.Windows.Forms.TabPage();
         this.mCHAPAuthTab = new System.Windows.Forms.TabPage();
         this.mHelpButton = new System.Windows.Forms.Button();
         this.mCloseButton = new System.Windows.Forms.Button();
         this.miScsiTabHost.SuspendLayout();
         this.SuspendLayout();
         //
         // miScsiTabHost
         //
         this.miScsiTabHost.AccessibleDescription = resources.GetString("miScsiTabHost.AccessibleDescription");
         this.miScsiTabHost.AccessibleName = resources.GetString("miScsiTabHost.AccessibleName");
         this.miScsiTabHost.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("miScsiTabHost.Alignment")));
         this.miScsiTabHost.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiTabHost.Anchor")));
         this.miScsiTabHost.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("miScsiTabHost.Appearance")));
         this.miScsiTabHost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miScsiTabHost.BackgroundImage")));
         this.miScsiTabHost.Controls.Add(this.mGeneralTab);
         this.miScsiTabHost.Controls.Add(this.mDynamicDiscTab);
         this.miScsiTabHost.Controls.Add(this.mStaticDiscTab);
         this.miScsiTabHost.Controls.Add(this.mCHAPAuthTab);
         this.miScsiTabHost.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiTabHost.Dock")));
         this.miScsiTabHost.Enabled = ((bool)(resources.GetObject("miScsiTabHost.Enabled")));
         this.miScsiTabHost.Font = ((System.Drawing.Font)(resources.GetObject("miScsiTabHost.Font")));
         this.miScsiTabHost.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiTabHost.ImeMode")));
         this.miScsiTabHost.ItemSize = ((System.Drawing.Size)(resources.GetObject("miScsiTabHost.ItemSize")));
         this.miScsiTabHost.Location = ((System.Drawing.Point)(resources.GetObject("miScsiTabHost.Location")));
         this.miScsiTabHost.Name = "miScsiTabHost";
         this.miScsiTabHost.Padding = ((System.Drawing.Point)(resources.GetObject("miScsiTabHost.Padding")));
         this.miScsiTabHost.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiTabHost.RightToLeft")));
         this.miScsiTabHost.SelectedIndex = 0;
         this.miScsiTabHost.ShowToolTips = ((bool)(resources.GetObject("miScsiTabHost.ShowToolTips")));
         this.miScsiTabHost.Size = ((System.Drawing.Size)(resources.GetObject("miScsiTabHost.Size")));
         this.miScsiTabHost.TabIndex = ((int)(resources.GetObject("miScsiTabHost.TabIndex")));
         this.miScsiTabHost.Text = resources.GetString("miScsiTabHost.Text");
         this.miScsiTabHost.Visible = ((bool)(resources.GetObject("miScsiTabHost.Visible")));
         //
         // mGeneralTab
         //
         this.mGeneralTab.AccessibleDescription = resources.GetString("mGeneralTab.AccessibleDescription");
         this.mGeneralTab.AccessibleName = resources.GetString("mGeneralTab.AccessibleName");
         this.mGeneralTab.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGeneralTab.Anchor")));
         this.mGeneralTab.AutoScroll = ((bool)(resources.GetObject("mGeneralTab.AutoScroll")));
         this.mGeneralTab.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mGeneralTab.AutoScrollMargin")));
         this.mGeneralTab.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mGeneralTab.AutoScrollMinSize")));
         this.mGeneralTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGeneralTab.BackgroundImage")));
         this.mGeneralTab.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGeneralTab.Dock")));
         this.mGeneralTab.Enabled = ((bool)(resources.GetObject("mGeneralTab.Enabled")));
         this.mGeneralTab.Font = ((System.Drawing.Font)(resources.GetObject("mGeneralTab.Font")));
         this.mGeneralTab.ImageIndex = ((int)(resources.GetObject("mGeneralTab.ImageIndex")));
         this.mGeneralTab.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGeneralTab.ImeMode")));
         this.mGeneralTab.Location = ((System.Drawing.Point)(resources.GetObject("mGeneralTab.Location")));
         this.mGeneralTab.Name = "mGeneralTab";
         this.mGeneralTab.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGeneralTab.RightToLeft")));
         this.mGeneralTab.Size = ((System.Drawing.Size)(resources.GetObject("mGeneralTab.Size")));
         this.mGeneralTab.TabIndex = ((int)(resources.GetObject("mGeneralTab.TabIndex")));
         this.mGeneralTab.Text = resources.GetString("mGeneralTab.Text");
         this.mGeneralTab.ToolTipText = resources.GetString("mGeneralTab.ToolTipText");
         this.mGeneralTab.Visible = ((bool)(resources.GetObject("mGeneralTab.Visible")));
         //
         // mDynamicDiscTab
         //
         this.mDynamicDiscTab.AccessibleDescription = resources.GetString("mDynamicDiscTab.AccessibleDescription");
         this.mDynamicDiscTab.AccessibleName = resources.GetString("mDynamicDiscTab.AccessibleName");
         this.mDynamicDiscTab.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDynamicDiscTab.Anchor")));
         this.mDynamicDiscTab.AutoScroll = ((bool)(resources.GetObject("mDynamicDiscTab.AutoScroll")));
         this.mDynamicDiscTab.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDynamicDiscTab.AutoScrollMargin")));
         this.mDynamicDiscTab.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDynamicDiscTab.AutoScrollMinSize")));
         this.mDynamicDiscTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDynamicDiscTab.BackgroundImage")));
         this.mDynamicDiscTab.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDynamicDiscTab.Dock")));
         this.mDynamicDiscTab.Enabled = ((bool)(resources.GetObject("mDynamicDiscTab.Enabled")));
         this.mDynamicDiscTab.Font = ((System.Drawing.Font)(resources.GetObject("mDynamicDiscTab.Font")));
         this.mDynamicDiscTab.ImageIndex = ((int)(resources.GetObject("mDynamicDiscTab.ImageIndex")));
         this.mDynamicDiscTab.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDynamicDiscTab.ImeMode")));
         this.mDynamicDiscTab.Location = ((System.Drawing.Point)(resources.GetObject("mDynamicDiscTab.Location")));
         this.mDynamicDiscTab.Name = "mDynamicDiscTab";
         this.mDynamicDiscTab.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDynamicDiscTab.RightToLeft")));
         this.mDynamicDiscTab.Size = ((System.Drawing.Size)(resources.GetObject("mDynamicDiscTab.Size")));
         this.mDynamicDiscTab.TabIndex = ((int)(resources.GetObject("mDynamicDiscTab.TabIndex")));
         this.mDynamicDiscTab.Text = resources.GetString("mDynamicDiscTab.Text");
         this.mDynamicDiscTab.ToolTipText = resources.GetString("mDynamicDiscTab.ToolTipText");
         this.mDynamicDiscTab.Visible = ((bool)(resources.GetObject("mDynamicDiscTab.Visible")));
         //
         // mStaticDiscTab
         //
         this.mStaticDiscTab.AccessibleDescription = resources.GetString("mStaticDiscTab.AccessibleDescription");
         this.mStaticDiscTab.AccessibleName = resources.GetString("mStaticDiscTab.AccessibleName");
         this.mStaticDiscTab.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticDiscTab.Anchor")));
         this.mStaticDiscTab.AutoScroll = ((bool)(resources.GetObject("mStaticDiscTab.AutoScroll")));
         this.mStaticDiscTab.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mStaticDiscTab.AutoScrollMargin")));
         this.mStaticDiscTab.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mStaticDiscTab.AutoScrollMinSize")));
         this.mStaticDiscTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStaticDiscTab.BackgroundImage")));
         this.mStaticDiscTab.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticDiscTab.Dock")));
         this.mStaticDiscTab.Enabled = ((bool)(resources.GetObject("mStaticDiscTab.Enabled")));
         this.mStaticDiscTab.Font = ((System.Drawing.Font)(resources.GetObject("mStaticDiscTab.Font")));
         this.mStaticDiscTab.ImageIndex = ((int)(resources.GetObject("mStaticDiscTab.ImageIndex")));
         this.mStaticDiscTab.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticDiscTab.ImeMode")));
         this.mStaticDiscTab.Location = ((System.Drawing.Point)(resources.GetObject("mStaticDiscTab.Location")));
         this.mStaticDiscTab.Name = "mStaticDiscTab";
         this.mStaticDiscTab.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticDiscTab.RightToLeft")));
         this.mStaticDiscTab.Size = ((System.Drawing.Size)(resources.GetObject("mStaticDiscTab.Size")));
         this.mStaticDiscTab.TabIndex = ((int)(resources.GetObject("mStaticDiscTab.TabIndex")));
         this.mStaticDiscTab.Text = resources.GetString("mStaticDiscTab.Text");
         this.mStaticDiscTab.ToolTipText = resources.GetString("mStaticDiscTab.ToolTipText");
         this.mStaticDiscTab.Visible = ((bool)(resources.GetObject("mStaticDiscTab.Visible")));
         //
         // mCHAPAuthTab
         //
         this.mCHAPAuthTab.AccessibleDescription = resources.GetString("mCHAPAuthTab.AccessibleDescription");
         this.mCHAPAuthTab.AccessibleName = resources.GetString("mCHAPAuthTab.AccessibleName");
         this.mCHAPAuthTab.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCHAPAuthTab.Anchor")));
         this.mCHAPAuthTab.AutoScroll = ((bool)(resources.GetObject("mCHAPAuthTab.AutoScroll")));
         this.mCHAPAuthTab.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCHAPAuthTab.AutoScrollMargin")));
         this.mCHAPAuthTab.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCHAPAuthTab.AutoScrollMinSize")));
         this.mCHAPAuthTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCHAPAuthTab.BackgroundImage")));
         this.mCHAPAuthTab.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCHAPAuthTab.Dock")));
         this.mCHAPAuthTab.Enabled = ((bool)(resources.GetObject("mCHAPAuthTab.Enabled")));
         this.mCHAPAuthTab.Font = ((System.Drawing.Font)(resources.GetObject("mCHAPAuthTab.Font")));
         this.mCHAPAuthTab.ImageIndex = ((int)(resources.GetObject("mCHAPAuthTab.ImageIndex")));
         this.mCHAPAuthTab.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCHAPAuthTab.ImeMode")));
         this.mCHAPAuthTab.Location = ((System.Drawing.Point)(resources.GetObject("mCHAPAuthTab.Location")));
         this.mCHAPAuthTab.Name = "mCHAPAuthTab";
         this.mCHAPAuthTab.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCHAPAuthTab.RightToLeft")));
         this.mCHAPAuthTab.Size = ((System.Drawing.Size)(resources.GetObject("mCHAPAuthTab.Size")));
         this.mCHAPAuthTab.TabIndex = ((int)(resources.GetObject("mCHAPAuthTab.TabIndex")));
         this.mCHAPAuthTab.Text = resources.GetString("mCHAPAuthTab.Text");
         this.mCHAPAuthTab.ToolTipText = resources.GetString("mCHAPAuthTab.ToolTipText");
         this.mCHAPAuthTab.Visible = ((bool)(resources.GetObject("mCHAPAuthTab.Visible")));
         //
         // mHelpButton
         //
         this.mHelpButton.AccessibleDescription = resources.GetString("mHelpButton.AccessibleDescription");
         this.mHelpButton.AccessibleName = resources.GetString("mHelpButton.AccessibleName");
         this.mHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHelpButton.Anchor")));
         this.mHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHelpButton.BackgroundImage")));
         this.mHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHelpButton.Dock")));
         this.mHelpButton.Enabled = ((bool)(resources.GetObject("mHelpButton.Enabled")));
         this.mHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHelpButton.FlatStyle")));
         this.mHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("mHelpButton.Font")));
         this.mHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("mHelpButton.Image")));
         this.mHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.ImageAlign")));
         this.mHelpButton.ImageIndex = ((int)(resources.GetObject("mHelpButton.ImageIndex")));
         this.mHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHelpButton.ImeMode")));
         this.mHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("mHelpButton.Location")));
         this.mHelpButton.Name = "mHelpButton";
         this.mHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHelpButton.RightToLeft")));
         this.mHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("mHelpButton.Size")));
         this.mHelpButton.TabIndex = ((int)(resources.GetObject("mHelpButton.TabIndex")));
         this.mHelpButton.Text = resources.GetString("mHelpButton.Text");
         this.mHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.TextAlign")));
         this.mHelpButton.Visible = ((bool)(resources.GetObject("mHelpButton.Visible")));
         //
         // mCloseButton
         //
         this.mCloseButton.AccessibleDescription = resources.GetString("mCloseButton.AccessibleDescription");
         this.mCloseButton.AccessibleName = resources.GetString("mCloseButton.AccessibleName");
         this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCloseButton.Anchor")));
         this.mCloseButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCloseButton.BackgroundImage")));
         this.mCloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mCloseButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCloseButton.Dock")));
         this.mCloseButton.Enabled = ((bool)(resources.GetObject("mCloseButton.Enabled")));
         this.mCloseButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCloseButton.FlatStyle")));
         this.mCloseButton.Font = ((System.Drawing.Font)(resources.GetObject("mCloseButton.Font")));
         this.mCloseButton.Image = ((System.Drawing.Image)(resources.GetObject("mCloseButton.Image")));
         this.mCloseButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCloseButton.ImageAlign")));
         this.mCloseButton.ImageIndex = ((int)(resources.GetObject("mCloseButton.ImageIndex")));
         this.mCloseButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCloseButton.ImeMode")));
         this.mCloseButton.Location = ((System.Drawing.Point)(resources.GetObject("mCloseButton.Location")));
         this.mCloseButton.Name = "mCloseButton";
         this.mCloseButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCloseButton.RightToLeft")));
         this.mCloseButton.Size = ((System.Drawing.Size)(resources.GetObject("mCloseButton.Size")));
         this.mCloseButton.TabIndex = ((int)(resources.GetObject("mCloseButton.TabIndex")));
         this.mCloseButton.Text = resources.GetString("mCloseButton.Text");
         this.mCloseButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCloseButton.TextAlign")));
         this.mCloseButton.Visible = ((bool)(resources.GetObject("mCloseButton.Visible")));
         //
         // FormiScsiInitiatorProps
         //
         this.AcceptButton = this.mCloseButton;
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.mCloseButton;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mCloseButton);
         this.Controls.Add(this.mHelpButton);
         this.Controls.Add(this.miScsiTabHost);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormiScsiInitiatorProps";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.ShowInTaskbar = false;
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.miScsiTabHost.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion

      /// <summary>
      /// The help topic depends on the selected tab. On the General tab, one ID is used for an
      /// adapter that is not software-based and another when the adapter is software-based or
      /// absent.
      /// </summary>
      private void mHelpButton_Click(object sender, System.EventArgs e)
      {
         TabPage tab = miScsiTabHost.SelectedTab;
         // This default applies to the CHAP tab and to any tab not matched below.
         int helpID = 1175;

         if (tab == mGeneralTab)
         {
            // General Page.
            if (miScsiHba != null && !miScsiHba.IsSoftwareBased)
            {
               //This is the hardware HBA
               helpID = 1167;
            }
            else
            {
               helpID = 1169;
            }
         }
         else if (tab == mDynamicDiscTab)
         {
            // Dynamic Discovery
            helpID = 1171;
         }
         else if (tab == mStaticDiscTab)
         {
            // Static Discovery
            helpID = 1173;
         }

         VpxComponents.Util.Help.OpenHelp(helpID);
      }}
}
