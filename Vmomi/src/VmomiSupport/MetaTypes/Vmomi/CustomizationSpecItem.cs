/*
 * Path node for a customization spec item that joins two typed children. Info continues into the
 * CustomizationSpecInfo leaves, and Spec continues into a Vm.Customization.Specification node.
 * Both sit one _Resolver step below the item's path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi {
public class CustomizationSpecItem  : DynamicData{
  internal CustomizationSpecItem(Type pt, String pp) : base(pt, pp) { }
  public static VmomiSupport.MetaTypes.Vmomi.CustomizationSpecItem PropertyPath => new VmomiSupport.MetaTypes.Vmomi.CustomizationSpecItem(MirroredType, "");
  public VmomiSupport.MetaTypes.Vmomi.CustomizationSpecInfo Info { get { return new VmomiSupport.MetaTypes.Vmomi.CustomizationSpecInfo(_Provider, _Path + _Resolver + "info"); } }
  public VmomiSupport.MetaTypes.Vmomi.Vm.Customization.Specification Spec { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.Customization.Specification(_Provider, _Path + _Resolver + "spec"); } }
  static Type MirroredType = typeof(global::Vmomi.CustomizationSpecItem);
}
}
