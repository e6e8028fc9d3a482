/*
 * Picks a new builder object for a device option reported by the connected system by testing the
 * option's runtime type in a fixed order. A type with no branch yields null, so callers must check
 * the result before using it.
 */
using Vm = Vmomi.Vm;
using VpxClient.VMConfig.HWzInternals.CdRom;
using VpxClient.VMConfig.HWzInternals.Ethernet;
using VpxClient.VMConfig.HWzInternals.FloppyDisk;
using VpxClient.VMConfig.HWzInternals.ParallelPort;
using VpxClient.VMConfig.HWzInternals.SerialPort;
using VpxClient.VMConfig.HWzInternals.Scsi;
using VpxClient.VMConfig.HWzInternals.HardDisk;

namespace VpxClient.VMConfig.HWzInternals
{
	/// <summary>
	/// Enumerato a Device Wizard
	/// </summary>
	internal class VirtualDeviceBuilders
	{
		#region Methods		
		
		//---------------------------------------------
		//
		//	Methods
		//
		//---------------------------------------------
		public static VirtualDeviceBuilder CreateBuilder(Vm.Device.VirtualDeviceOption option)
		{
			VirtualDeviceBuilder builder = null;

			// The C# 'is' test also matches subclasses and is false for null, so the first listed
			// type the option derives from wins, and a null option falls through to the empty else
			// branch.
			if (option is Vm.Device.VirtualCdromOption)			
				builder = new VirtualCdRomBuilder();

			else if (option is Vm.Device.VirtualEthernetCardOption)
				builder = new VirtualEthernetBuilder();

			else if (option is Vm.Device.VirtualFloppyOption)
				builder = new VirtualFloppyBuilder();
								
			else if (option is Vm.Device.VirtualParallelPortOption)
				builder = new VirtualParallelPortBuilder();
								
			else if (option is Vm.Device.VirtualSerialPortOption)
				builder = new VirtualSerialPortBuilder();	
				
			else if (option is Vm.Device.VirtualSCSIPassthroughOption)			
				builder = new VirtualScsiDeviceBuilder();
								
			else if (option is Vm.Device.VirtualDiskOption)
				builder = new VirtualDiskBuilder();

			else			
			{
                //  This is the case where builders are not yet supported on the
                //     connected system.
			}
	
			// Null when no branch matched, including a null option.
			return builder;
		}

		#endregion		// Methods
	}
}
