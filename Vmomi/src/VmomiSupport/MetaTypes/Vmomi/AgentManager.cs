/*
 * Names the AgentManager managed object for path building. It has a static root with an empty path
 * and static MethodName values that hold the wire names of its two operations, shared by all
 * instances.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi {
public class AgentManager  : PropertyContainer{
  internal AgentManager(Type pt, String pp) : base(pt, pp) { }
  public static VmomiSupport.MetaTypes.Vmomi.AgentManager PropertyPath => new VmomiSupport.MetaTypes.Vmomi.AgentManager(MirroredType, "");
  static Type MirroredType = typeof(global::Vmomi.AgentManager);
  public static VirtualInfrastructure.MethodName PrepareToUpgrade = new VirtualInfrastructure.MethodName("prepareToUpgrade");
  public static VirtualInfrastructure.MethodName Upgrade = new VirtualInfrastructure.MethodName("upgrade");
}
}
