/*
 * Path builders for a virtual CD-ROM device and five nested backing types. The outer class adds no
 * members to VirtualDevice. The nested types extend VirtualDevice's file, device and remote device
 * backing builders, and only the two passthrough variants add a member, Exclusive. Each class has
 * its own MirroredType and static PropertyPath root, so a nested root starts from that nested
 * class's runtime type.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualCdrom
			: VirtualDevice
{
	internal VirtualCdrom(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static VirtualCdrom PropertyPath
	{
	    get
	    {
	        return new VirtualCdrom(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualCdrom);
	/// <summary>
	/// Each nested class declares its own MirroredType, which hides the outer one. Deleting it
	/// would make the root below pick up VirtualCdrom's type, since a nested class can read the
	/// enclosing class's private statics.
	/// </summary>
	public class IsoBackingInfo
			: VirtualDevice.FileBackingInfo
	{
		internal IsoBackingInfo(System.Type pt, String pp)
		    : base(pt, pp)
		{
		}
		public static VirtualCdrom.IsoBackingInfo PropertyPath
		{
		    get
		    {
		        return new VirtualCdrom.IsoBackingInfo(MirroredType, "");
		    }
		}
		static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo);
	}
	public class PassthroughBackingInfo
			: VirtualDevice.DeviceBackingInfo
	{
		internal PassthroughBackingInfo(System.Type pt, String pp)
		    : base(pt, pp)
		{
		}
		public static VirtualCdrom.PassthroughBackingInfo PropertyPath
		{
		    get
		    {
		        return new VirtualCdrom.PassthroughBackingInfo(MirroredType, "");
		    }
		}
		/// <summary>
		/// Returns a plain PropertyPath for "exclusive", whereas the matching VirtualCdromOption
		/// backing options return a BoolOption for the same segment.
		/// </summary>
		public PropertyPath Exclusive
		{
		    get
		    {
		        return new PropertyPath(_Provider, _Path + _Resolver + "exclusive");
		    }
		}
		static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo);
	}
	/// <summary>
	/// The remote variants extend RemoteDeviceBackingInfo rather than DeviceBackingInfo, so they
	/// inherit that base's members in place of the local device backing's.
	/// </summary>
	public class RemotePassthroughBackingInfo
			: VirtualDevice.RemoteDeviceBackingInfo
	{
		internal RemotePassthroughBackingInfo(System.Type pt, String pp)
		    : base(pt, pp)
		{
		}
		public static VirtualCdrom.RemotePassthroughBackingInfo PropertyPath
		{
		    get
		    {
		        return new VirtualCdrom.RemotePassthroughBackingInfo(MirroredType, "");
		    }
		}
		public PropertyPath Exclusive
		{
		    get
		    {
		        return new PropertyPath(_Provider, _Path + _Resolver + "exclusive");
		    }
		}
		static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo);
	}
	public class AtapiBackingInfo
			: VirtualDevice.DeviceBackingInfo
	{
		internal AtapiBackingInfo(System.Type pt, String pp)
		    : base(pt, pp)
		{
		}
		public static VirtualCdrom.AtapiBackingInfo PropertyPath
		{
		    get
		    {
		        return new VirtualCdrom.AtapiBackingInfo(MirroredType, "");
		    }
		}
		static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo);
	}
	public class RemoteAtapiBackingInfo
			: VirtualDevice.RemoteDeviceBackingInfo
	{
		internal RemoteAtapiBackingInfo(System.Type pt, String pp)
		    : base(pt, pp)
		{
		}
		public static VirtualCdrom.RemoteAtapiBackingInfo PropertyPath
		{
		    get
		    {
		        return new VirtualCdrom.RemoteAtapiBackingInfo(MirroredType, "");
		    }
		}
		static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo);
	}
}
}
