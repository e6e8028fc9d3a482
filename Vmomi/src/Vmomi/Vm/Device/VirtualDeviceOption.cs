/*
 * Describes, for each kind of virtual device, the defaults and choices that apply before such a
 * device exists: its class, optional connect defaults, any controller requirement, the backing
 * choices with a default index, licensing limits, and deprecation and plug-and-play flags. Every
 * property is get-only over a protected field, so only code in this class hierarchy assigns the
 * values and other callers just read them. Backing choices form a small hierarchy under
 * BackingOption (file, device, remote device, pipe), and each type has a typed ArrayObject wrapper
 * whose indexer casts the stored element back. FileBackingOption adds a choice of file-name
 * extensions drawn from the FileExtension enum, with an OptionalValue wrapper that converts to and
 * from that enum implicitly.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;
using Vmomi.Option;

namespace Vmomi.Vm.Device {
   /// <summary>       Device Option Summary. This data object contains a brief summary and default
   /// configuration info of not-in-use vitual device of a particular type.<para>     You can
   /// hypothetically add new device with the default configuration at a later time if desired.</para>
   /// <para>   This is always exactly one instance per device type in a
   /// <see cref="VirtualDeviceOption"/>.</para></summary>
   public class VirtualDeviceOption : DynamicData {
      /// <summary>
      /// Creates the object through DataObject.New and casts the result. The typeof argument and
      /// the cast target must name the same type, or the cast throws InvalidCastException. Every
      /// NewInstance in this document follows this same pattern.
      /// </summary>
      public static VirtualDeviceOption NewInstance() {
         return (VirtualDeviceOption) DataObject.New(typeof(VirtualDeviceOption));
      }
      /// <summary>       Device Class.</summary>
      [FilteredAs("type")]
      public System.Type Type {
         get {
            return mType;
         }
      }
      /// <summary>       Connectivity Control setting for the device.
      /// <para>         Indicate the default values for a device with Connectivity Control.</para></summary>
      [FilteredAs("connectOption")]
      [Optional]
      public ConnectOption ConnectOption_ {  // 'connectOption' would clash with class name ConnectOption
         get {
            return mConnectOption_;
         }
      }
      /// <summary>       Controller Type.
      /// <para>   This is property is set only when the device has a requirement towards a
      /// controller.</para></summary>
      [FilteredAs("controllerType")]
      [Optional]
      public System.Type ControllerType {
         get {
            return mControllerType;
         }
      }
      /// <summary>       The value indicates if controller need not be specified to attach this
      /// device.</summary>
      [FilteredAs("autoAssignController")]
      [Optional]
      public BoolOption AutoAssignController {
         get {
            return mAutoAssignController;
         }
      }
      /// <summary>       Backing Option choices for this device.
      /// <para>         The provided information may vary from option to option depending on the
      /// platform on which the device is being virtualized.
      /// </para></summary>
      [FilteredAs("backingOption")]
      [Optional]
      public BackingOptionArray BackingOption_ {  // 'backingOption' would clash with class name BackingOption
         get {
            return mBackingOption_;
         }
      }
      /// <summary>       Index of default <see cref="BackingOption"/> choice for this device.</summary>
      [FilteredAs("defaultBackingOptionIndex")]
      [Optional]
      public IntOptional DefaultBackingOptionIndex {
         get {
            return mDefaultBackingOptionIndex;
         }
      }
      /// <summary>       Licensing restrictions for this device.
      /// <para>      The restrictions will be described in terms of some capacity that must be
      /// greater than some value. This free form specification allows the server to describe plural
      /// restrictions.</para></summary>
      [FilteredAs("licensingLimit")]
      [Optional]
      public PropertyPathArray LicensingLimit {
         get {
            return mLicensingLimit;
         }
      }
      /// <summary>       Whether device creation is deprecated.</summary>
      [FilteredAs("deprecated")]
      public bool Deprecated {
         get {
            return mDeprecated;
         }
      }
      /// <summary>       Whether the device supports plug and play.</summary>
      [FilteredAs("plugAndPlay")]
      public bool PlugAndPlay {
         get {
            return mPlugAndPlay;
         }
      }
      /// <summary>
      /// Backing storage for the get-only properties. The reference-typed fields start null, which
      /// is how an absent optional setting reads, and the two bool fields start false.
      /// </summary>
      protected System.Type mType;
      protected ConnectOption mConnectOption_;
      protected System.Type mControllerType;
      protected BoolOption mAutoAssignController;
      protected BackingOptionArray mBackingOption_;
      protected IntOptional mDefaultBackingOptionIndex;
      protected PropertyPathArray mLicensingLimit;
      protected bool mDeprecated;
      protected bool mPlugAndPlay;
      /// <summary>
      /// Base of every backing choice, carrying only the backing class. The file, device,
      /// remote-device and pipe options below extend it, so a BackingOptionArray can hold any of
      /// them, but its indexer returns them as BackingOption and callers must downcast to reach
      /// subclass members.
      /// </summary>
      public class BackingOption : DynamicData {
         public static BackingOption NewInstance() {
            return (BackingOption) DataObject.New(typeof(BackingOption));
         }
         /// <summary>       Backing Class for the option.</summary>
         [FilteredAs("type")]
         public System.Type Type {
            get {
               return mType;
            }
         }
         protected System.Type mType;
      }
      /// <summary>
      /// Typed view over ArrayObject. Append and Remove are declared new, not override, so the
      /// element type is enforced only when the call goes through a BackingOptionArray reference.
      /// Through an ArrayObject reference the inherited methods run without that restriction.
      /// </summary>
      public class BackingOptionArray : ArrayObject {
         public BackingOption this[int index] {
            get {
               // Throws InvalidCastException if an element of another type was added through the
               // untyped inherited methods.
               return (BackingOption) GetElement(index);
            }
         }
         public new void Append(BackingOption item) {
            base.Append(item);
         }
         public  new void Remove(BackingOption item) {
            base.Remove(item);
         }
    }
      public class FileBackingOption : BackingOption  {
         public new static FileBackingOption NewInstance() {
            return (FileBackingOption) DataObject.New(typeof(FileBackingOption));
         }
         /// <summary>
         /// Wraps a FileExtension so that it may be absent. The implicit conversions let a bare
         /// enum value be assigned where the wrapper is expected and read back without a cast.
         /// </summary>
         public class FileExtensionOptional : OptionalValue {
            public static implicit operator FileExtension(FileExtensionOptional obj) {
               // obj must not be null, because dereferencing a null wrapper here throws
               // NullReferenceException.
               return (FileExtension) obj.mValue;
            }
            public static implicit operator FileExtensionOptional(FileExtension val) {
               return new FileExtensionOptional(val);
            }
            public static bool operator ==(FileExtensionOptional obj, FileExtension val) {
               // A null wrapper compares unequal to every FileExtension; obj != null binds to
               // reference comparison because null cannot convert to the enum. Example: a wrapper
               // holding Vmdk gives true for == FileExtension.Vmdk and false for ==
               // FileExtension.Iso.
               return obj != null && Object.Equals(obj.mValue, val);
            }
            public static bool operator !=(FileExtensionOptional obj, FileExtension val) {
               return !(obj == val);
            }
            public override bool Equals(object other) {
               // Compares the wrapped value with the argument exactly as passed, so a wrapper
               // holding Flp returns true for Equals(FileExtension.Flp).
               return Object.Equals(this.mValue, other);
            }
            public override int GetHashCode() {
               return this.mValue.GetHashCode();
            }
            /// <summary>
            /// The internal constructor leaves the value unset. The private one is reached only
            /// through the implicit conversion from FileExtension.
            /// </summary>
            internal FileExtensionOptional() {}
            FileExtensionOptional(FileExtension val) : base(val) {}
         }
         public class FileExtensionArray : ArrayObject {
            public FileExtension this[int index] {
               get {
                  return (FileExtension) GetElement(index);
               }
            }
            public new void Append(FileExtension item) {
               // The cast to object stops this call from binding back to this same method, which
               // would recurse without end. The call reaches the inherited overload instead.
               Append((object) item);
            }
            public new void Remove(FileExtension item) {
               Remove((object) item);
            }
         }
         /// <summary>       These are used to filter type of disk backings (iso, floppy, disk, raw) that can be used for particular Virtual device.</summary>
         public enum FileExtension {
            Iso,
            Flp,
            Vmdk,
            Dsk,
            Rdm,
         }
       /// <summary>       Option filter for the name of a file(invalid for runtime info).</summary>
       [FilteredAs("fileNameExtensions")]
       [Optional]
       public ChoiceOption FileNameExtensions {
          get {
             return mFileNameExtensions;
          }
       }
       protected ChoiceOption mFileNameExtensions;
      }
      public class FileBackingOptionArray : ArrayObject {
         public FileBackingOption this[int index] {
            get {
               return (FileBackingOption) GetElement(index);
            }
         }
         public new void Append(FileBackingOption item) {
            base.Append(item);
         }
         public  new void Remove(FileBackingOption item) {
            base.Remove(item);
         }
    }
      /// <summary>
      /// The device, remote-device and pipe backing choices add no members of their own. In a
      /// BackingOptionArray they differ from BackingOption, and from each other, only by runtime
      /// type.
      /// </summary>
      public class DeviceBackingOption : BackingOption  {
         public new static DeviceBackingOption NewInstance() {
            return (DeviceBackingOption) DataObject.New(typeof(DeviceBackingOption));
         }
      }
      public class DeviceBackingOptionArray : ArrayObject {
         public DeviceBackingOption this[int index] {
            get {
               return (DeviceBackingOption) GetElement(index);
            }
         }
         public new void Append(DeviceBackingOption item) {
            base.Append(item);
         }
         public  new void Remove(DeviceBackingOption item) {
            base.Remove(item);
         }
    }
      public class RemoteDeviceBackingOption : BackingOption  {
         public new static RemoteDeviceBackingOption NewInstance() {
            return (RemoteDeviceBackingOption) DataObject.New(typeof(RemoteDeviceBackingOption));
         }
      }
      public class RemoteDeviceBackingOptionArray : ArrayObject {
         public RemoteDeviceBackingOption this[int index] {
            get {
               return (RemoteDeviceBackingOption) GetElement(index);
            }
         }
         public new void Append(RemoteDeviceBackingOption item) {
            base.Append(item);
         }
         public  new void Remove(RemoteDeviceBackingOption item) {
            base.Remove(item);
         }
    }
      public class PipeBackingOption : BackingOption  {
         public new static PipeBackingOption NewInstance() {
            return (PipeBackingOption) DataObject.New(typeof(PipeBackingOption));
         }
      }
      public class PipeBackingOptionArray : ArrayObject {
         public PipeBackingOption this[int index] {
            get {
               return (PipeBackingOption) GetElement(index);
            }
         }
         public new void Append(PipeBackingOption item) {
            base.Append(item);
         }
         public  new void Remove(PipeBackingOption item) {
            base.Remove(item);
         }
    }
      /// <summary>
      /// Default connectivity settings for a device. Unlike the optional members of the outer
      /// option, neither BoolOption here carries an Optional attribute.
      /// </summary>
      public class ConnectOption : DynamicData {
         public new static ConnectOption NewInstance() {
            return (ConnectOption) DataObject.New(typeof(ConnectOption));
         }
         /// <summary>       Default Start Connected setting for the device.</summary>
         [FilteredAs("startConnected")]
         public BoolOption StartConnected {
            get {
               return mStartConnected;
            }
         }
         /// <summary>       Default Allow Guest Control setting for the device.</summary>
         [FilteredAs("allowGuestControl")]
         public BoolOption AllowGuestControl {
            get {
               return mAllowGuestControl;
            }
         }
         protected BoolOption mStartConnected;
         protected BoolOption mAllowGuestControl;
      }
      public class ConnectOptionArray : ArrayObject {
         public ConnectOption this[int index] {
            get {
               return (ConnectOption) GetElement(index);
            }
         }
         public new void Append(ConnectOption item) {
            base.Append(item);
         }
         public  new void Remove(ConnectOption item) {
            base.Remove(item);
         }
    }
   }
   /// <summary>       Device Options.
   /// <para>       <para>This contains an array of <see cref="VirtualDeviceOption"/>. There is not
   /// necessarily a one to one mapping between configured devices and device options. </para>
   /// </para></summary>
   public class VirtualDeviceOptionArray : ArrayObject {
      public VirtualDeviceOption this[int index] {
         get {
            return (VirtualDeviceOption) GetElement(index);
         }
      }
      public new void Append(VirtualDeviceOption item) {
         base.Append(item);
      }
      public  new void Remove(VirtualDeviceOption item) {
         base.Remove(item);
      }
    }
}
