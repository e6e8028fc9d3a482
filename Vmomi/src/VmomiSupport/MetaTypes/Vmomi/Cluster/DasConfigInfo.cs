/*
 * Builds paths into a cluster's DAS configuration. The three scalar fields are leaf PropertyPath
 * objects, and Option hands off to another container type, with each step appended to _Path after
 * _Resolver.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class DasConfigInfo : DynamicData {
      internal DasConfigInfo(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Cluster.DasConfigInfo);
      static public DasConfigInfo PropertyPath { get {return new DasConfigInfo(MirroredType, "");} }
      public VirtualInfrastructure.PropertyPath Enabled { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "enabled");} }
      public VirtualInfrastructure.PropertyPath FailoverLevel { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "failoverLevel");} }
      public VirtualInfrastructure.PropertyPath AdmissionControlEnabled { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "admissionControlEnabled");} }
      /// <summary>
      /// Returns an OptionValueArray node instead of a leaf, so any selection inside the option
      /// list goes through that type.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Option.OptionValueArray Option { get {return new VmomiSupport.MetaTypes.Vmomi.Option.OptionValueArray(_Provider, _Path + _Resolver + "option");} }
   }
         
}
