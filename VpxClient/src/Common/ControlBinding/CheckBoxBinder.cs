/*
 * Keeps a CheckBox and an IBoolean in step. Bind copies the state into the box and subscribes to
 * both sides, and later changes travel either way until Unbind removes the handlers and drops both
 * references.
 */
namespace VpxClient.Common.ControlBinding
{
	using System;
	using System.Windows.Forms;

	// Binds an IBoolean to a CheckBox and forwards changes in both directions.

	internal class CheckBoxBinder : ICheckBoxBinder
	{
		private CheckBox mCheckBox = null;
		private IBoolean mBoolSwitch = null;
		private bool mBinded = false;

		public CheckBoxBinder()
		{
		}

		public bool Binded
		{
			get { return(mBinded); }
		}

		public void Bind(IBoolean boolSwitch, CheckBox checkBox)
		{
			VpxDebug.Assert(null != boolSwitch);
			VpxDebug.Assert(null != checkBox);

			// Two-state only, since the switch holds a plain bool. The state is copied before
			// hooking, so this assignment does not write back.
			checkBox.ThreeState = false;
			checkBox.Checked = boolSwitch.State;

			mCheckBox = checkBox;
			mBoolSwitch = boolSwitch;
			HookEventHandlers();
			mBinded = true;
		}

		private void HookEventHandlers()
		{
			mCheckBox.CheckedChanged += new EventHandler(OnCheckedChanged);
			mBoolSwitch.EnabledChanged += new EventHandler(OnBoolSwitch_EnabledChanged);
			mBoolSwitch.StateChanged += new EventHandler(OnBoolSwitch_StateChanged);
		}

		private void UnookEventHandlers()
		{
			mCheckBox.CheckedChanged -= new EventHandler(OnCheckedChanged);
			mBoolSwitch.EnabledChanged -= new EventHandler(OnBoolSwitch_EnabledChanged);
			mBoolSwitch.StateChanged -= new EventHandler(OnBoolSwitch_StateChanged);
		}

		/// <summary>
		/// Assumes Bind has run, since unhooking reads both fields.
		/// </summary>
		public void Unbind()
		{
			UnookEventHandlers();
			mCheckBox = null;
			mBoolSwitch = null;
			mBinded = false;
		}

		private void OnCheckedChanged(object sender, EventArgs e)
		{
			// This inequality check and the switch's own equality test end the echo: setting State
			// raises StateChanged, which sets Checked to the value it already has.
			if (mBoolSwitch != null && mCheckBox != null && mBoolSwitch.State != mCheckBox.Checked)
				mBoolSwitch.State = mCheckBox.Checked;
		}

		private void OnBoolSwitch_EnabledChanged(object sender, EventArgs e)
		{
			// Enabled is forwarded only on change; Bind does not copy the initial value.
			if (mBoolSwitch != null && mCheckBox != null)
				mCheckBox.Enabled = mBoolSwitch.Enabled;
		}

		private void OnBoolSwitch_StateChanged(object sender, EventArgs e)
		{
			if (mBoolSwitch != null && mCheckBox != null)
				mCheckBox.Checked = mBoolSwitch.State;
		}
	}
}
