/*
 * Path builder for IDE disk target info and its nested PartitionInfo type. The outer class adds
 * PartitionTable to DiskDeviceInfo's getters. PartitionInfo derives from DynamicData, has Id and
 * Capacity getters, and keeps its own MirroredType and root.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm {
public class IdeDiskDeviceInfo
			: DiskDeviceInfo
{
	internal IdeDiskDeviceInfo(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	/// <summary>
	/// The new modifier hides DiskDeviceInfo.PropertyPath, so this root is typed as
	/// IdeDiskDeviceInfo.
	/// </summary>
	public new static IdeDiskDeviceInfo PropertyPath
	{
	    get
	    {
	        return new IdeDiskDeviceInfo(MirroredType, "");
	    }
	}
	public PropertyPath PartitionTable
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "partitionTable");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.IdeDiskDeviceInfo);
	public class PartitionInfo
			: DynamicData
	{
		internal PartitionInfo(System.Type pt, String pp)
		    : base(pt, pp)
		{
		}
		public static IdeDiskDeviceInfo.PartitionInfo PropertyPath
		{
		    get
		    {
		        return new IdeDiskDeviceInfo.PartitionInfo(MirroredType, "");
		    }
		}
		public PropertyPath Id
		{
		    get
		    {
		        return new PropertyPath(_Provider, _Path + _Resolver + "id");
		    }
		}
		public PropertyPath Capacity
		{
		    get
		    {
		        return new PropertyPath(_Provider, _Path + _Resolver + "capacity");
		    }
		}
		/// <summary>
		/// Hides the outer MirroredType inside PartitionInfo. Without it, the root above would use
		/// IdeDiskDeviceInfo's type.
		/// </summary>
		static System.Type MirroredType = typeof(global::Vmomi.Vm.IdeDiskDeviceInfo.PartitionInfo);
	}
}
}
