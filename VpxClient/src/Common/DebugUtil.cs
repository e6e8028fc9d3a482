using System;

namespace VpxClient.Common
{
   internal class DebugUtil
   {
      // The objects already walked by a dump without a depth limit; null when a limit is set.
      private static System.Runtime.Serialization.ObjectIDGenerator mSeen = null;

      public static void DumpObject(object obj, string objName)
      {
         // Goes at most 20 levels deep by default.
         DumpObject(obj, objName, 20);
      }

      public static void DumpObject(object obj, string objName, int maxLevels)
      {
         if (obj != null)
         {
            // A negative maxLevels means no depth limit; each object is then walked once, so a
            // back-reference does not recurse forever.
            mSeen = maxLevels < 0 ? new System.Runtime.Serialization.ObjectIDGenerator() : null;
            _Dump(obj, objName, 0, maxLevels);
         }
      }

      private static void _Dump(object obj, string objName, int level, int maxLevels)
      {
         if (obj == null)
         {
            return;
         }

         // Nesting deeper than maxLevels is cut off silently.
         if (maxLevels >= 0 && level >= maxLevels)
         {
            return;
         }

         // At level 2 the indent is "| +  ". Nothing here prints it yet.
         string indent = string.Empty;
         for (int i = 1; i < level; i ++)
         {
            indent += "| ";
         }
         if (level > 0)
         {
            indent += "+ ";
         }
         indent += " ";

         System.Type t = obj.GetType();
         
         // do not continue reflecting on strings as reflecting on String.Empty has recursive nature
         if (t == typeof(string))
         {
            return;
         }

         // do not continue reflecting on simple value types
         Type baseType = t.BaseType;
         // Only direct subclasses are caught: structs, enums, and VIObject-derived types stop
         // here.
         if (baseType == typeof(ValueType) || baseType == typeof(System.Enum) || baseType == typeof(VirtualInfrastructure.VIObject))
         {
            return;
         }

         bool firstTime = true;
         if (mSeen != null)
         {
            mSeen.GetId(obj, out firstTime);
         }
         if (!firstTime)
         {
            return;
         }

         // reflect on derived type
         _DumpType(indent, obj, level, t, maxLevels);
            
         // reflect on each base type
         while (baseType != null && baseType != typeof(object))
         {
            _DumpType(indent, obj, level, baseType, maxLevels);
            baseType = baseType.BaseType;
         }            
      }

      protected static void _DumpType(string indent, object obj, int level, System.Type t, int maxLevels)
      {
         if (t == typeof(System.Delegate))
         {
            // reflecting on delegate.Method.ReturnType causes a recursive method invocation to
            // dump the reflected Type
            return;
         }

         System.Reflection.BindingFlags flags;

         flags = System.Reflection.BindingFlags.NonPublic | 
            System.Reflection.BindingFlags.Public |
            System.Reflection.BindingFlags.Instance;

         // reflect upon all the fields of this type
         System.Reflection.FieldInfo []fi = t.GetFields(flags);
         for (int i = 0; i < fi.Length; i ++)
         {
            // Restricting to fields declared on this type keeps inherited fields from being dumped
            // twice.
            if (fi[i].DeclaringType == t)
            {
               _Dump(fi[i].GetValue(obj), fi[i].Name, level+1, maxLevels);
            }
         }

         if (obj is System.Array)
         {
            Array objArray;
            try
            {
               objArray   = (System.Array)obj;

               // Only the first dimension is walked; GetValue(i) throws on a multidimensional
               // array, and the empty catch ends the loop.
               for (int i = 0; i < objArray.GetLength(0); i ++)
               {
                  _Dump((objArray.GetValue(i)), "["+i.ToString()+"]", level+1, maxLevels);
               }
            }
            catch (Exception)
            {
            }
         }
      }
 
   }

}
