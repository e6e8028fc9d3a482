/*
 * Lets the user pick physical network adapters to add to one target virtual switch, showing every
 * host adapter grouped as unclaimed or under the other switch that already uses it. The
 * constructor snapshots the target switch's spec, OnActivate restores that snapshot and fills the
 * list once through Init, and each checkbox click updates a list of chosen device names and a
 * running count that enables or disables Next. When the wizard validates the page, UpdateAdapters
 * reads the checked rows, builds a bond bridge from the switch's current bridge devices plus the
 * new ones, and moves each new device into the active teaming order. ValidateData then hands the
 * rebuilt spec and the chosen names to the parent AddAdapterWizard.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

using VirtualInfrastructure;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using EvteTo.CustomControls;

using Vmomi.Host;
using ColumnStyle = EvteTo.CustomControls.ColumnStyle;

namespace VpxClient.HostConfig.EthernetVSwitches.AddAdapterWizard
{
   /// <summary>
   /// Wizard page for selecting the network adapters to add to a virtual switch.
   /// </summary>
   public class SelectNetworkAdapter : TocWzPage
   {
      /// <summary>
      /// Contains list of switches and adapters that belong to switches
      /// </summary>
      public class SwitchAdapterList
      {
         // the switch
         protected VirtualSwitch mVSwitch;

         // Adapters that belong to the switch
         protected ArrayList mAdapters;

         /// <summary>
         /// Set from outside this class; nothing on this page reads it.
         /// </summary>
         protected bool mbEdited;

         /// <summary>
         /// Read-only; the switch is fixed when the entry is built.
         /// </summary>
         public VirtualSwitch VSwitch
         {
            get { return mVSwitch; }
         }

         /// <summary>
         /// Returns the list itself, not a copy, so Init fills it by adding to what this getter
         /// returns.
         /// </summary>
         public ArrayList Adapters
         {
            get { return mAdapters; }
         }

         /// <summary>
         /// Plain read/write flag with no side effects.
         /// </summary>
         public bool Edited
         {
            get { return mbEdited; }
            set { mbEdited = value; }
         }

         /// <summary>
         /// The adapter list starts empty and is filled by Init from the switch's Pnic entries.
         /// </summary>
         public SwitchAdapterList(VirtualSwitch vSwitch)
         {
            // assign the switch
            mbEdited = false;
            // One entry wraps exactly one switch.
            mVSwitch = vSwitch;

            // Starts empty here; Init adds the switch's adapters afterwards.
            mAdapters = new ArrayList();
         }
      }

      /// <summary>
      /// Designer-created controls; apart from mAdapterList and the column headers, the code here
      /// sets only staticDetails's text after InitializeComponent.
      /// </summary>
      private PanelEx mBackgroundPanel;
      private ListViewEx mAdapterList;
      private GroupBox mAdapterDetailsGroupBox;
      private Label mAdapterDriver;
      private Label staticDriver;
      private Label mAdapterMACAddress;
      private Label staticMACAddress;
      private Label mAdapterLocation;
      private Label staticLocation;
      private Label mAdapterDetails;
      private Label staticDetails;

      private ColumnHeaderEx mCheckColumnHeader;
      private ColumnHeaderEx mAdapterColumnHeader;
      private ColumnHeaderEx mSpeedColumnHeader;
      private ColumnHeaderEx mNetworksColumnHeader;

      /// <summary>
      /// The wizard cast to its concrete type, used to toggle Next and to receive the adapter
      /// array, switch spec and selections.
      /// </summary>
      private AddAdapterWizard mParent;
      private NetworkSystem mNetworkSystem;
      /// <summary>
      /// Every switch on the host, including the target switch; Init walks all of them.
      /// </summary>
      private VirtualSwitchArray mvSwitches;
      /// <summary>
      /// The target switch whose spec UpdateAdapters rewrites.
      /// </summary>
      private VirtualSwitch mvSwitch;
      /// <summary>
      /// All physical adapters on the host; Init copies them as the starting set of unclaimed
      /// adapters.
      /// </summary>
      private PhysicalNicArray mPhysicalNics;

      /// <summary>
      /// Rebuilt from scratch on each Init call; holds PhysicalNic objects that no switch lists in
      /// its Pnic entries.
      /// </summary>
      private ArrayList mUnclaimedAdapters; // unclaimed adapters
      /// <summary>
      /// One SwitchAdapterList per switch in mvSwitches, filled by Init.
      /// </summary>
      private ArrayList mSwitchAdapters;  // switches and adapters on each switch

      private VirtualSwitch.Specification mSpec; // specification for the virtual switch    

      /// <summary>
      /// Holds device name strings, not PhysicalNic objects; the Contains checks keep each name in
      /// it at most once.
      /// </summary>
      private ArrayList mAdapters;   // adapters currently in use for the selected switch

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      // UI vars    
      private int mAdapterCount = 0;

      /// <summary>
      /// Builds only the controls; the network fields stay null and are set only by the other
      /// constructor.
      /// </summary>
      public SelectNetworkAdapter()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
      }

      /// <summary>
      /// The parent must be an AddAdapterWizard, because the cast below throws InvalidCastException
      /// for any other TocWizard.
      /// </summary>
      public SelectNetworkAdapter(
         VpxClient.TocWizard.TocWizard parent, 
         NetworkSystem networkSystem, 
         VirtualSwitchArray vSwitches,
         VirtualSwitch vSwitch,
         PhysicalNicArray pnics) : base(parent)
      {
         InitializeComponent();

         mParent = (AddAdapterWizard)parent;

         // The page sits at the top level of the wizard's table of contents.
         mGroupDepth = 0;
         // Title, subtitle and table-of-contents text all come from localized resources.
         mTitle = Resource.GetString("AddAdapterWizard.SelectNetworkAdapter.SelectNetworkAdapter");
         mSubtitle = Resource.GetString("AddAdapterWizard.SelectNetworkAdapter.NicsSelected");
         mTocEntry = Resource.GetString("AddAdapterWizard.SelectNetworkAdapter.Adapter");

         mNetworkSystem = networkSystem;
         mvSwitches = vSwitches;
         mvSwitch = vSwitch;
         // Keep a separate copy of the spec as it was when the page was built; OnActivate restores
         // mvSwitch.Spec from it, so UpdateAdapters never stacks edits on top of a previous run.
         mSpec = (VirtualSwitch.Specification)mvSwitch.Spec.ValueClone();
         // The adapter array is kept as given; Init copies its entries rather than changing it.
         mPhysicalNics = pnics;

         mSwitchAdapters = new ArrayList();
         mAdapters = new ArrayList();

         // format header columns
         mCheckColumnHeader.ColumnImage = (Bitmap)Resource.GetImage("buttons/checkboxes");
         // Two images: unchecked at index 0 and checked at index 1.
         mCheckColumnHeader.ColumnImageCount = 2;
         // Lets the checkbox column size itself to the image strip instead of the designer's fixed
         // width.
         mCheckColumnHeader.ColumnStyle = ColumnStyle.AutoResizeToImage;
         // The adapter column shows one icon image.
         mAdapterColumnHeader.ColumnImage = (Bitmap)Resource.GetImage("hostConfig/vSwitch/iconNetworkAdapter");
         mAdapterColumnHeader.ColumnImageCount = 1;

         // Replaces the designer text loaded in InitializeComponent.
         staticDetails.Text = Resource.GetString("AddAdapterWizard.SelectNetworkAdapter.SelectNetworkAdapterStaticText");
      }

      /// <summary>
      /// Calls base class OnActivate
      /// </summary>
      public override void OnActivate()
      {
         // The base activation runs before the spec is reset and the list is filled.
         base.OnActivate();

         // Every activation restarts from the clone taken in the constructor, so edits that
         // UpdateAdapters made to mvSwitch.Spec on an earlier pass are discarded before the user
         // reselects.
         mvSwitch.Spec = (VirtualSwitch.Specification)mSpec.ValueClone();

         // The list is filled only once; mSwitchAdapters would gain duplicate entries if Init ran
         // again, because it is never cleared.
         if (mAdapterList.Items.Count == 0)
         {
            // populate list
            Init();
         }

         // if an Adapter has already been selected enable next, otherwise disable it
         if (mAdapterCount > 0)
            mParent.NextEnabled = true;
         else
            mParent.NextEnabled = false;
      }

      /// <summary>
      /// Need to override this so that our items in the summary are not displayed, this will cause duplicate info
      /// </summary>
      /// <param name="list">List in which we should add values</param>
      public override void AddSummaryItems(ListView list)
      {
         // Clearing these before the base call keeps this page's rows out of the summary, where
         // they would duplicate others.
         mSummaryOption = "";
         // Both values are cleared on every call, so whatever the page set earlier is discarded
         // before the base class reads them.
         mSummaryValue = "";

         base.AddSummaryItems(list);
      }

      /// <summary>
      /// populates the Adapters list
      /// </summary>
      public void Init()
      {
         // Scratch values shared by the speed and duplex formatting in both loops below.
         int speed;
         bool duplex;
         string sdupdown;

         // create list of unclaimed adapters
         mUnclaimedAdapters = new ArrayList();
         // Every host adapter starts as unclaimed; claimed ones are removed as the switches are
         // scanned.
         foreach (PhysicalNic nic in mPhysicalNics)
            mUnclaimedAdapters.Add(nic);

         // cycle through switches and add to list
         foreach (VirtualSwitch vSwitch in mvSwitches)
         {
            // Every switch gets an entry, including the target switch and switches with no
            // adapters; the later loop filters those out.
            SwitchAdapterList cpItem = new SwitchAdapterList(vSwitch);
            mSwitchAdapters.Add(cpItem);
            // get adapters for the switch
            foreach (PhysicalNic nic in vSwitch.Pnic)
            {
               // add to sublist of adapter item
               cpItem.Adapters.Add(nic);
               // remove from unclaimed adapters list
               foreach (PhysicalNic unclaimedNic in mUnclaimedAdapters)
               {
                  // Adapters are matched by device name, not by object identity, since the
                  // switch's Pnic entries and the host's pnic array are separate objects.
                  if (unclaimedNic.Device.Equals(nic.Device))
                  {
                     // Removing from the list being enumerated is allowed here only because the
                     // break leaves the loop straight away; without it the enumerator would throw
                     // on the next step.
                     mUnclaimedAdapters.Remove(unclaimedNic);
                     break;
                  }
               }
            }

         }
         // Reassigned per category, so each group's rows read the hints fetched for that group
         // only.
         PhysicalNic.NetworkHintArray hints;
         // add unclaimed adapters
         if (mUnclaimedAdapters.Count > 0)
         {
            // The unclaimed category is created only when at least one adapter is left unclaimed.
            ListViewItem category = mAdapterList.AddCategory(
               Resource.GetString("AddAdapterWizard.SelectNetworkAdapter.UnclaimedAdapters"));
            // A null tag marks a category row, which has no PhysicalNic behind it.
            mAdapterList.SetItemTag(category, null); // this is so we know this is a top level item

            // retrieve network hints
            StringArray unclaimed = new StringArray();
            // Gathers the device names of the unclaimed adapters for one batched hint query.
            foreach (PhysicalNic nic in mUnclaimedAdapters)
            {
               unclaimed.Append(nic.Device);
            }
            // Hints are fetched once for the whole group rather than per adapter, to make a single
            // host call per category.
            hints = mNetworkSystem.QueryNetworkHint(unclaimed);

            // One row per unclaimed adapter, nested under the unclaimed category.
            foreach (PhysicalNic nic in mUnclaimedAdapters)
            {
               // Create listview item
               ListViewItem itemList = new ListViewItem();
               // The PhysicalNic tag is what OnCheckBoxClicked and UpdateAdapters read back from
               // the row.
               mAdapterList.SetItemTag(itemList, nic);

               // In this group the device name subitem is added before the checkbox image.
               mAdapterList.AddSubItem(itemList, nic.Device, 0);

               mAdapterList.SetItemTag(itemList, nic);

               // CanToggle lets a click flip the image; the handler then reads the new image index
               // to tell checked from unchecked.
               ImageObject checkedItem = mAdapterList.AddImageSubItem(itemList, "", 0, 0);
               checkedItem.CanToggle = true;
               // Every adapter row routes its checkbox clicks to the same handler.
               checkedItem.ImageClicked +=new ImageClickedEventHandler(OnCheckBoxClicked);

               // calculate speed and duplex from adapter
               PhysicalNic.LinkSpeedDuplex linkSpeedDuplex = nic.LinkSpeed;
               // An adapter with no link speed is shown as down; otherwise the format string
               // receives the speed in Mb, e.g. 1000 with full duplex.
               sdupdown = Resource.GetString("AddAdapterWizard.SelectNetworkAdapter.down");
               if (linkSpeedDuplex != null)
               {
                  // For example, 100 Mb at half duplex picks the ParamsHalf string and formats it
                  // with 100.
                  speed = linkSpeedDuplex.SpeedMb;
                  duplex = linkSpeedDuplex.Duplex;
                  sdupdown = String.Format(duplex ? Resource.GetString("AddAdapterWizard.SelectNetworkAdapter.ParamsFull") :
                     Resource.GetString("AddAdapterWizard.SelectNetworkAdapter.ParamsHalf"), speed);
               }
               mAdapterList.AddSubItem(itemList, sdupdown, 0);

               // retrieve network hint if available
               string hint = Util.GetNetworkHints(nic, hints);
               // Picks this adapter's entry out of the batch of hints fetched above.
               mAdapterList.AddSubItem(itemList, hint, 0);

               // Add the item to the list
               mAdapterList.Items.Add(itemList);
               // Nests the row under its category, so Items holds category rows and adapter rows
               // mixed together.
               mAdapterList.SetParentItem(itemList, category);
            }
         }

         // Add adapters that are already in use
         foreach (SwitchAdapterList switchList in mSwitchAdapters)
         {
            // The target switch's own adapters are left out because they are already bridged;
            // switches with no adapters would only produce an empty category.
            if (mvSwitch.Equals(switchList.VSwitch) || switchList.VSwitch.Pnic.Count == 0)
               // don't add the current switch itself
               // don't add switches that don't have any adapters on them
               continue;

            // The category label is the ParamsAdapters format string filled in with the switch
            // name.
            ListViewItem category = mAdapterList.AddCategory(
               String.Format(Resource.GetString("AddAdapterWizard.SelectNetworkAdapter.ParamsAdapters"), 
               switchList.VSwitch.Name));
            // Category rows for used adapters are tagged with their switch, not a PhysicalNic, so
            // any code reading tags must check the type.
            mAdapterList.SetItemTag(category, switchList.VSwitch); // this is so we know this is a top level item

            // get the network hints
            StringArray adapters = new StringArray();
            // Device names for this switch only, so each used-adapter category makes its own hint
            // query.
            foreach (PhysicalNic nic in switchList.Adapters)
            {
               adapters.Append(nic.Device);
            }
            // Replaces the hints from the previous category.
            hints = mNetworkSystem.QueryNetworkHint(adapters);

            // add each adapter
            foreach (PhysicalNic nic in switchList.Adapters)
            {
               // create listview item
               ListViewItem itemList = new ListViewItem();
               // Same PhysicalNic tag as the unclaimed rows, so the click handler's cast works for
               // both groups.
               mAdapterList.SetItemTag(itemList, nic);

               // Here the checkbox is added before the device name, the reverse of the unclaimed
               // rows.
               ImageObject checkedItem = mAdapterList.AddImageSubItem(itemList, "", 0, 0);
               checkedItem.CanToggle = true;
               checkedItem.ImageClicked +=new ImageClickedEventHandler(OnCheckBoxClicked);

               // add the adapter name to the item
               mAdapterList.AddSubItem(itemList, nic.Device, 0);

               // calculate and add speed and duplex
               PhysicalNic.LinkSpeedDuplex linkSpeedDuplex = nic.LinkSpeed;
               sdupdown = Resource.GetString("AddAdapterWizard.SelectNetworkAdapter.down");
               if (linkSpeedDuplex != null)
               {
                  speed = linkSpeedDuplex.SpeedMb;
                  duplex = linkSpeedDuplex.Duplex;
                  sdupdown = String.Format(duplex ? Resource.GetString("AddAdapterWizard.SelectNetworkAdapter.ParamsFull") :
                     Resource.GetString("AddAdapterWizard.SelectNetworkAdapter.ParamsHalf"), speed);
               }
               mAdapterList.AddSubItem(itemList, sdupdown, 0);

               // retrieve and add the network hint
               string hint = Util.GetNetworkHints(nic, hints);
               mAdapterList.AddSubItem(itemList, hint, 0);

               mAdapterList.Items.Add(itemList);
               // Ties the row to its switch category.
               mAdapterList.SetParentItem(itemList, category);
            }
         }
      }

      /// <summary>
      /// updates the wizards next button state
      /// </summary>
      /// <param name="sender"></param>
      private void OnCheckBoxClicked(object sender)
      {
         // The sender is the toggled image; its Row indexes mAdapterList.Items and TagRow holds
         // the row's PhysicalNic.
         ObjectEx item = (ObjectEx)sender;
         ListViewItem clickedItem = mAdapterList.Items[item.Row];

         // handle adapters list
         string nicDevice = ((PhysicalNic)item.TagRow).Device;

         // Image index 1 is the checked state of the two-image checkbox strip set up in the
         // constructor.
         if (item.ImageIndex == 1)
         {
            // add to list
            if (!mAdapters.Contains(nicDevice))
               mAdapters.Add(nicDevice);

            // increment number checked
            mAdapterCount++;
         }
         else
         {
            // remove from list
            if (mAdapters.Contains(nicDevice))
               mAdapters.Remove(nicDevice);

            // decrement number checked
            mAdapterCount--;
         }

         // enable/disable next button accordingly
         if (mAdapterCount > 0)
            mParent.NextEnabled = true;
         else
            mParent.NextEnabled = false;
      }

      /// <summary>
      /// updates the adapter spec
      /// </summary>
      public void UpdateAdapters()
      {
         // Any failure while reading rows or editing the spec is caught at the end of the method.
         try
         {
            // clear adapter list
            mParent.pNicArr.Clear();

            // Device names of the checked rows, read from the list's checkbox images rather than
            // from mAdapters.
            ArrayList pnicList = new ArrayList();

            // cycle through the adapters list to find selected adapters
            foreach (ListViewItem item in mAdapterList.Items)
            {
               // The row's Tag holds an ItemInfo wrapper, not the PhysicalNic itself; rows with no
               // wrapper are skipped.
               ItemInfo itemInfo = (ItemInfo)item.Tag;
               if (itemInfo == null)
                  continue;

               // Only non-category rows go on to the checked test and the PhysicalNic cast.
               switch (itemInfo.Style)
               {
                  case ItemStyle.Category:
                  case ItemStyle.Netcategory:
                     // Category rows carry no PhysicalNic, so they are skipped before the item is
                     // cast.
                     continue; // categories are causing nullpointers

                  default:
                     // if the item is checked, add it to the pnicList
                     if (Checked(item))
                     {
                        // GetItemTag unwraps the PhysicalNic stored by SetItemTag in Init.
                        PhysicalNic pNic = (PhysicalNic)mAdapterList.GetItemTag(item);
                        pnicList.Add(pNic.Device);
                        // The parent's array gets the PhysicalNic objects in list order, alongside
                        // the names in pnicList.
                        mParent.pNicArr.Append(pNic);
                     }
                     break;
               }
            } // foreach item

            // With nothing checked the spec is left untouched and no bridge is rebuilt.
            if (pnicList.Count == 0)
               return;

            // set the policy and spec
            VirtualSwitch.Specification o_spec = mvSwitch.Spec;
            // A bond bridge is always built, even if the switch had a simple bridge with a single
            // adapter, so that several adapters can be added.
            VirtualSwitch.BondBridge newBridge = VirtualSwitch.BondBridge.NewInstance();
            // add the current adapters to the new bridge
            if (mvSwitch.Spec.Bridge != null)
            {
               // The current devices go in first, so they keep their place ahead of the new ones;
               // for example, a simple bridge on dev0 with dev2 checked gives a bond of dev0 then
               // dev2.
               if (mvSwitch.Spec.Bridge is VirtualSwitch.SimpleBridge)
               {
                  // A simple bridge holds a single device, whose name is carried over as the first
                  // member of the bond.
                  newBridge.NicDevice.Append(
                     ((VirtualSwitch.SimpleBridge)mvSwitch.Spec.Bridge).NicDevice);
               }
               else
               {
                  // A bond bridge's devices are copied in their existing order.
                  foreach (string nicDevice in ((VirtualSwitch.BondBridge)mvSwitch.Spec.Bridge).NicDevice)
                     newBridge.NicDevice.Append(nicDevice);
               }

            }
            // add the new adapters to the bridge
            foreach (string nicDevice in pnicList)
            {
               // Each checked device is appended after the existing ones in the order the rows
               // appear.
               newBridge.NicDevice.Append(nicDevice);

               // make sure there is a nic order policy
               if (o_spec.Policy.NicTeaming.NicOrder == null)
               {
                  // Created only on the first pass when no order exists; later passes reuse it.
                  o_spec.Policy.NicTeaming.NicOrder = NetworkPolicy.NicOrderPolicy.NewInstance();
               }

               // remove from standby
               StringArray standbyNicDevice = o_spec.Policy.NicTeaming.NicOrder.StandbyNic;
               // With no standby list there is nothing to remove.
               if (standbyNicDevice != null)
               {
                  for (int i = 0; i < standbyNicDevice.Count; i++)
                  {
                     // Only the first matching standby entry is removed; an adapter becomes active
                     // instead of standby.
                     if (standbyNicDevice[i] == nicDevice)
                     {
                        // The index loop can remove in place because the break stops it before the
                        // next index is read.
                        standbyNicDevice.RemoveAt(i);
                        break;
                     }
                  }
               }

               // add to active list
               o_spec.Policy.NicTeaming.NicOrder.ActiveNic.Append(nicDevice);
               // add the new adapters to all the portgroups
               foreach (PortGroup item in mvSwitch.Portgroup)
               {
                  // Port groups without their own teaming order are skipped; they are taken to
                  // follow the switch-level order.
                  if (item.Spec.Policy.NicTeaming != null 
                     && item.Spec.Policy.NicTeaming.NicOrder != null)
                     item.Spec.Policy.NicTeaming.NicOrder.ActiveNic.Append(nicDevice);
               }
            }
            // The bridge is swapped in only after every device has been added to it and to the
            // teaming orders.
            o_spec.Bridge = newBridge;

            // assign spec
            mParent.vSwitch.Spec = o_spec;
         }
         catch (Exception ex)
         {
            // Failures are shown to the user rather than thrown, so ValidateData still goes on to
            // the base check.
            Dialogs.ShowException(ex);
         }
      }

      /// <summary>
      /// determines if the check box is checked or not.
      /// </summary>
      /// <param name="item"></param>
      /// <returns></returns>
      private bool Checked(ListViewItem item)
      {
         // state of not checked
         bool bCheck = false;
         // A row whose image lookup or cast fails keeps the default of false.
         try
         {
            // The checkbox is read from the row's first subitem.
            ImageObject img = (ImageObject)mAdapterList.GetObject(item, item.SubItems[0]);
            // Any index above 0 counts as checked; for rows without a checkbox image the cast or
            // lookup fails and the row counts as unchecked.
            bCheck = (img.ImageIndex > 0);
         }
         catch (Exception)
         {
            /* Absorb error when TagRow is null */
         }

         // True only when the image index is above 0.
         return bCheck;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // The components container is disposed only on an explicit Dispose, not during
         // finalization.
         if (disposing && (components != null)) components.Dispose();
         // The base class then disposes the child controls.
         base.Dispose(disposing);
      }

      /// <summary>
      /// UpdateAdapters reports its own errors, so this method goes on to pass the selections and
      /// run the base check even if the spec update failed.
      /// </summary>
      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // The spec must be rebuilt before the selections are passed on, so the parent sees the
         // adapters and spec together.
         UpdateAdapters();

         // send adapter selections to parent
         mParent.Adapters = mAdapters;

         // The page's result comes from the base class; nothing here rejects the page.
         return base.ValidateData();
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelectNetworkAdapter));
         this.mBackgroundPanel = new PanelEx();
         this.mAdapterList = new ListViewEx();
         this.mCheckColumnHeader = new ColumnHeaderEx();
         this.mAdapterColumnHeader = new ColumnHeaderEx();
         this.mSpeedColumnHeader = new ColumnHeaderEx();
         this.mNetworksColumnHeader = new ColumnHeaderEx();
         this.mAdapterDetailsGroupBox = new GroupBox();
         this.mAdapterDriver = new Label();
         this.staticDriver = new Label();
         this.mAdapterMACAddress = new Label();
         this.staticMACAddress = new Label();
         this.mAdapterLocation = new Label();
         this.staticLocation = new Label();
         this.mAdapterDetails = new Label();
         this.staticDetails = new Label();
         this.mBackgroundPanel.SuspendLayout();
         this.mAdapterDetailsGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // mBackgroundPanel
         // 
         this.mBackgroundPanel.AccessibleDescription = resources.GetString("mBackgroundPanel.AccessibleDescription");
         this.mBackgroundPanel.AccessibleName = resources.GetString("mBackgroundPanel.AccessibleName");
         this.mBackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBackgroundPanel.Anchor")));
         this.mBackgroundPanel.AutoScroll = ((bool)(resources.GetObject("mBackgroundPanel.AutoScroll")));
         this.mBackgroundPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMargin")));
         this.mBackgroundPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMinSize")));
         this.mBackgroundPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBackgroundPanel.BackgroundImage")));
         this.mBackgroundPanel.BorderStyleEx = System.Windows.Forms.Border3DStyle.Sunken;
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
         this.mBackgroundPanel.Side = ((System.Windows.Forms.Border3DSide)(resources.GetObject("mBackgroundPanel.Side")));
         this.mBackgroundPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.Size")));
         this.mBackgroundPanel.TabIndex = ((int)(resources.GetObject("mBackgroundPanel.TabIndex")));
         this.mBackgroundPanel.Text = resources.GetString("mBackgroundPanel.Text");
         this.mBackgroundPanel.Visible = ((bool)(resources.GetObject("mBackgroundPanel.Visible")));
         // 
         // mAdapterList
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
         this.mAdapterList.HeaderControlHeight = 17;
         this.mAdapterList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Flat;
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
         // mCheckColumnHeader
         // 
         this.mCheckColumnHeader.AllowDuplicateText = true;
         this.mCheckColumnHeader.AntiAliasedText = false;
         this.mCheckColumnHeader.CanDrag = true;
         this.mCheckColumnHeader.CanEdit = false;
         this.mCheckColumnHeader.CanResize = false;
         this.mCheckColumnHeader.CanSort = true;
         this.mCheckColumnHeader.ColumnImage = null;
         this.mCheckColumnHeader.ColumnImageCount = 1;
         this.mCheckColumnHeader.ColumnImageCountEx = 1;
         this.mCheckColumnHeader.ColumnImageEx = null;
         this.mCheckColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.FixedWidthLabel;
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
         this.mCheckColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.mCheckColumnHeader.TransparentColor = System.Drawing.Color.White;
         this.mCheckColumnHeader.ValidateValue = false;
         this.mCheckColumnHeader.Width = ((int)(resources.GetObject("mCheckColumnHeader.Width")));
            this.mCheckColumnHeader.WidthEx = 28;
         // 
         // mAdapterColumnHeader
         // 
         this.mAdapterColumnHeader.AllowDuplicateText = true;
         this.mAdapterColumnHeader.AntiAliasedText = false;
         this.mAdapterColumnHeader.CanDrag = true;
         this.mAdapterColumnHeader.CanEdit = false;
         this.mAdapterColumnHeader.CanResize = true;
         this.mAdapterColumnHeader.CanSort = true;
         this.mAdapterColumnHeader.ColumnImage = null;
         this.mAdapterColumnHeader.ColumnImageCount = 1;
         this.mAdapterColumnHeader.ColumnImageCountEx = 1;
         this.mAdapterColumnHeader.ColumnImageEx = null;
         this.mAdapterColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.FixedWidthLabel;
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
         this.mAdapterColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.mAdapterColumnHeader.TransparentColor = System.Drawing.Color.White;
         this.mAdapterColumnHeader.ValidateValue = false;
         this.mAdapterColumnHeader.Width = ((int)(resources.GetObject("mAdapterColumnHeader.Width")));
            this.mAdapterColumnHeader.WidthEx = 60;
         // 
         // mSpeedColumnHeader
         // 
         this.mSpeedColumnHeader.AllowDuplicateText = true;
         this.mSpeedColumnHeader.AntiAliasedText = false;
         this.mSpeedColumnHeader.CanDrag = true;
         this.mSpeedColumnHeader.CanEdit = false;
         this.mSpeedColumnHeader.CanResize = true;
         this.mSpeedColumnHeader.CanSort = true;
         this.mSpeedColumnHeader.ColumnImage = null;
         this.mSpeedColumnHeader.ColumnImageCount = 1;
         this.mSpeedColumnHeader.ColumnImageCountEx = 1;
         this.mSpeedColumnHeader.ColumnImageEx = null;
         this.mSpeedColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.FixedWidthLabel;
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
         this.mSpeedColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.mSpeedColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.mSpeedColumnHeader.ValidateValue = false;
         this.mSpeedColumnHeader.Width = ((int)(resources.GetObject("mSpeedColumnHeader.Width")));
            this.mSpeedColumnHeader.WidthEx = 60;
         // 
         // mNetworksColumnHeader
         // 
         this.mNetworksColumnHeader.AllowDuplicateText = true;
         this.mNetworksColumnHeader.AntiAliasedText = false;
         this.mNetworksColumnHeader.CanDrag = true;
         this.mNetworksColumnHeader.CanEdit = false;
         this.mNetworksColumnHeader.CanResize = true;
         this.mNetworksColumnHeader.CanSort = true;
         this.mNetworksColumnHeader.ColumnImage = null;
         this.mNetworksColumnHeader.ColumnImageCount = 1;
         this.mNetworksColumnHeader.ColumnImageCountEx = 1;
         this.mNetworksColumnHeader.ColumnImageEx = null;
         this.mNetworksColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.FixedWidthLabel;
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
         this.mNetworksColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.mNetworksColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.mNetworksColumnHeader.ValidateValue = false;
         this.mNetworksColumnHeader.Width = ((int)(resources.GetObject("mNetworksColumnHeader.Width")));
            this.mNetworksColumnHeader.WidthEx = 120;
         // 
         // mAdapterDetailsGroupBox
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
         // mAdapterDriver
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
         // staticDriver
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
         // mAdapterMACAddress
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
         // staticMACAddress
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
         // mAdapterLocation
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
         // staticLocation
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
         // mAdapterDetails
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
         // staticDetails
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
         // SelectNetworkAdapter
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mBackgroundPanel);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "SelectNetworkAdapter";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mBackgroundPanel.ResumeLayout(false);
         this.mAdapterDetailsGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
