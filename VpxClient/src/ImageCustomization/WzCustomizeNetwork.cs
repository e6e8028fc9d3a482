/*
 * Lets the user choose all-DHCP or custom adapter settings for the customization spec held by the
 * WzCustomize wizard. On activation it first copies any settings handed in through NicSettings
 * into the spec, then checks the radio that matches what the spec already holds. Only a user's
 * click calls Rethread, not that programmatic check. When the page validates with typical chosen,
 * it overwrites each adapter in the spec with a plain DHCP one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;
using Vmomi.Vm.Customization;

namespace VpxClient.ImageCustomization
{
   /// <summary>
   /// Wizard page that chooses typical network settings (DHCP on every adapter) or custom ones,
   /// which the next page sets adapter by adapter. The choice rethreads the wizard.
   /// </summary>
   public class WzCustomizeNetwork : TocWzPage
   {
      private System.Windows.Forms.RadioButton mRadioTypical;
      private System.Windows.Forms.Label staticTypical;
      private System.Windows.Forms.RadioButton mRadioCustom;
      private System.Windows.Forms.Label staticCustom;

      private AdapterMappingArray mNicSettings = null;
      /// <summary>
      /// True only while OnActivate sets the radios, so the CheckedChanged events this raises do
      /// not call Rethread.
      /// </summary>
      private bool mInActivate = false;

      private string ResourcePrefix = "ImageCustomization.WzCustomizeNetwork.";

      public WzCustomizeNetwork(TocWizard.TocWizard wizard) : base(wizard)
      {
         InitializeComponent();
         mTitle = Resource.GetString(ResourcePrefix + "Title");
         mSubtitle = Resource.GetString(ResourcePrefix + "SubTitle");
         mTocEntry = mTitle;
         mPageContextID = 1117;
      }

      /// <summary>
      /// Adapter settings to start from, as from a scheduled task; they replace the spec's on the
      /// next activation.
      /// </summary>
      public AdapterMappingArray NicSettings
      {
         set { mNicSettings = value; }
      }

      public bool TypicalSettings()
      {
         return mRadioTypical.Checked;
      }

      /// <summary>
      /// Typical settings mean every adapter gets its address by DHCP and names no servers.
      /// </summary>
      private static bool IsTypical(AdapterMappingArray map)
      {
         // A missing map counts as typical, so the typical radio gets checked.
         if (map == null)
         {
            return true;
         }
         foreach (AdapterMapping mapping in map)
         {
            // Entries without adapter settings are skipped, so a map holding only such entries is
            // also typical.
            if (mapping == null || mapping.Adapter == null)
            {
               continue;
            }
            IPSettings settings = mapping.Adapter;
            // Example: an adapter with a DHCP generator but one entry in DnsServerList fails here,
            // so the page opens on custom.
            if (!(settings.Ip is DhcpIpGenerator) ||
                (settings.PrimaryWINS != null && settings.PrimaryWINS.Length > 0) ||
                (settings.SecondaryWINS != null && settings.SecondaryWINS.Length > 0) ||
                (settings.DnsServerList != null && settings.DnsServerList.Count > 0))
            {
               return false;
            }
         }
         return true;
      }

      public override void OnActivate()
      {
         WzCustomize wizard = (WzCustomize)mWizard;
         if (mNicSettings != null)
         {
            wizard.SpecData.NicSettingMap = mNicSettings;
            // Cleared so the handed-in settings apply once; later activations read the spec as it
            // stands.
            mNicSettings = null;
         }
         mInActivate = true;
         bool typical = IsTypical(wizard.SpecData.NicSettingMap);
         mRadioTypical.Checked = typical;
         mRadioCustom.Checked = !typical;
         mInActivate = false;
         mWizard.NextEnabled = true;
         base.OnActivate();
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         WzCustomize wizard = (WzCustomize)mWizard;
         // With custom chosen the spec is left alone; with typical, every non-null mapping gets a
         // fresh IPSettings with only a DHCP generator set, dropping any static address, WINS or
         // DNS entries.
         if (mRadioTypical.Checked && wizard.SpecData.NicSettingMap != null)
         {
            foreach (AdapterMapping mapping in wizard.SpecData.NicSettingMap)
            {
               if (mapping != null)
               {
                  mapping.Adapter = IPSettings.NewInstance();
                  mapping.Adapter.Ip = DhcpIpGenerator.NewInstance();
               }
            }
         }
         // Always OK, since nothing on this page can be invalid.
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      public override void AddSummaryItems(ListView list)
      {
         mSummaryOption = Resource.GetString(ResourcePrefix + "Summary");
         // The summary value is read from the resource key ending in Typical or Custom, according
         // to the radio state.
         mSummaryValue = Resource.GetString(ResourcePrefix + (mRadioTypical.Checked ? "Typical" : "Custom"));
         base.AddSummaryItems(list);
      }

      /// <summary>
      /// Custom settings add the page for the adapters; the wizard rethreads for either choice.
      /// </summary>
      private void Radio_CheckedChanged(object sender, EventArgs e)
      {
         RadioButton radio = sender as RadioButton;
         // Both radios share this handler, and each also fires when it is unchecked; acting only
         // on the one that became checked rethreads once per change.
         if (!mInActivate && radio != null && radio.Checked && mWizard != null)
         {
            ((WzCustomize)mWizard).Rethread(this);
         }
      }

      #region Component Designer generated code
      /// <summary>
      /// Typical starts checked here, and OnActivate then resets both radios from the spec.
      /// </summary>
      private void InitializeComponent()
      {
         this.mRadioTypical = new System.Windows.Forms.RadioButton();
         this.staticTypical = new System.Windows.Forms.Label();
         this.mRadioCustom = new System.Windows.Forms.RadioButton();
         this.staticCustom = new System.Windows.Forms.Label();
         this.SuspendLayout();
         //
         // mRadioTypical
         //
         this.mRadioTypical.Checked = true;
         this.mRadioTypical.Location = new System.Drawing.Point(8, 8);
         this.mRadioTypical.Name = "mRadioTypical";
         this.mRadioTypical.Size = new System.Drawing.Size(400, 20);
         this.mRadioTypical.TabIndex = 0;
         this.mRadioTypical.TabStop = true;
         this.mRadioTypical.Text = "&Typical settings";
         this.mRadioTypical.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
         //
         // staticTypical
         //
         this.staticTypical.Location = new System.Drawing.Point(26, 30);
         this.staticTypical.Name = "staticTypical";
         this.staticTypical.Size = new System.Drawing.Size(380, 28);
         this.staticTypical.TabIndex = 1;
         this.staticTypical.Text = "Every network adapter gets its address and servers by DHCP.";
         //
         // mRadioCustom
         //
         this.mRadioCustom.Location = new System.Drawing.Point(8, 64);
         this.mRadioCustom.Name = "mRadioCustom";
         this.mRadioCustom.Size = new System.Drawing.Size(400, 20);
         this.mRadioCustom.TabIndex = 2;
         this.mRadioCustom.Text = "&Custom settings";
         this.mRadioCustom.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
         //
         // staticCustom
         //
         this.staticCustom.Location = new System.Drawing.Point(26, 86);
         this.staticCustom.Name = "staticCustom";
         this.staticCustom.Size = new System.Drawing.Size(380, 28);
         this.staticCustom.TabIndex = 3;
         this.staticCustom.Text = "The settings of each network adapter are entered on the next page.";
         //
         // WzCustomizeNetwork
         //
         this.Controls.Add(this.mRadioTypical);
         this.Controls.Add(this.staticTypical);
         this.Controls.Add(this.mRadioCustom);
         this.Controls.Add(this.staticCustom);
         this.Name = "WzCustomizeNetwork";
         this.Size = new System.Drawing.Size(416, 296);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
