/*
 * Wraps five ActiveX controls from VMAPPSDKLib as Windows Forms AxHost controls, each forwarding
 * its properties and methods to a COM interface kept in a private ocx field. AxHost calls
 * AttachInterfaces to cast the created COM object to that interface; until that cast succeeds, ocx
 * stays null and every forwarding member throws InvalidActiveXStateException instead of calling
 * COM. The tree, toolbar and switch wrappers also listen to COM events: CreateSink builds a
 * multicaster for the wrapper and connects it through a ConnectionPointCookie, DetachSink
 * disconnects it, and the internal RaiseOn methods pass event objects to .NET handlers kept in
 * per-event delegate fields. The status bar and current-VM wrappers have no events and override
 * only AttachInterfaces.
 */
namespace AxVMAPPSDKLib
{
    /// <summary>
    /// DesignTimeVisible lets the control appear in a designer, and DefaultEvent makes AfterSelect
    /// the event a designer wires up by default; this wrapper exposes one property, Ctx, and one
    /// event.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEventAttribute("AfterSelect")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{0ca83afb-0b50-4aab-87dc-3d02c3bdd66a}")]
    public class AxVmdbTreeCtl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control, assigned only in AttachInterfaces. It is null
        /// before the control is created or when the cast there fails, and the Ctx accessors test
        /// for exactly that state before forwarding.
        /// </summary>
        private VMAPPSDKLib.IVmdbTreeCtl ocx;
        
        /// <summary>
        /// Sink that receives COM events for this control; CreateSink builds it with a reference to
        /// this wrapper and hands it to the connection point.
        /// </summary>
        private AxVmdbTreeCtlEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection made in CreateSink and released in DetachSink through Disconnect; it stays
        /// null if CreateSink failed before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes AxHost the same GUID that ClsidAttribute names, and AxHost creates the COM object
        /// from this string, so the two values should be changed together.
        /// </summary>
        public AxVmdbTreeCtl() : 
                base("0ca83afb-0b50-4aab-87dc-3d02c3bdd66a")
        {
        }

        /// <summary>
        /// Typed as object, so callers cast the result themselves; Hidden serialization keeps the
        /// designer from writing this value into generated setup code, so Ctx has to be assigned in
        /// code once the control exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual object Ctx
        {
            get
            {
                if (ocx == null)
                {
                    // The PropertyGet kind marks this as a read failure, so the exception message
                    // tells a read apart from a write.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Forwards straight to the COM property with no caching, so every read reaches the
                // control, and any COM error it raises goes to the caller.
                return ocx.Ctx;
            }
            set
            {
                // The setter repeats the getter's null check but reports PropertySet, so the
                // exception shows a failed write rather than a failed read.
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Ctx = value;
            }
        }

        /// <summary>
        /// Explicit add and remove accessors keep handlers in the private afterSelectHandler field,
        /// which RaiseOnAfterSelect invokes directly.
        /// </summary>
        public event _IVmdbTreeCtlEvents_AfterSelectEventHandler AfterSelect
        {
            // Synchronized locks on this instance for the duration of the accessor, so an add and
            // a remove running at the same time cannot overwrite each other's update to the
            // delegate field.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns value itself when the field is null and appends to the
                // invocation list otherwise; adding the same handler twice makes it run twice on
                // each event.
                this.afterSelectHandler = (_IVmdbTreeCtlEvents_AfterSelectEventHandler)System.Delegate.Combine(this.afterSelectHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching entry and returns null once the list is
                // empty, which is why RaiseOnAfterSelect checks for null; removing a handler that
                // was never added leaves the field unchanged.
                this.afterSelectHandler = (_IVmdbTreeCtlEvents_AfterSelectEventHandler)System.Delegate.Remove(this.afterSelectHandler, value);
            }
        }

        /// <summary>
        /// AxHost calls this to hook up events. It reads ocx, so it depends on AttachInterfaces
        /// having set that field first; the cookie connects the multicaster to the control's
        /// _IVmdbTreeCtlEvents connection point.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception from building the sink or connecting it is caught and discarded, so
            // the control keeps working but AfterSelect never fires and cookie may stay null.
            try
            {
                eventMulticaster = new AxVmdbTreeCtlEventMulticaster(this);
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(VMAPPSDKLib._IVmdbTreeCtlEvents));
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// AxHost calls this to release the connection made by CreateSink. If cookie was never set,
        /// the NullReferenceException from Disconnect falls into the same discarding catch.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Casts the object returned by GetOcx to IVmdbTreeCtl. If that throws, the exception is
        /// discarded and ocx keeps its previous value, so on a first call Ctx reports
        /// InvalidActiveXStateException rather than a cast error.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((VMAPPSDKLib.IVmdbTreeCtl)(this.GetOcx()));
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise the event. It runs every handler added
        /// through AfterSelect, in the order added, on the calling thread, and passes sender and e
        /// through unchanged; with no handlers it does nothing.
        /// </summary>
        internal void RaiseOnAfterSelect(object sender,_IVmdbTreeCtlEvents_AfterSelectEvent e)
        {
            if ((this.afterSelectHandler != null))
            {
                this.afterSelectHandler(sender, e);
            }
        }

        /// <summary>
        /// Null while no handler is attached; changed only inside the Synchronized add and remove
        /// accessors.
        /// </summary>
        private _IVmdbTreeCtlEvents_AfterSelectEventHandler afterSelectHandler;
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate type out of the COM type information exported from the
    /// assembly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IVmdbTreeCtlEvents_AfterSelectEventHandler(object sender, _IVmdbTreeCtlEvents_AfterSelectEvent e);

    /// <summary>
    ///_IVmdbTreeCtlEvents_AfterSelectEvent
    ///</summary>
    public class _IVmdbTreeCtlEvents_AfterSelectEvent
    {
        /// <summary>
        /// Public field that holds the string given to the constructor; nothing here checks it for
        /// null or empty.
        /// </summary>
        public string vmdbPath;

        public _IVmdbTreeCtlEvents_AfterSelectEvent(
                    string vmdbPath)
        {
            this.vmdbPath = vmdbPath;
        }
    }

    /// <summary>
    /// Toolbar wrapper: besides Ctx it forwards two path strings and two flags, exposes button
    /// state as a get and set method pair, and raises two events, with WatchReqStatus as the
    /// designer default.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEventAttribute("WatchReqStatus")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{e1698769-3028-41f1-8822-f8a59914fe5d}")]
    public class AxVMToolbarCtl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces casts the created object to IVMToolbarCtl; every property,
        /// both ButtonState methods and CreateSink depend on it.
        /// </summary>
        private VMAPPSDKLib.IVMToolbarCtl ocx;
        
        /// <summary>
        /// One sink serves both toolbar events; CreateSink builds it with a reference to this
        /// wrapper.
        /// </summary>
        private AxVMToolbarCtlEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection created in CreateSink and released by DetachSink; it stays null if CreateSink
        /// failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the GUID from ClsidAttribute to AxHost, which creates the toolbar's COM object
        /// from it.
        /// </summary>
        public AxVMToolbarCtl() : 
                base("e1698769-3028-41f1-8822-f8a59914fe5d")
        {
        }

        /// <summary>
        /// Same contract as the tree control's Ctx: an object forwarded unchanged, hidden from
        /// designer serialization, and a null check that names the access kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual object Ctx
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Ctx;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Ctx = value;
            }
        }

        /// <summary>
        /// String forwarded as it is; the wrapper does no validation, so null or empty values reach
        /// the COM control, which decides how to handle them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string VmPath
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VmPath;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.VmPath = value;
            }
        }

        /// <summary>
        /// Separate COM property from VmPath with its own DispId; the wrapper keeps no link between
        /// the two, so setting one never changes the other here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string VmPathXRef
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VmPathXRef;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.VmPathXRef = value;
            }
        }

        /// <summary>
        /// Each read and write goes straight to the control; the wrapper keeps no copy of the flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool TextLabels
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextLabels", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextLabels;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextLabels", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextLabels = value;
            }
        }

        /// <summary>
        /// DispIdAttribute links this member to dispatch ID 6 on the control's interface, the ID
        /// used when the property is reached through late binding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool LocalSession
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LocalSession", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LocalSession;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LocalSession", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LocalSession = value;
            }
        }

        /// <summary>
        /// Handlers receive an event object whose button is a plain int, while the ButtonState
        /// methods take a VMToolbarButtonId; the wrapper does no conversion between the two.
        /// </summary>
        public event _IVMToolbarCtlEvents_ButtonClickedEventHandler ButtonClicked
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.buttonClickedHandler = (_IVMToolbarCtlEvents_ButtonClickedEventHandler)System.Delegate.Combine(this.buttonClickedHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.buttonClickedHandler = (_IVMToolbarCtlEvents_ButtonClickedEventHandler)System.Delegate.Remove(this.buttonClickedHandler, value);
            }
        }

        /// <summary>
        /// Same add and remove pattern as ButtonClicked but with its own field, so handlers for the
        /// two events never share an invocation list.
        /// </summary>
        public event _IVMToolbarCtlEvents_WatchReqStatusEventHandler WatchReqStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.watchReqStatusHandler = (_IVMToolbarCtlEvents_WatchReqStatusEventHandler)System.Delegate.Combine(this.watchReqStatusHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.watchReqStatusHandler = (_IVMToolbarCtlEvents_WatchReqStatusEventHandler)System.Delegate.Remove(this.watchReqStatusHandler, value);
            }
        }

        /// <summary>
        /// Forwards both arguments unchanged; the control, not this wrapper, defines which pVal
        /// values mean what.
        /// </summary>
        public virtual void set_ButtonState(VMAPPSDKLib.VMToolbarButtonId buttonId, short pVal)
        {
            if (ocx == null)
            {
                // MethodInvoke, not PropertySet, matches the way this member is exposed.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ButtonState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ButtonState(buttonId, pVal);
        }

        /// <summary>
        /// Returns the control's short value for the given button; when ocx is null it throws
        /// before any COM call.
        /// </summary>
        public virtual short get_ButtonState(VMAPPSDKLib.VMToolbarButtonId buttonId)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ButtonState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_ButtonState(buttonId);
        }

        /// <summary>
        /// Connects one multicaster to the _IVMToolbarCtlEvents connection point, so both
        /// ButtonClicked and WatchReqStatus arrive through this single cookie, and a failure here
        /// silences both events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxVMToolbarCtlEventMulticaster(this);
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(VMAPPSDKLib._IVMToolbarCtlEvents));
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Disconnecting the single cookie stops both toolbar events at once; a null cookie ends in
        /// the discarding catch.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Casts the GetOcx result to IVMToolbarCtl; a failed cast is discarded and ocx is left
        /// unchanged, so on a first call the members report InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((VMAPPSDKLib.IVMToolbarCtl)(this.GetOcx()));
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Runs the ButtonClicked handlers in the order they were added; without handlers the event
        /// is dropped here.
        /// </summary>
        internal void RaiseOnButtonClicked(object sender,_IVMToolbarCtlEvents_ButtonClickedEvent e)
        {
            if ((this.buttonClickedHandler != null))
            {
                this.buttonClickedHandler(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for WatchReqStatus, using its own handler field, so ButtonClicked handlers
        /// never run for it.
        /// </summary>
        internal void RaiseOnWatchReqStatus(object sender,_IVMToolbarCtlEvents_WatchReqStatusEvent e)
        {
            if ((this.watchReqStatusHandler != null))
            {
                this.watchReqStatusHandler(sender, e);
            }
        }

        /// <summary>
        /// Null until a ButtonClicked handler is added, and null again after the last one is
        /// removed.
        /// </summary>
        private _IVMToolbarCtlEvents_ButtonClickedEventHandler buttonClickedHandler;

        /// <summary>
        /// Separate from buttonClickedHandler; changed only by the WatchReqStatus accessors.
        /// </summary>
        private _IVMToolbarCtlEvents_WatchReqStatusEventHandler watchReqStatusHandler;
    }

    /// <summary>
    /// Kept out of COM type export, like the other handler delegates in this namespace.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IVMToolbarCtlEvents_ButtonClickedEventHandler(object sender, _IVMToolbarCtlEvents_ButtonClickedEvent e);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IVMToolbarCtlEvents_WatchReqStatusEventHandler(object sender, _IVMToolbarCtlEvents_WatchReqStatusEvent e);

    /// <summary>
    ///_IVMToolbarCtlEvents_ButtonClickedEvent
    ///</summary>
    public class _IVMToolbarCtlEvents_ButtonClickedEvent
    {
        
        /// <summary>
        /// Raw int as the control reports it; nothing here maps it onto VMToolbarButtonId.
        /// </summary>
        public int button;
        
        public _IVMToolbarCtlEvents_ButtonClickedEvent(
                    int button)
        {
            this.button = button;
        }
    }

    /// <summary>
    ///_IVMToolbarCtlEvents_WatchReqStatusEvent
    ///</summary>
    public class _IVMToolbarCtlEvents_WatchReqStatusEvent
    {
        
        /// <summary>
        /// Holds the string given to the constructor, unchecked for null or empty.
        /// </summary>
        public string reqPath;
        
        public _IVMToolbarCtlEvents_WatchReqStatusEvent(
                    string reqPath)
        {
            this.reqPath = reqPath;
        }
    }

    /// <summary>
    /// Status bar wrapper with eight forwarding properties and no events, so it declares no sink,
    /// cookie or RaiseOn method and leaves CreateSink and DetachSink to AxHost.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{2640c982-fc70-421a-baa3-7ccf362caa62}")]
    public class AxVMStatusbarCtl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Assigned only in AttachInterfaces; while it is null each of the eight properties throws
        /// InvalidActiveXStateException.
        /// </summary>
        private VMAPPSDKLib.IVMStatusbarCtl ocx;
        
        /// <summary>
        /// AxHost creates the status bar's COM object from this GUID, the same one named in
        /// ClsidAttribute.
        /// </summary>
        public AxVMStatusbarCtl() : 
                base("2640c982-fc70-421a-baa3-7ccf362caa62")
        {
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual object Ctx
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Ctx;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Ctx = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string VmPath
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VmPath;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.VmPath = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string VmPathXRef
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VmPathXRef;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.VmPathXRef = value;
            }
        }

        /// <summary>
        /// The flag is forwarded on each access; the wrapper neither stores it nor redraws anything
        /// itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Gripper
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Gripper", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Gripper;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Gripper", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Gripper = value;
            }
        }

        /// <summary>
        /// Typed as object like Ctx, so the wrapper passes any value through without checking its
        /// type and returns whatever the control holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual object VMClient
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VMClient", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VMClient;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VMClient", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.VMClient = value;
            }
        }

        /// <summary>
        /// The host path and its XRef counterpart are two independent COM properties; this wrapper
        /// never derives one from the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string HostPath
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HostPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HostPath;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HostPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HostPath = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string HostPathXRef
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HostPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HostPathXRef;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HostPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HostPathXRef = value;
            }
        }

        /// <summary>
        /// Read and written through the control on every access, with the same null check and error
        /// kinds as the other properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool SecureIndicator
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SecureIndicator", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SecureIndicator;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SecureIndicator", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SecureIndicator = value;
            }
        }

        /// <summary>
        /// Only lifecycle override here: with no events, just the interface cast is needed, and a
        /// failure in it is discarded, leaving ocx unchanged.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((VMAPPSDKLib.IVMStatusbarCtl)(this.GetOcx()));
            }
            catch (System.Exception e)
            {
            }
        }
    }

    /// <summary>
    /// Smallest wrapper: only Ctx and VmPathXRef, no VmPath and no events, so AttachInterfaces is
    /// its only lifecycle override.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{929062d7-d374-4b65-bd86-fbdee67bc0dd}")]
    public class AxCurrentVMCtl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; both properties check it before calling COM.
        /// </summary>
        private VMAPPSDKLib.ICurrentVMCtl ocx;
        
        public AxCurrentVMCtl() : 
                base("929062d7-d374-4b65-bd86-fbdee67bc0dd")
        {
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual object Ctx
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Ctx;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Ctx = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string VmPathXRef
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VmPathXRef;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.VmPathXRef = value;
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((VMAPPSDKLib.ICurrentVMCtl)(this.GetOcx()));
            }
            catch (System.Exception e)
            {
            }
        }
    }

    /// <summary>
    /// Switch wrapper: forwards seven properties and raises one event, ButtonClicked, whose
    /// arguments carry both a path and a button id.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEventAttribute("ButtonClicked")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{46cbe919-c66b-460a-9971-83761facb7b7}")]
    public class AxVMSwitchCtl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Assigned in AttachInterfaces and read by CreateSink and every property, so CreateSink
        /// can only connect after the cast has succeeded.
        /// </summary>
        private VMAPPSDKLib.IVMSwitchCtl ocx;
        
        private AxVMSwitchCtlEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection made in CreateSink; DetachSink disconnects through it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        public AxVMSwitchCtl() : 
                base("46cbe919-c66b-460a-9971-83761facb7b7")
        {
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual object Ctx
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Ctx;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Ctx = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string VmPath
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VmPath;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.VmPath = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string VmPathXRef
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VmPathXRef;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.VmPathXRef = value;
            }
        }

        /// <summary>
        /// Forwarded as a plain string; the wrapper does not read or split any array it may name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string OpenedVmsArrayPath
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenedVmsArrayPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OpenedVmsArrayPath;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenedVmsArrayPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OpenedVmsArrayPath = value;
            }
        }

        /// <summary>
        /// HomepageXRef and the bool Homepage below are separate COM properties; setting one
        /// through this wrapper does not touch the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string HomepageXRef
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HomepageXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HomepageXRef;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HomepageXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HomepageXRef = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Homepage
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Homepage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Homepage;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Homepage", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Homepage = value;
            }
        }

        /// <summary>
        /// The flag is forwarded on each access with no local copy, so its value always comes from
        /// the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool WorkstationMode
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorkstationMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.WorkstationMode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorkstationMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.WorkstationMode = value;
            }
        }

        /// <summary>
        /// Same Synchronized Combine and Remove pattern as the other events, storing handlers in
        /// buttonClickedHandler.
        /// </summary>
        public event _IVMSwitchCtlEvents_ButtonClickedEventHandler ButtonClicked
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.buttonClickedHandler = (_IVMSwitchCtlEvents_ButtonClickedEventHandler)System.Delegate.Combine(this.buttonClickedHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.buttonClickedHandler = (_IVMSwitchCtlEvents_ButtonClickedEventHandler)System.Delegate.Remove(this.buttonClickedHandler, value);
            }
        }

        /// <summary>
        /// Connects a multicaster to the _IVMSwitchCtlEvents connection point using ocx; if that
        /// throws, the error is discarded and ButtonClicked never fires.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxVMSwitchCtlEventMulticaster(this);
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(VMAPPSDKLib._IVMSwitchCtlEvents));
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Releases the switch's event connection; a missing cookie ends in the discarding catch.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Casts the GetOcx result to IVMSwitchCtl; on failure ocx keeps its previous value and the
        /// members throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((VMAPPSDKLib.IVMSwitchCtl)(this.GetOcx()));
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Passes sender and e to each ButtonClicked handler in the order they were added; nothing
        /// happens when none is attached.
        /// </summary>
        internal void RaiseOnButtonClicked(object sender,_IVMSwitchCtlEvents_ButtonClickedEvent e)
        {
            if ((this.buttonClickedHandler != null))
            {
                this.buttonClickedHandler(sender, e);
            }
        }

        /// <summary>
        /// Null while no handler is attached; written only by the Synchronized accessors.
        /// </summary>
        private _IVMSwitchCtlEvents_ButtonClickedEventHandler buttonClickedHandler;
    }

    /// <summary>
    /// Kept out of COM type export, like the toolbar and tree handler delegates.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IVMSwitchCtlEvents_ButtonClickedEventHandler(object sender, _IVMSwitchCtlEvents_ButtonClickedEvent e);

    /// <summary>
    ///_IVMSwitchCtlEvents_ButtonClickedEvent
    ///</summary>
    public class _IVMSwitchCtlEvents_ButtonClickedEvent
    {
        
        /// <summary>
        /// Path string exactly as passed to the constructor, not checked for null or empty.
        /// </summary>
        public string vmPath;
        
        /// <summary>
        /// Plain int; unlike the toolbar, nothing here offers an enum type for it.
        /// </summary>
        public int buttonId;
        
        /// <summary>
        /// Assigns both fields in parameter order; handlers see whatever values the caller passed.
        /// </summary>
        public _IVMSwitchCtlEvents_ButtonClickedEvent(
                    string vmPath, 
                    int buttonId)
        {
            this.vmPath = vmPath;
            this.buttonId = buttonId;
        }
    }
}
