/*
 * Extends the ScheduledTaskSpec path builder with the members of scheduled task info. Plain fields
 * such as the run times, user, state, result and progress return PropertyPath objects. The
 * scheduledTask, entity, error and activeTask segments return typed ScheduledTask, ManagedEntity,
 * MethodFault and Task builders, which receive the same _Provider and the extended path. The
 * static root starts from MirroredType and an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Scheduler {
public class ScheduledTaskInfo
			: ScheduledTaskSpec
{
	internal ScheduledTaskInfo(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static ScheduledTaskInfo PropertyPath
	{
	    get
	    {
	        return new ScheduledTaskInfo(MirroredType, "");
	    }
	}
	/// <summary>
	/// The return type, not the segment string, decides which further properties a caller can chain
	/// after "scheduledTask".
	/// </summary>
	public ScheduledTask ScheduledTask
	{
	    get
	    {
	        return new ScheduledTask(_Provider, _Path + _Resolver + "scheduledTask");
	    }
	}
	public ManagedEntity Entity
	{
	    get
	    {
	        return new ManagedEntity(_Provider, _Path + _Resolver + "entity");
	    }
	}
	public PropertyPath LastModifiedTime
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "lastModifiedTime");
	    }
	}
	public PropertyPath LastModifiedUser
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "lastModifiedUser");
	    }
	}
	public PropertyPath NextRunTime
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "nextRunTime");
	    }
	}
	public PropertyPath PrevRunTime
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "prevRunTime");
	    }
	}
	public PropertyPath State
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "state");
	    }
	}
	public MethodFault Error
	{
	    get
	    {
	        return new MethodFault(_Provider, _Path + _Resolver + "error");
	    }
	}
	public PropertyPath Result
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "result");
	    }
	}
	public PropertyPath Progress
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "progress");
	    }
	}
	public Task ActiveTask
	{
	    get
	    {
	        return new Task(_Provider, _Path + _Resolver + "activeTask");
	    }
	}
	/// <summary>
	/// Read by the static root above. C# sets a static field initializer before that field is first
	/// read, so the root gets the runtime type rather than null.
	/// </summary>
	static System.Type MirroredType = typeof(global::Vmomi.Scheduler.ScheduledTaskInfo);
}
}
