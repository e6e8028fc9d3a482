/*
 * Declares the managed COM types through which the library creates and drives the native virtual
 * machine controls and hears their events. Writing new on a coclass interface such as MksCtl goes
 * through its CoClass attribute to the matching class, whose COM object the runtime creates by the
 * class Guid. Calls then travel through the interface whose Guid the coclass interface carries.
 * The property interfaces are dual, so early-bound calls use vtable slots in declaration order
 * while DispIds serve late binding. Events come back by DispId, and the delegates at the end give
 * the handler shapes, whose ref parameters carry answers back.
 */
namespace VMAPPSDKLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The rest of the library's declarations, written from what the wrappers, the sink helpers, the
    /// event providers and the client call. A coclass interface carries the id of its default
    /// interface. The ids of the interfaces and classes first declared here, and the DispIds of their
    /// members, are this project's own: the native type library is not at hand, so a native control
    /// reached through them may answer E_NOINTERFACE or a wrong member.
    /// </summary>
    [ComImport, Guid("0755D5FE-4BDD-49E4-95C4-141D9D710B9E"), CoClass(typeof(MksCtlClass))]
    public interface MksCtl : IMksCtl, _IMksCtlEvents_Event
    {
    }

    /// <summary>
    /// Carries the same interface id and members as MksCtl, so casts and calls behave identically;
    /// only the class that new creates, MksCompatCtlClass, differs.
    /// </summary>
    [ComImport, Guid("0755D5FE-4BDD-49E4-95C4-141D9D710B9E"), CoClass(typeof(MksCompatCtlClass))]
    public interface MksCompatCtl : IMksCtl, _IMksCtlEvents_Event
    {
    }

    /// <summary>
    /// Pairs the hardware control's methods with its managed event interface so one reference
    /// serves both; new HardwareCtl() creates a HardwareCtlClass.
    /// </summary>
    [ComImport, Guid("F70C6BE6-7CE7-4BEA-B437-D62EEF153F03"), CoClass(typeof(HardwareCtlClass))]
    public interface HardwareCtl : IHardwareCtl, _IHardwareCtlEvents_Event
    {
    }

    /// <summary>
    /// Nwz, SFwz and Hwz all carry IVMWz's id, so a cast to any of them asks the object for IVMWz;
    /// they differ only in which class new creates.
    /// </summary>
    [ComImport, Guid("EAC881B9-94B5-4E66-BFCC-7A3BCC25A7A6"), CoClass(typeof(NwzClass))]
    public interface Nwz : IVMWz
    {
    }

    [ComImport, Guid("EAC881B9-94B5-4E66-BFCC-7A3BCC25A7A6"), CoClass(typeof(SFwzClass))]
    public interface SFwz : IVMWz
    {
    }

    [ComImport, Guid("EAC881B9-94B5-4E66-BFCC-7A3BCC25A7A6"), CoClass(typeof(HwzClass))]
    public interface Hwz : IVMWz
    {
    }

    /// <summary>
    /// The list of choices passed to DoModalDirectEx and to the Msg handler has this type.
    /// </summary>
    [ComImport, Guid("110E2B80-2329-4475-8E4E-C6696C978D9D"), CoClass(typeof(VMEnumStringsClass))]
    public interface VMEnumStrings : IVMEnumStrings
    {
    }

    [ComImport, Guid("EE530551-4709-489B-BDB8-934AA921D3D4"), CoClass(typeof(VmappPropFrameClass))]
    public interface VmappPropFrame : IVmappPropFrame
    {
    }

    [ComImport, Guid("BB8AB3BC-C29B-45E2-8D45-6EEC5872A2F4"), CoClass(typeof(VmappPropPathClass))]
    public interface VmappPropPath : IVmappPropPath
    {
    }

    /// <summary>
    /// The object a property frame edits: a context and the paths of the virtual machine's request
    /// node and of its resource allocation.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("A64C318A-06DA-4B67-B20A-2767159146A5")]
    public interface IVmappPropObj
    {
        /// <summary>
        /// Marshalled as IDispatch in both directions, so a COM object assigned here must answer a
        /// query for IDispatch.
        /// </summary>
        [DispId(1)]
        object Ctx { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Paths cross as BSTRs; a null string passes as a null BSTR.
        /// </summary>
        [DispId(2)]
        string VmdbPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        string ResourceAllocationPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Lets callers write new VmappPropObj(); it shares IVmappPropObj's Guid and adds no members.
    /// </summary>
    [ComImport, Guid("A64C318A-06DA-4B67-B20A-2767159146A5"), CoClass(typeof(VmappPropObjClass))]
    public interface VmappPropObj : IVmappPropObj
    {
    }

    /// <summary>
    /// ClassInterfaceType.None gives the class no generated class interface, so callers reach it
    /// only through IVmappPropObj. Constructing it calls CoCreateInstance with this Guid and throws
    /// COMException when no such class is registered.
    /// </summary>
    [ComImport, Guid("01A13639-7CDE-4C06-ADCD-02CFAB338324"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class VmappPropObjClass : IVmappPropObj, VmappPropObj
    {
        /// <summary>
        /// These extern members must repeat IVmappPropObj's DispIds, order and marshalling, because
        /// a call on the class is routed to the COM object's implementation of that interface.
        /// </summary>
        [DispId(1)]
        public virtual extern object Ctx { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        public virtual extern string VmdbPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        public virtual extern string ResourceAllocationPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Shows a question of a virtual machine as a modal box. The arguments are those of
    /// _IMksCtlEvents.Msg; the result is the index of the chosen answer.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("9A63287E-7872-4E24-95A8-5A95EFC2DFC8")]
    public interface IVMMsg
    {
        /// <summary>
        /// Without PreserveSig a failing HRESULT is thrown as an exception and the int result is
        /// the method's retval; suppress is out, so it is written on return whatever it held
        /// before.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        int DoModalDirectEx([In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.BStr)] string caption, [In, MarshalAs(UnmanagedType.BStr)] string msgType, [In, MarshalAs(UnmanagedType.BStr)] string choiceType, [In, MarshalAs(UnmanagedType.Interface)] VMEnumStrings choices, [In] int defaultChoice, [In] int cancelChoice, out int suppress);
    }

    [ComImport, Guid("9A63287E-7872-4E24-95A8-5A95EFC2DFC8"), CoClass(typeof(VMMsgClass))]
    public interface VMMsg : IVMMsg
    {
    }

    /// <summary>
    /// Creatable counterpart of IVMMsg; new VMMsg() lands here, and DoModalDirectEx forwards to the
    /// COM object.
    /// </summary>
    [ComImport, Guid("5E44A17F-F422-4266-8044-BC3C1FF5AE00"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class VMMsgClass : IVMMsg, VMMsg
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int DoModalDirectEx([In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.BStr)] string caption, [In, MarshalAs(UnmanagedType.BStr)] string msgType, [In, MarshalAs(UnmanagedType.BStr)] string choiceType, [In, MarshalAs(UnmanagedType.Interface)] VMEnumStrings choices, [In] int defaultChoice, [In] int cancelChoice, out int suppress);
    }

    /// <summary>
    /// The value 0x1040 combines the dispatchable and dual type library flags, as on every control
    /// interface here.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("CAF96BE2-46A2-45C2-9815-17E4FE835677")]
    public interface IVmdbTreeCtl
    {
        /// <summary>
        /// Ctx is the only member; the tree control has no path properties of its own.
        /// </summary>
        [DispId(1)]
        object Ctx { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// ButtonState is a property indexed by button, so it is declared as its get and set methods.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("9DD01307-705D-468B-8A2A-44A3C8F9BBFC")]
    public interface IVMToolbarCtl
    {
        [DispId(1)]
        object Ctx { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        string VmPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        string VmPathXRef { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The get and set share DispId 4 as the propget and propput of one indexed member, and
        /// they sit in adjacent vtable slots in this order; moving either one shifts every later
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        short get_ButtonState([In] VMToolbarButtonId buttonId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void set_ButtonState([In] VMToolbarButtonId buttonId, [In] short pVal);
        /// <summary>
        /// A bool in a COM interface crosses as a two-byte VARIANT_BOOL by default, so native -1
        /// and 0 arrive as true and false.
        /// </summary>
        [DispId(5)]
        bool TextLabels { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(6)]
        bool LocalSession { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [ComImport, TypeLibType((short) 0x1040), Guid("30DE1512-8FEE-4781-B02C-F30D96DB4437")]
    public interface IVMStatusbarCtl
    {
        [DispId(1)]
        object Ctx { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        string VmPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        string VmPathXRef { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4)]
        bool Gripper { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// VMClient crosses as IDispatch like Ctx, so the two are set the same way.
        /// </summary>
        [DispId(5)]
        object VMClient { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(6)]
        string HostPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        string HostPathXRef { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(8)]
        bool SecureIndicator { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [ComImport, TypeLibType((short) 0x1040), Guid("25FA775C-C8A8-4BBE-A7A6-CC37E524CD1C")]
    public interface ICurrentVMCtl
    {
        /// <summary>
        /// Only the cross-reference path is exposed, with no plain VmPath as on the toolbar and
        /// status bar.
        /// </summary>
        [DispId(1)]
        object Ctx { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        string VmPathXRef { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    [ComImport, TypeLibType((short) 0x1040), Guid("098BE736-6B68-407A-8C46-0DBA6E1E7FE2")]
    public interface IVMSwitchCtl
    {
        [DispId(1)]
        object Ctx { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        string VmPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        string VmPathXRef { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4)]
        string OpenedVmsArrayPath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(5)]
        string HomepageXRef { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(6)]
        bool Homepage { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        bool WorkstationMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// InterfaceType 2 makes this a pure dispinterface. The control fires these through
    /// IDispatch::Invoke with the DispIds shown, so a sink is matched by DispId and member order
    /// does not matter.
    /// </summary>
    [ComImport, Guid("7D463E9E-EE93-4D37-B2F4-30E6F57D841E"), TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    public interface _IVMListCtlEvents
    {
        /// <summary>
        /// The two ref arguments carry the query result back to the control.
        /// </summary>
        [PreserveSig, DispId(1)]
        void BrowseVM([In, MarshalAs(UnmanagedType.BStr)] string ServerName, [In, MarshalAs(UnmanagedType.BStr)] string User, [In, MarshalAs(UnmanagedType.BStr)] string Passwd, [In, MarshalAs(UnmanagedType.BStr)] string Range, [In] int onlyDirsAsProj, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string VMpQueryRes, [In, Out] ref int VMlQueryRes);
        /// <summary>
        /// buttonId is a plain int here, not the VMToolbarButtonId enum the toolbar uses.
        /// </summary>
        [PreserveSig, DispId(2)]
        void ButtonClicked([In] int buttonId);
        /// <summary>
        /// Same shape as the WatchReqStatus handlers of the RegVms and toolbar events: one request
        /// path.
        /// </summary>
        [PreserveSig, DispId(3)]
        void WatchReqStatus([In, MarshalAs(UnmanagedType.BStr)] string ReqPath);
    }

    /// <summary>
    /// The managed face of each control's events. The event providers implement the add and remove
    /// pairs as plain methods, and nothing subscribes through these interfaces, so they declare no
    /// members.
    /// </summary>
    [ComVisible(false), TypeLibType((short) 0x10)]
    public interface _IMksCtlEvents_Event
    {
    }

    /// <summary>
    /// HardwareCtl inherits this empty interface; TypeLibType 0x10 is the hidden flag, and
    /// ComVisible(false) keeps the interface out of COM.
    /// </summary>
    [ComVisible(false), TypeLibType((short) 0x10)]
    public interface _IHardwareCtlEvents_Event
    {
    }

    [ComVisible(false), TypeLibType((short) 0x10)]
    public interface _IRegVmsCtlEvents_Event
    {
    }

    [ComVisible(false), TypeLibType((short) 0x10)]
    public interface _IVMToolbarCtlEvents_Event
    {
    }

    [ComVisible(false), TypeLibType((short) 0x10)]
    public interface _IVmdbTreeCtlEvents_Event
    {
    }

    /// <summary>
    /// A handler answers by writing suppress and choice, which are ref so the caller sees the new
    /// values. DoModalDirectEx takes the same arguments plus a caption and returns the choice
    /// instead.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMksCtlEvents_MsgEventHandler([In] string text, [In] string msgType, [In] string choiceType, [In] VMEnumStrings choices, [In] int defaultChoice, [In] int cancelChoice, [In, Out] ref int suppress, [In, Out] ref int choice);

    /// <summary>
    /// failed is the only value that flows back to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRegVmsCtlEvents_BrowseVMEventHandler([In] string bstrConfigFile, [In] string bstrVmPath, [In] int open, [In, Out] ref int failed);

    /// <summary>
    /// The argument order is buttonId then path, the reverse of the switch control's ButtonClicked
    /// handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRegVmsCtlEvents_RegVmsButtonClickedEventHandler([In] int buttonId, [In] string bstrVmPath);

    /// <summary>
    /// The WatchReqStatus handler types here all take one string, yet each is its own delegate
    /// type, so an instance of one cannot be assigned to another without wrapping.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRegVmsCtlEvents_WatchReqStatusEventHandler([In] string ReqPath);

    /// <summary>
    /// Mirrors BrowseVM in _IVMListCtlEvents argument for argument, so a sink can forward its call
    /// unchanged, ref results included.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVMListCtlEvents_BrowseVMEventHandler([In] string ServerName, [In] string User, [In] string Passwd, [In] string Range, [In] int onlyDirsAsProj, [In, Out] ref string VMpQueryRes, [In, Out] ref int VMlQueryRes);

    [ComVisible(false)]
    public delegate void _IVMListCtlEvents_WatchReqStatusEventHandler([In] string ReqPath);

    /// <summary>
    /// Takes the path first and the button id second, the reverse of the RegVms handler; the types
    /// differ, so a swapped call does not compile.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVMSwitchCtlEvents_ButtonClickedEventHandler([In] string VmPath, [In] int buttonId);

    [ComVisible(false)]
    public delegate void _IVMToolbarCtlEvents_WatchReqStatusEventHandler([In] string ReqPath);

    [ComVisible(false)]
    public delegate void _IVmdbTreeCtlEvents_AfterSelectEventHandler([In] string VmdbPath);
}
