/*
 * Lists licensed features from a supplied catalog, giving each a check box or a fixed mark, and
 * records which features the user switches on or off. A caller sets OptionalFeatures and
 * Reservations, then calls InitForm. InitForm rebuilds the list so that each row holds the feature
 * name, a cost text built from its cost unit, an icon chosen by GetImageIndex, and the feature key
 * as its tag. Clicking a selected row flips its icon between the two box images and moves the key
 * between EnabledFeatures and DisabledFeatures, which the caller reads back afterwards.
 */
using System.Collections;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using EvteTo.CustomControls;
using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// The setters and InitForm must be called in that order, and the toggle lists only exist after
   /// InitForm has run with both tables set.
   /// </summary>
   public class FormSelectAddOns : FormPropertiesBase
   {
      #region CONSTANTS
      /// <summary>
      /// Offsets into the strip loaded in the constructor: cleared and checked boxes for optional
      /// features, a fixed check mark and a fixed cleared mark for the rest.
      /// </summary>
      private static int CLEAREDBOX_INDEX = 0;
      private static int CHECKEDBOX_INDEX = 1;
      private static int CHECK_INDEX = 2;
      private static int CLEAR_INDEX = 3;
      /// <summary>
      /// GetUnitLabel compares these cost unit values exactly, so the match is case-sensitive.
      /// </summary>
      private const string CPU_PACKAGE = "cpuPackage";
      private const string HOST_PACKAGE = "host";
#endregion
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;
      private PanelEx panelEx1;
      private GroupBox groupAddOns;
      private Label staticAddOnInfo;
      private Label staticAddOnsDetails;
      private ListView listAddOns;
      private ColumnHeader columnAddOns;
      private ColumnHeader columnCost;
      /// <summary>
      /// Only the values of this table are read, and the foreach in InitForm casts each one to
      /// FeatureInfo, so a value of any other type throws there.
      /// </summary>
      private Hashtable mOptionalFeatures;
      /// <summary>
      /// Looked up by the feature key exactly as given, not uppercased, so this lookup is
      /// case-sensitive, unlike the exempt check.
      /// </summary>
      private Hashtable mReservations;
      /// <summary>
      /// These hold keys still to reserve and keys still to release; both are null until InitForm
      /// runs, and the click handler keeps each key in at most one of them.
      /// </summary>
      private ArrayList mEnabledFeatures;
      private ArrayList mDisabledFeatures;
      
      public FormSelectAddOns()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         // AddStrip slices the image into 16x16 tiles in order, so the strip must hold the four
         // images the index constants name.
         ImageList il = new System.Windows.Forms.ImageList();
         il.ImageSize = new Size( 16, 16 );
         il.Images.AddStrip( Resource.GetImage( "buttons/multi_checkboxes") );
         listAddOns.SmallImageList = il;
         listAddOns.Click += new System.EventHandler( this.listAddOns_Click );

         mHelpID = 1071;
      }    

      /// <summary>
      /// Returns true for three fixed keys whatever their case, so "drs" and "Drs" both match
      /// "DRS".
      /// </summary>
      private bool IsExemptFeature( Vmomi.LicenseManager.FeatureInfo feature )
      {
         // Uppercased so the key match ignores case.
         string featureKey = feature.Key.ToUpper();
         
         if( featureKey == "DRS" || featureKey == "DAS" || featureKey == "ESXHOST" )
            return true;
         
         return false;
     }
      
       /// <summary>
      /// gets the image index of the provided feature
      /// </summary>
      private int GetImageIndex( Vmomi.LicenseManager.FeatureInfo feature )
      {
         Vmomi.LicenseManager.ReservationInfo reservationInfo = null;
         // Exempt keys always show the fixed check mark, whatever their state or reservation.
         if( IsExemptFeature(feature) )
         {
            return CHECK_INDEX;
         }
         
         // A feature absent from the reservations table counts as unreserved.
         if( mReservations.Contains( feature.Key ) )
         {
            // The as cast yields null for a value of any other type, and such a feature then
            // counts as unreserved too.
            reservationInfo = mReservations[feature.Key] as Vmomi.LicenseManager.ReservationInfo;
         }
         

         // we want only FeatureStateOptional 
         // (see FeatureStateManaged and FeatureStateRequired)
         if( feature.State_ == Vmomi.LicenseManager.FeatureInfo.State.Optional )
         {           
            // valid reservation is when there is non zero reservation
            // and it has the proper state (see LicenseReservationState)
            if( reservationInfo != null && reservationInfo.State_ !=
              Vmomi.LicenseManager.ReservationInfo.State.NotUsed)
               return CHECKEDBOX_INDEX;
            else 
              return CLEAREDBOX_INDEX;
         }
         else 
            return CLEAR_INDEX;
      }

      /// <summary>
      /// set the catalog of the licensed features
      /// </summary>
      public Hashtable OptionalFeatures
      {
         // This stores the reference only, and InitForm reads it later, so edits to the table made
         // before InitForm are seen.
         set{ mOptionalFeatures = value; }
      }  

      /// <summary>
      /// set the hastable of licenses that are in use - the keys are the
      /// names of the features, the values are the reservation info
      /// </summary>
      public Hashtable Reservations
      {
         set{ mReservations = value; }
      }
      
      /// <summary>
      /// get the list of the features that should be enabled (reserved)
      /// when panel is closed
      /// </summary>
      public ArrayList EnabledFeatures
      {
        // Null until InitForm has run with both tables set; each such run replaces it with a new
        // empty list.
        get { return mEnabledFeatures; }
      }

      /// <summary>
      /// get the list of the features that should be disabled (released)
      /// when panel is closed
      /// </summary>
      public ArrayList DisabledFeatures
      {
        get { return mDisabledFeatures; }
      }
      
      /// <summary>
      /// Any cost unit other than the two known values gives an empty label.
      /// </summary>
      private static string GetUnitLabel( string sCostUnitType )
      {
          // For example, "host" yields "Host", while "Host" or null yields "" because the
          // comparison is exact.
          string s = "";
          
          if( CPU_PACKAGE == sCostUnitType )
          {
              s = "CPU";
          }
          else if( HOST_PACKAGE == sCostUnitType )
          {
              s = "Host";
          }
          
          return s;
      }
      
      /// <summary>
      /// This repopulates the list from the two tables, so it should be called after both setters
      /// and before the user can click a row.
      /// </summary>
      public void InitForm()
      {
         // Both tables must be set before this call; otherwise the list is left as it was and the
         // toggle lists stay null, so a later click would throw.
         if( mOptionalFeatures == null || mReservations == null )
            return;
         
         listAddOns.Items.Clear();
         
         // Fresh lists on every call, so earlier toggles are discarded when the form is reloaded.
         mEnabledFeatures = new ArrayList();
         mDisabledFeatures = new ArrayList();
         
         // Rows follow Hashtable enumeration order, which is not sorted by name or by key.
         foreach( Vmomi.LicenseManager.FeatureInfo fi in mOptionalFeatures.Values )
         {
            ListViewItem li = listAddOns.Items.Add( fi.FeatureName ); 
            // The unit label fills the localized cost text, for example CPU for cpuPackage.
            li.SubItems.Add( string.Format( Resource.GetString("HostConfig.FormSelectAddOns.OneLicensePerCpu"), GetUnitLabel( fi.CostUnit_ )));
            li.ImageIndex = GetImageIndex( fi );
            li.Tag = fi.Key;
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // components is never assigned in this class, so the null check keeps the Dispose call
         // from running on null.
         if( disposing && components != null )
         {
            components.Dispose();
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
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSelectAddOns));
          this.panelEx1 = new EvteTo.CustomControls.PanelEx();
          this.groupAddOns = new System.Windows.Forms.GroupBox();
          this.listAddOns = new System.Windows.Forms.ListView();
          this.columnAddOns = new System.Windows.Forms.ColumnHeader();
          this.columnCost = new System.Windows.Forms.ColumnHeader();
          this.staticAddOnsDetails = new System.Windows.Forms.Label();
          this.staticAddOnInfo = new System.Windows.Forms.Label();
          this.panelEx1.SuspendLayout();
          this.groupAddOns.SuspendLayout();
          this.SuspendLayout();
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
          this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Bump;
          this.panelEx1.Controls.Add(this.groupAddOns);
          this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
          this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
          this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
          this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
          this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
          this.panelEx1.Name = "panelEx1";
          this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
          this.panelEx1.Side = ((System.Windows.Forms.Border3DSide)(resources.GetObject("panelEx1.Side")));
          this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
          this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
          this.panelEx1.Text = resources.GetString("panelEx1.Text");
          this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
          // 
          // groupAddOns
          // 
          this.groupAddOns.AccessibleDescription = resources.GetString("groupAddOns.AccessibleDescription");
          this.groupAddOns.AccessibleName = resources.GetString("groupAddOns.AccessibleName");
          this.groupAddOns.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupAddOns.Anchor")));
          this.groupAddOns.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupAddOns.BackgroundImage")));
          this.groupAddOns.Controls.Add(this.listAddOns);
          this.groupAddOns.Controls.Add(this.staticAddOnsDetails);
          this.groupAddOns.Controls.Add(this.staticAddOnInfo);
          this.groupAddOns.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupAddOns.Dock")));
          this.groupAddOns.Enabled = ((bool)(resources.GetObject("groupAddOns.Enabled")));
          this.groupAddOns.Font = ((System.Drawing.Font)(resources.GetObject("groupAddOns.Font")));
          this.groupAddOns.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupAddOns.ImeMode")));
          this.groupAddOns.Location = ((System.Drawing.Point)(resources.GetObject("groupAddOns.Location")));
          this.groupAddOns.Name = "groupAddOns";
          this.groupAddOns.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupAddOns.RightToLeft")));
          this.groupAddOns.Size = ((System.Drawing.Size)(resources.GetObject("groupAddOns.Size")));
          this.groupAddOns.TabIndex = ((int)(resources.GetObject("groupAddOns.TabIndex")));
          this.groupAddOns.TabStop = false;
          this.groupAddOns.Text = resources.GetString("groupAddOns.Text");
          this.groupAddOns.Visible = ((bool)(resources.GetObject("groupAddOns.Visible")));
          // 
          // listAddOns
          // 
          this.listAddOns.AccessibleDescription = resources.GetString("listAddOns.AccessibleDescription");
          this.listAddOns.AccessibleName = resources.GetString("listAddOns.AccessibleName");
          this.listAddOns.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listAddOns.Alignment")));
          this.listAddOns.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listAddOns.Anchor")));
          this.listAddOns.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listAddOns.BackgroundImage")));
          this.listAddOns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                       this.columnAddOns,
                                                                                       this.columnCost});
          this.listAddOns.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listAddOns.Dock")));
          this.listAddOns.Enabled = ((bool)(resources.GetObject("listAddOns.Enabled")));
          this.listAddOns.Font = ((System.Drawing.Font)(resources.GetObject("listAddOns.Font")));
          this.listAddOns.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listAddOns.ImeMode")));
          this.listAddOns.LabelWrap = ((bool)(resources.GetObject("listAddOns.LabelWrap")));
          this.listAddOns.Location = ((System.Drawing.Point)(resources.GetObject("listAddOns.Location")));
          this.listAddOns.Name = "listAddOns";
          this.listAddOns.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listAddOns.RightToLeft")));
          this.listAddOns.Size = ((System.Drawing.Size)(resources.GetObject("listAddOns.Size")));
          this.listAddOns.TabIndex = ((int)(resources.GetObject("listAddOns.TabIndex")));
          this.listAddOns.Text = resources.GetString("listAddOns.Text");
          this.listAddOns.View = System.Windows.Forms.View.Details;
          this.listAddOns.Visible = ((bool)(resources.GetObject("listAddOns.Visible")));
          // 
          // columnAddOns
          // 
          this.columnAddOns.Text = resources.GetString("columnAddOns.Text");
          this.columnAddOns.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnAddOns.TextAlign")));
          this.columnAddOns.Width = ((int)(resources.GetObject("columnAddOns.Width")));
          // 
          // columnCost
          // 
          this.columnCost.Text = resources.GetString("columnCost.Text");
          this.columnCost.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnCost.TextAlign")));
          this.columnCost.Width = ((int)(resources.GetObject("columnCost.Width")));
          // 
          // staticAddOnsDetails
          // 
          this.staticAddOnsDetails.AccessibleDescription = resources.GetString("staticAddOnsDetails.AccessibleDescription");
          this.staticAddOnsDetails.AccessibleName = resources.GetString("staticAddOnsDetails.AccessibleName");
          this.staticAddOnsDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticAddOnsDetails.Anchor")));
          this.staticAddOnsDetails.AutoSize = ((bool)(resources.GetObject("staticAddOnsDetails.AutoSize")));
          this.staticAddOnsDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticAddOnsDetails.Dock")));
          this.staticAddOnsDetails.Enabled = ((bool)(resources.GetObject("staticAddOnsDetails.Enabled")));
          this.staticAddOnsDetails.Font = ((System.Drawing.Font)(resources.GetObject("staticAddOnsDetails.Font")));
          this.staticAddOnsDetails.Image = ((System.Drawing.Image)(resources.GetObject("staticAddOnsDetails.Image")));
          this.staticAddOnsDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAddOnsDetails.ImageAlign")));
          this.staticAddOnsDetails.ImageIndex = ((int)(resources.GetObject("staticAddOnsDetails.ImageIndex")));
          this.staticAddOnsDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticAddOnsDetails.ImeMode")));
          this.staticAddOnsDetails.Location = ((System.Drawing.Point)(resources.GetObject("staticAddOnsDetails.Location")));
          this.staticAddOnsDetails.Name = "staticAddOnsDetails";
          this.staticAddOnsDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticAddOnsDetails.RightToLeft")));
          this.staticAddOnsDetails.Size = ((System.Drawing.Size)(resources.GetObject("staticAddOnsDetails.Size")));
          this.staticAddOnsDetails.TabIndex = ((int)(resources.GetObject("staticAddOnsDetails.TabIndex")));
          this.staticAddOnsDetails.Text = resources.GetString("staticAddOnsDetails.Text");
          this.staticAddOnsDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAddOnsDetails.TextAlign")));
          this.staticAddOnsDetails.Visible = ((bool)(resources.GetObject("staticAddOnsDetails.Visible")));
          // 
          // staticAddOnInfo
          // 
          this.staticAddOnInfo.AccessibleDescription = resources.GetString("staticAddOnInfo.AccessibleDescription");
          this.staticAddOnInfo.AccessibleName = resources.GetString("staticAddOnInfo.AccessibleName");
          this.staticAddOnInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticAddOnInfo.Anchor")));
          this.staticAddOnInfo.AutoSize = ((bool)(resources.GetObject("staticAddOnInfo.AutoSize")));
          this.staticAddOnInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticAddOnInfo.Dock")));
          this.staticAddOnInfo.Enabled = ((bool)(resources.GetObject("staticAddOnInfo.Enabled")));
          this.staticAddOnInfo.Font = ((System.Drawing.Font)(resources.GetObject("staticAddOnInfo.Font")));
          this.staticAddOnInfo.Image = ((System.Drawing.Image)(resources.GetObject("staticAddOnInfo.Image")));
          this.staticAddOnInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAddOnInfo.ImageAlign")));
          this.staticAddOnInfo.ImageIndex = ((int)(resources.GetObject("staticAddOnInfo.ImageIndex")));
          this.staticAddOnInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticAddOnInfo.ImeMode")));
          this.staticAddOnInfo.Location = ((System.Drawing.Point)(resources.GetObject("staticAddOnInfo.Location")));
          this.staticAddOnInfo.Name = "staticAddOnInfo";
          this.staticAddOnInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticAddOnInfo.RightToLeft")));
          this.staticAddOnInfo.Size = ((System.Drawing.Size)(resources.GetObject("staticAddOnInfo.Size")));
          this.staticAddOnInfo.TabIndex = ((int)(resources.GetObject("staticAddOnInfo.TabIndex")));
          this.staticAddOnInfo.Text = resources.GetString("staticAddOnInfo.Text");
          this.staticAddOnInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAddOnInfo.TextAlign")));
          this.staticAddOnInfo.Visible = ((bool)(resources.GetObject("staticAddOnInfo.Visible")));
          // 
          // FormSelectAddOns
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
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
          this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
          this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
          this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
          this.Name = "FormSelectAddOns";
          this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
          this.ShowInTaskbar = false;
          this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
          this.Text = resources.GetString("$this.Text");
          this.panelEx1.ResumeLayout(false);
          this.groupAddOns.ResumeLayout(false);
          this.ResumeLayout(false);

      }
      #endregion
      
      
      /// <summary>
      /// Trace: a box reserved on open is unchecked, which adds its key to DisabledFeatures.
      /// Rechecking it removes that key again, so both lists end empty, as they were at the start.
      /// </summary>
      private void listAddOns_Click(object sender, System.EventArgs e)
      {
         // Only a single selected item is toggled; clicks on the CHECK_INDEX or CLEAR_INDEX icons
         // leave both lists unchanged.
         if( listAddOns.SelectedItems.Count == 1 )
         {       
            ListViewItem lvi=  listAddOns.SelectedItems[0];
            string featureKey = lvi.Tag as string;
            // The tag holds the feature key set by InitForm, so the toggle lists record keys, not
            // display names.
            if( lvi.ImageIndex == CHECKEDBOX_INDEX )
            {
               lvi.ImageIndex = CLEAREDBOX_INDEX;
               // Unchecking a box the user checked in this session only cancels that pending
               // reservation; otherwise the feature was reserved on open and must be released.
               if( mEnabledFeatures.Contains( featureKey ) )
               {            	
            	mEnabledFeatures.Remove(featureKey);
               }
               else
               {
            	mDisabledFeatures.Add( featureKey );
               }
            }
            else if( lvi.ImageIndex == CLEAREDBOX_INDEX )
            {
               lvi.ImageIndex = CHECKEDBOX_INDEX;
               // Rechecking a box cleared in this session only cancels that pending release;
               // otherwise the feature is new and must be reserved. A key is never in both lists.
               if( mDisabledFeatures.Contains( featureKey ) )
               {            	
            	mDisabledFeatures.Remove(featureKey);
               }
               else
               {
            	mEnabledFeatures.Add( featureKey );
               }
             }
         }
      }
   }
}
