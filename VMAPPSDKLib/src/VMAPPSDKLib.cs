/*
 * Declares COM interop types: two creatable classes, HardwareCtlClass and HwzClass, whose extern
 * members the runtime routes to the underlying COM object; a set of dual interfaces whose member
 * order and DispIds form the binary contract; and two sink helpers that receive events from a COM
 * source and pass them to managed delegates. Only the sink helpers have managed bodies. Calls flow
 * from managed code through the runtime's COM marshaling, with strings crossing as BSTRs and
 * object-typed members as IDispatch pointers. Events flow the other way: the COM source calls a
 * sink's interface method, which invokes the stored delegate if one is set.
 */
namespace VMAPPSDKLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime creates the COM object itself, so the extern methods have no managed body. Their
    /// DispIds must match IHardwareCtl or calls reach the wrong member.
    /// </summary>
    [ComImport, TypeLibType((short) 2), Guid("8AD415A1-8AB3-4C1B-B296-1B283E5ADFBC"), ComSourceInterfaces("VMAPPSDKLib._IHardwareCtlEvents\0\0"), ClassInterface((short) 0)]
    public class HardwareCtlClass : IHardwareCtl, HardwareCtl, _IHardwareCtlEvents_Event
    {
        /// <summary>
        /// InternalCall with extern means the runtime forwards this call to the COM object; no
        /// managed code runs for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void ResetErrorItem();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Refresh([In] short cause);
        /// <summary>
        /// Read-only: the BSTR returned by the COM side is converted to a managed string, and no
        /// setter is exposed.
        /// </summary>
        [DispId(1)]
        public virtual extern string CurSelDevPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Ctx is marshaled as IDispatch in both directions, so any object assigned must be
        /// exposable to COM through IDispatch.
        /// </summary>
        [DispId(2)]
        public virtual extern object Ctx { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        public virtual extern string ReqPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Container, ErrorItem, Summarize and HeaderVisible have setters only, so managed code can
        /// write them but never read them back through this class.
        /// </summary>
        [DispId(6)]
        public virtual extern object Container { [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        public virtual extern short ErrorItem { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(10)]
        public virtual extern bool Summarize { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(11)]
        public virtual extern bool HeaderVisible { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(12)]
        public virtual extern bool SelectionVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// -519 is the standard ActiveX stock DispId for BorderVisible, so containers that handle
        /// the stock border property reach this member.
        /// </summary>
        [DispId(-519)]
        public virtual extern bool BorderVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// TypeLibType 2 is the creatable flag. Constructing HwzClass makes the runtime create the COM
    /// object registered under this Guid, and its members are reached through IVMWz.
    /// </summary>
    [ComImport, Guid("3CA513CB-9938-4D9C-AC4D-6CE27EE2573E"), ClassInterface((short) 0), TypeLibType((short) 2)]
    public class HwzClass : IVMWz, Hwz
    {
        /// <summary>
        /// The parent window handle is passed as a 32-bit int, so callers convert their window
        /// handle to int before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void StartWizard([In] int HwndParent);
    }

    /// <summary>
    /// Implements the list control's event interface. ClassInterfaceType.None exposes only
    /// _IVMListCtlEvents to COM, so the event source calls in through that interface alone.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IVMListCtlEvents_SinkHelper : _IVMListCtlEvents
    {
        /// <summary>
        /// Cookie from connecting this sink to the COM event source. It stays 0 until that
        /// connection is made, and the same value must be given back to disconnect.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each delegate field holds the handlers for one event. A null field means nobody
        /// subscribed, and the matching method then does nothing.
        /// </summary>
        public _IVMListCtlEvents_BrowseVMEventHandler m_BrowseVMDelegate;
        public _IVMListCtlEvents_ButtonClickedEventHandler m_ButtonClickedDelegate;
        public _IVMListCtlEvents_WatchReqStatusEventHandler m_WatchReqStatusDelegate;

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. A sink starts unconnected, with
        /// cookie 0 and no handlers.
        /// </summary>
        internal _IVMListCtlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WatchReqStatusDelegate = null;
            this.m_ButtonClickedDelegate = null;
            this.m_BrowseVMDelegate = null;
        }

        /// <summary>
        /// If no handler is attached, both ref results are passed back to the caller unchanged.
        /// </summary>
        public void BrowseVM(string ServerName, string User, string Passwd, string Range, int onlyDirsAsProj, ref string VMpQueryRes, ref int VMlQueryRes)
        {
            // Each event checks for null first, so events that fire with nothing subscribed are
            // dropped without an exception.
            if (this.m_BrowseVMDelegate != null)
            {
                // If the delegate combines several handlers, each receives the ref values left by
                // the one before, and the last values written are what the COM caller sees.
                this.m_BrowseVMDelegate(ServerName, User, Passwd, Range, onlyDirsAsProj, ref VMpQueryRes, ref VMlQueryRes);
            }
        }

        /// <summary>
        /// The index is passed through as raised; no range check is made here.
        /// </summary>
        public void ButtonClicked(int index)
        {
            if (this.m_ButtonClickedDelegate != null)
            {
                this.m_ButtonClickedDelegate(index);
            }
        }

        /// <summary>
        /// The GUID arrives as a string and is forwarded without parsing, so a malformed value
        /// reaches the handler as is.
        /// </summary>
        public void WatchReqStatus(string GUID)
        {
            if (this.m_WatchReqStatusDelegate != null)
            {
                this.m_WatchReqStatusDelegate(GUID);
            }
        }
    }

    /// <summary>
    /// Follows the same pattern as the list sink, for the switch control's single ButtonClicked
    /// event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IVMSwitchCtlEvents_SinkHelper : _IVMSwitchCtlEvents
    {
        /// <summary>
        /// Cookie for this sink's connection; it is 0 until connected, as with the list sink.
        /// </summary>
        public int m_dwCookie;
        public _IVMSwitchCtlEvents_ButtonClickedEventHandler m_ButtonClickedDelegate;

        internal _IVMSwitchCtlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ButtonClickedDelegate = null;
        }

        /// <summary>
        /// Both the button name and the press index are forwarded unchanged to the one handler
        /// field.
        /// </summary>
        public void ButtonClicked(string sButtonName, int nButtonPressIndex)
        {
            if (this.m_ButtonClickedDelegate != null)
            {
                this.m_ButtonClickedDelegate(sButtonName, nButtonPressIndex);
            }
        }
    }

    /// <summary>
    /// Flags 0x1040 mark a dual interface that is also dispatchable. Method order and DispIds must
    /// not change.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("F70C6BE6-7CE7-4BEA-B437-D62EEF153F03")]
    public interface IHardwareCtl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void ResetErrorItem();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Refresh([In] short cause);
        [DispId(1)]
        string CurSelDevPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        object Ctx { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        string ReqPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(6)]
        object Container { [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        short ErrorItem { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(10)]
        bool Summarize { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(11)]
        bool HeaderVisible { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(12)]
        bool SelectionVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-519)]
        bool BorderVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Single-method dual interface; ApplyCurPage's bool result comes back from the COM
    /// implementation through dispatch id 1.
    /// </summary>
    [TypeLibType((short) 0x1040), ComImport, Guid("9CF56A39-44CF-4585-AF56-8C0AB6D7D971")]
    public interface IHardwareCtlContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool ApplyCurPage();
    }

    /// <summary>
    /// Dual interface with properties and two methods. String members cross as BSTRs and Ctx as
    /// IDispatch, as on IHardwareCtl.
    /// </summary>
    [ComImport, Guid("0755D5FE-4BDD-49E4-95C4-141D9D710B9E"), TypeLibType((short) 0x1040)]
    public interface IMksCtl
    {
        [DispId(1)]
        object Ctx { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        string VmPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        string VmPathXRef { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4)]
        bool InputGrab { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// VirtualScreenWidth and VirtualScreenHeight are read-only ints supplied by the COM
        /// object.
        /// </summary>
        [DispId(5)]
        int VirtualScreenWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(6)]
        int VirtualScreenHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void ReleaseInput([In] bool release);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void SendCAD();
        [DispId(9)]
        bool FullScreen { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Message is write-only; a value set here cannot be read back through this interface.
        /// </summary>
        [DispId(10)]
        string Message { [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Extends IEnumerable so a foreach over the collection works. GetEnumerator is redeclared with
    /// new so it binds to the COM enumerator rather than a managed one.
    /// </summary>
    [TypeLibType((short) 0x1040), ComImport, Guid("110E2B80-2329-4475-8E4E-C6696C978D9D")]
    public interface IVMEnumStrings : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned COM
        /// IEnumVARIANT as a managed IEnumerator, whose items arrive typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// DispId 0 makes this the default member, so late-bound callers that index the collection
        /// reach this indexer. The COM object decides which index values are valid.
        /// </summary>
        [DispId(0)]
        string this[[In] int index] { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
