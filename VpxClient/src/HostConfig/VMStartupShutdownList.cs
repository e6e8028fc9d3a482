/*
 * Shows a host's virtual machines in one list under three category rows (ordered automatic
 * startup, any order, manual startup), with each machine's start and stop settings. Init stores
 * the host and the empty-category choice, and Refresh must come after it because it reads
 * mHostSystem. Refresh splits the config's AutoPowerInfo entries into three groups and adds one
 * row per entry under its category. It also creates and appends entries for machines that had
 * none. MoveItem moves one row, then rewrites every machine's start order and actions from where
 * its row now sits, and UpdateSubItems redraws the six cells of each row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using VpxClient.Common.Localization;
using static VpxClient.Common.Globals;
using VpxClient.Common.InventoryData;
using VirtualInfrastructure;
using EvteTo.CustomControls;

namespace VpxClient.HostConfig
{
	/// <summary>
	/// List of powered on VMs.
	/// </summary>
	public class VMStartupShutdownList : System.Windows.Forms.UserControl
	{
		//GUI controls
		private ListViewData	mList;
		/// <summary>
		/// These six headers are added to the list in this order by InitializeComponent, so column
		/// i shows the text that UpdateSubItems writes into subitem i.
		/// </summary>
		private EvteTo.CustomControls.ColumnHeaderEx mOrderColumnHeader;
		private EvteTo.CustomControls.ColumnHeaderEx mVMColumnHeader;
		private EvteTo.CustomControls.ColumnHeaderEx mStartupColumnHeader;
		private EvteTo.CustomControls.ColumnHeaderEx mStartupDelayColumnHeader;
		private EvteTo.CustomControls.ColumnHeaderEx mShutdownColumnHeader;
		private EvteTo.CustomControls.ColumnHeaderEx mShutdownDelayColumnHeader;

        /// <summary>
        /// Filled by SortByStartupOrder and rebuilt on every Refresh, so they reflect only the
        /// config passed in most recently.
        /// </summary>
        private ArrayList mOrderedStartup;  //ArrayList of AutoPowerInfo
        private ArrayList mUnorderedStartup;//ArrayList of AutoPowerInfo
        private ArrayList mNoStartup;	    //ArrayList of AutoPowerInfo

        /// <summary>
        /// Set by Init. Refresh calls GetVm on it without a null check, so Init has to run first.
        /// </summary>
        private Vmomi.HostSystem mHostSystem;
        /// <summary>
        /// The config given to Refresh. Refresh appends new entries to its PowerInfo for machines
        /// that had no entry.
        /// </summary>
        private Vmomi.Host.AutoStartManager.Config mConfig;
        /// <summary>
        /// When false, a category row exists only if at least one machine ends up in that group.
        /// </summary>
        private bool mShowEmptyCategories;
        /// <summary>
        /// Both formats are filled with String.Format using the second count as argument 0, so the
        /// localized text must contain a {0} placeholder.
        /// </summary>
        private String mSecondsFormat;
        private String mSecondFormat;

		/// <summary>
		/// Host-wide defaults read by Refresh. UpdateSubItems shows them for any row whose delay is
		/// -1, and MoveItem checks the flags to decide whether to pin a -1 delay to 0.
		/// </summary>
		private bool	mStartDelaySet = false;
		private bool	mStopDelaySet = false;
		private String	mDefaultStopAction = "";
        private String  mStartDelay = "";
        private String  mStopDelay = "";

		/// <summary>
		/// The category header rows. Each stays null until Refresh creates it, and MoveItem
		/// compares row indexes against these rows to work out which group a machine belongs to.
		/// </summary>
		private System.Windows.Forms.ListViewItem mCatAuto = null;
		private System.Windows.Forms.ListViewItem mCatAny = null;
		private System.Windows.Forms.ListViewItem mCatManual = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public VMStartupShutdownList()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Cells in column 1 use ImageIndex 0, which selects this single machine icon.
			mVMColumnHeader.ColumnImage = (System.Drawing.Bitmap)VpxClient.Common.Localization.Resource.GetImage("icons/virtualMachine");
			mVMColumnHeader.ColumnImageCount = 1;
			// MoveItem and the reordering rules work on one row at a time.
			mList.MultiSelect = false;

			mSecondsFormat = VpxClient.Common.Localization.Resource.GetString("Common.Util.ParamsSeconds");
			mSecondFormat = VpxClient.Common.Localization.Resource.GetString("Common.Util.ParamsSecond");

		}

		/// <summary>
		/// Exposes the inner list so callers can find the selected row to pass to MoveItem.
		/// </summary>
		public ListViewEx List
		{
			get	{return mList;}
		}

		/// <summary>
		/// Only stores its arguments. Nothing is drawn until Refresh is called.
		/// </summary>
		public void Init( Vmomi.HostSystem host, bool showEmptyCategories )
		{
            mHostSystem = host;
            mShowEmptyCategories = showEmptyCategories;
		}

		/// <summary>
		/// The background follows Enabled so that the disabled list looks greyed out like other
		/// controls.
		/// </summary>
		protected override void OnEnabledChanged(EventArgs e)
		{
			// The base call raises EnabledChanged before the colors are switched.
			base.OnEnabledChanged(e);

			//enable/disable child UI elements
			if ( this.Enabled )
			{
				this.BackColor = System.Drawing.SystemColors.Window;
				mList.BackColor = System.Drawing.SystemColors.Window;
			}
			else
			{
				this.BackColor = System.Drawing.SystemColors.Control;
				mList.BackColor = System.Drawing.SystemColors.Control;
			}
		}

		/// <summary>
		/// The singular format is used only for exactly 1. For example, 0 and 30 both use the
		/// plural format.
		/// </summary>
		String GetFormattedSeconds( int nSeconds)
		{
			if ( 1 == nSeconds )
			{
				return String.Format(mSecondFormat, nSeconds);
			}
			return String.Format(mSecondsFormat, nSeconds);
		}

		/// <summary>
		/// Clears every row and forgets the old category rows, so headers from an earlier call are
		/// never reused, then rebuilds the list from config.
		/// </summary>
		public void Refresh( Vmomi.Host.AutoStartManager.Config config)
		{
			mConfig = config;
			mList.RemoveItems(true);
			mCatAuto = null;
			mCatAny = null;
			mCatManual = null;

			// Computed once here, then reused by UpdateSubItems for each row whose stop delay is
			// -1.
			mDefaultStopAction = GetStopActionDisplay(config.Defaults.StopAction);
			
			// If the default start delay is missing, the cast throws. The flag then marks that
			// rows inheriting the default (-1) have nothing to show.
			try
			{
				mStartDelay = GetFormattedSeconds((int)config.Defaults.StartDelay);
				mStartDelaySet = true;
			}
			catch
			{
				mStartDelaySet = false;
			}

			try
			{
				mStopDelay = GetFormattedSeconds((int)config.Defaults.StopDelay);
				mStopDelaySet = true;
			}
			catch
			{
				mStopDelaySet = false;
			}

			ArrayList	arrAutoPower = new ArrayList();
			ArrayList	arrVm = new ArrayList();
			
			mOrderedStartup = new ArrayList();
			mUnorderedStartup = new ArrayList();
			mNoStartup =new ArrayList();
			
			// Only machines returned by GetVm for this host can get a row, so a PowerInfo entry's
			// key is removed from arrVm only if it matches one of them.
			Vmomi.VirtualMachineArray vmList = mHostSystem.GetVm();
			
			// The PowerInfo entries are copied into an ArrayList so SortByStartupOrder can walk
			// them.
			foreach( Vmomi.Host.AutoStartManager.AutoPowerInfo api in config.PowerInfo)
			{
				arrAutoPower.Add(api);
			}
			
			foreach( Vmomi.VirtualMachine vm in vmList)
			{
				VirtualMachineNode node = VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(vm)
					as VirtualMachineNode;
				// Templates are left out. A machine with no inventory node is still listed.
				if (node == null || !node.IsTemplate)
					arrVm.Add(vm);
			}
			
			// Fills the three group lists that were created empty just above.
			SortByStartupOrder( arrAutoPower );
			
			// With empty categories shown, all three headers exist up front. Otherwise a header is
			// created only when its group has a machine, so the Any or Manual header can be null.
			if ( mShowEmptyCategories )
			{
				mCatAuto = mList.AddCategory( VpxClient.Common.Localization.Resource.GetString("HostConfig.VMStartupShutdownList.AutomaticStartup") );
				// A category row's tag is the row itself, while a machine row's tag is its
				// AutoPowerInfo.
				mList.SetItemTag( mCatAuto, mCatAuto );

				mCatAny = mList.AddCategory( VpxClient.Common.Localization.Resource.GetString("HostConfig.VMStartupShutdownList.AnyOrder") );  
				mList.SetItemTag( mCatAny, mCatAny );

				mCatManual = mList.AddCategory( VpxClient.Common.Localization.Resource.GetString("HostConfig.VMStartupShutdownList.ManualStartup") );  
				mList.SetItemTag( mCatManual, mCatManual );
			}

			// The header is created before the rows, so the ordered rows follow it in their sorted
			// order.
			if ( 0 < mOrderedStartup.Count )
			{
				if ( null == mCatAuto )
				{
					mCatAuto = mList.AddCategory( VpxClient.Common.Localization.Resource.GetString("HostConfig.VMStartupShutdownList.AutomaticStartup") );
					mList.SetItemTag( mCatAuto, mCatAuto );
				}
				for (int i = 0; i < mOrderedStartup.Count; i++)
				{
                    Vmomi.Host.AutoStartManager.AutoPowerInfo apiInfo =
						mOrderedStartup[i] as Vmomi.Host.AutoStartManager.AutoPowerInfo;

					AddAutoPowerToList( apiInfo, mCatAuto);
					// Removing by Key relies on the key being the same VirtualMachine object that
					// GetVm returned.
					arrVm.Remove( apiInfo.Key );
				}
			}

			if ( 0 < mUnorderedStartup.Count )
			{
				if ( null == mCatAny )
				{
					mCatAny = mList.AddCategory( VpxClient.Common.Localization.Resource.GetString("HostConfig.VMStartupShutdownList.AnyOrder") );  
					mList.SetItemTag( mCatAny, mCatAny );
				}

				foreach( Vmomi.Host.AutoStartManager.AutoPowerInfo api in mUnorderedStartup)
				{
					AddAutoPowerToList( api, mCatAny);
					// ArrayList.Remove does nothing when no element is equal, so an entry whose
					// key is not among the listed machines leaves arrVm unchanged.
					arrVm.Remove( api.Key );
				}
			}

			if ( 0 < mNoStartup.Count )
			{
				if ( null == mCatManual )
				{
					mCatManual = mList.AddCategory( VpxClient.Common.Localization.Resource.GetString("HostConfig.VMStartupShutdownList.ManualStartup") );  
					mList.SetItemTag( mCatManual, mCatManual );
				}
				
				foreach( Vmomi.Host.AutoStartManager.AutoPowerInfo api in mNoStartup)
				{
					AddAutoPowerToList( api, mCatManual);
					arrVm.Remove( api.Key );
				}
			}

			// Machines that had no AutoPowerInfo entry are given one with no start or stop action,
			// and it is appended to the config. Saving that config therefore writes entries for
			// every listed machine.
			foreach( Vmomi.VirtualMachine vm in arrVm)
			{
				//add to manual startup
				if ( null == mCatManual )
				{
					mCatManual = mList.AddCategory( VpxClient.Common.Localization.Resource.GetString("HostConfig.VMStartupShutdownList.ManualStartup") );  
					mList.SetItemTag( mCatManual, mCatManual );
				}
                Vmomi.Host.AutoStartManager.AutoPowerInfo api =
                    Vmomi.Host.AutoStartManager.AutoPowerInfo.NewInstance();
				// A start action of none together with StartOrder -1 is the combination
				// SortByStartupOrder puts into the manual group on a later Refresh.
				api.StartAction = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.None);
				api.StopAction = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.None);
				api.StartOrder = -1;
				api.WaitForHeartbeat = Vmomi.Host.AutoStartManager.AutoPowerInfo.WaitHeartbeatSetting.No;
				api.Key = vm;

				// The new entry is added to the caller's config object, not just to the list.
				mConfig.PowerInfo.Append( api );
				
				AddAutoPowerToList( api, mCatManual);
			}
		}

		/// <summary>
		/// Splits the entries into the three member lists. For example, StartOrder 3 with start
		/// action none goes to the ordered group, while StartOrder -1 goes to the manual group if
		/// its action is none and to the any-order group otherwise.
		/// </summary>
		private void SortByStartupOrder( ArrayList arrAutoPower )
		{
			foreach( Vmomi.Host.AutoStartManager.AutoPowerInfo api in arrAutoPower)
			{
				// Any positive start order puts the entry in the ordered group, even when its
				// start action is none. Zero or -1 falls through to the start action test.
				if ( 0 < api.StartOrder )
				{
					mOrderedStartup.Add(api);
				}
				else if ( VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.None) == api.StartAction )
				{
					mNoStartup.Add( api );
				}
				else
				{
					mUnorderedStartup.Add( api );
				}
			}

            // Only the ordered group is sorted. The other two groups keep the order they have in
            // config.PowerInfo.
            mOrderedStartup.Sort(new AutoPowerInfoComparer());
		}

		/// <summary>
		/// The six empty text subitems must exist before UpdateSubItems, which fills columns 0 to 5
		/// by index.
		/// </summary>
		private ListViewItem AddAutoPowerToList( Vmomi.Host.AutoStartManager.AutoPowerInfo api, ListViewItem itemCat )
		{
			// The row's tag is set before its cells exist, because UpdateSubItems reads the
			// AutoPowerInfo back from the tag.
			ListViewItem item = new ListViewItem();
			mList.SetItemTag(item, api);
			mList.AddTextSubItem(item, "", 0, "");
			mList.AddTextSubItem(item, "", 1, "");
			mList.AddTextSubItem(item, "", 2, "");
			mList.AddTextSubItem(item, "", 3, "");
			mList.AddTextSubItem(item, "", 4, "");
			mList.AddTextSubItem(item, "", 5, "");
            UpdateSubItems(item);
            // The row is placed under the given category row, so rows of one group stay together
            // below their header.
            mList.SetParentItem(item, itemCat, true);
			return item;
		}

		/// <summary>
		/// Rewrites all six cells of a row from its tagged AutoPowerInfo. The row must have been
		/// built by AddAutoPowerToList, so that subitems 0 to 5 hold TextObjects.
		/// </summary>
		public void UpdateSubItems(ListViewItem item)
		{
            Vmomi.Host.AutoStartManager.AutoPowerInfo api = mList.GetItemTag(item) as Vmomi.Host.AutoStartManager.AutoPowerInfo;
			// A stop delay of -1 also decides the stop action column: such rows show the host
			// default stop action rather than their own.
			bool defaultStopDelay = (api.StopDelay == -1 ? true : false);

			TextObject obj = mList.GetObject(item, item.SubItems[0]) as TextObject;
			// Only positive orders are shown. A StartOrder of 0 or -1 leaves the cell blank.
			if ( 0 < api.StartOrder )
			{
				obj.TextList[0] = api.StartOrder.ToString();
			}
			else
			{
				obj.TextList[0] = "";
			}

			obj = mList.GetObject(item, item.SubItems[1]) as TextObject;
			obj.TextList[0] = VpxClient.Common.Globals.Vmomi.InventoryData.GetObjectName(api.Key);
			obj.ImageIndex = 0;

			obj = mList.GetObject(item, item.SubItems[2]) as TextObject;
			// Any start action other than none shows the enabled label, whichever action it is.
			if ( api.StartAction == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.None) )
			{
				obj.TextList[0] = VpxClient.Common.Localization.Resource.GetString("HostConfig.iSCSIInitiators.Disabled");
			}
			else
			{
				obj.TextList[0] = VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.VMotionPortPropertiesReadOnly.Enabled"); 
			}

			obj = mList.GetObject(item, item.SubItems[3]) as TextObject;
			// If the host default is 10 and this row's StartDelay is -1, the row shows the default
			// text formatted for 10. A StartDelay of 1 uses the singular format.
			if ( -1 == api.StartDelay && mStartDelaySet )
			{
				obj.TextList[0] = mStartDelay;
			}
			else if ( -1 == api.StartDelay )
			{
				obj.TextList[0] = "";
			}
			else
			{
				obj.TextList[0] = GetFormattedSeconds(api.StartDelay);
			}

			obj = mList.GetObject(item, item.SubItems[4]) as TextObject;
            if (defaultStopDelay)
            {
                obj.TextList[0] = mDefaultStopAction;
            }
            else if (api.StopAction.Length > 0)
            {
                obj.TextList[0] = GetStopActionDisplay(api.StopAction);
            }
            else
            {
                obj.TextList[0] = api.StopAction;
            }

			obj = mList.GetObject(item, item.SubItems[5]) as TextObject;
			if ( -1 == api.StopDelay && mStopDelaySet )
			{
				obj.TextList[0] = mStopDelay;
			}
			else if ( -1 == api.StopDelay )
			{
				obj.TextList[0] = "";
			}
			else
			{
				obj.TextList[0] = GetFormattedSeconds(api.StopDelay);
			}

			// The cells show their new texts.
			foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
			{
				// Each cell object is invalidated so that it repaints with the text just written.
				mList.GetObject(item, subItem).Invalidate();
			}
		}

		/// <summary>
		/// Maps a stop action to a localized label and is used both for the host default and for
		/// each row.
		/// </summary>
		string GetStopActionDisplay(string sAction)
		{
			// The comparison ignores case. Any unknown action is returned as raw text.
			if (sAction.ToLower() == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.GuestShutdown).ToLower())
			{
				return VpxClient.Common.Localization.Resource.GetString("HostConfig.VMStartupShutdownList.ShutDownGuest");
			}
			else if (sAction.ToLower() == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.PowerOff).ToLower())
			{
				return VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Poweroff");
			}
			else if (sAction.ToLower() == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.Suspend).ToLower())
			{
				return VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Suspend");
			}
			else if ( sAction.ToLower() == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.None).ToLower() )
			{
				return VpxClient.Common.Localization.Resource.GetString("HostConfig.iSCSIInitiators.Disabled");
			}

			return sAction;
		}

		/// <summary>
		/// Removes the row, reinserts it one position up or down, then walks every machine row and
		/// sets its group settings from where it now sits.
		/// </summary>
		public void MoveItem( System.Windows.Forms.ListViewItem item, ref Vmomi.Host.AutoStartManager.Config config, bool bMoveUp )
		{
			//get item index
			int nIndex = item.Index;

			// Index 1 is the first machine under the Auto category, so moving it up would put it
			// above the header. Moving down from the last row is not checked here.
			if ( 1 == nIndex && bMoveUp)
			{
				return;
			}

			//Remove
			mList.Items.Remove(item);
			
			// For a row at index 3, moving up removes it and reinserts it at 2. Moving down
			// reinserts it at 4, measured in the list after the removal.
			if (bMoveUp)
				mList.Items.Insert(nIndex-1, item);
			else
				mList.Items.Insert(nIndex+1, item);


			//Fix the table for all VMs:
			for( int i = 0; i < mList.Items.Count; i++ )
			{
				// Category rows are skipped because their tag is the row itself, not an
				// AutoPowerInfo.
				ListViewItem listItem = mList.Items[i];

				if ( listItem == mCatAuto || listItem == mCatAny || listItem == mCatManual )
				{
					continue;
				}
                Vmomi.Host.AutoStartManager.AutoPowerInfo api =
                    mList.GetItemTag(listItem) as Vmomi.Host.AutoStartManager.AutoPowerInfo;

				// Rows are sorted into groups by position relative to the category rows, so this
				// relies on the order Auto, Any, Manual that Refresh creates. A row below the
				// Manual header loses automatic start, whatever it had before.
				if ( null != mCatManual && mCatManual.Index < listItem.Index )
				{
					//If it is under the Manual cat  we should set the start action to none
					api.StartAction = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.None);
					// With start action none, -1 is the pair that sorts this entry into the manual
					// group.
					api.StartOrder = -1;
				}
				else if ( null != mCatAny && mCatAny.Index < listItem.Index )
				{
					//If it is under the unordered 
					//	start action to any (unless start action = none)
                    api.StartOrder = -1;//none
					// An order of -1 with any action other than none is what SortByStartupOrder
					// reads as the any-order group, so none is raised to power on.
					if (api.StartAction == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.None))
					{
						api.StartAction = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.PowerOn);
					}
					// A stop action of none is replaced by the system default for a machine that
					// now starts automatically.
					if (api.StopAction == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.None))
					{
						api.StopAction = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.SystemDefault);
					}
				}
				else
				{
					//If it is under the ordered Startup
					api.StartOrder = i;		// The start order is hte index onthe list view.
					// StartOrder was just set to the row's own index. With the Auto header at
					// index 0, the first machine row gets 1, the second gets 2, and so on.
					if (api.StartAction == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.None))
					{
						api.StartAction = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.PowerOn);
					}
					if (api.StopAction == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.None))
					{
						api.StopAction = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.AutoStartManager.Action.SystemDefault);
					}
				}
				// A delay of -1 means "use the host default". When no default could be read in
				// Refresh, the row would show an empty cell, so it is pinned to 0 seconds once the
				// machine is moved.
				if ( -1 == api.StartDelay && !mStartDelaySet )
				{
					api.StartDelay = 0; //Set to 0 if there is no default set.
				}
				if ( -1 == api.StopDelay && !mStopDelaySet )
				{
					api.StopDelay = 0; //Set to 0 if there is no default set.
				}

				//Refresh the sub items:
				UpdateSubItems(listItem);
			}

			//select the moved item.
			item.Selected = true;
			// Scrolls the list so that the moved row stays in view after repeated moves.
			item.EnsureVisible();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call runs whether disposing is true or false, so the control's own cleanup
			// is not skipped.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VMStartupShutdownList));
			this.mList = new VpxClient.ListViewData();
			this.mOrderColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mVMColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mStartupColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mStartupDelayColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mShutdownColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mShutdownDelayColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
			this.SuspendLayout();
			// 
			// mList
			// 
			this.mList.AccessibleDescription = resources.GetString("mList.AccessibleDescription");
			this.mList.AccessibleName = resources.GetString("mList.AccessibleName");
			this.mList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mList.Alignment")));
			this.mList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mList.Anchor")));
			this.mList.AntiAliasedText = false;
			this.mList.AutoResizeVertical = false;
			this.mList.AutoSize = false;
			this.mList.BackColor = System.Drawing.Color.White;
			this.mList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mList.BackgroundImage")));
			this.mList.CacheFilteredItems = false;
			this.mList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mList.CenterDraw = true;
			this.mList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					this.mOrderColumnHeader,
																					this.mVMColumnHeader,
																					this.mStartupColumnHeader,
																					this.mStartupDelayColumnHeader,
																					this.mShutdownColumnHeader,
																					this.mShutdownDelayColumnHeader});
			this.mList.ColumnsEx.AddRange(new EvteTo.CustomControls.ColumnHeaderEx[] {
																						 this.mOrderColumnHeader,
																						 this.mVMColumnHeader,
																						 this.mStartupColumnHeader,
																						 this.mStartupDelayColumnHeader,
																						 this.mShutdownColumnHeader,
																						 this.mShutdownDelayColumnHeader});
			this.mList.DefaultFilterColumns = null;
			this.mList.DefaultShowFiltering = false;
			this.mList.DesignProp = true;
			this.mList.DisplayMessage = "";
			this.mList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mList.Dock")));
			this.mList.DoubleBuffer = true;
			this.mList.DrawGrid = false;
			this.mList.EnableContextMenu = true;
			this.mList.Enabled = ((bool)(resources.GetObject("mList.Enabled")));
			this.mList.EnableDelete = false;
			this.mList.EnableDrag = true;
			this.mList.EnableRename = true;
			this.mList.EnableSetRedraw = true;
			this.mList.EnableSubitemSelection = false;
			this.mList.EndDrag = false;
			this.mList.EndTrack = false;
			this.mList.EscapeEdit = false;
			this.mList.Filtered = false;
			this.mList.Font = ((System.Drawing.Font)(resources.GetObject("mList.Font")));
			this.mList.FullRowSelect = true;
			this.mList.HeaderColumnsWidthProp = "";
			this.mList.HeaderControlHeight = 17;
			this.mList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
			this.mList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mList.ImeMode")));
			this.mList.InsertItems = false;
			this.mList.IntegralHeight = false;
			this.mList.ItemHeight = 17;
			this.mList.LabelWrap = ((bool)(resources.GetObject("mList.LabelWrap")));
			this.mList.Loading = false;
			this.mList.Location = ((System.Drawing.Point)(resources.GetObject("mList.Location")));
			this.mList.Name = "mList";
			this.mList.OwnerDraw = false;
			this.mList.Path = "";
			this.mList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mList.RightToLeft")));
			this.mList.SavePropWhenDestroyed = false;
			this.mList.SavePropWhenModified = true;
			this.mList.Size = ((System.Drawing.Size)(resources.GetObject("mList.Size")));
			this.mList.SortedColumnProp = "";
			this.mList.SubitemSelectionIndex = -1;
			this.mList.TabIndex = ((int)(resources.GetObject("mList.TabIndex")));
			this.mList.Text = resources.GetString("mList.Text");
			this.mList.UseHeaderFont = true;
			this.mList.View = System.Windows.Forms.View.Details;
			this.mList.Visible = ((bool)(resources.GetObject("mList.Visible")));
			// 
			// mOrderColumnHeader
			// 
			this.mOrderColumnHeader.AllowDuplicateText = true;
			this.mOrderColumnHeader.AntiAliasedText = false;
			this.mOrderColumnHeader.CanDrag = true;
			this.mOrderColumnHeader.CanEdit = false;
			this.mOrderColumnHeader.CanResize = true;
			this.mOrderColumnHeader.CanSort = true;
			this.mOrderColumnHeader.ColumnImage = null;
			this.mOrderColumnHeader.ColumnImageCount = 1;
			this.mOrderColumnHeader.ColumnImageCountEx = 1;
			this.mOrderColumnHeader.ColumnImageEx = null;
			this.mOrderColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.None;
			this.mOrderColumnHeader.Custom = false;
			this.mOrderColumnHeader.Disabled = false;
			this.mOrderColumnHeader.HeaderImage = null;
			this.mOrderColumnHeader.Hidden = false;
			this.mOrderColumnHeader.ImageOffset = 4;
			this.mOrderColumnHeader.IntegralHeight = false;
			this.mOrderColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.mOrderColumnHeader.LinkColor = System.Drawing.Color.Blue;
			this.mOrderColumnHeader.LinkLabel = false;
			this.mOrderColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mOrderColumnHeader.Tag = null;
			this.mOrderColumnHeader.Text = resources.GetString("mOrderColumnHeader.Text");
			this.mOrderColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mOrderColumnHeader.TextAlign")));
			this.mOrderColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Default;
			this.mOrderColumnHeader.TransparentColor = System.Drawing.Color.Empty;
			this.mOrderColumnHeader.ValidateValue = false;
			this.mOrderColumnHeader.Width = ((int)(resources.GetObject("mOrderColumnHeader.Width")));
			this.mOrderColumnHeader.WidthEx = 14;
			// 
			// mVMColumnHeader
			// 
			this.mVMColumnHeader.AllowDuplicateText = true;
			this.mVMColumnHeader.AntiAliasedText = false;
			this.mVMColumnHeader.CanDrag = true;
			this.mVMColumnHeader.CanEdit = false;
			this.mVMColumnHeader.CanResize = true;
			this.mVMColumnHeader.CanSort = true;
			this.mVMColumnHeader.ColumnImage = null;
			this.mVMColumnHeader.ColumnImageCount = 1;
			this.mVMColumnHeader.ColumnImageCountEx = 1;
			this.mVMColumnHeader.ColumnImageEx = null;
			this.mVMColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.None;
			this.mVMColumnHeader.Custom = false;
			this.mVMColumnHeader.Disabled = false;
			this.mVMColumnHeader.HeaderImage = null;
			this.mVMColumnHeader.Hidden = false;
			this.mVMColumnHeader.ImageOffset = 4;
			this.mVMColumnHeader.IntegralHeight = false;
			this.mVMColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.mVMColumnHeader.LinkColor = System.Drawing.Color.Blue;
			this.mVMColumnHeader.LinkLabel = false;
			this.mVMColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mVMColumnHeader.Tag = null;
			this.mVMColumnHeader.Text = resources.GetString("mVMColumnHeader.Text");
			this.mVMColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mVMColumnHeader.TextAlign")));
			this.mVMColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Default;
			this.mVMColumnHeader.TransparentColor = System.Drawing.Color.Empty;
			this.mVMColumnHeader.ValidateValue = false;
			this.mVMColumnHeader.Width = ((int)(resources.GetObject("mVMColumnHeader.Width")));
			this.mVMColumnHeader.WidthEx = 139;
			// 
			// mStartupColumnHeader
			// 
			this.mStartupColumnHeader.AllowDuplicateText = true;
			this.mStartupColumnHeader.AntiAliasedText = false;
			this.mStartupColumnHeader.CanDrag = true;
			this.mStartupColumnHeader.CanEdit = false;
			this.mStartupColumnHeader.CanResize = true;
			this.mStartupColumnHeader.CanSort = true;
			this.mStartupColumnHeader.ColumnImage = null;
			this.mStartupColumnHeader.ColumnImageCount = 1;
			this.mStartupColumnHeader.ColumnImageCountEx = 1;
			this.mStartupColumnHeader.ColumnImageEx = null;
			this.mStartupColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.None;
			this.mStartupColumnHeader.Custom = false;
			this.mStartupColumnHeader.Disabled = false;
			this.mStartupColumnHeader.HeaderImage = null;
			this.mStartupColumnHeader.Hidden = false;
			this.mStartupColumnHeader.ImageOffset = 4;
			this.mStartupColumnHeader.IntegralHeight = false;
			this.mStartupColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.mStartupColumnHeader.LinkColor = System.Drawing.Color.Blue;
			this.mStartupColumnHeader.LinkLabel = false;
			this.mStartupColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mStartupColumnHeader.Tag = null;
			this.mStartupColumnHeader.Text = resources.GetString("mStartupColumnHeader.Text");
			this.mStartupColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mStartupColumnHeader.TextAlign")));
			this.mStartupColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Default;
			this.mStartupColumnHeader.TransparentColor = System.Drawing.Color.Empty;
			this.mStartupColumnHeader.ValidateValue = false;
			this.mStartupColumnHeader.Width = ((int)(resources.GetObject("mStartupColumnHeader.Width")));
			this.mStartupColumnHeader.WidthEx = 60;
			// 
			// mStartupDelayColumnHeader
			// 
			this.mStartupDelayColumnHeader.AllowDuplicateText = true;
			this.mStartupDelayColumnHeader.AntiAliasedText = false;
			this.mStartupDelayColumnHeader.CanDrag = true;
			this.mStartupDelayColumnHeader.CanEdit = false;
			this.mStartupDelayColumnHeader.CanResize = true;
			this.mStartupDelayColumnHeader.CanSort = true;
			this.mStartupDelayColumnHeader.ColumnImage = null;
			this.mStartupDelayColumnHeader.ColumnImageCount = 1;
			this.mStartupDelayColumnHeader.ColumnImageCountEx = 1;
			this.mStartupDelayColumnHeader.ColumnImageEx = null;
			this.mStartupDelayColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.None;
			this.mStartupDelayColumnHeader.Custom = false;
			this.mStartupDelayColumnHeader.Disabled = false;
			this.mStartupDelayColumnHeader.HeaderImage = null;
			this.mStartupDelayColumnHeader.Hidden = false;
			this.mStartupDelayColumnHeader.ImageOffset = 4;
			this.mStartupDelayColumnHeader.IntegralHeight = false;
			this.mStartupDelayColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.mStartupDelayColumnHeader.LinkColor = System.Drawing.Color.Blue;
			this.mStartupDelayColumnHeader.LinkLabel = false;
			this.mStartupDelayColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mStartupDelayColumnHeader.Tag = null;
			this.mStartupDelayColumnHeader.Text = resources.GetString("mStartupDelayColumnHeader.Text");
			this.mStartupDelayColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mStartupDelayColumnHeader.TextAlign")));
			this.mStartupDelayColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Default;
			this.mStartupDelayColumnHeader.TransparentColor = System.Drawing.Color.Empty;
			this.mStartupDelayColumnHeader.ValidateValue = false;
			this.mStartupDelayColumnHeader.Width = ((int)(resources.GetObject("mStartupDelayColumnHeader.Width")));
			this.mStartupDelayColumnHeader.WidthEx = 91;
			// 
			// mShutdownColumnHeader
			// 
			this.mShutdownColumnHeader.AllowDuplicateText = true;
			this.mShutdownColumnHeader.AntiAliasedText = false;
			this.mShutdownColumnHeader.CanDrag = true;
			this.mShutdownColumnHeader.CanEdit = false;
			this.mShutdownColumnHeader.CanResize = true;
			this.mShutdownColumnHeader.CanSort = true;
			this.mShutdownColumnHeader.ColumnImage = null;
			this.mShutdownColumnHeader.ColumnImageCount = 1;
			this.mShutdownColumnHeader.ColumnImageCountEx = 1;
			this.mShutdownColumnHeader.ColumnImageEx = null;
			this.mShutdownColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.None;
			this.mShutdownColumnHeader.Custom = false;
			this.mShutdownColumnHeader.Disabled = false;
			this.mShutdownColumnHeader.HeaderImage = null;
			this.mShutdownColumnHeader.Hidden = false;
			this.mShutdownColumnHeader.ImageOffset = 4;
			this.mShutdownColumnHeader.IntegralHeight = false;
			this.mShutdownColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.mShutdownColumnHeader.LinkColor = System.Drawing.Color.Blue;
			this.mShutdownColumnHeader.LinkLabel = false;
			this.mShutdownColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mShutdownColumnHeader.Tag = null;
			this.mShutdownColumnHeader.Text = resources.GetString("mShutdownColumnHeader.Text");
			this.mShutdownColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mShutdownColumnHeader.TextAlign")));
			this.mShutdownColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Default;
			this.mShutdownColumnHeader.TransparentColor = System.Drawing.Color.Empty;
			this.mShutdownColumnHeader.ValidateValue = false;
			this.mShutdownColumnHeader.Width = ((int)(resources.GetObject("mShutdownColumnHeader.Width")));
			this.mShutdownColumnHeader.WidthEx = 60;
			// 
			// mShutdownDelayColumnHeader
			// 
			this.mShutdownDelayColumnHeader.AllowDuplicateText = true;
			this.mShutdownDelayColumnHeader.AntiAliasedText = false;
			this.mShutdownDelayColumnHeader.CanDrag = true;
			this.mShutdownDelayColumnHeader.CanEdit = false;
			this.mShutdownDelayColumnHeader.CanResize = true;
			this.mShutdownDelayColumnHeader.CanSort = true;
			this.mShutdownDelayColumnHeader.ColumnImage = null;
			this.mShutdownDelayColumnHeader.ColumnImageCount = 1;
			this.mShutdownDelayColumnHeader.ColumnImageCountEx = 1;
			this.mShutdownDelayColumnHeader.ColumnImageEx = null;
			this.mShutdownDelayColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.None;
			this.mShutdownDelayColumnHeader.Custom = false;
			this.mShutdownDelayColumnHeader.Disabled = false;
			this.mShutdownDelayColumnHeader.HeaderImage = null;
			this.mShutdownDelayColumnHeader.Hidden = false;
			this.mShutdownDelayColumnHeader.ImageOffset = 4;
			this.mShutdownDelayColumnHeader.IntegralHeight = false;
			this.mShutdownDelayColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.mShutdownDelayColumnHeader.LinkColor = System.Drawing.Color.Blue;
			this.mShutdownDelayColumnHeader.LinkLabel = false;
			this.mShutdownDelayColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mShutdownDelayColumnHeader.Tag = null;
			this.mShutdownDelayColumnHeader.Text = resources.GetString("mShutdownDelayColumnHeader.Text");
			this.mShutdownDelayColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mShutdownDelayColumnHeader.TextAlign")));
			this.mShutdownDelayColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Default;
			this.mShutdownDelayColumnHeader.TransparentColor = System.Drawing.Color.Empty;
			this.mShutdownDelayColumnHeader.ValidateValue = false;
			this.mShutdownDelayColumnHeader.Width = ((int)(resources.GetObject("mShutdownDelayColumnHeader.Width")));
			this.mShutdownDelayColumnHeader.WidthEx = 60;
			// 
			// VMStartupShutdownList
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mList);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "VMStartupShutdownList";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion
	}
}
