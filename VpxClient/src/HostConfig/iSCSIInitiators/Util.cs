/*
 * Turns the discovery settings of an iSCSI host adapter into one readable line for display.
 */
using System;
using System.Collections;
using Vmomi.Host;
using VpxClient.Common.Localization;

namespace VpxClient.HostConfig.iSCSIInitiators
{
	public class Util
	{
		public Util()
		{
		}

		/// <summary>
		/// Adds enabled methods in a fixed order (iSNS, SendTargets, SLP, static), with localized
		/// names for SendTargets and static.
		/// </summary>
		public static String GetDiscPropString(InternetScsiHba.DiscoveryProperties discProps) 
		{
			String discPropStr = "";
			ArrayList discList = new ArrayList();

			if (discProps.ISnsDiscoveryEnabled)
				discList.Add("iSNS");
			
			if (discProps.SendTargetsDiscoveryEnabled)
				discList.Add(Resource.GetString("iSCSIInitiators.Util.SendTargets"));
			
			if (discProps.SlpDiscoveryEnabled)
				discList.Add("SLP");
			
			if (discProps.StaticTargetDiscoveryEnabled)
				discList.Add(Resource.GetString("iSCSIInitiators.Util.StaticTarget"));

			int count = discList.Count;
			// When no method is enabled, a localized "none" text is returned instead of an empty
			// string.
			if (count == 0)
			{
				discPropStr = Resource.GetString("iSCSIInitiators.Util.NoneEnabled");
			}
			else
			{
				for (int i = 0; i < count; i++)
				{
					discPropStr += discList[i] as String;

					// No separator goes after the last item, so with only iSNS and SLP enabled the
					// result is "iSNS, SLP".
					if (i < count - 1)
					{
						discPropStr += ", ";
					}
				}
			}

			return discPropStr;
		}
	}
}
