/*
 * Indexes folder paths by the folder object itself, appending QK's result straight after _Path.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi {
   public class FolderArray : PropertyContainer {
      internal FolderArray(Type pt, string pp) : base(pt, pp) { }
      public Folder this[global::Vmomi.Folder key] {
         get { return new Folder(_Provider, _Path + QK(key)); }
      }
   }
}
