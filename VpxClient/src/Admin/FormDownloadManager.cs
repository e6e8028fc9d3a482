/*
 * Shows a batch of download items as rows with status and error columns and drives their download
 * through a BackgroundDownloadManager that receives this form as its callback target. The
 * callbacks may arrive on another thread, so each one checks InvokeRequired and re-enters itself
 * on the UI thread through a blocking Invoke before touching controls. Rows are found again by
 * comparing each row's tag with the item reference, so rows must exist before updates arrive.
 * Attach must run before the form loads, because OnLoad builds the rows from mDownloadItems;
 * StartDownloadThread comes after. A null item passed to OnDownloadEnd marks the end of a batch
 * and enables Close and Retry.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.Admin
{

	internal class FormDownloadManager : Form, IForegroundDownloadManager
	{
		/// <summary>
		/// Sub-item indices of a row: 0 is the source name given as the item text, then status and
		/// error; they rely on the two empty sub-items added in CreateListViewItem.
		/// </summary>
		private static readonly int SUBITEM_STATUS = 1;
		private static readonly int SUBITEM_ERROR = 2;
		private static readonly string TEXT_MISSED_BUNDLE = "Admin.FormDownloadManager.LogBundle";
		private BackgroundDownloadManager mBackgroundDownloadManager;
		private IDownloadItem mCurrentDownloadItem;
		private ArrayList mDownloadItems = new ArrayList();
		private ColumnHeaderEx mColumnHeaderExHost;
		private ColumnHeaderEx mColumnHeaderExStatus;
		private ListViewEx mListViewEx;
		private ColumnHeaderEx mColumnHeaderExError;
		private Button mButtonRetry;
		private Label mLabelError;
		private Label mLabelFolder;
		private Label mLabelFile;
		private PanelEx mPanelExTop;
		private GroupBox mGroupBoxDetails;
		private Label mLabelFolderTitle;
		private Label mLabelErrorTitle;
		private Label mLabelFileTitle;
		private Button mButtonClose;
		private Button mHelpButton;
		
		/// <summary>
		/// Both flags are copied from the certificate dialog and nothing here resets them, so once
		/// either is set every later certificate check returns true without asking.
		/// </summary>
		private bool mAutoIgnore = false;
		private bool mIgnoreAll = false;
		private Container components = null;

		public FormDownloadManager()
		{
			InitializeComponent();
			Dialogs.SetDialogDisplayParams(this);
		}

		public void Attach(ICollection downloadItems)
		{
			// The ArrayList constructor copies the elements, so later changes to the caller's
			// collection do not change the rows or the retry queue.
			mDownloadItems = new ArrayList(downloadItems);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (DesignMode == true)
			{
				return;
			}

			// Close and Retry stay disabled until OnDownloadEnd receives a null item.
			mButtonClose.Enabled = false;
			mButtonRetry.Enabled = false;
			PopulateListViewEx();
		}

		public void StartDownloadThread()
		{
			// A new manager is created on every start, including each retry, and only the latest
			// one is detached when the form closes.
			mBackgroundDownloadManager = new BackgroundDownloadManager(mDownloadItems, this);
			mBackgroundDownloadManager.StartDownloadThread();
		}

		private void PopulateListViewEx()
		{
			mListViewEx.RemoveItems(false);
			if (mDownloadItems != null)
			{
				mListViewEx.BeginUpdate();
				foreach (IDownloadItem downloadItem in mDownloadItems)
				{
					CreateListViewItem(downloadItem);
				}
				mListViewEx.EndUpdate();
			}
		}

		private void CreateListViewItem(IDownloadItem downloadItem)
		{
			// The two empty sub-items create indices 1 and 2 up front, so writes through
			// SUBITEM_STATUS and SUBITEM_ERROR never go out of range.
			ListViewItem listViewItem = mListViewEx.AddItem(downloadItem.SourceName, -1);
			listViewItem.SubItems.Add(string.Empty);
			listViewItem.SubItems.Add(string.Empty);

			mListViewEx.SetItemTag(listViewItem, downloadItem);
			mListViewEx.Items.Add(listViewItem);

			// These lookups find the row by its tag, so they only work because the tag is set and
			// the row added just above.
			UpdateStatusDisplay(downloadItem);
			UpdateErrorDisplay(downloadItem);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void UpdateErrorDisplay(IDownloadItem downloadItem)
		{
			if (downloadItem == null)
			{
				return;
			}

			ListViewItem listViewItem = LookupListViewItem(downloadItem);
			if (listViewItem != null)
			{
				// Cleared first so a message from an earlier attempt disappears on retry; an
				// exception message wins over the Missing text.
				listViewItem.SubItems[SUBITEM_ERROR].Text = string.Empty;
				if (downloadItem.Exception != null)
				{
					listViewItem.SubItems[SUBITEM_ERROR].Text = downloadItem.Exception.Message ;
				}
				else if (downloadItem.DownloadStatus == EnumDownloadStatus.Missing)
				{
					listViewItem.SubItems[SUBITEM_ERROR].Text = Resource.GetString(TEXT_MISSED_BUNDLE);
				}
			}
		}

		private void UpdateStatusDisplay(IDownloadItem downloadItem)
		{
			if (downloadItem == null)
			{
				return;
			}

			ListViewItem listViewItem = LookupListViewItem(downloadItem);
			if (listViewItem != null)
			{
				UpdateStatusDisplay(downloadItem, listViewItem);
			}
		}
		
		private void UpdateStatusDisplay(IDownloadItem downloadItem, ListViewItem item)
		{
			string status = GetStatusDescription(downloadItem.DownloadStatus);
			item.SubItems[SUBITEM_STATUS].Text = status;
		}

		#region IDownloadObserver Members

		public void OnDownloadBegin(IDownloadItem downloadItem)
		{
			// Invoke blocks the download thread until the UI thread has run the same method with
			// the same item.
			if (InvokeRequired == true)
			{
				InvokeOnDownloadBegin(downloadItem);
				return;
			}

			mCurrentDownloadItem = downloadItem;
			mListViewEx.SelectItem(downloadItem);

			UpdateStatusDisplay(downloadItem);
			UpdateErrorDisplay(downloadItem);
		}

		private delegate void DownloadItemDelegate(IDownloadItem downloadItem);
		
		private void InvokeOnDownloadBegin(IDownloadItem downloadItem)
		{
			object[] args = new object[] { downloadItem };
			Invoke(new DownloadItemDelegate(OnDownloadBegin), args);
		}

		public void OnDownloadEnd(IDownloadItem downloadItem)
		{
			if (InvokeRequired == true)
			{
				InvokeOnDownloadEnd(downloadItem);
				return;
			}

			// A null item is the end-of-batch signal rather than a per-item update.
			if (downloadItem != null)
			{
				UpdateStatusDisplay(downloadItem);
				UpdateErrorDisplay(downloadItem);
			} 
			else
			{
				mButtonClose.Enabled = true;
				mButtonRetry.Enabled = true;
			}
		}

		private void InvokeOnDownloadEnd(IDownloadItem downloadItem)
		{
			object[] args = new object[] { downloadItem };
			Invoke(new DownloadItemDelegate(OnDownloadEnd), args);
		}

		/// <summary>
		/// Linear search by reference equality, so every status update walks the rows; returns null
		/// when the item has no row.
		/// </summary>
		private ListViewItem LookupListViewItem(IDownloadItem downloadItem)
		{
			foreach (ListViewItem listViewItem in mListViewEx.Items)
			{
				object tag = mListViewEx.GetItemTag(listViewItem);	
				if (tag == downloadItem)
				{
					return listViewItem;
				}
			}
			return null;
		}

		private delegate bool DelegateCheckValidationResult(IDownloadItem downloadItem, ServicePoint servicePoint, X509Certificate x509Certificate, WebRequest webRequest, int problem);

		private delegate bool DelegateQueryIgnoreError();

		public bool OnCheckValidationResult(IDownloadItem downloadItem, ServicePoint servicePoint, X509Certificate x509Certificate, WebRequest webRequest, int problem)
		{
			if (InvokeRequired == true)
			{
				return InvokeOnCheckValidationResult(downloadItem, servicePoint, x509Certificate, webRequest, problem);
			}
			// Skipping the dialog here means no certificate problem is shown again once the user
			// chose to ignore.
			if (mAutoIgnore == true || mIgnoreAll == true)
			{
				return true;
			}
			FormCertificateProblem dialog = new FormCertificateProblem(downloadItem, servicePoint, x509Certificate, webRequest, problem);
			dialog.ShowDialog(this);
			mAutoIgnore = dialog.AutoIgnore;
			mIgnoreAll = dialog.IgnoreAll;
			// True only when the dialog closed with OK; the result goes back through Invoke to the
			// thread that asked.
			return (DialogResult.OK == dialog.DialogResult);
		}

		private bool InvokeOnCheckValidationResult(IDownloadItem downloadItem, ServicePoint servicePoint, X509Certificate x509Certificate, WebRequest webRequest, int problem)
		{
			object[] args = new object[]
              {
                downloadItem,
                servicePoint,
                x509Certificate,
                webRequest,
                problem
              };
			// Invoke returns the delegate's bool boxed as object, and the calling thread waits
			// until the user answers the dialog.
			return (bool) this.Invoke(new DelegateCheckValidationResult(OnCheckValidationResult), args);
		}

		#endregion end of IDownloadObserver Members

		#region IDownloadManager Members

		public void OnDownloadException(IDownloadItem downloadItem, Exception ex)
		{
			if (InvokeRequired == true)
			{
				InvokeOnDownloadException(downloadItem, ex);
				return;
			}

			UpdateStatusDisplay(downloadItem);
			UpdateErrorDisplay(downloadItem);
		}
		
		/// <summary>
		/// Status texts are fixed English strings rather than resource lookups; an unlisted value
		/// asserts in debug builds and yields an empty string.
		/// </summary>
		private string GetStatusDescription(EnumDownloadStatus status)
		{
			string statusDescription = string.Empty;

			switch (status)
			{
				case EnumDownloadStatus.Complete:
					statusDescription = "Complete";
					break;
				case EnumDownloadStatus.Failed:
					statusDescription = "Failed";
					break;
				case EnumDownloadStatus.Pending:
					statusDescription = "Pending";
					break;
				case EnumDownloadStatus.Progress:
					statusDescription = "Progress";
					break;
				case EnumDownloadStatus.Started:
					statusDescription = "Started";
					break;
				case EnumDownloadStatus.Timeout:
					statusDescription = "Timeout";
					break;
				case EnumDownloadStatus.Missing:
					statusDescription = "Missing";
					break;
				default:
					VpxDebug.Assert(false, "Missed EnumDownloadStatus value");
					break;
			}

			return statusDescription;
		}

		private delegate void DelegateOnDownloadException(IDownloadItem item, Exception ex);

		private void InvokeOnDownloadException(IDownloadItem item, Exception exception)
		{
			object[] args = new object[]
              {
                item,
                exception
              };
			Invoke(new DelegateOnDownloadException(OnDownloadException), args);
		}
		#endregion

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormDownloadManager));
			this.mListViewEx = new EvteTo.CustomControls.ListViewEx();
			this.mColumnHeaderExHost = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mColumnHeaderExStatus = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mColumnHeaderExError = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mButtonClose = new System.Windows.Forms.Button();
			this.mButtonRetry = new System.Windows.Forms.Button();
			this.mPanelExTop = new EvteTo.CustomControls.PanelEx();
			this.mGroupBoxDetails = new System.Windows.Forms.GroupBox();
			this.mLabelFolder = new System.Windows.Forms.Label();
			this.mLabelFolderTitle = new System.Windows.Forms.Label();
			this.mLabelErrorTitle = new System.Windows.Forms.Label();
			this.mLabelFileTitle = new System.Windows.Forms.Label();
			this.mLabelError = new System.Windows.Forms.Label();
			this.mLabelFile = new System.Windows.Forms.Label();
			this.mHelpButton = new System.Windows.Forms.Button();
			this.mPanelExTop.SuspendLayout();
			this.mGroupBoxDetails.SuspendLayout();
			this.SuspendLayout();
			// 
			// mListViewEx
			// 
			this.mListViewEx.AccessibleDescription = resources.GetString("mListViewEx.AccessibleDescription");
			this.mListViewEx.AccessibleName = resources.GetString("mListViewEx.AccessibleName");
			this.mListViewEx.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewEx.Alignment")));
			this.mListViewEx.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewEx.Anchor")));
			this.mListViewEx.AntiAliasedText = false;
			this.mListViewEx.AutoResizeVertical = false;
			this.mListViewEx.AutoSize = false;
			this.mListViewEx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewEx.BackgroundImage")));
			this.mListViewEx.CacheFilteredItems = false;
			this.mListViewEx.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mListViewEx.CenterDraw = true;
			this.mListViewEx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mColumnHeaderExHost,
            this.mColumnHeaderExStatus,
            this.mColumnHeaderExError});
			this.mListViewEx.ColumnsEx.Add(this.mColumnHeaderExHost);
			this.mListViewEx.ColumnsEx.Add(this.mColumnHeaderExStatus);
			this.mListViewEx.ColumnsEx.Add(this.mColumnHeaderExError);
			this.mListViewEx.DefaultFilterColumns = null;
			this.mListViewEx.DefaultShowFiltering = false;
			this.mListViewEx.DesignProp = true;
			this.mListViewEx.DisplayMessage = "";
			this.mListViewEx.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListViewEx.Dock")));
			this.mListViewEx.DoubleBuffer = true;
			this.mListViewEx.DrawGrid = false;
			this.mListViewEx.EnableContextMenu = true;
			this.mListViewEx.Enabled = ((bool)(resources.GetObject("mListViewEx.Enabled")));
			this.mListViewEx.EnableDelete = false;
			this.mListViewEx.EnableDrag = true;
			this.mListViewEx.EnableRename = true;
			this.mListViewEx.EnableSetRedraw = true;
			this.mListViewEx.EnableSubitemSelection = false;
			this.mListViewEx.EndDrag = false;
			this.mListViewEx.EndTrack = false;
			this.mListViewEx.EscapeEdit = false;
			this.mListViewEx.Font = ((System.Drawing.Font)(resources.GetObject("mListViewEx.Font")));
			this.mListViewEx.FullRowSelect = true;
			this.mListViewEx.HeaderColumnsWidthProp = "";
			this.mListViewEx.HeaderControlHeight = 17;
			this.mListViewEx.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
			this.mListViewEx.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewEx.ImeMode")));
			this.mListViewEx.InsertItems = false;
			this.mListViewEx.IntegralHeight = false;
			this.mListViewEx.ItemHeight = 17;
			this.mListViewEx.LabelWrap = ((bool)(resources.GetObject("mListViewEx.LabelWrap")));
			this.mListViewEx.Loading = false;
			this.mListViewEx.Location = ((System.Drawing.Point)(resources.GetObject("mListViewEx.Location")));
			this.mListViewEx.MaxLengthInlineEditing = 80;
			this.mListViewEx.MultiSelect = false;
			this.mListViewEx.Name = "mListViewEx";
			this.mListViewEx.OwnerDraw = false;
			this.mListViewEx.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListViewEx.RightToLeft")));
			this.mListViewEx.SavePropWhenDestroyed = false;
			this.mListViewEx.SavePropWhenModified = true;
			this.mListViewEx.Size = ((System.Drawing.Size)(resources.GetObject("mListViewEx.Size")));
			this.mListViewEx.SortedColumnProp = "";
			this.mListViewEx.SubitemSelectionIndex = -1;
			this.mListViewEx.TabIndex = ((int)(resources.GetObject("mListViewEx.TabIndex")));
			this.mListViewEx.Text = resources.GetString("mListViewEx.Text");
			this.mListViewEx.UseHeaderFont = true;
			this.mListViewEx.View = System.Windows.Forms.View.Details;
			this.mListViewEx.Visible = ((bool)(resources.GetObject("mListViewEx.Visible")));
			this.mListViewEx.SelectedIndexChanged += new System.EventHandler(this.mListViewEx_SelectedIndexChanged);
			// 
			// mColumnHeaderExHost
			// 
			this.mColumnHeaderExHost.AllowDuplicateText = true;
			this.mColumnHeaderExHost.AntiAliasedText = false;
			this.mColumnHeaderExHost.CanDrag = true;
			this.mColumnHeaderExHost.CanEdit = false;
			this.mColumnHeaderExHost.CanResize = true;
			this.mColumnHeaderExHost.CanSort = true;
			this.mColumnHeaderExHost.ColumnImage = null;
			this.mColumnHeaderExHost.ColumnImageCount = 1;
			this.mColumnHeaderExHost.ColumnImageCountEx = 1;
			this.mColumnHeaderExHost.ColumnImageEx = null;
			this.mColumnHeaderExHost.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
			this.mColumnHeaderExHost.Custom = false;
			this.mColumnHeaderExHost.Disabled = false;
			this.mColumnHeaderExHost.HeaderImage = null;
			this.mColumnHeaderExHost.Hidden = false;
			this.mColumnHeaderExHost.ImageOffset = 4;
			this.mColumnHeaderExHost.IntegralHeight = false;
			this.mColumnHeaderExHost.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.mColumnHeaderExHost.LinkColor = System.Drawing.Color.Blue;
			this.mColumnHeaderExHost.LinkLabel = false;
			this.mColumnHeaderExHost.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mColumnHeaderExHost.Tag = null;
			this.mColumnHeaderExHost.Text = resources.GetString("mColumnHeaderExHost.Text");
			this.mColumnHeaderExHost.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderExHost.TextAlign")));
			this.mColumnHeaderExHost.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
			this.mColumnHeaderExHost.TransparentColor = System.Drawing.Color.Empty;
			this.mColumnHeaderExHost.ValidateValue = false;
			this.mColumnHeaderExHost.Width = ((int)(resources.GetObject("mColumnHeaderExHost.Width")));
			this.mColumnHeaderExHost.WidthEx = 214;
			// 
			// mColumnHeaderExStatus
			// 
			this.mColumnHeaderExStatus.AllowDuplicateText = true;
			this.mColumnHeaderExStatus.AntiAliasedText = false;
			this.mColumnHeaderExStatus.CanDrag = true;
			this.mColumnHeaderExStatus.CanEdit = false;
			this.mColumnHeaderExStatus.CanResize = true;
			this.mColumnHeaderExStatus.CanSort = true;
			this.mColumnHeaderExStatus.ColumnImage = null;
			this.mColumnHeaderExStatus.ColumnImageCount = 1;
			this.mColumnHeaderExStatus.ColumnImageCountEx = 1;
			this.mColumnHeaderExStatus.ColumnImageEx = null;
			this.mColumnHeaderExStatus.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
			this.mColumnHeaderExStatus.Custom = false;
			this.mColumnHeaderExStatus.Disabled = false;
			this.mColumnHeaderExStatus.HeaderImage = null;
			this.mColumnHeaderExStatus.Hidden = false;
			this.mColumnHeaderExStatus.ImageOffset = 4;
			this.mColumnHeaderExStatus.IntegralHeight = false;
			this.mColumnHeaderExStatus.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.mColumnHeaderExStatus.LinkColor = System.Drawing.Color.Blue;
			this.mColumnHeaderExStatus.LinkLabel = false;
			this.mColumnHeaderExStatus.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mColumnHeaderExStatus.Tag = null;
			this.mColumnHeaderExStatus.Text = resources.GetString("mColumnHeaderExStatus.Text");
			this.mColumnHeaderExStatus.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderExStatus.TextAlign")));
			this.mColumnHeaderExStatus.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
			this.mColumnHeaderExStatus.TransparentColor = System.Drawing.Color.Empty;
			this.mColumnHeaderExStatus.ValidateValue = false;
			this.mColumnHeaderExStatus.Width = ((int)(resources.GetObject("mColumnHeaderExStatus.Width")));
			this.mColumnHeaderExStatus.WidthEx = 163;
			// 
			// mColumnHeaderExError
			// 
			this.mColumnHeaderExError.AllowDuplicateText = false;
			this.mColumnHeaderExError.AntiAliasedText = false;
			this.mColumnHeaderExError.CanDrag = true;
			this.mColumnHeaderExError.CanEdit = false;
			this.mColumnHeaderExError.CanResize = true;
			this.mColumnHeaderExError.CanSort = true;
			this.mColumnHeaderExError.ColumnImage = null;
			this.mColumnHeaderExError.ColumnImageCount = 1;
			this.mColumnHeaderExError.ColumnImageCountEx = 1;
			this.mColumnHeaderExError.ColumnImageEx = null;
			this.mColumnHeaderExError.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
			this.mColumnHeaderExError.Custom = false;
			this.mColumnHeaderExError.Disabled = false;
			this.mColumnHeaderExError.HeaderImage = null;
			this.mColumnHeaderExError.Hidden = false;
			this.mColumnHeaderExError.ImageOffset = 4;
			this.mColumnHeaderExError.IntegralHeight = false;
			this.mColumnHeaderExError.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.mColumnHeaderExError.LinkColor = System.Drawing.Color.Blue;
			this.mColumnHeaderExError.LinkLabel = false;
			this.mColumnHeaderExError.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mColumnHeaderExError.Tag = null;
			this.mColumnHeaderExError.Text = resources.GetString("mColumnHeaderExError.Text");
			this.mColumnHeaderExError.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderExError.TextAlign")));
			this.mColumnHeaderExError.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
			this.mColumnHeaderExError.TransparentColor = System.Drawing.Color.Empty;
			this.mColumnHeaderExError.ValidateValue = false;
			this.mColumnHeaderExError.Width = ((int)(resources.GetObject("mColumnHeaderExError.Width")));
			this.mColumnHeaderExError.WidthEx = 507;
			// 
			// mButtonClose
			// 
			this.mButtonClose.AccessibleDescription = resources.GetString("mButtonClose.AccessibleDescription");
			this.mButtonClose.AccessibleName = resources.GetString("mButtonClose.AccessibleName");
			this.mButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonClose.Anchor")));
			this.mButtonClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonClose.BackgroundImage")));
			this.mButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.mButtonClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonClose.Dock")));
			this.mButtonClose.Enabled = ((bool)(resources.GetObject("mButtonClose.Enabled")));
			this.mButtonClose.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonClose.FlatStyle")));
			this.mButtonClose.Font = ((System.Drawing.Font)(resources.GetObject("mButtonClose.Font")));
			this.mButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("mButtonClose.Image")));
			this.mButtonClose.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClose.ImageAlign")));
			this.mButtonClose.ImageIndex = ((int)(resources.GetObject("mButtonClose.ImageIndex")));
			this.mButtonClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonClose.ImeMode")));
			this.mButtonClose.Location = ((System.Drawing.Point)(resources.GetObject("mButtonClose.Location")));
			this.mButtonClose.Name = "mButtonClose";
			this.mButtonClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonClose.RightToLeft")));
			this.mButtonClose.Size = ((System.Drawing.Size)(resources.GetObject("mButtonClose.Size")));
			this.mButtonClose.TabIndex = ((int)(resources.GetObject("mButtonClose.TabIndex")));
			this.mButtonClose.Text = resources.GetString("mButtonClose.Text");
			this.mButtonClose.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClose.TextAlign")));
			this.mButtonClose.Visible = ((bool)(resources.GetObject("mButtonClose.Visible")));
			this.mButtonClose.Click += new System.EventHandler(this.mButtonOK_Click);
			// 
			// mButtonRetry
			// 
			this.mButtonRetry.AccessibleDescription = resources.GetString("mButtonRetry.AccessibleDescription");
			this.mButtonRetry.AccessibleName = resources.GetString("mButtonRetry.AccessibleName");
			this.mButtonRetry.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonRetry.Anchor")));
			this.mButtonRetry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonRetry.BackgroundImage")));
			this.mButtonRetry.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonRetry.Dock")));
			this.mButtonRetry.Enabled = ((bool)(resources.GetObject("mButtonRetry.Enabled")));
			this.mButtonRetry.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonRetry.FlatStyle")));
			this.mButtonRetry.Font = ((System.Drawing.Font)(resources.GetObject("mButtonRetry.Font")));
			this.mButtonRetry.Image = ((System.Drawing.Image)(resources.GetObject("mButtonRetry.Image")));
			this.mButtonRetry.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRetry.ImageAlign")));
			this.mButtonRetry.ImageIndex = ((int)(resources.GetObject("mButtonRetry.ImageIndex")));
			this.mButtonRetry.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonRetry.ImeMode")));
			this.mButtonRetry.Location = ((System.Drawing.Point)(resources.GetObject("mButtonRetry.Location")));
			this.mButtonRetry.Name = "mButtonRetry";
			this.mButtonRetry.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonRetry.RightToLeft")));
			this.mButtonRetry.Size = ((System.Drawing.Size)(resources.GetObject("mButtonRetry.Size")));
			this.mButtonRetry.TabIndex = ((int)(resources.GetObject("mButtonRetry.TabIndex")));
			this.mButtonRetry.Text = resources.GetString("mButtonRetry.Text");
			this.mButtonRetry.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRetry.TextAlign")));
			this.mButtonRetry.Visible = ((bool)(resources.GetObject("mButtonRetry.Visible")));
			this.mButtonRetry.Click += new System.EventHandler(this.mButtonRetry_Click);
			// 
			// mPanelExTop
			// 
			this.mPanelExTop.AccessibleDescription = resources.GetString("mPanelExTop.AccessibleDescription");
			this.mPanelExTop.AccessibleName = resources.GetString("mPanelExTop.AccessibleName");
			this.mPanelExTop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelExTop.Anchor")));
			this.mPanelExTop.AutoScroll = ((bool)(resources.GetObject("mPanelExTop.AutoScroll")));
			this.mPanelExTop.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelExTop.AutoScrollMargin")));
			this.mPanelExTop.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelExTop.AutoScrollMinSize")));
			this.mPanelExTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelExTop.BackgroundImage")));
			this.mPanelExTop.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
			this.mPanelExTop.Controls.Add(this.mListViewEx);
			this.mPanelExTop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelExTop.Dock")));
			this.mPanelExTop.Enabled = ((bool)(resources.GetObject("mPanelExTop.Enabled")));
			this.mPanelExTop.Font = ((System.Drawing.Font)(resources.GetObject("mPanelExTop.Font")));
			this.mPanelExTop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelExTop.ImeMode")));
			this.mPanelExTop.Location = ((System.Drawing.Point)(resources.GetObject("mPanelExTop.Location")));
			this.mPanelExTop.Name = "mPanelExTop";
			this.mPanelExTop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelExTop.RightToLeft")));
			this.mPanelExTop.Side = System.Windows.Forms.Border3DSide.All;
			this.mPanelExTop.Size = ((System.Drawing.Size)(resources.GetObject("mPanelExTop.Size")));
			this.mPanelExTop.TabIndex = ((int)(resources.GetObject("mPanelExTop.TabIndex")));
			this.mPanelExTop.Text = resources.GetString("mPanelExTop.Text");
			this.mPanelExTop.Visible = ((bool)(resources.GetObject("mPanelExTop.Visible")));
			// 
			// mGroupBoxDetails
			// 
			this.mGroupBoxDetails.AccessibleDescription = resources.GetString("mGroupBoxDetails.AccessibleDescription");
			this.mGroupBoxDetails.AccessibleName = resources.GetString("mGroupBoxDetails.AccessibleName");
			this.mGroupBoxDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGroupBoxDetails.Anchor")));
			this.mGroupBoxDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGroupBoxDetails.BackgroundImage")));
			this.mGroupBoxDetails.Controls.Add(this.mLabelFolder);
			this.mGroupBoxDetails.Controls.Add(this.mLabelFolderTitle);
			this.mGroupBoxDetails.Controls.Add(this.mLabelErrorTitle);
			this.mGroupBoxDetails.Controls.Add(this.mLabelFileTitle);
			this.mGroupBoxDetails.Controls.Add(this.mLabelError);
			this.mGroupBoxDetails.Controls.Add(this.mLabelFile);
			this.mGroupBoxDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGroupBoxDetails.Dock")));
			this.mGroupBoxDetails.Enabled = ((bool)(resources.GetObject("mGroupBoxDetails.Enabled")));
			this.mGroupBoxDetails.Font = ((System.Drawing.Font)(resources.GetObject("mGroupBoxDetails.Font")));
			this.mGroupBoxDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGroupBoxDetails.ImeMode")));
			this.mGroupBoxDetails.Location = ((System.Drawing.Point)(resources.GetObject("mGroupBoxDetails.Location")));
			this.mGroupBoxDetails.Name = "mGroupBoxDetails";
			this.mGroupBoxDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGroupBoxDetails.RightToLeft")));
			this.mGroupBoxDetails.Size = ((System.Drawing.Size)(resources.GetObject("mGroupBoxDetails.Size")));
			this.mGroupBoxDetails.TabIndex = ((int)(resources.GetObject("mGroupBoxDetails.TabIndex")));
			this.mGroupBoxDetails.TabStop = false;
			this.mGroupBoxDetails.Text = resources.GetString("mGroupBoxDetails.Text");
			this.mGroupBoxDetails.Visible = ((bool)(resources.GetObject("mGroupBoxDetails.Visible")));
			// 
			// mLabelFolder
			// 
			this.mLabelFolder.AccessibleDescription = resources.GetString("mLabelFolder.AccessibleDescription");
			this.mLabelFolder.AccessibleName = resources.GetString("mLabelFolder.AccessibleName");
			this.mLabelFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelFolder.Anchor")));
			this.mLabelFolder.AutoSize = ((bool)(resources.GetObject("mLabelFolder.AutoSize")));
			this.mLabelFolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelFolder.Dock")));
			this.mLabelFolder.Enabled = ((bool)(resources.GetObject("mLabelFolder.Enabled")));
			this.mLabelFolder.Font = ((System.Drawing.Font)(resources.GetObject("mLabelFolder.Font")));
			this.mLabelFolder.Image = ((System.Drawing.Image)(resources.GetObject("mLabelFolder.Image")));
			this.mLabelFolder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelFolder.ImageAlign")));
			this.mLabelFolder.ImageIndex = ((int)(resources.GetObject("mLabelFolder.ImageIndex")));
			this.mLabelFolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelFolder.ImeMode")));
			this.mLabelFolder.Location = ((System.Drawing.Point)(resources.GetObject("mLabelFolder.Location")));
			this.mLabelFolder.Name = "mLabelFolder";
			this.mLabelFolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelFolder.RightToLeft")));
			this.mLabelFolder.Size = ((System.Drawing.Size)(resources.GetObject("mLabelFolder.Size")));
			this.mLabelFolder.TabIndex = ((int)(resources.GetObject("mLabelFolder.TabIndex")));
			this.mLabelFolder.Text = resources.GetString("mLabelFolder.Text");
			this.mLabelFolder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelFolder.TextAlign")));
			this.mLabelFolder.Visible = ((bool)(resources.GetObject("mLabelFolder.Visible")));
			// 
			// mLabelFolderTitle
			// 
			this.mLabelFolderTitle.AccessibleDescription = resources.GetString("mLabelFolderTitle.AccessibleDescription");
			this.mLabelFolderTitle.AccessibleName = resources.GetString("mLabelFolderTitle.AccessibleName");
			this.mLabelFolderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelFolderTitle.Anchor")));
			this.mLabelFolderTitle.AutoSize = ((bool)(resources.GetObject("mLabelFolderTitle.AutoSize")));
			this.mLabelFolderTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelFolderTitle.Dock")));
			this.mLabelFolderTitle.Enabled = ((bool)(resources.GetObject("mLabelFolderTitle.Enabled")));
			this.mLabelFolderTitle.Font = ((System.Drawing.Font)(resources.GetObject("mLabelFolderTitle.Font")));
			this.mLabelFolderTitle.Image = ((System.Drawing.Image)(resources.GetObject("mLabelFolderTitle.Image")));
			this.mLabelFolderTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelFolderTitle.ImageAlign")));
			this.mLabelFolderTitle.ImageIndex = ((int)(resources.GetObject("mLabelFolderTitle.ImageIndex")));
			this.mLabelFolderTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelFolderTitle.ImeMode")));
			this.mLabelFolderTitle.Location = ((System.Drawing.Point)(resources.GetObject("mLabelFolderTitle.Location")));
			this.mLabelFolderTitle.Name = "mLabelFolderTitle";
			this.mLabelFolderTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelFolderTitle.RightToLeft")));
			this.mLabelFolderTitle.Size = ((System.Drawing.Size)(resources.GetObject("mLabelFolderTitle.Size")));
			this.mLabelFolderTitle.TabIndex = ((int)(resources.GetObject("mLabelFolderTitle.TabIndex")));
			this.mLabelFolderTitle.Text = resources.GetString("mLabelFolderTitle.Text");
			this.mLabelFolderTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelFolderTitle.TextAlign")));
			this.mLabelFolderTitle.Visible = ((bool)(resources.GetObject("mLabelFolderTitle.Visible")));
			// 
			// mLabelErrorTitle
			// 
			this.mLabelErrorTitle.AccessibleDescription = resources.GetString("mLabelErrorTitle.AccessibleDescription");
			this.mLabelErrorTitle.AccessibleName = resources.GetString("mLabelErrorTitle.AccessibleName");
			this.mLabelErrorTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelErrorTitle.Anchor")));
			this.mLabelErrorTitle.AutoSize = ((bool)(resources.GetObject("mLabelErrorTitle.AutoSize")));
			this.mLabelErrorTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelErrorTitle.Dock")));
			this.mLabelErrorTitle.Enabled = ((bool)(resources.GetObject("mLabelErrorTitle.Enabled")));
			this.mLabelErrorTitle.Font = ((System.Drawing.Font)(resources.GetObject("mLabelErrorTitle.Font")));
			this.mLabelErrorTitle.Image = ((System.Drawing.Image)(resources.GetObject("mLabelErrorTitle.Image")));
			this.mLabelErrorTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelErrorTitle.ImageAlign")));
			this.mLabelErrorTitle.ImageIndex = ((int)(resources.GetObject("mLabelErrorTitle.ImageIndex")));
			this.mLabelErrorTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelErrorTitle.ImeMode")));
			this.mLabelErrorTitle.Location = ((System.Drawing.Point)(resources.GetObject("mLabelErrorTitle.Location")));
			this.mLabelErrorTitle.Name = "mLabelErrorTitle";
			this.mLabelErrorTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelErrorTitle.RightToLeft")));
			this.mLabelErrorTitle.Size = ((System.Drawing.Size)(resources.GetObject("mLabelErrorTitle.Size")));
			this.mLabelErrorTitle.TabIndex = ((int)(resources.GetObject("mLabelErrorTitle.TabIndex")));
			this.mLabelErrorTitle.Text = resources.GetString("mLabelErrorTitle.Text");
			this.mLabelErrorTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelErrorTitle.TextAlign")));
			this.mLabelErrorTitle.Visible = ((bool)(resources.GetObject("mLabelErrorTitle.Visible")));
			// 
			// mLabelFileTitle
			// 
			this.mLabelFileTitle.AccessibleDescription = resources.GetString("mLabelFileTitle.AccessibleDescription");
			this.mLabelFileTitle.AccessibleName = resources.GetString("mLabelFileTitle.AccessibleName");
			this.mLabelFileTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelFileTitle.Anchor")));
			this.mLabelFileTitle.AutoSize = ((bool)(resources.GetObject("mLabelFileTitle.AutoSize")));
			this.mLabelFileTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelFileTitle.Dock")));
			this.mLabelFileTitle.Enabled = ((bool)(resources.GetObject("mLabelFileTitle.Enabled")));
			this.mLabelFileTitle.Font = ((System.Drawing.Font)(resources.GetObject("mLabelFileTitle.Font")));
			this.mLabelFileTitle.Image = ((System.Drawing.Image)(resources.GetObject("mLabelFileTitle.Image")));
			this.mLabelFileTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelFileTitle.ImageAlign")));
			this.mLabelFileTitle.ImageIndex = ((int)(resources.GetObject("mLabelFileTitle.ImageIndex")));
			this.mLabelFileTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelFileTitle.ImeMode")));
			this.mLabelFileTitle.Location = ((System.Drawing.Point)(resources.GetObject("mLabelFileTitle.Location")));
			this.mLabelFileTitle.Name = "mLabelFileTitle";
			this.mLabelFileTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelFileTitle.RightToLeft")));
			this.mLabelFileTitle.Size = ((System.Drawing.Size)(resources.GetObject("mLabelFileTitle.Size")));
			this.mLabelFileTitle.TabIndex = ((int)(resources.GetObject("mLabelFileTitle.TabIndex")));
			this.mLabelFileTitle.Text = resources.GetString("mLabelFileTitle.Text");
			this.mLabelFileTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelFileTitle.TextAlign")));
			this.mLabelFileTitle.Visible = ((bool)(resources.GetObject("mLabelFileTitle.Visible")));
			// 
			// mLabelError
			// 
			this.mLabelError.AccessibleDescription = resources.GetString("mLabelError.AccessibleDescription");
			this.mLabelError.AccessibleName = resources.GetString("mLabelError.AccessibleName");
			this.mLabelError.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelError.Anchor")));
			this.mLabelError.AutoSize = ((bool)(resources.GetObject("mLabelError.AutoSize")));
			this.mLabelError.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelError.Dock")));
			this.mLabelError.Enabled = ((bool)(resources.GetObject("mLabelError.Enabled")));
			this.mLabelError.Font = ((System.Drawing.Font)(resources.GetObject("mLabelError.Font")));
			this.mLabelError.Image = ((System.Drawing.Image)(resources.GetObject("mLabelError.Image")));
			this.mLabelError.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelError.ImageAlign")));
			this.mLabelError.ImageIndex = ((int)(resources.GetObject("mLabelError.ImageIndex")));
			this.mLabelError.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelError.ImeMode")));
			this.mLabelError.Location = ((System.Drawing.Point)(resources.GetObject("mLabelError.Location")));
			this.mLabelError.Name = "mLabelError";
			this.mLabelError.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelError.RightToLeft")));
			this.mLabelError.Size = ((System.Drawing.Size)(resources.GetObject("mLabelError.Size")));
			this.mLabelError.TabIndex = ((int)(resources.GetObject("mLabelError.TabIndex")));
			this.mLabelError.Text = resources.GetString("mLabelError.Text");
			this.mLabelError.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelError.TextAlign")));
			this.mLabelError.Visible = ((bool)(resources.GetObject("mLabelError.Visible")));
			// 
			// mLabelFile
			// 
			this.mLabelFile.AccessibleDescription = resources.GetString("mLabelFile.AccessibleDescription");
			this.mLabelFile.AccessibleName = resources.GetString("mLabelFile.AccessibleName");
			this.mLabelFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelFile.Anchor")));
			this.mLabelFile.AutoSize = ((bool)(resources.GetObject("mLabelFile.AutoSize")));
			this.mLabelFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelFile.Dock")));
			this.mLabelFile.Enabled = ((bool)(resources.GetObject("mLabelFile.Enabled")));
			this.mLabelFile.Font = ((System.Drawing.Font)(resources.GetObject("mLabelFile.Font")));
			this.mLabelFile.Image = ((System.Drawing.Image)(resources.GetObject("mLabelFile.Image")));
			this.mLabelFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelFile.ImageAlign")));
			this.mLabelFile.ImageIndex = ((int)(resources.GetObject("mLabelFile.ImageIndex")));
			this.mLabelFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelFile.ImeMode")));
			this.mLabelFile.Location = ((System.Drawing.Point)(resources.GetObject("mLabelFile.Location")));
			this.mLabelFile.Name = "mLabelFile";
			this.mLabelFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelFile.RightToLeft")));
			this.mLabelFile.Size = ((System.Drawing.Size)(resources.GetObject("mLabelFile.Size")));
			this.mLabelFile.TabIndex = ((int)(resources.GetObject("mLabelFile.TabIndex")));
			this.mLabelFile.Text = resources.GetString("mLabelFile.Text");
			this.mLabelFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelFile.TextAlign")));
			this.mLabelFile.Visible = ((bool)(resources.GetObject("mLabelFile.Visible")));
			// 
			// mHelpButton
			// 
			this.mHelpButton.AccessibleDescription = resources.GetString("mHelpButton.AccessibleDescription");
			this.mHelpButton.AccessibleName = resources.GetString("mHelpButton.AccessibleName");
			this.mHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHelpButton.Anchor")));
			this.mHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHelpButton.BackgroundImage")));
			this.mHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHelpButton.Dock")));
			this.mHelpButton.Enabled = ((bool)(resources.GetObject("mHelpButton.Enabled")));
			this.mHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHelpButton.FlatStyle")));
			this.mHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("mHelpButton.Font")));
			this.mHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("mHelpButton.Image")));
			this.mHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.ImageAlign")));
			this.mHelpButton.ImageIndex = ((int)(resources.GetObject("mHelpButton.ImageIndex")));
			this.mHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHelpButton.ImeMode")));
			this.mHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("mHelpButton.Location")));
			this.mHelpButton.Name = "mHelpButton";
			this.mHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHelpButton.RightToLeft")));
			this.mHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("mHelpButton.Size")));
			this.mHelpButton.TabIndex = ((int)(resources.GetObject("mHelpButton.TabIndex")));
			this.mHelpButton.Text = resources.GetString("mHelpButton.Text");
			this.mHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.TextAlign")));
			this.mHelpButton.Visible = ((bool)(resources.GetObject("mHelpButton.Visible")));
			this.mHelpButton.Click += new System.EventHandler(this.mHelpButton_Click);
			// 
			// FormDownloadManager
			// 
			this.AcceptButton = this.mButtonRetry;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.mButtonClose;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.mHelpButton);
			this.Controls.Add(this.mButtonRetry);
			this.Controls.Add(this.mButtonClose);
			this.Controls.Add(this.mPanelExTop);
			this.Controls.Add(this.mGroupBoxDetails);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormDownloadManager";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.mPanelExTop.ResumeLayout(false);
			this.mGroupBoxDetails.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void mButtonRetry_Click(object sender, EventArgs e)
		{
			RetryDownload();
		}

		private void RetryDownload()
		{
			if (mDownloadItems != null)
			{
				// Every item not Complete is queued again, including Failed, Timeout, Missing and
				// Pending; for example with five items of which three completed, two are queued.
				ArrayList downloadQueue = new ArrayList();
				foreach (IDownloadItem downloadItem in mDownloadItems)
				{
					if (downloadItem.DownloadStatus != EnumDownloadStatus.Complete)
					{
						downloadQueue.Add(downloadItem);					
					}
				}
				// When everything completed, nothing restarts and the buttons stay as they are.
				if (downloadQueue.Count > 0)
				{
					// mDownloadItems shrinks to the queue, so the next retry looks only at these
					// items; the rows are not rebuilt, and the remaining rows keep their tags so
					// updates still reach them.
					mDownloadItems = downloadQueue;
					StartDownloadThread();
				}
			}
		}

		private void mButtonOK_Click(object sender, EventArgs e)
		{
			// Assumes a manager was started; Close is enabled only after a batch end.
			mBackgroundDownloadManager.DetachDownloadManager();
			// The form is hidden rather than closed, and focus goes back to its owner when one is
			// set.
			this.Hide();
			if (this.Owner != null)
			{
				this.Owner.Activate();
			}
		}

		private void mListViewEx_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateItemLabels();
		}

		private void UpdateItemLabels()
		{
			IDownloadItem item = null;
			// MultiSelect is off, so at most one row is selected and the first selected row is the
			// only one.
			if (mListViewEx.SelectedItems.Count > 0)
			{
				System.Windows.Forms.ListViewItem listViewItem = mListViewEx.SelectedItems[0];
				item = mListViewEx.GetItemTag(listViewItem) as IDownloadItem;
			}

			if (item != null)
			{
				mLabelFile.Text = item.TargetFile;
				mLabelFolder.Text = item.TargetFolder;
				if (item.Exception != null)
				{
					mLabelError.Text = item.Exception.Message;
				}
				else if (item.DownloadStatus == EnumDownloadStatus.Missing)
				{
					mLabelError.Text = Resource.GetString(TEXT_MISSED_BUNDLE);
				}
				else
				{
					mLabelError.Text =string.Empty;
				}
			}
			else
			{
				// With no selection the detail labels are blanked so they never show a previous
				// row.
				mLabelFile.Text = string.Empty;
				mLabelFolder.Text = string.Empty;
				mLabelError.Text = string.Empty;
			}
		}

		private void mHelpButton_Click(object sender, EventArgs e)
		{
			VpxClient.Common.Util.Help.OpenHelp(1164, this);
		}

	}
}
