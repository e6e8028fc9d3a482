using System;

using VirtualInfrastructure;

using Vmomi.Event;

namespace  Vmomi {

   /// <summary>
   /// The <code>ServiceInstance</code> should be considered as a "well-known object".
   /// <p>There is a single instance of a client facing <code>ServiceInstance</code> on a <code>HostAgent</code>.</p>
   /// <p>There are two instances of <code>ServiceInstance</code> managed object on a <code>VirtualCenter</code>.</p>
   /// <p>The service instances disambiguate <code>HostAgent</code> or <code>ServerAgent</code> and encapsulate misc. functionality.</p>
   /// <p>There are two instances of <code>ServiceInstance</code> on <code>VirtualCenter</code> in order to <i>avoid name collisions</i>
   /// and to simplify navigation through the containment hierarchy.</p>
   /// <p>The <code>ServiceInstance</code> has an optional name. If no name is supplied the moref of the object defaults to ServiceInstance.
   /// If a name is provided, it should be a valid XML NMTOKEN, in that case the moref of the object is "ServiceInstance/NMTOKEN".</p>
   /// <p>All identifiers are controlled via the {@link #content}.</p>
   /// <ul>
   /// <li>One instance will point at the root folder of the service beneath it.</li>
   /// <li>Another instance on <code>VirtualCenter</code> will point at all <code>ServerAgent</code>s managed by the <code>VirtualCenter</code>.</li>
   /// </ul>
   /// <p>It also encapsulates the methods provided by Service.</p>
   /// </summary>
   public class ServiceInstance : ManagedObject {

      /// <summary>
      /// Internal: callers receive the service instance from the library and cannot construct one.
      /// </summary>
      internal ServiceInstance() {}

       /// <summary>
       /// The current time at this <code>ServiceInstance</code>.
       /// </summary>
       [RequiresPrivilege ("System.View"), PropertyAccessor("serverClock")]
       public DateTime GetServerClock () {
         // The reply is unboxed to DateTime; any other reply type throws InvalidCastException.
         return (DateTime)InvokeMethod(
            "GetServerClock",
            new Object [] {}
         );
      }

      [RequiresPrivilege ("System.View"), Async, PropertyAccessor("serverClock")]
      public MethodInvocation GetServerClock (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "GetServerClock",
            new Object [] {}
         );
      }

      /// <summary>
      /// This is the service-level Capability in namespace Vmomi, not Vmomi.Host.Capability used by
      /// HostSystem.
      /// </summary>
      [RequiresPrivilege ("System.View"), PropertyAccessor("capability")]
      public Capability GetCapability () {
         return (Capability)InvokeMethod (
            "GetCapability",
            new Object [] {}
         );
      }

      [RequiresPrivilege ("System.View"), PropertyAccessor("capability"), Async]
      public MethodInvocation GetCapability(MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h,
            "GetCapability",
            new Object[] {}
         );
      }

      /// <summary>
      /// <p>This is the same as {@link #content}. It is needed for back compatibility.</p>
      /// </summary>
      /// <returns>ServiceInstanceContent Information about the functionality supported by this <code>ServiceInstance</code>.</returns>
      [RequiresPrivilege ("System.Anonymous"), PropertyAccessor("content")]
      public ServiceInstanceContent GetContent () {
         // Needs only System.Anonymous, so the call can be made before login. The content is
         // reached through the "content" property.
         return (ServiceInstanceContent)InvokeMethod(
            "GetContent",
            new Object [] {}
         );
      }

      [RequiresPrivilege ("System.Anonymous"), PropertyAccessor("content"), Async]
      public MethodInvocation GetContent (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "GetContent",
            new Object [] {}
         );
      }

      /// <summary>
      /// The current time at this <code>ServiceInstance</code>.
      /// </summary>
      /// <returns>Calendar: User's timezone time.</returns>
      [RequiresPrivilege("System.View")]
      public DateTime CurrentTime ()
      {
         // Separate remote operation from GetServerClock, although both return the service time.
         // Each uses its own method name.
         return (DateTime)InvokeMethod(
            "CurrentTime",
            new Object [] {}
         );
      }

      [RequiresPrivilege ("System.View"), Async]
      public MethodInvocation CurrentTime (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "CurrentTime",
            new Object [] {}
         );
      }

      /// <summary>
      /// Returns the contents of the service instance.
      /// </summary>
      [RequiresPrivilege ("System.Anonymous")]
      public ServiceInstanceContent RetrieveContent ()
      {
         // Also System.Anonymous, so it is usable before login.
         return (ServiceInstanceContent)InvokeMethod (
            "RetrieveContent",
            new Object[] {}
         );
      }

      [RequiresPrivilege ("System.Anonymous"), Async]
      public MethodInvocation RetrieveContent (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "RetrieveContent",
            new Object[] {}
         );
      }

      /// <summary>
      /// Anonymous like RetrieveContent, but returns a different content type under its own
      /// operation name.
      /// </summary>
      [RequiresPrivilege ("System.Anonymous")]
      public InternalServiceInstanceContent RetrieveInternalContent ()
      {
         return (InternalServiceInstanceContent)InvokeMethod (
            "RetrieveInternalContent",
            new Object[] {}
         );
      }

      [RequiresPrivilege ("System.Anonymous"), Async]
      public MethodInvocation RetrieveInternalContent (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "RetrieveInternalContent",
            new Object[] {}
         );
      }

      /// <summary>
      /// Names for the kinds of migration test. The testType argument of ValidateMigration is a
      /// StringArray, not this enum.
      /// </summary>
      public enum ValidateMigrationTestType {
         SourceTests,
         CompatibilityTests,
         DiskAccessibilityTests,
         ResourceTests
      }

      /// <summary>
      /// Typed array over ArrayObject. The hidden Append and Remove call base explicitly, which
      /// avoids recursion.
      /// </summary>
      public class ValidateMigrationTestTypeArray : ArrayObject {
         public ValidateMigrationTestTypeArray () : base() {}

         public ValidateMigrationTestType this [int index] {
            get {
               return (ValidateMigrationTestType)GetElement (index);
            }
         }

         public new void Append (ValidateMigrationTestType item) {
            base.Append (item);
         }

         public new void Remove (ValidateMigrationTestType item) {
            base.Remove (item);
         }
      }

      /// <summary>
      /// Same pattern as ConnectionStateOptional. A null reference means unset, and the conversion
      /// to the enum throws on null.
      /// </summary>
      public class ValidateMigrationTestTypeOptional : OptionalValue {
         public static implicit operator ValidateMigrationTestType(ValidateMigrationTestTypeOptional obj) {
            return (ValidateMigrationTestType) obj.mValue;
         }

         public static implicit operator ValidateMigrationTestTypeOptional(ValidateMigrationTestType val) {
            return new ValidateMigrationTestTypeOptional(val);
         }

         public static bool operator ==(ValidateMigrationTestTypeOptional obj, ValidateMigrationTestType val) {
            // A null optional never equals a value.
            return (obj != null) && object.Equals(obj.mValue, val);
         }

         public static bool operator !=(ValidateMigrationTestTypeOptional obj, ValidateMigrationTestType val) {
            return !(obj == val);
         }

         public override bool Equals(object other) {
            return object.Equals(mValue, other);
         }

         public override int GetHashCode() {
            return mValue.GetHashCode();
         }

         internal ValidateMigrationTestTypeOptional() {}

         private ValidateMigrationTestTypeOptional(ValidateMigrationTestType val) : base (val) {}
      }

      /// <summary>
      /// This operation checks to see if a set of virtual machines can be migrated to
      /// a host or resource pool, and optionally into a given power state. It provides two
      /// ways for clients to learn about potential migration problems. First, a successful completion of the
      /// method with a non-empty <code>Error</code> array means that the migration
      /// validation tests completed, but discovered potential problems. The returned
      /// array of <code>Error</code> objects indicate the potential errors that were
      /// discovered. Second, any unexpected errors encountered while attempting
      /// the validation result in a <code>Fault</code>. If the tests completed with no
      /// problems, then successful completion of the operation is all that is required.
      /// </summary>
      /// <param name="vm">The set of virtual machines to be validated for migration</param>
      /// <param name="state">The validation test should be done by attempting to
      /// transition the virtual machine to this power state. For example, see if the
      /// given virtual machines can be powered on or suspended to a specific target.
      /// If not specified, then no power state validation is done. May be included only for
      /// legacy reasons.</param>
      /// <param name="testType">Specifies the set of tests to performed. If not specified
      /// all migration validation tests are run. This argument must not be set to an
      /// empty array; that is, there must be at least 1 test identifier specified. The
      /// names of tests and its meanings are determined by the server.</param>
      /// <param name="pool">The resource pool target that the validation test should
      /// be done against. This parameter is for use in VirtualCenter only. The input
      /// virtual machines may be fully migrated into the target pool including all
      /// host and datastore bindings. This parameter is mutually exclusive with the
      /// host parameter. You must supply only one or the other, but not both. For an 
      /// ESX host, it has two predefined resource pools. One is the "Resources" 
      /// resource pool and the other is the "ha-root-pool" resource pool. The 
      /// "Resources"  resource pool is the root resource pool of a standalone host. 
      /// The "Resources" resource pool cannot be destroyed or renamed. 
      /// </param>
      /// <param name="host">The host target that the validation test should be done
      /// against. This parameter can also be used with VirtualCenter, in which case
      /// actual migration of the virtual machine is not done, but it looks at the list
      /// of valid hosts in the system to determine if the VM can be migrated over to
      /// it. This parameter is mutually exclusive with the pool parameter. You must
      /// supply only one or the other, but not both.</param>
      /// <returns>An array of (<seealso>Error</seealso>)s indicating any problems encountered during
      /// validation. An empty array indicates that no problems were encountered. </returns>

      public EventArray ValidateMigration (
         VirtualMachineArray vm,
         [Optional] VirtualMachine.PowerStateOptional state,
         [Optional] StringArray testType,
         [Optional, RequiresPrivilege("Resource.AssignVMToPool")] ResourcePool pool,
         [Optional] HostSystem host
      )
      {
         // The five arguments must keep the order vm, state, testType, pool, host. Unset optionals
         // are sent as null in their slots. pool and host are mutually exclusive, and this method
         // does not check that. An empty returned array means no problems were found, and a fault
         // means the tests could not run.
         return (EventArray)InvokeMethod("ValidateMigration",
            new Object [] {
               vm, state, testType, pool, host
            }
         );
      }

      /// <summary>
      /// No privilege attribute on the method itself; the requirement is declared on the pool
      /// parameter, as in the synchronous form.
      /// </summary>
      [Async]
      public MethodInvocation ValidateMigration (
         VirtualMachineArray vm,
         [Optional] VirtualMachine.PowerStateOptional state,
         [Optional] StringArray testType,
         [Optional, RequiresPrivilege("Resource.AssignVMToPool")] ResourcePool pool,
         [Optional] HostSystem host,
         MethodInvocationReturnHandler h
      )
      {
         // Same argument order as the synchronous ValidateMigration.
         return InvokeMethod (h,"ValidateMigration",
            new Object [] {
               vm, state, testType, pool, host
            }
         );
      }

      /// <summary>
      /// Names for the kinds of compatibility. QueryVMotionCompatibility takes its compatibility
      /// filter as strings, not as this enum.
      /// </summary>
      public enum VMotionCompatibilityType {
         Cpu,
         Software
      }

      public class VMotionCompatibilityTypeArray : ArrayObject {
         public VMotionCompatibilityTypeArray () : base() {}

         public VMotionCompatibilityType this [int index] {
            get {
               return (VMotionCompatibilityType)GetElement (index);
            }
         }

         public new void Append (VMotionCompatibilityType item) {
            base.Append (item);
         }

         public new void Remove (VMotionCompatibilityType item) {
            base.Remove (item);
         }
      }

      /// <summary>
      /// A null reference means unset. Converting a null optional to the enum throws
      /// NullReferenceException.
      /// </summary>
      public class VMotionCompatibilityTypeOptional : OptionalValue {
         public static implicit operator VMotionCompatibilityType(VMotionCompatibilityTypeOptional obj) {
            return (VMotionCompatibilityType) obj.mValue;
         }

         public static implicit operator VMotionCompatibilityTypeOptional(VMotionCompatibilityType val) {
            return new VMotionCompatibilityTypeOptional(val);
         }

         public static bool operator ==(VMotionCompatibilityTypeOptional obj, VMotionCompatibilityType val) {
            return (obj != null) && object.Equals(obj.mValue, val);
         }

         public static bool operator !=(VMotionCompatibilityTypeOptional obj, VMotionCompatibilityType val) {
            return !(obj == val);
         }

         public override bool Equals(object other) {
            return object.Equals(mValue, other);
         }

         public override int GetHashCode() {
            return mValue.GetHashCode();
         }

         internal VMotionCompatibilityTypeOptional() {}

         private VMotionCompatibilityTypeOptional(VMotionCompatibilityType val) : base (val) {}
      }

      /// <summary>
      /// Result record for one host. Fields are protected and exposed read-only, so values are set
      /// only by the library or by subclasses.
      /// </summary>
      public class HostVMotionCompatibility : DynamicData {
         public static new HostVMotionCompatibility NewInstance() {
            // Created through DataObject.New rather than a constructor, so instances come from the
            // library's data-object factory.
            return (HostVMotionCompatibility) DataObject.New(typeof(HostVMotionCompatibility));
         }

         /// <summary>
         /// FilteredAs ties the property to the field name "host" in the reply; renaming the C#
         /// member leaves that name unchanged.
         /// </summary>
         [FilteredAs("host")]
         public HostSystem Host {
            get { return mHost; }
         }

         /// <summary>
         /// Optional: Compatibility may be null when the reply has no compatibility list for the
         /// host.
         /// </summary>
         [Optional, FilteredAs("compatibility")]
         public StringArray Compatibility {
            get { return mCompatibility; }
         }

         protected HostSystem mHost = null;
         protected StringArray mCompatibility = null;
      }

      /// <summary>
      /// Unlike the other arrays here it declares no constructor, so it uses the implicit public
      /// parameterless constructor.
      /// </summary>
      public class HostVMotionCompatibilityArray : ArrayObject {
         public HostVMotionCompatibility this [int index] {
            get {
               return (HostVMotionCompatibility)GetElement (index);
            }
         }
         public new void Append (HostVMotionCompatibility item) {
            base.Append (item);
         }
         public new void Remove (HostVMotionCompatibility item) {
            base.Remove (item);
         }
      }

      /// <summary>
      /// QueryVMotionCompatibility returns the host CPU and version compatibility mode
      /// of vmotion for a virtual machine on a list of hosts. The host CPU and version
      /// compatibility is judged primarily on its ability to provide and export the
      /// CPU resources and versions needed to support a virtual machine.
      /// As such a host with a more complex CPU and version is guaranteed to be listed
      /// as compatible as a host with a simpler CPU and version, even if the host
      /// with a simpler CPU is not a strict subset of the more complex one.
      /// A server may elect to list a host as compatible for its finer implementation
      /// dependent reasons.
      /// The results are advisory in nature and the actual migration operation
      /// may fail later for other reasons.
      /// </summary>

      [RequiresPrivilege ("Resource.QueryVMotion")]
      public HostVMotionCompatibilityArray QueryVMotionCompatibility (
         VirtualMachine vm,
         HostSystemArray host,
         [Optional] StringArray compatibility
      )
      {
         // Argument order is vm, host list, then the optional compatibility filter, which is sent
         // as null when omitted. The results are advisory, and a later migration may still fail.
         return (HostVMotionCompatibilityArray)InvokeMethod("QueryVMotionCompatibility",
            new Object [] {
               vm, host, compatibility
            }
         );

      }

      [RequiresPrivilege ("Resource.QueryVMotion"), Async]
      public MethodInvocation QueryVMotionCompatibility (
         VirtualMachine vm, HostSystemArray host, [Optional] StringArray compatibility,
         MethodInvocationReturnHandler h
      )
      {
         // Same argument order as the synchronous form.
         return InvokeMethod (h,"QueryVMotionCompatibility",
            new Object [] {
               vm, host, compatibility
            }
         );
      }
   }

   /// <summary>
   /// Typed array of service instances. Append and Remove call base explicitly, which avoids
   /// recursion.
   /// </summary>
   public class ServiceInstanceArray : ArrayObject {
      public ServiceInstanceArray () {}

      public ServiceInstance this [int index] {
         get {
            return (ServiceInstance)GetElement (index);
         }
      }

      public new void Append (ServiceInstance item) {
         base.Append (item);
      }

      public new void Remove (ServiceInstance item) {
         base.Remove (item);
      }
   }
}
