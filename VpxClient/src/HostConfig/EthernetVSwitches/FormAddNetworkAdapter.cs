/*
 * Shows the host's physical adapters that are not on the target switch and, when OK is pressed,
 * moves the checked ones onto it. The caller builds the dialog from the network system, the host's
 * switches, the target switch and the adapter list, then calls Init before showing it. Init sorts
 * adapters into an unclaimed category and one category per other switch that has adapters. On OK,
 * UpdateAdapters reads the checked rows and detaches each adapter through RemoveNicFromVSwitch,
 * which sends one host update per switch holding it. It then sends a single update that adds all
 * checked devices to the target switch's bond and active list.
 */
namespace VpxClient.HostConfig.EthernetVSwitches
{
   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;
   using EvteTo.CustomControls;
   using VpxClient.Common;
   using VpxClient.Common.Localization;
   using VpxClient.Common.Util;
   using ColumnStyle = EvteTo.CustomControls.ColumnStyle;

   /// <summary>
   /// Dialog that lists physical adapters not on this switch and, on OK, moves the checked ones
   /// onto it as active team members.
   /// </summary>
   public class FormAddNetworkAdapter : Form
   {
      private PanelEx mBackgroundPanel;
      private Button mHelpButton;
      private Button mCancelButton;
      private Button mOKButton;
      private Label staticDetails;
      private GroupBox mAdapterDetailsGroupBox;
      private Label mAdapterDriver;
      private Label staticDriver;
      private Label mAdapterMACAddress;
      private Label staticMACAddress;
      private Label mAdapterLocation;
      private Label staticLocation;
      private Label mAdapterDetails;
      /// <summary>
      /// Holds category header rows and adapter rows. The value stored with SetItemTag is the
      /// PhysicalNic for adapter rows, the switch for a switch header, and null for the unclaimed
      /// header.
      /// </summary>
      private ListViewEx mAdapterList;
      private ColumnHeaderEx mAdapterColumnHeader;
      private ColumnHeaderEx mSpeedColumnHeader;
      private ColumnHeaderEx mNetworksColumnHeader;

      /// <summary>
      /// Every host change goes through this object's UpdateVirtualSwitch, both from UpdateAdapters
      /// and from RemoveNicFromVSwitch.
      /// </summary>
      private Vmomi.Host.NetworkSystem mNetworkSystem;
      /// <summary>
      /// Init uses these switches to work out which adapters are claimed, and RemoveNicFromVSwitch
      /// searches them. The target switch may be among them; Init skips it when listing.
      /// </summary>
      private Vmomi.Host.VirtualSwitchArray mvSwitches;
      /// <summary>
      /// The switch that receives the checked adapters. Its Name identifies it to the host, and
      /// UpdateAdapters edits the object returned by its Spec.
      /// </summary>
      private Vmomi.Host.VirtualSwitch mvSwitch;
      /// <summary>
      /// Init starts from all of these and removes those that some switch already holds.
      /// </summary>
      private Vmomi.Host.PhysicalNicArray mPhysicalNics;
      /// <summary>
      /// First column of the list. The constructor turns it into the checkbox column.
      /// </summary>
      private ColumnHeaderEx mCheckColumnHeader;
      /// 
      /// Required designer variable.
      /// 
      private System.ComponentModel.Container components = null;
      /// <summary>
      /// Adapters of mPhysicalNics that belong to no switch in mvSwitches, matched by Device name.
      /// Filled by Init.
      /// </summary>
      private System.Collections.ArrayList mUnclaimedAdapters;
      /// <summary>
      /// One SwitchAdapterList per switch in mvSwitches, holding that switch's adapters.
      /// </summary>
      private System.Collections.ArrayList mSwitchAdapters;

      /// <summary>
      /// Designer-only constructor. The data fields stay null, so Init cannot be used on an
      /// instance built this way.
      /// </summary>
      public FormAddNetworkAdapter()
      {
         //
         // Required for Windows Form Designer support
         //
         this.InitializeComponent();
      }

      /// <summary>
      /// Stores the inputs without reading them, so nothing is listed until Init runs.
      /// mSwitchAdapters is created here, but mUnclaimedAdapters is created in Init.
      /// </summary>
      public FormAddNetworkAdapter(
         Vmomi.Host.NetworkSystem networkSystem,
         Vmomi.Host.VirtualSwitchArray vSwitches,
         Vmomi.Host.VirtualSwitch vSwitch,
         Vmomi.Host.PhysicalNicArray pnics)
      {

         //
         // Required for Windows Form Designer support
         //
         this.InitializeComponent();

         Common.Util.Dialogs.SetDialogDisplayParams(this);
         // The check column gets two image frames. Checked treats any frame index above 0 as
         // ticked.
         this.mCheckColumnHeader.ColumnImage = (Bitmap)Resource.GetImage("buttons/checkboxes");
         this.mCheckColumnHeader.ColumnImageCount = 2;
         // This overrides the Bitmap style that InitializeComponent sets, which works because
         // InitializeComponent has already run.
         this.mCheckColumnHeader.ColumnStyle = ColumnStyle.CHECKBOX;
         this.mNetworkSystem = networkSystem;
         this.mvSwitches = vSwitches;
         this.mvSwitch = vSwitch;
         this.mPhysicalNics = pnics;
         this.mSwitchAdapters = new System.Collections.ArrayList();
      }

      /// <summary>
      /// Fills the list. The constructor does not call it, so it must be called once after
      /// construction.
      /// </summary>
      public void Init()
      {
         // Each call starts from a fresh copy of every adapter, and claimed ones are struck out
         // below. For example, adapters vmnic0, vmnic1 and vmnic2, with one switch holding vmnic1,
         // leave vmnic0 and vmnic2.
         this.mUnclaimedAdapters = new System.Collections.ArrayList();
         foreach (Vmomi.Host.PhysicalNic pnic in this.mPhysicalNics)
         {
            this.mUnclaimedAdapters.Add(pnic);
         }

         foreach (Vmomi.Host.VirtualSwitch vSwitch in this.mvSwitches)
         {
            // Adapters receives every Pnic entry of the switch, including the target switch's,
            // even though the display loop later skips the target.
            SwitchAdapterList switchAdapterList = new SwitchAdapterList(vSwitch);
            this.mSwitchAdapters.Add(switchAdapterList);

            // Adapters are compared by Device name, not by reference, because the switch's Pnic
            // entries and mPhysicalNics are separate lists.
            foreach (Vmomi.Host.PhysicalNic pnic in vSwitch.Pnic)
            {
               switchAdapterList.Adapters.Add(pnic);
               foreach (Vmomi.Host.PhysicalNic unclaimedPnic in this.mUnclaimedAdapters)
               {
                  if (unclaimedPnic.Device.Equals(pnic.Device))
                  {
                     // The break is required. Removing from an ArrayList during its foreach
                     // invalidates the enumerator, and the next step would throw.
                     this.mUnclaimedAdapters.Remove(unclaimedPnic);
                     break;
                  }
               }
            }
         }

         // These locals are reused for every row in both loops. speedDuplex is reset to the "Down"
         // string at the start of each row, so a speed from the previous adapter never carries
         // over.
         string speedDuplex = "";
         int mbps = 0;
         bool fullDuplex = false;
         Vmomi.Host.PhysicalNic.LinkSpeedDuplex linkSpeedDuplex;
         ListViewItem parent = null;
         ListViewItem item = null;
         string text = null;
         ImageObject elem;
         // The unclaimed category is only added when at least one free adapter remains.
         if (this.mUnclaimedAdapters.Count > 0)
         {
            // The unclaimed header is tagged null, unlike switch headers below, which carry their
            // switch.
            parent = this.mAdapterList.AddCategory(Resource.GetString("EthernetVSwitches.FormAddNetworkAdapter.UnclaimedAdapters"));
            this.mAdapterList.SetItemTag(parent, null);
            foreach (Vmomi.Host.PhysicalNic pnic in this.mUnclaimedAdapters)
            {
               //create a new "row" in the list
               item = new ListViewItem();
               this.mAdapterList.SetItemTag(item, pnic);

               //set adapter column
               this.mAdapterList.AddSubItem(item, pnic.Device, 0);
               this.mAdapterList.SetItemTag(item, pnic);

               //set check box column
               elem = this.mAdapterList.AddImageSubItem(item, "", 0, 0);
               elem.CanToggle = true;

               //set speed / duplex column
               linkSpeedDuplex = pnic.LinkSpeed;
               // "Down" is shown when the adapter reports no link speed.
               speedDuplex = Resource.GetString("EthernetVSwitches.FormAddNetworkAdapter.Down");
               if (linkSpeedDuplex != null)
               {
                  mbps = linkSpeedDuplex.SpeedMb;
                  fullDuplex = linkSpeedDuplex.Duplex;
                  // The speed in megabits is format argument 0, for example 1000 with the
                  // full-duplex string.
                  speedDuplex = String.Format(fullDuplex ? Resource.GetString("EthernetVSwitches.FormAddNetworkAdapter.ParamsFull")
                     : Resource.GetString("EthernetVSwitches.FormAddNetworkAdapter.ParamsHalf"), mbps);
               }
               this.mAdapterList.AddSubItem(item, speedDuplex, 0);
               // Unclaimed adapters belong to no switch, so the networks column always shows the
               // "none" string.
               this.mAdapterList.AddSubItem(item, Resource.GetString("EthernetVSwitches.FormAddNetworkAdapter.none"), 0);
               this.mAdapterList.Items.Add(item);
               // Parent is set after the row is added, which attaches it under the current
               // category header.
               this.mAdapterList.SetParentItem(item, parent);
            }
         }

         // Categories appear in mSwitchAdapters order, which follows the order of mvSwitches.
         foreach (SwitchAdapterList switchAdapterList in this.mSwitchAdapters)
         {
            // The target switch is skipped because its adapters are already members. Switches
            // without adapters get no empty category.
            if (this.mvSwitch.Equals(switchAdapterList.VSwitch) || switchAdapterList.VSwitch.Pnic.Count == 0)
            {
               continue;
            }

            // The switch Name is format argument 0 of the header string.
            parent = this.mAdapterList.AddCategory(String.Format(Resource.GetString("EthernetVSwitches.FormAddNetworkAdapter.ParamsAdapters"),
               switchAdapterList.VSwitch.Name));
            // UpdateAdapters skips category rows by their style, so this tag is not read when OK
            // is pressed.
            this.mAdapterList.SetItemTag(parent, switchAdapterList.VSwitch);
            foreach (Vmomi.Host.PhysicalNic pnic in switchAdapterList.Adapters)
            {
               item = new ListViewItem();
               this.mAdapterList.SetItemTag(item, pnic);

               elem = this.mAdapterList.AddImageSubItem(item, "", 0, 0);
               elem.CanToggle = true;

               this.mAdapterList.AddSubItem(item, pnic.Device, 0);
               linkSpeedDuplex = pnic.LinkSpeed;
               speedDuplex = Resource.GetString("EthernetVSwitches.FormAddNetworkAdapter.Down");
               if (linkSpeedDuplex != null)
               {
                  mbps = linkSpeedDuplex.SpeedMb;
                  fullDuplex = linkSpeedDuplex.Duplex;
                  speedDuplex = String.Format(fullDuplex ? Resource.GetString("EthernetVSwitches.FormAddNetworkAdapter.ParamsFull")
                     : Resource.GetString("EthernetVSwitches.FormAddNetworkAdapter.ParamsHalf"), mbps);
               }
               this.mAdapterList.AddSubItem(item, speedDuplex, 0);

               // Port group names are joined with ", ". For example, groups "A" and "B" give "A,
               // B". A null list shows "none", and an empty list leaves the cell blank.
               text = "";
               // This text comes from the switch, not from the adapter, so every adapter under one
               // switch shows the same networks.
               if (switchAdapterList.VSwitch.Portgroup != null)
               {
                  foreach (Vmomi.Host.PortGroup pg in switchAdapterList.VSwitch.Portgroup)
                  {
                     if (text != "")
                     {
                        text += ", ";
                     }
                     text += pg.Spec.Name;
                  }
               }
               else
               {
                  text = Resource.GetString("EthernetVSwitches.FormAddNetworkAdapter.none");
               }
               this.mAdapterList.AddSubItem(item, text, 0);
               this.mAdapterList.Items.Add(item);
               this.mAdapterList.SetParentItem(item, parent);
            }
         }
      }

      /// <summary>
      /// Order matters here. Each checked adapter is detached from its old switch on the host
      /// first, and the target switch is updated last. If the final update fails, the adapters stay
      /// detached.
      /// </summary>
      private void UpdateAdapters()
      {
         try
         {

            // Device names are collected rather than PhysicalNic objects, because the bond and the
            // nic order lists hold names.
            System.Collections.ArrayList pnics = new System.Collections.ArrayList();
            ItemInfo ii;
            Vmomi.Host.PhysicalNic pnic;
            foreach (ListViewItem item in this.mAdapterList.Items)
            {
               // Tag holds the list control's row info. The stored PhysicalNic is read separately
               // through GetItemTag.
               ii = (ItemInfo)item.Tag;
               if (ii != null)
               {
                  // Only real adapter rows are considered. Category and separator rows, and rows
                  // without item info, are skipped.
                  switch (ii.Style)
                  {
                     case ItemStyle.Item:
                        break;
                     case ItemStyle.Category:
                        continue;
                     case ItemStyle.Separator:
                        continue;
                     default:
                        continue;
                  }
                  // Each checked adapter is detached inside this loop, before the next row is
                  // examined. An unclaimed adapter matches no switch, so the detach sends nothing
                  // for it.
                  if (this.Checked(item))
                  {
                     pnic = (Vmomi.Host.PhysicalNic)this.mAdapterList.GetItemTag(item);
                     pnics.Add(pnic.Device);
                     //move to new switch or remove from switch
                     this.RemoveNicFromVSwitch(pnic);
                  }
               }
            }

            // With nothing checked, the target switch is left untouched.
            if (pnics.Count == 0)
            {
               return;
            }

            // The policy and bridge edits below are made on this spec object, then sent as a
            // whole.
            Vmomi.Host.VirtualSwitch.Specification spec = this.mvSwitch.Spec;
            Vmomi.Host.VirtualSwitch.BondBridge bond = Vmomi.Host.VirtualSwitch.BondBridge.NewInstance();

            // The existing uplinks are carried over whether the bridge is simple or bonded, so the
            // new bond holds the old devices followed by the new ones.
            if (this.mvSwitch.Spec.Bridge != null)
            {
               if (this.mvSwitch.Spec.Bridge is Vmomi.Host.VirtualSwitch.SimpleBridge)
               {
                  // For example, a simple bridge on vmnic0 plus a checked vmnic2 gives a bond of
                  // vmnic0 followed by vmnic2.
                  bond.NicDevice.Append(((Vmomi.Host.VirtualSwitch.SimpleBridge)this.mvSwitch.Spec.Bridge).NicDevice);
               }
               else
               {
                  foreach (string nic in ((Vmomi.Host.VirtualSwitch.BondBridge)this.mvSwitch.Spec.Bridge).NicDevice)
                  {
                     bond.NicDevice.Append(nic);
                  }
               }
            }

            // Devices are handled in list order. For example, with checked vmnic2 and vmnic3, an
            // active list of vmnic0 and a standby list of vmnic3, the result is active vmnic0,
            // vmnic2, vmnic3 and an empty standby list.
            foreach (string pnicDevice in pnics)
            {
               bond.NicDevice.Append(pnicDevice);

               // NicOrder is created only when it is absent, so an existing order is kept.
               if (spec.Policy.NicTeaming.NicOrder == null)
               {
                  spec.Policy.NicTeaming.NicOrder = Vmomi.Host.NetworkPolicy.NicOrderPolicy.NewInstance();
               }

               // Only the first standby entry for the device is removed before it is added as
               // active.
               VirtualInfrastructure.StringArray standbyNics = spec.Policy.NicTeaming.NicOrder.StandbyNic;
               // A null standby list means there is nothing to remove.
               if (standbyNics != null)
               {
                  for (int i = 0; i < standbyNics.Count; i++)
                  {
                     if (standbyNics[i] == pnicDevice)
                     {
                        standbyNics.RemoveAt(i);
                        break;
                     }
                  }
               }

               // New devices go at the end, so they rank after the adapters that were already
               // active.
               spec.Policy.NicTeaming.NicOrder.ActiveNic.Append(pnicDevice);
            }

            // The bridge is always replaced with a bond, even when it was a simple bridge before.
            spec.Bridge = bond;

            // This is the only update sent for the target switch, and it follows every detach made
            // above.
            this.mNetworkSystem.UpdateVirtualSwitch(this.mvSwitch.Name, spec);
         }
         catch (Exception ex)
         {
            // Failures are reported to the user. The dialog still closes, because OK carries
            // DialogResult.OK.
            Common.Util.Dialogs.ShowException(ex);
         }
      }

      /// <summary>
      /// Detaches the adapter, matched by Device name, from every switch in mvSwitches. Each
      /// matching switch gets its own host update.
      /// </summary>
      private void RemoveNicFromVSwitch(Vmomi.Host.PhysicalNic pNic)
      {
         Vmomi.Host.VirtualSwitch.Specification spec;
         Vmomi.Host.VirtualSwitch.BondBridge bond;
         // Every switch is searched, and each one holding the device is changed on its own.
         foreach (Vmomi.Host.VirtualSwitch vSwitch in this.mvSwitches)
         {
            foreach (Vmomi.Host.PhysicalNic pnic in vSwitch.Pnic)
            {
               // The == operator on strings compares contents, so entries from separate lists
               // still match by device name.
               if (pnic.Device == pNic.Device)
               {
                  spec = vSwitch.Spec;
                  // Switches with adapters use a bond bridge, or a simple bridge holding their one
                  // adapter.
                  VpxDebug.Assert((object)spec.Bridge is Vmomi.Host.VirtualSwitch.BondBridge || (object)spec.Bridge is Vmomi.Host.VirtualSwitch.SimpleBridge);
                  // The as cast yields null for a simple bridge, and the null check below then
                  // removes that bridge.
                  bond = spec.Bridge as Vmomi.Host.VirtualSwitch.BondBridge;

                  if (bond != null)
                  {
                     // For example, a bond of vmnic1 and vmnic4 that loses vmnic1 keeps vmnic4 as
                     // its only member. A bond that held only vmnic1 becomes empty and is cleared
                     // below.
                     bond.NicDevice.Remove(pnic.Device);
                  }
                  // An empty bond, or a simple bridge that held this adapter, is replaced by no
                  // bridge at all.
                  if (bond == null || bond.NicDevice.Count == 0)
                  {
                     spec.Bridge = null;
                  }

                  // A switch without a nic order, or without one of its lists, has nothing to
                  // remove there.
                  if (spec.Policy.NicTeaming.NicOrder != null && spec.Policy.NicTeaming.NicOrder.ActiveNic != null &&
                     spec.Policy.NicTeaming.NicOrder.ActiveNic.Contains(pnic.Device))
                  {
                     // Because of the else, the device is removed from only one list. It is
                     // checked against the active list first, so if it appears in both lists it
                     // stays in the standby list.
                     spec.Policy.NicTeaming.NicOrder.ActiveNic.Remove(pnic.Device);
                  }
                  else if (spec.Policy.NicTeaming.NicOrder != null && spec.Policy.NicTeaming.NicOrder.StandbyNic != null &&
                     spec.Policy.NicTeaming.NicOrder.StandbyNic.Contains(pnic.Device))
                  {
                     spec.Policy.NicTeaming.NicOrder.StandbyNic.Remove(pnic.Device);
                  }

                  // Empty active and standby lists are set to null, and NicOrder itself is set to
                  // null once both are gone.
                  if (spec.Policy.NicTeaming.NicOrder != null && spec.Policy.NicTeaming.NicOrder.ActiveNic != null &&
                     spec.Policy.NicTeaming.NicOrder.ActiveNic.Count == 0)
                  {
                     // These clean-up steps run in order. Both lists must be nulled before the
                     // last check can drop NicOrder itself.
                     spec.Policy.NicTeaming.NicOrder.ActiveNic = null;
                  }

                  if (spec.Policy.NicTeaming.NicOrder != null && spec.Policy.NicTeaming.NicOrder.StandbyNic != null &&
                     spec.Policy.NicTeaming.NicOrder.StandbyNic.Count == 0)
                  {
                     spec.Policy.NicTeaming.NicOrder.StandbyNic = null;
                  }

                  if (spec.Policy.NicTeaming.NicOrder != null && spec.Policy.NicTeaming.NicOrder.ActiveNic == null &&
                     spec.Policy.NicTeaming.NicOrder.StandbyNic == null)
                  {
                     spec.Policy.NicTeaming.NicOrder = null;
                  }

                  // The update is sent inside the loop, so a failure here stops later switches and
                  // the target update. Switches already updated keep their changes, and
                  // UpdateAdapters' catch reports the exception.
                  this.mNetworkSystem.UpdateVirtualSwitch(vSwitch.Name, spec);
               }
            }
         }
      }

      /// <summary>
      /// Returns true when the row's first subitem image frame is above 0. Any failure to read it
      /// counts as unchecked.
      /// </summary>
      private bool Checked(ListViewItem item)
      {
         bool ret = false;
         try
         {
            // A row whose first cell is not an ImageObject makes the cast throw. The catch then
            // leaves the result false.
            ImageObject oi =
               (ImageObject)this.mAdapterList.GetObject(item, item.SubItems[0]);
            // Frame 1 reads as checked and frame 0 as unchecked.
            ret = (oi.ImageIndex > 0);
         }
         catch (Exception)
         {
         }

         return ret;
      }

      /// <summary>
      /// The Click handler runs before the dialog closes with OK, so the host updates finish on
      /// this thread first.
      /// </summary>
      private void OnOK(object sender, System.EventArgs e)
      {
         this.UpdateAdapters();
      }

      /// 
      /// Clean up any resources being used.
      /// 
      protected override void Dispose(bool disposing)
      {
         // Designer components are released only on an explicit dispose, not from a finalizer.
         if (disposing)
         {
            if (this.components != null)
            {
               this.components.Dispose();
            }
         }
         // The base Form then releases its own window and controls.
         base.Dispose(disposing);
      }

      ///
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// 
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormAddNetworkAdapter));
         this.mBackgroundPanel = new EvteTo.CustomControls.PanelEx();
         this.mAdapterList = new EvteTo.CustomControls.ListViewEx();
         this.mCheckColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mAdapterColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mSpeedColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mNetworksColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mAdapterDetailsGroupBox = new System.Windows.Forms.GroupBox();
         this.mAdapterDriver = new System.Windows.Forms.Label();
         this.staticDriver = new System.Windows.Forms.Label();
         this.mAdapterMACAddress = new System.Windows.Forms.Label();
         this.staticMACAddress = new System.Windows.Forms.Label();
         this.mAdapterLocation = new System.Windows.Forms.Label();
         this.staticLocation = new System.Windows.Forms.Label();
         this.mAdapterDetails = new System.Windows.Forms.Label();
         this.staticDetails = new System.Windows.Forms.Label();
         this.mHelpButton = new System.Windows.Forms.Button();
         this.mCancelButton = new System.Windows.Forms.Button();
         this.mOKButton = new System.Windows.Forms.Button();
         this.mBackgroundPanel.SuspendLayout();
         this.mAdapterDetailsGroupBox.SuspendLayout();
         this.SuspendLayout();
         //
         //mBackgroundPanel
         //
         this.mBackgroundPanel.AccessibleDescription = resources.GetString("mBackgroundPanel.AccessibleDescription");
         this.mBackgroundPanel.AccessibleName = resources.GetString("mBackgroundPanel.AccessibleName");
         this.mBackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBackgroundPanel.Anchor")));
         this.mBackgroundPanel.AutoScroll = ((bool)(resources.GetObject("mBackgroundPanel.AutoScroll")));
         this.mBackgroundPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMargin")));
         this.mBackgroundPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMinSize")));
         this.mBackgroundPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBackgroundPanel.BackgroundImage")));
         this.mBackgroundPanel.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
         this.mBackgroundPanel.Controls.Add(this.mAdapterList);
         this.mBackgroundPanel.Controls.Add(this.mAdapterDetailsGroupBox);
         this.mBackgroundPanel.Controls.Add(this.staticDetails);
         this.mBackgroundPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBackgroundPanel.Dock")));
         this.mBackgroundPanel.Enabled = ((bool)(resources.GetObject("mBackgroundPanel.Enabled")));
         this.mBackgroundPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBackgroundPanel.Font")));
         this.mBackgroundPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBackgroundPanel.ImeMode")));
         this.mBackgroundPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBackgroundPanel.Location")));
         this.mBackgroundPanel.Name = "mBackgroundPanel";
         this.mBackgroundPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBackgroundPanel.RightToLeft")));
         this.mBackgroundPanel.Side = System.Windows.Forms.Border3DSide.All;
         this.mBackgroundPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.Size")));
         this.mBackgroundPanel.TabIndex = ((int)(resources.GetObject("mBackgroundPanel.TabIndex")));
         this.mBackgroundPanel.Text = resources.GetString("mBackgroundPanel.Text");
         this.mBackgroundPanel.Visible = ((bool)(resources.GetObject("mBackgroundPanel.Visible")));
         //
         //mAdapterList
         //
         this.mAdapterList.AccessibleDescription = resources.GetString("mAdapterList.AccessibleDescription");
         this.mAdapterList.AccessibleName = resources.GetString("mAdapterList.AccessibleName");
         this.mAdapterList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mAdapterList.Alignment")));
         this.mAdapterList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdapterList.Anchor")));
         this.mAdapterList.AntiAliasedText = false;
         this.mAdapterList.AutoResizeVertical = false;
         this.mAdapterList.AutoSize = false;
         this.mAdapterList.BackColor = System.Drawing.Color.White;
         this.mAdapterList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdapterList.BackgroundImage")));
         this.mAdapterList.CacheFilteredItems = false;
         this.mAdapterList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mAdapterList.CenterDraw = true;
         this.mAdapterList.CheckBoxes = true;
         this.mAdapterList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                       this.mCheckColumnHeader,
                                                                                       this.mAdapterColumnHeader,
                                                                                       this.mSpeedColumnHeader,
                                                                                       this.mNetworksColumnHeader});
         this.mAdapterList.ColumnsEx.Add(this.mCheckColumnHeader);
         this.mAdapterList.ColumnsEx.Add(this.mAdapterColumnHeader);
         this.mAdapterList.ColumnsEx.Add(this.mSpeedColumnHeader);
         this.mAdapterList.ColumnsEx.Add(this.mNetworksColumnHeader);
         this.mAdapterList.DefaultFilterColumns = null;
         this.mAdapterList.DefaultShowFiltering = false;
         this.mAdapterList.DesignProp = true;
         this.mAdapterList.DisplayMessage = "";
         this.mAdapterList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdapterList.Dock")));
         this.mAdapterList.DoubleBuffer = true;
         this.mAdapterList.DrawGrid = false;
         this.mAdapterList.EnableContextMenu = true;
         this.mAdapterList.Enabled = ((bool)(resources.GetObject("mAdapterList.Enabled")));
         this.mAdapterList.EnableDelete = false;
         this.mAdapterList.EnableDrag = true;
         this.mAdapterList.EnableRename = true;
         this.mAdapterList.EnableSetRedraw = true;
         this.mAdapterList.EnableSubitemSelection = false;
         this.mAdapterList.EndDrag = false;
         this.mAdapterList.EndTrack = false;
         this.mAdapterList.EscapeEdit = false;
         this.mAdapterList.Font = ((System.Drawing.Font)(resources.GetObject("mAdapterList.Font")));
         this.mAdapterList.FullRowSelect = true;
         this.mAdapterList.HeaderColumnsWidthProp = "";
         this.mAdapterList.HeaderControlHeight = 0;
         this.mAdapterList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Default;
         this.mAdapterList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdapterList.ImeMode")));
         this.mAdapterList.InsertItems = false;
         this.mAdapterList.IntegralHeight = false;
         this.mAdapterList.ItemHeight = 17;
         this.mAdapterList.LabelWrap = ((bool)(resources.GetObject("mAdapterList.LabelWrap")));
         this.mAdapterList.Loading = false;
         this.mAdapterList.Location = ((System.Drawing.Point)(resources.GetObject("mAdapterList.Location")));
         this.mAdapterList.Name = "mAdapterList";
         this.mAdapterList.OwnerDraw = false;
         this.mAdapterList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdapterList.RightToLeft")));
         this.mAdapterList.SavePropWhenDestroyed = false;
         this.mAdapterList.SavePropWhenModified = true;
         this.mAdapterList.Size = ((System.Drawing.Size)(resources.GetObject("mAdapterList.Size")));
         this.mAdapterList.SortedColumnProp = "";
         this.mAdapterList.SubitemSelectionIndex = -1;
         this.mAdapterList.TabIndex = ((int)(resources.GetObject("mAdapterList.TabIndex")));
         this.mAdapterList.Text = resources.GetString("mAdapterList.Text");
         this.mAdapterList.UseHeaderFont = true;
         this.mAdapterList.View = System.Windows.Forms.View.Details;
         this.mAdapterList.Visible = ((bool)(resources.GetObject("mAdapterList.Visible")));
         //
         //mCheckColumnHeader
         //
         this.mCheckColumnHeader.AllowDuplicateText = true;
         this.mCheckColumnHeader.AntiAliasedText = false;
         this.mCheckColumnHeader.CanDrag = true;
         this.mCheckColumnHeader.CanEdit = false;
         this.mCheckColumnHeader.CanResize = false;
         this.mCheckColumnHeader.CanSort = true;
         this.mCheckColumnHeader.ColumnImage = null;
         this.mCheckColumnHeader.ColumnImageCount = 1;
         this.mCheckColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Bitmap;
         this.mCheckColumnHeader.Custom = false;
         this.mCheckColumnHeader.Disabled = false;
         this.mCheckColumnHeader.HeaderImage = null;
         this.mCheckColumnHeader.Hidden = false;
         this.mCheckColumnHeader.ImageOffset = 12;
         this.mCheckColumnHeader.IntegralHeight = false;
         this.mCheckColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mCheckColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.mCheckColumnHeader.LinkLabel = false;
         this.mCheckColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mCheckColumnHeader.Tag = null;
         this.mCheckColumnHeader.Text = resources.GetString("mCheckColumnHeader.Text");
         this.mCheckColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mCheckColumnHeader.TextAlign")));
         this.mCheckColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
         this.mCheckColumnHeader.TransparentColor = System.Drawing.Color.White;
         this.mCheckColumnHeader.ValidateValue = false;
         this.mCheckColumnHeader.Width = ((int)(resources.GetObject("mCheckColumnHeader.Width")));
         this.mCheckColumnHeader.WidthEx = 28;
         //
         //mAdapterColumnHeader
         //
         this.mAdapterColumnHeader.AllowDuplicateText = true;
         this.mAdapterColumnHeader.AntiAliasedText = false;
         this.mAdapterColumnHeader.CanDrag = true;
         this.mAdapterColumnHeader.CanEdit = false;
         this.mAdapterColumnHeader.CanResize = true;
         this.mAdapterColumnHeader.CanSort = true;
         this.mAdapterColumnHeader.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mAdapterColumnHeader.ColumnImage")));
         this.mAdapterColumnHeader.ColumnImageCount = 1;
         this.mAdapterColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Bitmap;
         this.mAdapterColumnHeader.Custom = false;
         this.mAdapterColumnHeader.Disabled = false;
         this.mAdapterColumnHeader.HeaderImage = null;
         this.mAdapterColumnHeader.Hidden = false;
         this.mAdapterColumnHeader.ImageOffset = 4;
         this.mAdapterColumnHeader.IntegralHeight = false;
         this.mAdapterColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mAdapterColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.mAdapterColumnHeader.LinkLabel = false;
         this.mAdapterColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mAdapterColumnHeader.Tag = null;
         this.mAdapterColumnHeader.Text = resources.GetString("mAdapterColumnHeader.Text");
         this.mAdapterColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mAdapterColumnHeader.TextAlign")));
         this.mAdapterColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
         this.mAdapterColumnHeader.TransparentColor = System.Drawing.Color.White;
         this.mAdapterColumnHeader.ValidateValue = false;
         this.mAdapterColumnHeader.Width = ((int)(resources.GetObject("mAdapterColumnHeader.Width")));
         this.mAdapterColumnHeader.WidthEx = 60;
         //
         //mSpeedColumnHeader
         //
         this.mSpeedColumnHeader.AllowDuplicateText = true;
         this.mSpeedColumnHeader.AntiAliasedText = false;
         this.mSpeedColumnHeader.CanDrag = true;
         this.mSpeedColumnHeader.CanEdit = false;
         this.mSpeedColumnHeader.CanResize = true;
         this.mSpeedColumnHeader.CanSort = true;
         this.mSpeedColumnHeader.ColumnImage = null;
         this.mSpeedColumnHeader.ColumnImageCount = 1;
         this.mSpeedColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Bitmap;
         this.mSpeedColumnHeader.Custom = false;
         this.mSpeedColumnHeader.Disabled = false;
         this.mSpeedColumnHeader.HeaderImage = null;
         this.mSpeedColumnHeader.Hidden = false;
         this.mSpeedColumnHeader.ImageOffset = 4;
         this.mSpeedColumnHeader.IntegralHeight = false;
         this.mSpeedColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mSpeedColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.mSpeedColumnHeader.LinkLabel = false;
         this.mSpeedColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mSpeedColumnHeader.Tag = null;
         this.mSpeedColumnHeader.Text = resources.GetString("mSpeedColumnHeader.Text");
         this.mSpeedColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mSpeedColumnHeader.TextAlign")));
         this.mSpeedColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
         this.mSpeedColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.mSpeedColumnHeader.ValidateValue = false;
         this.mSpeedColumnHeader.Width = ((int)(resources.GetObject("mSpeedColumnHeader.Width")));
         this.mSpeedColumnHeader.WidthEx = 60;
         //
         //mNetworksColumnHeader
         //
         this.mNetworksColumnHeader.AllowDuplicateText = true;
         this.mNetworksColumnHeader.AntiAliasedText = false;
         this.mNetworksColumnHeader.CanDrag = true;
         this.mNetworksColumnHeader.CanEdit = false;
         this.mNetworksColumnHeader.CanResize = true;
         this.mNetworksColumnHeader.CanSort = true;
         this.mNetworksColumnHeader.ColumnImage = null;
         this.mNetworksColumnHeader.ColumnImageCount = 1;
         this.mNetworksColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Bitmap;
         this.mNetworksColumnHeader.Custom = false;
         this.mNetworksColumnHeader.Disabled = false;
         this.mNetworksColumnHeader.HeaderImage = null;
         this.mNetworksColumnHeader.Hidden = false;
         this.mNetworksColumnHeader.ImageOffset = 4;
         this.mNetworksColumnHeader.IntegralHeight = false;
         this.mNetworksColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mNetworksColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.mNetworksColumnHeader.LinkLabel = false;
         this.mNetworksColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mNetworksColumnHeader.Tag = null;
         this.mNetworksColumnHeader.Text = resources.GetString("mNetworksColumnHeader.Text");
         this.mNetworksColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNetworksColumnHeader.TextAlign")));
         this.mNetworksColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
         this.mNetworksColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.mNetworksColumnHeader.ValidateValue = false;
         this.mNetworksColumnHeader.Width = ((int)(resources.GetObject("mNetworksColumnHeader.Width")));
         this.mNetworksColumnHeader.WidthEx = 120;
         //
         //mAdapterDetailsGroupBox
         //
         this.mAdapterDetailsGroupBox.AccessibleDescription = resources.GetString("mAdapterDetailsGroupBox.AccessibleDescription");
         this.mAdapterDetailsGroupBox.AccessibleName = resources.GetString("mAdapterDetailsGroupBox.AccessibleName");
         this.mAdapterDetailsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdapterDetailsGroupBox.Anchor")));
         this.mAdapterDetailsGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdapterDetailsGroupBox.BackgroundImage")));
         this.mAdapterDetailsGroupBox.Controls.Add(this.mAdapterDriver);
         this.mAdapterDetailsGroupBox.Controls.Add(this.staticDriver);
         this.mAdapterDetailsGroupBox.Controls.Add(this.mAdapterMACAddress);
         this.mAdapterDetailsGroupBox.Controls.Add(this.staticMACAddress);
         this.mAdapterDetailsGroupBox.Controls.Add(this.mAdapterLocation);
         this.mAdapterDetailsGroupBox.Controls.Add(this.staticLocation);
         this.mAdapterDetailsGroupBox.Controls.Add(this.mAdapterDetails);
         this.mAdapterDetailsGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdapterDetailsGroupBox.Dock")));
         this.mAdapterDetailsGroupBox.Enabled = ((bool)(resources.GetObject("mAdapterDetailsGroupBox.Enabled")));
         this.mAdapterDetailsGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mAdapterDetailsGroupBox.Font")));
         this.mAdapterDetailsGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdapterDetailsGroupBox.ImeMode")));
         this.mAdapterDetailsGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mAdapterDetailsGroupBox.Location")));
         this.mAdapterDetailsGroupBox.Name = "mAdapterDetailsGroupBox";
         this.mAdapterDetailsGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdapterDetailsGroupBox.RightToLeft")));
         this.mAdapterDetailsGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mAdapterDetailsGroupBox.Size")));
         this.mAdapterDetailsGroupBox.TabIndex = ((int)(resources.GetObject("mAdapterDetailsGroupBox.TabIndex")));
         this.mAdapterDetailsGroupBox.TabStop = false;
         this.mAdapterDetailsGroupBox.Text = resources.GetString("mAdapterDetailsGroupBox.Text");
         this.mAdapterDetailsGroupBox.Visible = ((bool)(resources.GetObject("mAdapterDetailsGroupBox.Visible")));
         //
         //mAdapterDriver
         //
         this.mAdapterDriver.AccessibleDescription = resources.GetString("mAdapterDriver.AccessibleDescription");
         this.mAdapterDriver.AccessibleName = resources.GetString("mAdapterDriver.AccessibleName");
         this.mAdapterDriver.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdapterDriver.Anchor")));
         this.mAdapterDriver.AutoSize = ((bool)(resources.GetObject("mAdapterDriver.AutoSize")));
         this.mAdapterDriver.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdapterDriver.Dock")));
         this.mAdapterDriver.Enabled = ((bool)(resources.GetObject("mAdapterDriver.Enabled")));
         this.mAdapterDriver.Font = ((System.Drawing.Font)(resources.GetObject("mAdapterDriver.Font")));
         this.mAdapterDriver.Image = ((System.Drawing.Image)(resources.GetObject("mAdapterDriver.Image")));
         this.mAdapterDriver.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterDriver.ImageAlign")));
         this.mAdapterDriver.ImageIndex = ((int)(resources.GetObject("mAdapterDriver.ImageIndex")));
         this.mAdapterDriver.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdapterDriver.ImeMode")));
         this.mAdapterDriver.Location = ((System.Drawing.Point)(resources.GetObject("mAdapterDriver.Location")));
         this.mAdapterDriver.Name = "mAdapterDriver";
         this.mAdapterDriver.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdapterDriver.RightToLeft")));
         this.mAdapterDriver.Size = ((System.Drawing.Size)(resources.GetObject("mAdapterDriver.Size")));
         this.mAdapterDriver.TabIndex = ((int)(resources.GetObject("mAdapterDriver.TabIndex")));
         this.mAdapterDriver.Text = resources.GetString("mAdapterDriver.Text");
         this.mAdapterDriver.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterDriver.TextAlign")));
         this.mAdapterDriver.Visible = ((bool)(resources.GetObject("mAdapterDriver.Visible")));
         //
         //staticDriver
         //
         this.staticDriver.AccessibleDescription = resources.GetString("staticDriver.AccessibleDescription");
         this.staticDriver.AccessibleName = resources.GetString("staticDriver.AccessibleName");
         this.staticDriver.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDriver.Anchor")));
         this.staticDriver.AutoSize = ((bool)(resources.GetObject("staticDriver.AutoSize")));
         this.staticDriver.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDriver.Dock")));
         this.staticDriver.Enabled = ((bool)(resources.GetObject("staticDriver.Enabled")));
         this.staticDriver.Font = ((System.Drawing.Font)(resources.GetObject("staticDriver.Font")));
         this.staticDriver.Image = ((System.Drawing.Image)(resources.GetObject("staticDriver.Image")));
         this.staticDriver.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDriver.ImageAlign")));
         this.staticDriver.ImageIndex = ((int)(resources.GetObject("staticDriver.ImageIndex")));
         this.staticDriver.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDriver.ImeMode")));
         this.staticDriver.Location = ((System.Drawing.Point)(resources.GetObject("staticDriver.Location")));
         this.staticDriver.Name = "staticDriver";
         this.staticDriver.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDriver.RightToLeft")));
         this.staticDriver.Size = ((System.Drawing.Size)(resources.GetObject("staticDriver.Size")));
         this.staticDriver.TabIndex = ((int)(resources.GetObject("staticDriver.TabIndex")));
         this.staticDriver.Text = resources.GetString("staticDriver.Text");
         this.staticDriver.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDriver.TextAlign")));
         this.staticDriver.Visible = ((bool)(resources.GetObject("staticDriver.Visible")));
         //
         //mAdapterMACAddress
         //
         this.mAdapterMACAddress.AccessibleDescription = resources.GetString("mAdapterMACAddress.AccessibleDescription");
         this.mAdapterMACAddress.AccessibleName = resources.GetString("mAdapterMACAddress.AccessibleName");
         this.mAdapterMACAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdapterMACAddress.Anchor")));
         this.mAdapterMACAddress.AutoSize = ((bool)(resources.GetObject("mAdapterMACAddress.AutoSize")));
         this.mAdapterMACAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdapterMACAddress.Dock")));
         this.mAdapterMACAddress.Enabled = ((bool)(resources.GetObject("mAdapterMACAddress.Enabled")));
         this.mAdapterMACAddress.Font = ((System.Drawing.Font)(resources.GetObject("mAdapterMACAddress.Font")));
         this.mAdapterMACAddress.Image = ((System.Drawing.Image)(resources.GetObject("mAdapterMACAddress.Image")));
         this.mAdapterMACAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterMACAddress.ImageAlign")));
         this.mAdapterMACAddress.ImageIndex = ((int)(resources.GetObject("mAdapterMACAddress.ImageIndex")));
         this.mAdapterMACAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdapterMACAddress.ImeMode")));
         this.mAdapterMACAddress.Location = ((System.Drawing.Point)(resources.GetObject("mAdapterMACAddress.Location")));
         this.mAdapterMACAddress.Name = "mAdapterMACAddress";
         this.mAdapterMACAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdapterMACAddress.RightToLeft")));
         this.mAdapterMACAddress.Size = ((System.Drawing.Size)(resources.GetObject("mAdapterMACAddress.Size")));
         this.mAdapterMACAddress.TabIndex = ((int)(resources.GetObject("mAdapterMACAddress.TabIndex")));
         this.mAdapterMACAddress.Text = resources.GetString("mAdapterMACAddress.Text");
         this.mAdapterMACAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterMACAddress.TextAlign")));
         this.mAdapterMACAddress.Visible = ((bool)(resources.GetObject("mAdapterMACAddress.Visible")));
         //
         //staticMACAddress
         //
         this.staticMACAddress.AccessibleDescription = resources.GetString("staticMACAddress.AccessibleDescription");
         this.staticMACAddress.AccessibleName = resources.GetString("staticMACAddress.AccessibleName");
         this.staticMACAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMACAddress.Anchor")));
         this.staticMACAddress.AutoSize = ((bool)(resources.GetObject("staticMACAddress.AutoSize")));
         this.staticMACAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMACAddress.Dock")));
         this.staticMACAddress.Enabled = ((bool)(resources.GetObject("staticMACAddress.Enabled")));
         this.staticMACAddress.Font = ((System.Drawing.Font)(resources.GetObject("staticMACAddress.Font")));
         this.staticMACAddress.Image = ((System.Drawing.Image)(resources.GetObject("staticMACAddress.Image")));
         this.staticMACAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMACAddress.ImageAlign")));
         this.staticMACAddress.ImageIndex = ((int)(resources.GetObject("staticMACAddress.ImageIndex")));
         this.staticMACAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMACAddress.ImeMode")));
         this.staticMACAddress.Location = ((System.Drawing.Point)(resources.GetObject("staticMACAddress.Location")));
         this.staticMACAddress.Name = "staticMACAddress";
         this.staticMACAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMACAddress.RightToLeft")));
         this.staticMACAddress.Size = ((System.Drawing.Size)(resources.GetObject("staticMACAddress.Size")));
         this.staticMACAddress.TabIndex = ((int)(resources.GetObject("staticMACAddress.TabIndex")));
         this.staticMACAddress.Text = resources.GetString("staticMACAddress.Text");
         this.staticMACAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMACAddress.TextAlign")));
         this.staticMACAddress.Visible = ((bool)(resources.GetObject("staticMACAddress.Visible")));
         //
         //mAdapterLocation
         //
         this.mAdapterLocation.AccessibleDescription = resources.GetString("mAdapterLocation.AccessibleDescription");
         this.mAdapterLocation.AccessibleName = resources.GetString("mAdapterLocation.AccessibleName");
         this.mAdapterLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdapterLocation.Anchor")));
         this.mAdapterLocation.AutoSize = ((bool)(resources.GetObject("mAdapterLocation.AutoSize")));
         this.mAdapterLocation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdapterLocation.Dock")));
         this.mAdapterLocation.Enabled = ((bool)(resources.GetObject("mAdapterLocation.Enabled")));
         this.mAdapterLocation.Font = ((System.Drawing.Font)(resources.GetObject("mAdapterLocation.Font")));
         this.mAdapterLocation.Image = ((System.Drawing.Image)(resources.GetObject("mAdapterLocation.Image")));
         this.mAdapterLocation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterLocation.ImageAlign")));
         this.mAdapterLocation.ImageIndex = ((int)(resources.GetObject("mAdapterLocation.ImageIndex")));
         this.mAdapterLocation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdapterLocation.ImeMode")));
         this.mAdapterLocation.Location = ((System.Drawing.Point)(resources.GetObject("mAdapterLocation.Location")));
         this.mAdapterLocation.Name = "mAdapterLocation";
         this.mAdapterLocation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdapterLocation.RightToLeft")));
         this.mAdapterLocation.Size = ((System.Drawing.Size)(resources.GetObject("mAdapterLocation.Size")));
         this.mAdapterLocation.TabIndex = ((int)(resources.GetObject("mAdapterLocation.TabIndex")));
         this.mAdapterLocation.Text = resources.GetString("mAdapterLocation.Text");
         this.mAdapterLocation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterLocation.TextAlign")));
         this.mAdapterLocation.Visible = ((bool)(resources.GetObject("mAdapterLocation.Visible")));
         //
         //staticLocation
         //
         this.staticLocation.AccessibleDescription = resources.GetString("staticLocation.AccessibleDescription");
         this.staticLocation.AccessibleName = resources.GetString("staticLocation.AccessibleName");
         this.staticLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLocation.Anchor")));
         this.staticLocation.AutoSize = ((bool)(resources.GetObject("staticLocation.AutoSize")));
         this.staticLocation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLocation.Dock")));
         this.staticLocation.Enabled = ((bool)(resources.GetObject("staticLocation.Enabled")));
         this.staticLocation.Font = ((System.Drawing.Font)(resources.GetObject("staticLocation.Font")));
         this.staticLocation.Image = ((System.Drawing.Image)(resources.GetObject("staticLocation.Image")));
         this.staticLocation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLocation.ImageAlign")));
         this.staticLocation.ImageIndex = ((int)(resources.GetObject("staticLocation.ImageIndex")));
         this.staticLocation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLocation.ImeMode")));
         this.staticLocation.Location = ((System.Drawing.Point)(resources.GetObject("staticLocation.Location")));
         this.staticLocation.Name = "staticLocation";
         this.staticLocation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLocation.RightToLeft")));
         this.staticLocation.Size = ((System.Drawing.Size)(resources.GetObject("staticLocation.Size")));
         this.staticLocation.TabIndex = ((int)(resources.GetObject("staticLocation.TabIndex")));
         this.staticLocation.Text = resources.GetString("staticLocation.Text");
         this.staticLocation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLocation.TextAlign")));
         this.staticLocation.Visible = ((bool)(resources.GetObject("staticLocation.Visible")));
         //
         //mAdapterDetails
         //
         this.mAdapterDetails.AccessibleDescription = resources.GetString("mAdapterDetails.AccessibleDescription");
         this.mAdapterDetails.AccessibleName = resources.GetString("mAdapterDetails.AccessibleName");
         this.mAdapterDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdapterDetails.Anchor")));
         this.mAdapterDetails.AutoSize = ((bool)(resources.GetObject("mAdapterDetails.AutoSize")));
         this.mAdapterDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdapterDetails.Dock")));
         this.mAdapterDetails.Enabled = ((bool)(resources.GetObject("mAdapterDetails.Enabled")));
         this.mAdapterDetails.Font = ((System.Drawing.Font)(resources.GetObject("mAdapterDetails.Font")));
         this.mAdapterDetails.Image = ((System.Drawing.Image)(resources.GetObject("mAdapterDetails.Image")));
         this.mAdapterDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterDetails.ImageAlign")));
         this.mAdapterDetails.ImageIndex = ((int)(resources.GetObject("mAdapterDetails.ImageIndex")));
         this.mAdapterDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdapterDetails.ImeMode")));
         this.mAdapterDetails.Location = ((System.Drawing.Point)(resources.GetObject("mAdapterDetails.Location")));
         this.mAdapterDetails.Name = "mAdapterDetails";
         this.mAdapterDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdapterDetails.RightToLeft")));
         this.mAdapterDetails.Size = ((System.Drawing.Size)(resources.GetObject("mAdapterDetails.Size")));
         this.mAdapterDetails.TabIndex = ((int)(resources.GetObject("mAdapterDetails.TabIndex")));
         this.mAdapterDetails.Text = resources.GetString("mAdapterDetails.Text");
         this.mAdapterDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterDetails.TextAlign")));
         this.mAdapterDetails.Visible = ((bool)(resources.GetObject("mAdapterDetails.Visible")));
         //
         //staticDetails
         //
         this.staticDetails.AccessibleDescription = resources.GetString("staticDetails.AccessibleDescription");
         this.staticDetails.AccessibleName = resources.GetString("staticDetails.AccessibleName");
         this.staticDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDetails.Anchor")));
         this.staticDetails.AutoSize = ((bool)(resources.GetObject("staticDetails.AutoSize")));
         this.staticDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDetails.Dock")));
         this.staticDetails.Enabled = ((bool)(resources.GetObject("staticDetails.Enabled")));
         this.staticDetails.Font = ((System.Drawing.Font)(resources.GetObject("staticDetails.Font")));
         this.staticDetails.Image = ((System.Drawing.Image)(resources.GetObject("staticDetails.Image")));
         this.staticDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDetails.ImageAlign")));
         this.staticDetails.ImageIndex = ((int)(resources.GetObject("staticDetails.ImageIndex")));
         this.staticDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDetails.ImeMode")));
         this.staticDetails.Location = ((System.Drawing.Point)(resources.GetObject("staticDetails.Location")));
         this.staticDetails.Name = "staticDetails";
         this.staticDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDetails.RightToLeft")));
         this.staticDetails.Size = ((System.Drawing.Size)(resources.GetObject("staticDetails.Size")));
         this.staticDetails.TabIndex = ((int)(resources.GetObject("staticDetails.TabIndex")));
         this.staticDetails.Text = resources.GetString("staticDetails.Text");
         this.staticDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDetails.TextAlign")));
         this.staticDetails.Visible = ((bool)(resources.GetObject("staticDetails.Visible")));
         //
         //mHelpButton
         //
         this.mHelpButton.AccessibleDescription = resources.GetString("mHelpButton.AccessibleDescription");
         this.mHelpButton.AccessibleName = resources.GetString("mHelpButton.AccessibleName");
         this.mHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHelpButton.Anchor")));
         this.mHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHelpButton.BackgroundImage")));
         this.mHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHelpButton.Dock")));
         this.mHelpButton.Enabled = ((bool)(resources.GetObject("mHelpButton.Enabled")));
         this.mHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHelpButton.FlatStyle")));
         this.mHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("mHelpButton.Font")));
         this.mHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("mHelpButton.Image")));
         this.mHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.ImageAlign")));
         this.mHelpButton.ImageIndex = ((int)(resources.GetObject("mHelpButton.ImageIndex")));
         this.mHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHelpButton.ImeMode")));
         this.mHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("mHelpButton.Location")));
         this.mHelpButton.Name = "mHelpButton";
         this.mHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHelpButton.RightToLeft")));
         this.mHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("mHelpButton.Size")));
         this.mHelpButton.TabIndex = ((int)(resources.GetObject("mHelpButton.TabIndex")));
         this.mHelpButton.Text = resources.GetString("mHelpButton.Text");
         this.mHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.TextAlign")));
         this.mHelpButton.Visible = ((bool)(resources.GetObject("mHelpButton.Visible")));
         //
         //mCancelButton
         //
         this.mCancelButton.AccessibleDescription = resources.GetString("mCancelButton.AccessibleDescription");
         this.mCancelButton.AccessibleName = resources.GetString("mCancelButton.AccessibleName");
         this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCancelButton.Anchor")));
         this.mCancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCancelButton.BackgroundImage")));
         this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mCancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCancelButton.Dock")));
         this.mCancelButton.Enabled = ((bool)(resources.GetObject("mCancelButton.Enabled")));
         this.mCancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCancelButton.FlatStyle")));
         this.mCancelButton.Font = ((System.Drawing.Font)(resources.GetObject("mCancelButton.Font")));
         this.mCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.Image")));
         this.mCancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCancelButton.ImageAlign")));
         this.mCancelButton.ImageIndex = ((int)(resources.GetObject("mCancelButton.ImageIndex")));
         this.mCancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCancelButton.ImeMode")));
         this.mCancelButton.Location = ((System.Drawing.Point)(resources.GetObject("mCancelButton.Location")));
         this.mCancelButton.Name = "mCancelButton";
         this.mCancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCancelButton.RightToLeft")));
         this.mCancelButton.Size = ((System.Drawing.Size)(resources.GetObject("mCancelButton.Size")));
         this.mCancelButton.TabIndex = ((int)(resources.GetObject("mCancelButton.TabIndex")));
         this.mCancelButton.Text = resources.GetString("mCancelButton.Text");
         this.mCancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCancelButton.TextAlign")));
         this.mCancelButton.Visible = ((bool)(resources.GetObject("mCancelButton.Visible")));
         //
         //mOKButton
         //
         this.mOKButton.AccessibleDescription = resources.GetString("mOKButton.AccessibleDescription");
         this.mOKButton.AccessibleName = resources.GetString("mOKButton.AccessibleName");
         this.mOKButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mOKButton.Anchor")));
         this.mOKButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mOKButton.BackgroundImage")));
         this.mOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mOKButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mOKButton.Dock")));
         this.mOKButton.Enabled = ((bool)(resources.GetObject("mOKButton.Enabled")));
         this.mOKButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mOKButton.FlatStyle")));
         this.mOKButton.Font = ((System.Drawing.Font)(resources.GetObject("mOKButton.Font")));
         this.mOKButton.Image = ((System.Drawing.Image)(resources.GetObject("mOKButton.Image")));
         this.mOKButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOKButton.ImageAlign")));
         this.mOKButton.ImageIndex = ((int)(resources.GetObject("mOKButton.ImageIndex")));
         this.mOKButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mOKButton.ImeMode")));
         this.mOKButton.Location = ((System.Drawing.Point)(resources.GetObject("mOKButton.Location")));
         this.mOKButton.Name = "mOKButton";
         this.mOKButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mOKButton.RightToLeft")));
         this.mOKButton.Size = ((System.Drawing.Size)(resources.GetObject("mOKButton.Size")));
         this.mOKButton.TabIndex = ((int)(resources.GetObject("mOKButton.TabIndex")));
         this.mOKButton.Text = resources.GetString("mOKButton.Text");
         this.mOKButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOKButton.TextAlign")));
         this.mOKButton.Visible = ((bool)(resources.GetObject("mOKButton.Visible")));
         this.mOKButton.Click += new System.EventHandler(this.OnOK);
         //
         //FormAddNetworkAdapter
         //
         this.AcceptButton = this.mOKButton;
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.mCancelButton;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mOKButton);
         this.Controls.Add(this.mCancelButton);
         this.Controls.Add(this.mHelpButton);
         this.Controls.Add(this.mBackgroundPanel);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximizeBox = false;
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimizeBox = false;
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormAddNetworkAdapter";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.mBackgroundPanel.ResumeLayout(false);
         this.mAdapterDetailsGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);
      }
   }
}
