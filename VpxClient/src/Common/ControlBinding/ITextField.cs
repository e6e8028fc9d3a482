/*
 * A settable text value that raises TextChanged.
 */
using System;
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	public interface ITextField
	{
		string Text
		{
			get;
			set;
		}

		event EventHandler TextChanged;
	}
}
