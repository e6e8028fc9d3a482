/*
 * Hosts the template list and its right-click menu inside a view. The constructor builds the
 * controls and sets which columns the filter searches. Setting VmdbContext loads the list items.
 * The menu and double-click handlers read the path from the first selected item's ItemInfo tag and
 * pass it to the template wizards or to the list's delete and rename calls. Most view overrides
 * forward to the list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using EvteTo.CustomControls;
using Vpx.Util;
using VMDBCOMLib;

namespace VpxClient
{
   /// <summary>
   /// TemplateView displays virtual machine templates in a TemplateList.
   /// </summary>
   public class TemplateView : ViewData
   {
      private ContextMenu    mContextMenuItem;
      private MenuItem       miNewVMFromThisTemplate;
      private MenuItem       menuItem1;
      private MenuItem       miClone;
      private MenuItem       miRemove;
      private MenuItem       menuItem2;
      private MenuItem       miRename;
      private MenuItem       menuItem3;
      private MenuItem       miDeleteFiles;
      private MenuItem       miProperties;

      /// <summary>
      /// Built in InitializeComponent with the path "/vpx/". Every handler and override below goes
      /// through it.
      /// </summary>
      private TemplateList   mTemplateList;

      public ColumnHeaderEx  mColumnName;
      public ColumnHeaderEx  mColumnGuestOS;
      public ColumnHeaderEx  mColumnSize;
      public ColumnHeaderEx  mColumnSAN;
      public ColumnHeaderEx  mColumnDesc;

      private VmdbContext mCtx = null;

      /// <summary>
      /// Constructor, UI element initialized
      /// </summary>
      public TemplateView()
      {
         // This must run first, because it creates mTemplateList and the column headers that the
         // next lines use.
         InitializeComponent();

         mTemplateList.DoubleClick += new EventHandler(mTemplateList_DoubleClick);

         // Only the name, guest OS and description columns are filtered. The size and datastore
         // columns are left out.
         ColumnHeaderCollection defaultFilterColumns = new ColumnHeaderCollection();
         defaultFilterColumns.Add(this.mColumnName);
         defaultFilterColumns.Add(this.mColumnGuestOS);
         defaultFilterColumns.Add(this.mColumnDesc);
         this.mTemplateList.DefaultFilterColumns = defaultFilterColumns;
         
         // This runs after DefaultFilterColumns is assigned, because InitializeComponent sets that
         // property to null.
         this.CreateFilterControl(this.mTemplateList);
      }

      /// <summary>
      /// Initializes the view. Called after the parent has loaded the view.
      /// </summary>
      /// <param name="main"> Main form containing the view </param>
      /// <param name="parent"> Parent control for this view </param>
      public override void Init(Form main, Control parent, long styleEx)
      {
      }
      
      public TemplateList List
      {
         get
         {
            return mTemplateList;
         }
      }

      /// <summary>
      /// A null value is ignored and the earlier context is kept. Each non-null assignment calls
      /// AddItems again.
      /// </summary>
      public VmdbContext VmdbContext 
      {
         set
         {
            if (value != null)
            {
               this.mCtx = value;
               mTemplateList.VmdbContext = value;
               mTemplateList.AddItems();
            }
         }
      }

      /// <summary>
      /// The context menu has nine entries, indexed 0 to 8, with "-" separators at 2, 5 and 7. The
      /// menu is not attached to the list here. ShowContextMenu displays it.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VpxClient.TemplateView));
         this.mContextMenuItem = new System.Windows.Forms.ContextMenu();
         this.miNewVMFromThisTemplate = new System.Windows.Forms.MenuItem();
         this.miClone = new System.Windows.Forms.MenuItem();
         this.menuItem2 = new System.Windows.Forms.MenuItem();
         this.miRemove = new System.Windows.Forms.MenuItem();
         this.miRename = new System.Windows.Forms.MenuItem();
         this.menuItem1 = new System.Windows.Forms.MenuItem();
         this.miDeleteFiles = new System.Windows.Forms.MenuItem();
         this.menuItem3 = new System.Windows.Forms.MenuItem();
         this.miProperties = new System.Windows.Forms.MenuItem();
         this.mTemplateList = new VpxClient.TemplateList();
         this.mColumnName = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnGuestOS = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnSize = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnSAN = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnDesc = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();
         // 
         // mContextMenuItem
         // 
         this.mContextMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                          this.miNewVMFromThisTemplate,
                                                                                          this.miClone,
                                                                                          this.menuItem2,
                                                                                          this.miRemove,
                                                                                          this.miRename,
                                                                                          this.menuItem1,
                                                                                          this.miDeleteFiles,
                                                                                          this.menuItem3,
                                                                                          this.miProperties});
         // 
         // miNewVMFromThisTemplate
         // 
         this.miNewVMFromThisTemplate.Index = 0;
         this.miNewVMFromThisTemplate.Text = "Deploy Virtual Machine from this Template...";
         this.miNewVMFromThisTemplate.Click += new System.EventHandler(this.miNewVMFromThisTemplate_Click);
         // 
         // miClone
         // 
         this.miClone.Index = 1;
         this.miClone.Text = "Clone...";
         this.miClone.Click += new System.EventHandler(this.miClone_Click);
         // 
         // menuItem2
         // 
         this.menuItem2.Index = 2;
         this.menuItem2.Text = "-";
         // 
         // miRemove
         // 
         this.miRemove.Index = 3;
         this.miRemove.Text = "Remove";
         this.miRemove.Click += new System.EventHandler(this.miRemove_Click);
         // 
         // miRename
         // 
         this.miRename.Index = 4;
         this.miRename.Text = "Rename";
         this.miRename.Click += new System.EventHandler(this.miRename_Click);
         // 
         // menuItem1
         // 
         this.menuItem1.Index = 5;
         this.menuItem1.Text = "-";
         // 
         // miDeleteFiles
         // 
         this.miDeleteFiles.Index = 6;
         this.miDeleteFiles.Text = "Delete From Disk";
         this.miDeleteFiles.Click += new System.EventHandler(this.miDeleteFiles_Click);
         // 
         // menuItem3
         // 
         this.menuItem3.Index = 7;
         this.menuItem3.Text = "-";
         // 
         // miProperties
         // 
         this.miProperties.Index = 8;
         this.miProperties.Text = "Properties...";
         this.miProperties.Click += new System.EventHandler(this.miProperties_Click);
         // 
         // mTemplateList
         // 
         this.mTemplateList.AllowColumnReorder = true;
         this.mTemplateList.AntiAliasedText = false;
         this.mTemplateList.AutoSize = false;
         this.mTemplateList.BackColor = System.Drawing.Color.White;
         this.mTemplateList.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mTemplateList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                         this.mColumnName,
                                                                                         this.mColumnGuestOS,
                                                                                         this.mColumnSize,
                                                                                         this.mColumnSAN,
                                                                                         this.mColumnDesc});
         this.mTemplateList.ColumnsEx.Add(this.mColumnName);
         this.mTemplateList.ColumnsEx.Add(this.mColumnGuestOS);
         this.mTemplateList.ColumnsEx.Add(this.mColumnSize);
         this.mTemplateList.ColumnsEx.Add(this.mColumnSAN);
         this.mTemplateList.ColumnsEx.Add(this.mColumnDesc);
         this.mTemplateList.DefaultFilterColumns = null;
         this.mTemplateList.DefaultShowFiltering = false;
         this.mTemplateList.DesignProp = false;
         this.mTemplateList.DisplayMessage = "";
         this.mTemplateList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mTemplateList.EnableContextMenu = true;
         this.mTemplateList.EnableDelete = false;
         this.mTemplateList.EnableDrag = true;
         this.mTemplateList.EnableRename = true;
         this.mTemplateList.EnableSetRedraw = true;
         this.mTemplateList.EndDrag = false;
         this.mTemplateList.EndTrack = false;
         this.mTemplateList.EscapeEdit = false;
         this.mTemplateList.Filtered = false;
         this.mTemplateList.Font = new System.Drawing.Font("Tahoma", 9F);
         this.mTemplateList.FullRowSelect = true;
         this.mTemplateList.HeaderColumnsWidthProp = "";
         this.mTemplateList.HeaderControlHeight = 17;
         this.mTemplateList.InsertItems = false;
         this.mTemplateList.IntegralHeight = false;
         this.mTemplateList.Loading = false;
         this.mTemplateList.Location = new System.Drawing.Point(4, 4);
         this.mTemplateList.Name = "mTemplateList";
         this.mTemplateList.Path = "/vpx/";
         this.mTemplateList.SavePropWhenDestroyed = false;
         this.mTemplateList.SavePropWhenModified = true;
         this.mTemplateList.Size = new System.Drawing.Size(536, 376);
         this.mTemplateList.SortedColumnProp = "";
         this.mTemplateList.TabIndex = 1;
         this.mTemplateList.UseHeaderFont = true;
         this.mTemplateList.View = System.Windows.Forms.View.Details;
         // 
         // mColumnName
         // 
         this.mColumnName.AllowDuplicateText = true;
         this.mColumnName.AntiAliasedText = false;
         this.mColumnName.CanDrag = true;
         this.mColumnName.CanEdit = true;
         this.mColumnName.CanResize = true;
         this.mColumnName.CanSort = true;
         this.mColumnName.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mColumnName.ColumnImage")));
         this.mColumnName.ColumnImageCount = 1;
         this.mColumnName.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ImageAndString;
         this.mColumnName.Custom = false;
         this.mColumnName.Disabled = false;
         this.mColumnName.HeaderImage = null;
         this.mColumnName.Hidden = false;
         this.mColumnName.ImageOffset = 4;
         this.mColumnName.IntegralHeight = false;
         this.mColumnName.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mColumnName.LinkColor = System.Drawing.Color.Blue;
         this.mColumnName.LinkLabel = false;
         this.mColumnName.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnName.Tag = null;
         this.mColumnName.Text = "Name";
         this.mColumnName.TextBoxType = EvteTo.CustomControls.TextBoxType.NormalText;
         this.mColumnName.TransparentColor = System.Drawing.Color.Aqua;
         this.mColumnName.ValidateValue = false;
         this.mColumnName.Width = 140;
         this.mColumnName.WidthEx = 140;
         // 
         // mColumnGuestOS
         // 
         this.mColumnGuestOS.AllowDuplicateText = true;
         this.mColumnGuestOS.AntiAliasedText = false;
         this.mColumnGuestOS.CanDrag = true;
         this.mColumnGuestOS.CanEdit = false;
         this.mColumnGuestOS.CanResize = true;
         this.mColumnGuestOS.CanSort = true;
         this.mColumnGuestOS.ColumnImage = null;
         this.mColumnGuestOS.ColumnImageCount = 1;
         this.mColumnGuestOS.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ImageAndString;
         this.mColumnGuestOS.Custom = false;
         this.mColumnGuestOS.Disabled = false;
         this.mColumnGuestOS.HeaderImage = null;
         this.mColumnGuestOS.Hidden = false;
         this.mColumnGuestOS.ImageOffset = 4;
         this.mColumnGuestOS.IntegralHeight = false;
         this.mColumnGuestOS.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mColumnGuestOS.LinkColor = System.Drawing.Color.Blue;
         this.mColumnGuestOS.LinkLabel = false;
         this.mColumnGuestOS.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnGuestOS.Tag = null;
         this.mColumnGuestOS.Text = "Guest OS";
         this.mColumnGuestOS.TextBoxType = EvteTo.CustomControls.TextBoxType.NormalText;
         this.mColumnGuestOS.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnGuestOS.ValidateValue = false;
         this.mColumnGuestOS.Width = 130;
         this.mColumnGuestOS.WidthEx = 130;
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
         this.mColumnSize.ColumnStyle = EvteTo.CustomControls.ColumnStyle.String;
         this.mColumnSize.Custom = false;
         this.mColumnSize.Disabled = false;
         this.mColumnSize.HeaderImage = null;
         this.mColumnSize.Hidden = false;
         this.mColumnSize.ImageOffset = 4;
         this.mColumnSize.IntegralHeight = false;
         this.mColumnSize.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mColumnSize.LinkColor = System.Drawing.Color.Blue;
         this.mColumnSize.LinkLabel = false;
         this.mColumnSize.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnSize.Tag = null;
         this.mColumnSize.Text = "Size - MB";
         this.mColumnSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.mColumnSize.TextBoxType = EvteTo.CustomControls.TextBoxType.NormalText;
         this.mColumnSize.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnSize.ValidateValue = false;
         this.mColumnSize.Width = 100;
         this.mColumnSize.WidthEx = 100;
         // 
         // mColumnSAN
         // 
         this.mColumnSAN.AllowDuplicateText = true;
         this.mColumnSAN.AntiAliasedText = false;
         this.mColumnSAN.CanDrag = true;
         this.mColumnSAN.CanEdit = false;
         this.mColumnSAN.CanResize = true;
         this.mColumnSAN.CanSort = true;
         this.mColumnSAN.ColumnImage = null;
         this.mColumnSAN.ColumnImageCount = 1;
         this.mColumnSAN.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ImageAndString;
         this.mColumnSAN.Custom = false;
         this.mColumnSAN.Disabled = false;
         this.mColumnSAN.HeaderImage = null;
         this.mColumnSAN.Hidden = false;
         this.mColumnSAN.ImageOffset = 4;
         this.mColumnSAN.IntegralHeight = false;
         this.mColumnSAN.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mColumnSAN.LinkColor = System.Drawing.Color.Blue;
         this.mColumnSAN.LinkLabel = false;
         this.mColumnSAN.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnSAN.Tag = null;
         this.mColumnSAN.Text = "Datastore";
         this.mColumnSAN.TextBoxType = EvteTo.CustomControls.TextBoxType.NormalText;
         this.mColumnSAN.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnSAN.ValidateValue = false;
         this.mColumnSAN.Width = 100;
         this.mColumnSAN.WidthEx = 100;
         // 
         // mColumnDesc
         // 
         this.mColumnDesc.AllowDuplicateText = true;
         this.mColumnDesc.AntiAliasedText = false;
         this.mColumnDesc.CanDrag = true;
         this.mColumnDesc.CanEdit = false;
         this.mColumnDesc.CanResize = true;
         this.mColumnDesc.CanSort = true;
         this.mColumnDesc.ColumnImage = null;
         this.mColumnDesc.ColumnImageCount = 1;
         this.mColumnDesc.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ImageAndString;
         this.mColumnDesc.Custom = false;
         this.mColumnDesc.Disabled = false;
         this.mColumnDesc.HeaderImage = null;
         this.mColumnDesc.Hidden = false;
         this.mColumnDesc.ImageOffset = 4;
         this.mColumnDesc.IntegralHeight = false;
         this.mColumnDesc.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mColumnDesc.LinkColor = System.Drawing.Color.Blue;
         this.mColumnDesc.LinkLabel = false;
         this.mColumnDesc.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnDesc.Tag = null;
         this.mColumnDesc.Text = "Description";
         this.mColumnDesc.TextBoxType = EvteTo.CustomControls.TextBoxType.NormalText;
         this.mColumnDesc.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnDesc.ValidateValue = false;
         this.mColumnDesc.Width = 250;
         this.mColumnDesc.WidthEx = 250;
         // 
         // TemplateView
         // 
         this.BackColor = System.Drawing.Color.White;
         this.Controls.Add(this.mTemplateList);
         this.DockPadding.All = 4;
         this.Name = "TemplateView";
         this.Size = new System.Drawing.Size(544, 384);
         this.ViewID = EvteTo.CustomControls.ViewID.TemplateView;
         this.ViewType = EvteTo.CustomControls.ViewType.Composite;
         this.ResumeLayout(false);

      }

      /// <summary>
      /// Get the currently selected entities in TemplateView
      /// </summary>
      public override System.Collections.ArrayList GetCurrSelectionPath()
      {
         // If the templateView is focused, return the current selection.
         if (mTemplateList.Focused == true)
         {
            // The selection is only reported while the list has focus. Otherwise the caller gets
            // null.
            return mTemplateList.GetSelection();
         }
         return null;
      }

      /// <summary>
      /// Called when the view is activated and seen by the user. 
      /// </summary>
      public override void ViewActivated()
      {
         mTemplateList.Select();
      }

      /// <summary>
      /// Called when the view is being requested/switched to. Evaluate commandUI capabilities.
      /// </summary>
      public override void ViewActivating()
      {
         // This reloads the list's header settings each time the view is switched to.
         mTemplateList.GetHeaderProp();
      }

      /// <summary>
      /// Show the context menu 
      /// </summary>
      public void ShowContextMenu(Point pt)
      {
         VmdbContext ctx = Globals.CreateContext();
         // This needs at least one selected item and uses only the first. The item's ItemInfo tag
         // holds a path, and only the state value "enabled" turns on the deploy and clone entries.
         // The other entries keep their current enabled state.
         string state = (string)ctx.get_Value((string)((ItemInfo)List.SelectedItems[0].Tag).Tag + "info/state");
         bool bState = state == "enabled";
         miNewVMFromThisTemplate.Enabled = bState;
         miClone.Enabled = bState;
         mContextMenuItem.Show(this, DoPointToClient(pt));
      }

      /// <summary>
      /// Event handler for menu item - miNewVMFromThisTemplate. 
      /// Bring up the Deploy VM from Template wizard.
      /// </summary>
      private void miNewVMFromThisTemplate_Click(object sender, System.EventArgs e)
      {
         VmdbContext ctx = Globals.CreateContext();
         // Only the first selected template is deployed, even when several are selected.
         Wizards.DeployVM(this, ctx, "", (string)((ItemInfo)List.SelectedItems[0].Tag).Tag);
      }
      
      /// <summary>
      /// Event handler for menu item - miClone. 
      /// Bring up the Clone Template wizzard
      /// </summary>
      private void miClone_Click(object sender, System.EventArgs e)
      {
         VmdbContext ctx = Globals.CreateContext();
         Wizards.Template.Add(this, ctx, "", (string)((ItemInfo)List.SelectedItems[0].Tag).Tag);
      }

      /// <summary>
      /// Event handler for menu item - miRemove.
      /// Unregister the selected Template(s)
      /// </summary>
      private void miRemove_Click(object sender, System.EventArgs e)
      {
         // The menu handler passes false and miDeleteFiles passes true. That flag is the only
         // difference between the two handlers.
         mTemplateList.DoDelete(false);
      }
      
      /// <summary>
      /// Event handler for menu item - miDeleteFiles.
      /// Delete the selected Template(s) from disk.
      /// </summary>
      private void miDeleteFiles_Click(object sender, System.EventArgs e)
      {
         mTemplateList.DoDelete(true);
      }
      
      /// <summary>
      /// Event handler for menu item - miRename.
      /// Rename the selected item.
      /// </summary>
      private void miRename_Click(object sender, System.EventArgs e)
      {
         DoRename();
      }
      
      /// <summary>
      /// Public entry that leads to the same list rename as the menu item.
      /// </summary>
      public void OnRename()
      {
         DoRename();
      }


      /// <summary>
      /// Rename the selected Template, with a invidual txtBox
      /// </summary>
      public override bool DoRename()
      {  
         return mTemplateList.DoRename();
      }

      /// <summary>
      /// Delete the selected Template(s)
      /// </summary>
      public override bool DoRemove()
      {
         // Unlike the menu handlers, this calls the overload of DoDelete that takes no flag.
         return mTemplateList.DoDelete();
      }

      /// <summary>
      /// Event handler for menu item - miProperties.
      /// Bring up a property dialog.
      /// </summary>
      private void miProperties_Click(object sender, System.EventArgs e)
      {
         VmdbContext ctx = Globals.CreateContext();
         // Both Properties and double-click open Wizards.Template.Rename on the first selected
         // item.
         Wizards.Template.Rename(this, (string)((ItemInfo)List.SelectedItems[0].Tag).Tag, ctx);
      }

      /// <summary>
      /// Event handler for double-click event.
      /// </summary>
      private void mTemplateList_DoubleClick(object sender, System.EventArgs e)
      {
         // A double-click with more than one item selected, or with none, does nothing.
         if (mTemplateList.SelectedItems.Count == 1)
         {
            VmdbContext ctx = Globals.CreateContext();
            Wizards.Template.Rename(this, (string)((ItemInfo)List.SelectedItems[0].Tag).Tag, ctx);
         }
      }

      /// <summary>
      /// Set a hitTest for templateList, detects left/right border of headers
      /// </summary>
      public override void SetHitTestSizing(EvteTo.CustomControls.Win32.HitTestSizing hitTest)
      {
         mTemplateList.SetHitTestSizing(hitTest);
      }

      /// <summary>
      /// Return the control which can be selected via tab
      /// </summary>
      public override Control Selectable()
      {
         // An empty list returns null, so the view offers no control to tab into.
         if (mTemplateList.Items.Count <= 0)
         {
            return null;
         }
         return mTemplateList;
      }
   }
}
