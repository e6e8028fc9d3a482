/*
 * A wizard page that lets the user reorder the active and standby physical adapters of a vSwitch
 * and of each of its port groups that has its own nic order. OnActivate rebuilds the port list,
 * selects its first row and fills the failover list for that row. Selecting another row refills
 * the failover list. The move buttons swap rows in the failover list, can move a row into the
 * other category, and then call SetPolicy, which rewrites the selected row's Spec.Policy order
 * from the current row order. The vSwitch and port groups gathered in mPortGroups reach the wizard
 * through PgUpdates in ValidateData.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using VirtualInfrastructure;

using EvteTo.CustomControls;

using Vmomi.Host;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.HostConfig.EthernetVSwitches.AddAdapterWizard
{
	/// <summary>
	///  Wizard page for ordering the active and standby adapters of the vSwitch and its port groups.
	/// </summary>
	public class SelectNicOrder : TocWizard.TocWzPage
	{
		/// <summary>
		/// Use this constructor to create this wizard page.
		/// </summary>
		public SelectNicOrder()
		{
			// This constructor only builds the designer controls. mParent, mPortGroups and the
			// column images are set up only by the constructor that takes a parent.
			InitializeComponent();
		}

		public SelectNicOrder( TocWizard.TocWizard parent ) : base( parent )
		{
			InitializeComponent();
			// InitImages must run after InitializeComponent, because mNameHeader is created there.
			InitImages();
			mPortGroups = new ArrayList();
			// The cast throws InvalidCastException if the parent is any other TocWizard type.
			// Every later method reads the vSwitch, physical nics and adapters through mParent.
			mParent = (AddAdapterWizard) parent;
			mGroupDepth = 0;
			mTitle = Resource.GetString( "AddAdapterWizard.SelectNicOrder.NicOrdering" );
			mSubtitle = Resource.GetString( "AddAdapterWizard.SelectNicOrder.RespectiveCategories" );
			mTocEntry = Resource.GetString( "AddAdapterWizard.SelectNicOrder.NicOrder" );
			this.FailoverLbl.Text = Resource.GetString( "AddAdapterWizard.SelectNicOrder.NicOrderHeader" );
			this.FailoverTxtLbl.Text = Resource.GetString( "AddAdapterWizard.SelectNicOrder.NicOrderText" );
		}
		#region InitImages
		/// <summary>
		/// This is called once from the parent constructor. The order of the two AddColumnImage
		/// calls fixes the image indices that InitFailoverList passes to AddItem.
		/// </summary>
		public void InitImages()
		{
			mNameHeader.AddColumnImage( Resource.GetImage( "hostConfig/vSwitch/iconNewNetworkAdapter" ) );
			mNameHeader.AddColumnImage( Resource.GetImage( "hostConfig/vSwitch/iconNetworkAdapter" ) );
		}
		#endregion

		#region OnActivate
		public override void OnActivate()
		{
			base.OnActivate();

			// The move buttons start disabled because the failover list is rebuilt below with
			// nothing selected.
			mMoveUpButton.Enabled = false;
			mMoveDownButton.Enabled = false;
			// This page never blocks the Next button, whatever order the user leaves.
			mParent.NextEnabled = true;

			// The port list is rebuilt on every activation, so it reflects the vSwitch and port
			// groups as they are at that moment.
			InitPortsTabPage();
			// The first row must be selected before InitFailoverList, which reads
			// SelectedItems[0].
			if (mPortList.Items.Count > 0)
				mPortList.Items[0].Selected = true;
			InitFailoverList();
		}
		#endregion

		#region InitPortsTabPage
		/// <summary>
		/// Fill the port list with the vSwitch and its port groups.
		/// </summary>
		private void InitPortsTabPage()
		{
			// The old rows are removed first, so repeated activations do not stack duplicate rows.
			mPortList.RemoveItems( false );

			// The vSwitch row is always added first, which makes it the row that OnActivate
			// selects at index 0.
			ListViewItem vSwitchItem = mPortList.AddItem( Resource.GetString( "Common.Util.vSwitch" ), 0 );
			// The second column shows the vSwitch's NumPorts value, inserted into the localized
			// ports format string.
			mPortList.AddSubItem( vSwitchItem, String.Format( Resource.GetString( "AddAdapterWizard.SelectNicOrder.Ports" ), mParent.vSwitch.Spec.NumPorts.ToString()), 0 );
			// PortGroupType.None marks the row for the vSwitch itself, and the click handlers use
			// it to choose the vSwitch's policy over a port group's.
			PortListItemTag tag = new PortListItemTag( Util.PortGroupType.None, mParent.vSwitch.Spec.Policy, null, null, mParent.vSwitch );
			mPortList.SetItemTag( vSwitchItem, tag );
			mPortList.Items.Add( vSwitchItem );

			// type is not reset on each pass, so a port group type not matched by the switch below
			// reuses the previous group's text.
			string type = null;

			// mPortGroups is kept across activations, and Contains prevents duplicate entries when
			// the page is shown again. ValidateData hands this list to the wizard as the set of
			// objects to update.
			if(!mPortGroups.Contains(mParent.vSwitch)) 
				mPortGroups.Add(mParent.vSwitch);

			// The test below reads Spec.Policy, so a port group gets a row, and is added to
			// mPortGroups, only when its own spec has a teaming policy and a nic order.
			foreach(Vmomi.Host.PortGroup portGroup in mParent.vSwitch.Portgroup)
			{
				// Only port groups that have a nic order policy.
				if (portGroup.Spec.Policy.NicTeaming != null && portGroup.Spec.Policy.NicTeaming.NicOrder != null)
				{
					if(!mPortGroups.Contains(portGroup)) 
						mPortGroups.Add(portGroup);

					ListViewItem portItem = mPortList.AddItem( portGroup.Spec.Name, 0 );

					VirtualNic vnic = null;
					// vnic starts as null and is passed by ref, so the tag holds whatever the call
					// leaves in it. The returned type picks the text for the second column.
					Util.PortGroupType portGroupType = Util.GetPortGroupVnic( portGroup, mParent.NetworkInfo, ref vnic );
					switch( portGroupType )
					{
						case Util.PortGroupType.ServiceConsole:
							type = Resource.GetString( "AddAdapterWizard.SelectNicOrder.ServiceConsolePort" );
							break;
						case Util.PortGroupType.vMotion:
							type = Resource.GetString( "AddAdapterWizard.SelectNicOrder.IPStoragePort" );
							break;
						case Util.PortGroupType.VirtualMachine:
							type = Resource.GetString( "AddAdapterWizard.SelectNicOrder.VMPortGroup" );
							break;
					}
					mPortList.AddSubItem( portItem, type, 0 );
					// Port group rows carry ComputedPolicy, but SetPolicy writes to Spec.Policy.
					tag = new PortListItemTag( portGroupType, portGroup.ComputedPolicy, portGroup, vnic, mParent.vSwitch );
					mPortList.SetItemTag( portItem, tag );
					mPortList.Items.Add( portItem );
				}
			}
		}
		#endregion

		#region InitFailover List
		/// <summary>
		/// Initialize the failover list.
		/// </summary>
		private void InitFailoverList()
		{
			// The list is cleared first, so each call shows only the order for the port row that
			// is currently selected.
			mFailoverAdaptersList.Items.Clear();
			// SelectedItems[0] throws if nothing is selected, so the null check below never guards
			// an empty selection. OnActivate selects row 0 first, and the selection handler calls
			// this only when something is selected.
			ListViewItem selectedItem = mPortList.SelectedItems[0];
			if ( selectedItem != null )
			{
				// The tag of the displayed row is kept in mInfo.
				mInfo = (PortListItemTag) mPortList.GetItemTag( selectedItem );
				NetworkPolicy.NicOrderPolicy policy = null;
				// The vSwitch order is the default. It is replaced only when the selected port
				// group has its own NicOrder.
				policy = mInfo.mVSwitch.Spec.Policy.NicTeaming.NicOrder;

				if ( mInfo.mType != Util.PortGroupType.None )
				{
					if(mInfo.mPortGroup.Spec.Policy.NicTeaming != null && mInfo.mPortGroup.Spec.Policy.NicTeaming.NicOrder != null)
					{
						policy = mInfo.mPortGroup.Spec.Policy.NicTeaming.NicOrder;
					}
				}
				// The device names of the wizard's physical nics are gathered in their listed
				// order as the argument for the hint query.
				StringArray physicalNics = new StringArray();
				foreach (PhysicalNic pNic in mParent.PhysicalNics)
				{
					physicalNics.Append(pNic.Device);
				}

				// Hints are queried once for all of the host's physical nics, not just for the
				// nics in this order.
				PhysicalNic.NetworkHintArray networkHints = mParent.NetworkSys.QueryNetworkHint(physicalNics);
				
				try
				{
					// The block runs inside try: any exception, including a missing nic name that
					// leaves pNic null at LinkSpeed, is shown in a dialog, and the list is left
					// partly filled.
					StringArray activeNics = policy.ActiveNic;
					StringArray standbyNics = policy.StandbyNic;
					string nicName = null;
					string linkSpeedDuplex = Resource.GetString( "AddAdapterWizard.SelectNicOrder.Down" );
					PhysicalNic pNic = null;
					ListViewItem nicItem = null;
					// Each heading is added before its adapters. Example: with two active nics and
					// one standby nic, the rows are 0 Active heading, 1 and 2 the active nics, 3
					// Standby heading and 4 the standby nic. The move handlers depend on this
					// layout.
					ListViewItem activeItem = mFailoverAdaptersList.AddCategory( Resource.GetString( "AddAdapterWizard.SelectNicOrder.ActiveAdapters" ) );
					// The heading text is kept so SetPolicy can later tell which category a row
					// belongs to.
					mActiveAdapter = activeItem.ToString();

					Vmomi.Host.PhysicalNic.LinkSpeedDuplex linkInfo = null;
					int speed = 0;
					bool fullDuplex = false;
					// Rows are added in the order of the policy's array, so the on-screen order
					// starts out equal to the stored failover order.
					for ( int i = 0; i < activeNics.Count; i++ )
					{
						nicName = activeNics[i];
						pNic = GetPhysicalNicByName( nicName );
						// Image 0 marks adapters that this wizard is adding, and image 1 marks
						// existing ones. The images were registered in that order in InitImages.
						bool selected = false;
						// preselect the adapters being added
						for (int j = 0; j < mParent.Adapters.Count; j++)
						{
							if (mParent.Adapters[j].ToString() == nicName)
							{
								selected = true;
								nicItem = mFailoverAdaptersList.AddItem(nicName, 0);
								break;
							}
						}
						
						if (!selected)
							nicItem = mFailoverAdaptersList.AddItem(nicName, 1);
						// The row's tag holds the matching PhysicalNic object, or null when
						// GetPhysicalNicByName found no match.
						mFailoverAdaptersList.SetItemTag(nicItem, pNic);

						linkInfo = pNic.LinkSpeed;
						// The text is reset for each nic so that a nic with no link info shows
						// Down instead of the previous nic's speed.
						linkSpeedDuplex = Resource.GetString( "AddAdapterWizard.SelectNicOrder.Down" );
						if ( linkInfo != null )
						{
							speed = linkInfo.SpeedMb;
							fullDuplex = linkInfo.Duplex;
							// Example: SpeedMb 1000 with Duplex true formats 1000 into the
							// full-duplex resource string. With Duplex false, the half-duplex
							// string is used.
							linkSpeedDuplex = String.Format( fullDuplex ?
								Resource.GetString( "AddAdapterWizard.SelectNicOrder.ParamsFull" ) :
								Resource.GetString( "AddAdapterWizard.SelectNicOrder.ParamsHalf" ), speed );
						}
						mFailoverAdaptersList.AddSubItem( nicItem, linkSpeedDuplex, 0 );
						// The hint text for this nic comes from the batch of hints queried before
						// the loop.
						string hint = Util.GetNetworkHints( pNic, networkHints );
						mFailoverAdaptersList.AddSubItem( nicItem, hint, 0 );
						mFailoverAdaptersList.Items.Add( nicItem );
						// Making the row a child of the Active heading is what SetPolicy later
						// reads to put it in ActiveNic.
						mFailoverAdaptersList.SetParentItem( nicItem, activeItem );
					}

					// The Standby heading comes directly after the last active row, so a move
					// across it changes a nic's category.
					ListViewItem standbyItem = mFailoverAdaptersList.AddCategory( Resource.GetString( "AddAdapterWizard.SelectNicOrder.StandbyAdapters" ) );
					mStandbyAdapter = standbyItem.ToString();
					
					// This loop mirrors the active loop, but each row is parented under the
					// Standby heading.
					for ( int i = 0; i < standbyNics.Count; i++ )
					{
						nicName = standbyNics[i];
						pNic = GetPhysicalNicByName( nicName );
						bool selected = false;
						for (int j = 0; j < mParent.Adapters.Count; j++)
						{
							if (mParent.Adapters[j].ToString() == nicName)
							{
								selected = true;
								nicItem = mFailoverAdaptersList.AddItem(nicName, 0);
								break;
							}
						}
						
						if (!selected)
							nicItem = mFailoverAdaptersList.AddItem(nicName, 1);
						mFailoverAdaptersList.SetItemTag( nicItem, pNic ); 

						linkInfo = pNic.LinkSpeed;
						linkSpeedDuplex = Resource.GetString( "AddAdapterWizard.SelectNicOrder.Down" );
						if ( linkInfo != null )
						{
							speed = linkInfo.SpeedMb;
							fullDuplex = linkInfo.Duplex;
							linkSpeedDuplex = String.Format( fullDuplex ?
								Resource.GetString( "AddAdapterWizard.SelectNicOrder.ParamsFull" ) :
								Resource.GetString( "AddAdapterWizard.SelectNicOrder.ParamsHalf" ), speed );
						}
						mFailoverAdaptersList.AddSubItem( nicItem, linkSpeedDuplex, 0 );
						string hint = Util.GetNetworkHints( pNic, networkHints );
						mFailoverAdaptersList.AddSubItem( nicItem, hint, 0 );
						mFailoverAdaptersList.Items.Add( nicItem );
						mFailoverAdaptersList.SetParentItem( nicItem, standbyItem );
					}
				}
				catch (Exception e)
				{
					// The page's own NicOrder string is used as the dialog caption.
					Dialogs.ShowException(e, Resource.GetString("AddAdapterWizard.SelectNicOrder.NicOrder"));
				}
			}
		}
		#endregion

		#region GetPhysicalNicByName
		/// <summary>
		/// Return the physical nic with the passed in name.
		/// </summary>
		/// <param name="nicName">Nic Name</param>
		/// <returns>Physical Nic</returns>
		private PhysicalNic GetPhysicalNicByName( string nicName )
		{
			// This is a linear search over the wizard's physical nics, and the first device match
			// wins.
			foreach( PhysicalNic pNic in mParent.PhysicalNics )
			{
				// This is an exact, case-sensitive device name match. It returns null when the
				// name is not among the wizard's physical nics.
				if ( pNic.Device.Equals( nicName ) )
				{
					return pNic;
				}
			}
			return null;
		}
		#endregion
		
		/* 
		 * Clear the summary option and value, then add the summary items.
		 *
		 * @param list ListView of the summary.
		 */
		public override void AddSummaryItems(ListView list)
		{
			mSummaryOption = "";
			mSummaryValue = "";
			base.AddSummaryItems (list);
		}

		#region Dispose
		/// <summary>
		/// Clean up any used resources.
		/// </summary>
		/// <param name="disposing">Whether to dispose.</param>
		protected override void Dispose( bool disposing )
		{
			// The designer components are disposed only when disposing is true, that is, through
			// Dispose and not through finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			//
			// SelectNicOrder
			//
            ResourceManager resources = new ResourceManager(typeof(SelectNicOrder));
			this.mPortList = new EvteTo.CustomControls.ListViewEx();
            this.mConfigHeader = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mSummaryHeader = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mFailoverAdaptersList = new EvteTo.CustomControls.ListViewEx();
            this.mNameHeader = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mSpeedHeader = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mNwHeader = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mMoveUpButton = new System.Windows.Forms.Button();
            this.mMoveDownButton = new System.Windows.Forms.Button();
            this.FailoverLbl = new System.Windows.Forms.Label();
            this.FailoverTxtLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mPortList
            // 
            this.mPortList.AccessibleDescription = resources.GetString("mPortList.AccessibleDescription");
            this.mPortList.AccessibleName = resources.GetString("mPortList.AccessibleName");
            this.mPortList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mPortList.Alignment")));
            this.mPortList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPortList.Anchor")));
            this.mPortList.AntiAliasedText = false;
            this.mPortList.AutoResizeVertical = false;
            this.mPortList.AutoSize = false;
            this.mPortList.BackColor = System.Drawing.Color.White;
            this.mPortList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPortList.BackgroundImage")));
            this.mPortList.CacheFilteredItems = false;
            this.mPortList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mPortList.CenterDraw = true;
            this.mPortList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mConfigHeader,
            this.mSummaryHeader});
            this.mPortList.ColumnsEx.Add(this.mConfigHeader);
            this.mPortList.ColumnsEx.Add(this.mSummaryHeader);
            this.mPortList.DefaultFilterColumns = null;
            this.mPortList.DefaultShowFiltering = false;
            this.mPortList.DesignProp = true;
            this.mPortList.DisplayMessage = "";
            this.mPortList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPortList.Dock")));
            this.mPortList.DoubleBuffer = true;
            this.mPortList.DrawGrid = false;
            this.mPortList.EnableContextMenu = true;
            this.mPortList.Enabled = ((bool)(resources.GetObject("mPortList.Enabled")));
            this.mPortList.EnableDelete = false;
            this.mPortList.EnableDrag = true;
            this.mPortList.EnableRename = true;
            this.mPortList.EnableSetRedraw = true;
            this.mPortList.EnableSubitemSelection = false;
            this.mPortList.EndDrag = false;
            this.mPortList.EndTrack = false;
            this.mPortList.EscapeEdit = false;
            this.mPortList.Font = ((System.Drawing.Font)(resources.GetObject("mPortList.Font")));
            this.mPortList.FullRowSelect = true;
            this.mPortList.HeaderColumnsWidthProp = "";
            this.mPortList.HeaderControlHeight = 17;
            this.mPortList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
            this.mPortList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPortList.ImeMode")));
            this.mPortList.InsertItems = false;
            this.mPortList.IntegralHeight = false;
            this.mPortList.ItemHeight = 17;
            this.mPortList.LabelWrap = ((bool)(resources.GetObject("mPortList.LabelWrap")));
            this.mPortList.Loading = false;
            this.mPortList.Location = ((System.Drawing.Point)(resources.GetObject("mPortList.Location")));
            this.mPortList.Name = "mPortList";
            this.mPortList.OwnerDraw = false;
            this.mPortList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPortList.RightToLeft")));
            this.mPortList.SavePropWhenDestroyed = false;
            this.mPortList.SavePropWhenModified = true;
            this.mPortList.Size = ((System.Drawing.Size)(resources.GetObject("mPortList.Size")));
            this.mPortList.SortedColumnProp = "";
            this.mPortList.SubitemSelectionIndex = -1;
            this.mPortList.TabIndex = ((int)(resources.GetObject("mPortList.TabIndex")));
            this.mPortList.Text = resources.GetString("mPortList.Text");
            this.mPortList.UseHeaderFont = true;
            this.mPortList.View = System.Windows.Forms.View.Details;
            this.mPortList.Visible = ((bool)(resources.GetObject("mPortList.Visible")));
            this.mPortList.SelectedIndexChanged += new System.EventHandler(this.mPortList_SelectedIndexChanged);
            // 
            // mConfigHeader
            // 
            this.mConfigHeader.AllowDuplicateText = true;
            this.mConfigHeader.AntiAliasedText = false;
            this.mConfigHeader.CanDrag = true;
            this.mConfigHeader.CanEdit = false;
            this.mConfigHeader.CanResize = true;
            this.mConfigHeader.CanSort = true;
            this.mConfigHeader.ColumnImage = null;
            this.mConfigHeader.ColumnImageCount = 1;
            this.mConfigHeader.ColumnImageCountEx = 1;
            this.mConfigHeader.ColumnImageEx = null;
            this.mConfigHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.mConfigHeader.Custom = false;
            this.mConfigHeader.Disabled = false;
            this.mConfigHeader.HeaderImage = null;
            this.mConfigHeader.Hidden = false;
            this.mConfigHeader.ImageOffset = 4;
            this.mConfigHeader.IntegralHeight = false;
            this.mConfigHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mConfigHeader.LinkColor = System.Drawing.Color.Blue;
            this.mConfigHeader.LinkLabel = false;
            this.mConfigHeader.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mConfigHeader.Tag = null;
            this.mConfigHeader.Text = resources.GetString("mConfigHeader.Text");
            this.mConfigHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mConfigHeader.TextAlign")));
            this.mConfigHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.mConfigHeader.TransparentColor = System.Drawing.Color.Empty;
            this.mConfigHeader.ValidateValue = false;
            this.mConfigHeader.Width = ((int)(resources.GetObject("mConfigHeader.Width")));
            this.mConfigHeader.WidthEx = 173;
            // 
            // mSummaryHeader
            // 
            this.mSummaryHeader.AllowDuplicateText = true;
            this.mSummaryHeader.AntiAliasedText = false;
            this.mSummaryHeader.CanDrag = true;
            this.mSummaryHeader.CanEdit = false;
            this.mSummaryHeader.CanResize = true;
            this.mSummaryHeader.CanSort = true;
            this.mSummaryHeader.ColumnImage = null;
            this.mSummaryHeader.ColumnImageCount = 1;
            this.mSummaryHeader.ColumnImageCountEx = 1;
            this.mSummaryHeader.ColumnImageEx = null;
            this.mSummaryHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.mSummaryHeader.Custom = false;
            this.mSummaryHeader.Disabled = false;
            this.mSummaryHeader.HeaderImage = null;
            this.mSummaryHeader.Hidden = false;
            this.mSummaryHeader.ImageOffset = 4;
            this.mSummaryHeader.IntegralHeight = false;
            this.mSummaryHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mSummaryHeader.LinkColor = System.Drawing.Color.Blue;
            this.mSummaryHeader.LinkLabel = false;
            this.mSummaryHeader.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mSummaryHeader.Tag = null;
            this.mSummaryHeader.Text = resources.GetString("mSummaryHeader.Text");
            this.mSummaryHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mSummaryHeader.TextAlign")));
            this.mSummaryHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.mSummaryHeader.TransparentColor = System.Drawing.Color.Empty;
            this.mSummaryHeader.ValidateValue = false;
            this.mSummaryHeader.Width = ((int)(resources.GetObject("mSummaryHeader.Width")));
            this.mSummaryHeader.WidthEx = 181;
            // 
            // mFailoverAdaptersList
            // 
            this.mFailoverAdaptersList.AccessibleDescription = resources.GetString("mFailoverAdaptersList.AccessibleDescription");
            this.mFailoverAdaptersList.AccessibleName = resources.GetString("mFailoverAdaptersList.AccessibleName");
            this.mFailoverAdaptersList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mFailoverAdaptersList.Alignment")));
            this.mFailoverAdaptersList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFailoverAdaptersList.Anchor")));
            this.mFailoverAdaptersList.AntiAliasedText = false;
            this.mFailoverAdaptersList.AutoResizeVertical = false;
            this.mFailoverAdaptersList.AutoSize = false;
            this.mFailoverAdaptersList.BackColor = System.Drawing.Color.White;
            this.mFailoverAdaptersList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFailoverAdaptersList.BackgroundImage")));
            this.mFailoverAdaptersList.CacheFilteredItems = false;
            this.mFailoverAdaptersList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mFailoverAdaptersList.CenterDraw = true;
            this.mFailoverAdaptersList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mNameHeader,
            this.mSpeedHeader,
            this.mNwHeader});
            this.mFailoverAdaptersList.ColumnsEx.Add(this.mNameHeader);
            this.mFailoverAdaptersList.ColumnsEx.Add(this.mSpeedHeader);
            this.mFailoverAdaptersList.ColumnsEx.Add(this.mNwHeader);
            this.mFailoverAdaptersList.DefaultFilterColumns = null;
            this.mFailoverAdaptersList.DefaultShowFiltering = false;
            this.mFailoverAdaptersList.DesignProp = true;
            this.mFailoverAdaptersList.DisplayMessage = "";
            this.mFailoverAdaptersList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFailoverAdaptersList.Dock")));
            this.mFailoverAdaptersList.DoubleBuffer = true;
            this.mFailoverAdaptersList.DrawGrid = false;
            this.mFailoverAdaptersList.EnableContextMenu = true;
            this.mFailoverAdaptersList.Enabled = ((bool)(resources.GetObject("mFailoverAdaptersList.Enabled")));
            this.mFailoverAdaptersList.EnableDelete = false;
            this.mFailoverAdaptersList.EnableDrag = true;
            this.mFailoverAdaptersList.EnableRename = true;
            this.mFailoverAdaptersList.EnableSetRedraw = true;
            this.mFailoverAdaptersList.EnableSubitemSelection = false;
            this.mFailoverAdaptersList.EndDrag = false;
            this.mFailoverAdaptersList.EndTrack = false;
            this.mFailoverAdaptersList.EscapeEdit = false;
            this.mFailoverAdaptersList.Font = ((System.Drawing.Font)(resources.GetObject("mFailoverAdaptersList.Font")));
            this.mFailoverAdaptersList.FullRowSelect = true;
            this.mFailoverAdaptersList.HeaderColumnsWidthProp = "";
            this.mFailoverAdaptersList.HeaderControlHeight = 17;
            this.mFailoverAdaptersList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
            this.mFailoverAdaptersList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFailoverAdaptersList.ImeMode")));
            this.mFailoverAdaptersList.InsertItems = false;
            this.mFailoverAdaptersList.IntegralHeight = false;
            this.mFailoverAdaptersList.ItemHeight = 17;
            this.mFailoverAdaptersList.LabelWrap = ((bool)(resources.GetObject("mFailoverAdaptersList.LabelWrap")));
            this.mFailoverAdaptersList.Loading = false;
            this.mFailoverAdaptersList.Location = ((System.Drawing.Point)(resources.GetObject("mFailoverAdaptersList.Location")));
            this.mFailoverAdaptersList.Name = "mFailoverAdaptersList";
            this.mFailoverAdaptersList.OwnerDraw = false;
            this.mFailoverAdaptersList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFailoverAdaptersList.RightToLeft")));
            this.mFailoverAdaptersList.SavePropWhenDestroyed = false;
            this.mFailoverAdaptersList.SavePropWhenModified = true;
            this.mFailoverAdaptersList.Size = ((System.Drawing.Size)(resources.GetObject("mFailoverAdaptersList.Size")));
            this.mFailoverAdaptersList.SortedColumnProp = "";
            this.mFailoverAdaptersList.SubitemSelectionIndex = -1;
            this.mFailoverAdaptersList.TabIndex = ((int)(resources.GetObject("mFailoverAdaptersList.TabIndex")));
            this.mFailoverAdaptersList.Text = resources.GetString("mFailoverAdaptersList.Text");
            this.mFailoverAdaptersList.UseHeaderFont = true;
            this.mFailoverAdaptersList.View = System.Windows.Forms.View.Details;
            this.mFailoverAdaptersList.Visible = ((bool)(resources.GetObject("mFailoverAdaptersList.Visible")));
            this.mFailoverAdaptersList.SelectedIndexChanged += new System.EventHandler(this.mFailoverAdaptersList_SelectedIndexChanged);
            // 
            // mNameHeader
            // 
            this.mNameHeader.AllowDuplicateText = true;
            this.mNameHeader.AntiAliasedText = false;
            this.mNameHeader.CanDrag = true;
            this.mNameHeader.CanEdit = false;
            this.mNameHeader.CanResize = true;
            this.mNameHeader.CanSort = false;
            this.mNameHeader.ColumnImage = null;
            this.mNameHeader.ColumnImageCount = 1;
            this.mNameHeader.ColumnImageCountEx = 1;
            this.mNameHeader.ColumnImageEx = null;
            this.mNameHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.mNameHeader.Custom = false;
            this.mNameHeader.Disabled = false;
            this.mNameHeader.HeaderImage = null;
            this.mNameHeader.Hidden = false;
            this.mNameHeader.ImageOffset = 4;
            this.mNameHeader.IntegralHeight = false;
            this.mNameHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mNameHeader.LinkColor = System.Drawing.Color.Blue;
            this.mNameHeader.LinkLabel = false;
            this.mNameHeader.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mNameHeader.Tag = null;
            this.mNameHeader.Text = resources.GetString("mNameHeader.Text");
            this.mNameHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNameHeader.TextAlign")));
            this.mNameHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.mNameHeader.TransparentColor = System.Drawing.Color.Empty;
            this.mNameHeader.ValidateValue = false;
            this.mNameHeader.Width = ((int)(resources.GetObject("mNameHeader.Width")));
            this.mNameHeader.WidthEx = 117;
            // 
            // mSpeedHeader
            // 
            this.mSpeedHeader.AllowDuplicateText = true;
            this.mSpeedHeader.AntiAliasedText = false;
            this.mSpeedHeader.CanDrag = true;
            this.mSpeedHeader.CanEdit = false;
            this.mSpeedHeader.CanResize = true;
            this.mSpeedHeader.CanSort = false;
            this.mSpeedHeader.ColumnImage = null;
            this.mSpeedHeader.ColumnImageCount = 1;
            this.mSpeedHeader.ColumnImageCountEx = 1;
            this.mSpeedHeader.ColumnImageEx = null;
            this.mSpeedHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.mSpeedHeader.Custom = false;
            this.mSpeedHeader.Disabled = false;
            this.mSpeedHeader.HeaderImage = null;
            this.mSpeedHeader.Hidden = false;
            this.mSpeedHeader.ImageOffset = 4;
            this.mSpeedHeader.IntegralHeight = false;
            this.mSpeedHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mSpeedHeader.LinkColor = System.Drawing.Color.Blue;
            this.mSpeedHeader.LinkLabel = false;
            this.mSpeedHeader.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mSpeedHeader.Tag = null;
            this.mSpeedHeader.Text = resources.GetString("mSpeedHeader.Text");
            this.mSpeedHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mSpeedHeader.TextAlign")));
            this.mSpeedHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.mSpeedHeader.TransparentColor = System.Drawing.Color.Empty;
            this.mSpeedHeader.ValidateValue = false;
            this.mSpeedHeader.Width = ((int)(resources.GetObject("mSpeedHeader.Width")));
            this.mSpeedHeader.WidthEx = 108;
            // 
            // mNwHeader
            // 
            this.mNwHeader.AllowDuplicateText = true;
            this.mNwHeader.AntiAliasedText = false;
            this.mNwHeader.CanDrag = true;
            this.mNwHeader.CanEdit = false;
            this.mNwHeader.CanResize = true;
            this.mNwHeader.CanSort = false;
            this.mNwHeader.ColumnImage = null;
            this.mNwHeader.ColumnImageCount = 1;
            this.mNwHeader.ColumnImageCountEx = 1;
            this.mNwHeader.ColumnImageEx = null;
            this.mNwHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.mNwHeader.Custom = false;
            this.mNwHeader.Disabled = false;
            this.mNwHeader.HeaderImage = null;
            this.mNwHeader.Hidden = false;
            this.mNwHeader.ImageOffset = 4;
            this.mNwHeader.IntegralHeight = false;
            this.mNwHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mNwHeader.LinkColor = System.Drawing.Color.Blue;
            this.mNwHeader.LinkLabel = false;
            this.mNwHeader.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mNwHeader.Tag = null;
            this.mNwHeader.Text = resources.GetString("mNwHeader.Text");
            this.mNwHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNwHeader.TextAlign")));
            this.mNwHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.mNwHeader.TransparentColor = System.Drawing.Color.Empty;
            this.mNwHeader.ValidateValue = false;
            this.mNwHeader.Width = ((int)(resources.GetObject("mNwHeader.Width")));
            this.mNwHeader.WidthEx = 106;
            // 
            // mMoveUpButton
            // 
            this.mMoveUpButton.AccessibleDescription = resources.GetString("mMoveUpButton.AccessibleDescription");
            this.mMoveUpButton.AccessibleName = resources.GetString("mMoveUpButton.AccessibleName");
            this.mMoveUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMoveUpButton.Anchor")));
            this.mMoveUpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMoveUpButton.BackgroundImage")));
            this.mMoveUpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMoveUpButton.Dock")));
            this.mMoveUpButton.Enabled = ((bool)(resources.GetObject("mMoveUpButton.Enabled")));
            this.mMoveUpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mMoveUpButton.FlatStyle")));
            this.mMoveUpButton.Font = ((System.Drawing.Font)(resources.GetObject("mMoveUpButton.Font")));
            this.mMoveUpButton.Image = ((System.Drawing.Image)(resources.GetObject("mMoveUpButton.Image")));
            this.mMoveUpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveUpButton.ImageAlign")));
            this.mMoveUpButton.ImageIndex = ((int)(resources.GetObject("mMoveUpButton.ImageIndex")));
            this.mMoveUpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMoveUpButton.ImeMode")));
            this.mMoveUpButton.Location = ((System.Drawing.Point)(resources.GetObject("mMoveUpButton.Location")));
            this.mMoveUpButton.Name = "mMoveUpButton";
            this.mMoveUpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMoveUpButton.RightToLeft")));
            this.mMoveUpButton.Size = ((System.Drawing.Size)(resources.GetObject("mMoveUpButton.Size")));
            this.mMoveUpButton.TabIndex = ((int)(resources.GetObject("mMoveUpButton.TabIndex")));
            this.mMoveUpButton.Text = resources.GetString("mMoveUpButton.Text");
            this.mMoveUpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveUpButton.TextAlign")));
            this.mMoveUpButton.Visible = ((bool)(resources.GetObject("mMoveUpButton.Visible")));
            this.mMoveUpButton.Click += new System.EventHandler(this.mMoveUpButton_Click);
            // 
            // mMoveDownButton
            // 
            this.mMoveDownButton.AccessibleDescription = resources.GetString("mMoveDownButton.AccessibleDescription");
            this.mMoveDownButton.AccessibleName = resources.GetString("mMoveDownButton.AccessibleName");
            this.mMoveDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMoveDownButton.Anchor")));
            this.mMoveDownButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMoveDownButton.BackgroundImage")));
            this.mMoveDownButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMoveDownButton.Dock")));
            this.mMoveDownButton.Enabled = ((bool)(resources.GetObject("mMoveDownButton.Enabled")));
            this.mMoveDownButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mMoveDownButton.FlatStyle")));
            this.mMoveDownButton.Font = ((System.Drawing.Font)(resources.GetObject("mMoveDownButton.Font")));
            this.mMoveDownButton.Image = ((System.Drawing.Image)(resources.GetObject("mMoveDownButton.Image")));
            this.mMoveDownButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveDownButton.ImageAlign")));
            this.mMoveDownButton.ImageIndex = ((int)(resources.GetObject("mMoveDownButton.ImageIndex")));
            this.mMoveDownButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMoveDownButton.ImeMode")));
            this.mMoveDownButton.Location = ((System.Drawing.Point)(resources.GetObject("mMoveDownButton.Location")));
            this.mMoveDownButton.Name = "mMoveDownButton";
            this.mMoveDownButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMoveDownButton.RightToLeft")));
            this.mMoveDownButton.Size = ((System.Drawing.Size)(resources.GetObject("mMoveDownButton.Size")));
            this.mMoveDownButton.TabIndex = ((int)(resources.GetObject("mMoveDownButton.TabIndex")));
            this.mMoveDownButton.Text = resources.GetString("mMoveDownButton.Text");
            this.mMoveDownButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveDownButton.TextAlign")));
            this.mMoveDownButton.Visible = ((bool)(resources.GetObject("mMoveDownButton.Visible")));
            this.mMoveDownButton.Click += new System.EventHandler(this.mMoveDownButton_Click);
            // 
            // FailoverLbl
            // 
            this.FailoverLbl.AccessibleDescription = resources.GetString("FailoverLbl.AccessibleDescription");
            this.FailoverLbl.AccessibleName = resources.GetString("FailoverLbl.AccessibleName");
            this.FailoverLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("FailoverLbl.Anchor")));
            this.FailoverLbl.AutoSize = ((bool)(resources.GetObject("FailoverLbl.AutoSize")));
            this.FailoverLbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("FailoverLbl.Dock")));
            this.FailoverLbl.Enabled = ((bool)(resources.GetObject("FailoverLbl.Enabled")));
            this.FailoverLbl.Font = ((System.Drawing.Font)(resources.GetObject("FailoverLbl.Font")));
            this.FailoverLbl.Image = ((System.Drawing.Image)(resources.GetObject("FailoverLbl.Image")));
            this.FailoverLbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("FailoverLbl.ImageAlign")));
            this.FailoverLbl.ImageIndex = ((int)(resources.GetObject("FailoverLbl.ImageIndex")));
            this.FailoverLbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("FailoverLbl.ImeMode")));
            this.FailoverLbl.Location = ((System.Drawing.Point)(resources.GetObject("FailoverLbl.Location")));
            this.FailoverLbl.Name = "FailoverLbl";
            this.FailoverLbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("FailoverLbl.RightToLeft")));
            this.FailoverLbl.Size = ((System.Drawing.Size)(resources.GetObject("FailoverLbl.Size")));
            this.FailoverLbl.TabIndex = ((int)(resources.GetObject("FailoverLbl.TabIndex")));
            this.FailoverLbl.Text = resources.GetString("FailoverLbl.Text");
            this.FailoverLbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("FailoverLbl.TextAlign")));
            this.FailoverLbl.Visible = ((bool)(resources.GetObject("FailoverLbl.Visible")));
            // 
            // FailoverTxtLbl
            // 
            this.FailoverTxtLbl.AccessibleDescription = resources.GetString("FailoverTxtLbl.AccessibleDescription");
            this.FailoverTxtLbl.AccessibleName = resources.GetString("FailoverTxtLbl.AccessibleName");
            this.FailoverTxtLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("FailoverTxtLbl.Anchor")));
            this.FailoverTxtLbl.AutoSize = ((bool)(resources.GetObject("FailoverTxtLbl.AutoSize")));
            this.FailoverTxtLbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("FailoverTxtLbl.Dock")));
            this.FailoverTxtLbl.Enabled = ((bool)(resources.GetObject("FailoverTxtLbl.Enabled")));
            this.FailoverTxtLbl.Font = ((System.Drawing.Font)(resources.GetObject("FailoverTxtLbl.Font")));
            this.FailoverTxtLbl.Image = ((System.Drawing.Image)(resources.GetObject("FailoverTxtLbl.Image")));
            this.FailoverTxtLbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("FailoverTxtLbl.ImageAlign")));
            this.FailoverTxtLbl.ImageIndex = ((int)(resources.GetObject("FailoverTxtLbl.ImageIndex")));
            this.FailoverTxtLbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("FailoverTxtLbl.ImeMode")));
            this.FailoverTxtLbl.Location = ((System.Drawing.Point)(resources.GetObject("FailoverTxtLbl.Location")));
            this.FailoverTxtLbl.Name = "FailoverTxtLbl";
            this.FailoverTxtLbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("FailoverTxtLbl.RightToLeft")));
            this.FailoverTxtLbl.Size = ((System.Drawing.Size)(resources.GetObject("FailoverTxtLbl.Size")));
            this.FailoverTxtLbl.TabIndex = ((int)(resources.GetObject("FailoverTxtLbl.TabIndex")));
            this.FailoverTxtLbl.Text = resources.GetString("FailoverTxtLbl.Text");
            this.FailoverTxtLbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("FailoverTxtLbl.TextAlign")));
            this.FailoverTxtLbl.Visible = ((bool)(resources.GetObject("FailoverTxtLbl.Visible")));
            // 
            // $this
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.FailoverTxtLbl);
            this.Controls.Add(this.FailoverLbl);
            this.Controls.Add(this.mMoveDownButton);
            this.Controls.Add(this.mMoveUpButton);
            this.Controls.Add(this.mFailoverAdaptersList);
            this.Controls.Add(this.mPortList);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "SelectNicOrder";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

		}
		#endregion

		#region ListView Selection Handler
		/// <summary>
		/// Handle selection change of the port list.
		/// </summary>
		/// <param name="sender">Object sending the event.</param>
		/// <param name="e">Event arguments.</param>
		private void mPortList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndexChanged also fires when the old row is deselected. This guard skips
			// that event, so InitFailoverList runs only once a new row is selected.
			if ( mPortList.SelectedItems.Count > 0 )
			{
				InitFailoverList();
			}
		}

		/// <summary>
		/// Handle selection change of the failover list.
		/// </summary>
		/// <param name="sender">Object sending the event.</param>
		/// <param name="e">Event arguments.</param>
		private void mFailoverAdaptersList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The Focused check keeps the buttons disabled when the selection changes in code
			// rather than by the user in this list.
			if ( mFailoverAdaptersList.SelectedItems.Count > 0 && mFailoverAdaptersList.Focused )
			{
				// Both buttons are enabled together whatever the selected row's position. The
				// click handlers check the boundary rows themselves.
				mMoveUpButton.Enabled = true;
				mMoveDownButton.Enabled = true;
			}
			else
			{
				mMoveUpButton.Enabled = false;
				mMoveDownButton.Enabled = false;
			}
		}
		#endregion

		#region Set Policy
		/// <summary>
		/// Set the failover algorithm policy.
		/// </summary>
		/// <param name="info">Port List Item tag.</param>
		/// <param name="policy">Network policy.</param>
		private void SetPolicy( PortListItemTag info, NetworkPolicy policy )
		{
			// Missing teaming and order objects are created here so the append calls below always
			// have a list to work on.
			if (policy.NicTeaming == null)
				policy.NicTeaming = new NetworkPolicy.NicTeamingPolicy();
			// When an order already exists, its arrays are reused and cleared below. When none
			// exists, new empty arrays are created for it.
			if ( policy.NicTeaming.NicOrder == null )
			{
				policy.NicTeaming.NicOrder = new NetworkPolicy.NicOrderPolicy();
				policy.NicTeaming.NicOrder.ActiveNic = new StringArray();
				policy.NicTeaming.NicOrder.StandbyNic = new StringArray();
			}
			// Both lists are rebuilt from scratch, so their order follows the row order of
			// mFailoverAdaptersList exactly. Rows with no parent, such as the headings, are
			// skipped.
			policy.NicTeaming.NicOrder.ActiveNic.Clear();
			policy.NicTeaming.NicOrder.StandbyNic.Clear();

			// Example: rows Active, a, b, Standby, c give ActiveNic [a, b] and StandbyNic [c].
			foreach ( ListViewItem item in mFailoverAdaptersList.Items )
			{
				// Category membership is matched by the heading's ToString() text saved in
				// mActiveAdapter and mStandbyAdapter, not by reference. Two headings with the same
				// text would therefore be treated as one category.
				if ( mFailoverAdaptersList.GetParentItem(item) != null && 
					mFailoverAdaptersList.GetParentItem(item).ToString() == mActiveAdapter )
				{
					policy.NicTeaming.NicOrder.ActiveNic.Append( item.Text );
				}
				else if( mFailoverAdaptersList.GetParentItem(item) != null && 
					mFailoverAdaptersList.GetParentItem(item).ToString() == mStandbyAdapter )
				{
					policy.NicTeaming.NicOrder.StandbyNic.Append( item.Text );
				}
				else if ( mFailoverAdaptersList.GetParentItem(item) != null)
				{
					// A row whose parent is neither heading is looked up by its text. If the name
					// matches a physical nic, that nic is appended to the vSwitch's Pnic list
					// unless it is already there.
					PhysicalNic nic = GetPhysicalNicByName(item.Text);
					if (nic != null && !info.mVSwitch.Pnic.Contains(nic))
						info.mVSwitch.Pnic.Append(nic);
				}	
			}
		}
		#endregion

		#region Move Up Down Button Event Handlers
		/// <summary>
		/// The handler acts only while a port row is selected, because the policy written
		/// afterwards belongs to that row.
		/// </summary>
		private void mMoveUpButton_Click(object sender, EventArgs e)
		{
			if ( mPortList.SelectedItems.Count > 0 )
			{
				int saveIndex;
				ListViewItem curItem;
				foreach ( ListViewItem item in mFailoverAdaptersList.SelectedItems )
				{
					// Stops at row 0 (the Active heading) or row 1 (first active adapter). Because
					// this is a break, not a continue, any selected rows after it in the selection
					// are left unmoved as well.
					if (item.Index == 0 || item.Index == 1) break; //first index is ActiveAdapters heading and no previous index for 1
					saveIndex = item.Index;
					// curItem is the row directly above the moving item, and it may be a heading.
					curItem = mFailoverAdaptersList.Items[saveIndex - 1] as ListViewItem;
					if (mFailoverAdaptersList.GetParentItem(curItem) == null)
					{
						// This loop runs at most once: it either reparents to the heading at
						// saveIndex - 2 or takes that row's parent, then breaks. When the row just
						// above is the Standby heading, the item ends up under the row above the
						// heading, which is the Active category.
						for (int parentIdx = saveIndex - 2; parentIdx >= 0; parentIdx--)
						{
							if (mFailoverAdaptersList.GetParentItem(mFailoverAdaptersList.Items[parentIdx]) == null)
							{
								mFailoverAdaptersList.SetParentItem(item, mFailoverAdaptersList.Items[parentIdx]);
								break;
							}
							mFailoverAdaptersList.SetParentItem(item, mFailoverAdaptersList.GetParentItem(mFailoverAdaptersList.Items[parentIdx]));
							break;
						}
					}
					// Moving the row above to the item's old index is what swaps the two rows. The
					// item's own Index is not read after this.
					mFailoverAdaptersList.Items.Remove(curItem);
					// Example: item at 2 and curItem at 1. Removing row 1 shifts the item to 1,
					// and inserting curItem at 2 puts it below the item, so the two rows swap.
					mFailoverAdaptersList.Items.Insert(saveIndex, curItem);
					mFailoverAdaptersList.Refresh();
				}
				// After the rows are moved, the selected port row's policy is rewritten from the
				// new row order. The vSwitch row writes to the vSwitch spec, and any other row
				// writes to its port group spec.
				ListViewItem selectedItem = mPortList.SelectedItems[0];
				if ( selectedItem != null )
				{
					PortListItemTag info = (PortListItemTag) mPortList.GetItemTag( selectedItem );
					if ( info.mType == Util.PortGroupType.None )
					{
						SetPolicy( info, info.mVSwitch.Spec.Policy );
					}
					else
					{
						SetPolicy( info, info.mPortGroup.Spec.Policy );
					}
				}
			}
		}

		private void mMoveDownButton_Click(object sender, EventArgs e)
		{
			if ( mPortList.SelectedItems.Count > 0 )
			{
				int saveIndex;
				ListViewItem curItem;
				foreach ( ListViewItem item in mFailoverAdaptersList.SelectedItems )
				{
					// Stops at the last row, and as with move up, this break also skips any
					// remaining selected rows.
					if (item.Index == mFailoverAdaptersList.Items.Count - 1) break; //last item cannot move down
					saveIndex = item.Index;
					// curItem is the row directly below the moving item.
					curItem = mFailoverAdaptersList.Items[saveIndex + 1] as ListViewItem;
					// When the row below is a category heading, the item becomes that category's
					// child, so moving an active adapter past the Standby heading turns it into a
					// standby adapter.
					if (mFailoverAdaptersList.GetParentItem(curItem) == null)
						mFailoverAdaptersList.SetParentItem(item, curItem);
					mFailoverAdaptersList.Items.Remove(curItem);
					// Example: item at 2 and curItem at 3. Removing row 3 leaves the item at 2,
					// and inserting curItem at 2 pushes the item to 3.
					mFailoverAdaptersList.Items.Insert(saveIndex, curItem);
					mFailoverAdaptersList.Refresh();
				}
				// As in move up, the edited order is written back to the spec policy of the
				// selected port row.
				ListViewItem selectedItem = mPortList.SelectedItems[0];
				if ( selectedItem != null )
				{
					PortListItemTag info = (PortListItemTag) mPortList.GetItemTag( selectedItem );
					if ( info.mType == Util.PortGroupType.None )
					{
						SetPolicy( info, info.mVSwitch.Spec.Policy );
					}
					else
					{
						SetPolicy( info, info.mPortGroup.Spec.Policy );
					}
				}
			}
		}
		#endregion	

		/* 
		 * Inherited method to validate data and call command delegate if needed.  
		 *
		 * @return PageValidationResult.
		 */
		public override TocWizard.TocWizard.PageValidationResult ValidateData()
		{
			// The collected vSwitch and port groups, whose policies the move handlers edited in
			// place, are passed to the wizard before the base validation runs.
			mParent.PgUpdates = mPortGroups;	
			// The base result is returned unchanged, so this page adds no checks of its own.
			return base.ValidateData();
		}
		#region Variables
		private EvteTo.CustomControls.ColumnHeaderEx mConfigHeader;
		private EvteTo.CustomControls.ColumnHeaderEx mSummaryHeader;
        private EvteTo.CustomControls.ColumnHeaderEx mNameHeader;
        private EvteTo.CustomControls.ColumnHeaderEx mSpeedHeader;
        private EvteTo.CustomControls.ColumnHeaderEx mNwHeader;
		private EvteTo.CustomControls.ListViewEx mPortList;
		private EvteTo.CustomControls.ListViewEx mFailoverAdaptersList;

		/// <summary>
		/// This is set only by the parent constructor. It supplies the vSwitch, network info and
		/// system, physical nics, the adapters being added, and PgUpdates.
		/// </summary>
		private AddAdapterWizard mParent;
		/// <summary>
		/// This is the tag of the port row whose order InitFailoverList last displayed.
		/// </summary>
		private PortListItemTag mInfo;

		/// <summary>
		/// This holds the ToString() text of the Active heading, set on each rebuild of the
		/// failover list.
		/// </summary>
		private string mActiveAdapter;
		/// <summary>
		/// This holds the ToString() text of the Standby heading, which SetPolicy compares against
		/// a row's parent.
		/// </summary>
		private string mStandbyAdapter;
		private Button mMoveUpButton;
		private Button mMoveDownButton;
		private Label FailoverLbl;
		private Label FailoverTxtLbl;
		/// <summary>
		/// The list is created once per page instance and grows across activations. ValidateData
		/// assigns this same reference to PgUpdates, so the wizard shares the list rather than a
		/// copy.
		/// </summary>
		private ArrayList mPortGroups;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion
	}
}
