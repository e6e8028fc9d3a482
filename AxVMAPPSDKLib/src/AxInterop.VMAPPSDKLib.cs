/*
 * Wraps three ActiveX controls as Windows Forms AxHost controls. AxMksCtl and AxMksCompatCtl both
 * use the IMksCtl interface and the _IMksCtlEvents event interface and differ only in CLSID, while
 * AxHardwareCtl wraps IHardwareCtl. Each class gets its COM interface in AttachInterfaces, which
 * AxHost calls once the ActiveX object exists, and keeps it in ocx; every property and method then
 * forwards to ocx and throws InvalidActiveXStateException while ocx is null. CreateSink connects a
 * multicaster object to the control's event connection point and keeps the cookie so that
 * DetachSink can disconnect it, and the internal RaiseOn methods fire the matching .NET events.
 */
namespace AxVMAPPSDKLib
{
    /// <summary>
    /// ClsidAttribute must hold the same GUID as the string passed to the base constructor below,
    /// and DefaultEvent names the event a designer wires up on double-click.
    /// </summary>
    [
        System.ComponentModel.DefaultEvent("VirtualScreenResized"),
        System.Windows.Forms.AxHost.ClsidAttribute("{3598bdc9-eb3b-4a11-8fb1-1ed70e69c488}"),
        System.ComponentModel.DesignTimeVisible(true)
    ]
    public class AxMksCtl : System.Windows.Forms.AxHost
    {

        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and every member checks it first. A failed
        /// cast also leaves it null, so the wrapper then throws on every access instead of failing
        /// once at creation.
        /// </summary>
        private VMAPPSDKLib.IMksCtl ocx = null;

        /// <summary>
        /// Sink object handed to the COM connection point. The field keeps a reference to it for as
        /// long as the control is connected.
        /// </summary>
        private AxMksCtlEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Set only when the connection in CreateSink succeeds, and needed by DetachSink to break
        /// that connection.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;

        /// <summary>
        /// The CLSID string tells AxHost which COM class to create. The constructor does no COM
        /// work itself, so ocx is still null when it returns.
        /// </summary>
        public AxMksCtl() : 
                base("3598bdc9-eb3b-4a11-8fb1-1ed70e69c488")
        {
        }

        /// <summary>
        ///	Occurs when the virtual screen is resized.
        /// </summary>
        public event System.EventHandler VirtualScreenResized;

        /// <summary>
        /// Hidden keeps the designer from writing this property into generated code, so it has to
        /// be set at run time once the control exists. DispId gives the dispatch ID the property
        /// has on the COM interface.
        /// </summary>
        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(1)
        ]
        public virtual object Ctx
        {
            get
            {
                // A null ocx means the ActiveX object has not been created or attached yet, for
                // example before the handle exists. The exception names the member and whether it
                // was a get or a set.
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Ctx;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Ctx = value;
			}
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(2)
        ]
        public virtual string VmPath
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VmPath;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.VmPath = value;
			}
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(3)
        ]
        public virtual string VmPathXRef
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VmPathXRef;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.VmPathXRef = value;
			}
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(4)
        ]
        public virtual bool InputGrab
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InputGrab", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InputGrab;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InputGrab", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.InputGrab = value;
			}
        }

        /// <summary>
        /// Read-only: there is no setter, so the width can only be read back from the control.
        /// </summary>
        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(5)
        ]
        public virtual int VirtualScreenWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualScreenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VirtualScreenWidth;
            }
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(6)
        ]
        public virtual int VirtualScreenHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualScreenHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VirtualScreenHeight;
            }
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(9)
        ]
        public virtual bool FullScreen
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FullScreen;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FullScreen = value;
			}
        }

        /// <summary>
        /// Write-only and hidden from the property grid by Browsable(false). Nothing here can read
        /// the value back.
        /// </summary>
        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(10),
            System.ComponentModel.Browsable(false)
        ]
        public virtual string Message
        {
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Message", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Message = value;
			}
        }

        /// <summary>
        /// Occurs when the control wants to display a message.
        /// </summary>
        public event _IMksCtlEvents_MsgEventHandler Msg;

        /// <summary>
        /// Occurs when the InputGrab property changes.
        /// </summary>
        public event System.EventHandler InputGrabChanged;

        /// <summary>
        /// Forwards to the COM method and throws in the same way as the properties when no control
        /// is attached.
        /// </summary>
        public virtual void SendCAD()
        {
            if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendCAD", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SendCAD();
        }

        /// <summary>
        /// The flag goes unchanged to the COM method. The wrapper adds only the attached-state
        /// check.
        /// </summary>
        public virtual void ReleaseInput(bool release)
        {
            if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReleaseInput", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ReleaseInput(release);
        }

        /// <summary>
        /// Needs ocx to be set already, because the cookie connects to that object. Any exception,
        /// including one caused by a null ocx, is swallowed. In that case cookie stays null and the
        /// COM events are not delivered through this sink.
        /// </summary>
        protected override void CreateSink()
        {
            try { 
				eventMulticaster = new AxMksCtlEventMulticaster(this);
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(VMAPPSDKLib._IMksCtlEvents));
			}
			catch {
			}
        }

        /// <summary>
        /// If CreateSink never assigned cookie, Disconnect throws a NullReferenceException, and the
        /// empty catch turns that into a no-op.
        /// </summary>
        protected override void DetachSink()
        {
            try {
				cookie.Disconnect();
			}
			catch {
			}
        }

        /// <summary>
        /// GetOcx returns the underlying COM object. If it does not implement IMksCtl, the cast
        /// exception is swallowed and ocx stays null, so later calls throw
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try {
				ocx = (VMAPPSDKLib.IMksCtl) this.GetOcx();
			}
			catch {
			}
        }

        /// <summary>
        /// Internal, so it can be called only from within this assembly. It does nothing when no
        /// handler is subscribed and otherwise passes sender and e through unchanged.
        /// </summary>
        internal void RaiseOnMsg(object sender, _IMksCtlEvents_MsgEvent e)
        {
			if (Msg != null) Msg(sender, e);
        }

        internal void RaiseOnInputGrabChanged(object sender, System.EventArgs e)
        {
			if (InputGrabChanged != null) InputGrabChanged(sender, e);
        }

        internal void RaiseOnVirtualScreenResized(object sender, System.EventArgs e)
        {
			if (VirtualScreenResized != null) VirtualScreenResized(sender, e);
        }

    }

    /// <summary>
    /// Handler type for Msg on both MKS wrappers. It carries the mutable _IMksCtlEvents_MsgEvent
    /// below instead of an EventArgs subclass.
    /// </summary>
    public delegate void _IMksCtlEvents_MsgEventHandler(object sender, _IMksCtlEvents_MsgEvent e);

    /// <summary>
    /// Arguments of the Msg event as public, non-readonly fields. The same instance goes to every
    /// handler of a multicast invocation, so a change one handler makes to a field such as choice
    /// is visible to the handlers that run after it.
    /// </summary>
    public class _IMksCtlEvents_MsgEvent {
        
        public string text;
        public string msgType;
        public string choiceType;
        public VMAPPSDKLib.VMEnumStrings choices;
        public int defaultChoice;
        public int cancelChoice;
        public int suppress;
        public int choice;

        /// <summary>
        /// Copies each argument into the field of the same name with no checks, so null strings or
        /// a null choices object are stored as given.
        /// </summary>
        public _IMksCtlEvents_MsgEvent(
                        string text, 
                        string msgType, 
                        string choiceType, 
                        VMAPPSDKLib.VMEnumStrings choices, 
                        int defaultChoice, 
                        int cancelChoice, 
                        int suppress, 
                        int choice) {
            this.text = text;
            this.msgType = msgType;
            this.choiceType = choiceType;
            this.choices = choices;
            this.defaultChoice = defaultChoice;
            this.cancelChoice = cancelChoice;
            this.suppress = suppress;
            this.choice = choice;
        }
    }

    /// <summary>
    /// Same members and events as AxMksCtl, built on the same IMksCtl and _IMksCtlEvents
    /// interfaces. Only the CLSID, and so the COM class that AxHost creates, differs.
    /// </summary>
    [
        System.Windows.Forms.AxHost.ClsidAttribute("{9e3d459b-5dab-4233-90ab-b4139be19c2c}"),
        System.ComponentModel.DesignTimeVisible(true),
        System.ComponentModel.DefaultEvent("VirtualScreenResized")
    ]
    public class AxMksCompatCtl : System.Windows.Forms.AxHost
    {

        /// <summary>
        /// Typed as IMksCtl, as in AxMksCtl, so the COM object created from this CLSID has to
        /// implement that interface or the cast in AttachInterfaces fails silently.
        /// </summary>
        private VMAPPSDKLib.IMksCtl ocx = null;

        private AxMksCompatCtlEventMulticaster eventMulticaster = null;
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;

        public AxMksCompatCtl() : 
                base("9e3d459b-5dab-4233-90ab-b4139be19c2c")
        {
        }

        /// <summary>
        /// Occurs when the control wants to display a message.
        /// </summary>
        public event _IMksCtlEvents_MsgEventHandler Msg;

        /// <summary>
        /// Occurs when the InputGrab property changes.
        /// </summary>
        public event System.EventHandler InputGrabChanged;

        /// <summary>
        /// Occurs when the virtual screen is resized.
        /// </summary>
        public event System.EventHandler VirtualScreenResized;

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(1)
        ]
        public virtual object Ctx
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Ctx;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Ctx = value;
			}
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(2)
        ]
        public virtual string VmPath
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VmPath;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.VmPath = value;
			}
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(3)
        ]
        public virtual string VmPathXRef
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VmPathXRef;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VmPathXRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.VmPathXRef = value;
			}
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(4)
        ]
        public virtual bool InputGrab
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InputGrab", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InputGrab;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InputGrab", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.InputGrab = value;
			}
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(5)
        ]
        public virtual int VirtualScreenWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualScreenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VirtualScreenWidth;
            }
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(6)
        ]
        public virtual int VirtualScreenHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VirtualScreenHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VirtualScreenHeight;
            }
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(9)
        ]
        public virtual bool FullScreen
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FullScreen;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FullScreen = value;
			}
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(10),
            System.ComponentModel.Browsable(false)
        ]
        public virtual string Message
        {
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Message", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Message = value;
			}
        }

        /// <summary>
        /// Identical to AxMksCtl.SendCAD: it forwards to the shared IMksCtl interface after the
        /// attached-state check.
        /// </summary>
        public virtual void SendCAD()
        {
            if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendCAD", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SendCAD();
        }

        public virtual void ReleaseInput(bool release)
        {
            if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReleaseInput", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ReleaseInput(release);
        }

        /// <summary>
        /// Uses its own multicaster type but connects to the same _IMksCtlEvents interface as
        /// AxMksCtl.
        /// </summary>
        protected override void CreateSink()
        {
            try { 
				eventMulticaster = new AxMksCompatCtlEventMulticaster(this);
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(VMAPPSDKLib._IMksCtlEvents));
			}
			catch {
			}
        }

        /// <summary>
        /// Swallows any failure, including a null cookie left by a failed CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try {
				cookie.Disconnect();
			}
			catch {
			}
        }

        /// <summary>
        /// A failed cast leaves ocx null, and every member then throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try {
				ocx = (VMAPPSDKLib.IMksCtl) this.GetOcx();
			}
			catch {
			}
        }

        /// <summary>
        /// Event raising works as in AxMksCtl: nothing happens without subscribers, and sender and
        /// e pass through unchanged.
        /// </summary>
        internal void RaiseOnMsg(object sender, _IMksCtlEvents_MsgEvent e)
        {
			if (Msg != null) Msg(sender, e);
        }

        internal void RaiseOnInputGrabChanged(object sender, System.EventArgs e)
        {
			if (InputGrabChanged != null) InputGrabChanged(sender, e);
        }

        internal void RaiseOnVirtualScreenResized(object sender, System.EventArgs e)
        {
			if (VirtualScreenResized != null) VirtualScreenResized(sender, e);
        }

    }

    /// <summary>
    /// The default event here is OnItemChanging, not a resize event. The GUID again has to match
    /// the base constructor argument.
    /// </summary>
    [
        System.Windows.Forms.AxHost.ClsidAttribute("{8ad415a1-8ab3-4c1b-b296-1b283e5adfbc}"),
        System.ComponentModel.DesignTimeVisible(true),
        System.ComponentModel.DefaultEvent("OnItemChanging")
    ]
    public class AxHardwareCtl : System.Windows.Forms.AxHost
    {

        /// <summary>
        /// Uses the separate IHardwareCtl interface, so none of the MKS members apply to this
        /// wrapper.
        /// </summary>
        private VMAPPSDKLib.IHardwareCtl ocx = null;

        private AxHardwareCtlEventMulticaster eventMulticaster = null;
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;

        public AxHardwareCtl() : 
                base("8ad415a1-8ab3-4c1b-b296-1b283e5adfbc")
        {
        }

        /// <summary>
        /// Occurs when the user double-clicks a device.
        /// </summary>
        public event System.EventHandler OnDblClick;

        /// <summary>
        /// Raised through RaiseOnOnItemChanging with plain EventArgs, so handlers get no details
        /// about the item.
        /// </summary>
        public event System.EventHandler OnItemChanging;

        /// <summary>
        /// Set-only and hidden from the property grid. The header state cannot be read back through
        /// this wrapper.
        /// </summary>
        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(11),
            System.ComponentModel.Browsable(false)
        ]
        public virtual bool HeaderVisible
        {
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HeaderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HeaderVisible = value;
			}
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(12)
        ]
        public virtual bool SelectionVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectionVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectionVisible;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectionVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.SelectionVisible = value;
			}
        }

        /// <summary>
        /// -519 is the standard OLE stock dispatch ID for border visibility, unlike the small
        /// positive IDs of the control's own properties.
        /// </summary>
        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(-519)
        ]
        public virtual bool BorderVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderVisible;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BorderVisible = value;
			}
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(10),
            System.ComponentModel.Browsable(false)
        ]
        public virtual bool Summarize
        {
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Summarize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Summarize = value;
			}
        }

        /// <summary>
        /// Exposed as CtlContainer but forwarded to ocx.Container, because Component already
        /// defines a Container property. Set-only, so the value cannot be read back.
        /// </summary>
        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(6),
            System.ComponentModel.Browsable(false)
        ]
        public virtual object CtlContainer
        {
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlContainer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Container = value;
			}
        }

        /// <summary>
        /// Takes a short to match the COM property type. ResetErrorItem is the method for clearing
        /// it.
        /// </summary>
        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(7),
            System.ComponentModel.Browsable(false)
        ]
        public virtual short ErrorItem
        {
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ErrorItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ErrorItem = value;
			}
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(3)
        ]
        public virtual string ReqPath
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReqPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReqPath;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReqPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ReqPath = value;
			}
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(1)
        ]
        public virtual string CurSelDevPath
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurSelDevPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurSelDevPath;
            }
        }

        [
            System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.Runtime.InteropServices.DispId(2)
        ]
        public virtual object Ctx
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Ctx;
            }
            set
            {
				if (ocx == null) {
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Ctx", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Ctx = value;
			}
        }

        /// <summary>
        /// Named CtlRefresh and forwarded to ocx.Refresh, so it does not clash with
        /// Control.Refresh(). The cause code goes to the control unchanged.
        /// </summary>
        public virtual void CtlRefresh(short cause)
        {
            if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlRefresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Refresh(cause);
        }

        /// <summary>
        /// Forwards to the COM method, throwing the usual state exception when no control is
        /// attached.
        /// </summary>
        public virtual void ResetErrorItem()
        {
            if (this.ocx == null) {
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetErrorItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ResetErrorItem();
        }

        /// <summary>
        /// Connects to _IHardwareCtlEvents, not the MKS event interface. As in the other classes, a
        /// failure is swallowed and leaves cookie null.
        /// </summary>
        protected override void CreateSink()
        {
            try { 
				eventMulticaster = new AxHardwareCtlEventMulticaster(this);
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(VMAPPSDKLib._IHardwareCtlEvents));
			}
			catch {
			}
        }

        /// <summary>
        /// A null cookie or a failed disconnect is ignored.
        /// </summary>
        protected override void DetachSink()
        {
            try {
				cookie.Disconnect();
			}
			catch {
			}
        }

        /// <summary>
        /// A COM object that does not implement IHardwareCtl leaves ocx null, and every member then
        /// throws.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try {
				ocx = (VMAPPSDKLib.IHardwareCtl) this.GetOcx();
			}
			catch {
			}
        }

        /// <summary>
        /// The doubled "On" comes from prefixing RaiseOn to the event name OnDblClick. It does
        /// nothing when no handler is subscribed.
        /// </summary>
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
			if (OnDblClick != null) OnDblClick(sender, e);
        }

        /// <summary>
        /// Same pattern for OnItemChanging: internal, null-checked, and passing sender and e
        /// through unchanged.
        /// </summary>
        internal void RaiseOnOnItemChanging(object sender, System.EventArgs e)
        {
			if (OnItemChanging != null) OnItemChanging(sender, e);
        }

    }
}
