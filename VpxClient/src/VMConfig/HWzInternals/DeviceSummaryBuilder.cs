/*
 * Abstract base for device summary builders. A caller attaches a summary writer and a device
 * builder, then calls BuildDeviceSummary, and subclasses use CheckValid to return early when
 * either is missing. AppendConnectableSummary writes a shared yes/no line for the device's
 * connect-at-power-on switch.
 */
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals
{
	/// <summary>
	/// Summary description for DeviceSummaryBuilder.
	/// </summary>
	internal abstract class DeviceSummaryBuilder : IDeviceSummaryBuilder
	{
		#region Attributes

		private VirtualDeviceBuilder mDeviceBuilder = null;

		private ISummaryWriter mSummaryWriter = null;

		#endregion // Attributes

		#region Interface Implementation

		/// <summary>
		/// Build a summary for the device.
		/// </summary>
		public abstract void BuildDeviceSummary();

		#endregion // Interface Implementation

		#region Properties

		protected VirtualDeviceBuilder DeviceBuilder
		{
			get
			{
				return mDeviceBuilder;
			}
		}

		protected ISummaryWriter SummaryWriter
		{
			get
			{
				return mSummaryWriter;
			}
		}

		#endregion // Properties

		#region Public Methods

		/// <summary>
		/// A null writer fails the debug assert and is ignored, keeping the previously attached
		/// one; a non-null one replaces it.
		/// </summary>
		public void AttachSummaryWriter(ISummaryWriter builder)
		{
			VpxDebug.Assert(null != builder);
			if (null != builder)
			{
				mSummaryWriter = builder;
			}
		}

		/// <summary>
		/// Same rule as AttachSummaryWriter: null is ignored and the earlier device builder stays
		/// attached.
		/// </summary>
		public void AttachDeviceBuilder(VirtualDeviceBuilder builder)
		{
			VpxDebug.Assert(null != builder);
			if (null != builder)
			{
				mDeviceBuilder = builder;
			}
		}

		#endregion // Public Methods

		#region Protected Methods

		/// <summary>
		/// Make sure the placeholders have been set.
		/// </summary>
		protected virtual bool CheckValid()
		{
			if (null != SummaryWriter && null != DeviceBuilder)
			{
				return true;
			}
			return false;
		}

		protected void AppendConnectableSummary()
		{
			// Dereferences DeviceBuilder and SummaryWriter, so call only after CheckValid has
			// returned true; a set switch picks the yes key, otherwise the no key.
			string text = (DeviceBuilder.ConnectAtPowerOnSwitch.State ?
				"HWz.Connectable.SummaryYes"
				: "HWz.Connectable.SummaryNo");
			SummaryWriter.AddLocalizedItem2("HWz.Connectable.SummaryStatus",
				text);
		}

		#endregion // Protected Methods

	}
}
