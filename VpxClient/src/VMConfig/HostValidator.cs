using VpxClient.Common;
using VpxClient.Common.InventoryData;
using static VpxClient.Common.Globals;
using VI = Vmomi;

namespace VpxClient.VMConfig
{
    /// <summary>
    /// this class is used to determine if a hostsystem is valid -- select resource pool dialog uses this class
    /// to "gray out" some hostsystems that are disabled
    /// </summary>
    internal class HostValidator : IHostValidator
    {
        IHostValidator m_PreviousValidator = null;

        public HostValidator( )
        {
        }

        public HostValidator(IHostValidator previousValidator )
        {
            m_PreviousValidator = previousValidator;
        }

        /// <summary>
        /// The previous validator runs first, and its rejection is final. A host then passes only
        /// if it is non-null, connected and not in maintenance.
        /// </summary>
        public virtual bool Validate(VI.HostSystem hostSystem )
        {
            if( m_PreviousValidator != null )
              if( !m_PreviousValidator.Validate( hostSystem ) )
                return false;

	        if( null == hostSystem ) // getting this from the globals returns the hostSystem for the resourcepool tree
            {                        // which is not yet supported and this is the work around
                return false;
            }
            HostSystemNode node = (HostSystemNode) VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(hostSystem);

            bool bInMaintenanceMode = node.InMaintenanceMode;
			bool bIsInConnectedState = (VI.HostSystem.ConnectionState.Connected == node.ConnectionState);

			// A connected host in maintenance mode fails, and so does a disconnected host that is
			// out of maintenance.
			return (!bInMaintenanceMode && bIsInConnectedState);
        }

        /// <summary>
        /// Checks the host a wizard of the VM wizards (NWz) is about to use: the pin host, or
        /// the host of a standalone compute resource. A cluster without a pin host leaves the
        /// choice to the server and passes. Any other wizard fails.
        /// </summary>
        public static bool ValidateHostSelection(VpxClient.TocWizard.TocWizard wizard)
        {
            NWz nwz = wizard as NWz;
            if (nwz == null)
            {
                return false;
            }
            VI.HostSystem host = nwz.OutPinHost;
            if (host == null)
            {
                if (nwz.OutCluster is VI.ClusterComputeResource)
                {
                    return true;
                }
                host = VpxClient.Common.Globals.Vmomi.InventoryData.HostFor[nwz.OutCluster];
            }
            return new HostValidator().Validate(host);
        }
    }
}
