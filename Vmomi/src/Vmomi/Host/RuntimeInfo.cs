/*
 * Holds a host's runtime state as read-only getters over protected fields, with a typed array
 * wrapper: a connection state, a maintenance flag and an optional boot time.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
	public class RuntimeInfo : DynamicData {
		public static RuntimeInfo NewInstance() {
			return (RuntimeInfo)DataObject.New(typeof(RuntimeInfo));
		}

		[FilteredAs("connectionState")]
		public HostSystem.ConnectionState ConnectionState {
			get { return mConnectionState; }
		}

		[FilteredAs("inMaintenanceMode")]
		public bool InMaintenanceMode {
			get { return mInMaintenanceMode; }
		}

		[Optional]
		[FilteredAs("bootTime")]
		public DateTimeOptional BootTime {
			get { return mBootTime; }
		}

		/// <summary>
		/// Until set, the fields read as Connected and false, so an unfilled instance looks like a
		/// connected host outside maintenance. Only BootTime starts null.
		/// </summary>
		protected HostSystem.ConnectionState mConnectionState = HostSystem.ConnectionState.Connected;
		protected bool mInMaintenanceMode = false;
		protected DateTimeOptional mBootTime = null;

		public RuntimeInfo() {
		}
	}

	public class RuntimeInfoArray : ArrayObject {
		public RuntimeInfo this[int index] {
			get { return (RuntimeInfo)GetElement(index); }
		}

		public void Append(RuntimeInfo item) {
			base.Append(item);
		}

		public void Remove(RuntimeInfo item) {
			base.Remove(item);
		}

		public RuntimeInfoArray() {
		}
	}
}
