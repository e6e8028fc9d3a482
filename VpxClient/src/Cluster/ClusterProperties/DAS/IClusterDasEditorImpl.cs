/*
 * Keeps an editable copy of a cluster's DAS configuration and turns it back into a reconfigure
 * request. Initialize copies the server's DasConfigInfo into the enable, admission control and
 * failover level controls and clones the advanced options, and the UI then edits them through the
 * properties. BuildReconfigureSpec reads the controls' Modified flags, so call it after Initialize
 * and the edits.
 */
using VmomiVb = Vmomi;
using VpxClient.Cluster.ClusterProperties.DRS;
using VpxClient.Common.ControlBinding;

namespace VpxClient.Cluster.ClusterProperties.DAS
{
    internal class IClusterDasEditorImpl : IClusterDasEditor  
    {   
      
        public IClusterDasEditorImpl()
            : base()
        {
            
        }

        //Initializer for new cluster DAS configuration
        public void Initialize(VmomiVb.Cluster.DasConfigInfo info)
        {
            // Only a debug check: in release a null info is skipped, leaving the field defaults
            // (service enabled, failover level 2, empty options).
            VpxDebug.Assert(null != info);

            if (null != info)
            {
                if (null != info.Enabled)
                {
                    mEnableService.State = (bool)info.Enabled;
                    // user hasn't had a chance to modify it, yet.
                    mEnableService.Modified = false;
                }

                if (null != info.AdmissionControlEnabled)
                {
                    mAdmissionControlEnabled.State = (bool)info.AdmissionControlEnabled;
                }

                if (null != info.FailoverLevel)
                {
                    mFailoverLevel.Value = (int)info.FailoverLevel;
                    // This 1 to 4 range is applied only when the server supplied a level.
                    mFailoverLevel.Maximum = 4;
                    mFailoverLevel.Minimum = 1;
                    // Cleared so that the loaded level counts as unchanged, which keeps it out of
                    // BuildReconfigureSpec.
                    mFailoverLevel.Modified = false;
                }

                //init user-defined options.
                if (null != info.Option)
                {
                    // Cloned so that later edits here do not alter the caller's info object.
                    mDasAdvancesOptions = ((VirtualInfrastructure.ArrayObject)info.Option).ValueClone() as VmomiVb.Option.OptionValueArray;
                }
            }
        }

        public VmomiVb.Cluster.DasConfigInfo BuildReconfigureSpec()
        {
            VmomiVb.Cluster.DasConfigInfo info = new VmomiVb.Cluster.DasConfigInfo();

            // Unmodified controls leave their field unset; for example, if the user changes only
            // the failover level from 2 to 3, the result carries just FailoverLevel = 3.
            if (mAdmissionControlEnabled.Modified)
            {
                info.AdmissionControlEnabled = (VirtualInfrastructure.BoolOptional)mAdmissionControlEnabled.State;
            }

            if (mEnableService.Modified)
            {
                info.Enabled = (VirtualInfrastructure.BoolOptional)mEnableService.State;
            }

            if (mFailoverLevel.Modified)
            {
                info.FailoverLevel = (VirtualInfrastructure.IntOptional)mFailoverLevel.Value;
            }

            // Advanced options are always included as a clone, whether or not they changed.
            info.Option = (VmomiVb.Option.OptionValueArray)((VirtualInfrastructure.ArrayObject)mDasAdvancesOptions).ValueClone(); ;

            return info;
        }
         
        #region Public properties

        public IBoolean EnableService          
        {
            get { return mEnableService; }
        }

        public bool IsLicensed()
        {
            return mServiceLicensed;
        }

        public INumericalField FailoverLevel
        {
            get { return mFailoverLevel; }
        } 

        public IBoolean AdmissionControlEnabled
        {
            get { return mAdmissionControlEnabled; }
        }

        public VmomiVb.Option.OptionValueArray AdvancedOptions
        {
            get
            {
                // Returns a clone, so edits to the result take effect only when passed back
                // through the setter.
                return (VmomiVb.Option.OptionValueArray)((VirtualInfrastructure.ArrayObject)mDasAdvancesOptions).ValueClone();
            }
            set
            {
                ((VirtualInfrastructure.ArrayObject)mDasAdvancesOptions).Clear();
                // Stores a clone, so later changes to value do not reach this editor.
                mDasAdvancesOptions = (VmomiVb.Option.OptionValueArray)((VirtualInfrastructure.ArrayObject)value).ValueClone();
            }
        }

        #endregion
                
        IBooleanImpl mEnableService = new IBooleanImpl(true);
        IBooleanImpl mAdmissionControlEnabled     = new IBooleanImpl(true);
        NumericalField mFailoverLevel   = new NumericalField(2);     // other values come from the server

        bool mServiceLicensed = true;

        VmomiVb.Option.OptionValueArray mDasAdvancesOptions = new VmomiVb.Option.OptionValueArray();      
    }
}
