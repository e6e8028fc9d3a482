/*
 * Runs one wizard page that sets up to four network adapters for a virtual machine: how many there
 * are, which network each joins, optionally its adapter type, and a connect flag. OnActivate scans
 * the wizard's device options to decide whether the type column is offered, fills the network
 * lists through PopulateNetworks, and then selects the stored count. Every control change flows
 * through OnCountSelChanged or OnDataChanged into CountChanged or DataChanged. Those write to the
 * wizard's shared mHardware object and redraw the rows through UpdateControls, and AbleNext
 * decides whether Next is enabled. AddSummaryItems later reads the same mHardware values to list
 * the choices. mOfferType must be set before PopulateNetworks and UpdateControls run, since both
 * read it.
 */
using Vmomi;
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;
namespace VpxClient.VMConfig
{
   /// <summary>
   /// Summary description for NWzTypicalNICPage.
   /// </summary>
   public class NWzTypicalNICPage : TocWzPage
   {
      /// <summary>
      /// Its five items are ordered so that the selected index equals the adapter count, 0 to 4.
      /// UpdateControls, AbleNext and CountChanged all rely on that.
      /// </summary>
      private System.Windows.Forms.ComboBox cmbCount;
      private System.Windows.Forms.Label lblNetwork;
      private System.Windows.Forms.Label lblAdapter;
      private System.Windows.Forms.Label lblConnect;

      private System.Windows.Forms.Label lblNIC1;
      private System.Windows.Forms.ComboBox cmbNet1;
      private System.Windows.Forms.ComboBox cmbAdapter1;
      private System.Windows.Forms.CheckBox chkConnect1;

      private System.Windows.Forms.Label lblNIC2;
      private System.Windows.Forms.ComboBox cmbNet2;
      private System.Windows.Forms.ComboBox cmbAdapter2;
      private System.Windows.Forms.CheckBox chkConnect2;

      private System.Windows.Forms.Label lblNIC3;
      private System.Windows.Forms.ComboBox cmbNet3;
      private System.Windows.Forms.ComboBox cmbAdapter3;
      private System.Windows.Forms.CheckBox chkConnect3;

      private System.Windows.Forms.Label lblNIC4;
      private System.Windows.Forms.ComboBox cmbNet4;
      private System.Windows.Forms.ComboBox cmbAdapter4;
      private System.Windows.Forms.CheckBox chkConnect4;
      private System.Windows.Forms.LinkLabel linkAdapter;
      private System.Windows.Forms.Label labelAdapter3;
      private System.Windows.Forms.Label labelAdapter2;
      private System.Windows.Forms.Label labelAdapter1;
      private System.Windows.Forms.GroupBox grpNormal;
      private System.Windows.Forms.Label staticCount;
      private System.Windows.Forms.GroupBox grpWarning;
      private System.Windows.Forms.LinkLabel linkWarning4;
      private System.Windows.Forms.PictureBox picWarning;
      private System.Windows.Forms.Label lblBigHonkinWarning;
      /// <summary>
      /// The owning wizard, cast from the constructor argument. Its mHardware object is the shared
      /// store this page reads and writes, and its Options and Target supply the device options and
      /// the network list.
      /// </summary>
      private NWz mNWz;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Set by OnActivate from the PCNet32 device option. Its SupportsMorphing flag decides,
      /// together with mVmxnet, whether the type column is offered.
      /// </summary>
      private Vmomi.Vm.Device.VirtualPCNet32Option mVlance = null;
      /// <summary>
      /// Set by OnActivate when a Vmxnet option exists. It stays null otherwise, which turns the
      /// type column off.
      /// </summary>
      private Vmomi.Vm.Device.VirtualVmxnetOption mVmxnet = null;
      private Vmomi.Vm.Device.VirtualEthernetCardOption.NetworkBackingOption mModern = null;
      /// <summary>
      /// True only when the adapter-type column is shown. Set on each OnActivate call and read by
      /// PopulateNetworks, UpdateControls, DataChanged and AddNICSummary.
      /// </summary>
      private bool mOfferType = false;
      /// <summary>
      /// Localized type names, used both as the adapter combo items and as summary text. The combos
      /// are read by index, not by these strings.
      /// </summary>
      private string mLabelVlance = String.Empty;
      private string mLabelVmxnet = String.Empty;
      /// <summary>
      /// Existing cards passed in through Nics. Null means there is nothing to preload, and the
      /// stored count stands.
      /// </summary>
      private ArrayList mNICs = null;
      /// <summary>
      /// Builds the controls only. mNWz, the titles and the type labels stay unset on this path, so
      /// the page methods that read them need the other constructor.
      /// </summary>
      public NWzTypicalNICPage()
      {
         InitializeComponent();
         // The whole text of each link label becomes the clickable area, whatever length the
         // localized text has.
         this.linkAdapter.LinkArea = new System.Windows.Forms.LinkArea(0, this.linkAdapter.Text.Length);
         this.linkWarning4.LinkArea = new System.Windows.Forms.LinkArea(0, this.linkWarning4.Text.Length);

      }
      /// <summary>
      /// The working constructor. myBoss must be an NWz, since the cast below throws
      /// InvalidCastException for any other wizard type.
      /// </summary>
      public NWzTypicalNICPage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         InitializeComponent();

         // The resource text holds a literal backslash-n sequence, which is turned into real line
         // breaks here.
         this.lblBigHonkinWarning.Text = this.lblBigHonkinWarning.Text.Replace(@"\n", Environment.NewLine);
         // The warning group sits exactly over the normal group. PopulateNetworks swaps which one
         // is visible.
         this.grpWarning.Location = this.grpNormal.Location;
         this.grpWarning.Hide();

         this.mNWz = (NWz)myBoss;
         mLabelVlance = Resource.GetString("BWz.NIC.Vlance");
         mLabelVmxnet = Resource.GetString("BWz.NIC.Vmxnet");
         this.mGroupDepth = 0;
         this.mTitle = Resource.GetString("NWz.NICpage.Title");
         this.mSubtitle = Resource.GetString("NWz.NICpage.Subtitle");
         this.mTocEntry = Resource.GetString("NWz.NICpage.TOCentry");
         this.mPageContextID = 1008;

         // Turn on nice "focus" control for impaired stalwarts.
         EvteTo.CustomControls.Tranformation.FocusBox.Apply(chkConnect1);
         EvteTo.CustomControls.Tranformation.FocusBox.Apply(chkConnect2);
         EvteTo.CustomControls.Tranformation.FocusBox.Apply(chkConnect3);
         EvteTo.CustomControls.Tranformation.FocusBox.Apply(chkConnect4);

      }
      /// <summary>
      /// Adds a network row for NIC index (1-based). A type row is added only when the type choice
      /// is offered.
      /// </summary>
      private void AddNICSummary(ListView list, int index, string net, bool isVmxnet)
      {
         ListViewItem item = null;
         // The format string takes the 1-based index as its argument, so index 3 yields the
         // network label for the third adapter.
         item = new ListViewItem(string.Format(Resource.GetString("NWz.Summary.Network"), index));
         item.SubItems.Add(net);
         list.Items.Add(item);
         if (mOfferType)
         {
            item = new ListViewItem(string.Format(Resource.GetString("NWz.Summary.NICtype"), index));
            // The stored flag picks the label, not the combo: true gives the Vmxnet name and false
            // the PCNet32 name.
            item.SubItems.Add(isVmxnet ? mLabelVmxnet : mLabelVlance);
            list.Items.Add(item);
         }
      }
      /// <summary>
      /// Adds the NIC count, or "none" for 0. Then it adds one group of rows per adapter, up to the
      /// count. For example, a count of 2 lists NIC 1 and NIC 2.
      /// </summary>
      public override void AddSummaryItems(ListView list)
      {
         // The count comes from mHardware, not cmbCount. It therefore reflects what CountChanged
         // stored, or the 0 forced by PopulateNetworks when the target has no networks.
         int count = mNWz.mHardware.NICcount;
         ListViewItem item = new ListViewItem(Resource.GetString("NWz.Summary.NICcount"));
         if (count > 0)
         {
            item.SubItems.Add(count.ToString());
         }
         else
         {
            item.SubItems.Add(Resource.GetString("NWz.Summary.None"));
         }
         list.Items.Add(item);
         if (count > 0)
         {
            AddNICSummary(list, 1, mNWz.mHardware.NIC1Name, mNWz.mHardware.NIC1Vmxnet);
         }
         if (count > 1)
         {
            AddNICSummary(list, 2, mNWz.mHardware.NIC2Name, mNWz.mHardware.NIC2Vmxnet);
         }
         if (count > 2)
         {
            AddNICSummary(list, 3, mNWz.mHardware.NIC3Name, mNWz.mHardware.NIC3Vmxnet);
         }
         if (count > 3)
         {
            AddNICSummary(list, 4, mNWz.mHardware.NIC4Name, mNWz.mHardware.NIC4Vmxnet);
         }
      }
      /// <summary>
      /// Each call rescans the options, redoes the layout and rebuilds the lists, so nothing here
      /// assumes a first call. Moving the connect column gives the same result on repeat calls,
      /// because dataLeft comes from lblAdapter, which never moves.
      /// </summary>
      public override void OnActivate()
      {
         // Looks through the device options for the three Ethernet card kinds. Each option found
         // is also stored on the wizard's hardware settings for later use.
         foreach (Vmomi.Vm.Device.VirtualDeviceOption opt in (ArrayObject)(mNWz.Options.HardwareOptions.VirtualDeviceOption))
         {
            if (opt is Vmomi.Vm.Device.VirtualPCNet32Option)
            {
               // Each PCNet32 option found replaces the previous one, so if several are listed,
               // the last one wins.
               mVlance = opt as Vmomi.Vm.Device.VirtualPCNet32Option;
               this.mNWz.mHardware.OptionVlance = mVlance;
               ArrayObject backings = (ArrayObject)mVlance.BackingOption_;
               foreach (Vmomi.Vm.Device.VirtualDeviceOption.BackingOption backing in backings)
               {
                  if (backing is Vmomi.Vm.Device.VirtualEthernetCardOption.NetworkBackingOption)
                  {
                     // If several network backing options are listed, the last one found is kept.
                     mModern = backing as Vmomi.Vm.Device.VirtualEthernetCardOption.NetworkBackingOption;
                  }
               }
            }
            else if (opt is Vmomi.Vm.Device.VirtualVmxnetOption)
            {
               mVmxnet = opt as Vmomi.Vm.Device.VirtualVmxnetOption;
               this.mNWz.mHardware.OptionVmxnet = mVmxnet;
            }
            else if (opt is Vmomi.Vm.Device.VirtualE1000Option)
            {
               // Only stored on mHardware. Nothing on this page reads it or offers E1000 as a
               // choice.
               this.mNWz.mHardware.OptionE1000 = opt as Vmomi.Vm.Device.VirtualE1000Option;
            }
         }
         // A PCNet32 option must exist. Either Vmxnet must exist or PCNet32 must support morphing,
         // because mOfferType depends on both.
         VpxDebug.Assert(null != mVlance);
         VpxDebug.Assert(null != mVmxnet || mVlance.SupportsMorphing);
         // The adapter-type column is offered only when a Vmxnet option exists and the PCNet32
         // device cannot morph. Otherwise every adapter is created as the default type and the
         // type controls stay hidden.
         mOfferType = (null != mVmxnet) && !(mVlance.SupportsMorphing);
         // For example, with a Vmxnet option and a PCNet32 that cannot morph, mOfferType is true
         // and this block is skipped. If PCNet32 can morph, mOfferType is false even with Vmxnet
         // present.
         if (!mOfferType)
         {
            this.labelAdapter1.Visible = false;
            this.labelAdapter2.Visible = false;
            this.labelAdapter3.Visible = false;
            this.linkAdapter.Visible = false;
            this.lblAdapter.Visible = false;
            // With the adapter column hidden, the connect label and the connect check boxes move
            // left into its place. Only X changes, so each row keeps its own Y.
            int dataLeft = this.lblAdapter.Location.X;
            this.lblConnect.Location = new Point(dataLeft, this.lblConnect.Location.Y);

            this.cmbAdapter1.Visible = false;
            this.chkConnect1.Location = new Point(dataLeft, this.chkConnect1.Location.Y);
            this.cmbAdapter2.Visible = false;
            this.chkConnect2.Location = new Point(dataLeft, this.chkConnect2.Location.Y);
            this.cmbAdapter3.Visible = false;
            this.chkConnect3.Location = new Point(dataLeft, this.chkConnect3.Location.Y);
            this.cmbAdapter4.Visible = false;
            this.chkConnect4.Location = new Point(dataLeft, this.chkConnect4.Location.Y);

         }
         // PopulateNetworks must run after mOfferType is set, because it fills the adapter lists
         // only when the type is offered.
         if (PopulateNetworks())
         {
            // Empty names are seeded with the first network. UpdateControls matches without a
            // default, so an empty name would leave the row unselected and keep Next disabled.
            if (this.mNWz.mHardware.NIC1Name == string.Empty)
            {
               // Items[0] exists here because PopulateNetworks returns true only with at least one
               // network, and all four lists hold the same items.
               this.mNWz.mHardware.NIC1Name = (string)(this.cmbNet1.Items[0]);
            }
            if (this.mNWz.mHardware.NIC2Name == string.Empty)
            {
               this.mNWz.mHardware.NIC2Name = (string)(this.cmbNet2.Items[0]);
            }
            if (this.mNWz.mHardware.NIC3Name == string.Empty)
            {
               this.mNWz.mHardware.NIC3Name = (string)(this.cmbNet3.Items[0]);
            }
            if (this.mNWz.mHardware.NIC4Name == string.Empty)
            {
               this.mNWz.mHardware.NIC4Name = (string)(this.cmbNet4.Items[0]);
            }

            // The count items are ordered 0 to 4, so the selected index is the NIC count. Setting
            // it raises OnCountSelChanged, which writes the count back and refreshes the controls.
            // If the index did not change, no event fires, so UpdateControls is also called
            // directly.
            this.cmbCount.SelectedIndex = this.mNWz.mHardware.NICcount;
            UpdateControls();

            if (mNICs != null)
            {
               // When existing cards were supplied, their number replaces the stored count. Each
               // card's network is then selected by name, falling back to the first network when
               // that name is not in the list.
               this.cmbCount.SelectedIndex = mNICs.Count;
               // cmbCount has five items, so mNICs may hold at most four cards; a larger count
               // makes the SelectedIndex assignment above throw. The zero-based nic goes straight
               // to SetNicNetwork, so card 0 fills cmbNet1.
               for (int nic = 0; nic < mNICs.Count; nic++)
               {
                  Vmomi.Vm.Device.VirtualEthernetCard card;
                  card = mNICs[nic] as Vmomi.Vm.Device.VirtualEthernetCard;
                  Vmomi.Vm.Device.VirtualEthernetCard.NetworkBackingInfo backing;
                  backing = card.Backing as Vmomi.Vm.Device.VirtualEthernetCard.NetworkBackingInfo;
                  // The BestMatch call inside raises OnDataChanged, so the chosen name is also
                  // written into NIC1Name to NIC4Name.
                  this.SetNicNetwork(nic, backing.DeviceName);
               }
            }
            this.cmbCount.Focus();
         }
         else
         {
            // The page has nothing to edit when there are no networks, so focus moves on to the
            // next wizard control.
            this.mWizard.FocusNext();
         }
      }
      /// <summary>
      /// nNic is zero-based (0 to 3). Any other value is ignored.
      /// </summary>
      private void SetNicNetwork(int nNic, string sNetwork)
      {
         ComboBox cb = null;
         if (0 == nNic)
         {
            cb = cmbNet1;
         }
         else if (1 == nNic)
         {
            cb = cmbNet2;
         }
         else if (2 == nNic)
         {
            cb = cmbNet3;
         }
         else if (3 == nNic)
         {
            cb = cmbNet4;
         }
         if (null != cb)
         {
            // defaultOK is true here, so an existing card's unknown network falls back to the
            // first network instead of leaving the row empty, unlike the reloads in
            // UpdateControls.
            BestMatch(cb, sNetwork, true);
         }
      }
      /// <summary>
      /// Fills the adapter-type lists when a type is offered, and all four network lists with the
      /// target's network names in the same order. Returns false, and shows the warning group, when
      /// there are no networks.
      /// </summary>
      private bool PopulateNetworks()
      {
         if (mOfferType)
         {
            // The order matters: index 0 is PCNet32 and index 1 is Vmxnet. UpdateControls and
            // DataChanged both map "index > 0" to Vmxnet.
            string[] sDeviceTypes = { mLabelVlance, mLabelVmxnet };
            // Clearing first keeps repeat activations from stacking duplicate items. All four rows
            // get both type names, although UpdateControls shows only the rows within the count.
            cmbAdapter1.Items.Clear();
            cmbAdapter1.Items.AddRange(sDeviceTypes);
            cmbAdapter2.Items.Clear();
            cmbAdapter2.Items.AddRange(sDeviceTypes);
            cmbAdapter3.Items.Clear();
            cmbAdapter3.Items.AddRange(sDeviceTypes);
            cmbAdapter4.Items.Clear();
            cmbAdapter4.Items.AddRange(sDeviceTypes);
         }

         // BeginUpdate and EndUpdate hold off redrawing while the lists are rebuilt.
         this.cmbNet1.BeginUpdate();
         this.cmbNet2.BeginUpdate();
         this.cmbNet3.BeginUpdate();
         this.cmbNet4.BeginUpdate();
         // Clearing also drops each list's selection. UpdateControls or SetNicNetwork reselects by
         // name afterwards.
         this.cmbNet1.Items.Clear();
         this.cmbNet2.Items.Clear();
         this.cmbNet3.Items.Clear();
         this.cmbNet4.Items.Clear();

         // Names are added in the target's order and are not deduplicated. BestMatch then selects
         // the first item that equals a stored name.
         foreach (Vmomi.Vm.NetworkInfo ni in (ArrayObject)(mNWz.Target.Network))
         {
            this.cmbNet1.Items.Add(ni.Name);
            this.cmbNet2.Items.Add(ni.Name);
            this.cmbNet3.Items.Add(ni.Name);
            this.cmbNet4.Items.Add(ni.Name);
         }
         this.cmbNet1.EndUpdate();
         this.cmbNet2.EndUpdate();
         this.cmbNet3.EndUpdate();
         this.cmbNet4.EndUpdate();
         // All four lists hold the same items, so checking cmbNet1 covers every list.
         if (this.cmbNet1.Items.Count < 1)
         {
            // No networks
            this.grpNormal.Hide();
            this.grpWarning.Show();
            // With no networks, the count is forced to 0 so that the summary lists no adapters.
            this.mNWz.mHardware.NICcount = 0;
            // Returning false sends OnActivate to its else branch, which skips the seeding and the
            // count selection.
            return false;
         }
         return true;
      }
      /// <summary>
      /// Existing Ethernet cards to preload when the page activates. Each entry must be a
      /// VirtualEthernetCard with network backing.
      /// </summary>
      public ArrayList Nics
      {
         // Takes effect only if set before OnActivate runs. mNICs is never cleared, so the same
         // cards are reloaded, and the count is reset to their number, on every activation.
         set
         {
            mNICs = value;
         }
      }
      /// <summary>
      /// Next is enabled only when every shown NIC row has a network selected. Rows beyond the
      /// chosen count are ignored. For example, with a count of 2, only cmbNet1 and cmbNet2 are
      /// checked.
      /// </summary>
      private void AbleNext()
      {
         // ok starts true, so a count of 0 always enables Next. The else-if chain stops at the
         // first row that fails. For example, a count of 3 with nothing selected in cmbNet2
         // disables Next without checking cmbNet3.
         bool ok = true;
         if (this.cmbCount.SelectedIndex > 0 && this.cmbNet1.SelectedIndex < 0)
         {
            ok = false;
         }
         else if (this.cmbCount.SelectedIndex > 1 && this.cmbNet2.SelectedIndex < 0)
         {
            ok = false;
         }
         else if (this.cmbCount.SelectedIndex > 2 && this.cmbNet3.SelectedIndex < 0)
         {
            ok = false;
         }
         else if (this.cmbCount.SelectedIndex > 3 && this.cmbNet4.SelectedIndex < 0)
         {
            ok = false;
         }
         this.mWizard.NextEnabled = ok;
      }
      /// <summary>
      /// Selects val when it is one of the items. If it is not, the method selects the first item
      /// when defaultOK is set, or clears the selection (-1). AbleNext treats a cleared selection
      /// as incomplete.
      /// </summary>
      private void BestMatch(ComboBox cmb, string val, bool defaultOK)
      {
         // This assignment alone does not show that val was found, so the selected item is
         // compared with val right after.
         cmb.SelectedItem = val;
         // The cast makes != a string comparison by value, and a null selection counts as no
         // match.
         if ((string)(cmb.SelectedItem) != val)
         {
            if (defaultOK)
            {
               // Index 0 needs a non-empty list. The only caller that passes true, SetNicNetwork,
               // runs after PopulateNetworks has found networks.
               cmb.SelectedIndex = 0;
            }
            else
            {
               cmb.SelectedIndex = -1;
            }
         }
      }
      /// <summary>
      /// Row 1 stays visible and is only disabled when the count is 0. Rows 2 to 4 are shown or
      /// hidden by the count. Shown rows are reloaded from the stored hardware values.
      /// </summary>
      private void UpdateControls()
      {
         // The number of rows comes from cmbCount itself. Each shown row is then filled from
         // mHardware.
         if (this.cmbCount.SelectedIndex > 0)
         {
            this.lblNetwork.Enabled = true;
            this.lblAdapter.Enabled = true;
            this.lblConnect.Enabled = true;
            this.lblNIC1.Enabled = true;
            this.cmbNet1.Enabled = true;
            // The row 1 adapter combo is enabled only when the type is offered. When it is not,
            // OnActivate has already hidden it.
            this.cmbAdapter1.Enabled = this.mOfferType;
            this.chkConnect1.Enabled = true;
            // Changing the selection raises OnDataChanged, which writes the combo text back into
            // NIC1Name. Selecting a row here therefore also updates the stored hardware values.
            BestMatch(this.cmbNet1, this.mNWz.mHardware.NIC1Name, false);
            if (this.mOfferType)
            {
               // Index 1 is Vmxnet and index 0 is PCNet32, matching the order set in
               // PopulateNetworks. The assignment raises OnDataChanged, which writes the same
               // value back.
               this.cmbAdapter1.SelectedIndex = this.mNWz.mHardware.NIC1Vmxnet ? 1 : 0;
            }
            // Setting Checked raises CheckedChanged only when the value differs. In that case,
            // DataChanged copies it straight back into NIC1Connect.
            this.chkConnect1.Checked = this.mNWz.mHardware.NIC1Connect;
         }
         else
         {
            // With a count of 0, row 1 stays visible but disabled, and its stored values are left
            // as they are.
            this.lblNetwork.Enabled = false;
            this.lblAdapter.Enabled = false;
            this.lblConnect.Enabled = false;
            this.lblNIC1.Enabled = false;
            this.cmbNet1.Enabled = false;
            this.cmbAdapter1.Enabled = false;
            this.chkConnect1.Enabled = false;
         }
         // Adapter combos are shown only when the type is offered, but hidden in every case.
         if (this.cmbCount.SelectedIndex > 1)
         {
            this.lblNIC2.Show();
            this.cmbNet2.Show();
            if (this.mOfferType)
            {
               this.cmbAdapter2.Show();
            }
            this.chkConnect2.Show();
            BestMatch(this.cmbNet2, this.mNWz.mHardware.NIC2Name, false);
            if (this.mOfferType)
            {
               this.cmbAdapter2.SelectedIndex = this.mNWz.mHardware.NIC2Vmxnet ? 1 : 0;
            }
            this.chkConnect2.Checked = this.mNWz.mHardware.NIC2Connect;
         }
         else
         {
            this.lblNIC2.Hide();
            this.cmbNet2.Hide();
            // Hidden rows keep their values in mHardware, so raising the count later brings back
            // the earlier choices.
            this.cmbAdapter2.Hide();
            this.chkConnect2.Hide();
         }
         if (this.cmbCount.SelectedIndex > 2)
         {
            this.lblNIC3.Show();
            this.cmbNet3.Show();
            if (this.mOfferType)
            {
               this.cmbAdapter3.Show();
            }
            this.chkConnect3.Show();
            BestMatch(this.cmbNet3, this.mNWz.mHardware.NIC3Name, false);
            if (this.mOfferType)
            {
               this.cmbAdapter3.SelectedIndex = this.mNWz.mHardware.NIC3Vmxnet ? 1 : 0;
            }
            this.chkConnect3.Checked = this.mNWz.mHardware.NIC3Connect;
         }
         else
         {
            this.lblNIC3.Hide();
            this.cmbNet3.Hide();
            this.cmbAdapter3.Hide();
            this.chkConnect3.Hide();
         }
         if (this.cmbCount.SelectedIndex > 3)
         {
            this.lblNIC4.Show();
            this.cmbNet4.Show();
            if (this.mOfferType)
            {
               this.cmbAdapter4.Show();
            }
            this.chkConnect4.Show();
            BestMatch(this.cmbNet4, this.mNWz.mHardware.NIC4Name, false);
            if (this.mOfferType)
            {
               this.cmbAdapter4.SelectedIndex = this.mNWz.mHardware.NIC4Vmxnet ? 1 : 0;
            }
            this.chkConnect4.Checked = this.mNWz.mHardware.NIC4Connect;
         }
         else
         {
            this.lblNIC4.Hide();
            this.cmbNet4.Hide();
            this.cmbAdapter4.Hide();
            this.chkConnect4.Hide();
         }
         // Called last so that the enabled state reflects every selection made above.
         AbleNext();
      }
      /// <summary>
      /// Stores the selected index as the NIC count before the rows are redrawn, since
      /// UpdateControls reads the stored values.
      /// </summary>
      private void CountChanged()
      {
         this.mNWz.mHardware.NICcount = this.cmbCount.SelectedIndex;
         UpdateControls();
      }
      /// <summary>
      /// Copies whichever control changed into the matching NIC setting, then rechecks Next.
      /// Programmatic changes made in UpdateControls also pass through here.
      /// </summary>
      private void DataChanged(Object sender)
      {
         // Controls are matched by reference. Each row has its own if chain, so a sender from any
         // row reaches its branch, and an unmatched sender changes nothing before AbleNext runs.
         if (sender == this.cmbNet1)
         {
            // In a drop-down list, Text mirrors the selected item, so this stores the chosen
            // network name.
            this.mNWz.mHardware.NIC1Name = this.cmbNet1.Text;
         }
         else if (sender == this.cmbAdapter1)
         {
            // When the type is not offered, Vmxnet is always stored as false, whatever the hidden
            // combo holds.
            this.mNWz.mHardware.NIC1Vmxnet = this.mOfferType && (this.cmbAdapter1.SelectedIndex > 0);
         }
         else if (sender == this.chkConnect1)
         {
            this.mNWz.mHardware.NIC1Connect = this.chkConnect1.Checked;
         }
         if (sender == this.cmbNet2)
         {
            this.mNWz.mHardware.NIC2Name = this.cmbNet2.Text;
         }
         else if (sender == this.cmbAdapter2)
         {
            this.mNWz.mHardware.NIC2Vmxnet = this.mOfferType && (this.cmbAdapter2.SelectedIndex > 0);
         }
         else if (sender == this.chkConnect2)
         {
            this.mNWz.mHardware.NIC2Connect = this.chkConnect2.Checked;
         }
         if (sender == this.cmbNet3)
         {
            this.mNWz.mHardware.NIC3Name = this.cmbNet3.Text;
         }
         else if (sender == this.cmbAdapter3)
         {
            this.mNWz.mHardware.NIC3Vmxnet = this.mOfferType && (this.cmbAdapter3.SelectedIndex > 0);
         }
         else if (sender == this.chkConnect3)
         {
            this.mNWz.mHardware.NIC3Connect = this.chkConnect3.Checked;
         }
         if (sender == this.cmbNet4)
         {
            this.mNWz.mHardware.NIC4Name = this.cmbNet4.Text;
         }
         else if (sender == this.cmbAdapter4)
         {
            this.mNWz.mHardware.NIC4Vmxnet = this.mOfferType && (this.cmbAdapter4.SelectedIndex > 0);
         }
         else if (sender == this.chkConnect4)
         {
            this.mNWz.mHardware.NIC4Connect = this.chkConnect4.Checked;
         }
         // Next is rechecked after every change, including connect and type changes that AbleNext
         // does not read.
         AbleNext();
      }
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // The designer container is disposed only on an explicit Dispose call, not on the
         // finalizer path where disposing is false.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWzTypicalNICPage));
         this.grpNormal = new System.Windows.Forms.GroupBox();
         this.linkAdapter = new System.Windows.Forms.LinkLabel();
         this.labelAdapter3 = new System.Windows.Forms.Label();
         this.labelAdapter2 = new System.Windows.Forms.Label();
         this.labelAdapter1 = new System.Windows.Forms.Label();
         this.chkConnect4 = new System.Windows.Forms.CheckBox();
         this.cmbAdapter4 = new System.Windows.Forms.ComboBox();
         this.cmbNet4 = new System.Windows.Forms.ComboBox();
         this.lblNIC4 = new System.Windows.Forms.Label();
         this.chkConnect3 = new System.Windows.Forms.CheckBox();
         this.cmbAdapter3 = new System.Windows.Forms.ComboBox();
         this.cmbNet3 = new System.Windows.Forms.ComboBox();
         this.lblNIC3 = new System.Windows.Forms.Label();
         this.chkConnect2 = new System.Windows.Forms.CheckBox();
         this.cmbAdapter2 = new System.Windows.Forms.ComboBox();
         this.cmbNet2 = new System.Windows.Forms.ComboBox();
         this.lblNIC2 = new System.Windows.Forms.Label();
         this.cmbAdapter1 = new System.Windows.Forms.ComboBox();
         this.cmbNet1 = new System.Windows.Forms.ComboBox();
         this.lblNIC1 = new System.Windows.Forms.Label();
         this.lblConnect = new System.Windows.Forms.Label();
         this.lblAdapter = new System.Windows.Forms.Label();
         this.lblNetwork = new System.Windows.Forms.Label();
         this.cmbCount = new System.Windows.Forms.ComboBox();
         this.staticCount = new System.Windows.Forms.Label();
         this.chkConnect1 = new System.Windows.Forms.CheckBox();
         this.grpWarning = new System.Windows.Forms.GroupBox();
         this.lblBigHonkinWarning = new System.Windows.Forms.Label();
         this.picWarning = new System.Windows.Forms.PictureBox();
         this.linkWarning4 = new System.Windows.Forms.LinkLabel();
         this.grpNormal.SuspendLayout();
         this.grpWarning.SuspendLayout();
         this.SuspendLayout();
         // 
         // grpNormal
         // 
         this.grpNormal.AccessibleDescription = resources.GetString("grpNormal.AccessibleDescription");
         this.grpNormal.AccessibleName = resources.GetString("grpNormal.AccessibleName");
         this.grpNormal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpNormal.Anchor")));
         this.grpNormal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpNormal.BackgroundImage")));
         this.grpNormal.Controls.Add(this.linkAdapter);
         this.grpNormal.Controls.Add(this.labelAdapter3);
         this.grpNormal.Controls.Add(this.labelAdapter2);
         this.grpNormal.Controls.Add(this.labelAdapter1);
         this.grpNormal.Controls.Add(this.chkConnect4);
         this.grpNormal.Controls.Add(this.cmbAdapter4);
         this.grpNormal.Controls.Add(this.cmbNet4);
         this.grpNormal.Controls.Add(this.lblNIC4);
         this.grpNormal.Controls.Add(this.chkConnect3);
         this.grpNormal.Controls.Add(this.cmbAdapter3);
         this.grpNormal.Controls.Add(this.cmbNet3);
         this.grpNormal.Controls.Add(this.lblNIC3);
         this.grpNormal.Controls.Add(this.chkConnect2);
         this.grpNormal.Controls.Add(this.cmbAdapter2);
         this.grpNormal.Controls.Add(this.cmbNet2);
         this.grpNormal.Controls.Add(this.lblNIC2);
         this.grpNormal.Controls.Add(this.cmbAdapter1);
         this.grpNormal.Controls.Add(this.cmbNet1);
         this.grpNormal.Controls.Add(this.lblNIC1);
         this.grpNormal.Controls.Add(this.lblConnect);
         this.grpNormal.Controls.Add(this.lblAdapter);
         this.grpNormal.Controls.Add(this.lblNetwork);
         this.grpNormal.Controls.Add(this.cmbCount);
         this.grpNormal.Controls.Add(this.staticCount);
         this.grpNormal.Controls.Add(this.chkConnect1);
         this.grpNormal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpNormal.Dock")));
         this.grpNormal.Enabled = ((bool)(resources.GetObject("grpNormal.Enabled")));
         this.grpNormal.Font = ((System.Drawing.Font)(resources.GetObject("grpNormal.Font")));
         this.grpNormal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpNormal.ImeMode")));
         this.grpNormal.Location = ((System.Drawing.Point)(resources.GetObject("grpNormal.Location")));
         this.grpNormal.Name = "grpNormal";
         this.grpNormal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpNormal.RightToLeft")));
         this.grpNormal.Size = ((System.Drawing.Size)(resources.GetObject("grpNormal.Size")));
         this.grpNormal.TabIndex = ((int)(resources.GetObject("grpNormal.TabIndex")));
         this.grpNormal.TabStop = false;
         this.grpNormal.Text = resources.GetString("grpNormal.Text");
         this.grpNormal.Visible = ((bool)(resources.GetObject("grpNormal.Visible")));
         // 
         // linkAdapter
         // 
         this.linkAdapter.AccessibleDescription = resources.GetString("linkAdapter.AccessibleDescription");
         this.linkAdapter.AccessibleName = resources.GetString("linkAdapter.AccessibleName");
         this.linkAdapter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("linkAdapter.Anchor")));
         this.linkAdapter.AutoSize = ((bool)(resources.GetObject("linkAdapter.AutoSize")));
         this.linkAdapter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("linkAdapter.Dock")));
         this.linkAdapter.Enabled = ((bool)(resources.GetObject("linkAdapter.Enabled")));
         this.linkAdapter.Font = ((System.Drawing.Font)(resources.GetObject("linkAdapter.Font")));
         this.linkAdapter.Image = ((System.Drawing.Image)(resources.GetObject("linkAdapter.Image")));
         this.linkAdapter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkAdapter.ImageAlign")));
         this.linkAdapter.ImageIndex = ((int)(resources.GetObject("linkAdapter.ImageIndex")));
         this.linkAdapter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("linkAdapter.ImeMode")));
         this.linkAdapter.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("linkAdapter.LinkArea")));
         this.linkAdapter.Location = ((System.Drawing.Point)(resources.GetObject("linkAdapter.Location")));
         this.linkAdapter.Name = "linkAdapter";
         this.linkAdapter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("linkAdapter.RightToLeft")));
         this.linkAdapter.Size = ((System.Drawing.Size)(resources.GetObject("linkAdapter.Size")));
         this.linkAdapter.TabIndex = ((int)(resources.GetObject("linkAdapter.TabIndex")));
         this.linkAdapter.TabStop = true;
         this.linkAdapter.Text = resources.GetString("linkAdapter.Text");
         this.linkAdapter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkAdapter.TextAlign")));
         this.linkAdapter.Visible = ((bool)(resources.GetObject("linkAdapter.Visible")));
         // 
         // labelAdapter3
         // 
         this.labelAdapter3.AccessibleDescription = resources.GetString("labelAdapter3.AccessibleDescription");
         this.labelAdapter3.AccessibleName = resources.GetString("labelAdapter3.AccessibleName");
         this.labelAdapter3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelAdapter3.Anchor")));
         this.labelAdapter3.AutoSize = ((bool)(resources.GetObject("labelAdapter3.AutoSize")));
         this.labelAdapter3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelAdapter3.Dock")));
         this.labelAdapter3.Enabled = ((bool)(resources.GetObject("labelAdapter3.Enabled")));
         this.labelAdapter3.Font = ((System.Drawing.Font)(resources.GetObject("labelAdapter3.Font")));
         this.labelAdapter3.Image = ((System.Drawing.Image)(resources.GetObject("labelAdapter3.Image")));
         this.labelAdapter3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdapter3.ImageAlign")));
         this.labelAdapter3.ImageIndex = ((int)(resources.GetObject("labelAdapter3.ImageIndex")));
         this.labelAdapter3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelAdapter3.ImeMode")));
         this.labelAdapter3.Location = ((System.Drawing.Point)(resources.GetObject("labelAdapter3.Location")));
         this.labelAdapter3.Name = "labelAdapter3";
         this.labelAdapter3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelAdapter3.RightToLeft")));
         this.labelAdapter3.Size = ((System.Drawing.Size)(resources.GetObject("labelAdapter3.Size")));
         this.labelAdapter3.TabIndex = ((int)(resources.GetObject("labelAdapter3.TabIndex")));
         this.labelAdapter3.Text = resources.GetString("labelAdapter3.Text");
         this.labelAdapter3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdapter3.TextAlign")));
         this.labelAdapter3.Visible = ((bool)(resources.GetObject("labelAdapter3.Visible")));
         // 
         // labelAdapter2
         // 
         this.labelAdapter2.AccessibleDescription = resources.GetString("labelAdapter2.AccessibleDescription");
         this.labelAdapter2.AccessibleName = resources.GetString("labelAdapter2.AccessibleName");
         this.labelAdapter2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelAdapter2.Anchor")));
         this.labelAdapter2.AutoSize = ((bool)(resources.GetObject("labelAdapter2.AutoSize")));
         this.labelAdapter2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelAdapter2.Dock")));
         this.labelAdapter2.Enabled = ((bool)(resources.GetObject("labelAdapter2.Enabled")));
         this.labelAdapter2.Font = ((System.Drawing.Font)(resources.GetObject("labelAdapter2.Font")));
         this.labelAdapter2.Image = ((System.Drawing.Image)(resources.GetObject("labelAdapter2.Image")));
         this.labelAdapter2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdapter2.ImageAlign")));
         this.labelAdapter2.ImageIndex = ((int)(resources.GetObject("labelAdapter2.ImageIndex")));
         this.labelAdapter2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelAdapter2.ImeMode")));
         this.labelAdapter2.Location = ((System.Drawing.Point)(resources.GetObject("labelAdapter2.Location")));
         this.labelAdapter2.Name = "labelAdapter2";
         this.labelAdapter2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelAdapter2.RightToLeft")));
         this.labelAdapter2.Size = ((System.Drawing.Size)(resources.GetObject("labelAdapter2.Size")));
         this.labelAdapter2.TabIndex = ((int)(resources.GetObject("labelAdapter2.TabIndex")));
         this.labelAdapter2.Text = resources.GetString("labelAdapter2.Text");
         this.labelAdapter2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdapter2.TextAlign")));
         this.labelAdapter2.Visible = ((bool)(resources.GetObject("labelAdapter2.Visible")));
         // 
         // labelAdapter1
         // 
         this.labelAdapter1.AccessibleDescription = resources.GetString("labelAdapter1.AccessibleDescription");
         this.labelAdapter1.AccessibleName = resources.GetString("labelAdapter1.AccessibleName");
         this.labelAdapter1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelAdapter1.Anchor")));
         this.labelAdapter1.AutoSize = ((bool)(resources.GetObject("labelAdapter1.AutoSize")));
         this.labelAdapter1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelAdapter1.Dock")));
         this.labelAdapter1.Enabled = ((bool)(resources.GetObject("labelAdapter1.Enabled")));
         this.labelAdapter1.Font = ((System.Drawing.Font)(resources.GetObject("labelAdapter1.Font")));
         this.labelAdapter1.Image = ((System.Drawing.Image)(resources.GetObject("labelAdapter1.Image")));
         this.labelAdapter1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdapter1.ImageAlign")));
         this.labelAdapter1.ImageIndex = ((int)(resources.GetObject("labelAdapter1.ImageIndex")));
         this.labelAdapter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelAdapter1.ImeMode")));
         this.labelAdapter1.Location = ((System.Drawing.Point)(resources.GetObject("labelAdapter1.Location")));
         this.labelAdapter1.Name = "labelAdapter1";
         this.labelAdapter1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelAdapter1.RightToLeft")));
         this.labelAdapter1.Size = ((System.Drawing.Size)(resources.GetObject("labelAdapter1.Size")));
         this.labelAdapter1.TabIndex = ((int)(resources.GetObject("labelAdapter1.TabIndex")));
         this.labelAdapter1.Text = resources.GetString("labelAdapter1.Text");
         this.labelAdapter1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdapter1.TextAlign")));
         this.labelAdapter1.Visible = ((bool)(resources.GetObject("labelAdapter1.Visible")));
         // 
         // chkConnect4
         // 
         this.chkConnect4.AccessibleDescription = resources.GetString("chkConnect4.AccessibleDescription");
         this.chkConnect4.AccessibleName = resources.GetString("chkConnect4.AccessibleName");
         this.chkConnect4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkConnect4.Anchor")));
         this.chkConnect4.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkConnect4.Appearance")));
         this.chkConnect4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkConnect4.BackgroundImage")));
         this.chkConnect4.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkConnect4.CheckAlign")));
         this.chkConnect4.Checked = true;
         this.chkConnect4.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkConnect4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkConnect4.Dock")));
         this.chkConnect4.Enabled = ((bool)(resources.GetObject("chkConnect4.Enabled")));
         this.chkConnect4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkConnect4.FlatStyle")));
         this.chkConnect4.Font = ((System.Drawing.Font)(resources.GetObject("chkConnect4.Font")));
         this.chkConnect4.Image = ((System.Drawing.Image)(resources.GetObject("chkConnect4.Image")));
         this.chkConnect4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkConnect4.ImageAlign")));
         this.chkConnect4.ImageIndex = ((int)(resources.GetObject("chkConnect4.ImageIndex")));
         this.chkConnect4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkConnect4.ImeMode")));
         this.chkConnect4.Location = ((System.Drawing.Point)(resources.GetObject("chkConnect4.Location")));
         this.chkConnect4.Name = "chkConnect4";
         this.chkConnect4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkConnect4.RightToLeft")));
         this.chkConnect4.Size = ((System.Drawing.Size)(resources.GetObject("chkConnect4.Size")));
         this.chkConnect4.TabIndex = ((int)(resources.GetObject("chkConnect4.TabIndex")));
         this.chkConnect4.Text = resources.GetString("chkConnect4.Text");
         this.chkConnect4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkConnect4.TextAlign")));
         this.chkConnect4.Visible = ((bool)(resources.GetObject("chkConnect4.Visible")));
         this.chkConnect4.CheckedChanged += new System.EventHandler(this.OnDataChanged);
         // 
         // cmbAdapter4
         // 
         this.cmbAdapter4.AccessibleDescription = resources.GetString("cmbAdapter4.AccessibleDescription");
         this.cmbAdapter4.AccessibleName = resources.GetString("cmbAdapter4.AccessibleName");
         this.cmbAdapter4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbAdapter4.Anchor")));
         this.cmbAdapter4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbAdapter4.BackgroundImage")));
         this.cmbAdapter4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbAdapter4.Dock")));
         this.cmbAdapter4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbAdapter4.Enabled = ((bool)(resources.GetObject("cmbAdapter4.Enabled")));
         this.cmbAdapter4.Font = ((System.Drawing.Font)(resources.GetObject("cmbAdapter4.Font")));
         this.cmbAdapter4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbAdapter4.ImeMode")));
         this.cmbAdapter4.IntegralHeight = ((bool)(resources.GetObject("cmbAdapter4.IntegralHeight")));
         this.cmbAdapter4.ItemHeight = ((int)(resources.GetObject("cmbAdapter4.ItemHeight")));
         this.cmbAdapter4.Location = ((System.Drawing.Point)(resources.GetObject("cmbAdapter4.Location")));
         this.cmbAdapter4.MaxDropDownItems = ((int)(resources.GetObject("cmbAdapter4.MaxDropDownItems")));
         this.cmbAdapter4.MaxLength = ((int)(resources.GetObject("cmbAdapter4.MaxLength")));
         this.cmbAdapter4.Name = "cmbAdapter4";
         this.cmbAdapter4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbAdapter4.RightToLeft")));
         this.cmbAdapter4.Size = ((System.Drawing.Size)(resources.GetObject("cmbAdapter4.Size")));
         this.cmbAdapter4.TabIndex = ((int)(resources.GetObject("cmbAdapter4.TabIndex")));
         this.cmbAdapter4.Text = resources.GetString("cmbAdapter4.Text");
         this.cmbAdapter4.Visible = ((bool)(resources.GetObject("cmbAdapter4.Visible")));
         this.cmbAdapter4.SelectedIndexChanged += new System.EventHandler(this.OnDataChanged);
         // 
         // cmbNet4
         // 
         this.cmbNet4.AccessibleDescription = resources.GetString("cmbNet4.AccessibleDescription");
         this.cmbNet4.AccessibleName = resources.GetString("cmbNet4.AccessibleName");
         this.cmbNet4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbNet4.Anchor")));
         this.cmbNet4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbNet4.BackgroundImage")));
         this.cmbNet4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbNet4.Dock")));
         this.cmbNet4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbNet4.Enabled = ((bool)(resources.GetObject("cmbNet4.Enabled")));
         this.cmbNet4.Font = ((System.Drawing.Font)(resources.GetObject("cmbNet4.Font")));
         this.cmbNet4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbNet4.ImeMode")));
         this.cmbNet4.IntegralHeight = ((bool)(resources.GetObject("cmbNet4.IntegralHeight")));
         this.cmbNet4.ItemHeight = ((int)(resources.GetObject("cmbNet4.ItemHeight")));
         this.cmbNet4.Location = ((System.Drawing.Point)(resources.GetObject("cmbNet4.Location")));
         this.cmbNet4.MaxDropDownItems = ((int)(resources.GetObject("cmbNet4.MaxDropDownItems")));
         this.cmbNet4.MaxLength = ((int)(resources.GetObject("cmbNet4.MaxLength")));
         this.cmbNet4.Name = "cmbNet4";
         this.cmbNet4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbNet4.RightToLeft")));
         this.cmbNet4.Size = ((System.Drawing.Size)(resources.GetObject("cmbNet4.Size")));
         this.cmbNet4.TabIndex = ((int)(resources.GetObject("cmbNet4.TabIndex")));
         this.cmbNet4.Text = resources.GetString("cmbNet4.Text");
         this.cmbNet4.Visible = ((bool)(resources.GetObject("cmbNet4.Visible")));
         this.cmbNet4.SelectedIndexChanged += new System.EventHandler(this.OnDataChanged);
         // 
         // lblNIC4
         // 
         this.lblNIC4.AccessibleDescription = resources.GetString("lblNIC4.AccessibleDescription");
         this.lblNIC4.AccessibleName = resources.GetString("lblNIC4.AccessibleName");
         this.lblNIC4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblNIC4.Anchor")));
         this.lblNIC4.AutoSize = ((bool)(resources.GetObject("lblNIC4.AutoSize")));
         this.lblNIC4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblNIC4.Dock")));
         this.lblNIC4.Enabled = ((bool)(resources.GetObject("lblNIC4.Enabled")));
         this.lblNIC4.Font = ((System.Drawing.Font)(resources.GetObject("lblNIC4.Font")));
         this.lblNIC4.Image = ((System.Drawing.Image)(resources.GetObject("lblNIC4.Image")));
         this.lblNIC4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNIC4.ImageAlign")));
         this.lblNIC4.ImageIndex = ((int)(resources.GetObject("lblNIC4.ImageIndex")));
         this.lblNIC4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblNIC4.ImeMode")));
         this.lblNIC4.Location = ((System.Drawing.Point)(resources.GetObject("lblNIC4.Location")));
         this.lblNIC4.Name = "lblNIC4";
         this.lblNIC4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblNIC4.RightToLeft")));
         this.lblNIC4.Size = ((System.Drawing.Size)(resources.GetObject("lblNIC4.Size")));
         this.lblNIC4.TabIndex = ((int)(resources.GetObject("lblNIC4.TabIndex")));
         this.lblNIC4.Text = resources.GetString("lblNIC4.Text");
         this.lblNIC4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNIC4.TextAlign")));
         this.lblNIC4.Visible = ((bool)(resources.GetObject("lblNIC4.Visible")));
         // 
         // chkConnect3
         // 
         this.chkConnect3.AccessibleDescription = resources.GetString("chkConnect3.AccessibleDescription");
         this.chkConnect3.AccessibleName = resources.GetString("chkConnect3.AccessibleName");
         this.chkConnect3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkConnect3.Anchor")));
         this.chkConnect3.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkConnect3.Appearance")));
         this.chkConnect3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkConnect3.BackgroundImage")));
         this.chkConnect3.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkConnect3.CheckAlign")));
         this.chkConnect3.Checked = true;
         this.chkConnect3.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkConnect3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkConnect3.Dock")));
         this.chkConnect3.Enabled = ((bool)(resources.GetObject("chkConnect3.Enabled")));
         this.chkConnect3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkConnect3.FlatStyle")));
         this.chkConnect3.Font = ((System.Drawing.Font)(resources.GetObject("chkConnect3.Font")));
         this.chkConnect3.Image = ((System.Drawing.Image)(resources.GetObject("chkConnect3.Image")));
         this.chkConnect3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkConnect3.ImageAlign")));
         this.chkConnect3.ImageIndex = ((int)(resources.GetObject("chkConnect3.ImageIndex")));
         this.chkConnect3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkConnect3.ImeMode")));
         this.chkConnect3.Location = ((System.Drawing.Point)(resources.GetObject("chkConnect3.Location")));
         this.chkConnect3.Name = "chkConnect3";
         this.chkConnect3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkConnect3.RightToLeft")));
         this.chkConnect3.Size = ((System.Drawing.Size)(resources.GetObject("chkConnect3.Size")));
         this.chkConnect3.TabIndex = ((int)(resources.GetObject("chkConnect3.TabIndex")));
         this.chkConnect3.Text = resources.GetString("chkConnect3.Text");
         this.chkConnect3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkConnect3.TextAlign")));
         this.chkConnect3.Visible = ((bool)(resources.GetObject("chkConnect3.Visible")));
         this.chkConnect3.CheckedChanged += new System.EventHandler(this.OnDataChanged);
         // 
         // cmbAdapter3
         // 
         this.cmbAdapter3.AccessibleDescription = resources.GetString("cmbAdapter3.AccessibleDescription");
         this.cmbAdapter3.AccessibleName = resources.GetString("cmbAdapter3.AccessibleName");
         this.cmbAdapter3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbAdapter3.Anchor")));
         this.cmbAdapter3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbAdapter3.BackgroundImage")));
         this.cmbAdapter3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbAdapter3.Dock")));
         this.cmbAdapter3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbAdapter3.Enabled = ((bool)(resources.GetObject("cmbAdapter3.Enabled")));
         this.cmbAdapter3.Font = ((System.Drawing.Font)(resources.GetObject("cmbAdapter3.Font")));
         this.cmbAdapter3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbAdapter3.ImeMode")));
         this.cmbAdapter3.IntegralHeight = ((bool)(resources.GetObject("cmbAdapter3.IntegralHeight")));
         this.cmbAdapter3.ItemHeight = ((int)(resources.GetObject("cmbAdapter3.ItemHeight")));
         this.cmbAdapter3.Location = ((System.Drawing.Point)(resources.GetObject("cmbAdapter3.Location")));
         this.cmbAdapter3.MaxDropDownItems = ((int)(resources.GetObject("cmbAdapter3.MaxDropDownItems")));
         this.cmbAdapter3.MaxLength = ((int)(resources.GetObject("cmbAdapter3.MaxLength")));
         this.cmbAdapter3.Name = "cmbAdapter3";
         this.cmbAdapter3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbAdapter3.RightToLeft")));
         this.cmbAdapter3.Size = ((System.Drawing.Size)(resources.GetObject("cmbAdapter3.Size")));
         this.cmbAdapter3.TabIndex = ((int)(resources.GetObject("cmbAdapter3.TabIndex")));
         this.cmbAdapter3.Text = resources.GetString("cmbAdapter3.Text");
         this.cmbAdapter3.Visible = ((bool)(resources.GetObject("cmbAdapter3.Visible")));
         this.cmbAdapter3.SelectedIndexChanged += new System.EventHandler(this.OnDataChanged);
         // 
         // cmbNet3
         // 
         this.cmbNet3.AccessibleDescription = resources.GetString("cmbNet3.AccessibleDescription");
         this.cmbNet3.AccessibleName = resources.GetString("cmbNet3.AccessibleName");
         this.cmbNet3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbNet3.Anchor")));
         this.cmbNet3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbNet3.BackgroundImage")));
         this.cmbNet3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbNet3.Dock")));
         this.cmbNet3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbNet3.Enabled = ((bool)(resources.GetObject("cmbNet3.Enabled")));
         this.cmbNet3.Font = ((System.Drawing.Font)(resources.GetObject("cmbNet3.Font")));
         this.cmbNet3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbNet3.ImeMode")));
         this.cmbNet3.IntegralHeight = ((bool)(resources.GetObject("cmbNet3.IntegralHeight")));
         this.cmbNet3.ItemHeight = ((int)(resources.GetObject("cmbNet3.ItemHeight")));
         this.cmbNet3.Location = ((System.Drawing.Point)(resources.GetObject("cmbNet3.Location")));
         this.cmbNet3.MaxDropDownItems = ((int)(resources.GetObject("cmbNet3.MaxDropDownItems")));
         this.cmbNet3.MaxLength = ((int)(resources.GetObject("cmbNet3.MaxLength")));
         this.cmbNet3.Name = "cmbNet3";
         this.cmbNet3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbNet3.RightToLeft")));
         this.cmbNet3.Size = ((System.Drawing.Size)(resources.GetObject("cmbNet3.Size")));
         this.cmbNet3.TabIndex = ((int)(resources.GetObject("cmbNet3.TabIndex")));
         this.cmbNet3.Text = resources.GetString("cmbNet3.Text");
         this.cmbNet3.Visible = ((bool)(resources.GetObject("cmbNet3.Visible")));
         this.cmbNet3.SelectedIndexChanged += new System.EventHandler(this.OnDataChanged);
         // 
         // lblNIC3
         // 
         this.lblNIC3.AccessibleDescription = resources.GetString("lblNIC3.AccessibleDescription");
         this.lblNIC3.AccessibleName = resources.GetString("lblNIC3.AccessibleName");
         this.lblNIC3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblNIC3.Anchor")));
         this.lblNIC3.AutoSize = ((bool)(resources.GetObject("lblNIC3.AutoSize")));
         this.lblNIC3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblNIC3.Dock")));
         this.lblNIC3.Enabled = ((bool)(resources.GetObject("lblNIC3.Enabled")));
         this.lblNIC3.Font = ((System.Drawing.Font)(resources.GetObject("lblNIC3.Font")));
         this.lblNIC3.Image = ((System.Drawing.Image)(resources.GetObject("lblNIC3.Image")));
         this.lblNIC3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNIC3.ImageAlign")));
         this.lblNIC3.ImageIndex = ((int)(resources.GetObject("lblNIC3.ImageIndex")));
         this.lblNIC3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblNIC3.ImeMode")));
         this.lblNIC3.Location = ((System.Drawing.Point)(resources.GetObject("lblNIC3.Location")));
         this.lblNIC3.Name = "lblNIC3";
         this.lblNIC3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblNIC3.RightToLeft")));
         this.lblNIC3.Size = ((System.Drawing.Size)(resources.GetObject("lblNIC3.Size")));
         this.lblNIC3.TabIndex = ((int)(resources.GetObject("lblNIC3.TabIndex")));
         this.lblNIC3.Text = resources.GetString("lblNIC3.Text");
         this.lblNIC3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNIC3.TextAlign")));
         this.lblNIC3.Visible = ((bool)(resources.GetObject("lblNIC3.Visible")));
         // 
         // chkConnect2
         // 
         this.chkConnect2.AccessibleDescription = resources.GetString("chkConnect2.AccessibleDescription");
         this.chkConnect2.AccessibleName = resources.GetString("chkConnect2.AccessibleName");
         this.chkConnect2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkConnect2.Anchor")));
         this.chkConnect2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkConnect2.Appearance")));
         this.chkConnect2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkConnect2.BackgroundImage")));
         this.chkConnect2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkConnect2.CheckAlign")));
         this.chkConnect2.Checked = true;
         this.chkConnect2.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkConnect2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkConnect2.Dock")));
         this.chkConnect2.Enabled = ((bool)(resources.GetObject("chkConnect2.Enabled")));
         this.chkConnect2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkConnect2.FlatStyle")));
         this.chkConnect2.Font = ((System.Drawing.Font)(resources.GetObject("chkConnect2.Font")));
         this.chkConnect2.Image = ((System.Drawing.Image)(resources.GetObject("chkConnect2.Image")));
         this.chkConnect2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkConnect2.ImageAlign")));
         this.chkConnect2.ImageIndex = ((int)(resources.GetObject("chkConnect2.ImageIndex")));
         this.chkConnect2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkConnect2.ImeMode")));
         this.chkConnect2.Location = ((System.Drawing.Point)(resources.GetObject("chkConnect2.Location")));
         this.chkConnect2.Name = "chkConnect2";
         this.chkConnect2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkConnect2.RightToLeft")));
         this.chkConnect2.Size = ((System.Drawing.Size)(resources.GetObject("chkConnect2.Size")));
         this.chkConnect2.TabIndex = ((int)(resources.GetObject("chkConnect2.TabIndex")));
         this.chkConnect2.Text = resources.GetString("chkConnect2.Text");
         this.chkConnect2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkConnect2.TextAlign")));
         this.chkConnect2.Visible = ((bool)(resources.GetObject("chkConnect2.Visible")));
         this.chkConnect2.CheckedChanged += new System.EventHandler(this.OnDataChanged);
         // 
         // cmbAdapter2
         // 
         this.cmbAdapter2.AccessibleDescription = resources.GetString("cmbAdapter2.AccessibleDescription");
         this.cmbAdapter2.AccessibleName = resources.GetString("cmbAdapter2.AccessibleName");
         this.cmbAdapter2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbAdapter2.Anchor")));
         this.cmbAdapter2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbAdapter2.BackgroundImage")));
         this.cmbAdapter2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbAdapter2.Dock")));
         this.cmbAdapter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbAdapter2.Enabled = ((bool)(resources.GetObject("cmbAdapter2.Enabled")));
         this.cmbAdapter2.Font = ((System.Drawing.Font)(resources.GetObject("cmbAdapter2.Font")));
         this.cmbAdapter2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbAdapter2.ImeMode")));
         this.cmbAdapter2.IntegralHeight = ((bool)(resources.GetObject("cmbAdapter2.IntegralHeight")));
         this.cmbAdapter2.ItemHeight = ((int)(resources.GetObject("cmbAdapter2.ItemHeight")));
         this.cmbAdapter2.Location = ((System.Drawing.Point)(resources.GetObject("cmbAdapter2.Location")));
         this.cmbAdapter2.MaxDropDownItems = ((int)(resources.GetObject("cmbAdapter2.MaxDropDownItems")));
         this.cmbAdapter2.MaxLength = ((int)(resources.GetObject("cmbAdapter2.MaxLength")));
         this.cmbAdapter2.Name = "cmbAdapter2";
         this.cmbAdapter2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbAdapter2.RightToLeft")));
         this.cmbAdapter2.Size = ((System.Drawing.Size)(resources.GetObject("cmbAdapter2.Size")));
         this.cmbAdapter2.TabIndex = ((int)(resources.GetObject("cmbAdapter2.TabIndex")));
         this.cmbAdapter2.Text = resources.GetString("cmbAdapter2.Text");
         this.cmbAdapter2.Visible = ((bool)(resources.GetObject("cmbAdapter2.Visible")));
         this.cmbAdapter2.SelectedIndexChanged += new System.EventHandler(this.OnDataChanged);
         // 
         // cmbNet2
         // 
         this.cmbNet2.AccessibleDescription = resources.GetString("cmbNet2.AccessibleDescription");
         this.cmbNet2.AccessibleName = resources.GetString("cmbNet2.AccessibleName");
         this.cmbNet2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbNet2.Anchor")));
         this.cmbNet2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbNet2.BackgroundImage")));
         this.cmbNet2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbNet2.Dock")));
         this.cmbNet2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbNet2.Enabled = ((bool)(resources.GetObject("cmbNet2.Enabled")));
         this.cmbNet2.Font = ((System.Drawing.Font)(resources.GetObject("cmbNet2.Font")));
         this.cmbNet2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbNet2.ImeMode")));
         this.cmbNet2.IntegralHeight = ((bool)(resources.GetObject("cmbNet2.IntegralHeight")));
         this.cmbNet2.ItemHeight = ((int)(resources.GetObject("cmbNet2.ItemHeight")));
         this.cmbNet2.Location = ((System.Drawing.Point)(resources.GetObject("cmbNet2.Location")));
         this.cmbNet2.MaxDropDownItems = ((int)(resources.GetObject("cmbNet2.MaxDropDownItems")));
         this.cmbNet2.MaxLength = ((int)(resources.GetObject("cmbNet2.MaxLength")));
         this.cmbNet2.Name = "cmbNet2";
         this.cmbNet2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbNet2.RightToLeft")));
         this.cmbNet2.Size = ((System.Drawing.Size)(resources.GetObject("cmbNet2.Size")));
         this.cmbNet2.TabIndex = ((int)(resources.GetObject("cmbNet2.TabIndex")));
         this.cmbNet2.Text = resources.GetString("cmbNet2.Text");
         this.cmbNet2.Visible = ((bool)(resources.GetObject("cmbNet2.Visible")));
         this.cmbNet2.SelectedIndexChanged += new System.EventHandler(this.OnDataChanged);
         // 
         // lblNIC2
         // 
         this.lblNIC2.AccessibleDescription = resources.GetString("lblNIC2.AccessibleDescription");
         this.lblNIC2.AccessibleName = resources.GetString("lblNIC2.AccessibleName");
         this.lblNIC2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblNIC2.Anchor")));
         this.lblNIC2.AutoSize = ((bool)(resources.GetObject("lblNIC2.AutoSize")));
         this.lblNIC2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblNIC2.Dock")));
         this.lblNIC2.Enabled = ((bool)(resources.GetObject("lblNIC2.Enabled")));
         this.lblNIC2.Font = ((System.Drawing.Font)(resources.GetObject("lblNIC2.Font")));
         this.lblNIC2.Image = ((System.Drawing.Image)(resources.GetObject("lblNIC2.Image")));
         this.lblNIC2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNIC2.ImageAlign")));
         this.lblNIC2.ImageIndex = ((int)(resources.GetObject("lblNIC2.ImageIndex")));
         this.lblNIC2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblNIC2.ImeMode")));
         this.lblNIC2.Location = ((System.Drawing.Point)(resources.GetObject("lblNIC2.Location")));
         this.lblNIC2.Name = "lblNIC2";
         this.lblNIC2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblNIC2.RightToLeft")));
         this.lblNIC2.Size = ((System.Drawing.Size)(resources.GetObject("lblNIC2.Size")));
         this.lblNIC2.TabIndex = ((int)(resources.GetObject("lblNIC2.TabIndex")));
         this.lblNIC2.Text = resources.GetString("lblNIC2.Text");
         this.lblNIC2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNIC2.TextAlign")));
         this.lblNIC2.Visible = ((bool)(resources.GetObject("lblNIC2.Visible")));
         // 
         // cmbAdapter1
         // 
         this.cmbAdapter1.AccessibleDescription = resources.GetString("cmbAdapter1.AccessibleDescription");
         this.cmbAdapter1.AccessibleName = resources.GetString("cmbAdapter1.AccessibleName");
         this.cmbAdapter1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbAdapter1.Anchor")));
         this.cmbAdapter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbAdapter1.BackgroundImage")));
         this.cmbAdapter1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbAdapter1.Dock")));
         this.cmbAdapter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbAdapter1.Enabled = ((bool)(resources.GetObject("cmbAdapter1.Enabled")));
         this.cmbAdapter1.Font = ((System.Drawing.Font)(resources.GetObject("cmbAdapter1.Font")));
         this.cmbAdapter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbAdapter1.ImeMode")));
         this.cmbAdapter1.IntegralHeight = ((bool)(resources.GetObject("cmbAdapter1.IntegralHeight")));
         this.cmbAdapter1.ItemHeight = ((int)(resources.GetObject("cmbAdapter1.ItemHeight")));
         this.cmbAdapter1.Location = ((System.Drawing.Point)(resources.GetObject("cmbAdapter1.Location")));
         this.cmbAdapter1.MaxDropDownItems = ((int)(resources.GetObject("cmbAdapter1.MaxDropDownItems")));
         this.cmbAdapter1.MaxLength = ((int)(resources.GetObject("cmbAdapter1.MaxLength")));
         this.cmbAdapter1.Name = "cmbAdapter1";
         this.cmbAdapter1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbAdapter1.RightToLeft")));
         this.cmbAdapter1.Size = ((System.Drawing.Size)(resources.GetObject("cmbAdapter1.Size")));
         this.cmbAdapter1.TabIndex = ((int)(resources.GetObject("cmbAdapter1.TabIndex")));
         this.cmbAdapter1.Text = resources.GetString("cmbAdapter1.Text");
         this.cmbAdapter1.Visible = ((bool)(resources.GetObject("cmbAdapter1.Visible")));
         this.cmbAdapter1.SelectedIndexChanged += new System.EventHandler(this.OnDataChanged);
         // 
         // cmbNet1
         // 
         this.cmbNet1.AccessibleDescription = resources.GetString("cmbNet1.AccessibleDescription");
         this.cmbNet1.AccessibleName = resources.GetString("cmbNet1.AccessibleName");
         this.cmbNet1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbNet1.Anchor")));
         this.cmbNet1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbNet1.BackgroundImage")));
         this.cmbNet1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbNet1.Dock")));
         this.cmbNet1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbNet1.Enabled = ((bool)(resources.GetObject("cmbNet1.Enabled")));
         this.cmbNet1.Font = ((System.Drawing.Font)(resources.GetObject("cmbNet1.Font")));
         this.cmbNet1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbNet1.ImeMode")));
         this.cmbNet1.IntegralHeight = ((bool)(resources.GetObject("cmbNet1.IntegralHeight")));
         this.cmbNet1.ItemHeight = ((int)(resources.GetObject("cmbNet1.ItemHeight")));
         this.cmbNet1.Location = ((System.Drawing.Point)(resources.GetObject("cmbNet1.Location")));
         this.cmbNet1.MaxDropDownItems = ((int)(resources.GetObject("cmbNet1.MaxDropDownItems")));
         this.cmbNet1.MaxLength = ((int)(resources.GetObject("cmbNet1.MaxLength")));
         this.cmbNet1.Name = "cmbNet1";
         this.cmbNet1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbNet1.RightToLeft")));
         this.cmbNet1.Size = ((System.Drawing.Size)(resources.GetObject("cmbNet1.Size")));
         this.cmbNet1.TabIndex = ((int)(resources.GetObject("cmbNet1.TabIndex")));
         this.cmbNet1.Text = resources.GetString("cmbNet1.Text");
         this.cmbNet1.Visible = ((bool)(resources.GetObject("cmbNet1.Visible")));
         this.cmbNet1.SelectedIndexChanged += new System.EventHandler(this.OnDataChanged);
         // 
         // lblNIC1
         // 
         this.lblNIC1.AccessibleDescription = resources.GetString("lblNIC1.AccessibleDescription");
         this.lblNIC1.AccessibleName = resources.GetString("lblNIC1.AccessibleName");
         this.lblNIC1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblNIC1.Anchor")));
         this.lblNIC1.AutoSize = ((bool)(resources.GetObject("lblNIC1.AutoSize")));
         this.lblNIC1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblNIC1.Dock")));
         this.lblNIC1.Enabled = ((bool)(resources.GetObject("lblNIC1.Enabled")));
         this.lblNIC1.Font = ((System.Drawing.Font)(resources.GetObject("lblNIC1.Font")));
         this.lblNIC1.Image = ((System.Drawing.Image)(resources.GetObject("lblNIC1.Image")));
         this.lblNIC1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNIC1.ImageAlign")));
         this.lblNIC1.ImageIndex = ((int)(resources.GetObject("lblNIC1.ImageIndex")));
         this.lblNIC1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblNIC1.ImeMode")));
         this.lblNIC1.Location = ((System.Drawing.Point)(resources.GetObject("lblNIC1.Location")));
         this.lblNIC1.Name = "lblNIC1";
         this.lblNIC1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblNIC1.RightToLeft")));
         this.lblNIC1.Size = ((System.Drawing.Size)(resources.GetObject("lblNIC1.Size")));
         this.lblNIC1.TabIndex = ((int)(resources.GetObject("lblNIC1.TabIndex")));
         this.lblNIC1.Text = resources.GetString("lblNIC1.Text");
         this.lblNIC1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNIC1.TextAlign")));
         this.lblNIC1.Visible = ((bool)(resources.GetObject("lblNIC1.Visible")));
         // 
         // lblConnect
         // 
         this.lblConnect.AccessibleDescription = resources.GetString("lblConnect.AccessibleDescription");
         this.lblConnect.AccessibleName = resources.GetString("lblConnect.AccessibleName");
         this.lblConnect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblConnect.Anchor")));
         this.lblConnect.AutoSize = ((bool)(resources.GetObject("lblConnect.AutoSize")));
         this.lblConnect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblConnect.Dock")));
         this.lblConnect.Enabled = ((bool)(resources.GetObject("lblConnect.Enabled")));
         this.lblConnect.Font = ((System.Drawing.Font)(resources.GetObject("lblConnect.Font")));
         this.lblConnect.Image = ((System.Drawing.Image)(resources.GetObject("lblConnect.Image")));
         this.lblConnect.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblConnect.ImageAlign")));
         this.lblConnect.ImageIndex = ((int)(resources.GetObject("lblConnect.ImageIndex")));
         this.lblConnect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblConnect.ImeMode")));
         this.lblConnect.Location = ((System.Drawing.Point)(resources.GetObject("lblConnect.Location")));
         this.lblConnect.Name = "lblConnect";
         this.lblConnect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblConnect.RightToLeft")));
         this.lblConnect.Size = ((System.Drawing.Size)(resources.GetObject("lblConnect.Size")));
         this.lblConnect.TabIndex = ((int)(resources.GetObject("lblConnect.TabIndex")));
         this.lblConnect.Text = resources.GetString("lblConnect.Text");
         this.lblConnect.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblConnect.TextAlign")));
         this.lblConnect.Visible = ((bool)(resources.GetObject("lblConnect.Visible")));
         // 
         // lblAdapter
         // 
         this.lblAdapter.AccessibleDescription = resources.GetString("lblAdapter.AccessibleDescription");
         this.lblAdapter.AccessibleName = resources.GetString("lblAdapter.AccessibleName");
         this.lblAdapter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAdapter.Anchor")));
         this.lblAdapter.AutoSize = ((bool)(resources.GetObject("lblAdapter.AutoSize")));
         this.lblAdapter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAdapter.Dock")));
         this.lblAdapter.Enabled = ((bool)(resources.GetObject("lblAdapter.Enabled")));
         this.lblAdapter.Font = ((System.Drawing.Font)(resources.GetObject("lblAdapter.Font")));
         this.lblAdapter.Image = ((System.Drawing.Image)(resources.GetObject("lblAdapter.Image")));
         this.lblAdapter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAdapter.ImageAlign")));
         this.lblAdapter.ImageIndex = ((int)(resources.GetObject("lblAdapter.ImageIndex")));
         this.lblAdapter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAdapter.ImeMode")));
         this.lblAdapter.Location = ((System.Drawing.Point)(resources.GetObject("lblAdapter.Location")));
         this.lblAdapter.Name = "lblAdapter";
         this.lblAdapter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAdapter.RightToLeft")));
         this.lblAdapter.Size = ((System.Drawing.Size)(resources.GetObject("lblAdapter.Size")));
         this.lblAdapter.TabIndex = ((int)(resources.GetObject("lblAdapter.TabIndex")));
         this.lblAdapter.Text = resources.GetString("lblAdapter.Text");
         this.lblAdapter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAdapter.TextAlign")));
         this.lblAdapter.Visible = ((bool)(resources.GetObject("lblAdapter.Visible")));
         // 
         // lblNetwork
         // 
         this.lblNetwork.AccessibleDescription = resources.GetString("lblNetwork.AccessibleDescription");
         this.lblNetwork.AccessibleName = resources.GetString("lblNetwork.AccessibleName");
         this.lblNetwork.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblNetwork.Anchor")));
         this.lblNetwork.AutoSize = ((bool)(resources.GetObject("lblNetwork.AutoSize")));
         this.lblNetwork.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblNetwork.Dock")));
         this.lblNetwork.Enabled = ((bool)(resources.GetObject("lblNetwork.Enabled")));
         this.lblNetwork.Font = ((System.Drawing.Font)(resources.GetObject("lblNetwork.Font")));
         this.lblNetwork.Image = ((System.Drawing.Image)(resources.GetObject("lblNetwork.Image")));
         this.lblNetwork.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNetwork.ImageAlign")));
         this.lblNetwork.ImageIndex = ((int)(resources.GetObject("lblNetwork.ImageIndex")));
         this.lblNetwork.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblNetwork.ImeMode")));
         this.lblNetwork.Location = ((System.Drawing.Point)(resources.GetObject("lblNetwork.Location")));
         this.lblNetwork.Name = "lblNetwork";
         this.lblNetwork.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblNetwork.RightToLeft")));
         this.lblNetwork.Size = ((System.Drawing.Size)(resources.GetObject("lblNetwork.Size")));
         this.lblNetwork.TabIndex = ((int)(resources.GetObject("lblNetwork.TabIndex")));
         this.lblNetwork.Text = resources.GetString("lblNetwork.Text");
         this.lblNetwork.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNetwork.TextAlign")));
         this.lblNetwork.Visible = ((bool)(resources.GetObject("lblNetwork.Visible")));
         // 
         // cmbCount
         // 
         this.cmbCount.AccessibleDescription = resources.GetString("cmbCount.AccessibleDescription");
         this.cmbCount.AccessibleName = resources.GetString("cmbCount.AccessibleName");
         this.cmbCount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbCount.Anchor")));
         this.cmbCount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbCount.BackgroundImage")));
         this.cmbCount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbCount.Dock")));
         this.cmbCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbCount.Enabled = ((bool)(resources.GetObject("cmbCount.Enabled")));
         this.cmbCount.Font = ((System.Drawing.Font)(resources.GetObject("cmbCount.Font")));
         this.cmbCount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbCount.ImeMode")));
         this.cmbCount.IntegralHeight = ((bool)(resources.GetObject("cmbCount.IntegralHeight")));
         this.cmbCount.ItemHeight = ((int)(resources.GetObject("cmbCount.ItemHeight")));
         this.cmbCount.Items.AddRange(new object[] {
                                                      resources.GetString("cmbCount.Items"),
                                                      resources.GetString("cmbCount.Items1"),
                                                      resources.GetString("cmbCount.Items2"),
                                                      resources.GetString("cmbCount.Items3"),
                                                      resources.GetString("cmbCount.Items4")});
         this.cmbCount.Location = ((System.Drawing.Point)(resources.GetObject("cmbCount.Location")));
         this.cmbCount.MaxDropDownItems = ((int)(resources.GetObject("cmbCount.MaxDropDownItems")));
         this.cmbCount.MaxLength = ((int)(resources.GetObject("cmbCount.MaxLength")));
         this.cmbCount.Name = "cmbCount";
         this.cmbCount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbCount.RightToLeft")));
         this.cmbCount.Size = ((System.Drawing.Size)(resources.GetObject("cmbCount.Size")));
         this.cmbCount.TabIndex = ((int)(resources.GetObject("cmbCount.TabIndex")));
         this.cmbCount.Text = resources.GetString("cmbCount.Text");
         this.cmbCount.Visible = ((bool)(resources.GetObject("cmbCount.Visible")));
         this.cmbCount.SelectedIndexChanged += new EventHandler(this.OnCountSelChanged);
         // 
         // staticCount
         // 
         this.staticCount.AccessibleDescription = resources.GetString("staticCount.AccessibleDescription");
         this.staticCount.AccessibleName = resources.GetString("staticCount.AccessibleName");
         this.staticCount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCount.Anchor")));
         this.staticCount.AutoSize = ((bool)(resources.GetObject("staticCount.AutoSize")));
         this.staticCount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCount.Dock")));
         this.staticCount.Enabled = ((bool)(resources.GetObject("staticCount.Enabled")));
         this.staticCount.Font = ((System.Drawing.Font)(resources.GetObject("staticCount.Font")));
         this.staticCount.Image = ((System.Drawing.Image)(resources.GetObject("staticCount.Image")));
         this.staticCount.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCount.ImageAlign")));
         this.staticCount.ImageIndex = ((int)(resources.GetObject("staticCount.ImageIndex")));
         this.staticCount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCount.ImeMode")));
         this.staticCount.Location = ((System.Drawing.Point)(resources.GetObject("staticCount.Location")));
         this.staticCount.Name = "staticCount";
         this.staticCount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCount.RightToLeft")));
         this.staticCount.Size = ((System.Drawing.Size)(resources.GetObject("staticCount.Size")));
         this.staticCount.TabIndex = ((int)(resources.GetObject("staticCount.TabIndex")));
         this.staticCount.Text = resources.GetString("staticCount.Text");
         this.staticCount.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCount.TextAlign")));
         this.staticCount.Visible = ((bool)(resources.GetObject("staticCount.Visible")));
         // 
         // chkConnect1
         // 
         this.chkConnect1.AccessibleDescription = resources.GetString("chkConnect1.AccessibleDescription");
         this.chkConnect1.AccessibleName = resources.GetString("chkConnect1.AccessibleName");
         this.chkConnect1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkConnect1.Anchor")));
         this.chkConnect1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkConnect1.Appearance")));
         this.chkConnect1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkConnect1.BackgroundImage")));
         this.chkConnect1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkConnect1.CheckAlign")));
         this.chkConnect1.Checked = true;
         this.chkConnect1.CheckState = System.Windows.Forms.CheckState.Checked;
         this.chkConnect1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkConnect1.Dock")));
         this.chkConnect1.Enabled = ((bool)(resources.GetObject("chkConnect1.Enabled")));
         this.chkConnect1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkConnect1.FlatStyle")));
         this.chkConnect1.Font = ((System.Drawing.Font)(resources.GetObject("chkConnect1.Font")));
         this.chkConnect1.Image = ((System.Drawing.Image)(resources.GetObject("chkConnect1.Image")));
         this.chkConnect1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkConnect1.ImageAlign")));
         this.chkConnect1.ImageIndex = ((int)(resources.GetObject("chkConnect1.ImageIndex")));
         this.chkConnect1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkConnect1.ImeMode")));
         this.chkConnect1.Location = ((System.Drawing.Point)(resources.GetObject("chkConnect1.Location")));
         this.chkConnect1.Name = "chkConnect1";
         this.chkConnect1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkConnect1.RightToLeft")));
         this.chkConnect1.Size = ((System.Drawing.Size)(resources.GetObject("chkConnect1.Size")));
         this.chkConnect1.TabIndex = ((int)(resources.GetObject("chkConnect1.TabIndex")));
         this.chkConnect1.Text = resources.GetString("chkConnect1.Text");
         this.chkConnect1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkConnect1.TextAlign")));
         this.chkConnect1.Visible = ((bool)(resources.GetObject("chkConnect1.Visible")));
         this.chkConnect1.CheckedChanged += new System.EventHandler(this.OnDataChanged);
         // 
         // grpWarning
         // 
         this.grpWarning.AccessibleDescription = resources.GetString("grpWarning.AccessibleDescription");
         this.grpWarning.AccessibleName = resources.GetString("grpWarning.AccessibleName");
         this.grpWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpWarning.Anchor")));
         this.grpWarning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpWarning.BackgroundImage")));
         this.grpWarning.Controls.Add(this.lblBigHonkinWarning);
         this.grpWarning.Controls.Add(this.picWarning);
         this.grpWarning.Controls.Add(this.linkWarning4);
         this.grpWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpWarning.Dock")));
         this.grpWarning.Enabled = ((bool)(resources.GetObject("grpWarning.Enabled")));
         this.grpWarning.Font = ((System.Drawing.Font)(resources.GetObject("grpWarning.Font")));
         this.grpWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpWarning.ImeMode")));
         this.grpWarning.Location = ((System.Drawing.Point)(resources.GetObject("grpWarning.Location")));
         this.grpWarning.Name = "grpWarning";
         this.grpWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpWarning.RightToLeft")));
         this.grpWarning.Size = ((System.Drawing.Size)(resources.GetObject("grpWarning.Size")));
         this.grpWarning.TabIndex = ((int)(resources.GetObject("grpWarning.TabIndex")));
         this.grpWarning.TabStop = false;
         this.grpWarning.Text = resources.GetString("grpWarning.Text");
         this.grpWarning.Visible = ((bool)(resources.GetObject("grpWarning.Visible")));
         // 
         // lblBigHonkinWarning
         // 
         this.lblBigHonkinWarning.AccessibleDescription = resources.GetString("lblBigHonkinWarning.AccessibleDescription");
         this.lblBigHonkinWarning.AccessibleName = resources.GetString("lblBigHonkinWarning.AccessibleName");
         this.lblBigHonkinWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblBigHonkinWarning.Anchor")));
         this.lblBigHonkinWarning.AutoSize = ((bool)(resources.GetObject("lblBigHonkinWarning.AutoSize")));
         this.lblBigHonkinWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblBigHonkinWarning.Dock")));
         this.lblBigHonkinWarning.Enabled = ((bool)(resources.GetObject("lblBigHonkinWarning.Enabled")));
         this.lblBigHonkinWarning.Font = ((System.Drawing.Font)(resources.GetObject("lblBigHonkinWarning.Font")));
         this.lblBigHonkinWarning.Image = ((System.Drawing.Image)(resources.GetObject("lblBigHonkinWarning.Image")));
         this.lblBigHonkinWarning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblBigHonkinWarning.ImageAlign")));
         this.lblBigHonkinWarning.ImageIndex = ((int)(resources.GetObject("lblBigHonkinWarning.ImageIndex")));
         this.lblBigHonkinWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblBigHonkinWarning.ImeMode")));
         this.lblBigHonkinWarning.Location = ((System.Drawing.Point)(resources.GetObject("lblBigHonkinWarning.Location")));
         this.lblBigHonkinWarning.Name = "lblBigHonkinWarning";
         this.lblBigHonkinWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblBigHonkinWarning.RightToLeft")));
         this.lblBigHonkinWarning.Size = ((System.Drawing.Size)(resources.GetObject("lblBigHonkinWarning.Size")));
         this.lblBigHonkinWarning.TabIndex = ((int)(resources.GetObject("lblBigHonkinWarning.TabIndex")));
         this.lblBigHonkinWarning.Text = resources.GetString("lblBigHonkinWarning.Text");
         this.lblBigHonkinWarning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblBigHonkinWarning.TextAlign")));
         this.lblBigHonkinWarning.Visible = ((bool)(resources.GetObject("lblBigHonkinWarning.Visible")));
         // 
         // picWarning
         // 
         this.picWarning.AccessibleDescription = resources.GetString("picWarning.AccessibleDescription");
         this.picWarning.AccessibleName = resources.GetString("picWarning.AccessibleName");
         this.picWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picWarning.Anchor")));
         this.picWarning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picWarning.BackgroundImage")));
         this.picWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picWarning.Dock")));
         this.picWarning.Enabled = ((bool)(resources.GetObject("picWarning.Enabled")));
         this.picWarning.Font = ((System.Drawing.Font)(resources.GetObject("picWarning.Font")));
         this.picWarning.Image = ((System.Drawing.Image)(resources.GetObject("picWarning.Image")));
         this.picWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picWarning.ImeMode")));
         this.picWarning.Location = ((System.Drawing.Point)(resources.GetObject("picWarning.Location")));
         this.picWarning.Name = "picWarning";
         this.picWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picWarning.RightToLeft")));
         this.picWarning.Size = ((System.Drawing.Size)(resources.GetObject("picWarning.Size")));
         this.picWarning.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picWarning.SizeMode")));
         this.picWarning.TabIndex = ((int)(resources.GetObject("picWarning.TabIndex")));
         this.picWarning.TabStop = false;
         this.picWarning.Text = resources.GetString("picWarning.Text");
         this.picWarning.Visible = ((bool)(resources.GetObject("picWarning.Visible")));
         // 
         // linkWarning4
         // 
         this.linkWarning4.AccessibleDescription = resources.GetString("linkWarning4.AccessibleDescription");
         this.linkWarning4.AccessibleName = resources.GetString("linkWarning4.AccessibleName");
         this.linkWarning4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("linkWarning4.Anchor")));
         this.linkWarning4.AutoSize = ((bool)(resources.GetObject("linkWarning4.AutoSize")));
         this.linkWarning4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("linkWarning4.Dock")));
         this.linkWarning4.Enabled = ((bool)(resources.GetObject("linkWarning4.Enabled")));
         this.linkWarning4.Font = ((System.Drawing.Font)(resources.GetObject("linkWarning4.Font")));
         this.linkWarning4.Image = ((System.Drawing.Image)(resources.GetObject("linkWarning4.Image")));
         this.linkWarning4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkWarning4.ImageAlign")));
         this.linkWarning4.ImageIndex = ((int)(resources.GetObject("linkWarning4.ImageIndex")));
         this.linkWarning4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("linkWarning4.ImeMode")));
         this.linkWarning4.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("linkWarning4.LinkArea")));
         this.linkWarning4.Location = ((System.Drawing.Point)(resources.GetObject("linkWarning4.Location")));
         this.linkWarning4.Name = "linkWarning4";
         this.linkWarning4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("linkWarning4.RightToLeft")));
         this.linkWarning4.Size = ((System.Drawing.Size)(resources.GetObject("linkWarning4.Size")));
         this.linkWarning4.TabIndex = ((int)(resources.GetObject("linkWarning4.TabIndex")));
         this.linkWarning4.TabStop = true;
         this.linkWarning4.Text = resources.GetString("linkWarning4.Text");
         this.linkWarning4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("linkWarning4.TextAlign")));
         this.linkWarning4.Visible = ((bool)(resources.GetObject("linkWarning4.Visible")));
         // 
         // NWzTypicalNICPage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.grpWarning);
         this.Controls.Add(this.grpNormal);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "NWzTypicalNICPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.grpNormal.ResumeLayout(false);
         this.grpWarning.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Raised by both user and code changes to the count.
      /// </summary>
      private void OnCountSelChanged(object sender, System.EventArgs e)
      {
         // Wired to cmbCount.SelectedIndexChanged in InitializeComponent. OnActivate relies on
         // this to store the count it selects.
         CountChanged();
      }
      private void OnDataChanged(object sender, System.EventArgs e)
      {
         // Shared by every network, adapter and connect control of all four rows. The sender tells
         // DataChanged which value to copy.
         DataChanged(sender);
      }
   }
}
