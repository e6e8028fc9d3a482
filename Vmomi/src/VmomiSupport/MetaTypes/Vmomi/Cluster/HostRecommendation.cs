/*
 * Builds paths into a host recommendation. Host leads to a HostSystem node that can be walked
 * further, and Rating is a leaf.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class HostRecommendation : DynamicData {
      internal HostRecommendation(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Cluster.HostRecommendation);
      static public HostRecommendation PropertyPath { get {return new HostRecommendation(MirroredType, "");} }
      public VmomiSupport.MetaTypes.Vmomi.HostSystem Host { get {return new VmomiSupport.MetaTypes.Vmomi.HostSystem(_Provider, _Path + _Resolver + "host");} }
      public VirtualInfrastructure.PropertyPath Rating { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "rating");} }
   }
         
}
