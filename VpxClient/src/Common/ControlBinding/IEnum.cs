/*
 * An integer choice with a per-choice enabled check and events for choice and enablement changes.
 */
using System;
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	public interface IEnum
	{
		int GetChoice();
		void SetChoice(int choice);
		bool IsEnabled(int choice);

		event EventHandler ChoiceChanged;
		event EventHandler EnabledChanged;
	}
}
