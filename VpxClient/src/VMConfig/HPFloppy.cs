/*
 * Provides the configuration page for editing a virtual floppy drive, whose backing can be an
 * image file (existing or to be created), a host floppy device, or a client-side remote device.
 * ScanOptions reads the environment's hardware options and stores the floppy option and one option
 * per backing kind in the mOpt fields. CheckDeviceStatus and EnableItems read those fields, so
 * ScanOptions must run first or every kind looks unsupported. Activate loads the controls from the
 * device's backing with the mIsActivated flag cleared. Afterwards the event handlers call
 * UpdateBacking to write the user's choice back and EnableItems to refresh the controls.
 * Deactivate validates the chosen option before the page may be left.
 */
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using System.Windows.Forms;
using System.Drawing;
using VpxClient.Common.Localization;


namespace VpxClient.VMConfig
{
   /// <summary>	
   /// HPFloppy implements floppy device editing for products which support deleting
   /// floppies.
   ///</summary>
   public class HPFloppy : HPRemovableDevice
   {

      /// <summary>
      /// Holds every backing choice control; Activate aligns it before loading values.
      /// </summary>
      private  System.Windows.Forms.GroupBox   mConnGroup;
      /// <summary>
      /// radHost and radClient raise OnLocationClicked when checked or unchecked; radHost picks a
      /// host floppy device and radClient a remote client device.
      /// </summary>
      private  System.Windows.Forms.RadioButton radHost;
      private  System.Windows.Forms.RadioButton radClient;
      /// <summary>
      /// Drop-down list of the target's floppy names, or the single no-devices message when there
      /// are none; only enabled while radHost is checked.
      /// </summary>
      private  System.Windows.Forms.ComboBox   cmbDevice;
      /// <summary>
      /// radFileExisting and radFileNew raise OnTypeChanged; both produce an image backing, and
      /// radFileNew also records a pending "create" file operation.
      /// </summary>
      private  System.Windows.Forms.RadioButton radFileExisting;
      private  System.Windows.Forms.TextBox    txtPathExisting;
      private  System.Windows.Forms.Button     btnBrowseExisting;
      private  System.Windows.Forms.RadioButton radFileNew;
      private  System.Windows.Forms.TextBox    txtPathNew;
      private  System.Windows.Forms.Button     btnBrowseNew;

   	/// <summary>
   	/// Last floppy option found by ScanOptions; null makes ScanOptions report the options as
   	/// invalid.
   	/// </summary>
   	protected Vmomi.Vm.Device.VirtualFloppyOption         mOption;
   	/// <summary>
   	/// Each of these three stays null when the environment does not offer that backing kind; a null
   	/// value disables the matching radio button and makes a backing of that kind an invalid
   	/// setting.
   	/// </summary>
   	protected Vmomi.Vm.Device.VirtualFloppyOption.ImageBackingOption         mOptFile;
   	protected Vmomi.Vm.Device.VirtualFloppyOption.DeviceBackingOption        mOptDev;
   	protected Vmomi.Vm.Device.VirtualFloppyOption.RemoteDeviceBackingOption  mOptRem;

      /// <summary>
      /// Localized text shown in cmbDevice when the target has no floppies; set only by the editor
      /// constructor, so it stays null after the parameterless one.
      /// </summary>
      protected System.String    mNoDevicesMsg;
      /// <summary>
      /// Its text depends on mRemoteConnected at activation, and it is enabled only while radClient
      /// is checked.
      /// </summary>
      private System.Windows.Forms.Label mLblClientText;
       
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;


      /// <summary>
      /// Builds the controls only; no editor is passed to the base, and neither mNoDevicesMsg nor
      /// mHelpID is set.
      /// </summary>
      public HPFloppy() : base()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      /// <summary>
      /// Passes the config editor to the base, then loads the no-devices text and sets the help ID.
      /// </summary>
      public HPFloppy(VpxClient.VMConfig.ConfigEditor ce) : base(ce)
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

      	mNoDevicesMsg = VpxClient.Common.Localization.Resource.GetString("CfgEdit.HPFloppy.NoDevices");

      	mHelpID = 1090;
      }
      
      /// <summary>
      /// Uses a type test, so any VirtualFloppy, including a subclass, is handled by this page.
      /// </summary>
      public override bool HandlesDevice(Vmomi.Vm.Device.VirtualDevice dev)
      {
         return (dev is Vmomi.Vm.Device.VirtualFloppy);
      }
      
   	public override HardwareRemoveType RemoveType
   	{
   		get { return HardwareRemoveType.RemoveDelete; }
   	}
   	      
      /// <summary>
      /// The argument is ignored; every new floppy gets the same localized label.
      /// </summary>
      public override string NewDeviceName(Vmomi.Vm.Device.VirtualDevice device)
      {
         return(VpxClient.Common.Localization.Resource.GetString("CfgEdit.HPFloppy.NewLabel"));
      }
      
      /// <summary>
      /// Walks every device option of the editor's hardware options, keeps the floppy option, and
      /// records which backing kinds it lists. Device options of other types and backing options of
      /// other kinds are ignored.
      /// </summary>
      protected override HardwarePage.OptionsStatus ScanOptions()
      {
         // Results from an earlier scan are cleared. Each backing kind left null is not offered by
         // the environment.
         mOption = null;
         mOptFile = null;
         mOptDev = null;
         mOptRem = null;
         
         VpxDebug.Assert(mCE.VM != null);
      	
      	Vmomi.Vm.Device.VirtualDeviceOptionArray options = mCE.Options.HardwareOptions.VirtualDeviceOption;
      	
         foreach (Vmomi.Vm.Device.VirtualDeviceOption vdo in (ArrayObject)options)
         {
         	if (vdo is Vmomi.Vm.Device.VirtualFloppyOption)
         	{
         		// If more than one floppy option is listed, the last one wins.
         		mOption = (Vmomi.Vm.Device.VirtualFloppyOption)vdo;

      			// Look for allowed backings
      			Vmomi.Vm.Device.VirtualDeviceOption.BackingOptionArray backingOptions = vdo.BackingOption_;
      			
         		// A backing kind listed twice keeps the later entry, since each match overwrites
         		// the field.
         		foreach (Vmomi.Vm.Device.VirtualDeviceOption.BackingOption backingOption in (ArrayObject)backingOptions)
         		{
         			if (backingOption is Vmomi.Vm.Device.VirtualFloppyOption.ImageBackingOption)
         			{
         				mOptFile = (Vmomi.Vm.Device.VirtualFloppyOption.ImageBackingOption) backingOption;
         			}
         			else if (backingOption is Vmomi.Vm.Device.VirtualFloppyOption.DeviceBackingOption)
         			{
         				mOptDev = (Vmomi.Vm.Device.VirtualFloppyOption.DeviceBackingOption) backingOption;
         			}
         			else if (backingOption is Vmomi.Vm.Device.VirtualFloppyOption.RemoteDeviceBackingOption)
         			{
         				mOptRem = (Vmomi.Vm.Device.VirtualFloppyOption.RemoteDeviceBackingOption)backingOption;
         			}
         		}

         	}
         }
         
      	if (mOption == null)
      	{
      		VirtualInfrastructure.Utils.Log.Trace("Floppy: No Option found");
      		// Without a floppy option the page cannot edit the device.
      		return (OptionsStatus.Invalid);
      	}
      	      
      	// Once a floppy option is found, the base class decides the final status.
      	return (base.ScanOptions());
      }

      /// <summary>
      /// Compares the device's current backing with the kinds found by ScanOptions. For example, a
      /// DeviceBackingInfo backing with mOptDev null gives InvalidSetting; a backing of none of the
      /// three kinds passes straight to the base check.
      /// </summary>
      protected override DeviceStatus CheckDeviceStatus()
      {
      	// Check allowed backing
      	
      	Vmomi.Vm.Device.VirtualDevice.BackingInfo backing = mDevice.Backing;
      		
      	// A backing whose kind the environment does not offer makes the setting invalid. The user
      	// can still pick an offered kind.
      	if (backing is Vmomi.Vm.Device.VirtualFloppy.ImageBackingInfo && mOptFile == null)
      	{
      		VirtualInfrastructure.Utils.Log.Trace("Floppy: VM has file backing but environment doesn't support it.");
      		return (DeviceStatus.InvalidSetting);
      	}

      	if (backing is Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo && mOptDev == null)
      	{
      		VirtualInfrastructure.Utils.Log.Trace("Floppy: VM has device backing but environment doesn't support it.");
      		return (DeviceStatus.InvalidSetting);
      	}

      	if (backing is Vmomi.Vm.Device.VirtualFloppy.RemoteDeviceBackingInfo && mOptRem == null)
      	{
      		VirtualInfrastructure.Utils.Log.Trace("Floppy: VM has remote backing but environment doesn't support it.");
      		return (DeviceStatus.InvalidSetting);
      	}
      	
      	return (base.CheckDeviceStatus());
      }
      
      /// <summary>
      /// Only the floppy-media privilege is checked here; an OK status without it becomes
      /// Underprivileged, and any other status is left unchanged.
      /// </summary>
      protected override void CheckPrivileges()
      {
         // Privileges can only downgrade an OK status; an earlier error is kept.
         if (mStatus != DeviceStatus.OK)
            return;
            
         if (!mCE.Privileges.SetFloppyMedia)
         {
             mStatus = DeviceStatus.Underprivileged;
         }
      }
      
      /// <summary>	
      /// Edit the specified VM.  Must be set before it is shown for the first time.
      /// </summary>
      public override void Activate(System.Object token, Vmomi.Vm.Device.VirtualDevice device)
      {
        	base.Activate(token, device);
         // Handlers are muted while the controls are loaded from the backing; they check
         // mIsActivated, so setting Checked or Text here neither rebuilds the backing nor marks
         // the page dirty. The flag is set back at the end.
         mIsActivated = false;
         
         Align(mConnGroup);
         
         Vmomi.Vm.Device.VirtualDevice.BackingInfo backing = mDevice.Backing;

         // Exactly one branch checks its radio button, which decides which controls EnableItems
         // enables later.
         if (backing is Vmomi.Vm.Device.VirtualFloppy.RemoteDeviceBackingInfo)
         {
            // Must be a remote device backing
            radClient.Checked = true;
            // A client device has no device name to show.
            cmbDevice.Text = "";
            cmbDevice.Enabled = false;
         }
         else if (backing is Vmomi.Vm.Device.VirtualFloppy.ImageBackingInfo)
         {
            Vmomi.Vm.Device.VirtualFloppy.ImageBackingInfo imageBacking = (Vmomi.Vm.Device.VirtualFloppy.ImageBackingInfo) backing;
            
            // A pending "create" file operation means the image is still to be made, so it is
            // shown under the new-image option.
            if (mCE.FileOperationOf(mToken) == Vmomi.Vm.Device.VirtualDeviceSpec.FileOperation.Create)
            {
               radFileNew.Checked = true;
               // Only one of the two path boxes receives the file name; the other keeps whatever
               // text it had.
               txtPathNew.Text = imageBacking.FileName;
            }
            else
            {
               radFileExisting.Checked = true;
               txtPathExisting.Text = imageBacking.FileName;
            }
         }
         else
         {
            // Must be a device backing
            VpxDebug.Assert(backing is Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo);

            Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo deviceBacking = 
                (Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo) backing;

            radHost.Checked = true;
            
   			// radHost is checked just above because PopulateDevices asserts that it is.
   			PopulateDevices();
            
            // The backing's name is applied again after the list is rebuilt, so it wins over the
            // default first-entry selection.
            cmbDevice.Text = deviceBacking.DeviceName;
         }

         // The label text follows whether the remote device is connected now.
         mLblClientText.Text = mRemoteConnected ? VpxClient.Common.Localization.Resource.GetString("VMConfig.HPFloppy.ToDisconnectDevice") : VpxClient.Common.Localization.Resource.GetString("VMConfig.HPFloppy.ToConnectDevice");
         
         // Runs after the radio buttons are set so that enabling follows the loaded choice.
         EnableItems();
         
         mCE.SetPageInfo(String.Empty, String.Empty);
         
         // Handlers are re-enabled only after every control holds its loaded value.
         mIsActivated = true;
      }

      /// <summary>
      /// Derives the enabled state of each control from the mOpt fields and the checked radio
      /// button. For example, with mOptFile null both file radio buttons are disabled even if one
      /// of them is checked, while its path box stays enabled because it follows Checked alone.
      /// </summary>
      protected void EnableItems()
      {
         // Each choice is enabled only when the environment offers that backing kind.
         radHost.Enabled = (mOptDev != null);
         radClient.Enabled = (mOptRem != null);
         radFileNew.Enabled = (mOptFile != null);
         radFileExisting.Enabled = (mOptFile != null);
         mLblClientText.Enabled = radClient.Checked;

         // Only the host choice uses the device list.
         cmbDevice.Enabled = radHost.Checked;

         txtPathNew.Enabled = radFileNew.Checked;
         // Browsing also needs the datastore-browse privilege. Without it the path can still be
         // typed.
         btnBrowseNew.Enabled = (radFileNew.Checked && mCE.Privileges.BrowseDatastores);

         txtPathExisting.Enabled = radFileExisting.Checked;
         btnBrowseExisting.Enabled = (radFileExisting.Checked && mCE.Privileges.BrowseDatastores);
         
         this.UpdateConnectionControls();
      }
      
      /// <summary>
      /// Rebuilds cmbDevice from the target's floppy list. For example, with drives "A" and "B" and
      /// a backing naming "B", the items become A and B, index 1 is selected and Text is set to
      /// "B". With no drives and a non-device backing, the only item is the no-devices message and
      /// index 0 is selected.
      /// </summary>
      protected void PopulateDevices()
      {
         VpxDebug.Assert(radHost.Checked);

      	// The name stays empty unless the current backing is a host device, and then the first
      	// entry is selected.
      	String setDeviceName = "";
         
         // save off the current device, if any (assumes that this will also be initial population)
         if( mDevice.Backing is Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo)
         {
         	Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo deviceBacking = 
         		(Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo)mDevice.Backing;
         	
         	setDeviceName = deviceBacking.DeviceName;
         }

         // Removes the designer's placeholder items as well as any earlier list.
         cmbDevice.Items.Clear();
         
         int idx;
         
         // Selecting an index here raises SelectedIndexChanged, which reaches OnDeviceSelected
         // when the page is active.
         foreach (Vmomi.Vm.FloppyInfo floppy in (ArrayObject)mCE.Target.Floppy)
         {
            idx = cmbDevice.Items.Add(floppy.Name);
            
            // If the current device is still present it is reselected by name.
            if(floppy.Name == setDeviceName)
               cmbDevice.SelectedIndex = idx;
         }
         
         // An empty list gets the "no devices" message so that index 0 is valid for the selection
         // below.
         if( cmbDevice.Items.Count < 1)
            cmbDevice.Items.Add(mNoDevicesMsg);

         // If the backing was null, just select the first device.
         if( setDeviceName == String.Empty )
            cmbDevice.SelectedIndex = 0;
         else
            cmbDevice.Text = setDeviceName;
      }

      /// <summary>
      /// Translates the checked radio button into the device backing, in this order: choose the
      /// backing type, sync the "create" file operation, replace the backing if its type differs,
      /// then copy the control's value into it. Each real change marks the device dirty.
      /// </summary>
      protected void UpdateBacking()
      {
      	// Create new backing from combo
      	Type backingType;
         // True only for the new-image choice; the file operation is synced against it below.
         bool isNew = false;
      	
      	if (radFileNew.Checked || radFileExisting.Checked)
      	{
      		backingType = typeof(Vmomi.Vm.Device.VirtualFloppy.ImageBackingInfo);
            isNew = radFileNew.Checked;
      	}
      	else if (radClient.Checked)
      	{
      		backingType = typeof(Vmomi.Vm.Device.VirtualFloppy.RemoteDeviceBackingInfo);
      	}
      	else
      	{
      		VpxDebug.Assert(radHost.Checked);
      		
      		backingType = typeof(Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo);
      	}
         
         // Mark dirty if diff file op

         bool isNewOp = (mCE.FileOperationOf(mToken) == Vmomi.Vm.Device.VirtualDeviceSpec.FileOperation.Create);

         // The file operation must follow the radio choice: "create" is recorded only while the
         // new-image option is picked. Leaving it clears the operation, and choosing it sets it;
         // either change marks the device dirty.
         if (isNewOp && !isNew)
         {
            mCE.MarkDirty(mToken);
            mCE.MarkFileOperation(mToken, null);
         }
         else if (isNew && !isNewOp)
         {
            mCE.MarkDirty(mToken);
            mCE.MarkFileOperation(mToken, (Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.FileOperation.Create);
         }
           

      	// If type changed, make new one
      	
      	if (backingType != mDevice.Backing.GetType())
      	{
      		// A backing of another kind is replaced with a fresh one, so the casts below always
      		// match the checked radio button.
      		mCE.MarkDirty(mToken);
      		
            // The new backing is blank; its name or path is filled in by the branches below.
            Vmomi.Vm.Device.VirtualDevice.BackingInfo backing = (Vmomi.Vm.Device.VirtualDevice.BackingInfo) ConfigHelpers.NewInstanceOf(backingType);
            
            mDevice.Backing = backing;
         }
         
         // Set values on device
         if (radHost.Checked)
         {

            // This cast is valid only because the backing was swapped above when its type
            // differed.
            Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo floppyHostBacking = 
                (Vmomi.Vm.Device.VirtualFloppy.DeviceBackingInfo) mDevice.Backing;
         
            // For example, if the backing names "A" and the combo shows "B", the name is copied,
            // the summary refreshed and the device marked dirty; if both show "A", nothing
            // happens.
            if (floppyHostBacking.DeviceName != cmbDevice.Text)
            {
      			floppyHostBacking.DeviceName = cmbDevice.Text;

               // For a host device the summary and the dirty flag change only when the name
               // differs.
               mCE.UpdateSummary(mToken);                        
               mCE.MarkDirty(mToken);
      		}
      		
   		}
         else if ( radClient.Checked )
         {
            // A client backing has no value to copy, so only the summary is refreshed.
            mCE.UpdateSummary(mToken);
            // The host list is emptied for a client device; PopulateDevices fills it again if the
            // host option is picked later.
            cmbDevice.Items.Clear();
         }
			else
			{
  					// Neither host nor client is checked, so a file option is, and the type swap
  					// above guarantees an image backing.
  					Vmomi.Vm.Device.VirtualFloppy.ImageBackingInfo floppyImageBacking = 
                (Vmomi.Vm.Device.VirtualFloppy.ImageBackingInfo) mDevice.Backing;
				
				String path;
				
         	if (radFileNew.Checked)
         	{
         		// Trimming keeps leading or trailing spaces from counting as a change of path.
         		path = txtPathNew.Text.Trim();
         	}
         	else
         	{
         		VpxDebug.Assert(radFileExisting.Checked);
         		
         		path = txtPathExisting.Text.Trim();
         	}

      		// The device is marked dirty only if the trimmed path differs; the summary is
      		// refreshed either way.
      		if (path != floppyImageBacking.FileName)
      		{
      			floppyImageBacking.FileName = path;
      			mCE.MarkDirty(mToken);      			
      		}
				
  					mCE.UpdateSummary(mToken);
			}
		}

      /// <summary>	
      /// Deactivate some UI.
      /// </summary>
      public override bool Deactivate()
      {
         // Checks the chosen option before the page is left; each failed check shows an error box
         // and returns false without calling the base. A new image path must be non-empty after
         // trimming, an existing path as well, and the host choice needs at least one floppy on
         // the target.
         if (radFileNew.Checked)
         {
            // A removed device is not checked for a path and gets no extension.
            if( mCE.DeviceOperation( mToken ) != DeviceOp.Removed )
            {
               // Add extension if needed
               String path = txtPathNew.Text.Trim();
               if (path == String.Empty)
               {
                  MessageBox.Show(mCE, VpxClient.Common.Localization.Resource.GetString("VMConfig.HPFloppy.NewFloppyImageFile"),
                     VpxClient.Common.Localization.Resource.GetString("VMConfig.HPFloppy.NewFloppyImage"), 
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                  // Returning false keeps the user on this page until a path is given.
                  return false;
               }
               
               // A new image path is given the ".flp" extension only when the page is left, not
               // while the user types.
               path = ConfigHelpers.EnsureHasExtension(path, ".flp");
               
               Vmomi.Vm.Device.VirtualFloppy.ImageBackingInfo floppyImageBacking = 
                  (Vmomi.Vm.Device.VirtualFloppy.ImageBackingInfo) mDevice.Backing;
   
               // Deactivate writes the path straight into the backing without marking the device
               // dirty; OnTextChanged already did so while the user typed.
               floppyImageBacking.FileName = path;
            }
            
             // Runs for a removed device too, even though its path is left untouched.
             mCE.UpdateSummary(mToken);
         }
         else if (radFileExisting.Checked)
         {
            // No extension is added to an existing image path; only the trimmed text is stored.
            String path = txtPathExisting.Text.Trim();
            if (path == String.Empty)
            {
               MessageBox.Show(mCE, VpxClient.Common.Localization.Resource.GetString("VMConfig.HPFloppy.FloppyImageFile"),
                  VpxClient.Common.Localization.Resource.GetString("VMConfig.HPFloppy.FloppyImage"),  
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
               return false;
            }
            Vmomi.Vm.Device.VirtualFloppy.ImageBackingInfo floppyImageBacking = 
               (Vmomi.Vm.Device.VirtualFloppy.ImageBackingInfo) mDevice.Backing;

            floppyImageBacking.FileName = path;
            
            mCE.UpdateSummary(mToken);            
         }            
         else if (radHost.Checked)
         {
        		// Test if there are no devices
        		if (((ArrayObject)mCE.Target.Floppy).Count < 1)
        		{
               // Keeping a host backing is refused when the target reports no floppy drives.
               MessageBox.Show(mCE, VpxClient.Common.Localization.Resource.GetString("CfgEdit.HPFloppy.NoHostDevices"),
                  VpxClient.Common.Localization.Resource.GetString("CfgEdit.HPFloppy.UseHostDevice"), 
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
					return (false);
        		}
         }
         
         // Reached only when every check above passed; its result is what the caller receives.
         bool res = base.Deactivate();
         
         // Make sure a client device doesn't start connected
         
         if (res)
         {
         	// A client device is forced not to start connected, and only after the base
         	// deactivation has succeeded.
         	if (radClient.Checked)
         	{
         		// Runs only when the base deactivation succeeded, so a failed leave leaves
         		// StartConnected as it was.
         		mDevice.Connectable.StartConnected = false;
         	}
         }
         
         return (res);
      }

      /// <summary>
      /// Releases the designer container, if any, before the base class disposes the rest.
      /// </summary>
      protected override void
      Dispose( bool disposing )
      {
         if( disposing )
         {
            if( components != null )
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      /// <summary>	
      /// Required method for Designer support - do not modify	
      /// the contents of this method with the code editor.	
      /// </summary>
	  private void InitializeComponent()
	  {
		  System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPFloppy));
		  this.mConnGroup = new System.Windows.Forms.GroupBox();
		  this.radHost = new System.Windows.Forms.RadioButton();
		  this.radClient = new System.Windows.Forms.RadioButton();
		  this.mLblClientText = new System.Windows.Forms.Label();
		  this.btnBrowseNew = new System.Windows.Forms.Button();
		  this.txtPathNew = new System.Windows.Forms.TextBox();
		  this.radFileNew = new System.Windows.Forms.RadioButton();
		  this.cmbDevice = new System.Windows.Forms.ComboBox();
		  this.btnBrowseExisting = new System.Windows.Forms.Button();
		  this.txtPathExisting = new System.Windows.Forms.TextBox();
		  this.radFileExisting = new System.Windows.Forms.RadioButton();
		  this.mConnGroup.SuspendLayout();
		  this.SuspendLayout();
		  // 
		  // mConnGroup
		  // 
		  this.mConnGroup.AccessibleDescription = resources.GetString("mConnGroup.AccessibleDescription");
		  this.mConnGroup.AccessibleName = resources.GetString("mConnGroup.AccessibleName");
		  this.mConnGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mConnGroup.Anchor")));
		  this.mConnGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mConnGroup.BackgroundImage")));
		  this.mConnGroup.Controls.Add(this.mLblClientText);
		  this.mConnGroup.Controls.Add(this.btnBrowseNew);
		  this.mConnGroup.Controls.Add(this.txtPathNew);
		  this.mConnGroup.Controls.Add(this.radFileNew);
		  this.mConnGroup.Controls.Add(this.cmbDevice);
		  this.mConnGroup.Controls.Add(this.btnBrowseExisting);
		  this.mConnGroup.Controls.Add(this.txtPathExisting);
		  this.mConnGroup.Controls.Add(this.radFileExisting);
		  this.mConnGroup.Controls.Add(this.radClient);
		  this.mConnGroup.Controls.Add(this.radHost);
		  this.mConnGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mConnGroup.Dock")));
		  this.mConnGroup.Enabled = ((bool)(resources.GetObject("mConnGroup.Enabled")));
		  this.mConnGroup.Font = ((System.Drawing.Font)(resources.GetObject("mConnGroup.Font")));
		  this.mConnGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mConnGroup.ImeMode")));
		  this.mConnGroup.Location = ((System.Drawing.Point)(resources.GetObject("mConnGroup.Location")));
		  this.mConnGroup.Name = "mConnGroup";
		  this.mConnGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mConnGroup.RightToLeft")));
		  this.mConnGroup.Size = ((System.Drawing.Size)(resources.GetObject("mConnGroup.Size")));
		  this.mConnGroup.TabIndex = ((int)(resources.GetObject("mConnGroup.TabIndex")));
		  this.mConnGroup.TabStop = false;
		  this.mConnGroup.Text = resources.GetString("mConnGroup.Text");
		  this.mConnGroup.Visible = ((bool)(resources.GetObject("mConnGroup.Visible")));
		  // 
		  // radHost
		  // 
		  this.radHost.AccessibleDescription = resources.GetString("radHost.AccessibleDescription");
		  this.radHost.AccessibleName = resources.GetString("radHost.AccessibleName");
		  this.radHost.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radHost.Anchor")));
		  this.radHost.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radHost.Appearance")));
		  this.radHost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radHost.BackgroundImage")));
		  this.radHost.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radHost.CheckAlign")));
		  this.radHost.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radHost.Dock")));
		  this.radHost.Enabled = ((bool)(resources.GetObject("radHost.Enabled")));
		  this.radHost.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radHost.FlatStyle")));
		  this.radHost.Font = ((System.Drawing.Font)(resources.GetObject("radHost.Font")));
		  this.radHost.Image = ((System.Drawing.Image)(resources.GetObject("radHost.Image")));
		  this.radHost.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radHost.ImageAlign")));
		  this.radHost.ImageIndex = ((int)(resources.GetObject("radHost.ImageIndex")));
		  this.radHost.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radHost.ImeMode")));
		  this.radHost.Location = ((System.Drawing.Point)(resources.GetObject("radHost.Location")));
		  this.radHost.Name = "radHost";
		  this.radHost.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radHost.RightToLeft")));
		  this.radHost.Size = ((System.Drawing.Size)(resources.GetObject("radHost.Size")));
		  this.radHost.TabIndex = ((int)(resources.GetObject("radHost.TabIndex")));
		  this.radHost.Text = resources.GetString("radHost.Text");
		  this.radHost.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radHost.TextAlign")));
		  this.radHost.Visible = ((bool)(resources.GetObject("radHost.Visible")));
		  this.radHost.CheckedChanged += new System.EventHandler(this.OnLocationClicked);
		  // 
		  // radClient
		  // 
		  this.radClient.AccessibleDescription = resources.GetString("radClient.AccessibleDescription");
		  this.radClient.AccessibleName = resources.GetString("radClient.AccessibleName");
		  this.radClient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radClient.Anchor")));
		  this.radClient.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radClient.Appearance")));
		  this.radClient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radClient.BackgroundImage")));
		  this.radClient.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radClient.CheckAlign")));
		  this.radClient.Checked = true;
		  this.radClient.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radClient.Dock")));
		  this.radClient.Enabled = ((bool)(resources.GetObject("radClient.Enabled")));
		  this.radClient.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radClient.FlatStyle")));
		  this.radClient.Font = ((System.Drawing.Font)(resources.GetObject("radClient.Font")));
		  this.radClient.Image = ((System.Drawing.Image)(resources.GetObject("radClient.Image")));
		  this.radClient.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radClient.ImageAlign")));
		  this.radClient.ImageIndex = ((int)(resources.GetObject("radClient.ImageIndex")));
		  this.radClient.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radClient.ImeMode")));
		  this.radClient.Location = ((System.Drawing.Point)(resources.GetObject("radClient.Location")));
		  this.radClient.Name = "radClient";
		  this.radClient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radClient.RightToLeft")));
		  this.radClient.Size = ((System.Drawing.Size)(resources.GetObject("radClient.Size")));
		  this.radClient.TabIndex = ((int)(resources.GetObject("radClient.TabIndex")));
		  this.radClient.TabStop = true;
		  this.radClient.Text = resources.GetString("radClient.Text");
		  this.radClient.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radClient.TextAlign")));
		  this.radClient.Visible = ((bool)(resources.GetObject("radClient.Visible")));
		  this.radClient.CheckedChanged += new System.EventHandler(this.OnLocationClicked);
		  // 
		  // mLblClientText
		  // 
		  this.mLblClientText.AccessibleDescription = resources.GetString("mLblClientText.AccessibleDescription");
		  this.mLblClientText.AccessibleName = resources.GetString("mLblClientText.AccessibleName");
		  this.mLblClientText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLblClientText.Anchor")));
		  this.mLblClientText.AutoSize = ((bool)(resources.GetObject("mLblClientText.AutoSize")));
		  this.mLblClientText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLblClientText.Dock")));
		  this.mLblClientText.Enabled = ((bool)(resources.GetObject("mLblClientText.Enabled")));
		  this.mLblClientText.Font = ((System.Drawing.Font)(resources.GetObject("mLblClientText.Font")));
		  this.mLblClientText.Image = ((System.Drawing.Image)(resources.GetObject("mLblClientText.Image")));
		  this.mLblClientText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblClientText.ImageAlign")));
		  this.mLblClientText.ImageIndex = ((int)(resources.GetObject("mLblClientText.ImageIndex")));
		  this.mLblClientText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLblClientText.ImeMode")));
		  this.mLblClientText.Location = ((System.Drawing.Point)(resources.GetObject("mLblClientText.Location")));
		  this.mLblClientText.Name = "mLblClientText";
		  this.mLblClientText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLblClientText.RightToLeft")));
		  this.mLblClientText.Size = ((System.Drawing.Size)(resources.GetObject("mLblClientText.Size")));
		  this.mLblClientText.TabIndex = ((int)(resources.GetObject("mLblClientText.TabIndex")));
		  this.mLblClientText.Text = resources.GetString("mLblClientText.Text");
		  this.mLblClientText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblClientText.TextAlign")));
		  this.mLblClientText.Visible = ((bool)(resources.GetObject("mLblClientText.Visible")));
		  // 
		  // btnBrowseNew
		  // 
		  this.btnBrowseNew.AccessibleDescription = resources.GetString("btnBrowseNew.AccessibleDescription");
		  this.btnBrowseNew.AccessibleName = resources.GetString("btnBrowseNew.AccessibleName");
		  this.btnBrowseNew.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnBrowseNew.Anchor")));
		  this.btnBrowseNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBrowseNew.BackgroundImage")));
		  this.btnBrowseNew.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnBrowseNew.Dock")));
		  this.btnBrowseNew.Enabled = ((bool)(resources.GetObject("btnBrowseNew.Enabled")));
		  this.btnBrowseNew.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnBrowseNew.FlatStyle")));
		  this.btnBrowseNew.Font = ((System.Drawing.Font)(resources.GetObject("btnBrowseNew.Font")));
		  this.btnBrowseNew.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowseNew.Image")));
		  this.btnBrowseNew.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnBrowseNew.ImageAlign")));
		  this.btnBrowseNew.ImageIndex = ((int)(resources.GetObject("btnBrowseNew.ImageIndex")));
		  this.btnBrowseNew.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnBrowseNew.ImeMode")));
		  this.btnBrowseNew.Location = ((System.Drawing.Point)(resources.GetObject("btnBrowseNew.Location")));
		  this.btnBrowseNew.Name = "btnBrowseNew";
		  this.btnBrowseNew.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnBrowseNew.RightToLeft")));
		  this.btnBrowseNew.Size = ((System.Drawing.Size)(resources.GetObject("btnBrowseNew.Size")));
		  this.btnBrowseNew.TabIndex = ((int)(resources.GetObject("btnBrowseNew.TabIndex")));
		  this.btnBrowseNew.Text = resources.GetString("btnBrowseNew.Text");
		  this.btnBrowseNew.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnBrowseNew.TextAlign")));
		  this.btnBrowseNew.Visible = ((bool)(resources.GetObject("btnBrowseNew.Visible")));
		  this.btnBrowseNew.Click += new System.EventHandler(this.OnBrowseNew);
		  // 
		  // txtPathNew
		  // 
		  this.txtPathNew.AccessibleDescription = resources.GetString("txtPathNew.AccessibleDescription");
		  this.txtPathNew.AccessibleName = resources.GetString("txtPathNew.AccessibleName");
		  this.txtPathNew.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtPathNew.Anchor")));
		  this.txtPathNew.AutoSize = ((bool)(resources.GetObject("txtPathNew.AutoSize")));
		  this.txtPathNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtPathNew.BackgroundImage")));
		  this.txtPathNew.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtPathNew.Dock")));
		  this.txtPathNew.Enabled = ((bool)(resources.GetObject("txtPathNew.Enabled")));
		  this.txtPathNew.Font = ((System.Drawing.Font)(resources.GetObject("txtPathNew.Font")));
		  this.txtPathNew.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtPathNew.ImeMode")));
		  this.txtPathNew.Location = ((System.Drawing.Point)(resources.GetObject("txtPathNew.Location")));
		  this.txtPathNew.MaxLength = ((int)(resources.GetObject("txtPathNew.MaxLength")));
		  this.txtPathNew.Multiline = ((bool)(resources.GetObject("txtPathNew.Multiline")));
		  this.txtPathNew.Name = "txtPathNew";
		  this.txtPathNew.PasswordChar = ((char)(resources.GetObject("txtPathNew.PasswordChar")));
		  this.txtPathNew.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtPathNew.RightToLeft")));
		  this.txtPathNew.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtPathNew.ScrollBars")));
		  this.txtPathNew.Size = ((System.Drawing.Size)(resources.GetObject("txtPathNew.Size")));
		  this.txtPathNew.TabIndex = ((int)(resources.GetObject("txtPathNew.TabIndex")));
		  this.txtPathNew.Text = resources.GetString("txtPathNew.Text");
		  this.txtPathNew.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtPathNew.TextAlign")));
		  this.txtPathNew.Visible = ((bool)(resources.GetObject("txtPathNew.Visible")));
		  this.txtPathNew.WordWrap = ((bool)(resources.GetObject("txtPathNew.WordWrap")));
		  this.txtPathNew.TextChanged += new System.EventHandler(this.OnTextChanged);
		  // 
		  // radFileNew
		  // 
		  this.radFileNew.AccessibleDescription = resources.GetString("radFileNew.AccessibleDescription");
		  this.radFileNew.AccessibleName = resources.GetString("radFileNew.AccessibleName");
		  this.radFileNew.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radFileNew.Anchor")));
		  this.radFileNew.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radFileNew.Appearance")));
		  this.radFileNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radFileNew.BackgroundImage")));
		  this.radFileNew.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFileNew.CheckAlign")));
		  this.radFileNew.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radFileNew.Dock")));
		  this.radFileNew.Enabled = ((bool)(resources.GetObject("radFileNew.Enabled")));
		  this.radFileNew.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radFileNew.FlatStyle")));
		  this.radFileNew.Font = ((System.Drawing.Font)(resources.GetObject("radFileNew.Font")));
		  this.radFileNew.Image = ((System.Drawing.Image)(resources.GetObject("radFileNew.Image")));
		  this.radFileNew.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFileNew.ImageAlign")));
		  this.radFileNew.ImageIndex = ((int)(resources.GetObject("radFileNew.ImageIndex")));
		  this.radFileNew.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radFileNew.ImeMode")));
		  this.radFileNew.Location = ((System.Drawing.Point)(resources.GetObject("radFileNew.Location")));
		  this.radFileNew.Name = "radFileNew";
		  this.radFileNew.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radFileNew.RightToLeft")));
		  this.radFileNew.Size = ((System.Drawing.Size)(resources.GetObject("radFileNew.Size")));
		  this.radFileNew.TabIndex = ((int)(resources.GetObject("radFileNew.TabIndex")));
		  this.radFileNew.Text = resources.GetString("radFileNew.Text");
		  this.radFileNew.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFileNew.TextAlign")));
		  this.radFileNew.Visible = ((bool)(resources.GetObject("radFileNew.Visible")));
		  this.radFileNew.CheckedChanged += new System.EventHandler(this.OnTypeChanged);
		  // 
		  // cmbDevice
		  // 
		  this.cmbDevice.AccessibleDescription = resources.GetString("cmbDevice.AccessibleDescription");
		  this.cmbDevice.AccessibleName = resources.GetString("cmbDevice.AccessibleName");
		  this.cmbDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbDevice.Anchor")));
		  this.cmbDevice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbDevice.BackgroundImage")));
		  this.cmbDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbDevice.Dock")));
		  this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		  this.cmbDevice.Enabled = ((bool)(resources.GetObject("cmbDevice.Enabled")));
		  this.cmbDevice.Font = ((System.Drawing.Font)(resources.GetObject("cmbDevice.Font")));
		  this.cmbDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbDevice.ImeMode")));
		  this.cmbDevice.IntegralHeight = ((bool)(resources.GetObject("cmbDevice.IntegralHeight")));
		  this.cmbDevice.ItemHeight = ((int)(resources.GetObject("cmbDevice.ItemHeight")));
		  this.cmbDevice.Items.AddRange(new object[] {
															resources.GetString("cmbDevice.Items"),
															resources.GetString("cmbDevice.Items1"),
															resources.GetString("cmbDevice.Items2")});
		  this.cmbDevice.Location = ((System.Drawing.Point)(resources.GetObject("cmbDevice.Location")));
		  this.cmbDevice.MaxDropDownItems = ((int)(resources.GetObject("cmbDevice.MaxDropDownItems")));
		  this.cmbDevice.MaxLength = ((int)(resources.GetObject("cmbDevice.MaxLength")));
		  this.cmbDevice.Name = "cmbDevice";
		  this.cmbDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbDevice.RightToLeft")));
		  this.cmbDevice.Size = ((System.Drawing.Size)(resources.GetObject("cmbDevice.Size")));
		  this.cmbDevice.TabIndex = ((int)(resources.GetObject("cmbDevice.TabIndex")));
		  this.cmbDevice.Text = resources.GetString("cmbDevice.Text");
		  this.cmbDevice.Visible = ((bool)(resources.GetObject("cmbDevice.Visible")));
		  this.cmbDevice.SelectedIndexChanged += new System.EventHandler(this.OnDeviceSelected);
		  // 
		  // btnBrowseExisting
		  // 
		  this.btnBrowseExisting.AccessibleDescription = resources.GetString("btnBrowseExisting.AccessibleDescription");
		  this.btnBrowseExisting.AccessibleName = resources.GetString("btnBrowseExisting.AccessibleName");
		  this.btnBrowseExisting.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnBrowseExisting.Anchor")));
		  this.btnBrowseExisting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBrowseExisting.BackgroundImage")));
		  this.btnBrowseExisting.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnBrowseExisting.Dock")));
		  this.btnBrowseExisting.Enabled = ((bool)(resources.GetObject("btnBrowseExisting.Enabled")));
		  this.btnBrowseExisting.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnBrowseExisting.FlatStyle")));
		  this.btnBrowseExisting.Font = ((System.Drawing.Font)(resources.GetObject("btnBrowseExisting.Font")));
		  this.btnBrowseExisting.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowseExisting.Image")));
		  this.btnBrowseExisting.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnBrowseExisting.ImageAlign")));
		  this.btnBrowseExisting.ImageIndex = ((int)(resources.GetObject("btnBrowseExisting.ImageIndex")));
		  this.btnBrowseExisting.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnBrowseExisting.ImeMode")));
		  this.btnBrowseExisting.Location = ((System.Drawing.Point)(resources.GetObject("btnBrowseExisting.Location")));
		  this.btnBrowseExisting.Name = "btnBrowseExisting";
		  this.btnBrowseExisting.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnBrowseExisting.RightToLeft")));
		  this.btnBrowseExisting.Size = ((System.Drawing.Size)(resources.GetObject("btnBrowseExisting.Size")));
		  this.btnBrowseExisting.TabIndex = ((int)(resources.GetObject("btnBrowseExisting.TabIndex")));
		  this.btnBrowseExisting.Text = resources.GetString("btnBrowseExisting.Text");
		  this.btnBrowseExisting.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnBrowseExisting.TextAlign")));
		  this.btnBrowseExisting.Visible = ((bool)(resources.GetObject("btnBrowseExisting.Visible")));
		  this.btnBrowseExisting.Click += new System.EventHandler(this.OnBrowseExisting);
		  // 
		  // txtPathExisting
		  // 
		  this.txtPathExisting.AccessibleDescription = resources.GetString("txtPathExisting.AccessibleDescription");
		  this.txtPathExisting.AccessibleName = resources.GetString("txtPathExisting.AccessibleName");
		  this.txtPathExisting.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtPathExisting.Anchor")));
		  this.txtPathExisting.AutoSize = ((bool)(resources.GetObject("txtPathExisting.AutoSize")));
		  this.txtPathExisting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtPathExisting.BackgroundImage")));
		  this.txtPathExisting.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtPathExisting.Dock")));
		  this.txtPathExisting.Enabled = ((bool)(resources.GetObject("txtPathExisting.Enabled")));
		  this.txtPathExisting.Font = ((System.Drawing.Font)(resources.GetObject("txtPathExisting.Font")));
		  this.txtPathExisting.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtPathExisting.ImeMode")));
		  this.txtPathExisting.Location = ((System.Drawing.Point)(resources.GetObject("txtPathExisting.Location")));
		  this.txtPathExisting.MaxLength = ((int)(resources.GetObject("txtPathExisting.MaxLength")));
		  this.txtPathExisting.Multiline = ((bool)(resources.GetObject("txtPathExisting.Multiline")));
		  this.txtPathExisting.Name = "txtPathExisting";
		  this.txtPathExisting.PasswordChar = ((char)(resources.GetObject("txtPathExisting.PasswordChar")));
		  this.txtPathExisting.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtPathExisting.RightToLeft")));
		  this.txtPathExisting.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtPathExisting.ScrollBars")));
		  this.txtPathExisting.Size = ((System.Drawing.Size)(resources.GetObject("txtPathExisting.Size")));
		  this.txtPathExisting.TabIndex = ((int)(resources.GetObject("txtPathExisting.TabIndex")));
		  this.txtPathExisting.Text = resources.GetString("txtPathExisting.Text");
		  this.txtPathExisting.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtPathExisting.TextAlign")));
		  this.txtPathExisting.Visible = ((bool)(resources.GetObject("txtPathExisting.Visible")));
		  this.txtPathExisting.WordWrap = ((bool)(resources.GetObject("txtPathExisting.WordWrap")));
		  this.txtPathExisting.TextChanged += new System.EventHandler(this.OnTextChanged);
		  // 
		  // radFileExisting
		  // 
		  this.radFileExisting.AccessibleDescription = resources.GetString("radFileExisting.AccessibleDescription");
		  this.radFileExisting.AccessibleName = resources.GetString("radFileExisting.AccessibleName");
		  this.radFileExisting.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radFileExisting.Anchor")));
		  this.radFileExisting.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radFileExisting.Appearance")));
		  this.radFileExisting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radFileExisting.BackgroundImage")));
		  this.radFileExisting.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFileExisting.CheckAlign")));
		  this.radFileExisting.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radFileExisting.Dock")));
		  this.radFileExisting.Enabled = ((bool)(resources.GetObject("radFileExisting.Enabled")));
		  this.radFileExisting.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radFileExisting.FlatStyle")));
		  this.radFileExisting.Font = ((System.Drawing.Font)(resources.GetObject("radFileExisting.Font")));
		  this.radFileExisting.Image = ((System.Drawing.Image)(resources.GetObject("radFileExisting.Image")));
		  this.radFileExisting.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFileExisting.ImageAlign")));
		  this.radFileExisting.ImageIndex = ((int)(resources.GetObject("radFileExisting.ImageIndex")));
		  this.radFileExisting.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radFileExisting.ImeMode")));
		  this.radFileExisting.Location = ((System.Drawing.Point)(resources.GetObject("radFileExisting.Location")));
		  this.radFileExisting.Name = "radFileExisting";
		  this.radFileExisting.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radFileExisting.RightToLeft")));
		  this.radFileExisting.Size = ((System.Drawing.Size)(resources.GetObject("radFileExisting.Size")));
		  this.radFileExisting.TabIndex = ((int)(resources.GetObject("radFileExisting.TabIndex")));
		  this.radFileExisting.Text = resources.GetString("radFileExisting.Text");
		  this.radFileExisting.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFileExisting.TextAlign")));
		  this.radFileExisting.Visible = ((bool)(resources.GetObject("radFileExisting.Visible")));
		  this.radFileExisting.CheckedChanged += new System.EventHandler(this.OnTypeChanged);
		  // 
		  // HPFloppy
		  // 
		  this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
		  this.AccessibleName = resources.GetString("$this.AccessibleName");
		  this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
		  this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
		  this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
		  this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
		  this.Controls.Add(this.mConnGroup);
		  this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
		  this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
		  this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
		  this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
		  this.Name = "HPFloppy";
		  this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
		  this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		  this.Controls.SetChildIndex(this.mConnGroup, 0);
		  this.mConnGroup.ResumeLayout(false);
		  this.ResumeLayout(false);

	  }
      #endregion

      /// <summary>
      /// Raised by both file radio buttons, for the one being unchecked and the one being checked.
      /// Switching from a file option to a host or client option also raises OnLocationClicked, so
      /// both handlers may run for one click.
      /// </summary>
      private void OnTypeChanged(object sender, System.EventArgs e)
      {
         if (mIsActivated)
         {
      		if (radHost.Checked)
      		{
   	      	// Here the list is filled before UpdateBacking, so the combo text is ready when it is
   	      	// copied into the backing.
   	      	PopulateDevices();
      		}

         	UpdateBacking();
         	
            EnableItems();
         }
      }
      
      private void OnLocationClicked(object sender, System.EventArgs e)
      {
      	// CheckedChanged fires for the button being unchecked and the one being checked, so this
      	// runs twice per switch.
      	if( mIsActivated)
      	{
      		// The backing is updated first so PopulateDevices reads the new device backing and
      		// keeps its device name.
      		UpdateBacking();
            // The device list is filled only for the host choice; a client choice has just cleared
            // it in UpdateBacking.
            if (radHost.Checked)
            {
               PopulateDevices();
            }
            EnableItems();
         }
      }
      
		/// <summary>
		/// Copies the selected host device into the backing. It also fires when PopulateDevices
		/// changes the selection while the page is active, which runs UpdateBacking from inside
		/// that call.
		/// </summary>
		private void OnDeviceSelected(object sender, System.EventArgs e)
		{
			if (mIsActivated)
			{
				UpdateBacking();
				
				EnableItems();
			}
		}
      
      /// <summary>
      /// Shared by both path boxes; typing a path only marks the page dirty and never copies the
      /// text into the backing.
      /// </summary>
      private void OnTextChanged(object sender, System.EventArgs e)
      {
         if (mIsActivated)
         {                 
            // Typing marks the page dirty at once, but the path reaches the backing only through
            // UpdateBacking or Deactivate.
            mCE.MarkDirty(mToken);
         }      
      }

      /// <summary>
      /// Setting the text raises OnTextChanged, so a successful browse also marks the page dirty
      /// when it is active.
      /// </summary>
      private void OnBrowseExisting(object sender, System.EventArgs e)
      {
         String path = String.Empty;
         // The text box changes only when the browser reports success; a cancel leaves it as it
         // was.
         if( mCE.mDatastoreBrowserUI.BrowseForFloppyImage( out path ) )
            txtPathExisting.Text = path;
      }

      /// <summary>
      /// Same flow as OnBrowseExisting, but for the box holding the image to be created; the ".flp"
      /// extension is added later by Deactivate.
      /// </summary>
      private void OnBrowseNew(object sender, System.EventArgs e)
      {
         String path = String.Empty;
         if( mCE.mDatastoreBrowserUI.BrowseNewFloppyImage( out path ) )
            txtPathNew.Text = path;
      }
   }
}
