/*
 * Shows a live summary of one virtual machine: host, power state, guest OS, IP, DNS name, tools
 * status, active tasks, CPU and memory figures, datastore and network lists, a command list of
 * machine operations and an editable notes box. RefreshManagedObjectRelatedData binds the view to
 * the machine and registers four sources: a property-collector filter whose changes reach
 * OnUpdates, a 20-second quick-stats poller feeding OnQuickstatPoll, a permission handler feeding
 * OnDisabledMethodChange, and an extra-config listener feeding OnExtraConfigChange.
 * OnDisabledMethodChange, OnExtraConfigChange and the click handler share mMigrationPermitted and
 * mCompleteVMotionNeeded to decide which migrate item shows and what it does. Notes typed by the
 * user go back to the server as the machine's annotation when the box loses focus, compared
 * against mNotesText, the last value the server sent. CleanupManagedObjectRelatedData blanks every
 * field and undoes all registrations before the base cleanup.
 */
using System;
using EvteTo.CustomControls;
using System.Windows.Forms;
using System.Collections;
using VmomiSupport;
using VirtualInfrastructure;
using MetaTypes = VmomiSupport.MetaTypes;
using PrivilegeIds = VmomiSupport.PrivilegeIds;
using LinkBehavior = System.Windows.Forms.LinkBehavior;

namespace VpxClient
{
   /// <summary>
   /// The base view supplies ManagedObject and declares the refresh, cleanup, update and
   /// first-activation hooks overridden below; this class fills them in for a single virtual
   /// machine.
   /// </summary>
   public class SummaryView : ViewData
   {
      #region Controls

      /// <summary>
      /// Kept as a field, unlike most items, because its visibility is set directly by both
      /// OnDisabledMethodChange and OnExtraConfigChange.
      /// </summary>
      private EvteTo.CustomControls.CommandListItem mCommandListItemMigrate;
      /// <summary>
      /// Shown instead of mCommandListItemMigrate when the extra config says a migration has to be
      /// completed; the two are never visible together.
      /// </summary>
      private EvteTo.CustomControls.CommandListItem mCommandListItemCompleteMigration;
      private EvteTo.CustomControls.LabelEx mLabelDNS;
      /// <summary>
      /// Shows the power-state text set by RefreshWidgets; its link range is set once in the
      /// constructor.
      /// </summary>
      private System.Windows.Forms.LinkLabel mLinkLabelState;
      private EvteTo.CustomControls.LabelEx mLabelIP;
      private EvteTo.CustomControls.LabelEx mLabelTools;
      private EvteTo.CustomControls.LabelEx mLabelGuestOS;
      private EvteTo.CustomControls.LabelEx labelEx7;
      private EvteTo.CustomControls.LabelEx labelEx2;
      private EvteTo.CustomControls.LabelEx labelEx9;
      private EvteTo.CustomControls.LabelEx labelEx10;
      private EvteTo.CustomControls.LabelEx labelEx11;
      private EvteTo.CustomControls.LabelEx labelEx12;
      private EvteTo.CustomControls.LabelEx staticActiveTasks;
      /// <summary>
      /// Written by both RefreshWidgets, from the summary, and OnQuickstatPoll, from the 20-second
      /// poll, so it shows whichever arrived last.
      /// </summary>
      private System.Windows.Forms.Label mLabelCpuUtilization;
      /// <summary>
      /// Host memory usage, written by the same two paths as mLabelCpuUtilization.
      /// </summary>
      private System.Windows.Forms.Label mLabelMemUtilization;
      private EvteTo.CustomControls.CommandList mCommandList;
      /// <summary>
      /// Panel holding the command list; its height follows the visible items through ShrinkWrap,
      /// and the notes panel is positioned from its bottom.
      /// </summary>
      private VpxClient.Common.Controls.SlidePanel slidePanelCommands;
      /// <summary>
      /// Its height is refitted to the bottom of the network list whenever either nested list
      /// resizes.
      /// </summary>
      private VpxClient.Common.Controls.SlidePanel slidePanelResources;
      private VpxClient.Common.Controls.SlidePanel slidePanelGeneral;
      private EvteTo.CustomControls.LabelEx mLabelActiveTasks;
      private System.Windows.Forms.Label mLabelResourcesCPU;
      private System.Windows.Forms.Label mLabelResourcesMemory;
      private EvteTo.CustomControls.LabelEx staticDNS;
      private EvteTo.CustomControls.LabelEx staticGuestOs;
      private EvteTo.CustomControls.LabelEx staticIP;
      private EvteTo.CustomControls.LabelEx staticTools;
      private EvteTo.CustomControls.LabelEx staticState;
      private System.Windows.Forms.Label staticMemory;
      private System.Windows.Forms.Label staticCpu;
      private System.Windows.Forms.Label staticTasks;
      private System.Windows.Forms.Label staticHost;
      /// <summary>
      /// Edited directly by the user; its text is compared with mNotesText to decide whether to
      /// send an annotation change.
      /// </summary>
      private System.Windows.Forms.TextBox mTextNotes;
      private VpxClient.Common.Controls.SlidePanel slidePanelNotes;
      private NetworkView mNetworkView;
      private EvteTo.CustomControls.LabelEx labelEx1;
      private EvteTo.CustomControls.LabelEx labelEx4;
      /// <summary>
      /// The text is the host's name, and the Tag holds the host object used for navigation on
      /// click.
      /// </summary>
      private System.Windows.Forms.LinkLabel mLabelHost;
      private System.Windows.Forms.Label staticMemoryHeader;
      /// <summary>
      /// Guest memory usage, written by the same two paths as mLabelCpuUtilization.
      /// </summary>
      private System.Windows.Forms.Label mLabelGuestMemUtilization;

      #endregion Controls

      #region Data members
      
      /// <summary>
      /// Typed copy of ManagedObject, set at the start of RefreshManagedObjectRelatedData and used
      /// by the filters, commands and notes write-back.
      /// </summary>
      private Vmomi.VirtualMachine mVirtualMachine;
      /// <summary>
      /// Must hold the very instance passed to AddHandler, because
      /// UndoVmSpecificExternallyRegisteredHandlers removes the handler by this reference.
      /// </summary>
      private VmomiSupport.EntityDisabilityUpdateHandler mDisabledMethodHandler;
      /// <summary>
      /// Delegate given to the poller; kept in a field for the poller's lifetime.
      /// </summary>
      private VpxClient.Common.PropertyPoller.UpdateHandler mPollHandler;

      private string m_CurGen = string.Empty;
      /// <summary>
      /// Null until the first queued or running task is seen. Keys are task objects and values are
      /// their description ids.
      /// </summary>
      private Hashtable mActiveTasks = null;

      private DatastoreView mDatastoreView;
      /// <summary>
      /// Null until CreateQuickstatsPoll runs, which is why every user of it checks for null first.
      /// </summary>
      private VpxClient.Common.PropertyPoller mQuickstatPoll;

      /// <summary>
      /// Non-null only while a question is shown; every other control is shifted down by its height
      /// plus 8 pixels during that time.
      /// </summary>
      private VpxClient.VM.QuestionView mQuestionView = null;
      /// <summary>
      /// Last annotation received from the server, not what the user typed. An empty string means
      /// no annotation has arrived yet or the view was cleaned up.
      /// </summary>
      private string mNotesText = "";

      /// <summary>
      /// Result of the last permission pass for migration; starts as true so the extra-config
      /// handler can show a migrate item before any permission data arrives.
      /// </summary>
      private bool mMigrationPermitted = true;
      /// <summary>
      /// Set from the extra config; it decides which migrate item is visible and whether a click
      /// runs a completion or a normal migration.
      /// </summary>
      private bool mCompleteVMotionNeeded = false;

      #endregion Data members

      #region Methods and Event Handlers

      /// <summary>
      /// Sets up the controls without any machine bound; data arrives only after
      /// RefreshManagedObjectRelatedData.
      /// </summary>
      public SummaryView()
      {
         // Must run first, since every following line touches controls it creates.
         InitializeComponent();

         // The whole state text is made clickable. This length is taken from the designer text at
         // construction time.
         mLinkLabelState.LinkArea = new LinkArea(0, mLinkLabelState.Text.Length);

         // The localized headers replace the fixed English header texts that InitializeComponent
         // assigns.
         slidePanelGeneral.HeaderText = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.General");
         slidePanelCommands.HeaderText = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Commands");
         slidePanelResources.HeaderText = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Resources");
         slidePanelNotes.HeaderText = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Notes");

         // Vertical auto-resize makes the list's height follow its rows, which fires the Resize
         // handler that refits the resources panel.
         mDatastoreView.AutoResizeVertical = true;
         // Columns 1 and 4 of the datastore list are hidden in this compact summary.
         mDatastoreView.List.HideColumn(1, /*hide*/true);
         mDatastoreView.List.HideColumn(4, /*hide*/true);

         // Zero padding overrides the 4 pixels set in InitializeComponent so the list lines up
         // with the panel's labels.
         mDatastoreView.DockPadding.All = 0;
         // Only the first column's header is renamed; the other headers keep the datastore view's
         // own text.
         mDatastoreView.List.ColumnsEx[0].Text = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Datastore");
         mDatastoreView.Resize += new EventHandler(mDatastoreView_Resize);

         mNetworkView.AutoResizeVertical = true;
         mNetworkView.DockPadding.All = 0;
         // Both nested lists report size changes so the resources panel can be refitted; the two
         // handlers differ only in that the datastore one also moves the network list.
         mNetworkView.Resize += new EventHandler(mNetworkView_Resize);

         // Builds the command items and their icons, then lays out the commands and notes panels.
         InitCommandList();
         // Notes are sent to the server only on lost focus, so typing itself triggers no server
         // call.
         InitNotes();

         // The two nested lists are registered so that the base view can treat them as children of
         // this view.
         IndirectlyNestedViews.Append(mDatastoreView);
         IndirectlyNestedViews.Append(mNetworkView);
      }

      /// <summary>
      /// Each item gets a label, an icon index into the image list built here, and a tag naming the
      /// server method and the privileges it needs. OnDisabledMethodChange reads the tag to show or
      /// hide items, and mCommandList_ItemClicked reads the same tag to pick the action.
      /// </summary>
      private void InitCommandList()
      {
         // The order of Images.Add calls fixes the icon indices: 0 blank, 1 power on, 2 power off,
         // 3 suspend, 4 reset, 5 edit, 6 console, 7 migrate, 8 clone, 9 templatize, 10 virtual
         // machine. Reordering them changes every item's icon.
         ImageList imageList = new ImageList();
         imageList.ImageSize = new System.Drawing.Size(16, 16);
         imageList.ColorDepth = ColorDepth.Depth16Bit;
         // Index 0 is added but no item below uses it.
         imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/blank"));
         imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/vm-poweron"));
         imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/vm-poweroff"));
         imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/vm-suspend"));
         imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/vm-reset"));
         imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/vm-edit"));
         imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/vm-console"));
         imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/vm-migrate"));
         imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/vm-clone"));
         imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/vm-templatize"));
         imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/virtualMachine"));
         mCommandList.ImageList = imageList;

         // The method in the tag is compared by reference in the click handler, so it must be the
         // same MetaTypes instance listed there.
         mCommandList.Items.Add(
            VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Poweron"),
            1,
            new CommandListItemInfo(MetaTypes.Vmomi.VirtualMachine.PowerOn, PrivilegeIds.VirtualMachine.Interact.PowerOn));
         mCommandList.Items.Add(
            VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Poweroff"),
            2,
            new CommandListItemInfo(MetaTypes.Vmomi.VirtualMachine.PowerOff, PrivilegeIds.VirtualMachine.Interact.PowerOff));
         mCommandList.Items.Add(
            VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Suspend"),
            3,
            new CommandListItemInfo(MetaTypes.Vmomi.VirtualMachine.Suspend, PrivilegeIds.VirtualMachine.Interact.Suspend));
         mCommandList.Items.Add(
            VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Reset"),
            4,
            new CommandListItemInfo(MetaTypes.Vmomi.VirtualMachine.Reset, PrivilegeIds.VirtualMachine.Interact.Reset));
         // Edit takes a whole list of configuration privilege ids rather than one id.
         mCommandList.Items.Add(
            VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Edit"),
            5,
            new CommandListItemInfo(MetaTypes.Vmomi.VirtualMachine.Reconfigure, VpxClient.Common.Globals.Vmomi.PrivilegeIds.VmConfigPrivIds));
         // The console item is tied to the ticket method and the console-interaction privilege.
         mCommandList.Items.Add(
            VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Open"),
            6,
            new CommandListItemInfo(MetaTypes.Vmomi.VirtualMachine.AcquireMksTicket, PrivilegeIds.VirtualMachine.Interact.ConsoleInteract));
         // The HotMigrate privilege stored here is not what decides visibility;
         // OnDisabledMethodChange chooses hot or cold migrate from the power state.
         mCommandListItemMigrate = new EvteTo.CustomControls.CommandListItem(
            VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Migrate"),
            7,
            new CommandListItemInfo(MetaTypes.Vmomi.VirtualMachine.Migrate, PrivilegeIds.Resource.HotMigrate));
         mCommandList.Items.Add(mCommandListItemMigrate);
         // This uses the same icon and method as Migrate. Only one of the two items is ever
         // visible, depending on the extra-config state.
         mCommandListItemCompleteMigration = new EvteTo.CustomControls.CommandListItem(
            VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.CompleteMigration"),
            7,
            new CommandListItemInfo(MetaTypes.Vmomi.VirtualMachine.Migrate, PrivilegeIds.Resource.HotMigrate));
         mCommandList.Items.Add(mCommandListItemCompleteMigration);
         // TemplateItemInfo marks this as the template-only counterpart of Clone, for the
         // visibility swap.
         mCommandList.Items.Add(
            VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.DeployVM"),
            8,
            new TemplateItemInfo(MetaTypes.Vmomi.VirtualMachine.Clone, PrivilegeIds.VirtualMachine.Provisioning.DeployTemplate));
         // Same icon and method as the Deploy item above; only the tag type tells them apart.
         mCommandList.Items.Add(
            VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Clone"),
            8,
            new CommandListItemInfo(MetaTypes.Vmomi.VirtualMachine.Clone, PrivilegeIds.VirtualMachine.Provisioning.Clone));

         mCommandList.Items.Add(
            VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Template"),
            9,
            new CommandListItemInfo(MetaTypes.Vmomi.VirtualMachine.MarkAsTemplate, PrivilegeIds.VirtualMachine.Provisioning.MarkAsTemplate));
         mCommandList.Items.Add(
            VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.ConvertVM"),
            10,
            new CommandListItemInfo(MetaTypes.Vmomi.VirtualMachine.MarkAsVirtualMachine, PrivilegeIds.VirtualMachine.Provisioning.MarkAsVM));
         // One handler serves every item and dispatches on the method in the clicked item's tag.
         mCommandList.ItemClicked += new CommandList.CommandListItemClickedEventHandler(mCommandList_ItemClicked);

         // The commands panel is fitted to its items, and notes are placed 8 pixels below it. The
         // permission handler repeats this step after it changes item visibility.
         slidePanelCommands.ShrinkWrap();
         slidePanelNotes.Top = slidePanelCommands.Bottom + 8;
      }

      /// <summary>
      /// Hooks only lost focus; there is no per-keystroke handler on the notes box.
      /// </summary>
      private void InitNotes()
      {
         mTextNotes.LostFocus += new EventHandler(mTextNotes_LostFocus);
      }

      /// <summary>
      /// Designer-style setup that reads positions, sizes, fonts, texts and visibility for each
      /// control from the SummaryView resource file, then nests the controls into the four slide
      /// panels. Layout is suspended on the panels and the view while properties are set and
      /// resumed at the end.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SummaryView));
         mLabelDNS = new EvteTo.CustomControls.LabelEx();
         staticDNS = new EvteTo.CustomControls.LabelEx();
         mLinkLabelState = new System.Windows.Forms.LinkLabel();
         mLabelIP = new EvteTo.CustomControls.LabelEx();
         staticGuestOs = new EvteTo.CustomControls.LabelEx();
         staticIP = new EvteTo.CustomControls.LabelEx();
         mLabelTools = new EvteTo.CustomControls.LabelEx();
         staticTools = new EvteTo.CustomControls.LabelEx();
         staticState = new EvteTo.CustomControls.LabelEx();
         mLabelGuestOS = new EvteTo.CustomControls.LabelEx();
         slidePanelCommands = new VpxClient.Common.Controls.SlidePanel();
         mCommandList = new EvteTo.CustomControls.CommandList();
         slidePanelResources = new VpxClient.Common.Controls.SlidePanel();
         mLabelGuestMemUtilization = new System.Windows.Forms.Label();
         staticMemoryHeader = new System.Windows.Forms.Label();
         staticMemory = new System.Windows.Forms.Label();
         staticCpu = new System.Windows.Forms.Label();
         mLabelCpuUtilization = new System.Windows.Forms.Label();
         mLabelMemUtilization = new System.Windows.Forms.Label();
         mDatastoreView = new DatastoreView();
         mNetworkView = new NetworkView();
         mLabelResourcesMemory = new System.Windows.Forms.Label();
         mLabelResourcesCPU = new System.Windows.Forms.Label();
         slidePanelGeneral = new VpxClient.Common.Controls.SlidePanel();
         mLabelHost = new System.Windows.Forms.LinkLabel();
         labelEx4 = new EvteTo.CustomControls.LabelEx();
         labelEx1 = new EvteTo.CustomControls.LabelEx();
         mLabelActiveTasks = new EvteTo.CustomControls.LabelEx();
         staticTasks = new System.Windows.Forms.Label();
         staticHost = new System.Windows.Forms.Label();
         staticActiveTasks = new EvteTo.CustomControls.LabelEx();
         labelEx12 = new EvteTo.CustomControls.LabelEx();
         labelEx11 = new EvteTo.CustomControls.LabelEx();
         labelEx9 = new EvteTo.CustomControls.LabelEx();
         labelEx10 = new EvteTo.CustomControls.LabelEx();
         labelEx2 = new EvteTo.CustomControls.LabelEx();
         labelEx7 = new EvteTo.CustomControls.LabelEx();
         slidePanelNotes = new VpxClient.Common.Controls.SlidePanel();
         mTextNotes = new System.Windows.Forms.TextBox();
         slidePanelCommands.SuspendLayout();
         slidePanelResources.SuspendLayout();
         slidePanelGeneral.SuspendLayout();
         slidePanelNotes.SuspendLayout();
         this.SuspendLayout();
         // 
         // mLabelDNS
         // 
         mLabelDNS.AccessibleDescription = resources.GetString("mLabelDNS.AccessibleDescription");
         mLabelDNS.AccessibleName = resources.GetString("mLabelDNS.AccessibleName");
         mLabelDNS.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelDNS.Anchor")));
         mLabelDNS.AntiAliasedText = false;
         mLabelDNS.AutoSize = ((bool)(resources.GetObject("mLabelDNS.AutoSize")));
         mLabelDNS.BackColor = System.Drawing.Color.White;
         mLabelDNS.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelDNS.Dock")));
         mLabelDNS.Enabled = ((bool)(resources.GetObject("mLabelDNS.Enabled")));
         mLabelDNS.Font = ((System.Drawing.Font)(resources.GetObject("mLabelDNS.Font")));
         mLabelDNS.Image = ((System.Drawing.Image)(resources.GetObject("mLabelDNS.Image")));
         mLabelDNS.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDNS.ImageAlign")));
         mLabelDNS.ImageIndex = ((int)(resources.GetObject("mLabelDNS.ImageIndex")));
         mLabelDNS.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelDNS.ImeMode")));
         mLabelDNS.Location = ((System.Drawing.Point)(resources.GetObject("mLabelDNS.Location")));
         mLabelDNS.Name = "mLabelDNS";
         mLabelDNS.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelDNS.RightToLeft")));
         mLabelDNS.Size = ((System.Drawing.Size)(resources.GetObject("mLabelDNS.Size")));
         mLabelDNS.TabIndex = ((int)(resources.GetObject("mLabelDNS.TabIndex")));
         mLabelDNS.Text = resources.GetString("mLabelDNS.Text");
         mLabelDNS.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDNS.TextAlign")));
         mLabelDNS.Visible = ((bool)(resources.GetObject("mLabelDNS.Visible")));
         // 
         // staticDNS
         // 
         staticDNS.AccessibleDescription = resources.GetString("staticDNS.AccessibleDescription");
         staticDNS.AccessibleName = resources.GetString("staticDNS.AccessibleName");
         staticDNS.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDNS.Anchor")));
         staticDNS.AntiAliasedText = false;
         staticDNS.AutoSize = ((bool)(resources.GetObject("staticDNS.AutoSize")));
         staticDNS.BackColor = System.Drawing.Color.White;
         staticDNS.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDNS.Dock")));
         staticDNS.Enabled = ((bool)(resources.GetObject("staticDNS.Enabled")));
         staticDNS.Font = ((System.Drawing.Font)(resources.GetObject("staticDNS.Font")));
         staticDNS.Image = ((System.Drawing.Image)(resources.GetObject("staticDNS.Image")));
         staticDNS.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDNS.ImageAlign")));
         staticDNS.ImageIndex = ((int)(resources.GetObject("staticDNS.ImageIndex")));
         staticDNS.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDNS.ImeMode")));
         staticDNS.Location = ((System.Drawing.Point)(resources.GetObject("staticDNS.Location")));
         staticDNS.Name = "staticDNS";
         staticDNS.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDNS.RightToLeft")));
         staticDNS.Size = ((System.Drawing.Size)(resources.GetObject("staticDNS.Size")));
         staticDNS.TabIndex = ((int)(resources.GetObject("staticDNS.TabIndex")));
         staticDNS.Text = resources.GetString("staticDNS.Text");
         staticDNS.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDNS.TextAlign")));
         staticDNS.Visible = ((bool)(resources.GetObject("staticDNS.Visible")));
         // 
         // mLinkLabelState
         // 
         mLinkLabelState.AccessibleDescription = resources.GetString("mLinkLabelState.AccessibleDescription");
         mLinkLabelState.AccessibleName = resources.GetString("mLinkLabelState.AccessibleName");
         mLinkLabelState.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLinkLabelState.Anchor")));
         mLinkLabelState.AutoSize = ((bool)(resources.GetObject("mLinkLabelState.AutoSize")));
         mLinkLabelState.BackColor = System.Drawing.Color.White;
         mLinkLabelState.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLinkLabelState.Dock")));
         mLinkLabelState.Enabled = ((bool)(resources.GetObject("mLinkLabelState.Enabled")));
         mLinkLabelState.Font = ((System.Drawing.Font)(resources.GetObject("mLinkLabelState.Font")));
         mLinkLabelState.Image = ((System.Drawing.Image)(resources.GetObject("mLinkLabelState.Image")));
         mLinkLabelState.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLinkLabelState.ImageAlign")));
         mLinkLabelState.ImageIndex = ((int)(resources.GetObject("mLinkLabelState.ImageIndex")));
         mLinkLabelState.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLinkLabelState.ImeMode")));
         mLinkLabelState.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mLinkLabelState.LinkArea")));
         mLinkLabelState.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         mLinkLabelState.Location = ((System.Drawing.Point)(resources.GetObject("mLinkLabelState.Location")));
         mLinkLabelState.Name = "mLinkLabelState";
         mLinkLabelState.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLinkLabelState.RightToLeft")));
         mLinkLabelState.Size = ((System.Drawing.Size)(resources.GetObject("mLinkLabelState.Size")));
         mLinkLabelState.TabIndex = ((int)(resources.GetObject("mLinkLabelState.TabIndex")));
         mLinkLabelState.Text = resources.GetString("mLinkLabelState.Text");
         mLinkLabelState.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLinkLabelState.TextAlign")));
         mLinkLabelState.Visible = ((bool)(resources.GetObject("mLinkLabelState.Visible")));
         // 
         // mLabelIP
         // 
         mLabelIP.AccessibleDescription = resources.GetString("mLabelIP.AccessibleDescription");
         mLabelIP.AccessibleName = resources.GetString("mLabelIP.AccessibleName");
         mLabelIP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelIP.Anchor")));
         mLabelIP.AntiAliasedText = false;
         mLabelIP.AutoSize = ((bool)(resources.GetObject("mLabelIP.AutoSize")));
         mLabelIP.BackColor = System.Drawing.Color.White;
         mLabelIP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelIP.Dock")));
         mLabelIP.Enabled = ((bool)(resources.GetObject("mLabelIP.Enabled")));
         mLabelIP.Font = ((System.Drawing.Font)(resources.GetObject("mLabelIP.Font")));
         mLabelIP.Image = ((System.Drawing.Image)(resources.GetObject("mLabelIP.Image")));
         mLabelIP.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelIP.ImageAlign")));
         mLabelIP.ImageIndex = ((int)(resources.GetObject("mLabelIP.ImageIndex")));
         mLabelIP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelIP.ImeMode")));
         mLabelIP.Location = ((System.Drawing.Point)(resources.GetObject("mLabelIP.Location")));
         mLabelIP.Name = "mLabelIP";
         mLabelIP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelIP.RightToLeft")));
         mLabelIP.Size = ((System.Drawing.Size)(resources.GetObject("mLabelIP.Size")));
         mLabelIP.TabIndex = ((int)(resources.GetObject("mLabelIP.TabIndex")));
         mLabelIP.Text = resources.GetString("mLabelIP.Text");
         mLabelIP.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelIP.TextAlign")));
         mLabelIP.Visible = ((bool)(resources.GetObject("mLabelIP.Visible")));
         // 
         // staticGuestOs
         // 
         staticGuestOs.AccessibleDescription = resources.GetString("staticGuestOs.AccessibleDescription");
         staticGuestOs.AccessibleName = resources.GetString("staticGuestOs.AccessibleName");
         staticGuestOs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGuestOs.Anchor")));
         staticGuestOs.AntiAliasedText = false;
         staticGuestOs.AutoSize = ((bool)(resources.GetObject("staticGuestOs.AutoSize")));
         staticGuestOs.BackColor = System.Drawing.Color.White;
         staticGuestOs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGuestOs.Dock")));
         staticGuestOs.Enabled = ((bool)(resources.GetObject("staticGuestOs.Enabled")));
         staticGuestOs.Font = ((System.Drawing.Font)(resources.GetObject("staticGuestOs.Font")));
         staticGuestOs.Image = ((System.Drawing.Image)(resources.GetObject("staticGuestOs.Image")));
         staticGuestOs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticGuestOs.ImageAlign")));
         staticGuestOs.ImageIndex = ((int)(resources.GetObject("staticGuestOs.ImageIndex")));
         staticGuestOs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGuestOs.ImeMode")));
         staticGuestOs.Location = ((System.Drawing.Point)(resources.GetObject("staticGuestOs.Location")));
         staticGuestOs.Name = "staticGuestOs";
         staticGuestOs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGuestOs.RightToLeft")));
         staticGuestOs.Size = ((System.Drawing.Size)(resources.GetObject("staticGuestOs.Size")));
         staticGuestOs.TabIndex = ((int)(resources.GetObject("staticGuestOs.TabIndex")));
         staticGuestOs.Text = resources.GetString("staticGuestOs.Text");
         staticGuestOs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticGuestOs.TextAlign")));
         staticGuestOs.Visible = ((bool)(resources.GetObject("staticGuestOs.Visible")));
         // 
         // staticIP
         // 
         staticIP.AccessibleDescription = resources.GetString("staticIP.AccessibleDescription");
         staticIP.AccessibleName = resources.GetString("staticIP.AccessibleName");
         staticIP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticIP.Anchor")));
         staticIP.AntiAliasedText = false;
         staticIP.AutoSize = ((bool)(resources.GetObject("staticIP.AutoSize")));
         staticIP.BackColor = System.Drawing.Color.White;
         staticIP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticIP.Dock")));
         staticIP.Enabled = ((bool)(resources.GetObject("staticIP.Enabled")));
         staticIP.Font = ((System.Drawing.Font)(resources.GetObject("staticIP.Font")));
         staticIP.Image = ((System.Drawing.Image)(resources.GetObject("staticIP.Image")));
         staticIP.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticIP.ImageAlign")));
         staticIP.ImageIndex = ((int)(resources.GetObject("staticIP.ImageIndex")));
         staticIP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticIP.ImeMode")));
         staticIP.Location = ((System.Drawing.Point)(resources.GetObject("staticIP.Location")));
         staticIP.Name = "staticIP";
         staticIP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticIP.RightToLeft")));
         staticIP.Size = ((System.Drawing.Size)(resources.GetObject("staticIP.Size")));
         staticIP.TabIndex = ((int)(resources.GetObject("staticIP.TabIndex")));
         staticIP.Text = resources.GetString("staticIP.Text");
         staticIP.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticIP.TextAlign")));
         staticIP.Visible = ((bool)(resources.GetObject("staticIP.Visible")));
         // 
         // mLabelTools
         // 
         mLabelTools.AccessibleDescription = resources.GetString("mLabelTools.AccessibleDescription");
         mLabelTools.AccessibleName = resources.GetString("mLabelTools.AccessibleName");
         mLabelTools.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelTools.Anchor")));
         mLabelTools.AntiAliasedText = false;
         mLabelTools.AutoSize = ((bool)(resources.GetObject("mLabelTools.AutoSize")));
         mLabelTools.BackColor = System.Drawing.Color.White;
         mLabelTools.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelTools.Dock")));
         mLabelTools.Enabled = ((bool)(resources.GetObject("mLabelTools.Enabled")));
         mLabelTools.Font = ((System.Drawing.Font)(resources.GetObject("mLabelTools.Font")));
         mLabelTools.Image = ((System.Drawing.Image)(resources.GetObject("mLabelTools.Image")));
         mLabelTools.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelTools.ImageAlign")));
         mLabelTools.ImageIndex = ((int)(resources.GetObject("mLabelTools.ImageIndex")));
         mLabelTools.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelTools.ImeMode")));
         mLabelTools.Location = ((System.Drawing.Point)(resources.GetObject("mLabelTools.Location")));
         mLabelTools.Name = "mLabelTools";
         mLabelTools.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelTools.RightToLeft")));
         mLabelTools.Size = ((System.Drawing.Size)(resources.GetObject("mLabelTools.Size")));
         mLabelTools.TabIndex = ((int)(resources.GetObject("mLabelTools.TabIndex")));
         mLabelTools.Text = resources.GetString("mLabelTools.Text");
         mLabelTools.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelTools.TextAlign")));
         mLabelTools.Visible = ((bool)(resources.GetObject("mLabelTools.Visible")));
         // 
         // staticTools
         // 
         staticTools.AccessibleDescription = resources.GetString("staticTools.AccessibleDescription");
         staticTools.AccessibleName = resources.GetString("staticTools.AccessibleName");
         staticTools.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTools.Anchor")));
         staticTools.AntiAliasedText = false;
         staticTools.AutoSize = ((bool)(resources.GetObject("staticTools.AutoSize")));
         staticTools.BackColor = System.Drawing.Color.White;
         staticTools.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTools.Dock")));
         staticTools.Enabled = ((bool)(resources.GetObject("staticTools.Enabled")));
         staticTools.Font = ((System.Drawing.Font)(resources.GetObject("staticTools.Font")));
         staticTools.Image = ((System.Drawing.Image)(resources.GetObject("staticTools.Image")));
         staticTools.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTools.ImageAlign")));
         staticTools.ImageIndex = ((int)(resources.GetObject("staticTools.ImageIndex")));
         staticTools.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTools.ImeMode")));
         staticTools.Location = ((System.Drawing.Point)(resources.GetObject("staticTools.Location")));
         staticTools.Name = "staticTools";
         staticTools.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTools.RightToLeft")));
         staticTools.Size = ((System.Drawing.Size)(resources.GetObject("staticTools.Size")));
         staticTools.TabIndex = ((int)(resources.GetObject("staticTools.TabIndex")));
         staticTools.Text = resources.GetString("staticTools.Text");
         staticTools.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTools.TextAlign")));
         staticTools.Visible = ((bool)(resources.GetObject("staticTools.Visible")));
         // 
         // staticState
         // 
         staticState.AccessibleDescription = resources.GetString("staticState.AccessibleDescription");
         staticState.AccessibleName = resources.GetString("staticState.AccessibleName");
         staticState.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticState.Anchor")));
         staticState.AntiAliasedText = false;
         staticState.AutoSize = ((bool)(resources.GetObject("staticState.AutoSize")));
         staticState.BackColor = System.Drawing.Color.White;
         staticState.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticState.Dock")));
         staticState.Enabled = ((bool)(resources.GetObject("staticState.Enabled")));
         staticState.Font = ((System.Drawing.Font)(resources.GetObject("staticState.Font")));
         staticState.Image = ((System.Drawing.Image)(resources.GetObject("staticState.Image")));
         staticState.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticState.ImageAlign")));
         staticState.ImageIndex = ((int)(resources.GetObject("staticState.ImageIndex")));
         staticState.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticState.ImeMode")));
         staticState.Location = ((System.Drawing.Point)(resources.GetObject("staticState.Location")));
         staticState.Name = "staticState";
         staticState.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticState.RightToLeft")));
         staticState.Size = ((System.Drawing.Size)(resources.GetObject("staticState.Size")));
         staticState.TabIndex = ((int)(resources.GetObject("staticState.TabIndex")));
         staticState.Text = resources.GetString("staticState.Text");
         staticState.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticState.TextAlign")));
         staticState.Visible = ((bool)(resources.GetObject("staticState.Visible")));
         // 
         // mLabelGuestOS
         // 
         mLabelGuestOS.AccessibleDescription = resources.GetString("mLabelGuestOS.AccessibleDescription");
         mLabelGuestOS.AccessibleName = resources.GetString("mLabelGuestOS.AccessibleName");
         mLabelGuestOS.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelGuestOS.Anchor")));
         mLabelGuestOS.AntiAliasedText = false;
         mLabelGuestOS.AutoSize = ((bool)(resources.GetObject("mLabelGuestOS.AutoSize")));
         mLabelGuestOS.BackColor = System.Drawing.Color.White;
         mLabelGuestOS.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelGuestOS.Dock")));
         mLabelGuestOS.Enabled = ((bool)(resources.GetObject("mLabelGuestOS.Enabled")));
         mLabelGuestOS.Font = ((System.Drawing.Font)(resources.GetObject("mLabelGuestOS.Font")));
         mLabelGuestOS.Image = ((System.Drawing.Image)(resources.GetObject("mLabelGuestOS.Image")));
         mLabelGuestOS.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelGuestOS.ImageAlign")));
         mLabelGuestOS.ImageIndex = ((int)(resources.GetObject("mLabelGuestOS.ImageIndex")));
         mLabelGuestOS.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelGuestOS.ImeMode")));
         mLabelGuestOS.Location = ((System.Drawing.Point)(resources.GetObject("mLabelGuestOS.Location")));
         mLabelGuestOS.Name = "mLabelGuestOS";
         mLabelGuestOS.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelGuestOS.RightToLeft")));
         mLabelGuestOS.Size = ((System.Drawing.Size)(resources.GetObject("mLabelGuestOS.Size")));
         mLabelGuestOS.TabIndex = ((int)(resources.GetObject("mLabelGuestOS.TabIndex")));
         mLabelGuestOS.Text = resources.GetString("mLabelGuestOS.Text");
         mLabelGuestOS.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelGuestOS.TextAlign")));
         mLabelGuestOS.Visible = ((bool)(resources.GetObject("mLabelGuestOS.Visible")));
         // 
         // slidePanelCommands
         // 
         slidePanelCommands.AccessibleDescription = resources.GetString("slidePanelCommands.AccessibleDescription");
         slidePanelCommands.AccessibleName = resources.GetString("slidePanelCommands.AccessibleName");
         slidePanelCommands.AllowDrop = true;
         slidePanelCommands.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("slidePanelCommands.Anchor")));
         slidePanelCommands.AutoScroll = ((bool)(resources.GetObject("slidePanelCommands.AutoScroll")));
         slidePanelCommands.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("slidePanelCommands.AutoScrollMargin")));
         slidePanelCommands.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("slidePanelCommands.AutoScrollMinSize")));
         slidePanelCommands.BackColor = System.Drawing.Color.White;
         slidePanelCommands.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slidePanelCommands.BackgroundImage")));
         slidePanelCommands.Controls.Add(mCommandList);
         slidePanelCommands.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("slidePanelCommands.Dock")));
         slidePanelCommands.Enabled = ((bool)(resources.GetObject("slidePanelCommands.Enabled")));
         slidePanelCommands.Font = ((System.Drawing.Font)(resources.GetObject("slidePanelCommands.Font")));
         slidePanelCommands.HeaderText = "Commands";
         slidePanelCommands.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("slidePanelCommands.ImeMode")));
         slidePanelCommands.Location = ((System.Drawing.Point)(resources.GetObject("slidePanelCommands.Location")));
         slidePanelCommands.Name = "slidePanelCommands";
         slidePanelCommands.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("slidePanelCommands.RightToLeft")));
         slidePanelCommands.Size = ((System.Drawing.Size)(resources.GetObject("slidePanelCommands.Size")));
         slidePanelCommands.SlideDownOnCollapse = false;
         slidePanelCommands.TabIndex = ((int)(resources.GetObject("slidePanelCommands.TabIndex")));
         slidePanelCommands.Text = resources.GetString("slidePanelCommands.Text");
         slidePanelCommands.Visible = ((bool)(resources.GetObject("slidePanelCommands.Visible")));
         // 
         // mCommandList
         // 
         mCommandList.AccessibleDescription = resources.GetString("mCommandList.AccessibleDescription");
         mCommandList.AccessibleName = resources.GetString("mCommandList.AccessibleName");
         mCommandList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCommandList.Anchor")));
         mCommandList.AutoScroll = ((bool)(resources.GetObject("mCommandList.AutoScroll")));
         mCommandList.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCommandList.AutoScrollMargin")));
         mCommandList.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCommandList.AutoScrollMinSize")));
         mCommandList.BackColor = System.Drawing.Color.White;
         mCommandList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCommandList.BackgroundImage")));
         mCommandList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCommandList.Dock")));
         mCommandList.Enabled = ((bool)(resources.GetObject("mCommandList.Enabled")));
         mCommandList.Font = ((System.Drawing.Font)(resources.GetObject("mCommandList.Font")));
         mCommandList.ImageList = null;
         mCommandList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCommandList.ImeMode")));
         mCommandList.Location = ((System.Drawing.Point)(resources.GetObject("mCommandList.Location")));
         mCommandList.Name = "mCommandList";
         mCommandList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCommandList.RightToLeft")));
         mCommandList.Size = ((System.Drawing.Size)(resources.GetObject("mCommandList.Size")));
         mCommandList.TabIndex = ((int)(resources.GetObject("mCommandList.TabIndex")));
         mCommandList.Visible = ((bool)(resources.GetObject("mCommandList.Visible")));
         // 
         // slidePanelResources
         // 
         slidePanelResources.AccessibleDescription = resources.GetString("slidePanelResources.AccessibleDescription");
         slidePanelResources.AccessibleName = resources.GetString("slidePanelResources.AccessibleName");
         slidePanelResources.AllowDrop = true;
         slidePanelResources.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("slidePanelResources.Anchor")));
         slidePanelResources.AutoScroll = ((bool)(resources.GetObject("slidePanelResources.AutoScroll")));
         slidePanelResources.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("slidePanelResources.AutoScrollMargin")));
         slidePanelResources.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("slidePanelResources.AutoScrollMinSize")));
         slidePanelResources.BackColor = System.Drawing.Color.White;
         slidePanelResources.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slidePanelResources.BackgroundImage")));
         slidePanelResources.Controls.Add(mLabelGuestMemUtilization);
         slidePanelResources.Controls.Add(staticMemoryHeader);
         slidePanelResources.Controls.Add(staticMemory);
         slidePanelResources.Controls.Add(staticCpu);
         slidePanelResources.Controls.Add(mLabelCpuUtilization);
         slidePanelResources.Controls.Add(mLabelMemUtilization);
         slidePanelResources.Controls.Add(mDatastoreView);
         slidePanelResources.Controls.Add(mNetworkView);
         slidePanelResources.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("slidePanelResources.Dock")));
         slidePanelResources.Enabled = ((bool)(resources.GetObject("slidePanelResources.Enabled")));
         slidePanelResources.Font = ((System.Drawing.Font)(resources.GetObject("slidePanelResources.Font")));
         slidePanelResources.HeaderText = "Resources";
         slidePanelResources.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("slidePanelResources.ImeMode")));
         slidePanelResources.Location = ((System.Drawing.Point)(resources.GetObject("slidePanelResources.Location")));
         slidePanelResources.Name = "slidePanelResources";
         slidePanelResources.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("slidePanelResources.RightToLeft")));
         slidePanelResources.Size = ((System.Drawing.Size)(resources.GetObject("slidePanelResources.Size")));
         slidePanelResources.SlideDownOnCollapse = false;
         slidePanelResources.TabIndex = ((int)(resources.GetObject("slidePanelResources.TabIndex")));
         slidePanelResources.Text = resources.GetString("slidePanelResources.Text");
         slidePanelResources.Visible = ((bool)(resources.GetObject("slidePanelResources.Visible")));
         // 
         // mLabelGuestMemUtilization
         // 
         mLabelGuestMemUtilization.AccessibleDescription = resources.GetString("mLabelGuestMemUtilization.AccessibleDescription");
         mLabelGuestMemUtilization.AccessibleName = resources.GetString("mLabelGuestMemUtilization.AccessibleName");
         mLabelGuestMemUtilization.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelGuestMemUtilization.Anchor")));
         mLabelGuestMemUtilization.AutoSize = ((bool)(resources.GetObject("mLabelGuestMemUtilization.AutoSize")));
         mLabelGuestMemUtilization.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelGuestMemUtilization.Dock")));
         mLabelGuestMemUtilization.Enabled = ((bool)(resources.GetObject("mLabelGuestMemUtilization.Enabled")));
         mLabelGuestMemUtilization.Font = ((System.Drawing.Font)(resources.GetObject("mLabelGuestMemUtilization.Font")));
         mLabelGuestMemUtilization.Image = ((System.Drawing.Image)(resources.GetObject("mLabelGuestMemUtilization.Image")));
         mLabelGuestMemUtilization.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelGuestMemUtilization.ImageAlign")));
         mLabelGuestMemUtilization.ImageIndex = ((int)(resources.GetObject("mLabelGuestMemUtilization.ImageIndex")));
         mLabelGuestMemUtilization.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelGuestMemUtilization.ImeMode")));
         mLabelGuestMemUtilization.Location = ((System.Drawing.Point)(resources.GetObject("mLabelGuestMemUtilization.Location")));
         mLabelGuestMemUtilization.Name = "mLabelGuestMemUtilization";
         mLabelGuestMemUtilization.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelGuestMemUtilization.RightToLeft")));
         mLabelGuestMemUtilization.Size = ((System.Drawing.Size)(resources.GetObject("mLabelGuestMemUtilization.Size")));
         mLabelGuestMemUtilization.TabIndex = ((int)(resources.GetObject("mLabelGuestMemUtilization.TabIndex")));
         mLabelGuestMemUtilization.Text = resources.GetString("mLabelGuestMemUtilization.Text");
         mLabelGuestMemUtilization.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelGuestMemUtilization.TextAlign")));
         mLabelGuestMemUtilization.Visible = ((bool)(resources.GetObject("mLabelGuestMemUtilization.Visible")));
         // 
         // staticMemoryHeader
         // 
         staticMemoryHeader.AccessibleDescription = resources.GetString("staticMemoryHeader.AccessibleDescription");
         staticMemoryHeader.AccessibleName = resources.GetString("staticMemoryHeader.AccessibleName");
         staticMemoryHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMemoryHeader.Anchor")));
         staticMemoryHeader.AutoSize = ((bool)(resources.GetObject("staticMemoryHeader.AutoSize")));
         staticMemoryHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMemoryHeader.Dock")));
         staticMemoryHeader.Enabled = ((bool)(resources.GetObject("staticMemoryHeader.Enabled")));
         staticMemoryHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticMemoryHeader.Font")));
         staticMemoryHeader.Image = ((System.Drawing.Image)(resources.GetObject("staticMemoryHeader.Image")));
         staticMemoryHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemoryHeader.ImageAlign")));
         staticMemoryHeader.ImageIndex = ((int)(resources.GetObject("staticMemoryHeader.ImageIndex")));
         staticMemoryHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMemoryHeader.ImeMode")));
         staticMemoryHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticMemoryHeader.Location")));
         staticMemoryHeader.Name = "staticMemoryHeader";
         staticMemoryHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMemoryHeader.RightToLeft")));
         staticMemoryHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticMemoryHeader.Size")));
         staticMemoryHeader.TabIndex = ((int)(resources.GetObject("staticMemoryHeader.TabIndex")));
         staticMemoryHeader.Text = resources.GetString("staticMemoryHeader.Text");
         staticMemoryHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemoryHeader.TextAlign")));
         staticMemoryHeader.Visible = ((bool)(resources.GetObject("staticMemoryHeader.Visible")));
         // 
         // staticMemory
         // 
         staticMemory.AccessibleDescription = resources.GetString("staticMemory.AccessibleDescription");
         staticMemory.AccessibleName = resources.GetString("staticMemory.AccessibleName");
         staticMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMemory.Anchor")));
         staticMemory.AutoSize = ((bool)(resources.GetObject("staticMemory.AutoSize")));
         staticMemory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMemory.Dock")));
         staticMemory.Enabled = ((bool)(resources.GetObject("staticMemory.Enabled")));
         staticMemory.Font = ((System.Drawing.Font)(resources.GetObject("staticMemory.Font")));
         staticMemory.Image = ((System.Drawing.Image)(resources.GetObject("staticMemory.Image")));
         staticMemory.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemory.ImageAlign")));
         staticMemory.ImageIndex = ((int)(resources.GetObject("staticMemory.ImageIndex")));
         staticMemory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMemory.ImeMode")));
         staticMemory.Location = ((System.Drawing.Point)(resources.GetObject("staticMemory.Location")));
         staticMemory.Name = "staticMemory";
         staticMemory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMemory.RightToLeft")));
         staticMemory.Size = ((System.Drawing.Size)(resources.GetObject("staticMemory.Size")));
         staticMemory.TabIndex = ((int)(resources.GetObject("staticMemory.TabIndex")));
         staticMemory.Text = resources.GetString("staticMemory.Text");
         staticMemory.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemory.TextAlign")));
         staticMemory.Visible = ((bool)(resources.GetObject("staticMemory.Visible")));
         // 
         // staticCpu
         // 
         staticCpu.AccessibleDescription = resources.GetString("staticCpu.AccessibleDescription");
         staticCpu.AccessibleName = resources.GetString("staticCpu.AccessibleName");
         staticCpu.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCpu.Anchor")));
         staticCpu.AutoSize = ((bool)(resources.GetObject("staticCpu.AutoSize")));
         staticCpu.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCpu.Dock")));
         staticCpu.Enabled = ((bool)(resources.GetObject("staticCpu.Enabled")));
         staticCpu.Font = ((System.Drawing.Font)(resources.GetObject("staticCpu.Font")));
         staticCpu.Image = ((System.Drawing.Image)(resources.GetObject("staticCpu.Image")));
         staticCpu.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCpu.ImageAlign")));
         staticCpu.ImageIndex = ((int)(resources.GetObject("staticCpu.ImageIndex")));
         staticCpu.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCpu.ImeMode")));
         staticCpu.Location = ((System.Drawing.Point)(resources.GetObject("staticCpu.Location")));
         staticCpu.Name = "staticCpu";
         staticCpu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCpu.RightToLeft")));
         staticCpu.Size = ((System.Drawing.Size)(resources.GetObject("staticCpu.Size")));
         staticCpu.TabIndex = ((int)(resources.GetObject("staticCpu.TabIndex")));
         staticCpu.Text = resources.GetString("staticCpu.Text");
         staticCpu.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCpu.TextAlign")));
         staticCpu.Visible = ((bool)(resources.GetObject("staticCpu.Visible")));
         // 
         // mLabelCpuUtilization
         // 
         mLabelCpuUtilization.AccessibleDescription = resources.GetString("mLabelCpuUtilization.AccessibleDescription");
         mLabelCpuUtilization.AccessibleName = resources.GetString("mLabelCpuUtilization.AccessibleName");
         mLabelCpuUtilization.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelCpuUtilization.Anchor")));
         mLabelCpuUtilization.AutoSize = ((bool)(resources.GetObject("mLabelCpuUtilization.AutoSize")));
         mLabelCpuUtilization.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelCpuUtilization.Dock")));
         mLabelCpuUtilization.Enabled = ((bool)(resources.GetObject("mLabelCpuUtilization.Enabled")));
         mLabelCpuUtilization.Font = ((System.Drawing.Font)(resources.GetObject("mLabelCpuUtilization.Font")));
         mLabelCpuUtilization.Image = ((System.Drawing.Image)(resources.GetObject("mLabelCpuUtilization.Image")));
         mLabelCpuUtilization.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelCpuUtilization.ImageAlign")));
         mLabelCpuUtilization.ImageIndex = ((int)(resources.GetObject("mLabelCpuUtilization.ImageIndex")));
         mLabelCpuUtilization.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelCpuUtilization.ImeMode")));
         mLabelCpuUtilization.Location = ((System.Drawing.Point)(resources.GetObject("mLabelCpuUtilization.Location")));
         mLabelCpuUtilization.Name = "mLabelCpuUtilization";
         mLabelCpuUtilization.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelCpuUtilization.RightToLeft")));
         mLabelCpuUtilization.Size = ((System.Drawing.Size)(resources.GetObject("mLabelCpuUtilization.Size")));
         mLabelCpuUtilization.TabIndex = ((int)(resources.GetObject("mLabelCpuUtilization.TabIndex")));
         mLabelCpuUtilization.Text = resources.GetString("mLabelCpuUtilization.Text");
         mLabelCpuUtilization.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelCpuUtilization.TextAlign")));
         mLabelCpuUtilization.Visible = ((bool)(resources.GetObject("mLabelCpuUtilization.Visible")));
         // 
         // mLabelMemUtilization
         // 
         mLabelMemUtilization.AccessibleDescription = resources.GetString("mLabelMemUtilization.AccessibleDescription");
         mLabelMemUtilization.AccessibleName = resources.GetString("mLabelMemUtilization.AccessibleName");
         mLabelMemUtilization.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelMemUtilization.Anchor")));
         mLabelMemUtilization.AutoSize = ((bool)(resources.GetObject("mLabelMemUtilization.AutoSize")));
         mLabelMemUtilization.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelMemUtilization.Dock")));
         mLabelMemUtilization.Enabled = ((bool)(resources.GetObject("mLabelMemUtilization.Enabled")));
         mLabelMemUtilization.Font = ((System.Drawing.Font)(resources.GetObject("mLabelMemUtilization.Font")));
         mLabelMemUtilization.Image = ((System.Drawing.Image)(resources.GetObject("mLabelMemUtilization.Image")));
         mLabelMemUtilization.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelMemUtilization.ImageAlign")));
         mLabelMemUtilization.ImageIndex = ((int)(resources.GetObject("mLabelMemUtilization.ImageIndex")));
         mLabelMemUtilization.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelMemUtilization.ImeMode")));
         mLabelMemUtilization.Location = ((System.Drawing.Point)(resources.GetObject("mLabelMemUtilization.Location")));
         mLabelMemUtilization.Name = "mLabelMemUtilization";
         mLabelMemUtilization.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelMemUtilization.RightToLeft")));
         mLabelMemUtilization.Size = ((System.Drawing.Size)(resources.GetObject("mLabelMemUtilization.Size")));
         mLabelMemUtilization.TabIndex = ((int)(resources.GetObject("mLabelMemUtilization.TabIndex")));
         mLabelMemUtilization.Text = resources.GetString("mLabelMemUtilization.Text");
         mLabelMemUtilization.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelMemUtilization.TextAlign")));
         mLabelMemUtilization.Visible = ((bool)(resources.GetObject("mLabelMemUtilization.Visible")));
         // 
         // mDatastoreView
         // 
         mDatastoreView.AccessibleDescription = resources.GetString("mDatastoreView.AccessibleDescription");
         mDatastoreView.AccessibleName = resources.GetString("mDatastoreView.AccessibleName");
         mDatastoreView.Active = false;
         mDatastoreView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDatastoreView.Anchor")));
         mDatastoreView.AutoArrangeButtons = true;
         mDatastoreView.AutoResizeVertical = false;
         mDatastoreView.AutoScroll = ((bool)(resources.GetObject("mDatastoreView.AutoScroll")));
         mDatastoreView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDatastoreView.AutoScrollMargin")));
         mDatastoreView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDatastoreView.AutoScrollMinSize")));
         mDatastoreView.BackColor = System.Drawing.Color.White;
         mDatastoreView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDatastoreView.BackgroundImage")));
         mDatastoreView.BorderColor = System.Drawing.SystemColors.ControlDark;
         mDatastoreView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         mDatastoreView.BottomSeparator = false;
         mDatastoreView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         mDatastoreView.ButtonTextOptions = 0;
         mDatastoreView.CanHideToolbar = true;
         mDatastoreView.CanShowButtonsTextOptions = true;
         mDatastoreView.ControlIndex = 0;
         mDatastoreView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDatastoreView.Dock")));
         mDatastoreView.DockPadding.All = 4;
         mDatastoreView.DockPaddingExtend = 6;
         mDatastoreView.Enabled = ((bool)(resources.GetObject("mDatastoreView.Enabled")));
         mDatastoreView.Font = ((System.Drawing.Font)(resources.GetObject("mDatastoreView.Font")));
         mDatastoreView.GapBetweenButtons = 4;
         mDatastoreView.HasBorder = false;
         mDatastoreView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDatastoreView.ImeMode")));
         mDatastoreView.InsertControl = false;
         mDatastoreView.LeftSeparator = false;
         mDatastoreView.Location = ((System.Drawing.Point)(resources.GetObject("mDatastoreView.Location")));
         mDatastoreView.Name = "mDatastoreView";
         mDatastoreView.RightSeparator = false;
         mDatastoreView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDatastoreView.RightToLeft")));
         mDatastoreView.Size = ((System.Drawing.Size)(resources.GetObject("mDatastoreView.Size")));
         mDatastoreView.SlidingBtnText = "";
         mDatastoreView.StyleEx = 0L;
         mDatastoreView.TabIndex = ((int)(resources.GetObject("mDatastoreView.TabIndex")));
         mDatastoreView.TabStyleButtons = false;
         mDatastoreView.ToolbarProp = "";
         mDatastoreView.TopSeparator = false;
         mDatastoreView.ViewID = 0;
         mDatastoreView.ViewType = EvteTo.CustomControls.ViewType.List;
         mDatastoreView.Visible = ((bool)(resources.GetObject("mDatastoreView.Visible")));
         // 
         // mNetworkView
         // 
         mNetworkView.AccessibleDescription = resources.GetString("mNetworkView.AccessibleDescription");
         mNetworkView.AccessibleName = resources.GetString("mNetworkView.AccessibleName");
         mNetworkView.Active = false;
         mNetworkView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworkView.Anchor")));
         mNetworkView.AutoArrangeButtons = true;
         mNetworkView.AutoResizeVertical = false;
         mNetworkView.AutoScroll = ((bool)(resources.GetObject("mNetworkView.AutoScroll")));
         mNetworkView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mNetworkView.AutoScrollMargin")));
         mNetworkView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mNetworkView.AutoScrollMinSize")));
         mNetworkView.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
         mNetworkView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNetworkView.BackgroundImage")));
         mNetworkView.BorderColor = System.Drawing.SystemColors.ControlDark;
         mNetworkView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         mNetworkView.BottomSeparator = false;
         mNetworkView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         mNetworkView.ButtonTextOptions = 0;
         mNetworkView.CanHideToolbar = true;
         mNetworkView.CanShowButtonsTextOptions = true;
         mNetworkView.ControlIndex = 0;
         mNetworkView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworkView.Dock")));
         mNetworkView.DockPadding.All = 4;
         mNetworkView.DockPaddingExtend = 6;
         mNetworkView.Enabled = ((bool)(resources.GetObject("mNetworkView.Enabled")));
         mNetworkView.Font = ((System.Drawing.Font)(resources.GetObject("mNetworkView.Font")));
         mNetworkView.GapBetweenButtons = 4;
         mNetworkView.HasBorder = false;
         mNetworkView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworkView.ImeMode")));
         mNetworkView.InsertControl = false;
         mNetworkView.LeftSeparator = false;
         mNetworkView.Location = ((System.Drawing.Point)(resources.GetObject("mNetworkView.Location")));
         mNetworkView.Name = "mNetworkView";
         mNetworkView.RightSeparator = false;
         mNetworkView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworkView.RightToLeft")));
         mNetworkView.Size = ((System.Drawing.Size)(resources.GetObject("mNetworkView.Size")));
         mNetworkView.SlidingBtnText = "";
         mNetworkView.StyleEx = 0L;
         mNetworkView.TabIndex = ((int)(resources.GetObject("mNetworkView.TabIndex")));
         mNetworkView.TabStyleButtons = false;
         mNetworkView.ToolbarProp = "";
         mNetworkView.TopSeparator = false;
         mNetworkView.ViewID = 0;
         mNetworkView.ViewType = EvteTo.CustomControls.ViewType.List;
         mNetworkView.Visible = ((bool)(resources.GetObject("mNetworkView.Visible")));
         // 
         // mLabelResourcesMemory
         // 
         mLabelResourcesMemory.AccessibleDescription = resources.GetString("mLabelResourcesMemory.AccessibleDescription");
         mLabelResourcesMemory.AccessibleName = resources.GetString("mLabelResourcesMemory.AccessibleName");
         mLabelResourcesMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelResourcesMemory.Anchor")));
         mLabelResourcesMemory.AutoSize = ((bool)(resources.GetObject("mLabelResourcesMemory.AutoSize")));
         mLabelResourcesMemory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelResourcesMemory.Dock")));
         mLabelResourcesMemory.Enabled = ((bool)(resources.GetObject("mLabelResourcesMemory.Enabled")));
         mLabelResourcesMemory.Font = ((System.Drawing.Font)(resources.GetObject("mLabelResourcesMemory.Font")));
         mLabelResourcesMemory.Image = ((System.Drawing.Image)(resources.GetObject("mLabelResourcesMemory.Image")));
         mLabelResourcesMemory.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelResourcesMemory.ImageAlign")));
         mLabelResourcesMemory.ImageIndex = ((int)(resources.GetObject("mLabelResourcesMemory.ImageIndex")));
         mLabelResourcesMemory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelResourcesMemory.ImeMode")));
         mLabelResourcesMemory.Location = ((System.Drawing.Point)(resources.GetObject("mLabelResourcesMemory.Location")));
         mLabelResourcesMemory.Name = "mLabelResourcesMemory";
         mLabelResourcesMemory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelResourcesMemory.RightToLeft")));
         mLabelResourcesMemory.Size = ((System.Drawing.Size)(resources.GetObject("mLabelResourcesMemory.Size")));
         mLabelResourcesMemory.TabIndex = ((int)(resources.GetObject("mLabelResourcesMemory.TabIndex")));
         mLabelResourcesMemory.Text = resources.GetString("mLabelResourcesMemory.Text");
         mLabelResourcesMemory.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelResourcesMemory.TextAlign")));
         mLabelResourcesMemory.Visible = ((bool)(resources.GetObject("mLabelResourcesMemory.Visible")));
         // 
         // mLabelResourcesCPU
         // 
         mLabelResourcesCPU.AccessibleDescription = resources.GetString("mLabelResourcesCPU.AccessibleDescription");
         mLabelResourcesCPU.AccessibleName = resources.GetString("mLabelResourcesCPU.AccessibleName");
         mLabelResourcesCPU.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelResourcesCPU.Anchor")));
         mLabelResourcesCPU.AutoSize = ((bool)(resources.GetObject("mLabelResourcesCPU.AutoSize")));
         mLabelResourcesCPU.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelResourcesCPU.Dock")));
         mLabelResourcesCPU.Enabled = ((bool)(resources.GetObject("mLabelResourcesCPU.Enabled")));
         mLabelResourcesCPU.Font = ((System.Drawing.Font)(resources.GetObject("mLabelResourcesCPU.Font")));
         mLabelResourcesCPU.Image = ((System.Drawing.Image)(resources.GetObject("mLabelResourcesCPU.Image")));
         mLabelResourcesCPU.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelResourcesCPU.ImageAlign")));
         mLabelResourcesCPU.ImageIndex = ((int)(resources.GetObject("mLabelResourcesCPU.ImageIndex")));
         mLabelResourcesCPU.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelResourcesCPU.ImeMode")));
         mLabelResourcesCPU.Location = ((System.Drawing.Point)(resources.GetObject("mLabelResourcesCPU.Location")));
         mLabelResourcesCPU.Name = "mLabelResourcesCPU";
         mLabelResourcesCPU.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelResourcesCPU.RightToLeft")));
         mLabelResourcesCPU.Size = ((System.Drawing.Size)(resources.GetObject("mLabelResourcesCPU.Size")));
         mLabelResourcesCPU.TabIndex = ((int)(resources.GetObject("mLabelResourcesCPU.TabIndex")));
         mLabelResourcesCPU.Text = resources.GetString("mLabelResourcesCPU.Text");
         mLabelResourcesCPU.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelResourcesCPU.TextAlign")));
         mLabelResourcesCPU.Visible = ((bool)(resources.GetObject("mLabelResourcesCPU.Visible")));
         // 
         // slidePanelGeneral
         // 
         slidePanelGeneral.AccessibleDescription = resources.GetString("slidePanelGeneral.AccessibleDescription");
         slidePanelGeneral.AccessibleName = resources.GetString("slidePanelGeneral.AccessibleName");
         slidePanelGeneral.AllowDrop = true;
         slidePanelGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("slidePanelGeneral.Anchor")));
         slidePanelGeneral.AutoScroll = ((bool)(resources.GetObject("slidePanelGeneral.AutoScroll")));
         slidePanelGeneral.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("slidePanelGeneral.AutoScrollMargin")));
         slidePanelGeneral.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("slidePanelGeneral.AutoScrollMinSize")));
         slidePanelGeneral.BackColor = System.Drawing.Color.White;
         slidePanelGeneral.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slidePanelGeneral.BackgroundImage")));
         slidePanelGeneral.Controls.Add(mLabelHost);
         slidePanelGeneral.Controls.Add(labelEx4);
         slidePanelGeneral.Controls.Add(labelEx1);
         slidePanelGeneral.Controls.Add(mLabelActiveTasks);
         slidePanelGeneral.Controls.Add(staticTasks);
         slidePanelGeneral.Controls.Add(staticTools);
         slidePanelGeneral.Controls.Add(staticGuestOs);
         slidePanelGeneral.Controls.Add(mLabelTools);
         slidePanelGeneral.Controls.Add(mLabelGuestOS);
         slidePanelGeneral.Controls.Add(mLinkLabelState);
         slidePanelGeneral.Controls.Add(staticState);
         slidePanelGeneral.Controls.Add(staticHost);
         slidePanelGeneral.Controls.Add(mLabelDNS);
         slidePanelGeneral.Controls.Add(staticDNS);
         slidePanelGeneral.Controls.Add(staticIP);
         slidePanelGeneral.Controls.Add(mLabelIP);
         slidePanelGeneral.Controls.Add(mLabelResourcesCPU);
         slidePanelGeneral.Controls.Add(mLabelResourcesMemory);
         slidePanelGeneral.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("slidePanelGeneral.Dock")));
         slidePanelGeneral.Enabled = ((bool)(resources.GetObject("slidePanelGeneral.Enabled")));
         slidePanelGeneral.Font = ((System.Drawing.Font)(resources.GetObject("slidePanelGeneral.Font")));
         slidePanelGeneral.HeaderText = "General";
         slidePanelGeneral.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("slidePanelGeneral.ImeMode")));
         slidePanelGeneral.Location = ((System.Drawing.Point)(resources.GetObject("slidePanelGeneral.Location")));
         slidePanelGeneral.Name = "slidePanelGeneral";
         slidePanelGeneral.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("slidePanelGeneral.RightToLeft")));
         slidePanelGeneral.Size = ((System.Drawing.Size)(resources.GetObject("slidePanelGeneral.Size")));
         slidePanelGeneral.SlideDownOnCollapse = false;
         slidePanelGeneral.TabIndex = ((int)(resources.GetObject("slidePanelGeneral.TabIndex")));
         slidePanelGeneral.Text = resources.GetString("slidePanelGeneral.Text");
         slidePanelGeneral.Visible = ((bool)(resources.GetObject("slidePanelGeneral.Visible")));
         // 
         // mLabelHost
         // 
         mLabelHost.AccessibleDescription = resources.GetString("mLabelHost.AccessibleDescription");
         mLabelHost.AccessibleName = resources.GetString("mLabelHost.AccessibleName");
         mLabelHost.ActiveLinkColor = System.Drawing.Color.Black;
         mLabelHost.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelHost.Anchor")));
         mLabelHost.AutoSize = ((bool)(resources.GetObject("mLabelHost.AutoSize")));
         mLabelHost.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelHost.Dock")));
         mLabelHost.Enabled = ((bool)(resources.GetObject("mLabelHost.Enabled")));
         mLabelHost.Font = ((System.Drawing.Font)(resources.GetObject("mLabelHost.Font")));
         mLabelHost.Image = ((System.Drawing.Image)(resources.GetObject("mLabelHost.Image")));
         mLabelHost.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelHost.ImageAlign")));
         mLabelHost.ImageIndex = ((int)(resources.GetObject("mLabelHost.ImageIndex")));
         mLabelHost.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelHost.ImeMode")));
         mLabelHost.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mLabelHost.LinkArea")));
         mLabelHost.LinkColor = System.Drawing.Color.Blue;
         mLabelHost.Location = ((System.Drawing.Point)(resources.GetObject("mLabelHost.Location")));
         mLabelHost.Name = "mLabelHost";
         mLabelHost.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelHost.RightToLeft")));
         mLabelHost.Size = ((System.Drawing.Size)(resources.GetObject("mLabelHost.Size")));
         mLabelHost.TabIndex = ((int)(resources.GetObject("mLabelHost.TabIndex")));
         mLabelHost.Text = resources.GetString("mLabelHost.Text");
         mLabelHost.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelHost.TextAlign")));
         mLabelHost.Visible = ((bool)(resources.GetObject("mLabelHost.Visible")));
         mLabelHost.VisitedLinkColor = System.Drawing.Color.Black;
         mLabelHost.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(mLabelHost_LinkClicked);
         // 
         // labelEx4
         // 
         labelEx4.AccessibleDescription = resources.GetString("labelEx4.AccessibleDescription");
         labelEx4.AccessibleName = resources.GetString("labelEx4.AccessibleName");
         labelEx4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEx4.Anchor")));
         labelEx4.AntiAliasedText = false;
         labelEx4.AutoSize = ((bool)(resources.GetObject("labelEx4.AutoSize")));
         labelEx4.BackColor = System.Drawing.Color.White;
         labelEx4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEx4.Dock")));
         labelEx4.Enabled = ((bool)(resources.GetObject("labelEx4.Enabled")));
         labelEx4.Font = ((System.Drawing.Font)(resources.GetObject("labelEx4.Font")));
         labelEx4.Image = ((System.Drawing.Image)(resources.GetObject("labelEx4.Image")));
         labelEx4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx4.ImageAlign")));
         labelEx4.ImageIndex = ((int)(resources.GetObject("labelEx4.ImageIndex")));
         labelEx4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEx4.ImeMode")));
         labelEx4.Location = ((System.Drawing.Point)(resources.GetObject("labelEx4.Location")));
         labelEx4.Name = "labelEx4";
         labelEx4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEx4.RightToLeft")));
         labelEx4.Size = ((System.Drawing.Size)(resources.GetObject("labelEx4.Size")));
         labelEx4.TabIndex = ((int)(resources.GetObject("labelEx4.TabIndex")));
         labelEx4.Text = resources.GetString("labelEx4.Text");
         labelEx4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx4.TextAlign")));
         labelEx4.Visible = ((bool)(resources.GetObject("labelEx4.Visible")));
         // 
         // labelEx1
         // 
         labelEx1.AccessibleDescription = resources.GetString("labelEx1.AccessibleDescription");
         labelEx1.AccessibleName = resources.GetString("labelEx1.AccessibleName");
         labelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEx1.Anchor")));
         labelEx1.AntiAliasedText = false;
         labelEx1.AutoSize = ((bool)(resources.GetObject("labelEx1.AutoSize")));
         labelEx1.BackColor = System.Drawing.Color.White;
         labelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEx1.Dock")));
         labelEx1.Enabled = ((bool)(resources.GetObject("labelEx1.Enabled")));
         labelEx1.Font = ((System.Drawing.Font)(resources.GetObject("labelEx1.Font")));
         labelEx1.Image = ((System.Drawing.Image)(resources.GetObject("labelEx1.Image")));
         labelEx1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx1.ImageAlign")));
         labelEx1.ImageIndex = ((int)(resources.GetObject("labelEx1.ImageIndex")));
         labelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEx1.ImeMode")));
         labelEx1.Location = ((System.Drawing.Point)(resources.GetObject("labelEx1.Location")));
         labelEx1.Name = "labelEx1";
         labelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEx1.RightToLeft")));
         labelEx1.Size = ((System.Drawing.Size)(resources.GetObject("labelEx1.Size")));
         labelEx1.TabIndex = ((int)(resources.GetObject("labelEx1.TabIndex")));
         labelEx1.Text = resources.GetString("labelEx1.Text");
         labelEx1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx1.TextAlign")));
         labelEx1.Visible = ((bool)(resources.GetObject("labelEx1.Visible")));
         // 
         // mLabelActiveTasks
         // 
         mLabelActiveTasks.AccessibleDescription = resources.GetString("mLabelActiveTasks.AccessibleDescription");
         mLabelActiveTasks.AccessibleName = resources.GetString("mLabelActiveTasks.AccessibleName");
         mLabelActiveTasks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelActiveTasks.Anchor")));
         mLabelActiveTasks.AntiAliasedText = false;
         mLabelActiveTasks.AutoSize = ((bool)(resources.GetObject("mLabelActiveTasks.AutoSize")));
         mLabelActiveTasks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelActiveTasks.Dock")));
         mLabelActiveTasks.Enabled = ((bool)(resources.GetObject("mLabelActiveTasks.Enabled")));
         mLabelActiveTasks.Font = ((System.Drawing.Font)(resources.GetObject("mLabelActiveTasks.Font")));
         mLabelActiveTasks.Image = ((System.Drawing.Image)(resources.GetObject("mLabelActiveTasks.Image")));
         mLabelActiveTasks.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelActiveTasks.ImageAlign")));
         mLabelActiveTasks.ImageIndex = ((int)(resources.GetObject("mLabelActiveTasks.ImageIndex")));
         mLabelActiveTasks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelActiveTasks.ImeMode")));
         mLabelActiveTasks.Location = ((System.Drawing.Point)(resources.GetObject("mLabelActiveTasks.Location")));
         mLabelActiveTasks.Name = "mLabelActiveTasks";
         mLabelActiveTasks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelActiveTasks.RightToLeft")));
         mLabelActiveTasks.Size = ((System.Drawing.Size)(resources.GetObject("mLabelActiveTasks.Size")));
         mLabelActiveTasks.TabIndex = ((int)(resources.GetObject("mLabelActiveTasks.TabIndex")));
         mLabelActiveTasks.Text = resources.GetString("mLabelActiveTasks.Text");
         mLabelActiveTasks.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelActiveTasks.TextAlign")));
         mLabelActiveTasks.Visible = ((bool)(resources.GetObject("mLabelActiveTasks.Visible")));
         // 
         // staticTasks
         // 
         staticTasks.AccessibleDescription = resources.GetString("staticTasks.AccessibleDescription");
         staticTasks.AccessibleName = resources.GetString("staticTasks.AccessibleName");
         staticTasks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTasks.Anchor")));
         staticTasks.AutoSize = ((bool)(resources.GetObject("staticTasks.AutoSize")));
         staticTasks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTasks.Dock")));
         staticTasks.Enabled = ((bool)(resources.GetObject("staticTasks.Enabled")));
         staticTasks.Font = ((System.Drawing.Font)(resources.GetObject("staticTasks.Font")));
         staticTasks.Image = ((System.Drawing.Image)(resources.GetObject("staticTasks.Image")));
         staticTasks.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTasks.ImageAlign")));
         staticTasks.ImageIndex = ((int)(resources.GetObject("staticTasks.ImageIndex")));
         staticTasks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTasks.ImeMode")));
         staticTasks.Location = ((System.Drawing.Point)(resources.GetObject("staticTasks.Location")));
         staticTasks.Name = "staticTasks";
         staticTasks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTasks.RightToLeft")));
         staticTasks.Size = ((System.Drawing.Size)(resources.GetObject("staticTasks.Size")));
         staticTasks.TabIndex = ((int)(resources.GetObject("staticTasks.TabIndex")));
         staticTasks.Text = resources.GetString("staticTasks.Text");
         staticTasks.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTasks.TextAlign")));
         staticTasks.Visible = ((bool)(resources.GetObject("staticTasks.Visible")));
         // 
         // staticHost
         // 
         staticHost.AccessibleDescription = resources.GetString("staticHost.AccessibleDescription");
         staticHost.AccessibleName = resources.GetString("staticHost.AccessibleName");
         staticHost.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticHost.Anchor")));
         staticHost.AutoSize = ((bool)(resources.GetObject("staticHost.AutoSize")));
         staticHost.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticHost.Dock")));
         staticHost.Enabled = ((bool)(resources.GetObject("staticHost.Enabled")));
         staticHost.Font = ((System.Drawing.Font)(resources.GetObject("staticHost.Font")));
         staticHost.Image = ((System.Drawing.Image)(resources.GetObject("staticHost.Image")));
         staticHost.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticHost.ImageAlign")));
         staticHost.ImageIndex = ((int)(resources.GetObject("staticHost.ImageIndex")));
         staticHost.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticHost.ImeMode")));
         staticHost.Location = ((System.Drawing.Point)(resources.GetObject("staticHost.Location")));
         staticHost.Name = "staticHost";
         staticHost.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticHost.RightToLeft")));
         staticHost.Size = ((System.Drawing.Size)(resources.GetObject("staticHost.Size")));
         staticHost.TabIndex = ((int)(resources.GetObject("staticHost.TabIndex")));
         staticHost.Text = resources.GetString("staticHost.Text");
         staticHost.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticHost.TextAlign")));
         staticHost.Visible = ((bool)(resources.GetObject("staticHost.Visible")));
         // 
         // staticActiveTasks
         // 
         staticActiveTasks.AccessibleDescription = resources.GetString("staticActiveTasks.AccessibleDescription");
         staticActiveTasks.AccessibleName = resources.GetString("staticActiveTasks.AccessibleName");
         staticActiveTasks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticActiveTasks.Anchor")));
         staticActiveTasks.AntiAliasedText = true;
         staticActiveTasks.AutoSize = ((bool)(resources.GetObject("staticActiveTasks.AutoSize")));
         staticActiveTasks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticActiveTasks.Dock")));
         staticActiveTasks.Enabled = ((bool)(resources.GetObject("staticActiveTasks.Enabled")));
         staticActiveTasks.Font = ((System.Drawing.Font)(resources.GetObject("staticActiveTasks.Font")));
         staticActiveTasks.Image = ((System.Drawing.Image)(resources.GetObject("staticActiveTasks.Image")));
         staticActiveTasks.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticActiveTasks.ImageAlign")));
         staticActiveTasks.ImageIndex = ((int)(resources.GetObject("staticActiveTasks.ImageIndex")));
         staticActiveTasks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticActiveTasks.ImeMode")));
         staticActiveTasks.Location = ((System.Drawing.Point)(resources.GetObject("staticActiveTasks.Location")));
         staticActiveTasks.Name = "staticActiveTasks";
         staticActiveTasks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticActiveTasks.RightToLeft")));
         staticActiveTasks.Size = ((System.Drawing.Size)(resources.GetObject("staticActiveTasks.Size")));
         staticActiveTasks.TabIndex = ((int)(resources.GetObject("staticActiveTasks.TabIndex")));
         staticActiveTasks.Text = resources.GetString("staticActiveTasks.Text");
         staticActiveTasks.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticActiveTasks.TextAlign")));
         staticActiveTasks.Visible = ((bool)(resources.GetObject("staticActiveTasks.Visible")));
         // 
         // labelEx12
         // 
         labelEx12.AccessibleDescription = resources.GetString("labelEx12.AccessibleDescription");
         labelEx12.AccessibleName = resources.GetString("labelEx12.AccessibleName");
         labelEx12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEx12.Anchor")));
         labelEx12.AntiAliasedText = true;
         labelEx12.AutoSize = ((bool)(resources.GetObject("labelEx12.AutoSize")));
         labelEx12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEx12.Dock")));
         labelEx12.Enabled = ((bool)(resources.GetObject("labelEx12.Enabled")));
         labelEx12.Font = ((System.Drawing.Font)(resources.GetObject("labelEx12.Font")));
         labelEx12.Image = ((System.Drawing.Image)(resources.GetObject("labelEx12.Image")));
         labelEx12.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx12.ImageAlign")));
         labelEx12.ImageIndex = ((int)(resources.GetObject("labelEx12.ImageIndex")));
         labelEx12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEx12.ImeMode")));
         labelEx12.Location = ((System.Drawing.Point)(resources.GetObject("labelEx12.Location")));
         labelEx12.Name = "labelEx12";
         labelEx12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEx12.RightToLeft")));
         labelEx12.Size = ((System.Drawing.Size)(resources.GetObject("labelEx12.Size")));
         labelEx12.TabIndex = ((int)(resources.GetObject("labelEx12.TabIndex")));
         labelEx12.Text = resources.GetString("labelEx12.Text");
         labelEx12.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx12.TextAlign")));
         labelEx12.Visible = ((bool)(resources.GetObject("labelEx12.Visible")));
         // 
         // labelEx11
         // 
         labelEx11.AccessibleDescription = resources.GetString("labelEx11.AccessibleDescription");
         labelEx11.AccessibleName = resources.GetString("labelEx11.AccessibleName");
         labelEx11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEx11.Anchor")));
         labelEx11.AntiAliasedText = true;
         labelEx11.AutoSize = ((bool)(resources.GetObject("labelEx11.AutoSize")));
         labelEx11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEx11.Dock")));
         labelEx11.Enabled = ((bool)(resources.GetObject("labelEx11.Enabled")));
         labelEx11.Font = ((System.Drawing.Font)(resources.GetObject("labelEx11.Font")));
         labelEx11.Image = ((System.Drawing.Image)(resources.GetObject("labelEx11.Image")));
         labelEx11.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx11.ImageAlign")));
         labelEx11.ImageIndex = ((int)(resources.GetObject("labelEx11.ImageIndex")));
         labelEx11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEx11.ImeMode")));
         labelEx11.Location = ((System.Drawing.Point)(resources.GetObject("labelEx11.Location")));
         labelEx11.Name = "labelEx11";
         labelEx11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEx11.RightToLeft")));
         labelEx11.Size = ((System.Drawing.Size)(resources.GetObject("labelEx11.Size")));
         labelEx11.TabIndex = ((int)(resources.GetObject("labelEx11.TabIndex")));
         labelEx11.Text = resources.GetString("labelEx11.Text");
         labelEx11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx11.TextAlign")));
         labelEx11.Visible = ((bool)(resources.GetObject("labelEx11.Visible")));
         // 
         // labelEx9
         // 
         labelEx9.AccessibleDescription = resources.GetString("labelEx9.AccessibleDescription");
         labelEx9.AccessibleName = resources.GetString("labelEx9.AccessibleName");
         labelEx9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEx9.Anchor")));
         labelEx9.AntiAliasedText = true;
         labelEx9.AutoSize = ((bool)(resources.GetObject("labelEx9.AutoSize")));
         labelEx9.BackColor = System.Drawing.Color.White;
         labelEx9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEx9.Dock")));
         labelEx9.Enabled = ((bool)(resources.GetObject("labelEx9.Enabled")));
         labelEx9.Font = ((System.Drawing.Font)(resources.GetObject("labelEx9.Font")));
         labelEx9.Image = ((System.Drawing.Image)(resources.GetObject("labelEx9.Image")));
         labelEx9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx9.ImageAlign")));
         labelEx9.ImageIndex = ((int)(resources.GetObject("labelEx9.ImageIndex")));
         labelEx9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEx9.ImeMode")));
         labelEx9.Location = ((System.Drawing.Point)(resources.GetObject("labelEx9.Location")));
         labelEx9.Name = "labelEx9";
         labelEx9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEx9.RightToLeft")));
         labelEx9.Size = ((System.Drawing.Size)(resources.GetObject("labelEx9.Size")));
         labelEx9.TabIndex = ((int)(resources.GetObject("labelEx9.TabIndex")));
         labelEx9.Text = resources.GetString("labelEx9.Text");
         labelEx9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx9.TextAlign")));
         labelEx9.Visible = ((bool)(resources.GetObject("labelEx9.Visible")));
         // 
         // labelEx10
         // 
         labelEx10.AccessibleDescription = resources.GetString("labelEx10.AccessibleDescription");
         labelEx10.AccessibleName = resources.GetString("labelEx10.AccessibleName");
         labelEx10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEx10.Anchor")));
         labelEx10.AntiAliasedText = true;
         labelEx10.AutoSize = ((bool)(resources.GetObject("labelEx10.AutoSize")));
         labelEx10.BackColor = System.Drawing.Color.White;
         labelEx10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEx10.Dock")));
         labelEx10.Enabled = ((bool)(resources.GetObject("labelEx10.Enabled")));
         labelEx10.Font = ((System.Drawing.Font)(resources.GetObject("labelEx10.Font")));
         labelEx10.Image = ((System.Drawing.Image)(resources.GetObject("labelEx10.Image")));
         labelEx10.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx10.ImageAlign")));
         labelEx10.ImageIndex = ((int)(resources.GetObject("labelEx10.ImageIndex")));
         labelEx10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEx10.ImeMode")));
         labelEx10.Location = ((System.Drawing.Point)(resources.GetObject("labelEx10.Location")));
         labelEx10.Name = "labelEx10";
         labelEx10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEx10.RightToLeft")));
         labelEx10.Size = ((System.Drawing.Size)(resources.GetObject("labelEx10.Size")));
         labelEx10.TabIndex = ((int)(resources.GetObject("labelEx10.TabIndex")));
         labelEx10.Text = resources.GetString("labelEx10.Text");
         labelEx10.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx10.TextAlign")));
         labelEx10.Visible = ((bool)(resources.GetObject("labelEx10.Visible")));
         // 
         // labelEx2
         // 
         labelEx2.AccessibleDescription = resources.GetString("labelEx2.AccessibleDescription");
         labelEx2.AccessibleName = resources.GetString("labelEx2.AccessibleName");
         labelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEx2.Anchor")));
         labelEx2.AntiAliasedText = true;
         labelEx2.AutoSize = ((bool)(resources.GetObject("labelEx2.AutoSize")));
         labelEx2.BackColor = System.Drawing.Color.White;
         labelEx2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEx2.Dock")));
         labelEx2.Enabled = ((bool)(resources.GetObject("labelEx2.Enabled")));
         labelEx2.Font = ((System.Drawing.Font)(resources.GetObject("labelEx2.Font")));
         labelEx2.Image = ((System.Drawing.Image)(resources.GetObject("labelEx2.Image")));
         labelEx2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx2.ImageAlign")));
         labelEx2.ImageIndex = ((int)(resources.GetObject("labelEx2.ImageIndex")));
         labelEx2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEx2.ImeMode")));
         labelEx2.Location = ((System.Drawing.Point)(resources.GetObject("labelEx2.Location")));
         labelEx2.Name = "labelEx2";
         labelEx2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEx2.RightToLeft")));
         labelEx2.Size = ((System.Drawing.Size)(resources.GetObject("labelEx2.Size")));
         labelEx2.TabIndex = ((int)(resources.GetObject("labelEx2.TabIndex")));
         labelEx2.Text = resources.GetString("labelEx2.Text");
         labelEx2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx2.TextAlign")));
         labelEx2.Visible = ((bool)(resources.GetObject("labelEx2.Visible")));
         // 
         // labelEx7
         // 
         labelEx7.AccessibleDescription = resources.GetString("labelEx7.AccessibleDescription");
         labelEx7.AccessibleName = resources.GetString("labelEx7.AccessibleName");
         labelEx7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEx7.Anchor")));
         labelEx7.AntiAliasedText = true;
         labelEx7.AutoSize = ((bool)(resources.GetObject("labelEx7.AutoSize")));
         labelEx7.BackColor = System.Drawing.Color.White;
         labelEx7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEx7.Dock")));
         labelEx7.Enabled = ((bool)(resources.GetObject("labelEx7.Enabled")));
         labelEx7.Font = ((System.Drawing.Font)(resources.GetObject("labelEx7.Font")));
         labelEx7.Image = ((System.Drawing.Image)(resources.GetObject("labelEx7.Image")));
         labelEx7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx7.ImageAlign")));
         labelEx7.ImageIndex = ((int)(resources.GetObject("labelEx7.ImageIndex")));
         labelEx7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEx7.ImeMode")));
         labelEx7.Location = ((System.Drawing.Point)(resources.GetObject("labelEx7.Location")));
         labelEx7.Name = "labelEx7";
         labelEx7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEx7.RightToLeft")));
         labelEx7.Size = ((System.Drawing.Size)(resources.GetObject("labelEx7.Size")));
         labelEx7.TabIndex = ((int)(resources.GetObject("labelEx7.TabIndex")));
         labelEx7.Text = resources.GetString("labelEx7.Text");
         labelEx7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEx7.TextAlign")));
         labelEx7.Visible = ((bool)(resources.GetObject("labelEx7.Visible")));
         // 
         // slidePanelNotes
         // 
         slidePanelNotes.AccessibleDescription = resources.GetString("slidePanelNotes.AccessibleDescription");
         slidePanelNotes.AccessibleName = resources.GetString("slidePanelNotes.AccessibleName");
         slidePanelNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("slidePanelNotes.Anchor")));
         slidePanelNotes.AutoScroll = ((bool)(resources.GetObject("slidePanelNotes.AutoScroll")));
         slidePanelNotes.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("slidePanelNotes.AutoScrollMargin")));
         slidePanelNotes.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("slidePanelNotes.AutoScrollMinSize")));
         slidePanelNotes.BackColor = System.Drawing.Color.White;
         slidePanelNotes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slidePanelNotes.BackgroundImage")));
         slidePanelNotes.Controls.Add(mTextNotes);
         slidePanelNotes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("slidePanelNotes.Dock")));
         slidePanelNotes.Enabled = ((bool)(resources.GetObject("slidePanelNotes.Enabled")));
         slidePanelNotes.Font = ((System.Drawing.Font)(resources.GetObject("slidePanelNotes.Font")));
         slidePanelNotes.HeaderText = "Notes";
         slidePanelNotes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("slidePanelNotes.ImeMode")));
         slidePanelNotes.Location = ((System.Drawing.Point)(resources.GetObject("slidePanelNotes.Location")));
         slidePanelNotes.Name = "slidePanelNotes";
         slidePanelNotes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("slidePanelNotes.RightToLeft")));
         slidePanelNotes.Size = ((System.Drawing.Size)(resources.GetObject("slidePanelNotes.Size")));
         slidePanelNotes.SlideDownOnCollapse = false;
         slidePanelNotes.TabIndex = ((int)(resources.GetObject("slidePanelNotes.TabIndex")));
         slidePanelNotes.Text = resources.GetString("slidePanelNotes.Text");
         slidePanelNotes.Visible = ((bool)(resources.GetObject("slidePanelNotes.Visible")));
         // 
         // mTextNotes
         // 
         mTextNotes.AccessibleDescription = resources.GetString("mTextNotes.AccessibleDescription");
         mTextNotes.AccessibleName = resources.GetString("mTextNotes.AccessibleName");
         mTextNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextNotes.Anchor")));
         mTextNotes.AutoSize = ((bool)(resources.GetObject("mTextNotes.AutoSize")));
         mTextNotes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextNotes.BackgroundImage")));
         mTextNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
         mTextNotes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextNotes.Dock")));
         mTextNotes.Enabled = ((bool)(resources.GetObject("mTextNotes.Enabled")));
         mTextNotes.Font = ((System.Drawing.Font)(resources.GetObject("mTextNotes.Font")));
         mTextNotes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextNotes.ImeMode")));
         mTextNotes.Location = ((System.Drawing.Point)(resources.GetObject("mTextNotes.Location")));
         mTextNotes.MaxLength = ((int)(resources.GetObject("mTextNotes.MaxLength")));
         mTextNotes.Multiline = ((bool)(resources.GetObject("mTextNotes.Multiline")));
         mTextNotes.Name = "mTextNotes";
         mTextNotes.PasswordChar = ((char)(resources.GetObject("mTextNotes.PasswordChar")));
         mTextNotes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextNotes.RightToLeft")));
         mTextNotes.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextNotes.ScrollBars")));
         mTextNotes.Size = ((System.Drawing.Size)(resources.GetObject("mTextNotes.Size")));
         mTextNotes.TabIndex = ((int)(resources.GetObject("mTextNotes.TabIndex")));
         mTextNotes.Text = resources.GetString("mTextNotes.Text");
         mTextNotes.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextNotes.TextAlign")));
         mTextNotes.Visible = ((bool)(resources.GetObject("mTextNotes.Visible")));
         mTextNotes.WordWrap = ((bool)(resources.GetObject("mTextNotes.WordWrap")));
         // 
         // SummaryView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(slidePanelNotes);
         this.Controls.Add(slidePanelGeneral);
         this.Controls.Add(slidePanelResources);
         this.Controls.Add(slidePanelCommands);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "SummaryView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         slidePanelCommands.ResumeLayout(false);
         slidePanelResources.ResumeLayout(false);
         slidePanelGeneral.ResumeLayout(false);
         slidePanelNotes.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Runs when a managed object is bound to the view. It registers every external source of
      /// data for that machine; CleanupManagedObjectRelatedData and
      /// UndoVmSpecificExternallyRegisteredHandlers must undo each one.
      /// </summary>
      protected override void RefreshManagedObjectRelatedData()
      {
         // The cast assumes this view is bound only to virtual machines. Filters and polling are
         // set up before the base refresh runs.
         mVirtualMachine = (Vmomi.VirtualMachine) ManagedObject;
         // CreateFilters reads mVirtualMachine, so the cast above must come first.
         CreateFilters();

         // The poller is created here but only switched on by OnFirstActive, OnVisibleChanged or a
         // powered-on summary.
         CreateQuickstatsPoll();

         // The permission handler is created per managed object, and
         // UndoVmSpecificExternallyRegisteredHandlers removes the same instance. It must be kept
         // in this field for that removal to match.
         mDisabledMethodHandler = new VmomiSupport.EntityDisabilityUpdateHandler(OnDisabledMethodChange);
         Vmomi.Directory.Instance.PermissionsManager.AddHandler(mVirtualMachine, mDisabledMethodHandler);
         // The inventory node may be missing for this machine; then no extra-config listener is
         // added and both migrate items keep whatever state the permission pass gives them.
         VpxClient.Common.InventoryData.VirtualMachineNode node = (VpxClient.Common.InventoryData.VirtualMachineNode)VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(mVirtualMachine);
         if (null != node)
         {
            node.ExtraConfigChangeListeners += new VpxClient.Common.InventoryData.VirtualMachineNode.OptionsChangeHandler(OnExtraConfigChange);
         }

         // Called last so the filters and poller exist before the base view refreshes.
         base.RefreshManagedObjectRelatedData();
      }

      /// <summary>
      /// Runs when the view unbinds from its machine. It blanks every label, resets the migration
      /// flags, empties both nested lists, drops the task table and any question, and removes all
      /// registrations made in RefreshManagedObjectRelatedData.
      /// </summary>
      protected override void CleanupManagedObjectRelatedData()
      {
         // With no managed object there is nothing to clear, and the handlers were never
         // registered for this view.
         if (null == ManagedObject)
         {
            return;
         }
         // Each value label is blanked so no field from the previous machine shows while the next
         // one loads.
         mLabelGuestOS.Text = "";
         mLabelResourcesCPU.Text = "";
         mLabelResourcesMemory.Text = "";
         mLabelTools.Text = "";
         mLabelIP.Text = "";
         mLabelDNS.Text = "";
         mLinkLabelState.Text = "";
         mLabelHost.Text = "";
         mLabelActiveTasks.Text = "";
         mLabelCpuUtilization.Text = "";
         mLabelMemUtilization.Text = "";
         mLabelGuestMemUtilization.Text = "";
         mNotesText = "";
         mTextNotes.Text = "";
         // These flags return to their defaults, so the next machine's migrate items start from
         // "permitted, no completion needed".
         mMigrationPermitted = true;
         mCompleteVMotionNeeded = false;

         // Both nested lists are emptied with an immediate redraw.
         mDatastoreView.List.RemoveItems(/*redraw*/true);
         mNetworkView.List.RemoveItems(/*redraw*/true);
         // Removes the permission handler, destroys the poller and drops the extra-config
         // listener.
         UndoVmSpecificExternallyRegisteredHandlers();

         if (null != mActiveTasks)
         {
            // The table is kept and only emptied; the active-tasks label was already blanked
            // above.
            mActiveTasks.Clear();
         }
        
         // Removes any question view and shifts the other controls back up by its height plus 8.
         RemoveQuestionIfAny();

         // This runs after the notes field was cleared just above, so it sends nothing: notes typed
         // for the machine were sent when the box lost focus, and sending them here again would
         // repeat the change.
         ReconfigureAnnotationOnServerIfUserModified();

         // Called last, after every machine-specific item above has been cleared.
         base.CleanupManagedObjectRelatedData();
      }

     /// <summary>
     /// Turns polling on or off from visibility and the inventory node's power state; called from
     /// each poll result.
     /// </summary>
     void EnableDisableQuickstatsPoll()
     {
        // Nothing to do before CreateQuickstatsPoll has run.
        if( null == mQuickstatPoll )
           return;
        VpxClient.Common.InventoryData.VirtualMachineNode node = (VpxClient.Common.InventoryData.VirtualMachineNode)VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(mVirtualMachine);
        // Polling runs only while the view is visible and the inventory node reports the machine
        // powered on. If the node is missing, polling stops.
        mQuickstatPoll.Enabled = Visible && null != node && (Vmomi.VirtualMachine.PowerState.PoweredOn == node.PowerState);
     }

     /// <summary>
     /// Listener added to the inventory node's ExtraConfigChangeListeners in
     /// RefreshManagedObjectRelatedData.
     /// </summary>
     private void OnExtraConfigChange(VpxClient.Common.InventoryData.VirtualMachineNode node, Vmomi.Option.OptionValueArray extraConfig)
     {
        // The migrate items are re-evaluated whenever extra config changes. The
        // mMigrationPermitted value from the last permission pass is reused, because no permission
        // data is available here.
        mCompleteVMotionNeeded = VpxClient.VMMigration.MigrationFacade.NeedsCompleteVmotion(extraConfig);
        // Example: with migration permitted and completion needed, Migrate is hidden and Complete
        // Migration is shown; with migration not permitted, both are hidden whatever the extra
        // config says.
        mCommandListItemMigrate.Visible = mMigrationPermitted && !mCompleteVMotionNeeded;
        mCommandListItemCompleteMigration.Visible = mMigrationPermitted && mCompleteVMotionNeeded;
     }

      /// <summary>
      /// Switches polling with visibility before the base handler runs.
      /// </summary>
      protected override void OnVisibleChanged(EventArgs e)
      {
         if (null != mQuickstatPoll)
         {
            // A visible view polls whatever the power state is. The next poll result applies the
            // power-state check.
            mQuickstatPoll.Enabled = Visible;
         }
         // The base handler still runs after polling is switched.
         base.OnVisibleChanged(e);
      }

      /// <summary>
      /// Builds one filter on this machine that asks for its summary, pending question and device
      /// list, plus the info property of each task reached through recentTask. Each of those paths
      /// has a branch in OnUpdates.
      /// </summary>
      void CreateFilters()
      {
       	Vmomi.Core.PropertyCollector.FilterSpec filter;
	      Vmomi.Core.PropertyCollector.ObjectSpec object_;
	      Vmomi.Core.PropertyCollector.TraversalSpec traversal;
         Vmomi.Core.PropertyCollector.PropertySpec propertySpec;
         Vmomi.Core.PropertyCollector.PropertySpec localTaskpropSpec;

         filter = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();
         object_ = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         // The filter starts from mVirtualMachine, so the cast in RefreshManagedObjectRelatedData
         // must happen before this call.
         object_.Obj = mVirtualMachine;

         traversal = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
         // The traversal follows recentTask from the machine, so the task objects' info properties
         // arrive in the same update stream as the machine's own properties.
         traversal.Type = (typeof(Vmomi.VirtualMachine));
         traversal.Path = MetaTypes.Vmomi.VirtualMachine.PropertyPath.RecentTask;
         // Without this traversal the task property spec below would match no objects, and the
         // active-tasks label would stay empty.
         object_.SelectSet.Append(traversal);

         // Only a task's info is requested; AddActiveTask reads its state and description id from
         // it.
         localTaskpropSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         localTaskpropSpec.Type = typeof(Vmomi.Task);
         localTaskpropSpec.PathSet.Append(
            MetaTypes.Vmomi.Task.PropertyPath.Info);

         propertySpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         propertySpec.Type = typeof(Vmomi.VirtualMachine);
         // The full summary feeds RefreshWidgets; the two paths after it feed the question view
         // and the network list.
         propertySpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary);
         propertySpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime.Question);
         propertySpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Config.Hardware.Device);

         filter.ObjectSet.Append(object_);
         filter.PropSet.Append(propertySpec);
         filter.PropSet.Append(localTaskpropSpec);

         // Registers the spec with the base view; the resulting changes are the ones handled in
         // OnUpdates.
         CreateFilter(filter);
      }
      
      /// <summary>
      /// Builds a separate filter for just the three quick-stat values and wraps it in a poller
      /// with a fixed 20-second period.
      /// </summary>
      private void CreateQuickstatsPoll()
      {
         Vmomi.Core.PropertyCollector.FilterSpec quickstatsFilter;
	      Vmomi.Core.PropertyCollector.ObjectSpec quickstatsObject;
         Vmomi.Core.PropertyCollector.PropertySpec quickstatsPSpec; 
       
         quickstatsFilter = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();
         quickstatsObject = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         // ManagedObject is the same object as mVirtualMachine here, since both are set before
         // this call.
         quickstatsObject.Obj = ManagedObject;
         quickstatsFilter.ObjectSet.Append(quickstatsObject);

         quickstatsPSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         quickstatsPSpec.Type = typeof(Vmomi.VirtualMachine);
         // OnQuickstatPoll depends on these being the only three paths: anything that is not the
         // CPU or host-memory path is written to the guest-memory label.
         quickstatsPSpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.QuickStats_.OverallCpuUsage);
         quickstatsPSpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.QuickStats_.HostMemoryUsage);
         quickstatsPSpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.QuickStats_.GuestMemoryUsage);
         quickstatsFilter.PropSet.Append(quickstatsPSpec);

         mPollHandler = new VpxClient.Common.PropertyPoller.UpdateHandler(OnQuickstatPoll);

         // The quick stats are polled every 20 s (20 * 1000 ms). This poll is separate from the
         // property-collector filter, which delivers the full summary only on change.
         mQuickstatPoll = new VpxClient.Common.PropertyPoller(20 * 1000, quickstatsFilter, mPollHandler);
      }

     /// <summary>
     /// Switches the poller on the first time the view becomes active, after the base handling.
     /// </summary>
     public override void OnFirstActive()
     {
        base.OnFirstActive();
        try
        {
           if (null != mQuickstatPoll)
           {
              // This enables polling whatever the power state is; the first poll result then
              // applies EnableDisableQuickstatsPoll.
              mQuickstatPoll.Enabled = true;
           }
        }
        catch (System.Exception e)
        {
           // An exception here is shown to the user in a dialog.
           VpxClient.Common.Util.Dialogs.ShowException(e);
        }
     }

     /// <summary>
     /// Poll callback. It re-checks whether polling should continue and then writes each non-null
     /// quick stat to its label.
     /// </summary>
     private void OnQuickstatPoll(Vmomi.Core.PropertyCollector.ObjectContentArray ocArr)
     {
        // Each poll result first re-checks whether polling should continue, so it stops soon after
        // the machine powers off or the view is hidden.
        EnableDisableQuickstatsPoll();
        foreach (Vmomi.Core.PropertyCollector.ObjectContent oc in ocArr)
        {
            Vmomi.DynamicPropertyArray changeSet = oc.PropSet;
            foreach (Vmomi.DynamicProperty change in changeSet)
            {
                // A null value is skipped, so that label keeps its previous text.
                if (null != change.Val)
                {
                    // All three quick stats are read as integers. Any name other than CPU or host
                    // memory is treated as guest memory, since only those three paths are in the
                    // poll filter.
                    int val = Convert.ToInt32( change.Val );
                    if( change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.QuickStats_.OverallCpuUsage )
                    {
                       // Example: a CPU value of 1200 is formatted into the localized ParamsMHz
                       // string as its only argument.
                       mLabelCpuUtilization.Text = string.Format(VpxClient.Common.Localization.Resource.GetString("Common.Util.ParamsMHz"),val);
                    }
                    else if( change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.QuickStats_.HostMemoryUsage )
                    {
                       // Formatted with the same Format.Storage arguments that RefreshWidgets uses
                       // for this label, so the poll and the summary show the value the same way.
                       mLabelMemUtilization.Text = VpxClient.Common.Util.Format.Storage(val, 2, "m", null);
                    }
                    else
                    {
                       mLabelGuestMemUtilization.Text = VpxClient.Common.Util.Format.Storage(val, 2, "m", null);
                    }
                 }
             }
         }
      }

      /// <summary>
      /// Handles changes from the filter built in CreateFilters and routes each change by property
      /// name to the matching refresh step. Changes with any other name are ignored.
      /// </summary>
      protected override void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         try
         {
            foreach (Vmomi.Core.PropertyCollector.FilterUpdate fu in fUpdates)
            {
               Vmomi.Core.PropertyCollector.ObjectUpdateArray objUpdates = fu.ObjectSet;

               foreach (Vmomi.Core.PropertyCollector.ObjectUpdate ou in objUpdates)
               {
                  // Check if task has finished
                  if (ou.Obj.GetType() == typeof(Vmomi.Task) &&
                  (Vmomi.Core.PropertyCollector.ObjectUpdate.Kind.Leave == ou.Kind_))
                  {
                     // A task leaving the filter's result set is dropped from the active list even
                     // if its final info was never seen.
                     RemoveActiveTask(ou.Obj);
                  }

                  Vmomi.Core.PropertyCollector.ChangeArray changeSet = ou.ChangeSet;
                  foreach (Vmomi.Core.PropertyCollector.Change change in changeSet)
                  {
                     if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary)
                     {
                        Vmomi.Vm.Summary summary = (Vmomi.Vm.Summary)change.Val;
                        // Every label in the General and Resources panels is refreshed from this
                        // one summary.
                        RefreshWidgets(summary);
                        if (null != summary && null != summary.Runtime &&
                            Vmomi.VirtualMachine.PowerState.PoweredOn == summary.Runtime.PowerState)
                        {
                           // Polling is re-enabled only when a summary reports the machine powered
                           // on. Turning it off is left to the poll callback's own check.
                           mQuickstatPoll.Enabled = Visible;
                        }
                     }
                     else if (change.Name == MetaTypes.Vmomi.Task.PropertyPath.Info)
                     {
                        // The task object is the key, so repeated info updates for the same task
                        // find its existing entry.
                        AddActiveTask((Vmomi.TaskInfo)change.Val, ou.Obj);
                     }
                     else if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime.Question)
                     {
                        if (null != change.Val)
                        {
                           // ShowQuestion replaces any question already shown.
                           ShowQuestion((Vmomi.Vm.QuestionInfo) change.Val);
                           // When this view is hidden, the question is also raised through the
                           // global command, so the user still sees it. The inline copy is added
                           // either way.
                           if (!Visible)
                           {
                              VpxClient.Common.UiCommands.VirtualMachine.ShowQuestion(mVirtualMachine, (Vmomi.Vm.QuestionInfo) change.Val);
                           }
                        }
                        else
                        {
                           // A null question means the pending question is gone, so the inline
                           // view is removed and the controls move back up.
                           RemoveQuestionIfAny();
                        }
                     }
                     else if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Config.Hardware.Device)
                     {
                        Vmomi.Vm.Device.VirtualDeviceArray deviceArray = (Vmomi.Vm.Device.VirtualDeviceArray)change.Val;
                        // The device list from the filter is passed on as a whole on each change.
                        UpdateNetworkList(deviceArray);
                     }
                  }
               }
            }
         }
         catch (System.Exception e)
         {
            // Any exception while processing the batch stops the remaining updates in it and is
            // shown in a dialog.
            VpxClient.Common.Util.Dialogs.ShowException(e);
         }
      }

      /// <summary>
      /// Permission callback from PermissionsManager. It recomputes every command item's visibility
      /// from privileges and disabled methods, applies the template swap for Clone and Deploy, and
      /// sets both migrate items from the power state and the extra-config flag. It then relays out
      /// the list and the panels below it.
      /// </summary>
      protected virtual void OnDisabledMethodChange(
         Vmomi.ManagedEntity entity, VmomiSupport.MethodNameISet disabledMethods)
      {
         // Returns before redraw is switched off, so the command list is never left with painting
         // disabled.
         if (null == entity)
         {
            return;
         }
         // Without an inventory node the power state is unknown, so the whole pass is skipped and
         // the items keep their last state.
         VpxClient.Common.InventoryData.VirtualMachineNode node = (VpxClient.Common.InventoryData.VirtualMachineNode)VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(entity);
         if (null == node)
         {
            return;
         }

         // Redraw is turned off while items are hidden, shown and re-laid out. It is turned back
         // on only after ShrinkWrap so the list does not flicker through intermediate layouts.
         VpxClient.Common.Util.Helper.SetRedraw(mCommandList.Handle, 0);
         // This records which items were visible before the privilege pass. If the pass hides
         // everything, these same items are shown again but disabled, so the panel never goes
         // empty.
         ArrayList visibleItems = new ArrayList();
         // Selective removal is not supported.  So we go ahead and re-layout the
         // entire list all over again.
         foreach (EvteTo.CustomControls.CommandListItem item in mCommandList.Items)
         {
            if (item.Visible)
               visibleItems.Add(item);
         }
         bool atLeastOneVisible = false;
         foreach (EvteTo.CustomControls.CommandListItem item in mCommandList.Items)
         {
            // Every item is reset to visible and enabled first. Visibility is then derived only
            // from the current privileges and disabled methods, not from the previous pass.
            item.Visible = true;
            item.Enabled = true;
            // Items whose tag is not a CommandListItemInfo stay visible and enabled.
            if (item.Tag is CommandListItemInfo)
            {
               VirtualInfrastructure.MethodName method =
                  ((CommandListItemInfo)item.Tag).Method;
               ArrayList privilegeList = ((CommandListItemInfo)item.Tag).Privilege;
               // Privileges are checked against this view's bound object, while the migrate check
               // below uses the entity passed to the callback.
               if (!VpxClient.Common.Util.Helper.HasPrivilege((Vmomi.ManagedEntity)this.ManagedObject, disabledMethods, method, privilegeList))
               {
                  item.Visible = false;
               }
               // Handle swapping "deploy" and "clone" based on template or virtual machine.
               if (object.ReferenceEquals(method, MetaTypes.Vmomi.VirtualMachine.Clone))
               {
                  // Deploy and Clone share the Clone method. This hides the one that does not fit:
                  // templates keep only the TemplateItemInfo entry, and ordinary machines keep
                  // only the plain one.
                  FixCloneDeployItem(item);
               }
            }
            // This tracks whether any item survived the privilege check. Migrate's own permission
            // is added below, because both migrate items are set separately from the loop.
            if (!atLeastOneVisible)
               atLeastOneVisible = item.Visible;
         }

         {
            VmomiSupport.PrivilegeId hotMigratePrivilege;
            // A powered-on machine needs the hot-migrate privilege and any other state needs
            // cold-migrate. The privilege recorded on the item at creation is replaced by this
            // per-state choice.
            if (null != node && Vmomi.VirtualMachine.PowerState.PoweredOn == node.PowerState)
            {
               hotMigratePrivilege = PrivilegeIds.Resource.HotMigrate;
            }
            else
            {
               hotMigratePrivilege = PrivilegeIds.Resource.ColdMigrate;
            }
            // The result is saved in the field so OnExtraConfigChange can reuse it later without
            // permission data.
            mMigrationPermitted = VpxClient.Common.Util.Helper.HasPrivilege(entity, disabledMethods,
               MetaTypes.Vmomi.VirtualMachine.Migrate, hotMigratePrivilege);
            // Exactly one of the two migrate items is shown, depending on whether the extra config
            // says a migration must be completed. Neither is shown without migrate permission.
            mCommandListItemMigrate.Visible = mMigrationPermitted && !mCompleteVMotionNeeded;
            mCommandListItemCompleteMigration.Visible = mMigrationPermitted && mCompleteVMotionNeeded;
            // Example: if every loop item was hidden but migration is permitted, the fallback
            // below is skipped because a migrate item is still visible.
            atLeastOneVisible |= mMigrationPermitted;

            if (!atLeastOneVisible)
            {
               foreach (EvteTo.CustomControls.CommandListItem item in visibleItems)
               {
                  item.Enabled = false;
                  item.Visible = true;
               }
            }

            // Items are laid out first so ShrinkWrap measures the new positions.
            mCommandList.LayoutItems();
            slidePanelCommands.ShrinkWrap();
            // Redraw is restored only after layout, and the whole list is then invalidated so it
            // repaints once.
            VpxClient.Common.Util.Helper.SetRedraw(mCommandList.Handle, 1);
            mCommandList.Invalidate(true);
            // The notes panel sits 8 pixels below the commands panel. It must be moved after every
            // ShrinkWrap, because the command panel's height changes with the number of visible
            // items.
            slidePanelNotes.Top = slidePanelCommands.Bottom + 8;
         }
      }

      /// <summary>
      /// Narrows the visibility of a Clone-method item by template status. Called only from
      /// OnDisabledMethodChange, after the privilege check.
      /// </summary>
      private void FixCloneDeployItem(CommandListItem item)
      {
        CommandListItemInfo itemInfo = item.Tag as CommandListItemInfo;
        // A non-machine object leaves the item as the privilege check left it.
        Vmomi.VirtualMachine vm = ManagedObject as Vmomi.VirtualMachine;

        // An item already hidden for lack of privilege stays hidden. The template check only ever
        // narrows visibility.
        if (null != vm && item.Visible)
        {
          // Example: for a template, the Deploy item, with a TemplateItemInfo tag, stays visible
          // and Clone is hidden; for an ordinary machine it is the other way round.
          if (VpxClient.Common.Globals.Vmomi.InventoryData.IsVirtualMachineTemplate(vm))
          {
            // TemplateItemInfo is tested with "is", so it must stay a distinct type from
            // CommandListItemInfo for this swap to work.
            item.Visible = itemInfo is TemplateItemInfo;
          }
          else
          {
            item.Visible = !(itemInfo is TemplateItemInfo);
          }
        }
      }

      private void UpdateNetworkList(Vmomi.Vm.Device.VirtualDeviceArray deviceArray)
      {
      }

      /// <summary>
      /// Creates a question view for the given question and puts it at the top of the view, pushing
      /// every other control down.
      /// </summary>
      private void ShowQuestion(Vmomi.Vm.QuestionInfo questionInfo)
      {
         // Only one question is shown at a time. A new one replaces the old, and the other
         // controls are shifted back before shifting again.
         RemoveQuestionIfAny();
         mQuestionView = new VpxClient.VM.QuestionView();
         // Answering removes the view through mQuestionView_QuestionAnswered.
         mQuestionView.QuestionAnswered += new EventHandler(mQuestionView_QuestionAnswered);
         // Init gets the machine and question before the view's height is read below.
         mQuestionView.Init(mVirtualMachine, questionInfo);
         // Shift the control down.
         foreach (Control control in this.Controls)
         {
            // Every existing control moves down by the question's height plus an 8-pixel gap.
            // RemoveQuestionIfAny undoes exactly this offset, so the two must use the same amount.
            control.Location = new System.Drawing.Point(control.Location.X, control.Location.Y + mQuestionView.Height + 8);
         }
         // The scroll position is added so the question lands at the visible top-left when the
         // view is scrolled.
         mQuestionView.Location = new System.Drawing.Point(
            8 + this.AutoScrollPosition.X, 8 + this.AutoScrollPosition.Y);
         // The width spans from the General panel's left edge to the Resources panel's right edge.
         mQuestionView.Width = slidePanelResources.Right - slidePanelGeneral.Left;
         // Added only after the loop above, so the question view itself is not shifted.
         this.Controls.Add(mQuestionView);
      }

      /// <summary>
      /// Undoes ShowQuestion: removes the view, moves the other controls back up by the same offset
      /// and disposes it. Returns at once when no question is shown.
      /// </summary>
      private void RemoveQuestionIfAny()
      {
         if (null == mQuestionView)
         {
            return;
         }
         // Removed before the loop so the question view is not moved along with the other
         // controls.
         this.Controls.Remove(mQuestionView);
         foreach (Control control in this.Controls)
         {
            // The offset is computed from the question view before it is disposed. Disposing first
            // would lose its height.
            control.Location = new System.Drawing.Point(control.Location.X, control.Location.Y - (mQuestionView.Height + 8 ));
         }
         mQuestionView.Dispose();
         // Cleared so later calls return early and a new question can be added.
         mQuestionView = null;
      }

      /// <summary>
      /// After the user answers, the inline view is removed even before the server reports the
      /// question gone.
      /// </summary>
      private void mQuestionView_QuestionAnswered(object sender, EventArgs e)
      {
         RemoveQuestionIfAny();
      }

      /// <summary>
      /// Keeps mActiveTasks in step with a task's reported state and rebuilds the label after every
      /// call, even when nothing changed.
      /// </summary>
      private void AddActiveTask(Vmomi.TaskInfo info, object tag)
      {
         if (null == mActiveTasks)
         {
            // The table is created on first use, with the task object as key and its description
            // id as value.
            mActiveTasks = new Hashtable(5);
         }
         // Example: a task first reported Running is added; a later Success for the same object
         // removes it.
         if (!mActiveTasks.Contains(tag))
         {
            // Only queued or running tasks are added. A task first seen in a final state is never
            // listed.
            if (info.State_ == Vmomi.TaskInfo.State.Queued ||
               info.State_ == Vmomi.TaskInfo.State.Running)
            {
               mActiveTasks.Add(tag, info.DescriptionId);
            }
         }
         else
         {
            // A known task is removed once it reports error or success. Other states leave it in
            // the list.
            if (info.State_ == Vmomi.TaskInfo.State.Error ||
               info.State_ == Vmomi.TaskInfo.State.Success)
            {
               RemoveActiveTask(tag);
            }
         }
         PrintActiveTasks();
      }

      /// <summary>
      /// Does nothing when the task is not in the table, and then the label is not rebuilt.
      /// </summary>
      private void RemoveActiveTask(object tag)
      {
         if (null != mActiveTasks && mActiveTasks.Contains(tag))
         {
            mActiveTasks.Remove(tag);
            PrintActiveTasks();
         }
      }

      /// <summary>
      /// Rebuilds the active-tasks label from the table as a comma-separated list, for example
      /// "Power On, Reconfigure"; an empty table gives an empty label. Callers make sure the table
      /// exists first.
      /// </summary>
      private void PrintActiveTasks()
      {
         mLabelActiveTasks.Text = "";
         int taskCount = 0;
         // Hashtable key order is not defined, so the order of task names in the label can change
         // between updates.
         foreach (object task in mActiveTasks.Keys)
         {
            if (taskCount > 0)
            {
               // The separator goes before every name except the first.
               mLabelActiveTasks.Text += ", ";
            }
            // The stored description id is turned into a display label for the task.
            mLabelActiveTasks.Text +=
               VpxClient.Common.Globals.Vmomi.GetTaskMetaDataLabel((string)mActiveTasks[task]);
            taskCount++;
         }
      }

      /// <summary>
      /// Writes one summary into the General and Resources labels and the notes box. Called from
      /// OnUpdates for each summary change.
      /// </summary>
      private void RefreshWidgets(Vmomi.Vm.Summary summary)
      {
         try
         {
            // Cleared first so a summary without runtime data shows no host.
            mLabelHost.Text = "";
            // The host link is filled only when runtime data is present. The tag keeps the host
            // object for navigation when the link is clicked.
            if( null != summary.Runtime )
            {
               mLabelHost.Text = VpxClient.Common.Inventory.GetName(summary.Runtime.Host) ;
               // The whole host name is made the link.
               mLabelHost.LinkArea = new LinkArea(0, mLabelHost.Text.Length);
               mLabelHost.LinkBehavior = LinkBehavior.NeverUnderline;
               mLabelHost.Tag = summary.Runtime.Host;

            }
            mLinkLabelState.Links.Clear();
            // Power states other than the three listed leave the state text unchanged.
            switch( summary.Runtime.PowerState )
            {
               case Vmomi.VirtualMachine.PowerState.PoweredOn:
                  mLinkLabelState.Text = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.PoweredOn");
                  break;
               case Vmomi.VirtualMachine.PowerState.PoweredOff:
                  mLinkLabelState.Text = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.PoweredOff");
                  break;
               case Vmomi.VirtualMachine.PowerState.Suspended:
                  mLinkLabelState.Text = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Suspended");
                  break;
            }

            // The guest's reported OS name is preferred. When it is absent, the configured name is
            // used, and "Unknown" appears only when both are missing.
            if (null == summary.Guest.GuestFullName || "" == summary.Guest.GuestFullName)
            {
               // Example: with an empty guest name and a null configured name, the label shows the
               // localized Unknown text.
               mLabelGuestOS.Text = 
                  null == summary.Config.GuestFullName ? 
                     VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Unknown") : 
                     summary.Config.GuestFullName;
            }
            else
            {
               mLabelGuestOS.Text = summary.Guest.GuestFullName;
            }
            // A missing IP address or DNS name shows as empty text.
            mLabelIP.Text = summary.Guest.IpAddress == null ? "" : summary.Guest.IpAddress;
            mLabelDNS.Text = summary.Guest.HostName == null ? "" : summary.Guest.HostName;
            // "Not running" is the default, so a null tools status or an unlisted value shows that
            // text.
            mLabelTools.Text = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.NotRunning");
            if (null != summary.Guest.ToolsStatus)
            {
               if (Vmomi.Vm.GuestInfo.ToolsStatus.ToolsOk == summary.Guest.ToolsStatus)
               {
                  mLabelTools.Text = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.Ok");
               }
               else if (Vmomi.Vm.GuestInfo.ToolsStatus.ToolsOld == summary.Guest.ToolsStatus)
               {
                  mLabelTools.Text = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.OutofDate");
               }
               else if (Vmomi.Vm.GuestInfo.ToolsStatus.ToolsNotRunning == summary.Guest.ToolsStatus)
               {
                  mLabelTools.Text = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.NotRunning");
               }
               else if (Vmomi.Vm.GuestInfo.ToolsStatus.ToolsNotInstalled == summary.Guest.ToolsStatus)
               {
                  mLabelTools.Text = VpxClient.Common.Localization.Resource.GetString("vpxClient.SummaryView.NotInstalled");
               }
            }

            // The annotation is stored before the focus check below, so mNotesText tracks the
            // server even while the user is editing.
            if (null != summary.Config && null != summary.Config.Annotation)
            {
               // A null annotation leaves the last known notes text in place instead of clearing
               // it.
               mNotesText = summary.Config.Annotation;
            }
            // Text is not replaced while the user is typing in the notes box, so a server update
            // does not overwrite an edit in progress. The new server value is still kept in
            // mNotesText for the later comparison.
            if (!mTextNotes.Focused)
            {
               mTextNotes.Text = mNotesText;
            }

            // Usage labels are cleared first, so a summary without quick stats shows blank values
            // rather than stale ones.
            mLabelCpuUtilization.Text = "";

            // A null memory size or CPU count leaves the configured-size label unchanged, unlike
            // the usage labels, which are cleared.
            if (null != summary.Config.MemorySizeMB)
            {
               mLabelResourcesMemory.Text = string.Format(VpxClient.Common.Localization.Resource.GetString("VMConfig.NWzMemoryPage.MBVar"),summary.Config.MemorySizeMB);
            }
            mLabelMemUtilization.Text = "";
            if (null != summary.Config.NumCpu)
            {
                // Example: NumCpu 2 gives "2 vCPU".
                mLabelResourcesCPU.Text = summary.Config.NumCpu.ToString() + " vCPU";
            }
            // Each quick stat present here also overrides the last polled value.
            if (null != summary.QuickStats_.OverallCpuUsage)
            {
               mLabelCpuUtilization.Text = 
                  string.Format(VpxClient.Common.Localization.Resource.GetString("Common.Util.ParamsMHz"),
               summary.QuickStats_.OverallCpuUsage);
            }
            if (null != summary.QuickStats_.HostMemoryUsage)
            {
               mLabelMemUtilization.Text = 
                  VpxClient.Common.Util.Format.Storage((int)summary.QuickStats_.HostMemoryUsage, 2, "m", null);
            }
            if (null != summary.QuickStats_.GuestMemoryUsage)
            {
               mLabelGuestMemUtilization.Text = 
                  VpxClient.Common.Util.Format.Storage((int)summary.QuickStats_.GuestMemoryUsage, 2, "m", null);
            }
         }
         catch
         {
         }
      }

      /// <summary>
      /// Runs the operation that matches the clicked item's method, always for the bound machine.
      /// </summary>
      private void mCommandList_ItemClicked(object sender, CommandListItem item)
      {
         try
         {
            // Every item's tag is a CommandListItemInfo, including the TemplateItemInfo deploy
            // entry, so this cast covers all items.
            CommandListItemInfo info = (CommandListItemInfo)item.Tag;
            VirtualInfrastructure.MethodName method = info.Method;
            if (object.ReferenceEquals(method, MetaTypes.Vmomi.VirtualMachine.PowerOn))
            {
               VpxClient.Common.UiCommands.VirtualMachine.PowerOn(mVirtualMachine);
            }
            else if (object.ReferenceEquals(method, MetaTypes.Vmomi.VirtualMachine.PowerOff))
            {
               // By the argument comments here, power off, suspend and reset run with hard set to
               // true, and power off and reset with purge set to false.
               VpxClient.Common.UiCommands.VirtualMachine.PowerOff(mVirtualMachine, /*purge*/false, /*hard*/true);
            }
            else if (object.ReferenceEquals(method, MetaTypes.Vmomi.VirtualMachine.Suspend))
            {
               VpxClient.Common.UiCommands.VirtualMachine.Suspend(mVirtualMachine, /*hard*/true);
            }
            else if (object.ReferenceEquals(method, MetaTypes.Vmomi.VirtualMachine.Reset))
            {
               VpxClient.Common.UiCommands.VirtualMachine.Reset(mVirtualMachine, /*purge*/false, /*hard*/true);
            }
            else if (object.ReferenceEquals(method, MetaTypes.Vmomi.VirtualMachine.Reconfigure))
            {
               VpxClient.Common.UiCommands.VirtualMachine.Edit(mVirtualMachine);
            }
            else if (object.ReferenceEquals(method, MetaTypes.Vmomi.VirtualMachine.AcquireMksTicket))
            {
               VpxClient.Common.UiCommands.VirtualMachine.ShowConsoleDialog(mVirtualMachine);
            }
            else if (object.ReferenceEquals(method, MetaTypes.Vmomi.VirtualMachine.Migrate))
            {
               // The same Migrate method serves both migrate items. The current flag, not the item
               // clicked, decides whether a completion or a normal migration runs.
               if (mCompleteVMotionNeeded)
               {
                  VpxClient.VMMigration.MigrationFacade.DoCompleteVmotion(mVirtualMachine);
               }
               else
               {
                  // The migrate command takes an array, so the single machine is wrapped in one,
                  // with no default target host or pool.
                  Vmomi.VirtualMachineArray vmArray = new Vmomi.VirtualMachineArray();
                  vmArray.Append(mVirtualMachine);
                  VpxClient.Common.UiCommands.VirtualMachine.Migrate(vmArray, null/*defaultTargetHost*/, null/*defaultTargetPool*/);
               }
            }
            else if (object.ReferenceEquals(method, MetaTypes.Vmomi.VirtualMachine.Clone))
            {
               // Clone and Deploy share one method, so the template check is repeated at click
               // time to pick the action.
               if (VpxClient.Common.Globals.Vmomi.InventoryData.IsVirtualMachineTemplate(mVirtualMachine))
               {
                  VpxClient.Common.UiCommands.VirtualMachine.Delpoy(mVirtualMachine);
               }
               else
               {
                  VpxClient.Common.UiCommands.VirtualMachine.Clone(mVirtualMachine);
               }
            }
            else if (object.ReferenceEquals(method, MetaTypes.Vmomi.VirtualMachine.MarkAsTemplate))
            {
               VpxClient.Common.UiCommands.VirtualMachine.Templatize(mVirtualMachine);
            }
            else if (object.ReferenceEquals(method, MetaTypes.Vmomi.VirtualMachine.MarkAsVirtualMachine))
            {
               VpxClient.Common.UiCommands.VirtualMachine.ConvertToVirtualMachine(mVirtualMachine);
            }
         }
         catch (System.Exception e)
         {
            // Errors from running a command are discarded, and no dialog is shown.
            e.ToString();
         }
      }

      /// <summary>
      /// Keeps the network list directly under the datastore list and refits the resources panel
      /// around both.
      /// </summary>
      private void mDatastoreView_Resize(object sender, EventArgs e)
      {
         // The network list is placed 8 pixels below the datastore list, and the resources panel
         // fitted to end exactly at the network list's bottom.
         mNetworkView.Location = new System.Drawing.Point(mDatastoreView.Left, mDatastoreView.Bottom + 8);
         // Example: a panel height of 400 with the network list ending at 380 gives diff 20, so
         // the height becomes 380. A negative diff makes the panel taller.
         int diff = slidePanelResources.Height - mNetworkView.Bottom;
         slidePanelResources.Height -= diff;
      }
      private void mNetworkView_Resize(object sender, EventArgs e)
      {
         // This refits the resources panel so it ends at the network list's bottom after that list
         // grows or shrinks.
         int diff = slidePanelResources.Height - mNetworkView.Bottom;
         slidePanelResources.Height -= diff;
      }

      /// <summary>
      /// On disposal, the machine-specific registrations are removed before the base view is
      /// disposed.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing )
         {
            UndoVmSpecificExternallyRegisteredHandlers();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Removes the permission handler, destroys the poller and detaches the extra-config
      /// listener, in that order.
      /// </summary>
      private void UndoVmSpecificExternallyRegisteredHandlers()
      {
         // This runs both on cleanup and on dispose, so every removal here must tolerate objects
         // that were already removed or never registered.
         Vmomi.Directory.Instance.PermissionsManager.RemoveHandler(ManagedObject as Vmomi.ManagedEntity, mDisabledMethodHandler);
         if (null != mQuickstatPoll)
         {
            // Destroy is called whenever the poller exists, so after cleanup a later refresh must
            // create a new poller.
            mQuickstatPoll.Destroy();
         }
         // The node is looked up again; if it is gone, the listener is not removed.
         VpxClient.Common.InventoryData.VirtualMachineNode node = (VpxClient.Common.InventoryData.VirtualMachineNode)VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(mVirtualMachine);
         if (null != node)
         {
            // A new delegate instance still unsubscribes, because delegate removal compares target
            // and method.
            node.ExtraConfigChangeListeners -= new VpxClient.Common.InventoryData.VirtualMachineNode.OptionsChangeHandler(OnExtraConfigChange);
         }
      }

      /// <summary>
      /// Focus leaving the notes box is the point at which edits are sent.
      /// </summary>
      private void mTextNotes_LostFocus(object sender, EventArgs e)
      {
         ReconfigureAnnotationOnServerIfUserModified();
      }

      private void ReconfigureAnnotationOnServerIfUserModified()
      {
         // The server is called only when the box differs from the last value received from the
         // server, so losing focus without an edit sends nothing.
         if (null != mVirtualMachine && mTextNotes.Text != mNotesText)
         {
            // mNotesText is not updated here; it changes only when the server's next summary
            // brings the new annotation.
            VpxClient.Common.UiCommands.VirtualMachine.EditAnnotation(mVirtualMachine, mTextNotes.Text);
         }
      }

      /// <summary>
      /// Navigates to the host stored in the link's Tag by RefreshWidgets.
      /// </summary>
      private void mLabelHost_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // The tag is set only when a summary with runtime data arrived, so before that the click
         // does nothing.
         if( null != mLabelHost.Tag )
            VpxClient.Common.Globals.TheApp.NavigateTo((VirtualInfrastructure.ManagedObject)mLabelHost.Tag );
      }

      #endregion Methods and Event Handlers
   }
}
