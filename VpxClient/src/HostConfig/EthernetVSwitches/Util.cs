namespace VpxClient.HostConfig.EthernetVSwitches
{
    #region Using Directives

    using System;
    using System.Diagnostics;

    using VpxClient.Common.Localization;

    using Vmomi.Host;

    #endregion Using Directives

    /// <summary>
    /// Contains common methods that are used in AddEditVSwitch and AddEditPortGroup.
    /// </summary>
    public class Util
    {
        #region Constants

        /// <summary>
        /// VLAN: None.
        /// </summary>
        public static string VLAN_NONE = Resource.GetString("Common.Util.None");

        /// <summary>
        /// VLAN: None.
        /// </summary>
        public static int VLAN_NUM_NONE = 0;

        /// <summary>
        /// Constant specifying 'All'.
        /// </summary>
        public static string VLAN_ALL = Resource.GetString("Common.Util.All");

        /// <summary>
        /// Constant specifying 'All'.
        /// </summary>
        public static int VLAN_NUM_ALL = 4095;

        /// <summary>
        /// Regular Expression to test user input values.
        /// </summary>
        public static string NETWORK_LABEL_INPUT = "[A-Za-z0-9\\u0080-\\uFFFF_\\.\\-\\s]$";

        /// <summary>
        /// Regular Expression to be used on the client side to validate user input values.
        /// </summary>
        public static string NETWORK_LABEL = "^([A-Za-z0-9\\u0080-\\uFFFF][\\w\\-]*)([\\.\\s][A-Za-z0-9\\u0080-\\uFFFF][\\w\\-]*)*$";

        #endregion Constants

        #region Enums

        /// <summary>
        /// Used to identify the type of port group.
        /// </summary>
        public enum PortGroupType
        {
            /// <summary>
            /// Vm port group.
            /// </summary>
            VirtualMachine,

            /// <summary>
            /// Vmotion port group.
            /// </summary>
            vMotion,

            /// <summary>
            /// Service console port group.
            /// </summary>
            ServiceConsole,

            /// <summary>
            /// None of the above.
            /// </summary>
            None
        }

        #endregion Enums

        #region Functions

        /// <summary>
        /// Get port group type.
        /// </summary>
        /// <param name="portGroup">Port group.</param>
        /// <param name="networkInfo">Network info.</param>
        /// <param name="vNic">Virtual nic.</param>
        /// <returns>Port group type.</returns>
        public static PortGroupType GetPortGroupVnic(
            Vmomi.Host.PortGroup portGroup,
            Vmomi.Host.NetworkInfo networkInfo,
            ref Vmomi.Host.VirtualNic vNic)
        {    
            string portlabel = portGroup.Spec.Name;
        
            // Vnic is searched before ConsoleVnic, so a label found in both lists is reported as
            // vMotion. A label found in neither is VirtualMachine, and PortGroupType.None is never
            // returned.
            foreach (VirtualNic nic in networkInfo.Vnic)
            {
                if (portlabel == nic.Portgroup)
                {
                    vNic = nic;
                    return PortGroupType.vMotion;
                }
            }
            foreach (VirtualNic nic in networkInfo.ConsoleVnic)
            {
                if (portlabel == nic.Portgroup)
                {
                    vNic = nic;
                    return PortGroupType.ServiceConsole;
                }
            }
            // Clear the ref argument so a value passed in by the caller is not mistaken for a
            // match.
            vNic = null;
            return PortGroupType.VirtualMachine;
        }

        /// <summary>
        /// Get port group type.
        /// </summary>
        /// <param name="portGroup">Port group.</param>
        /// <param name="networkConfig">Network config.</param>
        /// <param name="vNic">Virtual nic.</param>
        /// <returns>Port group type.</returns>
        public static PortGroupType GetPortGroupVnic(
            Vmomi.Host.PortGroup.Specification portGroup,
            Vmomi.Host.NetworkConfig networkConfig,
            ref Vmomi.Host.VirtualNic.Config vNic)
        {
            // Same lookup as the overload above, but over the config objects, with the same list
            // order deciding ties.
            string portlabel = portGroup.Name;
            try
            {
                foreach (VirtualNic.Config nicConfig in networkConfig.Vnic)
                {
                    if (portlabel == nicConfig.Portgroup)
                    {
                        vNic = nicConfig;
                        return PortGroupType.vMotion;
                    }
                }
                foreach (VirtualNic.Config nicConfig in networkConfig.ConsoleVnic)
                {
                    if (portlabel == nicConfig.Portgroup)
                    {
                        vNic = nicConfig;
                        return PortGroupType.ServiceConsole;
                    }
                }
                vNic = null;
                return PortGroupType.VirtualMachine;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
            // Reached only when the search throws. The type is then unknown and vNic is cleared.
            vNic = null;
            return PortGroupType.None;
        }

        /// <summary>
        /// Utility routine for fixing values being received.
        /// </summary>
        /// <param name="bytes">Number of Bytes that needs to be converted to KB.</param>
        /// <returns> KB value of the specified bytes.</returns>
        public static long ConvertBytestoKB(long bytes)
        {
            if (bytes == 0)
            {
                return 0;
            }
            // Integer division truncates, so 1023 bytes gives 0 and 2048 gives 2. The zero test
            // returns the same value the division would.
            return bytes / 1024;
        }

        /// <summary>
        /// Convert KB to bytes.
        /// </summary>
        /// <param name="val">The bandwidth value in KB.</param>
        /// <returns>Bandwidth value in bytes.</returns>
        public static long ConvertToBytes(long val)
        {
            if (val == 0)
            {
                return 0;
            }
            // The multiplication is unchecked, so inputs above long.MaxValue / 1024 wrap around
            // instead of throwing.
            return (long)val * 1024;
        }

        /// <summary>
        /// Utility routine for fixing values being received.
        /// </summary>
        /// <param name="bps">Number of Bytes Per Second that need to be converted to Kilo Bytes Per Second.</param>
        /// <returns> Bytes Per Second that need to be converted to Kilo Bytes Per Second.</returns>
        public static long ConvertBpsToKbps(long bps)
        {
            if (bps == 0)
            {
                return 0;
            }
            // Truncates the same way as ConvertBytestoKB, so 1500 gives 1.
            return bps / 1024;
        }

        /// <summary>
        /// Gets the network hints specified phy nic.
        /// </summary>
        /// <param name="nic">Nic.</param>
        /// <param name="nHints">NHints.</param>
        /// <returns>Comma delimited subnets.</returns>
        public static string GetNetworkHints(PhysicalNic nic, Vmomi.Host.PhysicalNic.NetworkHintArray nHints)
        {
            // Stays as the localized placeholder when nHints is null or no hint matches this
            // device.
            string str = Resource.GetString("EthernetVSwitches.Util.None");
            if (nHints != null)
            {
                foreach (PhysicalNic.NetworkHint hint in nHints)
                {
                    if (hint.Device == nic.Device)
                    {
                        // Resets the text for each hint whose device matches, so if several hints
                        // match, only the last one is kept.
                        str = "";
                        foreach (PhysicalNic.NetworkHint.IpNetwork subnet in hint.Subnet)
                        {
                            str += subnet.IpSubnet + ", ";
                        }
                        foreach (PhysicalNic.NetworkHint.NamedNetworkArray network in hint.Network)
                        {
                            foreach (PhysicalNic.NetworkHint.NamedNetwork namedNetwork in network)
                            {
                                str += namedNetwork.Network + ", ";
                            }
                        }

                        string[] strTemp = str.Split(',');
                        for (int i = 0; i < hint.Subnet.Count; i++)
                        {
                            // 0 and 4095 are the same values as VLAN_NUM_NONE and VLAN_NUM_ALL, so
                            // neither one gets a VLAN suffix.
                            if (hint.Subnet[i].VlanId != 0 && hint.Subnet[i].VlanId != 4095)
                            {
                                strTemp[i] = strTemp[i] + " ( VLAN " + hint.Subnet[i].VlanId.ToString() + " )";
                            }
                        }

                        // Joining on "," restores the original separators, because the split kept
                        // the space that follows each comma.
                        str = string.Join(",", strTemp);
                    }
                }
            }
            // The placeholder and the empty string are returned unchanged. Anything else loses the
            // trailing ", " left by the appends.
            if (str != Resource.GetString("EthernetVSwitches.Util.None") && str != "")
            {
                // Trim must run first so that the trailing comma is the last character when
                // TrimEnd runs.
                str = str.Trim();
                str = str.TrimEnd(',');
            }
            return str;
        }

        /// <summary>
        /// Check validity of ip.
        /// </summary>
        /// <param name="ip">Ip address.</param>
        /// <returns>True if ip is valid.</returns>
        public static bool CheckIp(string ip)
        {
            // Only rejects empty dot-separated parts. "1..2.3" and "" return false, while "a.b" or
            // "999" return true. A null argument throws from Split.
            string[] str = ip.Split('.');
            foreach (string s in str)
            {
                if (s == "")
                {
                    return false;
                }
            }
            return true;
        }

        #endregion Functions
    }
}
