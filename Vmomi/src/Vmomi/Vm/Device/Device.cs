/*
 * Declares the data objects that describe virtual machine devices, and the option objects that
 * report what each kind of device supports: CD-ROM backing choices, controllers for several bus
 * kinds, an Ethernet card and two sound cards. Every device and option type is created through its
 * static NewInstance, which passes its own exact type to VirtualInfrastructure.DataObject.New and
 * casts the result, so callers never use a constructor. Nearly every type is paired with an
 * ArrayObject subclass whose indexer, Append and Remove add only a cast or a narrower parameter
 * type over the untyped base members. Properties carry FilteredAs attributes with lower-camel
 * names. Those marked Optional hold reference-typed values that start null, and the option classes
 * expose getters only, over protected fields.
 */
using System;

namespace Vmomi.Vm.Device
{
   /// <summary>
   /// CD-ROM options add no fields of their own; the class groups the nested backing-option types
   /// and their typed arrays, which outside code names as VirtualCdromOption.IsoBackingOption and
   /// so on.
   /// </summary>
   public class VirtualCdromOption : VirtualDeviceOption
   {
      /// <summary>
      /// The cast succeeds when New returns a VirtualCdromOption or a subclass; a non-null result
      /// of any other type throws InvalidCastException here. The same pattern, with only the type
      /// changed, is repeated in every NewInstance below.
      /// </summary>
      public static VirtualCdromOption NewInstance()
      {
         return (VirtualCdromOption) VirtualInfrastructure.DataObject.New(typeof(VirtualCdromOption));
      }

      /// <summary>
      /// File-based backing for the CD-ROM; it inherits all its data from the file backing option
      /// and adds only a factory.
      /// </summary>
      public class IsoBackingOption : VirtualDeviceOption.FileBackingOption
      {
         /// <summary>
         /// static new hides the NewInstance inherited from the base backing option, so
         /// IsoBackingOption.NewInstance() builds this type and not the base one.
         /// </summary>
         public static new IsoBackingOption NewInstance()
         {
            return (IsoBackingOption) VirtualInfrastructure.DataObject.New(typeof(VirtualCdromOption.IsoBackingOption));
         }
      }

      /// <summary>
      /// Typed view over the untyped ArrayObject: storage, ordering and the effect of Remove on a
      /// missing item all come from the base class, and this class only narrows the element type.
      /// </summary>
      public class IsoBackingOptionArray : VirtualInfrastructure.ArrayObject
      {
         /// <summary>
         /// Each read casts the stored element, so a null element reads as null and an element of
         /// an unrelated type throws InvalidCastException at this point.
         /// </summary>
         public IsoBackingOption this[int index] { get{ return (IsoBackingOption) GetElement(index); } }
         /// <summary>
         /// base. is required: a plain Append(item) would bind back to this overload, because C#
         /// prefers the derived method that takes IsoBackingOption, and it would recurse without
         /// end.
         /// </summary>
         public void Append(IsoBackingOption item) { base.Append(item); }
         public void Remove(IsoBackingOption item) { base.Remove(item); }
      }

      /// <summary>
      /// Backing option for handing a host device straight to the CD-ROM; on top of the device
      /// backing option it reports whether the device can be held exclusively.
      /// </summary>
      public class PassthroughBackingOption : VirtualDeviceOption.DeviceBackingOption
      {
         public static new PassthroughBackingOption NewInstance()
         {
            return (PassthroughBackingOption) VirtualInfrastructure.DataObject.New(typeof(VirtualCdromOption.PassthroughBackingOption));
         }

         /// <summary>
         /// Read-only property over a protected field that starts null, so a new instance reports
         /// no Exclusive option until something inside the class hierarchy assigns the field.
         /// </summary>
         [VirtualInfrastructure.FilteredAs("exclusive")]
         public Vmomi.Option.BoolOption Exclusive { get { return  mExclusive; } }
         protected Vmomi.Option.BoolOption mExclusive = null;
      }

      public class PassthroughBackingOptionArray : VirtualInfrastructure.ArrayObject
      {
         public PassthroughBackingOption this[int index] { get{ return (PassthroughBackingOption) GetElement(index); } }
         public void Append(PassthroughBackingOption item) { base.Append(item); }
         public void Remove(PassthroughBackingOption item) { base.Remove(item); }
      }

      /// <summary>
      /// Carries the same Exclusive option as PassthroughBackingOption, but derives from the remote
      /// device backing option, so code that handles both must test for each type separately.
      /// </summary>
      public class RemotePassthroughBackingOption : VirtualDeviceOption.RemoteDeviceBackingOption
      {
         public static new RemotePassthroughBackingOption NewInstance()
         {
            return (RemotePassthroughBackingOption) VirtualInfrastructure.DataObject.New(typeof(VirtualCdromOption.RemotePassthroughBackingOption));
         }

         /// <summary>
         /// Shares the FilteredAs name "exclusive" with the local passthrough option. Like it, this
         /// property has no setter and starts null.
         /// </summary>
         [VirtualInfrastructure.FilteredAs("exclusive")]
         public Vmomi.Option.BoolOption Exclusive { get { return  mExclusive; } }
         protected Vmomi.Option.BoolOption mExclusive = null;
      }

      public class RemotePassthroughBackingOptionArray : VirtualInfrastructure.ArrayObject
      {
         public RemotePassthroughBackingOption this[int index] { get{ return (RemotePassthroughBackingOption) GetElement(index); } }
         public void Append(RemotePassthroughBackingOption item) { base.Append(item); }
         public void Remove(RemotePassthroughBackingOption item) { base.Remove(item); }
      }

      /// <summary>
      /// ATAPI device backing option. It has no members beyond its factory, so all of its data
      /// comes from the device backing option.
      /// </summary>
      public class AtapiBackingOption : VirtualDeviceOption.DeviceBackingOption
      {
         public static new AtapiBackingOption NewInstance()
         {
            return (AtapiBackingOption) VirtualInfrastructure.DataObject.New(typeof(VirtualCdromOption.AtapiBackingOption));
         }
      }

      public class AtapiBackingOptionArray : VirtualInfrastructure.ArrayObject
      {
         public AtapiBackingOption this[int index] { get{ return (AtapiBackingOption) GetElement(index); } }
         public void Append(AtapiBackingOption item) { base.Append(item); }
         public void Remove(AtapiBackingOption item) { base.Remove(item); }
      }

      /// <summary>
      /// Unlike RemotePassthroughBackingOption, this type derives from the plain device backing
      /// option rather than the remote one, and it adds no members of its own.
      /// </summary>
      public class RemoteAtapiBackingOption : VirtualDeviceOption.DeviceBackingOption
      {
         public static new RemoteAtapiBackingOption NewInstance()
         {
            return (RemoteAtapiBackingOption) VirtualInfrastructure.DataObject.New(typeof(VirtualCdromOption.RemoteAtapiBackingOption));
         }
      }

      public class RemoteAtapiBackingOptionArray : VirtualInfrastructure.ArrayObject
      {
         public RemoteAtapiBackingOption this[int index] { get{ return (RemoteAtapiBackingOption) GetElement(index); } }
         public void Append(RemoteAtapiBackingOption item) { base.Append(item); }
         public void Remove(RemoteAtapiBackingOption item) { base.Remove(item); }
      }
   }

   /// <summary>
   /// Declared at namespace level rather than nested, so it is named VirtualCdromOptionArray, while
   /// the backing-option arrays are reached through VirtualCdromOption.
   /// </summary>
   public class VirtualCdromOptionArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualCdromOption this[int index] { get{ return (VirtualCdromOption) GetElement(index); } }
      public void Append(VirtualCdromOption item) { base.Append(item); }
      public void Remove(VirtualCdromOption item) { base.Remove(item); }
   }

   /***
    * The VirtualController data object type is the base type for
    * all types of controller devices attached to a virtual
    * machine.
    */
   public class VirtualController : VirtualDevice
   {
      /// <summary>
      /// Building the base controller type directly gives an object with none of the bus-specific
      /// fields that the subclasses below add.
      /// </summary>
      public static VirtualController NewInstance()
      {
         return (VirtualController) VirtualInfrastructure.DataObject.New(typeof(VirtualController));
      }

      /***
       * The bus of this controller
       */
      [VirtualInfrastructure.FilteredAs("busNumber")]
      public int BusNumber { get { return  mBusNumber; } set { mBusNumber = value; } }
      /// <summary>
      /// Starts at -1 instead of the int default of 0, so a newly created controller reports bus -1
      /// until BusNumber is assigned.
      /// </summary>
      protected int mBusNumber = -1;

      /***
       * List of devices controlled by this
       * controller.
       */
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("device")]
      public VirtualInfrastructure.IntArray Device { get { return  mDevice; } set { mDevice = value; } }
      /// <summary>
      /// Null until it is assigned, and Optional allows it to stay that way, so readers must expect
      /// null as well as an empty IntArray.
      /// </summary>
      protected VirtualInfrastructure.IntArray mDevice = null;
   }

   public class VirtualControllerArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualController this[int index] { get{ return (VirtualController) GetElement(index); } }
      public void Append(VirtualController item) { base.Append(item); }
      public void Remove(VirtualController item) { base.Remove(item); }
   }

   /// <summary>
   /// Base for the per-bus controller option types below. Each subclass adds its own IntOption
   /// counts for the kinds of devices it handles.
   /// </summary>
   public class VirtualControllerOption : VirtualDeviceOption
   {
      public static VirtualControllerOption NewInstance()
      {
         return (VirtualControllerOption) VirtualInfrastructure.DataObject.New(typeof(VirtualControllerOption));
      }

      /// <summary>
      /// No setter; the IntOption reference is null on a freshly created instance.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("devices")]
      public Vmomi.Option.IntOption Devices { get { return  mDevices; } }
      protected Vmomi.Option.IntOption mDevices = null;

      /// <summary>
      /// Optional and null by default, so an absent list is a different state from an empty
      /// TypeArray.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("supportedDevice")]
      [VirtualInfrastructure.Optional]
      public VirtualInfrastructure.TypeArray SupportedDevice { get{ return  mSupportedDevice; } }
      protected VirtualInfrastructure.TypeArray mSupportedDevice = null;
   }

   public class VirtualControllerOptionArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualControllerOption this[int index] { get{ return (VirtualControllerOption) GetElement(index); } }
      public void Append(VirtualControllerOption item) { base.Append(item); }
      public void Remove(VirtualControllerOption item) { base.Remove(item); }
   }

   /// <summary>
   /// Concrete Ethernet card with no members beyond the inherited card fields and its factory; the
   /// type itself is what marks the card's model.
   /// </summary>
   public class VirtualE1000 : VirtualEthernetCard
   {
      public static VirtualE1000 NewInstance()
      {
         return (VirtualE1000) VirtualInfrastructure.DataObject.New(typeof(VirtualE1000));
      }
   }

   public class VirtualE1000Array : VirtualInfrastructure.ArrayObject
   {
      public VirtualE1000 this[int index] { get{ return (VirtualE1000) GetElement(index); } }
      public void Append(VirtualE1000 item) { base.Append(item); }
      public void Remove(VirtualE1000 item) { base.Remove(item); }
   }

   /// <summary>
   /// Option counterpart of VirtualE1000; it adds nothing to the Ethernet card options except a
   /// factory that creates this exact type.
   /// </summary>
   public class VirtualE1000Option : VirtualEthernetCardOption
   {
      public static VirtualE1000Option NewInstance()
      {
         return (VirtualE1000Option) VirtualInfrastructure.DataObject.New(typeof(VirtualE1000Option));
      }
   }

   public class VirtualE1000OptionArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualE1000Option this[int index] { get{ return (VirtualE1000Option) GetElement(index); } }
      public void Append(VirtualE1000Option item) { base.Append(item); }
      public void Remove(VirtualE1000Option item) { base.Remove(item); }
   }

   /// <summary>
   /// Concrete sound card type with only a factory; all of its data is inherited from
   /// VirtualSoundCard.
   /// </summary>
   public class VirtualEnsoniq1371 : VirtualSoundCard
   {
      public static VirtualEnsoniq1371 NewInstance()
      {
         return (VirtualEnsoniq1371) VirtualInfrastructure.DataObject.New(typeof(VirtualEnsoniq1371));
      }
   }

   public class VirtualEnsoniq1371Array : VirtualInfrastructure.ArrayObject
   {
      public VirtualEnsoniq1371 this[int index] { get{ return (VirtualEnsoniq1371) GetElement(index); } }
      public void Append(VirtualEnsoniq1371 item) { base.Append(item); }
      public void Remove(VirtualEnsoniq1371 item) { base.Remove(item); }
   }

   /// <summary>
   /// Sound card options for the Ensoniq model, again with only a factory on top of
   /// VirtualSoundCardOption.
   /// </summary>
   public class VirtualEnsoniq1371Option : VirtualSoundCardOption
   {
      public static VirtualEnsoniq1371Option NewInstance()
      {
         return (VirtualEnsoniq1371Option) VirtualInfrastructure.DataObject.New(typeof(VirtualEnsoniq1371Option));
      }
   }

   public class VirtualEnsoniq1371OptionArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualEnsoniq1371Option this[int index] { get{ return (VirtualEnsoniq1371Option) GetElement(index); } }
      public void Append(VirtualEnsoniq1371Option item) { base.Append(item); }
      public void Remove(VirtualEnsoniq1371Option item) { base.Remove(item); }
   }

   /***
    * The VirtualIDEController data object type represents an
    * IDE controller device.
    */
   public class VirtualIDEController : VirtualController
   {
      /// <summary>
      /// An IDE controller adds no fields, so BusNumber and Device from VirtualController hold all
      /// of its controller-specific data.
      /// </summary>
      public static VirtualIDEController NewInstance()
      {
         return (VirtualIDEController) VirtualInfrastructure.DataObject.New(typeof(VirtualIDEController));
      }
   }

   public class VirtualIDEControllerArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualIDEController this[int index] { get{ return (VirtualIDEController) GetElement(index); } }
      public void Append(VirtualIDEController item) { base.Append(item); }
      public void Remove(VirtualIDEController item) { base.Remove(item); }
   }

   /***
    * This data object contains options for an IDE controller.
    */
   public class VirtualIDEControllerOption : VirtualControllerOption
   {
      public static VirtualIDEControllerOption NewInstance()
      {
         return (VirtualIDEControllerOption) VirtualInfrastructure.DataObject.New(typeof(VirtualIDEControllerOption));
      }

      /// <summary>
      /// The disk count and the CD-ROM count are separate IntOption values, and neither has a
      /// setter; both start null.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("numIDEDisks")]
      public Vmomi.Option.IntOption NumIDEDisks { get { return  mNumIDEDisks; } }
      protected Vmomi.Option.IntOption mNumIDEDisks = null;

      [VirtualInfrastructure.FilteredAs("numIDECdroms")]
      public Vmomi.Option.IntOption NumIDECdroms { get { return  mNumIDECdroms; } }
      protected Vmomi.Option.IntOption mNumIDECdroms = null;
   }

   public class VirtualIDEControllerOptionArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualIDEControllerOption this[int index] { get{ return (VirtualIDEControllerOption) GetElement(index); } }
      public void Append(VirtualIDEControllerOption item) { base.Append(item); }
      public void Remove(VirtualIDEControllerOption item) { base.Remove(item); }
   }

   /***
    * The VirtualPCIController data object type represents a
    * PCI controller device.
    */
   public class VirtualPCIController : VirtualController
   {
      /// <summary>
      /// A PCI controller adds no fields of its own; its capacity is described only by
      /// VirtualPCIControllerOption.
      /// </summary>
      public static VirtualPCIController NewInstance()
      {
         return (VirtualPCIController) VirtualInfrastructure.DataObject.New(typeof(VirtualPCIController));
      }
   }

   public class VirtualPCIControllerArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualPCIController this[int index] { get{ return (VirtualPCIController) GetElement(index); } }
      public void Append(VirtualPCIController item) { base.Append(item); }
      public void Remove(VirtualPCIController item) { base.Remove(item); }
   }

   /***
    * This data object contains options for a PCI controller.
    */
   public class VirtualPCIControllerOption : VirtualControllerOption
   {
      public static VirtualPCIControllerOption NewInstance()
      {
         return (VirtualPCIControllerOption) VirtualInfrastructure.DataObject.New(typeof(VirtualPCIControllerOption));
      }

      /// <summary>
      /// Each device kind counted on this controller has its own read-only IntOption. All four
      /// start null and carry distinct FilteredAs names.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("numSCSIControllers")]
      public Vmomi.Option.IntOption NumSCSIControllers { get { return  mNumSCSIControllers; } }
      protected Vmomi.Option.IntOption mNumSCSIControllers = null;

      [VirtualInfrastructure.FilteredAs("numEthernetCards")]
      public Vmomi.Option.IntOption NumEthernetCards { get { return  mNumEthernetCards; } }
      protected Vmomi.Option.IntOption mNumEthernetCards = null;

      [VirtualInfrastructure.FilteredAs("numVideoCards")]
      public Vmomi.Option.IntOption NumVideoCards { get { return  mNumVideoCards; } }
      protected Vmomi.Option.IntOption mNumVideoCards = null;

      [VirtualInfrastructure.FilteredAs("numSoundCards")]
      public Vmomi.Option.IntOption NumSoundCards { get { return  mNumSoundCards; } }
      protected Vmomi.Option.IntOption mNumSoundCards = null;
   }

   public class VirtualPCIControllerOptionArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualPCIControllerOption this[int index] { get{ return (VirtualPCIControllerOption) GetElement(index); } }
      public void Append(VirtualPCIControllerOption item) { base.Append(item); }
      public void Remove(VirtualPCIControllerOption item) { base.Remove(item); }
   }

   /***
    * The VirtualPS2Controller data object type represents an
    * PS2 controller device.
    */
   public class VirtualPS2Controller : VirtualController
   {
      /// <summary>
      /// A PS2 controller has only the inherited controller fields.
      /// </summary>
      public static VirtualPS2Controller NewInstance()
      {
         return (VirtualPS2Controller) VirtualInfrastructure.DataObject.New(typeof(VirtualPS2Controller));
      }
   }

   public class VirtualPS2ControllerArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualPS2Controller this[int index] { get{ return (VirtualPS2Controller) GetElement(index); } }
      public void Append(VirtualPS2Controller item) { base.Append(item); }
      public void Remove(VirtualPS2Controller item) { base.Remove(item); }
   }

   /***
    * This data object contains options for a PS2 controller.
    */
   public class VirtualPS2ControllerOption : VirtualControllerOption
   {
      public static VirtualPS2ControllerOption NewInstance()
      {
         return (VirtualPS2ControllerOption) VirtualInfrastructure.DataObject.New(typeof(VirtualPS2ControllerOption));
      }

      /// <summary>
      /// Keyboards and pointing devices are counted separately, each as a read-only IntOption that
      /// starts null.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("numKeyboards")]
      public Vmomi.Option.IntOption NumKeyboards { get { return  mNumKeyboards; } }
      protected Vmomi.Option.IntOption mNumKeyboards = null;

      [VirtualInfrastructure.FilteredAs("numPointingDevices")]
      public Vmomi.Option.IntOption NumPointingDevices { get { return  mNumPointingDevices; } }
      protected Vmomi.Option.IntOption mNumPointingDevices = null;
   }

   public class VirtualPS2ControllerOptionArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualPS2ControllerOption this[int index] { get{ return (VirtualPS2ControllerOption) GetElement(index); } }
      public void Append(VirtualPS2ControllerOption item) { base.Append(item); }
      public void Remove(VirtualPS2ControllerOption item) { base.Remove(item); }
   }

   /// <summary>
   /// SCSI controller that adds a bus sharing mode, an optional hot add and remove flag, and an
   /// optional unit number of the controller itself.
   /// </summary>
   public class VirtualSCSIController : VirtualController
   {
      public static VirtualSCSIController NewInstance()
      {
         return (VirtualSCSIController) VirtualInfrastructure.DataObject.New(typeof(VirtualSCSIController));
      }

      /// <summary>
      /// NoSharing is the first member, so it is the enum's default value 0, which matches the
      /// initializer of mSharedBus below.
      /// </summary>
      public enum Sharing
      {
         NoSharing,
         VirtualSharing,
         PhysicalSharing,
      }

      /// <summary>
      /// Wraps a Sharing value in an OptionalValue, so that a reference to it can be null (no
      /// value) as well as holding one of the three modes.
      /// </summary>
      public class SharingOptional : VirtualInfrastructure.OptionalValue
      {
         /// <summary>
         /// Internal and parameterless, so outside this assembly the only way to obtain a wrapper
         /// is the implicit conversion from Sharing.
         /// </summary>
         internal SharingOptional()
         {
         }

         /// <summary>
         /// Private; the implicit conversion from Sharing is its only caller in this class.
         /// </summary>
         private SharingOptional(VirtualSCSIController.Sharing val): base(val)
         {
         }

         /// <summary>
         /// Unwraps by casting mValue to Sharing. Unlike operator==, it does not test obj for null,
         /// so converting a null wrapper throws NullReferenceException when the field is read.
         /// </summary>
         public static implicit operator VirtualSCSIController.Sharing(VirtualSCSIController.SharingOptional obj)
         {
            return (VirtualSCSIController.Sharing) obj.mValue;
         }

         /// <summary>
         /// Each conversion allocates a new wrapper, so assigning Sharing.PhysicalSharing twice
         /// gives two objects that are not reference-equal.
         /// </summary>
         public static implicit operator VirtualSCSIController.SharingOptional(VirtualSCSIController.Sharing val)
         {
            return new VirtualSCSIController.SharingOptional(val);
         }

         /// <summary>
         /// The cast to object forces a plain reference null test that no user-defined == can
         /// intercept, so a null wrapper is unequal to every Sharing value. Example: a wrapper made
         /// from VirtualSharing compares true with Sharing.VirtualSharing and false with
         /// Sharing.PhysicalSharing.
         /// </summary>
         public static bool operator==(VirtualSCSIController.SharingOptional obj, VirtualSCSIController.Sharing val)
         {
            return ((object) obj != null) && object.Equals(obj.mValue, val);
         }
         /// <summary>
         /// Declared together with == as C# requires, and defined as its negation, so a null
         /// wrapper != Sharing.NoSharing is true.
         /// </summary>
         public static bool operator!=(VirtualSCSIController.SharingOptional obj, VirtualSCSIController.Sharing val)
         {
            return !(obj == val);
         }

         /// <summary>
         /// Compares the wrapped value with other itself, so wrapper.Equals(Sharing.NoSharing) is
         /// true when the wrapper holds NoSharing.
         /// </summary>
         public override bool Equals (object other)
         {
            return object.Equals(this.mValue, other);
         }
         /// <summary>
         /// Hashes the wrapped value, which keeps the hash consistent with Equals when it is
         /// compared against a bare Sharing value.
         /// </summary>
         public override int GetHashCode ()
         {
            return this.mValue.GetHashCode();
        }
      }

      /// <summary>
      /// Holds bare Sharing values rather than SharingOptional wrappers, handing them to the base
      /// class as boxed objects.
      /// </summary>
      public class SharingArray : VirtualInfrastructure.ArrayObject
      {
         /// <summary>
         /// Unboxes the stored element back to Sharing; if the element read is null, the unboxing
         /// throws NullReferenceException rather than returning NoSharing.
         /// </summary>
         public VirtualSCSIController.Sharing this[int index] { get{ return (Sharing) GetElement(index); } }
         /// <summary>
         /// The object cast picks the base Append(object). Without it, the call would bind to this
         /// Sharing overload again and recurse; the other arrays avoid the same problem with base.
         /// </summary>
         public void Append(VirtualSCSIController.Sharing item) { Append((object) item); }
         public void Remove(VirtualSCSIController.Sharing item) { Remove((object) item); }
      }

      /// <summary>
      /// Optional BoolOptional that starts null, so "not set" stays distinct from false.
      /// </summary>
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("hotAddRemove")]
      public VirtualInfrastructure.BoolOptional HotAddRemove { get { return  mHotAddRemove; } set { mHotAddRemove = value; } }
      protected VirtualInfrastructure.BoolOptional mHotAddRemove = null;

      /// <summary>
      /// A plain enum and not Optional, so it always holds a mode and starts at NoSharing.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("sharedBus")]
      public VirtualSCSIController.Sharing SharedBus { get { return  mSharedBus; } set { mSharedBus = value; } }
      protected VirtualSCSIController.Sharing mSharedBus = VirtualSCSIController.Sharing.NoSharing;

      /// <summary>
      /// Getter only, so this property cannot change the unit number; it is Optional and null on a
      /// new controller.
      /// </summary>
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("scsiCtlrUnitNumber")]
      public VirtualInfrastructure.IntOptional ScsiCtlrUnitNumber { get { return  mScsiCtlrUnitNumber; } }
      protected VirtualInfrastructure.IntOptional mScsiCtlrUnitNumber = null;
   }

   public class VirtualSCSIControllerArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualSCSIController this[int index] { get{ return (VirtualSCSIController) GetElement(index); } }
      public void Append(VirtualSCSIController item) { base.Append(item); }
      public void Remove(VirtualSCSIController item) { base.Remove(item); }
   }

   /***
    * This data object type contains options for a
    * VirtualSCSIController.
    */
   public class VirtualSCSIControllerOption : VirtualControllerOption
   {
      /// <summary>
      /// Unlike the SCSI controller, its option object reports counts, the sharing modes offered
      /// and a default, all read-only.
      /// </summary>
      public static VirtualSCSIControllerOption NewInstance()
      {
         return (VirtualSCSIControllerOption) VirtualInfrastructure.DataObject.New(typeof(VirtualSCSIControllerOption));
      }

      /// <summary>
      /// The three SCSI counts are separate IntOption values with their own FilteredAs names, and
      /// each starts null.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("numSCSIDisks")]
      public Vmomi.Option.IntOption NumSCSIDisks { get { return  mNumSCSIDisks; } }
      protected Vmomi.Option.IntOption mNumSCSIDisks = null;

      [VirtualInfrastructure.FilteredAs("numSCSICdroms")]
      public Vmomi.Option.IntOption NumSCSICdroms { get { return  mNumSCSICdroms; } }
      protected Vmomi.Option.IntOption mNumSCSICdroms = null;

      [VirtualInfrastructure.FilteredAs("numSCSIPassthrough")]
      public Vmomi.Option.IntOption NumSCSIPassthrough { get { return  mNumSCSIPassthrough; } }
      protected Vmomi.Option.IntOption mNumSCSIPassthrough = null;

      /// <summary>
      /// Lists the modes offered as a SharingArray of bare enums; it is null on a new instance, not
      /// an empty array.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("sharing")]
      public VirtualSCSIController.SharingArray Sharing { get { return  mSharing; } }
      protected VirtualSCSIController.SharingArray mSharing = null;

      /// <summary>
      /// A plain int rather than an option or optional wrapper; it starts at -1 and has no setter.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("defaultSharedIndex")]
      public int DefaultSharedIndex { get { return  mDefaultSharedIndex; } }
      protected int mDefaultSharedIndex = -1;

      /// <summary>
      /// Uses the same FilteredAs name as the controller's settable BoolOptional, but here it is a
      /// read-only BoolOption.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("hotAddRemove")]
      public Vmomi.Option.BoolOption HotAddRemove { get { return  mHotAddRemove; } }
      protected Vmomi.Option.BoolOption mHotAddRemove = null;

      /// <summary>
      /// Same FilteredAs name as the controller's IntOptional, but here a plain int that starts at
      /// -1.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("scsiCtlrUnitNumber")]
      public int ScsiCtlrUnitNumber { get { return  mScsiCtlrUnitNumber; } }
      protected int mScsiCtlrUnitNumber = -1;
   }

   public class VirtualSCSIControllerOptionArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualSCSIControllerOption this[int index] { get{ return (VirtualSCSIControllerOption) GetElement(index); } }
      public void Append(VirtualSCSIControllerOption item) { base.Append(item); }
      public void Remove(VirtualSCSIControllerOption item) { base.Remove(item); }
   }

   /***
    * The VirtualSIOController data object type represents a
    * SIO controller device.
    */
   public class VirtualSIOController : VirtualController
   {
      /// <summary>
      /// An SIO controller adds no fields; what it can hold is described only by
      /// VirtualSIOControllerOption.
      /// </summary>
      public static VirtualSIOController NewInstance()
      {
         return (VirtualSIOController) VirtualInfrastructure.DataObject.New(typeof(VirtualSIOController));
      }
   }

   public class VirtualSIOControllerArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualSIOController this[int index] { get{ return (VirtualSIOController) GetElement(index); } }
      public void Append(VirtualSIOController item) { base.Append(item); }
      public void Remove(VirtualSIOController item) { base.Remove(item); }
   }

   /***
    * This data object type contains options for an
    * VirtualSIOController.
    */
   public class VirtualSIOControllerOption : VirtualControllerOption
   {
      public static VirtualSIOControllerOption NewInstance()
      {
         return (VirtualSIOControllerOption) VirtualInfrastructure.DataObject.New(typeof(VirtualSIOControllerOption));
      }

      /// <summary>
      /// Floppy drives, serial ports and parallel ports each have their own read-only IntOption,
      /// and all three start null.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("numFloppyDrives")]
      public Vmomi.Option.IntOption NumFloppyDrives { get { return  mNumFloppyDrives; } }
      protected Vmomi.Option.IntOption mNumFloppyDrives = null;

      [VirtualInfrastructure.FilteredAs("numSerialPorts")]
      public Vmomi.Option.IntOption NumSerialPorts { get { return  mNumSerialPorts; } }
      protected Vmomi.Option.IntOption mNumSerialPorts = null;

      [VirtualInfrastructure.FilteredAs("numParallelPorts")]
      public Vmomi.Option.IntOption NumParallelPorts { get { return  mNumParallelPorts; } }
      protected Vmomi.Option.IntOption mNumParallelPorts = null;
   }

   public class VirtualSIOControllerOptionArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualSIOControllerOption this[int index] { get{ return (VirtualSIOControllerOption) GetElement(index); } }
      public void Append(VirtualSIOControllerOption item) { base.Append(item); }
      public void Remove(VirtualSIOControllerOption item) { base.Remove(item); }
   }

   /// <summary>
   /// Second concrete sound card type; like VirtualEnsoniq1371 it has only a factory.
   /// </summary>
   public class VirtualSoundBlaster16 : VirtualSoundCard
   {
      public static VirtualSoundBlaster16 NewInstance()
      {
         return (VirtualSoundBlaster16) VirtualInfrastructure.DataObject.New(typeof(VirtualSoundBlaster16));
      }
   }

   public class VirtualSoundBlaster16Array : VirtualInfrastructure.ArrayObject
   {
      public VirtualSoundBlaster16 this[int index] { get{ return (VirtualSoundBlaster16) GetElement(index); } }
      public void Append(VirtualSoundBlaster16 item) { base.Append(item); }
      public void Remove(VirtualSoundBlaster16 item) { base.Remove(item); }
   }

   /// <summary>
   /// Option counterpart for this sound card model, adding only a factory over
   /// VirtualSoundCardOption.
   /// </summary>
   public class VirtualSoundBlaster16Option : VirtualSoundCardOption
   {
      public static VirtualSoundBlaster16Option NewInstance()
      {
         return (VirtualSoundBlaster16Option) VirtualInfrastructure.DataObject.New(typeof(VirtualSoundBlaster16Option));
      }
   }

   public class VirtualSoundBlaster16OptionArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualSoundBlaster16Option this[int index] { get{ return (VirtualSoundBlaster16Option) GetElement(index); } }
      public void Append(VirtualSoundBlaster16Option item) { base.Append(item); }
      public void Remove(VirtualSoundBlaster16Option item) { base.Remove(item); }
   }

   /***
    * The VirtualUSBController data object type represents a
    * USB controller device.
    */
   public class VirtualUSBController : VirtualController
   {
      /// <summary>
      /// USB controller that adds one setting, whether devices connect automatically.
      /// </summary>
      public static VirtualUSBController NewInstance()
      {
         return (VirtualUSBController) VirtualInfrastructure.DataObject.New(typeof(VirtualUSBController));
      }

      /// <summary>
      /// Optional BoolOptional with a setter; null on a new instance, so an unset value stays
      /// distinct from false.
      /// </summary>
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("autoConnectDevices")]
      public VirtualInfrastructure.BoolOptional AutoConnectDevices { get { return  mAutoConnectDevices; } set { mAutoConnectDevices = value; } }
      protected VirtualInfrastructure.BoolOptional mAutoConnectDevices = null;
   }

   public class VirtualUSBControllerArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualUSBController this[int index] { get{ return (VirtualUSBController) GetElement(index); } }
      public void Append(VirtualUSBController item) { base.Append(item); }
      public void Remove(VirtualUSBController item) { base.Remove(item); }
   }

   /***
    * This data object type contains options for a
    * VirtualUSBController.
    */
   public class VirtualUSBControllerOption : VirtualControllerOption
   {
      public static VirtualUSBControllerOption NewInstance()
      {
         return (VirtualUSBControllerOption) VirtualInfrastructure.DataObject.New(typeof(VirtualUSBControllerOption));
      }

      /// <summary>
      /// Read-only BoolOption under the same FilteredAs name as the controller's settable flag; it
      /// starts null.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("autoConnectDevices")]
      public Vmomi.Option.BoolOption AutoConnectDevices { get { return  mAutoConnectDevices; } }
      protected Vmomi.Option.BoolOption mAutoConnectDevices = null;
   }

   /// <summary>
   /// Last typed array in the namespace, built the same way as the others: the indexer casts and
   /// the Append and Remove calls go through base.
   /// </summary>
   public class VirtualUSBControllerOptionArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualUSBControllerOption this[int index] { get{ return (VirtualUSBControllerOption) GetElement(index); } }
      public void Append(VirtualUSBControllerOption item) { base.Append(item); }
      public void Remove(VirtualUSBControllerOption item) { base.Remove(item); }
   }
}
