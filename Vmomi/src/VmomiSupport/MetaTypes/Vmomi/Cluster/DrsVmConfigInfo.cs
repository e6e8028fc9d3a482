/*
 * Builds paths into the per-virtual-machine DRS settings, where Key leads to a VirtualMachine node
 * and Enabled and Behavior are leaves. DrsVmConfigInfoArray selects one entry by passing its Key
 * through PropertyContainer.QK.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class DrsVmConfigInfo : DynamicData {
      internal DrsVmConfigInfo(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Cluster.DrsVmConfigInfo);
      static public DrsVmConfigInfo PropertyPath { get {return new DrsVmConfigInfo(MirroredType, "");} }
      /// <summary>
      /// Typed as a VirtualMachine node, so properties of the referenced machine can be appended
      /// after the "key" step.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.VirtualMachine Key { get {return new VmomiSupport.MetaTypes.Vmomi.VirtualMachine(_Provider, _Path + _Resolver + "key");} }
      public VirtualInfrastructure.PropertyPath Enabled { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "enabled");} }
      public VirtualInfrastructure.PropertyPath Behavior { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "behavior");} }
   }
         
   public class DrsVmConfigInfoArray : VmomiSupport.PropertyContainer {
      internal DrsVmConfigInfoArray(Type pt, string pp) : base(pt, pp) { }
      public DrsVmConfigInfo this[global::Vmomi.Cluster.DrsVmConfigInfo key] { get { return new DrsVmConfigInfo(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
