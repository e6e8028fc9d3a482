[assembly: System.Reflection.AssemblyVersionAttribute("5.0.0.0")]

namespace VMAPPSDKLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Shared by the wizard classes below; dual and dispatchable, so the method can be reached by
    /// vtable or by DispId 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EAC881B9-94B5-4E66-BFCC-7A3BCC25A7A6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVMWz {
        
        /// <summary>
        /// HwndParent is a 32-bit int window handle, so a handle wider than 32 bits cannot be
        /// passed without truncation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartWizard([System.Runtime.InteropServices.InAttribute()] int HwndParent);
    }
    
    /// <summary>
    /// Pages and objects are added before Popup shows the frame.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("EE530551-4709-489B-BDB8-934AA921D3D4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVmappPropFrame {
        
        /// <summary>
        /// The page is named only by a string passed as a BSTR, so the frame receives a name and
        /// not a managed type. A null string marshals as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddPage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string className);
        
        /// <summary>
        /// Unlike the IDispatch parameters in IVmappPropPath, the object is marshaled as an
        /// interface pointer of its declared type, so the caller must pass something that
        /// implements VmappPropObj.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] VmappPropObj propObj);
        
        /// <summary>
        /// Modal popup owned by HwndParent; the bool result is whatever the native frame reports
        /// when it closes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Popup([System.Runtime.InteropServices.InAttribute()] int HwndParent, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string caption);
        
        /// <summary>
        /// DispIds jump from 3 to 8 here; each number must stay as the native type library declares
        /// it, not renumbered in sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLegacyText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string legacyText);
        
        /// <summary>
        /// Setter only, so managed code can write this flag but cannot read it back. The bool
        /// crosses as a VARIANT_BOOL, which is the COM interop default for bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        bool CommitOptionVisible { [param: System.Runtime.InteropServices.InAttribute()] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Also setter only, at DispId 10, directly after CommitOptionVisible. Any state it holds
        /// lives in the native frame, not in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool CommitOptionValue { [param: System.Runtime.InteropServices.InAttribute()] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
    
    /// <summary>
    /// Dual interface, so a caller may bind by vtable or through IDispatch. The vtable slots follow
    /// declaration order, so moving or inserting a method here would send vtable calls to the wrong
    /// native slot even if the DispIds stayed correct.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BB8AB3BC-C29B-45E2-8D45-6EEC5872A2F4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVmappPropPath {
        
        /// <summary>
        /// Takes an IDispatch object, so any managed object passed in is handed over as a dispatch
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitVpxClientAppdataSchema([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object newVal);
        
        /// <summary>
        /// Ctx is marshaled as IDispatch and newVal as BSTR; DispIds 11 and 12 must match the
        /// native interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHostConfigPath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Ctx, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
    }
    
    /// <summary>
    /// Twin of MksCtlClass with its own class id; both raise the _IMksCtlEvents source, and the
    /// listed interface name must match the events interface exactly for event hookup to work.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9E3D459B-5DAB-4233-90AB-B4139BE19C2C")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("VMAPPSDKLib._IMksCtlEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class MksCompatCtlClass : IMksCtl, MksCompatCtl, _IMksCtlEvents_Event {
        
        /// <summary>
        /// Read and written as an IDispatch pointer. The getter returns it typed as object, so a
        /// caller must cast it to the interface it needs, and that cast is resolved by a COM
        /// QueryInterface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern object Ctx { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read and written as a BSTR. The returned string is a managed copy made from the native
        /// BSTR, so later changes on the native side do not show up in a string already read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern string VmPath { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Has the same BSTR get and set shape as VmPath but a separate DispId, 3. The two
        /// properties are distinct members, and setting one does not touch the other in this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern string VmPathXRef { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Readable and writable bool, marshaled as VARIANT_BOOL in both directions. Its value is
        /// kept by the native control, not cached here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern bool InputGrab { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.InAttribute()] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Getter only, so assigning to it does not compile. The value is whatever int the native
        /// control reports at the moment of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int VirtualScreenWidth { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only companion to VirtualScreenWidth with DispId 6. Each read is a separate call
        /// into the native control, so two reads may differ if the control changes in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int VirtualScreenHeight { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// DispId 7 must match the native dispatch table; a true argument lets the console give up
        /// keyboard and mouse capture, false keeps it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void ReleaseInput([System.Runtime.InteropServices.InAttribute()] bool release);
        
        /// <summary>
        /// DispId 8 sends Ctrl+Alt+Del to the guest through the control, since the host keyboard
        /// cannot deliver that key combination to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void SendCAD();
        
        /// <summary>
        /// Readable and writable bool at DispId 9. Like InputGrab, the value is held by the native
        /// control, and each get or set is a call across COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool FullScreen { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.InAttribute()] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Write-only BSTR. There is no getter, so a message once set cannot be read back through
        /// this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern string Message { [param: System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
    
    /// <summary>
    /// Carries the same members with the same DispIds as MksCompatCtlClass, so code written against
    /// one class reaches the matching member on the other by dispatch. Only the GUID here decides
    /// which native class new creates. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach members through the listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3598BDC9-EB3B-4A11-8FB1-1ED70E69C488")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("VMAPPSDKLib._IMksCtlEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class MksCtlClass : IMksCtl, MksCtl, _IMksCtlEvents_Event {
        
        /// <summary>
        /// Same IDispatch get and set as the Ctx of MksCompatCtlClass. The object passed in is
        /// handed to COM as a dispatch pointer, not as a managed reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern object Ctx { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// BSTR get and set at DispId 2, matching the compat class. A read returns a new managed
        /// string each time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern string VmPath { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Kept at DispId 3 to match the other control class, so a late-bound caller can switch
        /// classes without changing ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern string VmPathXRef { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The bool crosses as VARIANT_BOOL, so the native side sees -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern bool InputGrab { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.InAttribute()] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Getter only. It returns an int supplied by the native control on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int VirtualScreenWidth { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Getter only at DispId 6, read separately from the width.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int VirtualScreenHeight { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Forwarded straight to the native control. The bool is marshaled as VARIANT_BOOL, and
        /// nothing happens in managed code before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void ReleaseInput([System.Runtime.InteropServices.InAttribute()] bool release);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any failure reported by the native method
        /// surfaces in managed code as an exception converted from the returned HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void SendCAD();
        
        /// <summary>
        /// Read and write bool at DispId 9. Setting it is a COM call, so it runs under whatever
        /// threading rules the native control imposes through COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern bool FullScreen { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.InAttribute()] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Write-only BSTR at DispId 10, the same shape as Message on MksCompatCtlClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern string Message { [param: System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
    
    /// <summary>
    /// Two wizard classes, NwzClass and SFwzClass, share IVMWz; only the class id picks which
    /// wizard starts.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BEE7C655-ABF7-4918-9C8B-0CC86CC35890")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class NwzClass : IVMWz, Nwz {
        
        /// <summary>
        /// Must keep DispId 1 to line up with IVMWz.StartWizard.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void StartWizard([System.Runtime.InteropServices.InAttribute()] int HwndParent);
    }

    /// <summary>
    /// Calling new on SFwzClass creates the object registered under this GUID. Like NwzClass, it
    /// has no managed body, and it is reached through IVMWz or SFwz because ClassInterfaceType.None
    /// generates no class interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9F253288-2E37-48AD-9620-0E9ED2C55C31")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SFwzClass : IVMWz, SFwz {
        
        /// <summary>
        /// A window handle held as IntPtr has to be turned into an int first. IntPtr.ToInt32 throws
        /// OverflowException in a 64-bit process when the value does not fit in 32 bits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void StartWizard([System.Runtime.InteropServices.InAttribute()] int HwndParent);
    }
    
    /// <summary>
    /// Values start at 1 and are sent as plain integers, so each number is fixed by the native side
    /// and must not be reordered or renumbered.
    /// </summary>
    public enum VMTabButtonId {
        
        /// <summary>
        /// Lowest value. No member is 0, so default(VMTabButtonId) is 0, which names no button in
        /// this enum.
        /// </summary>
        vmtbClose = 1,
        
        /// <summary>
        /// The values rise by exactly one per member from here to the end. Casting any int from 1
        /// to 22 lands on a named member, and any other int gives an unnamed value that still
        /// compiles.
        /// </summary>
        vmtbPowerOn = 2,
        
        vmtbPowerOff = 3,
        
        vmtbPowerSuspend = 4,
        
        vmtbPowerReset = 5,
        
        vmtbPowerShutdown = 6,
        
        vmtbPowerSuspendScript = 7,
        
        vmtbPowerResumeScript = 8,
        
        vmtbPowerOnScript = 9,
        
        /// <summary>
        /// Numbered 10, after the three Script members at 7, 8 and 9. Inserting a member above this
        /// line without setting values explicitly would shift every later number.
        /// </summary>
        vmtbPowerRestart = 10,
        
        /// <summary>
        /// Every member has an explicit value, so reordering the lines does not change the numbers
        /// sent. Changing a number, however, changes which button the native side sees.
        /// </summary>
        vmtbAddFavorites = 11,
        
        vmtbEdit = 12,
        
        vmtbNew = 13,
        
        vmtbOpen = 14,
        
        vmtbInstallTools = 15,
        
        vmtbUpgradeHardware = 16,
        
        vmtbCapture = 17,
        
        vmtbRemove = 18,
        
        vmtbDelete = 19,
        
        /// <summary>
        /// Values 20 to 22 form the last run of members. Enum.IsDefined returns true only for 1
        /// through 22.
        /// </summary>
        vmtbSaveSnapshot = 20,
        
        vmtbRemoveSnapshot = 21,
        
        /// <summary>
        /// Highest value. A switch over this enum that handles 1 through 22 covers every named
        /// member, but a value cast from an unchecked int may still fall outside that range.
        /// </summary>
        vmtbRevertSnapshot = 22,
    }
    
    /// <summary>
    /// Implements IEnumerable through the extern GetEnumerator, so foreach works on it. Indexing
    /// goes through DispId 0 and adding through DispId 3, and every element is a string marshaled
    /// as BSTR.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8A0258A1-E179-4F28-ACAD-FE505F0DA6B5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VMEnumStringsClass : IVMEnumStrings, VMEnumStrings, System.Collections.IEnumerable {
        
        /// <summary>
        /// Enumeration crosses COM as IEnumVARIANT via the CustomMarshalers converter, so foreach
        /// over this class walks the native list; the marshaler is named by its full assembly
        /// identity and must resolve at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Appends one string, passed as a BSTR, to the native list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// DispId 0 is the dispatch default-member id, so late-bound callers that use the object as
        /// if it were indexed reach this member. Both get and set pass the element as a BSTR, and
        /// the range of valid indexes is decided by the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern string this[[System.Runtime.InteropServices.InAttribute()] int index] { [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Numbered apart from VMTabButtonId, so values 1 and 2 mean different buttons in the two
    /// enums.
    /// </summary>
    public enum VMToolbarButtonId {
        
        /// <summary>
        /// As in VMTabButtonId, no member is 0, so default(VMToolbarButtonId) names no button.
        /// </summary>
        vmtbNavBar = 1,
        
        /// <summary>
        /// Only two values exist. Casting any other int to this enum compiles and yields an unnamed
        /// value that the native side receives as a plain integer.
        /// </summary>
        vmtbKVM = 2,
    }
}
