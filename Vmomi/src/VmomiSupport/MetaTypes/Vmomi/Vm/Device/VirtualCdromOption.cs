/*
 * Path builders for CD-ROM device options and five nested backing option types. Each class
 * declares its own MirroredType and a static PropertyPath root marked new, which hides any
 * inherited static root so the result is typed as that class. Only the two passthrough options add
 * a member, Exclusive. It is returned as a BoolOption, so callers can go on to its Supported or
 * DefaultValue paths.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualCdromOption
			: VirtualDeviceOption
{
	internal VirtualCdromOption(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	new public static VirtualCdromOption PropertyPath
	{
	    get
	    {
	        return new VirtualCdromOption(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualCdromOption);
	public class IsoBackingOption
			: VirtualDeviceOption.FileBackingOption
	{
		internal IsoBackingOption(System.Type pt, String pp)
		    : base(pt, pp)
		{
		}
		new public static VirtualCdromOption.IsoBackingOption PropertyPath
		{
		    get
		    {
		        return new VirtualCdromOption.IsoBackingOption(MirroredType, "");
		    }
		}
		/// <summary>
		/// Hides the outer MirroredType. Without it, this root would silently take
		/// VirtualCdromOption's runtime type.
		/// </summary>
		static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualCdromOption.IsoBackingOption);
	}
	public class PassthroughBackingOption
			: VirtualDeviceOption.DeviceBackingOption
	{
		internal PassthroughBackingOption(System.Type pt, String pp)
		    : base(pt, pp)
		{
		}
		new public static VirtualCdromOption.PassthroughBackingOption PropertyPath
		{
		    get
		    {
		        return new VirtualCdromOption.PassthroughBackingOption(MirroredType, "");
		    }
		}
		/// <summary>
		/// Worked example: if this object's _Path is P, Exclusive hands BoolOption the path P +
		/// _Resolver + "exclusive". That BoolOption's Supported getter then appends _Resolver +
		/// "supported" to its own _Path.
		/// </summary>
		public MetaTypes.Vmomi.Option.BoolOption Exclusive
		{
		    get
		    {
		        return new MetaTypes.Vmomi.Option.BoolOption(_Provider, _Path + _Resolver + "exclusive");
		    }
		}
		static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualCdromOption.PassthroughBackingOption);
	}
	/// <summary>
	/// Extends RemoteDeviceBackingOption, while the local passthrough option extends
	/// DeviceBackingOption. Both expose the same Exclusive member.
	/// </summary>
	public class RemotePassthroughBackingOption
			: VirtualDeviceOption.RemoteDeviceBackingOption
	{
		internal RemotePassthroughBackingOption(System.Type pt, String pp)
		    : base(pt, pp)
		{
		}
		new public static VirtualCdromOption.RemotePassthroughBackingOption PropertyPath
		{
		    get
		    {
		        return new VirtualCdromOption.RemotePassthroughBackingOption(MirroredType, "");
		    }
		}
		public MetaTypes.Vmomi.Option.BoolOption Exclusive
		{
		    get
		    {
		        return new MetaTypes.Vmomi.Option.BoolOption(_Provider, _Path + _Resolver + "exclusive");
		    }
		}
		static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualCdromOption.RemotePassthroughBackingOption);
	}
	/// <summary>
	/// The ATAPI options add nothing beyond their base; they only supply their own root and
	/// mirrored type.
	/// </summary>
	public class AtapiBackingOption
			: VirtualDeviceOption.DeviceBackingOption
	{
		internal AtapiBackingOption(System.Type pt, String pp)
		    : base(pt, pp)
		{
		}
		new public static VirtualCdromOption.AtapiBackingOption PropertyPath
		{
		    get
		    {
		        return new VirtualCdromOption.AtapiBackingOption(MirroredType, "");
		    }
		}
		static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualCdromOption.AtapiBackingOption);
	}
	public class RemoteAtapiBackingOption
			: VirtualDeviceOption.DeviceBackingOption
	{
		internal RemoteAtapiBackingOption(System.Type pt, String pp)
		    : base(pt, pp)
		{
		}
		new public static VirtualCdromOption.RemoteAtapiBackingOption PropertyPath
		{
		    get
		    {
		        return new VirtualCdromOption.RemoteAtapiBackingOption(MirroredType, "");
		    }
		}
		static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualCdromOption.RemoteAtapiBackingOption);
	}
}
}
