/*
 * Declares HostSelectedDelegate, a void callback that takes the selection as an untyped object.
 */
using System.Windows.Forms;
using VpxClient.Common;
using TocWzPage = VpxClient.TocWizard.TocWzPage;
using Vmomi.Host;
using Vmomi.Cluster;

namespace VpxClient.Cluster.AddHostToClusterWizard
{
	public delegate void HostSelectedDelegate(
		object selection
	);
}
