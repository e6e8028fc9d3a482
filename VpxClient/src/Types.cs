/*
 * Holds delegate types for filters, header labels, selection and string events, plus two plain
 * data structs for permission identity and resource pool editing.
 */
using System.Windows.Forms;

namespace VpxClient
{
	public delegate void FilterControlHide();

	public delegate void HeaderLabelClosedEventHandler();

	public delegate void ListViewExClearFilter();

	public delegate bool ListViewExFilterItem(ListViewItem item);

	public delegate void SelectionChangedEventHandler(object sender);

	public delegate void StringEventHandler(object sender, StringEventArgs e);

	internal struct PermissionId
	{
		public string Principal;
		public int RoleId;
		public Vmomi.ManagedEntity Entity;
	}

	/// <summary>
	/// Holds low and high bounds for the Min and Max settings of CPU and memory; for example,
	/// mMinCPURangeMin and mMinCPURangeMax bound the CPU minimum. It also carries both allocation
	/// records, the runtime info and a name edit flag.
	/// </summary>
	public struct ResPoolEditInfo
	{
		public bool mCPUMinExpandable;
		public bool mMemoryMinExpandable;
		public long mMinCPURangeMin;
		public long mMinCPURangeMax;
		public long mMaxCPURangeMin;
		public long mMaxCPURangeMax;
		public long mMinMemoryRangeMin;
		public long mMinMemoryRangeMax;
		public long mMaxMemoryRangeMin;
		public long mMaxMemoryRangeMax;
		public string mName;
		public Vmomi.ResourceAllocationInfo mCpuResAlloc;
		public Vmomi.ResourceAllocationInfo mMemoryResAlloc;
		public Vmomi.ResourcePool.RuntimeInfo mRuntimeInfo;
		public bool mCanEditName;
	}
}
