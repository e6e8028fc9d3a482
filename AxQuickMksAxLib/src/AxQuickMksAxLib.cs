/*
 * Hosts a COM control, identified by its CLSID, as a Windows Forms control and exposes its screen
 * size, grab and full-screen state, connection and remote-device calls, and its events as .NET
 * members. On Windows, AxHost creates the COM object, AttachInterfaces stores it in ocx, and
 * CreateSink connects an event multicaster to its connection point through a cookie that
 * DetachSink later disconnects. Off Windows, the constructor builds a QuickMksAxCtl directly, with
 * the multicaster as its sink, and window creation is skipped. Every property and method throws
 * InvalidActiveXStateException while ocx is null and otherwise forwards its arguments and result
 * unchanged. The internal Raise methods fire the public events, but only when an event has
 * subscribers.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Windows.Forms;

namespace AxQuickMksAxLib
{
    /// <summary>
    /// AxHost uses this CLSID to identify the COM class, and the constructor passes the same CLSID
    /// string to the base. DefaultEvent makes OnSizeChange the handler that the designer generates
    /// when the control is double-clicked.
    /// </summary>
    [AxHost.ClsidAttribute("{dc7d77da-e1ac-4d40-930b-b87b2954e034}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("OnSizeChange")]
    public class AxQuickMksAxCtl : AxHost
    {
        /// <summary>
        /// This is null on Windows until AttachInterfaces casts GetOcx() successfully, and it stays
        /// null if that cast fails. Every wrapper member checks this field first, so a null here
        /// turns each call into InvalidActiveXStateException.
        /// </summary>
        private QuickMksAxLib.IQuickMksAxCtl ocx;
        /// <summary>
        /// Off Windows the constructor sets this and hands it to QuickMksAxCtl; on Windows
        /// CreateSink replaces it with a fresh instance bound to this control.
        /// </summary>
        private AxQuickMksAxCtlEventMulticaster eventMulticaster;
        /// <summary>
        /// This holds the connection-point link made in CreateSink. It remains null if CreateSink
        /// failed or never ran, and DetachSink relies on its catch block for that case.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// On Windows nothing is assigned here, so ocx and the sink wait for AxHost to call
        /// AttachInterfaces and CreateSink. Until then, every member throws
        /// InvalidActiveXStateException.
        /// </summary>
        public AxQuickMksAxCtl() : base("dc7d77da-e1ac-4d40-930b-b87b2954e034") 
        { 
            // Off Windows no ActiveX control can be made, so the stand-in control is the ocx,
            // with the multicaster as its event sink.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // The multicaster is built before the control because the control's constructor
                // takes it as the event target.
                eventMulticaster = new AxQuickMksAxCtlEventMulticaster(this);
                ocx = new QuickMksAxLib.QuickMksAxCtl(eventMulticaster);
            }
        }

        /// <summary>
        /// Off Windows the base throws NotSupportedException and the form then hangs; the stand-in
        /// control needs no window.
        /// </summary>
        protected override void CreateHandle()
        {
            // Example: on PlatformID.Unix the base is never called, so the control has no window
            // handle, while calls through ocx still work.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                base.CreateHandle();
            }
        }

        /// <summary>
        /// Off Windows the base throws NotImplementedException for each key the form offers its
        /// controls as a mnemonic; the stand-in control takes none.
        /// </summary>
        protected override bool ProcessMnemonic(char charCode)
        {
            // The && short-circuits. On Windows the base result is returned as is. Off Windows,
            // false is returned for any key, for example 'a', and the base is never reached.
            return Environment.OSVersion.Platform == PlatformID.Win32NT && base.ProcessMnemonic(charCode);
        }
        
        #region Properties 

        /// <summary>
        /// Hidden keeps the designer from writing this read-only runtime value into generated form
        /// code. The DispId values mirror the dispatch ids of the COM interface.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)] 
        public virtual System.Int32 VMScreenWidth 
        {
          // Reading this before ocx is set, for example on Windows before the handle exists,
          // throws instead of returning 0.
          get { if (ocx == null) throw new  AxHost.InvalidActiveXStateException("VMScreenWidth", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.VMScreenWidth; 
          } 
        } 
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)] 
        public virtual System.Int32 VMScreenHeight 
        {
          get { if (ocx == null) throw new  AxHost.InvalidActiveXStateException("VMScreenHeight", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.VMScreenHeight; 
          } 
        } 
        
        /// <summary>
        /// Hidden is applied here for the same reason as on the size properties: this is runtime
        /// state with only a getter.
        /// </summary>
        [DispId(3)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean InputGrabbed 
        {
          get { if (ocx == null) throw new  AxHost.InvalidActiveXStateException("InputGrabbed", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.InputGrabbed; 
          } 
        } 
        
        [DispId(4)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean FullScreen 
        {
          get { if (ocx == null) throw new  AxHost.InvalidActiveXStateException("FullScreen", AxHost.ActiveXInvokeKind.PropertyGet);
            return ocx.FullScreen; 
          } 
        } 
        #endregion
        
        #region Events 
        /// <summary>
        /// These events are fired only by the internal Raise methods below; a handler attached here
        /// receives the sender and argument object passed to those methods.
        /// </summary>
        public event _IQuickMksAxCtlEvents_OnDeviceConnectionStateChangeEventHandler OnDeviceConnectionStateChange; 
        public event _IQuickMksAxCtlEvents_OnConnectionStateChangeEventHandler OnConnectionStateChange; 
        public event _IQuickMksAxCtlEvents_OnMessageEventHandler OnMessage; 
        public event _IQuickMksAxCtlEvents_OnWindowStatechangeEventHandler OnWindowStatechange; 
        public event _IQuickMksAxCtlEvents_OnGrabStateChangeEventHandler OnGrabStateChange; 
        /// <summary>
        /// OnSizeChange carries plain EventArgs, unlike the other events, which use the argument
        /// classes defined at the end.
        /// </summary>
        public event System.EventHandler OnSizeChange; 
        
        #endregion
        
        #region Methods 

        /// <summary>
        /// This forwards inString to ocx and returns ocx's result without checking or changing it,
        /// which makes it a quick probe that the control is attached.
        /// </summary>
        public virtual System.String Echo(System.String inString)
        {
              if (ocx == null) throw new AxHost.InvalidActiveXStateException("Echo", AxHost.ActiveXInvokeKind.MethodInvoke);
              return ocx.Echo(inString); 
        } 
        
        /// <summary>
        /// The int result comes straight from ocx; its values are not interpreted in this class.
        /// </summary>
        public virtual System.Int32 GetRemoteBackingType(System.String deviceNode, System.String vmCfgPath)
        {
              if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetRemoteBackingType", AxHost.ActiveXInvokeKind.MethodInvoke);
              return ocx.GetRemoteBackingType(deviceNode, vmCfgPath); 
        } 
        
        public virtual System.String GetLocalDevicePath(System.String deviceNode, System.String vmCfgPath)
        {
              if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLocalDevicePath", AxHost.ActiveXInvokeKind.MethodInvoke);
              return ocx.GetLocalDevicePath(deviceNode, vmCfgPath); 
        } 
        
        public virtual System.Boolean IsRemoteDeviceConnected(System.String localDevicePath)
        {
              if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsRemoteDeviceConnected", AxHost.ActiveXInvokeKind.MethodInvoke);
              return ocx.IsRemoteDeviceConnected(localDevicePath); 
        } 
        
        public virtual void DetachRemoteDevice(System.String localDevicePath, System.String vmCfgPath)
        {
              if (ocx == null) throw new AxHost.InvalidActiveXStateException("DetachRemoteDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
              ocx.DetachRemoteDevice(localDevicePath, vmCfgPath); 
        } 
        
        /// <summary>
        /// Host, port, credentials and device details pass through unchanged in the order given.
        /// The boolean result is ocx's own, and no event is raised here.
        /// </summary>
        public virtual System.Boolean AttachRemoteFloppy(System.String hostName, System.Int32 authPort, System.String vmCfgPath, System.String userName, System.String password, System.String deviceNode, System.String fileType, System.Int32 driveNumber, System.String localDevicePath)
        {
              if (ocx == null) throw new AxHost.InvalidActiveXStateException("AttachRemoteFloppy", AxHost.ActiveXInvokeKind.MethodInvoke);
              return ocx.AttachRemoteFloppy(hostName, authPort, vmCfgPath, userName, password, deviceNode, fileType, driveNumber, localDevicePath); 
        } 
        
        public virtual System.Boolean AttachRemoteCDROM(System.String hostName, System.Int32 authPort, System.String vmCfgPath, System.String userName, System.String password, System.String deviceNode, System.Boolean rawDevice, System.Boolean exclusiveDevice, System.Boolean imageISO, System.String localDevicePath)
        {
              if (ocx == null) throw new AxHost.InvalidActiveXStateException("AttachRemoteCDROM", AxHost.ActiveXInvokeKind.MethodInvoke);
              return ocx.AttachRemoteCDROM(hostName, authPort, vmCfgPath, userName, password, deviceNode, rawDevice, exclusiveDevice, imageISO, localDevicePath); 
        } 
        
        /// <summary>
        /// Reconnect and Connect take the same five arguments. Which one is called is left to the
        /// caller, and each returns ocx's boolean result.
        /// </summary>
        public virtual System.Boolean Reconnect(System.String hostName, System.Int32 authPort, System.String vmCfgPath, System.String userName, System.String password)
        {
              if (ocx == null) throw new AxHost.InvalidActiveXStateException("Reconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
              return ocx.Reconnect(hostName, authPort, vmCfgPath, userName, password); 
        } 
        
        public virtual void Disconnect()
        {
               if (ocx == null) throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
               ocx.Disconnect(); 
        } 
        
        public virtual System.Boolean Connect(System.String hostName, System.Int32 authPort, System.String vmCfgPath, System.String userName, System.String password)
        {
              if (ocx == null) throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
              return ocx.Connect(hostName, authPort, vmCfgPath, userName, password); 
        } 
        
        /// <summary>
        /// This only forwards the flag; nothing in this class reads it back.
        /// </summary>
        public virtual void SetAttemptReconnect(System.Boolean attemptReconnect)
        {
               if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetAttemptReconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
               ocx.SetAttemptReconnect(attemptReconnect); 
        } 
        
        /// <summary>
        /// The guest size goes to ocx unchanged. VMScreenWidth and VMScreenHeight are read from ocx
        /// rather than cached here.
        /// </summary>
        public virtual void SetGuestSize(System.Int32 width, System.Int32 height)
        {
               if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetGuestSize", AxHost.ActiveXInvokeKind.MethodInvoke);
               ocx.SetGuestSize(width, height); 
        } 
        
        public virtual void RequestInputGrab()
        {
               if (ocx == null) throw new AxHost.InvalidActiveXStateException("RequestInputGrab", AxHost.ActiveXInvokeKind.MethodInvoke);
               ocx.RequestInputGrab(); 
        } 
        
        public virtual void SetInputRelease(System.Boolean release)
        {
               if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetInputRelease", AxHost.ActiveXInvokeKind.MethodInvoke);
               ocx.SetInputRelease(release); 
        } 
        
        public virtual void SetFullScreen(System.Boolean fullScreen)
        {
               if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetFullScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
               ocx.SetFullScreen(fullScreen); 
        } 
        
        public virtual void SendCAD()
        {
               if (ocx == null) throw new AxHost.InvalidActiveXStateException("SendCAD", AxHost.ActiveXInvokeKind.MethodInvoke);
               ocx.SendCAD(); 
        } 
        
        public virtual void CheckFocus()
        {
               if (ocx == null) throw new AxHost.InvalidActiveXStateException("CheckFocus", AxHost.ActiveXInvokeKind.MethodInvoke);
               ocx.CheckFocus(); 
        } 
        
        #endregion
        /// <summary>
        /// The multicaster is recreated here even off Windows, where the constructor already made
        /// one.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Create sink to connection point
                eventMulticaster = new AxQuickMksAxCtlEventMulticaster(this); 
                // The cookie subscribes the multicaster to ocx's _IQuickMksAxCtlEvents connection
                // point. Any exception is swallowed, which leaves cookie null and means no events
                // arrive.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(QuickMksAxLib._IQuickMksAxCtlEvents));
            } 
            catch(System.Exception) 
            {
            }
        }
        
        /// <summary>
        /// When cookie is null, the Disconnect call throws NullReferenceException, and the catch
        /// block absorbs it. Errors from the COM side are absorbed the same way.
        /// </summary>
        protected override void DetachSink() 
        {
            try 
            {
                // Detach sink from connection point
                cookie.Disconnect(); 
            } 
            catch(System.Exception) 
            {
            }
        } 
        
        /// <summary>
        /// AttachInterfaces fills ocx, which every property and method of this class depends on.
        /// </summary>
        protected override void AttachInterfaces() 
        {
            try 
            {
                // If GetOcx() returns an object that does not implement IQuickMksAxCtl, the cast
                // throws, the exception is swallowed, and ocx keeps its previous value.
                ocx = (QuickMksAxLib.IQuickMksAxCtl)GetOcx();
            } 
            catch(System.Exception) 
            {
            }
        }
        /// <summary>
        /// The null check means a raise with no subscribers does nothing. The sender and argument
        /// object are passed on as received.
        /// </summary>
        internal void RaiseOnOnDeviceConnectionStateChange(object sender, _IQuickMksAxCtlEvents_OnDeviceConnectionStateChangeEvent e)
        {
            if(OnDeviceConnectionStateChange != null) 
            {
                OnDeviceConnectionStateChange(sender, e); 
            } 
        } 
        
        internal void RaiseOnOnConnectionStateChange(object sender, _IQuickMksAxCtlEvents_OnConnectionStateChangeEvent e)
        {
            if(OnConnectionStateChange != null) 
            {
                OnConnectionStateChange(sender, e); 
            } 
        } 
        
        internal void RaiseOnOnMessage(object sender, _IQuickMksAxCtlEvents_OnMessageEvent e)
        {
            if(OnMessage != null) 
            {
                OnMessage(sender, e);
            } 
        } 
        
        internal void RaiseOnOnWindowStatechange(object sender, _IQuickMksAxCtlEvents_OnWindowStatechangeEvent e)
        {
            if(OnWindowStatechange != null) 
            {
                OnWindowStatechange(sender, e); 
            } 
        } 
        
        internal void RaiseOnOnGrabStateChange(object sender, _IQuickMksAxCtlEvents_OnGrabStateChangeEvent e)
        {
            if(OnGrabStateChange != null) 
            {
                OnGrabStateChange(sender, e); 
            } 
        } 
        
        /// <summary>
        /// This matches the other Raise methods but passes plain EventArgs, which fits the
        /// System.EventHandler type of OnSizeChange.
        /// </summary>
        internal void RaiseOnOnSizeChange(object sender, EventArgs e)
        {
            if(OnSizeChange != null) 
            {
                OnSizeChange(sender, e);
            } 
        } 
    } 
    
    #region delegates 
    /// <summary>
    /// Each delegate takes the sender and one of the argument classes below. These are plain
    /// classes, not EventArgs subclasses.
    /// </summary>
    public delegate void _IQuickMksAxCtlEvents_OnDeviceConnectionStateChangeEventHandler(object sender, _IQuickMksAxCtlEvents_OnDeviceConnectionStateChangeEvent e);
    public delegate void _IQuickMksAxCtlEvents_OnConnectionStateChangeEventHandler(object sender, _IQuickMksAxCtlEvents_OnConnectionStateChangeEvent e);
    public delegate void _IQuickMksAxCtlEvents_OnMessageEventHandler(object sender, _IQuickMksAxCtlEvents_OnMessageEvent e);
    public delegate void _IQuickMksAxCtlEvents_OnWindowStatechangeEventHandler(object sender, _IQuickMksAxCtlEvents_OnWindowStatechangeEvent e);
    public delegate void _IQuickMksAxCtlEvents_OnGrabStateChangeEventHandler(object sender, _IQuickMksAxCtlEvents_OnGrabStateChangeEvent e);
    #endregion 
    
    #region EventArgs classes 
    /// <summary>
    /// Like the other argument classes, this one is a set of public fields that its constructor
    /// fills in parameter order, and it has no validation.
    /// </summary>
    public class _IQuickMksAxCtlEvents_OnDeviceConnectionStateChangeEvent
    { 
        /// <summary>
        /// This reports whether the device at localDevicePath is now connected for the
        /// configuration at vmCfgPath.
        /// </summary>
        public bool connected;
        public System.String localDevicePath;
        public System.String vmCfgPath;
        public _IQuickMksAxCtlEvents_OnDeviceConnectionStateChangeEvent(bool connected, System.String localDevicePath, System.String vmCfgPath)
        {
                this.connected = connected;
                this.localDevicePath = localDevicePath;
                this.vmCfgPath = vmCfgPath;
        }
    } 
    
    public class _IQuickMksAxCtlEvents_OnConnectionStateChangeEvent
    { 
        public bool connected;
        public _IQuickMksAxCtlEvents_OnConnectionStateChangeEvent(bool connected)
        {
                this.connected = connected;
        }
    } 
    
    public class _IQuickMksAxCtlEvents_OnMessageEvent
    { 
        /// <summary>
        /// The field types come from QuickMksAxLib, so handlers can switch on msgType directly
        /// without conversion.
        /// </summary>
        public QuickMksAxLib.MessageType msgType;
        public System.String message;
        public _IQuickMksAxCtlEvents_OnMessageEvent(QuickMksAxLib.MessageType msgType, System.String message)
        {
                this.msgType = msgType;
                this.message = message;
        }
    } 
    
    public class _IQuickMksAxCtlEvents_OnWindowStatechangeEvent
    { 
        public QuickMksAxLib.WindowState windowState;
        public _IQuickMksAxCtlEvents_OnWindowStatechangeEvent(QuickMksAxLib.WindowState windowState)
        {
                this.windowState = windowState;
        }
    } 
    
    public class _IQuickMksAxCtlEvents_OnGrabStateChangeEvent
    { 
        /// <summary>
        /// The grab state is stored exactly as given, while the current grab state can also be read
        /// through InputGrabbed.
        /// </summary>
        public QuickMksAxLib.GrabState grabState;
        public _IQuickMksAxCtlEvents_OnGrabStateChangeEvent(QuickMksAxLib.GrabState grabState)
        {
                this.grabState = grabState;
        }
    } 
    #endregion
}
