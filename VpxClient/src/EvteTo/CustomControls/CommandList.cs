/*
 * Shows a vertical list of clickable commands as link labels, each optionally preceded by a
 * picture from an ImageList. The item, the collection and the list share one rule: any change to
 * an item's Enabled or Visible, to the collection or to the ImageList rebuilds every child control
 * through LayoutItems. Each built link carries its item in Tag, so a click is mapped back to that
 * item and raised as ItemClicked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// One command of a CommandList: its text, its picture in the list's ImageList and the
	/// caller's Tag. A hidden item takes no room; a disabled one is shown grey and not clickable.
	/// </summary>
	public class CommandListItem
	{
		private bool mEnabled = true;
		private bool mVisible = true;
		/// <summary>
		/// Set by the collection when the item is added, so that Enabled and Visible can lay the
		/// list out again.
		/// </summary>
		internal CommandList Owner;
		/// <summary>
		/// The link built for the item by the last layout, or null while the item is hidden.
		/// </summary>
		internal LinkLabel Link;

		public string Text;
		public int ImageIndex;
		public object Tag;

		public CommandListItem(string text, int imageIndex, object tag)
		{
			Text = text;
			ImageIndex = imageIndex;
			Tag = tag;
		}

		public CommandListItem(string text) : this(text, -1, null)
		{
		}

		public bool Enabled
		{
			get { return mEnabled; }
			set
			{
				mEnabled = value;
				if (Owner != null)
					Owner.LayoutItems();
			}
		}

		public bool Visible
		{
			get { return mVisible; }
			set
			{
				mVisible = value;
				if (Owner != null)
					Owner.LayoutItems();
			}
		}
	}

	/// <summary>
	/// The commands of a CommandList in their order.
	/// </summary>
	public class CommandListItemCollection : List<CommandListItem>
	{
		private CommandList mOwner;

		internal CommandListItemCollection(CommandList owner)
		{
			mOwner = owner;
		}

		public CommandListItem Add(string text, int imageIndex, object tag)
		{
			CommandListItem item = new CommandListItem(text, imageIndex, tag);
			Add(item);
			return item;
		}

		public new void Add(CommandListItem item)
		{
			// The owner is set before the add so later changes to the item lay the list out again;
			// every change here rebuilds all the links.
			item.Owner = mOwner;
			base.Add(item);
			mOwner.LayoutItems();
		}

		public new void Insert(int index, CommandListItem item)
		{
			item.Owner = mOwner;
			base.Insert(index, item);
			mOwner.LayoutItems();
		}

		public new bool Remove(CommandListItem item)
		{
			// The list is laid out again even when the item was not found.
			bool removed = base.Remove(item);
			mOwner.LayoutItems();
			return removed;
		}

		public new void RemoveAt(int index)
		{
			base.RemoveAt(index);
			mOwner.LayoutItems();
		}

		public new void Clear()
		{
			base.Clear();
			mOwner.LayoutItems();
		}
	}

	/// <summary>
	/// A column of command links, each with its picture; clicking an enabled one raises
	/// ItemClicked with it.
	/// </summary>
	public class CommandList : Panel
	{
		public delegate void CommandListItemClickedEventHandler(object sender, CommandListItem item);

		private CommandListItemCollection mItems;
		private ImageList mImageList;

		public event CommandListItemClickedEventHandler ItemClicked;

		public CommandList()
		{
			mItems = new CommandListItemCollection(this);
		}

		public CommandListItemCollection Items
		{
			get { return mItems; }
		}

		public ImageList ImageList
		{
			get { return mImageList; }
			set
			{
				mImageList = value;
				LayoutItems();
			}
		}

		/// <summary>
		/// Places the shown items one under another, as links.
		/// </summary>
		public void LayoutItems()
		{
			// Rebuilds from scratch: every child control is removed and disposed, then made again
			// from Items.
			SuspendLayout();
			// Iterates over a copy because removing from Controls would change the collection
			// being enumerated.
			foreach (Control c in new System.Collections.ArrayList(Controls))
			{
				Controls.Remove(c);
				c.Dispose();
			}
			int y = DockPadding.Top;
			// Links leave room for the image plus 4 pixels even when an item has no picture, so
			// all the text lines up; 16-pixel images put the text 20 pixels in.
			int imageWidth = mImageList == null ? 0 : mImageList.ImageSize.Width + 4;
			foreach (CommandListItem item in mItems)
			{
				item.Link = null;
				if (!item.Visible)
					continue;
				LinkLabel link = new LinkLabel();
				link.Text = item.Text;
				link.AutoSize = true;
				link.Enabled = item.Enabled;
				link.Tag = item;
				link.Location = new Point(DockPadding.Left + imageWidth, y);
				link.LinkClicked += new LinkLabelLinkClickedEventHandler(OnLinkClicked);
				// An index outside the ImageList leaves that row without a picture.
				if (mImageList != null && item.ImageIndex >= 0 && item.ImageIndex < mImageList.Images.Count)
				{
					PictureBox pb = new PictureBox();
					pb.Image = mImageList.Images[item.ImageIndex];
					pb.SizeMode = PictureBoxSizeMode.AutoSize;
					pb.Location = new Point(DockPadding.Left, y);
					Controls.Add(pb);
				}
				Controls.Add(link);
				item.Link = link;
				// Each row is as tall as the taller of its link and the image height, plus 4
				// pixels.
				y += Math.Max(link.PreferredHeight, mImageList == null ? 0 : mImageList.ImageSize.Height) + 4;
			}
			ResumeLayout();
		}

		private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CommandListItem item = (CommandListItem)((LinkLabel)sender).Tag;
			// The item is found again through the link's Tag; a disabled item raises nothing.
			if (item.Enabled && ItemClicked != null)
				ItemClicked(this, item);
		}
	}
}
