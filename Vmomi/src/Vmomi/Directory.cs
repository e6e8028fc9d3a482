using System;
using VirtualInfrastructure;

namespace Vmomi {

   /// <summary>
   /// The client's way in to the server: one instance per process, reached through Instance. It
   /// connects, and hands out the managers and the object lookup of that connection.
   /// </summary>
   public abstract class Directory {
      private static Directory mInstance = null;

      public static Directory Instance {
         get {
            if (mInstance == null) {
               mInstance = new DirectoryImpl();
            }
            return mInstance;
         }
      }

      public abstract void RetrieveServiceInstance(ServerConnection.Spec cnxSpec);

      public abstract ManagedObjectLookup ManagedObjectIdentifiedBy { get; }

      public abstract UpdatesManager UpdatesManager { get; }

      public abstract VmomiSupport.PermissionsManager PermissionsManager { get; }

      public abstract VirtualInfrastructure.Factory Factory { get; }

      /// <summary>
      /// Finds the proxy of a managed object by its type and id.
      /// </summary>
      public abstract class ManagedObjectLookup {
         public abstract ManagedObject this[Type type, string id] { get; }
      }
   }
}
