/*
 * Extends list-view columns with display, edit and sort settings, and keeps the ordered set of
 * such columns for a ListView. A column is hidden by setting its width to 0, while WidthEx
 * remembers the width to restore. Compare orders two cells of the column, using each cell's
 * SortValue when both have one and otherwise parsing the text according to the column's style.
 * When ColumnHeaderCollection has an owner, it mirrors its list into that ListView's own Columns.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// A column of a ListViewEx: how its cells are shown, sorted and edited.
	/// </summary>
	public class ColumnHeaderEx : ColumnHeader
	{
		private bool mHidden;
		/// <summary>
		/// Width to restore when the column is shown again; the WidthEx setter and Hidden keep it
		/// current.
		/// </summary>
		private int mWidthEx;
		private ArrayList mImages = new ArrayList();

		public ColumnStyle ColumnStyle = ColumnStyle.Text;
		public TextBoxType TextBoxType = TextBoxType.Normal;
		public SortOrder SortOrder = SortOrder.None;
		public bool CanSort = true;
		public bool CanEdit;
		public bool CanDrag = true;
		public bool CanResize = true;
		public bool Custom;
		public bool Disabled;
		public bool AllowDuplicateText = true;
		public bool ValidateValue;
		public bool AntiAliasedText;
		public bool IntegralHeight;
		public bool LinkLabel;
		public LinkBehavior LinkBehavior = LinkBehavior.SystemDefault;
		public Color LinkColor = Color.Blue;
		public Color TransparentColor = Color.Empty;
		public Image HeaderImage;
		public Bitmap ColumnImage;
		public Bitmap ColumnImageEx;
		public int ColumnImageCount = 1;
		public int ColumnImageCountEx = 1;
		public int ImageOffset = 4;
		public Font Font;

		public ColumnHeaderEx()
		{
		}

		/// <summary>
		/// The width the column has while shown; a hidden column is 0 wide.
		/// </summary>
		public int WidthEx
		{
			get { return mWidthEx; }
			set
			{
				mWidthEx = value;
				// While the column is hidden only the stored width changes, so it stays at 0 until
				// shown.
				if (!mHidden)
					Width = value;
			}
		}

		public bool Hidden
		{
			get { return mHidden; }
			set
			{
				if (mHidden == value)
					return;
				// A width of 0 at hide time is not stored, so the column reopens at the last
				// WidthEx instead.
				if (value && Width > 0)
					mWidthEx = Width;
				mHidden = value;
				Width = value ? 0 : mWidthEx;
			}
		}

		public void AddColumnImage(Image image)
		{
			mImages.Add(image);
		}

		public void SetFont(Font font)
		{
			Font = font;
		}

		/// <summary>
		/// Number styles compare by value, date and time styles by time, the rest by text.
		/// </summary>
		internal int Compare(ListViewItem.ListViewSubItem a, ListViewItem.ListViewSubItem b)
		{
			ListViewSubItemEx ea = a as ListViewSubItemEx, eb = b as ListViewSubItemEx;
			// SortValue is used only when both cells are ListViewSubItemEx and both have one;
			// otherwise both fall back to text, so a SortValue is never compared with text.
			if (ea != null && eb != null && ea.SortValue != null && eb.SortValue != null)
				return ea.SortValue.CompareTo(eb.SortValue);
			// A missing sub-item compares as empty text.
			string ta = a == null ? "" : a.Text, tb = b == null ? "" : b.Text;
			switch (ColumnStyle)
			{
				case ColumnStyle.Number: case ColumnStyle.Numeric: case ColumnStyle.NumberCount:
				case ColumnStyle.WithNumber: case ColumnStyle.Right: case ColumnStyle.RightAlign:
				case ColumnStyle.TextRight: case ColumnStyle.RightAlignedText:
				case ColumnStyle.WithImageAndBarGraph: case ColumnStyle.ProgressBar:
					// "1,024 MB" against "512 MB" compares 1024 with 512, where text order would
					// put "1,024" first.
					return ParseNumber(ta).CompareTo(ParseNumber(tb));
				case ColumnStyle.DateTime: case ColumnStyle.Date: case ColumnStyle.Time:
				case ColumnStyle.WithTime: case ColumnStyle.DateComprehensive: case ColumnStyle.DateAndTime:
					// Text that is not a date becomes DateTime.MinValue and so sorts first in
					// ascending order.
					return ParseDate(ta).CompareTo(ParseDate(tb));
			}
			// All other styles compare text without regard to case, in the current culture.
			return String.Compare(ta, tb, StringComparison.CurrentCultureIgnoreCase);
		}

		/// <summary>
		/// The number the text starts with ("1,024 MB" is 1024); text with no number sorts first.
		/// </summary>
		internal static double ParseNumber(string text)
		{
			int i = 0;
			// Skips leading text up to the first digit, minus sign or dot.
			while (i < text.Length && !Char.IsDigit(text[i]) && text[i] != '-' && text[i] != '.')
				i++;
			int start = i;
			// A minus sign counts only as the first character of the number; commas are taken as
			// group separators and dropped, so "1,024.5 GB" reads as 1024.5.
			while (i < text.Length && (Char.IsDigit(text[i]) || text[i] == ',' || text[i] == '.' || (i == start && text[i] == '-')))
				i++;
			double d;
			string s = text.Substring(start, i - start).Replace(",", "");
			// The invariant culture makes the dot the decimal point; an empty or unreadable run
			// gives Double.MinValue.
			return Double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : Double.MinValue;
		}

		internal static DateTime ParseDate(string text)
		{
			DateTime d;
			// Parsed with the current culture's date formats.
			return DateTime.TryParse(text, out d) ? d : DateTime.MinValue;
		}
	}

	/// <summary>
	/// The ColumnHeaderEx columns of a ListViewEx in their order, hidden ones included. Made with
	/// no owner it is a plain list (for ListViewEx.DefaultFilterColumns).
	/// </summary>
	public class ColumnHeaderCollection : IEnumerable
	{
		/// <summary>
		/// Holds every column, hidden ones too, in the order added.
		/// </summary>
		private ArrayList mList = new ArrayList();
		private ListView mOwner;

		public ColumnHeaderCollection()
		{
		}

		internal ColumnHeaderCollection(ListView owner)
		{
			mOwner = owner;
		}

		public int Count
		{
			get { return mList.Count; }
		}

		public ColumnHeaderEx this[int index]
		{
			get { return (ColumnHeaderEx)mList[index]; }
		}

		public int Add(ColumnHeaderEx column)
		{
			// A column that is not yet in any ListView is also added to the owner's Columns; one
			// already in a list view is only recorded here.
			if (mOwner != null && column.ListView == null)
				mOwner.Columns.Add(column);
			return mList.Add(column);
		}

		public void AddRange(ColumnHeaderEx[] columns)
		{
			foreach (ColumnHeaderEx column in columns)
				Add(column);
		}

		public void Remove(ColumnHeaderEx column)
		{
			mList.Remove(column);
			// The column is taken out of the owner only if it belongs to that owner.
			if (mOwner != null && column.ListView == mOwner)
				mOwner.Columns.Remove(column);
		}

		public bool Contains(ColumnHeaderEx column)
		{
			return mList.Contains(column);
		}

		public int IndexOf(ColumnHeaderEx column)
		{
			return mList.IndexOf(column);
		}

		public IEnumerator GetEnumerator()
		{
			return mList.GetEnumerator();
		}
	}
}
