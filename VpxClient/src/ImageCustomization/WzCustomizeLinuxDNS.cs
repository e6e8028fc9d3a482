/*
 * Edits the guest-wide DNS servers and search suffixes held in the customization wizard's
 * SpecData.GlobalIPSettings. OnActivate first applies any settings preset through the
 * GlobalIPSettings property, then loads up to three server addresses into the text boxes and the
 * suffixes into the list. ValidateData checks the boxes as IP addresses and, only if all pass,
 * writes both lists back to the spec. The Add and Remove buttons edit the suffix list, and
 * ToggleControls keeps their enabled state in step with the text box and selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using Vmomi.Vm.Customization;

namespace VpxClient.ImageCustomization
{
   /// <summary>
   /// Wizard page for the DNS servers and search suffixes of a Linux guest, which are global to
   /// the guest rather than per adapter.
   /// </summary>
   public class WzCustomizeLinuxDNS : TocWzPage
   {
      private System.Windows.Forms.GroupBox mGroupServers;
      private System.Windows.Forms.Label staticDns1;
      private System.Windows.Forms.TextBox mTxtDns1;
      private System.Windows.Forms.Label staticDns2;
      private System.Windows.Forms.TextBox mTxtDns2;
      private System.Windows.Forms.Label staticDns3;
      private System.Windows.Forms.TextBox mTxtDns3;
      private System.Windows.Forms.GroupBox mGroupSuffixes;
      private System.Windows.Forms.TextBox mTxtSuffix;
      private System.Windows.Forms.Button mBtnAdd;
      private System.Windows.Forms.ListBox mListSuffixes;
      private System.Windows.Forms.Button mBtnRemove;

      /// <summary>
      /// Pending settings, applied once: OnActivate copies them into the spec and clears this
      /// field, so later activations show the spec, including edits saved by ValidateData.
      /// </summary>
      private GlobalIPSettings mGlobalIPSettings = null;

      private string ResourcePrefix = "ImageCustomization.WzCustomizeLinuxDNS.";

      public WzCustomizeLinuxDNS(TocWizard.TocWizard wizard) : base(wizard)
      {
         InitializeComponent();
         mTitle = Resource.GetString(ResourcePrefix + "Title");
         mSubtitle = Resource.GetString(ResourcePrefix + "SubTitle");
         mTocEntry = mTitle;
         mPageContextID = 1122;
      }

      /// <summary>
      /// Settings to start from, as from a scheduled task; they replace the spec's on the next
      /// activation.
      /// </summary>
      public GlobalIPSettings GlobalIPSettings
      {
         set { mGlobalIPSettings = value; }
      }

      public override void OnActivate()
      {
         WzCustomize wizard = (WzCustomize)mWizard;
         if (mGlobalIPSettings != null)
         {
            wizard.SpecData.GlobalIPSettings = mGlobalIPSettings;
            mGlobalIPSettings = null;
         }
         GlobalIPSettings settings = wizard.SpecData.GlobalIPSettings;
         TextBox[] boxes = new TextBox[] { mTxtDns1, mTxtDns2, mTxtDns3 };
         // Box i shows server i when the list has that many entries, otherwise it is cleared; e.g.
         // a one-entry list fills the primary box and empties the other two. Only the first three
         // servers are shown.
         for (int i = 0; i < boxes.Length; i++)
         {
            boxes[i].Text = (settings != null && settings.DnsServerList != null && i < settings.DnsServerList.Count)
                            ? settings.DnsServerList[i] : String.Empty;
         }
         // Cleared first so repeated activations do not append the suffixes again.
         mListSuffixes.Items.Clear();
         if (settings != null && settings.DnsSuffixList != null)
         {
            foreach (string suffix in settings.DnsSuffixList)
            {
               mListSuffixes.Items.Add(suffix);
            }
         }
         ToggleControls();
         // Next is always enabled because every field may be left empty.
         mWizard.NextEnabled = true;
         mTxtDns1.Focus();
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         TextBox[] boxes = new TextBox[] { mTxtDns1, mTxtDns2, mTxtDns3 };
         foreach (TextBox box in boxes)
         {
            System.Net.IPAddress address;
            string text = box.Text.Trim();
            // Blank boxes are allowed; the first non-blank box that IPAddress.TryParse rejects
            // (IPv4 and IPv6 forms both parse) stops validation with an error and focus on that
            // box, before anything is written to the spec.
            if (text.Length > 0 && !System.Net.IPAddress.TryParse(text, out address))
            {
               Dialogs.ShowError(Resource.GetString("NWz.CustomizeInputPage.InvalidAddress"), mTitle);
               box.SelectAll();
               box.Focus();
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }
         }

         WzCustomize wizard = (WzCustomize)mWizard;
         if (wizard.SpecData.GlobalIPSettings == null)
         {
            wizard.SpecData.GlobalIPSettings = GlobalIPSettings.NewInstance();
         }
         // Blank boxes are skipped, so the list is compacted: with the primary box empty and the
         // other two filled, two servers are saved and appear in the primary and secondary boxes
         // on the next activation.
         StringArray servers = new StringArray();
         foreach (TextBox box in boxes)
         {
            if (box.Text.Trim().Length > 0)
            {
               servers.Append(box.Text.Trim());
            }
         }
         StringArray suffixes = new StringArray();
         foreach (string suffix in mListSuffixes.Items)
         {
            suffixes.Append(suffix);
         }
         // Both lists are replaced wholesale; with no entries they become empty arrays rather than
         // null.
         wizard.SpecData.GlobalIPSettings.DnsServerList = servers;
         wizard.SpecData.GlobalIPSettings.DnsSuffixList = suffixes;
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      public override void AddSummaryItems(ListView list)
      {
         // Built from the boxes as they stand, not from the spec: non-blank trimmed entries joined
         // with ", ". The row is added even when there are none, with an empty value, and suffixes
         // are not listed.
         string servers = String.Empty;
         foreach (TextBox box in new TextBox[] { mTxtDns1, mTxtDns2, mTxtDns3 })
         {
            if (box.Text.Trim().Length > 0)
            {
               servers += (servers.Length > 0 ? ", " : "") + box.Text.Trim();
            }
         }
         ListViewItem item = new ListViewItem(Resource.GetString(ResourcePrefix + "SummaryServers"));
         item.SubItems.Add(servers);
         list.Items.Add(item);
      }

      private void ToggleControls()
      {
         mBtnAdd.Enabled = (mTxtSuffix.Text.Trim().Length > 0);
         mBtnRemove.Enabled = (mListSuffixes.SelectedIndex >= 0);
      }

      private void mTxtSuffix_TextChanged(object sender, EventArgs e)
      {
         ToggleControls();
      }

      private void mListSuffixes_SelectedIndexChanged(object sender, EventArgs e)
      {
         ToggleControls();
      }

      private void mBtnAdd_Click(object sender, EventArgs e)
      {
         string suffix = mTxtSuffix.Text.Trim();
         // Blank text and exact duplicates (case-sensitive string comparison) are not added, but
         // the box is cleared either way, which through TextChanged disables Add again.
         if (suffix.Length > 0 && !mListSuffixes.Items.Contains(suffix))
         {
            mListSuffixes.Items.Add(suffix);
         }
         mTxtSuffix.Text = String.Empty;
      }

      private void mBtnRemove_Click(object sender, EventArgs e)
      {
         if (mListSuffixes.SelectedIndex >= 0)
         {
            mListSuffixes.Items.RemoveAt(mListSuffixes.SelectedIndex);
         }
      }

      #region Component Designer generated code
      /// <summary>
      /// The label sits 3 pixels below its box's top and takes the tab index just before the box,
      /// so its &amp; mnemonic moves focus to the box; calls with 0, 2 and 4 give tab order 0 to 5.
      /// </summary>
      private void AddField(Label label, string text, TextBox box, int top, int tab)
      {
         label.Location = new Point(12, top + 3);
         label.Size = new Size(140, 16);
         label.Text = text;
         label.TabIndex = tab;
         box.Location = new Point(156, top);
         box.Size = new Size(150, 20);
         box.TabIndex = tab + 1;
         mGroupServers.Controls.Add(label);
         mGroupServers.Controls.Add(box);
      }

      private void InitializeComponent()
      {
         this.mGroupServers = new System.Windows.Forms.GroupBox();
         this.staticDns1 = new System.Windows.Forms.Label();
         this.mTxtDns1 = new System.Windows.Forms.TextBox();
         this.staticDns2 = new System.Windows.Forms.Label();
         this.mTxtDns2 = new System.Windows.Forms.TextBox();
         this.staticDns3 = new System.Windows.Forms.Label();
         this.mTxtDns3 = new System.Windows.Forms.TextBox();
         this.mGroupSuffixes = new System.Windows.Forms.GroupBox();
         this.mTxtSuffix = new System.Windows.Forms.TextBox();
         this.mBtnAdd = new System.Windows.Forms.Button();
         this.mListSuffixes = new System.Windows.Forms.ListBox();
         this.mBtnRemove = new System.Windows.Forms.Button();
         this.mGroupServers.SuspendLayout();
         this.mGroupSuffixes.SuspendLayout();
         this.SuspendLayout();
         //
         // mGroupServers
         //
         this.mGroupServers.Location = new System.Drawing.Point(8, 8);
         this.mGroupServers.Name = "mGroupServers";
         this.mGroupServers.Size = new System.Drawing.Size(400, 100);
         this.mGroupServers.TabIndex = 0;
         this.mGroupServers.TabStop = false;
         this.mGroupServers.Text = "DNS servers";
         AddField(this.staticDns1, "&Primary DNS:", this.mTxtDns1, 18, 0);
         AddField(this.staticDns2, "&Secondary DNS:", this.mTxtDns2, 44, 2);
         AddField(this.staticDns3, "&Tertiary DNS:", this.mTxtDns3, 70, 4);
         //
         // mGroupSuffixes
         //
         this.mGroupSuffixes.Location = new System.Drawing.Point(8, 116);
         this.mGroupSuffixes.Name = "mGroupSuffixes";
         this.mGroupSuffixes.Size = new System.Drawing.Size(400, 172);
         this.mGroupSuffixes.TabIndex = 1;
         this.mGroupSuffixes.TabStop = false;
         this.mGroupSuffixes.Text = "DNS search path";
         //
         // mTxtSuffix
         //
         this.mTxtSuffix.Location = new System.Drawing.Point(12, 20);
         this.mTxtSuffix.Name = "mTxtSuffix";
         this.mTxtSuffix.Size = new System.Drawing.Size(290, 20);
         this.mTxtSuffix.TabIndex = 0;
         this.mTxtSuffix.TextChanged += new System.EventHandler(this.mTxtSuffix_TextChanged);
         //
         // mBtnAdd
         //
         this.mBtnAdd.Location = new System.Drawing.Point(310, 18);
         this.mBtnAdd.Name = "mBtnAdd";
         this.mBtnAdd.Size = new System.Drawing.Size(78, 23);
         this.mBtnAdd.TabIndex = 1;
         this.mBtnAdd.Text = "&Add";
         this.mBtnAdd.Click += new System.EventHandler(this.mBtnAdd_Click);
         //
         // mListSuffixes
         //
         this.mListSuffixes.Location = new System.Drawing.Point(12, 48);
         this.mListSuffixes.Name = "mListSuffixes";
         this.mListSuffixes.Size = new System.Drawing.Size(290, 108);
         this.mListSuffixes.TabIndex = 2;
         this.mListSuffixes.SelectedIndexChanged += new System.EventHandler(this.mListSuffixes_SelectedIndexChanged);
         //
         // mBtnRemove
         //
         this.mBtnRemove.Location = new System.Drawing.Point(310, 48);
         this.mBtnRemove.Name = "mBtnRemove";
         this.mBtnRemove.Size = new System.Drawing.Size(78, 23);
         this.mBtnRemove.TabIndex = 3;
         this.mBtnRemove.Text = "&Remove";
         this.mBtnRemove.Click += new System.EventHandler(this.mBtnRemove_Click);
         this.mGroupSuffixes.Controls.Add(this.mTxtSuffix);
         this.mGroupSuffixes.Controls.Add(this.mBtnAdd);
         this.mGroupSuffixes.Controls.Add(this.mListSuffixes);
         this.mGroupSuffixes.Controls.Add(this.mBtnRemove);
         //
         // WzCustomizeLinuxDNS
         //
         this.Controls.Add(this.mGroupServers);
         this.Controls.Add(this.mGroupSuffixes);
         this.Name = "WzCustomizeLinuxDNS";
         this.Size = new System.Drawing.Size(416, 296);
         this.mGroupServers.ResumeLayout(false);
         this.mGroupSuffixes.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
