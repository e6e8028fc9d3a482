/*
 * Wizard page where the user names a new or cloned virtual machine and picks the VM folder it goes
 * in. Each activation rebuilds the folder tree first and then fills in the name, because the
 * suggested default name must be unique inside the folder chosen in that first step. Typing a name
 * or changing the tree selection runs AbleNext, which keeps mSelFolder and the wizard's Next
 * button in step with the current input. ValidateData then rechecks the name against mSelFolder,
 * passes the folder to the wizard and stores the name in OutConfig.Name or OutTargetName depending
 * on the wizard mode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;
using VpxClient.Common.Util;
using VpxClient.Common.InventoryData;
using Vim = Vmomi;

namespace VpxClient.VMConfig
{
   public class NWzNameLocPage : TocWzPage
   {
      /// <summary>
      /// When true, a blank name does not disable Next, and in clone mode no default name is
      /// suggested; InitializeLocation briefly forces it true and then restores it.
      /// </summary>
      public bool AllowEmptyName {
         get {
            return mAllowEmptyName;
         }
         set {
            mAllowEmptyName = value;
         }
      }
      /// <summary>
      /// Write-only setters that overwrite the page text fields the constructor loads from
      /// resources.
      /// </summary>
      public    string      TocEntry     { set { mTocEntry = value;    } }
      public    string      Title        { set { mTitle = value;       } }
      public    string      Subtitle     { set { mSubtitle = value;    } }

      protected Label       lblInstructions;
      protected Label       lblName;
      private   EvteTo.CustomControls.ValidatingTextBox txtName;
      protected Label       lblFolder;
      private   NavView     navFolders;
      protected Label       lblHostClient;

      /// <summary>
      /// Set only by the constructor that takes the wizard; the parameterless constructor leaves it
      /// null.
      /// </summary>
      private   NWz         mNWz;
      /// <summary>
      /// Format string wrapped around the text of folder nodes that fail QualifyFolder.
      /// </summary>
      private   string      mGrayFlag;

      private   bool        mAllowEmptyName = false;

      /// <summary>
      /// Folder the VM will go in, or null when no qualifying folder is selected; CheckUniqueName
      /// skips its check and ValidateData refuses while it is null.
      /// </summary>
      private   Vim.Folder  mSelFolder      = null;

      /// <summary>
      /// Every mode requires the Inventory.Create privilege; typical mode also needs AddNewDisk,
      /// while other modes need any one of AddNewDisk, AddExistingDisk or RawDevice.
      /// </summary>
      protected virtual bool QualifyFolder( Vim.Folder folder )
      {
         if ( !Helper.CheckPrivilegeOnEntity( folder, VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Create ))
            return false;  // not qualified.

         if ( mNWz.IsTypical )
            return Helper.CheckPrivilegeOnEntity( folder, VmomiSupport.PrivilegeIds.VirtualMachine.Config.AddNewDisk );

         return Helper.CheckPrivilegeOnEntity( folder, VmomiSupport.PrivilegeIds.VirtualMachine.Config.AddNewDisk )
                || Helper.CheckPrivilegeOnEntity( folder, VmomiSupport.PrivilegeIds.VirtualMachine.Config.AddExistingDisk )
                || Helper.CheckPrivilegeOnEntity( folder, VmomiSupport.PrivilegeIds.VirtualMachine.Config.RawDevice );
      }

      public NWzNameLocPage()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         Helper.SetMaxLength( this.txtName );
      }

      public NWzNameLocPage( TocWizard.TocWizard myBoss ) : base( myBoss )
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         Helper.SetMaxLength( this.txtName );

         // Throws InvalidCastException if the owning wizard is not an NWz.
         mNWz = (NWz)myBoss;

         mGrayFlag = Resource.GetString( "NWz.NameLocPage.InsufficientPrivileges" );

         mGroupDepth = 0;
         mTitle      = Resource.GetString( "NWz.NameLocPage.Title"     );
         mSubtitle   = Resource.GetString( "NWz.NameLocPage.Subtitle"  );
         mTocEntry   = Resource.GetString( "NWz.NameLocPage.TOCentry"  );

         mPageContextID = 1002;
      }

      /// <summary>
      /// The name row is always added, taking its value from the mode's name field; the folder row
      /// is added only on a multi-host connection with OutFolder set.
      /// </summary>
      public override void AddSummaryItems( ListView list )
      {
         ListViewItem itemName = new ListViewItem( Resource.GetString( "NWz.Summary.NameColon" ));
         if ( mNWz.Mode == NWzModes.Normal )
            itemName.SubItems.Add( mNWz.OutConfig.Name );
         else
            itemName.SubItems.Add( mNWz.OutTargetName );
         list.Items.Add( itemName );

         if ( !Globals.Vmomi.IsSingleHost )
         {
            ListViewItem itemFolder = new ListViewItem( Resource.GetString( "NWz.Summary.Folder" ));
            if ( mNWz.OutFolder != null )
            {
               itemFolder.SubItems.Add( Inventory.GetName( mNWz.OutFolder ));
               list.Items.Add( itemFolder );
            }
         }
      }

      #region Messaging methods
      #region Incoming messages
      /// <summary>
      /// Runs on every activation, so returning to the page rebuilds the tree and suggests a new
      /// name again if the stored one is blank.
      /// </summary>
      public override void OnActivate()
      {
         InitializePage();
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);

         this.txtName.Focus();
         this.txtName.Select();
      }
      #endregion
      #endregion

      private void InitializePage()
      {
         // Location must come first, since InitializeName's unique-name search looks at the
         // children of mSelFolder.
         InitializeLocation();
         InitializeName();

         navFolders.Focus();
         // txtName ends up with focus and its text selected, so typing replaces the suggested
         // name.
         txtName.Focus();
         txtName.SelectAll();
      }

      private void InitializeName()
      {
         if ( mNWz.Mode == NWzModes.Normal )
         {
            // A null or empty name is replaced with the resource default, made unique with a
            // numbered suffix when needed.
            if ( mNWz.OutConfig.Name == String.Empty || mNWz.OutConfig.Name == null )
            {
               string baseName = Resource.GetString( "NWz.Default.VMName" );
               string uniqueName = GenerateUniqueName( baseName );
               mNWz.OutConfig.Name = uniqueName;
            }

            txtName.Text = mNWz.OutConfig.Name;
         
         }
         else // Mode == Clone
         {
            if ( mNWz.OutTargetName == null || mNWz.OutTargetName == String.Empty )
            {
               // With AllowEmptyName set, the blank clone name is kept and the text box shows it
               // empty.
               if ( !AllowEmptyName )   // can't be empty/null - always suggest a name
               {
                  string baseName   = Resource.GetString( "NWz.Default.VMName" );
                  string uniqueName = GenerateUniqueName( baseName );
                  mNWz.OutTargetName = uniqueName;
               }

            }

            txtName.Text = mNWz.OutTargetName;
         }
      }

      #region Locations
      private void InitializeLocation()
      {
         if ( Globals.Vmomi.IsSingleHost )
         {
            VpxDebug.Assert( mNWz.mForceFolder, "HostClient case should always force the VM folder!" );

            lblFolder.Visible     = false;
            navFolders.Enabled    = false;
            navFolders.Visible    = false;

            // On a single host the folder is fixed to the wizard default, and the host-client
            // label moves up into the hidden folder label's row.
            mSelFolder            = mNWz.mDefaultFolder;

            lblHostClient.Location  = new Point( lblHostClient.Location.X, lblFolder.Location.Y );
            lblHostClient.Visible   = true;
         }
         else
         {
            // Folder choice order: the wizard's OutFolder, then the folder kept from an earlier
            // visit, then the wizard default.
            if ( mNWz.OutFolder != null )
               mSelFolder = mNWz.OutFolder;
            else if ( mSelFolder == null )
               mSelFolder = mNWz.mDefaultFolder;

            navFolders.TreeStyle  = NavView.TreeStyles.Custom;
            navFolders.TreeFilter = NavView.TreeFilters.VirtualMachineFolders;
            if ( mNWz.mInDatacenter != null ) {
               navFolders.InitTree( mNWz.mInDatacenter, false );
            } else {
               navFolders.InitTree( false );
            }

            TreeNode firstNode = navFolders.NavTree.Nodes[0];
            if ( firstNode != null )
            {
               firstNode.Expand();

               // AllowEmptyName is forced true so a blank name cannot stop AbleNext from
               // evaluating the current tree selection, which also resets mSelFolder to that
               // selection or to null.
               bool save = this.AllowEmptyName;
               this.AllowEmptyName = true;
               this.AbleNext();
               this.AllowEmptyName = save;
            }

            // Gray out the VM folders the user lacks the privileges for
            foreach ( TreeNode n in this.navFolders.NavTree.Nodes )
            {
               NodeInfo info = n.Tag as NodeInfo;

               if ( info != null && info.node.ManagedObject != null && info.node.ManagedObject is Vim.Folder && !this.QualifyFolder( info.node.ManagedObject as Vim.Folder ) ) {
                  n.ForeColor = SystemColors.GrayText;
                  n.Text = String.Format( mGrayFlag, n.Text );
               }
            }

            // reselect to force a refresh
            this.navFolders.SelectedObject = null;
            this.navFolders.SelectedObject = mSelFolder;
            
            // When the chosen folder is its datacenter's root VM folder, the datacenter node is
            // selected instead; AbleNext maps a datacenter back to that root folder.
            if( mSelFolder != null ) {
               Vim.Datacenter dc = Globals.Vmomi.InventoryData.DatacenterFor[mSelFolder];
               if ( dc != null ) {
                  DatacenterNode dcNode = (DatacenterNode)Globals.Vmomi.InventoryData.GetNodeFromObject( dc );
                  Vim.Folder rootFolder = dcNode.RootVirtualMachineFolder.ManagedObject as Vim.Folder;
                  if ( rootFolder == mSelFolder ) {
                     this.navFolders.SelectedObject = dc;
                  }
               }
            }

            // A forced folder keeps the tree visible but stops the user changing it.
            if( mNWz.mForceFolder ) {
               this.navFolders.Enabled = false;
            }
         }

         AbleNext();
      }

      /// <summary>
      /// Next needs a non-blank trimmed name unless AllowEmptyName is set; with a forced folder
      /// only that name test counts and mSelFolder is left alone. For example, a name of three
      /// spaces trims to empty and disables Next.
      /// </summary>
      private void AbleNext()
      {
         string name = txtName.Text.Trim();
         bool     enabledNext = AllowEmptyName || name != String.Empty;

         if ( enabledNext && !mNWz.mForceFolder )
         {
            VirtualInfrastructure.ManagedObject selectedObject = this.navFolders.SelectedObject;

            enabledNext = (selectedObject != null);

            VpxClient.TaskScheduler.SchedulableTocWizard scheduler = mWizard as VpxClient.TaskScheduler.SchedulableTocWizard;

            // While a scheduling wizard is scheduling, the user also needs its privileges on the
            // selected entity.
            if ( enabledNext && scheduler != null && scheduler.IsScheduling && !scheduler.HasPrivilegesForEntity( selectedObject as Vim.ManagedEntity ))
            {
                enabledNext = false;
            }

            // A selected datacenter stands for its root VM folder, so the type and privilege tests
            // below run on that folder.
            if ( selectedObject is Vim.Datacenter )
            {
               DatacenterNode dcNode = (DatacenterNode)Globals.Vmomi.InventoryData.GetNodeFromObject( selectedObject );

               if ( dcNode.RootVirtualMachineFolder != null ) {
                  selectedObject = dcNode.RootVirtualMachineFolder.ManagedObject;
               }
            }

            if ( enabledNext )
            {
               Inventory.Types type = Inventory.GetType( selectedObject );

               enabledNext = (type == Inventory.Types.VirtualMachineFolder);
            }

            if ( enabledNext )
               enabledNext = QualifyFolder( selectedObject as Vim.Folder );

            // mSelFolder keeps the selection only if every check passed, so later unique-name
            // checks never use an unqualified folder.
            if ( enabledNext )
               mSelFolder = (Vim.Folder)selectedObject;
            else
               mSelFolder = null;
         }

         mNWz.NextEnabled = enabledNext;
      }
       #endregion Locations

      #region Check for names

      /// <summary>
      /// Tries the bare name first, then the resource format with suffixes 1, 2, 3 and so on; if
      /// "X" and the name built from "X" and 1 are taken, the result is the name built from "X" and
      /// 2. With mSelFolder null the bare name is returned at once.
      /// </summary>
      private string GenerateUniqueName( string name )
      {
         string generated = name;

         int suffix = 1;
         while ( !CheckUniqueName( generated ))
         {
            generated = String.Format( Resource.GetString( "NWz.Default.VMNameFormat" ), name, suffix );
            ++suffix;
         }
         return generated;
      }

      bool CheckUniqueName( string name )
      {
         String dupname  = String.Empty;
         String checkstr = name;

         return CheckUniqueName( checkstr, out dupname );
      }

      /// <summary>
      /// Compares the name, ignoring case, against the direct children of mSelFolder's inventory
      /// node only, and returns the first clashing child's own name through dupname.
      /// </summary>
      bool CheckUniqueName( string  name, out string   dupname )
      {
         dupname = String.Empty;

         if ( mSelFolder == null )
            return true;

         InventoryTreeNode startNode = Globals.Vmomi.InventoryData.GetNodeFromObject( mSelFolder );

         if ( startNode.childNodes != null )
         {
            foreach ( InventoryTreeNode node in startNode.childNodes )
            {
               if ( String.Compare( node.Name, name, true ) == 0 )
               {
                  dupname = node.Name;
                  return false;
               }
            }
         }
         return true;
      }

      /// <summary>
      /// Order matters: a duplicate name shows an error and refocuses the text box; a missing
      /// folder then fails without a message; only after both checks pass is the folder set and the
      /// trimmed name stored.
      /// </summary>
      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         string name = txtName.Text.Trim();

         VpxDebug.Assert( name != String.Empty || this.AllowEmptyName );

         string  dupname = String.Empty;
         // The boolean result is ignored; a non-empty dupname is what signals the clash.
         CheckUniqueName( name, out dupname );
         if ( String.Empty != dupname )
         {
            MessageBox.Show(
               String.Format( Resource.GetString( "VMConfig.NWzNameLocPage.VMNamed" ), dupname ),
               Resource.GetString( "VMConfig.NWzNameLocPage.NewVMLocation" ),
               MessageBoxButtons.OK,
               MessageBoxIcon.Error );
            txtName.Focus();
            txtName.SelectAll();
            return TocWizard.TocWizard.PageValidationResult.Invalid;
         }
         if( mSelFolder == null ) {
            return TocWizard.TocWizard.PageValidationResult.Invalid;
         }
         mNWz.EstablishFolder( mSelFolder );

         if ( mNWz.Mode == NWzModes.Normal )
            mNWz.OutConfig.Name   = name;
         else
            mNWz.OutTargetName    = name;


         return TocWizard.TocWizard.PageValidationResult.OK;
      }
      #endregion

      #region Component designer generated code
      protected override void Dispose( bool disposing )
      {
         base.Dispose( disposing );
      }
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NWzNameLocPage));
          this.lblInstructions = new System.Windows.Forms.Label();
          this.lblName = new System.Windows.Forms.Label();
          this.lblFolder = new System.Windows.Forms.Label();
          this.txtName = new EvteTo.CustomControls.ValidatingTextBox();
          this.navFolders = new VpxClient.NavView();
          this.lblHostClient = new System.Windows.Forms.Label();
          this.SuspendLayout();
          // 
          // lblInstructions
          // 
          resources.ApplyResources(this.lblInstructions, "lblInstructions");
          this.lblInstructions.Name = "lblInstructions";
          // 
          // lblName
          // 
          resources.ApplyResources(this.lblName, "lblName");
          this.lblName.Name = "lblName";
          // 
          // lblFolder
          // 
          resources.ApplyResources(this.lblFolder, "lblFolder");
          this.lblFolder.Name = "lblFolder";
          // 
          // txtName
          // 
          resources.ApplyResources(this.txtName, "txtName");
          this.txtName.FinalFormat = "";
          this.txtName.InputFormat = "";
          this.txtName.Name = "txtName";
          this.txtName.TextChanged += new System.EventHandler(this.OnNameChanged);
          // 
          // navFolders
          // 
          this.navFolders.Active = false;
          this.navFolders.AutoArrangeButtons = false;
          resources.ApplyResources(this.navFolders, "navFolders");
          this.navFolders.BackColor = System.Drawing.SystemColors.Control;
          this.navFolders.BorderColor = System.Drawing.SystemColors.ControlDark;
          this.navFolders.BorderStyle = System.Windows.Forms.BorderStyle.None;
          this.navFolders.BottomSeparator = false;
          this.navFolders.ButtonsStartPosition = new System.Drawing.Point(4, 6);
          this.navFolders.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.NONE;
          this.navFolders.CanHideToolbar = true;
          this.navFolders.CanShowButtonsTextOptions = true;
          this.navFolders.CanShowVMs = true;
          this.navFolders.ControlIndex = 0;
          this.navFolders.DockPaddingExtend = 6;
          this.navFolders.GapBetweenButtons = 4;
          this.navFolders.HasBorder = false;
          this.navFolders.InsertControl = false;
          this.navFolders.LeftSeparator = false;
          this.navFolders.Name = "navFolders";
          this.navFolders.RightSeparator = false;
          this.navFolders.SelectedObject = null;
          this.navFolders.SelectionOnlyMode = true;
          this.navFolders.SlidingBtnText = "";
          this.navFolders.StyleEx = ((long)(0));
          this.navFolders.TabStyleButtons = false;
          this.navFolders.ToolbarProp = "";
          this.navFolders.TopSeparator = false;
          this.navFolders.TreeFilter = ((VpxClient.NavView.TreeFilters)((VpxClient.NavView.TreeFilters.VirtualMachineFolders | VpxClient.NavView.TreeFilters.VirtualMachines)));
          this.navFolders.TreeStyle = VpxClient.NavView.TreeStyles.Virtual;
          this.navFolders.ViewID = EvteTo.CustomControls.ViewID.VIRTUAL_MACHINE;
          this.navFolders.ViewType = EvteTo.CustomControls.ViewType.LOGICAL;
          this.navFolders.SelectionChanged += new VpxClient.SelectionChangedEventHandler(this.nav_SelectionChanged);
          // 
          // lblHostClient
          // 
          resources.ApplyResources(this.lblHostClient, "lblHostClient");
          this.lblHostClient.Name = "lblHostClient";
          // 
          // NWzNameLocPage
          // 
          resources.ApplyResources(this, "$this");
          this.AutoScroll = true;
          this.Controls.Add(this.lblHostClient);
          this.Controls.Add(this.navFolders);
          this.Controls.Add(this.txtName);
          this.Controls.Add(this.lblFolder);
          this.Controls.Add(this.lblName);
          this.Controls.Add(this.lblInstructions);
          this.Name = "NWzNameLocPage";
          this.ResumeLayout(false);
          this.PerformLayout();

      }
      #endregion

      #region Control eventhandlers
      /// <summary>
      /// The wizard's name is updated as the user types, but a blank entry is not stored unless
      /// allowed, so the last non-blank name stays in the wizard.
      /// </summary>
      private void OnNameChanged(object sender, EventArgs e)
      {
         string name = txtName.Text.Trim();

         if ( AllowEmptyName || name != String.Empty )
         {
            if ( mNWz.Mode == NWzModes.Normal )
               mNWz.OutConfig.Name = name;
            else
               mNWz.OutTargetName  = name;
         }

         AbleNext();
      }

      /// <summary>
      /// Any change in the tree re-runs AbleNext, which refreshes mSelFolder and the Next button.
      /// </summary>
      private void nav_SelectionChanged(object sender)
      {
         AbleNext();
      }
      #endregion
   }
}
