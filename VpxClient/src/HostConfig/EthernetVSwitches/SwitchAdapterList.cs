using System.Collections;

using Vmomi.Host;

namespace VpxClient.HostConfig.EthernetVSwitches
{
	/// <summary>
	/// Contains the list of adapters associated with a switch.  This
	/// list is shared between the parent form FormConfiguredAdapters
	/// and the helper dialog FormConfiguredSpeed.
	/// </summary>
	public class SwitchAdapterList
	{

		protected VirtualSwitch mVSwitch;
		/// <summary>
		/// Returned by reference through Adapters, so callers add and remove entries in place
		/// rather than replacing the list.
		/// </summary>
		protected ArrayList     mAdapters;
		protected bool          mbEdited;


		public VirtualSwitch VSwitch
		{
			get { return mVSwitch; }
		}


		public ArrayList Adapters
		{
			get { return mAdapters; }
		}


		public bool Edited
		{
			get { return mbEdited; }
			set { mbEdited = value; }
		}


		public SwitchAdapterList ( VirtualSwitch vSwitch )
		{
			// Starts unedited; only callers set Edited, this class never changes it on its own.
			mbEdited = false;
			mVSwitch = vSwitch;
			mAdapters = new ArrayList ();
		}
	}
}
