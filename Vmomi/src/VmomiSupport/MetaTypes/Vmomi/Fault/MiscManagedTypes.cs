/*
 * Builds typed property paths over a set of fault types. Each class keeps the fault type it
 * mirrors in a private static MirroredType. Its static PropertyPath makes a root instance from
 * that type and an empty path. Each instance property makes a new object from _Provider and the
 * current _Path, joined by _Resolver to the field's lower-camel name, so chained reads grow the
 * path one step at a time. Every constructor passes its two arguments unchanged to the base, so
 * derived classes also offer what their bases expose, such as AtSourceHost and FailedHost on the
 * VMotion... subclasses.
 */
#pragma warning disable 1591

namespace VmomiSupport.MetaTypes.Vmomi.Fault {
   using System;
   using VirtualInfrastructure;

   /// <summary>
   /// Declares no properties of its own, so paths that start here reach only the members inherited
   /// from MigrationFault.
   /// </summary>
   public class UncommittedUndoableDisk : MigrationFault {
      /// <summary>
      /// Internal, so code outside this assembly gets instances only from the static PropertyPath
      /// or from properties of other meta classes.
      /// </summary>
      internal UncommittedUndoableDisk(System.Type pt, String pp) : base(pt, pp) {}
      /// <summary>
      /// Every read builds a fresh root with an empty path and caches nothing, so two reads give
      /// distinct objects that start from the same place.
      /// </summary>
      public static UncommittedUndoableDisk PropertyPath { get { return new UncommittedUndoableDisk(MirroredType, ""); } }
      /// <summary>
      /// The global:: prefix matters because, inside this namespace,
      /// Vmomi.Fault.UncommittedUndoableDisk would bind to VmomiSupport.MetaTypes.Vmomi and name
      /// this meta class instead of the mirrored type. The field is declared after PropertyPath but
      /// is initialised before the getter first reads it.
      /// </summary>
      static System.Type MirroredType = typeof(global::Vmomi.Fault.UncommittedUndoableDisk);
   }

   public class UncustomizableGuest : CustomizationFault {
      internal UncustomizableGuest(System.Type pt, String pp) : base(pt, pp) {}
      public static UncustomizableGuest PropertyPath { get { return new UncustomizableGuest(MirroredType, ""); } }
      /// <summary>
      /// In a type position, PropertyPath names the plain path type and not the static member of
      /// the same name, because type lookup skips properties. Example:
      /// UncustomizableGuest.PropertyPath.UncustomizableGuestOS starts from the root's empty path
      /// and appends _Resolver and "uncustomizableGuestOS".
      /// </summary>
      public PropertyPath UncustomizableGuestOS { get { return new PropertyPath(_Provider, _Path + _Resolver + "uncustomizableGuestOS"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.UncustomizableGuest);
   }

   public class UnexpectedCustomizationFault : CustomizationFault {
      internal UnexpectedCustomizationFault(System.Type pt, String pp) : base(pt, pp) {}
      public static UnexpectedCustomizationFault PropertyPath { get { return new UnexpectedCustomizationFault(MirroredType, ""); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.UnexpectedCustomizationFault);
   }

   public class UnsupportedDatastore : VmConfigFault {
      internal UnsupportedDatastore(System.Type pt, String pp) : base(pt, pp) {}
      public static UnsupportedDatastore PropertyPath { get { return new UnsupportedDatastore(MirroredType, ""); } }
      /// <summary>
      /// Returns a Datastore meta object rather than a plain PropertyPath, keeping the same
      /// _Provider so the chain can carry on into Datastore's own members.
      /// </summary>
      public Datastore Datastore { get { return new Datastore(_Provider, _Path + _Resolver + "datastore"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.UnsupportedDatastore);
   }

   public class UnsupportedGuest : InvalidVmConfig {
      internal UnsupportedGuest(System.Type pt, String pp) : base(pt, pp) {}
      public static UnsupportedGuest PropertyPath { get { return new UnsupportedGuest(MirroredType, ""); } }
      public PropertyPath UnsupportedGuestOS { get { return new PropertyPath(_Provider, _Path + _Resolver + "unsupportedGuestOS"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.UnsupportedGuest);
   }

   public class UnsupportedVmxLocation : VmConfigFault {
      internal UnsupportedVmxLocation(System.Type pt, String pp) : base(pt, pp) {}
      public static UnsupportedVmxLocation PropertyPath { get { return new UnsupportedVmxLocation(MirroredType, ""); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.UnsupportedVmxLocation);
   }

   public class UserNotFound : VimFault {
      internal UserNotFound(System.Type pt, String pp) : base(pt, pp) {}
      public static UserNotFound PropertyPath { get { return new UserNotFound(MirroredType, ""); } }
      /// <summary>
      /// Principal and Unresolved are separate leaves, each appending its own segment to the same
      /// _Path.
      /// </summary>
      public PropertyPath Principal { get { return new PropertyPath(_Provider, _Path + _Resolver + "principal"); } }
      public PropertyPath Unresolved { get { return new PropertyPath(_Provider, _Path + _Resolver + "unresolved"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.UserNotFound);
   }

   /// <summary>
   /// Five classes below derive from this one and inherit AtSourceHost and FailedHost, so
   /// VMotionLinkDown.PropertyPath.FailedHost builds "failedHost" under a VMotionLinkDown root.
   /// </summary>
   public class VMotionInterfaceIssue : MigrationFault {
      internal VMotionInterfaceIssue(System.Type pt, String pp) : base(pt, pp) {}
      public static VMotionInterfaceIssue PropertyPath { get { return new VMotionInterfaceIssue(MirroredType, ""); } }
      public PropertyPath AtSourceHost { get { return new PropertyPath(_Provider, _Path + _Resolver + "atSourceHost"); } }
      public PropertyPath FailedHost { get { return new PropertyPath(_Provider, _Path + _Resolver + "failedHost"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.VMotionInterfaceIssue);
   }

   public class VMotionLinkCapacityLow : VMotionInterfaceIssue {
      internal VMotionLinkCapacityLow(System.Type pt, String pp) : base(pt, pp) {}
      /// <summary>
      /// Hides the PropertyPath inherited from VMotionInterfaceIssue, so reading it through this
      /// class name gives a VMotionLinkCapacityLow root with this class's MirroredType.
      /// </summary>
      public static VMotionLinkCapacityLow PropertyPath { get { return new VMotionLinkCapacityLow(MirroredType, ""); } }
      /// <summary>
      /// Declared here and again on VMotionLinkDown rather than on the shared base, so
      /// VMotionNotConfigured and the other siblings have no Network step.
      /// </summary>
      public PropertyPath Network { get { return new PropertyPath(_Provider, _Path + _Resolver + "network"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.VMotionLinkCapacityLow);
   }

   public class VMotionLinkDown : VMotionInterfaceIssue {
      internal VMotionLinkDown(System.Type pt, String pp) : base(pt, pp) {}
      public static VMotionLinkDown PropertyPath { get { return new VMotionLinkDown(MirroredType, ""); } }
      public PropertyPath Network { get { return new PropertyPath(_Provider, _Path + _Resolver + "network"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.VMotionLinkDown);
   }

   public class VMotionNotConfigured : VMotionInterfaceIssue {
      internal VMotionNotConfigured(System.Type pt, String pp) : base(pt, pp) {}
      public static VMotionNotConfigured PropertyPath { get { return new VMotionNotConfigured(MirroredType, ""); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.VMotionNotConfigured);
   }

   public class VMotionNotLicensed : VMotionInterfaceIssue {
      internal VMotionNotLicensed(System.Type pt, String pp) : base(pt, pp) {}
      public static VMotionNotLicensed PropertyPath { get { return new VMotionNotLicensed(MirroredType, ""); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.VMotionNotLicensed);
   }

   public class VMotionNotSupported : VMotionInterfaceIssue {
      internal VMotionNotSupported(System.Type pt, String pp) : base(pt, pp) {}
      public static VMotionNotSupported PropertyPath { get { return new VMotionNotSupported(MirroredType, ""); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.VMotionNotSupported);
   }

   public class VMotionProtocolIncompatible : MigrationFault {
      internal VMotionProtocolIncompatible(System.Type pt, String pp) : base(pt, pp) {}
      public static VMotionProtocolIncompatible PropertyPath { get { return new VMotionProtocolIncompatible(MirroredType, ""); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.VMotionProtocolIncompatible);
   }

   public class VirtualHardwareCompatibilityIssue : VmConfigFault {
      internal VirtualHardwareCompatibilityIssue(System.Type pt, String pp) : base(pt, pp) {}
      public static VirtualHardwareCompatibilityIssue PropertyPath { get { return new VirtualHardwareCompatibilityIssue(MirroredType, ""); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.VirtualHardwareCompatibilityIssue);
   }

   /// <summary>
   /// Derives from VirtualHardwareCompatibilityIssue, which itself adds nothing over VmConfigFault,
   /// so its paths reach only VmConfigFault's members.
   /// </summary>
   public class VirtualHardwareVersionNotSupported : VirtualHardwareCompatibilityIssue {
      internal VirtualHardwareVersionNotSupported(System.Type pt, String pp) : base(pt, pp) {}
      public static VirtualHardwareVersionNotSupported PropertyPath { get { return new VirtualHardwareVersionNotSupported(MirroredType, ""); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.VirtualHardwareVersionNotSupported);
   }

   /// <summary>
   /// Like every class here, an instance carries only the path it was built with; building a child
   /// never changes the parent.
   /// </summary>
   public class VolumeEditorError : CustomizationFault {
      internal VolumeEditorError(System.Type pt, String pp) : base(pt, pp) {}
      public static VolumeEditorError PropertyPath { get { return new VolumeEditorError(MirroredType, ""); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.VolumeEditorError);
   }

   /// <summary>
   /// Adds no fields, so only the root and MigrationFault's inherited steps are available from it.
   /// </summary>
   public class WillModifyConfigCpuRequirements : MigrationFault {
      internal WillModifyConfigCpuRequirements(System.Type pt, String pp) : base(pt, pp) {}
      public static WillModifyConfigCpuRequirements PropertyPath { get { return new WillModifyConfigCpuRequirements(MirroredType, ""); } }
      static System.Type MirroredType = typeof(global::Vmomi.Fault.WillModifyConfigCpuRequirements);
   }

}
#pragma warning restore 1591
