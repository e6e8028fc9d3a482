/*
 * Edits an IPv4 address as four text boxes side by side, with dots painted between them. Key
 * presses let only digits, control keys and the dot through. Text changes cap each box at 255,
 * move focus forward and raise IpAddressChanged. Reading goes through Octet, which turns each box
 * into 0-255. Writing goes through SetOctets, which turns off the per-box handling and raises a
 * single change event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// Four boxes of one octet each (0-255), separated by dots. Typing a dot or the third digit
	/// moves to the next box. Address holds the four octets with the first in the lowest byte, as
	/// System.Net.IPAddress.Address does.
	/// </summary>
	public class IPAddressEdit : UserControl
	{
		private TextBox[] mOctets = new TextBox[4];
		/// <summary>
		/// True while SetOctets fills the boxes, so OnOctetTextChanged skips capping, focus moves
		/// and its own events.
		/// </summary>
		private bool mSetting;

		public event EventHandler IpAddressChanged;

		public IPAddressEdit()
		{
			BackColor = SystemColors.Window;
			BorderStyle = BorderStyle.Fixed3D;
			for (int i = 0; i < 4; i++)
			{
				TextBox tb = new TextBox();
				tb.BorderStyle = BorderStyle.None;
				tb.MaxLength = 3;
				tb.TextAlign = HorizontalAlignment.Center;
				tb.KeyPress += new KeyPressEventHandler(OnOctetKeyPress);
				tb.TextChanged += new EventHandler(OnOctetTextChanged);
				mOctets[i] = tb;
				Controls.Add(tb);
			}
			Size = new Size(130, 20);
		}

		public byte[] Octets
		{
			get
			{
				byte[] b = new byte[4];
				for (int i = 0; i < 4; i++)
					b[i] = (byte)Octet(i);
				return b;
			}
		}

		private int Octet(int i)
		{
			int v;
			// An empty or non-numeric box counts as 0.
			return Int32.TryParse(mOctets[i].Text, out v) ? Math.Min(Math.Max(v, 0), 255) : 0;
		}

		public long Address
		{
			get
			{
				long a = 0;
				for (int i = 3; i >= 0; i--)
					a = (a << 8) | (long)Octet(i);
				return a;
			}
			set
			{
				string[] parts = new string[4];
				for (int i = 0; i < 4; i++)
					parts[i] = ((value >> (8 * i)) & 0xFF).ToString();
				SetOctets(parts);
			}
		}

		/// <summary>
		/// The address as "a.b.c.d", empty while every box is empty; setting a text that is not
		/// four numbers 0-255 clears it.
		/// </summary>
		public string AddressString
		{
			get { return Array.TrueForAll(mOctets, tb => tb.Text.Length == 0) ? "" : Octet(0) + "." + Octet(1) + "." + Octet(2) + "." + Octet(3); }
			set
			{
				string[] parts = (value == null ? "" : value).Split('.');
				int v;
				bool ok = parts.Length == 4;
				for (int i = 0; ok && i < 4; i++)
					ok = Int32.TryParse(parts[i], out v) && v >= 0 && v <= 255;
				SetOctets(ok ? parts : new string[] { "", "", "", "" });
			}
		}

		private void SetOctets(string[] parts)
		{
			mSetting = true;
			for (int i = 0; i < 4; i++)
				mOctets[i].Text = parts[i];
			mSetting = false;
			// One change event covers the whole set, since the per-box events were skipped.
			OnIpAddressChanged();
		}

		private void OnIpAddressChanged()
		{
			if (IpAddressChanged != null)
				IpAddressChanged(this, EventArgs.Empty);
		}

		private void OnOctetKeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox tb = (TextBox)sender;
			int i = Array.IndexOf(mOctets, tb);
			if (e.KeyChar == '.')
			{
				// The dot is never typed into a box; it only moves focus on, and only from a
				// non-empty box that is not the last.
				e.Handled = true;
				if (i < 3 && tb.Text.Length > 0)
					mOctets[i + 1].Focus();
			}
			else if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
				e.Handled = true;
		}

		private void OnOctetTextChanged(object sender, EventArgs e)
		{
			if (mSetting)
				return;
			TextBox tb = (TextBox)sender;
			int v;
			// An octet above 255 is cut to 255.
			if (Int32.TryParse(tb.Text, out v) && v > 255)
			{
				tb.Text = "255";
				// Puts the caret at the end of the replaced text.
				tb.SelectionStart = 3;
			}
			int i = Array.IndexOf(mOctets, tb);
			// Only a focused box moves focus on, so text changed while another control has focus
			// does not take the focus.
			if (tb.Text.Length == 3 && i < 3 && tb.Focused)
				mOctets[i + 1].Focus();
			OnIpAddressChanged();
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			BackColor = Enabled ? SystemColors.Window : SystemColors.Control;
			base.OnEnabledChanged(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			for (int i = 0; i < 3; i++)
				e.Graphics.DrawString(".", Font, SystemBrushes.WindowText, mOctets[i].Right, mOctets[i].Top);
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			// Layout can run while the constructor is still adding boxes; until the fourth exists,
			// nothing is placed.
			if (mOctets[3] == null)
				return;
			// Three 6-pixel gaps are taken off and the rest is split four ways: a 126-pixel client
			// width gives boxes 27 wide.
			int w = (ClientSize.Width - 3 * 6) / 4;
			for (int i = 0; i < 4; i++)
				mOctets[i].SetBounds(i * (w + 6), Math.Max(0, (ClientSize.Height - mOctets[i].Height) / 2), w, mOctets[i].Height);
		}
	}
}
