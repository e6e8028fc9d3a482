/*
 * Lists scheduled jobs in a TaskList and keeps the parent view's New, Reschedule and Remove
 * buttons in step with the selection and the privileges held. Init registers a Create privilege
 * handler on the root folder and sets the root folder as the target. Each selection change then
 * retargets the view to the first selected job's entity. The TargetEntity setter moves the Delete
 * and Edit privilege handlers to that entity. OnPrivilegeUpdate receives all three privileges and
 * combines the granted flag with the selection count. Button clicks dispatch by ID to methods that
 * delegate to the list or the scheduler commands.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using EvteTo.CustomControls;
using EvteTo.CustomControls.Util;
using EvteTo.CustomControls.Win32;

using Vmomi;
using VmomiSupport;

namespace VpxClient
{
  /// <summary>
  /// Panel listing scheduled jobs; toolbar buttons follow the selection and the privileges held on
  /// the selected job's entity.
  /// </summary>
  public class TaskView : ViewData
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// InitializeComponent adds these columns to mTaskList in the order name, description, last
    /// run, next run; the two run columns use the DateTime column style.
    /// </summary>
    private ColumnHeaderEx mColumnName;
    private ColumnHeaderEx mColumnDescription;
    private ColumnHeaderEx mColumnLastRun;
    private ColumnHeaderEx mColumnNextRun;
    private TaskList mTaskList;

    //=====================================================
    // Constructor
    //=====================================================
    public TaskView()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // Filtering searches the description column by default.
      ColumnHeaderCollection columnHeaders = new ColumnHeaderCollection();
      columnHeaders.Add(mColumnDescription);
      // This must come after InitializeComponent, which sets DefaultFilterColumns to null and
      // would otherwise overwrite this choice.
      mTaskList.DefaultFilterColumns = columnHeaders;

      CreateFilterControl(mTaskList);
    }


    //=====================================================
    // Initialization
    //=====================================================
    public override void Init(Form main, Control parent, long styleEx)
    {
      // Create is watched on the root folder only, not on the selected entity, so New does not
      // follow the selection.
      Vmomi.Directory.Instance.PermissionsManager.AddHandler(
        Common.Globals.Vmomi.ServiceContent.RootFolder,
        VmomiSupport.PrivilegeIds.ScheduledTask.Create,
        new PrivilegeUpdateHandler(OnPrivilegeUpdate));

      //
      // By default, TaskView is targeted at the root folder
      //
      TargetEntity = Common.Globals.Vmomi.ServiceContent.RootFolder;
    }

    /// <summary>
    /// Init and the TargetEntity setter register this one handler for Create, Delete and Edit. For
    /// example, with Delete granted and two jobs selected, Remove is enabled. With Edit granted and
    /// two jobs selected, Reschedule stays disabled.
    /// </summary>
    private void OnPrivilegeUpdate(
      ManagedEntity entity,
      VmomiSupport.PrivilegeId id,
      bool granted)
    {
      ViewEx view = ViewA.GetParent(this);

      // Updates can arrive before the view is hosted; with no parent there are no buttons to set.
      if (view == null)
      {
        return;
      }

      // Create updates count only for the root folder; Delete and Edit come from whichever entity
      // is current.
      if (entity == Common.Globals.Vmomi.ServiceContent.RootFolder &&
        id == VmomiSupport.PrivilegeIds.ScheduledTask.Create)
      {
        // New ignores the selection count, because creating a job needs no selected item.
        view.EnableButton("New", granted);
      }
      else if (id == VmomiSupport.PrivilegeIds.ScheduledTask.Delete)
      {
        // Remove works on one or more jobs; Reschedule below needs exactly one.
        view.EnableButton("Remove", granted && mTaskList.SelectedItems.Count > 0);
      }
      else if (id == VmomiSupport.PrivilegeIds.ScheduledTask.Edit)
      {
        view.EnableButton("Reschedule", granted && mTaskList.SelectedItems.Count == 1);
      }
    }

    /// <summary>
    /// This starts as null, so the first assignment, made in Init, has no handlers to remove.
    /// </summary>
    private ManagedEntity mTargetEntity = null;

    /// <summary>
    /// Only Init, the selection handler and Dispose assign this property. Assigning the entity it
    /// already holds removes the Delete and Edit handlers and adds them again.
    /// </summary>
    private ManagedEntity TargetEntity
    {
      get
      {
        return mTargetEntity;
      }
      set
      {
        // RemoveHandler below gets a fresh delegate; delegates over the same method and target
        // compare equal, which lets it match the one passed to AddHandler.
        PrivilegeUpdateHandler h = new PrivilegeUpdateHandler(OnPrivilegeUpdate);
        // Unhook Delete and Edit from the old entity first, or its privilege updates would keep
        // toggling buttons for a job no longer selected.
        if (mTargetEntity != null)
        {
          Directory.Instance.PermissionsManager.RemoveHandler(
            mTargetEntity,
            VmomiSupport.PrivilegeIds.ScheduledTask.Delete,
            h);

          Directory.Instance.PermissionsManager.RemoveHandler(
            mTargetEntity,
            VmomiSupport.PrivilegeIds.ScheduledTask.Edit,
            h);
        }

        // A null value only removes the old handlers; the buttons keep whatever state they last
        // had.
        if (value != null)
        {
          ViewEx view = ViewA.GetParent(this);

          if (view != null)
          {
            // Until the privilege callbacks arrive for the new entity, buttons follow only the
            // selection count.
            view.EnableButton("Remove", mTaskList.SelectedItems.Count > 0);
            view.EnableButton("Reschedule", mTaskList.SelectedItems.Count == 1);
          }

          Directory.Instance.PermissionsManager.AddHandler(
            value,
            VmomiSupport.PrivilegeIds.ScheduledTask.Delete,
            h);

          Directory.Instance.PermissionsManager.AddHandler(
            value,
            VmomiSupport.PrivilegeIds.ScheduledTask.Edit,
            h);
        }

        // Stored last, so the next change unhooks exactly the handlers added here.
        mTargetEntity = value;
      }
    }

    public override void OnFirstActive()
    {
      base.OnFirstActive();
      // Items load on first activation, not at construction.
      mTaskList.AddItems(null);
    }

    /// <summary>
    /// Passes null to AddSchedule, and it is the only action method here that is public apart from
    /// DoRemove.
    /// </summary>
    public void DoNew()
    {
      Common.UiCommands.TaskScheduler.AddSchedule(null);
    }

    private void DoReschedule()
    {
      mTaskList.DoReschedule();
    }

    /// <summary>
    /// Returns whatever TaskList.DoDelete reports; ButtonClicked discards that result.
    /// </summary>
    public override bool DoRemove()
    {
      return mTaskList.DoDelete();
    }

    //
    // Button event handler
    //
    public override void ButtonClicked(ButtonEx button)
    {
     // Any other button ID matches no case and does nothing.
     switch ( button.ID )
      {
      case "New":
          DoNew();
        break;

      case "Reschedule":
          DoReschedule();
        break;

      case "Remove":
          DoRemove();
        break;
      }
    }
    #region Component Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Only a disposing call releases components and clears the target; a call with false goes
      // straight to the base.
      if( disposing )
      {
        if (components != null)
        {
          components.Dispose();
        }

        // Setting null unhooks the Delete and Edit handlers; the Create handler added in Init
        // stays registered.
        TargetEntity = null;
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TaskView));
      this.mColumnDescription = new EvteTo.CustomControls.ColumnHeaderEx();
      this.mColumnName = new EvteTo.CustomControls.ColumnHeaderEx();
      this.mColumnLastRun = new EvteTo.CustomControls.ColumnHeaderEx();
      this.mColumnNextRun = new EvteTo.CustomControls.ColumnHeaderEx();
      this.mTaskList = new VpxClient.TaskList();
      this.SuspendLayout();
      // 
      // mColumnDescription
      // 
      this.mColumnDescription.AllowDuplicateText = true;
      this.mColumnDescription.AntiAliasedText = false;
      this.mColumnDescription.CanDrag = true;
      this.mColumnDescription.CanEdit = false;
      this.mColumnDescription.CanResize = true;
      this.mColumnDescription.CanSort = true;
      this.mColumnDescription.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mColumnDescription.ColumnImage")));
      this.mColumnDescription.ColumnImageCount = 1;
      this.mColumnDescription.ColumnImageCountEx = 1;
      this.mColumnDescription.ColumnImageEx = null;
      this.mColumnDescription.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Left;
      this.mColumnDescription.Custom = false;
      this.mColumnDescription.Disabled = false;
      this.mColumnDescription.HeaderImage = null;
      this.mColumnDescription.Hidden = false;
      this.mColumnDescription.ImageOffset = 4;
      this.mColumnDescription.IntegralHeight = false;
      this.mColumnDescription.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
      this.mColumnDescription.LinkColor = System.Drawing.Color.Blue;
      this.mColumnDescription.LinkLabel = false;
      this.mColumnDescription.SortOrder = System.Windows.Forms.SortOrder.None;
      this.mColumnDescription.Tag = null;
      this.mColumnDescription.Text = resources.GetString("mColumnDescription.Text");
      this.mColumnDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnDescription.TextAlign")));
      this.mColumnDescription.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
      this.mColumnDescription.TransparentColor = System.Drawing.Color.Aqua;
      this.mColumnDescription.ValidateValue = false;
      this.mColumnDescription.Width = ((int)(resources.GetObject("mColumnDescription.Width")));
      this.mColumnDescription.WidthEx = 170;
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
      this.mColumnName.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Left;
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
      this.mColumnName.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
      this.mColumnName.TransparentColor = System.Drawing.Color.Empty;
      this.mColumnName.ValidateValue = false;
      this.mColumnName.Width = ((int)(resources.GetObject("mColumnName.Width")));
      this.mColumnName.WidthEx = 60;
      // 
      // mColumnLastRun
      // 
      this.mColumnLastRun.AllowDuplicateText = true;
      this.mColumnLastRun.AntiAliasedText = false;
      this.mColumnLastRun.CanDrag = true;
      this.mColumnLastRun.CanEdit = false;
      this.mColumnLastRun.CanResize = true;
      this.mColumnLastRun.CanSort = true;
      this.mColumnLastRun.ColumnImage = null;
      this.mColumnLastRun.ColumnImageCount = 1;
      this.mColumnLastRun.ColumnImageCountEx = 1;
      this.mColumnLastRun.ColumnImageEx = null;
      this.mColumnLastRun.ColumnStyle = EvteTo.CustomControls.ColumnStyle.DateTime;
      this.mColumnLastRun.Custom = false;
      this.mColumnLastRun.Disabled = false;
      this.mColumnLastRun.HeaderImage = null;
      this.mColumnLastRun.Hidden = false;
      this.mColumnLastRun.ImageOffset = 4;
      this.mColumnLastRun.IntegralHeight = false;
      this.mColumnLastRun.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
      this.mColumnLastRun.LinkColor = System.Drawing.Color.Blue;
      this.mColumnLastRun.LinkLabel = false;
      this.mColumnLastRun.SortOrder = System.Windows.Forms.SortOrder.None;
      this.mColumnLastRun.Tag = null;
      this.mColumnLastRun.Text = resources.GetString("mColumnLastRun.Text");
      this.mColumnLastRun.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnLastRun.TextAlign")));
      this.mColumnLastRun.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
      this.mColumnLastRun.TransparentColor = System.Drawing.Color.Empty;
      this.mColumnLastRun.ValidateValue = false;
      this.mColumnLastRun.Width = ((int)(resources.GetObject("mColumnLastRun.Width")));
      this.mColumnLastRun.WidthEx = 130;
      // 
      // mColumnNextRun
      // 
      this.mColumnNextRun.AllowDuplicateText = true;
      this.mColumnNextRun.AntiAliasedText = false;
      this.mColumnNextRun.CanDrag = true;
      this.mColumnNextRun.CanEdit = false;
      this.mColumnNextRun.CanResize = true;
      this.mColumnNextRun.CanSort = true;
      this.mColumnNextRun.ColumnImage = null;
      this.mColumnNextRun.ColumnImageCount = 1;
      this.mColumnNextRun.ColumnImageCountEx = 1;
      this.mColumnNextRun.ColumnImageEx = null;
      this.mColumnNextRun.ColumnStyle = EvteTo.CustomControls.ColumnStyle.DateTime;
      this.mColumnNextRun.Custom = false;
      this.mColumnNextRun.Disabled = false;
      this.mColumnNextRun.HeaderImage = null;
      this.mColumnNextRun.Hidden = false;
      this.mColumnNextRun.ImageOffset = 4;
      this.mColumnNextRun.IntegralHeight = false;
      this.mColumnNextRun.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
      this.mColumnNextRun.LinkColor = System.Drawing.Color.Blue;
      this.mColumnNextRun.LinkLabel = false;
      this.mColumnNextRun.SortOrder = System.Windows.Forms.SortOrder.None;
      this.mColumnNextRun.Tag = null;
      this.mColumnNextRun.Text = resources.GetString("mColumnNextRun.Text");
      this.mColumnNextRun.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnNextRun.TextAlign")));
      this.mColumnNextRun.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
      this.mColumnNextRun.TransparentColor = System.Drawing.Color.Empty;
      this.mColumnNextRun.ValidateValue = false;
      this.mColumnNextRun.Width = ((int)(resources.GetObject("mColumnNextRun.Width")));
      this.mColumnNextRun.WidthEx = 130;
      // 
      // mTaskList
      // 
      this.mTaskList.AccessibleDescription = resources.GetString("mTaskList.AccessibleDescription");
      this.mTaskList.AccessibleName = resources.GetString("mTaskList.AccessibleName");
      this.mTaskList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mTaskList.Alignment")));
      this.mTaskList.AllowColumnReorder = true;
      this.mTaskList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTaskList.Anchor")));
      this.mTaskList.AntiAliasedText = false;
      this.mTaskList.AutoResizeVertical = false;
      this.mTaskList.AutoSize = false;
      this.mTaskList.BackColor = System.Drawing.Color.White;
      this.mTaskList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTaskList.BackgroundImage")));
      this.mTaskList.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.mTaskList.CacheFilteredItems = false;
      this.mTaskList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.mTaskList.CenterDraw = true;
      this.mTaskList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
      this.mColumnName,
      this.mColumnDescription,
      this.mColumnLastRun,
      this.mColumnNextRun});
      this.mTaskList.ColumnsEx.Add(this.mColumnName);
      this.mTaskList.ColumnsEx.Add(this.mColumnDescription);
      this.mTaskList.ColumnsEx.Add(this.mColumnLastRun);
      this.mTaskList.ColumnsEx.Add(this.mColumnNextRun);
      this.mTaskList.DefaultFilterColumns = null;
      this.mTaskList.DefaultShowFiltering = false;
      this.mTaskList.DesignProp = false;
      this.mTaskList.DisplayMessage = "";
      this.mTaskList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTaskList.Dock")));
      this.mTaskList.DoubleBuffer = true;
      this.mTaskList.DrawGrid = false;
      this.mTaskList.EnableContextMenu = true;
      this.mTaskList.Enabled = ((bool)(resources.GetObject("mTaskList.Enabled")));
      this.mTaskList.EnableDelete = false;
      this.mTaskList.EnableDrag = true;
      this.mTaskList.EnableRename = true;
      this.mTaskList.EnableSetRedraw = true;
      this.mTaskList.EnableSubitemSelection = false;
      this.mTaskList.EndDrag = false;
      this.mTaskList.EndTrack = false;
      this.mTaskList.EscapeEdit = false;
      this.mTaskList.Filtered = false;
      this.mTaskList.Font = ((System.Drawing.Font)(resources.GetObject("mTaskList.Font")));
      this.mTaskList.FullRowSelect = true;
      this.mTaskList.HeaderColumnsWidthProp = "";
      this.mTaskList.HeaderControlHeight = 17;
      this.mTaskList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Native;
      this.mTaskList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTaskList.ImeMode")));
      this.mTaskList.InsertItems = false;
      this.mTaskList.IntegralHeight = false;
      this.mTaskList.ItemHeight = 17;
      this.mTaskList.LabelWrap = ((bool)(resources.GetObject("mTaskList.LabelWrap")));
      this.mTaskList.Loading = false;
      this.mTaskList.Location = ((System.Drawing.Point)(resources.GetObject("mTaskList.Location")));
      this.mTaskList.Name = "mTaskList";
      this.mTaskList.OwnerDraw = false;
      this.mTaskList.Path = "/vpx/task/";
      this.mTaskList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTaskList.RightToLeft")));
      this.mTaskList.SavePropWhenDestroyed = false;
      this.mTaskList.SavePropWhenModified = true;
      this.mTaskList.Size = ((System.Drawing.Size)(resources.GetObject("mTaskList.Size")));
      this.mTaskList.SortedColumnProp = "";
      this.mTaskList.SubitemSelectionIndex = -1;
      this.mTaskList.TabIndex = ((int)(resources.GetObject("mTaskList.TabIndex")));
      this.mTaskList.Text = resources.GetString("mTaskList.Text");
      this.mTaskList.UseHeaderFont = true;
      this.mTaskList.View = System.Windows.Forms.View.Details;
      this.mTaskList.Visible = ((bool)(resources.GetObject("mTaskList.Visible")));
      this.mTaskList.SelectedIndexChanged += new System.EventHandler(this.mTaskList_SelectedIndexChanged);
      // 
      // TaskView
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackColor = System.Drawing.Color.White;
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.mTaskList);
      this.DockPadding.All = 4;
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "TaskView";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.ViewID = EvteTo.CustomControls.ViewID.Task;
      this.ViewType = EvteTo.CustomControls.ViewType.Objects;
      this.ResumeLayout(false);
    }
    #endregion
    #region Method used by Command Manager

    private void mTaskList_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Only the first selected job sets the target, so with several selected the rights checked
      // are those on its entity.
      ArrayList scheduledTasks = mTaskList.GetSelectedItemTaskInfo();

      if (scheduledTasks != null && scheduledTasks.Count > 0)
      {
        Vmomi.Scheduler.ScheduledTaskInfo scheduledTask = scheduledTasks[0]
          as Vmomi.Scheduler.ScheduledTaskInfo;

        if (scheduledTask != null)
        {
          // If the job's Entity is null, the setter only removes the old handlers and adds none,
          // so no Delete or Edit updates arrive until another selection.
          TargetEntity = scheduledTask.Entity;
          return;
        }
      }

      // Empty selection or a non-task item falls back to the root folder.
      TargetEntity = Common.Globals.Vmomi.ServiceContent.RootFolder;
    }

    /// <summary>
    /// The id is ignored, so every button gets the same answer: true once at least one item is
    /// selected, whatever its privileges.
    /// </summary>
    public override bool CanEnableButton(string id)
    {
      return (mTaskList.SelectedIndices.Count != 0);
    }

    public override ArrayList GetCurrSelectionObject(bool ignoreFocus)
    {
      // Selection is reported only while the list has focus unless the caller asks to ignore
      // focus.
      if (ignoreFocus || mTaskList.Focused)
        return mTaskList.GetSelectedItemTaskInfo();

      return null;
    }

    /// <summary>
    /// Selecting the list gives it focus, which lets GetCurrSelectionObject report the selection
    /// without ignoreFocus.
    /// </summary>
    public override void ViewActivated()
    {
      base.ViewActivated ();
      mTaskList.Select () ;
    }

    public override void SelectObject(object selectionObject)
    {
      mTaskList.SelectItem(selectionObject);
    }

    /// <summary>
    /// Hit-test sizing goes straight to the list, because the list fills this view.
    /// </summary>
    public override void SetHitTestSizing(EvteTo.CustomControls.Win32.HitTestSizing hitTest)
    {
       mTaskList.SetHitTestSizing(hitTest);
    }

    public override Control Selectable(bool ignoreCount)
    {
      // With an empty list nothing is offered for focus unless the caller ignores the count.
      if (ignoreCount || mTaskList.Items.Count > 0)
        return mTaskList;
      else
        return null;
    }

    #endregion
  }
}
