/*
 * Builds the base paths shared by cluster rules. AffinityRuleSpec and AntiAffinityRuleSpec inherit
 * Key, Status, Enabled and Name from this class, and RuleInfoArray selects one rule by its Key.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class RuleInfo : DynamicData {
      internal RuleInfo(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Cluster.RuleInfo);
      /// <summary>
      /// Subclasses hide this with their own PropertyPath, so a root taken from a subclass uses
      /// that subclass's MirroredType.
      /// </summary>
      static public RuleInfo PropertyPath { get {return new RuleInfo(MirroredType, "");} }
      public VirtualInfrastructure.PropertyPath Key { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key");} }
      public VirtualInfrastructure.PropertyPath Status { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "status");} }
      public VirtualInfrastructure.PropertyPath Enabled { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "enabled");} }
      public VirtualInfrastructure.PropertyPath Name { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name");} }
   }
         
   public class RuleInfoArray : VmomiSupport.PropertyContainer {
      internal RuleInfoArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Accepts any global::Vmomi.Cluster.RuleInfo value and uses only its Key, so a rule's
      /// subtype does not affect the element path.
      /// </summary>
      public RuleInfo this[global::Vmomi.Cluster.RuleInfo key] { get { return new RuleInfo(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
