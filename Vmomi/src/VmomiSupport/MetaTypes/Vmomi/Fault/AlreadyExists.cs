/*
 * Path node for a fault reporting an item that already exists. Beyond what VimFault supplies, it
 * adds only Name, a leaf path ending in "name".
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Fault {
   public class AlreadyExists : VimFault {
      public static AlreadyExists PropertyPath {
         get { return new AlreadyExists(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Fault.AlreadyExists);
      internal AlreadyExists(Type pt, string pp) : base(pt, pp) { }
      public VirtualInfrastructure.PropertyPath Name {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); }
      }
   }
}
