using System;
using VirtualInfrastructure;

namespace Vmomi {
	/// <summary>
	/// Proxy for the disk and file transfer service. Each call returns a HostServiceTicket for a
	/// follow-up transfer rather than the data itself.
	/// </summary>
	public class NfcService : ManagedObject {
		/// <summary>
		/// The privilege is attached to the vm parameter, so it is checked against that virtual
		/// machine.
		/// </summary>
		public HostServiceTicket RandomAccessOpen([RequiresPrivilege("VirtualMachine.Provisioning.DiskRandomAccess")]
			VirtualMachine vm, int diskDeviceKey, [Optional]
			HostSystem hostForAccess)
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {vm, diskDeviceKey, hostForAccess};
				args = args_;
				result = InvokeMethod("RandomAccessOpen", args);
				return (HostServiceTicket)result;
		}
		[Async]
		public MethodInvocation RandomAccessOpen([RequiresPrivilege
			(
			"VirtualMachine.Provisioning.DiskRandomAccess"
			)] VirtualMachine vm, int diskDeviceKey, [Optional] HostSystem hostForAccess, MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {vm, diskDeviceKey, hostForAccess};
				args = args_;
				return InvokeMethod(h, "RandomAccessOpen", args);
		}
		/// <summary>
		/// Read-only variant. It needs DiskRandomRead instead of DiskRandomAccess.
		/// </summary>
		public HostServiceTicket RandomAccessOpenReadonly([RequiresPrivilege
			(
			"VirtualMachine.Provisioning.DiskRandomRead"
			)] VirtualMachine vm, int diskDeviceKey, [Optional] HostSystem hostForAccess)
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {vm, diskDeviceKey, hostForAccess};
				args = args_;
				result = InvokeMethod("RandomAccessOpenReadonly", args);
				return (HostServiceTicket)result;
		}
		[Async]
		public MethodInvocation RandomAccessOpenReadonly([RequiresPrivilege
			(
			"VirtualMachine.Provisioning.DiskRandomRead"
			)] VirtualMachine vm, int diskDeviceKey, [Optional] HostSystem hostForAccess, MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {vm, diskDeviceKey, hostForAccess};
				args = args_;
				return InvokeMethod(h, "RandomAccessOpenReadonly", args);
		}
		public HostServiceTicket GetVmFiles([RequiresPrivilege("VirtualMachine.Provisioning.GetVmFiles")]
			VirtualMachine vm, [Optional] HostSystem hostForAccess)
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {vm, hostForAccess};
				args = args_;
				result = InvokeMethod("GetVmFiles", args);
				return (HostServiceTicket)result;
		}
		[Async]
		public MethodInvocation GetVmFiles([RequiresPrivilege
			(
			"VirtualMachine.Provisioning.GetVmFiles"
			)] VirtualMachine vm, [Optional] HostSystem hostForAccess, MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {vm, hostForAccess};
				args = args_;
				return InvokeMethod(h, "GetVmFiles", args);
		}
		/// <summary>
		/// The upload counterpart of GetVmFiles, with its own privilege, PutVmFiles.
		/// </summary>
		public HostServiceTicket PutVmFiles([RequiresPrivilege("VirtualMachine.Provisioning.PutVmFiles")]
			VirtualMachine vm, [Optional] HostSystem hostForAccess)
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {vm, hostForAccess};
				args = args_;
				result = InvokeMethod("PutVmFiles", args);
				return (HostServiceTicket)result;
		}
		[Async]
		public MethodInvocation PutVmFiles([RequiresPrivilege
			(
			"VirtualMachine.Provisioning.PutVmFiles"
			)] VirtualMachine vm, [Optional] HostSystem hostForAccess, MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {vm, hostForAccess};
				args = args_;
				return InvokeMethod(h, "PutVmFiles", args);
		}
		// The constructor is marked internal so that managed objects
		// cannot be directly instantiated. This prevents a callee from
		// making up managed object references.
		internal NfcService() {}
	}

	public class NfcServiceArray : ArrayObject {
		public NfcService this[int index] {
			get {
				return (NfcService)GetElement(index);
			}
		}
		public void Append(NfcService item)
		{
			base.Append(item);
		}
		public void Remove(NfcService item)
		{
			base.Remove(item);
		}
	}
}
