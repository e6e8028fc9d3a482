/*
 * Gives the license event a path root at its mirrored Vmomi.Event type with no members of its own,
 * and lets a collection path select an element by QK of its Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class LicenseEvent : Event
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.LicenseEvent);

      internal LicenseEvent(Type pt, string pp) : base(pt, pp) {}
      public static LicenseEvent PropertyPath
      {
         get { return new LicenseEvent(MirroredType, ""); }
      }
   }

   public class LicenseEventArray : PropertyContainer
   {
      internal LicenseEventArray(Type pt, string pp) : base(pt, pp) {}
      public LicenseEvent this[global::Vmomi.Event.LicenseEvent key]
      {
         get { return new LicenseEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
