/*
 * Setup contract that receives an IVirtualContext through AttachContext and offers a parameterless
 * Initialize.
 */
using Vmomi.Vm;
using Vmomi.Vm.Device;
using VpxClient.VMConfig.HWzInternals;

interface IVirtualDeviceBuilderInit
{
	void AttachContext(IVirtualContext context);
	void Initialize();

}
