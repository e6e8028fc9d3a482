/*
 * Describes the paths that can be walked into a cluster configuration spec. PropertyPath creates a
 * root from MirroredType with an empty path, and each getter returns a new object whose path is
 * the current _Path, then _Resolver, then the field's lowercase name. DasConfig and DrsConfig
 * return typed nodes that can be walked further.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class ConfigSpec : DynamicData {
      internal ConfigSpec(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Cluster.ConfigSpec);
      static public ConfigSpec PropertyPath { get {return new ConfigSpec(MirroredType, "");} }
      public VmomiSupport.MetaTypes.Vmomi.Cluster.DasConfigInfo DasConfig { get {return new VmomiSupport.MetaTypes.Vmomi.Cluster.DasConfigInfo(_Provider, _Path + _Resolver + "dasConfig");} }
      /// <summary>
      /// Returned as a plain VirtualInfrastructure.PropertyPath, so this class offers no deeper
      /// typed steps below this field, and likewise for the two other spec members.
      /// </summary>
      public VirtualInfrastructure.PropertyPath DasVmConfigSpec { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "dasVmConfigSpec");} }
      public VmomiSupport.MetaTypes.Vmomi.Cluster.DrsConfigInfo DrsConfig { get {return new VmomiSupport.MetaTypes.Vmomi.Cluster.DrsConfigInfo(_Provider, _Path + _Resolver + "drsConfig");} }
      public VirtualInfrastructure.PropertyPath DrsVmConfigSpec { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "drsVmConfigSpec");} }
      public VirtualInfrastructure.PropertyPath RulesSpec { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "rulesSpec");} }
   }
         
}
