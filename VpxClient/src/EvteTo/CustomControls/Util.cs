using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace EvteTo.CustomControls.Util
{
	public class ViewA
	{
		/// <summary>
		/// The nearest ViewEx holding control, or null.
		/// </summary>
		public static ViewEx GetParent(Control control)
		{
			for (Control c = control == null ? null : control.Parent; c != null; c = c.Parent)
				if (c is ViewEx)
					return (ViewEx)c;
			return null;
		}
	}

	public class StringA
	{
		/// <summary>
		/// Adds text to list; with sorted, before the first entry that is greater (as numbers when
		/// both are numbers, else as text), so an ordered list stays ordered.
		/// </summary>
		public static void Insert(StringCollection list, string text, bool sorted)
		{
			int i = 0;
			if (sorted)
				while (i < list.Count && Compare(list[i], text) <= 0)
					i++;
			else
				i = list.Count;
			list.Insert(i, text);
		}

		private static int Compare(string a, string b)
		{
			double x, y;
			if (Double.TryParse(a, out x) && Double.TryParse(b, out y))
				return x.CompareTo(y);
			return String.Compare(a, b, StringComparison.CurrentCulture);
		}

		/// <summary>
		/// Rewrites a date and time text in the local short date and long time form; text that is
		/// not a date stays as it is.
		/// </summary>
		public static void FormatDate(ref string timestamp)
		{
			DateTime d;
			if (DateTime.TryParse(timestamp, out d))
				timestamp = d.ToShortDateString() + " " + d.ToLongTimeString();
		}
	}
}
