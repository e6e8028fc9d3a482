/*
 * An enumerable list with one selected item, a selection validity check, Add, and events for
 * selection and list changes.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace VpxClient.Common.ControlBinding
{
	public interface ISingleSelection
	{
		System.Collections.IEnumerator GetEnumerator();
		object SelectedItem
		{
			get;
			set;
		}

		bool HasValidSelection();

		void Add(Object item);
		event EventHandler SelectionChanged;
		event EventHandler CollectionChanged;
	}
}
