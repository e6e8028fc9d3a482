namespace VirtualInfrastructure.Utils {
   using System;           // Type, Object, Attribute
   using System.Collections;       // ArrayList
   using System.Reflection;
    
    
   /*
    * TypeOps is a good place for infrastructure helpers for the
    * CLR.  Reflection is expensive, and this helps centralize
    * it, plus it follows the EvteTo, os.h convention.
    */
   public class TypeOps {
      /// <summary>
      /// Only a prefix match is tested, so nested namespaces, and any namespace that merely starts
      /// with the same text, are included too.
      /// </summary>
      public static Type[] TypesInNamespace(string namespaceName, Assembly assembly) {
         bool inherit = false;
         Object[] attributeAry = assembly.GetCustomAttributes(inherit);

         ArrayList typeAry = new ArrayList();
         assembly.GetTypes();

         foreach(Type t in assembly.GetTypes()) {
            if(t.Namespace != null && t.Namespace.StartsWith(namespaceName)) {
               typeAry.Add(t);
            }            
         }     
            
         return (Type[])typeAry.ToArray(typeof(Type));
      }
               
      /// <summary>
      /// Inspects the assembly that calls this method, not this one.
      /// </summary>
      public static Type[] TypesInNamespace(string namespaceName) {
         return TypesInNamespace(namespaceName, Assembly.GetCallingAssembly());
      }

      public static String ServerGivenEnumName(Object val) {
         Diagnostics.Assert(val is Enum, "input val must be of enum type");
         return TypeTransform.VmodlEnumValue(val);
      }

      public static Object ValueForServiceGivenEnumName(Type type, String name) {
         return TypeTransform.CsEnumValue(type, name); 
      }

      public static MethodName MethodName(MethodInfo mi) {
         string vmodlName = TypeTransform.QualifiedVmodlName(mi);
         return TypeTransform.CsMethodName(vmodlName);
      }
   }
}
