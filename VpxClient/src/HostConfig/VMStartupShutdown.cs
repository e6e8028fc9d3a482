/*
 * Shows a host's automatic virtual machine start and stop settings: whether start and stop with
 * the system is on, the default startup and shutdown delays, and a startup-order list, with a link
 * that opens an editing dialog. RefreshManagedObjectRelatedData takes the AutoStartManager from
 * the host's config manager, prepares the list, then calls RefreshPage. RefreshPage sets whether
 * the link is enabled and calls PopulateDetails only once that manager is known. PopulateDetails
 * reads the configuration again, fills the three rows and refreshes the list. After the dialog
 * closes with OK, the same PopulateDetails call redraws the page, so both paths share
 * mAutoStartManager and mAutoStartCfg.
 */
namespace VpxClient.HostConfig
{
   using System;
   using System.Drawing;
   using System.Windows.Forms;
   using Vmomi;
   using VpxClient.Common.Localization;
   using VpxClient.Common.Util;
   using VmomiSupport;
   using PrivilegeIds = VmomiSupport.PrivilegeIds;

   /// <summary>
   /// VM Startup and Shutdown Page 
   /// </summary>
   public class VMStartupShutdown : HostConfigPage
   {
      #region instance variables
      /// <summary>
      /// Upper white panel holding the header, the three summary rows and the properties link.
      /// </summary>
      private Panel mTopPanel;
      /// <summary>
      /// Opens the editing dialog when clicked; RefreshPage enables it only for a connected host
      /// where the auto-start privilege check passes.
      /// </summary>
      private LinkButton mPropertiesLinkButton;
      /// <summary>
      /// Set in RefreshManagedObjectRelatedData and null until then; RefreshPage checks it before
      /// populating, and the link handler calls GetConfig on it.
      /// </summary>
      private Vmomi.Host.AutoStartManager mAutoStartManager;
      /// <summary>
      /// Holds the configuration last read by PopulateDetails and is replaced on every call; the
      /// link handler fetches its own copy for the dialog instead of reusing this one.
      /// </summary>
      private Vmomi.Host.AutoStartManager.Config mAutoStartCfg;
      /// <summary>
      /// The designer gives it an English caption, which the constructor replaces with a localized
      /// one.
      /// </summary>
      private HeaderLabel staticHeader;
      /// <summary>
      /// Shows Enabled or Disabled for starting and stopping virtual machines with the system.
      /// </summary>
      private ConfigSummaryRow mRowStartStop;
      /// <summary>
      /// Shows the formatted default startup delay, or the localized "none" text when it can't be
      /// read.
      /// </summary>
      private ConfigSummaryRow mRowDefaultStartupDelay;
      /// <summary>
      /// Shows the formatted default shutdown delay, or the localized "none" text when it can't be
      /// read.
      /// </summary>
      private ConfigSummaryRow mRowDefaultShutdownDelay;
      /// <summary>
      /// Lower panel holding the startup-order label and list, set 16 pixels below its top edge by
      /// DockPadding.
      /// </summary>
      private Panel mBottomPanel;
      /// <summary>
      /// Initialized with the host in RefreshManagedObjectRelatedData and filled from the
      /// configuration in PopulateDetails.
      /// </summary>
      private VMStartupShutdownList mStartupOrderList;
      private Label staticStartupOrder;


      /// <summary>
      /// Container that Dispose releases when it is non-null.
      /// </summary>
      private System.ComponentModel.IContainer components = null; // Required
                                          // designer
                                          // variable.

      #endregion instance variables


      #region Constructor(s)
      /// <summary>
      /// Initializes a new instance of the VMStartupShutdown class.
      /// </summary>
      public VMStartupShutdown ()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent ();
         // Must run after InitializeComponent, which creates the controls; it swaps the designer's
         // English caption for the localized resource string.
         staticHeader.Caption = Resource.GetString("HostConfig.ServiceConsoleResources.VMStartupandShutdown");
         
         // The designer's row names are English literals; these three assignments replace them
         // with localized strings, while the row values keep the designer's "--" until
         // PopulateDetails runs.
         mRowDefaultShutdownDelay.RowName = Resource.GetString("HostConfig.VMStartupShutdown.DefaultShutDown");
         mRowDefaultStartupDelay.RowName = Resource.GetString("HostConfig.VMStartupShutdown.DefaultStartUp");
         mRowStartStop.RowName = Resource.GetString("HostConfig.VMStartupShutdown.StartStopVM");
         // Replaces the LinkArea loaded from resources with one that covers the whole link text,
         // so every character can be clicked. It reads Text, which InitializeComponent has already
         // loaded; with a 10-character text this becomes LinkArea(0, 10).
         mPropertiesLinkButton.LinkArea = new LinkArea(0, mPropertiesLinkButton.Text.Length);
         // Records the size that InitializeComponent read from resources as the page's minimum
         // size, in the inherited mMinSize field.
         mMinSize = Size;
      }
      #endregion


      #region Instance Method(s)

       /// <summary>
      /// Refresh managed object with existing data.
      /// </summary>
      protected override void RefreshManagedObjectRelatedData()
      {
         // Runs the base refresh before this page reads ManagedObject.
         base.RefreshManagedObjectRelatedData();

         // Any failure in the cast, the manager lookup, the list setup or the page refresh is
         // shown in a dialog instead of propagating. If a later step fails, mAutoStartManager may
         // already hold the new manager.
         try
         {
            // The cast throws if the managed object is not a HostSystem, and the catch below
            // handles that. The manager stored here is what RefreshPage and the link handler use
            // later.
            mAutoStartManager = ((HostSystem)ManagedObject).GetConfigManager().AutoStartManager;
            // The list is initialized before RefreshPage runs, because PopulateDetails calls
            // Refresh on this same list.
            mStartupOrderList.Init(ManagedObject as HostSystem, false);
            RefreshPage();
         }
         catch (Exception e)
         {
            // Reports the exception to the user, leaving the page with whatever values it already
            // showed.
            Dialogs.ShowException(e);
         }
      }
      /// <summary>
      /// Initializes the page.
      /// </summary>
      public override void InitPage()
      {
         // Until RefreshManagedObjectRelatedData has stored a manager, this only updates whether
         // the link is enabled, because RefreshPage skips PopulateDetails while the manager is
         // null.
         RefreshPage();
      }

      /// <summary>
      /// Refreshes the page display with the latest configuration.
      /// </summary>
      protected override void RefreshPage()
      {
         // Exceptions from the privilege check or from PopulateDetails, including a failing
         // GetConfig call, end here and are shown in a dialog.
         try
         {
            // Because && short-circuits, the privilege check runs only while the host is
            // connected; a disconnected host always leaves the link disabled.
            mPropertiesLinkButton.Enabled = IsHostConnected && Helper.CheckPrivilegeOnEntity(mManagedObject as HostSystem, PrivilegeIds.Host.Config.AutoStart);
            // Skipped before a manager has been fetched, so the rows keep their current text, the
            // designer's "--" on first display.
            if (mAutoStartManager != null)
              PopulateDetails();
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e);
         }
      }


      /// <summary>
      /// Populates the control values from the host's auto start configuration.
      /// </summary>
      private void PopulateDetails()
      {
         // The fallback texts are written first, so that if Defaults is null or any single read
         // below fails, the rows show Disabled or none rather than values left from an earlier
         // call.
         mRowStartStop.RowValue = Resource.GetString("HostConfig.VMStartupShutdown.Disabled");
         mRowDefaultStartupDelay.RowValue = Resource.GetString("HostConfig.VMStartupShutdown.none");
         mRowDefaultShutdownDelay.RowValue = Resource.GetString("HostConfig.VMStartupShutdown.none");
         // The configuration is fetched from the host on every call and overwrites the cached
         // copy. If GetConfig throws, the rows already hold the fallback texts and the exception
         // goes to the caller's catch in RefreshPage or the link handler.
         mAutoStartCfg = mAutoStartManager.GetConfig();
         // When Defaults is null, the list is not refreshed either, so it keeps whatever it last
         // showed, while the rows keep the fallback texts.
         if(mAutoStartCfg.Defaults != null)
         {
            // Each of the three reads has its own try, so a failure in one leaves only that row at
            // its fallback while the others are still filled.
            try
            {
               // If the cast of Enabled to bool throws, the empty catch leaves the Disabled text
               // set above.
               mRowStartStop.RowValue = (bool)mAutoStartCfg.Defaults.Enabled ?
                  Resource.GetString("HostConfig.VMStartupShutdown.Enabled"):
                  Resource.GetString("HostConfig.VMStartupShutdown.Disabled");
            }
            catch
            {}
            try
            {
               // The start delay is cast to int and formatted by Format.Time; if either step
               // throws, the row keeps the "none" text.
               mRowDefaultStartupDelay.RowValue = Format.Time((int)mAutoStartCfg.Defaults.StartDelay);
            }
            catch
            {}
            try
            {
               // Same pattern for the stop delay: a failed cast or failed formatting keeps the
               // "none" text.
               mRowDefaultShutdownDelay.RowValue = Format.Time((int)mAutoStartCfg.Defaults.StopDelay);
            }
            catch
            {}
            // Outside the per-field try blocks, so an exception from the list goes up to the
            // caller's catch and is shown.
            mStartupOrderList.Refresh(mAutoStartCfg);
         }


      }


      #endregion Instance Method(s)

      #region Component Designer generated code
      /// <summary>
      /// Disposes the components container only when called with disposing true and the container
      /// exists, then lets the base class dispose the rest.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if(disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose (disposing);
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent ()
      {
          // Reads the localized layout values, such as anchors, sizes, locations, texts and tab
          // order, from the resources tied to this class.
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VMStartupShutdown));
          this.mTopPanel = new System.Windows.Forms.Panel();
          this.mRowDefaultShutdownDelay = new VpxClient.HostConfig.ConfigSummaryRow();
          this.mRowDefaultStartupDelay = new VpxClient.HostConfig.ConfigSummaryRow();
          this.mRowStartStop = new VpxClient.HostConfig.ConfigSummaryRow();
          this.mPropertiesLinkButton = new VpxClient.HostConfig.LinkButton();
          this.staticHeader = new VpxClient.HeaderLabel();
          this.mBottomPanel = new System.Windows.Forms.Panel();
          this.staticStartupOrder = new System.Windows.Forms.Label();
          this.mStartupOrderList = new VpxClient.HostConfig.VMStartupShutdownList();
          // Layout is suspended on both panels and the page while many properties change, then
          // resumed at the end.
          this.mTopPanel.SuspendLayout();
          this.mBottomPanel.SuspendLayout();
          this.SuspendLayout();
          // 
          // mTopPanel
          // 
          this.mTopPanel.AccessibleDescription = resources.GetString("mTopPanel.AccessibleDescription");
          this.mTopPanel.AccessibleName = resources.GetString("mTopPanel.AccessibleName");
          this.mTopPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTopPanel.Anchor")));
          this.mTopPanel.AutoScroll = ((bool)(resources.GetObject("mTopPanel.AutoScroll")));
          this.mTopPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mTopPanel.AutoScrollMargin")));
          this.mTopPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mTopPanel.AutoScrollMinSize")));
          // The background color is a fixed white literal, not a resource value like most of the
          // properties around it.
          this.mTopPanel.BackColor = System.Drawing.Color.White;
          this.mTopPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTopPanel.BackgroundImage")));
          // The order of these Add calls sets the z-order, which WinForms also uses to lay out
          // docked children, so reordering them can move the rows.
          this.mTopPanel.Controls.Add(this.mRowDefaultShutdownDelay);
          this.mTopPanel.Controls.Add(this.mRowDefaultStartupDelay);
          this.mTopPanel.Controls.Add(this.mRowStartStop);
          this.mTopPanel.Controls.Add(this.mPropertiesLinkButton);
          this.mTopPanel.Controls.Add(this.staticHeader);
          this.mTopPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTopPanel.Dock")));
          this.mTopPanel.Enabled = ((bool)(resources.GetObject("mTopPanel.Enabled")));
          this.mTopPanel.Font = ((System.Drawing.Font)(resources.GetObject("mTopPanel.Font")));
          this.mTopPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTopPanel.ImeMode")));
          this.mTopPanel.Location = ((System.Drawing.Point)(resources.GetObject("mTopPanel.Location")));
          this.mTopPanel.Name = "mTopPanel";
          this.mTopPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTopPanel.RightToLeft")));
          this.mTopPanel.Size = ((System.Drawing.Size)(resources.GetObject("mTopPanel.Size")));
          this.mTopPanel.TabIndex = ((int)(resources.GetObject("mTopPanel.TabIndex")));
          this.mTopPanel.Text = resources.GetString("mTopPanel.Text");
          this.mTopPanel.Visible = ((bool)(resources.GetObject("mTopPanel.Visible")));
          // 
          // mRowDefaultShutdownDelay
          // 
          this.mRowDefaultShutdownDelay.AccessibleDescription = resources.GetString("mRowDefaultShutdownDelay.AccessibleDescription");
          this.mRowDefaultShutdownDelay.AccessibleName = resources.GetString("mRowDefaultShutdownDelay.AccessibleName");
          this.mRowDefaultShutdownDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowDefaultShutdownDelay.Anchor")));
          this.mRowDefaultShutdownDelay.AutoScroll = ((bool)(resources.GetObject("mRowDefaultShutdownDelay.AutoScroll")));
          this.mRowDefaultShutdownDelay.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowDefaultShutdownDelay.AutoScrollMargin")));
          this.mRowDefaultShutdownDelay.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowDefaultShutdownDelay.AutoScrollMinSize")));
          this.mRowDefaultShutdownDelay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowDefaultShutdownDelay.BackgroundImage")));
          this.mRowDefaultShutdownDelay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowDefaultShutdownDelay.Dock")));
          this.mRowDefaultShutdownDelay.Enabled = ((bool)(resources.GetObject("mRowDefaultShutdownDelay.Enabled")));
          this.mRowDefaultShutdownDelay.Font = ((System.Drawing.Font)(resources.GetObject("mRowDefaultShutdownDelay.Font")));
          this.mRowDefaultShutdownDelay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowDefaultShutdownDelay.ImeMode")));
          this.mRowDefaultShutdownDelay.Location = ((System.Drawing.Point)(resources.GetObject("mRowDefaultShutdownDelay.Location")));
          this.mRowDefaultShutdownDelay.Name = "mRowDefaultShutdownDelay";
          this.mRowDefaultShutdownDelay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowDefaultShutdownDelay.RightToLeft")));
          // Designer placeholder name and value; the constructor replaces the name and
          // PopulateDetails replaces the "--" value.
          this.mRowDefaultShutdownDelay.RowName = "Default Shutdown Delay";
          this.mRowDefaultShutdownDelay.RowValue = "--";
          this.mRowDefaultShutdownDelay.Size = ((System.Drawing.Size)(resources.GetObject("mRowDefaultShutdownDelay.Size")));
          this.mRowDefaultShutdownDelay.TabIndex = ((int)(resources.GetObject("mRowDefaultShutdownDelay.TabIndex")));
          this.mRowDefaultShutdownDelay.Visible = ((bool)(resources.GetObject("mRowDefaultShutdownDelay.Visible")));
          // 
          // mRowDefaultStartupDelay
          // 
          this.mRowDefaultStartupDelay.AccessibleDescription = resources.GetString("mRowDefaultStartupDelay.AccessibleDescription");
          this.mRowDefaultStartupDelay.AccessibleName = resources.GetString("mRowDefaultStartupDelay.AccessibleName");
          this.mRowDefaultStartupDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowDefaultStartupDelay.Anchor")));
          this.mRowDefaultStartupDelay.AutoScroll = ((bool)(resources.GetObject("mRowDefaultStartupDelay.AutoScroll")));
          this.mRowDefaultStartupDelay.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowDefaultStartupDelay.AutoScrollMargin")));
          this.mRowDefaultStartupDelay.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowDefaultStartupDelay.AutoScrollMinSize")));
          this.mRowDefaultStartupDelay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowDefaultStartupDelay.BackgroundImage")));
          this.mRowDefaultStartupDelay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowDefaultStartupDelay.Dock")));
          this.mRowDefaultStartupDelay.Enabled = ((bool)(resources.GetObject("mRowDefaultStartupDelay.Enabled")));
          this.mRowDefaultStartupDelay.Font = ((System.Drawing.Font)(resources.GetObject("mRowDefaultStartupDelay.Font")));
          this.mRowDefaultStartupDelay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowDefaultStartupDelay.ImeMode")));
          this.mRowDefaultStartupDelay.Location = ((System.Drawing.Point)(resources.GetObject("mRowDefaultStartupDelay.Location")));
          this.mRowDefaultStartupDelay.Name = "mRowDefaultStartupDelay";
          this.mRowDefaultStartupDelay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowDefaultStartupDelay.RightToLeft")));
          // Placeholder name and "--" value, replaced the same way as the shutdown row.
          this.mRowDefaultStartupDelay.RowName = "Default Startup Delay";
          this.mRowDefaultStartupDelay.RowValue = "--";
          this.mRowDefaultStartupDelay.Size = ((System.Drawing.Size)(resources.GetObject("mRowDefaultStartupDelay.Size")));
          this.mRowDefaultStartupDelay.TabIndex = ((int)(resources.GetObject("mRowDefaultStartupDelay.TabIndex")));
          this.mRowDefaultStartupDelay.Visible = ((bool)(resources.GetObject("mRowDefaultStartupDelay.Visible")));
          // 
          // mRowStartStop
          // 
          this.mRowStartStop.AccessibleDescription = resources.GetString("mRowStartStop.AccessibleDescription");
          this.mRowStartStop.AccessibleName = resources.GetString("mRowStartStop.AccessibleName");
          this.mRowStartStop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowStartStop.Anchor")));
          this.mRowStartStop.AutoScroll = ((bool)(resources.GetObject("mRowStartStop.AutoScroll")));
          this.mRowStartStop.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowStartStop.AutoScrollMargin")));
          this.mRowStartStop.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowStartStop.AutoScrollMinSize")));
          this.mRowStartStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowStartStop.BackgroundImage")));
          this.mRowStartStop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowStartStop.Dock")));
          this.mRowStartStop.Enabled = ((bool)(resources.GetObject("mRowStartStop.Enabled")));
          this.mRowStartStop.Font = ((System.Drawing.Font)(resources.GetObject("mRowStartStop.Font")));
          this.mRowStartStop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowStartStop.ImeMode")));
          this.mRowStartStop.Location = ((System.Drawing.Point)(resources.GetObject("mRowStartStop.Location")));
          this.mRowStartStop.Name = "mRowStartStop";
          this.mRowStartStop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowStartStop.RightToLeft")));
          // Placeholder name and "--" value, replaced the same way as the other two rows.
          this.mRowStartStop.RowName = "Start and Stop VMs with the system";
          this.mRowStartStop.RowValue = "--";
          this.mRowStartStop.Size = ((System.Drawing.Size)(resources.GetObject("mRowStartStop.Size")));
          this.mRowStartStop.TabIndex = ((int)(resources.GetObject("mRowStartStop.TabIndex")));
          this.mRowStartStop.Visible = ((bool)(resources.GetObject("mRowStartStop.Visible")));
          // 
          // mPropertiesLinkButton
          // 
          this.mPropertiesLinkButton.AccessibleDescription = resources.GetString("mPropertiesLinkButton.AccessibleDescription");
          this.mPropertiesLinkButton.AccessibleName = resources.GetString("mPropertiesLinkButton.AccessibleName");
          this.mPropertiesLinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPropertiesLinkButton.Anchor")));
          this.mPropertiesLinkButton.AutoSize = ((bool)(resources.GetObject("mPropertiesLinkButton.AutoSize")));
          this.mPropertiesLinkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPropertiesLinkButton.Dock")));
          this.mPropertiesLinkButton.Enabled = ((bool)(resources.GetObject("mPropertiesLinkButton.Enabled")));
          this.mPropertiesLinkButton.Font = ((System.Drawing.Font)(resources.GetObject("mPropertiesLinkButton.Font")));
          this.mPropertiesLinkButton.Image = ((System.Drawing.Image)(resources.GetObject("mPropertiesLinkButton.Image")));
          this.mPropertiesLinkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPropertiesLinkButton.ImageAlign")));
          this.mPropertiesLinkButton.ImageIndex = ((int)(resources.GetObject("mPropertiesLinkButton.ImageIndex")));
          this.mPropertiesLinkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPropertiesLinkButton.ImeMode")));
          // This LinkArea from resources is overwritten in the constructor with one that spans the
          // full text.
          this.mPropertiesLinkButton.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mPropertiesLinkButton.LinkArea")));
          // The link is drawn without an underline in every state.
          this.mPropertiesLinkButton.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
          // The link color comes from RGB components 0, 102, 255; the visited color below uses the
          // same values, so the link looks the same after it has been clicked.
          this.mPropertiesLinkButton.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
          this.mPropertiesLinkButton.Location = ((System.Drawing.Point)(resources.GetObject("mPropertiesLinkButton.Location")));
          this.mPropertiesLinkButton.Name = "mPropertiesLinkButton";
          this.mPropertiesLinkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPropertiesLinkButton.RightToLeft")));
          this.mPropertiesLinkButton.Size = ((System.Drawing.Size)(resources.GetObject("mPropertiesLinkButton.Size")));
          this.mPropertiesLinkButton.TabIndex = ((int)(resources.GetObject("mPropertiesLinkButton.TabIndex")));
          this.mPropertiesLinkButton.TabStop = true;
          this.mPropertiesLinkButton.Text = resources.GetString("mPropertiesLinkButton.Text");
          this.mPropertiesLinkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPropertiesLinkButton.TextAlign")));
          this.mPropertiesLinkButton.Visible = ((bool)(resources.GetObject("mPropertiesLinkButton.Visible")));
          this.mPropertiesLinkButton.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
          // Wires the click to the handler that opens the editing dialog.
          this.mPropertiesLinkButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mPropertiesLinkButton_LinkClicked);
          // 
          // staticHeader
          // 
          this.staticHeader.AccessibleDescription = resources.GetString("staticHeader.AccessibleDescription");
          this.staticHeader.AccessibleName = resources.GetString("staticHeader.AccessibleName");
          this.staticHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticHeader.Anchor")));
          this.staticHeader.AutoScroll = ((bool)(resources.GetObject("staticHeader.AutoScroll")));
          this.staticHeader.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("staticHeader.AutoScrollMargin")));
          this.staticHeader.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("staticHeader.AutoScrollMinSize")));
          this.staticHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticHeader.BackgroundImage")));
          // Draws the header with the Line border style.
          this.staticHeader.BorderStyle = VpxClient.HeaderLabel.Style.Line;
          // English caption that the constructor replaces with a localized one.
          this.staticHeader.Caption = "Virtual Machine Startup and Shutdown";
          this.staticHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticHeader.Dock")));
          this.staticHeader.Enabled = ((bool)(resources.GetObject("staticHeader.Enabled")));
          this.staticHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticHeader.Font")));
          this.staticHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticHeader.ImeMode")));
          this.staticHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticHeader.Location")));
          this.staticHeader.Name = "staticHeader";
          this.staticHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticHeader.RightToLeft")));
          this.staticHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticHeader.Size")));
          this.staticHeader.TabIndex = ((int)(resources.GetObject("staticHeader.TabIndex")));
          this.staticHeader.Visible = ((bool)(resources.GetObject("staticHeader.Visible")));
          // 
          // mBottomPanel
          // 
          this.mBottomPanel.AccessibleDescription = resources.GetString("mBottomPanel.AccessibleDescription");
          this.mBottomPanel.AccessibleName = resources.GetString("mBottomPanel.AccessibleName");
          this.mBottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBottomPanel.Anchor")));
          this.mBottomPanel.AutoScroll = ((bool)(resources.GetObject("mBottomPanel.AutoScroll")));
          this.mBottomPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.AutoScrollMargin")));
          this.mBottomPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.AutoScrollMinSize")));
          this.mBottomPanel.BackColor = System.Drawing.Color.White;
          this.mBottomPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBottomPanel.BackgroundImage")));
          // The list is added before the label; for docked children this order decides which one
          // WinForms places first.
          this.mBottomPanel.Controls.Add(this.mStartupOrderList);
          this.mBottomPanel.Controls.Add(this.staticStartupOrder);
          this.mBottomPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBottomPanel.Dock")));
          // Leaves 16 pixels above the docked children, separating the startup-order section from
          // the upper panel.
          this.mBottomPanel.DockPadding.Top = 16;
          this.mBottomPanel.Enabled = ((bool)(resources.GetObject("mBottomPanel.Enabled")));
          this.mBottomPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBottomPanel.Font")));
          this.mBottomPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBottomPanel.ImeMode")));
          this.mBottomPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBottomPanel.Location")));
          this.mBottomPanel.Name = "mBottomPanel";
          this.mBottomPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBottomPanel.RightToLeft")));
          this.mBottomPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.Size")));
          this.mBottomPanel.TabIndex = ((int)(resources.GetObject("mBottomPanel.TabIndex")));
          this.mBottomPanel.Text = resources.GetString("mBottomPanel.Text");
          this.mBottomPanel.Visible = ((bool)(resources.GetObject("mBottomPanel.Visible")));
          // 
          // staticStartupOrder
          // 
          this.staticStartupOrder.AccessibleDescription = resources.GetString("staticStartupOrder.AccessibleDescription");
          this.staticStartupOrder.AccessibleName = resources.GetString("staticStartupOrder.AccessibleName");
          this.staticStartupOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStartupOrder.Anchor")));
          this.staticStartupOrder.AutoSize = ((bool)(resources.GetObject("staticStartupOrder.AutoSize")));
          this.staticStartupOrder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStartupOrder.Dock")));
          this.staticStartupOrder.Enabled = ((bool)(resources.GetObject("staticStartupOrder.Enabled")));
          this.staticStartupOrder.Font = ((System.Drawing.Font)(resources.GetObject("staticStartupOrder.Font")));
          this.staticStartupOrder.Image = ((System.Drawing.Image)(resources.GetObject("staticStartupOrder.Image")));
          this.staticStartupOrder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupOrder.ImageAlign")));
          this.staticStartupOrder.ImageIndex = ((int)(resources.GetObject("staticStartupOrder.ImageIndex")));
          this.staticStartupOrder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStartupOrder.ImeMode")));
          this.staticStartupOrder.Location = ((System.Drawing.Point)(resources.GetObject("staticStartupOrder.Location")));
          this.staticStartupOrder.Name = "staticStartupOrder";
          this.staticStartupOrder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStartupOrder.RightToLeft")));
          this.staticStartupOrder.Size = ((System.Drawing.Size)(resources.GetObject("staticStartupOrder.Size")));
          this.staticStartupOrder.TabIndex = ((int)(resources.GetObject("staticStartupOrder.TabIndex")));
          this.staticStartupOrder.Text = resources.GetString("staticStartupOrder.Text");
          this.staticStartupOrder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupOrder.TextAlign")));
          this.staticStartupOrder.Visible = ((bool)(resources.GetObject("staticStartupOrder.Visible")));
          // 
          // mStartupOrderList
          // 
          this.mStartupOrderList.AccessibleDescription = resources.GetString("mStartupOrderList.AccessibleDescription");
          this.mStartupOrderList.AccessibleName = resources.GetString("mStartupOrderList.AccessibleName");
          this.mStartupOrderList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStartupOrderList.Anchor")));
          this.mStartupOrderList.AutoScroll = ((bool)(resources.GetObject("mStartupOrderList.AutoScroll")));
          this.mStartupOrderList.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mStartupOrderList.AutoScrollMargin")));
          this.mStartupOrderList.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mStartupOrderList.AutoScrollMinSize")));
          this.mStartupOrderList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStartupOrderList.BackgroundImage")));
          this.mStartupOrderList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStartupOrderList.Dock")));
          this.mStartupOrderList.Enabled = ((bool)(resources.GetObject("mStartupOrderList.Enabled")));
          this.mStartupOrderList.Font = ((System.Drawing.Font)(resources.GetObject("mStartupOrderList.Font")));
          this.mStartupOrderList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStartupOrderList.ImeMode")));
          this.mStartupOrderList.Location = ((System.Drawing.Point)(resources.GetObject("mStartupOrderList.Location")));
          this.mStartupOrderList.Name = "mStartupOrderList";
          this.mStartupOrderList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStartupOrderList.RightToLeft")));
          this.mStartupOrderList.Size = ((System.Drawing.Size)(resources.GetObject("mStartupOrderList.Size")));
          this.mStartupOrderList.TabIndex = ((int)(resources.GetObject("mStartupOrderList.TabIndex")));
          this.mStartupOrderList.Visible = ((bool)(resources.GetObject("mStartupOrderList.Visible")));
          // 
          // VMStartupShutdown
          // 
          this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
          this.AccessibleName = resources.GetString("$this.AccessibleName");
          this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
          this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
          this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
          this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
          // The bottom panel is added before the top panel, and this order controls how the two
          // docked panels share the page.
          this.Controls.Add(this.mBottomPanel);
          this.Controls.Add(this.mTopPanel);
          this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
          this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
          this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
          this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
          this.Name = "VMStartupShutdown";
          this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
          this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
          // ResumeLayout(false) re-enables layout without forcing an immediate pass; the layout
          // runs on the next layout event.
          this.mTopPanel.ResumeLayout(false);
          this.mBottomPanel.ResumeLayout(false);
          this.ResumeLayout(false);

      }
      #endregion Component Designer generated code

      #region UI event handlers

      /// <summary>
      /// Opens the modal properties dialog and redraws the page only when the dialog returns OK.
      /// </summary>
      private void mPropertiesLinkButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // Any exception, from building the dialog, fetching the configuration or repopulating, is
         // shown in a dialog.
         try
         {
            // A new dialog is created on each click, so no state carries over between openings.
            FormVMStartupShutdown form = new FormVMStartupShutdown();
            // Passes the host, the manager and a configuration fetched just now rather than the
            // cached mAutoStartCfg, so the dialog starts from what the host currently reports.
            form.Init(mManagedObject as HostSystem, mAutoStartManager, mAutoStartManager.GetConfig());
            // Cancel or any result other than OK leaves the page as it was.
            if (form.ShowDialog() == DialogResult.OK)
            {
               // PopulateDetails fetches the configuration again, so the rows and list show what
               // the host reports after the dialog closes.
               PopulateDetails();
            }
         }
         catch (Exception exception)
         {
            // Reports the failure; the page keeps the values it showed before the click.
            Dialogs.ShowException(exception);
         }
      }

      #endregion UI event handlers
   }
}
