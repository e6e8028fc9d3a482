/*
 * Builds property-path objects for a VMFS volume and for its nested Specification type. Each
 * static PropertyPath root starts a chain from its class's mirrored runtime type and an empty path
 * string. Every instance getter returns a new object made from _Provider and _Path + _Resolver + a
 * literal property name. Nothing is cached or changed, so each call yields a fresh object and
 * getters can be chained in any order.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Host {
public class VmfsVolume
			: FileSystemVolume
{
	internal VmfsVolume(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	/// <summary>
	/// Root of the chain. The constructor is internal, so code outside this assembly starts here.
	/// </summary>
	public static VmfsVolume PropertyPath
	{
	    get
	    {
	        return new VmfsVolume(MirroredType, "");
	    }
	}
	public PropertyPath BlockSizeMb
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "blockSizeMb");
	    }
	}
	public PropertyPath MaxBlocks
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "maxBlocks");
	    }
	}
	public PropertyPath MajorVersion
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "majorVersion");
	    }
	}
	public PropertyPath Version
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "version");
	    }
	}
	public PropertyPath Uuid
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "uuid");
	    }
	}
	public PropertyPath Extent
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "extent");
	    }
	}
	public PropertyPath VmfsUpgradable
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "vmfsUpgradable");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Host.VmfsVolume);
	public class Specification
			: DynamicData
	{
		internal Specification(System.Type pt, String pp)
		    : base(pt, pp)
		{
		}
		public static Specification PropertyPath
		{
		    get
		    {
		        return new Specification(MirroredType, "");
		    }
		}
		/// <summary>
		/// Typed as ScsiDisk.Partition rather than a plain PropertyPath, so the "extent" path goes
		/// to that builder.
		/// </summary>
		public ScsiDisk.Partition Extent
		{
		    get
		    {
		        return new ScsiDisk.Partition(_Provider, _Path + _Resolver + "extent");
		    }
		}
		public PropertyPath BlockSizeMb
		{
		    get
		    {
		        return new PropertyPath(_Provider, _Path + _Resolver + "blockSizeMb");
		    }
		}
		public PropertyPath MajorVersion
		{
		    get
		    {
		        return new PropertyPath(_Provider, _Path + _Resolver + "majorVersion");
		    }
		}
		public PropertyPath VolumeName
		{
		    get
		    {
		        return new PropertyPath(_Provider, _Path + _Resolver + "volumeName");
		    }
		}
		/// <summary>
		/// Hides the outer MirroredType inside Specification. Without it, the root above would
		/// silently use the outer VmfsVolume type, because a nested class can read its enclosing
		/// class's private statics.
		/// </summary>
		static System.Type MirroredType = typeof(global::Vmomi.Host.VmfsVolume.Specification);
	}
}
}
