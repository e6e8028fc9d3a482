/*
 * Builds and draws one port group box in the virtual switch diagram. The constructor turns a port
 * group or its specification, plus an optional virtual NIC, into a list of text rows.
 * VSwitchControl then reads GetSize to stack the boxes and calls Paint to draw them. Row 0 holds
 * the port group name and row 1 a summary line; later rows are virtual machines added through
 * AddVM. Paint passes back, through its ref arguments, how far the wires reach up and down, so the
 * owner can draw the shared vertical wire. The Expanded setter raises SizeChanged so the owner
 * redoes its layout, and the info button opens a PortGroupPopup on the nearest HostConfig
 * ancestor.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common;
using VpxClient.Common.Localization;
using Vmomi;
using Vmomi.Host;

namespace VpxClient.HostConfig.EthernetVSwitches
{
	/// <summary>
	/// Maintains port group state
	/// </summary>

	public delegate void PortGroupSizeChanged(PortGroupControl owner);

	/// <summary>
	/// Stored as the Tag of an info button so the click handler can get the port group back; the
	/// getter casts to PortGroup, so the stored object must be a PortGroup whenever this property
	/// is read.
	/// </summary>
	public class InfoButtonTag
	{
		protected object mPortGroup;

		public InfoButtonTag(object portGroup)
		{
			mPortGroup = portGroup;
		}

		public PortGroup PortGroup
		{
			get
			{
				return (PortGroup) mPortGroup;
			}
		}
	}

	public class PortGroupControl
	{
		public event PortGroupSizeChanged SizeChanged
		{add{mSizeChanged+=value;}remove{mSizeChanged-=value;}}
		/// <summary>
		/// Backing delegate for SizeChanged; only the Expanded setter invokes it, and the null
		/// check covers the case with no subscribers.
		/// </summary>
		private PortGroupSizeChanged mSizeChanged=null;

		/// <summary>
		/// When true, the constructor adds an info button and AddVM adds a collapse button to the
		/// owner's Controls; the owner positions both in LayoutButtons.
		/// </summary>
		private bool mbHasButtons;

		/// <summary>
		/// One text row in the box: Name is the possibly shortened text, Image is the icon drawn at
		/// the right edge, and State decides whether Paint draws a wire from this row to the
		/// switch.
		/// </summary>
		public class PortGroupItem
		{
			public Color Color = Color.Black;
			public String Name;
			public VSwitchControl.ConnectionState State;
			public Image Image = null;
		}

		/// <summary>
		/// Each port group control represents a vmomi Host.PortGroup
		/// object.
		/// </summary>
		public PortGroupControl(VSwitchControl owner, Object portGroup,
			Util.PortGroupType type, Object vnic, bool bHasButtons, Hashtable networks, VirtualSwitch vSwitch)
		{
			// The owner must be set before the first AddItem call, because AddItem takes its icons
			// from the owner's image list.
			mOwner				= owner;
			mType				= type;
			mNetworks			= networks;
			mVSwitch			= vSwitch;

			String vid			= "";

			// A null port group leaves this placeholder name and an empty VLAN id; a non-null
			// portGroup must be either a PortGroup or a PortGroup.Specification, or the cast
			// throws.
			mName				= Resource.GetString("VSwitchControl.NoPortgroups");

			if (portGroup is PortGroup)
			{
				vid = ((PortGroup) portGroup).Spec.VlanId.ToString();
				mName = ((PortGroup) portGroup).Spec.Name;
			}
			else
			{
				if (portGroup != null)
				{
					vid = ((PortGroup.Specification) portGroup).VlanId.ToString();
					mName = ((PortGroup.Specification) portGroup).Name;
				}
			}

			// The VLAN id is compared as text against the two reserved numbers and replaced with
			// their display strings; the VirtualMachine summary below checks for VLAN_NONE to
			// leave out the VLAN part.
			if (vid == Util.VLAN_NUM_NONE.ToString())
			{
				vid = Util.VLAN_NONE;
			}
			else if (vid == Util.VLAN_NUM_ALL.ToString())
			{
				vid = Util.VLAN_ALL;
			}

			// vnic may be a live VirtualNic or a VirtualNic.Config; both give the device name and
			// the spec whose IP address the console and vMotion summaries show. Without a vnic,
			// spec stays null.
			String dev = "";
			VirtualNic.Specification spec = null;
			if (vnic != null)
			{
				if (vnic is VirtualNic)
				{
					dev  = ((VirtualNic) vnic).Device;
					spec = ((VirtualNic) vnic).Spec;
				}
				else
				{
					dev  = ((VirtualNic.Config) vnic).Device;
					spec = ((VirtualNic.Config) vnic).Spec;
				}
			}

			mbHasButtons = bHasButtons;

			// Row 0 is marked connected, so Paint always draws a wire from the name row to the
			// switch.
			AddItem(mName, VSwitchControl.ImageIndex.Net, VSwitchControl.ConnectionState.Connected);

			switch (mType)
			{
				case Util.PortGroupType.ServiceConsole:
					mDescription = dev+" : "+spec.Ip.IpAddress;

					AddItem(mDescription, VSwitchControl.ImageIndex.None, VSwitchControl.ConnectionState.Disconnected);
					break;

				case Util.PortGroupType.vMotion:
					mDescription = spec.Ip.IpAddress;
					AddItem(mDescription, VSwitchControl.ImageIndex.None, VSwitchControl.ConnectionState.Disconnected);
					break;

				case Util.PortGroupType.VirtualMachine:
					// Example: with ShowVMs on and VLAN id 5, the summary is "0 VMs | " + " " +
					// "VLAN 5", that is "0 VMs |  VLAN 5"; with ShowVMs off and no VLAN it is a
					// single space. Once a VM is added, Update replaces it.
					string numberOfVMs = "";
					string vlanID = "";
					if (owner.ShowVMs)
						numberOfVMs = "0 VMs";
					if (vid != Util.VLAN_NONE)
					{
						if (numberOfVMs != "")
							numberOfVMs += " | ";
						vlanID = "VLAN " + vid;
					}
					mDescription = numberOfVMs + " " + vlanID;

					AddItem(mDescription, VSwitchControl.ImageIndex.None, VSwitchControl.ConnectionState.Disconnected);

					try
					{
						// mNetworks maps port group names to their VMs, and each VM found adds a
						// row via AddVM. Any failure is shown in an exception dialog, and the
						// constructor goes on with the rows it has.
						if (mNetworks != null && mNetworks.Count > 0)
						{
							VirtualMachineArray vma = (VirtualMachineArray) mNetworks[mName];
							if (vma != null)
							{
								foreach (VirtualMachine vm in vma)
								{
									AddVM(vm);
								}
							}
						}
					}
					catch (Exception e)
					{
						VpxClient.Common.Util.Dialogs.ShowException(e, Resource.GetString("Common.Util.Exception"));
					}
					break;

				default:
					AddItem("", VSwitchControl.ImageIndex.None, VSwitchControl.ConnectionState.Disconnected);
					break;
			}

			((PortGroupItem) Items[1]).Color = SwitchColors.PortGroupSummaryTextColor;

			// Only a real port group gets an info button; placeholder boxes built with a null
			// portGroup have none.
			if (portGroup != null && mbHasButtons)
			{
				mInfoButton = new InfoButton();
				mInfoButton.Click += new System.EventHandler(this.InfoButton_Click);
				mInfoButton.Tag = new InfoButtonTag(portGroup);
				mOwner.Controls.Add(mInfoButton);
			}
		}

		/// <summary>
		/// Changes only the name row's state, which decides whether Paint draws that row's wire to
		/// the switch.
		/// </summary>
		public void SetConnectionState(VSwitchControl.ConnectionState state)
		{
			VpxDebug.Assert(Items.Count > 0);
			((PortGroupItem) Items[0]).State = state;
		}

		/// <summary>
		/// Every row after the name and summary rows is a VM, so Count - 2 is the VM count. For
		/// example, 5 rows give 3, which is formatted into the localized summary and replaces the
		/// VLAN text the constructor built.
		/// </summary>
		public void Update()
		{
			int numVMs = Items.Count - 2;

			((PortGroupItem) Items[1]).Name = String.Format(Resource.GetString("vpxClient.VSwitchControl.VMVLANID"), numVMs);
		}

		#region Properties

		public String Name
		{
			get
			{
				return mName;
			}
			set
			{
				mName = value;
				((PortGroupItem) Items[0]).Name = mName;
			}
		}

		public String Description
		{
			get
			{
				return mDescription;
			}
			set
			{
				// Also rewrites row 1 so the next Paint shows it; unlike AddItem, this does not
				// shorten long text.
				mDescription = value;
				((PortGroupItem) Items[1]).Name = mDescription;
			}
		}

		public Util.PortGroupType Type
		{
			get
			{
				return mType;
			}
			set
			{
				mType = value;
			}
		}

		public String[] PortGroupLabels
		{
			get
			{
				return mPortGroupLabels;
			}
			set
			{
				mPortGroupLabels = value;
			}
		}

		public bool HasButtons
		{
			get
			{
				return mbHasButtons;
			}
			set
			{
				mbHasButtons = value;
			}
		}

		public bool Expanded
		{
			get
			{
				return mExpanded;
			}

			set
			{
				// The event is raised before Invalidate so the owner can lay out the new height
				// before it repaints; it fires even when the value is unchanged.
				mExpanded = value;
				if(mSizeChanged!=null)
					mSizeChanged(this);
				mOwner.Invalidate();
			}
		}

		#endregion

		public ArrayList Items
		{
			get
			{
				return mItems;
			}
		}

		/// <summary>
		/// A VM missing from the inventory adds no row but still creates the collapse button when
		/// buttons are on. Powered-on VMs are connected, powered-off and suspended ones
		/// disconnected, and any other power state adds no row. The collapse button is created once
		/// per box.
		/// </summary>
		public void AddVM(VirtualMachine vm)
		{
			VpxClient.Common.InventoryData.VirtualMachineNode vmNode = (VpxClient.Common.InventoryData.VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject(vm);
			if (vmNode != null)
			{
				String name = Globals.Vmomi.InventoryData.GetObjectName(vm);
				switch (vmNode.PowerState)
				{
					case VirtualMachine.PowerState.PoweredOn	: AddItem(name, VSwitchControl.ImageIndex.VirtualMachineOn, VSwitchControl.ConnectionState.Connected); break;
					case VirtualMachine.PowerState.PoweredOff	: AddItem(name, VSwitchControl.ImageIndex.VirtualMachineOff, VSwitchControl.ConnectionState.Disconnected); break;
					case VirtualMachine.PowerState.Suspended	: AddItem(name, VSwitchControl.ImageIndex.VirtualMachineOff, VSwitchControl.ConnectionState.Disconnected); break;
				}
				Update();
			}

			if (mbHasButtons && mCollapseButton == null)
			{
				mCollapseButton = new CollapseButton(this);
				mOwner.Controls.Add(mCollapseButton);
			}

		}

		/// <summary>
		/// Names over 30 characters are cut to their first 30 plus "...", so a 40-character name
		/// becomes 33 characters long.
		/// </summary>
		private void AddItem(String name, VSwitchControl.ImageIndex img, VSwitchControl.ConnectionState state)
		{
			PortGroupItem item = new PortGroupItem();
			
			if (name!=null && name.Length>30)
			{
				String NameSubstring = name.Substring(0,30);
				NameSubstring = NameSubstring+"...";
				item.Name	= NameSubstring;
			}
			else item.Name	= name;
			
			item.Image	= mOwner.GetImage(img);
			item.State	= state;

			Items.Add(item);
		}

		/// <summary>
		/// Width is the widest row text, at least 150, plus the right gutter. Height counts every
		/// row when expanded, but only the name and summary rows when collapsed, then adds 5 and
		/// the border. Example: font height 13 and padding 2 give 17 per row, so a collapsed box is
		/// 34 + 5 + BorderSize tall.
		/// </summary>
		public Size GetSize()
		{
			Graphics g = mOwner.CreateGraphics();
			int maxWidth = 150;

			foreach(PortGroupItem item in Items)
			{
				maxWidth = Math.Max(maxWidth, Convert.ToInt32(g.MeasureString(item.Name, mOwner.Font).Width));
			}
			g.Dispose();

			maxWidth += SwitchLayout.PortGroupRightGutter;

			int height;
			if (Expanded)
				height = (mOwner.Font.Height + SwitchLayout.PortGroupCellPadding*2) * Items.Count;
			else
				height = (mOwner.Font.Height + SwitchLayout.PortGroupCellPadding*2) * 2;

			height += 5;
			height += SwitchLayout.BorderSize;

			return new Size(maxWidth, height);
		}

		public void Paint(int paintX, int paintY, Graphics g, ref int wireStartY, ref int wireEndY)
		{
			Size sz = GetSize();
			// The box runs from paintX to 4 pixels left of the switch bar, so its width follows
			// the layout, not GetSize's width.
			Rectangle rc = new Rectangle(paintX, paintY, mOwner.SwitchRect.Left - paintX - 4, sz.Height - SwitchLayout.BorderSize);

			using (Pen portGroupPen = new Pen(SwitchColors.PortGroupLineColor, 1))
			{
				g.DrawRectangle(portGroupPen, rc);
				using (Font smallFont = new Font(mOwner.Font.FontFamily, 7, mOwner.Font.Style))
				{
					using (SolidBrush backgroundBrush = new SolidBrush(Color.White))
					{
						// The label is picked by the numeric PortGroupType value, so the order of
						// mPortGroupLabels must follow the enum's order; the label box is centred
						// on the top border.
						SizeF size = g.MeasureString(mPortGroupLabels[(int) mType], smallFont);
						Rectangle rcLabelBox = new Rectangle(rc.Left + 4, rc.Top - (int) size.Height/2,
							(int)size.Width + 1, (int)size.Height + 1);
						g.FillRectangle(backgroundBrush, rcLabelBox);

						g.DrawString(mPortGroupLabels[(int) mType],
							smallFont, new SolidBrush(Color.FromArgb(102, 102, 102)),rcLabelBox);
					}
				}
			}

			int paintItemX = rc.Left + SwitchLayout.PortGroupCellPadding;
			// The caller passes -1 in wireStartY before the first box, so the first row drawn in
			// the whole diagram sets the top of the vertical wire; wireEndY ends at the last
			// connected or broken row.
			int paintItemY = rc.Top + SwitchLayout.PortGroupCellPadding + 4;

			int i = 0;

			foreach(PortGroupItem item in Items)
			{
				// Collapsed boxes stop after the name and summary rows, matching the two-row
				// height from GetSize.
				if (i >=2 && !Expanded)
				{
					return;
				}

				g.DrawString(item.Name, mOwner.Font, new SolidBrush(item.Color), paintItemX, paintItemY);
				g.DrawImage(item.Image, rc.Right - (SwitchLayout.PortGroupCellPadding + 16), paintItemY);

				switch(i)
				{
					// A dotted separator goes above the first VM row.
					case 2 :
						Pen p = new Pen(SwitchColors.PortGroupLineColor);
						p.DashPattern = new float[]{1,4};
						g.DrawLine(p,
							paintItemX,
							paintItemY - SwitchLayout.PortGroupCellPadding /2 - 1,
							paintItemX + rc.Width - 2,
							paintItemY - SwitchLayout.PortGroupCellPadding /2 - 1);
						break;
				}

				i++;

				// The wire sits at the vertical middle of the row text, 2 pixels lower.
				int wireY = (paintItemY + mOwner.Font.Height / 2) + 2;

				if (wireStartY == -1)
				{
					wireStartY = wireY;
				}

				if (item.State == VSwitchControl.ConnectionState.Connected || item.State == VSwitchControl.ConnectionState.Broken)
				{
					wireEndY = wireY;

					// Draw the port group wire
					Image img;
					int portGroupWireX;
					// A connected row's wire starts at the box's right edge; a broken one starts
					// at the switch bar, which leaves a gap. Both run to the switch centre, and a
					// connector icon sits at the bar's left edge.
					if (item.State == VSwitchControl.ConnectionState.Connected)
					{
						img = mOwner.GetImage(VSwitchControl.ImageIndex.WireConnection);
						portGroupWireX = rc.Right - SwitchLayout.PortGroupCellPadding;
					}
					else
					{
						img = mOwner.GetImage(VSwitchControl.ImageIndex.WireBreak);
						portGroupWireX = mOwner.SwitchRect.Left;
					}

					g.DrawLine(new Pen(SwitchColors.PortGroupWireColor, 2), portGroupWireX, wireY, mOwner.SwitchCenter.X, wireY);

					g.DrawImage(img, mOwner.SwitchRect.Left - 8, wireY - 7); // align y center
				}

				paintItemY += mOwner.Font.Height + SwitchLayout.PortGroupCellPadding*2;

				// After the name row the next row moves up 4 pixels, which undoes the extra
				// 4-pixel inset added above the first row.
				if (i == 1)
				{
					paintItemY -= 4;
				}
			}
		}

		/// <summary>
		/// Opens at most one popup per box: the info button stays disabled until the popup closes.
		/// The popup is placed just under the button, converted to screen coordinates, then to the
		/// client coordinates of the nearest HostConfig ancestor. If there is no such ancestor, the
		/// owner's parent is used, and the popup is added to that control.
		/// </summary>
		private void InfoButton_Click(object sender, System.EventArgs e)
		{
			try
			{
					if (mPortGroupPopup == null)
					{
						InfoButton infoButton = (InfoButton) sender;

						mInfoButton.Enabled = false;

						Point location =new Point(infoButton.Location.X, infoButton.Location.Y + infoButton.Height);

						InfoButtonTag infotag = (InfoButtonTag) infoButton.Tag;

						mPortGroupPopup = new PortGroupPopup(infotag.PortGroup, mVSwitch);
						mPortGroupPopup.Init();
						location = infoButton.Parent.PointToScreen(location);
						Control parent =  mOwner.Parent;
						for(Control current=parent; current!=null; current=current.Parent)
						{
							if(current is HostConfig)
							{
								parent=current;
								break;
							}
						}
						mPortGroupPopup.Location = parent.PointToClient(location);

						mPortGroupPopup.Leave += new System.EventHandler(this.PortGroupPopup_Leave);
						mPortGroupPopup.Closed += new System.EventHandler(this.PortGroupPopup_Closed);
						// The popup lives in an ancestor's Controls rather than the owner's, so it
						// is disposed here when the owner is disposed.
						mOwner.Disposed += new System.EventHandler(this.Owner_Disposed);
						parent.Controls.Add(mPortGroupPopup);
						mPortGroupPopup.BringToFront();
						mPortGroupPopup.Focus();
						mPortGroupPopup.Show();
						ScrollableControl scrollParent = parent as ScrollableControl;
						if(scrollParent!=null)
							scrollParent.ScrollControlIntoView(mPortGroupPopup);
					}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Clears the popup reference and turns the info button back on so the next click opens a
		/// new popup.
		/// </summary>
		private void PortGroupPopup_Closed(object sender, System.EventArgs e)
		{
			try
			{
				mPortGroupPopup = null;
				mInfoButton.Enabled = true;
			}
			catch (Exception)
			{
			}
		}

		// The popup has lost the focus, so kill it
		private void PortGroupPopup_Leave(object sender, System.EventArgs e)
		{
			PortGroupPopup popup = (PortGroupPopup) sender;
			popup.Close();
		}

		private void Owner_Disposed(object sender, System.EventArgs e)
		{
			if (mPortGroupPopup != null)
			{
				mPortGroupPopup.Dispose();
				mPortGroupPopup = null;
			}
		}

		private String mName;
		private String mDescription;
		private Util.PortGroupType mType;

		// Granular UI
		public bool		mExpanded			= true;
		/// <summary>
		/// Index 0 is the name row, 1 the summary row, and 2 onward the VM rows; Paint and GetSize
		/// depend on this order.
		/// </summary>
		private ArrayList mItems				= new ArrayList();
		public InfoButton mInfoButton = null;
		protected PortGroupPopup mPortGroupPopup = null;
		public CollapseButton mCollapseButton = null;

		private String[] mPortGroupLabels	= {Resource.GetString("EthernetVSwitches.VSwitchControl.VMPortGroup"),
						   Resource.GetString("EthernetVSwitches.VSwitchControl.VMotionIP"),
						   Resource.GetString("EthernetVSwitches.VSwitchControl.ServiceConsolePort"), ""};

		// Parent of this port group
		public VSwitchControl mOwner;

		/// <summary>
		/// Maps port group names to VirtualMachineArray values; it is read only in the constructor
		/// and may be null.
		/// </summary>
		private Hashtable mNetworks;

		/// <summary>
		/// Handed to the popup opened by the info button.
		/// </summary>
		private VirtualSwitch mVSwitch;

	}
}
