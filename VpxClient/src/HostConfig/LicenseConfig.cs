/*
 * Shows and edits how one host is licensed: where its license comes from, which edition it holds
 * and which add-on features are enabled. RefreshPage reads a license-server option and then calls
 * GetLicenseInfo, which asks the license manager for the host's usage and, with the licenses
 * privilege, for what could be licensed. It sorts the features into edition, implicit and optional
 * tables and picks the reserved edition before it sets the links and fills both panels. The host
 * edition panel must be filled before the add-ons panel, because it moves the add-ons header and
 * panel below itself. The link handlers open dialogs and call the license manager; the edition and
 * source changes are asynchronous, and their completion refreshes the page again.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Vmomi;
using VirtualInfrastructure;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

using Vmomi.Option;
using VmomiSupport;
using VirtualInfrastructure.Events;
using LicenseManager = Vmomi.LicenseManager;

namespace VpxClient.HostConfig
{
	/// <summary>
	/// Host configuration page showing the license source, edition and add-ons of a host.
	/// </summary>
	public class LicenseConfig : VpxClient.HostConfig.HostConfigPage
	{
		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Compared with LocalLicense.LicenseKeys; on a match the license file row shows not
		/// installed and the edition link is turned off.
		/// </summary>
		private const string NOT_CONFIGURED_KEY = "Unlicensed content";

		/// <summary>
		/// Cpu-based pricing
		/// </summary>
		private const string CPU_PACKAGE      = "cpuPackage";
		/// <summary>
		/// Host-based pricing
		/// </summary>
		private const string HOST_PACKAGE     = "host";
		/// <summary>
		/// Its caption is replaced from resources in the constructor.
		/// </summary>
		private   HeaderLabel mLicensedFeaturesHeader;

		/// <summary>
		/// Fetched again on each GetLicenseInfo; the link handlers use it, so they depend on at
		/// least one refresh having run.
		/// </summary>
		LicenseManager mLicMgr;
		/// <summary>
		/// False until the first GetLicenseInfo; it decides whether availability is queried at all
		/// and whether any link is enabled.
		/// </summary>
		bool           mHasLicensePrivilege = false;
		/// <summary>
		/// Set from the first value of the option view in RefreshPage; false whenever reading or
		/// casting that value fails.
		/// </summary>
		bool           mVCManagingServer;
		/// <summary>
		/// Null before the first query and when usage reports no source; a null source shows the
		/// license file row as not installed.
		/// </summary>
		LicenseManager.LicenseSource  mLicenseSource;
		/// <summary>
		/// Empty means no edition is reserved; otherwise it holds a key of mAvailableEditions that
		/// also has a reservation.
		/// </summary>
		string         mProductEdition = "";

		/// <summary>
		/// Scratch state for RefreshPage's option lookup; it is overwritten on every refresh.
		/// </summary>
		Vmomi.Option.OptionManager	mOptions;
		Vmomi.Option.OptionValue		mValNew;
		Vmomi.Option.OptionValueArray mValues;

		/// <summary>
		/// The pending asynchronous license call, or null; while it is set the Cursor property
		/// reports a wait cursor.
		/// </summary>
		MethodInvocation	mCurrentMethod       = null;
		private HeaderLabel	staticLicenseSources;
		private ConfigSummaryRow mRowLicenseServer;
		private ConfigSummaryRow mRowLicenseFile;
		private HeaderLabel staticHostEditionHeader;
		private EvteTo.CustomControls.LinkLabelEx mEditSourceLink;
		private EvteTo.CustomControls.LinkLabelEx mEditEditionLink;
		private HeaderLabel mAddOnsHeader;
		private EvteTo.CustomControls.LinkLabelEx mAddOnsLink;
		private System.Windows.Forms.Panel panelHostFeatures;
		private System.Windows.Forms.Panel panelAddOnFeatures;

		/// <summary>
		/// Each table maps a feature key to a FeatureInfo and is rebuilt on every GetLicenseInfo;
		/// editions hold features whose State_ is null, implicit ones hold Enabled and optional
		/// ones hold Optional.
		/// </summary>
		Hashtable mOptionalFeatures;
		Hashtable mAvailableFeatures;
		Hashtable mAvailableEditions;
		Hashtable mImplicitFeatures;

		/// <summary>
		/// Maps a feature key to its ReservationInfo from the latest usage query; it is passed to
		/// the add-ons dialog.
		/// </summary>
		Hashtable mReservations;

		/// <summary>
		/// Copied from the usage result; when false, the server row is shown as not found and the
		/// edition and add-on links are turned off.
		/// </summary>
		bool		mIsSourceAvailable;

		public LicenseConfig()
		{
            // This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Set the linkable portion of the links
#pragma warning disable 618
			mEditSourceLink.LinkArea = new LinkArea(0, mEditSourceLink.Text.Length);
			// Each link area covers the whole text, so a click anywhere on the link text raises
			// LinkClicked.
			mEditEditionLink.LinkArea = new LinkArea(0, mEditEditionLink.Text.Length);
			mAddOnsLink.LinkArea = new LinkArea(0, mAddOnsLink.Text.Length);
#pragma warning restore 618
			
			// Captions and row names come from localized resources and replace the designer's
			// literal text.
			mLicensedFeaturesHeader.Caption	= Resource.GetString("HostConfig.LicenseConfig.LicensedFeatures");
			staticLicenseSources.Caption	= Resource.GetString("HostConfig.LicenseConfig.LicenseSources");
			mRowLicenseServer.RowName		= Resource.GetString("HostConfig.LicenseConfig.LicServer");
			mRowLicenseFile.RowName			= Resource.GetString("HostConfig.LicenseConfig.HostLicFile");
			staticHostEditionHeader.Caption = Resource.GetString("HostConfig.LicenseConfig.HostEdition");
			mAddOnsHeader.Caption = Resource.GetString("HostConfig.LicenseConfig.AddOns");
			
			mLicenseSource = null;

			mEditSourceLink.LinkClicked	+= new LinkLabelLinkClickedEventHandler(this.mEditSourceLink_LinkClicked);
			mEditEditionLink.LinkClicked	+= new LinkLabelLinkClickedEventHandler(this.mEditEditionLink_LinkClicked);
			mAddOnsLink.LinkClicked		+= new LinkLabelLinkClickedEventHandler(this.mAddOnsLink_LinkClicked);

			// Keeps the designer size as the page's minimum size.
			mMinSize = new Size(this.Size.Width, this.Height);
		}

		/// <summary>
		/// Get the prefix of a license key.  All HW Upgrade keys are prefixed
		/// with "upgrade-", so they are effectively ignored by the method.
		/// </summary>
		private string GetKeyPrefix (string sKey)
		{
			// Returns the text before the first dash, or an empty string when there is no dash;
			// for example "abc-def-1" gives "abc".
			string sPrefix = "";

			int nPosDash = sKey.IndexOf('-');
			if (-1 != nPosDash)
			{
				sPrefix = sKey.Substring(0, nPosDash);
			}

			return sPrefix;

		}//GetKeyPrefix


		/// <summary>
		/// Labels have a fixed height of 16; the label is returned so callers can stack rows by its
		/// Height.
		/// </summary>
		private EvteTo.CustomControls.LabelEx AddLabel ( Control conHost, string sLabelText, int nWidth, Point ptLocation )
		{
			EvteTo.CustomControls.LabelEx labelTemp = new EvteTo.CustomControls.LabelEx();
			labelTemp.AntiAliasedText = false;
			labelTemp.Text = sLabelText;
			labelTemp.Size = new Size (nWidth, 16);
			labelTemp.Location = ptLocation;
			conHost.Controls.Add(labelTemp);

			return labelTemp;
		}//AddLabel


		/// <summary>
		/// Maps the cost unit to a unit word and pluralizes it only for counts above one:
		/// cpuPackage with 2 gives "CPUs", with 1 or 0 gives "CPU", and an unknown unit gives ""
		/// without a plural.
		/// </summary>
		static private string GetUnitLabel ( string sCostUnitType, int nCount )
		{
			string sResult = "";

			if (sCostUnitType == CPU_PACKAGE)
			{
				sResult = "CPU";
			}//if
			else if (sCostUnitType == HOST_PACKAGE)
			{
				sResult = "Host";
			}//else if


			if ((0 < sResult.Length) && (1 < nCount))
			{
				sResult+= "s";
			}//if

			return sResult;

		}//GetUnitLabel


		private string GetLicenseLabel( string sFeatureKey,
										Hashtable hashFeatures, 
										Hashtable hashReservations	)
		{
			LicenseManager.FeatureInfo		featureInfo = null;
			LicenseManager.ReservationInfo	reservation = null;


			// Both lookups are guarded by Contains, so a missing key leaves the local null instead
			// of throwing.
			if ( hashFeatures.Contains(sFeatureKey) )
			{
				featureInfo = hashFeatures[sFeatureKey] as LicenseManager.FeatureInfo;
			}

			if (hashReservations.Contains(sFeatureKey)) 
			{
				reservation = hashReservations[sFeatureKey] as LicenseManager.ReservationInfo;
			}

			// A feature with no reservation shows the same text as the NotUsed state.
			if (null == reservation)
			{
				return Resource.GetString("HostConfig.LicenseConfig.NotUsed");
			}//if no reservation

			switch (reservation.State_)
			{
				case LicenseManager.ReservationInfo.State.NotUsed:
					return Resource.GetString("HostConfig.LicenseConfig.NotUsed");

				case LicenseManager.ReservationInfo.State.NoLicense:
					return Resource.GetString("HostConfig.LicenseConfig.NoLic");

				case LicenseManager.ReservationInfo.State.UnlicensedUse:
					return Resource.GetString("HostConfig.LicenseConfig.UnLicUse");

				case LicenseManager.ReservationInfo.State.Licensed:
					// Fills the format with the required count and its unit; for example Required
					// 4 on a cpuPackage feature passes "4" and "CPUs".
					return String.Format( Resource.GetString("HostConfig.LicenseFeatureList.LicensedFor"),
										  reservation.Required.ToString(),
										  GetUnitLabel(featureInfo.CostUnit_, reservation.Required) );

				// Any state not listed above falls back to the bad-reservation text.
				default:
					return Resource.GetString("HostConfig.LicenseConfig.BadReserv");
			}//switch

		}//GetLicenseLabel

		/// <summary>
		/// Method required by IHostConfigPage
		/// </summary>
		/// <param name="obj">New MO that is being displayed.</param>
		public override void SetObject (ManagedObject obj )
		{
			// Selecting the object that is already shown does nothing, which avoids an extra pair
			// of license queries.
			if (ManagedObject == obj)
				return;

			try
			{
				// monitor the object and report any errors
				base.SetObject (obj);

				// force a display refresh
				RefreshPage();
			}//try
			catch (Exception e)
			{
				// report any errors with a dialog
				Dialogs.ShowException (e);
				// A failure in base.SetObject or RefreshPage is shown to the user and is not
				// rethrown.
				return;
			}//catch
		}//SetObject


		/// <summary>
		/// Method required by IHostConfigPage
		/// </summary>
		protected override void RefreshPage()
		{
			base.RefreshPage();

			try
			{
				mOptions = Globals.Vmomi.ServiceContent.Setting;

				mValNew = null;
				mValues = null;
				mVCManagingServer = false;

				// Get the "matchHostToVirtualCenter" setting, defaulted to true
				
				mValues = mOptions.QueryView("LicenseServer.matchHostToVirtualCenter");

				// When the server holds no value, a default of true is appended to the local view
				// so that mValues[0] below always exists.
				if (mValues.Count == 0)
				{
					mValNew = new OptionValue();
					mValNew.Key = "LicenseServer.matchHostToVirtualCenter";
					mValNew.Value = true;
					mValues.Append (mValNew);
				}//if

				mValNew = mValues[0];
				mVCManagingServer = (bool)mValNew.Value;
			}//try
			catch (Exception x)
			{
				string msg = x.Message;
				// Any failure here leaves mVCManagingServer false, and GetLicenseInfo still runs
				// below.
				mVCManagingServer = false;
			}//catch


			GetLicenseInfo();

		}//RefreshPage


		/// <summary>
		/// The state decides the table; states other than null, Enabled and Optional are dropped,
		/// and keying by Key means sorting the same feature twice just overwrites its entry.
		/// </summary>
		private void SortFeature(LicenseManager.FeatureInfo feature)
		{
			bool addon = feature.State_ == null;

			if (addon)
			{
				mAvailableEditions[feature.Key] = feature;
			}
			else
			{
				if (feature.State_ == LicenseManager.FeatureInfo.State.Enabled)
				{
					mImplicitFeatures[feature.Key] = feature;
				}
				else if (feature.State_ == LicenseManager.FeatureInfo.State.Optional)
				{
					mOptionalFeatures[feature.Key] = feature;
				}
			}
		}


		/// <summary>
		/// Later steps override earlier ones: the source link is only ever switched off here, the
		/// edition link is off for an unconfigured local source or an unavailable source, and the
		/// add-ons link needs both an edition and an available source.
		/// </summary>
		private void EnableLinks(bool sourceAvailable)
		{
			if (!mHasLicensePrivilege)
			{
				mEditSourceLink.Enabled = false;
				mEditEditionLink.Enabled = false;
				mAddOnsLink.Enabled = false;
				return;
			}

			mEditEditionLink.Enabled = true;
			mAddOnsLink.Enabled = true;

			// Licenses on the host may have been removed from VC
			LicenseManager.LocalLicense localSource = (mLicenseSource as LicenseManager.LocalLicense);
			if ((localSource != null) && (localSource.LicenseKeys == NOT_CONFIGURED_KEY))
			{
				mEditEditionLink.Enabled = false;
			}

			// This replaces the value set above, so the add-ons link depends only on whether an
			// edition was found and, below, on source availability.
			mAddOnsLink.Enabled = mProductEdition.Length > 0;

			if (!sourceAvailable)
			{
				mEditEditionLink.Enabled = false;
				mAddOnsLink.Enabled = false;
			}
		}


		/// <summary>
		/// True for exactly the four literal keys below, compared case-sensitively.
		/// </summary>
		private bool IsEdition(string featureKey)
		{
			if ("ESX_FULL" == featureKey || "ESX_VMTN" == featureKey // ENTERPRISE and FREE licenses
				|| "esxFull" == featureKey || "esxVMTN" == featureKey) // 3.6 licenses
			{
				return true;
			}

			return false;
		}


		/// <summary>
		/// This method determines the product edition, optional features and overall license assignment
		/// of this host.
		/// </summary>
		void GetLicenseInfo ()
		{
			try
			{
				mLicMgr = Globals.Vmomi.ServiceContent.LicenseManager;

				Hashtable hashFeatures = new Hashtable();

				// The rows are cleared first so values from an earlier host do not remain when a
				// branch below sets only one of them.
				mRowLicenseServer.RowValue = "";
				mRowLicenseFile.RowValue = "";

				// New tables are created on every call, so a dialog given the earlier tables keeps
				// the earlier contents.
				mAvailableFeatures = new Hashtable();
				mAvailableEditions = new Hashtable();
				mOptionalFeatures = new Hashtable();
				mImplicitFeatures = new Hashtable();

				// Process the current state

				mReservations = new Hashtable();

				// Query the license manager for current usage
				LicenseManager.LicenseUsageInfo usage = mLicMgr.QueryUsage (mManagedObject as HostSystem);

				mLicenseSource = usage.Source;
				mIsSourceAvailable = usage.SourceAvailable;

				foreach (LicenseManager.FeatureInfo featureInfo in usage.FeatureInfo)
				{
					hashFeatures[featureInfo.Key] = featureInfo;
				}
				foreach (LicenseManager.ReservationInfo reservationInfo in usage.ReservationInfo)
				{
					mReservations[reservationInfo.Key] = reservationInfo;
				}

				LicenseManager.AvailabilityInfoArray infoAry = null;

				// Without the privilege, availability is never queried, infoAry stays null and
				// every link is turned off.
				mHasLicensePrivilege = Helper.CheckPrivilegeOnEntity(mManagedObject as ManagedEntity, VmomiSupport.PrivilegeIds.Global.Licenses);
				if (mHasLicensePrivilege)
				{
					// Query the license manager for source availability.  The result is typically completely different from
					// the current state list, reflecting what the host "could" be licensed for.  For example, an unlicensed
					// host that is managed by VC may show ESX Standard is available eventhough the EVAL license is in use.
					// A refused query is shown, and the page is still filled from the usage read
					// above; with no availability the edit links stay off.
					try
					{
						infoAry = mLicMgr.QuerySourceAvailability(mManagedObject as HostSystem);
					}
					catch (Exception x)
					{
						Dialogs.ShowException (x);
					}
				}

                // Build 62930 (RTM 2.5) license keys that are not installed in vc will still show up in query source availability.
                // It causes user got the "no license key license cannot be changed" error when try to click license edit hyperlink.
                // So only add the available license to mAvailableFeatures list if it is in feature list or in reservation list.
                if (infoAry != null)
                {
                    foreach (LicenseManager.AvailabilityInfo info in infoAry)
                    {
                        // A feature is kept when some of it is available, or always when the
                        // source is unavailable; only features also in the usage list are sorted,
                        // and the usage FeatureInfo is used, not the availability one.
                        if (0 < info.Available || mIsSourceAvailable == false)
                        {
                            mAvailableFeatures[info.Feature.Key] = info.Feature;
                            if (hashFeatures.Contains(info.Feature.Key))
                            {
                                LicenseManager.FeatureInfo feature = (LicenseManager.FeatureInfo)hashFeatures[info.Feature.Key];
                                SortFeature(feature);
                            }
                        }
                    }
                }

				// Merge the reservations into the the available features
				foreach (LicenseManager.ReservationInfo reservationInfo in usage.ReservationInfo)
				{
					try
					{
						// Now overlay the in-use features with their current state
						LicenseManager.FeatureInfo feature = hashFeatures[reservationInfo.Key] as LicenseManager.FeatureInfo;
						SortFeature(feature);
					}
					catch
					{}//ignore
				}

				mProductEdition = "";
				// Hashtable order is not defined, so when several editions are reserved, the break
				// keeps whichever one is enumerated first.
				foreach (string editionKey in mAvailableEditions.Keys)
				{
					if (mReservations.Contains(editionKey))
					{
						mProductEdition = editionKey;
						break;
					}
				}// foreach

				// Selectively enable the edit links
				EnableLinks(mIsSourceAvailable && infoAry != null);

				// Populate the product edition panel
				PopulateHostEditionPanel(hashFeatures, mReservations);

				// Populate the add-ons panel
				PopulateAddOnsPanel(hashFeatures, mReservations);
				
				// Update configuration summary fields
				if ( null == mLicenseSource )
				{
					mRowLicenseFile.RowValue = Resource.GetString("HostConfig.LicenseConfig.NotInstalled");
				}//if not configured
				else if (mLicenseSource is LicenseManager.LicenseServer)
				{
					string licenseServer = ((LicenseManager.LicenseServer)mLicenseSource).LicenseServer_;

					// The server string is formatted for display; if the source is unavailable,
					// the formatted name is wrapped in the not-found text.
					mRowLicenseServer.RowValue = VpxClient.Common.Util.Format.LicenseServerFromFlexNet(licenseServer);
					if (!mIsSourceAvailable)
						mRowLicenseServer.RowValue = String.Format(Resource.GetString("HostConfig.LicenseConfig.NotFound"), mRowLicenseServer.RowValue);

					mRowLicenseFile.RowValue = Resource.GetString("HostConfig.LicenseConfig.None");
				}//else if
				else if (mLicenseSource is LicenseManager.LocalLicense)
				{
					if (((LicenseManager.LocalLicense)mLicenseSource).LicenseKeys == NOT_CONFIGURED_KEY)
					{
						mRowLicenseFile.RowValue = Resource.GetString("HostConfig.LicenseConfig.NotInstalled");
					}//if
					else
					{
						mRowLicenseFile.RowValue = Resource.GetString("HostConfig.LicenseConfig.Installed");
					}
				}//else if
			}//try
			catch (Exception x)
			{
				// Any failure in the queries or layout is shown, and the page keeps whatever state
				// was reached before it.
				Dialogs.ShowException (x);
			}//catch
		}//GetLicenseInfo



		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && null != components )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}//Dispose

		/// <summary>
		/// Create the license information panel utilizing the product edition and optional features determined.
		/// </summary>
		private void PopulateHostEditionPanel(Hashtable hashFeatures, Hashtable hashReservations)
		{
			int nNextVertLocation = 0;
			EvteTo.CustomControls.LabelEx labelTmp;

			panelHostFeatures.Controls.Clear();

			// Is there a product edition?
			if (0 == mProductEdition.Length)
			{
				// With no edition only the unlicensed label is added, and the method returns
				// without changing the panel height or moving the add-ons controls.
				AddLabel ( panelHostFeatures, Resource.GetString("HostConfig.LicenseConfig.Unlicensed"), 180, new Point(0, 0));
				return;
			}//if
			else
			{
				LicenseManager.FeatureInfo feature = mAvailableEditions[mProductEdition]
					as LicenseManager.FeatureInfo;

				// The edition name and its reservation status share the first row, with the status
				// placed at x = 190.
				labelTmp = AddLabel (	panelHostFeatures,
					feature.FeatureName,
					180,
					new Point(0, nNextVertLocation));

				labelTmp = AddLabel (	panelHostFeatures,
					GetLicenseLabel(feature.Key, hashFeatures,
					hashReservations),
					panelHostFeatures.Width-190,
					new Point(190, 0));

				nNextVertLocation +=labelTmp.Height;

				// Implicit features follow one per row, indented by 8 pixels; an edition with two
				// implicit features gives a height of 16 + 16 + 16 = 48.
				foreach (LicenseManager.FeatureInfo licensedFeature in mImplicitFeatures.Values)
				{
					labelTmp = AddLabel (panelHostFeatures,
						licensedFeature.FeatureName,
						240,
						new Point(8, nNextVertLocation));

					nNextVertLocation +=labelTmp.Height;
				}// foreach
			}// else - Determine if an edition has been reserved

			panelHostFeatures.Height = nNextVertLocation;

			// Relocate the add ons heading
			mAddOnsHeader.Location = new Point (mAddOnsHeader.Location.X, panelHostFeatures.Location.Y+nNextVertLocation+8);
			mAddOnsLink.Location = new Point (mAddOnsLink.Location.X, panelHostFeatures.Location.Y+nNextVertLocation+8);

            // Build 56456: Move the panel with features list
            panelAddOnFeatures.Location = new Point(panelAddOnFeatures.Location.X, mAddOnsHeader.Location.Y + 26);
        }//PopulateHostEditionPanel


		/// <summary>
		/// Create the license information panel utilizing the add-ons determined as available and the reservations.
		/// </summary>
		private void PopulateAddOnsPanel(Hashtable hashFeatures, Hashtable hashReservations)
		{
			int nNextVertLocation = 0;
			EvteTo.CustomControls.LabelEx labelTmp;

			panelAddOnFeatures.Controls.Clear();
			
			// Without an edition the add-ons panel is left empty, and its height is not changed.
			if (0 == mProductEdition.Length)
			{
				return;
			}

			// Each optional feature gets one row with its name at x = 0 and its reservation status
			// at x = 190; the panel height is the sum of the row heights.
			foreach (LicenseManager.FeatureInfo licensedFeature in mOptionalFeatures.Values)
			{
				labelTmp = AddLabel (	panelAddOnFeatures,
					licensedFeature.FeatureName,
					180,
					new Point(0, nNextVertLocation));

				labelTmp = AddLabel (	panelAddOnFeatures,
					GetLicenseLabel(licensedFeature.Key,
					hashFeatures, hashReservations),
					panelAddOnFeatures.Width-190,
					new Point(190, nNextVertLocation));

				nNextVertLocation +=labelTmp.Height;
			}//foreach extra features

			

			panelAddOnFeatures.Height = nNextVertLocation;


		}//PopulateAddOnsPanel


		protected override void CleanupManagedObjectRelatedData ()
		{
			// Return notification for the pending call is turned off before the base cleanup.
			if (null != mCurrentMethod)
			{
				mCurrentMethod.ReturnNotificationEnabled = false;
			}// if

			base.CleanupManagedObjectRelatedData();
		}//CleanupManagedObjectRelatedData

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LicenseConfig));
			this.mEditSourceLink = new EvteTo.CustomControls.LinkLabelEx();
			this.mLicensedFeaturesHeader = new VpxClient.HeaderLabel();
			this.staticLicenseSources = new VpxClient.HeaderLabel();
			this.mRowLicenseServer = new VpxClient.HostConfig.ConfigSummaryRow();
			this.mRowLicenseFile = new VpxClient.HostConfig.ConfigSummaryRow();
			this.staticHostEditionHeader = new VpxClient.HeaderLabel();
			this.mEditEditionLink = new EvteTo.CustomControls.LinkLabelEx();
			this.mAddOnsHeader = new VpxClient.HeaderLabel();
			this.mAddOnsLink = new EvteTo.CustomControls.LinkLabelEx();
			this.panelHostFeatures = new System.Windows.Forms.Panel();
			this.panelAddOnFeatures = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// mEditSourceLink
			// 
			this.mEditSourceLink.AccessibleDescription = resources.GetString("mEditSourceLink.AccessibleDescription");
			this.mEditSourceLink.AccessibleName = resources.GetString("mEditSourceLink.AccessibleName");
			this.mEditSourceLink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEditSourceLink.Anchor")));
			this.mEditSourceLink.AntiAliasedText = false;
			this.mEditSourceLink.AutoSize = ((bool)(resources.GetObject("mEditSourceLink.AutoSize")));
			this.mEditSourceLink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEditSourceLink.Dock")));
			this.mEditSourceLink.Enabled = ((bool)(resources.GetObject("mEditSourceLink.Enabled")));
			this.mEditSourceLink.Font = ((System.Drawing.Font)(resources.GetObject("mEditSourceLink.Font")));
			this.mEditSourceLink.Image = ((System.Drawing.Image)(resources.GetObject("mEditSourceLink.Image")));
			this.mEditSourceLink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditSourceLink.ImageAlign")));
			this.mEditSourceLink.ImageIndex = ((int)(resources.GetObject("mEditSourceLink.ImageIndex")));
			this.mEditSourceLink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEditSourceLink.ImeMode")));
			this.mEditSourceLink.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mEditSourceLink.LinkArea")));
			this.mEditSourceLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.mEditSourceLink.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			this.mEditSourceLink.Location = ((System.Drawing.Point)(resources.GetObject("mEditSourceLink.Location")));
			this.mEditSourceLink.Name = "mEditSourceLink";
			this.mEditSourceLink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEditSourceLink.RightToLeft")));
			this.mEditSourceLink.Size = ((System.Drawing.Size)(resources.GetObject("mEditSourceLink.Size")));
			this.mEditSourceLink.TabIndex = ((int)(resources.GetObject("mEditSourceLink.TabIndex")));
			this.mEditSourceLink.TabStop = true;
			this.mEditSourceLink.Text = resources.GetString("mEditSourceLink.Text");
			this.mEditSourceLink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditSourceLink.TextAlign")));
			this.mEditSourceLink.Visible = ((bool)(resources.GetObject("mEditSourceLink.Visible")));
			this.mEditSourceLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			// 
			// mLicensedFeaturesHeader
			// 
			this.mLicensedFeaturesHeader.AccessibleDescription = resources.GetString("mLicensedFeaturesHeader.AccessibleDescription");
			this.mLicensedFeaturesHeader.AccessibleName = resources.GetString("mLicensedFeaturesHeader.AccessibleName");
			this.mLicensedFeaturesHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLicensedFeaturesHeader.Anchor")));
			this.mLicensedFeaturesHeader.AutoScroll = ((bool)(resources.GetObject("mLicensedFeaturesHeader.AutoScroll")));
			this.mLicensedFeaturesHeader.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mLicensedFeaturesHeader.AutoScrollMargin")));
			this.mLicensedFeaturesHeader.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mLicensedFeaturesHeader.AutoScrollMinSize")));
			this.mLicensedFeaturesHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mLicensedFeaturesHeader.BackgroundImage")));
			this.mLicensedFeaturesHeader.BorderStyle = VpxClient.HeaderLabel.Style.Line;
			this.mLicensedFeaturesHeader.Caption = "Licensed Features";
			this.mLicensedFeaturesHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLicensedFeaturesHeader.Dock")));
			this.mLicensedFeaturesHeader.Enabled = ((bool)(resources.GetObject("mLicensedFeaturesHeader.Enabled")));
			this.mLicensedFeaturesHeader.Font = ((System.Drawing.Font)(resources.GetObject("mLicensedFeaturesHeader.Font")));
			this.mLicensedFeaturesHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLicensedFeaturesHeader.ImeMode")));
			this.mLicensedFeaturesHeader.Location = ((System.Drawing.Point)(resources.GetObject("mLicensedFeaturesHeader.Location")));
			this.mLicensedFeaturesHeader.Name = "mLicensedFeaturesHeader";
			this.mLicensedFeaturesHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLicensedFeaturesHeader.RightToLeft")));
			this.mLicensedFeaturesHeader.Size = ((System.Drawing.Size)(resources.GetObject("mLicensedFeaturesHeader.Size")));
			this.mLicensedFeaturesHeader.TabIndex = ((int)(resources.GetObject("mLicensedFeaturesHeader.TabIndex")));
			this.mLicensedFeaturesHeader.Visible = ((bool)(resources.GetObject("mLicensedFeaturesHeader.Visible")));
			// 
			// staticLicenseSources
			// 
			this.staticLicenseSources.AccessibleDescription = resources.GetString("staticLicenseSources.AccessibleDescription");
			this.staticLicenseSources.AccessibleName = resources.GetString("staticLicenseSources.AccessibleName");
			this.staticLicenseSources.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLicenseSources.Anchor")));
			this.staticLicenseSources.AutoScroll = ((bool)(resources.GetObject("staticLicenseSources.AutoScroll")));
			this.staticLicenseSources.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("staticLicenseSources.AutoScrollMargin")));
			this.staticLicenseSources.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("staticLicenseSources.AutoScrollMinSize")));
			this.staticLicenseSources.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticLicenseSources.BackgroundImage")));
			this.staticLicenseSources.BorderStyle = VpxClient.HeaderLabel.Style.DottedLine;
			this.staticLicenseSources.Caption = "License Sources";
			this.staticLicenseSources.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLicenseSources.Dock")));
			this.staticLicenseSources.Enabled = ((bool)(resources.GetObject("staticLicenseSources.Enabled")));
			this.staticLicenseSources.Font = ((System.Drawing.Font)(resources.GetObject("staticLicenseSources.Font")));
			this.staticLicenseSources.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLicenseSources.ImeMode")));
			this.staticLicenseSources.Location = ((System.Drawing.Point)(resources.GetObject("staticLicenseSources.Location")));
			this.staticLicenseSources.Name = "staticLicenseSources";
			this.staticLicenseSources.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLicenseSources.RightToLeft")));
			this.staticLicenseSources.Size = ((System.Drawing.Size)(resources.GetObject("staticLicenseSources.Size")));
			this.staticLicenseSources.TabIndex = ((int)(resources.GetObject("staticLicenseSources.TabIndex")));
			this.staticLicenseSources.Visible = ((bool)(resources.GetObject("staticLicenseSources.Visible")));
			// 
			// mRowLicenseServer
			// 
			this.mRowLicenseServer.AccessibleDescription = resources.GetString("mRowLicenseServer.AccessibleDescription");
			this.mRowLicenseServer.AccessibleName = resources.GetString("mRowLicenseServer.AccessibleName");
			this.mRowLicenseServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowLicenseServer.Anchor")));
			this.mRowLicenseServer.AutoScroll = ((bool)(resources.GetObject("mRowLicenseServer.AutoScroll")));
			this.mRowLicenseServer.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowLicenseServer.AutoScrollMargin")));
			this.mRowLicenseServer.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowLicenseServer.AutoScrollMinSize")));
			this.mRowLicenseServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowLicenseServer.BackgroundImage")));
			this.mRowLicenseServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowLicenseServer.Dock")));
			this.mRowLicenseServer.Enabled = ((bool)(resources.GetObject("mRowLicenseServer.Enabled")));
			this.mRowLicenseServer.Font = ((System.Drawing.Font)(resources.GetObject("mRowLicenseServer.Font")));
			this.mRowLicenseServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowLicenseServer.ImeMode")));
			this.mRowLicenseServer.Location = ((System.Drawing.Point)(resources.GetObject("mRowLicenseServer.Location")));
			this.mRowLicenseServer.Name = "mRowLicenseServer";
			this.mRowLicenseServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowLicenseServer.RightToLeft")));
			this.mRowLicenseServer.RowName = "License Server:";
			this.mRowLicenseServer.RowValue = "--";
			this.mRowLicenseServer.Size = ((System.Drawing.Size)(resources.GetObject("mRowLicenseServer.Size")));
			this.mRowLicenseServer.TabIndex = ((int)(resources.GetObject("mRowLicenseServer.TabIndex")));
			this.mRowLicenseServer.Visible = ((bool)(resources.GetObject("mRowLicenseServer.Visible")));
			// 
			// mRowLicenseFile
			// 
			this.mRowLicenseFile.AccessibleDescription = resources.GetString("mRowLicenseFile.AccessibleDescription");
			this.mRowLicenseFile.AccessibleName = resources.GetString("mRowLicenseFile.AccessibleName");
			this.mRowLicenseFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowLicenseFile.Anchor")));
			this.mRowLicenseFile.AutoScroll = ((bool)(resources.GetObject("mRowLicenseFile.AutoScroll")));
			this.mRowLicenseFile.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowLicenseFile.AutoScrollMargin")));
			this.mRowLicenseFile.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowLicenseFile.AutoScrollMinSize")));
			this.mRowLicenseFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowLicenseFile.BackgroundImage")));
			this.mRowLicenseFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowLicenseFile.Dock")));
			this.mRowLicenseFile.Enabled = ((bool)(resources.GetObject("mRowLicenseFile.Enabled")));
			this.mRowLicenseFile.Font = ((System.Drawing.Font)(resources.GetObject("mRowLicenseFile.Font")));
			this.mRowLicenseFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowLicenseFile.ImeMode")));
			this.mRowLicenseFile.Location = ((System.Drawing.Point)(resources.GetObject("mRowLicenseFile.Location")));
			this.mRowLicenseFile.Name = "mRowLicenseFile";
			this.mRowLicenseFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowLicenseFile.RightToLeft")));
			this.mRowLicenseFile.RowName = "Host License File:";
			this.mRowLicenseFile.RowValue = "--";
			this.mRowLicenseFile.Size = ((System.Drawing.Size)(resources.GetObject("mRowLicenseFile.Size")));
			this.mRowLicenseFile.TabIndex = ((int)(resources.GetObject("mRowLicenseFile.TabIndex")));
			this.mRowLicenseFile.Visible = ((bool)(resources.GetObject("mRowLicenseFile.Visible")));
			// 
			// staticHostEditionHeader
			// 
			this.staticHostEditionHeader.AccessibleDescription = resources.GetString("staticHostEditionHeader.AccessibleDescription");
			this.staticHostEditionHeader.AccessibleName = resources.GetString("staticHostEditionHeader.AccessibleName");
			this.staticHostEditionHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticHostEditionHeader.Anchor")));
			this.staticHostEditionHeader.AutoScroll = ((bool)(resources.GetObject("staticHostEditionHeader.AutoScroll")));
			this.staticHostEditionHeader.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("staticHostEditionHeader.AutoScrollMargin")));
			this.staticHostEditionHeader.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("staticHostEditionHeader.AutoScrollMinSize")));
			this.staticHostEditionHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticHostEditionHeader.BackgroundImage")));
			this.staticHostEditionHeader.BorderStyle = VpxClient.HeaderLabel.Style.DottedLine;
			this.staticHostEditionHeader.Caption = "ESX Server License Type";
			this.staticHostEditionHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticHostEditionHeader.Dock")));
			this.staticHostEditionHeader.Enabled = ((bool)(resources.GetObject("staticHostEditionHeader.Enabled")));
			this.staticHostEditionHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticHostEditionHeader.Font")));
			this.staticHostEditionHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticHostEditionHeader.ImeMode")));
			this.staticHostEditionHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticHostEditionHeader.Location")));
			this.staticHostEditionHeader.Name = "staticHostEditionHeader";
			this.staticHostEditionHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticHostEditionHeader.RightToLeft")));
			this.staticHostEditionHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticHostEditionHeader.Size")));
			this.staticHostEditionHeader.TabIndex = ((int)(resources.GetObject("staticHostEditionHeader.TabIndex")));
			this.staticHostEditionHeader.Visible = ((bool)(resources.GetObject("staticHostEditionHeader.Visible")));
			// 
			// mEditEditionLink
			// 
			this.mEditEditionLink.AccessibleDescription = resources.GetString("mEditEditionLink.AccessibleDescription");
			this.mEditEditionLink.AccessibleName = resources.GetString("mEditEditionLink.AccessibleName");
			this.mEditEditionLink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEditEditionLink.Anchor")));
			this.mEditEditionLink.AntiAliasedText = false;
			this.mEditEditionLink.AutoSize = ((bool)(resources.GetObject("mEditEditionLink.AutoSize")));
			this.mEditEditionLink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEditEditionLink.Dock")));
			this.mEditEditionLink.Enabled = ((bool)(resources.GetObject("mEditEditionLink.Enabled")));
			this.mEditEditionLink.Font = ((System.Drawing.Font)(resources.GetObject("mEditEditionLink.Font")));
			this.mEditEditionLink.Image = ((System.Drawing.Image)(resources.GetObject("mEditEditionLink.Image")));
			this.mEditEditionLink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditEditionLink.ImageAlign")));
			this.mEditEditionLink.ImageIndex = ((int)(resources.GetObject("mEditEditionLink.ImageIndex")));
			this.mEditEditionLink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEditEditionLink.ImeMode")));
			this.mEditEditionLink.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mEditEditionLink.LinkArea")));
			this.mEditEditionLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.mEditEditionLink.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			this.mEditEditionLink.Location = ((System.Drawing.Point)(resources.GetObject("mEditEditionLink.Location")));
			this.mEditEditionLink.Name = "mEditEditionLink";
			this.mEditEditionLink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEditEditionLink.RightToLeft")));
			this.mEditEditionLink.Size = ((System.Drawing.Size)(resources.GetObject("mEditEditionLink.Size")));
			this.mEditEditionLink.TabIndex = ((int)(resources.GetObject("mEditEditionLink.TabIndex")));
			this.mEditEditionLink.TabStop = true;
			this.mEditEditionLink.Text = resources.GetString("mEditEditionLink.Text");
			this.mEditEditionLink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditEditionLink.TextAlign")));
			this.mEditEditionLink.Visible = ((bool)(resources.GetObject("mEditEditionLink.Visible")));
			this.mEditEditionLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			// 
			// mAddOnsHeader
			// 
			this.mAddOnsHeader.AccessibleDescription = resources.GetString("mAddOnsHeader.AccessibleDescription");
			this.mAddOnsHeader.AccessibleName = resources.GetString("mAddOnsHeader.AccessibleName");
			this.mAddOnsHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAddOnsHeader.Anchor")));
			this.mAddOnsHeader.AutoScroll = ((bool)(resources.GetObject("mAddOnsHeader.AutoScroll")));
			this.mAddOnsHeader.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mAddOnsHeader.AutoScrollMargin")));
			this.mAddOnsHeader.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mAddOnsHeader.AutoScrollMinSize")));
			this.mAddOnsHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAddOnsHeader.BackgroundImage")));
			this.mAddOnsHeader.BorderStyle = VpxClient.HeaderLabel.Style.DottedLine;
			this.mAddOnsHeader.Caption = "Add-Ons";
			this.mAddOnsHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAddOnsHeader.Dock")));
			this.mAddOnsHeader.Enabled = ((bool)(resources.GetObject("mAddOnsHeader.Enabled")));
			this.mAddOnsHeader.Font = ((System.Drawing.Font)(resources.GetObject("mAddOnsHeader.Font")));
			this.mAddOnsHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAddOnsHeader.ImeMode")));
			this.mAddOnsHeader.Location = ((System.Drawing.Point)(resources.GetObject("mAddOnsHeader.Location")));
			this.mAddOnsHeader.Name = "mAddOnsHeader";
			this.mAddOnsHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAddOnsHeader.RightToLeft")));
			this.mAddOnsHeader.Size = ((System.Drawing.Size)(resources.GetObject("mAddOnsHeader.Size")));
			this.mAddOnsHeader.TabIndex = ((int)(resources.GetObject("mAddOnsHeader.TabIndex")));
			this.mAddOnsHeader.Visible = ((bool)(resources.GetObject("mAddOnsHeader.Visible")));
			// 
			// mAddOnsLink
			// 
			this.mAddOnsLink.AccessibleDescription = resources.GetString("mAddOnsLink.AccessibleDescription");
			this.mAddOnsLink.AccessibleName = resources.GetString("mAddOnsLink.AccessibleName");
			this.mAddOnsLink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAddOnsLink.Anchor")));
			this.mAddOnsLink.AntiAliasedText = false;
			this.mAddOnsLink.AutoSize = ((bool)(resources.GetObject("mAddOnsLink.AutoSize")));
			this.mAddOnsLink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAddOnsLink.Dock")));
			this.mAddOnsLink.Enabled = ((bool)(resources.GetObject("mAddOnsLink.Enabled")));
			this.mAddOnsLink.Font = ((System.Drawing.Font)(resources.GetObject("mAddOnsLink.Font")));
			this.mAddOnsLink.Image = ((System.Drawing.Image)(resources.GetObject("mAddOnsLink.Image")));
			this.mAddOnsLink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddOnsLink.ImageAlign")));
			this.mAddOnsLink.ImageIndex = ((int)(resources.GetObject("mAddOnsLink.ImageIndex")));
			this.mAddOnsLink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAddOnsLink.ImeMode")));
			this.mAddOnsLink.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mAddOnsLink.LinkArea")));
			this.mAddOnsLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.mAddOnsLink.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			this.mAddOnsLink.Location = ((System.Drawing.Point)(resources.GetObject("mAddOnsLink.Location")));
			this.mAddOnsLink.Name = "mAddOnsLink";
			this.mAddOnsLink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAddOnsLink.RightToLeft")));
			this.mAddOnsLink.Size = ((System.Drawing.Size)(resources.GetObject("mAddOnsLink.Size")));
			this.mAddOnsLink.TabIndex = ((int)(resources.GetObject("mAddOnsLink.TabIndex")));
			this.mAddOnsLink.TabStop = true;
			this.mAddOnsLink.Text = resources.GetString("mAddOnsLink.Text");
			this.mAddOnsLink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddOnsLink.TextAlign")));
			this.mAddOnsLink.Visible = ((bool)(resources.GetObject("mAddOnsLink.Visible")));
			this.mAddOnsLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			// 
			// panelHostFeatures
			// 
			this.panelHostFeatures.AccessibleDescription = resources.GetString("panelHostFeatures.AccessibleDescription");
			this.panelHostFeatures.AccessibleName = resources.GetString("panelHostFeatures.AccessibleName");
			this.panelHostFeatures.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelHostFeatures.Anchor")));
			this.panelHostFeatures.AutoScroll = ((bool)(resources.GetObject("panelHostFeatures.AutoScroll")));
			this.panelHostFeatures.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelHostFeatures.AutoScrollMargin")));
			this.panelHostFeatures.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelHostFeatures.AutoScrollMinSize")));
			this.panelHostFeatures.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelHostFeatures.BackgroundImage")));
			this.panelHostFeatures.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelHostFeatures.Dock")));
			this.panelHostFeatures.Enabled = ((bool)(resources.GetObject("panelHostFeatures.Enabled")));
			this.panelHostFeatures.Font = ((System.Drawing.Font)(resources.GetObject("panelHostFeatures.Font")));
			this.panelHostFeatures.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelHostFeatures.ImeMode")));
			this.panelHostFeatures.Location = ((System.Drawing.Point)(resources.GetObject("panelHostFeatures.Location")));
			this.panelHostFeatures.Name = "panelHostFeatures";
			this.panelHostFeatures.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelHostFeatures.RightToLeft")));
			this.panelHostFeatures.Size = ((System.Drawing.Size)(resources.GetObject("panelHostFeatures.Size")));
			this.panelHostFeatures.TabIndex = ((int)(resources.GetObject("panelHostFeatures.TabIndex")));
			this.panelHostFeatures.Text = resources.GetString("panelHostFeatures.Text");
			this.panelHostFeatures.Visible = ((bool)(resources.GetObject("panelHostFeatures.Visible")));
			// 
			// panelAddOnFeatures
			// 
			this.panelAddOnFeatures.AccessibleDescription = resources.GetString("panelAddOnFeatures.AccessibleDescription");
			this.panelAddOnFeatures.AccessibleName = resources.GetString("panelAddOnFeatures.AccessibleName");
			this.panelAddOnFeatures.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelAddOnFeatures.Anchor")));
			this.panelAddOnFeatures.AutoScroll = ((bool)(resources.GetObject("panelAddOnFeatures.AutoScroll")));
			this.panelAddOnFeatures.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelAddOnFeatures.AutoScrollMargin")));
			this.panelAddOnFeatures.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelAddOnFeatures.AutoScrollMinSize")));
			this.panelAddOnFeatures.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelAddOnFeatures.BackgroundImage")));
			this.panelAddOnFeatures.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelAddOnFeatures.Dock")));
			this.panelAddOnFeatures.Enabled = ((bool)(resources.GetObject("panelAddOnFeatures.Enabled")));
			this.panelAddOnFeatures.Font = ((System.Drawing.Font)(resources.GetObject("panelAddOnFeatures.Font")));
			this.panelAddOnFeatures.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelAddOnFeatures.ImeMode")));
			this.panelAddOnFeatures.Location = ((System.Drawing.Point)(resources.GetObject("panelAddOnFeatures.Location")));
			this.panelAddOnFeatures.Name = "panelAddOnFeatures";
			this.panelAddOnFeatures.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelAddOnFeatures.RightToLeft")));
			this.panelAddOnFeatures.Size = ((System.Drawing.Size)(resources.GetObject("panelAddOnFeatures.Size")));
			this.panelAddOnFeatures.TabIndex = ((int)(resources.GetObject("panelAddOnFeatures.TabIndex")));
			this.panelAddOnFeatures.Text = resources.GetString("panelAddOnFeatures.Text");
			this.panelAddOnFeatures.Visible = ((bool)(resources.GetObject("panelAddOnFeatures.Visible")));
			// 
			// LicenseConfig
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mEditSourceLink);
			this.Controls.Add(this.panelAddOnFeatures);
			this.Controls.Add(this.panelHostFeatures);
			this.Controls.Add(this.mAddOnsLink);
			this.Controls.Add(this.mAddOnsHeader);
			this.Controls.Add(this.mEditEditionLink);
			this.Controls.Add(this.staticHostEditionHeader);
			this.Controls.Add(this.mRowLicenseFile);
			this.Controls.Add(this.mRowLicenseServer);
			this.Controls.Add(this.staticLicenseSources);
			this.Controls.Add(this.mLicensedFeaturesHeader);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "LicenseConfig";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion


		/// <summary>
		/// Handle the asynchronous method return
		/// </summary>
		/// <param name="method">Method that completed</param>
		private void OnLicenseChangeCompleted (MethodInvocation method)
		{
			// Cleared first so the Cursor property goes back to the normal cursor whatever the
			// outcome.
			mCurrentMethod = null;

			if (method.Error != null)
			{
				// Only a shortage of licenses during ConfigureSource offers a release; Args[1] is
				// the source passed after the host in that call.
				if (method.Error is Vmomi.Fault.NotEnoughLicenses && method.MetaData.Name == "ConfigureSource")
				{
					OfferLicenseRelease(((object[])method.Args)[1] as LicenseManager.LicenseSource);
				}//if
				else
				{
					// an error occurred, so show the user
					Dialogs.ShowException (method.Error);
				}//else
			}//if there was an error
			else
			{
				// On success the whole page is queried again to show the new state.
				RefreshPage();
			}//else
		}//OnLicenseChangeCompleted

        
        /// <summary>
        /// On Yes, SetEdition is called with an empty edition before the same source is configured
        /// again with the same completion handler, so another shortage offers the release once
        /// more.
        /// </summary>
        void OfferLicenseRelease(LicenseManager.LicenseSource source) {
            string msgTitle = Resource.GetString("HostConfig.LicensedFeatures.OfferLicenseRelease");
            string msgRelease = Resource.GetString("HostConfig.LicensedFeatures.OfferLicenseReleaseLabel");

            DialogResult retVal = Dialogs.ShowYesNoQs(msgTitle, msgRelease);
            if (retVal == DialogResult.Yes) {
                // Release license and set that one.
                HostSystem host = mManagedObject as HostSystem;
                mLicMgr.SetEdition(host, "");
                mCurrentMethod = mLicMgr.ConfigureSource(host,
                                source,
                                new MethodInvocationReturnHandler(OnLicenseChangeCompleted));
            }
        }

        /// <summary>
        /// Reports a wait cursor while a license call is pending; the setter always goes to the
        /// base, whatever is pending.
        /// </summary>
        public override Cursor Cursor
        {
            get
            {
                if (mCurrentMethod == null)
                    return base.Cursor;
                else
                    return Cursors.WaitCursor;
            }
            set
            {
                base.Cursor = value;
            }
        }

        private void mEditSourceLink_LinkClicked (object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormSetLicenseSource	formSource = new FormSetLicenseSource();
            // The dialog starts from the current source, which may be null.
            formSource.LicenseSource = mLicenseSource;


            DialogResult retVal = formSource.ShowDialog(this);

            // The host is reconfigured only when the dialog is confirmed and reports that a
            // different source was chosen.
            if ((DialogResult.OK == retVal) && (formSource.NewSourceSelected) )
            {
                // Pending window messages are processed so the closed dialog's area repaints
                // before the call starts.
                Application.DoEvents();
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Update the host license source
                    mCurrentMethod = mLicMgr.ConfigureSource (mManagedObject as HostSystem,
                        formSource.LicenseSource,
                        new MethodInvocationReturnHandler(OnLicenseChangeCompleted));
                }//try
                catch (Exception x)
                {
                    Dialogs.ShowException (x);
                    return;
                }//catch
            }//if something changed

        }//mEditSourceLink_LinkClicked


        private void mEditEditionLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormSelectLicenseEdition formEdition = new FormSelectLicenseEdition();
            // The dialog gets the live edition table and the current edition; SetEdition is called
            // only if the chosen edition differs.
            formEdition.AvailableEditions = mAvailableEditions;
            formEdition.ProductEdition = mProductEdition;

            DialogResult retVal = formEdition.ShowDialog(this);

            if (DialogResult.OK == retVal)
            {
                Application.DoEvents();

                if (formEdition.ProductEdition != mProductEdition)
                {
                    try
                    {
                        mCurrentMethod = mLicMgr.SetEdition(mManagedObject as HostSystem,
                            formEdition.ProductEdition,
                            new MethodInvocationReturnHandler(OnLicenseChangeCompleted));
                    }//try
                    catch (Exception x)
                    {
                        Dialogs.ShowException (x);
                        return;
                    }//catch
                }// if - the product edition has changed
            }// if - value changed
        }//mEditEditionLink_LinkClicked

        private void mAddOnsLink_LinkClicked (object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Instantiate form - make it a modal dialog and show it
            FormSelectAddOns	formAddOns = new FormSelectAddOns();
            // The dialog gets the live optional feature and reservation tables, and InitForm must
            // run before it is shown.
            formAddOns.OptionalFeatures = mOptionalFeatures;
            formAddOns.Reservations = mReservations;
            formAddOns.InitForm();
            
            DialogResult retVal = formAddOns.ShowDialog(this);

            if (DialogResult.OK == retVal)
            {
                // Something changed in the list of add-ons, enable and disable features as necessary.
                ArrayList enabledFeatures  = formAddOns.EnabledFeatures;
                ArrayList disabledFeatures = formAddOns.DisabledFeatures;

                // OK - toggle the add-on features
                HostSystem host = mManagedObject as HostSystem;
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                // Enables run before disables, each in its own try so one failed feature does not
                // stop the rest; failures are ignored and are not shown.
                foreach (string featureKey in enabledFeatures)
                {
                    try
                    {
                        mLicMgr.Enable(host, featureKey);
                    }//try
                    catch
                    {}//ignore
				}

                foreach (string featureKey in disabledFeatures)
                {
                    try
                    {
                        mLicMgr.Disable(host, featureKey);
                    }//try
                    catch
                    {}//ignore
				}

				// refresh the license state display
				RefreshPage();
				// The page is refreshed once after all the calls, and the cursor is reset only
				// after that refresh.
				Cursor.Current = Cursors.Default;
			}//if

		}//mAddOnsLink_LinkClicked

	}//class LicenseConfig
}
