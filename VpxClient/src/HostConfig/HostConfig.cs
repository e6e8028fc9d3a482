/*
 * Shows one host's configuration as two columns of clickable labels, Hardware and Software, with a
 * work-area page to their right for the selected label. Each label appears only if the user holds
 * the matching read privilege, and some depend on the host being connected or not legacy. When a
 * managed object is set, the refresh subscribes to the host's inventory node, records its
 * connection state and rebuilds the labels. It then keeps the current page if a matching label
 * still exists, or otherwise opens the first label's page. A click highlights the label, builds
 * the matching HostConfigPage, disposes the old page and sizes the new one into place. A
 * connection-state change pushes the new flag to child pages and rebuilds the labels.
 */
namespace VpxClient.HostConfig
{
   using System;
   using System.Windows.Forms;
   using System.ComponentModel;
   using System.Collections;
   using System.Drawing;

   using VirtualInfrastructure;
   using VpxClient.Common;
   using VpxClient.Common.Util;
   using VpxClient.Common.InventoryData;
   using VpxClient.Common.Localization;

   using Vmomi = Vmomi;
   using VmomiSupport = VmomiSupport;
   using VpxClient.Common.Controls;

   public class HostConfig : ViewData
   {
      /// <summary>
      /// Both panels start hidden and are shown only when LayoutPage runs for a managed object.
      /// </summary>
      public HostConfig()
      {
         InitializeComponent();

         // Panels
         this.mHardwarePanel.HeaderText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.Hardware");
         this.mSoftwarePanel.HeaderText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.Software");

         // Init Images.
         InitImages();

         this.mHardwarePanel.Visible = false;
         this.mSoftwarePanel.Visible = false;
      }
      /// <summary>
      /// The order of Add calls fixes the indexes: 0 is the blank image and 1 the caret, matching
      /// ContentsImages.Blank and ContentsImages.Selected.
      /// </summary>
      void InitImages()
      {
         mImages = new ImageList();
         mImages.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/blank"));
         mImages.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/rightCaret"));
         mImages.Images.Add(VpxClient.Common.Localization.Resource.GetImage("hostConfig/towerAndMonitor"));
         mImages.Images.Add(VpxClient.Common.Localization.Resource.GetImage("hostConfig/restart"));
         mImages.Images.Add(VpxClient.Common.Localization.Resource.GetImage("hostConfig/shutDown"));
      }

      protected override void RefreshManagedObjectRelatedData()
      {
         // A managed object that is not a host yields null through the `as` cast, so no handler is
         // added and the connection fields keep their old values.
         mHostNode = Globals.Vmomi.InventoryData.GetNodeFromObject( mManagedObject ) as HostSystemNode;
         if( mHostNode != null )
         {
            // CleanupManagedObjectRelatedData removes this same handler, looking the node up from
            // the same mManagedObject, so the two calls must pair up for one object.
            mHostNode.InventoryTreeNodeChanged +=new InventoryNodeDataChangeHandler(mHostNode_InventoryTreeNodeChanged);

            // Going through the property also pushes the flag to any HostConfigPage already among
            // Controls, before LayoutPage rebuilds the labels.
            IsHostConnected = mHostNode.ConnectionState == Vmomi.HostSystem.ConnectionState.Connected;
            // Kept so that the change handler can tell a real state change from other updates to
            // the node.
            mConnectionState = mHostNode.ConnectionState;
         }

         // The tab is shared by all hosts: another host's page starts at its top, not where the
         // previous host's page was scrolled to.
         this.AutoScrollPosition = new Point( 0, 0 );
         LayoutPage();

         base.RefreshManagedObjectRelatedData ();
      }

      protected override void CleanupManagedObjectRelatedData()
      {
         mHostNode = Globals.Vmomi.InventoryData.GetNodeFromObject( mManagedObject ) as HostSystemNode;
         if( mHostNode != null )
         {
            mHostNode.InventoryTreeNodeChanged -=new InventoryNodeDataChangeHandler(mHostNode_InventoryTreeNodeChanged);
         }

         base.CleanupManagedObjectRelatedData ();
      }

      /// <summary>
      /// Rebuilds every label from scratch, so the set of links always reflects the current
      /// privileges and connection state.
      /// </summary>
      void LayoutPage()
      {
         this.mHardwarePanel.Visible = true;
         this.mHardwarePanel.Controls.Clear();
         this.mSoftwarePanel.Visible = true;
         this.mSoftwarePanel.Controls.Clear();
         // The removed labels leave the link list too, so it holds only the links shown.
         mLinkLabelList.Clear();

         InitHardwareContents();
         InitSoftwareContents();

         // If a label with the same page number and link type still exists, only its highlight is
         // restored and the page already shown is kept. For example, Memory (1, Hardware) stays
         // open across a reconnect.
         if( mCurrentVisiblePage != null )
         {
            // get the page data which used to find the associated work area.
            HostConfig.ConfigPage pageData = (HostConfig.ConfigPage)mCurrentVisiblePage.Tag;

            // search down, make sure change the correct connection state
            // or the show the fist link
            foreach( Label link in mLinkLabelList )
            {
                HostConfig.ConfigPage linkData = (HostConfig.ConfigPage)link.Tag;
               if( linkData.mTag == pageData.mTag && linkData.mType == pageData.mType )
               {
                  UpdateLinkViewState( link );
                  return;
               }
            }
         }
        {
                Label link;
         // With no matching label, the first created label gets a simulated click that builds its
         // page. Hardware labels are created before software ones, so the first label is a
         // hardware one whenever any exists. With no labels at all, nothing is clicked and any old
         // page stays.
         if( mLinkLabelList.Count > 0 )
         {
            link = (Label)mLinkLabelList[0];
            if( ((HostConfig.ConfigPage)link.Tag).mType == LinkType.Hardware )
            {
               // The handlers read only the sender, so passing null event args is enough.
               HardwareLinkClick( mLinkLabelList[0], null );
            }
            else if(((HostConfig.ConfigPage)link.Tag).mType == LinkType.Software )
            {
               SoftwareLinkClick( mLinkLabelList[0], null );
            }
         }
        }
      }

      /// <summary>
      /// Walks the enum up to the ConfigPages sentinel, so the labels follow enum order
      /// (Processors, Memory, DatastoresAndVolumes, EthernetVSwitches, SCSIAdapters,
      /// NetworkAdapters), not the order of the switch cases.
      /// </summary>
      void InitHardwareContents()
      {
         Label prev = null;
         for( HardwareConfigPage hItem = HardwareConfigPage.Processors;
            hItem < HardwareConfigPage.ConfigPages;
            hItem++ )
         {
            string displayText = "";
            switch( hItem )
            {
               case HardwareConfigPage.Processors:
                  // Each page is listed only if the user can read the privilege guarding it.
                  // Storage and Network each gate two pages.
                  if( Helper.CheckReadPrivilegeOnEntity((Vmomi.HostSystem)mManagedObject, VmomiSupport.PrivilegeIds.Host.Config.HyperThreading) )
                     displayText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.Processor");
                  break;

               case HardwareConfigPage.Memory:
                  if( Helper.CheckReadPrivilegeOnEntity((Vmomi.HostSystem)mManagedObject, VmomiSupport.PrivilegeIds.Host.Config.Memory) )
                     displayText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.Memory");
                  break;

               case HardwareConfigPage.SCSIAdapters:
                  if( Helper.CheckReadPrivilegeOnEntity((Vmomi.HostSystem)mManagedObject, VmomiSupport.PrivilegeIds.Host.Config.Storage) )
                     displayText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.StoageAdapter");
                  break;

               case HardwareConfigPage.DatastoresAndVolumes:
                  if( Helper.CheckReadPrivilegeOnEntity((Vmomi.HostSystem)mManagedObject, VmomiSupport.PrivilegeIds.Host.Config.Storage) )
                     displayText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.StorageSCSISANNFS");
                  break;

               case HardwareConfigPage.NetworkAdapters:
                  if( Helper.CheckReadPrivilegeOnEntity((Vmomi.HostSystem)mManagedObject, VmomiSupport.PrivilegeIds.Host.Config.Network) )
                     displayText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.NetworkAdapter");
                  break;

               case HardwareConfigPage.EthernetVSwitches:
                  if( Helper.CheckReadPrivilegeOnEntity((Vmomi.HostSystem)mManagedObject, VmomiSupport.PrivilegeIds.Host.Config.Network) )
                     displayText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.Networking");
                  break;
            }

            // An empty text means the label is skipped. `prev` chains each new label below the
            // last one created in this panel.
            if( !displayText.Equals("") )
               prev = CreateHostConfigLabel( mHardwarePanel, prev, LinkType.Hardware, displayText, (int)hItem );
         }

         // With no hardware privileges, the whole panel is hidden rather than shown empty.
         if( this.mHardwarePanel.Controls.Count == 0 )
         {
            this.mHardwarePanel.Visible = false;
         }
      }

      /// <summary>
      /// Unlike the hardware side, an object with no host node returns before adding labels and
      /// leaves the software panel visible and empty.
      /// </summary>
      void InitSoftwareContents()
      {
         Label prev = null;

         HostSystemNode hostNode = Globals.Vmomi.InventoryData.GetNodeFromObject( mManagedObject ) as HostSystemNode;
         if( hostNode == null )
         {
            return;
         }
         // Legacy hosts get neither Licensed Features nor Advanced Settings.
         bool isLegacy = hostNode.IsLegacy();

         for( SoftwareConfigPage sItem = SoftwareConfigPage.LicensedFeatures;
             sItem < SoftwareConfigPage.ConfigPages;
             sItem++ )
         {
            string displayText = "";

            switch( sItem )
            {
               case SoftwareConfigPage.LicensedFeatures:
                  // Licensed Features needs a connected host as well as the license privilege, so
                  // a connection change can add or drop this label.
                  if( mIsHostConnected && Helper.CheckReadPrivilegeOnEntity((Vmomi.HostSystem)mManagedObject, VmomiSupport.PrivilegeIds.Global.Licenses) && !isLegacy )
                     displayText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.LicFeatures");
                  break;

               case SoftwareConfigPage.DNSConfiguration:
                  if( Helper.CheckReadPrivilegeOnEntity((Vmomi.HostSystem)mManagedObject, VmomiSupport.PrivilegeIds.Host.Config.Network ) )
                     displayText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.DNSRouting");
                  break;

               case SoftwareConfigPage.AdvancedSettings:
                  if( Helper.CheckReadPrivilegeOnEntity((Vmomi.HostSystem)mManagedObject, VmomiSupport.PrivilegeIds.Host.Config.AdvancedConfig) && !isLegacy )
                     displayText =VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.AdvSetting");
                  break;

               // This page and SystemResourceAllocation have no privilege check, so a host with a
               // node always lists at least these two.
               case SoftwareConfigPage.VMStartupShutdown:
                  displayText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.VMStartShut");
                  break;

               case SoftwareConfigPage.SecurityProfile:
                  if( Helper.CheckReadPrivilegeOnEntity((Vmomi.HostSystem)mManagedObject, VmomiSupport.PrivilegeIds.Host.Config.NetService ) )
                     displayText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.SecurityProfile");
                  break;

               case SoftwareConfigPage.SystemResourceAllocation:
                  displayText = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.SystemResAlloc");
                  break;
            }

            if( !displayText.Equals("") )
               prev = CreateHostConfigLabel( mSoftwarePanel, prev, LinkType.Software, displayText, (int)sItem );
         }
      }

      /// <summary>
      /// Resets every listed label to the blue text and blank image, then gives the selected one
      /// the caret and black text. Any exception is swallowed; a null selectedLink, for example,
      /// leaves all labels reset with none marked.
      /// </summary>
      protected void UpdateLinkViewState( Label selectedLink )
      {
         // Set all labels back to their initial state
         try
         {
            Label label;
            foreach( object o in mLinkLabelList )
            {
               label = (Label) o;
               label.ForeColor = mContentsNodeColor;
               label.ImageIndex = (int) ContentsImages.Blank;
            }
            selectedLink.ImageIndex = (int) ContentsImages.Selected;
            selectedLink.ForeColor = Color.Black;

            // Track "current selection"
            mCurrentSelection = selectedLink;
         }
         catch ( Exception )
         {
         }
      }

      /// <summary>
      /// The new page is built and initialized before the old one is removed. If construction or
      /// InitPage throws, the catch keeps the old page on screen while the highlight has already
      /// moved.
      /// </summary>
      void HardwareLinkClick( object sender, System.EventArgs e )
      {
         try
         {
            Label link = (Label) sender;
            UpdateLinkViewState( link );

            HardwareConfigPage pageTag = (HardwareConfigPage)((ConfigPage)link.Tag).mTag;

            // Create the page or event workarea to display to users.
            HostConfigPage newWorkArea;
            switch( pageTag )
            {
                case HardwareConfigPage.Processors:               newWorkArea = new Processors();                break;
                case HardwareConfigPage.Memory:                   newWorkArea = new Memory();                    break;
                case HardwareConfigPage.SCSIAdapters:             newWorkArea = new SCSIAdapters();              break;
                case HardwareConfigPage.DatastoresAndVolumes:     newWorkArea = new DatastoresAndVolumes.DatastoresAndVolumes();    break;
                case HardwareConfigPage.NetworkAdapters:          newWorkArea = new NetworkAdapters();           break;
                case HardwareConfigPage.EthernetVSwitches:        newWorkArea = new EthernetVSwitches.EthernetVSwitches();        break;
                // Fallback for any tag value the switch does not list.
                default:                                          newWorkArea = new HostConfigPage();            break;
            }

            // The connection flag and object are set on the page before InitPage runs.
            newWorkArea.IsHostConnected = IsHostConnected;
            newWorkArea.SetObject( mManagedObject );
            newWorkArea.InitPage();

            // remove the original one and dispose it
            if( mCurrentVisiblePage != null )
            {
               Controls.Remove( mCurrentVisiblePage );
               mCurrentVisiblePage.Dispose();
            }

            // Set the size and location of the new workarea.
            newWorkArea.Location = GetPageLocation();
            // The label's tag is copied so that LayoutPage can match this page back to its label
            // after a rebuild.
            newWorkArea.Tag = link.Tag;
            // Sized before Controls.Add, so the page first appears at its final size.
            ResizeConfigPage( newWorkArea );

            // Only add the new workarea when everything is ready.
            Controls.Add( newWorkArea );

            // Set the current display window.
            mCurrentVisiblePage = newWorkArea;
         }
         catch ( Exception )
         {
         }
      }

      /// <summary>
      /// Public, so callers can switch pages without a click. It does not change the label
      /// highlight; only SoftwareLinkClick does that.
      /// </summary>
      public void SwitchSoftwareLink(SoftwareConfigPage pageTag)
      {
         try
         {
            // Create the page or event workarea to display to users.
            bool bIsAdvancedSetting = false;
            HostConfigPage newWorkArea;
            switch( pageTag )
            {
                case SoftwareConfigPage.LicensedFeatures: newWorkArea = new LicenseConfig();                   break;
                case SoftwareConfigPage.DNSConfiguration: newWorkArea = new DNSConfig();                       break;
                // Advanced Settings opens a modal dialog instead of a page.
                case SoftwareConfigPage.AdvancedSettings: newWorkArea = null;  bIsAdvancedSetting = true;      break;
                case SoftwareConfigPage.VMStartupShutdown: newWorkArea = new VMStartupShutdown();              break;
                case SoftwareConfigPage.SecurityProfile: newWorkArea = new SecurityProfile();                  break;
                case SoftwareConfigPage.SystemResourceAllocation: newWorkArea = new ServiceConsoleResources();                  break;
                default:                                 newWorkArea = new HostConfigPage();                   break;
            }

            // remove the original one, dispose it
            if( mCurrentVisiblePage != null )
            {
               // The dialog opens over the visible page, and that page stays current, without
               // being removed or disposed.
               if( bIsAdvancedSetting )
               {
                  ShowAdvanced();
                  return;
               }
               Controls.Remove( mCurrentVisiblePage );
               mCurrentVisiblePage.Dispose();
            }

            if(!bIsAdvancedSetting)
            {
               newWorkArea.IsHostConnected = IsHostConnected;
               newWorkArea.SetObject( mManagedObject );
               newWorkArea.InitPage();

               // Set the size and location of the new workarea.
               newWorkArea.Location = GetPageLocation();
               // There is no label here, so the tag is rebuilt from pageTag in the same form the
               // labels use, so LayoutPage can still match it.
               newWorkArea.Tag = new ConfigPage((int) pageTag, LinkType.Software);
               ResizeConfigPage( newWorkArea );

               // Only add the new workarea when everything is ready.
               Controls.Add( newWorkArea );

               // Set the current display window.
               mCurrentVisiblePage = newWorkArea;
            }
         }
         catch ( Exception )
         {
         }
      }

      private void ShowAdvanced()
      {
         // The wait cursor covers only the dialog's construction; the arrow is restored before
         // ShowDialog blocks.
         Cursor.Current = Cursors.WaitCursor;
         FormHostAdvancedSettings _formAdvnacedSettings = new FormHostAdvancedSettings((Vmomi.HostSystem)mManagedObject);
         Cursor.Current = Cursors.Arrow;
         _formAdvnacedSettings.ShowDialog();
      }

      /// <summary>
      /// Highlights the clicked label first, then builds the page through SwitchSoftwareLink.
      /// </summary>
      void SoftwareLinkClick( object sender, System.EventArgs e )
      {
         Label link = (Label) sender;
         UpdateLinkViewState( link );

         SoftwareConfigPage pageTag = (SoftwareConfigPage)((ConfigPage)link.Tag).mTag;

         SwitchSoftwareLink(pageTag);
      }

      /// <summary>
      /// Stacks labels downward: the first one's top is 24 + 3 = 27, and each later one is 3 below
      /// the previous label's Bottom. For example, a previous Bottom of 45 puts the next label at
      /// 48.
      /// </summary>
      protected Label CreateHostConfigLabel( System.Windows.Forms.Panel panel, Label prev, LinkType type, string text, int nTag )
      {
         Label link = null;
         try
         {
            link = new Label();

            // Disable SNMP Agents label
            if( text == "SNMP Agents" )
               link.Enabled = false;

            // The leading spaces leave room for the image, which is drawn left-aligned under the
            // start of the text.
            link.Text = "       " + text;

            link.AutoSize = true;
            switch( type )
            {
               case LinkType.Hardware:
                  link.Click += new System.EventHandler( this.HardwareLinkClick );
                  // Only Hardware and Software labels get a click handler and join mLinkLabelList;
                  // a Command label gets neither.
                  mLinkLabelList.Add( link );
                  break;

               case LinkType.Software:
                  link.Click += new System.EventHandler( this.SoftwareLinkClick );
                  mLinkLabelList.Add( link );
                  break;
            }

            int top = 24;
            if( prev != null )
               top = prev.Bottom;

            link.Location = new System.Drawing.Point( 3, top + 3 );
            // The tag records the page number and link type. Click handlers and LayoutPage's
            // matching both read it.
            link.Tag = new ConfigPage( nTag, type );
            link.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            link.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            link.ImageList = mImages;
            link.ImageIndex = (int) ContentsImages.Blank;
            link.Cursor = Cursors.Hand;
            panel.Controls.Add( link );
         }
         catch( Exception )
         {
         }
         return link;
      }

      /// <summary>
      /// Keeps the current work area filling the view as it is resized.
      /// </summary>
      protected override void OnResize (EventArgs e)
      {
         DoResize();
         base.OnResize (e);
      }

      /// <summary>
      /// Perform the resize;
      /// </summary>
      public void DoResize()
      {
         ResizeConfigPage( mCurrentVisiblePage );
      }

      /// <summary>
      /// Fills the view up to a 16-pixel margin on the right and bottom, but never goes below the
      /// page's MinimumSize. For example, with a view width of 800 and the page at X 216, the width
      /// is 800 - 216 - 16 = 568, raised to 600 if MinimumSize.Width is 600.
      /// </summary>
      void ResizeConfigPage( HostConfigPage page )
      {
         if( page == null )
            return;

         Point pageLocation = GetPageLocation();
         Size pageSize = new Size(this.Width - pageLocation.X - 16, this.Height - pageLocation.Y - 16 );

         page.Size = new Size( System.Math.Max( pageSize.Width, page.MinimumSize.Width ),
            System.Math.Max( pageSize.Height, page.MinimumSize.Height ) );
      }

      /// <summary>
      /// Places the work area 16 pixels right of the hardware panel, level with its top.
      /// </summary>
      Point GetPageLocation()
      {
         return new Point( mHardwarePanel.Right + 16, mHardwarePanel.Top);
      }

      #region Controls & Code

      private VpxClient.Common.Controls.SlidePanel mHardwarePanel;
      private VpxClient.Common.Controls.SlidePanel mSoftwarePanel;
      ImageList mImages;
      Label mCurrentSelection;
      /// <summary>
      /// Text color of every unselected label.
      /// </summary>
      Color mContentsNodeColor = Color.FromArgb( 0, 102, 255 );
      /// <summary>
      /// The single work-area page on show; each switch replaces and disposes it.
      /// </summary>
      HostConfigPage mCurrentVisiblePage = null;
      /// <summary>
      /// Holds labels in creation order, hardware first. LayoutPage takes index 0 as the default
      /// selection and clears the list on each rebuild.
      /// </summary>
      ArrayList mLinkLabelList = new ArrayList();
      private VpxClient.Common.InventoryData.HostSystemNode mHostNode;
      private Vmomi.HostSystem.ConnectionState mConnectionState;
      bool mIsHostConnected = false;

      /// <summary>
      /// The setter pushes the value to every HostConfigPage child before storing it, so open pages
      /// follow connection changes.
      /// </summary>
      public bool IsHostConnected
      {
         set
         {
            foreach ( Control panel in Controls )
            {
               if ( panel is HostConfigPage )
               {
                  ((HostConfigPage)panel).IsHostConnected = value;
               }
            }
            mIsHostConnected = value;
         }

         get
         {
            return mIsHostConnected;
         }
      }

      /// <summary>
      /// Pairs a page's enum value, stored as an int, with its link type. The same object sits in a
      /// label's Tag and is copied to its page's Tag.
      /// </summary>
      public class ConfigPage
      {
         public int mTag;
         public LinkType mType;

         public ConfigPage( int tag, LinkType type )
         {
            mTag = tag;
            mType = type;
         }
      }

      /// <summary>
      /// Values are indexes into mImages and must match the order in InitImages.
      /// </summary>
      enum ContentsImages
      {
         Blank,
         Selected,
      }

      public enum LinkType
      {
         Hardware,
         Software,
         Command
      }

      public enum CommandPage
      {
         ConfigureAdvancedSettings,
         RestartHost,
         ShutDownHost,
         ConfigPages
      }

      /// <summary>
      ///  The display tag for the sub page..
      /// </summary>
      public enum HardwareConfigPage
      {
         /// <summary>
         /// Declaration order sets display order. ConfigPages is only the loop-ending sentinel, not
         /// a page.
         /// </summary>
         Processors,          // 0
         Memory,              // 1
         DatastoresAndVolumes,    // 2
         EthernetVSwitches,   // 3
         SCSIAdapters,  // 4
         NetworkAdapters,     // 5
         ConfigPages         // 6
      }

      public enum SoftwareConfigPage
      {
         /// <summary>
         /// Declaration order sets display order; ConfigPages is again only the sentinel that ends
         /// the loop.
         /// </summary>
         LicensedFeatures,       // 0
         DNSConfiguration,       // 1
         VMStartupShutdown,      // 2
         SecurityProfile,     // 3
         SystemResourceAllocation,     // 4
         AdvancedSettings,       // 5
         ConfigPages            // 6
      }
      #region Windows Form Designer generated code
      /// <summary>
      /// The literal HeaderText values set here are replaced by localized strings in the
      /// constructor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HostConfig));
         this.mHardwarePanel = new VpxClient.Common.Controls.SlidePanel();
         this.mSoftwarePanel = new VpxClient.Common.Controls.SlidePanel();
         this.SuspendLayout();
         // 
         // mHardwarePanel
         // 
         this.mHardwarePanel.AccessibleDescription = resources.GetString("mHardwarePanel.AccessibleDescription");
         this.mHardwarePanel.AccessibleName = resources.GetString("mHardwarePanel.AccessibleName");
         this.mHardwarePanel.AllowDrop = true;
         this.mHardwarePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHardwarePanel.Anchor")));
         this.mHardwarePanel.AutoScroll = ((bool)(resources.GetObject("mHardwarePanel.AutoScroll")));
         this.mHardwarePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mHardwarePanel.AutoScrollMargin")));
         this.mHardwarePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mHardwarePanel.AutoScrollMinSize")));
         this.mHardwarePanel.BackColor = System.Drawing.Color.White;
         this.mHardwarePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHardwarePanel.BackgroundImage")));
         this.mHardwarePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHardwarePanel.Dock")));
         this.mHardwarePanel.Enabled = ((bool)(resources.GetObject("mHardwarePanel.Enabled")));
         this.mHardwarePanel.Font = ((System.Drawing.Font)(resources.GetObject("mHardwarePanel.Font")));
         this.mHardwarePanel.HeaderText = "Hardware";
         this.mHardwarePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHardwarePanel.ImeMode")));
         this.mHardwarePanel.Location = ((System.Drawing.Point)(resources.GetObject("mHardwarePanel.Location")));
         this.mHardwarePanel.Name = "mHardwarePanel";
         this.mHardwarePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHardwarePanel.RightToLeft")));
         this.mHardwarePanel.Size = ((System.Drawing.Size)(resources.GetObject("mHardwarePanel.Size")));
         this.mHardwarePanel.SlideDownOnCollapse = false;
         this.mHardwarePanel.TabIndex = ((int)(resources.GetObject("mHardwarePanel.TabIndex")));
         this.mHardwarePanel.Text = resources.GetString("mHardwarePanel.Text");
         this.mHardwarePanel.Visible = ((bool)(resources.GetObject("mHardwarePanel.Visible")));
         // 
         // mSoftwarePanel
         // 
         this.mSoftwarePanel.AccessibleDescription = resources.GetString("mSoftwarePanel.AccessibleDescription");
         this.mSoftwarePanel.AccessibleName = resources.GetString("mSoftwarePanel.AccessibleName");
         this.mSoftwarePanel.AllowDrop = true;
         this.mSoftwarePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSoftwarePanel.Anchor")));
         this.mSoftwarePanel.AutoScroll = ((bool)(resources.GetObject("mSoftwarePanel.AutoScroll")));
         this.mSoftwarePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mSoftwarePanel.AutoScrollMargin")));
         this.mSoftwarePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mSoftwarePanel.AutoScrollMinSize")));
         this.mSoftwarePanel.BackColor = System.Drawing.Color.White;
         this.mSoftwarePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSoftwarePanel.BackgroundImage")));
         this.mSoftwarePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSoftwarePanel.Dock")));
         this.mSoftwarePanel.Enabled = ((bool)(resources.GetObject("mSoftwarePanel.Enabled")));
         this.mSoftwarePanel.Font = ((System.Drawing.Font)(resources.GetObject("mSoftwarePanel.Font")));
         this.mSoftwarePanel.HeaderText = "Software";
         this.mSoftwarePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSoftwarePanel.ImeMode")));
         this.mSoftwarePanel.Location = ((System.Drawing.Point)(resources.GetObject("mSoftwarePanel.Location")));
         this.mSoftwarePanel.Name = "mSoftwarePanel";
         this.mSoftwarePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSoftwarePanel.RightToLeft")));
         this.mSoftwarePanel.Size = ((System.Drawing.Size)(resources.GetObject("mSoftwarePanel.Size")));
         this.mSoftwarePanel.SlideDownOnCollapse = false;
         this.mSoftwarePanel.TabIndex = ((int)(resources.GetObject("mSoftwarePanel.TabIndex")));
         this.mSoftwarePanel.Text = resources.GetString("mSoftwarePanel.Text");
         this.mSoftwarePanel.Visible = ((bool)(resources.GetObject("mSoftwarePanel.Visible")));
         // 
         // HostConfig
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mSoftwarePanel);
         this.Controls.Add(this.mHardwarePanel);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "HostConfig";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion
      #endregion

      /// <summary>
      /// Runs on any change to the node. The connection flag is refreshed every time, but the
      /// labels are rebuilt only when the state actually differs. For example, Connected to
      /// Disconnected rebuilds the list and drops Licensed Features.
      /// </summary>
      private void mHostNode_InventoryTreeNodeChanged(InventoryTreeNode node)
      {
         if( mHostNode != null)
         {
            IsHostConnected = mHostNode.ConnectionState == Vmomi.HostSystem.ConnectionState.Connected;
            if( mConnectionState != mHostNode.ConnectionState )
            {
               mConnectionState = mHostNode.ConnectionState;
               LayoutPage();
            }
         }
      }
   }
}
