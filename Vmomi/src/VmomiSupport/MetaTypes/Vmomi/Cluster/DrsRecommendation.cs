/*
 * Builds paths into a DRS recommendation: its key, rating, reason fields and the list of
 * migrations it proposes. MigrationList leads into DrsMigrationArray, and DrsRecommendationArray
 * selects one recommendation by its Key.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class DrsRecommendation : DynamicData {
      internal DrsRecommendation(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Cluster.DrsRecommendation);
      static public DrsRecommendation PropertyPath { get {return new DrsRecommendation(MirroredType, "");} }
      public VirtualInfrastructure.PropertyPath Key { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key");} }
      public VirtualInfrastructure.PropertyPath Rating { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "rating");} }
      public VirtualInfrastructure.PropertyPath Reason { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason");} }
      public VirtualInfrastructure.PropertyPath ReasonText { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reasonText");} }
      /// <summary>
      /// Returns a container rather than a leaf, so a single migration is reached by indexing it
      /// with a DrsMigration value.
      /// </summary>
      public DrsMigrationArray MigrationList { get {return new DrsMigrationArray(_Provider, _Path + _Resolver + "migrationList");} }
   }
         
   public class DrsRecommendationArray : VmomiSupport.PropertyContainer {
      internal DrsRecommendationArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// The indexer builds the element path from key.Key alone, so two keys with equal Key values
      /// give the same path.
      /// </summary>
      public DrsRecommendation this[global::Vmomi.Cluster.DrsRecommendation key] { get { return new DrsRecommendation(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
