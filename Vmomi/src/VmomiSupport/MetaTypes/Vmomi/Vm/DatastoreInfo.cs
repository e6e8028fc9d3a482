/*
 * Path builder for datastore target info. Datastore and Capability return the typed
 * Datastore.Summary and Datastore.Capability builders, while MaxFileSize and Mode return plain
 * PropertyPath objects. All four append _Resolver and a literal name to _Path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm {
public class DatastoreInfo
			: TargetInfo
{
	internal DatastoreInfo(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static DatastoreInfo PropertyPath
	{
	    get
	    {
	        return new DatastoreInfo(MirroredType, "");
	    }
	}
	/// <summary>
	/// Only the literal "datastore" enters the path; the C# property name has no effect on it.
	/// </summary>
	public Datastore.Summary Datastore
	{
	    get
	    {
	        return new Datastore.Summary(_Provider, _Path + _Resolver + "datastore");
	    }
	}
	public Datastore.Capability Capability
	{
	    get
	    {
	        return new Datastore.Capability(_Provider, _Path + _Resolver + "capability");
	    }
	}
	public PropertyPath MaxFileSize
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "maxFileSize");
	    }
	}
	public PropertyPath Mode
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "mode");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.DatastoreInfo);
}
}
