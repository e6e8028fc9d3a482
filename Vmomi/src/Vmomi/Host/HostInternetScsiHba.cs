/*
 * Declares the data shapes for an iSCSI host bus adapter and for related IP settings.
 * InternetScsiHba extends HostBusAdapter and nests several kinds of object: capability objects
 * that say which flags may be set, property objects that hold the current settings, and records
 * for configured targets. Each of these is a DynamicData subclass, made through DataObject.New and
 * exposed as get/set pairs over protected fields. Every data type has a matching ArrayObject
 * subclass whose indexer and Append/Remove take only that element type and cast what the base
 * returns. Two discovery-method enums each get an OptionalValue wrapper with implicit conversions
 * and equality against the bare enum.
 */
using System;
using VirtualInfrastructure;


namespace Vmomi.Host {
   /// <summary>
   /// Holds one adapter's state. Three capability objects are read-only here, and three matching
   /// property objects can be replaced. It also holds name and alias strings, lists of configured
   /// send and static targets, and optional speed values. Outside this class the nested types must
   /// be named through it, as InternetScsiHba.SendTarget and so on.
   /// </summary>
   public class InternetScsiHba : HostBusAdapter {
      /// <summary>
      /// Reports, for each discovery kind, whether its setting may be changed. Every flag starts
      /// false, so a fresh instance claims nothing is settable until a value is assigned.
      /// </summary>
      public class DiscoveryCapabilities : DynamicData {
         #region Constructors

         /// <summary>
         /// Builds the object through DataObject.New with this exact type and casts the result. The
         /// cast throws InvalidCastException if the factory returns anything that is not a
         /// DiscoveryCapabilities. The new modifier marks this as hiding an inherited member of the
         /// same name, so callers using this class get the typed result.
         /// </summary>
         public static new DiscoveryCapabilities NewInstance () {
            return (DiscoveryCapabilities) DataObject.New (typeof(DiscoveryCapabilities));
         }


         #endregion

         // Properties
         [FilteredAs ("iSnsDiscoverySettable")]
         public bool ISnsDiscoverySettable {
            // Each property in this file is a plain pass-through to its field, carrying its
            // lower-camel-case name in FilteredAs. No getter or setter checks or reacts to the
            // value.
            get {return mISnsDiscoverySettable;}
            set {mISnsDiscoverySettable = value;}
         }

         [FilteredAs ("slpDiscoverySettable")]
         public bool SlpDiscoverySettable {
            get {return mSlpDiscoverySettable;}
            set {mSlpDiscoverySettable = value;}
         }

         [FilteredAs ("staticTargetDiscoverySettable")]
         public bool StaticTargetDiscoverySettable {
            get {return mStaticTargetDiscoverySettable;}
            set {mStaticTargetDiscoverySettable = value;}
         }

         [FilteredAs ("sendTargetsDiscoverySettable")]
         public bool SendTargetsDiscoverySettable {
            get {return mSendTargetsDiscoverySettable;}
            set {mSendTargetsDiscoverySettable = value;}
         }

         // Fields
         protected bool mISnsDiscoverySettable = false;
         /// <summary>
         /// These fields are protected, so subclasses can reach them without the properties. The
         /// false initializers match the bool default, so the starting state is the same with or
         /// without them.
         /// </summary>
         protected bool mSlpDiscoverySettable = false;
         protected bool mStaticTargetDiscoverySettable = false;
         protected bool mSendTargetsDiscoverySettable = false;
      } // end of class DiscoveryCapabilities

      /// <summary>
      /// Typed view over ArrayObject for DiscoveryCapabilities elements. The same three-member
      /// pattern repeats for every array class in this file.
      /// </summary>
      public class DiscoveryCapabilitiesArray : ArrayObject {
         /// <summary>
         /// Hides the base indexer and casts whatever GetElement returns, so an element of another
         /// type would make this cast throw InvalidCastException. Only a getter exists, so through
         /// this type elements change by Remove and Append, not by index.
         /// </summary>
         public new DiscoveryCapabilities this [int index] {
            get {return (DiscoveryCapabilities) GetElement (index);}
         }

         /// <summary>
         /// The parameter type limits what callers of this overload can add. Storage, ordering and
         /// capacity are left to base.Append.
         /// </summary>
         public void Append (DiscoveryCapabilities item) {
            base.Append (item);
         }

         /// <summary>
         /// Forwards to base.Remove, which decides what happens when the item is missing or stored
         /// more than once.
         /// </summary>
         public void Remove (DiscoveryCapabilities item) {
            base.Remove (item);
         }
      } // end of class DiscoveryCapabilitiesArray

      /// <summary>
      /// Holds the current discovery settings: an enabled flag for each discovery kind, plus method
      /// and host strings for the iSNS and SLP kinds. The method properties are typed string, not
      /// the nested enums, so any text can be stored in them.
      /// </summary>
      public class DiscoveryProperties : DynamicData {
         // Classes
         public enum ISnsDiscoveryMethod {
            /// <summary>
            /// Members take the default enum numbering in declaration order, so IsnsStatic is 0,
            /// IsnsDhcp is 1 and IsnsSlp is 2. Reordering them changes those numbers.
            /// </summary>
            IsnsStatic,
            IsnsDhcp,
            IsnsSlp,
         }

         /// <summary>
         /// Wraps an ISnsDiscoveryMethod in OptionalValue. The operators below read the value back
         /// from the inherited mValue field, so a variable of this type holds either a null
         /// reference or a wrapped method.
         /// </summary>
         public class ISnsDiscoveryMethodOptional : OptionalValue {
            /// <summary>
            /// Internal, so only code in the same assembly can create an instance without passing a
            /// value.
            /// </summary>
            internal ISnsDiscoveryMethodOptional () {
            }

            /// <summary>
            /// Private, so outside this class a populated wrapper can come only from the implicit
            /// conversion from the enum.
            /// </summary>
            private ISnsDiscoveryMethodOptional (ISnsDiscoveryMethod val) : base (val) {
            }

            /// <summary>
            /// Unboxes mValue back to the enum. A null wrapper makes the member access throw
            /// NullReferenceException, so test for null before this conversion runs. For example,
            /// with opt holding IsnsDhcp, ISnsDiscoveryMethod m = opt gives m == IsnsDhcp.
            /// </summary>
            public static implicit operator ISnsDiscoveryMethod (ISnsDiscoveryMethodOptional obj) {
               return (ISnsDiscoveryMethod) obj.mValue;
            }

            /// <summary>
            /// Lets a bare value go where the wrapper is expected, as in
            /// ISnsDiscoveryMethodOptional o = ISnsDiscoveryMethod.IsnsSlp. Each conversion
            /// allocates a new wrapper.
            /// </summary>
            public static implicit operator ISnsDiscoveryMethodOptional (ISnsDiscoveryMethod val) {
               return new ISnsDiscoveryMethodOptional (val);
            }

            /// <summary>
            /// A null wrapper never equals any method value. Otherwise Object.Equals compares the
            /// boxed value, which matches only an ISnsDiscoveryMethod with the same member. The obj
            /// != null test compares references, because no != operator in this class accepts null
            /// as its second operand.
            /// </summary>
            public static bool operator == (ISnsDiscoveryMethodOptional obj, ISnsDiscoveryMethod val) {
               return (obj != null && Object.Equals (obj.mValue, val));
            }

            /// <summary>
            /// Defined as the exact negation of ==, so a null wrapper is unequal to every value. C#
            /// requires == and != to be declared as a pair.
            /// </summary>
            public static bool operator != (ISnsDiscoveryMethodOptional obj, ISnsDiscoveryMethod val) {
               return !(obj == val);
            }

            /// <summary>
            /// Compares the stored value with other exactly as passed in. So
            /// opt.Equals(ISnsDiscoveryMethod.IsnsStatic) is true when opt holds IsnsStatic, and
            /// the argument is never unwrapped first.
            /// </summary>
            public override bool Equals (object other) {
               return Object.Equals (mValue, other);
            }

            /// <summary>
            /// Hashes the stored value, so a wrapper and the bare enum it holds get the same hash,
            /// in line with Equals above. It needs mValue to be set, since calling GetHashCode on
            /// null throws NullReferenceException.
            /// </summary>
            public override int GetHashCode ()  {
               return mValue.GetHashCode ();
            }
         } // end of class ISnsDiscoveryMethodOptional



         /// <summary>
         /// Typed list of bare ISnsDiscoveryMethod values; the indexer unboxes each element back to
         /// the enum.
         /// </summary>
         public class ISnsDiscoveryMethodArray : ArrayObject {
            public new ISnsDiscoveryMethod this [int index] {
               get {return (ISnsDiscoveryMethod) GetElement (index);}
            }

            public void Append (ISnsDiscoveryMethod item) {
               base.Append (item);
            }

            public void Remove (ISnsDiscoveryMethod item) {
               base.Remove (item);
            }
         } // end of class ISnsDiscoveryMethodArray

         /// <summary>
         /// Uses the default numbering again: SlpDhcp is 0, SlpAutoUnicast 1, SlpAutoMulticast 2
         /// and SlpManual 3.
         /// </summary>
         public enum SlpDiscoveryMethod {
            SlpDhcp,
            SlpAutoUnicast,
            SlpAutoMulticast,
            SlpManual,
         }

         /// <summary>
         /// Same shape and rules as ISnsDiscoveryMethodOptional, but for SlpDiscoveryMethod: a
         /// private constructor, implicit conversions both ways, and equality that is false for a
         /// null wrapper.
         /// </summary>
         public class SlpDiscoveryMethodOptional : OptionalValue {
            internal SlpDiscoveryMethodOptional () {
            }

            private SlpDiscoveryMethodOptional (SlpDiscoveryMethod val) : base (val) {
            }

            /// <summary>
            /// Throws NullReferenceException when obj is null, the same as the iSNS wrapper.
            /// </summary>
            public static implicit operator SlpDiscoveryMethod (SlpDiscoveryMethodOptional obj) {
               return (SlpDiscoveryMethod) obj.mValue;
            }

            public static implicit operator SlpDiscoveryMethodOptional (SlpDiscoveryMethod val) {
               return new SlpDiscoveryMethodOptional (val);
            }

            public static bool operator == (SlpDiscoveryMethodOptional obj, SlpDiscoveryMethod val) {
               // Because Object.Equals compares the boxed value, a wrapper holding SlpManual
               // equals SlpManual but not SlpDhcp, and a null wrapper equals neither.
               return (obj != null && Object.Equals (obj.mValue, val));
            }

            public static bool operator != (SlpDiscoveryMethodOptional obj, SlpDiscoveryMethod val) {
               return !(obj == val);
            }

            public override bool Equals (object other) {
               return Object.Equals (mValue, other);
            }

            public override int GetHashCode ()  {
               return mValue.GetHashCode ();
            }
         } // end of class SlpDiscoveryMethodOptional



         /// <summary>
         /// Typed list of bare SlpDiscoveryMethod values, built the same way as
         /// ISnsDiscoveryMethodArray.
         /// </summary>
         public class SlpDiscoveryMethodArray : ArrayObject {
            public new SlpDiscoveryMethod this [int index] {
               get {return (SlpDiscoveryMethod) GetElement (index);}
            }

            public void Append (SlpDiscoveryMethod item) {
               base.Append (item);
            }

            public void Remove (SlpDiscoveryMethod item) {
               base.Remove (item);
            }
         } // end of class SlpDiscoveryMethodArray

         #region Constructors

         /// <summary>
         /// Uses the same factory-and-cast pattern as the other NewInstance methods. The fields
         /// below start false or null, which are also the type defaults.
         /// </summary>
         public static new DiscoveryProperties NewInstance () {
            return (DiscoveryProperties) DataObject.New (typeof(DiscoveryProperties));
         }


         #endregion

         // Properties
         [FilteredAs ("iSnsDiscoveryEnabled")]
         public bool ISnsDiscoveryEnabled {
            // The enabled flags are independent bools. Nothing here ties a true value to the
            // matching capability flag or to a method or host string being set.
            get {return mISnsDiscoveryEnabled;}
            set {mISnsDiscoveryEnabled = value;}
         }

         [FilteredAs ("iSnsDiscoveryMethod")]
         [Optional]
         public string ISnsDiscoveryMethod_ {
            // The trailing underscore is needed because the nested type ISnsDiscoveryMethod
            // already uses that name, and C# forbids a member with the same name. The FilteredAs
            // string keeps the plain name. Marked Optional and typed string, so it accepts null
            // and any text.
            get {return mISnsDiscoveryMethod_;}
            set {mISnsDiscoveryMethod_ = value;}
         }

         [Optional]
         [FilteredAs ("iSnsHost")]
         public string ISnsHost {
            // Optional host string for the iSNS kind, stored as given with no format check.
            get {return mISnsHost;}
            set {mISnsHost = value;}
         }

         [FilteredAs ("slpDiscoveryEnabled")]
         public bool SlpDiscoveryEnabled {
            get {return mSlpDiscoveryEnabled;}
            set {mSlpDiscoveryEnabled = value;}
         }

         [Optional]
         [FilteredAs ("slpDiscoveryMethod")]
         public string SlpDiscoveryMethod_ {
            // Uses the same underscore naming as ISnsDiscoveryMethod_, here forced by the nested
            // SlpDiscoveryMethod type.
            get {return mSlpDiscoveryMethod_;}
            set {mSlpDiscoveryMethod_ = value;}
         }

         [Optional]
         [FilteredAs ("slpHost")]
         public string SlpHost {
            get {return mSlpHost;}
            set {mSlpHost = value;}
         }

         [FilteredAs ("staticTargetDiscoveryEnabled")]
         public bool StaticTargetDiscoveryEnabled {
            get {return mStaticTargetDiscoveryEnabled;}
            set {mStaticTargetDiscoveryEnabled = value;}
         }

         [FilteredAs ("sendTargetsDiscoveryEnabled")]
         public bool SendTargetsDiscoveryEnabled {
            get {return mSendTargetsDiscoveryEnabled;}
            set {mSendTargetsDiscoveryEnabled = value;}
         }

         // Fields
         protected bool mISnsDiscoveryEnabled = false;
         /// <summary>
         /// Every Optional string in this class starts null, while the bools start false.
         /// </summary>
         protected string mISnsDiscoveryMethod_ = null;
         protected string mISnsHost = null;
         protected bool mSlpDiscoveryEnabled = false;
         protected string mSlpDiscoveryMethod_ = null;
         protected string mSlpHost = null;
         protected bool mStaticTargetDiscoveryEnabled = false;
         protected bool mSendTargetsDiscoveryEnabled = false;
      } // end of class DiscoveryProperties

      /// <summary>
      /// Typed list of DiscoveryProperties objects.
      /// </summary>
      public class DiscoveryPropertiesArray : ArrayObject {
         public new DiscoveryProperties this [int index] {
            get {return (DiscoveryProperties) GetElement (index);}
         }

         public void Append (DiscoveryProperties item) {
            base.Append (item);
         }

         public void Remove (DiscoveryProperties item) {
            base.Remove (item);
         }
      } // end of class DiscoveryPropertiesArray

      /// <summary>
      /// One flag for each authentication scheme, telling whether its setting may be changed. Each
      /// starts false.
      /// </summary>
      public class AuthenticationCapabilities : DynamicData {
         #region Constructors

         public static new AuthenticationCapabilities NewInstance () {
            // Casts the result of DataObject.New, as the other factories do.
            return (AuthenticationCapabilities) DataObject.New (typeof(AuthenticationCapabilities));
         }


         #endregion

         // Properties
         [FilteredAs ("chapAuthSettable")]
         public bool ChapAuthSettable {
            get {return mChapAuthSettable;}
            set {mChapAuthSettable = value;}
         }

         [FilteredAs ("krb5AuthSettable")]
         public bool Krb5AuthSettable {
            get {return mKrb5AuthSettable;}
            set {mKrb5AuthSettable = value;}
         }

         [FilteredAs ("srpAuthSettable")]
         public bool SrpAuthSettable {
            get {return mSrpAuthSettable;}
            set {mSrpAuthSettable = value;}
         }

         [FilteredAs ("spkmAuthSettable")]
         public bool SpkmAuthSettable {
            get {return mSpkmAuthSettable;}
            set {mSpkmAuthSettable = value;}
         }

         // Fields
         protected bool mChapAuthSettable = false;
         protected bool mKrb5AuthSettable = false;
         protected bool mSrpAuthSettable = false;
         protected bool mSpkmAuthSettable = false;
      } // end of class AuthenticationCapabilities

      public class AuthenticationCapabilitiesArray : ArrayObject {
         public new AuthenticationCapabilities this [int index] {
            get {return (AuthenticationCapabilities) GetElement (index);}
         }

         public void Append (AuthenticationCapabilities item) {
            base.Append (item);
         }

         public void Remove (AuthenticationCapabilities item) {
            base.Remove (item);
         }
      } // end of class AuthenticationCapabilitiesArray

      /// <summary>
      /// Holds the current authentication settings. Only CHAP has an enabled flag, name and secret
      /// here, although the capabilities class lists four schemes.
      /// </summary>
      public class AuthenticationProperties : DynamicData {
         #region Constructors

         public static new AuthenticationProperties NewInstance () {
            return (AuthenticationProperties) DataObject.New (typeof(AuthenticationProperties));
         }


         #endregion

         // Properties
         [FilteredAs ("chapAuthEnabled")]
         public bool ChapAuthEnabled {
            get {return mChapAuthEnabled;}
            set {mChapAuthEnabled = value;}
         }

         [FilteredAs ("chapName")]
         [Optional]
         public string ChapName {
            // Optional: holds null until assigned and accepts null again later.
            get {return mChapName;}
            set {mChapName = value;}
         }

         [Optional]
         [FilteredAs ("chapSecret")]
         public string ChapSecret {
            // Optional string kept in the field as given; the getter returns the same reference
            // the setter received.
            get {return mChapSecret;}
            set {mChapSecret = value;}
         }

         // Fields
         protected bool mChapAuthEnabled = false;
         /// <summary>
         /// Both optional strings start null. That is the default for every Optional string in this
         /// file, while required strings such as IScsiName start as the empty string.
         /// </summary>
         protected string mChapName = null;
         protected string mChapSecret = null;
      } // end of class AuthenticationProperties

      public class AuthenticationPropertiesArray : ArrayObject {
         public new AuthenticationProperties this [int index] {
            get {return (AuthenticationProperties) GetElement (index);}
         }

         public void Append (AuthenticationProperties item) {
            base.Append (item);
         }

         public void Remove (AuthenticationProperties item) {
            base.Remove (item);
         }
      } // end of class AuthenticationPropertiesArray

      /// <summary>
      /// Flags for which IP settings may be changed: the address, the configuration method, the
      /// subnet mask, the gateway and two DNS servers.
      /// </summary>
      public class IPCapabilities : DynamicData {
         #region Constructors

         public static new IPCapabilities NewInstance () {
            return (IPCapabilities) DataObject.New (typeof(IPCapabilities));
         }


         #endregion

         // Properties
         [FilteredAs ("addressSettable")]
         public bool AddressSettable {
            get {return mAddressSettable;}
            set {mAddressSettable = value;}
         }

         [FilteredAs ("ipConfigurationMethodSettable")]
         public bool IpConfigurationMethodSettable {
            get {return mIpConfigurationMethodSettable;}
            set {mIpConfigurationMethodSettable = value;}
         }

         [FilteredAs ("subnetMaskSettable")]
         public bool SubnetMaskSettable {
            get {return mSubnetMaskSettable;}
            set {mSubnetMaskSettable = value;}
         }

         [FilteredAs ("defaultGatewaySettable")]
         public bool DefaultGatewaySettable {
            get {return mDefaultGatewaySettable;}
            set {mDefaultGatewaySettable = value;}
         }

         [FilteredAs ("primaryDnsServerAddressSettable")]
         public bool PrimaryDnsServerAddressSettable {
            get {return mPrimaryDnsServerAddressSettable;}
            set {mPrimaryDnsServerAddressSettable = value;}
         }

         [FilteredAs ("alternateDnsServerAddressSettable")]
         public bool AlternateDnsServerAddressSettable {
            get {return mAlternateDnsServerAddressSettable;}
            set {mAlternateDnsServerAddressSettable = value;}
         }

         // Fields
         protected bool mAddressSettable = false;
         /// <summary>
         /// All six flags start false.
         /// </summary>
         protected bool mIpConfigurationMethodSettable = false;
         protected bool mSubnetMaskSettable = false;
         protected bool mDefaultGatewaySettable = false;
         protected bool mPrimaryDnsServerAddressSettable = false;
         protected bool mAlternateDnsServerAddressSettable = false;
      } // end of class IPCapabilities

      public class IPCapabilitiesArray : ArrayObject {
         public new IPCapabilities this [int index] {
            get {return (IPCapabilities) GetElement (index);}
         }

         public void Append (IPCapabilities item) {
            base.Append (item);
         }

         public void Remove (IPCapabilities item) {
            base.Remove (item);
         }
      } // end of class IPCapabilitiesArray

      /// <summary>
      /// Holds the current IP settings. Every member except the DHCP flag is marked Optional and
      /// kept as a string, with no parsing of addresses.
      /// </summary>
      public class IPProperties : DynamicData {
         #region Constructors

         public static new IPProperties NewInstance () {
            return (IPProperties) DataObject.New (typeof(IPProperties));
         }


         #endregion

         // Properties
         [Optional]
         [FilteredAs ("mac")]
         public string Mac {
            get {return mMac;}
            set {mMac = value;}
         }

         [Optional]
         [FilteredAs ("address")]
         public string Address {
            get {return mAddress;}
            set {mAddress = value;}
         }

         [FilteredAs ("dhcpConfigurationEnabled")]
         public bool DhcpConfigurationEnabled {
            // The only member of this class not marked Optional; it defaults to false.
            get {return mDhcpConfigurationEnabled;}
            set {mDhcpConfigurationEnabled = value;}
         }

         [FilteredAs ("subnetMask")]
         [Optional]
         public string SubnetMask {
            get {return mSubnetMask;}
            set {mSubnetMask = value;}
         }

         [Optional]
         [FilteredAs ("defaultGateway")]
         public string DefaultGateway {
            get {return mDefaultGateway;}
            set {mDefaultGateway = value;}
         }

         [FilteredAs ("primaryDnsServerAddress")]
         [Optional]
         public string PrimaryDnsServerAddress {
            get {return mPrimaryDnsServerAddress;}
            set {mPrimaryDnsServerAddress = value;}
         }

         [FilteredAs ("alternateDnsServerAddress")]
         [Optional]
         public string AlternateDnsServerAddress {
            get {return mAlternateDnsServerAddress;}
            set {mAlternateDnsServerAddress = value;}
         }

         // Fields
         protected string mMac = null;
         /// <summary>
         /// All strings start null. Setting DhcpConfigurationEnabled neither clears nor fills them.
         /// </summary>
         protected string mAddress = null;
         protected bool mDhcpConfigurationEnabled = false;
         protected string mSubnetMask = null;
         protected string mDefaultGateway = null;
         protected string mPrimaryDnsServerAddress = null;
         protected string mAlternateDnsServerAddress = null;
      } // end of class IPProperties

      public class IPPropertiesArray : ArrayObject {
         public new IPProperties this [int index] {
            get {return (IPProperties) GetElement (index);}
         }

         public void Append (IPProperties item) {
            base.Append (item);
         }

         public void Remove (IPProperties item) {
            base.Remove (item);
         }
      } // end of class IPPropertiesArray

      /// <summary>
      /// One configured send-target entry: a required address and an optional port.
      /// </summary>
      public class SendTarget : DynamicData {
         #region Constructors

         public static new SendTarget NewInstance () {
            return (SendTarget) DataObject.New (typeof(SendTarget));
         }


         #endregion

         // Properties
         [FilteredAs ("address")]
         public string Address {
            // Required, so it starts as the empty string rather than null. The setter still stores
            // null if given null.
            get {return mAddress;}
            set {mAddress = value;}
         }

         [Optional]
         [FilteredAs ("port")]
         public IntOptional Port {
            // IntOptional reference that stays null until a port is assigned.
            get {return mPort;}
            set {mPort = value;}
         }

         // Fields
         protected string mAddress = "";
         /// <summary>
         /// Starts null, like every IntOptional field in this file.
         /// </summary>
         protected IntOptional mPort = null;
      } // end of class SendTarget

      public class SendTargetArray : ArrayObject {
         public new SendTarget this [int index] {
            get {return (SendTarget) GetElement (index);}
         }

         public void Append (SendTarget item) {
            base.Append (item);
         }

         public void Remove (SendTarget item) {
            base.Remove (item);
         }
      } // end of class SendTargetArray

      /// <summary>
      /// One configured static target: an address, an optional port and a required iSCSI name.
      /// </summary>
      public class StaticTarget : DynamicData {
         #region Constructors

         public static new StaticTarget NewInstance () {
            return (StaticTarget) DataObject.New (typeof(StaticTarget));
         }


         #endregion

         // Properties
         [FilteredAs ("address")]
         public string Address {
            get {return mAddress;}
            set {mAddress = value;}
         }

         [FilteredAs ("port")]
         [Optional]
         public IntOptional Port {
            get {return mPort;}
            set {mPort = value;}
         }

         [FilteredAs ("iScsiName")]
         public string IScsiName {
            // Required string defaulting to the empty string, like Address.
            get {return mIScsiName;}
            set {mIScsiName = value;}
         }

         // Fields
         protected string mAddress = "";
         /// <summary>
         /// Port stays null until assigned, so an unset port can be told apart from any assigned
         /// one.
         /// </summary>
         protected IntOptional mPort = null;
         protected string mIScsiName = "";
      } // end of class StaticTarget

      public class StaticTargetArray : ArrayObject {
         public new StaticTarget this [int index] {
            get {return (StaticTarget) GetElement (index);}
         }

         public void Append (StaticTarget item) {
            base.Append (item);
         }

         public void Remove (StaticTarget item) {
            base.Remove (item);
         }
      } // end of class StaticTargetArray

      #region Constructors

      /// <summary>
      /// Factory for the adapter. The cast to InternetScsiHba throws InvalidCastException if
      /// DataObject.New returns another type.
      /// </summary>
      public static new InternetScsiHba NewInstance () {
         return (InternetScsiHba) DataObject.New (typeof(InternetScsiHba));
      }


      #endregion

      // Properties
      [FilteredAs ("isSoftwareBased")]
      public bool IsSoftwareBased {
         // Getter only, so the value changes only through the protected field, from this class or
         // a subclass.
         get {return mIsSoftwareBased;}
      }

      [FilteredAs ("discoveryCapabilities")]
      public DiscoveryCapabilities DiscoveryCapabilities_ {
         // Ends in an underscore because the nested class DiscoveryCapabilities takes the plain
         // name. The reference is read-only, but the returned object has public setters, so
         // callers can still change its flags; only replacing the object is blocked.
         // AuthenticationCapabilities_ and IpCapabilities work the same way.
         get {return mDiscoveryCapabilities_;}
      }

      [FilteredAs ("discoveryProperties")]
      public DiscoveryProperties DiscoveryProperties_ {
         // Unlike the capabilities, the properties object can be replaced as a whole. Assigning
         // null is accepted and leaves the getter returning null.
         get {return mDiscoveryProperties_;}
         set {mDiscoveryProperties_ = value;}
      }

      [FilteredAs ("authenticationCapabilities")]
      public AuthenticationCapabilities AuthenticationCapabilities_ {
         get {return mAuthenticationCapabilities_;}
      }

      [FilteredAs ("authenticationProperties")]
      public AuthenticationProperties AuthenticationProperties_ {
         get {return mAuthenticationProperties_;}
         set {mAuthenticationProperties_ = value;}
      }

      [FilteredAs ("ipCapabilities")]
      public IPCapabilities IpCapabilities {
         // Spelled IpCapabilities, which differs in case from the nested IPCapabilities type, so
         // C# sees no clash and no underscore is needed.
         get {return mIpCapabilities;}
      }

      [FilteredAs ("ipProperties")]
      public IPProperties IpProperties {
         get {return mIpProperties;}
         set {mIpProperties = value;}
      }

      [FilteredAs ("iScsiName")]
      public string IScsiName {
         // Required name, defaulting to the empty string; IScsiAlias below is its optional
         // companion and defaults to null.
         get {return mIScsiName;}
         set {mIScsiName = value;}
      }

      [FilteredAs ("iScsiAlias")]
      [Optional]
      public string IScsiAlias {
         get {return mIScsiAlias;}
         set {mIScsiAlias = value;}
      }

      [FilteredAs ("configuredSendTarget")]
      [Optional]
      public SendTargetArray ConfiguredSendTarget {
         // The array reference is optional and starts null, so check for null before indexing or
         // appending. An empty array and a null reference are distinct states.
         get {return mConfiguredSendTarget;}
         set {mConfiguredSendTarget = value;}
      }

      [FilteredAs ("configuredStaticTarget")]
      [Optional]
      public StaticTargetArray ConfiguredStaticTarget {
         // Same null default as ConfiguredSendTarget, holding StaticTarget entries.
         get {return mConfiguredStaticTarget;}
         set {mConfiguredStaticTarget = value;}
      }

      [FilteredAs ("maxSpeedMb")]
      [Optional]
      public IntOptional MaxSpeedMb {
         // Both speed values are held as IntOptional and stay null until assigned.
         get {return mMaxSpeedMb;}
         set {mMaxSpeedMb = value;}
      }

      [FilteredAs ("currentSpeedMb")]
      [Optional]
      public IntOptional CurrentSpeedMb {
         get {return mCurrentSpeedMb;}
         set {mCurrentSpeedMb = value;}
      }

      // Fields
      protected bool mIsSoftwareBased = false;
      /// <summary>
      /// Object-valued fields start null. Each capability or property getter returns null until a
      /// value is set, by a setter or, for the read-only ones, by this class or a subclass.
      /// </summary>
      protected DiscoveryCapabilities mDiscoveryCapabilities_ = null;
      protected DiscoveryProperties mDiscoveryProperties_ = null;
      protected AuthenticationCapabilities mAuthenticationCapabilities_ = null;
      protected AuthenticationProperties mAuthenticationProperties_ = null;
      protected IPCapabilities mIpCapabilities = null;
      protected IPProperties mIpProperties = null;
      /// <summary>
      /// The required name starts as the empty string; the optional alias, arrays and speed fields
      /// start null.
      /// </summary>
      protected string mIScsiName = "";
      protected string mIScsiAlias = null;
      protected SendTargetArray mConfiguredSendTarget = null;
      protected StaticTargetArray mConfiguredStaticTarget = null;
      protected IntOptional mMaxSpeedMb = null;
      protected IntOptional mCurrentSpeedMb = null;
   } // end of class InternetScsiHba

   /// <summary>
   /// Typed list of adapters, declared at namespace level beside the class rather than nested
   /// inside it.
   /// </summary>
   public class InternetScsiHbaArray : ArrayObject {
      public new InternetScsiHba this [int index] {
         get {return (InternetScsiHba) GetElement (index);}
      }

      public void Append (InternetScsiHba item) {
         base.Append (item);
      }

      public void Remove (InternetScsiHba item) {
         base.Remove (item);
      }
   } // end of class InternetScsiHbaArray

   /// <summary>
   /// IP address settings: a DHCP flag with an optional address and subnet mask, each set
   /// separately.
   /// </summary>
   public class IpConfig : DynamicData {
      #region Constructors

      public static new IpConfig NewInstance () {
         return (IpConfig) DataObject.New (typeof(IpConfig));
      }


      #endregion

      // Properties
      [FilteredAs ("dhcp")]
      public bool Dhcp {
         // Defaults to false. IpAddress and SubnetMask are kept whatever this flag holds.
         get {return mDhcp;}
         set {mDhcp = value;}
      }

      [FilteredAs ("ipAddress")]
      [Optional]
      public string IpAddress {
         get {return mIpAddress;}
         set {mIpAddress = value;}
      }

      [Optional]
      [FilteredAs ("subnetMask")]
      public string SubnetMask {
         get {return mSubnetMask;}
         set {mSubnetMask = value;}
      }

      // Fields
      protected bool mDhcp = false;
      protected string mIpAddress = null;
      protected string mSubnetMask = null;
   } // end of class IpConfig

   public class IpConfigArray : ArrayObject {
      public new IpConfig this [int index] {
         get {return (IpConfig) GetElement (index);}
      }

      public void Append (IpConfig item) {
         base.Append (item);
      }

      public void Remove (IpConfig item) {
         base.Remove (item);
      }
   } // end of class IpConfigArray

   /// <summary>
   /// Routing settings: an optional default gateway and an optional gateway device, both strings
   /// that start null.
   /// </summary>
   public class IpRouteConfig : DynamicData {
      #region Constructors

      public static new IpRouteConfig NewInstance () {
         return (IpRouteConfig) DataObject.New (typeof(IpRouteConfig));
      }


      #endregion

      // Properties
      [FilteredAs ("defaultGateway")]
      [Optional]
      public string DefaultGateway {
         // Stored as given; nothing relates it to GatewayDevice.
         get {return mDefaultGateway;}
         set {mDefaultGateway = value;}
      }

      [FilteredAs ("gatewayDevice")]
      [Optional]
      public string GatewayDevice {
         get {return mGatewayDevice;}
         set {mGatewayDevice = value;}
      }

      // Fields
      protected string mDefaultGateway = null;
      protected string mGatewayDevice = null;
   } // end of class IpRouteConfig

   /// <summary>
   /// Typed list of IpRouteConfig entries, the last of the array wrappers here.
   /// </summary>
   public class IpRouteConfigArray : ArrayObject {
      public new IpRouteConfig this [int index] {
         get {return (IpRouteConfig) GetElement (index);}
      }

      public void Append (IpRouteConfig item) {
         base.Append (item);
      }

      public void Remove (IpRouteConfig item) {
         base.Remove (item);
      }
   } // end of class IpRouteConfigArray

} // end of namespace Vmomi.Host
