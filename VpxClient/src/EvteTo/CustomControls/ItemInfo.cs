using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// What a ListViewEx keeps in ListViewItem.Tag: the caller's tag, the style bits, the parent
	/// row of a category and the cell objects by column index.
	/// </summary>
	public class ItemInfo
	{
		public object Tag;
		public object ID;
		public ItemStyle Style;
		public ListViewItem ParentItem;
		internal Hashtable Objects = new Hashtable();

		public ItemInfo()
		{
		}

		public ItemInfo(object tag)
		{
			Tag = tag;
		}
	}

	/// <summary>
	/// A cell of a ListViewEx row. Tag is the column header, TagRow the row's tag, Key the string
	/// the row was filled with (a property name); TextList holds the cell's texts.
	/// </summary>
	public class ObjectEx
	{
		public object Tag;
		public string Key;
		public int Row = -1;
		public int Column;
		public int ImageIndex = -1;
		public bool Disabled;
		public StringCollection TextList = new StringCollection();
		internal ListViewEx Owner;
		internal ListViewItem Item;

		public object TagRow
		{
			get { return Owner == null || Item == null ? null : Owner.GetItemTag(Item); }
		}

		/// <summary>
		/// Copies the current text to the cell and redraws it.
		/// </summary>
		public void Invalidate()
		{
			if (Item == null || Owner == null)
				return;
			if (TextList.Count > 0 && Column < Item.SubItems.Count)
				Item.SubItems[Column].Text = CurrentText;
			if (Item.ListView != null)
				Owner.Invalidate(Item.Bounds);
		}

		internal virtual string CurrentText
		{
			get { return TextList.Count > 0 ? TextList[0] : ""; }
		}
	}

	/// <summary>
	/// A text cell. With more than one text, MultiLineIndex picks the one shown; LinkLabelText
	/// makes the cell a link whose click reaches ListViewEx.OnLinkLabelClicked.
	/// </summary>
	public class TextObject : ObjectEx
	{
		public int MultiLineIndex;
		public string LinkLabelText;
		public string LinkLabelTextEx;

		internal override string CurrentText
		{
			get
			{
				if (MultiLineIndex >= 0 && MultiLineIndex < TextList.Count)
					return TextList[MultiLineIndex];
				return base.CurrentText;
			}
		}
	}

	public delegate void ImageClickedEventHandler(object sender);

	/// <summary>
	/// An image cell. With CanToggle a click flips ImageIndex between 0 and 1 and raises
	/// ImageClicked.
	/// </summary>
	public class ImageObject : ObjectEx
	{
		public bool CanToggle;
		public event ImageClickedEventHandler ImageClicked;

		internal void DoClick()
		{
			if (Disabled)
				return;
			// The row was set when the cell was made, possibly before its row was in the list.
			if (Item != null)
				Row = Item.Index;
			if (CanToggle)
			{
				ImageIndex = ImageIndex == 1 ? 0 : 1;
				Invalidate();
			}
			if (ImageClicked != null)
				ImageClicked(this);
		}
	}

	/// <summary>
	/// A bar cell showing Level out of TotalRange.
	/// </summary>
	public class MeterObject : ObjectEx
	{
		public int Level;
		public int TotalRange = 100;
	}

	/// <summary>
	/// A progress cell; Level is a percentage, -1 for none.
	/// </summary>
	public class ProgressObject : ObjectEx
	{
		public int Level = -1;
	}

	/// <summary>
	/// A cell holding a LinkLabel.
	/// </summary>
	public class LinkLabelObject : ObjectEx
	{
		public LinkLabel LinkLabel = new LinkLabel();
	}

	/// <summary>
	/// One cell of ListViewEx.GetExportList: its text, or the image index of an image cell (-1
	/// for none).
	/// </summary>
	public class ExportObject
	{
		public string m_text = "";
		public int m_imageIndex = -1;

		public ExportObject(string text, int imageIndex)
		{
			m_text = text == null ? "" : text;
			m_imageIndex = imageIndex;
		}
	}

	/// <summary>
	/// A sub-item with a value to sort by in place of its text.
	/// </summary>
	public class ListViewSubItemEx : ListViewItem.ListViewSubItem
	{
		public IComparable SortValue;

		public ListViewSubItemEx()
		{
		}

		public ListViewSubItemEx(ListViewItem owner, string text) : base(owner, text)
		{
		}
	}
}
