

/*
 * Lets the user pick a guest operating system in two steps: a family chosen with radio buttons,
 * then a version from a combo box limited to that family. On each activation the page reloads the
 * descriptor list from the wizard's Options and counts entries per family to enable radio buttons.
 * If OutConfig.GuestId is empty it fills it with the server default, then resolves that id to a
 * descriptor. mSelGOS carries the current choice between radio changes, combo commits,
 * ValidateData (which hands it to EstablishGOS) and OnBack (which writes its Id back to GuestId).
 * SummarizeGOSList must run before FindCurrentGOS and PopulateVersions, because both read
 * mGOSArray and mDefaultGOS.
 */
namespace VpxClient.VMConfig
{
   using System;
   using System.Drawing;
   using System.ComponentModel;
   using System.Windows.Forms;
   using System.Resources;
   using VpxClient.Common.Localization;
   using VpxClient.TocWizard;

   /// <summary>
   /// Wizard page for choosing the guest operating system.
   /// </summary>
   public class NWzGOSPage : TocWzPage
   {
      protected VpxClient.VMConfig.NWz mNWz; // Reference to boss - avoids many casts to NWz
      protected Vmomi.Vm.GuestOsDescriptorArray mGOSArray; // List of GOSes from Options
      protected Vmomi.Vm.GuestOsDescriptor mDefaultGOS; // The server-suggested default GOS
      /// <summary>
      /// The five counters are used only to enable or disable the family radio buttons in
      /// OnActivate.
      /// </summary>
      protected int mNumWindows = 0; // Total # Windows entries in GOS list
      protected int mNumLinux = 0; // Total # Linux entries in GOS list
      protected int mNumNetware = 0; // Total # Netware entries in GOS list
      protected int mNumOther = 0; // Total # Other entries in GOS list
      protected int mNumSolaris = 0; // Total # Solaris entries in GOS list

      private System.Windows.Forms.Label lblGOSFamily;
      private System.Windows.Forms.RadioButton radioWindows;
      private System.Windows.Forms.RadioButton radioLinux;
      private System.Windows.Forms.RadioButton radioNetware;
      private System.Windows.Forms.RadioButton radioOther;
      private System.Windows.Forms.Label lblVersion;
      private System.Windows.Forms.ComboBox cmbVersion;
      private System.Windows.Forms.RadioButton radioSolaris;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// When set, this is an element of mGOSArray, not a copy, because PopulateVersions matches
      /// combo items against it by reference; null means no descriptor has been resolved yet.
      /// </summary>
      private Vmomi.Vm.GuestOsDescriptor mSelGOS = null; // Currently selected GOS

      /// <summary>
      /// This parameterless constructor leaves mNWz null, so OnActivate cannot run on an instance
      /// built this way.
      /// </summary>
      public NWzGOSPage()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }


      /// <summary>
      /// Takes the owning wizard, fetches the page's title, subtitle, table-of-contents text and
      /// summary label once from Resource, and sets its group depth to 0.
      /// </summary>
      public NWzGOSPage( VpxClient.TocWizard.TocWizard myBoss )
         : base( myBoss )
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         // The boss must be an NWz, or this cast throws InvalidCastException.
         mNWz = (NWz) myBoss;
         mGroupDepth = 0;
         mTitle = Resource.GetString( "NWz.GOSpage.Title" );
         mSubtitle = Resource.GetString( "NWz.GOSpage.Subtitle" );
         mTocEntry = Resource.GetString( "NWz.GOSpage.TOCentry" );
         mSummaryOption = Resource.GetString( "NWz.Summary.GOS" );
         // This is the context id the page passes for help lookup.
         mPageContextID = 1005;
      }


      public override void OnActivate()
      {
         // Cleared so FindCurrentGOS resolves the selection again from OutConfig.GuestId. After
         // Back, OnBack has written the user's pick there, so the earlier choice comes back.
         mSelGOS = null;

         // This must come first, because the GuestId default and FindCurrentGOS below both read
         // mGOSArray and mDefaultGOS, which it loads.
         SummarizeGOSList();

         // Enable only active radiobuttons
         radioWindows.Enabled = ( mNumWindows > 0 );
         radioLinux.Enabled = ( mNumLinux > 0 );
         radioNetware.Enabled = ( mNumNetware > 0 );
         radioSolaris.Enabled = ( mNumSolaris > 0 );
         radioOther.Enabled = ( mNumOther > 0 );

         // If this is a new guest, arrange default guest OS before activating radio buttons
         // Otherwise, use the existing guest ID
         //
         if ( mNWz.OutConfig.GuestId == null || mNWz.OutConfig.GuestId == string.Empty )
            mNWz.OutConfig.GuestId = mDefaultGOS.Id;

         // If GuestId names no descriptor in the list, mSelGOS stays null, and the family lookup
         // after the assert dereferences it.
         FindCurrentGOS();
         VpxDebug.Assert( mSelGOS != null, "Can't happen", "Default GOS entry should always exist" );

         // Turn on radio button for current family (first time; after Back, will already be set)
         Vmomi.Vm.GuestOsDescriptor.GuestOsFamily currFamily = ConfigHelpers.FamilyFromString( mSelGOS.Family );
         // Setting Checked raises CheckedChanged on radios wired to OnRadioChecked, which can
         // repopulate the list more than once. The explicit PopulateVersions call below makes sure
         // the list matches the family that ends up checked.
         radioWindows.Checked = ( currFamily == Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.WindowsGuest );
         radioLinux.Checked = ( currFamily == Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.LinuxGuest );
         radioNetware.Checked = ( currFamily == Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.NetwareGuest );
         radioSolaris.Checked = ( currFamily == Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.SolarisGuest );
         radioOther.Checked = ( currFamily == Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.OtherGuestFamily );

         // Populate version list
         PopulateVersions();

         // Focus goes to the version list because the family radio is already set.
         cmbVersion.Focus();
      }


      /// <summary>
      /// Reloads the descriptor array and default from Options and counts descriptors per family.
      /// For example, families Windows, Windows, Linux give mNumWindows 2, mNumLinux 1 and zero for
      /// the rest, so only the Windows and Linux radios are enabled.
      /// </summary>
      protected void SummarizeGOSList()
      {
         mGOSArray = mNWz.Options.GuestOSDescriptor;
         // GuestOSDefaultIndex must be a valid index into the descriptor array. OnActivate relies
         // on mDefaultGOS being non-null.
         mDefaultGOS = mGOSArray[ mNWz.Options.GuestOSDefaultIndex ];

         // The counts are reset because this runs on every activation, and counts from an earlier
         // pass would otherwise add up.
         mNumWindows = mNumLinux = mNumSolaris = mNumNetware = mNumOther = 0;
         foreach ( Vmomi.Vm.GuestOsDescriptor gos in mGOSArray )
         {
            // A family string that maps outside the five handled values falls to the default
            // branch and is counted in no family, so it never enables a radio.
            Vmomi.Vm.GuestOsDescriptor.GuestOsFamily fam = ConfigHelpers.FamilyFromString( gos.Family );
            switch ( fam )
            {
               case Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.WindowsGuest:
                  mNumWindows++;
                  break;
               case Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.LinuxGuest:
                  mNumLinux++;
                  break;
               case Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.NetwareGuest:
                  mNumNetware++;
                  break;
               case Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.SolarisGuest:
                  mNumSolaris++;
                  break;
               case Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.OtherGuestFamily:
                  mNumOther++;
                  break;
               default:
                  VpxDebug.Assert( false, "Can't happen", "switch mismatched to enum" );
                  break;
            }
         }
      }


      /// <summary>
      /// Resolves mSelGOS from OutConfig.GuestId with a linear search of mGOSArray.
      /// </summary>
      protected void FindCurrentGOS()
      {
         // The search runs only when there is no selection, so a version the user already picked
         // is kept.
         if ( mSelGOS == null )
         {
            foreach ( Vmomi.Vm.GuestOsDescriptor gos in mGOSArray )
            {
               // Ids are compared as strings and the first match wins. If there is no match,
               // mSelGOS stays null.
               if ( gos.Id == mNWz.OutConfig.GuestId )
               {
                  mSelGOS = gos;
                  break;
               }
            }
            VpxDebug.Assert( mSelGOS != null, "Current GOS not listed" );
         }
      }


      /// <summary>
      /// Rebuilds the version combo for the checked family and reconciles mSelGOS with it. Example:
      /// Linux is selected and the user checks Windows; the Linux descriptor is cleared, and
      /// FindCurrentGOS may return it again from GuestId, so the second check clears it too. The
      /// Windows default is then used if the default is a Windows entry, or else the first Windows
      /// item listed.
      /// </summary>
      private void PopulateVersions()
      {
         // This pairs with EndUpdate at the end, so the list redraws once after it is refilled.
         cmbVersion.BeginUpdate();
         // Clearing the items also drops SelectedItem, so the null test after the loop shows
         // whether any added item matched mSelGOS.
         cmbVersion.Items.Clear();

         // Is there a current family?
         Vmomi.Vm.GuestOsDescriptor.GuestOsFamily family;
         // The first checked radio in this order decides the family. Other is the fallback when
         // none of the earlier ones is checked.
         if ( radioWindows.Checked )
            family = Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.WindowsGuest;
         else if ( radioLinux.Checked )
            family = Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.LinuxGuest;
         else if ( radioNetware.Checked )
            family = Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.NetwareGuest;
         else if ( radioSolaris.Checked )
            family = Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.SolarisGuest;
         else
         {
            // This branch is reached whenever none of the first four radios is checked, and the
            // Other family is used even if radioOther is not checked either.
            VpxDebug.Assert( radioOther.Checked );
            family = Vmomi.Vm.GuestOsDescriptor.GuestOsFamily.OtherGuestFamily;
         }

         // If family changed, reset current GOS
         if ( mSelGOS != null && ConfigHelpers.FamilyFromString( mSelGOS.Family ) != family )
            mSelGOS = null;
         // If user hadn't made a selection yet (or family change reset it), find the GOS in the list
         FindCurrentGOS();
         // If anything mismatches, clear it
         if ( mSelGOS != null && ConfigHelpers.FamilyFromString( mSelGOS.Family ) != family )
            mSelGOS = null;
         // Is the default in this family?
         if ( mSelGOS == null && ( family == ConfigHelpers.FamilyFromString( mDefaultGOS.Family ) ) )
            mSelGOS = mDefaultGOS;

         // Fill in the family members.
         GosItem item;
         // Only descriptors whose family maps to the chosen family are added, in array order, so
         // the list follows the server's ordering.
         foreach ( Vmomi.Vm.GuestOsDescriptor gos in mGOSArray )
         {
            // The same family mapping used for counting is used here, so a radio enabled by a
            // nonzero count has at least one entry to list.
            if ( ConfigHelpers.FamilyFromString( gos.Family ) == family )
            {
               item = new GosItem( gos );
               cmbVersion.Items.Add( item );
               // This is a reference comparison, so mSelGOS must be an element of mGOSArray, for
               // example mDefaultGOS or a result of FindCurrentGOS.
               if ( gos == mSelGOS )
                  cmbVersion.SelectedItem = item;;
            }
         }
         // if nothing was selected, select the first item
         if ( cmbVersion.SelectedItem == null )
            cmbVersion.SelectedItem = cmbVersion.Items[ 0 ];
         // if no current anyway, take the first item directly.
         if ( mSelGOS == null )
            mSelGOS = ( (GosItem) cmbVersion.SelectedItem ).mGOS;

         cmbVersion.EndUpdate();
      }


      /// <summary>
      /// Publishes the choice and always returns OK, since the combo is a drop-down list and always
      /// has a selection once PopulateVersions has run.
      /// </summary>
      public override TocWizard.PageValidationResult ValidateData()
      {
         VpxDebug.Assert( cmbVersion.SelectedItem != null );
         // The combo selection and mSelGOS must refer to the same descriptor before the choice is
         // passed on to the wizard.
         VpxDebug.Assert( ( (GosItem) cmbVersion.SelectedItem ).mGOS == mSelGOS );

         // The version's full name becomes the page's summary value, the same text the combo shows
         // for it.
         mSummaryValue = mSelGOS.FullName;
         // The wizard receives the chosen descriptor each time this page is validated.
         mNWz.EstablishGOS( mSelGOS );
         return ( TocWizard.PageValidationResult.OK );
      }


      /// <summary>
      /// If mSelGOS is null, GuestId keeps whatever value it already had.
      /// </summary>
      public override void OnBack()
      {
         // We need to propagate mSelGOS back to the boss in case Guest family changes
         if ( mSelGOS != null )
            mNWz.OutConfig.GuestId = mSelGOS.Id;
         // GuestId is updated before the base class handles going back.
         base.OnBack();
      }


      #region Callbacks
      /// <summary>
      /// Wired to the combo's SelectionChangeCommitted event in InitializeComponent.
      /// </summary>
      private void OnVersionSelectionChanged( object sender, EventArgs e )
      {
         VersionSelected();
      }
      #endregion Callbacks


      private void VersionSelected()
      {
         // This handler is wired to SelectionChangeCommitted, which fires only on user action.
         // When PopulateVersions sets SelectedItem in code, mSelGOS is not updated here, so
         // PopulateVersions assigns mSelGOS itself.
         mSelGOS = ( (GosItem) cmbVersion.SelectedItem ).mGOS;
      }


      /// <summary>
      /// CheckedChanged can fire for the radio being unchecked as well as the one being checked, so
      /// a single click may run PopulateVersions more than once; each run reads the current Checked
      /// states.
      /// </summary>
      private void OnRadioChecked( object sender, EventArgs e )
      {
         FamilySelected();
      }
      private void FamilySelected()
      {
         PopulateVersions();
      }


      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if ( disposing && components != null )
         {
            components.Dispose();
         }
         // The base class always runs its own Dispose, whether or not components is set.
         base.Dispose( disposing );
      }


      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( NWzGOSPage ) );
         this.lblGOSFamily = new System.Windows.Forms.Label();
         this.radioWindows = new System.Windows.Forms.RadioButton();
         this.radioLinux = new System.Windows.Forms.RadioButton();
         this.radioNetware = new System.Windows.Forms.RadioButton();
         this.radioOther = new System.Windows.Forms.RadioButton();
         this.lblVersion = new System.Windows.Forms.Label();
         this.cmbVersion = new System.Windows.Forms.ComboBox();
         this.radioSolaris = new System.Windows.Forms.RadioButton();
         this.SuspendLayout();
         //
         // lblGOSFamily
         //
         this.lblGOSFamily.AccessibleDescription = resources.GetString( "lblGOSFamily.AccessibleDescription" );
         this.lblGOSFamily.AccessibleName = resources.GetString( "lblGOSFamily.AccessibleName" );
         this.lblGOSFamily.Anchor = ( (System.Windows.Forms.AnchorStyles) ( resources.GetObject( "lblGOSFamily.Anchor" ) ) );
         this.lblGOSFamily.AutoSize = ( (bool) ( resources.GetObject( "lblGOSFamily.AutoSize" ) ) );
         this.lblGOSFamily.Dock = ( (System.Windows.Forms.DockStyle) ( resources.GetObject( "lblGOSFamily.Dock" ) ) );
         this.lblGOSFamily.Enabled = ( (bool) ( resources.GetObject( "lblGOSFamily.Enabled" ) ) );
         this.lblGOSFamily.Font = ( (System.Drawing.Font) ( resources.GetObject( "lblGOSFamily.Font" ) ) );
         this.lblGOSFamily.Image = ( (System.Drawing.Image) ( resources.GetObject( "lblGOSFamily.Image" ) ) );
         this.lblGOSFamily.ImageAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "lblGOSFamily.ImageAlign" ) ) );
         this.lblGOSFamily.ImageIndex = ( (int) ( resources.GetObject( "lblGOSFamily.ImageIndex" ) ) );
         this.lblGOSFamily.ImeMode = ( (System.Windows.Forms.ImeMode) ( resources.GetObject( "lblGOSFamily.ImeMode" ) ) );
         this.lblGOSFamily.Location = ( (System.Drawing.Point) ( resources.GetObject( "lblGOSFamily.Location" ) ) );
         this.lblGOSFamily.Name = "lblGOSFamily";
         this.lblGOSFamily.RightToLeft = ( (System.Windows.Forms.RightToLeft) ( resources.GetObject( "lblGOSFamily.RightToLeft" ) ) );
         this.lblGOSFamily.Size = ( (System.Drawing.Size) ( resources.GetObject( "lblGOSFamily.Size" ) ) );
         this.lblGOSFamily.TabIndex = ( (int) ( resources.GetObject( "lblGOSFamily.TabIndex" ) ) );
         this.lblGOSFamily.Text = resources.GetString( "lblGOSFamily.Text" );
         this.lblGOSFamily.TextAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "lblGOSFamily.TextAlign" ) ) );
         this.lblGOSFamily.Visible = ( (bool) ( resources.GetObject( "lblGOSFamily.Visible" ) ) );
         //
         // radioWindows
         //
         this.radioWindows.AccessibleDescription = resources.GetString( "radioWindows.AccessibleDescription" );
         this.radioWindows.AccessibleName = resources.GetString( "radioWindows.AccessibleName" );
         this.radioWindows.Anchor = ( (System.Windows.Forms.AnchorStyles) ( resources.GetObject( "radioWindows.Anchor" ) ) );
         this.radioWindows.Appearance = ( (System.Windows.Forms.Appearance) ( resources.GetObject( "radioWindows.Appearance" ) ) );
         this.radioWindows.BackgroundImage = ( (System.Drawing.Image) ( resources.GetObject( "radioWindows.BackgroundImage" ) ) );
         this.radioWindows.CheckAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioWindows.CheckAlign" ) ) );
         this.radioWindows.Dock = ( (System.Windows.Forms.DockStyle) ( resources.GetObject( "radioWindows.Dock" ) ) );
         this.radioWindows.Enabled = ( (bool) ( resources.GetObject( "radioWindows.Enabled" ) ) );
         this.radioWindows.FlatStyle = ( (System.Windows.Forms.FlatStyle) ( resources.GetObject( "radioWindows.FlatStyle" ) ) );
         this.radioWindows.Font = ( (System.Drawing.Font) ( resources.GetObject( "radioWindows.Font" ) ) );
         this.radioWindows.Image = ( (System.Drawing.Image) ( resources.GetObject( "radioWindows.Image" ) ) );
         this.radioWindows.ImageAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioWindows.ImageAlign" ) ) );
         this.radioWindows.ImageIndex = ( (int) ( resources.GetObject( "radioWindows.ImageIndex" ) ) );
         this.radioWindows.ImeMode = ( (System.Windows.Forms.ImeMode) ( resources.GetObject( "radioWindows.ImeMode" ) ) );
         this.radioWindows.Location = ( (System.Drawing.Point) ( resources.GetObject( "radioWindows.Location" ) ) );
         this.radioWindows.Name = "radioWindows";
         this.radioWindows.RightToLeft = ( (System.Windows.Forms.RightToLeft) ( resources.GetObject( "radioWindows.RightToLeft" ) ) );
         this.radioWindows.Size = ( (System.Drawing.Size) ( resources.GetObject( "radioWindows.Size" ) ) );
         this.radioWindows.TabIndex = ( (int) ( resources.GetObject( "radioWindows.TabIndex" ) ) );
         this.radioWindows.Text = resources.GetString( "radioWindows.Text" );
         this.radioWindows.TextAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioWindows.TextAlign" ) ) );
         this.radioWindows.Visible = ( (bool) ( resources.GetObject( "radioWindows.Visible" ) ) );
         this.radioWindows.CheckedChanged += new System.EventHandler( this.OnRadioChecked );
         //
         // radioLinux
         //
         this.radioLinux.AccessibleDescription = resources.GetString( "radioLinux.AccessibleDescription" );
         this.radioLinux.AccessibleName = resources.GetString( "radioLinux.AccessibleName" );
         this.radioLinux.Anchor = ( (System.Windows.Forms.AnchorStyles) ( resources.GetObject( "radioLinux.Anchor" ) ) );
         this.radioLinux.Appearance = ( (System.Windows.Forms.Appearance) ( resources.GetObject( "radioLinux.Appearance" ) ) );
         this.radioLinux.BackgroundImage = ( (System.Drawing.Image) ( resources.GetObject( "radioLinux.BackgroundImage" ) ) );
         this.radioLinux.CheckAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioLinux.CheckAlign" ) ) );
         this.radioLinux.Dock = ( (System.Windows.Forms.DockStyle) ( resources.GetObject( "radioLinux.Dock" ) ) );
         this.radioLinux.Enabled = ( (bool) ( resources.GetObject( "radioLinux.Enabled" ) ) );
         this.radioLinux.FlatStyle = ( (System.Windows.Forms.FlatStyle) ( resources.GetObject( "radioLinux.FlatStyle" ) ) );
         this.radioLinux.Font = ( (System.Drawing.Font) ( resources.GetObject( "radioLinux.Font" ) ) );
         this.radioLinux.Image = ( (System.Drawing.Image) ( resources.GetObject( "radioLinux.Image" ) ) );
         this.radioLinux.ImageAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioLinux.ImageAlign" ) ) );
         this.radioLinux.ImageIndex = ( (int) ( resources.GetObject( "radioLinux.ImageIndex" ) ) );
         this.radioLinux.ImeMode = ( (System.Windows.Forms.ImeMode) ( resources.GetObject( "radioLinux.ImeMode" ) ) );
         this.radioLinux.Location = ( (System.Drawing.Point) ( resources.GetObject( "radioLinux.Location" ) ) );
         this.radioLinux.Name = "radioLinux";
         this.radioLinux.RightToLeft = ( (System.Windows.Forms.RightToLeft) ( resources.GetObject( "radioLinux.RightToLeft" ) ) );
         this.radioLinux.Size = ( (System.Drawing.Size) ( resources.GetObject( "radioLinux.Size" ) ) );
         this.radioLinux.TabIndex = ( (int) ( resources.GetObject( "radioLinux.TabIndex" ) ) );
         this.radioLinux.Text = resources.GetString( "radioLinux.Text" );
         this.radioLinux.TextAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioLinux.TextAlign" ) ) );
         this.radioLinux.Visible = ( (bool) ( resources.GetObject( "radioLinux.Visible" ) ) );
         this.radioLinux.CheckedChanged += new System.EventHandler( this.OnRadioChecked );
         //
         // radioNetware
         //
         this.radioNetware.AccessibleDescription = resources.GetString( "radioNetware.AccessibleDescription" );
         this.radioNetware.AccessibleName = resources.GetString( "radioNetware.AccessibleName" );
         this.radioNetware.Anchor = ( (System.Windows.Forms.AnchorStyles) ( resources.GetObject( "radioNetware.Anchor" ) ) );
         this.radioNetware.Appearance = ( (System.Windows.Forms.Appearance) ( resources.GetObject( "radioNetware.Appearance" ) ) );
         this.radioNetware.BackgroundImage = ( (System.Drawing.Image) ( resources.GetObject( "radioNetware.BackgroundImage" ) ) );
         this.radioNetware.CheckAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioNetware.CheckAlign" ) ) );
         this.radioNetware.Dock = ( (System.Windows.Forms.DockStyle) ( resources.GetObject( "radioNetware.Dock" ) ) );
         this.radioNetware.Enabled = ( (bool) ( resources.GetObject( "radioNetware.Enabled" ) ) );
         this.radioNetware.FlatStyle = ( (System.Windows.Forms.FlatStyle) ( resources.GetObject( "radioNetware.FlatStyle" ) ) );
         this.radioNetware.Font = ( (System.Drawing.Font) ( resources.GetObject( "radioNetware.Font" ) ) );
         this.radioNetware.Image = ( (System.Drawing.Image) ( resources.GetObject( "radioNetware.Image" ) ) );
         this.radioNetware.ImageAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioNetware.ImageAlign" ) ) );
         this.radioNetware.ImageIndex = ( (int) ( resources.GetObject( "radioNetware.ImageIndex" ) ) );
         this.radioNetware.ImeMode = ( (System.Windows.Forms.ImeMode) ( resources.GetObject( "radioNetware.ImeMode" ) ) );
         this.radioNetware.Location = ( (System.Drawing.Point) ( resources.GetObject( "radioNetware.Location" ) ) );
         this.radioNetware.Name = "radioNetware";
         this.radioNetware.RightToLeft = ( (System.Windows.Forms.RightToLeft) ( resources.GetObject( "radioNetware.RightToLeft" ) ) );
         this.radioNetware.Size = ( (System.Drawing.Size) ( resources.GetObject( "radioNetware.Size" ) ) );
         this.radioNetware.TabIndex = ( (int) ( resources.GetObject( "radioNetware.TabIndex" ) ) );
         this.radioNetware.Text = resources.GetString( "radioNetware.Text" );
         this.radioNetware.TextAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioNetware.TextAlign" ) ) );
         this.radioNetware.Visible = ( (bool) ( resources.GetObject( "radioNetware.Visible" ) ) );
         this.radioNetware.CheckedChanged += new System.EventHandler( this.OnRadioChecked );
         //
         // radioOther
         //
         this.radioOther.AccessibleDescription = resources.GetString( "radioOther.AccessibleDescription" );
         this.radioOther.AccessibleName = resources.GetString( "radioOther.AccessibleName" );
         this.radioOther.Anchor = ( (System.Windows.Forms.AnchorStyles) ( resources.GetObject( "radioOther.Anchor" ) ) );
         this.radioOther.Appearance = ( (System.Windows.Forms.Appearance) ( resources.GetObject( "radioOther.Appearance" ) ) );
         this.radioOther.BackgroundImage = ( (System.Drawing.Image) ( resources.GetObject( "radioOther.BackgroundImage" ) ) );
         this.radioOther.CheckAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioOther.CheckAlign" ) ) );
         this.radioOther.Dock = ( (System.Windows.Forms.DockStyle) ( resources.GetObject( "radioOther.Dock" ) ) );
         this.radioOther.Enabled = ( (bool) ( resources.GetObject( "radioOther.Enabled" ) ) );
         this.radioOther.FlatStyle = ( (System.Windows.Forms.FlatStyle) ( resources.GetObject( "radioOther.FlatStyle" ) ) );
         this.radioOther.Font = ( (System.Drawing.Font) ( resources.GetObject( "radioOther.Font" ) ) );
         this.radioOther.Image = ( (System.Drawing.Image) ( resources.GetObject( "radioOther.Image" ) ) );
         this.radioOther.ImageAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioOther.ImageAlign" ) ) );
         this.radioOther.ImageIndex = ( (int) ( resources.GetObject( "radioOther.ImageIndex" ) ) );
         this.radioOther.ImeMode = ( (System.Windows.Forms.ImeMode) ( resources.GetObject( "radioOther.ImeMode" ) ) );
         this.radioOther.Location = ( (System.Drawing.Point) ( resources.GetObject( "radioOther.Location" ) ) );
         this.radioOther.Name = "radioOther";
         this.radioOther.RightToLeft = ( (System.Windows.Forms.RightToLeft) ( resources.GetObject( "radioOther.RightToLeft" ) ) );
         this.radioOther.Size = ( (System.Drawing.Size) ( resources.GetObject( "radioOther.Size" ) ) );
         this.radioOther.TabIndex = ( (int) ( resources.GetObject( "radioOther.TabIndex" ) ) );
         this.radioOther.Text = resources.GetString( "radioOther.Text" );
         this.radioOther.TextAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioOther.TextAlign" ) ) );
         this.radioOther.Visible = ( (bool) ( resources.GetObject( "radioOther.Visible" ) ) );
         this.radioOther.CheckedChanged += new System.EventHandler( this.OnRadioChecked );
         //
         // lblVersion
         //
         this.lblVersion.AccessibleDescription = resources.GetString( "lblVersion.AccessibleDescription" );
         this.lblVersion.AccessibleName = resources.GetString( "lblVersion.AccessibleName" );
         this.lblVersion.Anchor = ( (System.Windows.Forms.AnchorStyles) ( resources.GetObject( "lblVersion.Anchor" ) ) );
         this.lblVersion.AutoSize = ( (bool) ( resources.GetObject( "lblVersion.AutoSize" ) ) );
         this.lblVersion.Dock = ( (System.Windows.Forms.DockStyle) ( resources.GetObject( "lblVersion.Dock" ) ) );
         this.lblVersion.Enabled = ( (bool) ( resources.GetObject( "lblVersion.Enabled" ) ) );
         this.lblVersion.Font = ( (System.Drawing.Font) ( resources.GetObject( "lblVersion.Font" ) ) );
         this.lblVersion.Image = ( (System.Drawing.Image) ( resources.GetObject( "lblVersion.Image" ) ) );
         this.lblVersion.ImageAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "lblVersion.ImageAlign" ) ) );
         this.lblVersion.ImageIndex = ( (int) ( resources.GetObject( "lblVersion.ImageIndex" ) ) );
         this.lblVersion.ImeMode = ( (System.Windows.Forms.ImeMode) ( resources.GetObject( "lblVersion.ImeMode" ) ) );
         this.lblVersion.Location = ( (System.Drawing.Point) ( resources.GetObject( "lblVersion.Location" ) ) );
         this.lblVersion.Name = "lblVersion";
         this.lblVersion.RightToLeft = ( (System.Windows.Forms.RightToLeft) ( resources.GetObject( "lblVersion.RightToLeft" ) ) );
         this.lblVersion.Size = ( (System.Drawing.Size) ( resources.GetObject( "lblVersion.Size" ) ) );
         this.lblVersion.TabIndex = ( (int) ( resources.GetObject( "lblVersion.TabIndex" ) ) );
         this.lblVersion.Text = resources.GetString( "lblVersion.Text" );
         this.lblVersion.TextAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "lblVersion.TextAlign" ) ) );
         this.lblVersion.Visible = ( (bool) ( resources.GetObject( "lblVersion.Visible" ) ) );
         //
         // cmbVersion
         //
         this.cmbVersion.AccessibleDescription = resources.GetString( "cmbVersion.AccessibleDescription" );
         this.cmbVersion.AccessibleName = resources.GetString( "cmbVersion.AccessibleName" );
         this.cmbVersion.Anchor = ( (System.Windows.Forms.AnchorStyles) ( resources.GetObject( "cmbVersion.Anchor" ) ) );
         this.cmbVersion.BackgroundImage = ( (System.Drawing.Image) ( resources.GetObject( "cmbVersion.BackgroundImage" ) ) );
         this.cmbVersion.Dock = ( (System.Windows.Forms.DockStyle) ( resources.GetObject( "cmbVersion.Dock" ) ) );
         this.cmbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbVersion.Enabled = ( (bool) ( resources.GetObject( "cmbVersion.Enabled" ) ) );
         this.cmbVersion.Font = ( (System.Drawing.Font) ( resources.GetObject( "cmbVersion.Font" ) ) );
         this.cmbVersion.ImeMode = ( (System.Windows.Forms.ImeMode) ( resources.GetObject( "cmbVersion.ImeMode" ) ) );
         this.cmbVersion.IntegralHeight = ( (bool) ( resources.GetObject( "cmbVersion.IntegralHeight" ) ) );
         this.cmbVersion.ItemHeight = ( (int) ( resources.GetObject( "cmbVersion.ItemHeight" ) ) );
         this.cmbVersion.Location = ( (System.Drawing.Point) ( resources.GetObject( "cmbVersion.Location" ) ) );
         this.cmbVersion.MaxDropDownItems = ( (int) ( resources.GetObject( "cmbVersion.MaxDropDownItems" ) ) );
         this.cmbVersion.MaxLength = ( (int) ( resources.GetObject( "cmbVersion.MaxLength" ) ) );
         this.cmbVersion.Name = "cmbVersion";
         this.cmbVersion.RightToLeft = ( (System.Windows.Forms.RightToLeft) ( resources.GetObject( "cmbVersion.RightToLeft" ) ) );
         this.cmbVersion.Size = ( (System.Drawing.Size) ( resources.GetObject( "cmbVersion.Size" ) ) );
         this.cmbVersion.TabIndex = ( (int) ( resources.GetObject( "cmbVersion.TabIndex" ) ) );
         this.cmbVersion.Text = resources.GetString( "cmbVersion.Text" );
         this.cmbVersion.Visible = ( (bool) ( resources.GetObject( "cmbVersion.Visible" ) ) );
         this.cmbVersion.SelectionChangeCommitted += new System.EventHandler( this.OnVersionSelectionChanged );
         //
         // radioSolaris
         //
         this.radioSolaris.AccessibleDescription = resources.GetString( "radioSolaris.AccessibleDescription" );
         this.radioSolaris.AccessibleName = resources.GetString( "radioSolaris.AccessibleName" );
         this.radioSolaris.Anchor = ( (System.Windows.Forms.AnchorStyles) ( resources.GetObject( "radioSolaris.Anchor" ) ) );
         this.radioSolaris.Appearance = ( (System.Windows.Forms.Appearance) ( resources.GetObject( "radioSolaris.Appearance" ) ) );
         this.radioSolaris.BackgroundImage = ( (System.Drawing.Image) ( resources.GetObject( "radioSolaris.BackgroundImage" ) ) );
         this.radioSolaris.CheckAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioSolaris.CheckAlign" ) ) );
         this.radioSolaris.Dock = ( (System.Windows.Forms.DockStyle) ( resources.GetObject( "radioSolaris.Dock" ) ) );
         this.radioSolaris.Enabled = ( (bool) ( resources.GetObject( "radioSolaris.Enabled" ) ) );
         this.radioSolaris.FlatStyle = ( (System.Windows.Forms.FlatStyle) ( resources.GetObject( "radioSolaris.FlatStyle" ) ) );
         this.radioSolaris.Font = ( (System.Drawing.Font) ( resources.GetObject( "radioSolaris.Font" ) ) );
         this.radioSolaris.Image = ( (System.Drawing.Image) ( resources.GetObject( "radioSolaris.Image" ) ) );
         this.radioSolaris.ImageAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioSolaris.ImageAlign" ) ) );
         this.radioSolaris.ImageIndex = ( (int) ( resources.GetObject( "radioSolaris.ImageIndex" ) ) );
         this.radioSolaris.ImeMode = ( (System.Windows.Forms.ImeMode) ( resources.GetObject( "radioSolaris.ImeMode" ) ) );
         this.radioSolaris.Location = ( (System.Drawing.Point) ( resources.GetObject( "radioSolaris.Location" ) ) );
         this.radioSolaris.Name = "radioSolaris";
         this.radioSolaris.RightToLeft = ( (System.Windows.Forms.RightToLeft) ( resources.GetObject( "radioSolaris.RightToLeft" ) ) );
         this.radioSolaris.Size = ( (System.Drawing.Size) ( resources.GetObject( "radioSolaris.Size" ) ) );
         this.radioSolaris.TabIndex = ( (int) ( resources.GetObject( "radioSolaris.TabIndex" ) ) );
         this.radioSolaris.Text = resources.GetString( "radioSolaris.Text" );
         this.radioSolaris.TextAlign = ( (System.Drawing.ContentAlignment) ( resources.GetObject( "radioSolaris.TextAlign" ) ) );
         this.radioSolaris.Visible = ( (bool) ( resources.GetObject( "radioSolaris.Visible" ) ) );
         //
         // $this
         //
         this.AccessibleDescription = resources.GetString( "$this.AccessibleDescription" );
         this.AccessibleName = resources.GetString( "$this.AccessibleName" );
         this.AutoScroll = ( (bool) ( resources.GetObject( "$this.AutoScroll" ) ) );
         this.AutoScrollMargin = ( (System.Drawing.Size) ( resources.GetObject( "$this.AutoScrollMargin" ) ) );
         this.AutoScrollMinSize = ( (System.Drawing.Size) ( resources.GetObject( "$this.AutoScrollMinSize" ) ) );
         this.BackgroundImage = ( (System.Drawing.Image) ( resources.GetObject( "$this.BackgroundImage" ) ) );
         this.Controls.Add( this.radioSolaris );
         this.Controls.Add( this.cmbVersion );
         this.Controls.Add( this.lblVersion );
         this.Controls.Add( this.radioOther );
         this.Controls.Add( this.radioNetware );
         this.Controls.Add( this.radioLinux );
         this.Controls.Add( this.radioWindows );
         this.Controls.Add( this.lblGOSFamily );
         this.Enabled = ( (bool) ( resources.GetObject( "$this.Enabled" ) ) );
         this.Font = ( (System.Drawing.Font) ( resources.GetObject( "$this.Font" ) ) );
         this.ImeMode = ( (System.Windows.Forms.ImeMode) ( resources.GetObject( "$this.ImeMode" ) ) );
         this.Location = ( (System.Drawing.Point) ( resources.GetObject( "$this.Location" ) ) );
         this.Name = "NWzGOSPage";
         this.RightToLeft = ( (System.Windows.Forms.RightToLeft) ( resources.GetObject( "$this.RightToLeft" ) ) );
         this.Size = ( (System.Drawing.Size) ( resources.GetObject( "$this.Size" ) ) );
         this.ResumeLayout( false );

      }
      #endregion


      /// <summary>
      /// This is a combo box entry that wraps a descriptor. ToString supplies the text shown in the
      /// list.
      /// </summary>
      private class GosItem
      {
         /// <summary>
         /// The combo item keeps the descriptor itself, so code comparing it with mSelGOS compares
         /// references.
         /// </summary>
         public Vmomi.Vm.GuestOsDescriptor mGOS;

         /// <summary>
         /// ComboBox shows an item by calling ToString on it, so this supplies the visible text.
         /// </summary>
         public override string ToString()
         {
            // The full name appears in the list, and the same value becomes the summary line in
            // ValidateData.
            return ( mGOS.FullName );
         }


         /// <summary>
         /// The descriptor is stored as passed in; a null here would make ToString throw when the
         /// list is drawn.
         /// </summary>
         public GosItem( Vmomi.Vm.GuestOsDescriptor gos )
         {
            mGOS = gos;
         }
      }
   }
}
