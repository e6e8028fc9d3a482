namespace VirtualInfrastructure.Utils {
   using System;
   using System.IO;
   using System.Collections.Specialized;
   using System.Reflection;

   /// <summary>
   /// Incrementally upgrades a small seed set of live object references into 
   /// all reachable objects from those references.  Generates an indented
   /// list of all data accessible from the seeding objects.
   /// </summary>
   public class Discoverer {
      private string mIndentation = "";
      private StringDictionary mMOsVisited = new StringDictionary();


      private static string MethodOutputLabel(String opName) {
         String outputLabel = "";
         string Get = "Get";
         string Is = "Is";
         
         if (opName.StartsWith(Get)) {
            outputLabel = opName.Substring(Get.Length);
         } else if (opName.StartsWith(Is)) {
            outputLabel = opName.Substring(Is.Length);
         } else {
            outputLabel = opName;
         }
         return StringOps.UncapFirstChar(outputLabel);
      }


      private static bool IsRootObjectMember(MethodInfo mi) {
         string method = mi.Name;
            
         if (method  == "GetType" ||
             method  == "GetHashCode" ||
             method  == "Equals" ||
             method  == "ToString") {
            return true;
         }
        
         return false;
      }


      /// <summary>
      /// Writes the managed object's Suid line once, on its first readable member, and nests its
      /// members two spaces deeper. Each object is visited at most once per Discoverer, keyed by
      /// Suid, so cyclic references end instead of recursing forever.
      /// </summary>
      void WalkHelper(VIObject vio, NamedStringStream dataView) {
         if (vio == null) {
            return;
         }

         Object valObj;
         MethodInfo[] getXXXMethods;
         Type moType;

         // for non-ManagedObject VIObject types cross over 
         // at the subobject level, not the individual vmdb
         // property level.

         if (vio is ArrayObject || vio is DataObject) {
            vio._Transport.Write(dataView, mIndentation + "  ", vio.GetType(), vio);
            return;
         }

         ManagedObject managedObj = vio as ManagedObject;

         if (managedObj == null) {
            return;
         }

         if (mMOsVisited.ContainsKey(managedObj.Suid)) {
            return;
         }

         moType = managedObj.GetType();


         getXXXMethods = moType.GetMethods(BindingFlags.Public|BindingFlags.Instance|BindingFlags.DeclaredOnly);
            

         // The Suid is recorded before any member is invoked, so a member that returns this same
         // object, directly or through a cycle, stops at the visited check.
         mMOsVisited.Add(managedObj.Suid, "");

         // Loop through each node in the MO's schema tree adding its value
         // to our view.
         int foundOutputs = 0;
         foreach (MethodInfo mi in getXXXMethods) {
            if (mi.ReturnType == typeof(void)) {
               continue;
            }

            // Do not attempt to cross over any inherited Task
            // methods --  this is the subtype
            // that does task-synchronization encoding in
            // an asynchronous method
            if (mi.ReturnType == typeof(Vmomi.Task)) {
               continue;
            }

            if (mi.GetParameters().Length > 0) {
               continue;
            }

            if (IsRootObjectMember(mi)) {
               continue;
            }


            String opName = mi.Name;

            // Counted before the invoke, so the header-and-indent step runs on the first candidate
            // member whether its call succeeds or throws.
            foundOutputs++;
            try {
               valObj = mi.Invoke(managedObj, null);
               if (foundOutputs == 1) {
                  dataView.SetInput(mIndentation + managedObj.Suid, "");
                  mIndentation += "  ";
               }
               dataView.SetInput(mIndentation +
                                 MethodOutputLabel(mi.Name),
                                 "");
            } catch (Exception e) {
               // Invoke wraps the member's exception, so the message is read from InnerException.
               Exception inner = e.InnerException;

               // "Object not found" ends the walk of this object with a single note against its
               // Suid. Later members are not tried, because they would fail the same way.
               if (inner.Message.IndexOf("Object not found") != -1) {
                  dataView.SetInput(mIndentation + managedObj.Suid,
                                    "Remote object not found");
                  if (foundOutputs == 1) {
                     mIndentation += "  ";
                  }
                  break;
               }

               if (foundOutputs == 1) {
                  dataView.SetInput(mIndentation + managedObj.Suid, "");
                  mIndentation += "  ";
               }

               dataView.SetInput(mIndentation +
                                 MethodOutputLabel(mi.Name),
                                 inner.Message);
               continue;
            }
               
            VIObject o = valObj as VIObject;
            WalkHelper(o, dataView);
         }


         // Undoes the two-space indent added for this object's header. If no member qualified,
         // nothing was added and nothing is removed.
         if (foundOutputs > 0) {
            mIndentation = StringOps.RemoveEndChars(mIndentation, 2);
         }

      }

            
      /*
       * Walk the mo recursively visiting all properties in the 
       * right order.
       */
      public void Walk(ManagedObject mo, String filename) {
         FileStream file = new FileStream(filename, System.IO.FileMode.Create);
         StreamWriter sw = new StreamWriter(file);
         NamedStringStream dataView = new NamedStringStream(sw);

         try {
            WalkHelper(mo, dataView);
         } finally {
            sw.Close();
         }
      }
   }
}
