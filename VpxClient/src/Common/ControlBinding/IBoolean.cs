/*
 * A settable boolean with a read-only Enabled flag and change events for both.
 */
using System;
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	public interface IBoolean
	{
		bool State
		{
			get;
			set;
		}

		bool Enabled
		{
			get;
		}

		event EventHandler StateChanged;
		event EventHandler EnabledChanged;
	}
}
