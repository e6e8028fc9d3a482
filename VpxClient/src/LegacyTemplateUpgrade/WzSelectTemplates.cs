/*
 * Lists the legacy templates from the wizard's template manager, lets the user check rows and pick
 * upgrade or remove, and hands the checked templates back to the wizard. The constructor sets up
 * the toggle-image check column and the page text, and OnActivate fills the list once through
 * AddTemplates, which tags each row with its template. Check state lives only in the image index
 * of each row's first sub-item; double-click and space change it through CheckItem, and image
 * clicks reach OnCheckBoxClicked, which calls ForceRedo on the wizard once per activation.
 * ValidateData reads the tags of checked rows, rejects IDE-disk templates or an empty selection,
 * and stores the result in mBoss.Templates before calling VerifyWizardFlow. AddSummaryItems later
 * reads mBoss.Templates back, so it reflects the last successful validation.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Resource = VpxClient.Common.Localization.Resource;
using EvteTo.CustomControls;
using Vmomi = VirtualInfrastructure;
using ColumnStyle = EvteTo.CustomControls.ColumnStyle;

namespace VpxClient.LegacyTemplateUpgrade
{
    public class WzSelectTemplates : VpxClient.TocWizard.TocWzPage
    {
        /// <summary>
        /// Taken from the wizard on the first activation that finds the list empty, and used only
        /// by AddTemplates.
        /// </summary>
        private Vpx.LegacyTemplateManager   mTemplateManager;
        private EvteTo.CustomControls.ListViewEx            mList;
        private EvteTo.CustomControls.ColumnHeaderEx        mCheckColumnHeader;
        private EvteTo.CustomControls.ColumnHeaderEx        mColumnName;
        private EvteTo.CustomControls.ColumnHeaderEx        mColumnSize;
        private EvteTo.CustomControls.ColumnHeaderEx        mColumnDiskType;
        private EvteTo.CustomControls.ColumnHeaderEx        mColumnType;
        private EvteTo.CustomControls.ColumnHeaderEx        mColumnConfigPath;
        /// <summary>
        /// The owning wizard as its concrete type: it supplies the template manager, receives the
        /// selection, and handles ForceRedo and VerifyWizardFlow.
        /// </summary>
        private Wz                          mBoss;
        private System.Windows.Forms.RadioButton mUpgrade;
        private System.Windows.Forms.RadioButton mRemove;
        private System.Windows.Forms.GroupBox mActionGrp;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// True once ForceRedo has been called since the last activation.
        /// </summary>
        private bool mRedone = false;

        /// <summary>
        /// Parameterless constructor for the designer. It leaves mBoss unset, so the page cannot be
        /// activated or validated this way.
        /// </summary>
        public WzSelectTemplates()
        {
            InitializeComponent();
        }

        //---------------------------------------------------------------------
        public WzSelectTemplates(VpxClient.TocWizard.TocWizard myBoss) : base( myBoss )
        {
            // This must run first: it creates the column headers used below, and it sets the check
            // column to one image with no strip, which the next lines override.
            InitializeComponent();

            // Checkboxes
            mCheckColumnHeader.ColumnImage = (Bitmap) Resource.GetImage( "buttons/checkboxes" );
            // Two images in the strip: index 0 unchecked, index 1 checked. Checked() and
            // CheckItem() both rely on this.
            mCheckColumnHeader.ColumnImageCount = 2;
            mCheckColumnHeader.ColumnStyle = ColumnStyle.Toggle;

            // The cast throws if the wizard passed in is not a Wz.
            mBoss = (Wz)myBoss;
            
            mGroupDepth = 0;
            // The table-of-contents entry and the title share one localized string, and the
            // subtitle uses another.
            mTocEntry = VpxClient.Common.Localization.Resource.GetString("LegacyTemplateUpgrade.WzSelectTemplates.SelectTemplates");
            mTitle = VpxClient.Common.Localization.Resource.GetString("LegacyTemplateUpgrade.WzSelectTemplates.SelectTemplates");
            mSubtitle = VpxClient.Common.Localization.Resource.GetString("LegacyTemplateUpgrade.WzSelectTemplates.TemplateUpgrade");
        }

        //---------------------------------------------------------------------
        public override void OnActivate()
        {
            // The base activation runs before the list is checked or filled.
            base.OnActivate();
            // The list is filled only on the first activation. Going back and forth keeps the rows
            // and their check states.
            if (mList.Items.Count == 0)
            {
                mTemplateManager = mBoss.LegacyTemplateManager;
                AddTemplates();
            }
            mRedone = false;
        }

        //---------------------------------------------------------------------
        private void AddTemplates()
        {
            // Each template becomes one row, in the order returned. An empty array leaves the list
            // empty, so the next activation fetches again.
            Vpx.LegacyTemplateArray templates = mTemplateManager.GetLegacyTemplates();
            foreach(Vpx.LegacyTemplate item in templates)
            {
                ListViewItem lvItem = new ListViewItem();

                // ValidateData reads this tag back to get the template for each checked row.
                mList.SetItemTag(lvItem, item);

                // The toggle image takes sub-item 0. Checked() and CheckItem() read the check
                // state from there.
                ImageObject imgSubitem = mList.AddImageSubItem(lvItem, "", 0, 0);
                // Both settings must be made on every row; a row without the handler would never
                // trigger ForceRedo when clicked.
                imgSubitem.CanToggle = true;
                imgSubitem.ImageClicked += new ImageClickedEventHandler(OnCheckBoxClicked);

                // Sub-items must be added in column order (check, name, size, type, config path,
                // disk type) to line up with the headers built in InitializeComponent.
                mList.AddSubItem(lvItem, item.Name, 0);

                /// If Vpx isn't upgraded, item.DiskInfo throws an exception
                string propertyString = "";
                try
                {
                    long totalSpace = 0;
                    // CapacityKb is summed over all disks. For example, disks of 1048576 and
                    // 524288 KB give 1572864 KB. The unit "k" and base 1024 tell the formatter the
                    // total is in kilobytes.
                    foreach(Vpx.LegacyTemplate.DiskInfo diskInfo in item.DiskInfo_)
                    {
                        totalSpace += diskInfo.CapacityKb;
                    }
                    // If DiskInfo_ or any disk throws partway, control skips this line and the
                    // partial sum is dropped, so propertyString stays empty.
                    propertyString = VpxClient.Common.Util.Format.Storage( totalSpace, 2, "k", null, "B", 1024 );
                }
                catch {};

                // The size cell is added even when empty. This keeps the later cells under their
                // own columns.
                mList.AddSubItem(lvItem, propertyString, 0);

                // HostBased picks which of two localized labels fills the type column.
                mList.AddSubItem(lvItem, item.HostBased ?
                                         VpxClient.Common.Localization.Resource.GetString("LegacyTemplateUpgrade.WzSelectTemplates.HostBased"):
                                         VpxClient.Common.Localization.Resource.GetString("LegacyTemplateUpgrade.WzSelectTemplates.VCRepository"), 0);
                mList.AddSubItem(lvItem, item.ConfigPath, 0);

                // If IdeDiskUsed throws, the disk-type cell is skipped. It is the last column, so
                // the other cells stay in place.
                try
                {
                // NOTE: item.IdeDiskUsed throws an exception on pre-VI2 Vpx
                    mList.AddSubItem( lvItem, (bool) item.IdeDiskUsed ? "ide" : "scsi", 0 );
                }
                catch
                {}
                // The row joins the list only after all its cells are built.
                mList.Items.Add(lvItem);
            }
        }

        //---------------------------------------------------------------------
        public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
        {
            // Collects checked templates in list order, one entry per checked row.
            Vpx.LegacyTemplateArray templates = new Vpx.LegacyTemplateArray();
            bool add = false;
            foreach (ListViewItem item in mList.Items)
            {
                if (Checked(item))
                {
                    // The tag was set in AddTemplates, so it holds the template shown in this row.
                    Vpx.LegacyTemplate template = (Vpx.LegacyTemplate) mList.GetItemTag( item );

                    // To be upgraded, template cannot have IDE disks
                    // NOTE: template.IdeDiskUsed throws an exception on pre-VI2 Vpx
                    bool ideDiskUsed = false;
                    // If reading the flag throws, ideDiskUsed stays false and the template is
                    // accepted.
                    try
                    {
                        ideDiskUsed = (bool) template.IdeDiskUsed;
                    }
                    catch
                    {}
                    if (ideDiskUsed)
                    {
                        // The flag makes the IDE-disk error appear at most once per validation
                        // pass, however many checked templates use IDE disks. Those templates are
                        // still appended below.
                        if ( !add )
                        {
                            VpxClient.Common.Util.Dialogs.ShowError(VpxClient.Common.Localization.Resource.GetString("LegacyTemplateUpgrade.WzSelectTemplates.TemplatewithIDEDisks"),VpxClient.Common.Localization.Resource.GetString("Common.Util.Error"));
                            add = true;
                        }
                    }
                    templates.Append( template );
                }
            }

            // Any checked IDE-disk template rejects the whole selection: the local array is
            // dropped, mBoss.Templates is left as it was, and the empty-selection check below is
            // never reached.
            if ( add )
            {
                return TocWizard.TocWizard.PageValidationResult.Invalid;
            }

            // With no checked rows the page stays invalid and mBoss.Templates keeps its previous
            // value.
            if ( templates.Count == 0 )
            {
                // This error only appears when there was no IDE-disk error, because that case
                // returns first.
                VpxClient.Common.Util.Dialogs.ShowError(VpxClient.Common.Localization.Resource.GetString("LegacyTemplateUpgrade.WzSelectTemplates.OneTemplate"),VpxClient.Common.Localization.Resource.GetString("Common.Util.Error"));
                return TocWizard.TocWizard.PageValidationResult.Invalid;
            } 

            // The selection is stored before VerifyWizardFlow runs, so the flow check sees the
            // current templates.
            mBoss.Templates = templates;
            
            // Runs only after a valid, non-empty selection has been stored.
            mBoss.VerifyWizardFlow();

            return TocWizard.TocWizard.PageValidationResult.OK;
        }

        // ---------------------------------------------------------------------
        //  Add summary items of task in wizard
        public override void AddSummaryItems( ListView list )
        {
                // One summary row: the localized label, then all selected names in a second cell.
                // For example, templates A and B give "A, B".
                ListViewItem lvTemplateList = new ListViewItem( VpxClient.Common.Localization.Resource.GetString("LegacyTemplateUpgrade.WzSelectTemplates.Templates_C") ); 
                string tList = "";
                foreach( Vpx.LegacyTemplate item in mBoss.Templates )
                {
                        // Names are joined with ", ". With no templates the summary cell is an
                        // empty string.
                        if (tList != "")
                        {
                                tList += ", ";
                        }
                        tList += item.Name;
                }
                // The joined names become the only sub-item after the label.
                lvTemplateList.SubItems.Add( tList );
                list.Items.Add( lvTemplateList );
        }

        //---------------------------------------------------------------------
        private bool Checked(ListViewItem item)
        {
            // Stays false unless the image index can be read and is above zero.
            bool result = false;

            try
            {
                // A cell that is not an ImageObject gives null from the as cast, so the next line
                // throws and lands in the catch.
                ImageObject image = mList.GetObject(item, item.SubItems[0]) as ImageObject;
                // Image index 0 is the unchecked box and 1 the checked one, from the two-image
                // strip set in the constructor. Any failure to read the cell counts as unchecked.
                result = image.ImageIndex > 0;
            }
            catch(Exception)
            {
            }

            return result;
        }

        //---------------------------------------------------------------------
        private void OnCheckBoxClicked(object sender)
        {
            // ForceRedo is called only on the first click after each activation. OnActivate clears
            // the flag, so it fires again the next time the page is shown.
            if (!mRedone)
            {
                // Set right after the call, so later clicks in the same activation skip it.
                mBoss.ForceRedo();
                mRedone = true;
            }
        }
        // ---------------------------------------------------------------------
        public bool Upgrade()
        {
            // False means the remove option is chosen. The upgrade option starts checked.
            return mUpgrade.Checked;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base dispose runs whether or not disposing is true, and it also releases the
            // child controls added in InitializeComponent.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the list with six columns in the order AddTemplates fills them, and puts the two
        /// radio buttons in one group box so only one can be checked. Most layout values come from
        /// this type's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzSelectTemplates));
            this.mList = new EvteTo.CustomControls.ListViewEx();
            this.mCheckColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mColumnName = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mColumnSize = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mColumnType = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mColumnConfigPath = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mColumnDiskType = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mUpgrade = new System.Windows.Forms.RadioButton();
            this.mRemove = new System.Windows.Forms.RadioButton();
            this.mActionGrp = new System.Windows.Forms.GroupBox();
            this.mActionGrp.SuspendLayout();
            this.SuspendLayout();
            // 
            // mList
            // 
            this.mList.AccessibleDescription = resources.GetString("mList.AccessibleDescription");
            this.mList.AccessibleName = resources.GetString("mList.AccessibleName");
            this.mList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mList.Alignment")));
            this.mList.AllowColumnReorder = true;
            this.mList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mList.Anchor")));
            this.mList.AntiAliasedText = false;
            this.mList.AutoResizeVertical = false;
            this.mList.AutoSize = false;
            this.mList.BackColor = System.Drawing.Color.White;
            this.mList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mList.BackgroundImage")));
            this.mList.CacheFilteredItems = false;
            this.mList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mList.CenterDraw = true;
            this.mList.CheckBoxes = true;
            this.mList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                    this.mCheckColumnHeader,
                                                                                    this.mColumnName,
                                                                                    this.mColumnSize,
                                                                                    this.mColumnType,
                                                                                    this.mColumnConfigPath,
                                                                                    this.mColumnDiskType});
            this.mList.ColumnsEx.Add(this.mCheckColumnHeader);
            this.mList.ColumnsEx.Add(this.mColumnName);
            this.mList.ColumnsEx.Add(this.mColumnSize);
            this.mList.ColumnsEx.Add(this.mColumnType);
            this.mList.ColumnsEx.Add(this.mColumnConfigPath);
            this.mList.ColumnsEx.Add(this.mColumnDiskType);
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
            this.mList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Default;
            this.mList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mList.ImeMode")));
            this.mList.InsertItems = false;
            this.mList.IntegralHeight = false;
            this.mList.ItemHeight = 17;
            this.mList.LabelWrap = ((bool)(resources.GetObject("mList.LabelWrap")));
            this.mList.Loading = false;
            this.mList.Location = ((System.Drawing.Point)(resources.GetObject("mList.Location")));
            this.mList.MaxLengthInlineEditing = 80;
            this.mList.MultiSelect = false;
            this.mList.Name = "mList";
            this.mList.OwnerDraw = false;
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
            this.mList.DoubleClick += new System.EventHandler(this.mList_DoubleClick);
            this.mList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mList_KeyPress);
            this.mList.GotFocus += new System.EventHandler(this.mList_GotFocus);
            // 
            // mCheckColumnHeader
            // 
            this.mCheckColumnHeader.AllowDuplicateText = true;
            this.mCheckColumnHeader.AntiAliasedText = false;
            this.mCheckColumnHeader.CanDrag = false;
            this.mCheckColumnHeader.CanEdit = false;
            this.mCheckColumnHeader.CanResize = false;
            this.mCheckColumnHeader.CanSort = true;
            this.mCheckColumnHeader.ColumnImage = null;
            this.mCheckColumnHeader.ColumnImageCount = 1;
            this.mCheckColumnHeader.ColumnImageCountEx = 1;
            this.mCheckColumnHeader.ColumnImageEx = null;
            this.mCheckColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Toggle;
            this.mCheckColumnHeader.Custom = false;
            this.mCheckColumnHeader.Disabled = false;
            this.mCheckColumnHeader.HeaderImage = null;
            this.mCheckColumnHeader.Hidden = false;
            this.mCheckColumnHeader.ImageOffset = 1;
            this.mCheckColumnHeader.IntegralHeight = false;
            this.mCheckColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mCheckColumnHeader.LinkColor = System.Drawing.Color.Blue;
            this.mCheckColumnHeader.LinkLabel = false;
            this.mCheckColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mCheckColumnHeader.Tag = null;
            this.mCheckColumnHeader.Text = resources.GetString("mCheckColumnHeader.Text");
            this.mCheckColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mCheckColumnHeader.TextAlign")));
            this.mCheckColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Single;
            this.mCheckColumnHeader.TransparentColor = System.Drawing.Color.White;
            this.mCheckColumnHeader.ValidateValue = false;
            this.mCheckColumnHeader.Width = ((int)(resources.GetObject("mCheckColumnHeader.Width")));
            this.mCheckColumnHeader.WidthEx = 18;
            // 
            // mColumnName
            // 
            this.mColumnName.AllowDuplicateText = true;
            this.mColumnName.AntiAliasedText = false;
            this.mColumnName.CanDrag = true;
            this.mColumnName.CanEdit = false;
            this.mColumnName.CanResize = true;
            this.mColumnName.CanSort = true;
            this.mColumnName.ColumnImage = null;
            this.mColumnName.ColumnImageCount = 1;
            this.mColumnName.ColumnImageCountEx = 1;
            this.mColumnName.ColumnImageEx = null;
            this.mColumnName.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.mColumnName.Custom = false;
            this.mColumnName.Disabled = false;
            this.mColumnName.HeaderImage = null;
            this.mColumnName.Hidden = false;
            this.mColumnName.ImageOffset = 4;
            this.mColumnName.IntegralHeight = false;
            this.mColumnName.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mColumnName.LinkColor = System.Drawing.Color.Blue;
            this.mColumnName.LinkLabel = false;
            this.mColumnName.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnName.Tag = null;
            this.mColumnName.Text = resources.GetString("mColumnName.Text");
            this.mColumnName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnName.TextAlign")));
            this.mColumnName.TextBoxType = EvteTo.CustomControls.TextBoxType.Single;
            this.mColumnName.TransparentColor = System.Drawing.Color.White;
            this.mColumnName.ValidateValue = false;
            this.mColumnName.Width = ((int)(resources.GetObject("mColumnName.Width")));
            this.mColumnName.WidthEx = 60;
            // 
            // mColumnSize
            // 
            this.mColumnSize.AllowDuplicateText = true;
            this.mColumnSize.AntiAliasedText = false;
            this.mColumnSize.CanDrag = true;
            this.mColumnSize.CanEdit = false;
            this.mColumnSize.CanResize = true;
            this.mColumnSize.CanSort = true;
            this.mColumnSize.ColumnImage = null;
            this.mColumnSize.ColumnImageCount = 1;
            this.mColumnSize.ColumnImageCountEx = 1;
            this.mColumnSize.ColumnImageEx = null;
            this.mColumnSize.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Numeric;
            this.mColumnSize.Custom = false;
            this.mColumnSize.Disabled = false;
            this.mColumnSize.HeaderImage = null;
            this.mColumnSize.Hidden = false;
            this.mColumnSize.ImageOffset = 4;
            this.mColumnSize.IntegralHeight = false;
            this.mColumnSize.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mColumnSize.LinkColor = System.Drawing.Color.Blue;
            this.mColumnSize.LinkLabel = false;
            this.mColumnSize.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnSize.Tag = null;
            this.mColumnSize.Text = resources.GetString("mColumnSize.Text");
            this.mColumnSize.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnSize.TextAlign")));
            this.mColumnSize.TextBoxType = EvteTo.CustomControls.TextBoxType.Single;
            this.mColumnSize.TransparentColor = System.Drawing.Color.White;
            this.mColumnSize.ValidateValue = false;
            this.mColumnSize.Width = ((int)(resources.GetObject("mColumnSize.Width")));
            this.mColumnSize.WidthEx = 80;
            // 
            // mColumnType
            // 
            this.mColumnType.AllowDuplicateText = true;
            this.mColumnType.AntiAliasedText = false;
            this.mColumnType.CanDrag = true;
            this.mColumnType.CanEdit = false;
            this.mColumnType.CanResize = true;
            this.mColumnType.CanSort = true;
            this.mColumnType.ColumnImage = null;
            this.mColumnType.ColumnImageCount = 1;
            this.mColumnType.ColumnImageCountEx = 1;
            this.mColumnType.ColumnImageEx = null;
            this.mColumnType.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.mColumnType.Custom = false;
            this.mColumnType.Disabled = false;
            this.mColumnType.HeaderImage = null;
            this.mColumnType.Hidden = false;
            this.mColumnType.ImageOffset = 4;
            this.mColumnType.IntegralHeight = false;
            this.mColumnType.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mColumnType.LinkColor = System.Drawing.Color.Blue;
            this.mColumnType.LinkLabel = false;
            this.mColumnType.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnType.Tag = null;
            this.mColumnType.Text = resources.GetString("mColumnType.Text");
            this.mColumnType.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnType.TextAlign")));
            this.mColumnType.TextBoxType = EvteTo.CustomControls.TextBoxType.Single;
            this.mColumnType.TransparentColor = System.Drawing.Color.White;
            this.mColumnType.ValidateValue = false;
            this.mColumnType.Width = ((int)(resources.GetObject("mColumnType.Width")));
            this.mColumnType.WidthEx = 60;
            // 
            // mColumnConfigPath
            // 
            this.mColumnConfigPath.AllowDuplicateText = true;
            this.mColumnConfigPath.AntiAliasedText = false;
            this.mColumnConfigPath.CanDrag = true;
            this.mColumnConfigPath.CanEdit = false;
            this.mColumnConfigPath.CanResize = true;
            this.mColumnConfigPath.CanSort = true;
            this.mColumnConfigPath.ColumnImage = null;
            this.mColumnConfigPath.ColumnImageCount = 1;
            this.mColumnConfigPath.ColumnImageCountEx = 1;
            this.mColumnConfigPath.ColumnImageEx = null;
            this.mColumnConfigPath.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.mColumnConfigPath.Custom = false;
            this.mColumnConfigPath.Disabled = false;
            this.mColumnConfigPath.HeaderImage = null;
            this.mColumnConfigPath.Hidden = false;
            this.mColumnConfigPath.ImageOffset = 4;
            this.mColumnConfigPath.IntegralHeight = false;
            this.mColumnConfigPath.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mColumnConfigPath.LinkColor = System.Drawing.Color.Blue;
            this.mColumnConfigPath.LinkLabel = false;
            this.mColumnConfigPath.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnConfigPath.Tag = null;
            this.mColumnConfigPath.Text = resources.GetString("mColumnConfigPath.Text");
            this.mColumnConfigPath.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnConfigPath.TextAlign")));
            this.mColumnConfigPath.TextBoxType = EvteTo.CustomControls.TextBoxType.Single;
            this.mColumnConfigPath.TransparentColor = System.Drawing.Color.White;
            this.mColumnConfigPath.ValidateValue = false;
            this.mColumnConfigPath.Width = ((int)(resources.GetObject("mColumnConfigPath.Width")));
            this.mColumnConfigPath.WidthEx = 120;
            // 
            // mColumnDiskType
            // 
            this.mColumnDiskType.AllowDuplicateText = true;
            this.mColumnDiskType.AntiAliasedText = false;
            this.mColumnDiskType.CanDrag = true;
            this.mColumnDiskType.CanEdit = false;
            this.mColumnDiskType.CanResize = true;
            this.mColumnDiskType.CanSort = true;
            this.mColumnDiskType.ColumnImage = null;
            this.mColumnDiskType.ColumnImageCount = 1;
            this.mColumnDiskType.ColumnImageCountEx = 1;
            this.mColumnDiskType.ColumnImageEx = null;
            this.mColumnDiskType.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.mColumnDiskType.Custom = false;
            this.mColumnDiskType.Disabled = false;
            this.mColumnDiskType.HeaderImage = null;
            this.mColumnDiskType.Hidden = false;
            this.mColumnDiskType.ImageOffset = 4;
            this.mColumnDiskType.IntegralHeight = false;
            this.mColumnDiskType.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mColumnDiskType.LinkColor = System.Drawing.Color.Blue;
            this.mColumnDiskType.LinkLabel = false;
            this.mColumnDiskType.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnDiskType.Tag = null;
            this.mColumnDiskType.Text = resources.GetString("mColumnDiskType.Text");
            this.mColumnDiskType.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnDiskType.TextAlign")));
            this.mColumnDiskType.TextBoxType = EvteTo.CustomControls.TextBoxType.Single;
            this.mColumnDiskType.TransparentColor = System.Drawing.Color.White;
            this.mColumnDiskType.ValidateValue = false;
            this.mColumnDiskType.Width = ((int)(resources.GetObject("mColumnDiskType.Width")));
            this.mColumnDiskType.WidthEx = 80;
            // 
            // mUpgrade
            // 
            this.mUpgrade.AccessibleDescription = resources.GetString("mUpgrade.AccessibleDescription");
            this.mUpgrade.AccessibleName = resources.GetString("mUpgrade.AccessibleName");
            this.mUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUpgrade.Anchor")));
            this.mUpgrade.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mUpgrade.Appearance")));
            this.mUpgrade.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUpgrade.BackgroundImage")));
            this.mUpgrade.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUpgrade.CheckAlign")));
            this.mUpgrade.Checked = true;
            this.mUpgrade.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUpgrade.Dock")));
            this.mUpgrade.Enabled = ((bool)(resources.GetObject("mUpgrade.Enabled")));
            this.mUpgrade.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mUpgrade.FlatStyle")));
            this.mUpgrade.Font = ((System.Drawing.Font)(resources.GetObject("mUpgrade.Font")));
            this.mUpgrade.Image = ((System.Drawing.Image)(resources.GetObject("mUpgrade.Image")));
            this.mUpgrade.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUpgrade.ImageAlign")));
            this.mUpgrade.ImageIndex = ((int)(resources.GetObject("mUpgrade.ImageIndex")));
            this.mUpgrade.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUpgrade.ImeMode")));
            this.mUpgrade.Location = ((System.Drawing.Point)(resources.GetObject("mUpgrade.Location")));
            this.mUpgrade.Name = "mUpgrade";
            this.mUpgrade.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUpgrade.RightToLeft")));
            this.mUpgrade.Size = ((System.Drawing.Size)(resources.GetObject("mUpgrade.Size")));
            this.mUpgrade.TabIndex = ((int)(resources.GetObject("mUpgrade.TabIndex")));
            this.mUpgrade.TabStop = true;
            this.mUpgrade.Text = resources.GetString("mUpgrade.Text");
            this.mUpgrade.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUpgrade.TextAlign")));
            this.mUpgrade.Visible = ((bool)(resources.GetObject("mUpgrade.Visible")));
            // 
            // mRemove
            // 
            this.mRemove.AccessibleDescription = resources.GetString("mRemove.AccessibleDescription");
            this.mRemove.AccessibleName = resources.GetString("mRemove.AccessibleName");
            this.mRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRemove.Anchor")));
            this.mRemove.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRemove.Appearance")));
            this.mRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRemove.BackgroundImage")));
            this.mRemove.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRemove.CheckAlign")));
            this.mRemove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRemove.Dock")));
            this.mRemove.Enabled = ((bool)(resources.GetObject("mRemove.Enabled")));
            this.mRemove.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRemove.FlatStyle")));
            this.mRemove.Font = ((System.Drawing.Font)(resources.GetObject("mRemove.Font")));
            this.mRemove.Image = ((System.Drawing.Image)(resources.GetObject("mRemove.Image")));
            this.mRemove.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRemove.ImageAlign")));
            this.mRemove.ImageIndex = ((int)(resources.GetObject("mRemove.ImageIndex")));
            this.mRemove.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRemove.ImeMode")));
            this.mRemove.Location = ((System.Drawing.Point)(resources.GetObject("mRemove.Location")));
            this.mRemove.Name = "mRemove";
            this.mRemove.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRemove.RightToLeft")));
            this.mRemove.Size = ((System.Drawing.Size)(resources.GetObject("mRemove.Size")));
            this.mRemove.TabIndex = ((int)(resources.GetObject("mRemove.TabIndex")));
            this.mRemove.Text = resources.GetString("mRemove.Text");
            this.mRemove.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRemove.TextAlign")));
            this.mRemove.Visible = ((bool)(resources.GetObject("mRemove.Visible")));
            // 
            // mActionGrp
            // 
            this.mActionGrp.AccessibleDescription = resources.GetString("mActionGrp.AccessibleDescription");
            this.mActionGrp.AccessibleName = resources.GetString("mActionGrp.AccessibleName");
            this.mActionGrp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mActionGrp.Anchor")));
            this.mActionGrp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mActionGrp.BackgroundImage")));
            this.mActionGrp.Controls.Add(this.mUpgrade);
            this.mActionGrp.Controls.Add(this.mRemove);
            this.mActionGrp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mActionGrp.Dock")));
            this.mActionGrp.Enabled = ((bool)(resources.GetObject("mActionGrp.Enabled")));
            this.mActionGrp.Font = ((System.Drawing.Font)(resources.GetObject("mActionGrp.Font")));
            this.mActionGrp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mActionGrp.ImeMode")));
            this.mActionGrp.Location = ((System.Drawing.Point)(resources.GetObject("mActionGrp.Location")));
            this.mActionGrp.Name = "mActionGrp";
            this.mActionGrp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mActionGrp.RightToLeft")));
            this.mActionGrp.Size = ((System.Drawing.Size)(resources.GetObject("mActionGrp.Size")));
            this.mActionGrp.TabIndex = ((int)(resources.GetObject("mActionGrp.TabIndex")));
            this.mActionGrp.TabStop = false;
            this.mActionGrp.Text = resources.GetString("mActionGrp.Text");
            this.mActionGrp.Visible = ((bool)(resources.GetObject("mActionGrp.Visible")));
            // 
            // WzSelectTemplates
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mActionGrp);
            this.Controls.Add(this.mList);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "WzSelectTemplates";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.mActionGrp.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// A double-click toggles the selected row, the same as pressing space.
        /// </summary>
        private void mList_DoubleClick(object sender, System.EventArgs e)
        {
            CheckItem();
        }

        /// <summary>
        /// Only the space character toggles; every other key is ignored here.
        /// </summary>
        private void mList_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
                CheckItem();
        }

        /// <summary>
        /// Runs on every focus gain, but only selects a row when the list has rows and none is
        /// selected.
        /// </summary>
        private void mList_GotFocus(object sender, System.EventArgs e)
        {
            // Selecting the top item on focus gives the space key and double-click a row to
            // toggle.
            if(mList.Items.Count > 0 && mList.SelectedItems.Count == 0)
                mList.TopItem.Selected = true;
        }

        /// <summary>
        /// Only the first selected row is toggled. MultiSelect is off, so at most one row is
        /// selected.
        /// </summary>
        private void CheckItem()
        {
            if(mList.SelectedItems.Count>0)
            {
                ListViewItem item = mList.SelectedItems[0];
                ImageObject image = mList.GetObject(item, item.SubItems[0]) as ImageObject;
                // Switches between the two images, then repaints at once so the new state shows
                // without waiting for a paint cycle.
                image.ImageIndex = image.ImageIndex == 0 ? 1 : 0;
                // Invalidating with true also repaints child controls, and Update forces the paint
                // to happen now.
                Invalidate(ClientRectangle, true);
                Update();
            }
        }
    }
}
