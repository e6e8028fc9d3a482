using System;
using System.Collections;
using System.Reflection;

namespace VpxClient.Common
{
   // NOTE: This is enabler that can be used on any trees, where events are the interruption source.
   // It is used mainly for enabelling global mmotified events. The modified events can cause interuption 
   // in the tree on other tree. The events should be ignored in such tree contxt. To prevent propagation of events, 
   // one need to add the tree as the InteruptionCausingObject and it will be automatically handled.
   public class InterruptionCausingObjectRegistry
   {
      // To disable, we will use global, not weak
      private static ArrayList mInterruptCausingObjects;      

      // returns false if not successfuly added (likely interface check failure)
      public static bool Add(object ico)
      {
         // The list exists only while objects are registered; Remove sets it back to null when the
         // last one is removed.
         if(mInterruptCausingObjects == null)
         {
            mInterruptCausingObjects = new ArrayList(1);
         }

         // Only objects with a public bool Enabled property are accepted, because the disabler
         // toggles that property through reflection.
         PropertyInfo pi = ico.GetType().GetProperty("Enabled");
         if(pi == null || pi.PropertyType != typeof(bool))
         {
            return false;
         }

         mInterruptCausingObjects.Add(ico);         
         return true;
      }

      public static void Remove(object ico)
      {
         if(mInterruptCausingObjects != null)
         {
            // Walking backwards keeps the indexes valid while every copy of the same object is
            // removed.
            for(int i = mInterruptCausingObjects.Count-1; i >= 0; i--)
            {
               if(mInterruptCausingObjects[i] == ico)
               {
                  mInterruptCausingObjects.RemoveAt(i);
               }
            }
         
            if(mInterruptCausingObjects.Count == 0)
            {
               mInterruptCausingObjects = null;
            }
         }
      }
      
      // Returns object that will disable all interruption causing objects in the
      // tree until the object is stack variable process finishes and it is cancelled automatically
      public static InterruptionCausingObjectRegistry.EventDisabler InterruptionDisabler
      {
         get { return new InterruptionCausingObjectRegistry.EventDisabler(); }
      }

      // Implicit IDisposable implementation
      public class EventDisabler : IDisposable
      {
         private ArrayList mInterruptCausingObjects = null;         
         private VirtualInfrastructure.Utils.BoolArray mEnableness = null;

         public EventDisabler() 
         {
            // The disabler captures the list as it is now. Objects added later are not disabled,
            // and an object removed in the meantime is still restored.
            mInterruptCausingObjects = InterruptionCausingObjectRegistry.mInterruptCausingObjects == null ? null : new ArrayList(InterruptionCausingObjectRegistry.mInterruptCausingObjects);
            DisableObjects();            
         }

         // Note that EventDisabler can handle only root disables deeper will not work.
         private void DisableObjects()
         {
            if(mInterruptCausingObjects == null)
            {
               return;
            }

            mEnableness = new VirtualInfrastructure.Utils.BoolArray(mInterruptCausingObjects.Count);

            PropertyInfo pi = null;
            foreach(object ico in mInterruptCausingObjects)
            {
               pi = ico.GetType().GetProperty("Enabled");

               if(pi != null && pi.PropertyType == typeof(bool))
               {                  
                  // Old states are appended in list order so that Restore can pair them by index.
                  mEnableness.Append((bool)pi.GetValue(ico, null));
                  pi.SetValue(ico, false, null);
               }
            }
         }

         private void RestoreEnablenessOfObjects()
         {
            if(mInterruptCausingObjects == null)
            {
               return;
            }

            for(int i = 0; i < mInterruptCausingObjects.Count; i++)
            {               
               object ico = mInterruptCausingObjects[i];
               PropertyInfo pi = ico.GetType().GetProperty("Enabled");

               if(pi != null && pi.PropertyType == typeof(bool))
               {
                  pi.SetValue(ico, mEnableness[i], null);
               }
            }
         }

         // IDisposable implementation
         public void Dispose()
         {
            RestoreEnablenessOfObjects();
            GC.SuppressFinalize(this);
         }
      } // EventDisabler
   } // InterruptionCausingObjectRegistry
}
