/*
 * A wizard page lets the user pick a time zone for a Sysprep customization spec. The constructor
 * fills a drop-down from I18N.GetTimeZones and preselects the local zone by its standard name.
 * OnActivate then replaces that choice with the key already stored in the spec's
 * GuiUnattended.TimeZone, when there is one. ValidateData writes the chosen entry's key back into
 * the spec, and AddSummaryItems shows its display name. All three share tzList, and its order must
 * match the combo's items.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using VpxClient.Common;

namespace VpxClient.ImageCustomization
{
   /// <summary>
   /// Summary description for WzCustomizeTimezone.
   /// </summary>
   public class WzCustomizeTimezone : TocWizard.TocWzPage
   {
      /// <summary>
      /// Set to DropDownList in InitializeComponent, so the user cannot type text and SelectedItem
      /// is always one of the tzList values added below.
      /// </summary>
      private ComboBox  mComboTimeZone;
      private Label label1;
      /// <summary>
      /// Filled once in the constructor and read again by OnActivate and ValidateData, so reloading
      /// the combo without reloading this list would break the index match.
      /// </summary>
      private SortedList tzList;

      private Container components = null;

      /// <summary>
      /// Sets page titles and help context, then fills the combo from the time zone list and
      /// preselects the local zone.
      /// </summary>
      public WzCustomizeTimezone(TocWizard.TocWizard wizard) : base (wizard)
      {
         InitializeComponent();

         mTitle    = Resource.GetString("ImageCustomization.WzCustomizeTimezone.Title");
         mSubtitle = Resource.GetString("ImageCustomization.WzCustomizeTimezone.SubTitle");
         mTocEntry = mTitle;

         // tzList maps int time zone keys to display names. The combo items are its values in the
         // same order, so a combo index is also a tzList index.
         tzList = I18N.GetTimeZones();
         mComboTimeZone.Items.Clear();
         mComboTimeZone.Items.AddRange(new ArrayList(tzList.Values).ToArray());
         // If the local standard name matches no display name, IndexOfValue gives -1 and the combo
         // starts with nothing selected.
         mComboTimeZone.SelectedIndex = tzList.IndexOfValue(System.TimeZone.CurrentTimeZone.StandardName);

         // Help Page
         mPageContextID = 1115;
      }



      public override void OnActivate()
      {
         WzCustomize wzCust = (WzCustomize)mWizard;
         // The identity is cast to Sysprep here. Reads of its GuiUnattended below happen inside
         // the try.
         Vmomi.Vm.Customization.Sysprep sysprep = (Vmomi.Vm.Customization.Sysprep) wzCust.SpecData.Identity;
         try{
            // A negative value means the spec holds no time zone, so the preselected zone stays.
            if (sysprep.GuiUnattended.TimeZone >= 0){
               // A key not in tzList gives -1, which clears the selection.
               mComboTimeZone.SelectedIndex = tzList.IndexOfKey (sysprep.GuiUnattended.TimeZone);
            }
         }
         catch(Exception e){
            // Any failure while reading the spec, such as GuiUnattended being null, is swallowed
            // and shown as an error, and the current selection is kept.
            Helper.ConsumeException(e);
            Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomize.ErrorReadingSpec"), mTitle); 
         }
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // Nothing is selected when OnActivate cleared the combo for an unknown key or the local
         // zone had no match. In that case the page is invalid and the spec stays unchanged.
         if (mComboTimeZone.SelectedItem == null){
            return TocWizard.TocWizard.PageValidationResult.Invalid;
         }

         WzCustomize wzCust = (WzCustomize)mWizard;
         Vmomi.Vm.Customization.Sysprep sysprep = (Vmomi.Vm.Customization.Sysprep) wzCust.SpecData.Identity;
         // Maps the chosen display name back to its key. IndexOfValue returns the first match, so
         // display names must be unique.
         sysprep.GuiUnattended.TimeZone = (int) tzList.GetKey(tzList.IndexOfValue (mComboTimeZone.SelectedItem.ToString()));
         return TocWizard.TocWizard.PageValidationResult.OK;

      }

      public override void AddSummaryItems(ListView list)
      {
         // Adds one summary row, with the localized label in the first column and the zone's
         // display name in the sub-item.
         ListViewItem lvTimeZone = new ListViewItem(Resource.GetString("ImageCustomization.WzCustomizeTimezone.Summary"));
         // Needs a selection, which ValidateData requires before the wizard moves on.
         lvTimeZone.SubItems.Add(mComboTimeZone.SelectedItem.ToString());
         
         list.Items.Add(lvTimeZone);
      }

      /// <summary>
      /// Releases the designer container only on an explicit Dispose. The base then disposes the
      /// child controls.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if(disposing && components != null){
            components.Dispose();
         }

         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary>
      /// Reads layout, text and accessibility values from this type's resource file, so localized
      /// resources decide size and position. DropDownStyle is the one behavior set in code.
      /// </summary>
      private void InitializeComponent() {
         ResourceManager resources = new ResourceManager(typeof(WzCustomizeTimezone));
         this.mComboTimeZone = new System.Windows.Forms.ComboBox();
         this.label1 = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mComboTimeZone
         // 
         this.mComboTimeZone.AccessibleDescription = resources.GetString("mComboTimeZone.AccessibleDescription");
         this.mComboTimeZone.AccessibleName = resources.GetString("mComboTimeZone.AccessibleName");
         this.mComboTimeZone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboTimeZone.Anchor")));
         this.mComboTimeZone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboTimeZone.BackgroundImage")));
         this.mComboTimeZone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboTimeZone.Dock")));
         this.mComboTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboTimeZone.Enabled = ((bool)(resources.GetObject("mComboTimeZone.Enabled")));
         this.mComboTimeZone.Font = ((System.Drawing.Font)(resources.GetObject("mComboTimeZone.Font")));
         this.mComboTimeZone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboTimeZone.ImeMode")));
         this.mComboTimeZone.IntegralHeight = ((bool)(resources.GetObject("mComboTimeZone.IntegralHeight")));
         this.mComboTimeZone.ItemHeight = ((int)(resources.GetObject("mComboTimeZone.ItemHeight")));
         this.mComboTimeZone.Location = ((System.Drawing.Point)(resources.GetObject("mComboTimeZone.Location")));
         this.mComboTimeZone.MaxDropDownItems = ((int)(resources.GetObject("mComboTimeZone.MaxDropDownItems")));
         this.mComboTimeZone.MaxLength = ((int)(resources.GetObject("mComboTimeZone.MaxLength")));
         this.mComboTimeZone.Name = "mComboTimeZone";
         this.mComboTimeZone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboTimeZone.RightToLeft")));
         this.mComboTimeZone.Size = ((System.Drawing.Size)(resources.GetObject("mComboTimeZone.Size")));
         this.mComboTimeZone.TabIndex = ((int)(resources.GetObject("mComboTimeZone.TabIndex")));
         this.mComboTimeZone.Text = resources.GetString("mComboTimeZone.Text");
         this.mComboTimeZone.Visible = ((bool)(resources.GetObject("mComboTimeZone.Visible")));
         // 
         // label1
         // 
         this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
         this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
         this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
         this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
         this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
         this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
         this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
         this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
         this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
         this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
         this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
         this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
         this.label1.Name = "label1";
         this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
         this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
         this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
         this.label1.Text = resources.GetString("label1.Text");
         this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
         this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
         // 
         // WzCustomizeTimezone
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.label1);
         this.Controls.Add(this.mComboTimeZone);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "WzCustomizeTimezone";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);
      }
      #endregion
   }
}
