/*
 * A Description subtype keyed by a System.Type, whose Key property, unlike the others shown, can
 * be both read and written.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi
{
   public class TypeDescription : Description
   {
      public static new TypeDescription NewInstance()
      {
         return (TypeDescription)DataObject.New(typeof(TypeDescription));
      }

      [FilteredAs("key")]
      public Type Key 
      { 
         get { return mKey; } 
         set { mKey = value; } 
      }

      /// <summary>
      /// Stays null until Key is assigned.
      /// </summary>
      protected Type mKey = null;
   }
}
