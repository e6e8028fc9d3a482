using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// A menu item drawn with picture ImageIndex of its ContextMenuEx's image strip, and with
	/// ShortcutText on its right.
	/// </summary>
	public class MenuItemEx : MenuItem
	{
		public int ImageIndex = -1;
		public string ShortcutText = "";

		public MenuItemEx()
		{
		}

		public MenuItemEx(string text, EventHandler onClick, int imageIndex) : base(text, onClick)
		{
			ImageIndex = imageIndex;
		}

		private ImageList Images
		{
			get
			{
				ContextMenuEx menu = Parent as ContextMenuEx;
				return menu == null ? null : menu.ImageList;
			}
		}

		/// <summary>
		/// Turns on drawing by this item once it sits in a ContextMenuEx that has images.
		/// </summary>
		public void PostInit()
		{
			OwnerDraw = Images != null && Text != "-";
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			Size text = TextRenderer.MeasureText(Text + "    " + ShortcutText, SystemInformation.MenuFont);
			e.ItemWidth = text.Width + 24;
			e.ItemHeight = Math.Max(text.Height + 4, 20);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			bool selected = (e.State & DrawItemState.Selected) != 0;
			e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Menu, e.Bounds);
			ImageList images = Images;
			if (images != null && ImageIndex >= 0 && ImageIndex < images.Images.Count)
				images.Draw(e.Graphics, e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - images.ImageSize.Height) / 2, ImageIndex);
			Color color = !Enabled ? SystemColors.GrayText : selected ? SystemColors.HighlightText : SystemColors.MenuText;
			Rectangle r = new Rectangle(e.Bounds.X + 22, e.Bounds.Y, e.Bounds.Width - 26, e.Bounds.Height);
			TextRenderer.DrawText(e.Graphics, Text, SystemInformation.MenuFont, r, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
			if (ShortcutText != null && ShortcutText.Length > 0)
				TextRenderer.DrawText(e.Graphics, ShortcutText, SystemInformation.MenuFont, r, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
		}
	}

	/// <summary>
	/// A context menu with an image strip for its MenuItemEx items.
	/// </summary>
	public class ContextMenuEx : ContextMenu
	{
		public ImageList ImageList;

		public ContextMenuEx()
		{
		}

		public void AddSeparator()
		{
			MenuItems.Add(new MenuItemEx("-", null, -1));
		}

		/// <summary>
		/// Cuts strip into count pictures side by side; transparentColor is drawn clear.
		/// </summary>
		public void SetImageList(Bitmap strip, int count, Color transparentColor)
		{
			ImageList = new ImageList();
			ImageList.ColorDepth = ColorDepth.Depth32Bit;
			ImageList.ImageSize = new Size(Math.Max(1, strip.Width / Math.Max(1, count)), Math.Max(1, strip.Height));
			ImageList.TransparentColor = transparentColor;
			// A strip whose width is not count whole pictures gives no pictures.
			if (strip.Width % ImageList.ImageSize.Width == 0 && ImageList.ImageSize.Width <= 256 && strip.Height <= 256)
				ImageList.Images.AddStrip(strip);
			foreach (MenuItem mi in MenuItems)
				if (mi is MenuItemEx)
					((MenuItemEx)mi).PostInit();
		}
	}
}
