using System;
using VirtualInfrastructure;

namespace Vmomi {
	/// <summary>
	/// Proxy for a remote network. Destroy here returns void, unlike ManagedEntity.Destroy, which
	/// returns a Task.
	/// </summary>
	public class Network : ManagedObject {
		/// <summary>
		/// Data object whose Network and Name have no setters, so callers can only read them. Only
		/// Accessible is writable.
		/// </summary>
		public class Summary : DynamicData {
			public static Summary NewInstance()
			{
				return (Summary) DataObject.New(typeof(Summary));
			}
			[Optional]
			[FilteredAs("network")]
			public Network Network {
				get { return mNetwork; }
			}
			[FilteredAs("name")]
			public string Name {
				get { return mName; }
			}
			[FilteredAs("accessible")]
			public bool Accessible {
				get { return mAccessible; }
				set { mAccessible = value; }
			}
			/// <summary>
			/// Starts null because the property is [Optional].
			/// </summary>
			protected Network mNetwork = null;
			/// <summary>
			/// Starts empty rather than null, so reading Name before it is filled gives "".
			/// </summary>
			protected string mName = "";
			/// <summary>
			/// Defaults to false, so an unfilled summary reads as not accessible.
			/// </summary>
			protected bool mAccessible = false;
		}

		/// <summary>
		/// Typed wrapper. The indexer casts each element to Summary.
		/// </summary>
		public class SummaryArray : ArrayObject {
			public Summary this[int index] {
				get {
					return (Summary)GetElement(index);
				}
			}
			public void Append(Summary item)
			{
				base.Append(item);
			}
			public void Remove(Summary item)
			{
				base.Remove(item);
			}
		}
		[PropertyAccessor("name")]
		public string GetName()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetName", args);
				return (string)result;
		}
		[Async]
		[PropertyAccessor("name")]
		public MethodInvocation GetName(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetName", args);
		}
		[PropertyAccessor("summary")]
		public Summary GetSummary()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetSummary", args);
				return (Summary)result;
		}
		[Async]
		[PropertyAccessor("summary")]
		public MethodInvocation GetSummary(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetSummary", args);
		}
		/// <summary>
		/// [Optional]: null is a valid result, not an error.
		/// </summary>
		[Optional]
		[PropertyAccessor("host")]
		public HostSystemArray GetHost()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetHost", args);
				return (HostSystemArray)result;
		}
		[Optional]
		[Async]
		[PropertyAccessor("host")]
		public MethodInvocation GetHost(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetHost", args);
		}
		[Optional]
		[PropertyAccessor("vm")]
		public VirtualMachineArray GetVm()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetVm", args);
				return (VirtualMachineArray)result;
		}
		[PropertyAccessor("vm")]
		[Optional]
		[Async]
		public MethodInvocation GetVm(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetVm", args);
		}
		/// <summary>
		/// Needs Network.Delete. Blocks until the call returns, with no Task handle.
		/// </summary>
		[RequiresPrivilege("Network.Delete")]
		public void Destroy()
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				InvokeMethod("Destroy", args);
		}
		[RequiresPrivilege("Network.Delete")]
		[Async]
		public MethodInvocation Destroy(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "Destroy", args);
		}
		// The constructor is marked internal so that managed objects
		// cannot be directly instantiated. This prevents a callee from
		// making up managed object references.
		internal Network() {}
	}

	public class NetworkArray : ArrayObject {
		public Network this[int index] {
			get {
				return (Network)GetElement(index);
			}
		}
		public void Append(Network item)
		{
			base.Append(item);
		}
		public void Remove(Network item)
		{
			base.Remove(item);
		}
	}
}
