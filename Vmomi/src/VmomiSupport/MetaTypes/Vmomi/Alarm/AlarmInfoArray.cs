/*
 * Indexes alarm information paths by an element's Key, appending QK's result to _Path with no
 * resolver between them.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Alarm {
   public class AlarmInfoArray : PropertyContainer {
      internal AlarmInfoArray(Type pt, string pp) : base(pt, pp) { }
      public AlarmInfo this[global::Vmomi.Alarm.AlarmInfo key] {
         get { return new AlarmInfo(_Provider, _Path + QK(key.Key)); }
      }
   }
}
