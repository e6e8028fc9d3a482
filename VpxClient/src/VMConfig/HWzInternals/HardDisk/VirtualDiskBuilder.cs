/*
 * Collects the user's choices for a virtual hard disk: create a new disk, reuse an existing one,
 * or map a SCSI LUN. It turns them into a VirtualDisk device with matching backing info for the
 * BusDeviceBuilder base. Initialize reads the context's VirtualDiskOption, keeps each backing
 * option it offers, and records the backing types that are available. It then enables creation
 * choices by supported backing and privilege, seeds the flat, split and write-through switches and
 * the capacity limits, and lists the target LUNs. Setting Datastore recomputes the limits and
 * raises CapacityLimitsChanged; this reads the disk option, so it needs Initialize to have run
 * first. BuildDevice and BuildBackingInfo later read the current choice, the switches and the
 * selected LUN, and BuildBackingInfo also sets FileOperation to match.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using VpxClient.Common.ControlBinding;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Vmomi;
using Vmomi.Host;
using static Vmomi.Host.DatastoreBrowser;
using Vmomi.Vm;
using Vmomi.Vm.Device;
using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals.HardDisk {
    internal class VirtualDiskBuilder : BusDeviceBuilder {
        /// <summary>
        /// The default capacity is 4 GB; the limits start at 1 MB to 4096 GB until
        /// ComputeCapacityLimits replaces them with the disk option's range.
        /// </summary>
        private static readonly long DEFAULT_CAP_BYTES = 4*Constants.Gigabyte;
        private static readonly long DEFAULT_MIN_CAP = Constants.Megabyte;
        private static readonly long DEFAULT_MAX_CAP = 4096*Constants.Gigabyte;

        /// <summary>
        /// mDatastore is the datastore chosen for the disk file; mVmxDatastore is the one
        /// Initialize takes from the context when SetVmxDatastore has not supplied it.
        /// </summary>
        private Datastore mDatastore          = null;
        private Datastore mVmxDatastore       = null;
        /// <summary>
        /// When true, the new disk file name is left empty (see BuildBackingInfoFilename);
        /// Initialize resets it from whether a VMX datastore is known.
        /// </summary>
        private bool mBoolStoreWithVirtualMachine = true;

        /// <summary>
        /// Each backing option field stays null when the disk option does not offer that backing;
        /// the building methods test these nulls to decide what is possible.
        /// </summary>
        private VirtualDiskOption                     mVirtualDiskOption;
        private VirtualDiskOption.FlatVer1BackingOption  mFlatVer1BackingOption;
        private VirtualDiskOption.FlatVer2BackingOption  mFlatVer2BackingOption;
        private VirtualDiskOption.SparseVer1BackingOption mSparseVer1BackingOption;
        private VirtualDiskOption.SparseVer2BackingOption mSparseVer2BackingOption;
        private VirtualDiskOption.RawDiskMappingVer1BackingOption mRawDiskMappingVer1BackingOption;
        private VirtualDiskOption.RawDiskVer2BackingOption mRawDiskVer2BackingOption;

        private EventHandler mCapacityLimitsChanged;

        /// <summary>
        /// Backing info types that are available, appended by Initialize in a fixed order: flat v1,
        /// flat v2, sparse v1, sparse v2, RDM v1, raw v2.
        /// </summary>
        private TypeArray mDiskTypeArray = new TypeArray();
        /// <summary>
        /// Holds the current CreateDiskOptions value as an int, together with an enabled state for
        /// each choice.
        /// </summary>
        private IEnumImpl mBackingOptionSwitch = new IEnumImpl( (int)CreateDiskOptions.None );
        private long      mCapacityInBytes = DEFAULT_CAP_BYTES;
        private long      mMinCapacity = DEFAULT_MIN_CAP;
        private long      mMaxCapacity = DEFAULT_MAX_CAP;
        /// <summary>
        /// When non-empty, this text is returned by CapacityString in place of the formatted
        /// capacity.
        /// </summary>
        private string mCapacityString = string.Empty;
        private IBooleanImpl mFlatBackingFileSwitch = new IBooleanImpl( true );
        private VirtualDiskOption.DiskMode mDiskMode;
        private IBooleanImpl mSplitBackingFileSwitch = new IBooleanImpl( true );
        private IBooleanImpl mWriteThroughSwitch = new IBooleanImpl( true );
        private string mExistingDisk          = string.Empty;
        private VmDiskInfo mVmDiskInfo        = null;
        private string mVmDiskInfoPath        = string.Empty;
        /// <summary>
        /// The compatibility choice starts as Physical, which makes BuildDiskMode return an empty
        /// mode for a mapped LUN.
        /// </summary>
        private IEnum     mCompatibilityMode  = new IEnumImpl((int)CompatibilityType.Physical);
        private SimpleSingleSelection mTargetLunInfos  = new SimpleSingleSelection(typeof(TargetLunInfo));
        public VirtualDiskBuilder() {
            // Starting at None lets InitializeBackingOptionSwitch pick the first enabled choice
            // later.
            CreateDiskOption = CreateDiskOptions.None;
        }

        public bool BoolStoreWithVirtualMachine
        {
            get { return mBoolStoreWithVirtualMachine; }
            set { mBoolStoreWithVirtualMachine = value; }
        }

        /// <summary>
        /// Wraps one SCSI disk so it can sit in the LUN selection list; ToString returns the
        /// canonical device name so the list shows it.
        /// </summary>
        public class TargetLunInfo {
            private ScsiDiskDeviceInfo mScsiDiskDeviceInfo;

            public TargetLunInfo( ScsiDiskDeviceInfo info ) {
                VpxDebug.Assert(null != info);
                mScsiDiskDeviceInfo = info;
            }
            public string DeviceName {
                get {
                    if (mScsiDiskDeviceInfo != null && mScsiDiskDeviceInfo.Disk != null && mScsiDiskDeviceInfo.Disk.CanonicalName != null) {
                        return mScsiDiskDeviceInfo.Disk.CanonicalName;
                    } else {
                        return string.Empty;
                    }
                }
            }
            public override string ToString() {
                return DeviceName;
            }
            /// <summary>
            /// Uses the reported Capacity when it is positive; otherwise it multiplies block size
            /// by block count, e.g. 512 × 2097152 = 1073741824 bytes. It yields 0 when neither is
            /// available.
            /// </summary>
            public decimal Capacity {
                get {
                    if (null != mScsiDiskDeviceInfo) {
                        decimal cap = new decimal(0);
                        if ((long)mScsiDiskDeviceInfo.Capacity > 0) {
                            cap = (long)mScsiDiskDeviceInfo.Capacity;
                        } else if (mScsiDiskDeviceInfo.Disk != null) {
                            cap = mScsiDiskDeviceInfo.Disk.Capacity.BlockSize * mScsiDiskDeviceInfo.Disk.Capacity.Block;
                        }
                        return cap;
                    } else {
                        VpxDebug.Assert(false, "Shouldn't get here");
                        return new decimal(0);
                    }
                }
            }
        } // TargetLun class

        /// <summary>
        /// Synchronized accessors lock on this instance while the handler list is changed.
        /// </summary>
        public event EventHandler CapacityLimitsChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { mCapacityLimitsChanged += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { mCapacityLimitsChanged -= value; }
        }

        public Datastore Datastore {
            get {
                return mDatastore;
            }
            set {
                // Only a real change recomputes the limits, so assigning the same datastore again
                // raises no CapacityLimitsChanged.
                if (value != mDatastore) {
                    mDatastore = value;
                    OnDatastoreChanged();
                }
            }
        }

        private void OnDatastoreChanged() {
            ComputeCapacityLimits();
        }

        public Datastore GetVmxDatastore() {
            return mVmxDatastore;
        }

        public void SetVmxDatastore(Datastore datastore) {
            mVmxDatastore = datastore;
        }

        public override void Initialize() {
            base.Initialize();
            // The VMX datastore comes from the context unless SetVmxDatastore already supplied
            // one; disks are stored with the VM only when one is known.
            if (null == mVmxDatastore) {
                mVmxDatastore = VirtualContext.GetVmxDatastore();
            }
            if (null == mVmxDatastore) {
                mBoolStoreWithVirtualMachine = false;
            } else {
                mBoolStoreWithVirtualMachine = true;
            }

            // The loop keeps the last VirtualDiskOption in the collection; if there is none,
            // mVirtualDiskOption stays null and the later ComputeCapacityLimits and
            // BuildConnectInfo calls read a null option.
            ICollection opts = VirtualContext.GetDeviceOptions(typeof(VirtualDiskOption));
            foreach(VirtualDiskOption vdo in opts) {
                mVirtualDiskOption = vdo;
            }
            mFlatVer1BackingOption = FindBackingOption(mVirtualDiskOption, typeof(VirtualDiskOption.FlatVer1BackingOption))
                as VirtualDiskOption.FlatVer1BackingOption;
            mFlatVer2BackingOption = FindBackingOption(mVirtualDiskOption, typeof(VirtualDiskOption.FlatVer2BackingOption))
                as VirtualDiskOption.FlatVer2BackingOption;
            mSparseVer1BackingOption = FindBackingOption(mVirtualDiskOption, typeof(VirtualDiskOption.SparseVer1BackingOption))
                as VirtualDiskOption.SparseVer1BackingOption;
            mSparseVer2BackingOption = FindBackingOption(mVirtualDiskOption, typeof(VirtualDiskOption.SparseVer2BackingOption))
                as VirtualDiskOption.SparseVer2BackingOption;
            mRawDiskMappingVer1BackingOption = FindBackingOption(mVirtualDiskOption, typeof(VirtualDiskOption.RawDiskMappingVer1BackingOption))
                as VirtualDiskOption.RawDiskMappingVer1BackingOption;
            mRawDiskVer2BackingOption = FindBackingOption(mVirtualDiskOption, typeof(VirtualDiskOption.RawDiskVer2BackingOption))
                as VirtualDiskOption.RawDiskVer2BackingOption;

            // DiskTypes gets one entry per backing option found, so a backing the host does not
            // offer never appears there.
            if (null != mFlatVer1BackingOption) {
                mDiskTypeArray.Append( typeof(VirtualDisk.FlatVer1BackingInfo));
            }
            if (null != mFlatVer2BackingOption) {
                mDiskTypeArray.Append( typeof(VirtualDisk.FlatVer2BackingInfo));
            }
            if (null != mSparseVer1BackingOption) {
                mDiskTypeArray.Append( typeof(VirtualDisk.SparseVer1BackingInfo));
            }
            if (null != mSparseVer2BackingOption) {
                mDiskTypeArray.Append( typeof(VirtualDisk.SparseVer2BackingInfo));
            }
            if (null != mRawDiskMappingVer1BackingOption) {
                mDiskTypeArray.Append( typeof(VirtualDisk.RawDiskMappingVer1BackingInfo));
            }
            if (null != mRawDiskVer2BackingOption) {
                mDiskTypeArray.Append( typeof(VirtualDisk.RawDiskVer2BackingInfo));
            }
            if (null != mFlatVer2BackingOption) {
                SplitBackingFile = mFlatVer2BackingOption.Split.DefaultValue;
            }
            // New disks default to a SCSI bus.
            Bus = BusDeviceBuilder.Buses.SCSI;

            // The switch is filled and its default choice set before the ChoiceChanged handler is
            // attached, so that first choice does not call FireBackingOptionChanged.
            InitializeBackingOptionSwitch();
            mBackingOptionSwitch.ChoiceChanged += new EventHandler(mBackingOptionSwitch_ChoiceChanged);
            // Without a sparse v2 option a new disk can only be flat, so the flat switch is forced
            // on and locked.
            if (null == mSparseVer2BackingOption) {
                mFlatBackingFileSwitch.Enabled = false;
                mFlatBackingFileSwitch.State = true;
            }
            // Split and write-through follow the flat v2 option's support and defaults; capacity
            // limits are computed here only when that option exists.
            if (null != mFlatVer2BackingOption) {
                mSplitBackingFileSwitch.Enabled = mFlatVer2BackingOption.Split.Supported;
                mSplitBackingFileSwitch.State = mFlatVer2BackingOption.Split.DefaultValue;
                mWriteThroughSwitch.Enabled = mFlatVer2BackingOption.WriteThrough.Supported;
                mWriteThroughSwitch.State = mFlatVer2BackingOption.WriteThrough.DefaultValue;
                ComputeCapacityLimits();
            }

            // Initialize the target lun choices.  Disable that option if we
            // don't find any.
            BuildTargetLunInfos();
            // With no SCSI disk devices there is nothing to map, so the MappedLun choice is
            // disabled even when its privilege and backing allow it.
            int targetLunCount = GetTargetLunCount();
            if (targetLunCount == 0) {
                mBackingOptionSwitch.SetEnabled((int)CreateDiskOptions.MappedLun, false);
            }
        }

        /// <summary>
        /// Counts the entries by enumerating the selection, which is the only access used on it
        /// here.
        /// </summary>
        private int GetTargetLunCount() {
            ArrayList list = new ArrayList();
            foreach(TargetLunInfo tli in mTargetLunInfos) {
                list.Add(tli);
            }
            return list.Count;
        }

        /// <summary>
        /// A choice is enabled only when a matching backing is supported and the user holds the
        /// privilege: RawDiskVer2 counts toward new and reused disks, RDM v1 toward LUN mapping,
        /// and UnmappedLun is always disabled. If nothing was chosen, the first enabled choice wins
        /// in order Create, Reuse, Mapped. For example, without AddNewDisk but with AddExistingDisk
        /// the default is ReuseDisk; with none enabled it stays None.
        /// </summary>
        private void InitializeBackingOptionSwitch() {
            bool supportsDiskCreation = (null != mFlatVer1BackingOption    ||
                null != mFlatVer2BackingOption    ||
                null != mSparseVer1BackingOption  ||
                null != mSparseVer2BackingOption  ||
                null != mRawDiskVer2BackingOption );
            bool supportsLunMapping = (null != mRawDiskMappingVer1BackingOption);
            mBackingOptionSwitch.AddState((int)CreateDiskOptions.CreateDisk, (supportsDiskCreation && this.VirtualContext.Privileges.AddNewDisk));
            mBackingOptionSwitch.AddState((int)CreateDiskOptions.ReuseDisk, (supportsDiskCreation && this.VirtualContext.Privileges.AddExistingDisk));
            mBackingOptionSwitch.AddState((int)CreateDiskOptions.MappedLun, (supportsLunMapping && this.VirtualContext.Privileges.RawDevice));
            mBackingOptionSwitch.AddState((int)CreateDiskOptions.UnmappedLun, false);

            if (CreateDiskOptions.None == CreateDiskOption) {
                if (BackingOptionSwitch.IsEnabled((int)CreateDiskOptions.CreateDisk)) {
                    CreateDiskOption = CreateDiskOptions.CreateDisk;
                } else if (BackingOptionSwitch.IsEnabled((int)CreateDiskOptions.ReuseDisk)) {
                    CreateDiskOption = CreateDiskOptions.ReuseDisk;
                } else if (BackingOptionSwitch.IsEnabled((int)CreateDiskOptions.MappedLun)) {
                    CreateDiskOption = CreateDiskOptions.MappedLun;
                } else if (BackingOptionSwitch.IsEnabled((int)CreateDiskOptions.UnmappedLun)) {
                    CreateDiskOption = CreateDiskOptions.UnmappedLun;
                }
            }
        }

        public TypeArray DiskTypes {
            get { return mDiskTypeArray; }
        }

        /// <summary>
        /// The choice lives in mBackingOptionSwitch; the setter skips SetChoice when the value is
        /// unchanged.
        /// </summary>
        public CreateDiskOptions CreateDiskOption {
            get {
                return (CreateDiskOptions)(mBackingOptionSwitch.GetChoice());
            }
            set {
                if ((int)value != mBackingOptionSwitch.GetChoice()) {
                    mBackingOptionSwitch.SetChoice( (int)value );
                }
            }
        }

        public IEnum BackingOptionSwitch {
            get { return mBackingOptionSwitch; }
        }

        /// <summary>
        /// The setter does not clamp the value to MinCapacity or MaxCapacity.
        /// </summary>
        public long CapacityInBytes {
            get { return mCapacityInBytes; }
            set { mCapacityInBytes = value; }
        }

        public long MinCapacity {
            get { return mMinCapacity; }
            set { mMinCapacity = value; }
        }

        public long MaxCapacity {
            get { return mMaxCapacity; }
            set { mMaxCapacity = value; }
        }

        /// <summary>
        /// Falls back to bytes divided by one gigabyte and formatted with a localized pattern, e.g.
        /// 1610612736 bytes gives 1.5 and the default gives 4.
        /// </summary>
        public string CapacityString {
            get {
                if (!string.Empty.Equals(mCapacityString)) {
                    return mCapacityString;
                }
                decimal cap = (decimal)mCapacityInBytes / (decimal)Constants.Gigabyte;
                return string.Format( Resource.GetString("HardDisk.VirtualDiskPrototype.ParamGB"), cap);
            }
            set {
                mCapacityString = value;
            }
        }

        /// <summary>
        /// The option's KB range is converted to bytes. The maximum is lowered to the datastore's
        /// MaxFileSize when that size is at least SmallestValidMaxFileSize and below the option's
        /// maximum; e.g. a 2 TB option maximum and a 256 GB file limit give 256 GB. The event is
        /// raised even when the limits did not change.
        /// </summary>
        private void ComputeCapacityLimits() {
            long minCap = mVirtualDiskOption.CapacityInKB.Min * Constants.Kilobyte;
            long maxCap = mVirtualDiskOption.CapacityInKB.Max * Constants.Kilobyte;
            mMinCapacity = minCap;
            mMaxCapacity = maxCap;

            // compute fixed size of the datastore
            if (Datastore != null) {
              DatastoreInfo info = VirtualContext.LookupDatastoreInfo(Datastore);
              if ( (info != null) &&
                   (info.MaxFileSize >= ConfigHelpers.SmallestValidMaxFileSize) &&
                   (info.MaxFileSize < mMaxCapacity)) {
                  mMaxCapacity = info.MaxFileSize;
              }
            }

            if (null != mCapacityLimitsChanged) {
                mCapacityLimitsChanged(this, EventArgs.Empty);
            }
        }

        public IBoolean FlatBackingFileSwitch {
            get { return mFlatBackingFileSwitch; }
        }

        public bool FlatBackingFile {
            get { return FlatBackingFileSwitch.State; }
            set { FlatBackingFileSwitch.State = value; }
        }

        /// <summary>
        /// The set comes from the backing option for the current choice, which GetBackingOption
        /// returns as null when no option matches.
        /// </summary>
        public DiskModeSet GetDiskModeSet() {
            VirtualDeviceOption.BackingOption backingOption = GetBackingOption();
            return ConfigHelpers.GetDiskModeSet(backingOption);
        }

        public VirtualDiskOption.DiskMode DiskMode {
            get {
                return mDiskMode;
            }
            set {
                mDiskMode = value;
            }
        }

        public IBoolean SplitBackingFileSwitch {
            get { return mSplitBackingFileSwitch; }
        }

        public bool SplitBackingFile {
            get { return SplitBackingFileSwitch.State; }
            set { SplitBackingFileSwitch.State = value; }
        }

        public IBoolean WriteThroughSwitch {
            get { return mWriteThroughSwitch; }
        }

        public bool WriteThrough {
            get { return WriteThroughSwitch.State; }
            set { WriteThroughSwitch.State = value; }
        }

        public string DatastoreName {
            get {
               return GetDatastoreName(Datastore);
            }
        }
        public VmDiskInfo VmDiskInfo {
            get { return mVmDiskInfo; }
            set { mVmDiskInfo = value; }
        }
        public string VmDiskInfoPath {
            get { return mVmDiskInfoPath; }
            set { mVmDiskInfoPath = value; }
        }

        /// <summary>
        /// Only null and empty paths are rejected; the path's contents are not checked.
        /// </summary>
        public bool IsValidExistingDisk(string path) {
            VpxDebug.Assert(null != path);
            if (null != path && string.Empty != path) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// These values are stored as ints in mBackingOptionSwitch, so their numbers must stay as
        /// they are.
        /// </summary>
        public enum CreateDiskOptions {
            None = 0,
            CreateDisk = 1,
            ReuseDisk = 2,
            MappedLun = 3,
            UnmappedLun = 4
        }

        public enum CompatibilityType {
            None = 0,
            Physical = 1,
            Virtual = 2
        }
        public IEnum CompatibilityModeSwitch {
            get { return mCompatibilityMode; }
        }

        public CompatibilityType CompatibilityMode {
            get {
                return (CompatibilityType)(mCompatibilityMode.GetChoice()) ;
            }
            set {
                mCompatibilityMode.SetChoice( (int)value );
            }
        }

        public Datastore.SummaryArray GetDatastoreSummaryArray() {
            return this.VirtualContext.GetDatastoreSummaryArray();
        }

        public ISingleSelection TargetLunInfos {
            get {
                VpxDebug.Assert(null != mTargetLunInfos);
                // mTargetLunInfos is filled by Initialize; this rebuilds the list only if the
                // field is null.
                if (null == mTargetLunInfos) {
                    BuildTargetLunInfos();
                }
            return mTargetLunInfos;
            }
        }

        /// <summary>
        /// Clears and refills the selection with one entry per SCSI disk device info from the
        /// context, so calling it again does not duplicate entries.
        /// </summary>
        private void BuildTargetLunInfos() {
            ICollection scsiDiskDeviceInfoList = VirtualContext.GetDeviceInfos(typeof(ScsiDiskDeviceInfo));
            mTargetLunInfos.Clear();
            foreach(ScsiDiskDeviceInfo scsiDiskInfo in scsiDiskDeviceInfoList) {
                TargetLunInfo tli = new TargetLunInfo(scsiDiskInfo);
                mTargetLunInfos.Add(tli);
            }
        }

        protected override VirtualDevice BuildDevice() {
            VirtualDisk virtualDisk = VirtualDisk.NewInstance();
            // Rounds bytes up to whole kilobytes: 1025 bytes gives 2 KB, and the 4 GB default
            // gives 4194304 KB.
            virtualDisk.CapacityInKB = ((CapacityInBytes + 1023) / 1024);
            AssignDeviceKey(virtualDisk);
            return virtualDisk;
        }

        /// <summary>
        /// Maps the current choice to a backing option. A new disk uses flat v2 or sparse v2
        /// depending on the flat switch, a reused disk uses the option matching its detected type,
        /// and a mapped LUN uses RDM v1; the result is null when no option applies.
        /// </summary>
        private VirtualDeviceOption.BackingOption GetBackingOption() {
            VirtualDeviceOption.BackingOption backingOption = null;
            switch (CreateDiskOption) {
            case CreateDiskOptions.CreateDisk:
                if (FlatBackingFile) {
                    backingOption = mFlatVer2BackingOption;
                } else {
                    backingOption = mSparseVer2BackingOption;
                }
                break;
            case CreateDiskOptions.ReuseDisk:
                if (null != mVmDiskInfo && null != mVmDiskInfo.DiskType) {
                    backingOption = LookupBackingOptions(mVmDiskInfo.DiskType);
                }
                break;
            case CreateDiskOptions.MappedLun:
                backingOption = mRawDiskMappingVer1BackingOption;
                break;
            case CreateDiskOptions.UnmappedLun:
                VpxDebug.Assert(false, "CreateDiskOptions.UnmappedLun case not implemented");
                break;
            default:
                VpxDebug.Assert(false, "CreateDiskOptions is not supported");
                break;
            }
            return backingOption;
        }

        /// <summary>
        /// Only five backing types are mapped; RawDiskVer2 and any other type give null.
        /// </summary>
        private VirtualDeviceOption.BackingOption LookupBackingOptions(Type backingInfoType) {
            if (typeof(VirtualDisk.FlatVer1BackingInfo) == backingInfoType) {
                return mFlatVer1BackingOption;
            }
            if (typeof(VirtualDisk.FlatVer2BackingInfo) == backingInfoType) {
                return mFlatVer2BackingOption;
            }
            if (typeof(VirtualDisk.SparseVer1BackingInfo) == backingInfoType) {
                return mSparseVer1BackingOption;
            }
            if (typeof(VirtualDisk.SparseVer2BackingInfo) == backingInfoType) {
                return mSparseVer2BackingOption;
            }
            if (typeof(VirtualDisk.RawDiskMappingVer1BackingInfo) == backingInfoType) {
                return mRawDiskMappingVer1BackingOption;
            }
            return null;
        }

        /// <summary>
        /// New disks and mapped LUNs ask for a file to be created (for a LUN this is the mapping
        /// file); a reused disk requests no file operation.
        /// </summary>
        protected override VirtualDevice.BackingInfo BuildBackingInfo() {
            VirtualDevice.BackingInfo backingInfo;
            switch (CreateDiskOption) {
            case CreateDiskOptions.CreateDisk:
                FileOperation = (VirtualDeviceSpec.FileOperationOptional) VirtualDeviceSpec.FileOperation.Create;
                backingInfo = BuildFileBackingInfo();
                break;
            case CreateDiskOptions.ReuseDisk:
                FileOperation = null; //The backing file exists already
                backingInfo = BuildExistingFileBackingInfo();
                break;
            case CreateDiskOptions.MappedLun:
                FileOperation = (VirtualDeviceSpec.FileOperationOptional) VirtualDeviceSpec.FileOperation.Create;
                backingInfo = BuildRawDiskMappingVer1BackingInfo();
                break;
            case CreateDiskOptions.UnmappedLun:
                VpxDebug.Assert(false, "Not implemented");
                backingInfo = null;
                break;
            default:
                VpxDebug.Assert(false, "Not supported");
                backingInfo = null;
                break;
            }
            VpxDebug.Assert(null != backingInfo);
            return backingInfo;
        }

        private VirtualDevice.BackingInfo BuildFileBackingInfo() {
            if (FlatBackingFile) {
                return BuildFlatBackingInfo();
            }
            return BuildSparseBackingInfo();
        }

        /// <summary>
        /// The disk type comes from VmDiskInfo and defaults to flat v2 when it is unknown. Only
        /// flat v2 and RDM v1 are built, both pointing at VmDiskInfoPath; any other type, or a
        /// missing option, gives null.
        /// </summary>
        private VirtualDevice.BackingInfo BuildExistingFileBackingInfo() {
            Type backingInfoType;
            if (null != VmDiskInfo && null != VmDiskInfo.DiskType) {
                backingInfoType = VmDiskInfo.DiskType;
            } else {
                backingInfoType = typeof(VirtualDisk.FlatVer2BackingInfo);
            }
            if (typeof(VirtualDisk.FlatVer2BackingInfo) == backingInfoType) {
                if (null != mFlatVer2BackingOption) {
                    VirtualDisk.FlatVer2BackingInfo bi = new VirtualDisk.FlatVer2BackingInfo();
                    bi.FileName = VmDiskInfoPath;
                    bi.DiskMode = BuildDiskMode();
                    return bi;
                }
                VpxDebug.Assert(false, "FlatVer2BackingOption is null");
                return null;
            }
            if (typeof(VirtualDisk.RawDiskMappingVer1BackingInfo) == backingInfoType) {
                if (null != mRawDiskMappingVer1BackingOption) {
                    VirtualDisk.RawDiskMappingVer1BackingInfo bi = new VirtualDisk.RawDiskMappingVer1BackingInfo();
                    bi.FileName = VmDiskInfoPath;
                    bi.CompatibilityMode = string.Empty; // vmDiskInfoPath must be a VPX disk file
                    bi.DiskMode = BuildDiskMode();
                    return bi;
                }
                VpxDebug.Assert(false, "RawDiskMappingVer1BackingOption is null");
                return null;
            }
            VpxDebug.Assert(false);
            return null;
        }

        /// <summary>
        /// Split, write-through, disk mode and file name are copied from the switches and the
        /// current choice.
        /// </summary>
        private VirtualDevice.BackingInfo BuildFlatBackingInfo() {
            VpxDebug.Assert(null != mFlatVer2BackingOption);
            if (null != mFlatVer2BackingOption) {
                VirtualDisk.FlatVer2BackingInfo backingInfo = VirtualDisk.FlatVer2BackingInfo.NewInstance();
                backingInfo.Split = (BoolOptional)SplitBackingFile;
                backingInfo.WriteThrough = (BoolOptional)WriteThrough;
                backingInfo.DiskMode = BuildDiskMode();
                backingInfo.Split = (BoolOptional)SplitBackingFile;
                backingInfo.FileName = BuildBackingInfoFilename();
                return backingInfo;
            }
            return null;
        }

        /// <summary>
        /// Split and write-through are copied from the switches just as for a flat disk.
        /// </summary>
        private VirtualDevice.BackingInfo BuildSparseBackingInfo() {
            VpxDebug.Assert(null != mSparseVer2BackingOption);
            if (null != mSparseVer2BackingOption) {
                VirtualDisk.SparseVer2BackingInfo backingInfo = VirtualDisk.SparseVer2BackingInfo.NewInstance();
                backingInfo.DiskMode = BuildDiskMode();
                backingInfo.Split = (BoolOptional)SplitBackingFile;
                backingInfo.WriteThrough = (BoolOptional)WriteThrough;
                backingInfo.FileName = BuildBackingInfoFilename();
                return backingInfo;
            }
            return null;
        }

        /// <summary>
        /// For a new disk stored elsewhere, the name is only the bracketed datastore name, e.g.
        /// "[storage1]", leaving the file path to the server; it is empty when stored with the VM.
        /// A reused disk gets mVmDiskInfoPath.
        /// </summary>
        private string BuildBackingInfoFilename() {
            string fileName = string.Empty;
            if (CreateDiskOptions.ReuseDisk == CreateDiskOption) {
                fileName = mVmDiskInfoPath;

            } else if (CreateDiskOptions.CreateDisk == CreateDiskOption) {
                if (!mBoolStoreWithVirtualMachine) {
                    fileName = string.Format("[{0}]", DatastoreName);
                } else {
                    fileName = string.Empty;
                }
            } else {
                VpxDebug.Assert(false);
            }
            return fileName;
        }

        /// <summary>
        /// A mapped LUN in physical compatibility gets an empty disk mode; every other case
        /// converts DiskMode to its string form.
        /// </summary>
        public string BuildDiskMode() {
            if (CreateDiskOptions.MappedLun == CreateDiskOption && CompatibilityType.Physical == CompatibilityMode) {
                return string.Empty;
            }
            return ConfigHelpers.DiskModeToString(DiskMode);
        }

        private VirtualDevice.BackingInfo BuildRawDiskVer2BackingInfo() {
            return VirtualDisk.RawDiskVer2BackingInfo.NewInstance();
        }

        /// <summary>
        /// The device name comes from the selected LUN; the file name is the bracketed datastore
        /// name, or empty to place the mapping file with the VM. If no LUN is selected, DeviceName
        /// and FileName are left unset. The compatibility string comes from
        /// TypeOps.ServerGivenEnumName, and None sets none.
        /// </summary>
        private VirtualDevice.BackingInfo BuildRawDiskMappingVer1BackingInfo() {
            VirtualDisk.RawDiskMappingVer1BackingInfo backingInfo = VirtualDisk.RawDiskMappingVer1BackingInfo.NewInstance();
            VpxDebug.Assert(null != TargetLunInfos.SelectedItem);
            TargetLunInfo tli = TargetLunInfos.SelectedItem as TargetLunInfo;
            if (tli != null) {
                backingInfo.DeviceName = tli.DeviceName;
                // set the datastore, or NULL if we are co-locating this with the VM
                if (null == DatastoreName || string.Empty == DatastoreName) {
                    backingInfo.FileName = string.Empty;
                } else {
                    backingInfo.FileName = string.Format("[{0}]", DatastoreName);
                }
            }
            if (CompatibilityMode == CompatibilityType.Virtual) {
                backingInfo.CompatibilityMode = TypeOps.ServerGivenEnumName(VirtualDiskOption.CompatibilityMode.VirtualMode);
            } else if (CompatibilityMode == CompatibilityType.Physical) {
                backingInfo.CompatibilityMode = TypeOps.ServerGivenEnumName(VirtualDiskOption.CompatibilityMode.PhysicalMode);
            } else {
                VpxDebug.Assert(false);
            }
            backingInfo.DiskMode = BuildDiskMode();
            return backingInfo;
        }

        /// <summary>
        /// Forwards choice changes to FireBackingOptionChanged so that listeners can react to the
        /// new creation choice.
        /// </summary>
        private void mBackingOptionSwitch_ChoiceChanged(object sender, System.EventArgs e) {
            FireBackingOptionChanged();
        }

        /// <summary>
        /// Connect info is built from the same disk option that Initialize read.
        /// </summary>
        protected override VirtualDevice.ConnectInfo BuildConnectInfo() {
            return BuildConnectInfo(mVirtualDiskOption);
        }

        /// <summary>
        /// Returns -1 when the chosen datastore is not in the summary list; if several entries
        /// match, the last one wins.
        /// </summary>
        public long GetDatastoreFreeSpace() {
            long freeSpace = -1;
            Datastore.SummaryArray datastores = GetDatastoreSummaryArray();
            foreach (Datastore.Summary datastore in datastores) {
                if (datastore.Datastore == Datastore) {
                    freeSpace = datastore.FreeSpace;
                }
            }
            VpxDebug.Assert(freeSpace >= 0);
            return freeSpace;
        }

        /// <summary>
        /// Returns an empty name when no summary is found, which BuildRawDiskMappingVer1BackingInfo
        /// treats as co-locating the mapping file with the VM.
        /// </summary>
        public string GetDatastoreName(Datastore datastore) {
            Datastore.Summary summary = GetDatastoreSummary(datastore);
            if (null != summary) {
                return summary.Name;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns null when there is no VirtualContext to look the summary up in.
        /// </summary>
        public Datastore.Summary GetDatastoreSummary(Datastore datastore) {
            if (VirtualContext != null) {
                return VirtualContext.LookupDatastoreSummary(datastore);
            }
            return null;
        }
    }
}
