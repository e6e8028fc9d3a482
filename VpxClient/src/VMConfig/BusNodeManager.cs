using System;
using System.Collections;
using System.Windows.Forms;

using VmDevice = Vmomi.Vm.Device;

namespace VpxClient.VMConfig
{
   /// <summary>
   /// Keeps the nodes (bus:unit) of one kind of controller, SCSI or IDE, for a config spec: which
   /// controller sits on each bus and which device holds each node. Devices are placed by setting
   /// their ControllerKey and UnitNumber. A SCSI manager may be given a delegate that adds a
   /// controller to a bus that has none, so a node on that bus can be offered.
   /// </summary>
   public class BusNodeManager
   {
      /// <summary>
      /// Adds a controller of the given kind on the given bus to the spec; null when none may be
      /// added.
      /// </summary>
      public delegate VmDevice.VirtualController MakeControllerDelegate( bool isSCSI, int bus);

      /// <summary>
      /// One node, as listed in a node selector. The device on it is read from the manager each
      /// time, so a listed node stays current after devices move.
      /// </summary>
      public class BusNodeBoxTag
      {
         private BusNodeManager mOwner;
         private int mBus;
         private int mUnit;

         public BusNodeBoxTag( BusNodeManager owner, int bus, int unit)
         {
            mOwner = owner;
            mBus = bus;
            mUnit = unit;
         }

         public int Bus
         {
            get { return mBus; }
         }

         public int Unit
         {
            get { return mUnit; }
         }

         /// <summary>
         /// The device on this node, or null when the node is free.
         /// </summary>
         public VmDevice.VirtualDevice CurrentDevice
         {
            get { return mOwner.GetDevice( mBus, mUnit); }
         }

         /// <summary>
         /// "SCSI (0:1)", followed by the name of the device on the node, if any.
         /// </summary>
         public override string ToString()
         {
            String text = (mOwner.mIsSCSI ? "SCSI (" : "IDE (") + mBus + ":" + mUnit + ")";
            VmDevice.VirtualDevice dev = CurrentDevice;
            String name = (dev != null) ? mOwner.DeviceName( dev) : String.Empty;
            if( name.Length > 0)
            {
               text = text + " " + name;
            }
            return text;
         }
      }

      // SCSI has four buses of sixteen units, unit 7 being the controller's own; IDE has two buses
      // of two units.
      private const int SCSI_BUSES = 4;
      private const int SCSI_UNITS = 16;
      private const int SCSI_CONTROLLER_UNIT = 7;
      private const int IDE_BUSES = 2;
      private const int IDE_UNITS = 2;

      private Vmomi.Vm.ConfigSpec mSpec;
      private bool mIsSCSI;
      private MakeControllerDelegate mMakeController;
      private VmDevice.VirtualController[] mControllers;
      private VmDevice.VirtualDevice[,] mNodes;

      public BusNodeManager( Vmomi.Vm.ConfigSpec spec, bool isSCSI,
                             MakeControllerDelegate makeController)
      {
         mSpec = spec;
         mIsSCSI = isSCSI;
         mMakeController = makeController;
         mControllers = new VmDevice.VirtualController[NumBuses];
         mNodes = new VmDevice.VirtualDevice[NumBuses, NumUnits];
         Repopulate();
      }

      private int NumBuses
      {
         get { return mIsSCSI ? SCSI_BUSES : IDE_BUSES; }
      }

      private int NumUnits
      {
         get { return mIsSCSI ? SCSI_UNITS : IDE_UNITS; }
      }

      /// <summary>
      /// Rebuilds the controllers and nodes from the spec. Devices the spec removes are left out.
      /// </summary>
      public void Repopulate()
      {
         Array.Clear( mControllers, 0, mControllers.Length);
         Array.Clear( mNodes, 0, mNodes.Length);
         if( mSpec == null || mSpec.DeviceChange == null)
         {
            return;
         }
         foreach( VmDevice.VirtualDeviceSpec spec in mSpec.DeviceChange)
         {
            if( IsRemoved( spec))
            {
               continue;
            }
            VmDevice.VirtualController ctlr = spec.Device as VmDevice.VirtualController;
            if( IsOwnKind( ctlr) && ctlr.BusNumber >= 0 && ctlr.BusNumber < NumBuses)
            {
               mControllers[ctlr.BusNumber] = ctlr;
            }
         }
         foreach( VmDevice.VirtualDeviceSpec spec in mSpec.DeviceChange)
         {
            if( IsRemoved( spec) || spec.Device == null || spec.Device.ControllerKey == null
                || spec.Device.UnitNumber == null)
            {
               continue;
            }
            int bus = BusOfKey( (int) spec.Device.ControllerKey);
            int unit = (int) spec.Device.UnitNumber;
            if( bus >= 0 && IsValidUnit( unit))
            {
               mNodes[bus, unit] = spec.Device;
            }
         }
      }

      public VmDevice.VirtualController GetController( int bus)
      {
         if( bus < 0 || bus >= NumBuses)
         {
            return null;
         }
         return mControllers[bus];
      }

      public VmDevice.VirtualDevice GetDevice( int bus, int unit)
      {
         if( bus < 0 || bus >= NumBuses || !IsValidUnit( unit))
         {
            return null;
         }
         return mNodes[bus, unit];
      }

      /// <summary>
      /// The number of buses that have a controller.
      /// </summary>
      public int ControllersExtant()
      {
         int count = 0;
         foreach( VmDevice.VirtualController ctlr in mControllers)
         {
            if( ctlr != null)
            {
               count++;
            }
         }
         return count;
      }

      /// <summary>
      /// True when some device holds a node of the bus.
      /// </summary>
      public bool BusInUse( int bus)
      {
         for( int unit = 0; unit < NumUnits; unit++)
         {
            if( GetDevice( bus, unit) != null)
            {
               return true;
            }
         }
         return false;
      }

      public bool NodeAvailable()
      {
         return NodeAvailable( false);
      }

      /// <summary>
      /// True when a controller has a free node. With the machine powered on only controllers it
      /// already has count, since a controller added now cannot be used until it is off.
      /// </summary>
      public bool NodeAvailable( bool isPowerOn)
      {
         for( int bus = 0; bus < NumBuses; bus++)
         {
            VmDevice.VirtualController ctlr = mControllers[bus];
            if( ctlr == null || (isPowerOn && IsNewDevice( ctlr)))
            {
               continue;
            }
            for( int unit = 0; unit < NumUnits; unit++)
            {
               if( IsValidUnit( unit) && mNodes[bus, unit] == null)
               {
                  return true;
               }
            }
         }
         return false;
      }

      /// <summary>
      /// Puts the device on the first free node. When every controller is full, a controller is
      /// added on the first bus without one, if the manager may add controllers.
      /// </summary>
      public bool ChooseNode( VmDevice.VirtualDevice device)
      {
         for( int bus = 0; bus < NumBuses; bus++)
         {
            if( mControllers[bus] == null)
            {
               continue;
            }
            for( int unit = 0; unit < NumUnits; unit++)
            {
               if( IsValidUnit( unit) && mNodes[bus, unit] == null)
               {
                  PlaceDevice( device, bus, unit);
                  return true;
               }
            }
         }
         for( int bus = 0; bus < NumBuses; bus++)
         {
            if( mControllers[bus] == null && AddController( bus))
            {
               PlaceDevice( device, bus, 0);
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Frees the node the device holds.
      /// </summary>
      public void RemoveDevice( VmDevice.VirtualDevice device)
      {
         for( int bus = 0; bus < NumBuses; bus++)
         {
            for( int unit = 0; unit < NumUnits; unit++)
            {
               if( object.ReferenceEquals( mNodes[bus, unit], device))
               {
                  mNodes[bus, unit] = null;
               }
            }
         }
      }

      /// <summary>
      /// Puts a removed device back on the node it names, if that node is still free.
      /// </summary>
      public bool ReinstateDevice( VmDevice.VirtualDevice device)
      {
         if( device.ControllerKey == null || device.UnitNumber == null)
         {
            return false;
         }
         int bus = BusOfKey( (int) device.ControllerKey);
         int unit = (int) device.UnitNumber;
         if( bus < 0 || !IsValidUnit( unit))
         {
            return false;
         }
         VmDevice.VirtualDevice holder = mNodes[bus, unit];
         if( holder != null && !object.ReferenceEquals( holder, device))
         {
            return false;
         }
         mNodes[bus, unit] = device;
         return true;
      }

      /// <summary>
      /// Moves the device to the node of the tag. Fails when another device holds that node, or
      /// when its bus has no controller and none can be added.
      /// </summary>
      public bool SetDeviceNode( VmDevice.VirtualDevice device, BusNodeBoxTag tag)
      {
         if( device == null || tag == null)
         {
            return false;
         }
         VmDevice.VirtualDevice holder = GetDevice( tag.Bus, tag.Unit);
         if( holder != null)
         {
            return object.ReferenceEquals( holder, device);
         }
         if( mControllers[tag.Bus] == null && !AddController( tag.Bus))
         {
            return false;
         }
         RemoveDevice( device);
         PlaceDevice( device, tag.Bus, tag.Unit);
         return true;
      }

      /// <summary>
      /// Every node of the buses that have a controller, free or not. With allowNewController the
      /// nodes of buses without one are listed too, when the manager may add controllers.
      /// </summary>
      public ICollection GetValidNodesList( bool allowNewController)
      {
         return GetValidNodesList( allowNewController, -1);
      }

      /// <summary>
      /// As GetValidNodesList, for one unit number only (all units when unit is negative).
      /// </summary>
      public ICollection GetValidNodesList( bool allowNewController, int unit)
      {
         ArrayList list = new ArrayList();
         for( int bus = 0; bus < NumBuses; bus++)
         {
            if( mControllers[bus] == null && !(allowNewController && mMakeController != null))
            {
               continue;
            }
            for( int u = 0; u < NumUnits; u++)
            {
               if( IsValidUnit( u) && (unit < 0 || u == unit))
               {
                  list.Add( new BusNodeBoxTag( this, bus, u));
               }
            }
         }
         return list;
      }

      /// <summary>
      /// Lists the nodes in the combo box and selects the one the device holds.
      /// </summary>
      public void FillDropdown( ComboBox cb, bool allowNewController, VmDevice.VirtualDevice device)
      {
         cb.BeginUpdate();
         cb.Items.Clear();
         BusNodeBoxTag current = null;
         foreach( BusNodeBoxTag tag in GetValidNodesList( allowNewController))
         {
            cb.Items.Add( tag);
            if( current == null && object.ReferenceEquals( tag.CurrentDevice, device))
            {
               current = tag;
            }
         }
         cb.EndUpdate();
         cb.SelectedItem = current;
      }

      /// <summary>
      /// True when the combo box shows a node other than the one the device holds.
      /// </summary>
      public bool ReallyChanged( ComboBox cb, VmDevice.VirtualDevice device)
      {
         BusNodeBoxTag tag = cb.SelectedItem as BusNodeBoxTag;
         if( tag == null)
         {
            return false;
         }
         return !object.ReferenceEquals( tag.CurrentDevice, device);
      }

      /// <summary>
      /// Moves the device to the node selected in the combo box.
      /// </summary>
      public bool DropdownClicked( ComboBox cb, bool allowNewController, VmDevice.VirtualDevice device)
      {
         BusNodeBoxTag tag = cb.SelectedItem as BusNodeBoxTag;
         if( tag == null || (mControllers[tag.Bus] == null && !allowNewController))
         {
            return false;
         }
         return SetDeviceNode( device, tag);
      }

      private void PlaceDevice( VmDevice.VirtualDevice device, int bus, int unit)
      {
         device.ControllerKey = mControllers[bus].Key;
         device.UnitNumber = unit;
         mNodes[bus, unit] = device;
      }

      private bool AddController( int bus)
      {
         if( mMakeController == null)
         {
            return false;
         }
         VmDevice.VirtualController ctlr = mMakeController( mIsSCSI, bus);
         if( ctlr == null)
         {
            return false;
         }
         mControllers[bus] = ctlr;
         return true;
      }

      private bool IsOwnKind( VmDevice.VirtualController ctlr)
      {
         if( mIsSCSI)
         {
            return ctlr is VmDevice.VirtualSCSIController;
         }
         return ctlr is VmDevice.VirtualIDEController;
      }

      private bool IsValidUnit( int unit)
      {
         if( unit < 0 || unit >= NumUnits)
         {
            return false;
         }
         return !(mIsSCSI && unit == SCSI_CONTROLLER_UNIT);
      }

      private int BusOfKey( int controllerKey)
      {
         for( int bus = 0; bus < NumBuses; bus++)
         {
            if( mControllers[bus] != null && mControllers[bus].Key == controllerKey)
            {
               return bus;
            }
         }
         return -1;
      }

      private static bool IsRemoved( VmDevice.VirtualDeviceSpec spec)
      {
         return spec.Operation_ != null
            && spec.Operation_ == VmDevice.VirtualDeviceSpec.Operation.Remove;
      }

      /// <summary>
      /// True when the spec adds the device, that is the machine does not have it yet.
      /// </summary>
      private bool IsNewDevice( VmDevice.VirtualDevice device)
      {
         foreach( VmDevice.VirtualDeviceSpec spec in mSpec.DeviceChange)
         {
            if( object.ReferenceEquals( spec.Device, device))
            {
               return spec.Operation_ != null
                  && spec.Operation_ == VmDevice.VirtualDeviceSpec.Operation.Add;
            }
         }
         return false;
      }

      private String DeviceName( VmDevice.VirtualDevice device)
      {
         foreach( VmDevice.VirtualDeviceSpec spec in mSpec.DeviceChange)
         {
            if( object.ReferenceEquals( spec.Device, device))
            {
               DeviceTagObject tag = spec.ClientTag as DeviceTagObject;
               if( tag != null && tag.label != null && tag.label != String.Empty)
               {
                  return tag.label;
               }
            }
         }
         if( device.DeviceInfo != null && device.DeviceInfo.Label != null)
         {
            return device.DeviceInfo.Label;
         }
         return String.Empty;
      }
   }
}
