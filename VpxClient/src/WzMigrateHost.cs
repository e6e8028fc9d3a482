/*
 * Runs the wizard step that picks a migration destination for the VM named by the wizard's "vm"
 * parameter. InitControls starts an asynchronous "getHostsForMigration" command and keeps Next
 * disabled while it runs. When the command finishes, OnCommand fills the list (with the current
 * host first when IncludeCurrentHost is set), selects the first row and calls RefreshPage.
 * RefreshPage checks the source side and the selected destination, then sets the info text and
 * Next. Later selection changes go through the same refresh, and AddParameters turns the chosen
 * row into the "host" parameter. RefreshPage reads m_cmd.ResultPath, so it only works after
 * InitControls has created m_cmd.
 */
using System;
using Vpx.Util;

namespace VpxClient
{
	/// <summary>
	/// Wizard page for choosing the destination host of a migration.
	/// </summary>
	public class WzMigrateHost : WzPage
	{
	
		/// <summary>
		/// Builds a seven-column list whose column order gives the subitem indices AddHostItem
		/// fills: 0 name, 1 rating, 2 status image, 3 CPU, 4 memory, 5 reason, 6 reason code.
		/// Rating, Reason and ReasonCode are hidden with Width 0, while WidthEx still holds a
		/// width.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzMigrateHost));
			this.mList = new ListViewData();
			this.ColumnDescription = new EvteTo.CustomControls.ColumnHeaderEx();
			this.ColumnConfidence = new EvteTo.CustomControls.ColumnHeaderEx();
			this.ColumnStatus = new EvteTo.CustomControls.ColumnHeaderEx();
			this.ColumnCpuUsage = new EvteTo.CustomControls.ColumnHeaderEx();
			this.ColumnFreeMemory = new EvteTo.CustomControls.ColumnHeaderEx();
			this.ColumnReason = new EvteTo.CustomControls.ColumnHeaderEx();
			this.ColumnReasonCode = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mTxtInfo = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Destination Host";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Specify the destination host for this virtual machine.";
			// 
			// mList
			// 
			this.mList.AllowColumnReorder = true;
			this.mList.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.mList.AntiAliasedText = false;
			this.mList.AutoSize = false;
			this.mList.BackColor = System.Drawing.Color.White;
			this.mList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnDescription,
            this.ColumnConfidence,
            this.ColumnStatus,
            this.ColumnCpuUsage,
            this.ColumnFreeMemory,
            this.ColumnReason,
            this.ColumnReasonCode});
			this.mList.ColumnsEx.Add(this.ColumnDescription);
			this.mList.ColumnsEx.Add(this.ColumnConfidence);
			this.mList.ColumnsEx.Add(this.ColumnStatus);
			this.mList.ColumnsEx.Add(this.ColumnCpuUsage);
			this.mList.ColumnsEx.Add(this.ColumnFreeMemory);
			this.mList.ColumnsEx.Add(this.ColumnReason);
			this.mList.ColumnsEx.Add(this.ColumnReasonCode);
			this.mList.DefaultFilterColumns = null;
			this.mList.DefaultShowFiltering = false;
			this.mList.DesignProp = false;
			this.mList.DisplayMessage = "";
			this.mList.EnableContextMenu = true;
			this.mList.EnableDelete = false;
			this.mList.EnableDrag = true;
			this.mList.EnableRename = true;
			this.mList.EnableSetRedraw = true;
			this.mList.EndDrag = false;
			this.mList.EndTrack = false;
			this.mList.EscapeEdit = false;
			this.mList.Filtered = false;
			this.mList.Font = new System.Drawing.Font("Tahoma", 9.5F);
			this.mList.FullRowSelect = true;
			this.mList.HeaderColumnsWidthProp = "";
			this.mList.HeaderControlHeight = 17;
			this.mList.InsertItems = false;
			this.mList.IntegralHeight = false;
			this.mList.Loading = false;
			this.mList.Location = new System.Drawing.Point(8, 72);
			this.mList.MultiSelect = false;
			this.mList.Name = "mList";
			this.mList.Path = "";
			this.mList.SavePropWhenDestroyed = false;
			this.mList.SavePropWhenModified = true;
			this.mList.Size = new System.Drawing.Size(480, 128);
			this.mList.SortedColumnProp = "";
			this.mList.TabIndex = 29;
			this.mList.UseHeaderFont = true;
			this.mList.View = System.Windows.Forms.View.Details;
			// 
			// ColumnDescription
			// 
			this.ColumnDescription.AllowDuplicateText = true;
			this.ColumnDescription.AntiAliasedText = false;
			this.ColumnDescription.CanDrag = true;
			this.ColumnDescription.CanEdit = false;
			this.ColumnDescription.CanResize = true;
			this.ColumnDescription.CanSort = true;
			this.ColumnDescription.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("ColumnDescription.ColumnImage")));
			this.ColumnDescription.ColumnImageCount = 2;
			this.ColumnDescription.ColumnStyle = EvteTo.CustomControls.ColumnStyle.BitmapAndText;
			this.ColumnDescription.Custom = false;
			this.ColumnDescription.Disabled = false;
			this.ColumnDescription.HeaderImage = null;
			this.ColumnDescription.Hidden = false;
			this.ColumnDescription.ImageOffset = 4;
			this.ColumnDescription.IntegralHeight = false;
			this.ColumnDescription.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.ColumnDescription.LinkColor = System.Drawing.Color.Blue;
			this.ColumnDescription.LinkLabel = false;
			this.ColumnDescription.SortOrder = System.Windows.Forms.SortOrder.None;
			this.ColumnDescription.Tag = null;
			this.ColumnDescription.Text = "Description";
			this.ColumnDescription.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
			this.ColumnDescription.TransparentColor = System.Drawing.Color.White;
			this.ColumnDescription.ValidateValue = false;
			this.ColumnDescription.Width = 140;
			this.ColumnDescription.WidthEx = 140;
			// 
			// ColumnConfidence
			// 
			this.ColumnConfidence.AllowDuplicateText = true;
			this.ColumnConfidence.AntiAliasedText = false;
			this.ColumnConfidence.CanDrag = true;
			this.ColumnConfidence.CanEdit = false;
			this.ColumnConfidence.CanResize = true;
			this.ColumnConfidence.CanSort = true;
			this.ColumnConfidence.ColumnImage = null;
			this.ColumnConfidence.ColumnImageCount = 1;
			this.ColumnConfidence.ColumnStyle = EvteTo.CustomControls.ColumnStyle.BitmapAndText;
			this.ColumnConfidence.Custom = false;
			this.ColumnConfidence.Disabled = false;
			this.ColumnConfidence.HeaderImage = null;
			this.ColumnConfidence.Hidden = true;
			this.ColumnConfidence.ImageOffset = 4;
			this.ColumnConfidence.IntegralHeight = false;
			this.ColumnConfidence.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.ColumnConfidence.LinkColor = System.Drawing.Color.Blue;
			this.ColumnConfidence.LinkLabel = false;
			this.ColumnConfidence.SortOrder = System.Windows.Forms.SortOrder.None;
			this.ColumnConfidence.Tag = null;
			this.ColumnConfidence.Text = "Rating";
			this.ColumnConfidence.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
			this.ColumnConfidence.TransparentColor = System.Drawing.Color.Empty;
			this.ColumnConfidence.ValidateValue = false;
			this.ColumnConfidence.Width = 0;
			this.ColumnConfidence.WidthEx = 70;
			// 
			// ColumnStatus
			// 
			this.ColumnStatus.AllowDuplicateText = true;
			this.ColumnStatus.AntiAliasedText = false;
			this.ColumnStatus.CanDrag = true;
			this.ColumnStatus.CanEdit = false;
			this.ColumnStatus.CanResize = false;
			this.ColumnStatus.CanSort = true;
			this.ColumnStatus.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("ColumnStatus.ColumnImage")));
			this.ColumnStatus.ColumnImageCount = 4;
			this.ColumnStatus.ColumnStyle = EvteTo.CustomControls.ColumnStyle.BitmapAndTextCenter;
			this.ColumnStatus.Custom = false;
			this.ColumnStatus.Disabled = false;
			this.ColumnStatus.HeaderImage = null;
			this.ColumnStatus.Hidden = false;
			this.ColumnStatus.ImageOffset = 4;
			this.ColumnStatus.IntegralHeight = false;
			this.ColumnStatus.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.ColumnStatus.LinkColor = System.Drawing.Color.Blue;
			this.ColumnStatus.LinkLabel = false;
			this.ColumnStatus.SortOrder = System.Windows.Forms.SortOrder.None;
			this.ColumnStatus.Tag = null;
			this.ColumnStatus.Text = "Status";
			this.ColumnStatus.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
			this.ColumnStatus.TransparentColor = System.Drawing.Color.White;
			this.ColumnStatus.ValidateValue = false;
			this.ColumnStatus.Width = 65;
			this.ColumnStatus.WidthEx = 65;
			// 
			// ColumnCpuUsage
			// 
			this.ColumnCpuUsage.AllowDuplicateText = true;
			this.ColumnCpuUsage.AntiAliasedText = false;
			this.ColumnCpuUsage.CanDrag = true;
			this.ColumnCpuUsage.CanEdit = false;
			this.ColumnCpuUsage.CanResize = true;
			this.ColumnCpuUsage.CanSort = true;
			this.ColumnCpuUsage.ColumnImage = null;
			this.ColumnCpuUsage.ColumnImageCount = 1;
			this.ColumnCpuUsage.ColumnStyle = EvteTo.CustomControls.ColumnStyle.BitmapAndText;
			this.ColumnCpuUsage.Custom = false;
			this.ColumnCpuUsage.Disabled = false;
			this.ColumnCpuUsage.HeaderImage = null;
			this.ColumnCpuUsage.Hidden = false;
			this.ColumnCpuUsage.ImageOffset = 4;
			this.ColumnCpuUsage.IntegralHeight = false;
			this.ColumnCpuUsage.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.ColumnCpuUsage.LinkColor = System.Drawing.Color.Blue;
			this.ColumnCpuUsage.LinkLabel = false;
			this.ColumnCpuUsage.SortOrder = System.Windows.Forms.SortOrder.None;
			this.ColumnCpuUsage.Tag = null;
			this.ColumnCpuUsage.Text = "Unreserved % CPU";
			this.ColumnCpuUsage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ColumnCpuUsage.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
			this.ColumnCpuUsage.TransparentColor = System.Drawing.Color.White;
			this.ColumnCpuUsage.ValidateValue = false;
			this.ColumnCpuUsage.Width = 130;
			this.ColumnCpuUsage.WidthEx = 130;
			// 
			// ColumnFreeMemory
			// 
			this.ColumnFreeMemory.AllowDuplicateText = true;
			this.ColumnFreeMemory.AntiAliasedText = false;
			this.ColumnFreeMemory.CanDrag = true;
			this.ColumnFreeMemory.CanEdit = false;
			this.ColumnFreeMemory.CanResize = true;
			this.ColumnFreeMemory.CanSort = true;
			this.ColumnFreeMemory.ColumnImage = null;
			this.ColumnFreeMemory.ColumnImageCount = 1;
			this.ColumnFreeMemory.ColumnStyle = EvteTo.CustomControls.ColumnStyle.BitmapAndText;
			this.ColumnFreeMemory.Custom = false;
			this.ColumnFreeMemory.Disabled = false;
			this.ColumnFreeMemory.HeaderImage = null;
			this.ColumnFreeMemory.Hidden = false;
			this.ColumnFreeMemory.ImageOffset = 4;
			this.ColumnFreeMemory.IntegralHeight = false;
			this.ColumnFreeMemory.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.ColumnFreeMemory.LinkColor = System.Drawing.Color.Blue;
			this.ColumnFreeMemory.LinkLabel = false;
			this.ColumnFreeMemory.SortOrder = System.Windows.Forms.SortOrder.None;
			this.ColumnFreeMemory.Tag = null;
			this.ColumnFreeMemory.Text = "Unreserved Memory";
			this.ColumnFreeMemory.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ColumnFreeMemory.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
			this.ColumnFreeMemory.TransparentColor = System.Drawing.Color.White;
			this.ColumnFreeMemory.ValidateValue = false;
			this.ColumnFreeMemory.Width = 130;
			this.ColumnFreeMemory.WidthEx = 130;
			// 
			// ColumnReason
			// 
			this.ColumnReason.AllowDuplicateText = true;
			this.ColumnReason.AntiAliasedText = false;
			this.ColumnReason.CanDrag = true;
			this.ColumnReason.CanEdit = false;
			this.ColumnReason.CanResize = true;
			this.ColumnReason.CanSort = true;
			this.ColumnReason.ColumnImage = null;
			this.ColumnReason.ColumnImageCount = 1;
			this.ColumnReason.ColumnStyle = EvteTo.CustomControls.ColumnStyle.BitmapAndText;
			this.ColumnReason.Custom = false;
			this.ColumnReason.Disabled = false;
			this.ColumnReason.HeaderImage = null;
			this.ColumnReason.Hidden = true;
			this.ColumnReason.ImageOffset = 4;
			this.ColumnReason.IntegralHeight = false;
			this.ColumnReason.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.ColumnReason.LinkColor = System.Drawing.Color.Blue;
			this.ColumnReason.LinkLabel = false;
			this.ColumnReason.SortOrder = System.Windows.Forms.SortOrder.None;
			this.ColumnReason.Tag = null;
			this.ColumnReason.Text = "Reason";
			this.ColumnReason.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
			this.ColumnReason.TransparentColor = System.Drawing.Color.Empty;
			this.ColumnReason.ValidateValue = false;
			this.ColumnReason.Width = 0;
			this.ColumnReason.WidthEx = 80;
			// 
			// ColumnReasonCode
			// 
			this.ColumnReasonCode.AllowDuplicateText = true;
			this.ColumnReasonCode.AntiAliasedText = false;
			this.ColumnReasonCode.CanDrag = true;
			this.ColumnReasonCode.CanEdit = false;
			this.ColumnReasonCode.CanResize = true;
			this.ColumnReasonCode.CanSort = true;
			this.ColumnReasonCode.ColumnImage = null;
			this.ColumnReasonCode.ColumnImageCount = 1;
			this.ColumnReasonCode.ColumnStyle = EvteTo.CustomControls.ColumnStyle.BitmapAndText;
			this.ColumnReasonCode.Custom = false;
			this.ColumnReasonCode.Disabled = false;
			this.ColumnReasonCode.HeaderImage = null;
			this.ColumnReasonCode.Hidden = true;
			this.ColumnReasonCode.ImageOffset = 4;
			this.ColumnReasonCode.IntegralHeight = false;
			this.ColumnReasonCode.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.ColumnReasonCode.LinkColor = System.Drawing.Color.Blue;
			this.ColumnReasonCode.LinkLabel = false;
			this.ColumnReasonCode.SortOrder = System.Windows.Forms.SortOrder.None;
			this.ColumnReasonCode.Tag = null;
			this.ColumnReasonCode.Text = "ReasonCode";
			this.ColumnReasonCode.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
			this.ColumnReasonCode.TransparentColor = System.Drawing.Color.Empty;
			this.ColumnReasonCode.ValidateValue = false;
			this.ColumnReasonCode.Width = 0;
			this.ColumnReasonCode.WidthEx = 100;
			// 
			// mTxtInfo
			// 
			this.mTxtInfo.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.mTxtInfo.BackColor = System.Drawing.SystemColors.Window;
			this.mTxtInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mTxtInfo.Location = new System.Drawing.Point(8, 204);
			this.mTxtInfo.Multiline = true;
			this.mTxtInfo.Name = "mTxtInfo";
			this.mTxtInfo.ReadOnly = true;
			this.mTxtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mTxtInfo.Size = new System.Drawing.Size(480, 104);
			this.mTxtInfo.TabIndex = 32;
			this.mTxtInfo.Text = "";
			// 
			// WzMigrateHost
			// 
			this.Controls.Add(this.mTxtInfo);
			this.Controls.Add(this.mList);
			this.Description = "Specify the destination host for this virtual machine.";
			this.Name = "WzMigrateHost";
			this.Title = "Destination Host";
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.mList, 0);
			this.Controls.SetChildIndex(this.mTxtInfo, 0);
			this.ResumeLayout(false);

		}
		

		protected override void Dispose( bool disposing )
		{
			base.Dispose (disposing);
		}
			
		public WzMigrateHost()
		{
			InitializeComponent();
		
			this.mList.EnableVmdbUpdates(false);
			// The list gets its own context, separate from mCtx, which the page uses for direct
			// reads.
			this.mList.VmdbContext = Globals.CreateContext();
			this.mList.SelectedIndexChanged += new System.EventHandler(this.mList_SelectedIndexChanged);


			mDefaultControl = this.mList;

			mCtx = Globals.CreateContext();

			// The handler is created once here, and InitControls attaches this same delegate to
			// each new command.
			mCmdHandler = new CommandExecuteHandler(this.OnCommand);
		}

		/// <summary>
		/// OnCommand and RefreshPage both read this flag, so it must be set before the command
		/// result arrives.
		/// </summary>
		public bool IncludeCurrentHost
		{
			get { return mIncludeCurrentHost; }
			set { mIncludeCurrentHost = value; }
		}

		public override void InitControls()
		{
			try
			{
				mList.RemoveItems();
	
				// Each call creates a new Command and replaces m_cmd, so RefreshPage always reads
				// the latest query's result path.
				m_cmd = new Command(Globals.CreateContext(), 
					this.WzView.GetParameter("vm"), 
					"getHostsForMigration");
				// we want even non-matching hosts to appear in this dialog (we far a better error)
				m_cmd.AddParameter("queryAllHosts", "1");

				m_cmd.CommandExecuted += mCmdHandler;
				m_cmd.ExecuteAsync();
			
				// Next stays off until OnCommand has filled the list.
				mList.Loading = true;
				this.WzView.NextButtonEnabled = false;
			}
			catch (System.Exception ex)
			{
				// If the command cannot be started, the error is shown and the list stays empty
				// with Next disabled.
				Dialogs.ShowException(ex);
				this.WzView.NextButtonEnabled = false;
			}
		}

		public override void AddParameters()
		{
			// Assumes exactly one selected row; RefreshPage only enables Next in that case.
			string hostid = (string)((EvteTo.CustomControls.ItemInfo)mList.SelectedItems[0].Tag).Tag;
			string host;

			// The current host's row path is its own host path, while result rows keep the host
			// under "hostRef", so the two need different lookups.
			if (hostid == (string)mCtx.get_Value(this.WzView.GetParameter("vm") + "conf/host"))
			{
				host = hostid;
			}
			else
			{
				host = (string)mCtx.get_Value(hostid + "hostRef");
			}

			// Later wizard pages receive the resolved host path as "host".
			this.WzView.AddParameter("host", host);
		}
		
		private void mList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Later pages are invalidated before the refresh, so they rebuild for the newly chosen
			// host.
			InvalidateNextPages();

			RefreshPage();
		}

		/// <summary>
		/// Rebuilds the info text and Next state. Source-side errors come first, then errors for
		/// the chosen destination; the current host skips destination checks and is valid only if
		/// IncludeCurrentHost is set.
		/// </summary>
		private void RefreshPage()
		{
			bool bOk = false;
			
			string info = "";

			// FormatMigrationErrors returns error text and reports success through bOk. For
			// example, if the source passes but the destination fails, bSrcOk is true, the second
			// call sets bOk false, and the AND keeps Next disabled.
			info = Wizards.Vm.FormatMigrationErrors(m_cmd.ResultPath + "src/", out bOk);
			bool bSrcOk = bOk;

			if (mList.SelectedItems.Count == 1)
			{
				string hostid = (string)((EvteTo.CustomControls.ItemInfo)mList.SelectedItems[0].Tag).Tag;
				string currenthost = (string)mCtx.get_Value(this.WzView.GetParameter("vm") + "conf/host");

				if (hostid == currenthost)
				{
					// if the destination host is the same as the source
					// host AND we've requested the current host be included
					// then allow the page to be processed.  Otherwise, turn
					// it off.

					bOk = bSrcOk && mIncludeCurrentHost;
				}
				else
				{
					// Both the source check and the destination check must pass to enable
					// Next.
					info += Wizards.Vm.FormatMigrationErrors(hostid, out bOk);
					bOk = bOk && bSrcOk;
				}
			}
			else
			{
				bOk = false;
				// Existing source errors take priority over the selection hint.
				if (info == "")
				{
					if (mList.SelectedItems.Count < 1)
					{
						info = "Please select a host from the list above";
					}
					else
					{
						info = "Please select a single host from the list above";
					}
				}
			}

			mTxtInfo.Text = info;
			this.WzView.NextButtonEnabled = bOk;
		}

		
		/// <summary>
		/// Runs when getHostsForMigration finishes. On error the list stays empty and Next stays
		/// disabled.
		/// </summary>
		private void OnCommand(Command cmd)
		{
			mList.Loading = false;
			
			mList.Invalidate();
			mList.Update();
			
			// Without a context there is nothing to read, so the list is left empty.
			if (mCtx == null)
				return;

			mList.RemoveItems();
			
			// The result is only requested after the status is known not to be an error.
			if ((string)mCtx.get_Value(m_cmd.StatusPath) == "error")
			{
				Dialogs.ShowError(
					(string)mCtx.get_Value(m_cmd.StatusPath + "error/errMsg")
					, "Error");
				return;
			}

			// we're finally done.  we can get the result, now
			cmd.SetNeedResult();

			string resultpath = cmd.ResultPath;
			
			// Adding the current host first makes it the row selected by default.
			if (mIncludeCurrentHost)
			{
				AddHostItem((string)mCtx.get_Value(this.WzView.GetParameter("vm") + "conf/host"), false);
			}

			// Walks the result's "host/" children, starting from "host/#" and stepping with
			// get_NextSibling until it returns an empty string.
			string path = mCtx.get_NextSibling(resultpath + "host/#");
			
			while (path != "")
			{
				AddHostItem(path, true);

				path = mCtx.get_NextSibling(path);
			}

			// Selecting the first row raises SelectedIndexChanged, which refreshes the page before
			// the explicit call below.
			if (mList.Items.Count > 0)
				mList.Items[0].Selected = true;

			// This is a provisional value; the RefreshPage call below replaces it with the full
			// source and destination check.
			this.WzView.NextButtonEnabled = mList.SelectedItems.Count == 1;
			
			RefreshPage();
		}

		
		/// <summary>
		/// Adds one row. Result entries (isInOutParams true) read name and status under "hostRef/"
		/// and CPU and memory under "resources/"; the current host is read from its own path with
		/// blank CPU and memory.
		/// </summary>
		private void AddHostItem(string hostPath, bool isInOutParams)
		{
			string hostRefPath;
			string cpuPath;
			string memoryPath;
			
			if (isInOutParams)
			{
				hostRefPath = "hostRef/";
				cpuPath= "resources/cpu";
				memoryPath = "resources/memory";
			}
			else
			{
				hostRefPath = "";
				cpuPath= "";
				memoryPath = "";
			}
				

			System.Windows.Forms.ListViewItem item = mList.AddItem(hostPath);

			EvteTo.CustomControls.TextObject cpuSubItem, memSubItem;
			
			// Column 0 shows the host name. The variable named cpuSubItem is only reused here and
			// is reassigned for the CPU column below.
			cpuSubItem = mList.AddTextSubItem(item, hostRefPath + "conf/name", 0);
			cpuSubItem.ImageIndex = 0;
			
			if (isInOutParams)
			    mList.AddTextSubItem(item, "overall", 1);
			else
			{
				// The current host has no rating from the command, so it is given the top value of
				// "100".
				cpuSubItem = mList.AddTextSubItem(item, "", 1);
				cpuSubItem.TextList[0] = "100";
				item.SubItems[1].Text = "100";
			}
			
			// Column 2 shows the status image taken from "info/status/overall" under the host
			// reference.
			mList.AddImageSubItem(item, hostRefPath + "info/status/overall", 2, -1);

			cpuSubItem = mList.AddTextSubItem(item, cpuPath, 3);
			memSubItem = mList.AddTextSubItem(item, memoryPath, 4);

			if (isInOutParams)
			{
				// The command reports CPU in tenths of a percent, so dividing by 10 gives whole
				// percent; e.g. "755" shows as "75%". A missing or non-numeric value leaves the cell blank.
				int cpu;
				if (int.TryParse((string)mCtx.get_Value(hostPath + cpuPath), out cpu))
					cpuSubItem.TextList[0] = (cpu / 10).ToString() + "%";
				else
					cpuSubItem.TextList[0] = "";
 				// Memory is shown as stored with " MB" appended, without parsing.
 				memSubItem.TextList[0] = (string)mCtx.get_Value(hostPath + memoryPath) + " MB";
			}
			else
			{
 				cpuSubItem.TextList[0] = "";
 				memSubItem.TextList[0] = "";
			}

			// The hidden Reason and ReasonCode columns get empty text, so each row has all seven
			// subitems.
			mList.AddTextSubItem(item, "", 5);
			mList.AddTextSubItem(item, "", 6);

		}
		
		/// <summary>
		/// Maps a connection state to an image index: "connected" is 0, "disconnected" is 1 and
		/// "failed" is 2. Any other state falls back to 0, the same as connected.
		/// </summary>
		private int GetImageIndex(string state)
		{
			switch(state) 
			{
				case "connected":
					return 0;
				case "disconnected":
					return 1;
				case "failed":
					return 2;
				default:
					return 0;
			}
		}

		public EvteTo.CustomControls.ColumnHeaderEx ColumnDescription;
		public EvteTo.CustomControls.ColumnHeaderEx ColumnConfidence;
		private EvteTo.CustomControls.ColumnHeaderEx ColumnReason;
		private EvteTo.CustomControls.ColumnHeaderEx ColumnReasonCode;
		private System.Windows.Forms.TextBox mTxtInfo;
		public EvteTo.CustomControls.ColumnHeaderEx ColumnStatus;
		public EvteTo.CustomControls.ColumnHeaderEx ColumnCpuUsage;
		public EvteTo.CustomControls.ColumnHeaderEx ColumnFreeMemory;
		private ListViewData mList;
		/// <summary>
		/// The page's own context, used by RefreshPage, AddParameters, OnCommand and AddHostItem to
		/// read VM, result and host values.
		/// </summary>
		private VMDBCOMLib.VmdbContext mCtx;
		private Vpx.Util.CommandExecuteHandler mCmdHandler;
		private Vpx.Util.Command m_cmd = null;
		private bool mIncludeCurrentHost = false;

	}
}
