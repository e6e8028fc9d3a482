/*
 * Holds a bool and an enabled flag with change events for binders, plus a tag and a modified flag
 * from the base class. Setters raise their events only when the value really changes, which lets
 * two-way binders stop echoing.
 */
namespace VpxClient.Common.ControlBinding
{
	using System;

	//
	// IDataFieldImpl
	//

	internal class IDataFieldImpl : IDataField
	{
		/// <summary>
		/// Defaults to an empty string when no tag is given.
		/// </summary>
		protected object mTag = string.Empty;
		private bool mModified = false;
	
		public IDataFieldImpl() {}

		public IDataFieldImpl(object mTag)
		{
			this.mTag = mTag;
		}

		public object Tag
		{
			get { return(mTag); }
			set { mTag = value; }
		}

		public bool Modified
		{
			get { return(mModified); }
			set { mModified = value; }
		}
	}

	//
	// IBooleanImpl
	//

	internal class IBooleanImpl : IDataFieldImpl, IBoolean 
	{
		private bool mState = true;
		private bool mEnabled = true;

		public IBooleanImpl(bool initial)
		{
			mState = initial;
		}

		public IBooleanImpl(bool initial, object tag) : base(tag)
		{
			mState = initial;
		}

		#region IBoolean

		public bool State
		{
			get { return(mState); }
			set 
			{
				if (value != mState)
				{
					mState = value;
					// Turns true on the first real change and stays true until a caller resets it;
					// Enabled changes never set it.
					Modified = true;
					FireStateChanged();
				}
			}
		}

		public bool Enabled
		{
			get { return(mEnabled); }
			set
			{	
				if (value != mEnabled)
				{
					mEnabled = value;
					FireEnabledChanged();
				}
			} 
		}

		public event EventHandler StateChanged;
		public event EventHandler EnabledChanged;

		private void FireStateChanged()
		{
			// Copied to a local so an unsubscribe between the test and the call cannot leave a
			// null to invoke.
			EventHandler handler = StateChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		private void FireEnabledChanged()
		{
			EventHandler handler = EnabledChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
		#endregion IBoolean
	}
}
