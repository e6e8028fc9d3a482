/*
 * Lets the user set the IP settings of each guest network adapter as one step of a customization
 * wizard. OnActivate loads the spec's NIC setting map into the mAdapterData slots and the rows of
 * mList. The customize dialog edits a row's data object in place, and ValidateData writes every
 * slot back into a new map on the spec. The New and Delete handlers keep the rows, the slots and
 * mNumNICs in step, so slot i always belongs to row i.
 */
using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using Vmomi.Vm.Customization;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VirtualInfrastructure;
using VpxClient.TocWizard;
using VpxClient.Common;
using System;
using VpxClient.TaskScheduler;

namespace VpxClient.ImageCustomization
{
	public class WzCustomizeNetworkCustom : TocWzPage
	{
		private Label label1;
		private Button mButtonCustomize;
		private ListViewEx mList;
		/// <summary>
		/// Number of adapters in use. It bounds the loops in ValidateData and AddSummaryItems, so
		/// it has to move with every row added or removed.
		/// </summary>
		private int mNumNICs;
		private Button mButtonNew;
		private ColumnHeaderEx columnHeaderEx1;
		private ColumnHeaderEx columnHeaderEx2;
		private Button mDeleteBtn;
		/// <summary>
		/// Slot i holds the data for row i. The same object is also stored in that row's ItemInfo
		/// tag, so changes made through the row are seen here.
		/// </summary>
		private WzCustomizeAdapterData[] mAdapterData;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Stays null unless another page supplies a map. When set, it replaces the spec's map on
		/// every later activation.
		/// </summary>
		private AdapterMappingArray mNicSettings = null;

		public WzCustomizeNetworkCustom(TocWizard.TocWizard wizard) :
			base(wizard)
		{
			mGroupDepth = 1;
			InitializeComponent();
			this.mList.DoubleClick += new EventHandler(mList_DoubleClick);
			this.mList.SelectedIndexChanged += new EventHandler(mList_SelectedIndexChanged);

			// Fixed at 16 slots. All code here indexes it directly, by row position or by the
			// count.
			mAdapterData = new WzCustomizeAdapterData[16];
			mTitle = Resource.GetString("ImageCustomization.WzCustomizeNetworkCustom.Title");
			mSubtitle = Resource.GetString("ImageCustomization.WzCustomizeNetworkCustom.SubTitle");
			mTocEntry = Resource.GetString("ImageCustomization.WzCustomizeNetworkCustom.Toc");
			mPageContextID = 1118;
		}

		/// <summary>
		/// Write-only. The value has no effect until the next OnActivate copies it into the spec.
		/// </summary>
		public AdapterMappingArray NicSettings
		{
			set
			{
				mNicSettings = value;
			}
		}

		public override void OnActivate()
		{
			// The page assumes its wizard is a WzCustomize, and it reads and writes the spec
			// through it.
			WzCustomize mother = (WzCustomize) mWizard;
		    // NICsettingsMap could be changed in NICMappings wizard page
			if (mNicSettings != null)
				mother.SpecData.NicSettingMap = mNicSettings;

			// Rebuilds the rows before the loop below fills their data from the spec.
			NumNICs = mother.SpecData.NicSettingMap.Count;
			try 
			{
				// Every slot below the count was just replaced by the NumNICs setter, so this loop
				// fills in fresh objects.
				AdapterMappingArray nicMap = mother.SpecData.NicSettingMap;
				for (int i = 0; i < nicMap.Count; i++) 
				{
					if (mAdapterData[i] == null)
						mAdapterData[i] = new WzCustomizeAdapterData();

					AdapterMapping mapping = nicMap[i];
					mAdapterData[i].ipAddress = mapping.Adapter.Ip;
					//special handling of "DHCP" IpGenerator subclass, causes problems later in the code because
					//		of the wizard overwrite behavior

					if (mapping.Adapter.Ip.GetType() != typeof(DhcpIpGenerator) )
					{
						mAdapterData[i].subnetMask = mapping.Adapter.SubnetMask;
						// Reads positions 0 and 1, which matches the two gateways that
						// ValidateData appends for a non-DHCP adapter.
						if (mapping.Adapter.Gateway[0] != null) mAdapterData[i].gateway1 = mapping.Adapter.Gateway[0];
						if (mapping.Adapter.Gateway[1] != null) mAdapterData[i].gateway2 = mapping.Adapter.Gateway[1];

						// DNS servers are read back only for Windows guests.
						if (mother.IsWindows())
						{
							if (mapping.Adapter.DnsServerList != null)
							{
								if (mapping.Adapter.DnsServerList[0] != null) mAdapterData[i].dns1 = mapping.Adapter.DnsServerList[0];
								if (mapping.Adapter.DnsServerList[1] != null) mAdapterData[i].dns2 = mapping.Adapter.DnsServerList[1];
							}
						}
					}

					// not present on Linux
					if (mapping.Adapter.PrimaryWINS != null)
						mAdapterData[i].wins1 = mapping.Adapter.PrimaryWINS;
					else
						mAdapterData[i].wins1 = "";

					if (mapping.Adapter.SecondaryWINS != null)
						mAdapterData[i].wins2 = mapping.Adapter.SecondaryWINS;
					else
						mAdapterData[i].wins2 = "";

					// The global suffix list is copied into every slot, so each row starts with
					// the same list.
					mAdapterData[i].dnsSuffixes.Clear();
					foreach (String suffix in mother.SpecData.GlobalIPSettings.DnsSuffixList)
					{
						mAdapterData[i].dnsSuffixes.Add(suffix);
					}

					if(mList.Items.Count > i) // error will be thrown if don't pass this check, doesn't appear to visually affect the ui
						mList.Items[i].SubItems[1].Text = PrettyPrintIP(mAdapterData[i]);
				}
			}
			catch (Exception e) 
			{
				// The error is swallowed and shown to the user. Slots filled before the failure
				// keep their values, and the page still takes focus.
				Helper.ConsumeException(e);
				Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomize.ErrorReadingSpec"), mTitle);
			}
			mList.Focus();
		}

		/// <summary>
		/// Replaces every slot up to the count with fresh data and rebuilds the rows, all shown as
		/// DHCP. The rows are labelled from 1, so slot 0 is "NIC 1".
		/// </summary>
		public int NumNICs
		{
			set
			{
				mNumNICs = value;
				mList.Items.Clear();
				for (int i = 0; i < mNumNICs; i++) 
				{	
					mAdapterData[i] = new WzCustomizeAdapterData();
					String s1 = "NIC " + (i + 1);
					ListViewItem item = mList.Items.Add(s1);
					item.SubItems.Add(Resource.GetString("ImageCustomization.WzCustomizeNetworkCustom.UseDHCP"));
					item.Tag = new ItemInfo(mAdapterData[i]);
				}
				ToggleControls();
			}
		}


		public override TocWizard.TocWizard.PageValidationResult ValidateData()
		{
			WzCustomize mother = (WzCustomize) mWizard;
		
			// The old map is dropped and rebuilt from the slots, so adapters deleted on this page
			// vanish from the spec. The method always returns OK.
			mother.SpecData.NicSettingMap = new AdapterMappingArray();
			for (int i = 0; i < mNumNICs; i++) 
			{
				AdapterMapping mapping = new AdapterMapping();
				mother.SpecData.NicSettingMap.Append(mapping);
				mapping.Adapter = new IPSettings();
				WzCustomizeAdapterData data = mAdapterData[i];

				// A DHCP adapter is written with a fresh generator and no mask, gateways or DNS
				// servers.
				if (data.ipAddress.GetType() == typeof(DhcpIpGenerator))
				{
					// Matches the exact-type test in OnActivate and PrettyPrintIP, so a DHCP
					// adapter round-trips as DHCP.
					mapping.Adapter.Ip = new DhcpIpGenerator();
				}
				else
				{
					mapping.Adapter.Ip = data.ipAddress;
					mapping.Adapter.SubnetMask = data.subnetMask;
					mapping.Adapter.Gateway = new StringArray();
					mapping.Adapter.Gateway.Append(data.gateway1);
					mapping.Adapter.Gateway.Append(data.gateway2);
					mapping.Adapter.DnsServerList = new StringArray();
					mapping.Adapter.DnsServerList.Append(data.dns1);
					mapping.Adapter.DnsServerList.Append(data.dns2);
				}
				// WINS values are written for DHCP and fixed adapters alike. OnActivate turns a
				// null WINS value into an empty string.
				mapping.Adapter.PrimaryWINS = data.wins1;
				mapping.Adapter.SecondaryWINS = data.wins2;

				// The suffix list is global, not per adapter, so it is rebuilt on every pass and
				// the last adapter's copy is what remains. CustomizeNetwork gives every adapter
				// the same list, so the copies agree.
				mother.SpecData.GlobalIPSettings.DnsSuffixList = new StringArray();
				for (int k = 0; k < data.dnsSuffixes.Count; k++)
				{
					mother.SpecData.GlobalIPSettings.DnsSuffixList.Append(data.dnsSuffixes[k]);
				}				
			}
			return TocWizard.TocWizard.PageValidationResult.OK;
		}

		/// <summary>
		/// Adds one summary row per adapter in use. Each row gets the same IP text as this page's
		/// list.
		/// </summary>
		public override void AddSummaryItems(ListView list)
		{
			for (int i = 0; i < mNumNICs; i++) 
			{
				ListViewItem item = new ListViewItem("NIC " + (i + 1));
				item.SubItems.Add(PrettyPrintIP(mAdapterData[i]));
				list.Items.Add(item);
			}
		}

		private void CustomizeNetwork(ListViewItem item)
		{
			// The tag holds the same object as the matching mAdapterData slot, so the assignments
			// below also update what ValidateData will write.
			WzCustomizeAdapterData data = (WzCustomizeAdapterData) ((ItemInfo) item.Tag).Tag;
			WzCustomizeNetworkAdapter nic = new WzCustomizeNetworkAdapter(data);
			// Prompting at deployment is offered only when the wizard is not scheduling a task.
			nic.AllowPrompt = !((SchedulableTocWizard ) mWizard).IsScheduling;

			// The guest OS is taken from the parent form cast to WzCustomize, so this page must be
			// hosted in that form.
			nic.SetGuestOS(((WzCustomize)base.ParentForm).GuestOS);
			
			// If the dialog is cancelled, the data and the row text are left unchanged.
			if (nic.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) 
			{
				data.ipAddress = nic.IPAddress;
				data.subnetMask = nic.SubnetMask;
				data.gateway1 = nic.Gateway1;
				data.gateway2 = nic.Gateway2;
				data.dns1 = nic.DNSServer1;
				data.dns2 = nic.DNSServer2;
				data.wins1 = nic.WINSServer1;
				data.wins2 = nic.WINSServer2;

				// DNS suffixes apply to all adapters, so an edit on one adapter is pushed to every
				// row's data.
				for (int i = 0; i < mList.Items.Count; i++) 
				{
					ListViewItem item2 = mList.Items[i];
					WzCustomizeAdapterData data2 = (WzCustomizeAdapterData) ((ItemInfo) item2.Tag).Tag;
					data2.dnsSuffixes = nic.DNSSuffixes;
				}
				// Only the edited row's text is refreshed. The suffix change pushed to the other
				// rows does not show in the list.
				item.SubItems[1].Text = PrettyPrintIP(data);
			}
		}

		/// <summary>
		/// Gives the list and summary text for an adapter. For example, a FixedIp shows its
		/// address, a DHCP generator shows the UseDHCP text, and an UnknownIpGenerator shows the
		/// PromptUser text.
		/// </summary>
		private String PrettyPrintIP(WzCustomizeAdapterData data)
		{
			// Exact type comparison means a subclass of these generators falls through to "--".
			if (data.ipAddress.GetType() == typeof(FixedIp)) 
			{
				return ((FixedIp) data.ipAddress).IpAddress;
			}
			else if (data.ipAddress.GetType() == typeof(DhcpIpGenerator)) 
			{
				return Resource.GetString("ImageCustomization.WzCustomizeNetworkCustom.UseDHCP");
			}
			else if (data.ipAddress.GetType() == typeof(UnknownIpGenerator)) 
			{
				return Resource.GetString("ImageCustomization.WzCustomizeNetworkCustom.PromptUser");
			}
			return "--";
		}

		private void ToggleControls()
		{
			// The customize and delete handlers read SelectedItems[0] and SelectedIndices[0], so
			// they are enabled only when exactly one row is selected.
			bool bEnabled = mList.SelectedItems.Count == 1;
			mButtonCustomize.Enabled = bEnabled;
			mDeleteBtn.Enabled = bEnabled;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer's components container is disposed only on an explicit Dispose, not
			// during finalization.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzCustomizeNetworkCustom));
			this.mList = new EvteTo.CustomControls.ListViewEx();
			this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
			this.columnHeaderEx2 = new EvteTo.CustomControls.ColumnHeaderEx();
			this.label1 = new System.Windows.Forms.Label();
			this.mButtonCustomize = new System.Windows.Forms.Button();
			this.mButtonNew = new System.Windows.Forms.Button();
			this.mDeleteBtn = new System.Windows.Forms.Button();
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
																					this.columnHeaderEx1,
																					this.columnHeaderEx2});
			this.mList.ColumnsEx.Add(this.columnHeaderEx1);
			this.mList.ColumnsEx.Add(this.columnHeaderEx2);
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
			this.mList.Font = ((System.Drawing.Font)(resources.GetObject("mList.Font")));
			this.mList.FullRowSelect = true;
			this.mList.HeaderColumnsWidthProp = "";
			this.mList.HeaderControlHeight = 17;
			this.mList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.ExcelXP;
			this.mList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mList.ImeMode")));
			this.mList.InsertItems = false;
			this.mList.IntegralHeight = false;
			this.mList.ItemHeight = 17;
			this.mList.LabelWrap = ((bool)(resources.GetObject("mList.LabelWrap")));
			this.mList.Loading = false;
			this.mList.Location = ((System.Drawing.Point)(resources.GetObject("mList.Location")));
			this.mList.Name = "mList";
			this.mList.OwnerDraw = false;
			this.mList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mList.RightToLeft")));
			this.mList.SavePropWhenDestroyed = false;
			this.mList.SavePropWhenModified = true;
			this.mList.Size = ((System.Drawing.Size)(resources.GetObject("mList.Size")));
			this.mList.SortedColumnProp = "";
			this.mList.TabIndex = ((int)(resources.GetObject("mList.TabIndex")));
			this.mList.Text = resources.GetString("mList.Text");
			this.mList.UseHeaderFont = true;
			this.mList.View = System.Windows.Forms.View.Details;
			this.mList.Visible = ((bool)(resources.GetObject("mList.Visible")));
			// 
			// columnHeaderEx1
			// 
			this.columnHeaderEx1.AllowDuplicateText = true;
			this.columnHeaderEx1.AntiAliasedText = false;
			this.columnHeaderEx1.CanDrag = true;
			this.columnHeaderEx1.CanEdit = false;
			this.columnHeaderEx1.CanResize = true;
			this.columnHeaderEx1.CanSort = true;
			this.columnHeaderEx1.ColumnImage = null;
			this.columnHeaderEx1.ColumnImageCount = 1;
			this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Normal;
			this.columnHeaderEx1.Custom = false;
			this.columnHeaderEx1.Disabled = false;
			this.columnHeaderEx1.HeaderImage = null;
			this.columnHeaderEx1.Hidden = false;
			this.columnHeaderEx1.ImageOffset = 4;
			this.columnHeaderEx1.IntegralHeight = false;
			this.columnHeaderEx1.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.columnHeaderEx1.LinkColor = System.Drawing.Color.Blue;
			this.columnHeaderEx1.LinkLabel = false;
			this.columnHeaderEx1.SortOrder = System.Windows.Forms.SortOrder.None;
			this.columnHeaderEx1.Tag = null;
			this.columnHeaderEx1.Text = resources.GetString("columnHeaderEx1.Text");
			this.columnHeaderEx1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx1.TextAlign")));
			this.columnHeaderEx1.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
			this.columnHeaderEx1.TransparentColor = System.Drawing.Color.Empty;
			this.columnHeaderEx1.ValidateValue = false;
			this.columnHeaderEx1.Width = ((int)(resources.GetObject("columnHeaderEx1.Width")));
			this.columnHeaderEx1.WidthEx = 100;
			// 
			// columnHeaderEx2
			// 
			this.columnHeaderEx2.AllowDuplicateText = true;
			this.columnHeaderEx2.AntiAliasedText = false;
			this.columnHeaderEx2.CanDrag = true;
			this.columnHeaderEx2.CanEdit = false;
			this.columnHeaderEx2.CanResize = true;
			this.columnHeaderEx2.CanSort = true;
			this.columnHeaderEx2.ColumnImage = null;
			this.columnHeaderEx2.ColumnImageCount = 1;
			this.columnHeaderEx2.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Normal;
			this.columnHeaderEx2.Custom = false;
			this.columnHeaderEx2.Disabled = false;
			this.columnHeaderEx2.HeaderImage = null;
			this.columnHeaderEx2.Hidden = false;
			this.columnHeaderEx2.ImageOffset = 4;
			this.columnHeaderEx2.IntegralHeight = false;
			this.columnHeaderEx2.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.columnHeaderEx2.LinkColor = System.Drawing.Color.Blue;
			this.columnHeaderEx2.LinkLabel = false;
			this.columnHeaderEx2.SortOrder = System.Windows.Forms.SortOrder.None;
			this.columnHeaderEx2.Tag = null;
			this.columnHeaderEx2.Text = resources.GetString("columnHeaderEx2.Text");
			this.columnHeaderEx2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx2.TextAlign")));
			this.columnHeaderEx2.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
			this.columnHeaderEx2.TransparentColor = System.Drawing.Color.Empty;
			this.columnHeaderEx2.ValidateValue = false;
			this.columnHeaderEx2.Width = ((int)(resources.GetObject("columnHeaderEx2.Width")));
			this.columnHeaderEx2.WidthEx = 300;
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// mButtonCustomize
			// 
			this.mButtonCustomize.AccessibleDescription = resources.GetString("mButtonCustomize.AccessibleDescription");
			this.mButtonCustomize.AccessibleName = resources.GetString("mButtonCustomize.AccessibleName");
			this.mButtonCustomize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonCustomize.Anchor")));
			this.mButtonCustomize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonCustomize.BackgroundImage")));
			this.mButtonCustomize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonCustomize.Dock")));
			this.mButtonCustomize.Enabled = ((bool)(resources.GetObject("mButtonCustomize.Enabled")));
			this.mButtonCustomize.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonCustomize.FlatStyle")));
			this.mButtonCustomize.Font = ((System.Drawing.Font)(resources.GetObject("mButtonCustomize.Font")));
			this.mButtonCustomize.Image = ((System.Drawing.Image)(resources.GetObject("mButtonCustomize.Image")));
			this.mButtonCustomize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCustomize.ImageAlign")));
			this.mButtonCustomize.ImageIndex = ((int)(resources.GetObject("mButtonCustomize.ImageIndex")));
			this.mButtonCustomize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonCustomize.ImeMode")));
			this.mButtonCustomize.Location = ((System.Drawing.Point)(resources.GetObject("mButtonCustomize.Location")));
			this.mButtonCustomize.Name = "mButtonCustomize";
			this.mButtonCustomize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonCustomize.RightToLeft")));
			this.mButtonCustomize.Size = ((System.Drawing.Size)(resources.GetObject("mButtonCustomize.Size")));
			this.mButtonCustomize.TabIndex = ((int)(resources.GetObject("mButtonCustomize.TabIndex")));
			this.mButtonCustomize.Text = resources.GetString("mButtonCustomize.Text");
			this.mButtonCustomize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCustomize.TextAlign")));
			this.mButtonCustomize.Visible = ((bool)(resources.GetObject("mButtonCustomize.Visible")));
			this.mButtonCustomize.Click += new System.EventHandler(this.mButtonCustomize_Click);
			// 
			// mButtonNew
			// 
			this.mButtonNew.AccessibleDescription = resources.GetString("mButtonNew.AccessibleDescription");
			this.mButtonNew.AccessibleName = resources.GetString("mButtonNew.AccessibleName");
			this.mButtonNew.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonNew.Anchor")));
			this.mButtonNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonNew.BackgroundImage")));
			this.mButtonNew.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonNew.Dock")));
			this.mButtonNew.Enabled = ((bool)(resources.GetObject("mButtonNew.Enabled")));
			this.mButtonNew.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonNew.FlatStyle")));
			this.mButtonNew.Font = ((System.Drawing.Font)(resources.GetObject("mButtonNew.Font")));
			this.mButtonNew.Image = ((System.Drawing.Image)(resources.GetObject("mButtonNew.Image")));
			this.mButtonNew.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonNew.ImageAlign")));
			this.mButtonNew.ImageIndex = ((int)(resources.GetObject("mButtonNew.ImageIndex")));
			this.mButtonNew.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonNew.ImeMode")));
			this.mButtonNew.Location = ((System.Drawing.Point)(resources.GetObject("mButtonNew.Location")));
			this.mButtonNew.Name = "mButtonNew";
			this.mButtonNew.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonNew.RightToLeft")));
			this.mButtonNew.Size = ((System.Drawing.Size)(resources.GetObject("mButtonNew.Size")));
			this.mButtonNew.TabIndex = ((int)(resources.GetObject("mButtonNew.TabIndex")));
			this.mButtonNew.Text = resources.GetString("mButtonNew.Text");
			this.mButtonNew.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonNew.TextAlign")));
			this.mButtonNew.Visible = ((bool)(resources.GetObject("mButtonNew.Visible")));
			this.mButtonNew.Click += new System.EventHandler(this.mButtonNew_Click);
			// 
			// mDeleteBtn
			// 
			this.mDeleteBtn.AccessibleDescription = resources.GetString("mDeleteBtn.AccessibleDescription");
			this.mDeleteBtn.AccessibleName = resources.GetString("mDeleteBtn.AccessibleName");
			this.mDeleteBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDeleteBtn.Anchor")));
			this.mDeleteBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDeleteBtn.BackgroundImage")));
			this.mDeleteBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDeleteBtn.Dock")));
			this.mDeleteBtn.Enabled = ((bool)(resources.GetObject("mDeleteBtn.Enabled")));
			this.mDeleteBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mDeleteBtn.FlatStyle")));
			this.mDeleteBtn.Font = ((System.Drawing.Font)(resources.GetObject("mDeleteBtn.Font")));
			this.mDeleteBtn.Image = ((System.Drawing.Image)(resources.GetObject("mDeleteBtn.Image")));
			this.mDeleteBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDeleteBtn.ImageAlign")));
			this.mDeleteBtn.ImageIndex = ((int)(resources.GetObject("mDeleteBtn.ImageIndex")));
			this.mDeleteBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDeleteBtn.ImeMode")));
			this.mDeleteBtn.Location = ((System.Drawing.Point)(resources.GetObject("mDeleteBtn.Location")));
			this.mDeleteBtn.Name = "mDeleteBtn";
			this.mDeleteBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDeleteBtn.RightToLeft")));
			this.mDeleteBtn.Size = ((System.Drawing.Size)(resources.GetObject("mDeleteBtn.Size")));
			this.mDeleteBtn.TabIndex = ((int)(resources.GetObject("mDeleteBtn.TabIndex")));
			this.mDeleteBtn.Text = resources.GetString("mDeleteBtn.Text");
			this.mDeleteBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDeleteBtn.TextAlign")));
			this.mDeleteBtn.Visible = ((bool)(resources.GetObject("mDeleteBtn.Visible")));
			this.mDeleteBtn.Click += new System.EventHandler(this.mDeleteBtn_Click);
			// 
			// WzCustomizeNetworkCustom
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mDeleteBtn);
			this.Controls.Add(this.mButtonCustomize);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mList);
			this.Controls.Add(this.mButtonNew);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "WzCustomizeNetworkCustom";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Assumes a row is selected when the list is double-clicked.
		/// </summary>
		private void mList_DoubleClick(object sender, EventArgs e) 
		{
			CustomizeNetwork(mList.SelectedItems[0]);
		}

		private void mButtonCustomize_Click(object sender, EventArgs e) 
		{
			// The button is enabled only while exactly one row is selected, so index 0 exists.
			CustomizeNetwork(mList.SelectedItems[0]);
		}
		/// <summary>
		/// Updates the buttons on every selection change. This includes the change caused by
		/// deleting a row.
		/// </summary>
		private void mList_SelectedIndexChanged(object sender, EventArgs e) 
		{
			ToggleControls();
		}

		private void mButtonNew_Click(object sender, EventArgs e)
		{
			WzCustomize mother = (WzCustomize) mWizard;
		
			WzCustomizeAdapterData data = new WzCustomizeAdapterData();
			// The row count is also the next free slot, because rows and mAdapterData stay in
			// step. Slots are limited to the 16 allocated in the constructor.
			int n = mList.Items.Count;
			mAdapterData[n] = data;

			string s1 = "NIC " + (n + 1);
			// A new adapter starts as DHCP, matching its row label.
			data.ipAddress = new DhcpIpGenerator();
			// DNS suffixes are global, so the new adapter takes the list the others already hold.
			if (n > 0)
				data.dnsSuffixes = mAdapterData[n - 1].dnsSuffixes;
			else if (mother.SpecData.GlobalIPSettings.DnsSuffixList != null)
			{
				// The first adapter takes the spec's global list, which ValidateData rebuilds from
				// slot data.
				foreach (String suffix in mother.SpecData.GlobalIPSettings.DnsSuffixList)
					data.dnsSuffixes.Add(suffix);
			}

			ListViewItem item = mList.Items.Add(s1);
			item.SubItems.Add(VpxClient.Common.Localization.Resource.GetString("ImageCustomization.WzCustomizeNetworkCustom.UseDHCP"));
			item.Tag = new ItemInfo(data);
			// The new adapter reaches the spec only when ValidateData runs.
			mNumNICs++;
		}

		private void mDeleteBtn_Click(object sender, EventArgs e)
		{
			// Deleting a row shifts every later entry down one slot and stops at the first empty
			// slot, so slot index keeps matching row index. For example, deleting row 1 of A, B, C
			// puts C in slot 1, matching its new row.
			int index = mList.SelectedIndices[0];
			// Clearing the slot first means deleting the last row leaves it empty. After a shift,
			// the old last slot still holds a reference to the moved entry, but the loops never
			// read it because they stop at mNumNICs. The next New call overwrites it.
			mAdapterData[index] = null;
			for (int i = index + 1;i < mAdapterData.Length;i++)
			{
				if (mAdapterData[i] == null)
					break;
				mAdapterData[i - 1] = mAdapterData[i];
			}

			mList.Items.RemoveAt(index);
			// Keeps the count equal to the number of rows, which ValidateData and AddSummaryItems
			// rely on.
			--mNumNICs;
		}
	}
}
