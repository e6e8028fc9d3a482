/*
 * Typed property paths and method names for the service instance object, which derives from
 * PropertyContainer directly. ServerClock is a leaf path, while Capability and Content return
 * typed nodes. The nested HostVMotionCompatibility class describes a separate data type whose root
 * comes from its own static PropertyPath.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi {
   public class ServiceInstance : PropertyContainer {
      public static ServiceInstance PropertyPath {
         get { return new ServiceInstance(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.ServiceInstance);
      internal ServiceInstance(Type pt, string pp) : base(pt, pp) { }
      public VirtualInfrastructure.PropertyPath ServerClock {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "serverClock"); }
      }
      public Capability Capability {
         get { return new Capability(_Provider, _Path + _Resolver + "capability"); }
      }
      public ServiceInstanceContent Content {
         get { return new ServiceInstanceContent(_Provider, _Path + _Resolver + "content"); }
      }
      /// <summary>
      /// Operations use lowercase-first strings; the last three are accessors for the three getters
      /// above.
      /// </summary>
      public static MethodName CurrentTime = new MethodName("currentTime");
      public static MethodName RetrieveContent = new MethodName("retrieveContent");
      public static MethodName RetrieveInternalContent = new MethodName("retrieveInternalContent");
      public static MethodName ValidateMigration = new MethodName("validateMigration");
      public static MethodName QueryVMotionCompatibility = new MethodName("queryVMotionCompatibility");
      public static MethodName GetServerClock = new MethodName("GetServerClock");
      public static MethodName GetCapability = new MethodName("GetCapability");
      public static MethodName GetContent = new MethodName("GetContent");
      /// <summary>
      /// Its Host getter reuses the HostSystem node, so chains below "host" gain all of
      /// HostSystem's getters. Compatibility yields a string array node.
      /// </summary>
      public class HostVMotionCompatibility : DynamicData {
         public static ServiceInstance.HostVMotionCompatibility PropertyPath {
            get { return new ServiceInstance.HostVMotionCompatibility(MirroredType, ""); }
         }
         /// <summary>
         /// Separate from the outer MirroredType; the nested root is built from this field.
         /// </summary>
         private static Type MirroredType = typeof(global::Vmomi.ServiceInstance.HostVMotionCompatibility);
         internal HostVMotionCompatibility(Type pt, string pp) : base(pt, pp) { }
         public HostSystem Host {
            get { return new HostSystem(_Provider, _Path + _Resolver + "host"); }
         }
         public StringArray Compatibility {
            get { return new StringArray(_Provider, _Path + _Resolver + "compatibility"); }
         }
      }
   }
}
