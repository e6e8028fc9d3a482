using System;
using System.ComponentModel;
using System.Collections;
using System.Runtime.CompilerServices;


namespace VpxClient.VMConfig.HWzInternals
{
    internal abstract class VirtualDeviceBuilder : IVirtualDeviceBuilder, IVirtualDeviceBuilderInit
    {
        #region Virtual Device Spec Buidling & Wizard Framework.
        /// <summary>
        /// And AttachContext() follows this method.
        /// </summary>
        public VirtualDeviceBuilder()
        {
        }


        /// <summary>
        /// Call-back function for the builder to get the context information of
        /// the virtual device.
        /// </summary>
        /// <param name="context">a context describing the virtual device(vm)</param>
        public void AttachContext( IVirtualContext context )
        {
            VpxDebug.Assert( null != context );
            mContext = context;
        }


        /// <summary>
        /// this is the time when the Virtual Device itself is initialized.
        /// To pre-build connect_info if needed may be.
        /// </summary>
        public virtual void Initialize()
        {
            VpxDebug.Assert( null != mContext );
        }


        /// <returns>a spec for the virtual device adding</returns>
        Vmomi.Vm.Device.VirtualDeviceSpec IVirtualDeviceBuilder.BuildDeviceSpec()
        {
            return CreateDeviceSpec();
        }

        /// <summary>
        /// Hmmm, do you have underlying hw to back you up? This may be the first
        /// condition to build this device. But there might be other issues later to cause
        /// this device creation to fail. I mean those extraordinary conditions.
        /// </summary>
        /// <returns> whether or not an instance of this device can be successfully built </returns>
        public virtual bool CanBuildDevice()
        {
            return true;
        }


        /// <summary>
        /// If there is a need to use connect info, then a good time to override this is
        /// in the Initialize()
        /// </summary>
        protected abstract Vmomi.Vm.Device.VirtualDevice.ConnectInfo BuildConnectInfo();

        /// <summary>
        /// And say when this function is triggered, for example, after the wizard is
        /// completed. Then the spec is generated based on this new device object's
        /// attributes.
        /// </summary>
        protected abstract Vmomi.Vm.Device.VirtualDevice BuildDevice();

        /// <summary>
        /// Return null then indicate that no need to create this backing for the
        /// VirtualDevice. This is for adding new device only.
        /// Reconfigure only allow changing the backing for existing device.
        /// </summary>
        protected abstract Vmomi.Vm.Device.VirtualDevice.BackingInfo BuildBackingInfo();

        protected IVirtualContext VirtualContext
        {
            get
            {
                return mContext;
            }
        }

        void IVirtualDeviceBuilderInit.AttachContext( IVirtualContext context )
        {
            AttachContext( context );
        }


        void IVirtualDeviceBuilderInit.Initialize()
        {
            Initialize();
        }

        // Pooitened to the VM being configged.
        private IVirtualContext mContext = null;
        #endregion


        /// <summary>
        /// Asks the context for a key only while the device still has -1, so an existing key is
        /// never overwritten.
        /// </summary>
        protected void AssignDeviceKey( Vmomi.Vm.Device.VirtualDevice device )
        {
            VpxDebug.Assert( null != this.VirtualContext );
            VpxDebug.Assert( null != device );

            if( null != this.VirtualContext && null != device ) {
                VpxDebug.Assert( -1 == device.Key ); // should not try overriding the existing device key.
                if( -1 == device.Key ) {    // just to play safe
                    this.VirtualContext.AssignDeviceKey( device );
                }
            }
        }


        #region Data Sources and presentation
        // Listeners will see whether or not thread changed for the wizard.
        public event EventHandler BackingOptionChanged
        {
            [MethodImpl( MethodImplOptions.Synchronized )]
            add
            {
                backingOptionChanged += value;
            }

            [MethodImpl( MethodImplOptions.Synchronized )]
            remove
            {
                backingOptionChanged -= value;
            }
        }

        private EventHandler backingOptionChanged = null;
        protected void FireBackingOptionChanged()
        {
            // Takes a local copy of the delegate before the null check, so a handler removed
            // concurrently cannot cause a null call.
            EventHandler ev = backingOptionChanged;
            if (null != ev)
            {
                ev( this, null );
            }
        }
        #endregion


        #region device management functions
        protected int GetDeviceCount( Type type )
        {
            return this.VirtualContext.GetDeviceCount( type );
        }

        protected ICollection GetDeviceInfos( Type type ) {
            if( null != this.VirtualContext ) {
                return this.VirtualContext.GetDeviceInfos( type );
            } else {
                return new ArrayList();
            }
        }
        #endregion



        #region Misc
        /// <reference>
        /// bug  # 159102, this switch overrides the common property ConnectInfo.Connected when
        /// creating the new hardware(and reconfiguring it.)
        /// 
        /// Since this is used only in creation of new hardware, no need to be in the interface.
        /// </reference>
        public bool ConnectAtPowerOn
        {
            get
            {
                return mConnectAtPowerOn.State;
            }

            set
            {
                mConnectAtPowerOn.State = value;
            }
        }


        public VpxClient.Common.ControlBinding.IBoolean ConnectAtPowerOnSwitch
        {
            get
            {
                VpxDebug.Assert( null != mConnectAtPowerOn );
                return mConnectAtPowerOn;
            }
        }


        protected void AppendDeviceChangeSpec( Vmomi.Vm.Device.VirtualDeviceSpec spec )
        {
            this.VirtualContext.OutputDeviceSpecs.DeviceChange.Append( spec );
        }

        public Vmomi.Host.DatastoreBrowser GetDatastoreBrowser()
        {
            return this.VirtualContext.GetDatastoreBrowser();
        }



        public Vmomi.Datastore.SummaryArray GetDatastores()
        {
            return this.VirtualContext.GetDatastoreSummaryArray();
        }
        #endregion


        #region Hardware Device Creation Helpers

        /// <summary>
        /// if option is NULL then indiate that the default view is to be created
        /// </summary>
        protected Vmomi.Vm.Device.VirtualDevice.ConnectInfo BuildConnectInfo( Vmomi.Vm.Device.VirtualDeviceOption option ) {
            bool allowGuestControl = false;
            
            if( null != option &&
                null != option.ConnectOption_ &&
                null != option.ConnectOption_.AllowGuestControl ) {
                Vmomi.Option.BoolOption allowOption = option.ConnectOption_.AllowGuestControl;
                if( allowOption.Supported ) {
                    allowGuestControl = allowOption.DefaultValue;
                }
            }

            return BuildConnectInfo( allowGuestControl );
        }

        /// <summary>
        /// A connect info is associated with all virtual devices
        /// </summary>
        private Vmomi.Vm.Device.VirtualDevice.ConnectInfo BuildConnectInfo( bool allowGuestControl ) {
            Vmomi.Vm.Device.VirtualDevice.ConnectInfo connectInfo =
                Vmomi.Vm.Device.VirtualDevice.ConnectInfo.NewInstance();
            connectInfo.AllowGuestControl = allowGuestControl;
            // Connected and StartConnected both follow ConnectAtPowerOn, which starts as true. The
            // user's power-on choice therefore overrides any separate Connected setting.
            connectInfo.StartConnected = connectInfo.Connected = this.ConnectAtPowerOn;

            return connectInfo;
        }


        /// <summary>
        /// Subclasses must return a device from BuildDevice without Backing or Connectable
        /// (asserted), because both are set here afterwards.
        /// </summary>
        protected virtual Vmomi.Vm.Device.VirtualDeviceSpec CreateDeviceSpec() {
            Vmomi.Vm.Device.VirtualDevice device = this.BuildDevice();
            // Make sure the device is already built and the subclass should be smart
            // enough to include connect & operation info in it and no need to care of
            // them in base class.
            VpxDebug.Assert( null != device );
            VpxDebug.Assert( null == device.Connectable );
            VpxDebug.Assert( null == device.Backing );

            device.Backing = this.BuildBackingInfo();
            device.Connectable = this.BuildConnectInfo();

            Vmomi.Vm.Device.VirtualDeviceSpec deviceSpec = Vmomi.Vm.Device.VirtualDeviceSpec.NewInstance();
            deviceSpec.Device = device;
            deviceSpec.Operation_ = (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
            deviceSpec.FileOperation_ = this.FileOperation;

            Tracer.TraceTodo( "Operation Add or Create" );
            // The spec is appended to the context's output before the caller sees it. A caller
            // that rejects the spec must remove it again, as BusDeviceBuilder does.
            this.VirtualContext.OutputDeviceSpecs.DeviceChange.Append( deviceSpec );

            return deviceSpec;
        }


        /// <summary>
        /// We need this for error back-tracking.
        /// </summary>
        public Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional FileOperation
        {
            get
            {
                return mFileOperation;
            }

            // The null default is replaced by value on the very next line, so afterwards the field
            // always equals value, including null.
            set
            {
                if( object.ReferenceEquals( null, mFileOperation ) ) {
                    mFileOperation = (Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional) null;
                }
                mFileOperation = value;
            }
        }

        private Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional mFileOperation = null;


        /// <summary>
        /// A C-Style Subroutine
        /// </summary>
        protected Vmomi.Vm.Device.VirtualDeviceOption.BackingOption FindBackingOption(
            Vmomi.Vm.Device.VirtualDeviceOption deviceOption, Type backingOptionType )
        {
            VpxDebug.Assert( backingOptionType.IsSubclassOf( typeof( Vmomi.Vm.Device.VirtualDeviceOption.BackingOption ) ) );
            VpxDebug.Assert( null != deviceOption );
            Vmomi.Vm.Device.VirtualDeviceOption.BackingOption foundBackingOption = null;
            if( null != deviceOption ) {
                // Matches on the exact runtime type, so a subclass of backingOptionType does not
                // count. Returns null when there is no match or deviceOption is null.
                foreach( object backingOption in deviceOption.BackingOption_ ) {
                    if( null != backingOption ) {
                        if( backingOption.GetType() == backingOptionType ) {
                            foundBackingOption = backingOption as Vmomi.Vm.Device.VirtualDeviceOption.BackingOption;
                            break;
                        }
                    }
                } // for
            } // if

            return foundBackingOption;
        }


        /// <summary>
        /// tolerable to return NULL for non-hostd link mode.
        /// </summary>
        public VpxClient.DatastoreBrowserClient.IDatastoreBrowserUI DatastoreBrowserUI {
            get {
                return this.VirtualContext.DatastoreBrowserUI;
            } // get
        } // DatastoreBrowserUI
        #endregion // Hardware Device Creation Helpers


        #region Private members
        private VpxClient.Common.ControlBinding.IBooleanImpl mConnectAtPowerOn = new VpxClient.Common.ControlBinding.IBooleanImpl( true );
        #endregion
    }


    internal abstract class BusDeviceBuilder : VirtualDeviceBuilder
    {
        public enum Buses
        {
            None = 0,
            SCSI = 1,
            IDE = 2
        }


        public BusDeviceBuilder()
        {
        }


        public bool ScsiSupported {
            get {
                return mScsiSupported;
            }
        }


        public bool IdeSupported {
            get {
                return mIdeSupported;
            }
        }


        public bool NodeAvailableSCSI {
            get {
                return mNodeAvailableSCSI;
            }
        }


        public bool NodeAvailableIDE {
            get {
                return mNodeAvailableIDE;
            }
        }


        /// <summary>
        /// Use setting to change the current bus used for finding a available node for
        /// creation.
        /// </summary>
        public Buses Bus {
            get {
                return (Buses)mBusSwitch.GetChoice();
            }

            set {
                mBusSwitch.SetChoice( (int)value );
            }
        }


        public VpxClient.Common.ControlBinding.IEnum BusSwitch {
            get {
                return mBusSwitch;
            }
        }


        // check whether node is available for each buses to fill in the node availbility field
        public void CheckNodeAvailability()
        {
            // Only a concrete VirtualContext exposes bus managers. For any other context, or a
            // missing manager, the availability flags keep their previous values, false at start.
            VirtualContext vc = this.VirtualContext as VirtualContext;
            if( null != vc ) {
                if( null != vc.IdeBusManager ) {
                    mNodeAvailableIDE = vc.IdeBusManager.NodeAvailable();
                }
                if( null != vc.ScsiBusManager ) {
                    mNodeAvailableSCSI = vc.ScsiBusManager.NodeAvailable();
                }
            }
        }


        /// <summary>
        /// Find those spec'ed to be "added".
        /// </summary>
        /// <param name="deviceType">VirtualDeviceType enumeration </param>
        public ICollection GetVirtualDevices( Type deviceType )
        {
            ArrayList devices = new ArrayList();
            // Every device of deviceType in the output specs whose operation is not remove is
            // returned.
            foreach (Vmomi.Vm.Device.VirtualDeviceSpec spec in this.VirtualContext.OutputDeviceSpecs.DeviceChange )
            {
                 if( Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Remove != spec.Operation_ && deviceType.IsInstanceOfType( spec.Device ) ) {  // not remove 
                    devices.Add( spec.Device );
                }
            }
            return devices;
        }



        /// <summary>
        /// Say we have added a SCSI adapter then we have a new node in SCSI bus,
        /// also we would like to nail down this new node to the creating device.
        /// </summary>
        public VpxClient.Common.ControlBinding.ISingleSelection GetScsiVirtualNodes()
        {
            return this.VirtualContext.GetScsiVirtualNodes();
        }


        public VpxClient.Common.ControlBinding.ISingleSelection GetScsiVirtualNodes( int unit )
        {
            return this.VirtualContext.GetScsiVirtualNodes( unit );
        }


        public VpxClient.Common.ControlBinding.ISingleSelection GetIdeVirtualNodes()
        {
            return this.VirtualContext.GetIdeVirtualNodes();
        }


        /// <summary>
        /// A container containing the selected item describing the device being created.
        /// </summary>
        public object SelectedVirtualNode
        {
            // Reads the current selection of the node list for the chosen bus. Bus None, the
            // initial choice, asserts and yields null.
            get
            {
                object virtualDevice = null;
                switch( this.Bus ) {
                    case Buses.SCSI:
                        virtualDevice = this.VirtualContext.GetScsiVirtualNodes().SelectedItem;
                        break;
                    case Buses.IDE:
                        virtualDevice = this.VirtualContext.GetIdeVirtualNodes().SelectedItem;
                        break;
                    default:
                        VpxDebug.Assert( false );
                        virtualDevice = null;
                        break;
                }
                return virtualDevice;
            }

        }


        /// <returns>a device spec describing a device that has been built.</returns>
        protected override Vmomi.Vm.Device.VirtualDeviceSpec CreateDeviceSpec()
        {
            // Device -> backing, hardware, etc.
            Vmomi.Vm.Device.VirtualDeviceSpec deviceSpec = base.CreateDeviceSpec();
            VpxDebug.Assert( null != deviceSpec );
            if( null != deviceSpec ) {
                // If no bus slot can be assigned, the user sees an error and the spec the base
                // class appended is removed again. Callers must therefore handle a null return.
                if( !this.AttachDeviceToBusSlot( deviceSpec.Device ) ) {
                    string errorTitle = VpxClient.Common.Localization.Resource.GetString( "HWzInternals.BusDeviceBuilder.DeviceBus" );
                    string errorSummary = VpxClient.Common.Localization.Resource.GetString( "HWzInternals.BusDeviceBuilder.AddNewHardware" );
                    VpxClient.Common.Util.Dialogs.ShowError( errorTitle, errorSummary );

                    // At the same time revert the device spec; this is actually a compensation mechanism.
                    this.VirtualContext.OutputDeviceSpecs.DeviceChange.Remove( deviceSpec );
                    return null;
                }
            }

            return deviceSpec;
        }


        /// <summary>
        /// Returns false when the selected node already holds a device, and puts that node's text
        /// in device. Any other selection, including null, is treated as valid.
        /// </summary>
        public bool ValidateVirtualNode( object selectedNode, out string device )
        {
            device = string.Empty;

            VpxClient.VMConfig.BusNodeManager.BusNodeBoxTag boxTag = selectedNode as VpxClient.VMConfig.BusNodeManager.BusNodeBoxTag;
            if( null != boxTag && null != boxTag.CurrentDevice ) {
                device = boxTag.ToString();
                return false;
            }
            return true;
        }



        #region private members
        /// <summary>
        /// Attach the device to a bus slot
        /// </summary>
        /// <param name="device">the virtual device </param>
        /// <returns>whether or not the attachment is successful.</returns>
        protected bool AttachDeviceToBusSlot( Vmomi.Vm.Device.VirtualDevice device )
        {
            bool attached = false;
            // Bus None, the initial switch value, attaches nothing. The device spec is then
            // withdrawn by CreateDeviceSpec.
            switch( this.Bus ) {
                case Buses.SCSI:
                    attached = AttachToScsiNode( device );
                    break;
                case Buses.IDE:
                    attached = AttachToIdeNode( device );
                    break;
                default:
                    VpxDebug.Assert( false );
                    break;
            }

            return attached;
        }


        private bool AttachToScsiNode( Vmomi.Vm.Device.VirtualDevice device )
        {        
            object selectedVirtualNode = GetScsiVirtualNodes().SelectedItem;
            VpxClient.VMConfig.BusNodeManager.BusNodeBoxTag boxTag =
                selectedVirtualNode as VpxClient.VMConfig.BusNodeManager.BusNodeBoxTag;

            return this.VirtualContext.AssignScsiNode( boxTag, device );
        }


        private bool AttachToIdeNode( Vmomi.Vm.Device.VirtualDevice device )
        {
            bool attached = true;
            // The result of AssignIdeNode is returned as it is. The assert only flags a failed IDE
            // assignment in debug builds.
            bool b = this.VirtualContext.AssignIdeNode( GetIdeVirtualNodes().SelectedItem as VpxClient.VMConfig.BusNodeManager.BusNodeBoxTag, device );
            VpxDebug.Assert( attached == b );
            return b;
        }


        protected bool mScsiSupported = false;
        protected bool mIdeSupported = false;
        protected bool mNodeAvailableSCSI = false;
        protected bool mNodeAvailableIDE = false;


        /// <summary>
        /// Starts at 0, which is Buses.None, so Bus must be set to SCSI or IDE before a spec is
        /// built.
        /// </summary>
        private VpxClient.Common.ControlBinding.IEnum mBusSwitch = new VpxClient.Common.ControlBinding.IEnumImpl( 0 );
        #endregion
    }
}
