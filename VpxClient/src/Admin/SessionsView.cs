/*
 * Shows the server's user sessions, the active and idle session counts, and an editor for the
 * message of the day. On first activation it registers a property filter on the session manager
 * for the session list and the message. OnUpdate then sends each change either to the list control
 * or to the MessageOfTheDay helper, and afterwards recomputes the counts, which are shown only
 * with the terminate-session privilege. While the view is visible, a timer asks the list to
 * refresh every ten seconds. The timer starts in AfterViewActivated and stops when the view is
 * hidden. Selection changes in the list are passed on as this view's own event.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Vmomi.Core.PropertyCollector;
using VmomiSupport;

namespace VpxClient.Admin
{
   #region SessionsView Class
   /// <summary> The view for Admin Sessions </summary>
   public class SessionsView: ViewData
   {
      private System.Windows.Forms.Label activeSessionsLabel;
      /// <summary>
      /// Holds the active-session count written by OnUpdate, or an empty string when the user lacks
      /// the terminate-session privilege.
      /// </summary>
      private System.Windows.Forms.Label activeSessionsText;
      /// <summary>
      /// Holds the idle-session count, which OnUpdate sets or blanks under the same rule as the
      /// active count.
      /// </summary>
      private System.Windows.Forms.Label idleSessionsText;
      private System.Windows.Forms.Label idleSessionsLabel;
      private System.Windows.Forms.Label messageOfTheDayLabel;
      private VpxClient.Admin.SessionsListControl sessionsListControl;
      private System.Windows.Forms.Label label1;
      /// <summary>
      /// Handed to the MessageOfTheDay helper in the constructor, so server changes to the message
      /// reach this box through that helper, not through direct assignments here.
      /// </summary>
      private System.Windows.Forms.TextBox mMessageOfTheDayBox;
      private System.Windows.Forms.Button mChangeMessageBtn;
      // private members
      private AdminPropView mParent;
      /// <summary>
      /// Ticks every 10000 ms to call UpdateAll on the list. It is started in AfterViewActivated
      /// and stopped in OnVisibleChanged when the view is hidden.
      /// </summary>
      private System.Windows.Forms.Timer mRefreshTimer;
      /// <summary>
      /// Container for non-control components; the refresh timer is created against it in
      /// InitializeComponent.
      /// </summary>
      private System.ComponentModel.IContainer components;
      public event System.EventHandler SelectedSessionsChanged;
      /// <summary>
      /// Built in the constructor and fed by OnUpdate; OnFirstActive sets its Enabled state from
      /// the global-message privilege.
      /// </summary>
      private MessageOfTheDay m_msgOfDay;

      #region Construction
      /// <summary>
      /// InitializeComponent must come first, because both the event subscription and the
      /// MessageOfTheDay helper use controls that it creates.
      /// </summary>
      public SessionsView()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
         // The list control's selection event is forwarded so the parent can query
         // SelectedSessions when it changes.
         sessionsListControl.SelectedSessionsChanged +=
                                 new System.EventHandler(this.sessionsListControl_SelectedSessionsChanged);

         // The message-of-the-day helper takes the text box and button, and receives server
         // updates through MessageUpdateHandler.
         m_msgOfDay = new MessageOfTheDay(this.mMessageOfTheDayBox, this.mChangeMessageBtn);
      }
      #endregion

      #region Methods
      /// <summary> Interface for parent to query selected sessions </summary>
      public ArrayList SelectedSessions
      {
         // Returns whatever list the list control gives back; GetCurrSelectionObject returns this
         // same value for menu handling.
         get { return sessionsListControl.SelectedSessions; }
      }

      #endregion

      #region Virtual Methods

      /// <summary> Virtual function to initialize derived view. </summary>
      public override void Init(Form main, Control parent, long styleEx)
      {
         // The parent must be an AdminPropView; it is notified through NewViewActivated when this
         // view becomes active.
         mParent = (AdminPropView)parent;
                        
         // Initialize the sessions list
         sessionsListControl.Init();
      }

      /// <summary> virtual function to initialize after the first activation </summary>
      public override void OnFirstActive()
      {
         base.OnFirstActive();
         // The filter is created here, on first activation only, so a second activation does not
         // register a duplicate filter and double every update.
         InitPropertyCollector();
         // A failed privilege check is only reported. It does not undo the filter registered
         // above, so updates keep arriving.
         try
         {
            // The inventory root folder is the entity checked for privileges, both here and at the
            // end of OnUpdate.
            Vmomi.ManagedEntity rootFolder =
               (Vmomi.ManagedEntity)VpxClient.Common.Globals.Vmomi.InventoryData.Root.ManagedObject;
            // Editing the message is enabled only with the global-message privilege on the root
            // folder; if the check throws, the error is shown and the enabled state is left as it
            // was.
            m_msgOfDay.Enabled = 
               VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(rootFolder, 
               VmomiSupport.PrivilegeIds.Sessions.GlobalMessage);
         }
         catch (Exception e)
         {
            VpxClient.Common.Util.Dialogs.ShowError(e.Message,
               VpxClient.Common.Localization.Resource.GetString("Common.Util.Error"));
         }
      }

      /// <summary> overload OnActive to init data </summary>
      public override void ViewActivated()
      {
         // The list is initialised on every activation as well as in Init.
         base.ViewActivated();
   
         // Init the sessions list
         sessionsListControl.Init();
      }

      #endregion

      #region Component Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SessionsView));
         this.activeSessionsLabel = new System.Windows.Forms.Label();
         this.activeSessionsText = new System.Windows.Forms.Label();
         this.idleSessionsText = new System.Windows.Forms.Label();
         this.idleSessionsLabel = new System.Windows.Forms.Label();
         this.messageOfTheDayLabel = new System.Windows.Forms.Label();
         this.sessionsListControl = new VpxClient.Admin.SessionsListControl();
         this.mMessageOfTheDayBox = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.mChangeMessageBtn = new System.Windows.Forms.Button();
         this.mRefreshTimer = new System.Windows.Forms.Timer(this.components);
         this.SuspendLayout();
         // 
         // activeSessionsLabel
         // 
         this.activeSessionsLabel.AccessibleDescription = resources.GetString("activeSessionsLabel.AccessibleDescription");
         this.activeSessionsLabel.AccessibleName = resources.GetString("activeSessionsLabel.AccessibleName");
         this.activeSessionsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("activeSessionsLabel.Anchor")));
         this.activeSessionsLabel.AutoSize = ((bool)(resources.GetObject("activeSessionsLabel.AutoSize")));
         this.activeSessionsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("activeSessionsLabel.Dock")));
         this.activeSessionsLabel.Enabled = ((bool)(resources.GetObject("activeSessionsLabel.Enabled")));
         this.activeSessionsLabel.Font = ((System.Drawing.Font)(resources.GetObject("activeSessionsLabel.Font")));
         this.activeSessionsLabel.Image = ((System.Drawing.Image)(resources.GetObject("activeSessionsLabel.Image")));
         this.activeSessionsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("activeSessionsLabel.ImageAlign")));
         this.activeSessionsLabel.ImageIndex = ((int)(resources.GetObject("activeSessionsLabel.ImageIndex")));
         this.activeSessionsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("activeSessionsLabel.ImeMode")));
         this.activeSessionsLabel.Location = ((System.Drawing.Point)(resources.GetObject("activeSessionsLabel.Location")));
         this.activeSessionsLabel.Name = "activeSessionsLabel";
         this.activeSessionsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("activeSessionsLabel.RightToLeft")));
         this.activeSessionsLabel.Size = ((System.Drawing.Size)(resources.GetObject("activeSessionsLabel.Size")));
         this.activeSessionsLabel.TabIndex = ((int)(resources.GetObject("activeSessionsLabel.TabIndex")));
         this.activeSessionsLabel.Text = resources.GetString("activeSessionsLabel.Text");
         this.activeSessionsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("activeSessionsLabel.TextAlign")));
         this.activeSessionsLabel.Visible = ((bool)(resources.GetObject("activeSessionsLabel.Visible")));
         // 
         // activeSessionsText
         // 
         this.activeSessionsText.AccessibleDescription = resources.GetString("activeSessionsText.AccessibleDescription");
         this.activeSessionsText.AccessibleName = resources.GetString("activeSessionsText.AccessibleName");
         this.activeSessionsText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("activeSessionsText.Anchor")));
         this.activeSessionsText.AutoSize = ((bool)(resources.GetObject("activeSessionsText.AutoSize")));
         this.activeSessionsText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("activeSessionsText.Dock")));
         this.activeSessionsText.Enabled = ((bool)(resources.GetObject("activeSessionsText.Enabled")));
         this.activeSessionsText.Font = ((System.Drawing.Font)(resources.GetObject("activeSessionsText.Font")));
         this.activeSessionsText.Image = ((System.Drawing.Image)(resources.GetObject("activeSessionsText.Image")));
         this.activeSessionsText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("activeSessionsText.ImageAlign")));
         this.activeSessionsText.ImageIndex = ((int)(resources.GetObject("activeSessionsText.ImageIndex")));
         this.activeSessionsText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("activeSessionsText.ImeMode")));
         this.activeSessionsText.Location = ((System.Drawing.Point)(resources.GetObject("activeSessionsText.Location")));
         this.activeSessionsText.Name = "activeSessionsText";
         this.activeSessionsText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("activeSessionsText.RightToLeft")));
         this.activeSessionsText.Size = ((System.Drawing.Size)(resources.GetObject("activeSessionsText.Size")));
         this.activeSessionsText.TabIndex = ((int)(resources.GetObject("activeSessionsText.TabIndex")));
         this.activeSessionsText.Text = resources.GetString("activeSessionsText.Text");
         this.activeSessionsText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("activeSessionsText.TextAlign")));
         this.activeSessionsText.Visible = ((bool)(resources.GetObject("activeSessionsText.Visible")));
         // 
         // idleSessionsText
         // 
         this.idleSessionsText.AccessibleDescription = resources.GetString("idleSessionsText.AccessibleDescription");
         this.idleSessionsText.AccessibleName = resources.GetString("idleSessionsText.AccessibleName");
         this.idleSessionsText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idleSessionsText.Anchor")));
         this.idleSessionsText.AutoSize = ((bool)(resources.GetObject("idleSessionsText.AutoSize")));
         this.idleSessionsText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idleSessionsText.Dock")));
         this.idleSessionsText.Enabled = ((bool)(resources.GetObject("idleSessionsText.Enabled")));
         this.idleSessionsText.Font = ((System.Drawing.Font)(resources.GetObject("idleSessionsText.Font")));
         this.idleSessionsText.Image = ((System.Drawing.Image)(resources.GetObject("idleSessionsText.Image")));
         this.idleSessionsText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idleSessionsText.ImageAlign")));
         this.idleSessionsText.ImageIndex = ((int)(resources.GetObject("idleSessionsText.ImageIndex")));
         this.idleSessionsText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idleSessionsText.ImeMode")));
         this.idleSessionsText.Location = ((System.Drawing.Point)(resources.GetObject("idleSessionsText.Location")));
         this.idleSessionsText.Name = "idleSessionsText";
         this.idleSessionsText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idleSessionsText.RightToLeft")));
         this.idleSessionsText.Size = ((System.Drawing.Size)(resources.GetObject("idleSessionsText.Size")));
         this.idleSessionsText.TabIndex = ((int)(resources.GetObject("idleSessionsText.TabIndex")));
         this.idleSessionsText.Text = resources.GetString("idleSessionsText.Text");
         this.idleSessionsText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idleSessionsText.TextAlign")));
         this.idleSessionsText.Visible = ((bool)(resources.GetObject("idleSessionsText.Visible")));
         // 
         // idleSessionsLabel
         // 
         this.idleSessionsLabel.AccessibleDescription = resources.GetString("idleSessionsLabel.AccessibleDescription");
         this.idleSessionsLabel.AccessibleName = resources.GetString("idleSessionsLabel.AccessibleName");
         this.idleSessionsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("idleSessionsLabel.Anchor")));
         this.idleSessionsLabel.AutoSize = ((bool)(resources.GetObject("idleSessionsLabel.AutoSize")));
         this.idleSessionsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("idleSessionsLabel.Dock")));
         this.idleSessionsLabel.Enabled = ((bool)(resources.GetObject("idleSessionsLabel.Enabled")));
         this.idleSessionsLabel.Font = ((System.Drawing.Font)(resources.GetObject("idleSessionsLabel.Font")));
         this.idleSessionsLabel.Image = ((System.Drawing.Image)(resources.GetObject("idleSessionsLabel.Image")));
         this.idleSessionsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idleSessionsLabel.ImageAlign")));
         this.idleSessionsLabel.ImageIndex = ((int)(resources.GetObject("idleSessionsLabel.ImageIndex")));
         this.idleSessionsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("idleSessionsLabel.ImeMode")));
         this.idleSessionsLabel.Location = ((System.Drawing.Point)(resources.GetObject("idleSessionsLabel.Location")));
         this.idleSessionsLabel.Name = "idleSessionsLabel";
         this.idleSessionsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("idleSessionsLabel.RightToLeft")));
         this.idleSessionsLabel.Size = ((System.Drawing.Size)(resources.GetObject("idleSessionsLabel.Size")));
         this.idleSessionsLabel.TabIndex = ((int)(resources.GetObject("idleSessionsLabel.TabIndex")));
         this.idleSessionsLabel.Text = resources.GetString("idleSessionsLabel.Text");
         this.idleSessionsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("idleSessionsLabel.TextAlign")));
         this.idleSessionsLabel.Visible = ((bool)(resources.GetObject("idleSessionsLabel.Visible")));
         // 
         // messageOfTheDayLabel
         // 
         this.messageOfTheDayLabel.AccessibleDescription = resources.GetString("messageOfTheDayLabel.AccessibleDescription");
         this.messageOfTheDayLabel.AccessibleName = resources.GetString("messageOfTheDayLabel.AccessibleName");
         this.messageOfTheDayLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("messageOfTheDayLabel.Anchor")));
         this.messageOfTheDayLabel.AutoSize = ((bool)(resources.GetObject("messageOfTheDayLabel.AutoSize")));
         this.messageOfTheDayLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("messageOfTheDayLabel.Dock")));
         this.messageOfTheDayLabel.Enabled = ((bool)(resources.GetObject("messageOfTheDayLabel.Enabled")));
         this.messageOfTheDayLabel.Font = ((System.Drawing.Font)(resources.GetObject("messageOfTheDayLabel.Font")));
         this.messageOfTheDayLabel.Image = ((System.Drawing.Image)(resources.GetObject("messageOfTheDayLabel.Image")));
         this.messageOfTheDayLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("messageOfTheDayLabel.ImageAlign")));
         this.messageOfTheDayLabel.ImageIndex = ((int)(resources.GetObject("messageOfTheDayLabel.ImageIndex")));
         this.messageOfTheDayLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("messageOfTheDayLabel.ImeMode")));
         this.messageOfTheDayLabel.Location = ((System.Drawing.Point)(resources.GetObject("messageOfTheDayLabel.Location")));
         this.messageOfTheDayLabel.Name = "messageOfTheDayLabel";
         this.messageOfTheDayLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("messageOfTheDayLabel.RightToLeft")));
         this.messageOfTheDayLabel.Size = ((System.Drawing.Size)(resources.GetObject("messageOfTheDayLabel.Size")));
         this.messageOfTheDayLabel.TabIndex = ((int)(resources.GetObject("messageOfTheDayLabel.TabIndex")));
         this.messageOfTheDayLabel.Text = resources.GetString("messageOfTheDayLabel.Text");
         this.messageOfTheDayLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("messageOfTheDayLabel.TextAlign")));
         this.messageOfTheDayLabel.Visible = ((bool)(resources.GetObject("messageOfTheDayLabel.Visible")));
         // 
         // sessionsListControl
         // 
         this.sessionsListControl.AccessibleDescription = resources.GetString("sessionsListControl.AccessibleDescription");
         this.sessionsListControl.AccessibleName = resources.GetString("sessionsListControl.AccessibleName");
         this.sessionsListControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("sessionsListControl.Anchor")));
         this.sessionsListControl.AutoScroll = ((bool)(resources.GetObject("sessionsListControl.AutoScroll")));
         this.sessionsListControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("sessionsListControl.AutoScrollMargin")));
         this.sessionsListControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("sessionsListControl.AutoScrollMinSize")));
         this.sessionsListControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sessionsListControl.BackgroundImage")));
         this.sessionsListControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("sessionsListControl.Dock")));
         this.sessionsListControl.Enabled = ((bool)(resources.GetObject("sessionsListControl.Enabled")));
         this.sessionsListControl.Font = ((System.Drawing.Font)(resources.GetObject("sessionsListControl.Font")));
         this.sessionsListControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("sessionsListControl.ImeMode")));
         this.sessionsListControl.Location = ((System.Drawing.Point)(resources.GetObject("sessionsListControl.Location")));
         this.sessionsListControl.Name = "sessionsListControl";
         this.sessionsListControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("sessionsListControl.RightToLeft")));
         this.sessionsListControl.Size = ((System.Drawing.Size)(resources.GetObject("sessionsListControl.Size")));
         this.sessionsListControl.TabIndex = ((int)(resources.GetObject("sessionsListControl.TabIndex")));
         this.sessionsListControl.Visible = ((bool)(resources.GetObject("sessionsListControl.Visible")));
         // 
         // mMessageOfTheDayBox
         // 
         this.mMessageOfTheDayBox.AccessibleDescription = resources.GetString("mMessageOfTheDayBox.AccessibleDescription");
         this.mMessageOfTheDayBox.AccessibleName = resources.GetString("mMessageOfTheDayBox.AccessibleName");
         this.mMessageOfTheDayBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMessageOfTheDayBox.Anchor")));
         this.mMessageOfTheDayBox.AutoSize = ((bool)(resources.GetObject("mMessageOfTheDayBox.AutoSize")));
         this.mMessageOfTheDayBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMessageOfTheDayBox.BackgroundImage")));
         this.mMessageOfTheDayBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMessageOfTheDayBox.Dock")));
         this.mMessageOfTheDayBox.Enabled = ((bool)(resources.GetObject("mMessageOfTheDayBox.Enabled")));
         this.mMessageOfTheDayBox.Font = ((System.Drawing.Font)(resources.GetObject("mMessageOfTheDayBox.Font")));
         this.mMessageOfTheDayBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMessageOfTheDayBox.ImeMode")));
         this.mMessageOfTheDayBox.Location = ((System.Drawing.Point)(resources.GetObject("mMessageOfTheDayBox.Location")));
         this.mMessageOfTheDayBox.MaxLength = ((int)(resources.GetObject("mMessageOfTheDayBox.MaxLength")));
         this.mMessageOfTheDayBox.Multiline = ((bool)(resources.GetObject("mMessageOfTheDayBox.Multiline")));
         this.mMessageOfTheDayBox.Name = "mMessageOfTheDayBox";
         this.mMessageOfTheDayBox.PasswordChar = ((char)(resources.GetObject("mMessageOfTheDayBox.PasswordChar")));
         this.mMessageOfTheDayBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMessageOfTheDayBox.RightToLeft")));
         this.mMessageOfTheDayBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mMessageOfTheDayBox.ScrollBars")));
         this.mMessageOfTheDayBox.Size = ((System.Drawing.Size)(resources.GetObject("mMessageOfTheDayBox.Size")));
         this.mMessageOfTheDayBox.TabIndex = ((int)(resources.GetObject("mMessageOfTheDayBox.TabIndex")));
         this.mMessageOfTheDayBox.Text = resources.GetString("mMessageOfTheDayBox.Text");
         this.mMessageOfTheDayBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mMessageOfTheDayBox.TextAlign")));
         this.mMessageOfTheDayBox.Visible = ((bool)(resources.GetObject("mMessageOfTheDayBox.Visible")));
         this.mMessageOfTheDayBox.WordWrap = ((bool)(resources.GetObject("mMessageOfTheDayBox.WordWrap")));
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
         this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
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
         // mChangeMessageBtn
         // 
         this.mChangeMessageBtn.AccessibleDescription = resources.GetString("mChangeMessageBtn.AccessibleDescription");
         this.mChangeMessageBtn.AccessibleName = resources.GetString("mChangeMessageBtn.AccessibleName");
         this.mChangeMessageBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChangeMessageBtn.Anchor")));
         this.mChangeMessageBtn.BackColor = System.Drawing.SystemColors.Control;
         this.mChangeMessageBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChangeMessageBtn.BackgroundImage")));
         this.mChangeMessageBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChangeMessageBtn.Dock")));
         this.mChangeMessageBtn.Enabled = ((bool)(resources.GetObject("mChangeMessageBtn.Enabled")));
         this.mChangeMessageBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChangeMessageBtn.FlatStyle")));
         this.mChangeMessageBtn.Font = ((System.Drawing.Font)(resources.GetObject("mChangeMessageBtn.Font")));
         this.mChangeMessageBtn.Image = ((System.Drawing.Image)(resources.GetObject("mChangeMessageBtn.Image")));
         this.mChangeMessageBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChangeMessageBtn.ImageAlign")));
         this.mChangeMessageBtn.ImageIndex = ((int)(resources.GetObject("mChangeMessageBtn.ImageIndex")));
         this.mChangeMessageBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChangeMessageBtn.ImeMode")));
         this.mChangeMessageBtn.Location = ((System.Drawing.Point)(resources.GetObject("mChangeMessageBtn.Location")));
         this.mChangeMessageBtn.Name = "mChangeMessageBtn";
         this.mChangeMessageBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChangeMessageBtn.RightToLeft")));
         this.mChangeMessageBtn.Size = ((System.Drawing.Size)(resources.GetObject("mChangeMessageBtn.Size")));
         this.mChangeMessageBtn.TabIndex = ((int)(resources.GetObject("mChangeMessageBtn.TabIndex")));
         this.mChangeMessageBtn.Text = resources.GetString("mChangeMessageBtn.Text");
         this.mChangeMessageBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChangeMessageBtn.TextAlign")));
         this.mChangeMessageBtn.Visible = ((bool)(resources.GetObject("mChangeMessageBtn.Visible")));
         // 
         // mRefreshTimer
         // 
         this.mRefreshTimer.Interval = 10000;
         this.mRefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
         // 
         // SessionsView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mChangeMessageBtn);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.mMessageOfTheDayBox);
         this.Controls.Add(this.sessionsListControl);
         this.Controls.Add(this.messageOfTheDayLabel);
         this.Controls.Add(this.idleSessionsText);
         this.Controls.Add(this.idleSessionsLabel);
         this.Controls.Add(this.activeSessionsText);
         this.Controls.Add(this.activeSessionsLabel);
         this.DockPadding.All = 4;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "SessionsView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }

      #endregion
      #region Event Handlers


      /// <summary> Handles the event when the selected sessions changes. </summary>
      private void sessionsListControl_SelectedSessionsChanged(object sender, 
         System.EventArgs e)
      {
         // Fire the selected sessions changed event.
         if (SelectedSessionsChanged != null)
         {
            // Subscribers receive this view as the sender and null event arguments, not the list
            // control's arguments.
            SelectedSessionsChanged (this, null);
         }
      }

      #endregion

      /// <summary>
      /// Registers a filter on the session manager for only the session list and the message, so
      /// both the list and the message are fed through OnUpdate.
      /// </summary>
      public void InitPropertyCollector()
      {
         // The filter is created through the shared updates manager, which calls OnUpdate with
         // each batch of changes from the server.
         VirtualInfrastructure.UpdatesManager updateManager =
                                           Vmomi.Directory.Instance.UpdatesManager;

         // The filter has a single object spec, and it points at the session manager taken from
         // the service content.
         Vmomi.SessionManager sessionMgr = VpxClient.Common.Globals.Vmomi.ServiceContent.SessionManager;
         FilterSpec filterSpec = FilterSpec.NewInstance();
         ObjectSpec objSpec = ObjectSpec.NewInstance();
         objSpec.Obj = sessionMgr;
         filterSpec.ObjectSet.Append(objSpec);

         PropertySpec propSpec = PropertySpec.NewInstance();
         // Only the two paths appended below are watched, which keeps the update traffic to
         // sessions and the message.
         propSpec.All = false;  // don't get all the props.

         // add the required properties to PropertySpec to be monitored.

         // UserSessions
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.SessionManager.PropertyPath.SessionList);

         // Message of the day
         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.SessionManager.PropertyPath.Message);
         // The property spec's type comes from the runtime type of the session manager object
         // watched by the object spec.
         propSpec.Type = sessionMgr.GetType();
         // The true flag passed below asks for partial updates on the receiver side. OnUpdate's
         // Modify branch depends on this, because single sessions then arrive under array-keyed
         // property paths rather than as the whole list.
         filterSpec.PropSet.Append(propSpec);

         // create the filter on the client.
         updateManager.CreateFilter (VpxClient.Common.Globals.Vmomi.ServiceInstance,
                                      filterSpec,
                                      true,                            // recevier side partial update
                                      new VirtualInfrastructure.UpdatesHandler(OnUpdate));
      }


      /// <summary>
      /// Event handler for update events
      /// </summary>
      /// <param name="fUpdates">filter update</param>
      public void OnUpdate(FilterUpdateArray fUpdates)
      {
         // Updates can arrive after the view has been disposed; touching its controls then would
         // throw, so the batch is dropped.
         if (IsDisposed)
         {
            return;
         }

         // iterate through the filter update
         foreach (FilterUpdate filterUpdate in fUpdates)
         {
            ObjectUpdateArray objUpdate = filterUpdate.ObjectSet;

            foreach(ObjectUpdate change in objUpdate)
            {
               VpxDebug.Assert(change != null);
               // An object update with an empty change set is skipped, but the counts after the
               // loops are still recomputed.
               if(change.ChangeSet.Count > 0)
               {
                  // Each change is handled on its own, so message and session changes in one batch
                  // are both applied in their arrival order.
                  foreach(Change c in change.ChangeSet)
                  {
                     // Only non-null values and REMOVE and INDIRECT_REMOVE operations are handled;
                     // any other change with a null value is skipped entirely.
                     if (c.Val != null || c.Op_ == Change.Op.Remove || c.Op_ == Change.Op.IndirectRemove)
                     {
                        // Message changes are matched by property path before the session
                        // branches, so a REMOVE of the message passes a null string to the message
                        // handler.
                        if (c.Name == VmomiSupport.MetaTypes.Vmomi.SessionManager.PropertyPath.Message)
                        {
                           string newMessage = (string)c.Val;
                           m_msgOfDay.MessageUpdateHandler(newMessage);
                        }
                        else
                        {
                           // Check if the user session is being modified
                           if( change.Kind_ == ObjectUpdate.Kind.Enter)
                           {
                              // Enter is the session manager's first report to the filter, so an
                              // Assign here replaces the whole list at once.
                              if (c.Op_ == Change.Op.Assign)
                              {
                                 if (c.Val is Vmomi.UserSessionArray)
                                 {
                                    // Only a UserSessionArray value refills the list; a value of
                                    // any other type under Enter is ignored.
                                    sessionsListControl.FillSessionList((Vmomi.UserSessionArray)c.Val);
                                 }
                              }
                           }
                           else if (change.Kind_ == ObjectUpdate.Kind.Modify)
                           {   // One user session is being modified
                              // This cast runs before the operation is checked; for REMOVE and
                              // INDIRECT_REMOVE the value is expected to be null.
                              Vmomi.UserSession us = (Vmomi.UserSession)c.Val;
                              // Assign updates a session already in the list and Add inserts a new
                              // one. Any other operation that carries a value falls through with
                              // no effect.
                              if (c.Op_ == Change.Op.Assign) 
                              {
                                 sessionsListControl.UpdateSession(us);
                              }
                              else if (c.Op_ == Change.Op.Add) 
                              {
                                 sessionsListControl.AddSession(us); 
                              }
                              else if (c.Op_ == Change.Op.Remove ||
                                 c.Op_ == Change.Op.IndirectRemove) 
                              {
                                 VpxDebug.Assert(us == null);
                                 // A removed session carries no value, so the session to drop is
                                 // identified by the array key at the top of the change's property
                                 // path.
                                 sessionsListControl.RemoveSession(c.Name.Top.ArrayKey);
                              }
                           }
                        }
                     }
                  }
               }
            }
         }


         // Check if the user has terminate sessions privilege.

         Vmomi.ManagedEntity rootFolder =
            (Vmomi.ManagedEntity)VpxClient.Common.Globals.Vmomi.InventoryData.Root.ManagedObject;
         // The counts are recomputed after every update batch, and users without the
         // terminate-session privilege see them blanked rather than stale.
         if (VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(rootFolder, 
            VmomiSupport.PrivilegeIds.Sessions.TerminateSession))
         {
            // The list control computes the counts from its own contents after all changes above
            // have been applied; for example, 3 active and 2 idle sessions show as "3" and "2".
            SessionCount count = sessionsListControl.SessionCount;
            activeSessionsText.Text = count.Active.ToString ();
            idleSessionsText.Text = count.Idle.ToString ();
         }
         else
         {
            // Blanking both labels replaces any counts written while the privilege was still held.
            activeSessionsText.Text = "";
            idleSessionsText.Text = "";
         }
      }

      /// <summary> Virtual function called when a view has been activated for some time
      /// Derived view overload this to use child window to show state
      /// </summary>
      public override void AfterViewActivated()
      {
         // mParent is set in Init, so Init must have run before this view is activated, or this
         // call fails.
         mParent.NewViewActivated();
         // Refresh runs every ten seconds from here until the view is hidden, and a refresh is
         // also done at once so the list is current without waiting for the first tick.
         mRefreshTimer.Enabled = true;
         mRefreshTimer.Start();
         sessionsListControl.UpdateAll();
      }

      /// <summary> Handler for RequestMenu for custom menu handling </summary>
      /// <param name="ignoreFocus">whether to ignore the focus</param>
      /// <returns>selected menu Object</returns>
      public override ArrayList GetCurrSelectionObject(bool ignoreFocus)
      {
         // return the selected session objects
         return SelectedSessions;
      }

      /// <summary>
      /// Each tick asks the list control to refresh all its rows. The count labels change only in
      /// OnUpdate, not here.
      /// </summary>
      private void RefreshTimer_Tick(object sender, System.EventArgs e)
      {
         sessionsListControl.UpdateAll();
      }

      // stop the refresh timer when the view is hidden
      protected override void OnVisibleChanged(EventArgs e)
      {
         base.OnVisibleChanged (e);
         // Only hiding stops the timer; showing the view again does not restart it, because the
         // timer is restarted in AfterViewActivated.
         if (!Visible) 
         {
            // Stopping the timer while hidden keeps UpdateAll from running for a view that cannot
            // be seen.
            mRefreshTimer.Stop();
         }
      }

   }
   #endregion
}
