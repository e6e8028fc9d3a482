/*
 * Holds process-wide static state for one server connection: the main form and navigation view,
 * plus the nested Vmomi class that caches the service instance, its content, inventory data,
 * privilege ids and server description tables. Initialize must run once before the other members
 * are used. It stores the instance and content, starts an asynchronous time query that later sets
 * the clock skew, creates the inventory data with the caller's update callback, hooks
 * update-retrieval errors and sets up the server enum mapping. The event, task, privilege and
 * alarm-counter dictionaries are built from the server's managers on first need and then reused.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Resources;
using System.IO;
using System.Net.Sockets;
using VirtualInfrastructure;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using VpxClient.Common.InventoryData;
using Vmomi;

namespace VpxClient.Common
{
   public class Globals
   {
      /// <summary>
      /// Nothing here assigns TheApp or TheNavView, so both stay null until other code sets them.
      /// </summary>
      public static Form1 TheApp = null;
      public static NavView TheNavView = null;

      /// <summary>
      /// Every member is static, so the process holds a single session's state at a time.
      /// </summary>
      public class Vmomi
      {
         private static ServiceInstance mServiceInstance = null;
         private static ServiceInstanceContent mServiceContent = null;
         private static string mServiceName;
         public static InventoryData.InventoryData mData = null;
         private static PrivilegeIds mPrivIds = null;
         private static bool  mIsHostAgent;
         private static ClientDeviceMKS mGlobalMKS = null;

         private static HybridDictionary mEventDescriptionDictionary = null;    // key = event type id
         private static HybridDictionary mEventCategoryDictionary = null;       // key = event category name
         private static HybridDictionary mTaskDescriptionDictionary = null;     // key = task type id

         private static HybridDictionary mAuthDescriptionDictionary = null;     // key = auth type name
         private static AuthorizationManager.PrivilegeArray mPrivileges;

         public static void Initialize(ServiceInstance serviceInstance, ServiceInstanceContent siContent, 
            InventoryData.InventoryData.InventoryUpdatesHandler callback)
         {
            // This is a debug assertion; it relies on mServiceInstance being null only before the
            // first call.
            VpxDebug.Assert(mServiceInstance == null,
               "Globals.Vmomi.Initialize called twice");

            // Retrieve the time skew
            mServiceInstance = serviceInstance;
            // The call returns at once, and OnServerTimeReturn runs when the reply arrives, so
            // ServerTimeSkew reads TimeSpan.Zero until then.
            mServiceInstance.CurrentTime(new MethodInvocationReturnHandler(OnServerTimeReturn));

            // Get the service content and version
            mServiceContent = siContent;
            // The comparison is exact and case-sensitive, so IsSingleHost is true only for the
            // ApiType "HostAgent".
            mIsHostAgent = mServiceContent.About.ApiType == "HostAgent";
            mData = new InventoryData.InventoryData(callback);

            mPrivIds = new PrivilegeIds();

            UpdatesManager updMgr = global::Vmomi.Directory.Instance.UpdatesManager;
            // Because Initialize runs once, this handler is subscribed once; a second subscription
            // would report each error twice.
            updMgr.OnUpdateRetrievalError += VpxClient.Common.Util.AsyncError.OnUpdatesMgrError;

            // Initialize the mapping for server enums
            ServerEnumsList.Init();
         }

         public static string ServiceName
         {
            get { return mServiceName; }
            set { mServiceName = value; }
         }

         public static ServiceInstance ServiceInstance
         {
            get { return mServiceInstance; }
         }

         public static ServiceInstanceContent ServiceContent
         {
            get { return mServiceContent; }
         }

         public static bool IsSingleHost
         {
            get { return mIsHostAgent; }
         }

         public static InventoryData.InventoryData InventoryData
         {
            get
            {
               return mData;
            }
         }

         // EventManager.description
         public static HybridDictionary EventDescriptionDictionary
         {
            get { return mEventDescriptionDictionary; }
         }

         public static PrivilegeIds PrivilegeIds
         {
            get { return mPrivIds; }
         }

         // AuthorizationManager.description
         public static HybridDictionary AuthDescriptionDictionary
         {
            get { return mAuthDescriptionDictionary; }
         }

         public static ClientDeviceMKS ClientDeviceMKS
         {
            get
            {
               // The MKS object is created on first access and the same instance is returned
               // afterwards.
               if (mGlobalMKS == null)
               {
                  mGlobalMKS = new ClientDeviceMKS();
               }

               return mGlobalMKS;
            }
         }

         static TimeSpan mServerTimeSkew = TimeSpan.Zero;
         public static TimeSpan ServerTimeSkew
         {
            get { return mServerTimeSkew; }
         }

         private static void OnServerTimeReturn(MethodInvocation method)
         {
            if (method.Error == null)
            {
               DateTime serverTime = (DateTime)method.ReturnValue;

               // The skew is local time minus server time, so a positive value means the local
               // clock is ahead. For example, local 10:00:05 and server 10:00:00 give +5 seconds.
               // On error, the skew keeps its previous value.
               mServerTimeSkew = DateTime.Now.Subtract(serverTime);
            }
            else
            {
               VirtualInfrastructure.Utils.Log.Trace(method.Error);
            }
         }

         public static void CreateEventDescription()
         {
            if (mEventDescriptionDictionary == null)
            {
               // The second argument false makes the string keys case-sensitive; 110 is only an
               // initial capacity.
               mEventDescriptionDictionary = new HybridDictionary(110,false);

               global::Vmomi.Event.EventDescription desc = mServiceContent.EventManager.GetDescription();

               foreach (global::Vmomi.Event.EventDescription.EventDetail info in desc.EventInfo)
               {
                  // Add throws on a duplicate key. In that case the dictionary is left non-null
                  // and partly filled, so later calls do not rebuild it.
                  mEventDescriptionDictionary.Add(info.Key, info);
               }

               // Fill the category dictionary
               mEventCategoryDictionary = new HybridDictionary(6,false);
               foreach (ElementDescription cat in desc.Category)
               {
                  // The category table maps a display label to its key, which is the direction
                  // GetEventCategory looks up.
                  mEventCategoryDictionary.Add(cat.Label, cat.Key);
               }
            }
         }

         public static HybridDictionary TaskDescriptionDictionary
         {
            get
            {
               if (mTaskDescriptionDictionary == null)
               {
                  try
                  {
                     CreateTaskDescription();
                  }
                  catch (Exception e)
                  {
                     // Any failure is shown to the user. The getter then returns whatever the
                     // dictionary holds, which is null if the description fetch itself threw.
                     Dialogs.ShowException(e);
                  }
               }

               return mTaskDescriptionDictionary;
            }
         }

         public static void CreateTaskDescription()
         {
            if (mTaskDescriptionDictionary != null)
            {
               // desctiption are already initialized
               return;
            }

            // The description is fetched before the dictionary is allocated. If the fetch throws,
            // mTaskDescriptionDictionary stays null and the next access retries.
            global::Vmomi.TaskDescription desc = mServiceContent.TaskManager.GetDescription();

            mTaskDescriptionDictionary = new HybridDictionary(100,false);        

            ElementDescription info = null;

            try
            {

               for (int i = 0; i < desc.MethodInfo.Count; i++)
               {
                  info = desc.MethodInfo[i];

                  // Entries with a null key are skipped rather than added.
                  if (info.Key != null)
                  {
                     mTaskDescriptionDictionary.Add(info.Key, info);
                  }               
               }
            }
            catch
            {
               // A duplicate key, or a null entry in MethodInfo, lands here. The log shows the key
               // from the entry being processed, and entries added before it are kept.
               VirtualInfrastructure.Utils.Log.Trace("Null task or duplicate description for key: " + (info != null ? info.Key : ""), VirtualInfrastructure.Utils.Log.TraceType.Error);
               Dialogs.ShowError(
                  Resource.GetString("Common.Globals.ErrReadingTaskDesc"),
                  Resource.GetString("Common.Util.Error"));
            }
         }

         public static ElementDescription GetTaskMetaData(string taskMethodName)
         {
            HybridDictionary taskDescriptions = Globals.Vmomi.TaskDescriptionDictionary;
            // The null check covers a creation that failed in the getter; an unknown name gives
            // null rather than throwing.
            if (taskDescriptions != null && taskDescriptions.Contains(taskMethodName))
            {
               return taskDescriptions[taskMethodName] as ElementDescription;
            }
            return null;
         }

         public static string GetTaskMetaDataLabel(string taskMethodName)
         {
            if (taskMethodName != null)
            {
               ElementDescription elementDescription = GetTaskMetaData(taskMethodName);

               if (elementDescription != null)
               {
                  return elementDescription.Label;
               }

               // The placeholder text is returned instead of null, so callers can display the
               // result directly.
               return "** NO DESCRIPTION FOR: " + taskMethodName.ToString();
            }

            return "** INVALID METHOD NAME";
         }

         // Description Key is Type(FullName)
         public static global::Vmomi.Event.EventDescription.EventDetail GetEventDescription(Type id)
         {
            if (mEventDescriptionDictionary == null)
            {
               // The event dictionaries are built lazily here, which also fills the category table
               // that GetEventCategory needs.
               CreateEventDescription();
            }

            if (mEventDescriptionDictionary.Contains(id))
            {
               return ((global::Vmomi.Event.EventDescription.EventDetail)mEventDescriptionDictionary[id]);
            }

            return null;
         }

         public static string GetEventCategory(string cat)
         {
            // This needs CreateEventDescription to have run, directly or through
            // GetEventDescription, because mEventCategoryDictionary is only created there.
            if (mEventCategoryDictionary.Contains(cat))
            {
               return (string)mEventCategoryDictionary[cat];
            }

            return null;
         }

         // Description Key is based on privilege name
         // privName is fully qualified
         public static AuthorizationManager.PrivilegeArray GetPrivileges()
         {
            if (mPrivileges == null)
            {
               // mPrivileges is assigned before the description dictionary is built. Once this
               // call succeeds, later calls skip the whole block even if the dictionary step
               // fails.
               mPrivileges = ServiceContent.AuthorizationManager.GetPrivilegeList();

               // construct the description dictionary
               mAuthDescriptionDictionary = new HybridDictionary(100, false);

               AuthorizationDescription desc = ServiceContent.AuthorizationManager.GetDescription();

               foreach (ElementDescription info in desc.Privilege)
               {
                  // Privileges and privilege groups share one dictionary, so a key that appears in
                  // both lists makes Add throw.
                  mAuthDescriptionDictionary.Add(info.Key, info);
               }

               foreach (ElementDescription info in desc.PrivilegeGroup)
               {
                  mAuthDescriptionDictionary.Add(info.Key, info);
               }
            }

            return mPrivileges;
         }

         public static ElementDescription GetPrivDescription(string privName)
         {
            // mAuthDescriptionDictionary exists only after GetPrivileges has run, so call that
            // first.
            if (mAuthDescriptionDictionary.Contains(privName))
            {
               return mAuthDescriptionDictionary[privName] as ElementDescription;
            }
            else
            {
               return null;
            }
         }

         public static string GetPrivLabel(string privName)
         {
            ElementDescription desc = GetPrivDescription(privName);

            if (desc == null)
            {
               // An unknown name yields a placeholder label instead of null.
               return "** NO DESCRIPTION FOR: " + privName;
            }
            else
            {
               return desc.Label;
            }
         }

         public static string GetPrivSummary(string privName)
         {
            ElementDescription desc = GetPrivDescription(privName);

            if (desc == null)
            {
               return "** NO DESCRIPTION FOR: " + privName;
            }
            else
            {
               return desc.Summary;
            }
         }

         private static HybridDictionary mAlarmCounterInfoDictionary = null;
         public static HybridDictionary AlarmCounterInfoDictionary
         {
            get
            {
               return mAlarmCounterInfoDictionary;
            }
         }

         public static void CreateAlarmCounterIDs()
         {
            if (mAlarmCounterInfoDictionary == null)
            {

               // The dictionary is assigned before the counter list is fetched, so a failed fetch
               // leaves it empty and the null check keeps it from being retried.
               mAlarmCounterInfoDictionary = new HybridDictionary(100, false);

               PerformanceManager.CounterInfoArray perCount = Globals.Vmomi.ServiceContent.PerfManager.GetPerfCounter();

               foreach (PerformanceManager.CounterInfo info in perCount)
               {
                  // The key joins group, counter name and rollup type with dots. For example,
                  // group key "cpu", name "usage" and rollup Average give "cpu.usage.Average".
                  string key = info.GroupInfo.Key.ToString() + "." + info.NameInfo.Key.ToString() + "." + info.RollupType_.ToString();

                  // The indexer overwrites instead of throwing, so duplicate keys keep the last
                  // counter.
                  mAlarmCounterInfoDictionary[key] = info;
               }
            }
         }

         public static int GetAlarmCounterId(string groupname)
         {
            // This builds the same dotted key with a fixed "usage" name and Average rollup; for
            // example, "mem" becomes "mem.usage.Average". CreateAlarmCounterIDs must have run
            // first.
            string key = groupname + "." + "usage" + "." + PerformanceManager.CounterInfo.RollupType.Average.ToString();
            PerformanceManager.CounterInfo info = mAlarmCounterInfoDictionary[key] as PerformanceManager.CounterInfo;
            if (info != null)
            {
               return info.Key;
            }

            // The HybridDictionary indexer gives null for a missing key, so an unknown group
            // returns 0.
            return 0;
         }
      }
   }
}
