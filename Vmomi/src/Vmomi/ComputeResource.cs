// sdkWrapper/Vim.11/Public/ComputeResource.cs

#pragma warning disable 109

using System.Xml.Serialization;
using VirtualInfrastructure;
using VI  = VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// This managed entity represents a set of physical compute resources contributed by ESX hosts.
   /// This managed entity serves as the consumer of the physical compute resources.
   /// The decendents of this managed entity consume the subset of the compute resources allocated to them.
   /// </summary>
   public class ComputeResource : ManagedEntity
   {
      /// <summary>
      /// Each getter fetches the named remote property when called rather than reading a cached
      /// field. The "new" modifier hides a base member of the same name.
      /// </summary>
      [PropertyAccessor("resourcePool")][VI.Optional][VI.RequiresPrivilege("System.View")]
      public new ResourcePool GetResourcePool()
      {
         // This pattern repeats for every synchronous call: pack the arguments in order, invoke by
         // name, then cast the returned value.
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("GetResourcePool", args);
         // The cast throws if the remote result is of another type; a missing optional value comes
         // back as null.
         return ((ResourcePool) ret);
      }

      /// <summary>
      /// Asynchronous form. It returns at once with a MethodInvocation, and the result goes to
      /// handler h instead.
      /// </summary>
      [Async][PropertyAccessor("resourcePool")][VI.Optional][VI.RequiresPrivilege("System.View")]
      public new VI.MethodInvocation GetResourcePool(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetResourcePool", new object[]{});
      }

      /// <summary>
      /// Optional, so callers must allow a null result as well as an empty array.
      /// </summary>
      [PropertyAccessor("host")][VI.Optional][VI.RequiresPrivilege("System.View")]
      public HostSystemArray GetHost()
      {
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("GetHost", args);
         return ((HostSystemArray) ret);
      }

      [Async][PropertyAccessor("host")][VI.Optional][VI.RequiresPrivilege("System.View")]
      public VI.MethodInvocation GetHost(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetHost", new object[]{});
      }

      [PropertyAccessor("datastore")][VI.Optional]
      public DatastoreArray GetDatastore()
      {
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("GetDatastore", args);
         return ((DatastoreArray) ret);
      }

      [Async][PropertyAccessor("datastore")][VI.Optional]
      public VI.MethodInvocation GetDatastore(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetDatastore", new object[]{});
      }

      [PropertyAccessor("network")][VI.Optional]
      public NetworkArray GetNetwork()
      {
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("GetNetwork", args);
         return ((NetworkArray) ret);
      }

      [Async][PropertyAccessor("network")][VI.Optional]
      public VI.MethodInvocation GetNetwork(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetNetwork", new object[]{});
      }

      /// <summary>
      /// Not marked optional, unlike the other properties, so a value is expected here.
      /// </summary>
      [PropertyAccessor("summary")]
      public Summary GetSummary()
      {
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("GetSummary", args);
         return ((Summary) ret);
      }

      [Async][PropertyAccessor("summary")]
      public VI.MethodInvocation GetSummary(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetSummary", new object[]{});
      }

      /// <summary>
      /// The EnvironmentBrowser that represents the environment of this ComputeResource.
      /// It contains relevant information about the virtual machine configuration options
      /// that are available in this ComputeResource environment. For example,
      /// EnvironmentBrowser for this ComputeResource offers information about the virtual
      /// machine hardware supported in this particular environment.
      /// </summary>
      [PropertyAccessor("environmentBrowser")][VI.Optional][VI.RequiresPrivilege("System.View")]
      public EnvironmentBrowser GetEnvironmentBrowser()
      {
         object[] args;object ret;
         args = new object[]{};
         ret = InvokeMethod("GetEnvironmentBrowser", args);
         return ((EnvironmentBrowser) ret);
      }

      /// <summary>
      /// The EnvironmentBrowser that represents the environment of this ComputeResource.
      /// It contains relevant information about the virtual machine configuration options
      /// that are available in this ComputeResource environment. For example,
      /// EnvironmentBrowser for this ComputeResource offers information about the virtual
      /// machine hardware supported in this particular environment.
      /// </summary>
      [PropertyAccessor("environmentBrowser")][VI.Optional][VI.RequiresPrivilege("System.View")]
      [Async]
      public VI.MethodInvocation GetEnvironmentBrowser(VI.MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetEnvironmentBrowser", new object[]{});
      }

      /// <summary>
      /// Internal, so only this assembly can create proxies; callers get them back from remote
      /// calls.
      /// </summary>
      internal ComputeResource() {}

      /// <summary>
      /// Summary counters. Every number starts at -1, which marks it as not filled in, since 0 is a
      /// real count.
      /// </summary>
      public new class Summary : DynamicData
      {
         public static new Summary NewInstance()
         {
            return ((Summary) DataObject.New(typeof (Summary)));
         }
         #region Fields and (Auto-)Properties

         [VI.FilteredAs("totalCpu")]
         public int TotalCpu {get{return mTotalCpu;} set{mTotalCpu = value;}}

         [VI.FilteredAs("totalMemory")]
         public long TotalMemory {get{return mTotalMemory;} set{mTotalMemory = value;}}

         /// <summary>
         /// Core and thread counts have no setter; only the remote data supplies them.
         /// </summary>
         [VI.FilteredAs("numCpuCores")]
         public short NumCpuCores {get{return mNumCpuCores;}}

         [VI.FilteredAs("numCpuThreads")]
         public short NumCpuThreads {get{return mNumCpuThreads;}}

         [VI.FilteredAs("effectiveCpu")]
         public int EffectiveCpu {get{return mEffectiveCpu;} set{mEffectiveCpu = value;}}

         [VI.FilteredAs("effectiveMemory")]
         public long EffectiveMemory {get{return mEffectiveMemory;} set{mEffectiveMemory = value;}}

         [VI.FilteredAs("numHosts")]
         public int NumHosts {get{return mNumHosts;} set{mNumHosts = value;}}

         [VI.FilteredAs("numEffectiveHosts")]
         public int NumEffectiveHosts {get{return mNumEffectiveHosts;} set{mNumEffectiveHosts = value;}}

         [VI.FilteredAs("overallStatus")]
         public ManagedEntity.Status OverallStatus {get{return mOverallStatus;} set{mOverallStatus = value;}}

         #region Option
         #endregion Option

         /// <summary>
         /// Sentinel value: -1 means this field was never set.
         /// </summary>
         protected int mTotalCpu = -1;

         protected long mTotalMemory = -1;

         protected short mNumCpuCores = -1;

         protected short mNumCpuThreads = -1;

         protected int mEffectiveCpu = -1;

         protected long mEffectiveMemory = -1;

         protected int mNumHosts = -1;

         protected int mNumEffectiveHosts = -1;

         /// <summary>
         /// Gray is the starting status until a real one is supplied.
         /// </summary>
         protected ManagedEntity.Status mOverallStatus = ManagedEntity.Status.Gray;
         #endregion Fields and (Auto-)Properties
#pragma warning disable 109 // Needed for array covariance
#pragma warning restore 109 // Needed for array covariance
#pragma warning disable 109 // Needed for array covariance
#pragma warning restore 109 // Needed for array covariance


         public Summary() {}
      }

      /// <summary>
      /// Typed list of Summary elements.
      /// </summary>
      public class SummaryArray : VirtualInfrastructure.ArrayObject
      {
         /// <param name="index">zero-relative</param>
         /// <returns>the item, which may be null</returns>
         public new Summary this[int index] {get{return ((Summary) GetElement(index));}}
         #region Methods
         /// <param name="item">element to add</param>
         public void Append(Summary item)
         {
            base.Append(item);
         }
         /// <param name="item">element to remove</param>
         public void Remove(Summary item)
         {
            base.Remove(item);
         }
         #endregion Methods
      }
   }
   /// <summary>
   /// Typed list of ComputeResource proxies.
   /// </summary>
   public class ComputeResourceArray : VirtualInfrastructure.ArrayObject
   {
      /// <param name="index">zero-relative</param>
      /// <returns>the item, which may be null</returns>
      public new ComputeResource this[int index] {get{return ((ComputeResource) GetElement(index));}}
      #region Methods
      /// <param name="item">element to add</param>
      public void Append(ComputeResource item)
      {
         base.Append(item);
      }
      /// <param name="item">element to remove</param>
      public void Remove(ComputeResource item)
      {
         base.Remove(item);
      }
      #endregion Methods
   }
}
