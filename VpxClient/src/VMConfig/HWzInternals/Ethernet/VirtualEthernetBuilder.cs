/*
 * Holds the choices for a new virtual ethernet card and turns them into a device, its backing and
 * its connect info. Initialize runs first. It collects the per-adapter option objects from
 * VirtualContext, picks a default adapter, fills the named and legacy network lists, and enables
 * and defaults a network type. Wizard pages and the summary read and change the two switches and
 * the two selection lists. BuildDevice then records the chosen adapter's option in
 * mVirtualEthernetCardOption, and BuildConnectInfo passes that stored option on, so it sees null
 * until BuildDevice has run.
 */
using System;
using System.Collections;

using VpxClient.Common;
using VpxClient.Common.ControlBinding;

using Vmomi.Vm.Device;
using VmomiVM = Vmomi.Vm;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals.Ethernet 
{
   //############################################################################
   //                              VirtualEthernetBuilder
   //############################################################################
   internal class VirtualEthernetBuilder : VirtualDeviceBuilder 
   {
      /// <summary>
      /// Both backing options are looked up on the PCNet32 option, even when a different adapter is
      /// later chosen. A null value means that network type is not offered.
      /// </summary>
      VirtualEthernetCardOption.NetworkBackingOption mNetworkBackingOption = null;
      VirtualEthernetCardOption.LegacyNetworkBackingOption mLegacyNetworkBackingOption = null;
      /// <summary>
      /// Each per-adapter option keeps the last entry VirtualContext returned for its type, or
      /// stays null if there was none.
      /// </summary>
      VirtualPCNet32Option mVirtualPCNet32Option = null;
      VirtualVmxnetOption mVirtualVmxnetOption = null;
      VirtualE1000Option mVirtualE1000Option = null;
      /// <summary>
      /// BuildDevice sets this to the option matching the chosen adapter, and BuildConnectInfo
      /// reads it.
      /// </summary>
      VirtualEthernetCardOption mVirtualEthernetCardOption = null;
      bool mRequiresE1000 = false;

      /// <summary>
      /// Both switches are constructed with -1, the value both enums name Unknown.
      /// </summary>
      IEnumImpl mAdapterTypeSwitch = new IEnumImpl(-1);
      IEnumImpl mNetworkTypeSwitch = new IEnumImpl(-1);

      /// <summary>
      /// SelectedItem from these lists is cast back to NetworkConnection and LegacyNetwork when the
      /// backing info is built, so only those types may be added.
      /// </summary>
      SimpleSingleSelection mNetworkConnections = new SimpleSingleSelection(typeof(NetworkConnection));
      SimpleSingleSelection mLegacyNetworkConnections = new SimpleSingleSelection(typeof(LegacyNetwork));

      /// <summary>
      /// Wraps a network summary. ToString gives the display text, while GetDeviceName gives the
      /// unchanged Name that becomes the backing DeviceName.
      /// </summary>
      class NetworkConnection 
      {
         Vmomi.Network.Summary mSummary;

         //----------------------
         public NetworkConnection (Vmomi.Network.Summary summary) 
         {
            VpxDebug.Assert(!(null == summary));
            mSummary = summary;
         }

         //----------------------
         public string GetDeviceName () 
         {
            return mSummary.Name;
         }

         //----------------------
         public override string ToString () 
         {
            // A null or empty Name falls back to the summary's own ToString. A null summary falls
            // back to a localized resource string.
            if (null != mSummary) 
            {
               if ((null == mSummary.Name) || (string.Empty == mSummary.Name)) 
                  return mSummary.ToString();
               else 
                  return mSummary.Name;
            } 
            else 
               return Resource.GetString ("Common.Rules.NullParen");
         }
      }

      /// <summary>
      /// Pairs a legacy network type name with display text. Only the type name is used as the
      /// backing device name.
      /// </summary>
      class LegacyNetwork 
      {
         string mNetworkType;
         string mDescription;

         //----------------------
         public LegacyNetwork (string networkType, string description) 
         {
            VpxDebug.Assert(!(null == networkType));
            VpxDebug.Assert(string.Empty != networkType);
            mNetworkType = networkType;
            // An empty or null description is replaced by the type, so ("bridged", "") stores
            // "bridged" as the description too.
            if ((null != description) && (string.Empty != description))
               mDescription = description;
            else
               mDescription = networkType;
         }

         //----------------------
         override public string ToString () 
         {
            if ((null != mDescription) && (string.Empty != mDescription))
               return mDescription;
            else
               return mNetworkType;
         }

         //----------------------
         public string NetworkType
         {
            get { return mNetworkType; }
         }
         //----------------------
         public string Description
         {
            get { return mDescription; }
         }
      }

      //-------------------------------------------
      // Constants
      //-------------------------------------------
      static readonly string GENERATED = "generated";

      //-------------------------------------------
      public enum AdapterTypeEnum {Unknown = -1, Vlance = 2, 
                                   Vmnet = 4,
                                   E1000 = 8}  

      //-------------------------------------------
      public VirtualEthernetBuilder () 
      {
      }

      /// <summary>
      /// Set from the guest OS descriptor during adapter initialization; it reads false before
      /// Initialize has run.
      /// </summary>
      public bool RequiresE1000 
      {
         get 
         {
            return this.mRequiresE1000;
         }
      }

      //-------------------------------------------
      public override void Initialize () 
      {
         // The adapter step must run first. It fills mVirtualPCNet32Option, and both network
         // builders look up their backing options on it.
         base.Initialize ();

         mAdapterTypeSwitch_Initialize ();
         this.BuildNetworkConnections ();
         this.BuildLegacyNetworkConnections ();

         // A network type is enabled only when its backing option was found. Named is the default
         // when both are enabled. When neither is enabled, no choice is set here.
         mNetworkTypeSwitch.AddState ((int)VirtualEthernetBuilder.NetworkTypeEnum.Named,
                                      null != mNetworkBackingOption);

         mNetworkTypeSwitch.AddState ((int)VirtualEthernetBuilder.NetworkTypeEnum.Legacy,
                                      null != mLegacyNetworkBackingOption);

          // Default selection in Choose Connection Type.
         if (mNetworkTypeSwitch.IsEnabled((int)NetworkTypeEnum.Named))
            mNetworkTypeSwitch.SetChoice((int)NetworkTypeEnum.Named);
         else if (mNetworkTypeSwitch.IsEnabled((int)NetworkTypeEnum.Legacy))
            mNetworkTypeSwitch.SetChoice((int)NetworkTypeEnum.Legacy);
      }

      //-------------------------------------------
      void mAdapterTypeSwitch_Initialize () 
      {
         // This flag only feeds the assertion below, which expects the PCNet32 option to support
         // morphing whenever the guest needs E1000.
         bool morphDevice = true;

         // Each loop overwrites its field on every entry, so the last option enumerated wins; an
         // empty result leaves the field null.
         IEnumerator pcnetOptions = VirtualContext.GetDeviceOptions(typeof(VirtualPCNet32Option)).GetEnumerator();
         // Extract the VirtualPCNet32Option and VirtualVmxnetOption from device choices.
         //
         while (pcnetOptions.MoveNext())
         {
            mVirtualPCNet32Option = (VirtualPCNet32Option)pcnetOptions.Current;
         }

         IEnumerator vmxnetOptions = VirtualContext.GetDeviceOptions(typeof(VirtualVmxnetOption)).GetEnumerator();
         while (vmxnetOptions.MoveNext()) 
         {
            mVirtualVmxnetOption = (VirtualVmxnetOption)vmxnetOptions.Current;
         }

         IEnumerator e1000Options = VirtualContext.GetDeviceOptions(typeof(VirtualE1000Option)).GetEnumerator();
         while (e1000Options.MoveNext()) 
         {
            mVirtualE1000Option = (VirtualE1000Option)e1000Options.Current;
         }

         Vmomi.Vm.GuestOsDescriptor descr = VirtualContext.GetGuestOsDescriptor();
         mRequiresE1000 = ConfigHelpers.RequiresE1000(descr);

         if (RequiresE1000) 
         {
            VpxDebug.Assert(morphDevice == this.HasMorphingSupport());
         }

         // Vlance and Vmnet are disabled whenever the guest requires E1000, and E1000 is never
         // enabled or disabled here. The default is the first enabled of Vlance then Vmnet,
         // otherwise E1000. For example, a guest requiring E1000 gets E1000 even if
         // mVirtualE1000Option is null.
         mAdapterTypeSwitch.SetEnabled((int)AdapterTypeEnum.Vlance, (null != mVirtualPCNet32Option) && ! RequiresE1000);
         mAdapterTypeSwitch.SetEnabled((int)AdapterTypeEnum.Vmnet, (null != mVirtualVmxnetOption) && ! RequiresE1000);

         if (mAdapterTypeSwitch.IsEnabled((int)AdapterTypeEnum.Vlance))
            AdapterType = VirtualEthernetBuilder.AdapterTypeEnum.Vlance;
         else if (mAdapterTypeSwitch.IsEnabled((int)AdapterTypeEnum.Vmnet))
            AdapterType = VirtualEthernetBuilder.AdapterTypeEnum.Vmnet;
         else
            AdapterType = VirtualEthernetBuilder.AdapterTypeEnum.E1000;

         if (HasMorphingSupport() && RequiresE1000) 
         {
            AdapterType = AdapterTypeEnum.E1000;
         }
      }

      //-------------------------------------------
      public IEnum AdapterTypeSwitch 
      {
         get {return mAdapterTypeSwitch;}
      }

      //-----
      public AdapterTypeEnum AdapterType 
      {
         // The switch stores the enum's int value (2, 4 or 8), and the getter casts it straight
         // back.
         get {return (AdapterTypeEnum) mAdapterTypeSwitch.GetChoice ();}
         set {mAdapterTypeSwitch.SetChoice ((int)value);}
      }

      //-------------------------------------------
      public IEnum NetworkTypeSwitch 
      {
         get {return mNetworkTypeSwitch;}
      }

      //-----
      public enum NetworkTypeEnum {Unknown = -1, Named = 2, Legacy = 4}      

      /// <summary>
      /// Same int round trip as AdapterType, using the values 2 and 4.
      /// </summary>
      public NetworkTypeEnum NetworkType 
      {
         set {mNetworkTypeSwitch.SetChoice ((int)value);}
         get {return (NetworkTypeEnum) mNetworkTypeSwitch.GetChoice ();}
      }

      //-------------------------------------------
      public ISingleSelection GetNetworkConnections() 
      {
         return mNetworkConnections;
      }

      //-------------------------------------------
      public ISingleSelection GetLegacyNetworkConnections() 
      {
         return mLegacyNetworkConnections;
      }

      //-------------------------------------------
      void BuildNetworkConnections() 
      {
         // The network list is filled only when a named backing option exists. Entries from
         // GetNetworks that are not network summaries are skipped.
         mNetworkBackingOption = this.FindBackingOption (mVirtualPCNet32Option, 
            typeof(VirtualEthernetCardOption.NetworkBackingOption)) as VirtualEthernetCardOption.NetworkBackingOption;

         if (null != mNetworkBackingOption) 
         {
            // Build network connections from the virtual context.
            //
            ICollection networks = VirtualContext.GetNetworks();
            foreach (object network in networks)
            {
               if (network is Vmomi.Network.Summary)
               {
                  Vmomi.Network.Summary summary = network as Vmomi.Network.Summary;
                  mNetworkConnections.Add(new NetworkConnection(summary));
               }
            }
         }
      }

      //-------------------------------------------
      void BuildLegacyNetworkConnections() 
      {
         // The type name is read from the backing option but only gates the loop by being
         // non-null. Each legacy name is used as both type and description, so the displayed text
         // equals the device name.
         mLegacyNetworkBackingOption = this.FindBackingOption (mVirtualPCNet32Option, 
            typeof(VirtualEthernetCardOption.LegacyNetworkBackingOption)) as VirtualEthernetCardOption.LegacyNetworkBackingOption;

         if (null != mLegacyNetworkBackingOption) 
         {
            string backingType = mLegacyNetworkBackingOption.Type.FullName;
            // Build network connections from the virtual context.
            //
            ICollection networkTypeNames = VirtualContext.GetLegacyNetworks();

            if (null != backingType)
            {
               foreach (string networkTypeName in networkTypeNames)
               {
                  LegacyNetwork networkEntry = new LegacyNetwork(networkTypeName, networkTypeName);
                  mLegacyNetworkConnections.Add(networkEntry);
               }
            }
         }
      }

      //-------------------------------------------
      protected override VirtualDevice BuildDevice()
      {
         // The adapter choice picks the card type and records the matching option. An unrecognized
         // choice asserts and leaves both ethdev and the option unset.
         VirtualEthernetCard ethdev = null;

         if (AdapterTypeEnum.Vlance == AdapterType)
         {
            mVirtualEthernetCardOption = mVirtualPCNet32Option;
            ethdev = BuildPCNet32Device();
         }
         else if (AdapterTypeEnum.Vmnet == AdapterType)
         {
            mVirtualEthernetCardOption = mVirtualVmxnetOption;
            ethdev = BuildVmxnetDevice();
         }
         else if (AdapterTypeEnum.E1000 == AdapterType)
         {
            mVirtualEthernetCardOption = mVirtualE1000Option;
            ethdev = BuildE1000Deivce();
         }
         else
            VpxDebug.Assert(false, "Unknown adapter type");

         // Set the WakeOnLanEnabled flag to the default value, if it is indicated
         // to do as such.
         //
         if (ethdev != null && mVirtualEthernetCardOption != null)
         {
            // Wake-on-LAN is cleared first and set to the option's default only when the option
            // declares support. If Supported is false, it stays null.
            ethdev.WakeOnLanEnabled = null;
            if (mVirtualEthernetCardOption.WakeOnLanEnabled != null
                && mVirtualEthernetCardOption.WakeOnLanEnabled.Supported)
            {
               ethdev.WakeOnLanEnabled = mVirtualEthernetCardOption.WakeOnLanEnabled.DefaultValue;
            }
         }

         // Every built card receives a key and the "generated" address type, whichever adapter was
         // chosen.
         AssignDeviceKey(ethdev);
         ethdev.AddressType = GENERATED;
         return ethdev;
      }

      //-------------------------------------------
      VirtualEthernetCard BuildPCNet32Device() 
      {
         return VirtualPCNet32.NewInstance();
      }
      //-------------------------------------------
      VirtualEthernetCard BuildE1000Deivce() 
      {
         return VirtualE1000.NewInstance();
      }

      //-------------------------------------------
      VirtualEthernetCard BuildVmxnetDevice() 
      {
         return VirtualVmxnet.NewInstance();
      }

      //-------------------------------------------
      protected override VirtualDevice.BackingInfo BuildBackingInfo()
      {
         // The backing follows the network type choice. Any other value asserts and returns null.
         if (NetworkTypeEnum.Named == NetworkType)
            return BuildNetworkBackingInfo();
         else if (NetworkTypeEnum.Legacy == NetworkType)
            return BuildLegacyNetworkBackingInfo();

         VpxDebug.Assert(false, "Incorrect network backing type");
         return null;
      }

      //-------------------------------------------
      VirtualEthernetCard.NetworkBackingInfo BuildNetworkBackingInfo () 
      {
         // A selected item is required here: a null SelectedItem would throw at GetDeviceName.
         NetworkConnection networkConn = 
            (NetworkConnection)this.GetNetworkConnections().SelectedItem;
         string deviceName = networkConn.GetDeviceName();

         VirtualEthernetCard.NetworkBackingInfo info = VirtualEthernetCard.NetworkBackingInfo.NewInstance();
         info.DeviceName = deviceName;

         return info;
      }

      //-------------------------------------------
      VirtualEthernetCard.LegacyNetworkBackingInfo BuildLegacyNetworkBackingInfo () 
      {
         LegacyNetwork legacyNetworkConn = 
            (LegacyNetwork)this.GetLegacyNetworkConnections().SelectedItem;
         // The device name comes from the type name, not the description. The same rule applies as
         // above: a null selection throws here.
         string deviceName = legacyNetworkConn.NetworkType;

         VirtualEthernetCard.LegacyNetworkBackingInfo info = VirtualEthernetCard.LegacyNetworkBackingInfo.NewInstance();
         info.DeviceName = deviceName;

         return info;
      }

      /// <summary>
      /// True only when a legacy backing option was found and its list reports a valid selection.
      /// </summary>
      public bool HasLegacyNetworkSupport()
      {
         return (mLegacyNetworkBackingOption != null && mLegacyNetworkConnections != null)
            && mLegacyNetworkConnections.HasValidSelection();
      }

      /// <summary>
      /// Morphing support is read from the PCNet32 option alone, and is false when no PCNet32
      /// option was found.
      /// </summary>
      public bool HasMorphingSupport()
      {
         return (mVirtualPCNet32Option != null) && mVirtualPCNet32Option.SupportsMorphing;
      }

      //---------------------------
      protected override VirtualDevice.ConnectInfo BuildConnectInfo()
      {
         // Passes the option stored by the last BuildDevice call, which is null before the first
         // call.
         return BuildConnectInfo (mVirtualEthernetCardOption);
      }
   }
}
