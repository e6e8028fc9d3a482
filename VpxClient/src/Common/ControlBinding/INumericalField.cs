/*
 * An integer value with settable Minimum and Maximum bounds and a ValueChanged event.
 */
using System;
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	public interface INumericalField
	{
		int Value
		{
			get;
			set;
		}

		event EventHandler ValueChanged;

		int Maximum
		{
			get;
			set;
		}

		int Minimum
		{
			get;
			set;
		}
	}
}
