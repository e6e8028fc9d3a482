/*
 * Shows a host's license features as rows of labels in a panel, and reports the host's product
 * edition. SetObjects stores the license manager and host and calls GetLicenseInfo. GetLicenseInfo
 * queries usage and availability, indexes reservations by key, and sends each feature either to
 * AddFeatureLine, which adds a row, or to the edition fields. ShowImplicitFeatures must be set
 * before SetObjects, because rows are built only during that call. Query failures are shown to the
 * user in a dialog rather than thrown to the caller.
 */
namespace VpxClient.HostConfig;

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using VirtualInfrastructure;

using EvteTo.CustomControls;

   public class LicenseFeatureList : System.Windows.Forms.UserControl
   {
      private const String CPU_PACKAGE = "cpuPackage";
      private const String HOST_PACKAGE = "host";

      /// <summary>
      /// Set only by SetObjects; GetLicenseInfo and check_CheckedChanged both query and change
      /// licensing through it.
      /// </summary>
      private Vmomi.LicenseManager mLicenseManager;
      private Vmomi.HostSystem     mHost;
      /// <summary>
      /// Cached usage result; GetLicenseInfo always re-queries and overwrites it, so a value
      /// assigned through LicenseUsageInfo lasts only until the next SetObjects.
      /// </summary>
      private Vmomi.LicenseManager.LicenseUsageInfo   mUsage = null;
      private Boolean              mShowImplicitFeatures;
      /// <summary>
      /// Created empty by each GetLicenseInfo run; check_CheckedChanged adds and removes keys, so
      /// it is null until the first successful load.
      /// </summary>
      private ArrayList            mOptionalFeatures;
      /// <summary>
      /// Keys of features whose available count is above zero; IsEdition and HasEdition read it.
      /// </summary>
      private ArrayList            mAvailableFeatures;
      private ArrayList            mAvailableEditions;
      private String               mProductEdition;
      private String               mEditionName;
      private System.Windows.Forms.Panel mFeaturesPanel;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public LicenseFeatureList()
      {
         InitializeComponent();
         mShowImplicitFeatures = false;
      }

      public void SetObjects(Vmomi.LicenseManager licMgr, Vmomi.HostSystem host)
      {
         mLicenseManager = licMgr;
         mHost = host;
         mFeaturesPanel.Controls.Clear();
         GetLicenseInfo();
      }

      /// <summary>
      /// Maps a cost unit to a display word and pluralizes it, e.g. ("cpuPackage", 2) gives "CPUs"
      /// and ("host", 1) gives "Host"; an unknown unit gives "" and is never pluralized, because of
      /// the length check.
      /// </summary>
      private static String GetUnitLabel( String sCostUnitType, int nCount)
      {
         String sCostLabel = "";
         if( CPU_PACKAGE == sCostUnitType)
         {
            sCostLabel = "CPU";
         }
         else if( HOST_PACKAGE == sCostUnitType)
         {
            sCostLabel = "Host";
         }

         if( 0 < sCostLabel.Length && 1 < nCount)
         {
            sCostLabel += "s";
         }

         return sCostLabel;
      }

      /// <summary>
      /// Status text for the status column; a missing reservation reads the same as the NotUsed
      /// state, and only Licensed includes a count, e.g. 2 with unit "CPUs".
      /// </summary>
      private String GetLicenseLabel( Vmomi.LicenseManager.FeatureInfo feature, Vmomi.LicenseManager.ReservationInfo reserve)
      {
         
         if( null == reserve)
         {
            return Resource.GetString("HostConfig.LicenseFeatureList.NotUsed");
         }

         switch( reserve.State_)
         {
            case Vmomi.LicenseManager.ReservationInfo.State.NotUsed:
               return Resource.GetString("HostConfig.LicenseFeatureList.NotUsed");
            case Vmomi.LicenseManager.ReservationInfo.State.NoLicense:
               return Resource.GetString("HostConfig.LicenseFeatureList.NoLic");
            case Vmomi.LicenseManager.ReservationInfo.State.UnlicensedUse:
               return Resource.GetString("HostConfig.LicenseFeatureList.UnLicUse");
            case Vmomi.LicenseManager.ReservationInfo.State.Licensed:
               return String.Format( Resource.GetString("HostConfig.LicenseFeatureList.LicensedFor"),
                                     reserve.Required.ToString(),
                                     GetUnitLabel( feature.CostUnit_, reserve.Required));
            default:
               return Resource.GetString("HostConfig.LicenseFeatureList.BadReserv");
         }
      }


      /// <summary>
      /// With bStatusColumn false, returns a bare count such as "2 CPUs" instead of the localized
      /// status; a missing reservation still gives the NotUsed text.
      /// </summary>
      private String GetLicenseLabel( Vmomi.LicenseManager.FeatureInfo feature, Vmomi.LicenseManager.ReservationInfo reserve, Boolean bStatusColumn)
      {
         if( null == reserve)
         {
            return Resource.GetString("HostConfig.LicenseFeatureList.NotUsed");
         }

         if( false == bStatusColumn)
         {
            return ( reserve.Required.ToString() + " " + GetUnitLabel( feature.CostUnit_, reserve.Required));
         }

         return GetLicenseLabel( feature, reserve);
      }

      /// <summary>
      /// Cuts the key at a separator, but tries '-' before '_' rather than taking whichever comes
      /// first: "A_B-C" gives "A_B", "A_B" gives "A", and a key with neither is returned whole.
      /// </summary>
      private static String GetKeyPrefix( String sKey)
      {
         char [] seps = {'-','_'};
         foreach( char sep in seps)
         {
            int nDash = sKey.IndexOf(sep);
            if( -1 != nDash)
            {
               return sKey.Substring( 0, nDash);
            }
         }
         return sKey;
      }

      /// <summary>
      /// Every label is 16 pixels high, matching the 16-pixel row step in AddFeatureLine.
      /// </summary>
      private LabelEx AddLabel( System.Windows.Forms.Control conHost, String sLabelText, int nWidth, Point ptLocation)
      {
         LabelEx lbl = new LabelEx();
         lbl.AntiAliasedText = false;
         lbl.Text = sLabelText;
         lbl.Size = new System.Drawing.Size(nWidth, 16);
         lbl.Location = ptLocation;
         conHost.Controls.Add( lbl);
         return lbl;
      }

      private void InitPanels()
      {
         mFeaturesPanel.Controls.Clear();
      }

      public ArrayList OptionalFeatures
      {
         get { return mOptionalFeatures; }
      }

      public Boolean ShowImplicitFeatures
      {
         set
         {
            mShowImplicitFeatures = value;
         }
      }

      /// <summary>
      /// True only for the five keys listed in the switch; matching is exact and case-sensitive.
      /// </summary>
      public Boolean IsVCFeature( Vmomi.LicenseManager.FeatureInfo feature)
      {
         switch( feature.Key)
         {
            case "GSXHOST":
               return true;

            case "ESXHOST":
               return true;

            case "VMOTION":
               return true;

            case "DAS":
               return true;

            case "DRS":
               return true;
         }
         return false;
      }

      /// <summary>
      /// Treats a feature as an edition when casting its state to StateOptional yields null or
      /// throws; as a side effect, it records an edition key only when that key is also in
      /// mAvailableFeatures, so that list must be filled first.
      /// </summary>
      private bool IsEdition(Vmomi.LicenseManager.FeatureInfo feature)
      {
         bool isEdition;
         try
         {
            isEdition = null == (Vmomi.LicenseManager.FeatureInfo.StateOptional)feature.State_;
         }
         catch
         {
            isEdition = true;
         }
         if (isEdition && mAvailableFeatures.Contains(feature.Key))
            mAvailableEditions.Add( feature.Key);
         return isEdition;
      }

      /// <summary>
      ///  Read-only property
      /// </summary>
      public String ProductEdition
      {
         get { return mProductEdition;  }
      }

      /// <summary>
      ///  Read-only property
      /// </summary>
      public String EditionName
      {
         get { return mEditionName; }
      }

      /// <summary>
      ///  Read-only property
      /// </summary>
      public System.Windows.Forms.Panel FeaturePanel
      {
         get { return mFeaturesPanel; }
      }

      /// <summary>
      /// False before any successful load, because the edition list is still null then.
      /// </summary>
      public Boolean HasEdition( String sKey)
      {
         return null != mAvailableEditions && mAvailableEditions.Contains(sKey) && mAvailableFeatures.Contains(sKey);
      }

      /// <summary>
      /// Lazily queries and caches usage; returns null while the host or the license manager is
      /// missing.
      /// </summary>
      public Vmomi.LicenseManager.LicenseUsageInfo LicenseUsageInfo
      {
         get
         {
            if (mUsage != null)
               return mUsage;
            else if (mHost != null && mLicenseManager != null)
            {
               mUsage = mLicenseManager.QueryUsage(mHost);
               return mUsage; 
            }
            else
               return null;
         }
         set
         {
            mUsage = value; 
         }
      }

      private void GetLicenseInfo()
      {
         try
         {
            Hashtable reservMap = new Hashtable();
            
            // The panel is cleared before the null check, so a null manager leaves an empty panel
            // and keeps the previous lists and edition values.
            InitPanels();         
       
            if (mLicenseManager == null)
              return;

            mAvailableEditions = new ArrayList();
            mAvailableFeatures = new ArrayList();
            mUsage = mLicenseManager.QueryUsage(mHost);

            mProductEdition = "";
            mEditionName = "";
            mOptionalFeatures = new ArrayList();

            // Only features with a positive available count are kept.
            Vmomi.LicenseManager.AvailabilityInfoArray avail =  mLicenseManager.QuerySourceAvailability(null);
            foreach( Vmomi.LicenseManager.AvailabilityInfo info in avail)
            {
               if( 0 < info.Available)
                  mAvailableFeatures.Add( info.Feature.Key);
            }

            // Build a hash table for feature to reservation lookup for better performance
            foreach( Vmomi.LicenseManager.ReservationInfo rsrv in mUsage.ReservationInfo)
            {
               // If two reservations share a key, the later one replaces the earlier.
               reservMap[ rsrv.Key] = rsrv;
            }

            int nLineOffset = 0;
            foreach ( Vmomi.LicenseManager.FeatureInfo feature in mUsage.FeatureInfo)
            {
               Vmomi.LicenseManager.ReservationInfo reserve = null;
               if (reservMap.ContainsKey(feature.Key))
                  reserve = reservMap[feature.Key] as Vmomi.LicenseManager.ReservationInfo;

               // Non-edition features become rows; editions produce no row. When several editions
               // have reservations, the last one in usage order sets ProductEdition and
               // EditionName.
               if (!IsEdition(feature))
                  AddFeatureLine(feature, reserve, mFeaturesPanel, ref nLineOffset);
               else
               {
                  if (reserve != null)
                  {
                     mProductEdition = feature.Key;
                     mEditionName = feature.FeatureName;
                     if (reserve.State_ == Vmomi.LicenseManager.ReservationInfo.State.UnlicensedUse)
                        mEditionName += " (Unlicensed Use)";
                  }
               }
            }

            // Each added row is 16 pixels, so three rows give a height of 56; skipped features add
            // nothing.
            Height = nLineOffset + 8;

            // Without a reserved edition, any rows already added are discarded and replaced by one
            // message label, although Height still counts the discarded rows.
            if( 0 == mProductEdition.Length)
            {
               mFeaturesPanel.Controls.Clear();
               AddLabel( mFeaturesPanel, Resource.GetString("HostConfig.LicenseFeatureList.NoFeaturesLicensed"), 120, new Point(16, 0));
            }

         }
         catch( Exception e)
         {
            // NotSupported is taken to mean licensing is turned off, and a warning naming the
            // product is shown; every other exception gets the generic exception dialog.
            if( e is Vmomi.Fault.NotSupported)
            {
               String sTitle = Resource.GetString( "LicenseView.Warning.Caption");
               String sMsg = Resource.GetString( "LicenseView.LicensingDisabled.Warning");
               sMsg = String.Format( sMsg, EvteTo.Version.ProductName);
               VpxClient.Common.Util.Dialogs.ShowError( sMsg, sTitle);
            }
            else
            {
               VpxClient.Common.Util.Dialogs.ShowException( e);
            }
         }
      }

      /// <summary>
      /// Adds one row and advances nLineOffset by 16; features filtered out leave the offset
      /// unchanged, so rows stay contiguous.
      /// </summary>
      private void AddFeatureLine( Vmomi.LicenseManager.FeatureInfo feature, Vmomi.LicenseManager.ReservationInfo reserve, System.Windows.Forms.Panel featurePanel, ref int nLineOffset)
      {
         // In implicit mode only enabled (implicit) features are listed, and without a status column.
         // Otherwise only optional features are listed.
         if( mShowImplicitFeatures && feature.State_ != Vmomi.LicenseManager.FeatureInfo.State.Enabled)
         {
            return;
         }

         if( !mShowImplicitFeatures && feature.State_ != Vmomi.LicenseManager.FeatureInfo.State.Optional)
         {
            return;
         }

         // The name label stretches with the panel width; the status label is anchored to the
         // right at x = 256.
         LabelEx featureLbl = AddLabel( featurePanel, feature.FeatureName, 256, new Point(0, nLineOffset));
         featureLbl.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;

         if( false == mShowImplicitFeatures)
         {
            // Add the label for the available count/max count
            featureLbl = AddLabel( featurePanel, GetLicenseLabel( feature, reserve), 200, new Point( 256, nLineOffset));
            featureLbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
         }

         nLineOffset += 16; 
      }


      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         ResourceManager resources = new ResourceManager(typeof(LicenseFeatureList));
         this.mFeaturesPanel = new System.Windows.Forms.Panel();
         this.SuspendLayout();
         //
         // mFeaturesPanel
         //
         this.mFeaturesPanel.AccessibleDescription = resources.GetString("mFeaturesPanel.AccessibleDescription");
         this.mFeaturesPanel.AccessibleName = resources.GetString("mFeaturesPanel.AccessibleName");
         this.mFeaturesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFeaturesPanel.Anchor")));
         this.mFeaturesPanel.AutoScroll = ((bool)(resources.GetObject("mFeaturesPanel.AutoScroll")));
         this.mFeaturesPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mFeaturesPanel.AutoScrollMargin")));
         this.mFeaturesPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mFeaturesPanel.AutoScrollMinSize")));
         this.mFeaturesPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFeaturesPanel.BackgroundImage")));
         this.mFeaturesPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFeaturesPanel.Dock")));
         this.mFeaturesPanel.Enabled = ((bool)(resources.GetObject("mFeaturesPanel.Enabled")));
         this.mFeaturesPanel.Font = ((System.Drawing.Font)(resources.GetObject("mFeaturesPanel.Font")));
         this.mFeaturesPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFeaturesPanel.ImeMode")));
         this.mFeaturesPanel.Location = ((System.Drawing.Point)(resources.GetObject("mFeaturesPanel.Location")));
         this.mFeaturesPanel.Name = "mFeaturesPanel";
         this.mFeaturesPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFeaturesPanel.RightToLeft")));
         this.mFeaturesPanel.Size = ((System.Drawing.Size)(resources.GetObject("mFeaturesPanel.Size")));
         this.mFeaturesPanel.TabIndex = ((int)(resources.GetObject("mFeaturesPanel.TabIndex")));
         this.mFeaturesPanel.Text = resources.GetString("mFeaturesPanel.Text");
         this.mFeaturesPanel.Visible = ((bool)(resources.GetObject("mFeaturesPanel.Visible")));
         //
         // LicenseFeatureList
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.SystemColors.Window;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mFeaturesPanel);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "LicenseFeatureList";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Keeps mOptionalFeatures matched to the checkbox, whose Tag must hold the feature key, and
      /// calls Enable or Disable only when CheckFeature reports the opposite state, so repeated
      /// toggles make no redundant server calls.
      /// </summary>
      private void check_CheckedChanged(object sender, System.EventArgs e)
      {
         CheckBox cbx = (CheckBox)sender;
         string featureKey = cbx.Tag as System.String;

         if (cbx.Checked)
         {
            if (!mOptionalFeatures.Contains(featureKey))
            {
               mOptionalFeatures.Add(featureKey);
            }

            if( !mLicenseManager.CheckFeature( mHost, featureKey))
            {
               mLicenseManager.Enable( mHost, featureKey);   
            }
         }
         else
         {
            if( mOptionalFeatures.Contains(featureKey))
            {
               mOptionalFeatures.Remove(featureKey);
            }
          
            if( mLicenseManager.CheckFeature( mHost, featureKey))
            {
               mLicenseManager.Disable( mHost, featureKey);
            }
         }
      }
   }
