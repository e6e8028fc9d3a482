/*
 * Builds property-path objects for anti-affinity rule specs. It adds a "vm" step to the steps
 * inherited from RuleInfo, and AntiAffinityRuleSpecArray selects one element by its Key.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class AntiAffinityRuleSpec : RuleInfo {
      internal AntiAffinityRuleSpec(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Cluster.AntiAffinityRuleSpec);
      /// <summary>
      /// The new modifier hides RuleInfo.PropertyPath, so the root uses this class's MirroredType.
      /// </summary>
      static public new AntiAffinityRuleSpec PropertyPath { get {return new AntiAffinityRuleSpec(MirroredType, "");} }
      public VmomiSupport.MetaTypes.Vmomi.VirtualMachineArray Vm { get {return new VmomiSupport.MetaTypes.Vmomi.VirtualMachineArray(_Provider, _Path + _Resolver + "vm");} }
   }
         
   public class AntiAffinityRuleSpecArray : VmomiSupport.PropertyContainer {
      internal AntiAffinityRuleSpecArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Reading key.Key on a null key throws NullReferenceException before any path is built.
      /// </summary>
      public AntiAffinityRuleSpec this[global::Vmomi.Cluster.AntiAffinityRuleSpec key] { get { return new AntiAffinityRuleSpec(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
