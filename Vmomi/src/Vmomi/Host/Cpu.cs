/*
 * Defines data objects and a managed-object proxy for host connection and CPU scheduling.
 * ConnectSpec carries settable connection parameters, ConnectInfo exposes read-only details about
 * a host, its VMs, networks and datastores, and CpuIdInfo holds a CPUID level with register
 * strings. CpuSchedulerSystem forwards hyperthreading operations to InvokeMethod by method-name
 * string. Each data type is built through a static NewInstance that passes its own Type to
 * DataObject.New and casts the result, and its properties carry FilteredAs wire names, with
 * Optional marking those that may be absent. Each Array class wraps ArrayObject with a typed
 * indexer, Append and Remove.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using VirtualInfrastructure;

namespace Vmomi.Host
{
   public class ConnectInfo : DynamicData
   {
      /// <summary>
      /// The cast succeeds only if DataObject.New returns an object of the requested type; anything
      /// else throws InvalidCastException here.
      /// </summary>
      public static ConnectInfo NewInstance() {
         return (ConnectInfo)DataObject.New(typeof(ConnectInfo));
      }

      /// <summary>
      /// ConnectInfo offers getters only, so its values can be filled only through the protected
      /// fields, from this class or a subclass.
      /// </summary>
      [FilteredAs("serverIp")]
      [VirtualInfrastructure.Optional]
      public string ServerIp {
         get { return mServerIp; }
      }


      /// <summary>
      /// Host is the one ConnectInfo member without the Optional attribute, so it is the one
      /// treated as required.
      /// </summary>
      [FilteredAs("host")]
      public Summary Host {
         get { return mHost; }
      }


      [FilteredAs("vm")]
      [VirtualInfrastructure.Optional]
      public Vmomi.Vm.SummaryArray Vm {
         get { return mVm; }
      }


      [VirtualInfrastructure.Optional]
      [FilteredAs("vimAccountNameRequired")]
      public BoolOptional VimAccountNameRequired {
         get { return mVimAccountNameRequired; }
      }


      [VirtualInfrastructure.Optional]
      [FilteredAs("clusterSupported")]
      public BoolOptional ClusterSupported {
         get { return mClusterSupported; }
      }


      [VirtualInfrastructure.Optional]
      [FilteredAs("network")]
      public NetworkInfoArray Network {
         get { return mNetwork; }
      }


      [FilteredAs("datastore")]
      [VirtualInfrastructure.Optional]
      public DatastoreInfoArray Datastore {
         get { return mDatastore; }
      }


      /// <summary>
      /// All fields start null; until they are filled, every getter returns null, including the
      /// non-optional Host.
      /// </summary>
      protected string mServerIp = null;
      protected Summary mHost = null;
      protected Vmomi.Vm.SummaryArray mVm = null;
      protected BoolOptional mVimAccountNameRequired = null;
      protected BoolOptional mClusterSupported = null;
      protected NetworkInfoArray mNetwork = null;
      protected DatastoreInfoArray mDatastore = null;

      
      public class NetworkInfo : DynamicData
      {
         public static new NetworkInfo NewInstance() {
            return (NetworkInfo)DataObject.New(typeof(NetworkInfo));
         }

         [FilteredAs("summary")]
         public Network.Summary Summary {
            get { return mSummary; }
         }


         protected Network.Summary mSummary = null;

      }

      public class NetworkInfoArray : ArrayObject
      {
        /// <summary>
        /// The indexer casts whatever the base returns; an element of another type throws
        /// InvalidCastException on read.
        /// </summary>
        public new NetworkInfo this[int index] { get { return (NetworkInfo)GetElement(index); } }
        public void Append(NetworkInfo item)  { base.Append(item); }
        public void Remove(NetworkInfo item)  { base.Remove(item); }
      }

      /// <summary>
      /// NewNetworkInfo adds no members; it differs from NetworkInfo only in the runtime type
      /// handed to DataObject.New.
      /// </summary>
      public class NewNetworkInfo : NetworkInfo
      {
         public static new NewNetworkInfo NewInstance() {
            return (NewNetworkInfo)DataObject.New(typeof(NewNetworkInfo));
         }

      }

      /// <summary>
      /// This is a separate ArrayObject, not a subclass of NetworkInfoArray, so it can't be
      /// assigned to ConnectInfo.Network.
      /// </summary>
      public class NewNetworkInfoArray : ArrayObject
      {
        public new NewNetworkInfo this[int index] { get { return (NewNetworkInfo)GetElement(index); } }
        public void Append(NewNetworkInfo item)  { base.Append(item); }
        public void Remove(NewNetworkInfo item)  { base.Remove(item); }
      }

      public class DatastoreInfo : DynamicData
      {
         public static new DatastoreInfo NewInstance() {
            return (DatastoreInfo)DataObject.New(typeof(DatastoreInfo));
         }

         [FilteredAs("summary")]
         public Datastore.Summary Summary {
            get { return mSummary; }
         }


         protected Datastore.Summary mSummary = null;

      }

      public class DatastoreInfoArray : ArrayObject
      {
        public new DatastoreInfo this[int index] { get { return (DatastoreInfo)GetElement(index); } }
        public void Append(DatastoreInfo item)  { base.Append(item); }
        public void Remove(DatastoreInfo item)  { base.Remove(item); }
      }

      /// <summary>
      /// DatastoreExistsInfo and DatastoreNameConflictInfo each add a NewDatastoreName to
      /// DatastoreInfo; the subclass itself tells the two cases apart.
      /// </summary>
      public class DatastoreExistsInfo : DatastoreInfo
      {
         public static new DatastoreExistsInfo NewInstance() {
            return (DatastoreExistsInfo)DataObject.New(typeof(DatastoreExistsInfo));
         }

         [FilteredAs("newDatastoreName")]
         public string NewDatastoreName {
            get { return mNewDatastoreName; }
         }


         /// <summary>
         /// Defaults to an empty string, not null, so the getter never returns null before a value
         /// is set.
         /// </summary>
         protected string mNewDatastoreName = "";

      }

      public class DatastoreExistsInfoArray : ArrayObject
      {
        public new DatastoreExistsInfo this[int index] { get { return (DatastoreExistsInfo)GetElement(index); } }
        public void Append(DatastoreExistsInfo item)  { base.Append(item); }
        public void Remove(DatastoreExistsInfo item)  { base.Remove(item); }
      }

      public class DatastoreNameConflictInfo : DatastoreInfo
      {
         public static new DatastoreNameConflictInfo NewInstance() {
            return (DatastoreNameConflictInfo)DataObject.New(typeof(DatastoreNameConflictInfo));
         }

         [FilteredAs("newDatastoreName")]
         public string NewDatastoreName {
            get { return mNewDatastoreName; }
         }


         /// <summary>
         /// Same empty-string default as DatastoreExistsInfo, kept in a separate field because the
         /// two classes are siblings.
         /// </summary>
         protected string mNewDatastoreName = "";

      }

      public class DatastoreNameConflictInfoArray : ArrayObject
      {
        public new DatastoreNameConflictInfo this[int index] { get { return (DatastoreNameConflictInfo)GetElement(index); } }
        public void Append(DatastoreNameConflictInfo item)  { base.Append(item); }
        public void Remove(DatastoreNameConflictInfo item)  { base.Remove(item); }
      }
   }

   /// <summary>
   /// Typed wrapper for a list of ConnectInfo results; reads cast each element to ConnectInfo.
   /// </summary>
   public class ConnectInfoArray : ArrayObject
   {
     public new ConnectInfo this[int index] { get { return (ConnectInfo)GetElement(index); } }
     public void Append(ConnectInfo item)  { base.Append(item); }
     public void Remove(ConnectInfo item)  { base.Remove(item); }
   }




   /// <summary>
   /// Unlike ConnectInfo, every ConnectSpec property has a setter, so callers fill it directly
   /// after NewInstance.
   /// </summary>
   public class ConnectSpec : DynamicData
   {
      public static ConnectSpec NewInstance() {
         return (ConnectSpec)DataObject.New(typeof(ConnectSpec));
      }

      [VirtualInfrastructure.Optional]
      [FilteredAs("hostName")]
      public string HostName {
         get { return mHostName; }
         set { mHostName = value; }
      }


      [VirtualInfrastructure.Optional]
      [FilteredAs("port")]
      public IntOptional Port {
         // IntOptional lets an unset port stay null instead of reading as 0.
         get { return mPort; }
         set { mPort = value; }
      }


      [VirtualInfrastructure.Optional]
      [FilteredAs("userName")]
      public string UserName {
         get { return mUserName; }
         set { mUserName = value; }
      }


      [VirtualInfrastructure.Optional]
      [FilteredAs("password")]
      public string Password {
         get { return mPassword; }
         set { mPassword = value; }
      }


      [FilteredAs("vmFolder")]
      [VirtualInfrastructure.Optional]
      public Folder VmFolder {
         get { return mVmFolder; }
         set { mVmFolder = value; }
      }


      /// <summary>
      /// Force is a plain bool with no Optional marker, so it is always present and is false unless
      /// set.
      /// </summary>
      [FilteredAs("force")]
      public bool Force {
         get { return mForce; }
         set { mForce = value; }
      }


      [FilteredAs("vimAccountName")]
      [VirtualInfrastructure.Optional]
      public string VimAccountName {
         get { return mVimAccountName; }
         set { mVimAccountName = value; }
      }


      [FilteredAs("vimAccountPassword")]
      [VirtualInfrastructure.Optional]
      public string VimAccountPassword {
         get { return mVimAccountPassword; }
         set { mVimAccountPassword = value; }
      }


      protected string mHostName = null;
      protected IntOptional mPort = null;
      protected string mUserName = null;
      protected string mPassword = null;
      protected Folder mVmFolder = null;
      protected bool mForce = false;
      protected string mVimAccountName = null;
      protected string mVimAccountPassword = null;

   }

   public class ConnectSpecArray : ArrayObject
   {
     public new ConnectSpec this[int index] { get { return (ConnectSpec)GetElement(index); } }
     public void Append(ConnectSpec item)  { base.Append(item); }
     public void Remove(ConnectSpec item)  { base.Remove(item); }
   }

   /// <summary>
   /// Holds one CPUID leaf: a level, an optional vendor and the four register values as strings
   /// rather than integers.
   /// </summary>
   public class CpuIdInfo : DynamicData
   {
      public static CpuIdInfo NewInstance() {
         return (CpuIdInfo)DataObject.New(typeof(CpuIdInfo));
      }

      [FilteredAs("level")]
      public int Level {
         // Level is a non-optional int whose default is -1, so an object never given a level reads
         // -1 rather than 0.
         get { return mLevel; }
         set { mLevel = value; }
      }


      [VirtualInfrastructure.Optional]
      [FilteredAs("vendor")]
      public string Vendor {
         get { return mVendor; }
         set { mVendor = value; }
      }


      [FilteredAs("eax")]
      [VirtualInfrastructure.Optional]
      public string Eax {
         get { return mEax; }
         set { mEax = value; }
      }


      [VirtualInfrastructure.Optional]
      [FilteredAs("ebx")]
      public string Ebx {
         get { return mEbx; }
         set { mEbx = value; }
      }


      [FilteredAs("ecx")]
      [VirtualInfrastructure.Optional]
      public string Ecx {
         get { return mEcx; }
         set { mEcx = value; }
      }


      [FilteredAs("edx")]
      [VirtualInfrastructure.Optional]
      public string Edx {
         get { return mEdx; }
         set { mEdx = value; }
      }


      /// <summary>
      /// Default -1 for an unassigned level; register and vendor fields start null.
      /// </summary>
      protected int mLevel = -1;
      protected string mVendor = null;
      protected string mEax = null;
      protected string mEbx = null;
      protected string mEcx = null;
      protected string mEdx = null;

   }

   public class CpuIdInfoArray : ArrayObject
   {
     public new CpuIdInfo this[int index] { get { return (CpuIdInfo)GetElement(index); } }
     public void Append(CpuIdInfo item)  { base.Append(item); }
     public void Remove(CpuIdInfo item)  { base.Remove(item); }
   }

   /// <summary>
   /// Proxy whose operations each come in two overloads: a blocking one that calls InvokeMethod
   /// with the name and returns its result, and an [Async] one that also passes a
   /// MethodInvocationReturnHandler and returns the MethodInvocation. None of the operations take
   /// arguments, so each passes an empty object array.
   /// </summary>
   public class CpuSchedulerSystem : ManagedObject
   {
      [PropertyAccessor("hyperthreadInfo")]
      [VirtualInfrastructure.Optional]
      public HyperThreadScheduleInfo GetHyperthreadInfo() {
      object[] args; object res;
      object[] _args0 = new object[] {};
      args = _args0;

      // The name string must match the remote operation's name, since InvokeMethod dispatches by
      // name rather than by this method's signature.
      res = InvokeMethod("GetHyperthreadInfo", args);
      // A null result casts to null without error, in line with the Optional attribute; a result
      // of another type throws InvalidCastException.
      return (HyperThreadScheduleInfo)res;
      }

      [Async]
      [PropertyAccessor("hyperthreadInfo")]
      [VirtualInfrastructure.Optional]
      public MethodInvocation GetHyperthreadInfo(MethodInvocationReturnHandler h) {
      object[] args;
      object[] _args0 = new object[] {};
      args = _args0;

      // Same name as the blocking overload, but the handler h goes along with it and the
      // MethodInvocation is returned uncast, so any result reaches the caller through that path.
      return InvokeMethod(h, "GetHyperthreadInfo", args);
      }

      /// <summary>
      /// Enabling and disabling carry the same privilege attribute, so a caller holding it can
      /// switch hyperthreading either way.
      /// </summary>
      [RequiresPrivilege("Host.Config.HyperThreading")]
      public void EnableHyperThreading() {
      object[] args;
      object[] _args0 = new object[] {};
      args = _args0;

      InvokeMethod("EnableHyperThreading", args);
      }

      [Async]
      [RequiresPrivilege("Host.Config.HyperThreading")]
      public MethodInvocation EnableHyperThreading(MethodInvocationReturnHandler h) {
      object[] args;
      object[] _args0 = new object[] {};
      args = _args0;

      return InvokeMethod(h, "EnableHyperThreading", args);
      }

      [RequiresPrivilege("Host.Config.HyperThreading")]
      public void DisableHyperThreading() {
      object[] args;
      object[] _args0 = new object[] {};
      args = _args0;

      // The blocking form discards InvokeMethod's return value, since the operation yields no
      // result.
      InvokeMethod("DisableHyperThreading", args);
      }

      [Async]
      [RequiresPrivilege("Host.Config.HyperThreading")]
      public MethodInvocation DisableHyperThreading(MethodInvocationReturnHandler h) {
      object[] args;
      object[] _args0 = new object[] {};
      args = _args0;

      return InvokeMethod(h, "DisableHyperThreading", args);
      }
      /// <summary>
      /// Internal constructor: code outside this assembly can't create instances with new.
      /// </summary>
      internal CpuSchedulerSystem() {}

      /// <summary>
      /// Type that GetHyperthreadInfo casts its result to; its three flags all default to false
      /// until set.
      /// </summary>
      public class HyperThreadScheduleInfo : DynamicData
      {
         public static new HyperThreadScheduleInfo NewInstance() {
            return (HyperThreadScheduleInfo)DataObject.New(typeof(HyperThreadScheduleInfo));
         }

         [FilteredAs("available")]
         public bool Available {
            get { return mAvailable; }
            set { mAvailable = value; }
         }


         [FilteredAs("active")]
         public bool Active {
            get { return mActive; }
            set { mActive = value; }
         }


         [FilteredAs("config")]
         public bool Config {
            get { return mConfig; }
            set { mConfig = value; }
         }


         protected bool mAvailable = false;
         protected bool mActive = false;
         protected bool mConfig = false;

      }

      /// <summary>
      /// Typed wrapper for a list of HyperThreadScheduleInfo; reads cast each element.
      /// </summary>
      public class HyperThreadScheduleInfoArray : ArrayObject
      {
        public new HyperThreadScheduleInfo this[int index] { get { return (HyperThreadScheduleInfo)GetElement(index); } }
        public void Append(HyperThreadScheduleInfo item)  { base.Append(item); }
        public void Remove(HyperThreadScheduleInfo item)  { base.Remove(item); }
      }

   }

   /// <summary>
   /// Holds proxy objects rather than data objects, with the same casting indexer and forwarding
   /// Append and Remove as the data arrays.
   /// </summary>
   public class CpuSchedulerSystemArray : ArrayObject
   {
     public new CpuSchedulerSystem this[int index] { get { return (CpuSchedulerSystem)GetElement(index); } }
     public void Append(CpuSchedulerSystem item)  { base.Append(item); }
     public void Remove(CpuSchedulerSystem item)  { base.Remove(item); }
   }


}
