using System;
using VirtualInfrastructure;

namespace Vmomi {
	/// <summary>
	/// Client-side proxy for a remote inventory entity. Every remote property has a blocking getter
	/// and an [Async] overload that takes a handler and returns the pending MethodInvocation. Both
	/// overloads must pass the same remote method name and the same argument order.
	/// </summary>
	public class ManagedEntity : ManagedObject {
		[RequiresPrivilege("System.View")]
		[PropertyAccessor("parent")]
		[Optional]
		public ManagedEntity GetParent()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				// The remote method name is passed as a string, so renaming this C# method does
				// not change the call. The name string must stay in step with the server.
				result = InvokeMethod("GetParent", args);
				// Parent is [Optional], so the result may be null. Casting null to a reference
				// type yields null rather than throwing.
				return (ManagedEntity)result;
		}
		[RequiresPrivilege("System.View")]
		[PropertyAccessor("parent")]
		[Async]
		[Optional]
		public MethodInvocation GetParent(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				// Returns at once. The result reaches the handler, not the caller.
				return InvokeMethod(h, "GetParent", args);
		}
		[PropertyAccessor("customValue")]
		[Optional]
		public CustomFieldsManager.ValueArray GetCustomValue()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetCustomValue", args);
				return (CustomFieldsManager.ValueArray)result;
		}
		[Optional]
		[PropertyAccessor("customValue")]
		[Async]
		public MethodInvocation GetCustomValue(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetCustomValue", args);
		}
		/// <summary>
		/// Member order fixes the underlying ints: Gray=0, Green=1, Yellow=2, Red=3. Reordering
		/// changes what any stored or compared int value means.
		/// </summary>
		public enum Status
		{
			Gray,
			Green,
			Yellow,
			Red
		}
		/// <summary>
		/// Wraps a Status that may be absent. The implicit conversions let it stand in for a plain
		/// Status in assignments.
		/// </summary>
		public class StatusOptional : OptionalValue {
			public static implicit operator Status(StatusOptional obj) {
				// Dereferences obj, so converting a null StatusOptional throws
				// NullReferenceException instead of yielding a default Status.
				return (Status) obj.mValue;
			}
			public static implicit operator StatusOptional(Status val) {
				return new StatusOptional(val);
			}
			public static bool operator==(StatusOptional obj, Status val) {
				// A null wrapper never equals any Status. The cast to object keeps this check from
				// calling the overloaded == recursively.
				return (object)obj != null && System.Object.Equals(obj.mValue, val);
			}
			public static bool operator!=(StatusOptional obj, Status val) {
				// Defined in terms of == so that the two operators always agree, including for a
				// null wrapper.
				return !(obj == val);
			}
			public override bool Equals(System.Object other) {
				// Compares the wrapped value with the argument, so passing a boxed Status of the
				// same value gives true.
				return System.Object.Equals(mValue, other);
			}
			public override int GetHashCode() {
				// Kept consistent with Equals by hashing the wrapped value.
				return mValue.GetHashCode();
			}
			// Privatized to stop the callee from using the base class
			// default constructor and setting mValue to null.
			internal StatusOptional() {}
			private StatusOptional(Status val) : base(val) {}
		}
		/// <summary>
		/// Typed view over ArrayObject. The indexer unboxes each element, so an element that is not
		/// a Status throws InvalidCastException.
		/// </summary>
		public class StatusArray : ArrayObject {
			public Status this[int index] {
				get {
					return (Status)GetElement(index);
				}
			}
			public void Append(Status item)
			{
				// Boxes the enum so that it reaches the object-typed base method.
				Append((object) item);
			}
			public void Remove(Status item)
			{
				// Boxing here makes removal match by boxed value, as Append stored it.
				Remove((object) item);
			}
		}
		/// <summary>
		/// Not [Optional]. Unboxing a null result into Status would throw, so this relies on the
		/// server always sending a value.
		/// </summary>
		[PropertyAccessor("overallStatus")]
		public Status GetOverallStatus()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetOverallStatus", args);
				return (Status)result;
		}
		[Async]
		[PropertyAccessor("overallStatus")]
		public MethodInvocation GetOverallStatus(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetOverallStatus", args);
		}
		/// <summary>
		/// Same shape as GetOverallStatus. A null result would throw on the unboxing cast.
		/// </summary>
		[PropertyAccessor("configStatus")]
		public Status GetConfigStatus()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetConfigStatus", args);
				return (Status)result;
		}
		[PropertyAccessor("configStatus")]
		[Async]
		public MethodInvocation GetConfigStatus(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetConfigStatus", args);
		}
		[Optional]
		[PropertyAccessor("configIssue")]
		public Event.EventArray GetConfigIssue()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetConfigIssue", args);
				return (Event.EventArray)result;
		}
		[Optional]
		[PropertyAccessor("configIssue")]
		[Async]
		public MethodInvocation GetConfigIssue(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetConfigIssue", args);
		}
		/// <summary>
		/// Result is an IntArray of role ids for the current session. It may be null because the
		/// property is [Optional].
		/// </summary>
		[Optional]
		[PropertyAccessor("effectiveRole")]
		[RequiresPrivilege("System.View")]
		public IntArray GetEffectiveRole()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetEffectiveRole", args);
				return (IntArray)result;
		}
		[RequiresPrivilege("System.View")]
		[Optional]
		[Async]
		[PropertyAccessor("effectiveRole")]
		public MethodInvocation GetEffectiveRole(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetEffectiveRole", args);
		}
		[Optional]
		[PropertyAccessor("permission")]
		public AuthorizationManager.PermissionArray GetPermission()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetPermission", args);
				return (AuthorizationManager.PermissionArray)result;
		}
		[Async]
		[PropertyAccessor("permission")]
		[Optional]
		public MethodInvocation GetPermission(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetPermission", args);
		}
		[PropertyAccessor("name")]
		[RequiresPrivilege("System.View")]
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
		[PropertyAccessor("name")]
		[RequiresPrivilege("System.View")]
		[Async]
		public MethodInvocation GetName(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetName", args);
		}
		[PropertyAccessor("disabledMethod")]
		[Optional]
		public MethodNameArray GetDisabledMethod()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetDisabledMethod", args);
				return (MethodNameArray)result;
		}
		[PropertyAccessor("disabledMethod")]
		[Optional]
		[Async]
		public MethodInvocation GetDisabledMethod(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetDisabledMethod", args);
		}
		[PropertyAccessor("recentTask")]
		[Optional]
		public TaskArray GetRecentTask()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetRecentTask", args);
				return (TaskArray)result;
		}
		[PropertyAccessor("recentTask")]
		[Optional]
		[Async]
		public MethodInvocation GetRecentTask(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetRecentTask", args);
		}
		[PropertyAccessor("declaredAlarmState")]
		[RequiresPrivilege("System.View")]
		[Optional]
		public Alarm.AlarmStateArray GetDeclaredAlarmState()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetDeclaredAlarmState", args);
				return (Alarm.AlarmStateArray)result;
		}
		[Optional]
		[RequiresPrivilege("System.View")]
		[PropertyAccessor("declaredAlarmState")]
		[Async]
		public MethodInvocation GetDeclaredAlarmState(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetDeclaredAlarmState", args);
		}
		[PropertyAccessor("triggeredAlarmState")]
		[Optional]
		[RequiresPrivilege("System.View")]
		public Alarm.AlarmStateArray GetTriggeredAlarmState()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("GetTriggeredAlarmState", args);
				return (Alarm.AlarmStateArray)result;
		}
		[PropertyAccessor("triggeredAlarmState")]
		[Optional]
		[Async]
		[RequiresPrivilege("System.View")]
		public MethodInvocation GetTriggeredAlarmState(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "GetTriggeredAlarmState", args);
		}
		/// <summary>
		/// Needs System.Read, unlike the getters here, which need System.View or nothing. Returns
		/// nothing, so completion is the only signal.
		/// </summary>
		[RequiresPrivilege("System.Read")]
		public void Reload()
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				InvokeMethod("Reload", args);
		}
		[RequiresPrivilege("System.Read")]
		[Async]
		public MethodInvocation Reload(MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				return InvokeMethod(h, "Reload", args);
		}
		/// <summary>
		/// Returns a Task handle for the server-side operation rather than waiting for the rename
		/// to finish.
		/// </summary>
		public Task Rename(string newName)
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {newName};
				args = args_;
				result = InvokeMethod("Rename", args);
				return (Task)result;
		}
		[Async]
		public MethodInvocation Rename(string newName, MethodInvocationReturnHandler h)
		{
				object[] args;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {newName};
				args = args_;
				return InvokeMethod(h, "Rename", args);
		}
		/// <summary>
		/// Also returns a Task. The entity may still exist when this method returns.
		/// </summary>
		public Task Destroy()
		{
				object[] args;
				object result;
				// Array of objects to pass to InvokeMethod
				object[] args_ = new object[] {};
				args = args_;
				result = InvokeMethod("Destroy", args);
				return (Task)result;
		}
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
		internal ManagedEntity() {}
	}

	/// <summary>
	/// Typed wrapper. The indexer casts, so a foreign element stored through the base class throws
	/// InvalidCastException on read.
	/// </summary>
	public class ManagedEntityArray : ArrayObject {
		public ManagedEntity this[int index] {
			get {
				return (ManagedEntity)GetElement(index);
			}
		}
		public void Append(ManagedEntity item)
		{
			base.Append(item);
		}
		public void Remove(ManagedEntity item)
		{
			base.Remove(item);
		}
	}
}
