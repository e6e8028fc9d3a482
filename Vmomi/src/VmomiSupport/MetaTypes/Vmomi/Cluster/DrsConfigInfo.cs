/*
 * Path builder for the mirrored DrsConfigInfo type. Three scalar fields end as plain paths, and
 * Option continues into an option value array builder from the Option namespace.
 */
using System;


namespace VmomiSupport.MetaTypes.Vmomi.Cluster
{
   public class DrsConfigInfo : DynamicData
   {
      internal DrsConfigInfo(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Cluster.DrsConfigInfo);
      public static DrsConfigInfo PropertyPath { get { return new DrsConfigInfo(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath Enabled { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "enabled"); } }
      public VirtualInfrastructure.PropertyPath DefaultVmBehavior { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "defaultVmBehavior"); } }
      public VirtualInfrastructure.PropertyPath VmotionRate { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmotionRate"); } }
      /// <summary>
      /// Example: DrsConfigInfo.PropertyPath.Option gives an OptionValueArray builder whose path is
      /// _Resolver + "option", because the root path is empty.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Option.OptionValueArray Option { get { return new VmomiSupport.MetaTypes.Vmomi.Option.OptionValueArray(_Provider, _Path + _Resolver + "option"); } }
   }
}
