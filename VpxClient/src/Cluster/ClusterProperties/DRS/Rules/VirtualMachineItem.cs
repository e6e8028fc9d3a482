/*
 * Wraps a DrsMachine for a pick list with a mark flag. The flag is compared with the mark given at
 * construction, so MarkedModified tells whether the user changed it. ToString shows the display
 * name captured when the item was built.
 */
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
	#region VirtualMachineItem
	/// <summary>
	/// Summary description for VirtualMachineItem.
	/// </summary>
	internal class VirtualMachineItem
	{
		#region Variables
		private DrsMachine mDrsMachine = null;
		private string mName = string.Empty;
		private bool mMarked = false;
		/// <summary>
		/// The mark the item started with. The single-argument constructor leaves it false.
		/// </summary>
		private bool mMarkedInitial = false;
		private bool mMarkedModified = false;
		#endregion

		#region Return DRS Machine
		public DrsMachine DrsMachine
		{
			get
			{
				return mDrsMachine;
			}
		}
		#endregion

		#region mMarked
		public bool Marked
		{
			get
			{
				return mMarked;
			}
			// Example: the item starts marked. Setting it false makes MarkedModified true, and
			// setting it true again brings MarkedModified back to false.
			set
			{
				mMarked = value;

				if (mMarked == mMarkedInitial)
				{
					mMarkedModified = false;
				}
				else
				{
					mMarkedModified = true;
				}
			}
		}
		#endregion

		#region mMarkedModified
		public bool MarkedModified
		{
			get
			{
				return mMarkedModified;
			}
		}
		#endregion

		#region Constructors
		public VirtualMachineItem(DrsMachine drsMachine)
		{
			VpxDebug.Assert(null != drsMachine);

			mDrsMachine = drsMachine;
			// The name is read once here, so later display name changes do not show in ToString.
			mName = drsMachine.GetDisplayName();
		}

		public VirtualMachineItem(DrsMachine drsMachine,
			bool isMarked)
		{
			VpxDebug.Assert(null != drsMachine);

			mMarkedInitial = mMarked = isMarked;
			mDrsMachine = drsMachine;
			mName = drsMachine.GetDisplayName();
		}
		#endregion

		#region ToString
		public override string ToString()
		{
			if (mDrsMachine != null)
			{
				return string.Format("{0}", mName);
			}
			else
			{
				return Resource.GetString("Common.Rules.NullParen");
			}
		}
		#endregion
	}
	#endregion
}
