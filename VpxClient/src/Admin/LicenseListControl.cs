/*
 * Shows a four-column list of licensed features and a label that names where the licenses come
 * from. Init sets up the list's filter control, hides it, and registers a property-collector
 * filter on the server's license manager for its source-available flag and its source. OnUpdates
 * stores each incoming value in a field. RenderSourceInfo then turns those fields into the label
 * text: the local-source string, the license server name, or the not-available string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using AxQuickMksAxLib;
using EvteTo.CustomControls;
using M = VmomiSupport.MetaTypes;

using VpxClient.Common;
using VpxClient.Common.Localization;
using static Vmomi.Core.PropertyCollector;
using Vmomi;
namespace VpxClient.Admin
{
	/// <summary>
	/// Lists licensed features and tracks the license source through a property-collector filter on
	/// the license manager.
	/// </summary>
	public class LicenseListControl : ViewData
	{
		private EvteTo.CustomControls.ColumnHeaderEx mFeatureColumn;
		private EvteTo.CustomControls.ColumnHeaderEx mCostColumn;
		private EvteTo.CustomControls.ColumnHeaderEx mRemainingColumn;
		private EvteTo.CustomControls.ColumnHeaderEx mTotalColumn;
		private System.Windows.Forms.Label staticLicenseSource;
		private System.Windows.Forms.Label mLicenseSource;

		private LicenseList mLicenseList;

		/// <summary>
		/// Last values received from the server. They persist between updates, so an update
		/// carrying only one property is combined with the other's earlier value.
		/// </summary>
		private LicenseManager.LicenseSource mLicenseSrc;
		/// <summary>
		/// Starts false, so the first render shows not available unless an update has reported the
		/// source as available.
		/// </summary>
		private bool mLicenseSrcAvailable;

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LicenseListControl));
			this.mLicenseList = new VpxClient.Admin.LicenseList();
			this.mFeatureColumn = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mCostColumn = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mRemainingColumn = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mTotalColumn = new EvteTo.CustomControls.ColumnHeaderEx();
			this.staticLicenseSource = new System.Windows.Forms.Label();
			this.mLicenseSource = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mLicenseList
			// 
			this.mLicenseList.AccessibleDescription = resources.GetString("mLicenseList.AccessibleDescription");
			this.mLicenseList.AccessibleName = resources.GetString("mLicenseList.AccessibleName");
			this.mLicenseList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mLicenseList.Alignment")));
			this.mLicenseList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLicenseList.Anchor")));
			this.mLicenseList.AntiAliasedText = false;
			this.mLicenseList.AutoResizeVertical = false;
			this.mLicenseList.AutoSize = false;
			this.mLicenseList.BackColor = System.Drawing.Color.White;
			this.mLicenseList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mLicenseList.BackgroundImage")));
			this.mLicenseList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mLicenseList.CacheFilteredItems = false;
			this.mLicenseList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mLicenseList.CenterDraw = true;
			this.mLicenseList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							this.mFeatureColumn,
																							this.mCostColumn,
																							this.mRemainingColumn,
																							this.mTotalColumn});
			this.mLicenseList.ColumnsEx.Add(this.mFeatureColumn);
			this.mLicenseList.ColumnsEx.Add(this.mCostColumn);
			this.mLicenseList.ColumnsEx.Add(this.mRemainingColumn);
			this.mLicenseList.ColumnsEx.Add(this.mTotalColumn);
			this.mLicenseList.DefaultFilterColumns = null;
			this.mLicenseList.DefaultShowFiltering = false;
			this.mLicenseList.DesignProp = false;
			this.mLicenseList.DisplayMessage = "";
			this.mLicenseList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLicenseList.Dock")));
			this.mLicenseList.DoubleBuffer = true;
			this.mLicenseList.DrawGrid = false;
			this.mLicenseList.EnableContextMenu = true;
			this.mLicenseList.Enabled = ((bool)(resources.GetObject("mLicenseList.Enabled")));
			this.mLicenseList.EnableDelete = false;
			this.mLicenseList.EnableDrag = true;
			this.mLicenseList.EnableRename = true;
			this.mLicenseList.EnableSetRedraw = true;
			this.mLicenseList.EnableSubitemSelection = false;
			this.mLicenseList.EndDrag = false;
			this.mLicenseList.EndTrack = false;
			this.mLicenseList.EscapeEdit = false;
			this.mLicenseList.Filtered = false;
			this.mLicenseList.Font = ((System.Drawing.Font)(resources.GetObject("mLicenseList.Font")));
			this.mLicenseList.FullRowSelect = true;
			this.mLicenseList.HeaderColumnsWidthProp = "";
			this.mLicenseList.HeaderControlHeight = 17;
			this.mLicenseList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Default;
			this.mLicenseList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLicenseList.ImeMode")));
			this.mLicenseList.InsertItems = false;
			this.mLicenseList.IntegralHeight = false;
			this.mLicenseList.ItemHeight = 17;
			this.mLicenseList.LabelWrap = ((bool)(resources.GetObject("mLicenseList.LabelWrap")));
			this.mLicenseList.Loading = false;
			this.mLicenseList.Location = ((System.Drawing.Point)(resources.GetObject("mLicenseList.Location")));
			this.mLicenseList.Name = "mLicenseList";
			this.mLicenseList.OwnerDraw = false;
			this.mLicenseList.Path = "";
			this.mLicenseList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLicenseList.RightToLeft")));
			this.mLicenseList.SavePropWhenDestroyed = false;
			this.mLicenseList.SavePropWhenModified = true;
			this.mLicenseList.Size = ((System.Drawing.Size)(resources.GetObject("mLicenseList.Size")));
			this.mLicenseList.SortedColumnProp = "";
			this.mLicenseList.SubitemSelectionIndex = -1;
			this.mLicenseList.TabIndex = ((int)(resources.GetObject("mLicenseList.TabIndex")));
			this.mLicenseList.Text = resources.GetString("mLicenseList.Text");
			this.mLicenseList.UseHeaderFont = true;
			this.mLicenseList.View = System.Windows.Forms.View.Details;
			this.mLicenseList.Visible = ((bool)(resources.GetObject("mLicenseList.Visible")));
			// 
			// mFeatureColumn
			// 
			this.mFeatureColumn.AllowDuplicateText = true;
			this.mFeatureColumn.AntiAliasedText = false;
			this.mFeatureColumn.CanDrag = true;
			this.mFeatureColumn.CanEdit = false;
			this.mFeatureColumn.CanResize = true;
			this.mFeatureColumn.CanSort = true;
			this.mFeatureColumn.ColumnImage = null;
			this.mFeatureColumn.ColumnImageCount = 1;
			this.mFeatureColumn.ColumnImageCountEx = 1;
			this.mFeatureColumn.ColumnImageEx = null;
			this.mFeatureColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.InsensitiveNonCaseSensitive;
			this.mFeatureColumn.Custom = false;
			this.mFeatureColumn.Disabled = false;
			this.mFeatureColumn.HeaderImage = null;
			this.mFeatureColumn.Hidden = false;
			this.mFeatureColumn.ImageOffset = 4;
			this.mFeatureColumn.IntegralHeight = false;
			this.mFeatureColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.mFeatureColumn.LinkColor = System.Drawing.Color.Blue;
			this.mFeatureColumn.LinkLabel = false;
			this.mFeatureColumn.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mFeatureColumn.Tag = null;
			this.mFeatureColumn.Text = resources.GetString("mFeatureColumn.Text");
			this.mFeatureColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mFeatureColumn.TextAlign")));
			this.mFeatureColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
			this.mFeatureColumn.TransparentColor = System.Drawing.Color.Empty;
			this.mFeatureColumn.ValidateValue = false;
			this.mFeatureColumn.Width = ((int)(resources.GetObject("mFeatureColumn.Width")));
			this.mFeatureColumn.WidthEx = 60;
			// 
			// mCostColumn
			// 
			this.mCostColumn.AllowDuplicateText = true;
			this.mCostColumn.AntiAliasedText = false;
			this.mCostColumn.CanDrag = true;
			this.mCostColumn.CanEdit = false;
			this.mCostColumn.CanResize = true;
			this.mCostColumn.CanSort = true;
			this.mCostColumn.ColumnImage = null;
			this.mCostColumn.ColumnImageCount = 1;
			this.mCostColumn.ColumnImageCountEx = 1;
			this.mCostColumn.ColumnImageEx = null;
			this.mCostColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.InsensitiveNonCaseSensitive;
			this.mCostColumn.Custom = false;
			this.mCostColumn.Disabled = false;
			this.mCostColumn.HeaderImage = null;
			this.mCostColumn.Hidden = false;
			this.mCostColumn.ImageOffset = 4;
			this.mCostColumn.IntegralHeight = false;
			this.mCostColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.mCostColumn.LinkColor = System.Drawing.Color.Blue;
			this.mCostColumn.LinkLabel = false;
			this.mCostColumn.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mCostColumn.Tag = null;
			this.mCostColumn.Text = resources.GetString("mCostColumn.Text");
			this.mCostColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mCostColumn.TextAlign")));
			this.mCostColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
			this.mCostColumn.TransparentColor = System.Drawing.Color.Empty;
			this.mCostColumn.ValidateValue = false;
			this.mCostColumn.Width = ((int)(resources.GetObject("mCostColumn.Width")));
			this.mCostColumn.WidthEx = 60;
			// 
			// mRemainingColumn
			// 
			this.mRemainingColumn.AllowDuplicateText = true;
			this.mRemainingColumn.AntiAliasedText = false;
			this.mRemainingColumn.CanDrag = true;
			this.mRemainingColumn.CanEdit = false;
			this.mRemainingColumn.CanResize = true;
			this.mRemainingColumn.CanSort = true;
			this.mRemainingColumn.ColumnImage = null;
			this.mRemainingColumn.ColumnImageCount = 1;
			this.mRemainingColumn.ColumnImageCountEx = 1;
			this.mRemainingColumn.ColumnImageEx = null;
			this.mRemainingColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.NumberCount;
			this.mRemainingColumn.Custom = false;
			this.mRemainingColumn.Disabled = false;
			this.mRemainingColumn.HeaderImage = null;
			this.mRemainingColumn.Hidden = false;
			this.mRemainingColumn.ImageOffset = 4;
			this.mRemainingColumn.IntegralHeight = false;
			this.mRemainingColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.mRemainingColumn.LinkColor = System.Drawing.Color.Blue;
			this.mRemainingColumn.LinkLabel = false;
			this.mRemainingColumn.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mRemainingColumn.Tag = null;
			this.mRemainingColumn.Text = resources.GetString("mRemainingColumn.Text");
			this.mRemainingColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mRemainingColumn.TextAlign")));
			this.mRemainingColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
			this.mRemainingColumn.TransparentColor = System.Drawing.Color.Empty;
			this.mRemainingColumn.ValidateValue = false;
			this.mRemainingColumn.Width = ((int)(resources.GetObject("mRemainingColumn.Width")));
			this.mRemainingColumn.WidthEx = 60;
			// 
			// mTotalColumn
			// 
			this.mTotalColumn.AllowDuplicateText = true;
			this.mTotalColumn.AntiAliasedText = false;
			this.mTotalColumn.CanDrag = true;
			this.mTotalColumn.CanEdit = false;
			this.mTotalColumn.CanResize = true;
			this.mTotalColumn.CanSort = true;
			this.mTotalColumn.ColumnImage = null;
			this.mTotalColumn.ColumnImageCount = 1;
			this.mTotalColumn.ColumnImageCountEx = 1;
			this.mTotalColumn.ColumnImageEx = null;
			this.mTotalColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.NumberCount;
			this.mTotalColumn.Custom = false;
			this.mTotalColumn.Disabled = false;
			this.mTotalColumn.HeaderImage = null;
			this.mTotalColumn.Hidden = false;
			this.mTotalColumn.ImageOffset = 4;
			this.mTotalColumn.IntegralHeight = false;
			this.mTotalColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.mTotalColumn.LinkColor = System.Drawing.Color.Blue;
			this.mTotalColumn.LinkLabel = false;
			this.mTotalColumn.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mTotalColumn.Tag = null;
			this.mTotalColumn.Text = resources.GetString("mTotalColumn.Text");
			this.mTotalColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTotalColumn.TextAlign")));
			this.mTotalColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
			this.mTotalColumn.TransparentColor = System.Drawing.Color.Empty;
			this.mTotalColumn.ValidateValue = false;
			this.mTotalColumn.Width = ((int)(resources.GetObject("mTotalColumn.Width")));
			this.mTotalColumn.WidthEx = 60;
			// 
			// staticLicenseSource
			// 
			this.staticLicenseSource.AccessibleDescription = resources.GetString("staticLicenseSource.AccessibleDescription");
			this.staticLicenseSource.AccessibleName = resources.GetString("staticLicenseSource.AccessibleName");
			this.staticLicenseSource.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLicenseSource.Anchor")));
			this.staticLicenseSource.AutoSize = ((bool)(resources.GetObject("staticLicenseSource.AutoSize")));
			this.staticLicenseSource.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLicenseSource.Dock")));
			this.staticLicenseSource.Enabled = ((bool)(resources.GetObject("staticLicenseSource.Enabled")));
			this.staticLicenseSource.Font = ((System.Drawing.Font)(resources.GetObject("staticLicenseSource.Font")));
			this.staticLicenseSource.Image = ((System.Drawing.Image)(resources.GetObject("staticLicenseSource.Image")));
			this.staticLicenseSource.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLicenseSource.ImageAlign")));
			this.staticLicenseSource.ImageIndex = ((int)(resources.GetObject("staticLicenseSource.ImageIndex")));
			this.staticLicenseSource.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLicenseSource.ImeMode")));
			this.staticLicenseSource.Location = ((System.Drawing.Point)(resources.GetObject("staticLicenseSource.Location")));
			this.staticLicenseSource.Name = "staticLicenseSource";
			this.staticLicenseSource.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLicenseSource.RightToLeft")));
			this.staticLicenseSource.Size = ((System.Drawing.Size)(resources.GetObject("staticLicenseSource.Size")));
			this.staticLicenseSource.TabIndex = ((int)(resources.GetObject("staticLicenseSource.TabIndex")));
			this.staticLicenseSource.Text = resources.GetString("staticLicenseSource.Text");
			this.staticLicenseSource.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLicenseSource.TextAlign")));
			this.staticLicenseSource.Visible = ((bool)(resources.GetObject("staticLicenseSource.Visible")));
			// 
			// mLicenseSource
			// 
			this.mLicenseSource.AccessibleDescription = resources.GetString("mLicenseSource.AccessibleDescription");
			this.mLicenseSource.AccessibleName = resources.GetString("mLicenseSource.AccessibleName");
			this.mLicenseSource.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLicenseSource.Anchor")));
			this.mLicenseSource.AutoSize = ((bool)(resources.GetObject("mLicenseSource.AutoSize")));
			this.mLicenseSource.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLicenseSource.Dock")));
			this.mLicenseSource.Enabled = ((bool)(resources.GetObject("mLicenseSource.Enabled")));
			this.mLicenseSource.Font = ((System.Drawing.Font)(resources.GetObject("mLicenseSource.Font")));
			this.mLicenseSource.Image = ((System.Drawing.Image)(resources.GetObject("mLicenseSource.Image")));
			this.mLicenseSource.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLicenseSource.ImageAlign")));
			this.mLicenseSource.ImageIndex = ((int)(resources.GetObject("mLicenseSource.ImageIndex")));
			this.mLicenseSource.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLicenseSource.ImeMode")));
			this.mLicenseSource.Location = ((System.Drawing.Point)(resources.GetObject("mLicenseSource.Location")));
			this.mLicenseSource.Name = "mLicenseSource";
			this.mLicenseSource.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLicenseSource.RightToLeft")));
			this.mLicenseSource.Size = ((System.Drawing.Size)(resources.GetObject("mLicenseSource.Size")));
			this.mLicenseSource.TabIndex = ((int)(resources.GetObject("mLicenseSource.TabIndex")));
			this.mLicenseSource.Text = resources.GetString("mLicenseSource.Text");
			this.mLicenseSource.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLicenseSource.TextAlign")));
			this.mLicenseSource.Visible = ((bool)(resources.GetObject("mLicenseSource.Visible")));
			// 
			// LicenseListControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoArrangeButtons = false;
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BorderColor = System.Drawing.Color.White;
			this.Controls.Add(this.mLicenseSource);
			this.Controls.Add(this.staticLicenseSource);
			this.Controls.Add(this.mLicenseList);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "LicenseListControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ViewType = EvteTo.CustomControls.ViewType.List;
			this.ResumeLayout(false);

		}


		public LicenseListControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Exposes the inner list so callers can fill it, since nothing in this class adds rows.
		/// </summary>
		public LicenseList List
		{
			get
			{
				return this.mLicenseList;
			}
		}

		private void RenderSourceInfo()
		{
			string licenseSrcStr;

			// Source alone is not enough: the label shows "not available" whenever the server
			// reports the source unavailable, even if a source object is still held.
			if (mLicenseSrcAvailable && (mLicenseSrc != null))
			{
				if (mLicenseSrc is LicenseManager.LocalLicense)
				{
					licenseSrcStr =
					   Resource.GetString("LicenseManager.LicenseSource.LocalSource");
				}
				else
				{
					// Any source that is not a local license is cast to a license server here; a
					// new source type would throw at this cast.
					licenseSrcStr = ((LicenseManager.LicenseServer)mLicenseSrc).LicenseServer_;
				}
			}
			else
			{
				licenseSrcStr = Resource.GetString("LicenseManager.LicenseSource.NotAvailable");
			}

			mLicenseSource.Text = licenseSrcStr;
		}

		private void InitPropertyCollector()
		{
			FilterSpec filterSpec = FilterSpec.NewInstance();

			// Setup object spec
			ObjectSpec objSpec = ObjectSpec.NewInstance();
			objSpec.Obj = Globals.Vmomi.ServiceContent.LicenseManager;
			if (objSpec.Obj == null)
			{
				// With no license manager on the server no filter is created, so OnUpdates never
				// runs and the label keeps its designer text.
				return;
			}
			filterSpec.ObjectSet.Append(objSpec);

			// Setup property spec
			PropertySpec propSpec = PropertySpec.NewInstance();
			propSpec.Type = typeof(LicenseManager);
			// Both paths share one property spec, so a single filter delivers changes to either.
			propSpec.PathSet.Append(M.Vmomi.LicenseManager.PropertyPath.SourceAvailable);
			propSpec.PathSet.Append(M.Vmomi.LicenseManager.PropertyPath.Source);
			filterSpec.PropSet.Append(propSpec);

			CreateFilter(filterSpec);
		}

		protected override void OnUpdates(FilterUpdateArray fUpdates)
		{
			// Should only get 1 filterUpdate
			foreach (ObjectUpdate objUpdate in fUpdates[0].ObjectSet)
			{
				// Updates for objects of any other type are skipped without error.
				if (objUpdate.Obj is LicenseManager)
				{
					foreach (Change change in objUpdate.ChangeSet)
					{
						if (change.Name == M.Vmomi.LicenseManager.PropertyPath.SourceAvailable)
						{
							// Both properties arrive as separate changes in the same update, so
							// each is stored and the label is redrawn once after the whole change
							// set is read.
							mLicenseSrcAvailable = (bool)change.Val;
						}
						else if (change.Name == M.Vmomi.LicenseManager.PropertyPath.Source)
						{
							// A null value clears the source, which RenderSourceInfo shows as not
							// available.
							mLicenseSrc = (LicenseManager.LicenseSource)change.Val;
						}
					}
				}
			}

			// Runs even if no matching change came in, redrawing from the stored fields.
			RenderSourceInfo();
		}
		
		public override void Init(Form main, Control parent, long styleEx)
		{
			// Init must run before updates can arrive, because InitPropertyCollector creates the
			// filter that feeds OnUpdates.
			mLicenseList.CacheFilteredItems = false;
			CreateFilterControl(mLicenseList);
			// The filter control is created for the list but kept hidden.
			this.FilterControl.Visible = false;
			InitPropertyCollector();
		}
	}
}
