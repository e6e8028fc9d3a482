/*
 * Serves as the client-side directory for one server connection. RetrieveServiceInstance builds
 * the root service object, gives it a transport whose connect callback is OnConnect, and points
 * the lookup helper at that transport's object map, so it must run before any lookup. On a
 * successful connect, OnConnect stores the service content and initializes a permissions manager
 * if one already exists. It then registers a property filter on the timeout option, and OnUpdates
 * copies each non-null timeout value into the connection spec. The updates manager, the
 * permissions manager and the factory are each created on first access.
 */
using System;
using VirtualInfrastructure.Utils;
using VirtualInfrastructure;
using Vmomi.Option;
using static Vmomi.Core.PropertyCollector;

namespace Vmomi {

   internal class DirectoryImpl : Directory {
      /// <summary>
      /// Option key whose value becomes the server-defined remote method timeout; OnUpdates also
      /// compares each change's array key against it.
      /// </summary>
      private const string CMD_TIMEOUT_KEY = "client.timeout.normal";

      private ServiceInstance mSI = null;
      private ServiceInstanceContent mServiceInfo = null;
      private UpdatesManager mUpdatesManager = null;
      private VmomiSupport.PermissionsManagerImpl mPermissionsMgr = null;
      private VirtualInfrastructure.Factory mFactory = null;
      private ManagedObjectLookupImpl mMOLookup = new ManagedObjectLookupImpl();

      public DirectoryImpl() {
         // Runs once per instance: passes this assembly and the names of its NamemapSetters and
         // MetaTypes namespaces to the type-transform loader.
         TypeTransform.LoadTypespace(System.Reflection.Assembly.GetExecutingAssembly(),
                                     "VmomiSupport.NamemapSetters", "VmomiSupport.MetaTypes");
      }

      public override void RetrieveServiceInstance(ServerConnection.Spec cnxSpec) {
         mSI = new ServiceInstance();
         Transport transport = Factory.NewTransport(mSI, cnxSpec,
                                                    new ServerConnection.EventHandler(OnConnect));
         mSI._Transport = transport;
         mSI.SetSuid("vim.ServiceInstance:ServiceInstance");
         // Registering the root under its suid makes the lookup indexer return this same instance
         // instead of constructing a new proxy for it.
         transport.ManagedObjectMap[mSI.Suid] = mSI;
         mMOLookup.Transport = transport;
      }

      public override Directory.ManagedObjectLookup ManagedObjectIdentifiedBy {
         get {return mMOLookup;}
      }

      public override UpdatesManager UpdatesManager {
         get {
            if (mUpdatesManager == null) {
               mUpdatesManager = new VirtualInfrastructure.Updates.ManagerImpl();
            }
            return mUpdatesManager;
         }
      }

      public override VmomiSupport.PermissionsManager PermissionsManager {
         get {
            if (mPermissionsMgr == null) {
               mPermissionsMgr = new VmomiSupport.PermissionsManagerImpl();
               if (mServiceInfo != null) {
                  // Initialized here only when OnConnect has already stored the service content;
                  // if not, OnConnect initializes it after the connection succeeds.
                  mPermissionsMgr.Initialize(mSI, mServiceInfo, mSI._Transport.ConnectionSpec.Client);
               }
            }
            return mPermissionsMgr;
         }
      }

      public override VirtualInfrastructure.Factory Factory {
         get {
            if (mFactory == null) {
              mFactory = new VirtualInfrastructure.Factory();
            }
            return mFactory;
         }
      }

      private void OnConnect(ServerConnection.EventArgs args) {
         // Only a successful connection carries the service content; every other event type is
         // ignored.
         if (args.Type != ServerConnection.EventType.ConnectionSuccess) {
            return;
         }
         mServiceInfo = args.ServiceContent;
         // Covers a permissions manager created before the connection; one created afterwards is
         // initialized by the PermissionsManager getter itself.
         if (mPermissionsMgr != null) {
            mPermissionsMgr.Initialize(args.ServiceInstance, mServiceInfo, mSI._Transport.ConnectionSpec.Client);
         }
         CreateTimeoutSettingFilter(args.ServiceInstance, mServiceInfo.Setting, OnUpdates);
      }

      private static void CreateTimeoutSettingFilter(ServiceInstance si,
                                                     OptionManager optionsMgr,
                                                     UpdatesHandler updatesHandler) {
         FilterSpec spec = FilterSpec.NewInstance();
         ObjectSpec objSpec = ObjectSpec.NewInstance();
         objSpec.Obj = optionsMgr;
         spec.ObjectSet.Append(objSpec);
         PropertySpec prop = PropertySpec.NewInstance();
         prop.Type = typeof(OptionManager);
         OptionValue optValue = OptionValue.NewInstance();
         optValue.Key = CMD_TIMEOUT_KEY;
         // The path selects the Value of the Setting entry keyed by the timeout option, so the
         // filter collects only that one option.
         prop.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Option.OptionManager.PropertyPath.Setting[optValue].Value);
         spec.PropSet.Append(prop);
         Directory.Instance.UpdatesManager.CreateFilter(null, si, spec, false, updatesHandler);
      }

      private void OnUpdates(FilterUpdateArray fUpdates) {
         // Reads only the first filter update in the batch.
         FilterUpdate update = fUpdates[0];
         foreach (ObjectUpdate objUpdate in update.ObjectSet) {
            foreach (Change change in objUpdate.ChangeSet) {
               // Applied only when the change's keyed path matches the timeout option and carries
               // a value; a null value leaves the current timeout as it is.
               if (change.Name.Super.ArrayKey == CMD_TIMEOUT_KEY
                                                        && change.Val != null) {
                  Diagnostics.Assert(change.Val is Int32, CMD_TIMEOUT_KEY + " is assumed to be int");
                  mSI._Transport.ConnectionSpec.SetServerDefinedRemoteMethodTimeoutSecs((Int32)change.Val);
               }
            }
         }
      }

      internal class ManagedObjectLookupImpl : Directory.ManagedObjectLookup {
         private Transport mTransport = null;
         private ManagedObjectWeakHashtable mManagedObjectMap = null;

         internal Transport Transport {
            set {
               mTransport = value;
               mManagedObjectMap = mTransport.ManagedObjectMap;
            }
            get {return mTransport;}
         }

         /// <summary>
         /// Key is "&lt;VMODL name&gt;:&lt;id&gt;", e.g. VMODL name vim.ServiceInstance with id
         /// ServiceInstance gives vim.ServiceInstance:ServiceInstance, which finds the root
         /// registered by RetrieveServiceInstance; on a miss a new proxy is bound to the transport
         /// and returned without being stored in the map.
         /// </summary>
         public override ManagedObject this[Type type, string id] {
            get {
               // ManagedObject itself also yields null, because IsSubclassOf is false for the type
               // itself.
               if (!type.IsSubclassOf(typeof(ManagedObject))) {
                  // ManagedObject subclasses are the only types looked-up here
                  return null;
               }
               string suid = TypeTransform.VmodlName(type) + ":" + id;
               ManagedObject mo = mManagedObjectMap[suid];
               if (mo == null) {
                  mo = (ManagedObject)VIObject.ConstructObject(type, mTransport);
                  mo.SetSuid(suid);
               }
               return mo;
            }
         }
      }
   }
}
