/*
 * Shows a read-only summary of a port group's network policy, covering security flags, traffic
 * shaping values and NIC teaming, in localized labels inside one group box. The two-argument
 * constructor only stores the port group NetworkPolicy and its VirtualSwitch. Init must be called
 * afterwards to read them and write the labels; until then every label shows the text
 * InitializeComponent loaded from resources. For each setting Init prefers the port group value
 * and falls back to the switch's Spec.Policy, choosing the source separately for each setting.
 * ParseAdapters turns adapter name lists into the comma-separated text of the active, standby and
 * unused rows.
 */
namespace VpxClient.HostConfig.EthernetVSwitches
{
   using System;
   using System.Drawing;
   using System.Collections;
   using System.ComponentModel;
   using System.Windows.Forms;


   using VpxClient.HostConfig;

   using VirtualInfrastructure;

   using VpxClient.Common;
   using VpxClient.Common.Util;
   using VpxClient.Common.Localization;


   /// <summary>
   /// Only displays values: Init reads the policy objects and never writes anything back to them.
   /// </summary>
   public class PoliciesReadOnly : System.Windows.Forms.UserControl
   {
      /// <summary>
      /// Holds every other label, and its Text is the caption that the Title setter replaces.
      /// </summary>
      private System.Windows.Forms.GroupBox mTitleGroupBox;

      // Security
      private System.Windows.Forms.Label staticForgedTransmits;
      private System.Windows.Forms.Label staticMACAddressChanges;
      private System.Windows.Forms.Label staticPromiscuousMode;
      private System.Windows.Forms.Label staticSecurity;

      // NIC teaming
      private System.Windows.Forms.Label staticFailover;
      private System.Windows.Forms.Label staticLoadBalancing;
      private System.Windows.Forms.Label staticNFD;
      private System.Windows.Forms.Label staticActiveAdapters;
      private System.Windows.Forms.Label staticStandbyAdapters;

      // The labels for the values of each Property
      private System.Windows.Forms.Label mPromiscuousMode;
      private System.Windows.Forms.Label mMACAddressChanges;
      private System.Windows.Forms.Label mForgedTransmits;
      private System.Windows.Forms.Label mLoadBalancing;
      private System.Windows.Forms.Label mNetworkFailureDetection;

      /// <summary>
      /// Port group policy read by Init; while it is null, Init leaves every label unchanged.
      /// </summary>
      private Vmomi.Host.NetworkPolicy mNetworkPolicy;
      private System.Windows.Forms.Label staticUnusedAdapters;
      /// <summary>
      /// Value labels for the three adapter rows; Init sets each to None first and then to the list
      /// text.
      /// </summary>
      private EvteTo.CustomControls.LabelEx mActiveAdapters;
      private EvteTo.CustomControls.LabelEx mStandbyAdapters;
      private EvteTo.CustomControls.LabelEx mUnusedAdapters;

      // Traffic Shaping
      private System.Windows.Forms.Label mBurst;
      private System.Windows.Forms.Label mPeak;
      private System.Windows.Forms.Label mAverage;
      private System.Windows.Forms.Label staticBurst;
      private System.Windows.Forms.Label staticPeak;
      private System.Windows.Forms.Label staticAverage;
      private System.Windows.Forms.Label staticTraffic;

      /// <summary>
      /// Value labels for notify switches and rolling order; each keeps its resource text when
      /// neither the port group nor the switch sets the value.
      /// </summary>
      private EvteTo.CustomControls.LabelEx mNotify;
      private System.Windows.Forms.Label staticNotify;
      private System.Windows.Forms.Label staticRolling;
      private EvteTo.CustomControls.LabelEx mRolling;
      /// <summary>
      /// Switch whose Spec.Policy supplies every fallback and whose Pnic list gives the adapters
      /// for the unused row.
      /// </summary>
      private Vmomi.Host.VirtualSwitch mVSwitch;

      /// <summary>
      /// Used to override the title of the GroupBox
      /// </summary>
      public string Title
      {
         // Write-only property that replaces the group box caption loaded from resources.
         set { this.mTitleGroupBox.Text = value; }
      }

      /// <summary>
      /// Private variables
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Builds the controls only; mNetworkPolicy and mVSwitch stay null, so a later Init changes
      /// no label.
      /// </summary>
      public PoliciesReadOnly()
      {
         // Must run before Init, which writes into the labels created here.
         InitializeComponent();
      }

      /// <summary>
      /// Stores only the policy and the switch. Init must be called separately to fill the labels.
      /// </summary>
      public PoliciesReadOnly(Vmomi.Host.NetworkPolicy policy, Vmomi.Host.VirtualSwitch vSwitch)
       : this()
      {
         this.mNetworkPolicy = policy;
         this.mVSwitch = vSwitch;
      }

      /// <summary>
      /// Fills every value label from mNetworkPolicy, taking each setting the port group leaves
      /// null from mVSwitch.Spec.Policy instead. mVSwitch, its Spec.Policy and that policy's
      /// Security, ShapingPolicy and NicTeaming must all be non-null. Any exception goes to
      /// Dialogs.ShowException, and labels already filled before the throw keep their new text.
      /// </summary>
      public void Init()
      {
         try
         {
            // With no policy, every label keeps the text loaded from resources in
            // InitializeComponent.
            if (this.mNetworkPolicy != null)
            {
               Vmomi.Host.NetworkPolicy.SecurityPolicy securityPolicy = null;
               // A port group that has no Security object at all inherits the whole switch
               // security policy. The checks below then fall back again one flag at a time.
               if (mNetworkPolicy.Security == null)
               {
                  // From here the per-flag fallbacks below read this same switch object, so a flag
                  // that is null in it is not filled from anywhere else.
                  securityPolicy = mVSwitch.Spec.Policy.Security;
               }
               else
               {
                  securityPolicy = mNetworkPolicy.Security;
               }

               // Security

               // promiscious mode
               if (securityPolicy.AllowPromiscuous == null)
               {
                  // The switch flag is cast to bool without its own null check; if it is also null
                  // the cast throws and Init stops in the catch block, leaving the later labels
                  // untouched.
                  mPromiscuousMode.Text = (bool)mVSwitch.Spec.Policy.Security.AllowPromiscuous ? Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Accept") : Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
               }
               else
               {
                  mPromiscuousMode.Text = (bool)securityPolicy.AllowPromiscuous ? Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Accept") : Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
               }

               // Mac Changes
               if (securityPolicy.MacChanges == null)
               {
                  mMACAddressChanges.Text = (bool)mVSwitch.Spec.Policy.Security.MacChanges ? Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Accept") : Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
               }
               else
               {
                  mMACAddressChanges.Text = (bool)securityPolicy.MacChanges ? Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Accept") : Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
               }

               // Forged Transmits
               if (securityPolicy.ForgedTransmits == null)
               {
                  mForgedTransmits.Text = (bool)mVSwitch.Spec.Policy.Security.ForgedTransmits ? Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Accept") : Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
               }
               else
               {
                  mForgedTransmits.Text = (bool)securityPolicy.ForgedTransmits ? Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Accept") : Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
               }

               Vmomi.Host.NetworkPolicy.TrafficShapingPolicy trafficPolicy = null;
               // As with security, a missing shaping object takes the whole switch shaping policy,
               // and each value below may fall back again.
               if (mNetworkPolicy.ShapingPolicy == null)
               {
                  trafficPolicy = mVSwitch.Spec.Policy.ShapingPolicy;
               }
               else
               {
                  trafficPolicy = mNetworkPolicy.ShapingPolicy;
               }

               // Traffic Shaping

               // Average Bandwidth
               if (trafficPolicy.AverageBandwidth == null || trafficPolicy.Enabled == false)
               {
                  // Reached when the port group value is null or its shaping is disabled. A
                  // disabled port group shows N/A whatever the switch holds. Otherwise the switch
                  // value is used only if it is set and switch shaping is not disabled; for
                  // example, port group Enabled true with no AverageBandwidth, and switch Enabled
                  // true with AverageBandwidth set, shows the switch value converted to Kbps.
                  if (trafficPolicy.Enabled == false || mVSwitch.Spec.Policy.ShapingPolicy.AverageBandwidth == null || mVSwitch.Spec.Policy.ShapingPolicy.Enabled == false)
                  {
                     mAverage.Text = Resource.GetString("vpxClient.NA");
                  }
                  else
                  {
                     mAverage.Text = String.Format(Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Kbps"), Util.ConvertBpsToKbps((long)mVSwitch.Spec.Policy.ShapingPolicy.AverageBandwidth).ToString());
                  }
               }
               else
               {
                  // Port group value set and its shaping not disabled: the switch is ignored, even
                  // when its own shaping is disabled. The outer test guarantees the value is
                  // non-null before the long cast.
                  mAverage.Text = String.Format(Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Kbps"), Util.ConvertBpsToKbps((long)trafficPolicy.AverageBandwidth).ToString());
               }

               // Peak Bandwidth
               if (trafficPolicy.PeakBandwidth == null || trafficPolicy.Enabled == false)
               {
                  // Same three-way choice as for the average bandwidth, applied to PeakBandwidth.
                  if (trafficPolicy.Enabled == false || mVSwitch.Spec.Policy.ShapingPolicy.PeakBandwidth == null || mVSwitch.Spec.Policy.ShapingPolicy.Enabled == false)
                  {
                     mPeak.Text = Resource.GetString("vpxClient.NA");
                  }
                  else
                  {
                     mPeak.Text = String.Format(Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Kbps"), Util.ConvertBpsToKbps((long)mVSwitch.Spec.Policy.ShapingPolicy.PeakBandwidth).ToString());
                  }
               }
               else
               {
                  mPeak.Text = String.Format(Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Kbps"), Util.ConvertBpsToKbps((long)trafficPolicy.PeakBandwidth).ToString());
               }

               // Burst Size
               if (trafficPolicy.BurstSize == null || trafficPolicy.Enabled == false)
               {
                  // Same choice again, but burst is a byte count, so it is converted with
                  // ConvertBytestoKB and formatted with the KB resource instead of Kbps.
                  if (trafficPolicy.Enabled == false || mVSwitch.Spec.Policy.ShapingPolicy.BurstSize == null || mVSwitch.Spec.Policy.ShapingPolicy.Enabled == false)
                  {
                     mBurst.Text = Resource.GetString("vpxClient.NA"); ;
                  }
                  else
                  {
                     mBurst.Text = String.Format(Resource.GetString("EthernetVSwitches.PoliciesReadOnly.KB"), Util.ConvertBytestoKB((long)mVSwitch.Spec.Policy.ShapingPolicy.BurstSize).ToString());
                  }
               }
               else
               {
                  mBurst.Text = String.Format(Resource.GetString("EthernetVSwitches.PoliciesReadOnly.KB"), Util.ConvertBytestoKB((long)trafficPolicy.BurstSize).ToString());
               }

               // NIC Teaming

               Vmomi.Host.NetworkPolicy.NicTeamingPolicy nicPolicy = null;
               // Only a null teaming object or a null Policy string sends this step to the switch.
               // Each later teaming setting chooses its own source again, so the values shown can
               // come from different policies.
               if (mNetworkPolicy.NicTeaming == null || mNetworkPolicy.NicTeaming.Policy == null)
               {
                  nicPolicy = mVSwitch.Spec.Policy.NicTeaming;
               }
               else
               {
                  nicPolicy = mNetworkPolicy.NicTeaming;
               }

               // This is in string form because the flickering of the textbox bound to the enum.
               switch (nicPolicy.Policy)
               {
                  // Policy strings outside these four cases, including null, match no case and
                  // leave mLoadBalancing with its resource text.
                  case "loadbalance_ip":
                     mLoadBalancing.Text = Resource.GetString("EthernetVSwitches.PortGroupPopup.IPHash");
                     break;
                  case "loadbalance_srcmac":
                     mLoadBalancing.Text = Resource.GetString("EthernetVSwitches.PortGroupPopup.MACAddressHash");
                     break;
                  case "loadbalance_srcid":
                     mLoadBalancing.Text = Resource.GetString("EthernetVSwitches.PortGroupPopup.PortID");
                     break;
                  case "failover_explicit":
                     mLoadBalancing.Text = Resource.GetString("EthernetVSwitches.PortGroupPopup.FailOverOnly");
                     break;
               }

               // N/A is set first but is always overwritten on the next statement.
               mNetworkFailureDetection.Text = Resource.GetString("vpxClient.NA");
               
               // The port group is used only when it sets CheckBeacon.
               if (mNetworkPolicy.NicTeaming == null || mNetworkPolicy.NicTeaming.FailureCriteria == null || mNetworkPolicy.NicTeaming.FailureCriteria.CheckBeacon == null)
               {
                  // A null CheckBeacon in the port group also falls back, so the port group
                  // overrides the switch only with an explicit true or false.
                  nicPolicy = mVSwitch.Spec.Policy.NicTeaming;
               }
               else
               {
                  nicPolicy = mNetworkPolicy.NicTeaming;
               }
               // Beacon probing is shown only when CheckBeacon is true. Null or false both show
               // link status only.
               mNetworkFailureDetection.Text = (nicPolicy.FailureCriteria != null) && (nicPolicy.FailureCriteria.CheckBeacon != null) && (nicPolicy.FailureCriteria.CheckBeacon == true) ? Resource.GetString("EthernetVSwitches.FormEditVSwitch.BeaconProbingItem") : Resource.GetString("EthernetVSwitches.FormEditVSwitch.LinkStatusOnly");

               // NotifySwitches picks its source on its own, independent of the sources chosen
               // above for load balancing and failure detection.
               if (mNetworkPolicy.NicTeaming == null || mNetworkPolicy.NicTeaming.NotifySwitches == null)
               {
                  nicPolicy = mVSwitch.Spec.Policy.NicTeaming;
               }
               else
               {
                  nicPolicy = mNetworkPolicy.NicTeaming;
               }

               // If neither the port group nor the switch sets NotifySwitches, the label keeps its
               // designer text.
               if (nicPolicy.NotifySwitches == null)
               {
                  if (mVSwitch.Spec.Policy.NicTeaming.NotifySwitches != null)
                  {
                     mNotify.Text = (bool)mVSwitch.Spec.Policy.NicTeaming.NotifySwitches ? Resource.GetString("BWz.Tables.CompliantYes") : Resource.GetString("BWz.Tables.CompliantNo");
                  }
               }
               else
               {
                  // Yes and No come from the BWz.Tables resources, which the rolling order row
                  // uses too.
                  mNotify.Text = (bool)nicPolicy.NotifySwitches ? Resource.GetString("BWz.Tables.CompliantYes") : Resource.GetString("BWz.Tables.CompliantNo");
               }

               if (mNetworkPolicy.NicTeaming == null || mNetworkPolicy.NicTeaming.RollingOrder == null)
               {
                  nicPolicy = mVSwitch.Spec.Policy.NicTeaming;
               }
               else
               {
                  nicPolicy = mNetworkPolicy.NicTeaming;
               }

               // If neither the port group nor the switch sets RollingOrder, the label keeps its
               // designer text.
               if (nicPolicy.RollingOrder == null)
               {
                  if (mVSwitch.Spec.Policy.NicTeaming.RollingOrder != null)
                  {
                     mRolling.Text = (bool)mVSwitch.Spec.Policy.NicTeaming.RollingOrder ? Resource.GetString("BWz.Tables.CompliantYes") : Resource.GetString("BWz.Tables.CompliantNo");
                  }
               }
               else
               {
                  mRolling.Text = (bool)nicPolicy.RollingOrder ? Resource.GetString("BWz.Tables.CompliantYes") : Resource.GetString("BWz.Tables.CompliantNo");
               }

               // Nic Order
               // Nics
               ArrayList nics = new ArrayList();
               // Device names of all physical adapters on the switch start as candidates for the
               // unused row, in Pnic order. A null Pnic makes this loop throw into the catch
               // block.
               foreach (Vmomi.Host.PhysicalNic physicalNic in mVSwitch.Pnic)
               {
                  nics.Add(physicalNic.Device);
               }
               // Defaults used when there is no nic order or its lists are empty.
               mActiveAdapters.Text = Resource.GetString("EthernetVSwitches.Util.None");
               mStandbyAdapters.Text = Resource.GetString("EthernetVSwitches.Util.None");
               mUnusedAdapters.Text = Resource.GetString("EthernetVSwitches.Util.None");

               Vmomi.Host.NetworkPolicy.NicOrderPolicy nicOrder = null;

               // The port group's NicOrder is used when it is set. A null NicTeaming or NicOrder
               // falls back to the switch order.
               if (mNetworkPolicy.NicTeaming != null)
               {
                  if (mNetworkPolicy.NicTeaming.NicOrder == null)
                  {
                     nicOrder = mVSwitch.Spec.Policy.NicTeaming.NicOrder;
                  }
                  else
                  {
                     nicOrder = mNetworkPolicy.NicTeaming.NicOrder;
                  }
               }
               else
               {
                  nicOrder = mVSwitch.Spec.Policy.NicTeaming.NicOrder;
               }
               // Without any nic order, nothing is removed, so every physical adapter is listed as
               // unused.
               if (nicOrder != null)
               {
                  // Both lists feed the active and standby labels and are also subtracted from the
                  // Pnic names, so ParseAdapters and both loops need them to be non-null.
                  StringArray active = nicOrder.ActiveNic;
                  StringArray standby = nicOrder.StandbyNic;

                  // The active and standby rows show the lists exactly as configured, including
                  // names that are not in Pnic, while the unused row can only show Pnic names.
                  mActiveAdapters.Text = this.ParseAdapters(active);
                  mStandbyAdapters.Text = this.ParseAdapters(standby);

                  foreach (string str in active)
                  {
                     // ArrayList.Remove drops only the first match, and names not in the list are
                     // ignored. For example, Pnic [vmnic0, vmnic1, vmnic2] with active [vmnic0]
                     // and standby [vmnic2] leaves [vmnic1] as unused.
                     nics.Remove(str);
                  }
                  foreach (string str in standby)
                  {
                     nics.Remove(str);
                  }
               }
               // The remaining names are copied into a StringArray, keeping Pnic order, so
               // ParseAdapters can format them. An empty remainder shows None.
               StringArray unused = new StringArray();
               for (int i = 0; i < nics.Count; i++)
               {
                  unused.Append((string)nics[i]);
               }
               mUnusedAdapters.Text = this.ParseAdapters(unused);
            }
         }
         catch (Exception e)
         {
            // The exception is not rethrown, so Init returns normally, and its caller cannot tell
            // from the return that filling stopped early.
            Dialogs.ShowException(e);
         }
      }

      /// <summary>
      /// Joins adapter names with ", " in their given order, for example [vmnic0, vmnic1] gives
      /// "vmnic0, vmnic1". An empty list gives the localized None text. nics must not be null.
      /// </summary>
      private string ParseAdapters(StringArray nics)
      {
         // Without this check an empty list would skip the loop and return null instead of text.
         if (nics.Count == 0)
         {
            return Resource.GetString("EthernetVSwitches.Util.None");
         }
         // Starting from null works because string concatenation treats null as empty.
         string result = null;
         for (int i = 0; i < nics.Count; i++)
         {
            result += nics[i];
            // The separator goes after every item but the last, so a single item gives just that
            // name.
            if (i < nics.Count - 1)
            {
               result += ", ";
            }
         }
         return result;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // components stays null unless the designer adds components to it, so the null check is
         // needed.
         if (disposing && components != null)
         {
            components.Dispose();
         }
         // Runs whether or not disposing is true; when disposing is true, the Control base also
         // disposes the group box and the labels it holds.
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PoliciesReadOnly));
         this.mTitleGroupBox = new System.Windows.Forms.GroupBox();
         this.mUnusedAdapters = new EvteTo.CustomControls.LabelEx();
         this.mStandbyAdapters = new EvteTo.CustomControls.LabelEx();
         this.mActiveAdapters = new EvteTo.CustomControls.LabelEx();
         this.staticUnusedAdapters = new System.Windows.Forms.Label();
         this.mNetworkFailureDetection = new System.Windows.Forms.Label();
         this.mLoadBalancing = new System.Windows.Forms.Label();
         this.mBurst = new System.Windows.Forms.Label();
         this.mPeak = new System.Windows.Forms.Label();
         this.mAverage = new System.Windows.Forms.Label();
         this.mForgedTransmits = new System.Windows.Forms.Label();
         this.mMACAddressChanges = new System.Windows.Forms.Label();
         this.mPromiscuousMode = new System.Windows.Forms.Label();
         this.staticStandbyAdapters = new System.Windows.Forms.Label();
         this.staticActiveAdapters = new System.Windows.Forms.Label();
         this.staticNFD = new System.Windows.Forms.Label();
         this.staticLoadBalancing = new System.Windows.Forms.Label();
         this.staticFailover = new System.Windows.Forms.Label();
         this.staticBurst = new System.Windows.Forms.Label();
         this.staticPeak = new System.Windows.Forms.Label();
         this.staticAverage = new System.Windows.Forms.Label();
         this.staticTraffic = new System.Windows.Forms.Label();
         this.staticForgedTransmits = new System.Windows.Forms.Label();
         this.staticMACAddressChanges = new System.Windows.Forms.Label();
         this.staticPromiscuousMode = new System.Windows.Forms.Label();
         this.staticSecurity = new System.Windows.Forms.Label();
         this.mNotify = new EvteTo.CustomControls.LabelEx();
         this.staticNotify = new System.Windows.Forms.Label();
         this.mRolling = new EvteTo.CustomControls.LabelEx();
         this.staticRolling = new System.Windows.Forms.Label();
         this.mTitleGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // mTitleGroupBox
         // 
         this.mTitleGroupBox.AccessibleDescription = resources.GetString("mTitleGroupBox.AccessibleDescription");
         this.mTitleGroupBox.AccessibleName = resources.GetString("mTitleGroupBox.AccessibleName");
         this.mTitleGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTitleGroupBox.Anchor")));
         this.mTitleGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTitleGroupBox.BackgroundImage")));
         this.mTitleGroupBox.Controls.Add(this.mRolling);
         this.mTitleGroupBox.Controls.Add(this.staticRolling);
         this.mTitleGroupBox.Controls.Add(this.mNotify);
         this.mTitleGroupBox.Controls.Add(this.staticNotify);
         this.mTitleGroupBox.Controls.Add(this.mUnusedAdapters);
         this.mTitleGroupBox.Controls.Add(this.mStandbyAdapters);
         this.mTitleGroupBox.Controls.Add(this.mActiveAdapters);
         this.mTitleGroupBox.Controls.Add(this.staticUnusedAdapters);
         this.mTitleGroupBox.Controls.Add(this.mNetworkFailureDetection);
         this.mTitleGroupBox.Controls.Add(this.mLoadBalancing);
         this.mTitleGroupBox.Controls.Add(this.mBurst);
         this.mTitleGroupBox.Controls.Add(this.mPeak);
         this.mTitleGroupBox.Controls.Add(this.mAverage);
         this.mTitleGroupBox.Controls.Add(this.mForgedTransmits);
         this.mTitleGroupBox.Controls.Add(this.mMACAddressChanges);
         this.mTitleGroupBox.Controls.Add(this.mPromiscuousMode);
         this.mTitleGroupBox.Controls.Add(this.staticStandbyAdapters);
         this.mTitleGroupBox.Controls.Add(this.staticActiveAdapters);
         this.mTitleGroupBox.Controls.Add(this.staticNFD);
         this.mTitleGroupBox.Controls.Add(this.staticLoadBalancing);
         this.mTitleGroupBox.Controls.Add(this.staticFailover);
         this.mTitleGroupBox.Controls.Add(this.staticBurst);
         this.mTitleGroupBox.Controls.Add(this.staticPeak);
         this.mTitleGroupBox.Controls.Add(this.staticAverage);
         this.mTitleGroupBox.Controls.Add(this.staticTraffic);
         this.mTitleGroupBox.Controls.Add(this.staticForgedTransmits);
         this.mTitleGroupBox.Controls.Add(this.staticMACAddressChanges);
         this.mTitleGroupBox.Controls.Add(this.staticPromiscuousMode);
         this.mTitleGroupBox.Controls.Add(this.staticSecurity);
         this.mTitleGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTitleGroupBox.Dock")));
         this.mTitleGroupBox.Enabled = ((bool)(resources.GetObject("mTitleGroupBox.Enabled")));
         this.mTitleGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mTitleGroupBox.Font")));
         this.mTitleGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTitleGroupBox.ImeMode")));
         this.mTitleGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mTitleGroupBox.Location")));
         this.mTitleGroupBox.Name = "mTitleGroupBox";
         this.mTitleGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTitleGroupBox.RightToLeft")));
         this.mTitleGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mTitleGroupBox.Size")));
         this.mTitleGroupBox.TabIndex = ((int)(resources.GetObject("mTitleGroupBox.TabIndex")));
         this.mTitleGroupBox.TabStop = false;
         this.mTitleGroupBox.Text = resources.GetString("mTitleGroupBox.Text");
         this.mTitleGroupBox.Visible = ((bool)(resources.GetObject("mTitleGroupBox.Visible")));
         // 
         // mUnusedAdapters
         // 
         this.mUnusedAdapters.AccessibleDescription = resources.GetString("mUnusedAdapters.AccessibleDescription");
         this.mUnusedAdapters.AccessibleName = resources.GetString("mUnusedAdapters.AccessibleName");
         this.mUnusedAdapters.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUnusedAdapters.Anchor")));
         this.mUnusedAdapters.AntiAliasedText = false;
         this.mUnusedAdapters.AutoSize = ((bool)(resources.GetObject("mUnusedAdapters.AutoSize")));
         this.mUnusedAdapters.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUnusedAdapters.Dock")));
         this.mUnusedAdapters.Enabled = ((bool)(resources.GetObject("mUnusedAdapters.Enabled")));
         this.mUnusedAdapters.Font = ((System.Drawing.Font)(resources.GetObject("mUnusedAdapters.Font")));
         this.mUnusedAdapters.Image = ((System.Drawing.Image)(resources.GetObject("mUnusedAdapters.Image")));
         this.mUnusedAdapters.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUnusedAdapters.ImageAlign")));
         this.mUnusedAdapters.ImageIndex = ((int)(resources.GetObject("mUnusedAdapters.ImageIndex")));
         this.mUnusedAdapters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUnusedAdapters.ImeMode")));
         this.mUnusedAdapters.Location = ((System.Drawing.Point)(resources.GetObject("mUnusedAdapters.Location")));
         this.mUnusedAdapters.Name = "mUnusedAdapters";
         this.mUnusedAdapters.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUnusedAdapters.RightToLeft")));
         this.mUnusedAdapters.Size = ((System.Drawing.Size)(resources.GetObject("mUnusedAdapters.Size")));
         this.mUnusedAdapters.TabIndex = ((int)(resources.GetObject("mUnusedAdapters.TabIndex")));
         this.mUnusedAdapters.Text = resources.GetString("mUnusedAdapters.Text");
         this.mUnusedAdapters.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUnusedAdapters.TextAlign")));
         this.mUnusedAdapters.Visible = ((bool)(resources.GetObject("mUnusedAdapters.Visible")));
         // 
         // mStandbyAdapters
         // 
         this.mStandbyAdapters.AccessibleDescription = resources.GetString("mStandbyAdapters.AccessibleDescription");
         this.mStandbyAdapters.AccessibleName = resources.GetString("mStandbyAdapters.AccessibleName");
         this.mStandbyAdapters.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStandbyAdapters.Anchor")));
         this.mStandbyAdapters.AntiAliasedText = false;
         this.mStandbyAdapters.AutoSize = ((bool)(resources.GetObject("mStandbyAdapters.AutoSize")));
         this.mStandbyAdapters.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStandbyAdapters.Dock")));
         this.mStandbyAdapters.Enabled = ((bool)(resources.GetObject("mStandbyAdapters.Enabled")));
         this.mStandbyAdapters.Font = ((System.Drawing.Font)(resources.GetObject("mStandbyAdapters.Font")));
         this.mStandbyAdapters.Image = ((System.Drawing.Image)(resources.GetObject("mStandbyAdapters.Image")));
         this.mStandbyAdapters.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStandbyAdapters.ImageAlign")));
         this.mStandbyAdapters.ImageIndex = ((int)(resources.GetObject("mStandbyAdapters.ImageIndex")));
         this.mStandbyAdapters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStandbyAdapters.ImeMode")));
         this.mStandbyAdapters.Location = ((System.Drawing.Point)(resources.GetObject("mStandbyAdapters.Location")));
         this.mStandbyAdapters.Name = "mStandbyAdapters";
         this.mStandbyAdapters.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStandbyAdapters.RightToLeft")));
         this.mStandbyAdapters.Size = ((System.Drawing.Size)(resources.GetObject("mStandbyAdapters.Size")));
         this.mStandbyAdapters.TabIndex = ((int)(resources.GetObject("mStandbyAdapters.TabIndex")));
         this.mStandbyAdapters.Text = resources.GetString("mStandbyAdapters.Text");
         this.mStandbyAdapters.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStandbyAdapters.TextAlign")));
         this.mStandbyAdapters.Visible = ((bool)(resources.GetObject("mStandbyAdapters.Visible")));
         // 
         // mActiveAdapters
         // 
         this.mActiveAdapters.AccessibleDescription = resources.GetString("mActiveAdapters.AccessibleDescription");
         this.mActiveAdapters.AccessibleName = resources.GetString("mActiveAdapters.AccessibleName");
         this.mActiveAdapters.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mActiveAdapters.Anchor")));
         this.mActiveAdapters.AntiAliasedText = false;
         this.mActiveAdapters.AutoSize = ((bool)(resources.GetObject("mActiveAdapters.AutoSize")));
         this.mActiveAdapters.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mActiveAdapters.Dock")));
         this.mActiveAdapters.Enabled = ((bool)(resources.GetObject("mActiveAdapters.Enabled")));
         this.mActiveAdapters.Font = ((System.Drawing.Font)(resources.GetObject("mActiveAdapters.Font")));
         this.mActiveAdapters.Image = ((System.Drawing.Image)(resources.GetObject("mActiveAdapters.Image")));
         this.mActiveAdapters.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mActiveAdapters.ImageAlign")));
         this.mActiveAdapters.ImageIndex = ((int)(resources.GetObject("mActiveAdapters.ImageIndex")));
         this.mActiveAdapters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mActiveAdapters.ImeMode")));
         this.mActiveAdapters.Location = ((System.Drawing.Point)(resources.GetObject("mActiveAdapters.Location")));
         this.mActiveAdapters.Name = "mActiveAdapters";
         this.mActiveAdapters.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mActiveAdapters.RightToLeft")));
         this.mActiveAdapters.Size = ((System.Drawing.Size)(resources.GetObject("mActiveAdapters.Size")));
         this.mActiveAdapters.TabIndex = ((int)(resources.GetObject("mActiveAdapters.TabIndex")));
         this.mActiveAdapters.Text = resources.GetString("mActiveAdapters.Text");
         this.mActiveAdapters.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mActiveAdapters.TextAlign")));
         this.mActiveAdapters.Visible = ((bool)(resources.GetObject("mActiveAdapters.Visible")));
         // 
         // staticUnusedAdapters
         // 
         this.staticUnusedAdapters.AccessibleDescription = resources.GetString("staticUnusedAdapters.AccessibleDescription");
         this.staticUnusedAdapters.AccessibleName = resources.GetString("staticUnusedAdapters.AccessibleName");
         this.staticUnusedAdapters.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticUnusedAdapters.Anchor")));
         this.staticUnusedAdapters.AutoSize = ((bool)(resources.GetObject("staticUnusedAdapters.AutoSize")));
         this.staticUnusedAdapters.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticUnusedAdapters.Dock")));
         this.staticUnusedAdapters.Enabled = ((bool)(resources.GetObject("staticUnusedAdapters.Enabled")));
         this.staticUnusedAdapters.Font = ((System.Drawing.Font)(resources.GetObject("staticUnusedAdapters.Font")));
         this.staticUnusedAdapters.Image = ((System.Drawing.Image)(resources.GetObject("staticUnusedAdapters.Image")));
         this.staticUnusedAdapters.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUnusedAdapters.ImageAlign")));
         this.staticUnusedAdapters.ImageIndex = ((int)(resources.GetObject("staticUnusedAdapters.ImageIndex")));
         this.staticUnusedAdapters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticUnusedAdapters.ImeMode")));
         this.staticUnusedAdapters.Location = ((System.Drawing.Point)(resources.GetObject("staticUnusedAdapters.Location")));
         this.staticUnusedAdapters.Name = "staticUnusedAdapters";
         this.staticUnusedAdapters.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticUnusedAdapters.RightToLeft")));
         this.staticUnusedAdapters.Size = ((System.Drawing.Size)(resources.GetObject("staticUnusedAdapters.Size")));
         this.staticUnusedAdapters.TabIndex = ((int)(resources.GetObject("staticUnusedAdapters.TabIndex")));
         this.staticUnusedAdapters.Text = resources.GetString("staticUnusedAdapters.Text");
         this.staticUnusedAdapters.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUnusedAdapters.TextAlign")));
         this.staticUnusedAdapters.Visible = ((bool)(resources.GetObject("staticUnusedAdapters.Visible")));
         // 
         // mNetworkFailureDetection
         // 
         this.mNetworkFailureDetection.AccessibleDescription = resources.GetString("mNetworkFailureDetection.AccessibleDescription");
         this.mNetworkFailureDetection.AccessibleName = resources.GetString("mNetworkFailureDetection.AccessibleName");
         this.mNetworkFailureDetection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworkFailureDetection.Anchor")));
         this.mNetworkFailureDetection.AutoSize = ((bool)(resources.GetObject("mNetworkFailureDetection.AutoSize")));
         this.mNetworkFailureDetection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworkFailureDetection.Dock")));
         this.mNetworkFailureDetection.Enabled = ((bool)(resources.GetObject("mNetworkFailureDetection.Enabled")));
         this.mNetworkFailureDetection.Font = ((System.Drawing.Font)(resources.GetObject("mNetworkFailureDetection.Font")));
         this.mNetworkFailureDetection.Image = ((System.Drawing.Image)(resources.GetObject("mNetworkFailureDetection.Image")));
         this.mNetworkFailureDetection.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkFailureDetection.ImageAlign")));
         this.mNetworkFailureDetection.ImageIndex = ((int)(resources.GetObject("mNetworkFailureDetection.ImageIndex")));
         this.mNetworkFailureDetection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworkFailureDetection.ImeMode")));
         this.mNetworkFailureDetection.Location = ((System.Drawing.Point)(resources.GetObject("mNetworkFailureDetection.Location")));
         this.mNetworkFailureDetection.Name = "mNetworkFailureDetection";
         this.mNetworkFailureDetection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworkFailureDetection.RightToLeft")));
         this.mNetworkFailureDetection.Size = ((System.Drawing.Size)(resources.GetObject("mNetworkFailureDetection.Size")));
         this.mNetworkFailureDetection.TabIndex = ((int)(resources.GetObject("mNetworkFailureDetection.TabIndex")));
         this.mNetworkFailureDetection.Text = resources.GetString("mNetworkFailureDetection.Text");
         this.mNetworkFailureDetection.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkFailureDetection.TextAlign")));
         this.mNetworkFailureDetection.Visible = ((bool)(resources.GetObject("mNetworkFailureDetection.Visible")));
         // 
         // mLoadBalancing
         // 
         this.mLoadBalancing.AccessibleDescription = resources.GetString("mLoadBalancing.AccessibleDescription");
         this.mLoadBalancing.AccessibleName = resources.GetString("mLoadBalancing.AccessibleName");
         this.mLoadBalancing.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLoadBalancing.Anchor")));
         this.mLoadBalancing.AutoSize = ((bool)(resources.GetObject("mLoadBalancing.AutoSize")));
         this.mLoadBalancing.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLoadBalancing.Dock")));
         this.mLoadBalancing.Enabled = ((bool)(resources.GetObject("mLoadBalancing.Enabled")));
         this.mLoadBalancing.Font = ((System.Drawing.Font)(resources.GetObject("mLoadBalancing.Font")));
         this.mLoadBalancing.Image = ((System.Drawing.Image)(resources.GetObject("mLoadBalancing.Image")));
         this.mLoadBalancing.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLoadBalancing.ImageAlign")));
         this.mLoadBalancing.ImageIndex = ((int)(resources.GetObject("mLoadBalancing.ImageIndex")));
         this.mLoadBalancing.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLoadBalancing.ImeMode")));
         this.mLoadBalancing.Location = ((System.Drawing.Point)(resources.GetObject("mLoadBalancing.Location")));
         this.mLoadBalancing.Name = "mLoadBalancing";
         this.mLoadBalancing.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLoadBalancing.RightToLeft")));
         this.mLoadBalancing.Size = ((System.Drawing.Size)(resources.GetObject("mLoadBalancing.Size")));
         this.mLoadBalancing.TabIndex = ((int)(resources.GetObject("mLoadBalancing.TabIndex")));
         this.mLoadBalancing.Text = resources.GetString("mLoadBalancing.Text");
         this.mLoadBalancing.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLoadBalancing.TextAlign")));
         this.mLoadBalancing.Visible = ((bool)(resources.GetObject("mLoadBalancing.Visible")));
         // 
         // mBurst
         // 
         this.mBurst.AccessibleDescription = resources.GetString("mBurst.AccessibleDescription");
         this.mBurst.AccessibleName = resources.GetString("mBurst.AccessibleName");
         this.mBurst.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBurst.Anchor")));
         this.mBurst.AutoSize = ((bool)(resources.GetObject("mBurst.AutoSize")));
         this.mBurst.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBurst.Dock")));
         this.mBurst.Enabled = ((bool)(resources.GetObject("mBurst.Enabled")));
         this.mBurst.Font = ((System.Drawing.Font)(resources.GetObject("mBurst.Font")));
         this.mBurst.Image = ((System.Drawing.Image)(resources.GetObject("mBurst.Image")));
         this.mBurst.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBurst.ImageAlign")));
         this.mBurst.ImageIndex = ((int)(resources.GetObject("mBurst.ImageIndex")));
         this.mBurst.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBurst.ImeMode")));
         this.mBurst.Location = ((System.Drawing.Point)(resources.GetObject("mBurst.Location")));
         this.mBurst.Name = "mBurst";
         this.mBurst.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBurst.RightToLeft")));
         this.mBurst.Size = ((System.Drawing.Size)(resources.GetObject("mBurst.Size")));
         this.mBurst.TabIndex = ((int)(resources.GetObject("mBurst.TabIndex")));
         this.mBurst.Text = resources.GetString("mBurst.Text");
         this.mBurst.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBurst.TextAlign")));
         this.mBurst.Visible = ((bool)(resources.GetObject("mBurst.Visible")));
         // 
         // mPeak
         // 
         this.mPeak.AccessibleDescription = resources.GetString("mPeak.AccessibleDescription");
         this.mPeak.AccessibleName = resources.GetString("mPeak.AccessibleName");
         this.mPeak.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPeak.Anchor")));
         this.mPeak.AutoSize = ((bool)(resources.GetObject("mPeak.AutoSize")));
         this.mPeak.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPeak.Dock")));
         this.mPeak.Enabled = ((bool)(resources.GetObject("mPeak.Enabled")));
         this.mPeak.Font = ((System.Drawing.Font)(resources.GetObject("mPeak.Font")));
         this.mPeak.Image = ((System.Drawing.Image)(resources.GetObject("mPeak.Image")));
         this.mPeak.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPeak.ImageAlign")));
         this.mPeak.ImageIndex = ((int)(resources.GetObject("mPeak.ImageIndex")));
         this.mPeak.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPeak.ImeMode")));
         this.mPeak.Location = ((System.Drawing.Point)(resources.GetObject("mPeak.Location")));
         this.mPeak.Name = "mPeak";
         this.mPeak.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPeak.RightToLeft")));
         this.mPeak.Size = ((System.Drawing.Size)(resources.GetObject("mPeak.Size")));
         this.mPeak.TabIndex = ((int)(resources.GetObject("mPeak.TabIndex")));
         this.mPeak.Text = resources.GetString("mPeak.Text");
         this.mPeak.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPeak.TextAlign")));
         this.mPeak.Visible = ((bool)(resources.GetObject("mPeak.Visible")));
         // 
         // mAverage
         // 
         this.mAverage.AccessibleDescription = resources.GetString("mAverage.AccessibleDescription");
         this.mAverage.AccessibleName = resources.GetString("mAverage.AccessibleName");
         this.mAverage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAverage.Anchor")));
         this.mAverage.AutoSize = ((bool)(resources.GetObject("mAverage.AutoSize")));
         this.mAverage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAverage.Dock")));
         this.mAverage.Enabled = ((bool)(resources.GetObject("mAverage.Enabled")));
         this.mAverage.Font = ((System.Drawing.Font)(resources.GetObject("mAverage.Font")));
         this.mAverage.Image = ((System.Drawing.Image)(resources.GetObject("mAverage.Image")));
         this.mAverage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAverage.ImageAlign")));
         this.mAverage.ImageIndex = ((int)(resources.GetObject("mAverage.ImageIndex")));
         this.mAverage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAverage.ImeMode")));
         this.mAverage.Location = ((System.Drawing.Point)(resources.GetObject("mAverage.Location")));
         this.mAverage.Name = "mAverage";
         this.mAverage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAverage.RightToLeft")));
         this.mAverage.Size = ((System.Drawing.Size)(resources.GetObject("mAverage.Size")));
         this.mAverage.TabIndex = ((int)(resources.GetObject("mAverage.TabIndex")));
         this.mAverage.Text = resources.GetString("mAverage.Text");
         this.mAverage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAverage.TextAlign")));
         this.mAverage.Visible = ((bool)(resources.GetObject("mAverage.Visible")));
         // 
         // mForgedTransmits
         // 
         this.mForgedTransmits.AccessibleDescription = resources.GetString("mForgedTransmits.AccessibleDescription");
         this.mForgedTransmits.AccessibleName = resources.GetString("mForgedTransmits.AccessibleName");
         this.mForgedTransmits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mForgedTransmits.Anchor")));
         this.mForgedTransmits.AutoSize = ((bool)(resources.GetObject("mForgedTransmits.AutoSize")));
         this.mForgedTransmits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mForgedTransmits.Dock")));
         this.mForgedTransmits.Enabled = ((bool)(resources.GetObject("mForgedTransmits.Enabled")));
         this.mForgedTransmits.Font = ((System.Drawing.Font)(resources.GetObject("mForgedTransmits.Font")));
         this.mForgedTransmits.Image = ((System.Drawing.Image)(resources.GetObject("mForgedTransmits.Image")));
         this.mForgedTransmits.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mForgedTransmits.ImageAlign")));
         this.mForgedTransmits.ImageIndex = ((int)(resources.GetObject("mForgedTransmits.ImageIndex")));
         this.mForgedTransmits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mForgedTransmits.ImeMode")));
         this.mForgedTransmits.Location = ((System.Drawing.Point)(resources.GetObject("mForgedTransmits.Location")));
         this.mForgedTransmits.Name = "mForgedTransmits";
         this.mForgedTransmits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mForgedTransmits.RightToLeft")));
         this.mForgedTransmits.Size = ((System.Drawing.Size)(resources.GetObject("mForgedTransmits.Size")));
         this.mForgedTransmits.TabIndex = ((int)(resources.GetObject("mForgedTransmits.TabIndex")));
         this.mForgedTransmits.Text = resources.GetString("mForgedTransmits.Text");
         this.mForgedTransmits.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mForgedTransmits.TextAlign")));
         this.mForgedTransmits.Visible = ((bool)(resources.GetObject("mForgedTransmits.Visible")));
         // 
         // mMACAddressChanges
         // 
         this.mMACAddressChanges.AccessibleDescription = resources.GetString("mMACAddressChanges.AccessibleDescription");
         this.mMACAddressChanges.AccessibleName = resources.GetString("mMACAddressChanges.AccessibleName");
         this.mMACAddressChanges.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMACAddressChanges.Anchor")));
         this.mMACAddressChanges.AutoSize = ((bool)(resources.GetObject("mMACAddressChanges.AutoSize")));
         this.mMACAddressChanges.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMACAddressChanges.Dock")));
         this.mMACAddressChanges.Enabled = ((bool)(resources.GetObject("mMACAddressChanges.Enabled")));
         this.mMACAddressChanges.Font = ((System.Drawing.Font)(resources.GetObject("mMACAddressChanges.Font")));
         this.mMACAddressChanges.Image = ((System.Drawing.Image)(resources.GetObject("mMACAddressChanges.Image")));
         this.mMACAddressChanges.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMACAddressChanges.ImageAlign")));
         this.mMACAddressChanges.ImageIndex = ((int)(resources.GetObject("mMACAddressChanges.ImageIndex")));
         this.mMACAddressChanges.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMACAddressChanges.ImeMode")));
         this.mMACAddressChanges.Location = ((System.Drawing.Point)(resources.GetObject("mMACAddressChanges.Location")));
         this.mMACAddressChanges.Name = "mMACAddressChanges";
         this.mMACAddressChanges.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMACAddressChanges.RightToLeft")));
         this.mMACAddressChanges.Size = ((System.Drawing.Size)(resources.GetObject("mMACAddressChanges.Size")));
         this.mMACAddressChanges.TabIndex = ((int)(resources.GetObject("mMACAddressChanges.TabIndex")));
         this.mMACAddressChanges.Text = resources.GetString("mMACAddressChanges.Text");
         this.mMACAddressChanges.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMACAddressChanges.TextAlign")));
         this.mMACAddressChanges.Visible = ((bool)(resources.GetObject("mMACAddressChanges.Visible")));
         // 
         // mPromiscuousMode
         // 
         this.mPromiscuousMode.AccessibleDescription = resources.GetString("mPromiscuousMode.AccessibleDescription");
         this.mPromiscuousMode.AccessibleName = resources.GetString("mPromiscuousMode.AccessibleName");
         this.mPromiscuousMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPromiscuousMode.Anchor")));
         this.mPromiscuousMode.AutoSize = ((bool)(resources.GetObject("mPromiscuousMode.AutoSize")));
         this.mPromiscuousMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPromiscuousMode.Dock")));
         this.mPromiscuousMode.Enabled = ((bool)(resources.GetObject("mPromiscuousMode.Enabled")));
         this.mPromiscuousMode.Font = ((System.Drawing.Font)(resources.GetObject("mPromiscuousMode.Font")));
         this.mPromiscuousMode.Image = ((System.Drawing.Image)(resources.GetObject("mPromiscuousMode.Image")));
         this.mPromiscuousMode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPromiscuousMode.ImageAlign")));
         this.mPromiscuousMode.ImageIndex = ((int)(resources.GetObject("mPromiscuousMode.ImageIndex")));
         this.mPromiscuousMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPromiscuousMode.ImeMode")));
         this.mPromiscuousMode.Location = ((System.Drawing.Point)(resources.GetObject("mPromiscuousMode.Location")));
         this.mPromiscuousMode.Name = "mPromiscuousMode";
         this.mPromiscuousMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPromiscuousMode.RightToLeft")));
         this.mPromiscuousMode.Size = ((System.Drawing.Size)(resources.GetObject("mPromiscuousMode.Size")));
         this.mPromiscuousMode.TabIndex = ((int)(resources.GetObject("mPromiscuousMode.TabIndex")));
         this.mPromiscuousMode.Text = resources.GetString("mPromiscuousMode.Text");
         this.mPromiscuousMode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPromiscuousMode.TextAlign")));
         this.mPromiscuousMode.Visible = ((bool)(resources.GetObject("mPromiscuousMode.Visible")));
         // 
         // staticStandbyAdapters
         // 
         this.staticStandbyAdapters.AccessibleDescription = resources.GetString("staticStandbyAdapters.AccessibleDescription");
         this.staticStandbyAdapters.AccessibleName = resources.GetString("staticStandbyAdapters.AccessibleName");
         this.staticStandbyAdapters.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStandbyAdapters.Anchor")));
         this.staticStandbyAdapters.AutoSize = ((bool)(resources.GetObject("staticStandbyAdapters.AutoSize")));
         this.staticStandbyAdapters.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStandbyAdapters.Dock")));
         this.staticStandbyAdapters.Enabled = ((bool)(resources.GetObject("staticStandbyAdapters.Enabled")));
         this.staticStandbyAdapters.Font = ((System.Drawing.Font)(resources.GetObject("staticStandbyAdapters.Font")));
         this.staticStandbyAdapters.Image = ((System.Drawing.Image)(resources.GetObject("staticStandbyAdapters.Image")));
         this.staticStandbyAdapters.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStandbyAdapters.ImageAlign")));
         this.staticStandbyAdapters.ImageIndex = ((int)(resources.GetObject("staticStandbyAdapters.ImageIndex")));
         this.staticStandbyAdapters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStandbyAdapters.ImeMode")));
         this.staticStandbyAdapters.Location = ((System.Drawing.Point)(resources.GetObject("staticStandbyAdapters.Location")));
         this.staticStandbyAdapters.Name = "staticStandbyAdapters";
         this.staticStandbyAdapters.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStandbyAdapters.RightToLeft")));
         this.staticStandbyAdapters.Size = ((System.Drawing.Size)(resources.GetObject("staticStandbyAdapters.Size")));
         this.staticStandbyAdapters.TabIndex = ((int)(resources.GetObject("staticStandbyAdapters.TabIndex")));
         this.staticStandbyAdapters.Text = resources.GetString("staticStandbyAdapters.Text");
         this.staticStandbyAdapters.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStandbyAdapters.TextAlign")));
         this.staticStandbyAdapters.Visible = ((bool)(resources.GetObject("staticStandbyAdapters.Visible")));
         // 
         // staticActiveAdapters
         // 
         this.staticActiveAdapters.AccessibleDescription = resources.GetString("staticActiveAdapters.AccessibleDescription");
         this.staticActiveAdapters.AccessibleName = resources.GetString("staticActiveAdapters.AccessibleName");
         this.staticActiveAdapters.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticActiveAdapters.Anchor")));
         this.staticActiveAdapters.AutoSize = ((bool)(resources.GetObject("staticActiveAdapters.AutoSize")));
         this.staticActiveAdapters.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticActiveAdapters.Dock")));
         this.staticActiveAdapters.Enabled = ((bool)(resources.GetObject("staticActiveAdapters.Enabled")));
         this.staticActiveAdapters.Font = ((System.Drawing.Font)(resources.GetObject("staticActiveAdapters.Font")));
         this.staticActiveAdapters.Image = ((System.Drawing.Image)(resources.GetObject("staticActiveAdapters.Image")));
         this.staticActiveAdapters.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticActiveAdapters.ImageAlign")));
         this.staticActiveAdapters.ImageIndex = ((int)(resources.GetObject("staticActiveAdapters.ImageIndex")));
         this.staticActiveAdapters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticActiveAdapters.ImeMode")));
         this.staticActiveAdapters.Location = ((System.Drawing.Point)(resources.GetObject("staticActiveAdapters.Location")));
         this.staticActiveAdapters.Name = "staticActiveAdapters";
         this.staticActiveAdapters.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticActiveAdapters.RightToLeft")));
         this.staticActiveAdapters.Size = ((System.Drawing.Size)(resources.GetObject("staticActiveAdapters.Size")));
         this.staticActiveAdapters.TabIndex = ((int)(resources.GetObject("staticActiveAdapters.TabIndex")));
         this.staticActiveAdapters.Text = resources.GetString("staticActiveAdapters.Text");
         this.staticActiveAdapters.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticActiveAdapters.TextAlign")));
         this.staticActiveAdapters.Visible = ((bool)(resources.GetObject("staticActiveAdapters.Visible")));
         // 
         // staticNFD
         // 
         this.staticNFD.AccessibleDescription = resources.GetString("staticNFD.AccessibleDescription");
         this.staticNFD.AccessibleName = resources.GetString("staticNFD.AccessibleName");
         this.staticNFD.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNFD.Anchor")));
         this.staticNFD.AutoSize = ((bool)(resources.GetObject("staticNFD.AutoSize")));
         this.staticNFD.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNFD.Dock")));
         this.staticNFD.Enabled = ((bool)(resources.GetObject("staticNFD.Enabled")));
         this.staticNFD.Font = ((System.Drawing.Font)(resources.GetObject("staticNFD.Font")));
         this.staticNFD.Image = ((System.Drawing.Image)(resources.GetObject("staticNFD.Image")));
         this.staticNFD.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNFD.ImageAlign")));
         this.staticNFD.ImageIndex = ((int)(resources.GetObject("staticNFD.ImageIndex")));
         this.staticNFD.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNFD.ImeMode")));
         this.staticNFD.Location = ((System.Drawing.Point)(resources.GetObject("staticNFD.Location")));
         this.staticNFD.Name = "staticNFD";
         this.staticNFD.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNFD.RightToLeft")));
         this.staticNFD.Size = ((System.Drawing.Size)(resources.GetObject("staticNFD.Size")));
         this.staticNFD.TabIndex = ((int)(resources.GetObject("staticNFD.TabIndex")));
         this.staticNFD.Text = resources.GetString("staticNFD.Text");
         this.staticNFD.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNFD.TextAlign")));
         this.staticNFD.Visible = ((bool)(resources.GetObject("staticNFD.Visible")));
         // 
         // staticLoadBalancing
         // 
         this.staticLoadBalancing.AccessibleDescription = resources.GetString("staticLoadBalancing.AccessibleDescription");
         this.staticLoadBalancing.AccessibleName = resources.GetString("staticLoadBalancing.AccessibleName");
         this.staticLoadBalancing.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLoadBalancing.Anchor")));
         this.staticLoadBalancing.AutoSize = ((bool)(resources.GetObject("staticLoadBalancing.AutoSize")));
         this.staticLoadBalancing.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLoadBalancing.Dock")));
         this.staticLoadBalancing.Enabled = ((bool)(resources.GetObject("staticLoadBalancing.Enabled")));
         this.staticLoadBalancing.Font = ((System.Drawing.Font)(resources.GetObject("staticLoadBalancing.Font")));
         this.staticLoadBalancing.Image = ((System.Drawing.Image)(resources.GetObject("staticLoadBalancing.Image")));
         this.staticLoadBalancing.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLoadBalancing.ImageAlign")));
         this.staticLoadBalancing.ImageIndex = ((int)(resources.GetObject("staticLoadBalancing.ImageIndex")));
         this.staticLoadBalancing.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLoadBalancing.ImeMode")));
         this.staticLoadBalancing.Location = ((System.Drawing.Point)(resources.GetObject("staticLoadBalancing.Location")));
         this.staticLoadBalancing.Name = "staticLoadBalancing";
         this.staticLoadBalancing.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLoadBalancing.RightToLeft")));
         this.staticLoadBalancing.Size = ((System.Drawing.Size)(resources.GetObject("staticLoadBalancing.Size")));
         this.staticLoadBalancing.TabIndex = ((int)(resources.GetObject("staticLoadBalancing.TabIndex")));
         this.staticLoadBalancing.Text = resources.GetString("staticLoadBalancing.Text");
         this.staticLoadBalancing.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLoadBalancing.TextAlign")));
         this.staticLoadBalancing.Visible = ((bool)(resources.GetObject("staticLoadBalancing.Visible")));
         // 
         // staticFailover
         // 
         this.staticFailover.AccessibleDescription = resources.GetString("staticFailover.AccessibleDescription");
         this.staticFailover.AccessibleName = resources.GetString("staticFailover.AccessibleName");
         this.staticFailover.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFailover.Anchor")));
         this.staticFailover.AutoSize = ((bool)(resources.GetObject("staticFailover.AutoSize")));
         this.staticFailover.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFailover.Dock")));
         this.staticFailover.Enabled = ((bool)(resources.GetObject("staticFailover.Enabled")));
         this.staticFailover.Font = ((System.Drawing.Font)(resources.GetObject("staticFailover.Font")));
         this.staticFailover.Image = ((System.Drawing.Image)(resources.GetObject("staticFailover.Image")));
         this.staticFailover.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFailover.ImageAlign")));
         this.staticFailover.ImageIndex = ((int)(resources.GetObject("staticFailover.ImageIndex")));
         this.staticFailover.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFailover.ImeMode")));
         this.staticFailover.Location = ((System.Drawing.Point)(resources.GetObject("staticFailover.Location")));
         this.staticFailover.Name = "staticFailover";
         this.staticFailover.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFailover.RightToLeft")));
         this.staticFailover.Size = ((System.Drawing.Size)(resources.GetObject("staticFailover.Size")));
         this.staticFailover.TabIndex = ((int)(resources.GetObject("staticFailover.TabIndex")));
         this.staticFailover.Text = resources.GetString("staticFailover.Text");
         this.staticFailover.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFailover.TextAlign")));
         this.staticFailover.Visible = ((bool)(resources.GetObject("staticFailover.Visible")));
         // 
         // staticBurst
         // 
         this.staticBurst.AccessibleDescription = resources.GetString("staticBurst.AccessibleDescription");
         this.staticBurst.AccessibleName = resources.GetString("staticBurst.AccessibleName");
         this.staticBurst.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticBurst.Anchor")));
         this.staticBurst.AutoSize = ((bool)(resources.GetObject("staticBurst.AutoSize")));
         this.staticBurst.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticBurst.Dock")));
         this.staticBurst.Enabled = ((bool)(resources.GetObject("staticBurst.Enabled")));
         this.staticBurst.Font = ((System.Drawing.Font)(resources.GetObject("staticBurst.Font")));
         this.staticBurst.Image = ((System.Drawing.Image)(resources.GetObject("staticBurst.Image")));
         this.staticBurst.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBurst.ImageAlign")));
         this.staticBurst.ImageIndex = ((int)(resources.GetObject("staticBurst.ImageIndex")));
         this.staticBurst.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticBurst.ImeMode")));
         this.staticBurst.Location = ((System.Drawing.Point)(resources.GetObject("staticBurst.Location")));
         this.staticBurst.Name = "staticBurst";
         this.staticBurst.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticBurst.RightToLeft")));
         this.staticBurst.Size = ((System.Drawing.Size)(resources.GetObject("staticBurst.Size")));
         this.staticBurst.TabIndex = ((int)(resources.GetObject("staticBurst.TabIndex")));
         this.staticBurst.Text = resources.GetString("staticBurst.Text");
         this.staticBurst.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBurst.TextAlign")));
         this.staticBurst.Visible = ((bool)(resources.GetObject("staticBurst.Visible")));
         // 
         // staticPeak
         // 
         this.staticPeak.AccessibleDescription = resources.GetString("staticPeak.AccessibleDescription");
         this.staticPeak.AccessibleName = resources.GetString("staticPeak.AccessibleName");
         this.staticPeak.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPeak.Anchor")));
         this.staticPeak.AutoSize = ((bool)(resources.GetObject("staticPeak.AutoSize")));
         this.staticPeak.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPeak.Dock")));
         this.staticPeak.Enabled = ((bool)(resources.GetObject("staticPeak.Enabled")));
         this.staticPeak.Font = ((System.Drawing.Font)(resources.GetObject("staticPeak.Font")));
         this.staticPeak.Image = ((System.Drawing.Image)(resources.GetObject("staticPeak.Image")));
         this.staticPeak.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPeak.ImageAlign")));
         this.staticPeak.ImageIndex = ((int)(resources.GetObject("staticPeak.ImageIndex")));
         this.staticPeak.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPeak.ImeMode")));
         this.staticPeak.Location = ((System.Drawing.Point)(resources.GetObject("staticPeak.Location")));
         this.staticPeak.Name = "staticPeak";
         this.staticPeak.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPeak.RightToLeft")));
         this.staticPeak.Size = ((System.Drawing.Size)(resources.GetObject("staticPeak.Size")));
         this.staticPeak.TabIndex = ((int)(resources.GetObject("staticPeak.TabIndex")));
         this.staticPeak.Text = resources.GetString("staticPeak.Text");
         this.staticPeak.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPeak.TextAlign")));
         this.staticPeak.Visible = ((bool)(resources.GetObject("staticPeak.Visible")));
         // 
         // staticAverage
         // 
         this.staticAverage.AccessibleDescription = resources.GetString("staticAverage.AccessibleDescription");
         this.staticAverage.AccessibleName = resources.GetString("staticAverage.AccessibleName");
         this.staticAverage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticAverage.Anchor")));
         this.staticAverage.AutoSize = ((bool)(resources.GetObject("staticAverage.AutoSize")));
         this.staticAverage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticAverage.Dock")));
         this.staticAverage.Enabled = ((bool)(resources.GetObject("staticAverage.Enabled")));
         this.staticAverage.Font = ((System.Drawing.Font)(resources.GetObject("staticAverage.Font")));
         this.staticAverage.Image = ((System.Drawing.Image)(resources.GetObject("staticAverage.Image")));
         this.staticAverage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAverage.ImageAlign")));
         this.staticAverage.ImageIndex = ((int)(resources.GetObject("staticAverage.ImageIndex")));
         this.staticAverage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticAverage.ImeMode")));
         this.staticAverage.Location = ((System.Drawing.Point)(resources.GetObject("staticAverage.Location")));
         this.staticAverage.Name = "staticAverage";
         this.staticAverage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticAverage.RightToLeft")));
         this.staticAverage.Size = ((System.Drawing.Size)(resources.GetObject("staticAverage.Size")));
         this.staticAverage.TabIndex = ((int)(resources.GetObject("staticAverage.TabIndex")));
         this.staticAverage.Text = resources.GetString("staticAverage.Text");
         this.staticAverage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAverage.TextAlign")));
         this.staticAverage.Visible = ((bool)(resources.GetObject("staticAverage.Visible")));
         // 
         // staticTraffic
         // 
         this.staticTraffic.AccessibleDescription = resources.GetString("staticTraffic.AccessibleDescription");
         this.staticTraffic.AccessibleName = resources.GetString("staticTraffic.AccessibleName");
         this.staticTraffic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTraffic.Anchor")));
         this.staticTraffic.AutoSize = ((bool)(resources.GetObject("staticTraffic.AutoSize")));
         this.staticTraffic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTraffic.Dock")));
         this.staticTraffic.Enabled = ((bool)(resources.GetObject("staticTraffic.Enabled")));
         this.staticTraffic.Font = ((System.Drawing.Font)(resources.GetObject("staticTraffic.Font")));
         this.staticTraffic.Image = ((System.Drawing.Image)(resources.GetObject("staticTraffic.Image")));
         this.staticTraffic.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTraffic.ImageAlign")));
         this.staticTraffic.ImageIndex = ((int)(resources.GetObject("staticTraffic.ImageIndex")));
         this.staticTraffic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTraffic.ImeMode")));
         this.staticTraffic.Location = ((System.Drawing.Point)(resources.GetObject("staticTraffic.Location")));
         this.staticTraffic.Name = "staticTraffic";
         this.staticTraffic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTraffic.RightToLeft")));
         this.staticTraffic.Size = ((System.Drawing.Size)(resources.GetObject("staticTraffic.Size")));
         this.staticTraffic.TabIndex = ((int)(resources.GetObject("staticTraffic.TabIndex")));
         this.staticTraffic.Text = resources.GetString("staticTraffic.Text");
         this.staticTraffic.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTraffic.TextAlign")));
         this.staticTraffic.Visible = ((bool)(resources.GetObject("staticTraffic.Visible")));
         // 
         // staticForgedTransmits
         // 
         this.staticForgedTransmits.AccessibleDescription = resources.GetString("staticForgedTransmits.AccessibleDescription");
         this.staticForgedTransmits.AccessibleName = resources.GetString("staticForgedTransmits.AccessibleName");
         this.staticForgedTransmits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticForgedTransmits.Anchor")));
         this.staticForgedTransmits.AutoSize = ((bool)(resources.GetObject("staticForgedTransmits.AutoSize")));
         this.staticForgedTransmits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticForgedTransmits.Dock")));
         this.staticForgedTransmits.Enabled = ((bool)(resources.GetObject("staticForgedTransmits.Enabled")));
         this.staticForgedTransmits.Font = ((System.Drawing.Font)(resources.GetObject("staticForgedTransmits.Font")));
         this.staticForgedTransmits.Image = ((System.Drawing.Image)(resources.GetObject("staticForgedTransmits.Image")));
         this.staticForgedTransmits.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticForgedTransmits.ImageAlign")));
         this.staticForgedTransmits.ImageIndex = ((int)(resources.GetObject("staticForgedTransmits.ImageIndex")));
         this.staticForgedTransmits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticForgedTransmits.ImeMode")));
         this.staticForgedTransmits.Location = ((System.Drawing.Point)(resources.GetObject("staticForgedTransmits.Location")));
         this.staticForgedTransmits.Name = "staticForgedTransmits";
         this.staticForgedTransmits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticForgedTransmits.RightToLeft")));
         this.staticForgedTransmits.Size = ((System.Drawing.Size)(resources.GetObject("staticForgedTransmits.Size")));
         this.staticForgedTransmits.TabIndex = ((int)(resources.GetObject("staticForgedTransmits.TabIndex")));
         this.staticForgedTransmits.Text = resources.GetString("staticForgedTransmits.Text");
         this.staticForgedTransmits.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticForgedTransmits.TextAlign")));
         this.staticForgedTransmits.Visible = ((bool)(resources.GetObject("staticForgedTransmits.Visible")));
         // 
         // staticMACAddressChanges
         // 
         this.staticMACAddressChanges.AccessibleDescription = resources.GetString("staticMACAddressChanges.AccessibleDescription");
         this.staticMACAddressChanges.AccessibleName = resources.GetString("staticMACAddressChanges.AccessibleName");
         this.staticMACAddressChanges.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMACAddressChanges.Anchor")));
         this.staticMACAddressChanges.AutoSize = ((bool)(resources.GetObject("staticMACAddressChanges.AutoSize")));
         this.staticMACAddressChanges.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMACAddressChanges.Dock")));
         this.staticMACAddressChanges.Enabled = ((bool)(resources.GetObject("staticMACAddressChanges.Enabled")));
         this.staticMACAddressChanges.Font = ((System.Drawing.Font)(resources.GetObject("staticMACAddressChanges.Font")));
         this.staticMACAddressChanges.Image = ((System.Drawing.Image)(resources.GetObject("staticMACAddressChanges.Image")));
         this.staticMACAddressChanges.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMACAddressChanges.ImageAlign")));
         this.staticMACAddressChanges.ImageIndex = ((int)(resources.GetObject("staticMACAddressChanges.ImageIndex")));
         this.staticMACAddressChanges.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMACAddressChanges.ImeMode")));
         this.staticMACAddressChanges.Location = ((System.Drawing.Point)(resources.GetObject("staticMACAddressChanges.Location")));
         this.staticMACAddressChanges.Name = "staticMACAddressChanges";
         this.staticMACAddressChanges.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMACAddressChanges.RightToLeft")));
         this.staticMACAddressChanges.Size = ((System.Drawing.Size)(resources.GetObject("staticMACAddressChanges.Size")));
         this.staticMACAddressChanges.TabIndex = ((int)(resources.GetObject("staticMACAddressChanges.TabIndex")));
         this.staticMACAddressChanges.Text = resources.GetString("staticMACAddressChanges.Text");
         this.staticMACAddressChanges.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMACAddressChanges.TextAlign")));
         this.staticMACAddressChanges.Visible = ((bool)(resources.GetObject("staticMACAddressChanges.Visible")));
         // 
         // staticPromiscuousMode
         // 
         this.staticPromiscuousMode.AccessibleDescription = resources.GetString("staticPromiscuousMode.AccessibleDescription");
         this.staticPromiscuousMode.AccessibleName = resources.GetString("staticPromiscuousMode.AccessibleName");
         this.staticPromiscuousMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPromiscuousMode.Anchor")));
         this.staticPromiscuousMode.AutoSize = ((bool)(resources.GetObject("staticPromiscuousMode.AutoSize")));
         this.staticPromiscuousMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPromiscuousMode.Dock")));
         this.staticPromiscuousMode.Enabled = ((bool)(resources.GetObject("staticPromiscuousMode.Enabled")));
         this.staticPromiscuousMode.Font = ((System.Drawing.Font)(resources.GetObject("staticPromiscuousMode.Font")));
         this.staticPromiscuousMode.Image = ((System.Drawing.Image)(resources.GetObject("staticPromiscuousMode.Image")));
         this.staticPromiscuousMode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPromiscuousMode.ImageAlign")));
         this.staticPromiscuousMode.ImageIndex = ((int)(resources.GetObject("staticPromiscuousMode.ImageIndex")));
         this.staticPromiscuousMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPromiscuousMode.ImeMode")));
         this.staticPromiscuousMode.Location = ((System.Drawing.Point)(resources.GetObject("staticPromiscuousMode.Location")));
         this.staticPromiscuousMode.Name = "staticPromiscuousMode";
         this.staticPromiscuousMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPromiscuousMode.RightToLeft")));
         this.staticPromiscuousMode.Size = ((System.Drawing.Size)(resources.GetObject("staticPromiscuousMode.Size")));
         this.staticPromiscuousMode.TabIndex = ((int)(resources.GetObject("staticPromiscuousMode.TabIndex")));
         this.staticPromiscuousMode.Text = resources.GetString("staticPromiscuousMode.Text");
         this.staticPromiscuousMode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPromiscuousMode.TextAlign")));
         this.staticPromiscuousMode.Visible = ((bool)(resources.GetObject("staticPromiscuousMode.Visible")));
         // 
         // staticSecurity
         // 
         this.staticSecurity.AccessibleDescription = resources.GetString("staticSecurity.AccessibleDescription");
         this.staticSecurity.AccessibleName = resources.GetString("staticSecurity.AccessibleName");
         this.staticSecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSecurity.Anchor")));
         this.staticSecurity.AutoSize = ((bool)(resources.GetObject("staticSecurity.AutoSize")));
         this.staticSecurity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSecurity.Dock")));
         this.staticSecurity.Enabled = ((bool)(resources.GetObject("staticSecurity.Enabled")));
         this.staticSecurity.Font = ((System.Drawing.Font)(resources.GetObject("staticSecurity.Font")));
         this.staticSecurity.Image = ((System.Drawing.Image)(resources.GetObject("staticSecurity.Image")));
         this.staticSecurity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSecurity.ImageAlign")));
         this.staticSecurity.ImageIndex = ((int)(resources.GetObject("staticSecurity.ImageIndex")));
         this.staticSecurity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSecurity.ImeMode")));
         this.staticSecurity.Location = ((System.Drawing.Point)(resources.GetObject("staticSecurity.Location")));
         this.staticSecurity.Name = "staticSecurity";
         this.staticSecurity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSecurity.RightToLeft")));
         this.staticSecurity.Size = ((System.Drawing.Size)(resources.GetObject("staticSecurity.Size")));
         this.staticSecurity.TabIndex = ((int)(resources.GetObject("staticSecurity.TabIndex")));
         this.staticSecurity.Text = resources.GetString("staticSecurity.Text");
         this.staticSecurity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSecurity.TextAlign")));
         this.staticSecurity.Visible = ((bool)(resources.GetObject("staticSecurity.Visible")));
         // 
         // mNotify
         // 
         this.mNotify.AccessibleDescription = resources.GetString("mNotify.AccessibleDescription");
         this.mNotify.AccessibleName = resources.GetString("mNotify.AccessibleName");
         this.mNotify.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNotify.Anchor")));
         this.mNotify.AntiAliasedText = false;
         this.mNotify.AutoSize = ((bool)(resources.GetObject("mNotify.AutoSize")));
         this.mNotify.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNotify.Dock")));
         this.mNotify.Enabled = ((bool)(resources.GetObject("mNotify.Enabled")));
         this.mNotify.Font = ((System.Drawing.Font)(resources.GetObject("mNotify.Font")));
         this.mNotify.Image = ((System.Drawing.Image)(resources.GetObject("mNotify.Image")));
         this.mNotify.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNotify.ImageAlign")));
         this.mNotify.ImageIndex = ((int)(resources.GetObject("mNotify.ImageIndex")));
         this.mNotify.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNotify.ImeMode")));
         this.mNotify.Location = ((System.Drawing.Point)(resources.GetObject("mNotify.Location")));
         this.mNotify.Name = "mNotify";
         this.mNotify.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNotify.RightToLeft")));
         this.mNotify.Size = ((System.Drawing.Size)(resources.GetObject("mNotify.Size")));
         this.mNotify.TabIndex = ((int)(resources.GetObject("mNotify.TabIndex")));
         this.mNotify.Text = resources.GetString("mNotify.Text");
         this.mNotify.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNotify.TextAlign")));
         this.mNotify.Visible = ((bool)(resources.GetObject("mNotify.Visible")));
         // 
         // staticNotify
         // 
         this.staticNotify.AccessibleDescription = resources.GetString("staticNotify.AccessibleDescription");
         this.staticNotify.AccessibleName = resources.GetString("staticNotify.AccessibleName");
         this.staticNotify.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNotify.Anchor")));
         this.staticNotify.AutoSize = ((bool)(resources.GetObject("staticNotify.AutoSize")));
         this.staticNotify.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNotify.Dock")));
         this.staticNotify.Enabled = ((bool)(resources.GetObject("staticNotify.Enabled")));
         this.staticNotify.Font = ((System.Drawing.Font)(resources.GetObject("staticNotify.Font")));
         this.staticNotify.Image = ((System.Drawing.Image)(resources.GetObject("staticNotify.Image")));
         this.staticNotify.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNotify.ImageAlign")));
         this.staticNotify.ImageIndex = ((int)(resources.GetObject("staticNotify.ImageIndex")));
         this.staticNotify.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNotify.ImeMode")));
         this.staticNotify.Location = ((System.Drawing.Point)(resources.GetObject("staticNotify.Location")));
         this.staticNotify.Name = "staticNotify";
         this.staticNotify.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNotify.RightToLeft")));
         this.staticNotify.Size = ((System.Drawing.Size)(resources.GetObject("staticNotify.Size")));
         this.staticNotify.TabIndex = ((int)(resources.GetObject("staticNotify.TabIndex")));
         this.staticNotify.Text = resources.GetString("staticNotify.Text");
         this.staticNotify.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNotify.TextAlign")));
         this.staticNotify.Visible = ((bool)(resources.GetObject("staticNotify.Visible")));
         // 
         // mRolling
         // 
         this.mRolling.AccessibleDescription = resources.GetString("mRolling.AccessibleDescription");
         this.mRolling.AccessibleName = resources.GetString("mRolling.AccessibleName");
         this.mRolling.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRolling.Anchor")));
         this.mRolling.AntiAliasedText = false;
         this.mRolling.AutoSize = ((bool)(resources.GetObject("mRolling.AutoSize")));
         this.mRolling.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRolling.Dock")));
         this.mRolling.Enabled = ((bool)(resources.GetObject("mRolling.Enabled")));
         this.mRolling.Font = ((System.Drawing.Font)(resources.GetObject("mRolling.Font")));
         this.mRolling.Image = ((System.Drawing.Image)(resources.GetObject("mRolling.Image")));
         this.mRolling.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRolling.ImageAlign")));
         this.mRolling.ImageIndex = ((int)(resources.GetObject("mRolling.ImageIndex")));
         this.mRolling.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRolling.ImeMode")));
         this.mRolling.Location = ((System.Drawing.Point)(resources.GetObject("mRolling.Location")));
         this.mRolling.Name = "mRolling";
         this.mRolling.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRolling.RightToLeft")));
         this.mRolling.Size = ((System.Drawing.Size)(resources.GetObject("mRolling.Size")));
         this.mRolling.TabIndex = ((int)(resources.GetObject("mRolling.TabIndex")));
         this.mRolling.Text = resources.GetString("mRolling.Text");
         this.mRolling.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRolling.TextAlign")));
         this.mRolling.Visible = ((bool)(resources.GetObject("mRolling.Visible")));
         // 
         // staticRolling
         // 
         this.staticRolling.AccessibleDescription = resources.GetString("staticRolling.AccessibleDescription");
         this.staticRolling.AccessibleName = resources.GetString("staticRolling.AccessibleName");
         this.staticRolling.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticRolling.Anchor")));
         this.staticRolling.AutoSize = ((bool)(resources.GetObject("staticRolling.AutoSize")));
         this.staticRolling.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticRolling.Dock")));
         this.staticRolling.Enabled = ((bool)(resources.GetObject("staticRolling.Enabled")));
         this.staticRolling.Font = ((System.Drawing.Font)(resources.GetObject("staticRolling.Font")));
         this.staticRolling.Image = ((System.Drawing.Image)(resources.GetObject("staticRolling.Image")));
         this.staticRolling.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticRolling.ImageAlign")));
         this.staticRolling.ImageIndex = ((int)(resources.GetObject("staticRolling.ImageIndex")));
         this.staticRolling.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticRolling.ImeMode")));
         this.staticRolling.Location = ((System.Drawing.Point)(resources.GetObject("staticRolling.Location")));
         this.staticRolling.Name = "staticRolling";
         this.staticRolling.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticRolling.RightToLeft")));
         this.staticRolling.Size = ((System.Drawing.Size)(resources.GetObject("staticRolling.Size")));
         this.staticRolling.TabIndex = ((int)(resources.GetObject("staticRolling.TabIndex")));
         this.staticRolling.Text = resources.GetString("staticRolling.Text");
         this.staticRolling.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticRolling.TextAlign")));
         this.staticRolling.Visible = ((bool)(resources.GetObject("staticRolling.Visible")));
         // 
         // PoliciesReadOnly
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mTitleGroupBox);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "PoliciesReadOnly";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mTitleGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
