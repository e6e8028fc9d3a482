/*
 * Builds typed property-path nodes for device option data, so code can name a nested field such as
 * connectOption.startConnected through C# members instead of hand-written strings. A chain starts
 * at a static PropertyPath property, which makes a node for the class's mirrored runtime type with
 * an empty path. Each member getter then makes a fresh child node that carries the same _Provider
 * and the parent's _Path extended by _Resolver and the field's wire name. No node caches or
 * changes anything, so every getter call allocates a new object.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi.Option;
using VmomiSupport;

namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
/// <summary>
/// Root node for device option data. Its nested connect and backing option classes are inherited by
/// subclass option types such as VirtualDiskOption and VirtualEthernetCardOption, which derive
/// their own backing options from them.
/// </summary>
public class VirtualDeviceOption : DynamicData {
   public class BackingOption : DynamicData {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDeviceOption.BackingOption);

      /// <summary>
      /// Internal, so code outside the assembly gets a node only from a static PropertyPath
      /// property or from a parent's getter. pt and pp pass straight to DynamicData.
      /// </summary>
      internal BackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      /// <summary>
      /// Starts a chain at this nested type with path "", so a first getter such as Type yields ""
      /// + _Resolver + "type".
      /// </summary>
      public static BackingOption PropertyPath {
         get { return new BackingOption(MirroredType, ""); }
      }

      public PropertyPath Type {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "type");
         }
      }
   }

   /// <summary>
   /// Adds fileNameExtensions to the inherited Type member. The disk backing options in
   /// VirtualDiskOption derive from this class to pick up both.
   /// </summary>
   public class FileBackingOption : BackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDeviceOption.FileBackingOption);

      internal FileBackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new FileBackingOption PropertyPath {
         get { return new FileBackingOption(MirroredType, ""); }
      }

      /// <summary>
      /// Typed as ChoiceOption rather than a plain PropertyPath, so the chain can go on into the
      /// choice option's own members.
      /// </summary>
      public ChoiceOption FileNameExtensions {
         get {
            return new ChoiceOption(_Provider, _Path + _Resolver + "fileNameExtensions");
         }
      }
   }

   public class DeviceBackingOption : BackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDeviceOption.DeviceBackingOption);

      internal DeviceBackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new DeviceBackingOption PropertyPath {
         get { return new DeviceBackingOption(MirroredType, ""); }
      }
   }

   public class RemoteDeviceBackingOption : BackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDeviceOption.RemoteDeviceBackingOption);

      internal RemoteDeviceBackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new RemoteDeviceBackingOption PropertyPath {
         get { return new RemoteDeviceBackingOption(MirroredType, ""); }
      }
   }

   public class PipeBackingOption : BackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDeviceOption.PipeBackingOption);

      internal PipeBackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new PipeBackingOption PropertyPath {
         get { return new PipeBackingOption(MirroredType, ""); }
      }
   }

   public class ConnectOption : DynamicData {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDeviceOption.ConnectOption);

      internal ConnectOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static ConnectOption PropertyPath {
         get { return new ConnectOption(MirroredType, ""); }
      }

      /// <summary>
      /// Traced from the root, VirtualDeviceOption.PropertyPath.ConnectOption_.StartConnected
      /// carries the root's _Provider and the path "" + _Resolver + "connectOption" + _Resolver +
      /// "startConnected".
      /// </summary>
      public BoolOption StartConnected {
         get {
            return new BoolOption(_Provider, _Path + _Resolver + "startConnected");
         }
      }

      public BoolOption AllowGuestControl {
         get {
            return new BoolOption(_Provider, _Path + _Resolver + "allowGuestControl");
         }
      }
   }

   /// <summary>
   /// Mirrored runtime type for the outer class. Each nested class keeps its own private field of
   /// the same name, which shadows this one inside it, so each static PropertyPath roots at its own
   /// type.
   /// </summary>
   private static Type MirroredType =
      typeof(global::Vmomi.Vm.Device.VirtualDeviceOption);

   internal VirtualDeviceOption(Type pt, string pp)
      : base(pt, pp) {
   }

   /// <summary>
   /// The new modifier hides the inherited static, so a chain begun here is typed
   /// VirtualDeviceOption. Subclasses repeat the pattern with their own types.
   /// </summary>
   public static new VirtualDeviceOption PropertyPath {
      get { return new VirtualDeviceOption(MirroredType, ""); }
   }

   public PropertyPath Type {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "type");
      }
   }

   /// <summary>
   /// The trailing underscore is needed because C# forbids a member and a nested type with the same
   /// name in one class, and ConnectOption is already a nested class here. The wire name stays
   /// "connectOption".
   /// </summary>
   public ConnectOption ConnectOption_ {
      get {
         return new ConnectOption(_Provider, _Path + _Resolver + "connectOption");
      }
   }

   public PropertyPath ControllerType {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "controllerType");
      }
   }

   public BoolOption AutoAssignController {
      get {
         return new BoolOption(_Provider, _Path + _Resolver + "autoAssignController");
      }
   }

   /// <summary>
   /// Returns a plain PropertyPath, not a BackingOption node, so BackingOption members cannot be
   /// chained from here. To reach them, start from a backing option class's own static
   /// PropertyPath.
   /// </summary>
   public PropertyPath BackingOption_ {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "backingOption");
      }
   }

   public PropertyPath DefaultBackingOptionIndex {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "defaultBackingOptionIndex");
      }
   }

   public PropertyPath LicensingLimit {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "licensingLimit");
      }
   }

   public PropertyPath Deprecated {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "deprecated");
      }
   }

   public PropertyPath PlugAndPlay {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "plugAndPlay");
      }
   }
}
}
