/*
 * Builds property-path objects for affinity rule specs. It adds a "vm" step to the Key, Status,
 * Enabled and Name steps inherited from RuleInfo, and AffinityRuleSpecArray selects one element by
 * appending PropertyContainer.QK of that element's Key.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class AffinityRuleSpec : RuleInfo {
      internal AffinityRuleSpec(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Cluster.AffinityRuleSpec);
      /// <summary>
      /// Hides RuleInfo.PropertyPath, so the root built here starts from this type's MirroredType
      /// and an empty path.
      /// </summary>
      static public new AffinityRuleSpec PropertyPath { get {return new AffinityRuleSpec(MirroredType, "");} }
      public VmomiSupport.MetaTypes.Vmomi.VirtualMachineArray Vm { get {return new VmomiSupport.MetaTypes.Vmomi.VirtualMachineArray(_Provider, _Path + _Resolver + "vm");} }
   }
         
   public class AffinityRuleSpecArray : VmomiSupport.PropertyContainer {
      internal AffinityRuleSpecArray(Type pt, string pp) : base(pt, pp) { }
      public AffinityRuleSpec this[global::Vmomi.Cluster.AffinityRuleSpec key] { get { return new AffinityRuleSpec(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
