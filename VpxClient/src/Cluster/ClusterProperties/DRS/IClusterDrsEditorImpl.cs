/*
 * Holds the editable state of a cluster's DRS settings for bound UI controls. Initialize loads a
 * DrsConfigInfo into enable, automation-level and migration-rate holders plus an advanced-option
 * array. BuildReconfigureSpec turns the current holder states back into a new DrsConfigInfo.
 * Controls read and write through the interface properties between those two calls. Initialize
 * should run first, or the spec carries the constructor defaults.
 */
using Vmomi.Cluster;
using VirtualInfrastructure;
using VpxClient.Common.ControlBinding;
using Vmomi.Option;

namespace VpxClient.Cluster.ClusterProperties.DRS
{
    internal class IClusterDrsEditorImpl : IClusterDrsEditor
    {
        private IBooleanImpl mEnableService = new IBooleanImpl(true/*state*/);

        // Whether or not the license allows enabling DRS on the cluster.
        // By default, we assume DRS is licensed.
        private bool mIsServiceLicensed = true;

        private OptionValueArray mDrsAdvancesOptions = new OptionValueArray();
        /// <summary>
        /// Stores a DrsAutomation.Level as an int; until Initialize runs, state 0 means
        /// Level.Manual.
        /// </summary>
        private IEnumImpl mAutomation = new IEnumImpl((int)0/*state*/);
        private IEnumImpl mMigrationRate = new IEnumImpl((int)0/*state*/);
        
        public IClusterDrsEditorImpl()
        {
        }

        public void Initialize(DrsConfigInfo info)
        {
            VpxDebug.Assert(info != null);
            if (info != null)
            {
                AdvancedOptions = info.Option;
                // A missing Enabled value leaves the state at its default of true but marks the
                // holder as not enabled.
                if ((BoolOptional)null != info.Enabled)
                    mEnableService.State = (bool)info.Enabled;
                else
                {
                    VpxDebug.Assert(false);
                    mEnableService.Enabled = false;
                }
                // EnumFromDrsBehavior gets null for enabled, so it can't return Disabled here; a
                // null behavior is mapped to Level.Default directly.
                if ((DrsConfigInfo.DrsBehaviorOptional)null != info.DefaultVmBehavior)
                    mAutomation.State = (int)DrsAutomation.EnumFromDrsBehavior(info.DefaultVmBehavior, null);
                else
                    mAutomation.State = (int)DrsAutomation.Level.Default;

                if (null != info.VmotionRate)
                    mMigrationRate.State = (int)info.VmotionRate;
                else
                    mMigrationRate.State = 1;
            }
        }

        public DrsConfigInfo BuildReconfigureSpec()
        {
            DrsConfigInfo drsConfigInfo = new DrsConfigInfo();

            DrsAutomation.Level requestedLevel = (DrsAutomation.Level)mAutomation.State;
            BoolOptional enableConfig = true;
            VpxDebug.Assert(DrsAutomation.Level.Disabled != requestedLevel);
            // Level.Default maps to a null DefaultVmBehavior, and Automated, Manual and
            // PartiallyAutomated map to the matching DrsBehavior values.
            drsConfigInfo.DefaultVmBehavior = DrsAutomation.EnumToDrsBehavior(requestedLevel, ref enableConfig);

            drsConfigInfo.Enabled = mEnableService.State;
            drsConfigInfo.VmotionRate = mMigrationRate.State;

            drsConfigInfo.Option = (OptionValueArray)mDrsAdvancesOptions.ValueClone();

            return drsConfigInfo;
        }

        #region IClusterDrsEditor Members

        public IBoolean EnableService
        {
            get
            {
                return mEnableService;
            }
        }

        /// <summary>
        /// Always true here, since nothing in this class changes mIsServiceLicensed after its
        /// initializer.
        /// </summary>
        public bool IsServiceLicensed()
        {
            return mIsServiceLicensed;
        }

        public IEnum Automation
        {
            get
            {
                return mAutomation;
            }
        }

        public IEnum MigrationRate
        {
            get
            {
                return mMigrationRate;
            }
        }

        public OptionValueArray AdvancedOptions
        {
            get
            {
                return (OptionValueArray)mDrsAdvancesOptions.ValueClone();
            }
            set
            {
                mDrsAdvancesOptions.Clear();
                mDrsAdvancesOptions = (OptionValueArray)value.ValueClone();
            }
        }

        #endregion
    }
}
