/*
 * Declares the managed side of COM interop with native controls. It covers dispatch-only event
 * interfaces that the native side calls by dispatch ID, delegate types for handlers of those
 * events, two creatable classes, and two integer enums. No member has a managed body: the class
 * methods are supplied by the runtime's COM interop layer. Dispatch IDs, GUIDs and marshaling
 * attributes must therefore match the native type library, or calls bind to the wrong member or
 * fail.
 */
namespace VMAPPSDKLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch and TypeLibType 0x1000 is FDispatchable. Members are
    /// reached through IDispatch by DispId, so changing a DispId breaks the binding, while
    /// reordering the methods does not.
    /// </summary>
    [ComImport, Guid("B1BC2E85-AF01-4A61-B500-72575F18DE10"), TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    public interface _IMksCtlEvents
    {
        [PreserveSig, DispId(1)]
        void VirtualScreenResized();
        [PreserveSig, DispId(2)]
        void InputGrabChanged();
        /// <summary>
        /// Only suppress and choice are passed by reference in both directions, so values the
        /// handler assigns to them are returned to the native caller. The other arguments,
        /// including defaultChoice and cancelChoice, are input only.
        /// </summary>
        [PreserveSig, DispId(3)]
        void Msg([In, MarshalAs(UnmanagedType.BStr)] string text, [In, MarshalAs(UnmanagedType.BStr)] string msgType, [In, MarshalAs(UnmanagedType.BStr)] string choiceType, [In, MarshalAs(UnmanagedType.Interface)] VMEnumStrings choices, [In] int defaultChoice, [In] int cancelChoice, [In, Out] ref int suppress, [In, Out] ref int choice);
    }

    /// <summary>
    /// ComVisible(false) keeps this handler type out of any COM export. Its empty signature matches
    /// InputGrabChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMksCtlEvents_InputGrabChangedEventHandler();

    [ComVisible(false)]
    public delegate void _IMksCtlEvents_VirtualScreenResizedEventHandler();

    [ComImport, TypeLibType((short) 0x1000), Guid("462F54EB-819C-4F0C-965E-65E584D9CA73"), InterfaceType((short) 2)]
    public interface _IRegVmsCtlEvents
    {
        /// <summary>
        /// The failed argument is in/out, so a handler reports its result by assigning it. The open
        /// argument arrives as a plain int, not a bool.
        /// </summary>
        [PreserveSig, DispId(1)]
        void BrowseVM([In, MarshalAs(UnmanagedType.BStr)] string bstrConfigFile, [In, MarshalAs(UnmanagedType.BStr)] string bstrVmPath, [In] int open, [In, Out] ref int failed);
        [PreserveSig, DispId(2)]
        void RegVmsButtonClicked([In] int buttonId, [In, MarshalAs(UnmanagedType.BStr)] string bstrVmPath);
        [PreserveSig, DispId(3)]
        void WatchReqStatus([In, MarshalAs(UnmanagedType.BStr)] string ReqPath);
    }

    /// <summary>
    /// Unlike the other delegates here, this one is named for an event interface that this file
    /// does not declare. It takes only the int button ID.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVMListCtlEvents_ButtonClickedEventHandler([In] int buttonId);

    [ComImport, Guid("3C6E64B5-1FB8-4C95-BF91-C2CAD436224D"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface _IVMSwitchCtlEvents
    {
        [PreserveSig, DispId(1)]
        void ButtonClicked([In, MarshalAs(UnmanagedType.BStr)] string VmPath, [In] int buttonId);
    }

    [ComImport, Guid("1290B9AE-3E5B-4419-8987-9A27A9B6C0D4"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface _IVMToolbarCtlEvents
    {
        [PreserveSig, DispId(1)]
        void WatchReqStatus([In, MarshalAs(UnmanagedType.BStr)] string ReqPath);
        [PreserveSig, DispId(2)]
        void ButtonClicked([In] int button);
    }

    [ComVisible(false)]
    public delegate void _IVMToolbarCtlEvents_ButtonClickedEventHandler([In] int button);

    [ComImport, InterfaceType((short) 2), TypeLibType((short) 0x1000), Guid("E9BA93A3-4D47-43D6-937A-9B96207ED9DE")]
    public interface _IHardwareCtlEvents
    {
        /// <summary>
        /// These two members have no PreserveSig, unlike every other event member in this file.
        /// </summary>
        [DispId(1)]
        void OnItemChanging();
        [DispId(2)]
        void OnDblClick();
    }

    [ComVisible(false)]
    public delegate void _IHardwareCtlEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void _IHardwareCtlEvents_OnItemChangingEventHandler();

    [ComImport, InterfaceType((short) 2), TypeLibType((short) 0x1000), Guid("4F506447-A429-4CFD-B31F-DC330BBE289E")]
    public interface _IVmdbTreeCtlEvents
    {
        [PreserveSig, DispId(1)]
        void AfterSelect([In, MarshalAs(UnmanagedType.BStr)] string VmdbPath);
    }

    /// <summary>
    /// The ComImport class combined with ClassInterfaceType.None means that new
    /// VmappPropPathClass() activates the COM class registered under this Guid. Calls then go
    /// through the interfaces it lists.
    /// </summary>
    [Guid("01DB6B63-2FB9-4167-944A-070981707145"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class VmappPropPathClass : IVmappPropPath, VmappPropPath
    {
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so any object passed must be
        /// exposable to COM through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void InitVpxClientAppdataSchema([In, MarshalAs(UnmanagedType.IDispatch)] object newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void SetHostConfigPath([In, MarshalAs(UnmanagedType.IDispatch)] object Ctx, [In, MarshalAs(UnmanagedType.BStr)] string newVal);
    }

    [Guid("6A4348D9-8CD3-4DBD-BAE5-E2C744D0D0A8"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class VmappPropFrameClass : IVmappPropFrame, VmappPropFrame
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void AddPage([In, MarshalAs(UnmanagedType.BStr)] string className);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void AddObject([In, MarshalAs(UnmanagedType.Interface)] VmappPropObj propObj);
        /// <summary>
        /// The parent window handle is taken as an int, and the bool result is marshaled back from
        /// the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern bool Popup([In] int HwndParent, [In, MarshalAs(UnmanagedType.BStr)] string caption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void SetLegacyText([In, MarshalAs(UnmanagedType.BStr)] string legacyText);
        /// <summary>
        /// Only a setter is declared, so managed code can push this flag to the frame but cannot
        /// read it back. The same holds for CommitOptionValue.
        /// </summary>
        [DispId(9)]
        public virtual extern bool CommitOptionVisible { [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(10)]
        public virtual extern bool CommitOptionValue { [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// Numbering starts at 1, so default(__MIDL___MIDL_itf_vmappsdk_0000_0001) is 0 and has no
    /// named member.
    /// </summary>
    public enum __MIDL___MIDL_itf_vmappsdk_0000_0001
    {
        vmtbNavBar = 1,
        vmtbKVM = 2
    }

    /// <summary>
    /// Values run without gaps from 1 to 22, and 0 is unnamed. Because the numbers cross into
    /// native code as ints, renumbering a member changes which value is sent.
    /// </summary>
    public enum __MIDL___MIDL_itf_vmappsdk_0268_0001
    {
        vmtbClose = 1,
        vmtbPowerOn = 2,
        vmtbPowerOff = 3,
        vmtbPowerSuspend = 4,
        vmtbPowerReset = 5,
        vmtbPowerShutdown = 6,
        vmtbPowerSuspendScript = 7,
        vmtbPowerResumeScript = 8,
        vmtbPowerOnScript = 9,
        vmtbPowerRestart = 10,
        vmtbAddFavorites = 11,
        vmtbEdit = 12,
        vmtbNew = 13,
        vmtbOpen = 14,
        vmtbInstallTools = 15,
        vmtbUpgradeHardware = 16,
        vmtbCapture = 17,
        vmtbRemove = 18,
        vmtbDelete = 19,
        vmtbSaveSnapshot = 20,
        vmtbRemoveSnapshot = 21,
        vmtbRevertSnapshot = 22
    }
}
