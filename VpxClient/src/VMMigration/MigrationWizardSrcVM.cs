/*
 * Lets the user pick the source virtual machine from an inventory tree limited to datacenters,
 * machine folders and machines. The constructor builds the designer tree and sets the titles and
 * help context. PopulateNavView then applies selection-only mode, a custom style and the narrower
 * filter, and loads the tree. Each tree selection goes through OnNavViewSelectionChanged. That
 * handler stores the chosen machine, notifies SelectionChanged subscribers and turns the wizard's
 * Next on or off through Validate. ValidateData runs the same Validate on the stored machine, so
 * the page reports Invalid for the same selections that leave Next off under the current
 * validator.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using VmomiSupport;
using Vmomi;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.Common.InventoryData;
using VpxClient;

namespace VpxClient.VMMigration
{
   /// <summary>
   /// First wizard page, where the source virtual machine is chosen. Next is enabled only when the
   /// selection passes the validator, or when no validator is set.
   /// </summary>
   internal class MigrationWizardSrcVM : TocWizard.TocWzPage
   {
      #region Attributes
      private NavView mNavView;
      /// <summary>
      /// Holds the current source machine. The selection handler sets it, to null when the node is
      /// not a machine, and the SourceVM setter can also set it.
      /// </summary>
      private VirtualMachine mVirtualMachine;
      /// <summary>
      /// PopulateNavView applies this filter after InitializeComponent, replacing the wider
      /// designer filter that also lists compute resources and pools.
      /// </summary>
      private static readonly NavView.TreeFilters sTreeFilters =
           NavView.TreeFilters.Datacenters |
           NavView.TreeFilters.VirtualMachineFolders |
           NavView.TreeFilters.VirtualMachines;
      /// <summary>
      /// Backing delegate for SelectionChanged. It is null while nobody is subscribed, which is why
      /// FireSelectionChanged checks it before invoking.
      /// </summary>
      private EventHandler mSelectionChanged;
      #endregion

      public VirtualMachine SourceVM 
      {
         get 
         { 
            return mVirtualMachine; 
         }
         set 
         { 
            mVirtualMachine = value;
         }
      }
    
      /// <summary>
      /// Both accessors are synchronized on the instance, so concurrent subscribe and unsubscribe
      /// calls cannot lose a handler.
      /// </summary>
      public event EventHandler SelectionChanged 
      {
         [MethodImpl(MethodImplOptions.Synchronized)]
         add 
         {
            mSelectionChanged = (EventHandler) Delegate.Combine(mSelectionChanged, value);
         }
         [MethodImpl(MethodImplOptions.Synchronized)]
         remove 
         {
            mSelectionChanged = (EventHandler) Delegate.Remove(mSelectionChanged, value);
         }
      }

      public VirtualMachine GetVirtualMachine() 
      {
         return(mVirtualMachine);
      }

      /// <summary>
      /// Goes through the tree selection, so the selection handler updates the field, raises
      /// SelectionChanged and revalidates. The SourceVM setter assigns the field only.
      /// </summary>
      public void SetVirtualMachine(VirtualMachine virtualMachine) 
      {
         this.mNavView.SelectedObject = virtualMachine;
      }

      private Container components = null;
      public MigrationWizardSrcVM(TocWizard.TocWizard wizard, string subTitle) : base(wizard)
      {
         InitializeComponent();
         // Title and table-of-contents entry read the same resource key, so both show the same
         // text.
         mTitle = Resource.GetString("NWz.NWzSourceVMPage.Toc");

         mTocEntry = Resource.GetString("NWz.NWzSourceVMPage.Toc");

         //Set Help Context ID Here..
         mPageContextID = 1134;

         // populate navview
         PopulateNavView();

         mNavView.SelectionChanged+=new SelectionChangedEventHandler(OnNavViewSelectionChanged);
       }

       private void PopulateNavView()
       {
          mNavView.ShowDomainSelector(false);
          // These settings replace the designer's values, which are selection-only off and the
          // Physical style.
          mNavView.SelectionOnlyMode = true;
          mNavView.TreeStyle = NavView.TreeStyles.Custom;
          mNavView.TreeFilter = sTreeFilters;
          mNavView.SelectionChanged += new
             SelectionChangedEventHandler(OnNavViewSelectionChanged);

          // The tree loads only after style and filter are set, so the first load already uses the
          // narrower filter. The cast picks the ManagedEntity overload for the null argument.
          mNavView.InitTree((ManagedEntity)null, false);
       }

       /// <summary>
       /// With no validator this returns OK even when no machine is selected.
       /// </summary>
       public override TocWizard.TocWizard.PageValidationResult ValidateData()
       {
          // The page is invalid whenever the validator rejects the current machine.
          if(!Validate(GetVirtualMachine()))
          {
             return TocWizard.TocWizard.PageValidationResult.Invalid;
          }

          return TocWizard.TocWizard.PageValidationResult.OK;
       }

       /// <summary>
       /// Clean up any resources being used.
       /// </summary>
       protected override void Dispose( bool disposing )
       {
          // Owned components are released only on an explicit Dispose, not from a finalizer,
          // following the standard disposing pattern.
          if( disposing )
          {
             if(components != null) 
             {
                components.Dispose();
             }
          }
          base.Dispose(disposing);
       }
      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = 
            new System.Resources.ResourceManager(typeof(MigrationWizardSrcVM));
         this.mNavView = new VpxClient.NavView();
         this.SuspendLayout();
         // 
         // mNavView
         // 
         this.mNavView.AccessibleDescription = 
            ((string)(resources.GetObject("mNavView.AccessibleDescription")));
         this.mNavView.AccessibleName = 
            ((string)(resources.GetObject("mNavView.AccessibleName")));
         this.mNavView.Active = false;
         this.mNavView.Anchor = 
            ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNavView.Anchor")));
         this.mNavView.AutoArrangeButtons = false;
         this.mNavView.AutoScroll = ((bool)(resources.GetObject("mNavView.AutoScroll")));
         this.mNavView.AutoScrollMargin = 
            ((System.Drawing.Size)(resources.GetObject("mNavView.AutoScrollMargin")));
         this.mNavView.AutoScrollMinSize = 
            ((System.Drawing.Size)(resources.GetObject("mNavView.AutoScrollMinSize")));
         this.mNavView.BackColor = System.Drawing.SystemColors.Control;
         this.mNavView.BackgroundImage = 
            ((System.Drawing.Image)(resources.GetObject("mNavView.BackgroundImage")));
         this.mNavView.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mNavView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mNavView.BottomSeparator = false;
         this.mNavView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.mNavView.ButtonTextOptions =
            ((EvteTo.CustomControls.ButtonTextOptions)(resources.GetObject("mNavView.ButtonTextOptions")));
         this.mNavView.CanHideToolbar = true;
         this.mNavView.CanShowButtonsTextOptions = true;
         this.mNavView.CanShowVMs = true;
         this.mNavView.ControlIndex = 0;
         this.mNavView.Dock = 
            ((System.Windows.Forms.DockStyle)(resources.GetObject("mNavView.Dock")));
         this.mNavView.DockPaddingExtend = 6;
         this.mNavView.Enabled = ((bool)(resources.GetObject("mNavView.Enabled")));
         this.mNavView.Font = ((System.Drawing.Font)(resources.GetObject("mNavView.Font")));
         this.mNavView.GapBetweenButtons = 4;
         this.mNavView.HasBorder = false;
         this.mNavView.ImeMode = 
            ((System.Windows.Forms.ImeMode)(resources.GetObject("mNavView.ImeMode")));
         this.mNavView.InsertControl = false;
         this.mNavView.LeftSeparator = false;
         this.mNavView.Location = 
            ((System.Drawing.Point)(resources.GetObject("mNavView.Location")));
         this.mNavView.Name = "mNavView";
         this.mNavView.RightSeparator = false;
         this.mNavView.RightToLeft = 
            ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNavView.RightToLeft")));
         this.mNavView.SelectedObject = null;
         this.mNavView.SelectionOnlyMode = false;
         this.mNavView.Size = ((System.Drawing.Size)(resources.GetObject("mNavView.Size")));
         this.mNavView.SlidingBtnText = "";
         this.mNavView.StyleEx = ((long)(0));
         this.mNavView.TabIndex = ((int)(resources.GetObject("mNavView.TabIndex")));
         this.mNavView.TabStyleButtons = false;
         this.mNavView.ToolbarProp = "";
         this.mNavView.TopSeparator = false;
         this.mNavView.TreeFilter =
             VpxClient.NavView.TreeFilters.Datacenters |
             VpxClient.NavView.TreeFilters.VirtualMachineFolders |
             VpxClient.NavView.TreeFilters.VirtualMachines |
             VpxClient.NavView.TreeFilters.ComputeResources |
             VpxClient.NavView.TreeFilters.ResourcePools;
         this.mNavView.TreeStyle = VpxClient.NavView.TreeStyles.Physical;
         this.mNavView.ViewID = ((EvteTo.CustomControls.ViewID)(resources.GetObject("mNavView.ViewID")));
         this.mNavView.ViewType = ((EvteTo.CustomControls.ViewType)(resources.GetObject("mNavView.ViewType")));
         this.mNavView.Visible = ((bool)(resources.GetObject("mNavView.Visible")));
         // 
         // MigrationWizardSrcVM
         // 
         this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
         this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mNavView);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "MigrationWizardSrcVM";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Next is disabled first so it stays off when the selection is not a machine or fails
      /// validation. A node that is not a VirtualMachine gives null here.
      /// </summary>
      private void OnNavViewSelectionChanged(object sender) 
      {
         // Disable Next before select a new host, if there was one previously selected.
         DisableButtonNext();

         // The as-cast yields null for datacenters and folders, so the stored machine is cleared
         // rather than left at the previous pick.
         mVirtualMachine = mNavView.SelectedObject as VirtualMachine;

         // Listeners are told before validation, and also when the selection is null.
         FireSelectionChanged();
         if(Validate(mVirtualMachine))
         {
            EnableButtonNext();
         }
      }

      private void FireSelectionChanged()
      {
         if(mSelectionChanged != null) 
         {
            // Subscribers run synchronously with this page as sender, so by the time Validate runs
            // they have already seen the new machine.
            mSelectionChanged(this, EventArgs.Empty);
         }
      }

      private void EnableButtonNext()
      {
         // Only the wizard's NextEnabled flag changes. The page keeps no Next state of its own.
         mWizard.NextEnabled = true;
      }

      private void DisableButtonNext()
      { 
         mWizard.NextEnabled = false;
      }

      private bool Validate(VirtualMachine virtualMachine)
      {
         // Without a validator any selection, including null, enables Next.
         if(VirtualMachineValidator == null)
         {
            return true;
         }
         // A null machine is passed on to the validator unchanged when the selection is not a
         // virtual machine.
         return VirtualMachineValidator.Validate(virtualMachine);
      }

      public IVirtualMachineValidator VirtualMachineValidator
      {
         get { return mVirtualMachineValidator; }
         set { mVirtualMachineValidator = value; }
      }
      /// <summary>
      /// Null by default, so until a validator is assigned every selection is accepted.
      /// </summary>
      private IVirtualMachineValidator mVirtualMachineValidator;
   }
}
