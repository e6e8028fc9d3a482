/*
 * Path builder for the mirrored cluster ConfigInfo type. Every member continues into another
 * builder: a single DAS or DRS config, or an array builder for per-VM configs and rules. Each
 * field name is appended after _Resolver.
 */
using System;


namespace VmomiSupport.MetaTypes.Vmomi.Cluster
{
   public class ConfigInfo : DynamicData
   {
      internal ConfigInfo(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Cluster.ConfigInfo);
      public static ConfigInfo PropertyPath { get { return new ConfigInfo(MirroredType, ""); } }
      public DasConfigInfo DasConfig { get { return new DasConfigInfo(_Provider, _Path + _Resolver + "dasConfig"); } }
      /// <summary>
      /// DasVmConfig, DrsVmConfig and Rule return array builder classes rather than single-item
      /// builders.
      /// </summary>
      public DasVmConfigInfoArray DasVmConfig { get { return new DasVmConfigInfoArray(_Provider, _Path + _Resolver + "dasVmConfig"); } }
      public DrsConfigInfo DrsConfig { get { return new DrsConfigInfo(_Provider, _Path + _Resolver + "drsConfig"); } }
      public DrsVmConfigInfoArray DrsVmConfig { get { return new DrsVmConfigInfoArray(_Provider, _Path + _Resolver + "drsVmConfig"); } }
      public RuleInfoArray Rule { get { return new RuleInfoArray(_Provider, _Path + _Resolver + "rule"); } }
   }
}
