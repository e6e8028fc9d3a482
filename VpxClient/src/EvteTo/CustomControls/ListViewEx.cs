using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls.Win32;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// Passed by EndEdit and ValidateEditValue: the edited row and cell, the cell's key (Tag) and
	/// the new text (Label). Setting CancelEdit keeps the old text.
	/// </summary>
	public class LabelEditEventArgsEx : EventArgs
	{
		public ListViewItem Item;
		public ListViewItem.ListViewSubItem SubItem;
		public object Tag;
		public string Label;
		public bool CancelEdit;
		public int X, Y;
		public MouseButtons Button;

		public LabelEditEventArgsEx(ListViewItem item, ListViewItem.ListViewSubItem subItem, object tag, string label)
		{
			Item = item;
			SubItem = subItem;
			Tag = tag;
			Label = label;
		}
	}

	/// <summary>
	/// Passed by BeforeSelect; Cancel keeps the old selection.
	/// </summary>
	public class ListViewCancelEventArgs : CancelEventArgs
	{
		public ListViewItem Item;
		public Graphics Graphics;

		public ListViewCancelEventArgs(ListViewItem item)
		{
			Item = item;
		}
	}

	/// <summary>
	/// Passed by ShowingContextMenu before a menu opens over Item (null off the items).
	/// </summary>
	public class ContextMenuEventArgs : EventArgs
	{
		public ListViewItem Item;
		public Point Point;

		public ContextMenuEventArgs(ListViewItem item, Point pt)
		{
			Item = item;
			Point = pt;
		}
	}

	public delegate void ListViewEditEventHandler(object sender, LabelEditEventArgsEx e);
	public delegate void ListViewCancelEventHandler(object sender, ListViewCancelEventArgs e);
	public delegate void ContextMenuEventHandler(object sender, ContextMenuEventArgs e);
	public delegate void HScrollBarVisibleChangedEventHandler();

	/// <summary>
	/// A details list whose rows carry an ItemInfo and whose cells carry ObjectEx objects. A
	/// click on a header sorts by that column as its ColumnStyle says; F2 or a double click edits
	/// a cell in place, and so does a click on a cell of the row selected where the list selects
	/// cells (EnableSubitemSelection); DoFilter hides rows that do not match and keeps them to
	/// bring back.
	/// </summary>
	public class ListViewEx : ListView
	{
		protected EvteTo.CustomControls.ColumnHeaderCollection m_columns;
		protected int m_textBoxIndex = -1;
		private Control mEditor;
		private ListViewItem mEditItem;
		private ListViewItem mClickedSelectedItem;
		private ArrayList mCachedItems = new ArrayList();
		private int mSortColumn = -1;
		private HitTestSizing mHitTestSizing;
		private int mRedrawLock;
		private bool mHScrollBarVisible;

		public event ListViewEditEventHandler EndEdit;
		public event ListViewEditEventHandler ValidateEditValue;
		public event ListViewCancelEventHandler BeforeSelect;
		public event ContextMenuEventHandler ShowingContextMenu;
		public event HScrollBarVisibleChangedEventHandler HScrollBarVisibleChanged;

		public bool AntiAliasedText;
		public bool AutoResizeVertical;
		public bool CacheFilteredItems = true;
		public Font CategoryFont;
		public bool CenterDraw;
		public EvteTo.CustomControls.ColumnHeaderCollection DefaultFilterColumns;
		public bool DefaultShowFiltering;
		public bool DesignProp;
		public string DisplayMessage = "";
		public bool EnableContextMenu = true;
		public bool EnableDelete;
		public bool EnableDrag;
		public bool EnableRename;
		public bool EnableSetRedraw = true;
		public bool EnableSubitemSelection;
		public bool EndDrag;
		public bool EndTrack;
		public bool EscapeEdit;
		public string HeaderColumnsWidthProp = "";
		public int HeaderControlHeight = 17;
		public HeaderDrawStyle HeaderDrawStyle = HeaderDrawStyle.Flat;
		public bool InsertItems;
		public bool IntegralHeight;
		public int ItemHeight = 17;
		public bool Loading;
		public int MaxLengthInlineEditing = 80;
		/// <summary>
		/// Set by the lists' designer code; whatever it holds, DoDrawSubItem draws the cells.
		/// </summary>
		public new bool OwnerDraw;
		public bool SavePropWhenDestroyed;
		public bool SavePropWhenModified;
		public string SortedColumnProp = "";
		public int SubitemSelectionIndex = -1;
		public bool UseHeaderFont;

		public ListViewEx()
		{
			m_columns = new EvteTo.CustomControls.ColumnHeaderCollection(this);
			View = View.Details;
			FullRowSelect = true;
			base.OwnerDraw = true;
			HideSelection = false;
		}

		#region Columns

		public EvteTo.CustomControls.ColumnHeaderCollection ColumnsEx
		{
			get { return m_columns; }
		}

		public bool DoubleBuffer
		{
			get { return GetStyle(ControlStyles.OptimizedDoubleBuffer); }
			set { SetStyle(ControlStyles.OptimizedDoubleBuffer, value); }
		}

		public bool DrawGrid
		{
			get { return GridLines; }
			set { GridLines = value; }
		}

		private ColumnHeaderEx ColumnEx(int index)
		{
			return index >= 0 && index < Columns.Count ? Columns[index] as ColumnHeaderEx : null;
		}

		/// <summary>
		/// Adds a column named text whose Tag is tag.
		/// </summary>
		public virtual ColumnHeaderEx AddColumn(object tag, string text)
		{
			ColumnHeaderEx ch = new ColumnHeaderEx();
			ch.Tag = tag;
			ch.Text = text;
			ch.WidthEx = 100;
			m_columns.Add(ch);
			return ch;
		}

		private ColumnHeaderEx FindColumn(object tag)
		{
			foreach (ColumnHeaderEx ch in m_columns)
				if (ch == tag || Object.Equals(ch.Tag, tag))
					return ch;
			return null;
		}

		/// <summary>
		/// Removes the column that is tag or has tag as its Tag, with its cells.
		/// </summary>
		public virtual void RemoveColumn(object tag)
		{
			ColumnHeaderEx ch = FindColumn(tag);
			if (ch == null)
				return;
			int index = ch.Index;
			m_columns.Remove(ch);
			if (index >= 0)
				foreach (ListViewItem item in AllItems())
					if (index < item.SubItems.Count && index > 0)
						item.SubItems.RemoveAt(index);
		}

		public virtual void RenameColumn(object tag, string text)
		{
			ColumnHeaderEx ch = FindColumn(tag);
			if (ch != null)
				ch.Text = text;
		}

		public bool ColumnHidden(int index)
		{
			ColumnHeaderEx ch = ColumnEx(index);
			return ch != null && ch.Hidden;
		}

		public void HideColumn(int index, bool hide)
		{
			ColumnHeaderEx ch = ColumnEx(index);
			if (ch != null)
				ch.Hidden = hide;
		}

		public bool CustomColumn(int index)
		{
			ColumnHeaderEx ch = ColumnEx(index);
			return ch != null && ch.Custom;
		}

		public bool CanEdit(int index)
		{
			ColumnHeaderEx ch = ColumnEx(index);
			return ch != null && ch.CanEdit && !ch.Disabled;
		}

		public virtual bool CanEdit(ListViewItem item, int index)
		{
			return CanEdit(index);
		}

		/// <summary>
		/// The widths of the columns, comma separated, as HeaderColumnsWidthProp keeps them.
		/// </summary>
		public string HeaderColumnsWidthPropToString()
		{
			string s = "";
			foreach (ColumnHeaderEx ch in m_columns)
				s += (s.Length > 0 ? "," : "") + (ch.Hidden ? 0 : ch.Width);
			return s;
		}

		/// <summary>
		/// Applies HeaderColumnsWidthProp: a width of 0 hides the column.
		/// </summary>
		public virtual void GetHeaderProp()
		{
			string[] widths = (HeaderColumnsWidthProp == null ? "" : HeaderColumnsWidthProp).Split(',');
			for (int i = 0; i < widths.Length && i < m_columns.Count; i++)
			{
				int w;
				if (Int32.TryParse(widths[i], out w))
				{
					m_columns[i].Hidden = w == 0;
					if (w > 0)
						m_columns[i].WidthEx = w;
				}
			}
		}

		public virtual void SaveHeaderProp()
		{
			HeaderColumnsWidthProp = HeaderColumnsWidthPropToString();
		}

		/// <summary>
		/// Saves the column widths and the sorted column under HKCU\keyPath\subKey as value name.
		/// </summary>
		public void SaveHeaderProp(string keyPath, string subKey, string name)
		{
			SaveHeaderProp();
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(keyPath + "\\" + subKey);
			if (key == null)
				return;
			key.SetValue(name, HeaderColumnsWidthProp + ";" + SortedColumnProp);
			key.Close();
		}

		/// <summary>
		/// Reads back what SaveHeaderProp saved and applies it; nothing saved leaves the columns.
		/// </summary>
		public void GetHeaderProp(string keyPath, string subKey, string name)
		{
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyPath + "\\" + subKey);
			string saved = key == null ? null : key.GetValue(name) as string;
			if (key != null)
				key.Close();
			if (saved == null)
				return;
			string[] parts = saved.Split(';');
			HeaderColumnsWidthProp = parts[0];
			GetHeaderProp();
			string[] sort = parts.Length > 1 ? parts[1].Split(',') : new string[0];
			int column, order;
			if (sort.Length == 2 && Int32.TryParse(sort[0], out column) && Int32.TryParse(sort[1], out order) && order != (int)SortOrder.None)
				SortByColumn(column, (SortOrder)order);
		}

		/// <summary>
		/// Adds one checked item per column to menu that shows or hides it.
		/// </summary>
		public void AddColumnContextMenu(ContextMenu menu)
		{
			foreach (ColumnHeaderEx ch in m_columns)
			{
				ColumnHeaderEx column = ch;
				MenuItem mi = new MenuItem(ch.Text, delegate { column.Hidden = !column.Hidden; });
				mi.Checked = !ch.Hidden;
				menu.MenuItems.Add(mi);
			}
		}

		public void AddDefaultContextMenu(ContextMenu menu)
		{
			menu.MenuItems.Add(new MenuItem("Refresh", delegate { DoRefresh(); }));
		}

		#endregion

		#region Items and cells

		public ItemInfo GetItemInfo(ListViewItem item)
		{
			return item == null ? null : item.Tag as ItemInfo;
		}

		public virtual ItemInfo CreateItemInfo(object tag)
		{
			return new ItemInfo(tag);
		}

		public object GetItemTag(ListViewItem item)
		{
			ItemInfo ii = GetItemInfo(item);
			return ii == null ? null : ii.Tag;
		}

		public void SetItemTag(ListViewItem item, object tag)
		{
			ItemInfo ii = GetItemInfo(item);
			if (ii == null)
				item.Tag = CreateItemInfo(tag);
			else
				ii.Tag = tag;
		}

		public ListViewItem AddItem(string text)
		{
			return AddItem(text, -1);
		}

		/// <summary>
		/// Makes a row with an item information tag; the caller adds it to Items.
		/// </summary>
		public ListViewItem AddItem(string text, int imageIndex)
		{
			ListViewItem item = new ListViewItem(text, imageIndex);
			item.Tag = CreateItemInfo(null);
			return item;
		}

		/// <summary>
		/// A bold row heading the rows whose parent it is made with SetParentItem.
		/// </summary>
		public ListViewItem AddCategory(string text)
		{
			ListViewItem item = AddItem(text, -1);
			Items.Add(item);
			UpdateCachedItem(item);
			GetItemInfo(item).Style = ItemStyle.Category;
			item.Font = CategoryFont != null ? CategoryFont : new Font(Font, FontStyle.Bold);
			return item;
		}

		public ListViewItem GetParentItem(ListViewItem item)
		{
			ItemInfo ii = GetItemInfo(item);
			return ii == null ? null : ii.ParentItem;
		}

		/// <summary>
		/// Lists item (again) below the last row of parent's category, with parent as its parent;
		/// indent draws item one step in.
		/// </summary>
		public void SetParentItem(ListViewItem item, ListViewItem parent, bool indent)
		{
			if (item.ListView == this)
				Items.Remove(item);
			int index = parent.Index + 1;
			while (index < Items.Count && GetParentItem(Items[index]) == parent)
				index++;
			Items.Insert(index, item);
			SetParentItem(item, parent);
			item.IndentCount = indent ? 1 : 0;
		}

		public void SetParentItem(ListViewItem item, ListViewItem parent)
		{
			ItemInfo ii = GetItemInfo(item);
			if (ii == null)
				item.Tag = ii = CreateItemInfo(null);
			ii.ParentItem = parent;
		}

		private ListViewItem.ListViewSubItem EnsureSubItem(ListViewItem item, int index)
		{
			if (item.Tag == null)
				item.Tag = CreateItemInfo(null);
			while (item.SubItems.Count <= index)
				item.SubItems.Add(new ListViewSubItemEx(item, ""));
			return item.SubItems[index];
		}

		private T SetObject<T>(ListViewItem item, T obj, string key, int index) where T : ObjectEx
		{
			EnsureSubItem(item, index);
			obj.Key = key;
			obj.Column = index;
			obj.Owner = this;
			obj.Item = item;
			obj.Row = item.Index;
			obj.Tag = ColumnEx(index);
			GetItemInfo(item).Objects[index] = obj;
			return obj;
		}

		/// <summary>
		/// Appends a cell with text; an imageIndex above 0 is the picture drawn before it.
		/// </summary>
		public void AddSubItem(ListViewItem item, string text)
		{
			AddSubItem(item, text, -1);
		}

		public void AddSubItem(ListViewItem item, string text, int imageIndex)
		{
			AddSubItemEx(item, text, null, imageIndex);
		}

		/// <summary>
		/// Appends a cell with text that sorts by sortValue.
		/// </summary>
		public void AddSubItemEx(ListViewItem item, string text, IComparable sortValue, int imageIndex)
		{
			if (item.Tag == null)
				item.Tag = CreateItemInfo(null);
			ListViewSubItemEx sub = new ListViewSubItemEx(item, text);
			sub.SortValue = sortValue;
			item.SubItems.Add(sub);
			TextObject obj = SetObject(item, new TextObject(), null, item.SubItems.Count - 1);
			obj.TextList.Add(text);
			if (imageIndex > 0)
				obj.ImageIndex = imageIndex;
		}

		public string GetColumnText(ListViewItem item, int index)
		{
			return index < item.SubItems.Count ? item.SubItems[index].Text : "";
		}

		public string GetColumnLinkLabelText(ListViewItem item, int index)
		{
			TextObject obj = index < item.SubItems.Count ? GetObject(item, item.SubItems[index]) as TextObject : null;
			return obj == null ? null : obj.LinkLabelText;
		}

		public string GetColumnProgressText(ListViewItem item, int index)
		{
			ProgressObject obj = index < item.SubItems.Count ? GetObject(item, item.SubItems[index]) as ProgressObject : null;
			if (obj == null)
				return GetColumnText(item, index);
			return obj.Level >= 0 ? obj.Level + "%" : obj.CurrentText;
		}

		public TextObject AddTextSubItem(ListViewItem item, string key, int index)
		{
			return AddTextSubItem(item, key, index, "");
		}

		public TextObject AddTextSubItem(ListViewItem item, string key, int index, string text)
		{
			TextObject obj = SetObject(item, new TextObject(), key, index);
			obj.TextList.Add(text);
			item.SubItems[index].Text = text;
			return obj;
		}

		/// <summary>
		/// A cell choosing one of list; the in-place editor offers the list.
		/// </summary>
		public TextObject AddTextSubItem(ListViewItem item, StringCollection list, int selected, string key, int index)
		{
			TextObject obj = SetObject(item, new TextObject(), key, index);
			foreach (string s in list)
				obj.TextList.Add(s);
			obj.MultiLineIndex = selected;
			item.SubItems[index].Text = obj.CurrentText;
			return obj;
		}

		public void ReplaceTextSubItemList(ListViewItem item, StringCollection list, int selected, int index)
		{
			TextObject obj = GetObject(item, EnsureSubItem(item, index)) as TextObject;
			if (obj == null)
				obj = SetObject(item, new TextObject(), null, index);
			obj.TextList.Clear();
			foreach (string s in list)
				obj.TextList.Add(s);
			obj.MultiLineIndex = selected;
			obj.Invalidate();
		}

		public TextObject AddSimpleTextSubItem(ListViewItem item, string key, int index, string text)
		{
			return AddTextSubItem(item, key, index, text);
		}

		public TextObject AddNumericSubItem(ListViewItem item, string key, int index)
		{
			return AddTextSubItem(item, key, index, "");
		}

		public TextObject AddNumericSubItem(ListViewItem item, string key, int index, string text)
		{
			return AddTextSubItem(item, key, index, text);
		}

		public TextObject AddDateTimeSubItem(ListViewItem item, string key, int index)
		{
			return AddTextSubItem(item, key, index, "");
		}

		public ImageObject AddImageSubItem(ListViewItem item, string key, int index, int imageIndex)
		{
			ImageObject obj = SetObject(item, new ImageObject(), key, index);
			obj.ImageIndex = imageIndex;
			if (index == 0)
				item.ImageIndex = imageIndex;
			return obj;
		}

		public MeterObject AddMeterSubItem(ListViewItem item, string key, int index, int level)
		{
			MeterObject obj = SetObject(item, new MeterObject(), key, index);
			obj.Level = level;
			return obj;
		}

		public ProgressObject AddProgressSubItem(ListViewItem item, string key, int index)
		{
			ProgressObject obj = SetObject(item, new ProgressObject(), key, index);
			obj.TextList.Add("");
			return obj;
		}

		public LinkLabelObject AddLinkSubItem(ListViewItem item, string key, int index, LinkLabelLinkClickedEventHandler handler)
		{
			LinkLabelObject obj = SetObject(item, new LinkLabelObject(), key, index);
			obj.TextList.Add("");
			if (handler != null)
				obj.LinkLabel.LinkClicked += handler;
			return obj;
		}

		public ObjectEx GetObject(ListViewItem item, ListViewItem.ListViewSubItem subItem)
		{
			ItemInfo ii = GetItemInfo(item);
			int index = item.SubItems.IndexOf(subItem);
			return ii == null || index < 0 ? null : (ObjectEx)ii.Objects[index];
		}

		public ObjectEx GetObject(ListViewItem.ListViewSubItem subItem)
		{
			foreach (ListViewItem item in Items)
				if (item.SubItems.Contains(subItem))
					return GetObject(item, subItem);
			return null;
		}

		/// <summary>
		/// The tags of the selected rows.
		/// </summary>
		/// <summary>
		/// The tags of the selected rows; null when none is selected.
		/// </summary>
		public ArrayList GetSelection()
		{
			if (SelectedItems.Count == 0)
				return null;
			ArrayList list = new ArrayList();
			foreach (ListViewItem item in SelectedItems)
				list.Add(GetItemTag(item));
			return list;
		}

		public ArrayList GetSelectionItemInfo()
		{
			ArrayList list = new ArrayList();
			foreach (ListViewItem item in SelectedItems)
				list.Add(GetItemInfo(item));
			return list;
		}

		/// <summary>
		/// Selects and shows the row whose tag is tag, and only it.
		/// </summary>
		public void SelectItem(object tag)
		{
			foreach (ListViewItem item in Items)
			{
				item.Selected = Object.Equals(GetItemTag(item), tag);
				if (item.Selected)
				{
					item.Focused = true;
					item.EnsureVisible();
				}
			}
		}

		public ItemInfo DoGetItemAt(int x, int y)
		{
			return GetItemInfo(GetItemAt(x, y));
		}

		/// <summary>
		/// Redraws the row; between BeginUpdate and EndUpdate it waits for EndUpdate, as Mono lays
		/// the rows out only then (asking a new row's bounds before threw there).
		/// </summary>
		public virtual void UpdateItem(ListViewItem item)
		{
			if (item != null && item.ListView == this)
				RedrawItems(item.Index, item.Index, true);
		}

		public void DoUpdatingItem(int index)
		{
			if (index >= 0 && index < Items.Count)
				UpdateItem(Items[index]);
		}

		public void InvalidateSubItemRect(int index, int subIndex)
		{
			if (index >= 0 && index < Items.Count && subIndex < Items[index].SubItems.Count)
				Invalidate(Items[index].SubItems[subIndex].Bounds);
		}

		public void RemoveItem(ListViewItem item)
		{
			RemoveItem(item, true);
		}

		public virtual void RemoveItem(ListViewItem item, bool updateCache)
		{
			if (updateCache)
				mCachedItems.Remove(item);
			if (item.ListView == this)
				Items.Remove(item);
		}

		public virtual void RemoveItems(bool updateCache)
		{
			FinishPendingInlineEditing();
			if (updateCache)
				mCachedItems.Clear();
			Items.Clear();
		}

		/// <summary>
		/// baseName, or baseName followed by " 1", " 2" and so on: the first that no row, hidden
		/// ones included, has in column index.
		/// </summary>
		public string GetNewName(string baseName, int index)
		{
			ArrayList items = AllItems();
			string name = baseName;
			for (int n = 1; ; n++)
			{
				bool taken = false;
				foreach (ListViewItem item in items)
					if (index < item.SubItems.Count && item.SubItems[index].Text == name)
						taken = true;
				if (!taken)
					return name;
				name = baseName + " " + n;
			}
		}

		public virtual bool DuplicateText(string text, int index)
		{
			foreach (ListViewItem item in AllItems())
				if (item != mEditItem && index < item.SubItems.Count && item.SubItems[index].Text == text)
					return true;
			return false;
		}

		#endregion

		#region Cache and filter

		/// <summary>
		/// The rows, those hidden by a filter included.
		/// </summary>
		private ArrayList AllItems()
		{
			ArrayList list = new ArrayList(mCachedItems);
			foreach (ListViewItem item in Items)
				if (!list.Contains(item))
					list.Add(item);
			return list;
		}

		public virtual object GetItemID(object tag)
		{
			return tag;
		}

		public void UpdateCachedItem(ListViewItem item)
		{
			if (item == null)
				return;
			object id = GetItemID(GetItemTag(item));
			for (int i = 0; i < mCachedItems.Count; i++)
			{
				ListViewItem cached = (ListViewItem)mCachedItems[i];
				if (cached == item || (id != null && !"".Equals(id) && Object.Equals(GetItemID(GetItemTag(cached)), id)))
				{
					mCachedItems[i] = item;
					return;
				}
			}
			mCachedItems.Add(item);
		}

		public void RemoveCachedItems()
		{
			mCachedItems.Clear();
		}

		public virtual void ItemAddedFromCache(ListViewItem item)
		{
		}

		/// <summary>
		/// Shows only the rows with text in one of columns (all columns when columns is null),
		/// ignoring case; empty text shows every row again.
		/// </summary>
		public virtual void DoFilter(ListView.ColumnHeaderCollection columns, string text)
		{
			BeginUpdate();
			foreach (ListViewItem item in Items)
				UpdateCachedItem(item);
			Items.Clear();
			foreach (ListViewItem item in mCachedItems)
			{
				if (item.ListView == null && Matches(item, columns, text))
				{
					Items.Add(item);
					ItemAddedFromCache(item);
				}
			}
			if (!CacheFilteredItems && text != null && text.Length > 0)
				mCachedItems = new ArrayList(Items);
			EndUpdate();
		}

		private static bool Matches(ListViewItem item, ListView.ColumnHeaderCollection columns, string text)
		{
			if (text == null || text.Length == 0)
				return true;
			text = text.ToLower();
			for (int i = 0; i < item.SubItems.Count; i++)
			{
				bool use = columns == null;
				if (!use)
					foreach (ColumnHeader ch in columns)
						use |= ch.Index == i;
				if (use && item.SubItems[i].Text.ToLower().IndexOf(text) >= 0)
					return true;
			}
			return false;
		}

		#endregion

		#region Sorting

		/// <summary>
		/// The sorted column, and its order in o; -1 when the list is not sorted.
		/// </summary>
		public int GetSortedColumn(ref SortOrder o)
		{
			ColumnHeaderEx ch = ColumnEx(mSortColumn);
			o = ch == null ? SortOrder.None : ch.SortOrder;
			return ch == null ? -1 : mSortColumn;
		}

		/// <summary>
		/// Sorts by column, ascending first and the other way on each further call.
		/// </summary>
		public void DoSort(int column)
		{
			ColumnHeaderEx ch = ColumnEx(column);
			if (ch != null)
				SortByColumn(column, ch.SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
		}

		public void SetSortOrder(int column, SortOrder order)
		{
			SortByColumn(column, order);
		}

		/// <summary>
		/// Sorts the rows by column in order, as the column's ColumnStyle says.
		/// </summary>
		public void SortByColumn(int column, SortOrder order)
		{
			ColumnHeaderEx ch = ColumnEx(column);
			if (ch == null || !ch.CanSort)
				return;
			foreach (ColumnHeaderEx c in m_columns)
				c.SortOrder = SortOrder.None;
			ch.SortOrder = order;
			mSortColumn = column;
			SortedColumnProp = column + "," + (int)order;
			ListViewItemSorter = new ItemComparer(ch, column, order);
			Sort();
		}

		protected override void OnColumnClick(ColumnClickEventArgs e)
		{
			FinishPendingInlineEditing();
			ColumnHeaderEx ch = ColumnEx(e.Column);
			if (ch != null)
				SortByColumn(e.Column, ch.SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
			base.OnColumnClick(e);
		}

		private class ItemComparer : IComparer
		{
			private ColumnHeaderEx mColumn;
			private int mIndex;
			private SortOrder mOrder;

			public ItemComparer(ColumnHeaderEx column, int index, SortOrder order)
			{
				mColumn = column;
				mIndex = index;
				mOrder = order;
			}

			public int Compare(object x, object y)
			{
				ListViewItem a = (ListViewItem)x, b = (ListViewItem)y;
				int r = mColumn.Compare(mIndex < a.SubItems.Count ? a.SubItems[mIndex] : null,
					mIndex < b.SubItems.Count ? b.SubItems[mIndex] : null);
				return mOrder == SortOrder.Descending ? -r : r;
			}
		}

		#endregion

		#region In-place editing

		public virtual bool OnBeginEdit(ListViewItem item, ListViewItem.ListViewSubItem subItem, object tag)
		{
			return true;
		}

		public virtual bool OnEndEdit(ListViewItem item, string text, object tag)
		{
			return true;
		}

		public virtual bool ValidateValue(ListViewItem item, object tag, ref string text)
		{
			return true;
		}

		public virtual int GetEditTextMaxLength(object tag)
		{
			return MaxLengthInlineEditing;
		}

		public virtual int GetCBEditTextMaxLength(object tag)
		{
			return MaxLengthInlineEditing;
		}

		public virtual StringCollection GetDefaultList(object tag)
		{
			return null;
		}

		public virtual void GetEditDisplayText(object tag, ref string text)
		{
		}

		public virtual void GetEditDisplayText(object tag, ref string text, ref StringCollection list)
		{
			GetEditDisplayText(tag, ref text);
		}

		public void CreateTextBox(int itemIndex, int index)
		{
			if (itemIndex >= 0 && itemIndex < Items.Count)
				CreateTextBox(Items[itemIndex], index);
		}

		/// <summary>
		/// Opens an editor over the cell: a combo box when the cell, GetDefaultList or
		/// GetEditDisplayText gives choices, else a text box. Enter or leaving it ends the edit,
		/// Escape cancels it.
		/// </summary>
		public void CreateTextBox(ListViewItem item, int index)
		{
			FinishPendingInlineEditing();
			ListViewItem.ListViewSubItem subItem = EnsureSubItem(item, index);
			ObjectEx obj = GetObject(item, subItem);
			// A cell without an object (a custom column's) is keyed by its column's tag.
			object tag = obj != null ? obj.Key : ColumnEx(index) != null ? ColumnEx(index).Tag : null;
			// The lists' OnBeginEdit read the column being edited from m_textBoxIndex.
			m_textBoxIndex = index;
			if (!OnBeginEdit(item, subItem, tag))
			{
				m_textBoxIndex = -1;
				return;
			}
			string text = subItem.Text;
			StringCollection list = GetDefaultList(tag);
			if (list == null && obj != null && obj.TextList.Count > 1)
				list = obj.TextList;
			// The lists' GetEditDisplayText may add choices to the list it is handed (a limit's
			// "Unlimited"): a cell with none is handed an empty one.
			if (list == null)
				list = new StringCollection();
			GetEditDisplayText(tag, ref text, ref list);
			Rectangle r = index == 0 ? item.GetBounds(ItemBoundsPortion.Label) : subItem.Bounds;
			if (list.Count > 0)
			{
				ComboBox cb = new ComboBox();
				foreach (string s in list)
					cb.Items.Add(s);
				cb.MaxLength = GetCBEditTextMaxLength(tag);
				cb.Text = text;
				mEditor = cb;
			}
			else
			{
				TextBox tb = new TextBox();
				tb.MaxLength = GetEditTextMaxLength(tag);
				tb.Text = text;
				mEditor = tb;
			}
			mEditItem = item;
			EscapeEdit = false;
			mEditor.Bounds = r;
			mEditor.PreviewKeyDown += new PreviewKeyDownEventHandler(OnEditorPreviewKeyDown);
			mEditor.KeyDown += new KeyEventHandler(OnEditorKeyDown);
			mEditor.Leave += new EventHandler(OnEditorLeave);
			Controls.Add(mEditor);
			mEditor.Focus();
		}

		/// <summary>
		/// Enter and Escape reach OnEditorKeyDown, not the OK and Cancel buttons of a dialog the
		/// list stands in.
		/// </summary>
		private void OnEditorPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter)
				e.IsInputKey = true;
		}

		private void OnEditorKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				EscapeEdit = true;
			if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				FinishPendingInlineEditing();
				// The editor that had the focus is gone: the list takes it back, so its keys (F2)
				// work again; an edit a message let begin keeps it.
				if (mEditor == null)
					Focus();
			}
		}

		private void OnEditorLeave(object sender, EventArgs e)
		{
			FinishPendingInlineEditing();
		}

		/// <summary>
		/// Ends an open edit: unless it was cancelled, the text goes through ValidateValue,
		/// ValidateEditValue, DuplicateText (for columns that allow no duplicates), OnEndEdit and
		/// EndEdit before it replaces the cell's text.
		/// </summary>
		public void FinishPendingInlineEditing()
		{
			if (mEditor == null)
				return;
			Control editor = mEditor;
			ListViewItem item = mEditItem;
			int index = m_textBoxIndex;
			mEditor = null;
			mEditItem = null;
			editor.Leave -= new EventHandler(OnEditorLeave);
			Controls.Remove(editor);
			if (!EscapeEdit && item != null && item.ListView == this)
			{
				ListViewItem.ListViewSubItem subItem = item.SubItems[index];
				ObjectEx obj = GetObject(item, subItem);
				object tag = obj != null ? obj.Key : ColumnEx(index) != null ? ColumnEx(index).Tag : null;
				string text = editor.Text;
				ColumnHeaderEx ch = ColumnEx(index);
				LabelEditEventArgsEx e = new LabelEditEventArgsEx(item, subItem, tag, text);
				bool ok = text != subItem.Text && ValidateValue(item, tag, ref text);
				if (ok && ValidateEditValue != null)
				{
					e.Label = text;
					ValidateEditValue(this, e);
					ok = !e.CancelEdit;
					text = e.Label;
				}
				if (ok && ch != null && !ch.AllowDuplicateText && DuplicateText(text, index))
					ok = false;
				if (ok)
					ok = OnEndEdit(item, text, tag) && !EscapeEdit;
				if (ok && EndEdit != null)
				{
					e.Label = text;
					e.CancelEdit = false;
					EndEdit(this, e);
					ok = !e.CancelEdit;
				}
				if (ok)
				{
					subItem.Text = text;
					TextObject to = obj as TextObject;
					if (to != null)
					{
						int i = to.TextList.IndexOf(text);
						if (to.TextList.Count > 1 && i >= 0)
							to.MultiLineIndex = i;
						else if (to.TextList.Count > 0)
							to.TextList[to.TextList.Count > 1 ? to.MultiLineIndex : 0] = text;
					}
					UpdateCachedItem(item);
				}
			}
			// A message shown above may have let a new edit begin (F2): that one keeps its column.
			if (mEditor == null)
				m_textBoxIndex = -1;
			editor.Dispose();
		}

		#endregion

		#region Commands, menus and messages

		public virtual bool DoRename()
		{
			if (SelectedItems.Count != 1)
				return false;
			int index = SubitemSelectionIndex >= 0 ? SubitemSelectionIndex : 0;
			if (!CanEdit(SelectedItems[0], index))
				return false;
			CreateTextBox(SelectedItems[0], index);
			return true;
		}

		/// <summary>
		/// Removes the selected rows from the list; true when there were any. Lists that delete
		/// on the server override this.
		/// </summary>
		public virtual bool DoDelete()
		{
			ListViewItem[] items = new ListViewItem[SelectedItems.Count];
			SelectedItems.CopyTo(items, 0);
			foreach (ListViewItem item in items)
				RemoveItem(item, true);
			return items.Length > 0;
		}

		public virtual void DoRefresh()
		{
		}

		/// <summary>
		/// The menu of a right click on item; pt is the screen point clicked.
		/// </summary>
		public virtual void DoContextMenu(ListViewItem item, Point pt)
		{
		}

		/// <summary>
		/// The menu of a right click off the rows; pt is the point clicked in the list.
		/// </summary>
		public virtual void DoDefaultContextMenu(Point pt)
		{
		}

		public virtual void DoItemDrag(object sender, ItemDragEventArgs e)
		{
		}

		public virtual void OnLinkLabelClicked(TextObject textObject)
		{
		}

		public virtual void OnDisplayMessage()
		{
		}

		public void DoDisplayMessage(string message)
		{
			DisplayMessage = message;
			OnDisplayMessage();
		}

		/// <summary>
		/// F2 renames, Delete deletes (with EnableDelete), F5 refreshes; true when the key was
		/// used.
		/// </summary>
		public bool DoProcessKey(Keys keyData)
		{
			switch (keyData)
			{
				case Keys.F2:
					return EnableRename && DoRename();
				case Keys.Delete:
					return EnableDelete && DoDelete();
				case Keys.F5:
					DoRefresh();
					return true;
			}
			return false;
		}

		/// <summary>
		/// Rows can then only be selected: no renaming, deleting, dragging or menus.
		/// </summary>
		public void SetSelectionOnlyMode(bool selectionOnly)
		{
			EnableRename = EnableDelete = EnableDrag = EnableContextMenu = !selectionOnly;
		}

		/// <summary>
		/// The height the horizontal scroll bar takes, 0 while the columns fit.
		/// </summary>
		public int HScrollBarHeight
		{
			get
			{
				int width = 0;
				foreach (ColumnHeader ch in Columns)
					width += ch.Width;
				return width > ClientSize.Width ? SystemInformation.HorizontalScrollBarHeight : 0;
			}
		}

		public bool Initialized()
		{
			return IsHandleCreated;
		}

		public void SetHitTestSizing(HitTestSizing hitTest)
		{
			mHitTestSizing = hitTest;
		}

		/// <summary>
		/// 0 stops drawing until the matching 1; kept while EnableSetRedraw is false.
		/// </summary>
		public void SetRedraw(int redraw)
		{
			if (!EnableSetRedraw)
				return;
			if (redraw == 0 && mRedrawLock++ == 0)
				BeginUpdate();
			else if (redraw != 0 && mRedrawLock > 0 && --mRedrawLock == 0)
				EndUpdate();
		}

		/// <summary>
		/// The cells of the shown rows by row, for export; nColumns is the number of shown
		/// columns. Image cells give their image index, meter cells the level their bar shows ("45%").
		/// </summary>
		public ArrayList GetExportList(ref int nColumns)
		{
			ArrayList list = new ArrayList();
			ArrayList shown = new ArrayList();
			foreach (ColumnHeader ch in Columns)
				if (!ColumnHidden(ch.Index))
					shown.Add(ch.Index);
			nColumns = shown.Count;
			foreach (int i in shown)
				list.Add(new ExportObject(Columns[i].Text, -1));
			foreach (ListViewItem item in Items)
			{
				foreach (int i in shown)
				{
					ObjectEx obj = i < item.SubItems.Count ? GetObject(item, item.SubItems[i]) : null;
					if (obj is ImageObject)
						list.Add(new ExportObject("", i == 0 ? GetExportObjectImageIndex(item) : obj.ImageIndex));
					else if (obj is MeterObject)
						list.Add(new ExportObject(BarLevel(obj) >= 0 ? BarLevel(obj) + "%" : "", -1));
					else
						list.Add(new ExportObject(i < item.SubItems.Count ? item.SubItems[i].Text : "", -1));
				}
			}
			return list;
		}

		public virtual int GetExportObjectImageIndex(ListViewItem item)
		{
			ObjectEx obj = GetObject(item, item.SubItems[0]);
			return obj == null ? item.ImageIndex : obj.ImageIndex;
		}

		public virtual void OnExportList()
		{
		}

		/// <summary>
		/// Draws one cell: an image cell its picture, a meter or progress cell a bar, a disabled
		/// cell grey text, the rest their text through DoDrawString.
		/// </summary>
		protected virtual void DoDrawSubItem(Graphics g, ListViewItem item, Rectangle rcItem,
			ListViewItem.ListViewSubItem subItem, Rectangle rcSubItem, int col)
		{
			ObjectEx obj = GetObject(item, subItem);
			ColumnHeaderEx ch = ColumnEx(col);
			Rectangle rc = rcSubItem;
			// A category row's heading runs across the row, from its first cell on.
			bool category = GetItemInfo(item) != null && (GetItemInfo(item).Style & ItemStyle.Category) != 0;
			if (category && col > 0)
				return;
			if (category)
				rc.Width = rcItem.Right - rc.X;
			if (obj is ImageObject && ((ImageObject)obj).CanToggle)
			{
				// A tick box cell (ImageIndex 1 ticked): its picture strip is blank, so the box is drawn.
				int size = Math.Min(13, rc.Height - 2);
				System.Windows.Forms.ButtonState state = System.Windows.Forms.ButtonState.Flat;
				ControlPaint.DrawCheckBox(g, rc.X + 3, rc.Y + (rc.Height - size) / 2, size, size,
					obj.ImageIndex == 1 ? state | System.Windows.Forms.ButtonState.Checked : state);
				return;
			}
			int image = col == 0 ? item.ImageIndex : obj == null ? -1 : obj.ImageIndex;
			if (SmallImageList != null && image >= 0 && image < SmallImageList.Images.Count)
			{
				SmallImageList.Draw(g, rc.X + 2, rc.Y + (rc.Height - SmallImageList.ImageSize.Height) / 2, image);
				rc.X += SmallImageList.ImageSize.Width + 4;
				rc.Width -= SmallImageList.ImageSize.Width + 4;
			}
			int level = BarLevel(obj);
			if ((obj is MeterObject || obj is ProgressObject) && level >= 0)
			{
				Rectangle bar = new Rectangle(rc.X + 2, rc.Y + 3, Math.Max(0, rc.Width - 4), Math.Max(0, rc.Height - 6));
				g.DrawRectangle(SystemPens.ControlDark, bar);
				g.FillRectangle(obj is MeterObject ? Brushes.Green : SystemBrushes.Highlight, bar.X + 1, bar.Y + 1, (bar.Width - 1) * Math.Min(level, 100) / 100, bar.Height - 1);
				return;
			}
			if (obj is ImageObject)
				return;
			Color color = item.Selected && Focused ? SystemColors.HighlightText
				: (obj != null && obj.Disabled) || (ch != null && ch.Disabled) ? SystemColors.GrayText
				: obj is TextObject && ((TextObject)obj).LinkLabelText != null && ch != null ? ch.LinkColor : item.ForeColor;
			DoDrawString(g, subItem.Text, rc, ch == null ? ColumnStyle.Text : ch.ColumnStyle, color, col, item);
		}

		/// <summary>
		/// The percentage a meter or progress cell's bar shows; -1 for none.
		/// </summary>
		private static int BarLevel(ObjectEx obj)
		{
			return obj is MeterObject ? ((MeterObject)obj).Level * 100 / Math.Max(1, ((MeterObject)obj).TotalRange)
				: obj is ProgressObject ? ((ProgressObject)obj).Level : -1;
		}

		protected virtual void DoDrawString(Graphics g, string text, Rectangle rc, ColumnStyle columnStyle, Color color, int index, ListViewItem item)
		{
			TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix;
			switch (columnStyle)
			{
				case ColumnStyle.Number: case ColumnStyle.Numeric: case ColumnStyle.Right: case ColumnStyle.RightAlign:
				case ColumnStyle.TextRight: case ColumnStyle.RightAlignedText:
					flags |= TextFormatFlags.Right;
					break;
			}
			TextRenderer.DrawText(g, text, Font, rc, color, flags);
		}

		protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
		{
			e.DrawDefault = true;
			base.OnDrawColumnHeader(e);
		}

		protected override void OnDrawItem(DrawListViewItemEventArgs e)
		{
			// Mono draws the check boxes of a row only when it draws the whole row.
			if (View != View.Details || CheckBoxes)
				e.DrawDefault = true;
			else if (e.Item.Selected)
				e.Graphics.FillRectangle(Focused ? SystemBrushes.Highlight : SystemBrushes.Control, e.Bounds);
			base.OnDrawItem(e);
		}

		protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
		{
			DoDrawSubItem(e.Graphics, e.Item, e.Item.Bounds, e.SubItem, e.Bounds, e.ColumnIndex);
			base.OnDrawSubItem(e);
		}

		protected virtual bool CompareTag(ListViewItem item, object tag)
		{
			return Object.Equals(GetItemTag(item), tag);
		}

		#endregion

		#region Mouse and keyboard

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (DoProcessKey(e.KeyData))
				e.Handled = true;
			base.OnKeyDown(e);
		}

		protected override void OnItemSelectionChanged(ListViewItemSelectionChangedEventArgs e)
		{
			if (e.IsSelected && BeforeSelect != null)
			{
				ListViewCancelEventArgs ce = new ListViewCancelEventArgs(e.Item);
				BeforeSelect(this, ce);
				if (ce.Cancel)
				{
					e.Item.Selected = false;
					return;
				}
			}
			base.OnItemSelectionChanged(e);
		}

		protected override void OnItemDrag(ItemDragEventArgs e)
		{
			if (EnableDrag)
				DoItemDrag(this, e);
			base.OnItemDrag(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Mono selects the row after this: note whether the row clicked was the one selected.
			ListViewItem item = GetItemAt(e.X, e.Y);
			mClickedSelectedItem = item != null && item.Selected && SelectedItems.Count == 1 ? item : null;
			// Mono leaves the keyboard focus on the list's inner item window once a dialog has closed,
			// and a click there keeps it: the list takes it, so its keys (F2) reach it.
			Focus();
			base.OnMouseDown(e);
		}

		/// <summary>
		/// A right click shows the menu of the row or of the list; a left click on a cell clicks its
		/// image or link, or, where the list selects cells, edits the cell of the row already
		/// selected.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			ListViewItem item = GetItemAt(e.X, e.Y);
			// A button let go outside the list (a click elsewhere while its menu was open) comes here
			// too; Mono's HitTest throws for such a point.
			ListViewHitTestInfo hit = ClientRectangle.Contains(e.Location) ? HitTest(e.X, e.Y) : null;
			int index = hit == null || hit.SubItem == null || item == null ? -1 : item.SubItems.IndexOf(hit.SubItem);
			if (EnableSubitemSelection)
				SubitemSelectionIndex = index;
			if (e.Button == MouseButtons.Right && EnableContextMenu)
			{
				if (ShowingContextMenu != null)
					ShowingContextMenu(this, new ContextMenuEventArgs(item, new Point(e.X, e.Y)));
				if (item != null)
					DoContextMenu(item, PointToScreen(new Point(e.X, e.Y)));
				else
					DoDefaultContextMenu(new Point(e.X, e.Y));
			}
			else if (e.Button == MouseButtons.Left && item != null && index >= 0)
			{
				ObjectEx obj = GetObject(item, item.SubItems[index]);
				if (obj is ImageObject)
					((ImageObject)obj).DoClick();
				else if (obj is TextObject && ((TextObject)obj).LinkLabelText != null)
					OnLinkLabelClicked((TextObject)obj);
				else if (EnableSubitemSelection && item == mClickedSelectedItem && e.Clicks == 1 && CanEdit(item, index) && (obj == null || !obj.Disabled))
					CreateTextBox(item, index);
			}
			base.OnMouseUp(e);
		}

		/// <summary>
		/// A double click renames the row only when the list's own handlers opened nothing with it
		/// (the list keeps the focus): a double click that opens a window opens just that.
		/// </summary>
		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			if (EnableRename && Focused)
				DoRename();
		}

		protected override void OnResize(EventArgs e)
		{
			FinishPendingInlineEditing();
			base.OnResize(e);
			if (HScrollBarVisibleChanged != null)
			{
				int width = 0;
				foreach (ColumnHeader ch in Columns)
					width += ch.Width;
				if (mHScrollBarVisible != width > ClientSize.Width)
				{
					mHScrollBarVisible = !mHScrollBarVisible;
					HScrollBarVisibleChanged();
				}
			}
		}

		/// <summary>
		/// Mono lays out a list that changes while hidden with its rows over its column headers; a
		/// list shown again is laid out once more.
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible && mRedrawLock == 0)
			{
				BeginUpdate();
				EndUpdate();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && SavePropWhenDestroyed)
				SaveHeaderProp();
			base.Dispose(disposing);
		}

		#endregion
	}
}
