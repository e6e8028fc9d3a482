/*
 * Collects the settings for a new virtual serial port in a hardware wizard and turns them into a
 * device, its backing info and its connect info. Initialize reads the serial port option from
 * VirtualContext and records which of the file, pipe and device backings that option offers. It
 * then fills the physical port, pipe near end and pipe far end selection lists, and enables the
 * matching states of the backing switch. A page binds to the switches, selections and strings
 * exposed here. When the device is built, BuildBackingInfo reads the current backing choice and
 * builds only that kind of backing, so Initialize must run before any build call.
 */
using System;
using System.Collections;
using VirtualInfrastructure;
using Vmomi.Vm;
using Vmomi.Vm.Device;
using VpxClient.Common.ControlBinding;

namespace VpxClient.VMConfig.HWzInternals.SerialPort
{
   internal class VirtualSerialPortBuilder : VirtualDeviceBuilder
   {
      /// <summary>
      /// Values are stored as ints in the backing switch, so the casts in Initialize, BackingOption
      /// and BuildBackingInfo depend on these numbers; None is the switch's starting choice and
      /// makes BuildBackingInfo return null.
      /// </summary>
      public enum BackingOptions
      {
         None = 0,
         Port = 1,
         File = 2,
         Pipe = 3
      }

      public VirtualSerialPortBuilder()
      {
      }

      /// <summary>
      /// Confirm that we can actually build a device, eg. there is enough
      /// resource to do so.
      /// </summary>
      public override bool CanBuildDevice()
      {
         // get device options
         ICollection options = VirtualContext.GetDeviceOptions(typeof(VirtualSIOControllerOption));
         VpxDebug.Assert(1 == options.Count);
         
         // get the number of serial ports can be supported by
         // virtual serial IO controller.
         VirtualSIOControllerOption targetOption = null;
         // The loop keeps the last option in the collection; the assertion expects exactly one,
         // and an empty collection leaves targetOption null.
         foreach (VirtualSIOControllerOption o in options)
         {
            targetOption = o;
         }
         
         VpxDebug.Assert(null != targetOption);
         // With no controller option here, or no serial port count option below, the method
         // reports that a port can be built.
         if (null == targetOption)
         {
            // can not find any virtual serial IO controller
            return true;
         }

         Vmomi.Option.IntOption numSerialPortsOption = targetOption.NumSerialPorts;
         if (null == numSerialPortsOption)
         {
            return true;
         }

         // Counts the serial ports already present in VirtualContext.
         int availableSerialPorts = VirtualContext.GetDeviceCount(typeof(VirtualSerialPort));
         int maxSerialPortsSupported = numSerialPortsOption.Max;

         // Strict less-than leaves room for one more port: 2 existing ports with a Max of 4
         // returns true, 4 of 4 returns false.
         return (availableSerialPorts < maxSerialPortsSupported);
      }

      public override void Initialize()
      {
         base.Initialize();

         ICollection options = VirtualContext.GetDeviceOptions(typeof(VirtualSerialPortOption));
         VpxDebug.Assert(1 == options.Count);
         
         // The loop keeps the last option; the assertion expects exactly one, and if none is
         // returned mVirtualSerialPortOption stays null.
         foreach (VirtualSerialPortOption o in options)
         {
            mVirtualSerialPortOption = o;
         }

         //
         // find supported backing options
         //
         mFileBackingOption = FindBackingOption(mVirtualSerialPortOption,
            typeof(VirtualSerialPortOption.FileBackingOption)) 
            as VirtualSerialPortOption.FileBackingOption;
         // Each as cast leaves its field null when the option offers no backing of that type, and
         // that null disables the matching switch state and makes the list builders return early.
         mPipeBackingOption = FindBackingOption(mVirtualSerialPortOption,
            typeof(VirtualSerialPortOption.PipeBackingOption)) 
            as VirtualSerialPortOption.PipeBackingOption;
         mPortBackingOption = FindBackingOption(mVirtualSerialPortOption,
            typeof(VirtualSerialPortOption.DeviceBackingOption))
            as VirtualSerialPortOption.DeviceBackingOption;

         //
         // initialize the control binding
         //
         BuildPhysicalPorts();
         // The list builders, including the physical port one above, must run after the three
         // backing fields are set, because they check those fields.
         BuildPipeNearEnds();
         BuildPipeFarEnds();

         // A state is enabled only when the option offers that backing; an option with pipe and
         // device backings but no file backing leaves File disabled.
         mBackingOptionSwitch.AddState((int)BackingOptions.File, 
            (null != mFileBackingOption));
         mBackingOptionSwitch.AddState((int)BackingOptions.Pipe, 
            (null != mPipeBackingOption));
         mBackingOptionSwitch.AddState((int)BackingOptions.Port, 
            (null != mPortBackingOption));

         // default to Port
         mBackingOptionSwitch.SetChoice((int)BackingOptions.Port);
         // Subscribed after the default choice is set, so the initial SetChoice does not reach
         // FireBackingOptionChanged; later changes to the switch do.
         mBackingOptionSwitch.ChoiceChanged += new EventHandler(BackingOptionSwitch_ChoiceChanged);

         // The yield setting takes the option's default only when the option reports one;
         // otherwise it keeps mYieldCpuOnPoll's initial false.
         if (null != mVirtualSerialPortOption.YieldOnPoll)
         {
            YieldCpuOnPoll = mVirtualSerialPortOption.YieldOnPoll.DefaultValue;
         }
      }

      //
      // backing info options switch 
      // 
      private IEnumImpl mBackingOptionSwitch = new IEnumImpl((int)BackingOptions.None);
      /// <summary>
      /// Casts the switch's int choice back to the enum; the setter skips SetChoice when the value
      /// is unchanged.
      /// </summary>
      public BackingOptions BackingOption
      {
         get
         {
            return (BackingOptions)(this.BackingOptionSwitch.GetChoice());
         }
         set
         {
            if (value != this.BackingOption)
            {
               this.BackingOptionSwitch.SetChoice((int)value);
            }
         }
      }

      /// <summary>
      /// Relays each change of the backing switch to FireBackingOptionChanged.
      /// </summary>
      private void BackingOptionSwitch_ChoiceChanged(object sender, EventArgs e)
      {
         FireBackingOptionChanged();
      }

      public IEnum BackingOptionSwitch
      {
         get
         {
            return mBackingOptionSwitch;
         }
      }

      //
      // YieldCPUOnPoll
      //
      private IBooleanImpl mYieldCpuOnPoll = new IBooleanImpl(false);
      /// <summary>
      /// Wraps mYieldCpuOnPoll's State, so this property and YieldCpuOnPollSwitch see the same
      /// value; BuildDevice copies it to the device's YieldOnPoll.
      /// </summary>
      public bool YieldCpuOnPoll
      {
         get
         {
            return mYieldCpuOnPoll.State;
         }
         set
         {
            mYieldCpuOnPoll.State = value;
         }
      }

      public IBoolean YieldCpuOnPollSwitch
      {
         get
         {
            return mYieldCpuOnPoll;
         }
      }

      //
      // Port backing info
      //
      private SimpleSingleSelection mPhysicalPorts = new SimpleSingleSelection(
         typeof(object));
      public ISingleSelection PhysicalPorts
      {
         get
         {
            return mPhysicalPorts;
         }
      }

      //
      // Build physical port list
      //
      private void BuildPhysicalPorts()
      {
         // Without a device backing the physical port list stays empty.
         if (null == mPortBackingOption)
         {
            return;
         }

         // Adds each SerialInfo's Name as a plain string, so SelectedItem later yields that name;
         // entries of any other type are skipped.
         ICollection info = GetDeviceInfos(typeof(SerialInfo));
         VpxDebug.Assert(null != info);
         if (null != info)
         {
            foreach(object o in info)
            {
               VpxDebug.Assert(o is SerialInfo);
               if (o is SerialInfo)
               {
                  mPhysicalPorts.Add((o as SerialInfo).Name);
               }
            }
         }
      }

      //
      // Pipe backing info options
      //
      private string mPipeEndPoint = string.Empty;

      //
      // Near end
      //
      private class PipeNearEnd
      {
         private string mData = string.Empty;
         private string mDescription = string.Empty;

         /// <summary>
         /// data is the key later passed to the backing's Endpoint, name the label shown in the
         /// list.
         /// </summary>
         public PipeNearEnd(string data, string name)
         {
            VpxDebug.Assert((null != data) && (string.Empty != data));
            VpxDebug.Assert(null != name);
            
            mData = data;
            mDescription = name;
         }

         /// <summary>
         /// Returning the label lets a selection list show the label while DataString keeps the
         /// key.
         /// </summary>
         public override string ToString()
         {
            return mDescription;
         }

         public string DataString
         {
            get
            {
               return mData;
            }
         }

         public string Description
         {
            get
            {
               return mDescription;
            }
         }
      }

      private SimpleSingleSelection mPipeNearEnds = new SimpleSingleSelection(
         typeof(PipeNearEnd));
      public ISingleSelection PipeNearEnds
      {
         get
         {
            return mPipeNearEnds;
         }
      }

      private void BuildPipeNearEnds()
      {
         VpxDebug.Assert(null != mPipeBackingOption);
         if (null == mPipeBackingOption)
         {
            return;
         }

         // When the pipe option has no Endpoint choice the empty array is kept and no near ends
         // are added; otherwise each choice adds one entry holding its key and label.
         Vmomi.Option.ChoiceOption endpointOption = mPipeBackingOption.Endpoint;
         Vmomi.ElementDescriptionArray nearEndsInfo =
            new Vmomi.ElementDescriptionArray();

         if (null != endpointOption)
         {
            nearEndsInfo = endpointOption.ChoiceInfo;
         }

         for (int i = nearEndsInfo.Count, index = 0; index < i; index++)
         {
            Vmomi.ElementDescription nedesc = nearEndsInfo[index];
            string key = nedesc.Key;
            string name = nedesc.Label;
            mPipeNearEnds.Add(new PipeNearEnd(key, name));
         }
      }

      //
      // Far end
      //
      private class PipeFarEnd
      {
         private bool mNoRxLoss = false;

         public bool NoRxLoss
         {
            get
            {
               return mNoRxLoss;
            }
         }

         private string mDescription = string.Empty;

         /// <summary>
         /// A null or empty description falls back to the flag's text, "True" or "False", so
         /// ToString still gives a label.
         /// </summary>
         public PipeFarEnd(bool noRxLoss, string description)
         {
            mNoRxLoss = noRxLoss;
            VpxDebug.Assert(
               ((null != description) && (0 != description.Length)));
            if ((null == description) || (string.Empty == description))
            {
               mDescription = noRxLoss.ToString();
            }
            else
            {
               mDescription = description;
            }
         }


         public override string ToString()
         {
            return mDescription;
         }
      }

      private SimpleSingleSelection mPipeFarEnds = new SimpleSingleSelection(
         typeof(PipeFarEnd));
      public ISingleSelection PipeFarEnds
      {
         get
         {
            return mPipeFarEnds;
         }
      }

      private void BuildPipeFarEnds()
      {
         if (null == mPipeBackingOption)
         {
            return;
         }

         VpxDebug.Assert(null != mPipeFarEnds);
         if (null == mPipeFarEnds)
         {
            return;
         }

         // Adds two fixed entries: the server entry carries NoRxLoss true and the virtual machine
         // entry false; BuildPipeBackingInfo copies the flag of the selected one.
         mPipeFarEnds.Add(new PipeFarEnd(true, 
               VpxClient.Common.Localization.Resource.GetString("HWz.VirtualSerialPort.PipeFarEndServer")));
         mPipeFarEnds.Add(new PipeFarEnd(false, 
            VpxClient.Common.Localization.Resource.GetString("HWz.VirtualSerialPort.PipeFarEndVirtualMachine")));
      }

      private string mPipeName = string.Empty;
      /// <summary>
      /// The setter turns null into an empty string, so the getter never returns null.
      /// </summary>
      public string PipeName 
      {
         get
         {
            return mPipeName;
         }
         set
         {
            VpxDebug.Assert(null != value);
            if (null == value)
            {
               mPipeName = string.Empty;
            }
            else 
            {
               mPipeName = value;
            }
         }
      }

      /// <summary>
      /// Only null and the empty string are rejected; a name made of spaces counts as valid.
      /// </summary>
      public bool IsValidPipeName(string name)
      {
         if (null == name)
         {
            return false;
         }
         
         if (string.Empty == name)
         {
            return false;
         }
         
         return true;
      }

      //
      // Output file
      //
      private string mOutputFile = string.Empty;
      public string OutputFile
      {
         get
         {
            VpxDebug.Assert(null != mOutputFile);
            return mOutputFile;
         }
         set
         {
            VpxDebug.Assert(null != value);
            mOutputFile = value;
         }
      }

      public bool ShowBrowseForOutputFileDialog(out string file)
      {
         file = "fake file name";
         return true;
      }

      private bool IsValidOutputFile(string file)
      {
         if (null == file)
         {
            return false;
         }

         if (string.Empty == file)
         {
            return false;
         }

         return true;
      }

      //
      // device builder / creator
      //
      protected override VirtualDevice BuildDevice()
      {
         // The key is assigned before the device is returned, and the assertion expects it to be
         // non-zero afterwards.
         VirtualSerialPort device = VirtualSerialPort.NewInstance();
         device.YieldOnPoll = this.YieldCpuOnPoll;        
         AssignDeviceKey(device);
         VpxDebug.Assert(0 != device.Key);
         
         Type type = device.GetType();
         int count = GetDeviceCount(type);
         
         return device;
      }

      protected override VirtualDevice.BackingInfo BuildBackingInfo()
      {
         VirtualDevice.BackingInfo backing = null;
         
         // Builds only the backing for the current choice; None, or any other value, returns null.
         switch (this.BackingOption)
         {
            case BackingOptions.File:
               backing = BuildFileBackingInfo();
               break;

            case BackingOptions.Pipe:
               backing = BuildPipeBackingInfo();
               break;

            case BackingOptions.Port:
               backing = BuildPortBackingInfo();
               break;

            default:
               break;
         }
         
         return backing;
      }

      /// <summary>
      /// Returns null when File is not the current choice; otherwise the file name is OutputFile as
      /// set, which the assertion expects to be non-empty.
      /// </summary>
      private VirtualSerialPort.FileBackingInfo BuildFileBackingInfo()
      {
         VpxDebug.Assert(BackingOptions.File == this.BackingOption);
         if (BackingOptions.File != this.BackingOption)
         {
            return null;
         }

         VirtualSerialPort.FileBackingInfo backing = 
            VirtualSerialPort.FileBackingInfo.NewInstance();
         
         VpxDebug.Assert(
            (null != OutputFile) && 
            (string.Empty != OutputFile));
         backing.FileName = OutputFile;

         return backing;
      }

      private VirtualSerialPort.PipeBackingInfo BuildPipeBackingInfo()
      {
         VpxDebug.Assert(BackingOptions.Pipe == this.BackingOption);
         VpxDebug.Assert(null != mPipeBackingOption);
         // Returns null when Pipe is not the current choice or the option offers no pipe backing.
         if (BackingOptions.Pipe != this.BackingOption)
         {
            return null;
         }

         if (null == mPipeBackingOption)
         {
            return null;
         }

         VirtualSerialPort.PipeBackingInfo backing = 
            VirtualSerialPort.PipeBackingInfo.NewInstance();

         // The selected items are the PipeNearEnd and PipeFarEnd objects added by the list
         // builders; if either is missing, PipeName is still copied but Endpoint and NoRxLoss stay
         // unset.
         PipeNearEnd nearEnd = PipeNearEnds.SelectedItem as PipeNearEnd;
         VpxDebug.Assert(null != nearEnd);
         PipeFarEnd farEnd = PipeFarEnds.SelectedItem as PipeFarEnd;
         VpxDebug.Assert(null != farEnd);

         backing.PipeName = PipeName;
         if ((null != nearEnd) && (null != farEnd))
         {
            backing.Endpoint = nearEnd.DataString;
            backing.NoRxLoss = farEnd.NoRxLoss;
         }

         return backing;
      }

      private VirtualSerialPort.DeviceBackingInfo BuildPortBackingInfo()
      {
         // Returns null when the option offers no device backing.
         if (null == mPortBackingOption)
         {
            return null;
         }

         // The device name is set only when a physical port is selected.
         VirtualSerialPort.DeviceBackingInfo backing = 
            VirtualSerialPort.DeviceBackingInfo.NewInstance();

         // for simple single selection, the returned selected item is
         // exactly what we have passed into it when the item was added.
         object selectedPort = PhysicalPorts.SelectedItem;
         if (null != selectedPort)
         {
            backing.DeviceName = selectedPort.ToString();
         }

         return backing;
      }

      /// <summary>
      /// Connect info comes from the same serial port option that Initialize found.
      /// </summary>
      protected override VirtualDevice.ConnectInfo BuildConnectInfo()
      {
         return BuildConnectInfo(mVirtualSerialPortOption);
      }

      //
      // options discovered from the device option
      //
      private VirtualSerialPortOption mVirtualSerialPortOption = null;

      /// <summary>
      /// Null when the serial port option does not offer that backing; Initialize sets these, and
      /// the list and backing builders check them.
      /// </summary>
      private VirtualSerialPortOption.FileBackingOption mFileBackingOption = null;
      private VirtualSerialPortOption.PipeBackingOption mPipeBackingOption = null;
      private VirtualSerialPortOption.DeviceBackingOption mPortBackingOption = null;
   }
}
