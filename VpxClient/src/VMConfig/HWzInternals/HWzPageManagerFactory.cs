/*
 * Picks the wizard page manager class for a device option by its runtime type. Each manager is
 * built with the wizard that owns it. Unhandled option types give null after a debug assertion,
 * and the caller treats null as "no page group".
 */
using Vmomi.Vm.Device;
using VpxClient.TocWizard;

namespace VpxClient.VMConfig.HWzInternals
{
    class HWzPageManagerFactory
    {
        /// <summary>
        /// The checks are `is` tests run in order, so the first match wins. A subclass of one of
        /// these option types gets that base type's manager. Any new branch for a related type must
        /// come before its base type's check.
        /// </summary>
        public static HWzPageManager CreatePageManager(VpxClient.TocWizard.TocWizard myboss,
            VirtualDeviceOption option)
        {
            HWzPageManager pagemgr;
            if (option is VirtualCdromOption) { // Cdrom
                pagemgr = new VpxClient.VMConfig.HWzInternals.CdRom.CdRomWizadPageManager(myboss);
            } else if (option is VirtualEthernetCardOption) { // Ethernet
                pagemgr = new VpxClient.VMConfig.HWzInternals.Ethernet.EthernetWizardPageManager(myboss);
            } else if (option is VirtualFloppyOption) {          // Floppy
                pagemgr = new VpxClient.VMConfig.HWzInternals.FloppyDisk.FloppyDiskWizardPageManager(myboss);
            } else if (option is VirtualParallelPortOption) {    // ParallelPort
                pagemgr = new VpxClient.VMConfig.HWzInternals.ParallelPort.ParallelPortWizardPageManager(myboss);
            } else if (option is VirtualSerialPortOption) {      // SerialPort
                pagemgr = new VpxClient.VMConfig.HWzInternals.SerialPort.SerialPortWizardPageManager(myboss);
            } else if (option is VirtualSCSIPassthroughOption) { // Scsi
                pagemgr = new VpxClient.VMConfig.HWzInternals.Scsi.ScsiDeviceWizardPageManager(myboss);
            } else if (option is VirtualDiskOption) {          // VirtulaDisk
                pagemgr = new VpxClient.VMConfig.HWzInternals.HardDisk.VirtualDiskWizardPageManager(myboss);
            } else if (option is VirtualUSBControllerOption) {   // Usb controller
                pagemgr = new VpxClient.VMConfig.HWzInternals.UsbController.UsbControllerPageManager(myboss);
            } else {
                // Returning null, not throwing, lets the caller skip unsupported devices and keep
                // building the rest of the wizard.
                pagemgr = null;
                VpxClient.VpxDebug.Assert(false, "Not implemented", "Page manager not implemented");
            }
            return pagemgr;
        }
    }
}
