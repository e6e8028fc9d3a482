using System;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EvteTo.CustomControls.Win32
{
	/// <summary>
	/// The edge of a view that resizing grabs.
	/// </summary>
	public enum HitTestSizing
	{
		None, Left, Right, Top, Bottom
	}

	public enum BeepType : uint
	{
		MB_OK = 0, MB_ICONHAND = 0x10, MB_ICONQUESTION = 0x20, MB_ICONEXCLAMATION = 0x30, MB_ICONASTERISK = 0x40
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct RECT
	{
		public int left, top, right, bottom;
	}

	public class WinUser
	{
		public const int WM_SETREDRAW = 0x000B;
		public const int WM_CONTEXTMENU = 0x007B;
	}

	/// <summary>
	/// The user32 calls the client makes. Where user32 is missing (Mono on Linux) each call does
	/// the nearest managed thing, or nothing where there is none.
	/// </summary>
	public class WinUserCall
	{
		public const int WM_SETREDRAW = WinUser.WM_SETREDRAW;
		public const int WM_CONTEXTMENU = WinUser.WM_CONTEXTMENU;

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		private static extern IntPtr SendMessageNative(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
		[DllImport("user32.dll", EntryPoint = "PostMessage")]
		private static extern bool PostMessageNative(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
		[DllImport("user32.dll", EntryPoint = "InvalidateRect")]
		private static extern bool InvalidateRectNative(IntPtr hWnd, ref RECT rect, int erase);
		[DllImport("user32.dll", EntryPoint = "ValidateRect")]
		private static extern bool ValidateRectNative(IntPtr hWnd, ref RECT rect);
		[DllImport("user32.dll", EntryPoint = "MessageBeep")]
		private static extern bool MessageBeepNative(uint type);

		public static int LOWORDER(int value)
		{
			return (short)(value & 0xFFFF);
		}

		public static int HIGHORDER(int value)
		{
			return (short)((value >> 16) & 0xFFFF);
		}

		/// <summary>
		/// WM_SETREDRAW is done with the control's own Begin/EndUpdate or layout calls where
		/// user32 is missing; other messages are then dropped.
		/// </summary>
		public static int SendMessage(IntPtr hWnd, int msg, uint wParam, uint lParam)
		{
			try
			{
				return SendMessageNative(hWnd, msg, (IntPtr)wParam, (IntPtr)lParam).ToInt32();
			}
			catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
			{
				Control c = Control.FromHandle(hWnd);
				if (msg == WM_SETREDRAW && c != null)
				{
					if (wParam == 0)
						c.SuspendLayout();
					else
					{
						c.ResumeLayout(true);
						c.Invalidate(true);
					}
				}
				return 0;
			}
		}

		/// <summary>
		/// Where user32 is missing the message reaches the control's WndProc on its own thread
		/// through BeginInvoke.
		/// </summary>
		public static bool PostMessage(IntPtr hWnd, int msg, uint wParam, uint lParam)
		{
			try
			{
				return PostMessageNative(hWnd, msg, (IntPtr)wParam, (IntPtr)lParam);
			}
			catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
			{
				Control c = Control.FromHandle(hWnd);
				if (c == null)
					return false;
				Message m = Message.Create(hWnd, msg, (IntPtr)wParam, (IntPtr)lParam);
				System.Reflection.MethodInfo wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				c.BeginInvoke(new MethodInvoker(delegate { wndProc.Invoke(c, new object[] { m }); }));
				return true;
			}
		}

		public static bool InvalidateRect(IntPtr hWnd, ref RECT rect, int erase)
		{
			try
			{
				return InvalidateRectNative(hWnd, ref rect, erase);
			}
			catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
			{
				Control c = Control.FromHandle(hWnd);
				if (c != null)
					c.Invalidate(System.Drawing.Rectangle.FromLTRB(rect.left, rect.top, rect.right, rect.bottom));
				return c != null;
			}
		}

		/// <summary>
		/// Where user32 is missing nothing is validated: the area is simply drawn again.
		/// </summary>
		public static bool ValidateRect(IntPtr hWnd, ref RECT rect)
		{
			try
			{
				return ValidateRectNative(hWnd, ref rect);
			}
			catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
			{
				return false;
			}
		}

		public static bool MessageBeep(BeepType type)
		{
			try
			{
				return MessageBeepNative((uint)type);
			}
			catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
			{
				SystemSounds.Exclamation.Play();
				return true;
			}
		}
	}
}
