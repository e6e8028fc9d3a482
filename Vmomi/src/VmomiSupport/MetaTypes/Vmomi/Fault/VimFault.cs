/*
 * Provides path wrappers for fault types of global::Vmomi.Fault, built like the event wrappers: a
 * private MirroredType, a static PropertyPath root with an empty path, and field properties that
 * append _Resolver and a name string to _Path. VimFault extends MethodFault and is the base of
 * VmConfigFault and VmToolsUpgradeFault, while the rest extend RuntimeFault, InvalidArgument,
 * SecurityError or NotEnoughLicenses. None of them has an Array companion.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Fault {
   public class DatabaseError : RuntimeFault {
      internal DatabaseError(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Fault.DatabaseError);
      public static new VmomiSupport.MetaTypes.Vmomi.Fault.DatabaseError PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Fault.DatabaseError(MirroredType, ""); }
      }
   }
   /// <summary>
   /// Derives from InvalidArgument, so ConflictingProperty sits beside whatever paths that base
   /// declares.
   /// </summary>
   public class IncompatibleSetting : InvalidArgument {
      internal IncompatibleSetting(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Fault.IncompatibleSetting);
      public static new VmomiSupport.MetaTypes.Vmomi.Fault.IncompatibleSetting PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Fault.IncompatibleSetting(MirroredType, ""); }
      }


      /// <summary>
      /// A leaf PropertyPath; from a root it is just _Resolver + "conflictingProperty".
      /// </summary>
      public PropertyPath ConflictingProperty {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "conflictingProperty"); }
      }
   }
   public class NoPermission : SecurityError {
      internal NoPermission(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Fault.NoPermission);
      public static new VmomiSupport.MetaTypes.Vmomi.Fault.NoPermission PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Fault.NoPermission(MirroredType, ""); }
      }


      /// <summary>
      /// Object and PrivilegeId are both leaves added below the paths of SecurityError, so nothing
      /// chains after them.
      /// </summary>
      public PropertyPath Object {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "object"); }
      }
      public PropertyPath PrivilegeId {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "privilegeId"); }
      }
   }
   /// <summary>
   /// Adds no fields to MethodFault. Its two subclasses here, VmConfigFault and
   /// VmToolsUpgradeFault, add none either, so they differ only in their root type.
   /// </summary>
   public class VimFault : MethodFault {
      internal VimFault(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Fault.VimFault);
      public static new VmomiSupport.MetaTypes.Vmomi.Fault.VimFault PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Fault.VimFault(MirroredType, ""); }
      }
   }
   public class VmConfigFault : VimFault {
      internal VmConfigFault(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Fault.VmConfigFault);
      public static new VmomiSupport.MetaTypes.Vmomi.Fault.VmConfigFault PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Fault.VmConfigFault(MirroredType, ""); }
      }
   }
   public class VmLimitLicense : NotEnoughLicenses {
      internal VmLimitLicense(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Fault.VmLimitLicense);
      public static new VmomiSupport.MetaTypes.Vmomi.Fault.VmLimitLicense PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Fault.VmLimitLicense(MirroredType, ""); }
      }


      /// <summary>
      /// The only field VmLimitLicense adds on top of NotEnoughLicenses, giving _Path + _Resolver +
      /// "limit".
      /// </summary>
      public PropertyPath Limit {
         get { return new PropertyPath(_Provider, _Path + _Resolver + "limit"); }
      }
   }
   public class VmToolsUpgradeFault : VimFault {
      internal VmToolsUpgradeFault(Type pt, string pp) : base (pt, pp) {
      }

      static Type MirroredType = typeof(global::Vmomi.Fault.VmToolsUpgradeFault);
      public static new VmomiSupport.MetaTypes.Vmomi.Fault.VmToolsUpgradeFault PropertyPath {
         get { return new VmomiSupport.MetaTypes.Vmomi.Fault.VmToolsUpgradeFault(MirroredType, ""); }
      }
   }
}
