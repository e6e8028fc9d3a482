/*
 * Property view for a datastore with three tabs, Summary, virtual machines and hosts, each tied to
 * a view ID and the control type it displays.
 */
using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using VpxClient.Common.Controls;

namespace VpxClient 
{
	public class DatastorePropView : PropViewBase
	{
		public DatastorePropView()
		{
			AddTabButton( Resource.GetString("vpxClient.DatastorePropView.Summary"), ViewID.DatastoreSummary, typeof(DatastoreSummary));
 			AddTabButton( Resource.GetString("vpxClient.DatastorePropView.VM"), ViewID.VM, typeof(VMView));
			AddTabButton( Resource.GetString("vpxClient.DatastorePropView.Hosts"), ViewID.Host, typeof(HostView));
		}
	}
}
