/*
 * Asks for the values a customization spec leaves open and writes them back as fixed values. On
 * each activation the name box is enabled only when the identity's name generator is an
 * UnknownNameGenerator. One labelled text box is then built for each adapter mapping whose IP
 * generator is an UnknownIpGenerator. ValidateData checks every answer before changing anything,
 * stopping at the first bad one with an error and focus on that box, so a rejected page leaves the
 * spec as it was. Only then are the generators replaced with FixedName and FixedIp. The Spec
 * property and the name generator accessors select the right field for a LinuxPrep or a Sysprep
 * identity.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using Customization = Vmomi.Vm.Customization;

namespace VpxClient.VMConfig
{
   /// <summary>
   /// Wizard page for the values a customization spec leaves to be asked when it is used: the
   /// computer name (an UnknownNameGenerator) and the IP address of each network adapter with an
   /// UnknownIpGenerator. The customization page injects it only when the spec has such values;
   /// Next writes the answers into the clone spec's customization as fixed values.
   /// </summary>
   public class NWzCustomizeInputPage : TocWzPage
   {
      private System.Windows.Forms.Label staticName;
      private System.Windows.Forms.TextBox mTxtName;
      private System.Windows.Forms.Label staticAdapters;
      private System.Windows.Forms.Panel mPanelAdapters;
      private NWz mNWz;

      // One text box per adapter asked for, with the index of its adapter mapping in the Tag.
      private ArrayList mAdapterBoxes = new ArrayList();

      public NWzCustomizeInputPage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         InitializeComponent();
         mNWz = (NWz)myBoss;
         mGroupDepth = 1;
         mTitle = Resource.GetString("NWz.CustomizeInputPage.Title");
         mSubtitle = Resource.GetString("NWz.CustomizeInputPage.Subtitle");
         mTocEntry = Resource.GetString("NWz.CustomizeInputPage.TOCentry");
         mSummaryOption = String.Empty;
      }

      /// <summary>
      /// Read through the wizard on every use, so the answers are written straight into
      /// OutCloneSpec's customization.
      /// </summary>
      private Customization.Specification Spec
      {
         get { return mNWz.OutCloneSpec.Customization; }
      }

      /// <summary>
      /// The name generator of the spec's identity, or null for an identity without one.
      /// </summary>
      private Customization.NameGenerator NameGenerator
      {
         get
         {
            if (Spec.Identity is Customization.LinuxPrep)
            {
               return ((Customization.LinuxPrep)Spec.Identity).HostName;
            }
            if (Spec.Identity is Customization.Sysprep)
            {
               return ((Customization.Sysprep)Spec.Identity).UserData.ComputerName;
            }
            return null;
         }
      }

      /// <summary>
      /// For an identity of any other type nothing is set.
      /// </summary>
      private void SetNameGenerator(Customization.NameGenerator nameGen)
      {
         if (Spec.Identity is Customization.LinuxPrep)
         {
            ((Customization.LinuxPrep)Spec.Identity).HostName = nameGen;
         }
         else if (Spec.Identity is Customization.Sysprep)
         {
            ((Customization.Sysprep)Spec.Identity).UserData.ComputerName = nameGen;
         }
      }

      public override void OnActivate()
      {
         // The box's Enabled state is also the flag ValidateData uses to decide whether a name is
         // required and written.
         bool askName = NameGenerator is Customization.UnknownNameGenerator;
         staticName.Enabled = askName;
         mTxtName.Enabled = askName;

         // Rebuilt on every visit, since another spec may have been chosen meanwhile.
         mPanelAdapters.Controls.Clear();
         mAdapterBoxes.Clear();
         // Vertical offset inside the scrolling panel; each row takes 26 pixels, so the third row
         // starts at 52. The label sits 3 pixels lower to line up with its box.
         int top = 0;
         for (int i = 0; i < Spec.NicSettingMap.Count; i++)
         {
            Customization.AdapterMapping mapping = Spec.NicSettingMap[i];
            // Skipped mappings still advance i, so the label numbers follow position in
            // NicSettingMap. With boxes only for entries 0 and 2, the labels read "NIC 1" and "NIC
            // 3".
            if (mapping == null || !(mapping.Adapter.Ip is Customization.UnknownIpGenerator))
            {
               continue;
            }
            Label label = new Label();
            label.Location = new Point(0, top + 3);
            label.Size = new Size(120, 16);
            label.Text = "NIC " + (i + 1) + ":";
            TextBox box = new TextBox();
            box.Location = new Point(124, top);
            box.Size = new Size(160, 20);
            // Keeps the mapping index, so the answer is written to the right mapping even when
            // earlier mappings got no box.
            box.Tag = i;
            mPanelAdapters.Controls.Add(label);
            mPanelAdapters.Controls.Add(box);
            mAdapterBoxes.Add(box);
            top += 26;
         }
         staticAdapters.Enabled = (mAdapterBoxes.Count > 0);
         base.OnActivate();
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // Text is trimmed, so a name made only of spaces counts as missing.
         if (mTxtName.Enabled && mTxtName.Text.Trim().Length == 0)
         {
            Dialogs.ShowError(Resource.GetString("NWz.CustomizeInputPage.NameMissing"), mTitle);
            mTxtName.Focus();
            return TocWizard.TocWizard.PageValidationResult.Invalid;
         }
         foreach (TextBox box in mAdapterBoxes)
         {
            System.Net.IPAddress address;
            // IPAddress.TryParse accepts both IPv4 and IPv6 text.
            if (!System.Net.IPAddress.TryParse(box.Text.Trim(), out address))
            {
               Dialogs.ShowError(Resource.GetString("NWz.CustomizeInputPage.InvalidAddress"), mTitle);
               box.Focus();
               return TocWizard.TocWizard.PageValidationResult.Invalid;
            }
         }

         // Reached only after every field has passed, so the spec is changed all at once or not at
         // all.
         if (mTxtName.Enabled)
         {
            Customization.FixedName name = Customization.FixedName.NewInstance();
            name.Name = mTxtName.Text.Trim();
            SetNameGenerator(name);
         }
         foreach (TextBox box in mAdapterBoxes)
         {
            Customization.FixedIp ip = Customization.FixedIp.NewInstance();
            ip.IpAddress = box.Text.Trim();
            // The Tag holds a boxed int, so it is unboxed here.
            Spec.NicSettingMap[(int)box.Tag].Adapter.Ip = ip;
         }
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      #region Windows controls
      private void InitializeComponent()
      {
         this.staticName = new System.Windows.Forms.Label();
         this.mTxtName = new System.Windows.Forms.TextBox();
         this.staticAdapters = new System.Windows.Forms.Label();
         this.mPanelAdapters = new System.Windows.Forms.Panel();
         this.SuspendLayout();
         //
         // staticName
         //
         this.staticName.Location = new System.Drawing.Point(8, 11);
         this.staticName.Name = "staticName";
         this.staticName.Size = new System.Drawing.Size(120, 16);
         this.staticName.TabIndex = 0;
         this.staticName.Text = "Computer &name:";
         //
         // mTxtName
         //
         this.mTxtName.Location = new System.Drawing.Point(132, 8);
         this.mTxtName.MaxLength = 63;
         this.mTxtName.Name = "mTxtName";
         this.mTxtName.Size = new System.Drawing.Size(160, 20);
         this.mTxtName.TabIndex = 1;
         //
         // staticAdapters
         //
         this.staticAdapters.Location = new System.Drawing.Point(8, 44);
         this.staticAdapters.Name = "staticAdapters";
         this.staticAdapters.Size = new System.Drawing.Size(400, 16);
         this.staticAdapters.TabIndex = 2;
         this.staticAdapters.Text = "IP addresses of the network adapters:";
         //
         // mPanelAdapters
         //
         this.mPanelAdapters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                     | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.mPanelAdapters.AutoScroll = true;
         this.mPanelAdapters.Location = new System.Drawing.Point(8, 64);
         this.mPanelAdapters.Name = "mPanelAdapters";
         this.mPanelAdapters.Size = new System.Drawing.Size(400, 224);
         this.mPanelAdapters.TabIndex = 3;
         //
         // NWzCustomizeInputPage
         //
         this.Controls.Add(this.staticName);
         this.Controls.Add(this.mTxtName);
         this.Controls.Add(this.staticAdapters);
         this.Controls.Add(this.mPanelAdapters);
         this.Name = "NWzCustomizeInputPage";
         this.Size = new System.Drawing.Size(416, 296);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
