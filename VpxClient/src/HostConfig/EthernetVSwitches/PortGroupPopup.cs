/*
 * Shows a read-only summary popup of one port group's name, VLAN setting, security, traffic
 * shaping and NIC teaming values as localized text. The constructor stores the port group and its
 * virtual switch, takes the port group's computed policy and adds a close button to the title bar;
 * Init must be called afterwards to fill the value labels. For each setting Init prefers the port
 * group's own value and falls back to the switch's spec policy when that value, or the policy
 * block holding it, is null. Close detaches the control from its parent, restores the parent's
 * scroll position, raises Closed and disposes the control.
 */
using VirtualInfrastructure;
using Vmomi.Host;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using EvteTo.CustomControls;

namespace VpxClient.HostConfig.EthernetVSwitches
{
   /// <summary>
   /// User control whose value labels are filled by Init and whose frame and title separator are
   /// painted in OnPaint.
   /// </summary>
   public class PortGroupPopup : UserControl
   {
      #region ctypes
      private System.Windows.Forms.Panel mTitleBar;
      private System.Windows.Forms.Label mStaticProperties;
      private PopupCloseButton mCloseButton;
      private System.Windows.Forms.Label staticNetworkLabel;
      private System.Windows.Forms.Label staticVLANID;
      private LabelEx mNetworkLabel;
      private System.Windows.Forms.Label mVLANID;
      private System.Windows.Forms.Label mStaticSecurity;
      private System.Windows.Forms.Label staticPromiscuousMode;
      private System.Windows.Forms.Label staticMacAddressChanges;
      private System.Windows.Forms.Label staticForgedTransmits;
      private System.Windows.Forms.Label mStaticPerformance;
      private System.Windows.Forms.Label staticChecksumCalculation;
      private System.Windows.Forms.Label staticTCPSegmentation;
      private System.Windows.Forms.Label staticZeroCopyTransmit;
      private System.Windows.Forms.Label mStaticFailover;
      private System.Windows.Forms.Label staticFailoverDetection;
      /// <summary>
      /// Port group whose spec supplies the title, network label and VLAN value.
      /// </summary>
      private PortGroup mPortGroup;
      private LabelEx mTitleLabel;
      /// <summary>
      /// Computed policy of the port group; when it is null Init leaves every policy label with its
      /// designer text.
      /// </summary>
      private NetworkPolicy mNetworkPolicy;
      private System.Windows.Forms.Label mPromiscuousMode;
      private System.Windows.Forms.Label mForgedTransmits;
      private System.Windows.Forms.Label mBurst;
      private System.Windows.Forms.Label mPeak;
      private System.Windows.Forms.Label mAverage;
      private System.Windows.Forms.Label mLoadBalancing;
      private System.Windows.Forms.Label mMACAddressChanges;
      private System.Windows.Forms.Label mNetworkFailureDetection;
      private System.Windows.Forms.Label mNotify;
      private System.Windows.Forms.Label mRolling;
      private System.Windows.Forms.Label staticFailure;
      private System.Windows.Forms.Label staticNotify;
      private System.Windows.Forms.Label staticRolling;
      private System.Windows.Forms.Label staticActive;
      private System.Windows.Forms.Label staticStandby;
      private System.Windows.Forms.Label staticUnused;
      private LabelEx mActiveAdapters;
      private LabelEx mStandbyAdapters;
      private LabelEx mUnusedAdapters;
      /// <summary>
      /// Switch whose spec policy supplies every fallback value and whose physical NICs define the
      /// adapter list.
      /// </summary>
      private VirtualSwitch mVSwitch;
      #endregion

      private System.ComponentModel.Container components = null;

      #region winAPI
      [DllImport("user32.dll", CharSet=CharSet.Auto)]
      public static extern IntPtr SetCapture(IntPtr hwnd);
      #endregion

      /// <summary>
      /// Raised by Close with this popup as sender and null event args.
      /// </summary>
      public event EventHandler Closed;

      /// <summary>
      /// InitializeComponent must run first, because mTitleBar is created there and its width
      /// places the close button.
      /// </summary>
      public PortGroupPopup(PortGroup portGroup, VirtualSwitch vSwitch)
      {
         InitializeComponent();
         mPortGroup = portGroup;
         mVSwitch = vSwitch;

         mNetworkPolicy = mPortGroup.ComputedPolicy;
         mCloseButton = new PopupCloseButton();
         // Puts the 8 by 8 button 15 pixels in from the right edge of the title bar at height 8;
         // for a 200 pixel wide bar it lands at x 185.
         mCloseButton.Location = new Point(mTitleBar.Width - 15, 8);
         mCloseButton.Size = new Size(8, 8);
         mTitleBar.Controls.Add(mCloseButton);
         mCloseButton.Click += new EventHandler(mCloseButton_Click);
      }

      /// <summary>
      /// Any exception raised while reading the policies is caught below and shown through
      /// Dialogs.ShowException, so labels filled before the failure keep their new text and the
      /// rest keep their old text.
      /// </summary>
      public void Init()
      {
         try
         {
            mTitleLabel.Text = mPortGroup.Spec.Name;
            mNetworkLabel.Text = mPortGroup.Spec.Name;
            // VlanId 0 shows the None string, 4095 shows the All string, and any other value shows
            // its number, so 100 becomes "100".
            if (mPortGroup.Spec.VlanId == 0)
            {  
               mVLANID.Text = Resource.GetString("EthernetVSwitches.Util.None");
            } else if (mPortGroup.Spec.VlanId == 4095) {
               mVLANID.Text = Resource.GetString("EthernetVSwitches.PortGroupPopup.All");
            }
            else
               mVLANID.Text = Convert.ToString(mPortGroup.Spec.VlanId);

            if (mNetworkPolicy != null)
            {
               // The security block is picked once: the port group's if present, otherwise the
               // switch's; each flag below then falls back to the switch flag on its own.
               NetworkPolicy.SecurityPolicy securityPolicy=null;
               if(mNetworkPolicy.Security==null)
               {
                  securityPolicy=mVSwitch.Spec.Policy.Security;
               }else
                  securityPolicy=mNetworkPolicy.Security;
               
               // The switch flag is cast straight to bool, so it must be set whenever the port
               // group flag is null; otherwise the cast throws into the catch below.
               if (securityPolicy.AllowPromiscuous == null)
               {
                  mPromiscuousMode.Text =
                     (bool)mVSwitch.Spec.Policy.Security.AllowPromiscuous
                     ? Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Accept")
                     : Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
               }
               else
               {
                  mPromiscuousMode.Text =
                     (bool)securityPolicy.AllowPromiscuous
                     ? Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Accept")
                     : Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
               }
              

               if (securityPolicy.MacChanges == null)
               {
                  mMACAddressChanges.Text =
                     (bool)mVSwitch.Spec.Policy.Security.MacChanges
                     ? Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Accept")
                     : Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
               }
               else
               {
                  mMACAddressChanges.Text =
                     (bool)securityPolicy.MacChanges
                     ? Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Accept")
                     : Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
               }

               if (securityPolicy.ForgedTransmits == null)
               {

                  mForgedTransmits.Text =
                     (bool)mVSwitch.Spec.Policy.Security.ForgedTransmits
                     ? Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Accept")
                     : Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
               }
               else
               {
                  mForgedTransmits.Text =
                     (bool)securityPolicy.ForgedTransmits
                     ? Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Accept")
                     : Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
               }

               // Same block choice as for security: the port group's shaping policy if set,
               // otherwise the switch's.
               NetworkPolicy.TrafficShapingPolicy shapingPolicy=null;
               if(mNetworkPolicy.ShapingPolicy==null)
               {
                  shapingPolicy=mVSwitch.Spec.Policy.ShapingPolicy;
               }else
                  shapingPolicy=mNetworkPolicy.ShapingPolicy;

               // A value is shown only when it is set and Enabled is not false; a null Enabled
               // counts as enabled. If the port group fails this test the switch is tested the
               // same way, and if both fail the NA string is shown.
               if(shapingPolicy.AverageBandwidth==null || shapingPolicy.Enabled==false)
               {
                  if(mVSwitch.Spec.Policy.ShapingPolicy.AverageBandwidth==null || mVSwitch.Spec.Policy.ShapingPolicy.Enabled==false)
                  {
                     mAverage.Text=Resource.GetString("vpxClient.NA");
                  }else
                  {
                     // The text is the result of Util.ConvertBpsToKbps followed by " Kbps"; peak
                     // uses the same form, burst uses Util.ConvertBytestoKB and " KB".
                     mAverage.Text=Util.ConvertBpsToKbps((long)mVSwitch.Spec.Policy.ShapingPolicy.AverageBandwidth).ToString()+" Kbps";
                  }
               }else
               {
                  mAverage.Text=Util.ConvertBpsToKbps((long)shapingPolicy.AverageBandwidth).ToString()+" Kbps";
               }

               if(shapingPolicy.PeakBandwidth==null || shapingPolicy.Enabled==false)
               {
                  if(mVSwitch.Spec.Policy.ShapingPolicy.PeakBandwidth==null ||mVSwitch.Spec.Policy.ShapingPolicy.Enabled==false)
                  {
                     mPeak.Text=Resource.GetString("vpxClient.NA");
                  }else
                  {
                     mPeak.Text=Util.ConvertBpsToKbps((long)mVSwitch.Spec.Policy.ShapingPolicy.PeakBandwidth).ToString()+" Kbps";
                  }
               }else
               {
                  mPeak.Text=Util.ConvertBpsToKbps((long)shapingPolicy.PeakBandwidth).ToString()+" Kbps";
               }

               if(shapingPolicy.BurstSize==null || shapingPolicy.Enabled==false)
               {
                  if(mVSwitch.Spec.Policy.ShapingPolicy.BurstSize==null|| mVSwitch.Spec.Policy.ShapingPolicy.Enabled==false)
                  {
                     mBurst.Text=Resource.GetString("vpxClient.NA");
                  }else
                  {
                     mBurst.Text=Util.ConvertBytestoKB((long)mVSwitch.Spec.Policy.ShapingPolicy.BurstSize).ToString()+" KB";
                  }
               }else
               {
                  mBurst.Text = Util.ConvertBytestoKB((long)shapingPolicy.BurstSize).ToString() + " KB";
               }

               // The port group's teaming block is used for the load balancing line only when both
               // it and its Policy string are set.
               NetworkPolicy.NicTeamingPolicy nicTeaming=null;
               if(mNetworkPolicy.NicTeaming==null||mNetworkPolicy.NicTeaming.Policy==null)
               {
                  nicTeaming=mVSwitch.Spec.Policy.NicTeaming;
               }else
                  nicTeaming=mNetworkPolicy.NicTeaming;

               // Policy strings other than the four listed leave mLoadBalancing with its designer
               // text.
               switch (nicTeaming.Policy)
               {
                  case "loadbalance_ip":
                     mLoadBalancing.Text = Resource.GetString(
                        "EthernetVSwitches.PortGroupPopup.IPHash");
                     break;
                  case "loadbalance_srcmac":
                     mLoadBalancing.Text = Resource.GetString(
                        "EthernetVSwitches.PortGroupPopup.MACAddressHash");
                     break;
                  case "loadbalance_srcid":
                     mLoadBalancing.Text = Resource.GetString(
                        "EthernetVSwitches.PortGroupPopup.PortID");
                     break;
                  case "failover_explicit":
                     mLoadBalancing.Text = Resource.GetString(
                        "EthernetVSwitches.PortGroupPopup.FailOverOnly");
                     break;
                  default:
                     break;
               }


               // NA remains only if the lookup below throws, because the assignment after it
               // always overwrites this text.
               mNetworkFailureDetection.Text = Resource.GetString("vpxClient.NA");
               // nicTeaming is chosen again for each field, so one line may come from the port
               // group and the next from the switch.
               if(mNetworkPolicy.NicTeaming==null || mNetworkPolicy.NicTeaming.FailureCriteria==null || mNetworkPolicy.NicTeaming.FailureCriteria.CheckBeacon==null)
               {
                  nicTeaming=mVSwitch.Spec.Policy.NicTeaming;
               }else
                  nicTeaming=mNetworkPolicy.NicTeaming;
               // Beacon probing is shown only when CheckBeacon is true; null criteria, a null flag
               // or false all show link status only.
               mNetworkFailureDetection.Text =
                  nicTeaming.FailureCriteria != null && nicTeaming.FailureCriteria.CheckBeacon != null && nicTeaming.FailureCriteria.CheckBeacon == true
                  ? Resource.GetString("EthernetVSwitches.FormEditVSwitch.BeaconProbingItem")
                  : Resource.GetString("EthernetVSwitches.FormEditVSwitch.LinkStatusOnly");


               if(mNetworkPolicy.NicTeaming==null || mNetworkPolicy.NicTeaming.NotifySwitches==null)
               {
                  nicTeaming=mVSwitch.Spec.Policy.NicTeaming;
               }else
                  nicTeaming=mNetworkPolicy.NicTeaming;

               // This is null only when both port group and switch flags are null, because the
               // switch block was picked above; then the inner test fails too and mNotify keeps
               // its designer text.
               if (nicTeaming.NotifySwitches == null)
               {
                  if(mVSwitch.Spec.Policy.NicTeaming.NotifySwitches!=null)
                  {
                     mNotify.Text = (bool)mVSwitch.Spec.Policy.NicTeaming.NotifySwitches
                                    ? Resource.GetString("BWz.Tables.CompliantYes")
                                    : Resource.GetString("BWz.Tables.CompliantNo");
                  }
               }
               else
               {
                  mNotify.Text = (bool)nicTeaming.NotifySwitches
                                 ? Resource.GetString("BWz.Tables.CompliantYes")
                                 : Resource.GetString("BWz.Tables.CompliantNo");
               }

               if(mNetworkPolicy.NicTeaming==null || mNetworkPolicy.NicTeaming.RollingOrder==null)
               {
                  nicTeaming=mVSwitch.Spec.Policy.NicTeaming;
               }else
                  nicTeaming=mNetworkPolicy.NicTeaming;

               // Same rule as for notify: when neither side sets RollingOrder, mRolling keeps its
               // designer text.
               if (nicTeaming.RollingOrder == null)
               {
                  if(mVSwitch.Spec.Policy.NicTeaming.RollingOrder!=null)
                  {
                     mRolling.Text = (bool)mVSwitch.Spec.Policy.NicTeaming.RollingOrder
                                     ? Resource.GetString("BWz.Tables.CompliantYes")
                                     : Resource.GetString("BWz.Tables.CompliantNo");
                  }
               }
               else
               {
                  mRolling.Text = (bool)nicTeaming.RollingOrder
                                  ? Resource.GetString("BWz.Tables.CompliantYes")
                                  : Resource.GetString("BWz.Tables.CompliantNo");
               }
               // Starts from every physical NIC device name on the switch; removing the active and
               // standby names below leaves the unused ones. With NICs nicA, nicB, nicC, active
               // nicA and standby nicB, the unused label reads "nicC".
               ArrayList nics = new ArrayList();
               foreach (PhysicalNic nic in mVSwitch.Pnic)
               {
                  nics.Add(nic.Device);
               }

               // Defaults so that each adapter label reads None when no order policy is found.
               mActiveAdapters.Text = Resource.GetString("NWz.Summary.None");
               mStandbyAdapters.Text = Resource.GetString("NWz.Summary.None");
               mUnusedAdapters.Text = Resource.GetString("NWz.Summary.None");

               // The port group's order is used only when its teaming block exists and has
               // NicOrder set; otherwise the switch's order is used.
               NetworkPolicy.NicOrderPolicy nicOrder=null;
               if(mNetworkPolicy.NicTeaming!=null)
               {
                  if(mNetworkPolicy.NicTeaming.NicOrder==null)
                  {
                     nicOrder=mVSwitch.Spec.Policy.NicTeaming.NicOrder;
                  }else
                  {
                     nicOrder=mNetworkPolicy.NicTeaming.NicOrder;
                  }
               }
               else
               {
                  nicOrder=mVSwitch.Spec.Policy.NicTeaming.NicOrder;
               }

               // With no order policy, active and standby keep None and every switch NIC is listed
               // as unused.
               if (nicOrder != null)
               {
                  StringArray activeNics = nicOrder.ActiveNic;
                  StringArray standbyNics = nicOrder.StandbyNic;

                  mActiveAdapters.Text = ParseAdapters(activeNics);
                  mStandbyAdapters.Text = ParseAdapters(standbyNics);

                  foreach (string nic in activeNics)
                  {
                     // ArrayList.Remove drops the first matching name and ignores names that are
                     // not in the list.
                     nics.Remove(nic);
                  }

                  foreach (string nic in standbyNics)
                  {
                     nics.Remove(nic);
                  }
               }

               // Copied into a StringArray so ParseAdapters can format the unused list the same
               // way as the other two.
               StringArray unusedAdaptersArray = new StringArray();
               for (int i = 0; i < nics.Count; i++)
               {
                  unusedAdaptersArray.Append((string)nics[i]);
               }

               mUnusedAdapters.Text = ParseAdapters(unusedAdaptersArray);
            }
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e);
         }
      }

      /// <summary>
      /// Joins the names with ", ", so ["nicA", "nicB", "nicC"] gives "nicA, nicB, nicC"; an empty
      /// array gives the None string instead.
      /// </summary>
      private string ParseAdapters(StringArray nics)
      {
         if (nics.Count == 0)
         {
            return Resource.GetString("NWz.Summary.None");
         }

         // Starts as null; C# string concatenation treats null as empty, so the first name is
         // appended without a separator.
         string sNics = null;
         for (int i = 0; i < nics.Count; i++)
         {
            sNics += nics[i];
            if (i < nics.Count - 1)
            {
               sNics += ", ";
            }
         }

         return sNics;
      }

      /// <summary>
      /// Paints a frame before the child controls: a 1 pixel dark gray line down the right edge and
      /// along the bottom, each starting 3 pixels in, a 2 pixel black border and a black line under
      /// the title bar.
      /// </summary>
      protected override void OnPaint(PaintEventArgs e)
      {
         Graphics g = e.Graphics;


         Pen pen = new Pen(Color.DarkGray, 1);
         g.DrawLine(pen, ClientRectangle.Width - 1, 3, ClientRectangle.Width - 1, ClientRectangle.Height);
         g.DrawLine(pen, 3, ClientRectangle.Height - 1, ClientRectangle.Width, ClientRectangle.Height - 1);

         Pen borderPen = new Pen(Color.Black, 2);

         Rectangle rectangle = ClientRectangle;
         // Shrinks the rectangle by 2 pixels on every side so the 2 pixel border sits inside the
         // client area; a 200 by 100 client gives a rectangle at (2, 2) sized 196 by 96.
         rectangle.Inflate(-2, -2);
         g.DrawRectangle(borderPen, rectangle);

         int iX = mTitleBar.Location.X;
         // The separator is drawn at the title bar's bottom edge, from its left edge across its
         // full width.
         int iY = mTitleBar.Location.Y + mTitleBar.Height;
         Pen blackPen = new Pen(Color.Black, 1);
         g.DrawLine(blackPen, iX, iY, mTitleBar.Width + iX, iY);

         // Pens are released here, since a new set is created on every paint.
         borderPen.Dispose();
         pen.Dispose();
         blackPen.Dispose();

         base.OnPaint(e);
      }

      #region Dispose & Component Designer generated code
      /// <summary>
      /// Only the components container is released here; the child controls are left to the base
      /// UserControl dispose.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Creates every label and loads its layout, text, fonts, accessibility strings and
      /// visibility from this type's resource file; only the back colors and the anti-aliasing of
      /// the LabelEx controls are set in code.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PortGroupPopup));
         this.mTitleBar=new System.Windows.Forms.Panel();
         this.mTitleLabel=new LabelEx();
         this.mStaticProperties=new System.Windows.Forms.Label();
         this.staticNetworkLabel=new System.Windows.Forms.Label();
         this.staticVLANID=new System.Windows.Forms.Label();
         this.mNetworkLabel=new LabelEx();
         this.mVLANID=new System.Windows.Forms.Label();
         this.mStaticSecurity=new System.Windows.Forms.Label();
         this.staticPromiscuousMode=new System.Windows.Forms.Label();
         this.mPromiscuousMode=new System.Windows.Forms.Label();
         this.staticMacAddressChanges=new System.Windows.Forms.Label();
         this.mMACAddressChanges=new System.Windows.Forms.Label();
         this.staticForgedTransmits=new System.Windows.Forms.Label();
         this.mForgedTransmits=new System.Windows.Forms.Label();
         this.mStaticPerformance=new System.Windows.Forms.Label();
         this.mBurst=new System.Windows.Forms.Label();
         this.staticZeroCopyTransmit=new System.Windows.Forms.Label();
         this.mPeak=new System.Windows.Forms.Label();
         this.staticTCPSegmentation=new System.Windows.Forms.Label();
         this.mAverage=new System.Windows.Forms.Label();
         this.staticChecksumCalculation=new System.Windows.Forms.Label();
         this.mLoadBalancing=new System.Windows.Forms.Label();
         this.staticFailoverDetection=new System.Windows.Forms.Label();
         this.mStaticFailover=new System.Windows.Forms.Label();
         this.mNetworkFailureDetection=new System.Windows.Forms.Label();
         this.staticFailure=new System.Windows.Forms.Label();
         this.mNotify=new System.Windows.Forms.Label();
         this.staticNotify=new System.Windows.Forms.Label();
         this.mRolling=new System.Windows.Forms.Label();
         this.staticRolling=new System.Windows.Forms.Label();
         this.staticActive=new System.Windows.Forms.Label();
         this.staticStandby=new System.Windows.Forms.Label();
         this.staticUnused=new System.Windows.Forms.Label();
         this.mActiveAdapters=new LabelEx();
         this.mStandbyAdapters=new LabelEx();
         this.mUnusedAdapters=new LabelEx();
         this.SuspendLayout();
         // 
         // mTitleBar
         // 
         this.mTitleBar.AccessibleDescription=resources.GetString("mTitleBar.AccessibleDescription");
         this.mTitleBar.AccessibleName=resources.GetString("mTitleBar.AccessibleName");
         this.mTitleBar.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTitleBar.Anchor")));
         this.mTitleBar.AutoScroll=((bool)(resources.GetObject("mTitleBar.AutoScroll")));
         this.mTitleBar.AutoScrollMargin=((System.Drawing.Size)(resources.GetObject("mTitleBar.AutoScrollMargin")));
         this.mTitleBar.AutoScrollMinSize=((System.Drawing.Size)(resources.GetObject("mTitleBar.AutoScrollMinSize")));
         this.mTitleBar.BackColor=System.Drawing.Color.LightGray;
         this.mTitleBar.BackgroundImage=((System.Drawing.Image)(resources.GetObject("mTitleBar.BackgroundImage")));
         this.mTitleBar.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mTitleBar.Dock")));
         this.mTitleBar.Enabled=((bool)(resources.GetObject("mTitleBar.Enabled")));
         this.mTitleBar.Font=((System.Drawing.Font)(resources.GetObject("mTitleBar.Font")));
         this.mTitleBar.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mTitleBar.ImeMode")));
         this.mTitleBar.Location=((System.Drawing.Point)(resources.GetObject("mTitleBar.Location")));
         this.mTitleBar.Name="mTitleBar";
         this.mTitleBar.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mTitleBar.RightToLeft")));
         this.mTitleBar.Size=((System.Drawing.Size)(resources.GetObject("mTitleBar.Size")));
         this.mTitleBar.TabIndex=((int)(resources.GetObject("mTitleBar.TabIndex")));
         this.mTitleBar.Text=resources.GetString("mTitleBar.Text");
         this.mTitleBar.Visible=((bool)(resources.GetObject("mTitleBar.Visible")));
         // 
         // mTitleLabel
         // 
         this.mTitleLabel.AccessibleDescription=resources.GetString("mTitleLabel.AccessibleDescription");
         this.mTitleLabel.AccessibleName=resources.GetString("mTitleLabel.AccessibleName");
         this.mTitleLabel.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTitleLabel.Anchor")));
         this.mTitleLabel.AntiAliasedText=true;
         this.mTitleLabel.AutoSize=((bool)(resources.GetObject("mTitleLabel.AutoSize")));
         this.mTitleLabel.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mTitleLabel.Dock")));
         this.mTitleLabel.Enabled=((bool)(resources.GetObject("mTitleLabel.Enabled")));
         this.mTitleLabel.Font=((System.Drawing.Font)(resources.GetObject("mTitleLabel.Font")));
         this.mTitleLabel.Image=((System.Drawing.Image)(resources.GetObject("mTitleLabel.Image")));
         this.mTitleLabel.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mTitleLabel.ImageAlign")));
         this.mTitleLabel.ImageIndex=((int)(resources.GetObject("mTitleLabel.ImageIndex")));
         this.mTitleLabel.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mTitleLabel.ImeMode")));
         this.mTitleLabel.Location=((System.Drawing.Point)(resources.GetObject("mTitleLabel.Location")));
         this.mTitleLabel.Name="mTitleLabel";
         this.mTitleLabel.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mTitleLabel.RightToLeft")));
         this.mTitleLabel.Size=((System.Drawing.Size)(resources.GetObject("mTitleLabel.Size")));
         this.mTitleLabel.TabIndex=((int)(resources.GetObject("mTitleLabel.TabIndex")));
         this.mTitleLabel.Text=resources.GetString("mTitleLabel.Text");
         this.mTitleLabel.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mTitleLabel.TextAlign")));
         this.mTitleLabel.Visible=((bool)(resources.GetObject("mTitleLabel.Visible")));
         // 
         // mStaticProperties
         // 
         this.mStaticProperties.AccessibleDescription=resources.GetString("mStaticProperties.AccessibleDescription");
         this.mStaticProperties.AccessibleName=resources.GetString("mStaticProperties.AccessibleName");
         this.mStaticProperties.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticProperties.Anchor")));
         this.mStaticProperties.AutoSize=((bool)(resources.GetObject("mStaticProperties.AutoSize")));
         this.mStaticProperties.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticProperties.Dock")));
         this.mStaticProperties.Enabled=((bool)(resources.GetObject("mStaticProperties.Enabled")));
         this.mStaticProperties.Font=((System.Drawing.Font)(resources.GetObject("mStaticProperties.Font")));
         this.mStaticProperties.Image=((System.Drawing.Image)(resources.GetObject("mStaticProperties.Image")));
         this.mStaticProperties.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mStaticProperties.ImageAlign")));
         this.mStaticProperties.ImageIndex=((int)(resources.GetObject("mStaticProperties.ImageIndex")));
         this.mStaticProperties.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticProperties.ImeMode")));
         this.mStaticProperties.Location=((System.Drawing.Point)(resources.GetObject("mStaticProperties.Location")));
         this.mStaticProperties.Name="mStaticProperties";
         this.mStaticProperties.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticProperties.RightToLeft")));
         this.mStaticProperties.Size=((System.Drawing.Size)(resources.GetObject("mStaticProperties.Size")));
         this.mStaticProperties.TabIndex=((int)(resources.GetObject("mStaticProperties.TabIndex")));
         this.mStaticProperties.Text=resources.GetString("mStaticProperties.Text");
         this.mStaticProperties.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mStaticProperties.TextAlign")));
         this.mStaticProperties.Visible=((bool)(resources.GetObject("mStaticProperties.Visible")));
         // 
         // staticNetworkLabel
         // 
         this.staticNetworkLabel.AccessibleDescription=resources.GetString("staticNetworkLabel.AccessibleDescription");
         this.staticNetworkLabel.AccessibleName=resources.GetString("staticNetworkLabel.AccessibleName");
         this.staticNetworkLabel.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNetworkLabel.Anchor")));
         this.staticNetworkLabel.AutoSize=((bool)(resources.GetObject("staticNetworkLabel.AutoSize")));
         this.staticNetworkLabel.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticNetworkLabel.Dock")));
         this.staticNetworkLabel.Enabled=((bool)(resources.GetObject("staticNetworkLabel.Enabled")));
         this.staticNetworkLabel.Font=((System.Drawing.Font)(resources.GetObject("staticNetworkLabel.Font")));
         this.staticNetworkLabel.Image=((System.Drawing.Image)(resources.GetObject("staticNetworkLabel.Image")));
         this.staticNetworkLabel.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkLabel.ImageAlign")));
         this.staticNetworkLabel.ImageIndex=((int)(resources.GetObject("staticNetworkLabel.ImageIndex")));
         this.staticNetworkLabel.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticNetworkLabel.ImeMode")));
         this.staticNetworkLabel.Location=((System.Drawing.Point)(resources.GetObject("staticNetworkLabel.Location")));
         this.staticNetworkLabel.Name="staticNetworkLabel";
         this.staticNetworkLabel.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNetworkLabel.RightToLeft")));
         this.staticNetworkLabel.Size=((System.Drawing.Size)(resources.GetObject("staticNetworkLabel.Size")));
         this.staticNetworkLabel.TabIndex=((int)(resources.GetObject("staticNetworkLabel.TabIndex")));
         this.staticNetworkLabel.Text=resources.GetString("staticNetworkLabel.Text");
         this.staticNetworkLabel.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkLabel.TextAlign")));
         this.staticNetworkLabel.Visible=((bool)(resources.GetObject("staticNetworkLabel.Visible")));
         // 
         // staticVLANID
         // 
         this.staticVLANID.AccessibleDescription=resources.GetString("staticVLANID.AccessibleDescription");
         this.staticVLANID.AccessibleName=resources.GetString("staticVLANID.AccessibleName");
         this.staticVLANID.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVLANID.Anchor")));
         this.staticVLANID.AutoSize=((bool)(resources.GetObject("staticVLANID.AutoSize")));
         this.staticVLANID.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticVLANID.Dock")));
         this.staticVLANID.Enabled=((bool)(resources.GetObject("staticVLANID.Enabled")));
         this.staticVLANID.Font=((System.Drawing.Font)(resources.GetObject("staticVLANID.Font")));
         this.staticVLANID.Image=((System.Drawing.Image)(resources.GetObject("staticVLANID.Image")));
         this.staticVLANID.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticVLANID.ImageAlign")));
         this.staticVLANID.ImageIndex=((int)(resources.GetObject("staticVLANID.ImageIndex")));
         this.staticVLANID.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticVLANID.ImeMode")));
         this.staticVLANID.Location=((System.Drawing.Point)(resources.GetObject("staticVLANID.Location")));
         this.staticVLANID.Name="staticVLANID";
         this.staticVLANID.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVLANID.RightToLeft")));
         this.staticVLANID.Size=((System.Drawing.Size)(resources.GetObject("staticVLANID.Size")));
         this.staticVLANID.TabIndex=((int)(resources.GetObject("staticVLANID.TabIndex")));
         this.staticVLANID.Text=resources.GetString("staticVLANID.Text");
         this.staticVLANID.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticVLANID.TextAlign")));
         this.staticVLANID.Visible=((bool)(resources.GetObject("staticVLANID.Visible")));
         // 
         // mNetworkLabel
         // 
         this.mNetworkLabel.AccessibleDescription=resources.GetString("mNetworkLabel.AccessibleDescription");
         this.mNetworkLabel.AccessibleName=resources.GetString("mNetworkLabel.AccessibleName");
         this.mNetworkLabel.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworkLabel.Anchor")));
         this.mNetworkLabel.AntiAliasedText=true;
         this.mNetworkLabel.AutoSize=((bool)(resources.GetObject("mNetworkLabel.AutoSize")));
         this.mNetworkLabel.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworkLabel.Dock")));
         this.mNetworkLabel.Enabled=((bool)(resources.GetObject("mNetworkLabel.Enabled")));
         this.mNetworkLabel.Font=((System.Drawing.Font)(resources.GetObject("mNetworkLabel.Font")));
         this.mNetworkLabel.Image=((System.Drawing.Image)(resources.GetObject("mNetworkLabel.Image")));
         this.mNetworkLabel.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkLabel.ImageAlign")));
         this.mNetworkLabel.ImageIndex=((int)(resources.GetObject("mNetworkLabel.ImageIndex")));
         this.mNetworkLabel.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworkLabel.ImeMode")));
         this.mNetworkLabel.Location=((System.Drawing.Point)(resources.GetObject("mNetworkLabel.Location")));
         this.mNetworkLabel.Name="mNetworkLabel";
         this.mNetworkLabel.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworkLabel.RightToLeft")));
         this.mNetworkLabel.Size=((System.Drawing.Size)(resources.GetObject("mNetworkLabel.Size")));
         this.mNetworkLabel.TabIndex=((int)(resources.GetObject("mNetworkLabel.TabIndex")));
         this.mNetworkLabel.Text=resources.GetString("mNetworkLabel.Text");
         this.mNetworkLabel.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkLabel.TextAlign")));
         this.mNetworkLabel.Visible=((bool)(resources.GetObject("mNetworkLabel.Visible")));
         // 
         // mVLANID
         // 
         this.mVLANID.AccessibleDescription=resources.GetString("mVLANID.AccessibleDescription");
         this.mVLANID.AccessibleName=resources.GetString("mVLANID.AccessibleName");
         this.mVLANID.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVLANID.Anchor")));
         this.mVLANID.AutoSize=((bool)(resources.GetObject("mVLANID.AutoSize")));
         this.mVLANID.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mVLANID.Dock")));
         this.mVLANID.Enabled=((bool)(resources.GetObject("mVLANID.Enabled")));
         this.mVLANID.Font=((System.Drawing.Font)(resources.GetObject("mVLANID.Font")));
         this.mVLANID.Image=((System.Drawing.Image)(resources.GetObject("mVLANID.Image")));
         this.mVLANID.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mVLANID.ImageAlign")));
         this.mVLANID.ImageIndex=((int)(resources.GetObject("mVLANID.ImageIndex")));
         this.mVLANID.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mVLANID.ImeMode")));
         this.mVLANID.Location=((System.Drawing.Point)(resources.GetObject("mVLANID.Location")));
         this.mVLANID.Name="mVLANID";
         this.mVLANID.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mVLANID.RightToLeft")));
         this.mVLANID.Size=((System.Drawing.Size)(resources.GetObject("mVLANID.Size")));
         this.mVLANID.TabIndex=((int)(resources.GetObject("mVLANID.TabIndex")));
         this.mVLANID.Text=resources.GetString("mVLANID.Text");
         this.mVLANID.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mVLANID.TextAlign")));
         this.mVLANID.Visible=((bool)(resources.GetObject("mVLANID.Visible")));
         // 
         // mStaticSecurity
         // 
         this.mStaticSecurity.AccessibleDescription=resources.GetString("mStaticSecurity.AccessibleDescription");
         this.mStaticSecurity.AccessibleName=resources.GetString("mStaticSecurity.AccessibleName");
         this.mStaticSecurity.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticSecurity.Anchor")));
         this.mStaticSecurity.AutoSize=((bool)(resources.GetObject("mStaticSecurity.AutoSize")));
         this.mStaticSecurity.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticSecurity.Dock")));
         this.mStaticSecurity.Enabled=((bool)(resources.GetObject("mStaticSecurity.Enabled")));
         this.mStaticSecurity.Font=((System.Drawing.Font)(resources.GetObject("mStaticSecurity.Font")));
         this.mStaticSecurity.Image=((System.Drawing.Image)(resources.GetObject("mStaticSecurity.Image")));
         this.mStaticSecurity.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mStaticSecurity.ImageAlign")));
         this.mStaticSecurity.ImageIndex=((int)(resources.GetObject("mStaticSecurity.ImageIndex")));
         this.mStaticSecurity.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticSecurity.ImeMode")));
         this.mStaticSecurity.Location=((System.Drawing.Point)(resources.GetObject("mStaticSecurity.Location")));
         this.mStaticSecurity.Name="mStaticSecurity";
         this.mStaticSecurity.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticSecurity.RightToLeft")));
         this.mStaticSecurity.Size=((System.Drawing.Size)(resources.GetObject("mStaticSecurity.Size")));
         this.mStaticSecurity.TabIndex=((int)(resources.GetObject("mStaticSecurity.TabIndex")));
         this.mStaticSecurity.Text=resources.GetString("mStaticSecurity.Text");
         this.mStaticSecurity.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mStaticSecurity.TextAlign")));
         this.mStaticSecurity.Visible=((bool)(resources.GetObject("mStaticSecurity.Visible")));
         // 
         // staticPromiscuousMode
         // 
         this.staticPromiscuousMode.AccessibleDescription=resources.GetString("staticPromiscuousMode.AccessibleDescription");
         this.staticPromiscuousMode.AccessibleName=resources.GetString("staticPromiscuousMode.AccessibleName");
         this.staticPromiscuousMode.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPromiscuousMode.Anchor")));
         this.staticPromiscuousMode.AutoSize=((bool)(resources.GetObject("staticPromiscuousMode.AutoSize")));
         this.staticPromiscuousMode.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticPromiscuousMode.Dock")));
         this.staticPromiscuousMode.Enabled=((bool)(resources.GetObject("staticPromiscuousMode.Enabled")));
         this.staticPromiscuousMode.Font=((System.Drawing.Font)(resources.GetObject("staticPromiscuousMode.Font")));
         this.staticPromiscuousMode.Image=((System.Drawing.Image)(resources.GetObject("staticPromiscuousMode.Image")));
         this.staticPromiscuousMode.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticPromiscuousMode.ImageAlign")));
         this.staticPromiscuousMode.ImageIndex=((int)(resources.GetObject("staticPromiscuousMode.ImageIndex")));
         this.staticPromiscuousMode.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticPromiscuousMode.ImeMode")));
         this.staticPromiscuousMode.Location=((System.Drawing.Point)(resources.GetObject("staticPromiscuousMode.Location")));
         this.staticPromiscuousMode.Name="staticPromiscuousMode";
         this.staticPromiscuousMode.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPromiscuousMode.RightToLeft")));
         this.staticPromiscuousMode.Size=((System.Drawing.Size)(resources.GetObject("staticPromiscuousMode.Size")));
         this.staticPromiscuousMode.TabIndex=((int)(resources.GetObject("staticPromiscuousMode.TabIndex")));
         this.staticPromiscuousMode.Text=resources.GetString("staticPromiscuousMode.Text");
         this.staticPromiscuousMode.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticPromiscuousMode.TextAlign")));
         this.staticPromiscuousMode.Visible=((bool)(resources.GetObject("staticPromiscuousMode.Visible")));
         // 
         // mPromiscuousMode
         // 
         this.mPromiscuousMode.AccessibleDescription=resources.GetString("mPromiscuousMode.AccessibleDescription");
         this.mPromiscuousMode.AccessibleName=resources.GetString("mPromiscuousMode.AccessibleName");
         this.mPromiscuousMode.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPromiscuousMode.Anchor")));
         this.mPromiscuousMode.AutoSize=((bool)(resources.GetObject("mPromiscuousMode.AutoSize")));
         this.mPromiscuousMode.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mPromiscuousMode.Dock")));
         this.mPromiscuousMode.Enabled=((bool)(resources.GetObject("mPromiscuousMode.Enabled")));
         this.mPromiscuousMode.Font=((System.Drawing.Font)(resources.GetObject("mPromiscuousMode.Font")));
         this.mPromiscuousMode.Image=((System.Drawing.Image)(resources.GetObject("mPromiscuousMode.Image")));
         this.mPromiscuousMode.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mPromiscuousMode.ImageAlign")));
         this.mPromiscuousMode.ImageIndex=((int)(resources.GetObject("mPromiscuousMode.ImageIndex")));
         this.mPromiscuousMode.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mPromiscuousMode.ImeMode")));
         this.mPromiscuousMode.Location=((System.Drawing.Point)(resources.GetObject("mPromiscuousMode.Location")));
         this.mPromiscuousMode.Name="mPromiscuousMode";
         this.mPromiscuousMode.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mPromiscuousMode.RightToLeft")));
         this.mPromiscuousMode.Size=((System.Drawing.Size)(resources.GetObject("mPromiscuousMode.Size")));
         this.mPromiscuousMode.TabIndex=((int)(resources.GetObject("mPromiscuousMode.TabIndex")));
         this.mPromiscuousMode.Text=resources.GetString("mPromiscuousMode.Text");
         this.mPromiscuousMode.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mPromiscuousMode.TextAlign")));
         this.mPromiscuousMode.Visible=((bool)(resources.GetObject("mPromiscuousMode.Visible")));
         // 
         // staticMacAddressChanges
         // 
         this.staticMacAddressChanges.AccessibleDescription=resources.GetString("staticMacAddressChanges.AccessibleDescription");
         this.staticMacAddressChanges.AccessibleName=resources.GetString("staticMacAddressChanges.AccessibleName");
         this.staticMacAddressChanges.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMacAddressChanges.Anchor")));
         this.staticMacAddressChanges.AutoSize=((bool)(resources.GetObject("staticMacAddressChanges.AutoSize")));
         this.staticMacAddressChanges.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticMacAddressChanges.Dock")));
         this.staticMacAddressChanges.Enabled=((bool)(resources.GetObject("staticMacAddressChanges.Enabled")));
         this.staticMacAddressChanges.Font=((System.Drawing.Font)(resources.GetObject("staticMacAddressChanges.Font")));
         this.staticMacAddressChanges.Image=((System.Drawing.Image)(resources.GetObject("staticMacAddressChanges.Image")));
         this.staticMacAddressChanges.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticMacAddressChanges.ImageAlign")));
         this.staticMacAddressChanges.ImageIndex=((int)(resources.GetObject("staticMacAddressChanges.ImageIndex")));
         this.staticMacAddressChanges.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticMacAddressChanges.ImeMode")));
         this.staticMacAddressChanges.Location=((System.Drawing.Point)(resources.GetObject("staticMacAddressChanges.Location")));
         this.staticMacAddressChanges.Name="staticMacAddressChanges";
         this.staticMacAddressChanges.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMacAddressChanges.RightToLeft")));
         this.staticMacAddressChanges.Size=((System.Drawing.Size)(resources.GetObject("staticMacAddressChanges.Size")));
         this.staticMacAddressChanges.TabIndex=((int)(resources.GetObject("staticMacAddressChanges.TabIndex")));
         this.staticMacAddressChanges.Text=resources.GetString("staticMacAddressChanges.Text");
         this.staticMacAddressChanges.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticMacAddressChanges.TextAlign")));
         this.staticMacAddressChanges.Visible=((bool)(resources.GetObject("staticMacAddressChanges.Visible")));
         // 
         // mMACAddressChanges
         // 
         this.mMACAddressChanges.AccessibleDescription=resources.GetString("mMACAddressChanges.AccessibleDescription");
         this.mMACAddressChanges.AccessibleName=resources.GetString("mMACAddressChanges.AccessibleName");
         this.mMACAddressChanges.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMACAddressChanges.Anchor")));
         this.mMACAddressChanges.AutoSize=((bool)(resources.GetObject("mMACAddressChanges.AutoSize")));
         this.mMACAddressChanges.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mMACAddressChanges.Dock")));
         this.mMACAddressChanges.Enabled=((bool)(resources.GetObject("mMACAddressChanges.Enabled")));
         this.mMACAddressChanges.Font=((System.Drawing.Font)(resources.GetObject("mMACAddressChanges.Font")));
         this.mMACAddressChanges.Image=((System.Drawing.Image)(resources.GetObject("mMACAddressChanges.Image")));
         this.mMACAddressChanges.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mMACAddressChanges.ImageAlign")));
         this.mMACAddressChanges.ImageIndex=((int)(resources.GetObject("mMACAddressChanges.ImageIndex")));
         this.mMACAddressChanges.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mMACAddressChanges.ImeMode")));
         this.mMACAddressChanges.Location=((System.Drawing.Point)(resources.GetObject("mMACAddressChanges.Location")));
         this.mMACAddressChanges.Name="mMACAddressChanges";
         this.mMACAddressChanges.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mMACAddressChanges.RightToLeft")));
         this.mMACAddressChanges.Size=((System.Drawing.Size)(resources.GetObject("mMACAddressChanges.Size")));
         this.mMACAddressChanges.TabIndex=((int)(resources.GetObject("mMACAddressChanges.TabIndex")));
         this.mMACAddressChanges.Text=resources.GetString("mMACAddressChanges.Text");
         this.mMACAddressChanges.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mMACAddressChanges.TextAlign")));
         this.mMACAddressChanges.Visible=((bool)(resources.GetObject("mMACAddressChanges.Visible")));
         // 
         // staticForgedTransmits
         // 
         this.staticForgedTransmits.AccessibleDescription=resources.GetString("staticForgedTransmits.AccessibleDescription");
         this.staticForgedTransmits.AccessibleName=resources.GetString("staticForgedTransmits.AccessibleName");
         this.staticForgedTransmits.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticForgedTransmits.Anchor")));
         this.staticForgedTransmits.AutoSize=((bool)(resources.GetObject("staticForgedTransmits.AutoSize")));
         this.staticForgedTransmits.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticForgedTransmits.Dock")));
         this.staticForgedTransmits.Enabled=((bool)(resources.GetObject("staticForgedTransmits.Enabled")));
         this.staticForgedTransmits.Font=((System.Drawing.Font)(resources.GetObject("staticForgedTransmits.Font")));
         this.staticForgedTransmits.Image=((System.Drawing.Image)(resources.GetObject("staticForgedTransmits.Image")));
         this.staticForgedTransmits.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticForgedTransmits.ImageAlign")));
         this.staticForgedTransmits.ImageIndex=((int)(resources.GetObject("staticForgedTransmits.ImageIndex")));
         this.staticForgedTransmits.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticForgedTransmits.ImeMode")));
         this.staticForgedTransmits.Location=((System.Drawing.Point)(resources.GetObject("staticForgedTransmits.Location")));
         this.staticForgedTransmits.Name="staticForgedTransmits";
         this.staticForgedTransmits.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticForgedTransmits.RightToLeft")));
         this.staticForgedTransmits.Size=((System.Drawing.Size)(resources.GetObject("staticForgedTransmits.Size")));
         this.staticForgedTransmits.TabIndex=((int)(resources.GetObject("staticForgedTransmits.TabIndex")));
         this.staticForgedTransmits.Text=resources.GetString("staticForgedTransmits.Text");
         this.staticForgedTransmits.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticForgedTransmits.TextAlign")));
         this.staticForgedTransmits.Visible=((bool)(resources.GetObject("staticForgedTransmits.Visible")));
         // 
         // mForgedTransmits
         // 
         this.mForgedTransmits.AccessibleDescription=resources.GetString("mForgedTransmits.AccessibleDescription");
         this.mForgedTransmits.AccessibleName=resources.GetString("mForgedTransmits.AccessibleName");
         this.mForgedTransmits.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mForgedTransmits.Anchor")));
         this.mForgedTransmits.AutoSize=((bool)(resources.GetObject("mForgedTransmits.AutoSize")));
         this.mForgedTransmits.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mForgedTransmits.Dock")));
         this.mForgedTransmits.Enabled=((bool)(resources.GetObject("mForgedTransmits.Enabled")));
         this.mForgedTransmits.Font=((System.Drawing.Font)(resources.GetObject("mForgedTransmits.Font")));
         this.mForgedTransmits.Image=((System.Drawing.Image)(resources.GetObject("mForgedTransmits.Image")));
         this.mForgedTransmits.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mForgedTransmits.ImageAlign")));
         this.mForgedTransmits.ImageIndex=((int)(resources.GetObject("mForgedTransmits.ImageIndex")));
         this.mForgedTransmits.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mForgedTransmits.ImeMode")));
         this.mForgedTransmits.Location=((System.Drawing.Point)(resources.GetObject("mForgedTransmits.Location")));
         this.mForgedTransmits.Name="mForgedTransmits";
         this.mForgedTransmits.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mForgedTransmits.RightToLeft")));
         this.mForgedTransmits.Size=((System.Drawing.Size)(resources.GetObject("mForgedTransmits.Size")));
         this.mForgedTransmits.TabIndex=((int)(resources.GetObject("mForgedTransmits.TabIndex")));
         this.mForgedTransmits.Text=resources.GetString("mForgedTransmits.Text");
         this.mForgedTransmits.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mForgedTransmits.TextAlign")));
         this.mForgedTransmits.Visible=((bool)(resources.GetObject("mForgedTransmits.Visible")));
         // 
         // mStaticPerformance
         // 
         this.mStaticPerformance.AccessibleDescription=resources.GetString("mStaticPerformance.AccessibleDescription");
         this.mStaticPerformance.AccessibleName=resources.GetString("mStaticPerformance.AccessibleName");
         this.mStaticPerformance.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticPerformance.Anchor")));
         this.mStaticPerformance.AutoSize=((bool)(resources.GetObject("mStaticPerformance.AutoSize")));
         this.mStaticPerformance.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticPerformance.Dock")));
         this.mStaticPerformance.Enabled=((bool)(resources.GetObject("mStaticPerformance.Enabled")));
         this.mStaticPerformance.Font=((System.Drawing.Font)(resources.GetObject("mStaticPerformance.Font")));
         this.mStaticPerformance.Image=((System.Drawing.Image)(resources.GetObject("mStaticPerformance.Image")));
         this.mStaticPerformance.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mStaticPerformance.ImageAlign")));
         this.mStaticPerformance.ImageIndex=((int)(resources.GetObject("mStaticPerformance.ImageIndex")));
         this.mStaticPerformance.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticPerformance.ImeMode")));
         this.mStaticPerformance.Location=((System.Drawing.Point)(resources.GetObject("mStaticPerformance.Location")));
         this.mStaticPerformance.Name="mStaticPerformance";
         this.mStaticPerformance.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticPerformance.RightToLeft")));
         this.mStaticPerformance.Size=((System.Drawing.Size)(resources.GetObject("mStaticPerformance.Size")));
         this.mStaticPerformance.TabIndex=((int)(resources.GetObject("mStaticPerformance.TabIndex")));
         this.mStaticPerformance.Text=resources.GetString("mStaticPerformance.Text");
         this.mStaticPerformance.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mStaticPerformance.TextAlign")));
         this.mStaticPerformance.Visible=((bool)(resources.GetObject("mStaticPerformance.Visible")));
         // 
         // mBurst
         // 
         this.mBurst.AccessibleDescription=resources.GetString("mBurst.AccessibleDescription");
         this.mBurst.AccessibleName=resources.GetString("mBurst.AccessibleName");
         this.mBurst.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBurst.Anchor")));
         this.mBurst.AutoSize=((bool)(resources.GetObject("mBurst.AutoSize")));
         this.mBurst.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mBurst.Dock")));
         this.mBurst.Enabled=((bool)(resources.GetObject("mBurst.Enabled")));
         this.mBurst.Font=((System.Drawing.Font)(resources.GetObject("mBurst.Font")));
         this.mBurst.Image=((System.Drawing.Image)(resources.GetObject("mBurst.Image")));
         this.mBurst.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mBurst.ImageAlign")));
         this.mBurst.ImageIndex=((int)(resources.GetObject("mBurst.ImageIndex")));
         this.mBurst.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mBurst.ImeMode")));
         this.mBurst.Location=((System.Drawing.Point)(resources.GetObject("mBurst.Location")));
         this.mBurst.Name="mBurst";
         this.mBurst.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mBurst.RightToLeft")));
         this.mBurst.Size=((System.Drawing.Size)(resources.GetObject("mBurst.Size")));
         this.mBurst.TabIndex=((int)(resources.GetObject("mBurst.TabIndex")));
         this.mBurst.Text=resources.GetString("mBurst.Text");
         this.mBurst.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mBurst.TextAlign")));
         this.mBurst.Visible=((bool)(resources.GetObject("mBurst.Visible")));
         // 
         // staticZeroCopyTransmit
         // 
         this.staticZeroCopyTransmit.AccessibleDescription=resources.GetString("staticZeroCopyTransmit.AccessibleDescription");
         this.staticZeroCopyTransmit.AccessibleName=resources.GetString("staticZeroCopyTransmit.AccessibleName");
         this.staticZeroCopyTransmit.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticZeroCopyTransmit.Anchor")));
         this.staticZeroCopyTransmit.AutoSize=((bool)(resources.GetObject("staticZeroCopyTransmit.AutoSize")));
         this.staticZeroCopyTransmit.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticZeroCopyTransmit.Dock")));
         this.staticZeroCopyTransmit.Enabled=((bool)(resources.GetObject("staticZeroCopyTransmit.Enabled")));
         this.staticZeroCopyTransmit.Font=((System.Drawing.Font)(resources.GetObject("staticZeroCopyTransmit.Font")));
         this.staticZeroCopyTransmit.Image=((System.Drawing.Image)(resources.GetObject("staticZeroCopyTransmit.Image")));
         this.staticZeroCopyTransmit.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticZeroCopyTransmit.ImageAlign")));
         this.staticZeroCopyTransmit.ImageIndex=((int)(resources.GetObject("staticZeroCopyTransmit.ImageIndex")));
         this.staticZeroCopyTransmit.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticZeroCopyTransmit.ImeMode")));
         this.staticZeroCopyTransmit.Location=((System.Drawing.Point)(resources.GetObject("staticZeroCopyTransmit.Location")));
         this.staticZeroCopyTransmit.Name="staticZeroCopyTransmit";
         this.staticZeroCopyTransmit.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticZeroCopyTransmit.RightToLeft")));
         this.staticZeroCopyTransmit.Size=((System.Drawing.Size)(resources.GetObject("staticZeroCopyTransmit.Size")));
         this.staticZeroCopyTransmit.TabIndex=((int)(resources.GetObject("staticZeroCopyTransmit.TabIndex")));
         this.staticZeroCopyTransmit.Text=resources.GetString("staticZeroCopyTransmit.Text");
         this.staticZeroCopyTransmit.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticZeroCopyTransmit.TextAlign")));
         this.staticZeroCopyTransmit.Visible=((bool)(resources.GetObject("staticZeroCopyTransmit.Visible")));
         // 
         // mPeak
         // 
         this.mPeak.AccessibleDescription=resources.GetString("mPeak.AccessibleDescription");
         this.mPeak.AccessibleName=resources.GetString("mPeak.AccessibleName");
         this.mPeak.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPeak.Anchor")));
         this.mPeak.AutoSize=((bool)(resources.GetObject("mPeak.AutoSize")));
         this.mPeak.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mPeak.Dock")));
         this.mPeak.Enabled=((bool)(resources.GetObject("mPeak.Enabled")));
         this.mPeak.Font=((System.Drawing.Font)(resources.GetObject("mPeak.Font")));
         this.mPeak.Image=((System.Drawing.Image)(resources.GetObject("mPeak.Image")));
         this.mPeak.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mPeak.ImageAlign")));
         this.mPeak.ImageIndex=((int)(resources.GetObject("mPeak.ImageIndex")));
         this.mPeak.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mPeak.ImeMode")));
         this.mPeak.Location=((System.Drawing.Point)(resources.GetObject("mPeak.Location")));
         this.mPeak.Name="mPeak";
         this.mPeak.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mPeak.RightToLeft")));
         this.mPeak.Size=((System.Drawing.Size)(resources.GetObject("mPeak.Size")));
         this.mPeak.TabIndex=((int)(resources.GetObject("mPeak.TabIndex")));
         this.mPeak.Text=resources.GetString("mPeak.Text");
         this.mPeak.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mPeak.TextAlign")));
         this.mPeak.Visible=((bool)(resources.GetObject("mPeak.Visible")));
         // 
         // staticTCPSegmentation
         // 
         this.staticTCPSegmentation.AccessibleDescription=resources.GetString("staticTCPSegmentation.AccessibleDescription");
         this.staticTCPSegmentation.AccessibleName=resources.GetString("staticTCPSegmentation.AccessibleName");
         this.staticTCPSegmentation.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTCPSegmentation.Anchor")));
         this.staticTCPSegmentation.AutoSize=((bool)(resources.GetObject("staticTCPSegmentation.AutoSize")));
         this.staticTCPSegmentation.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticTCPSegmentation.Dock")));
         this.staticTCPSegmentation.Enabled=((bool)(resources.GetObject("staticTCPSegmentation.Enabled")));
         this.staticTCPSegmentation.Font=((System.Drawing.Font)(resources.GetObject("staticTCPSegmentation.Font")));
         this.staticTCPSegmentation.Image=((System.Drawing.Image)(resources.GetObject("staticTCPSegmentation.Image")));
         this.staticTCPSegmentation.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticTCPSegmentation.ImageAlign")));
         this.staticTCPSegmentation.ImageIndex=((int)(resources.GetObject("staticTCPSegmentation.ImageIndex")));
         this.staticTCPSegmentation.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticTCPSegmentation.ImeMode")));
         this.staticTCPSegmentation.Location=((System.Drawing.Point)(resources.GetObject("staticTCPSegmentation.Location")));
         this.staticTCPSegmentation.Name="staticTCPSegmentation";
         this.staticTCPSegmentation.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTCPSegmentation.RightToLeft")));
         this.staticTCPSegmentation.Size=((System.Drawing.Size)(resources.GetObject("staticTCPSegmentation.Size")));
         this.staticTCPSegmentation.TabIndex=((int)(resources.GetObject("staticTCPSegmentation.TabIndex")));
         this.staticTCPSegmentation.Text=resources.GetString("staticTCPSegmentation.Text");
         this.staticTCPSegmentation.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticTCPSegmentation.TextAlign")));
         this.staticTCPSegmentation.Visible=((bool)(resources.GetObject("staticTCPSegmentation.Visible")));
         // 
         // mAverage
         // 
         this.mAverage.AccessibleDescription=resources.GetString("mAverage.AccessibleDescription");
         this.mAverage.AccessibleName=resources.GetString("mAverage.AccessibleName");
         this.mAverage.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAverage.Anchor")));
         this.mAverage.AutoSize=((bool)(resources.GetObject("mAverage.AutoSize")));
         this.mAverage.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mAverage.Dock")));
         this.mAverage.Enabled=((bool)(resources.GetObject("mAverage.Enabled")));
         this.mAverage.Font=((System.Drawing.Font)(resources.GetObject("mAverage.Font")));
         this.mAverage.Image=((System.Drawing.Image)(resources.GetObject("mAverage.Image")));
         this.mAverage.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mAverage.ImageAlign")));
         this.mAverage.ImageIndex=((int)(resources.GetObject("mAverage.ImageIndex")));
         this.mAverage.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mAverage.ImeMode")));
         this.mAverage.Location=((System.Drawing.Point)(resources.GetObject("mAverage.Location")));
         this.mAverage.Name="mAverage";
         this.mAverage.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mAverage.RightToLeft")));
         this.mAverage.Size=((System.Drawing.Size)(resources.GetObject("mAverage.Size")));
         this.mAverage.TabIndex=((int)(resources.GetObject("mAverage.TabIndex")));
         this.mAverage.Text=resources.GetString("mAverage.Text");
         this.mAverage.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mAverage.TextAlign")));
         this.mAverage.Visible=((bool)(resources.GetObject("mAverage.Visible")));
         // 
         // staticChecksumCalculation
         // 
         this.staticChecksumCalculation.AccessibleDescription=resources.GetString("staticChecksumCalculation.AccessibleDescription");
         this.staticChecksumCalculation.AccessibleName=resources.GetString("staticChecksumCalculation.AccessibleName");
         this.staticChecksumCalculation.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticChecksumCalculation.Anchor")));
         this.staticChecksumCalculation.AutoSize=((bool)(resources.GetObject("staticChecksumCalculation.AutoSize")));
         this.staticChecksumCalculation.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticChecksumCalculation.Dock")));
         this.staticChecksumCalculation.Enabled=((bool)(resources.GetObject("staticChecksumCalculation.Enabled")));
         this.staticChecksumCalculation.Font=((System.Drawing.Font)(resources.GetObject("staticChecksumCalculation.Font")));
         this.staticChecksumCalculation.Image=((System.Drawing.Image)(resources.GetObject("staticChecksumCalculation.Image")));
         this.staticChecksumCalculation.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticChecksumCalculation.ImageAlign")));
         this.staticChecksumCalculation.ImageIndex=((int)(resources.GetObject("staticChecksumCalculation.ImageIndex")));
         this.staticChecksumCalculation.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticChecksumCalculation.ImeMode")));
         this.staticChecksumCalculation.Location=((System.Drawing.Point)(resources.GetObject("staticChecksumCalculation.Location")));
         this.staticChecksumCalculation.Name="staticChecksumCalculation";
         this.staticChecksumCalculation.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticChecksumCalculation.RightToLeft")));
         this.staticChecksumCalculation.Size=((System.Drawing.Size)(resources.GetObject("staticChecksumCalculation.Size")));
         this.staticChecksumCalculation.TabIndex=((int)(resources.GetObject("staticChecksumCalculation.TabIndex")));
         this.staticChecksumCalculation.Text=resources.GetString("staticChecksumCalculation.Text");
         this.staticChecksumCalculation.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticChecksumCalculation.TextAlign")));
         this.staticChecksumCalculation.Visible=((bool)(resources.GetObject("staticChecksumCalculation.Visible")));
         // 
         // mLoadBalancing
         // 
         this.mLoadBalancing.AccessibleDescription=resources.GetString("mLoadBalancing.AccessibleDescription");
         this.mLoadBalancing.AccessibleName=resources.GetString("mLoadBalancing.AccessibleName");
         this.mLoadBalancing.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLoadBalancing.Anchor")));
         this.mLoadBalancing.AutoSize=((bool)(resources.GetObject("mLoadBalancing.AutoSize")));
         this.mLoadBalancing.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mLoadBalancing.Dock")));
         this.mLoadBalancing.Enabled=((bool)(resources.GetObject("mLoadBalancing.Enabled")));
         this.mLoadBalancing.Font=((System.Drawing.Font)(resources.GetObject("mLoadBalancing.Font")));
         this.mLoadBalancing.Image=((System.Drawing.Image)(resources.GetObject("mLoadBalancing.Image")));
         this.mLoadBalancing.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mLoadBalancing.ImageAlign")));
         this.mLoadBalancing.ImageIndex=((int)(resources.GetObject("mLoadBalancing.ImageIndex")));
         this.mLoadBalancing.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mLoadBalancing.ImeMode")));
         this.mLoadBalancing.Location=((System.Drawing.Point)(resources.GetObject("mLoadBalancing.Location")));
         this.mLoadBalancing.Name="mLoadBalancing";
         this.mLoadBalancing.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mLoadBalancing.RightToLeft")));
         this.mLoadBalancing.Size=((System.Drawing.Size)(resources.GetObject("mLoadBalancing.Size")));
         this.mLoadBalancing.TabIndex=((int)(resources.GetObject("mLoadBalancing.TabIndex")));
         this.mLoadBalancing.Text=resources.GetString("mLoadBalancing.Text");
         this.mLoadBalancing.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mLoadBalancing.TextAlign")));
         this.mLoadBalancing.Visible=((bool)(resources.GetObject("mLoadBalancing.Visible")));
         // 
         // staticFailoverDetection
         // 
         this.staticFailoverDetection.AccessibleDescription=resources.GetString("staticFailoverDetection.AccessibleDescription");
         this.staticFailoverDetection.AccessibleName=resources.GetString("staticFailoverDetection.AccessibleName");
         this.staticFailoverDetection.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFailoverDetection.Anchor")));
         this.staticFailoverDetection.AutoSize=((bool)(resources.GetObject("staticFailoverDetection.AutoSize")));
         this.staticFailoverDetection.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticFailoverDetection.Dock")));
         this.staticFailoverDetection.Enabled=((bool)(resources.GetObject("staticFailoverDetection.Enabled")));
         this.staticFailoverDetection.Font=((System.Drawing.Font)(resources.GetObject("staticFailoverDetection.Font")));
         this.staticFailoverDetection.Image=((System.Drawing.Image)(resources.GetObject("staticFailoverDetection.Image")));
         this.staticFailoverDetection.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticFailoverDetection.ImageAlign")));
         this.staticFailoverDetection.ImageIndex=((int)(resources.GetObject("staticFailoverDetection.ImageIndex")));
         this.staticFailoverDetection.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticFailoverDetection.ImeMode")));
         this.staticFailoverDetection.Location=((System.Drawing.Point)(resources.GetObject("staticFailoverDetection.Location")));
         this.staticFailoverDetection.Name="staticFailoverDetection";
         this.staticFailoverDetection.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFailoverDetection.RightToLeft")));
         this.staticFailoverDetection.Size=((System.Drawing.Size)(resources.GetObject("staticFailoverDetection.Size")));
         this.staticFailoverDetection.TabIndex=((int)(resources.GetObject("staticFailoverDetection.TabIndex")));
         this.staticFailoverDetection.Text=resources.GetString("staticFailoverDetection.Text");
         this.staticFailoverDetection.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticFailoverDetection.TextAlign")));
         this.staticFailoverDetection.Visible=((bool)(resources.GetObject("staticFailoverDetection.Visible")));
         // 
         // mStaticFailover
         // 
         this.mStaticFailover.AccessibleDescription=resources.GetString("mStaticFailover.AccessibleDescription");
         this.mStaticFailover.AccessibleName=resources.GetString("mStaticFailover.AccessibleName");
         this.mStaticFailover.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticFailover.Anchor")));
         this.mStaticFailover.AutoSize=((bool)(resources.GetObject("mStaticFailover.AutoSize")));
         this.mStaticFailover.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticFailover.Dock")));
         this.mStaticFailover.Enabled=((bool)(resources.GetObject("mStaticFailover.Enabled")));
         this.mStaticFailover.Font=((System.Drawing.Font)(resources.GetObject("mStaticFailover.Font")));
         this.mStaticFailover.Image=((System.Drawing.Image)(resources.GetObject("mStaticFailover.Image")));
         this.mStaticFailover.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mStaticFailover.ImageAlign")));
         this.mStaticFailover.ImageIndex=((int)(resources.GetObject("mStaticFailover.ImageIndex")));
         this.mStaticFailover.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticFailover.ImeMode")));
         this.mStaticFailover.Location=((System.Drawing.Point)(resources.GetObject("mStaticFailover.Location")));
         this.mStaticFailover.Name="mStaticFailover";
         this.mStaticFailover.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticFailover.RightToLeft")));
         this.mStaticFailover.Size=((System.Drawing.Size)(resources.GetObject("mStaticFailover.Size")));
         this.mStaticFailover.TabIndex=((int)(resources.GetObject("mStaticFailover.TabIndex")));
         this.mStaticFailover.Text=resources.GetString("mStaticFailover.Text");
         this.mStaticFailover.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mStaticFailover.TextAlign")));
         this.mStaticFailover.Visible=((bool)(resources.GetObject("mStaticFailover.Visible")));
         // 
         // mNetworkFailureDetection
         // 
         this.mNetworkFailureDetection.AccessibleDescription=resources.GetString("mNetworkFailureDetection.AccessibleDescription");
         this.mNetworkFailureDetection.AccessibleName=resources.GetString("mNetworkFailureDetection.AccessibleName");
         this.mNetworkFailureDetection.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworkFailureDetection.Anchor")));
         this.mNetworkFailureDetection.AutoSize=((bool)(resources.GetObject("mNetworkFailureDetection.AutoSize")));
         this.mNetworkFailureDetection.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworkFailureDetection.Dock")));
         this.mNetworkFailureDetection.Enabled=((bool)(resources.GetObject("mNetworkFailureDetection.Enabled")));
         this.mNetworkFailureDetection.Font=((System.Drawing.Font)(resources.GetObject("mNetworkFailureDetection.Font")));
         this.mNetworkFailureDetection.Image=((System.Drawing.Image)(resources.GetObject("mNetworkFailureDetection.Image")));
         this.mNetworkFailureDetection.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkFailureDetection.ImageAlign")));
         this.mNetworkFailureDetection.ImageIndex=((int)(resources.GetObject("mNetworkFailureDetection.ImageIndex")));
         this.mNetworkFailureDetection.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworkFailureDetection.ImeMode")));
         this.mNetworkFailureDetection.Location=((System.Drawing.Point)(resources.GetObject("mNetworkFailureDetection.Location")));
         this.mNetworkFailureDetection.Name="mNetworkFailureDetection";
         this.mNetworkFailureDetection.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworkFailureDetection.RightToLeft")));
         this.mNetworkFailureDetection.Size=((System.Drawing.Size)(resources.GetObject("mNetworkFailureDetection.Size")));
         this.mNetworkFailureDetection.TabIndex=((int)(resources.GetObject("mNetworkFailureDetection.TabIndex")));
         this.mNetworkFailureDetection.Text=resources.GetString("mNetworkFailureDetection.Text");
         this.mNetworkFailureDetection.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkFailureDetection.TextAlign")));
         this.mNetworkFailureDetection.Visible=((bool)(resources.GetObject("mNetworkFailureDetection.Visible")));
         // 
         // staticFailure
         // 
         this.staticFailure.AccessibleDescription=resources.GetString("staticFailure.AccessibleDescription");
         this.staticFailure.AccessibleName=resources.GetString("staticFailure.AccessibleName");
         this.staticFailure.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFailure.Anchor")));
         this.staticFailure.AutoSize=((bool)(resources.GetObject("staticFailure.AutoSize")));
         this.staticFailure.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticFailure.Dock")));
         this.staticFailure.Enabled=((bool)(resources.GetObject("staticFailure.Enabled")));
         this.staticFailure.Font=((System.Drawing.Font)(resources.GetObject("staticFailure.Font")));
         this.staticFailure.Image=((System.Drawing.Image)(resources.GetObject("staticFailure.Image")));
         this.staticFailure.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticFailure.ImageAlign")));
         this.staticFailure.ImageIndex=((int)(resources.GetObject("staticFailure.ImageIndex")));
         this.staticFailure.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticFailure.ImeMode")));
         this.staticFailure.Location=((System.Drawing.Point)(resources.GetObject("staticFailure.Location")));
         this.staticFailure.Name="staticFailure";
         this.staticFailure.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFailure.RightToLeft")));
         this.staticFailure.Size=((System.Drawing.Size)(resources.GetObject("staticFailure.Size")));
         this.staticFailure.TabIndex=((int)(resources.GetObject("staticFailure.TabIndex")));
         this.staticFailure.Text=resources.GetString("staticFailure.Text");
         this.staticFailure.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticFailure.TextAlign")));
         this.staticFailure.Visible=((bool)(resources.GetObject("staticFailure.Visible")));
         // 
         // mNotify
         // 
         this.mNotify.AccessibleDescription=resources.GetString("mNotify.AccessibleDescription");
         this.mNotify.AccessibleName=resources.GetString("mNotify.AccessibleName");
         this.mNotify.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNotify.Anchor")));
         this.mNotify.AutoSize=((bool)(resources.GetObject("mNotify.AutoSize")));
         this.mNotify.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mNotify.Dock")));
         this.mNotify.Enabled=((bool)(resources.GetObject("mNotify.Enabled")));
         this.mNotify.Font=((System.Drawing.Font)(resources.GetObject("mNotify.Font")));
         this.mNotify.Image=((System.Drawing.Image)(resources.GetObject("mNotify.Image")));
         this.mNotify.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mNotify.ImageAlign")));
         this.mNotify.ImageIndex=((int)(resources.GetObject("mNotify.ImageIndex")));
         this.mNotify.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mNotify.ImeMode")));
         this.mNotify.Location=((System.Drawing.Point)(resources.GetObject("mNotify.Location")));
         this.mNotify.Name="mNotify";
         this.mNotify.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mNotify.RightToLeft")));
         this.mNotify.Size=((System.Drawing.Size)(resources.GetObject("mNotify.Size")));
         this.mNotify.TabIndex=((int)(resources.GetObject("mNotify.TabIndex")));
         this.mNotify.Text=resources.GetString("mNotify.Text");
         this.mNotify.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mNotify.TextAlign")));
         this.mNotify.Visible=((bool)(resources.GetObject("mNotify.Visible")));
         // 
         // staticNotify
         // 
         this.staticNotify.AccessibleDescription=resources.GetString("staticNotify.AccessibleDescription");
         this.staticNotify.AccessibleName=resources.GetString("staticNotify.AccessibleName");
         this.staticNotify.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNotify.Anchor")));
         this.staticNotify.AutoSize=((bool)(resources.GetObject("staticNotify.AutoSize")));
         this.staticNotify.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticNotify.Dock")));
         this.staticNotify.Enabled=((bool)(resources.GetObject("staticNotify.Enabled")));
         this.staticNotify.Font=((System.Drawing.Font)(resources.GetObject("staticNotify.Font")));
         this.staticNotify.Image=((System.Drawing.Image)(resources.GetObject("staticNotify.Image")));
         this.staticNotify.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticNotify.ImageAlign")));
         this.staticNotify.ImageIndex=((int)(resources.GetObject("staticNotify.ImageIndex")));
         this.staticNotify.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticNotify.ImeMode")));
         this.staticNotify.Location=((System.Drawing.Point)(resources.GetObject("staticNotify.Location")));
         this.staticNotify.Name="staticNotify";
         this.staticNotify.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNotify.RightToLeft")));
         this.staticNotify.Size=((System.Drawing.Size)(resources.GetObject("staticNotify.Size")));
         this.staticNotify.TabIndex=((int)(resources.GetObject("staticNotify.TabIndex")));
         this.staticNotify.Text=resources.GetString("staticNotify.Text");
         this.staticNotify.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticNotify.TextAlign")));
         this.staticNotify.Visible=((bool)(resources.GetObject("staticNotify.Visible")));
         // 
         // mRolling
         // 
         this.mRolling.AccessibleDescription=resources.GetString("mRolling.AccessibleDescription");
         this.mRolling.AccessibleName=resources.GetString("mRolling.AccessibleName");
         this.mRolling.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRolling.Anchor")));
         this.mRolling.AutoSize=((bool)(resources.GetObject("mRolling.AutoSize")));
         this.mRolling.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mRolling.Dock")));
         this.mRolling.Enabled=((bool)(resources.GetObject("mRolling.Enabled")));
         this.mRolling.Font=((System.Drawing.Font)(resources.GetObject("mRolling.Font")));
         this.mRolling.Image=((System.Drawing.Image)(resources.GetObject("mRolling.Image")));
         this.mRolling.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mRolling.ImageAlign")));
         this.mRolling.ImageIndex=((int)(resources.GetObject("mRolling.ImageIndex")));
         this.mRolling.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mRolling.ImeMode")));
         this.mRolling.Location=((System.Drawing.Point)(resources.GetObject("mRolling.Location")));
         this.mRolling.Name="mRolling";
         this.mRolling.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mRolling.RightToLeft")));
         this.mRolling.Size=((System.Drawing.Size)(resources.GetObject("mRolling.Size")));
         this.mRolling.TabIndex=((int)(resources.GetObject("mRolling.TabIndex")));
         this.mRolling.Text=resources.GetString("mRolling.Text");
         this.mRolling.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mRolling.TextAlign")));
         this.mRolling.Visible=((bool)(resources.GetObject("mRolling.Visible")));
         // 
         // staticRolling
         // 
         this.staticRolling.AccessibleDescription=resources.GetString("staticRolling.AccessibleDescription");
         this.staticRolling.AccessibleName=resources.GetString("staticRolling.AccessibleName");
         this.staticRolling.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticRolling.Anchor")));
         this.staticRolling.AutoSize=((bool)(resources.GetObject("staticRolling.AutoSize")));
         this.staticRolling.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticRolling.Dock")));
         this.staticRolling.Enabled=((bool)(resources.GetObject("staticRolling.Enabled")));
         this.staticRolling.Font=((System.Drawing.Font)(resources.GetObject("staticRolling.Font")));
         this.staticRolling.Image=((System.Drawing.Image)(resources.GetObject("staticRolling.Image")));
         this.staticRolling.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticRolling.ImageAlign")));
         this.staticRolling.ImageIndex=((int)(resources.GetObject("staticRolling.ImageIndex")));
         this.staticRolling.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticRolling.ImeMode")));
         this.staticRolling.Location=((System.Drawing.Point)(resources.GetObject("staticRolling.Location")));
         this.staticRolling.Name="staticRolling";
         this.staticRolling.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticRolling.RightToLeft")));
         this.staticRolling.Size=((System.Drawing.Size)(resources.GetObject("staticRolling.Size")));
         this.staticRolling.TabIndex=((int)(resources.GetObject("staticRolling.TabIndex")));
         this.staticRolling.Text=resources.GetString("staticRolling.Text");
         this.staticRolling.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticRolling.TextAlign")));
         this.staticRolling.Visible=((bool)(resources.GetObject("staticRolling.Visible")));
         // 
         // staticActive
         // 
         this.staticActive.AccessibleDescription=resources.GetString("staticActive.AccessibleDescription");
         this.staticActive.AccessibleName=resources.GetString("staticActive.AccessibleName");
         this.staticActive.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticActive.Anchor")));
         this.staticActive.AutoSize=((bool)(resources.GetObject("staticActive.AutoSize")));
         this.staticActive.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticActive.Dock")));
         this.staticActive.Enabled=((bool)(resources.GetObject("staticActive.Enabled")));
         this.staticActive.Font=((System.Drawing.Font)(resources.GetObject("staticActive.Font")));
         this.staticActive.Image=((System.Drawing.Image)(resources.GetObject("staticActive.Image")));
         this.staticActive.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticActive.ImageAlign")));
         this.staticActive.ImageIndex=((int)(resources.GetObject("staticActive.ImageIndex")));
         this.staticActive.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticActive.ImeMode")));
         this.staticActive.Location=((System.Drawing.Point)(resources.GetObject("staticActive.Location")));
         this.staticActive.Name="staticActive";
         this.staticActive.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticActive.RightToLeft")));
         this.staticActive.Size=((System.Drawing.Size)(resources.GetObject("staticActive.Size")));
         this.staticActive.TabIndex=((int)(resources.GetObject("staticActive.TabIndex")));
         this.staticActive.Text=resources.GetString("staticActive.Text");
         this.staticActive.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticActive.TextAlign")));
         this.staticActive.Visible=((bool)(resources.GetObject("staticActive.Visible")));
         // 
         // staticStandby
         // 
         this.staticStandby.AccessibleDescription=resources.GetString("staticStandby.AccessibleDescription");
         this.staticStandby.AccessibleName=resources.GetString("staticStandby.AccessibleName");
         this.staticStandby.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStandby.Anchor")));
         this.staticStandby.AutoSize=((bool)(resources.GetObject("staticStandby.AutoSize")));
         this.staticStandby.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticStandby.Dock")));
         this.staticStandby.Enabled=((bool)(resources.GetObject("staticStandby.Enabled")));
         this.staticStandby.Font=((System.Drawing.Font)(resources.GetObject("staticStandby.Font")));
         this.staticStandby.Image=((System.Drawing.Image)(resources.GetObject("staticStandby.Image")));
         this.staticStandby.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticStandby.ImageAlign")));
         this.staticStandby.ImageIndex=((int)(resources.GetObject("staticStandby.ImageIndex")));
         this.staticStandby.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticStandby.ImeMode")));
         this.staticStandby.Location=((System.Drawing.Point)(resources.GetObject("staticStandby.Location")));
         this.staticStandby.Name="staticStandby";
         this.staticStandby.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStandby.RightToLeft")));
         this.staticStandby.Size=((System.Drawing.Size)(resources.GetObject("staticStandby.Size")));
         this.staticStandby.TabIndex=((int)(resources.GetObject("staticStandby.TabIndex")));
         this.staticStandby.Text=resources.GetString("staticStandby.Text");
         this.staticStandby.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticStandby.TextAlign")));
         this.staticStandby.Visible=((bool)(resources.GetObject("staticStandby.Visible")));
         // 
         // staticUnused
         // 
         this.staticUnused.AccessibleDescription=resources.GetString("staticUnused.AccessibleDescription");
         this.staticUnused.AccessibleName=resources.GetString("staticUnused.AccessibleName");
         this.staticUnused.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticUnused.Anchor")));
         this.staticUnused.AutoSize=((bool)(resources.GetObject("staticUnused.AutoSize")));
         this.staticUnused.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("staticUnused.Dock")));
         this.staticUnused.Enabled=((bool)(resources.GetObject("staticUnused.Enabled")));
         this.staticUnused.Font=((System.Drawing.Font)(resources.GetObject("staticUnused.Font")));
         this.staticUnused.Image=((System.Drawing.Image)(resources.GetObject("staticUnused.Image")));
         this.staticUnused.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticUnused.ImageAlign")));
         this.staticUnused.ImageIndex=((int)(resources.GetObject("staticUnused.ImageIndex")));
         this.staticUnused.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("staticUnused.ImeMode")));
         this.staticUnused.Location=((System.Drawing.Point)(resources.GetObject("staticUnused.Location")));
         this.staticUnused.Name="staticUnused";
         this.staticUnused.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("staticUnused.RightToLeft")));
         this.staticUnused.Size=((System.Drawing.Size)(resources.GetObject("staticUnused.Size")));
         this.staticUnused.TabIndex=((int)(resources.GetObject("staticUnused.TabIndex")));
         this.staticUnused.Text=resources.GetString("staticUnused.Text");
         this.staticUnused.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("staticUnused.TextAlign")));
         this.staticUnused.Visible=((bool)(resources.GetObject("staticUnused.Visible")));
         // 
         // mActiveAdapters
         // 
         this.mActiveAdapters.AccessibleDescription=resources.GetString("mActiveAdapters.AccessibleDescription");
         this.mActiveAdapters.AccessibleName=resources.GetString("mActiveAdapters.AccessibleName");
         this.mActiveAdapters.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mActiveAdapters.Anchor")));
         this.mActiveAdapters.AntiAliasedText=true;
         this.mActiveAdapters.AutoSize=((bool)(resources.GetObject("mActiveAdapters.AutoSize")));
         this.mActiveAdapters.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mActiveAdapters.Dock")));
         this.mActiveAdapters.Enabled=((bool)(resources.GetObject("mActiveAdapters.Enabled")));
         this.mActiveAdapters.Font=((System.Drawing.Font)(resources.GetObject("mActiveAdapters.Font")));
         this.mActiveAdapters.Image=((System.Drawing.Image)(resources.GetObject("mActiveAdapters.Image")));
         this.mActiveAdapters.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mActiveAdapters.ImageAlign")));
         this.mActiveAdapters.ImageIndex=((int)(resources.GetObject("mActiveAdapters.ImageIndex")));
         this.mActiveAdapters.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mActiveAdapters.ImeMode")));
         this.mActiveAdapters.Location=((System.Drawing.Point)(resources.GetObject("mActiveAdapters.Location")));
         this.mActiveAdapters.Name="mActiveAdapters";
         this.mActiveAdapters.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mActiveAdapters.RightToLeft")));
         this.mActiveAdapters.Size=((System.Drawing.Size)(resources.GetObject("mActiveAdapters.Size")));
         this.mActiveAdapters.TabIndex=((int)(resources.GetObject("mActiveAdapters.TabIndex")));
         this.mActiveAdapters.Text=resources.GetString("mActiveAdapters.Text");
         this.mActiveAdapters.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mActiveAdapters.TextAlign")));
         this.mActiveAdapters.Visible=((bool)(resources.GetObject("mActiveAdapters.Visible")));
         // 
         // mStandbyAdapters
         // 
         this.mStandbyAdapters.AccessibleDescription=resources.GetString("mStandbyAdapters.AccessibleDescription");
         this.mStandbyAdapters.AccessibleName=resources.GetString("mStandbyAdapters.AccessibleName");
         this.mStandbyAdapters.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStandbyAdapters.Anchor")));
         this.mStandbyAdapters.AntiAliasedText=true;
         this.mStandbyAdapters.AutoSize=((bool)(resources.GetObject("mStandbyAdapters.AutoSize")));
         this.mStandbyAdapters.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mStandbyAdapters.Dock")));
         this.mStandbyAdapters.Enabled=((bool)(resources.GetObject("mStandbyAdapters.Enabled")));
         this.mStandbyAdapters.Font=((System.Drawing.Font)(resources.GetObject("mStandbyAdapters.Font")));
         this.mStandbyAdapters.Image=((System.Drawing.Image)(resources.GetObject("mStandbyAdapters.Image")));
         this.mStandbyAdapters.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mStandbyAdapters.ImageAlign")));
         this.mStandbyAdapters.ImageIndex=((int)(resources.GetObject("mStandbyAdapters.ImageIndex")));
         this.mStandbyAdapters.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mStandbyAdapters.ImeMode")));
         this.mStandbyAdapters.Location=((System.Drawing.Point)(resources.GetObject("mStandbyAdapters.Location")));
         this.mStandbyAdapters.Name="mStandbyAdapters";
         this.mStandbyAdapters.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mStandbyAdapters.RightToLeft")));
         this.mStandbyAdapters.Size=((System.Drawing.Size)(resources.GetObject("mStandbyAdapters.Size")));
         this.mStandbyAdapters.TabIndex=((int)(resources.GetObject("mStandbyAdapters.TabIndex")));
         this.mStandbyAdapters.Text=resources.GetString("mStandbyAdapters.Text");
         this.mStandbyAdapters.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mStandbyAdapters.TextAlign")));
         this.mStandbyAdapters.Visible=((bool)(resources.GetObject("mStandbyAdapters.Visible")));
         // 
         // mUnusedAdapters
         // 
         this.mUnusedAdapters.AccessibleDescription=resources.GetString("mUnusedAdapters.AccessibleDescription");
         this.mUnusedAdapters.AccessibleName=resources.GetString("mUnusedAdapters.AccessibleName");
         this.mUnusedAdapters.Anchor=((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUnusedAdapters.Anchor")));
         this.mUnusedAdapters.AntiAliasedText=true;
         this.mUnusedAdapters.AutoSize=((bool)(resources.GetObject("mUnusedAdapters.AutoSize")));
         this.mUnusedAdapters.Dock=((System.Windows.Forms.DockStyle)(resources.GetObject("mUnusedAdapters.Dock")));
         this.mUnusedAdapters.Enabled=((bool)(resources.GetObject("mUnusedAdapters.Enabled")));
         this.mUnusedAdapters.Font=((System.Drawing.Font)(resources.GetObject("mUnusedAdapters.Font")));
         this.mUnusedAdapters.Image=((System.Drawing.Image)(resources.GetObject("mUnusedAdapters.Image")));
         this.mUnusedAdapters.ImageAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mUnusedAdapters.ImageAlign")));
         this.mUnusedAdapters.ImageIndex=((int)(resources.GetObject("mUnusedAdapters.ImageIndex")));
         this.mUnusedAdapters.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("mUnusedAdapters.ImeMode")));
         this.mUnusedAdapters.Location=((System.Drawing.Point)(resources.GetObject("mUnusedAdapters.Location")));
         this.mUnusedAdapters.Name="mUnusedAdapters";
         this.mUnusedAdapters.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("mUnusedAdapters.RightToLeft")));
         this.mUnusedAdapters.Size=((System.Drawing.Size)(resources.GetObject("mUnusedAdapters.Size")));
         this.mUnusedAdapters.TabIndex=((int)(resources.GetObject("mUnusedAdapters.TabIndex")));
         this.mUnusedAdapters.Text=resources.GetString("mUnusedAdapters.Text");
         this.mUnusedAdapters.TextAlign=((System.Drawing.ContentAlignment)(resources.GetObject("mUnusedAdapters.TextAlign")));
         this.mUnusedAdapters.Visible=((bool)(resources.GetObject("mUnusedAdapters.Visible")));
         // 
         // $this
         // 
         this.AccessibleDescription=resources.GetString("$this.AccessibleDescription");
         this.AccessibleName=resources.GetString("$this.AccessibleName");
         this.AutoScroll=((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin=((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize=((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor=System.Drawing.Color.White;
         this.BackgroundImage=((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mUnusedAdapters);
         this.Controls.Add(this.mStandbyAdapters);
         this.Controls.Add(this.mActiveAdapters);
         this.Controls.Add(this.staticUnused);
         this.Controls.Add(this.staticStandby);
         this.Controls.Add(this.staticActive);
         this.Controls.Add(this.mRolling);
         this.Controls.Add(this.staticRolling);
         this.Controls.Add(this.mNotify);
         this.Controls.Add(this.staticNotify);
         this.Controls.Add(this.mNetworkFailureDetection);
         this.Controls.Add(this.staticFailure);
         this.Controls.Add(this.mLoadBalancing);
         this.Controls.Add(this.staticFailoverDetection);
         this.Controls.Add(this.mStaticFailover);
         this.Controls.Add(this.mBurst);
         this.Controls.Add(this.staticZeroCopyTransmit);
         this.Controls.Add(this.mPeak);
         this.Controls.Add(this.staticTCPSegmentation);
         this.Controls.Add(this.mAverage);
         this.Controls.Add(this.staticChecksumCalculation);
         this.Controls.Add(this.mStaticPerformance);
         this.Controls.Add(this.mForgedTransmits);
         this.Controls.Add(this.staticForgedTransmits);
         this.Controls.Add(this.mMACAddressChanges);
         this.Controls.Add(this.staticMacAddressChanges);
         this.Controls.Add(this.mPromiscuousMode);
         this.Controls.Add(this.staticPromiscuousMode);
         this.Controls.Add(this.mStaticSecurity);
         this.Controls.Add(this.mVLANID);
         this.Controls.Add(this.mNetworkLabel);
         this.Controls.Add(this.staticVLANID);
         this.Controls.Add(this.staticNetworkLabel);
         this.Controls.Add(this.mStaticProperties);
         this.Controls.Add(this.mTitleBar);
         this.Enabled=((bool)(resources.GetObject("$this.Enabled")));
         this.Font=((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode=((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location=((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name="PortGroupPopup";
         this.RightToLeft=((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size=((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Reached when the close button added in the constructor is clicked.
      /// </summary>
      private void mCloseButton_Click(object sender, EventArgs e)
      {
         this.Close();
      }

      /// <summary>
      /// When the popup has no parent, the removal, scroll restore and Closed event are all skipped
      /// and only disposal runs.
      /// </summary>
      public void Close()
      {
         if (Parent != null)
         {
            // The cast requires the parent to be a ScrollableControl; another parent type makes it
            // throw.
            ScrollableControl sccParent = (ScrollableControl)Parent;
            // The scroll position is read before the popup is removed, so the view can be put back
            // where it was afterwards.
            Point ptScrollPosition = sccParent.AutoScrollPosition;
            Parent.Controls.Remove(this);

            if (sccParent.AutoScroll)
            {
               // AutoScrollPosition reads back negative offsets but takes positive ones, so the
               // values are negated; a view scrolled 120 pixels down reads (0, -120) and is set to
               // (0, 120).
               sccParent.AutoScrollPosition = new Point(-ptScrollPosition.X, -ptScrollPosition.Y);
            }

            if (Closed != null)
            {
               Closed(this, null);
               // Removing the delegate from itself leaves the event with no handlers, so handlers
               // are not called again if the event is raised later.
               this.Closed -= Closed;
            }
         }
         // The IsDisposed check stops a second Close from disposing the control again.
         if (!this.IsDisposed)
         {
            base.Dispose();
         }
      }
   }
}
