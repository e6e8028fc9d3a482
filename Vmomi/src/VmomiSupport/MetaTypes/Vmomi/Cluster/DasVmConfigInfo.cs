/*
 * Builds paths into the per-virtual-machine DAS settings. DasVmConfigInfoArray selects one entry
 * by passing the entry's Key to PropertyContainer.QK and appending the result to the array's path.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class DasVmConfigInfo : DynamicData {
      internal DasVmConfigInfo(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Cluster.DasVmConfigInfo);
      static public DasVmConfigInfo PropertyPath { get {return new DasVmConfigInfo(MirroredType, "");} }
      /// <summary>
      /// Key is typed as a VirtualMachine node rather than a leaf, so walking can continue into the
      /// referenced machine's properties.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.VirtualMachine Key { get {return new VmomiSupport.MetaTypes.Vmomi.VirtualMachine(_Provider, _Path + _Resolver + "key");} }
      public VirtualInfrastructure.PropertyPath RestartPriority { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "restartPriority");} }
      public VirtualInfrastructure.PropertyPath PowerOffOnIsolation { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "powerOffOnIsolation");} }
   }
         
   public class DasVmConfigInfoArray : VmomiSupport.PropertyContainer {
      internal DasVmConfigInfoArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// The result is appended straight to _Path, with no _Resolver in between, unlike the named
      /// field getters.
      /// </summary>
      public DasVmConfigInfo this[global::Vmomi.Cluster.DasVmConfigInfo key] { get { return new DasVmConfigInfo(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
