/*
 * Shows a host's firewall rule sets in a grouped list with check boxes and records which ones the
 * user switches on or off. Init stores the service and rule set tables. PopulateLists then builds
 * four category rows, and AddServicePorts adds one row per rule set under one of them. Only after
 * that are the change lists created. Check box clicks go through OnCheckBoxClicked to ApplyCheck,
 * which keeps only net changes; callers read these back through EnabledServices and
 * DisabledServices. Selecting a row with a known service enables the options button, which opens
 * FormServiceOptions, commits the chosen policy through the ServiceSystem and refreshes that row's
 * status.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using Vmomi.Host;
using VpxClient.Common.Localization;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// Dialog showing the firewall rule sets of a host and their services.
   /// </summary>
   public class FormSecurityProfile : FormPropertiesBase
   {
      #region Public Methods

      /// <summary>
      /// Initializes FormSecurityProfile form.
      /// </summary>
      /// <param name="hashAllServices">Hash table of services</param>
      /// <param name="hashFirewall">Hash table of firewall port information</param>
      public void Init(Hashtable hashAllServices, Hashtable hashFirewall)
      {
         // The order matters. PopulateLists reads both tables, and the change lists stay null
         // until after it has run, so that row creation records no toggles.
         mHashServices  = hashAllServices;
         mHashFirewall = hashFirewall;
         PopulateLists();
         // Rebuilding leaves no row selected, so the options button starts disabled until
         // listServices_SelectedIndexChanged finds a row whose service is known.
         mOptionsButton.Enabled = false;
         // Calling Init again replaces both lists with empty ones, so any toggles recorded before
         // are dropped along with the old rows.
         mArrayEnabled = new ArrayList();
         mArrayDisabled  = new ArrayList();
      }
      #endregion

      /// <summary>
      /// Returns array of enabled services.
      /// </summary>
      public ArrayList EnabledServices
      {
         // Returns the form's own list rather than a copy, and it is null until Init has run; it
         // holds rule sets that were loaded disabled and are now ticked.
         get {return mArrayEnabled;}
      }

      /// <summary>
      /// Returns array of disabled services.
      /// </summary>
      public ArrayList DisabledServices
      {
         // Same list object ApplyCheck edits, null before Init; it holds rule sets that were
         // loaded enabled and are now unticked.
         get {return mArrayDisabled;}
      }

      /// <summary>
      /// Sets service system information.
      /// </summary>
      public ServiceSystem ServiceSystem
      {
         // Write-only; it has to be set before the options button is clicked, because the click
         // handler hands it to the dialog and commits the policy through it.
         set {mServiceSystem = value;}
      }

      /// <summary>
      /// OnCheckBoxClicked() function to handle the event for ImageObject
      /// In Image Object there are event ImageClicked which forwards the clicked
      /// event of ImageClicked to the OnCheckBoxClick (this) function
      /// </summary>
      /// <param name="sender">ImageObject</param>
      void OnCheckBoxClicked(object sender)
      {
         // The clicked image reports its row index, which is looked up in listServices.Items to
         // reach the row whose tag holds the Ruleset.
         EvteTo.CustomControls.ObjectEx location = (EvteTo.CustomControls.ObjectEx) sender;
         // The state passed on is the image index the check box holds when the event fires,
         // compared against CHECKED.
         ApplyCheck(listServices.Items[location.Row], (location.ImageIndex == CHECKED));
      }

      /// <summary>
      /// Adds service ports to list for specific Ruleset
      /// </summary>
      /// <param name="fwInfo">Firewall information</param>
      void AddServicePorts(Ruleset fwInfo)
      {
         try
         {
            // Ports are fetched once per protocol, and the two results feed the TCP and UDP
            // columns separately.
            ArrayList arrTCP = SecurityProfile.GetPorts(fwInfo, true);
            ArrayList arrUDP = SecurityProfile.GetPorts(fwInfo, false);

            Service svcInfo = null;
            // The first tick mirrors the rule set's enabled state as loaded, which is the baseline
            // ApplyCheck measures changes against.
            int     iStatus = fwInfo.Enabled ? CHECKED : NOT_CHECKED;
            ListViewItem li = new ListViewItem();
            // The Ruleset is stored in the row's tag; ApplyCheck, the selection handler and the
            // options handler all read it back through ItemInfo.Tag.
            listServices.SetItemTag(li, fwInfo);
            // The row is added before its image and sub-items. Sub-items must be appended in
            // column order: check box, label, TCP ports, UDP ports, protocols, then service state.
            this.listServices.Items.Add(li);

            // First set the Parent Image
            li.ImageIndex = (int)CategoryImageId.TE;

            // And then add the Child Images
            EvteTo.CustomControls.ImageObject image = listServices.AddImageSubItem(
               li,
               "",
               (int)ToggleImageId.CHECKBOX,
               iStatus);
            image.CanToggle = true;
            // Each row subscribes its own check box image, and every toggle on it reaches
            // ApplyCheck through OnCheckBoxClicked.
            image.ImageClicked += new EvteTo.CustomControls.ImageClickedEventHandler(this.OnCheckBoxClicked);

            ArrayList arrPorts = new ArrayList();
            // The protocol column is built from the TCP and UDP ports together. The two port
            // columns each show only one protocol.
            arrPorts.AddRange(arrTCP);
            arrPorts.AddRange(arrUDP);

            // The label lands in the second sub-item, after the check box, matching ListPos.Label.
            li.SubItems.Add(fwInfo.Label);
            li.SubItems.Add(SecurityProfile.MakePortString(arrTCP));
            li.SubItems.Add(SecurityProfile.MakePortString(arrUDP));
            // Example: a rule set with TCP ports only passes an empty UDP list to the UDP column,
            // and the protocol column is built from the TCP ports alone.
            li.SubItems.Add(SecurityProfile.MakeProtocolString(arrPorts));
            // A rule set with no service key, or with a key missing from mHashServices, shows the
            // not-available text and can only land in the Ungrouped category.
            if (fwInfo.Service != null)
            {
               // The lookup uses 'as', so a key whose value is not a Service is handled like a
               // missing key.
               svcInfo = mHashServices[fwInfo.Service] as Service;
            }
            if (svcInfo != null)
            {
               if (svcInfo.Running)
               {
                  li.SubItems.Add(Resource.GetString("HostConfig.FormSecurityProfile.Running"));
               }
               else
               {
                  li.SubItems.Add(Resource.GetString("HostConfig.FormSecurityProfile.Stopped"));
               }
            }
            else
            {
               li.SubItems.Add(Resource.GetString("vpxClient.NA"));
            }

            // Assign the item into correct category
            ListViewItem parent = mUngroupedCat;
            // SSH and SNMP keys are tested before the required flag, so a required service with
            // one of those keys is listed under its own protocol group, not under Required
            // Services.
            if ("sshServer" == fwInfo.Key || "sshClient" == fwInfo.Key)
            {
               parent = mSSHCat;
            }
            else if ("snmpd" == fwInfo.Key)
            {
               parent = mSNMPCat;
            }
            else if (svcInfo != null && svcInfo.Required)
            {
               parent = mRequiredCat;
            }
            // The category is chosen after every sub-item exists. Example: a rule set keyed
            // "sshClient" goes under mSSHCat even when its service is not found in mHashServices.
            listServices.SetParentItem(li, parent, true);
         }
         catch (Exception e)
         {
            // The error is shown and swallowed here, so the loop in PopulateLists carries on with
            // the next rule set.
            VpxClient.Common.Util.Dialogs.ShowException(e);
         }
      }

      /// <summary>
      /// Populates lists of services.
      /// </summary>
      void PopulateLists()
      {
         try
         {
            // Clearing first means a repeated Init replaces the earlier categories and rows rather
            // than adding to them.
            listServices.RemoveItems(false);

            // Add the categories
            mRequiredCat = listServices.AddCategory(
               Resource.GetString("HostConfig.FormSecurityProfile.RequiredServices"));
            mSSHCat      = listServices.AddCategory(
               Resource.GetString("HostConfig.FormSecurityProfile.SecureShell"));
            mSNMPCat     = listServices.AddCategory(
               Resource.GetString("HostConfig.FormSecurityProfile.SimpleNetwork"));
            mUngroupedCat = listServices.AddCategory(
               Resource.GetString("HostConfig.FormSecurityProfile.Ungrouped"));

            // Make sure the categories don't send data when clicked
            listServices.SetItemTag(mRequiredCat, null);
            listServices.SetItemTag(mSSHCat, null);
            listServices.SetItemTag(mSNMPCat, null);
            listServices.SetItemTag(mUngroupedCat, null);

            // Each rule set is handled in its own try block inside AddServicePorts. A failure on
            // one shows the exception and moves on to the next rule set. A row that was already
            // added may stay in the list half filled.
            foreach (Ruleset ruleSet in mHashFirewall.Values)
            {
               // Hashtable enumeration has no defined order, so rows inside a category appear in
               // hash order rather than sorted by label.
               AddServicePorts(ruleSet);
            }
         }
         catch (Exception e)
         {
            // This handler covers failures while clearing the list or adding categories; failures
            // on single rows are already handled inside AddServicePorts.
            VpxClient.Common.Util.Dialogs.ShowException(e);
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Managed cleanup of components runs only on the explicit Dispose path; the base class is
         // disposed in both cases.
         if( disposing )
         {
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSecurityProfile));
         this.staticIncoming = new System.Windows.Forms.Label();
         this.staticExplanation1 = new System.Windows.Forms.Label();
         this.listServices = new ListViewData();
         this.colCheckBox = new EvteTo.CustomControls.ColumnHeaderEx();
         this.colLabel = new EvteTo.CustomControls.ColumnHeaderEx();
         this.colInPorts = new EvteTo.CustomControls.ColumnHeaderEx();
         this.colOutPorts = new EvteTo.CustomControls.ColumnHeaderEx();
         this.colProtocols = new EvteTo.CustomControls.ColumnHeaderEx();
         this.colDaemon = new EvteTo.CustomControls.ColumnHeaderEx();
         this.staticExplanation2 = new System.Windows.Forms.Label();
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.mOptionsButton = new System.Windows.Forms.Button();
         this.panelEx1.SuspendLayout();
         this.SuspendLayout();
         //
         // staticIncoming
         //
         this.staticIncoming.AccessibleDescription = resources.GetString("staticIncoming.AccessibleDescription");
         this.staticIncoming.AccessibleName = resources.GetString("staticIncoming.AccessibleName");
         this.staticIncoming.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticIncoming.Anchor")));
         this.staticIncoming.AutoSize = ((bool)(resources.GetObject("staticIncoming.AutoSize")));
         this.staticIncoming.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticIncoming.Dock")));
         this.staticIncoming.Enabled = ((bool)(resources.GetObject("staticIncoming.Enabled")));
         this.staticIncoming.Font = ((System.Drawing.Font)(resources.GetObject("staticIncoming.Font")));
         this.staticIncoming.Image = ((System.Drawing.Image)(resources.GetObject("staticIncoming.Image")));
         this.staticIncoming.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticIncoming.ImageAlign")));
         this.staticIncoming.ImageIndex = ((int)(resources.GetObject("staticIncoming.ImageIndex")));
         this.staticIncoming.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticIncoming.ImeMode")));
         this.staticIncoming.Location = ((System.Drawing.Point)(resources.GetObject("staticIncoming.Location")));
         this.staticIncoming.Name = "staticIncoming";
         this.staticIncoming.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticIncoming.RightToLeft")));
         this.staticIncoming.Size = ((System.Drawing.Size)(resources.GetObject("staticIncoming.Size")));
         this.staticIncoming.TabIndex = ((int)(resources.GetObject("staticIncoming.TabIndex")));
         this.staticIncoming.Text = resources.GetString("staticIncoming.Text");
         this.staticIncoming.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticIncoming.TextAlign")));
         this.staticIncoming.Visible = ((bool)(resources.GetObject("staticIncoming.Visible")));
         //
         // staticExplanation1
         //
         this.staticExplanation1.AccessibleDescription = resources.GetString("staticExplanation1.AccessibleDescription");
         this.staticExplanation1.AccessibleName = resources.GetString("staticExplanation1.AccessibleName");
         this.staticExplanation1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticExplanation1.Anchor")));
         this.staticExplanation1.AutoSize = ((bool)(resources.GetObject("staticExplanation1.AutoSize")));
         this.staticExplanation1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticExplanation1.Dock")));
         this.staticExplanation1.Enabled = ((bool)(resources.GetObject("staticExplanation1.Enabled")));
         this.staticExplanation1.Font = ((System.Drawing.Font)(resources.GetObject("staticExplanation1.Font")));
         this.staticExplanation1.Image = ((System.Drawing.Image)(resources.GetObject("staticExplanation1.Image")));
         this.staticExplanation1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExplanation1.ImageAlign")));
         this.staticExplanation1.ImageIndex = ((int)(resources.GetObject("staticExplanation1.ImageIndex")));
         this.staticExplanation1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticExplanation1.ImeMode")));
         this.staticExplanation1.Location = ((System.Drawing.Point)(resources.GetObject("staticExplanation1.Location")));
         this.staticExplanation1.Name = "staticExplanation1";
         this.staticExplanation1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticExplanation1.RightToLeft")));
         this.staticExplanation1.Size = ((System.Drawing.Size)(resources.GetObject("staticExplanation1.Size")));
         this.staticExplanation1.TabIndex = ((int)(resources.GetObject("staticExplanation1.TabIndex")));
         this.staticExplanation1.Text = resources.GetString("staticExplanation1.Text");
         this.staticExplanation1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExplanation1.TextAlign")));
         this.staticExplanation1.Visible = ((bool)(resources.GetObject("staticExplanation1.Visible")));
         //
         // listServices
         //
         this.listServices.AccessibleDescription = resources.GetString("listServices.AccessibleDescription");
         this.listServices.AccessibleName = resources.GetString("listServices.AccessibleName");
         this.listServices.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listServices.Alignment")));
         this.listServices.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listServices.Anchor")));
         this.listServices.AntiAliasedText = false;
         this.listServices.AutoResizeVertical = false;
         this.listServices.AutoSize = false;
         this.listServices.BackColor = System.Drawing.Color.White;
         this.listServices.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listServices.BackgroundImage")));
         this.listServices.CacheFilteredItems = false;
         this.listServices.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((System.Byte)(0)));
         this.listServices.CenterDraw = true;
         this.listServices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCheckBox,
            this.colLabel,
            this.colInPorts,
            this.colOutPorts,
            this.colProtocols,
            this.colDaemon});
         this.listServices.ColumnsEx.Add(this.colCheckBox);
         this.listServices.ColumnsEx.Add(this.colLabel);
         this.listServices.ColumnsEx.Add(this.colInPorts);
         this.listServices.ColumnsEx.Add(this.colOutPorts);
         this.listServices.ColumnsEx.Add(this.colProtocols);
         this.listServices.ColumnsEx.Add(this.colDaemon);
         this.listServices.DefaultFilterColumns = null;
         this.listServices.DefaultShowFiltering = false;
         this.listServices.DesignProp = true;
         this.listServices.DisplayMessage = "";
         this.listServices.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listServices.Dock")));
         this.listServices.DoubleBuffer = true;
         this.listServices.DrawGrid = false;
         this.listServices.EnableContextMenu = true;
         this.listServices.Enabled = ((bool)(resources.GetObject("listServices.Enabled")));
         this.listServices.EnableDelete = false;
         this.listServices.EnableDrag = true;
         this.listServices.EnableRename = true;
         this.listServices.EnableSetRedraw = true;
         this.listServices.EnableSubitemSelection = false;
         this.listServices.EndDrag = false;
         this.listServices.EndTrack = false;
         this.listServices.EscapeEdit = false;
         this.listServices.Filtered = false;
         this.listServices.Font = ((System.Drawing.Font)(resources.GetObject("listServices.Font")));
         this.listServices.FullRowSelect = true;
         this.listServices.HeaderColumnsWidthProp = "";
         this.listServices.HeaderControlHeight = 17;
         this.listServices.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.XP;
         this.listServices.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listServices.ImeMode")));
         this.listServices.InsertItems = false;
         this.listServices.IntegralHeight = false;
         this.listServices.ItemHeight = 17;
         this.listServices.LabelWrap = ((bool)(resources.GetObject("listServices.LabelWrap")));
         this.listServices.Loading = false;
         this.listServices.Location = ((System.Drawing.Point)(resources.GetObject("listServices.Location")));
         this.listServices.MaxLengthInlineEditing = 80;
         this.listServices.Name = "listServices";
         this.listServices.OwnerDraw = false;
         this.listServices.Path = "";
         this.listServices.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listServices.RightToLeft")));
         this.listServices.SavePropWhenDestroyed = false;
         this.listServices.SavePropWhenModified = true;
         this.listServices.Size = ((System.Drawing.Size)(resources.GetObject("listServices.Size")));
         this.listServices.SortedColumnProp = "";
         this.listServices.SubitemSelectionIndex = -1;
         this.listServices.TabIndex = ((int)(resources.GetObject("listServices.TabIndex")));
         this.listServices.Text = resources.GetString("listServices.Text");
         this.listServices.UseHeaderFont = true;
         this.listServices.View = System.Windows.Forms.View.Details;
         this.listServices.Visible = ((bool)(resources.GetObject("listServices.Visible")));
         //
         // colCheckBox
         //
         this.colCheckBox.AllowDuplicateText = true;
         this.colCheckBox.AntiAliasedText = false;
         this.colCheckBox.CanDrag = true;
         this.colCheckBox.CanEdit = false;
         this.colCheckBox.CanResize = true;
         this.colCheckBox.CanSort = true;
         this.colCheckBox.ColumnImage = null;
         this.colCheckBox.ColumnImageCount = 1;
         this.colCheckBox.ColumnImageCountEx = 1;
         this.colCheckBox.ColumnImageEx = null;
         this.colCheckBox.ColumnStyle = EvteTo.CustomControls.ColumnStyle.CheckBox;
         this.colCheckBox.Custom = false;
         this.colCheckBox.Disabled = false;
         this.colCheckBox.HeaderImage = null;
         this.colCheckBox.Hidden = false;
         this.colCheckBox.ImageOffset = 4;
         this.colCheckBox.IntegralHeight = false;
         this.colCheckBox.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverSelect;
         this.colCheckBox.LinkColor = System.Drawing.Color.Blue;
         this.colCheckBox.LinkLabel = false;
         this.colCheckBox.SortOrder = System.Windows.Forms.SortOrder.None;
         this.colCheckBox.Tag = null;
         this.colCheckBox.Text = resources.GetString("colCheckBox.Text");
         this.colCheckBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colCheckBox.TextAlign")));
         this.colCheckBox.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
         this.colCheckBox.TransparentColor = System.Drawing.Color.White;
         this.colCheckBox.ValidateValue = false;
         this.colCheckBox.Width = ((int)(resources.GetObject("colCheckBox.Width")));
         this.colCheckBox.WidthEx = 26;
         //
         // colLabel
         //
         this.colLabel.AllowDuplicateText = true;
         this.colLabel.AntiAliasedText = false;
         this.colLabel.CanDrag = true;
         this.colLabel.CanEdit = false;
         this.colLabel.CanResize = true;
         this.colLabel.CanSort = true;
         this.colLabel.ColumnImage = null;
         this.colLabel.ColumnImageCount = 1;
         this.colLabel.ColumnImageCountEx = 1;
         this.colLabel.ColumnImageEx = null;
         this.colLabel.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.colLabel.Custom = false;
         this.colLabel.Disabled = false;
         this.colLabel.HeaderImage = null;
         this.colLabel.Hidden = false;
         this.colLabel.ImageOffset = 4;
         this.colLabel.IntegralHeight = false;
         this.colLabel.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverSelect;
         this.colLabel.LinkColor = System.Drawing.Color.Blue;
         this.colLabel.LinkLabel = false;
         this.colLabel.SortOrder = System.Windows.Forms.SortOrder.None;
         this.colLabel.Tag = null;
         this.colLabel.Text = resources.GetString("colLabel.Text");
         this.colLabel.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colLabel.TextAlign")));
         this.colLabel.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
         this.colLabel.TransparentColor = System.Drawing.Color.Empty;
         this.colLabel.ValidateValue = false;
         this.colLabel.Width = ((int)(resources.GetObject("colLabel.Width")));
         this.colLabel.WidthEx = 191;
         //
         // colInPorts
         //
         this.colInPorts.AllowDuplicateText = true;
         this.colInPorts.AntiAliasedText = false;
         this.colInPorts.CanDrag = true;
         this.colInPorts.CanEdit = false;
         this.colInPorts.CanResize = true;
         this.colInPorts.CanSort = true;
         this.colInPorts.ColumnImage = null;
         this.colInPorts.ColumnImageCount = 1;
         this.colInPorts.ColumnImageCountEx = 1;
         this.colInPorts.ColumnImageEx = null;
         this.colInPorts.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.colInPorts.Custom = false;
         this.colInPorts.Disabled = false;
         this.colInPorts.HeaderImage = null;
         this.colInPorts.Hidden = false;
         this.colInPorts.ImageOffset = 4;
         this.colInPorts.IntegralHeight = false;
         this.colInPorts.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverSelect;
         this.colInPorts.LinkColor = System.Drawing.Color.Blue;
         this.colInPorts.LinkLabel = false;
         this.colInPorts.SortOrder = System.Windows.Forms.SortOrder.None;
         this.colInPorts.Tag = null;
         this.colInPorts.Text = resources.GetString("colInPorts.Text");
         this.colInPorts.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colInPorts.TextAlign")));
         this.colInPorts.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
         this.colInPorts.TransparentColor = System.Drawing.Color.Empty;
         this.colInPorts.ValidateValue = false;
         this.colInPorts.Width = ((int)(resources.GetObject("colInPorts.Width")));
         this.colInPorts.WidthEx = 114;
         //
         // colOutPorts
         //
         this.colOutPorts.AllowDuplicateText = true;
         this.colOutPorts.AntiAliasedText = false;
         this.colOutPorts.CanDrag = true;
         this.colOutPorts.CanEdit = false;
         this.colOutPorts.CanResize = true;
         this.colOutPorts.CanSort = true;
         this.colOutPorts.ColumnImage = null;
         this.colOutPorts.ColumnImageCount = 1;
         this.colOutPorts.ColumnImageCountEx = 1;
         this.colOutPorts.ColumnImageEx = null;
         this.colOutPorts.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.colOutPorts.Custom = false;
         this.colOutPorts.Disabled = false;
         this.colOutPorts.HeaderImage = null;
         this.colOutPorts.Hidden = false;
         this.colOutPorts.ImageOffset = 4;
         this.colOutPorts.IntegralHeight = false;
         this.colOutPorts.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverSelect;
         this.colOutPorts.LinkColor = System.Drawing.Color.Blue;
         this.colOutPorts.LinkLabel = false;
         this.colOutPorts.SortOrder = System.Windows.Forms.SortOrder.None;
         this.colOutPorts.Tag = null;
         this.colOutPorts.Text = resources.GetString("colOutPorts.Text");
         this.colOutPorts.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colOutPorts.TextAlign")));
         this.colOutPorts.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
         this.colOutPorts.TransparentColor = System.Drawing.Color.Empty;
         this.colOutPorts.ValidateValue = false;
         this.colOutPorts.Width = ((int)(resources.GetObject("colOutPorts.Width")));
         this.colOutPorts.WidthEx = 134;
         //
         // colProtocols
         //
         this.colProtocols.AllowDuplicateText = true;
         this.colProtocols.AntiAliasedText = false;
         this.colProtocols.CanDrag = true;
         this.colProtocols.CanEdit = false;
         this.colProtocols.CanResize = true;
         this.colProtocols.CanSort = true;
         this.colProtocols.ColumnImage = null;
         this.colProtocols.ColumnImageCount = 1;
         this.colProtocols.ColumnImageCountEx = 1;
         this.colProtocols.ColumnImageEx = null;
         this.colProtocols.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.colProtocols.Custom = false;
         this.colProtocols.Disabled = false;
         this.colProtocols.HeaderImage = null;
         this.colProtocols.Hidden = false;
         this.colProtocols.ImageOffset = 4;
         this.colProtocols.IntegralHeight = false;
         this.colProtocols.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverSelect;
         this.colProtocols.LinkColor = System.Drawing.Color.Blue;
         this.colProtocols.LinkLabel = false;
         this.colProtocols.SortOrder = System.Windows.Forms.SortOrder.None;
         this.colProtocols.Tag = null;
         this.colProtocols.Text = resources.GetString("colProtocols.Text");
         this.colProtocols.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colProtocols.TextAlign")));
         this.colProtocols.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
         this.colProtocols.TransparentColor = System.Drawing.Color.Empty;
         this.colProtocols.ValidateValue = false;
         this.colProtocols.Width = ((int)(resources.GetObject("colProtocols.Width")));
         this.colProtocols.WidthEx = 68;
         //
         // colDaemon
         //
         this.colDaemon.AllowDuplicateText = true;
         this.colDaemon.AntiAliasedText = false;
         this.colDaemon.CanDrag = true;
         this.colDaemon.CanEdit = false;
         this.colDaemon.CanResize = true;
         this.colDaemon.CanSort = true;
         this.colDaemon.ColumnImage = null;
         this.colDaemon.ColumnImageCount = 1;
         this.colDaemon.ColumnImageCountEx = 1;
         this.colDaemon.ColumnImageEx = null;
         this.colDaemon.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.colDaemon.Custom = false;
         this.colDaemon.Disabled = false;
         this.colDaemon.HeaderImage = null;
         this.colDaemon.Hidden = false;
         this.colDaemon.ImageOffset = 4;
         this.colDaemon.IntegralHeight = false;
         this.colDaemon.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverSelect;
         this.colDaemon.LinkColor = System.Drawing.Color.Blue;
         this.colDaemon.LinkLabel = false;
         this.colDaemon.SortOrder = System.Windows.Forms.SortOrder.None;
         this.colDaemon.Tag = null;
         this.colDaemon.Text = resources.GetString("colDaemon.Text");
         this.colDaemon.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colDaemon.TextAlign")));
         this.colDaemon.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
         this.colDaemon.TransparentColor = System.Drawing.Color.Empty;
         this.colDaemon.ValidateValue = false;
         this.colDaemon.Width = ((int)(resources.GetObject("colDaemon.Width")));
         this.colDaemon.WidthEx = 60;
         //
         // staticExplanation2
         //
         this.staticExplanation2.AccessibleDescription = resources.GetString("staticExplanation2.AccessibleDescription");
         this.staticExplanation2.AccessibleName = resources.GetString("staticExplanation2.AccessibleName");
         this.staticExplanation2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticExplanation2.Anchor")));
         this.staticExplanation2.AutoSize = ((bool)(resources.GetObject("staticExplanation2.AutoSize")));
         this.staticExplanation2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticExplanation2.Dock")));
         this.staticExplanation2.Enabled = ((bool)(resources.GetObject("staticExplanation2.Enabled")));
         this.staticExplanation2.Font = ((System.Drawing.Font)(resources.GetObject("staticExplanation2.Font")));
         this.staticExplanation2.Image = ((System.Drawing.Image)(resources.GetObject("staticExplanation2.Image")));
         this.staticExplanation2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExplanation2.ImageAlign")));
         this.staticExplanation2.ImageIndex = ((int)(resources.GetObject("staticExplanation2.ImageIndex")));
         this.staticExplanation2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticExplanation2.ImeMode")));
         this.staticExplanation2.Location = ((System.Drawing.Point)(resources.GetObject("staticExplanation2.Location")));
         this.staticExplanation2.Name = "staticExplanation2";
         this.staticExplanation2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticExplanation2.RightToLeft")));
         this.staticExplanation2.Size = ((System.Drawing.Size)(resources.GetObject("staticExplanation2.Size")));
         this.staticExplanation2.TabIndex = ((int)(resources.GetObject("staticExplanation2.TabIndex")));
         this.staticExplanation2.Text = resources.GetString("staticExplanation2.Text");
         this.staticExplanation2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExplanation2.TextAlign")));
         this.staticExplanation2.Visible = ((bool)(resources.GetObject("staticExplanation2.Visible")));
         //
         // panelEx1
         //
         this.panelEx1.AccessibleDescription = resources.GetString("panelEx1.AccessibleDescription");
         this.panelEx1.AccessibleName = resources.GetString("panelEx1.AccessibleName");
         this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelEx1.Anchor")));
         this.panelEx1.AutoScroll = ((bool)(resources.GetObject("panelEx1.AutoScroll")));
         this.panelEx1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMargin")));
         this.panelEx1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMinSize")));
         this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx1.BackgroundImage")));
         this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
         this.panelEx1.Controls.Add(this.mOptionsButton);
         this.panelEx1.Controls.Add(this.staticExplanation1);
         this.panelEx1.Controls.Add(this.staticExplanation2);
         this.panelEx1.Controls.Add(this.staticIncoming);
         this.panelEx1.Controls.Add(this.listServices);
         this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
         this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
         this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
         this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
         this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
         this.panelEx1.Name = "panelEx1";
         this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
         this.panelEx1.Side = System.Windows.Forms.Border3DSide.All;
         this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
         this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
         this.panelEx1.Text = resources.GetString("panelEx1.Text");
         this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
         //
         // mOptionsButton
         //
         this.mOptionsButton.AccessibleDescription = resources.GetString("mOptionsButton.AccessibleDescription");
         this.mOptionsButton.AccessibleName = resources.GetString("mOptionsButton.AccessibleName");
         this.mOptionsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mOptionsButton.Anchor")));
         this.mOptionsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mOptionsButton.BackgroundImage")));
         this.mOptionsButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mOptionsButton.Dock")));
         this.mOptionsButton.Enabled = ((bool)(resources.GetObject("mOptionsButton.Enabled")));
         this.mOptionsButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mOptionsButton.FlatStyle")));
         this.mOptionsButton.Font = ((System.Drawing.Font)(resources.GetObject("mOptionsButton.Font")));
         this.mOptionsButton.Image = ((System.Drawing.Image)(resources.GetObject("mOptionsButton.Image")));
         this.mOptionsButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOptionsButton.ImageAlign")));
         this.mOptionsButton.ImageIndex = ((int)(resources.GetObject("mOptionsButton.ImageIndex")));
         this.mOptionsButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mOptionsButton.ImeMode")));
         this.mOptionsButton.Location = ((System.Drawing.Point)(resources.GetObject("mOptionsButton.Location")));
         this.mOptionsButton.Name = "mOptionsButton";
         this.mOptionsButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mOptionsButton.RightToLeft")));
         this.mOptionsButton.Size = ((System.Drawing.Size)(resources.GetObject("mOptionsButton.Size")));
         this.mOptionsButton.TabIndex = ((int)(resources.GetObject("mOptionsButton.TabIndex")));
         this.mOptionsButton.Text = resources.GetString("mOptionsButton.Text");
         this.mOptionsButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOptionsButton.TextAlign")));
         this.mOptionsButton.Visible = ((bool)(resources.GetObject("mOptionsButton.Visible")));
         //
         // FormSecurityProfile
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.panelEx1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximizeBox = true;
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormSecurityProfile";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.ShowInTaskbar = false;
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.Controls.SetChildIndex(this.panelEx1, 0);
         this.panelEx1.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion

      #region Private Methods

      /// <summary>
      /// Applies checkbox state to clicked list view item
      /// </summary>
      /// <param name="item">Reference to item</param>
      /// <param name="bChecked">Status of checkbox</param>
      void ApplyCheck(ListViewItem item, bool bChecked)
      {
         // Clicks that arrive before Init has created both lists are ignored, and that includes
         // any raised while PopulateLists builds the rows. Init creates the lists last for this
         // reason.
         if (null == mArrayDisabled || null == mArrayEnabled)
         {
            return;
         }
         // The Ruleset is read back through the ItemInfo wrapper that SetItemTag placed in the
         // row's Tag.
         EvteTo.CustomControls.ItemInfo li = item.Tag as EvteTo.CustomControls.ItemInfo;
         Ruleset ruleSet = li.Tag as Ruleset;
         // The two lists hold only net changes from the state the rule sets had when loaded.
         // Ticking a box again cancels the pending change instead of recording the opposite one.
         // For example, an enabled rule set that is unticked goes into mArrayDisabled. If it is
         // ticked again it is removed from there, and neither list holds it.
         if (bChecked)
         {
            if (mArrayDisabled.Contains(ruleSet))
            {
               mArrayDisabled.Remove(ruleSet);
            }
            else
            {
               // Example: a rule set loaded disabled is not in mArrayDisabled when ticked, so it
               // goes into mArrayEnabled; unticking it again removes it, leaving both lists
               // without it.
               mArrayEnabled.Add(ruleSet);
            }
         }
         else
         {
            if (mArrayEnabled.Contains(ruleSet))
            {
               mArrayEnabled.Remove(ruleSet);
            }
            else
            {
               mArrayDisabled.Add(ruleSet);
            }
         }
      }

      /// <summary>
      /// Invoked when an item is selected in list.
      /// </summary>
      /// <param name="sender">ListView sender object.</param>
      /// <param name="e">Event args.</param>
      void listServices_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // When the selection becomes empty, the button keeps whatever state it last had.
         if (listServices.SelectedItems.Count > 0)
         {
            // Only the first selected row is looked at.
            EvteTo.CustomControls.ItemInfo li = listServices.SelectedItems[0].Tag as EvteTo.CustomControls.ItemInfo;

            Ruleset ruleSet = li.Tag as Ruleset;
            bool bHasData = false;
            // Category rows and rule sets with no service key leave bHasData false, which disables
            // the button; a key absent from mHashServices disables it too.
            if (null != ruleSet && null != ruleSet.Service)
            {
               // The button is enabled only when the rule set's service key is present in
               // mHashServices, since the options dialog needs that Service.
               bHasData = mHashServices.Contains(ruleSet.Service);
            }
            mOptionsButton.Enabled = bHasData;
         }
      }

      /// <summary>
      /// Updates sub items to match state of service
      /// </summary>
      /// <param name="item">List view item</param>
      /// <param name="svcInfo">Service information</param>
      void UpdateItem(ListViewItem item, Service svcInfo)
      {
         // svcInfo must not be null here; UpdateServiceInfo checks that before calling.
         if (svcInfo.Running)
         {
            // ListPos.Status indexes the sixth sub-item, the running or stopped text that
            // AddServicePorts appended last.
            item.SubItems[(int)ListPos.Status].Text = Resource.GetString("HostConfig.FormSecurityProfile.Running");
         }
         else
         {
            item.SubItems[(int)ListPos.Status].Text = Resource.GetString("HostConfig.FormSecurityProfile.Stopped");
         }
         // ColumnPos.Startup has the same index as ListPos.Status, so the object looked up belongs
         // to that same last column.
         EvteTo.CustomControls.ObjectEx obj = listServices.GetObject(item, item.SubItems[(int)ColumnPos.Startup]);
         if (null != obj)
         {
            EvteTo.CustomControls.ImageObject io = obj as EvteTo.CustomControls.ImageObject;
            if (null != io)
            {
               // The startup image follows the running state, using the same 1/0 image indexes as
               // the rule set check box.
               io.ImageIndex = svcInfo.Running ? CHECKED : NOT_CHECKED;
               // The whole list is repainted so the changed image is drawn.
               listServices.Invalidate();
            }
         }
         // The new Service is written back so that later row selections and option dialogs see the
         // updated state.
         mHashServices[svcInfo.Key] = svcInfo;
      }

      /// <summary>
      /// Updates service information for item in list view
      /// </summary>
      /// <param name="svcInfo">Service Information</param>
      void UpdateServiceInfo(Service svcInfo)
      {
         if (null != svcInfo)
         {
            // Rows are matched by comparing each rule set's service key with svcInfo.Key.
            foreach(ListViewItem item in listServices.Items)
            {
               EvteTo.CustomControls.ItemInfo li = item.Tag as EvteTo.CustomControls.ItemInfo;
               Ruleset rule = li.Tag as Ruleset;
               // Only the first row whose rule set names this service is updated. Other rule sets
               // sharing the service keep their old status until the dialog is reopened.
               if (null != rule && null != rule.Service && rule.Service == svcInfo.Key)
               {
                  UpdateItem(item, svcInfo);
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Handles click on Service options button.
      /// </summary>
      /// <param name="sender">Button control.</param>
      /// <param name="e">Event args.</param>
      void mOptionsButton_Click(object sender, System.EventArgs e)
      {
         // The dialog is created before the selection check; with nothing selected it is never
         // shown.
         FormServiceOptions dlg = new FormServiceOptions();

         if (listServices.SelectedItems.Count > 0)
         {
            EvteTo.CustomControls.ItemInfo li = listServices.SelectedItems[0].Tag as EvteTo.CustomControls.ItemInfo;

            Ruleset ruleSet = li.Tag as Ruleset;
            Service svcInfo = null;
            if (null != ruleSet && null != ruleSet.Service)
            {
               // The button is enabled only for rows whose key is in mHashServices, so this lookup
               // is expected to find the Service.
               svcInfo = mHashServices[ruleSet.Service] as Service;
            }
            dlg.Init(svcInfo, ruleSet.Label);

            // The dialog gets the same ServiceSystem that the commit below uses.
            dlg.ServiceSystem = mServiceSystem;

            DialogResult dr = dlg.ShowDialog(this);
            // Any other result leaves both the host and the row unchanged.
            if (DialogResult.OK == dr)
            {
               // Commit to server...
               mServiceSystem.UpdatePolicy(svcInfo.Key, dlg.Policy);
               // The row is refreshed from the dialog's returned service rather than from svcInfo,
               // so the status shown matches what the dialog reports after the commit.
               UpdateServiceInfo(dlg.ChangedServiceInfo);
            }
         }
      }
      #endregion

      #region Constructor, Destructor, Private Variables
      private System.Windows.Forms.Label staticIncoming;

      /// <summary>
      /// These are image indexes into the check box strip: 1 draws a ticked box and 0 an empty one.
      /// </summary>
      private const int CHECKED = 1;
      private const int NOT_CHECKED = 0;

      // Column of the check box, and the number of images in its strip (empty and ticked box).
      private enum ToggleImageId { CHECKBOX = 0, TEXTBOXANDCHECKBOX = 2 }
      // Image of a rule set row.
      private enum CategoryImageId { TE = 0 }
      // Sub-item positions of a rule set row, in the order AddServicePorts appends them.
      private enum ListPos { CheckBox, Label, InPorts, OutPorts, Protocols, Status }
      // Column positions of listServices, in the order the columns are added.
      private enum ColumnPos { CheckBox, Label, InPorts, OutPorts, Protocols, Startup }

      // Array of services which are enabled/disabled per user indication
      private ArrayList          mArrayEnabled  = null;
      private ArrayList          mArrayDisabled = null;

      // Hash tables for services and for firewall ruleset
      private Hashtable           mHashServices;
      /// <summary>
      /// mHashServices maps a service key to its Service, rule sets refer to it by their Service
      /// key, and UpdateItem writes refreshed entries back. Only the values of mHashFirewall are
      /// used, one Ruleset per row.
      /// </summary>
      private Hashtable           mHashFirewall;
      /// <summary>
      /// Stays null until the ServiceSystem property is set.
      /// </summary>
      private Vmomi.Host.ServiceSystem mServiceSystem = null;

      /// This category serves for Required Services, they can not be stopped
      private System.Windows.Forms.ListViewItem mRequiredCat;
      /// This category serves for SSH
      private System.Windows.Forms.ListViewItem mSSHCat;

      /// This category serves for SNMP
      private System.Windows.Forms.ListViewItem mSNMPCat;

      /// This category serves for Ungrouped Services
      private System.Windows.Forms.ListViewItem mUngroupedCat;

      /// <summary>
      /// Each row's Tag is an ItemInfo; for rule set rows its Tag is the Ruleset.
      /// </summary>
      private ListViewData listServices;
      private EvteTo.CustomControls.ColumnHeaderEx colLabel;
      private EvteTo.CustomControls.ColumnHeaderEx colInPorts;
      private EvteTo.CustomControls.ColumnHeaderEx colOutPorts;
      private EvteTo.CustomControls.ColumnHeaderEx colProtocols;
      private EvteTo.CustomControls.ColumnHeaderEx colDaemon;
      private EvteTo.CustomControls.ColumnHeaderEx colCheckBox;
      private System.Windows.Forms.Button mOptionsButton;
      private System.Windows.Forms.Label staticExplanation1;
      private System.Windows.Forms.Label staticExplanation2;
      private EvteTo.CustomControls.PanelEx panelEx1;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Standard constructor.
      /// </summary>
      public FormSecurityProfile()
      {
         // The handlers are wired after InitializeComponent, because the controls do not exist
         // before it runs.
         InitializeComponent();

         // Add event handlers
         this.listServices.SelectedIndexChanged += new System.EventHandler(this.listServices_SelectedIndexChanged);
         this.mOptionsButton.Click += new System.EventHandler(this.mOptionsButton_Click);

         // The check box images come from the shared resource strip, and the entry drawn is chosen
         // by CHECKED or NOT_CHECKED.
         this.colCheckBox.ColumnImage = (System.Drawing.Bitmap) VpxClient.Common.Localization.Resource.GetImage("buttons/checkboxes");
         // This runs after InitializeComponent so that it replaces the designer's single-image
         // settings for the check box column.
         this.colCheckBox.ColumnImageCount = (int) ToggleImageId.TEXTBOXANDCHECKBOX;

         mHelpID = -1; // the firewall topic's help id is not known; -1 opens the default topic
      }
      #endregion
   }
}
