/*
 * Draws one virtual switch as a diagram, with port group boxes on the left, the switch bar in the
 * middle and the physical adapters in an AdapterBox on the right. One constructor takes live host
 * data (NetworkInfo and VirtualSwitch), the other configuration data (NetworkConfig and
 * VirtualSwitch.Config). In both, Init builds the image list before RefreshDiagram creates port
 * groups and adapters and runs LayoutDiagram. LayoutDiagram computes the rectangles that OnPaint
 * and each PortGroupControl.Paint read. A resize and a port group's SizeChanged both redo the
 * layout; only the second also raises this control's SizeChanged.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Localization;
using Vmomi;
using Vmomi.Host;
using VirtualInfrastructure;

namespace VpxClient.HostConfig.EthernetVSwitches
{
	/// <summary>
	/// User control class for VSwitch
	/// </summary>
	public partial class VSwitchControl
		: System.Windows.Forms.UserControl
	{
		public event VswitchDiagramSizeChangedHandler SizeChanged
		{add{mSizeChanged+=value;}remove{mSizeChanged-=value;}}
		/// <summary>
		/// Invoked only from PortGroupControl_SizeChanged, after the layout has been redone.
		/// </summary>
		private VswitchDiagramSizeChangedHandler mSizeChanged=null;

		public ImageList mImages;
		private Size mMinSize;

		/// <summary>
		/// Each constructor sets only one of these two; the init methods below branch on whether
		/// mSwitch is null.
		/// </summary>
		private VirtualSwitch mSwitch;
		private VirtualSwitch.Config mSwitchConfig;

		private bool mbHasButtons;
		private NetworkInfo mNetworkInfo;
		private NetworkConfig mNetworkConfig;
		/// <summary>
		/// Recomputed by LayoutDiagram and read while painting, together with mPortGroupRect and
		/// mSwitchCenter.
		/// </summary>
		public Rectangle mSwitchRect;
		public Rectangle mPortGroupRect;
		public Point mSwitchCenter;

		public ArrayList mPortGroups;
		public AdapterBox mAdapters;

		private Hashtable mNetworks = null;
		private bool mShowVMs = false;
		private bool mLayingOut = false;

		public ArrayList PortGroups
		{
			get
			{
				return mPortGroups;
			}
			set
			{
				mPortGroups = value;
			}
		}

		public Rectangle SwitchRect
		{
			get
			{
				return mSwitchRect;
			}
		}

		public Point SwitchCenter
		{
			get
			{
				return mSwitchCenter;
			}
		}

		public bool ShowVMs
		{
			get
			{
				return mShowVMs;
			}
			set
			{
				mShowVMs = value;
			}
		}

		/// <summary>
		/// Each value is a position in mImages and must match the order in which InitImages adds
		/// the icons.
		/// </summary>
		public enum ImageIndex
		{
			None			= 0,
			Net				= 1,
			VirtualMachineOn= 2,
			VirtualMachineOff=3,
			Adapter			= 4,
			WireConnection	= 5,
			WireBreak		= 6
		}

		/// <summary>
		/// For port group rows, Connected draws a wire to the switch, Broken draws a broken-wire
		/// icon with a wire starting at the switch bar, and Disconnected draws no wire.
		/// </summary>
		public enum ConnectionState
		{
			Connected		= 0,
			Disconnected	= 1,
			Broken			= 2,
		}

		/// <summary>
		/// In this path InitPortGroups builds boxes with buttons enabled; bHasButtons sets the
		/// layout's left offset and the buttons of boxes added through AddPortGroup(type).
		/// </summary>
		public VSwitchControl(NetworkInfo networkInfo, VirtualSwitch vSwitch, bool bHasButtons, Hashtable networks)
		{
			mNetworkInfo	= networkInfo;
			mSwitch			= vSwitch;

			mbHasButtons	= bHasButtons;
			mNetworks		= networks;
			Init();
		}

		/// <summary>
		/// Configuration path: there is no networks table, so the boxes get no VM rows, and
		/// InitPortGroups builds them without buttons.
		/// </summary>
		public VSwitchControl(NetworkConfig networkCfg, VirtualSwitch.Config vSwitchConfig, bool bHasButtons)
		{
			mNetworkConfig	= networkCfg;
			mSwitchConfig	= vSwitchConfig;
			mbHasButtons	= bHasButtons;
			Init();
		}

		/// <summary>
		/// Reinitializes the diagram data -- call after refreshing the host config
		/// data.
		/// </summary>
		public void RefreshDiagram()
		{
			// New lists replace the old ones, so port groups and adapters are rebuilt from
			// scratch; with neither switch object set the diagram stays empty and no layout runs.
			mPortGroups = new ArrayList();
			mAdapters = new AdapterBox(this);

			if (mSwitch != null || mSwitchConfig != null)
			{
				InitPortGroups();
				InitAdapters();
				LayoutDiagram();
			}
		}

		/// <summary>
		/// Shared by both constructors: builds the control, its images and the diagram.
		/// </summary>
		private void Init()
		{
			// Double buffering and user painting let OnPaint draw the whole diagram itself without
			// flicker, and ResizeRedraw repaints it on every resize.
			SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint |
				ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			InitializeComponent();
			// The port group rows take their images from mImages, so the images come first.
			InitImages();
			RefreshDiagram();
		}

		/// <summary>
		/// Places the port groups on the left, the switch bar in the middle and the adapter box to
		/// its right, then sets the minimum size and moves the port group buttons. The port groups
		/// take any width beyond the minimum.
		/// </summary>
		private void LayoutDiagram()
		{
			// OnResize calls this while InitializeComponent runs, before there is anything to lay
			// out; AdapterBox.GetSize may grow the control, which calls it again.
			if (mPortGroups == null || mAdapters == null || mLayingOut)
				return;
			mLayingOut = true;
			try
			{
				// The info and collapse buttons sit 20 pixels left of the port group boxes.
				int left = mbHasButtons ? SwitchLayout.PortGroupRightGutter + 4 : SwitchLayout.SwitchPadding;
				// The port group and adapter captions straddle the top border of their boxes.
				int top = SwitchLayout.BorderSize;

				int portGroupWidth = 0;
				int portGroupHeight = 0;
				foreach (PortGroupControl pg in mPortGroups)
				{
					Size sz = pg.GetSize();
					portGroupWidth = Math.Max(portGroupWidth, sz.Width);
					portGroupHeight += sz.Height;
				}
				Size adapterSize = mAdapters.GetSize();

				// fixedWidth covers everything except the port group column. Example: left 24,
				// padding 10, switch 20, adapters 100 and border 2 give 166, so port groups 200
				// wide make the minimum width 366, and a control 400 wide widens the port group
				// column to 234.
				int fixedWidth = left + SwitchLayout.SwitchPadding + SwitchLayout.SwitchWidth +
					SwitchLayout.SwitchPadding + adapterSize.Width + SwitchLayout.BorderSize;
				// The switch bar is as tall as the taller of the stacked port groups and the
				// adapter box.
				int height = Math.Max(portGroupHeight, adapterSize.Height);

				mMinSize = new Size(fixedWidth + portGroupWidth, top + height + SwitchLayout.BorderSize);
				portGroupWidth = Math.Max(portGroupWidth, Width - fixedWidth);

				mPortGroupRect = new Rectangle(left, top, portGroupWidth, portGroupHeight);
				mSwitchRect = new Rectangle(left + portGroupWidth + SwitchLayout.SwitchPadding, top,
					SwitchLayout.SwitchWidth, height);
				mSwitchCenter = new Point(mSwitchRect.Left + mSwitchRect.Width / 2,
					mSwitchRect.Top + mSwitchRect.Height / 2);

				LayoutButtons();
				Invalidate();
			}
			finally
			{
				mLayingOut = false;
			}
		}

		/// <summary>
		/// Picks from mImages by the enum's numeric value, so InitImages must have run first.
		/// </summary>
		public Image GetImage(ImageIndex index)
		{
			return mImages.Images[Convert.ToInt32(index)];
		}

		/// <summary>
		/// Icons are added in ImageIndex order; reordering these lines changes which icon each
		/// index returns.
		/// </summary>
		private void InitImages()
		{
			mImages										= new ImageList();

			mImages.ImageSize							= new Size(16, 16);
			mImages.ColorDepth							= ColorDepth.Depth16Bit;

			mImages.Images.Add(Resource.GetImage("icons/blank"));
			mImages.Images.Add(Resource.GetImage("icons/network"));
			mImages.Images.Add(Resource.GetImage("icons/virtualMachine-poweredOn"));
			mImages.Images.Add(Resource.GetImage("icons/virtualMachine"));
			mImages.Images.Add(Resource.GetImage("hostConfig/vSwitch/"+"iconNetworkAdapter"));
			mImages.Images.Add(Resource.GetImage("hostConfig/vSwitch/"+"iconWireConnected"));
			mImages.Images.Add(Resource.GetImage("hostConfig/vSwitch/"+"iconWireBroken"));
		}

		/// <summary>
		/// Smallest size that fits every port group and the adapter box, as of the last
		/// LayoutDiagram run.
		/// </summary>
		public Size MinimumSize
		{
			get
			{
				return mMinSize;
			}
		}

		/// <summary>
		/// Position all the port group buttons
		/// </summary>
		public void LayoutButtons()
		{
			// Walks the port groups top to bottom with the same heights OnPaint uses. Each info
			// button goes 20 pixels left of its box beside the name row, and each collapse button
			// one row lower.
			int paintX = mPortGroupRect.Left;
			int paintY = mPortGroupRect.Top;

			foreach(PortGroupControl pg in mPortGroups)
			{
				Size sz = pg.GetSize();
				Rectangle rc = new Rectangle(paintX, paintY, mPortGroupRect.Width, sz.Height);

				if (pg.mInfoButton != null)
				{
					pg.mInfoButton.Location = new Point(rc.Left - 20, rc.Top);
				}

				if (pg.mCollapseButton != null)
				{
					pg.mCollapseButton.Location = new Point(rc.Left - 20,
						rc.Top + this.Font.Height + SwitchLayout.PortGroupCellPadding*2);
				}

				paintY += rc.Height;
			}
		}

		/// <summary>
		/// Configure the port group controls using the _vimVSwitch
		/// information
		/// </summary>
		public void InitPortGroups()
		{
			// An exception stops the build; boxes already added stay, and the rest are skipped.
			try
			{
				if (mSwitch != null)
				{
					// A live switch with no port groups still shows one placeholder box of type
					// None.
					if (mSwitch.Portgroup.Count == 0)
					{
						PortGroupControl pg = new PortGroupControl(this, null, Util.PortGroupType.None, null,
							true, mNetworks, mSwitch);
						AddPortGroup(pg);
					}
					else
					{
						foreach (PortGroup port in mSwitch.Portgroup)
						{
							VirtualNic vnic = null;
							// GetPortGroupVnic returns the box type and may fill vnic with the
							// matching virtual NIC.
							Util.PortGroupType type = Util.GetPortGroupVnic(port, mNetworkInfo, ref vnic);
							PortGroupControl pg = new PortGroupControl(this, port, type, vnic, true, mNetworks, mSwitch);
							AddPortGroup(pg);
						}
					}
				}
				else
				{
					// Configuration data lists the port groups of every switch, so each one is
					// matched to this switch by name.
					foreach (PortGroup.Config port in mNetworkConfig.Portgroup)
					{
						if (port.Spec.VswitchName != mSwitchConfig.Name)
						{
							// Port group isn't associated with this switch
							continue;
						}

						VirtualNic.Config vnic = null;
						Util.PortGroupType type = Util.GetPortGroupVnic(port.Spec, mNetworkConfig, ref vnic);
						PortGroupControl pg = new PortGroupControl(this, port.Spec, type, vnic,
							false, mNetworks, mSwitch);
						AddPortGroup(pg);
					}
				}
			}
			catch (Exception e)
			{
				e.ToString();
			}
		}

		/// <summary>
		/// Every box is added here so that its Expanded changes reach PortGroupControl_SizeChanged.
		/// </summary>
		private void AddPortGroup(PortGroupControl p)
		{
			mPortGroups.Add(p);
			p.SizeChanged += new PortGroupSizeChanged(this.PortGroupControl_SizeChanged);
		}

		public PortGroupControl AddPortGroup(Util.PortGroupType type)
		{
			// Adds a placeholder box without running a layout, so the new box is placed at the
			// next LayoutDiagram.
			PortGroupControl pg = new PortGroupControl(this, null, type, null, mbHasButtons, mNetworks, mSwitch);
			AddPortGroup(pg);

			return pg;
		}

		public void AddAdapter(String name, String bandwidth, String usage, ConnectionState state)
		{
			mAdapters.AddAdapter(name, bandwidth, usage, state);
		}

		public void RemoveAdapter(String name)
		{
			mAdapters.RemoveAdapter(name);
		}

		/// <summary>
		/// Initialize the adapter boxes using the Adapters collection
		/// </summary>
		public void InitAdapters()
		{
			try
			{
				if (mSwitch != null)
				{
					foreach (PhysicalNic pnic in mSwitch.Pnic)
					{
						String name = pnic.Device;
						PhysicalNic.LinkSpeedDuplex link = pnic.LinkSpeed;
						ConnectionState state;
						// Without a NIC order every adapter shows as unused. Otherwise an active
						// NIC with a link shows its speed in Mb and its duplex and is connected,
						// an active NIC without a link is Broken, and standby and other NICs are
						// disconnected.
						if (mSwitch.Spec.Policy.NicTeaming.NicOrder == null)
						{
							AddAdapter(name, "unused", "", ConnectionState.Disconnected);
						}
						else
						{
							if (mSwitch.Spec.Policy.NicTeaming.NicOrder.ActiveNic.Contains(name))
							{
								if (link != null)
								{
									state = ConnectionState.Connected;
									AddAdapter(name,
										Convert.ToString(link.SpeedMb),
										(link.Duplex==true ? Resource.GetString("vpxClient.VSwitchControl.Full") : Resource.GetString("vpxClient.VSwitchControl.Half")),
										state);
								}
								else
								{
									state = ConnectionState.Broken;
									AddAdapter(name, "", "", state);
								}
							}
							else
							{
								if (mSwitch.Spec.Policy.NicTeaming.NicOrder.StandbyNic.Contains(name))
								{
									AddAdapter(name, Resource.GetString("vpxClient.VSwitchControl.Standby"), "", ConnectionState.Disconnected);
								}
								else
								{
									AddAdapter(name, Resource.GetString("vpxClient.VSwitchControl.Unused"), "", ConnectionState.Disconnected);
								}
							}
						}
					}
				}
				else
				{
					// A simple bridge adds one adapter and a bond bridge one per device, all
					// connected; other bridge kinds add none.
					VirtualSwitch.Bridge bridge = mSwitchConfig.Spec.Bridge;
					if (bridge is VirtualSwitch.SimpleBridge)
					{
						AddAdapter(((VirtualSwitch.SimpleBridge) bridge).NicDevice, "", "", ConnectionState.Connected);
					}
					else if (bridge is VirtualSwitch.BondBridge)
					{
						foreach (String s in ((VirtualSwitch.BondBridge) bridge).NicDevice)
						{
							AddAdapter(s, "", "", ConnectionState.Connected);
						}
					}
				}
			}
			catch (Exception e)
			{
				e.ToString();
			}
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			// The switch bar is drawn first so the wires that port groups draw to the switch
			// centre appear on top of it.
			using (Brush switchBackgroundBrush = new SolidBrush(SwitchColors.SwitchBackgroundColor))
				g.FillRectangle(switchBackgroundBrush, mSwitchRect);

			using (Pen switchBoundbox = new Pen(SwitchColors.SwitchBorderColor, 2))
				g.DrawRectangle(switchBoundbox, mSwitchRect);

			int paintX = mPortGroupRect.Left;
			int paintY = mPortGroupRect.Top;

			// -1 tells the first port group Paint call to record its first row as the wire top;
			// after the loop the two values span the rows that have wires.
			int topWireY = -1;
			int bottomWireY = -1;

			foreach(PortGroupControl pg in mPortGroups)
			{
				Size sz = pg.GetSize();
				pg.Paint(paintX, paintY, g, ref topWireY, ref bottomWireY);
				paintY += sz.Height;
			}

			mAdapters.Paint(g);

			// Now draw the switch to port group wire
			g.DrawLine(new Pen(SwitchColors.PortGroupWireColor, 2),
				mSwitchCenter.X - 1, topWireY, mSwitchCenter.X - 1, bottomWireY);
		}

		protected override void OnResize(System.EventArgs e)
		{
			// The layout runs before the base handler raises the Resize event, so handlers of that
			// event see the new rectangles.
			LayoutDiagram();
			base.OnResize (e);
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VSwitchControl));
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "VSwitchControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}

		private void PortGroupControl_SizeChanged(PortGroupControl owner)
		{
			// Redoes the layout for the new port group height, then passes the change on to this
			// control's own subscribers.
			LayoutDiagram();
			if(mSizeChanged!=null)
				mSizeChanged(this);
		}
	}
}
