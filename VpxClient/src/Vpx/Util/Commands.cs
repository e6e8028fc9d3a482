/*
 * Wraps server commands in static helpers grouped by the kind of object they act on. Most helpers
 * build a Command from a context path and a command name, add string parameters, and run it either
 * synchronously with Execute or asynchronously with ExecuteAsync, attaching a
 * CommandExecuteHandler when one is given. Helpers that need output call SetNeedResult before
 * Execute, read values through getResult or ResultPath (often through ctx.get_Value), and then
 * call Finish; a few instead return the executed Command to the caller. Several helpers read the
 * context first, for example to find an object's parent and display name for removal, or to walk
 * sibling lists. The deploy/clone parameters and the schedule timing layout are each written
 * twice, once for immediate commands and once for scheduled tasks, and the two static ConfigCache
 * instances are shared by every caller.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VMDBCOMLib;
using Vpx.Common;

namespace Vpx.Util {
   /// <summary>
   /// Holds the command helpers in nested classes by target kind; its only direct method is Rename,
   /// and every nested member is static, so no helper keeps per-instance state.
   /// </summary>
   public class Commands {

      /// <summary>
      /// Sends "rename" to the item path itself with the trimmed name, so "  web01 " is sent as
      /// "web01". A null newName throws NullReferenceException at Trim before any command is built.
      /// Template.Rename sends the same command without trimming.
      /// </summary>
      public static void Rename(VmdbContext ctx, string item, string newName) {
         newName = newName.Trim();
         Command cmd = new Command(ctx, item, "rename");
         cmd.AddParameter("name", newName);
         cmd.Execute();
      }

      /// <summary>
      /// Both caches are static fields, created once on first use of Cache and shared by every
      /// caller in the process. Vm.GetSystemConfig with a handler and Host.GetDeployConfig go
      /// through them instead of building a Command. The first argument of VmCache is the same
      /// command name that the synchronous Vm.GetSystemConfig sends directly.
      /// </summary>
      public class Cache {
         // system cache
         public static ConfigCache VmCache = new ConfigCache("getSystemConfig", "info/system/configChangeEvent");

         // deploy cache
         public static ConfigCache HostCache = new ConfigCache("getDeployConfig", "info/system/deployConfigChangeEvent");
      }

      /// <summary>
      /// Every helper in Global targets the fixed path "/vpx/global/", so callers pass only
      /// parameters and never an entity path.
      /// </summary>
      public class Global {
         /// <summary>
         /// The host parameter is left out only when hostPath is exactly the empty string; a null
         /// hostPath is not equal to "" and is passed to AddParameter as null.
         /// </summary>
         public static void SetDatastoreProperties(VmdbContext ctx, string hostPath, string name, string rootDir) {
            Command cmd = new Command(ctx, "/vpx/global/", "setDatastoreProperties");

            if(hostPath != "") {
               cmd.AddParameter("host", hostPath);
            }
            cmd.AddParameter("name", name);
            cmd.AddParameter("rootDir", rootDir);

            cmd.Execute();
         }

         /// <summary>
         /// The rootDirLocalPath result is copied into a local before Finish is called. Every
         /// helper here that calls Finish reads its results before that call.
         /// </summary>
         public static string GetTemplateRepository(VmdbContext ctx) {
            Command cmd = new Command(ctx, "/vpx/global/", "getVcserverDatastore");
            cmd.SetNeedResult();
            cmd.Execute();

            string templRepoLocalPath = cmd.getResult("rootDirLocalPath");
            cmd.Finish();

            return templRepoLocalPath;
         }

         /// <summary>
         /// Name and value are forwarded exactly as given; neither is checked for empty or null.
         /// </summary>
         public static void SetParam(VmdbContext ctx, string paramName, string paramValue) {
            Command cmd = new Command(ctx, "/vpx/global/", "setParam");
            cmd.AddParameter("name", paramName);
            cmd.AddParameter("value", paramValue);
            cmd.Execute();
         }

         public static void AddCustomAttribute(VmdbContext ctx, string name) {
            Command cmd = new Command(ctx, "/vpx/global/", "addFieldDef");
            cmd.AddParameter("name", name);
            cmd.Execute();
         }

         /// <summary>
         /// Removal and rename identify the attribute by its fieldDef reference, while
         /// AddCustomAttribute takes only a display name.
         /// </summary>
         public static void RemoveCustomAttribute(VmdbContext ctx, string fieldDef) {
            Command cmd = new Command(ctx, "/vpx/global/", "removeFieldDef");
            cmd.AddParameter("fieldDef", fieldDef);
            cmd.Execute();
         }

         public static void RenameCustomAttribute(VmdbContext ctx, string fieldDef, string name) {
            Command cmd = new Command(ctx, "/vpx/global/", "renameFieldDef");
            cmd.AddParameter("fieldDef", fieldDef);
            cmd.AddParameter("name", name);
            cmd.Execute();
         }
      }

      public class ActiveTask {
         public static void Cancel(VmdbContext ctx, string entity) {
            // The cancel request goes to "/vpx/task/active", and the task's entity path is its
            // only parameter.
            Command cmd = new Command(ctx, "/vpx/task/active", "cancelTask");

            cmd.AddParameter("entity", entity);

            cmd.Execute();
         }
      }

      public class Schedule {
         public static void Run(VmdbContext ctx, string schedule) {

            // Run sends "run" to the schedule's own path with no parameters.
            Command cmd = new Command(ctx, schedule, "run");

            cmd.Execute();
         }

         public static void RemoveSchedule(VmdbContext ctx, string schedule) {
            // Removal is addressed to "/vpx/task/" with the schedule path as a parameter, unlike
            // Run, which targets the schedule path directly.
            Command cmd = new Command(ctx, "/vpx/task/", "removeSchedule");

            cmd.AddParameter("schedule", schedule);

            cmd.Execute();
         }

         /// <summary>
         /// Adds the deploy/clone fields to an immediate command and is shared by Vm.Clone and
         /// Template.DeployVM; DeployCloneTaskHelper writes the same values as task arguments for
         /// AddSchedule. The "host" key is sent under the name "hostRef". A value in taskParams
         /// that is not a string throws InvalidCastException at its cast, and a missing key yields
         /// null from the ListDictionary indexer.
         /// </summary>
         public static void DeployCloneCmdHelper(Command cmd, ListDictionary taskParams) {
            cmd.AddParameter("autoPoweron", (string)taskParams["autoPoweron"]);
            cmd.AddParameter("customizationSpec", (string)taskParams["customizationSpec"]);
            cmd.AddParameter("datastore", (string)taskParams["datastore"]);
            cmd.AddParameter("hostRef", (string)taskParams["host"]);
            cmd.AddParameter("name", (string)taskParams["name"]);
            // Resource shares are skipped only when the value is exactly ""; a missing key gives
            // null, which is not equal to "", so the parameter is still added with a null value.
            // Any non-empty cpuResources adds resourceAllocation/cpu/shares.
            if((string)taskParams["cpuResources"] != "") {
               cmd.AddParameter("resourceAllocation/cpu/shares", (string)taskParams["cpuResources"]);
            }
            if((string)taskParams["memResources"] != "") {
               cmd.AddParameter("resourceAllocation/memory/shares", (string)taskParams["memResources"]);
            }
            cmd.AddParameter("memsize", (string)taskParams["memsize"]);
            // The NIC fields are optional. Each of the four network names and MAC addresses that
            // is null is replaced by "", so all eight z_nic parameters are always sent. For
            // example, if only nic0NetworkName is set, z_nic0/networkName carries it and the other
            // seven get "".
            string nic0NetworkName = (string)taskParams["nic0NetworkName"];
            string macAddress0 = (string)taskParams["macAddress0"];
            string nic1NetworkName = (string)taskParams["nic1NetworkName"];
            string macAddress1 = (string)taskParams["macAddress1"];
            string nic2NetworkName = (string)taskParams["nic2NetworkName"];
            string macAddress2 = (string)taskParams["macAddress2"];
            string nic3NetworkName = (string)taskParams["nic3NetworkName"];
            string macAddress3 = (string)taskParams["macAddress3"];
            cmd.AddParameter("z_nic0/macAddress", macAddress0 != null ? macAddress0 : "");
            cmd.AddParameter("z_nic0/networkName", nic0NetworkName != null ? nic0NetworkName : "");
            cmd.AddParameter("z_nic1/macAddress", macAddress1 != null ? macAddress1 : "");
            cmd.AddParameter("z_nic1/networkName", nic1NetworkName != null ? nic1NetworkName : "");
            cmd.AddParameter("z_nic2/macAddress", macAddress2 != null ? macAddress2 : "");
            cmd.AddParameter("z_nic2/networkName", nic2NetworkName != null ? nic2NetworkName : "");
            cmd.AddParameter("z_nic3/macAddress", macAddress3 != null ? macAddress3 : "");
            cmd.AddParameter("z_nic3/networkName", nic3NetworkName != null ? nic3NetworkName : "");
         }

         /// <summary>
         /// Writes the same fields as DeployCloneCmdHelper, but as task arguments under
         /// taskDeclPath. Each key gets an "in/" prefix and a trailing slash, so "datastore"
         /// becomes "in/datastore/". Both helpers read the same taskParams keys, so a field added
         /// to one is not sent by the other. It is private to Schedule and is called only from the
         /// deployVM and clone cases of AddSchedule.
         /// </summary>
         static void DeployCloneTaskHelper(Command cmd, string taskDeclPath, ListDictionary taskParams) {
            cmd.AddTaskArgument(taskDeclPath, "in/autoPoweron/", (string)taskParams["autoPoweron"]);
            cmd.AddTaskArgument(taskDeclPath, "in/customizationSpec/", (string)taskParams["customizationSpec"]);
            cmd.AddTaskArgument(taskDeclPath, "in/datastore/", (string)taskParams["datastore"]);
            cmd.AddTaskArgument(taskDeclPath, "in/hostRef/", (string)taskParams["host"]);
            cmd.AddTaskArgument(taskDeclPath, "in/name/", (string)taskParams["name"]);
            if((string)taskParams["cpuResources"] != "") {
               cmd.AddTaskArgument(taskDeclPath, "in/resourceAllocation/cpu/shares/", (string)taskParams["cpuResources"]);
            }
            if((string)taskParams["memResources"] != "") {
               cmd.AddTaskArgument(taskDeclPath, "in/resourceAllocation/memory/shares/", (string)taskParams["memResources"]);
            }
            cmd.AddTaskArgument(taskDeclPath, "in/memsize/", (string)taskParams["memsize"]);
            string nic0NetworkName = (string)taskParams["nic0NetworkName"];
            string macAddress0 = (string)taskParams["macAddress0"];
            string nic1NetworkName = (string)taskParams["nic1NetworkName"];
            string macAddress1 = (string)taskParams["macAddress1"];
            string nic2NetworkName = (string)taskParams["nic2NetworkName"];
            string macAddress2 = (string)taskParams["macAddress2"];
            string nic3NetworkName = (string)taskParams["nic3NetworkName"];
            string macAddress3 = (string)taskParams["macAddress3"];
            // Missing NIC values become "" here as well, so all eight NIC task arguments are
            // always present.
            cmd.AddTaskArgument(taskDeclPath, "in/z_nic0/macAddress/", macAddress0 != null ? macAddress0 : "");
            cmd.AddTaskArgument(taskDeclPath, "in/z_nic0/networkName/", nic0NetworkName != null ? nic0NetworkName : "");
            cmd.AddTaskArgument(taskDeclPath, "in/z_nic1/macAddress/", macAddress1 != null ? macAddress1 : "");
            cmd.AddTaskArgument(taskDeclPath, "in/z_nic1/networkName/", nic1NetworkName != null ? nic1NetworkName : "");
            cmd.AddTaskArgument(taskDeclPath, "in/z_nic2/macAddress/", macAddress2 != null ? macAddress2 : "");
            cmd.AddTaskArgument(taskDeclPath, "in/z_nic2/networkName/", nic2NetworkName != null ? nic2NetworkName : "");
            cmd.AddTaskArgument(taskDeclPath, "in/z_nic3/macAddress/", macAddress3 != null ? macAddress3 : "");
            cmd.AddTaskArgument(taskDeclPath, "in/z_nic3/networkName/", nic3NetworkName != null ? nic3NetworkName : "");
         }

         // taskParams contains all the necessary task arguments
         public static string AddSchedule(VmdbContext ctx, ListDictionary taskParams) {
            // Builds one addSchedule command, chosen by taskParams["op"]. Each case appends its
            // own fixed declaration id to taskDeclPath, sets "entity", adds task arguments under
            // that declaration, and builds a readable entityName, mostly from ctx.get_Value
            // lookups of "conf/name". After the switch, the name, declaration, notification and
            // timing parameters that all ops share are added. The command then runs synchronously,
            // and the new schedule reference from the "schedule" result is returned.
            Command cmd = new Command(ctx, "/vpx/task/", "addSchedule");

            // This is the base declaration path. Every handled op appends a fixed id to it, and
            // the combined path is later sent as "task/decl".
            string taskDeclPath = "/vpx/task/decl/";
            string entityName = "";
            string host = "";
            string vm = "";

            // A missing "op" key casts to null, which matches no case and falls through to
            // default.
            string op = (string) taskParams["op"];
            switch (op) {
               // deployVM uses the VM group as the entity, not the template. The names of the
               // template and host are looked up only to label the schedule; a template named
               // "base" deployed as "web01" to host "esx1" gives "Deploy base as web01 to esx1".
               case "deployVM": {
                     taskDeclPath += "#0000000201";
                     host = (string) taskParams["host"] ;
                     entityName = "Deploy " + ctx.get_Value((string) taskParams["template"] + "conf/name") + " as "
                        + (string) taskParams["name"] + " to " + ctx.get_Value(host + "conf/name");
                        cmd.AddParameter("entity", (string) taskParams["vmgroup"]);
                        cmd.AddTaskArgument(taskDeclPath, "in/entity/", (string) taskParams["vmgroup"]);
                        cmd.AddTaskArgument(taskDeclPath, "in/templRef/", (string) taskParams["template"]);
                        DeployCloneTaskHelper(cmd, taskDeclPath, taskParams);
                        break;
                  }
               // Power on, suspend and resume differ only in declaration id and label text. Each
               // forwards softOption unchanged, including null when the key is missing.
               case "powerOn": {
                     taskDeclPath += "#0000000101";
                     vm = (string) taskParams["vm"];
                     entityName = "Power on " + ctx.get_Value(vm + "conf/name");
                     cmd.AddParameter("entity", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/entity/", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/softOption/", (string) taskParams["softOption"]);

                     break;
                  }
               case "powerOff": {
                     taskDeclPath += "#0000000102";
                     vm = (string) taskParams["vm"];
                     // The label depends on softOption. Exactly "trySoft" gives "Shutdown <name>",
                     // and any other value, null included, gives "Power off <name>". softOption
                     // itself is forwarded unchanged in both cases.
                     if((string) taskParams["softOption"] == "trySoft") {
                        entityName = "Shutdown " + ctx.get_Value(vm + "conf/name");
                     } else {
                        entityName = "Power off " + ctx.get_Value(vm + "conf/name");
                     }
                     cmd.AddParameter("entity", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/entity/", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/softOption/", (string) taskParams["softOption"]);
                     break;
                  }
               case "suspend": {
                     taskDeclPath += "#0000000103";
                     vm = (string) taskParams["vm"];
                     entityName = "Suspend " + ctx.get_Value(vm + "conf/name");
                     cmd.AddParameter("entity", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/entity/", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/softOption/", (string) taskParams["softOption"]);

                     break;
                  }
               case "resume": {
                     taskDeclPath += "#0000000104";
                     vm = (string) taskParams["vm"];
                     entityName = "Resume " + ctx.get_Value(vm + "conf/name");
                     cmd.AddParameter("entity", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/entity/", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/softOption/", (string) taskParams["softOption"]);
                     break;
                  }
               // Clone uses the source VM as the entity and passes the target group as
               // in/vmGroupRef/. It then reads the same deploy keys as deployVM through
               // DeployCloneTaskHelper.
               case "clone": {
                     taskDeclPath += "#0000000106";
                     host = (string) taskParams["host"];
                     vm = (string) taskParams["vm"];
                     entityName = "Clone " + ctx.get_Value(vm + "conf/name") + " as " + (string) taskParams["name"] + " to "
                        + ctx.get_Value(host + "conf/name");
                     cmd.AddParameter("entity", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/entity/", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/vmGroupRef/", (string) taskParams["vmgroup"]);
                     DeployCloneTaskHelper(cmd, taskDeclPath, taskParams);
                     break;
                  }
               case "migrate": {
                     taskDeclPath += "#0000000107";
                     host = (string) taskParams["host"];
                     vm = (string) taskParams["vm"];
                     entityName = "Migrate "
                        + ctx.get_Value(vm + "conf/name")
                        + " to "
                        + ctx.get_Value(host + "conf/name");
                     // Only priority gets a default, "none" when the key is missing. A missing
                     // migrateType or datastore is forwarded as null.
                     string migrateType = (string) taskParams["migrateType"];
                     string priority = (string) taskParams["priority"];
                     string datastore = (string) taskParams["datastore"];
                     if(priority == null) priority = "none";
                     cmd.AddParameter("entity", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/entity/", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/hostRef/", (string) taskParams["host"]);
                     cmd.AddTaskArgument(taskDeclPath, "in/type/", migrateType);
                     cmd.AddTaskArgument(taskDeclPath, "in/datastore/", datastore);    
                     cmd.AddTaskArgument(taskDeclPath, "in/priority/", priority);

                     break;
                  }
               // Only the CPU, disk and memory shares come from taskParams; disk uses the key
               // "dskResources". Every other resource argument is filled with the fixed text "-1"
               // or "", so the scheduled change always sends the full set of fields.
               case "setResourceAllocation": {
                     taskDeclPath += "#0000000108";
                     vm = (string) taskParams["vm"];
                     entityName = "Change resource allocation for " + ctx.get_Value(vm + "conf/name");
                     cmd.AddParameter("entity", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/entity/", vm);
                     cmd.AddTaskArgument(taskDeclPath, "in/generationNo/", "-1");
                     cmd.AddTaskArgument(taskDeclPath, "in/cpu/affinity/", "");
                     cmd.AddTaskArgument(taskDeclPath, "in/cpu/htSharing/", "");
                     cmd.AddTaskArgument(taskDeclPath, "in/cpu/max/", "-1");
                     cmd.AddTaskArgument(taskDeclPath, "in/cpu/min/", "-1");
                     cmd.AddTaskArgument(taskDeclPath, "in/cpu/shares/", (string) taskParams["cpuResources"]);
                     cmd.AddTaskArgument(taskDeclPath, "in/disk/shares/", (string) taskParams["dskResources"]);
                     cmd.AddTaskArgument(taskDeclPath, "in/disk/target/", "");
                     cmd.AddTaskArgument(taskDeclPath, "in/memory/affinity/", "");
                     cmd.AddTaskArgument(taskDeclPath, "in/memory/min/", "-1");
                     cmd.AddTaskArgument(taskDeclPath, "in/memory/shares/", (string) taskParams["memResources"]);
                     cmd.AddTaskArgument(taskDeclPath, "in/network/average/", "-1");
                     cmd.AddTaskArgument(taskDeclPath, "in/network/burst/", "-1");
                     cmd.AddTaskArgument(taskDeclPath, "in/network/filter/", "");
                     cmd.AddTaskArgument(taskDeclPath, "in/network/peak/", "-1");
                     break;
                  }
               // Import has no VM or host path. The entity is the path stored at
               // "/vpx/global/rootGroup", and the label is built from the raw name and source file
               // path rather than from context lookups.
               case "importAsTemplate": {
                  taskDeclPath += "#0000000501";
                  string name = (string)taskParams["name"];
                  string srcCfgPath = (string)taskParams["srcCfgPath"];
                  string copyToRepository = (string)taskParams["copyToRepository"];
                  string description = (string)taskParams["description"];
                  entityName = "Import template " + name + " from file " + srcCfgPath;
                  cmd.AddParameter("entity", (string)ctx.get_Value("/vpx/global/rootGroup"));
                  cmd.AddTaskArgument(taskDeclPath, "in/copyToRepository/", copyToRepository);
                  cmd.AddTaskArgument(taskDeclPath, "in/description/", description);
                  cmd.AddTaskArgument(taskDeclPath, "in/name/", name);
                  cmd.AddTaskArgument(taskDeclPath, "in/srcCfgPath/", srcCfgPath);
                  break;
               }
               // Templatizing takes its source from "srcVmRef", not "vm", and uses it both as the
               // entity and as in/entity/; the label reads that VM's display name from the
               // context.
               case "templatizeVm": {
                  taskDeclPath += "#0000000502";
                  string name = (string)taskParams["name"];
                  string srcVmRef = (string)taskParams["srcVmRef"];
                  string copyToRepository = (string)taskParams["copyToRepository"];
                  string description = (string)taskParams["description"];
                  entityName = "New template " + name + " from " + ctx.get_Value(srcVmRef + "conf/name");
                  cmd.AddParameter("entity", srcVmRef);
                  cmd.AddTaskArgument(taskDeclPath, "in/copyToRepository/", copyToRepository);
                  cmd.AddTaskArgument(taskDeclPath, "in/description/", description);
                  cmd.AddTaskArgument(taskDeclPath, "in/name/", name);
                  cmd.AddTaskArgument(taskDeclPath, "in/entity/", srcVmRef);
                  cmd.AddTaskArgument(taskDeclPath, "in/datastore/", (string)taskParams["datastore"]);
                  break;
               }
               // The template is the entity, and its display name labels the schedule. The new
               // name from "name" appears only as a task argument.
               case "cloneTempl": {
                  taskDeclPath += "#0000000601";
                  string name = (string)taskParams["name"];
                  string templRef = (string)taskParams["templRef"];
                  string description = (string)taskParams["description"];
                  entityName = "Clone template " + ctx.get_Value(templRef + "conf/name");
                  cmd.AddParameter("entity", templRef);
                  cmd.AddTaskArgument(taskDeclPath, "in/name/", name);
                  cmd.AddTaskArgument(taskDeclPath, "in/entity/", templRef);
                  cmd.AddTaskArgument(taskDeclPath, "in/description/", description);
                  break;
               }
               default: {
                  // For an unknown op, Trace.Fail reports the problem. If that call returns,
                  // execution continues with an empty entityName and the base taskDeclPath, and
                  // the command is still sent.
                  System.Diagnostics.Trace.Fail("Not implemented schedule task command");
                  break;
               }
            }

            // conf/name is capped at 80 characters, while task/name below always gets the full
            // text. A 95-character label is sent as its first 80 characters in conf/name and whole
            // in task/name; a label of exactly 80 characters passes through unchanged.
            if(entityName.Length <= 80) {
               cmd.AddParameter("conf/name", entityName);
            } else {
               cmd.AddParameter("conf/name", entityName.Substring(0, 80));
            }
            cmd.AddParameter("task/decl", taskDeclPath);
            // Schedules created here are always enabled.
            cmd.AddParameter("conf/enabled", "1");
            cmd.AddParameter("task/name", entityName);

            // notification/sendTo/ is added only when the value is non-null, so a missing key adds
            // nothing, but an empty string is still sent.
            if(taskParams["notificationEmail"] != null) {
                cmd.AddParameter("notification/sendTo/", (string) taskParams["notificationEmail"]); 
            }

            // With a "frequency" key, its value is sent as when/frequency, and every key starting
            // with "frequency/" is copied under "when/", so "frequency/x" becomes
            // "when/frequency/x". The bare "frequency" key lacks the slash and is not copied
            // twice. Without the key, the schedule is set to run once with when/frequency/once/at
            // "0".
            if(taskParams.Contains("frequency")) {
               cmd.AddParameter("when/frequency", (string)taskParams["frequency"]);

               IEnumerator keys = taskParams.Keys.GetEnumerator();
               while(keys.MoveNext()) {
                  // Keys are cast to string, so a non-string key in taskParams throws
                  // InvalidCastException here.
                  string key = (string)keys.Current;
                  if(key.StartsWith("frequency/")) {
                     cmd.AddParameter("when/" + key, (string)taskParams[key]);
                  }
               }
            } else {			 
               cmd.AddParameter("when/frequency", "once");
               cmd.AddParameter("when/frequency/once/at", "0");
            }
			 
            // Start and stop dates are always sent as "0"; taskParams has no way to set them.
            cmd.AddParameter("when/startDate", "0");
            cmd.AddParameter("when/stopDate", "0");

            // SetNeedResult is set before Execute, and the "schedule" result is read before
            // Finish, in the same order as the other result-reading helpers.
            cmd.SetNeedResult();
            cmd.Execute();
            string result = cmd.getResult("schedule");
            cmd.Finish();

            return result;
         }


         /// <summary>
         /// Changes the timing of the schedule at path using the same layout as AddSchedule. The
         /// frequency keys are copied under "when/", or a one-time run at "0" is used when there is
         /// no "frequency" key, and start and stop dates are "0". It returns Execute's string. The
         /// layout is written out separately here, so a change to AddSchedule's timing code does
         /// not affect this method.
         /// </summary>
         public static string SetTime(VmdbContext ctx, string path, ListDictionary taskParams) {

            Command cmd = new Command(ctx, path, "setTime");

            if(taskParams.Contains("frequency")) {
               cmd.AddParameter("when/frequency", (string)taskParams["frequency"]);

               IEnumerator keys = taskParams.Keys.GetEnumerator();
               while(keys.MoveNext()) {
                  string key = (string)keys.Current;
                  if(key.StartsWith("frequency/")) {
                     cmd.AddParameter("when/" + key, (string)taskParams[key]);
                  }
               }
            } else {			 
               cmd.AddParameter("when/frequency", "once");
               cmd.AddParameter("when/frequency/once/at", "0");
            }
			 
            cmd.AddParameter("when/startDate", "0");
            cmd.AddParameter("when/stopDate", "0");

            return cmd.Execute();
         }
      }
      
      public class Trigger
      {
        /// <summary>
        /// Sends addTrigger to "/vpx/task/". The result of Misc.PathToType(owner) becomes the
        /// "owner" value, the owner path goes under "owner/&lt;that type&gt;", and the owner is
        /// sent again as "entity". Each keys[i] is then paired with values[i], so values needs at
        /// least keys.Count items or ArgumentOutOfRangeException is thrown; extra values are
        /// ignored. Neither ref list is replaced.
        /// </summary>
        public static void AddTrigger(VmdbContext ctx, string owner, ref ArrayList keys, ref ArrayList values)
        {
           Command cmd = new Command(ctx, "/vpx/task/", "addTrigger");
           cmd.AddParameter("owner", Misc.PathToType(owner));
           cmd.AddParameter("owner/" + Misc.PathToType(owner), owner);
           cmd.AddParameter("entity", owner);
           for (int i = 0; i < keys.Count; i++)
              cmd.AddParameter((string)keys[i], (string)values[i]);
           cmd.Execute();
        }
        
        public static void Rename(VmdbContext ctx, string trigger, string name)
        {
           // Renaming a trigger sends "setName" to the trigger path and does not trim, unlike
           // Commands.Rename, which sends "rename".
           Command cmd = new Command(ctx, trigger, "setName");

           cmd.AddParameter("name", name);

           cmd.Execute();
        }
        
        public static void Enable(VmdbContext ctx, string trigger, bool enabled)
        {
           Command cmd = new Command(ctx, trigger, "setEnabled");

           // The bool is sent as "1" or "0".
           cmd.AddParameter("enabled", enabled?"1":"0");

           cmd.Execute();
        }
        
        public static void SetCondition(VmdbContext ctx, string trigger, ref ArrayList keys, ref ArrayList values)
        {
           // Sends setCondition to the trigger path with each keys[i]/values[i] pair, under the
           // same parallel-list rule as AddTrigger.
           Command cmd = new Command(ctx, trigger, "setCondition");
           for (int i = 0; i < keys.Count; i++)
              cmd.AddParameter((string)keys[i], (string)values[i]);
           cmd.Execute();
        }

        public static void SetTask(VmdbContext ctx, string trigger, ref ArrayList keys, ref ArrayList values)
        {
           // Sends setTask to the trigger path, pairing the two lists by index as in SetCondition.
           Command cmd = new Command(ctx, trigger, "setTask");
           for (int i = 0; i < keys.Count; i++)
              cmd.AddParameter((string)keys[i], (string)values[i]);
           cmd.Execute();
        }

        public static void Remove(VmdbContext ctx, string trigger)
        {
           // Removal goes through "/vpx/task/" with the trigger path as a parameter, rather than
           // to the trigger path itself.
           Command cmd = new Command(ctx, "/vpx/task/", "removeTrigger");

           cmd.AddParameter("trigger", trigger);

           cmd.Execute();
        }
      }

      public class User {

         // Login the specified user with the vpx/authorization service
         public static void Login(VmdbContext ctx, string username, string password, out string normalizedUser) {
           // The credentials are sent to "/connect/", and the "normalizedUser" result is copied
           // into the out parameter before Finish.
           Command cmd = new Command(ctx, "/connect/", "login");

           cmd.AddParameter("username", username);
           cmd.AddParameter("password", password);

           cmd.SetNeedResult();

           cmd.Execute();
           normalizedUser = cmd.getResult("normalizedUser");

           cmd.Finish();
         } // Login

      }

      public class Group {
         /// <summary>
         /// Creates a child group under parent and returns its "groupRef" result. It sends the same
         /// command and reads the same result key as VmGroup.AddGroup.
         /// </summary>
         public static string Create(VmdbContext ctx, string parent, string name) {
            Command cmd = new Command(ctx, parent, "addGroup");
            cmd.AddParameter("name", name);
            cmd.SetNeedResult();
            cmd.Execute();
            string groupRef = cmd.getResult("groupRef");
            cmd.Finish();

            return groupRef;
         }

         public static void Remove(VmdbContext ctx, string group) {
            // A path that is not set in the context is only logged, and the method returns.
            // Otherwise removal is sent to the parent path read from "<group>parent", naming the
            // child by its "conf/name" value, so both entries are read from the context before
            // sending.
            if (ctx.get_IsSet(group) == false) {
               Log.Trace("Warning - Command.Group.Remove is trying to remove a non existing group ( " + group + " )");
               return;
            }
            Command cmd = new Command(ctx, (string)ctx.get_Value(group + "parent"), "remove");
            cmd.AddParameter("name", (string)ctx.get_Value(group + "conf/name"));
            cmd.Execute();
         }

         public static string AddFarm(VmdbContext ctx, string parent, string name) {
            // Adds a farm through the "addDomain" command and returns its "domainRef" result.
            Command cmd = new Command(ctx, parent, "addDomain");
            cmd.AddParameter("name", name);
            cmd.SetNeedResult();
            cmd.Execute();
            string farmRef = cmd.getResult("domainRef");
            cmd.Finish();

            return farmRef;
         }

         public static void Move(VmdbContext ctx, string dstGroup, ArrayList groups, ArrayList domains) {
            Command cmd = new Command(ctx, dstGroup, "move");

            // One counter numbers both lists, so domains continue after groups: two groups and one
            // domain give "group/#0", "group/#1" and "domain/#2". A null list is skipped.
            int i = 0;
            if(groups != null) {
               foreach(string oldGroup in groups) {
                  cmd.AddParameter("group/#" + i, oldGroup);
                  ++i;
               }
            }
            if(domains != null) {
               foreach(string oldDomain in domains) {
                  cmd.AddParameter("domain/#" + i, oldDomain);
                  ++i;
               }
            }
            cmd.Execute();
         }
      }

      public class Farm {
         public static void Remove(VmdbContext ctx, string farm) {
            // Uses the same parent-and-display-name removal as Group.Remove.
            if (ctx.get_IsSet(farm) == false) {
               Log.Trace("Warning - Command.Farm.Remove is trying to remove a non existing farm ( " + farm + " )");
               return;
            }
            Command cmd = new Command(ctx, (string)ctx.get_Value(farm + "parent"), "remove");
            cmd.AddParameter("name", (string)ctx.get_Value(farm + "conf/name"));
            cmd.Execute();
         }

         public static string AddHost(VmdbContext ctx, string parent, string name, string port) {
            // Returns ResultPath rather than a named result, and does not call Finish. Here
            // SetNeedResult is called before the parameters are added; in every helper that calls
            // it, it comes before Execute.
            Command cmd = new Command(ctx, parent, "addHost");
            cmd.SetNeedResult();
            cmd.AddParameter("name", name);
            cmd.AddParameter("port", port);
            cmd.Execute();
            return cmd.ResultPath;
         }

         public static void RemoveHost(VmdbContext ctx, string farm, string name, CommandExecuteHandler handler, bool synchronous) {
            // A farm path that is not set in the context is logged, and the method returns without
            // sending the command or calling the handler.
            if (ctx.get_IsSet(farm) == false) {
               Log.Trace("Warning - Command.Group.RemoveHost is trying to remove a non existing host ( " + farm + " )");
               return;
            }
            Command cmd = new Command(ctx,farm,"removeHost");
            cmd.AddParameter("name",name);
            // The handler is attached before either execution path. synchronous selects
            // ExecuteAndGetResult; otherwise the command runs through ExecuteAsync.
            cmd.CommandExecuted += handler;

            if(synchronous) {
               cmd.ExecuteAndGetResult();
            } else {
               cmd.ExecuteAsync();
            }
         }

         public static void RemoveHost(VmdbContext ctx, string farm, string name, CommandExecuteHandler handler) {
           // This overload always takes the synchronous path.
           RemoveHost(ctx,farm,name,handler,true);
         }
      }
      
      public class Host {


       public static void GetDeployConfig(VmdbContext ctx, string host, CommandExecuteHandler handler) {
          // No Command is built here. The request goes through the shared HostCache instance, the
          // same one every caller of this method uses.
          Cache.HostCache.GetConfig(ctx, host, handler);
       }

         public static void SetConfig(VmdbContext ctx, string host, string name, string port, string username, string password) {
            // All four values are sent unchanged, empty or not, unlike Connect, which leaves out
            // credentials when username is "".
            Command cmd = new Command(ctx, host, "setHostConfig");
            cmd.AddParameter("name", name);
            cmd.AddParameter("port", port);
            cmd.AddParameter("username", username);
            cmd.AddParameter("password", password);
            cmd.Execute();
         }
         
          // Synchronous connect
         public static string Connect(VmdbContext ctx, string host, string username, string password)
         { 
          Command cmd = new Command(ctx, host, "connect");
         
          // Credentials are added only when username is not the empty string; with "" the password
          // argument is ignored, and the connect carries no parameters. A null username is not
          // equal to "", so it is sent together with the password.
          if (username != "")  {
                  cmd.AddParameter("username", username);
                  cmd.AddParameter("password", password);
          }
          return cmd.Execute();
      }

          // Asynchronous connect
         public static void  ConnectAsync(VmdbContext ctx, string host, CommandExecuteHandler handler)
         {
          // The asynchronous connect never sends credentials. The handler is attached only when it
          // is non-null.
          Command cmd = new Command(ctx, host, "connect");
          if (handler != null) {
            cmd.CommandExecuted += handler;
          }  
          cmd.ExecuteAsync();
         }
      

         public static string Disconnect(VmdbContext ctx, string host) {
            Command cmd = new Command(ctx, host, "disconnect");

            return cmd.Execute();
         }

         // restartHost - restarts the host if true, halts the host if false
         public static void Shutdown(VmdbContext ctx, string host, string reason, bool restartHost) {
            Command cmd = new Command(ctx, host, "shutdown");
            cmd.AddParameter("reason", reason);
            // "reboot" is "1" or "0" from the bool, and "force" is always "0" from this helper.
            cmd.AddParameter("reboot", restartHost ? "1" : "0");
            cmd.AddParameter("force", "0");

            cmd.Execute();
         }

         public static void GetMigrationConfig(VmdbContext ctx, string host, out string ip, out string gateway, out string network) {
            // The three results ip, gw and network are copied into the out parameters before
            // Finish. EnableMigration sends the same three keys, so these values can be passed
            // straight back to it.
            Command cmd = new Command(ctx, host, "getMigrationConfig");
            cmd.SetNeedResult();
            cmd.Execute();
            ip = cmd.getResult("ip");
            gateway = cmd.getResult("gw");
            network = cmd.getResult("network");
            cmd.Finish();
         }

         public static void EnableMigration(VmdbContext ctx, string host, string ip, string gateway, string network) {
            Command cmd = new Command(ctx, host, "enableMigration");
            cmd.AddParameter("ip", ip);
            cmd.AddParameter("gw", gateway);
            cmd.AddParameter("network", network);
            cmd.Execute();
         }

         public static void DisableMigration(VmdbContext ctx, string host) {
            Command cmd = new Command(ctx, host, "disableMigration");
            cmd.Execute();
         }

         public static void SetCustomField(VmdbContext ctx, string host, string fieldDef, string valueA) {
            Command cmd = new Command(ctx, host, "setField");
            cmd.AddParameter("fieldDef", fieldDef);
            cmd.AddParameter("value", valueA);
            cmd.Execute();
         }

         public static void RestartCCAgent(VmdbContext ctx, string hostRef) {
            Command cmd = new Command(ctx, hostRef, "restartAgent");
            // SetLongRunning is applied before Execute, as in the Windows domain queries in
            // Authorization.
            cmd.SetLongRunning();
            cmd.Execute();
         }

         public static void AddVpxUser(VmdbContext ctx, string hostRef, string username, string password, string port, string vpxUsername, string vpxPassword) {
            // The command goes to "/vpx/global/", not to the host path. The host is identified by
            // its display name, read from "<hostRef>conf/name", and both the host credentials and
            // the vpx credentials are sent.
            Command cmd = new Command(ctx, "/vpx/global/", "setupVpxUserOnHost");
            cmd.AddParameter("name", (string)ctx.get_Value(hostRef + "conf/name"));
            cmd.AddParameter("username", username);
            cmd.AddParameter("password", password);
            cmd.AddParameter("port", port);
            cmd.AddParameter("vpxUsername", vpxUsername);
            cmd.AddParameter("vpxPassword", vpxPassword);
            cmd.Execute();
         }

         public static void SetGSXDatastore(VmdbContext ctx, string host, string name, string localPath)
         {
            Command cmd = new Command(ctx, host, "setGsxDatastore");
            cmd.AddParameter("name", name);
            // The local path is sent under "rootDirLocalPath", the same key that
            // GetTemplateRepository reads back from its result.
            cmd.AddParameter("rootDirLocalPath", localPath);    
            cmd.Execute();
         }
      }

      public class VmGroup {
         public static string AddGroup(VmdbContext ctx, string parent, string name) {
            // Sends the same command and reads the same result key as Group.Create.
            Command cmd = new Command(ctx, parent, "addGroup");
            cmd.AddParameter("name", name);
            cmd.SetNeedResult();
            cmd.Execute();
            string groupRef = cmd.getResult("groupRef");
            cmd.Finish();

            return groupRef;
         }

         public static void Remove(VmdbContext ctx, string vmgroup, bool removeOnDisk, CommandExecuteHandler handler) {
            // A missing path logs and returns without calling the handler. Otherwise this is a
            // parent-and-name removal with removeOnDisk sent as "1" or "0", always run
            // asynchronously.
            if (ctx.get_IsSet(vmgroup) == false) {
               Log.Trace("Warning - Command.VmGroup.Remove is trying to remove a non existing VM group ( " + vmgroup + " )");
               return;
            }
            Command cmd = new Command(ctx, (string)ctx.get_Value(vmgroup + "parent"), "remove");
            cmd.AddParameter("name", (string)ctx.get_Value(vmgroup + "conf/name"));
            cmd.AddParameter("removeOnDisk", removeOnDisk ? "1" : "0");

            if(handler != null) {
               cmd.CommandExecuted += handler;
            }

            cmd.ExecuteAsync();
         }

         public static void CreateVM(VmdbContext ctx, string vmgroup, ref ListDictionary cmdList) {
            Command cmd = new Command(ctx, vmgroup, "createVM");

            // Every entry of cmdList becomes a parameter, in the insertion order the
            // ListDictionary keeps. A key or value that is not a string throws
            // InvalidCastException. The command runs asynchronously with no handler attached.
            foreach(DictionaryEntry de in cmdList) {
               cmd.AddParameter((string) de.Key, (string) de.Value);
            }

            cmd.ExecuteAsync();
         }

         public static void Move(VmdbContext ctx, string dstGroup, ArrayList groups, ArrayList vms) {
            Command cmd = new Command(ctx, dstGroup, "move");

            // One counter numbers groups and VMs together, as in Group.Move: one group and two VMs
            // give "vmgroup/#0", "vm/#1" and "vm/#2".
            int i = 0;
            if(groups != null) {
               foreach(string oldGroup in groups) {
                  cmd.AddParameter("vmgroup/#" + i, oldGroup);
                  ++i;
               }
            }
            if(vms != null) {
               foreach(string oldVm in vms) {
                  cmd.AddParameter("vm/#" + i, oldVm);
                  ++i;
               }
            }
            cmd.Execute();
         }


      }

      public class Vm {
         public static void PowerOp(VmdbContext ctx, string vm, string op, string softOption, CommandExecuteHandler handler) {
            // op is used directly as the command name, so the caller picks the operation, for
            // example "powerOn" or "suspend". softOption is always added, even when it is null.
            Command cmd = new Command(ctx, vm, op);
            cmd.AddParameter("softOption", softOption);
            if(handler != null) {
               cmd.CommandExecuted += handler;
            }

            cmd.ExecuteAsync();
         }

         public static string PowerOn(VmdbContext ctx, string vm) {
            // The synchronous power helpers send no softOption and return Execute's string.
            Command cmd = new Command(ctx, vm, "powerOn");

            return cmd.Execute();
         }

         public static string PowerOff(VmdbContext ctx, string vm) {
            Command cmd = new Command(ctx, vm, "powerOff");

            return cmd.Execute();
         }

         public static string Suspend(VmdbContext ctx, string vm) {
            Command cmd = new Command(ctx, vm, "suspend");

            return cmd.Execute();
         }

         public static string Reset(VmdbContext ctx, string vm) {
            Command cmd = new Command(ctx, vm, "reset");

            return cmd.Execute();
         }

         public static string Resume(VmdbContext ctx, string vm) {
            Command cmd = new Command(ctx, vm, "resume");

            return cmd.Execute();
         }

         /// <summary>
         /// Returns the executed Command without calling Finish, so reading its results and
         /// finishing are left to the caller. GetQuestion, GetResourceAllocation, IsCloneable and
         /// Template.GetDeployableHosts work the same way.
         /// </summary>
         public static Command GetHostsForMigration(VmdbContext ctx, string vm) {
            Command cmd = new Command(ctx, vm, "getHostsForMigration");
            cmd.AddParameter("queryAllHosts", "1");
            cmd.SetNeedResult();

            cmd.Execute();
            return cmd;
         }

         public static void Migrate(VmdbContext ctx, string vm, string dest, string datastore, string priority, CommandExecuteHandler handler) {
            Command cmd = new Command(ctx, vm, "migrate");
            cmd.AddParameter("hostRef", dest);
            cmd.AddParameter("datastore", datastore);
            cmd.AddParameter("priority", priority);
            // The migration type is fixed to "default" here, unlike the scheduled migrate, which
            // takes it from taskParams. datastore and priority pass through unchanged, with no
            // "none" default for priority.
            cmd.AddParameter("type", "default");
            cmd.CommandExecuted += handler;
            cmd.ExecuteAsync();
         }

         public static void Clone(VmdbContext ctx, ListDictionary cloneParams, CommandExecuteHandler handler) {
            // The source VM comes from cloneParams["vm"]. After vmGroupRef is set,
            // DeployCloneCmdHelper adds the remaining fields from the same dictionary.
            Command cmd = new Command(ctx,(string) cloneParams["vm"], "clone");
            cmd.AddParameter("vmGroupRef", (string) cloneParams["vmgroup"]);

            Commands.Schedule.DeployCloneCmdHelper(cmd, cloneParams);

            cmd.CommandExecuted += handler;
            cmd.ExecuteAsync();
         }

         public static void Remove(VmdbContext ctx, string vmPath, bool deleteFromDisk, CommandExecuteHandler handler) {
            // Uses the same parent-and-name removal as VmGroup.Remove, but attaches the handler
            // without a null check.
            if (ctx.get_IsSet(vmPath) == false) {
               Log.Trace("Warning - Command.Vm.Remove is trying to remove a non existing VM ( " + vmPath + " )");
               return;
            }
            Command cmd = new Command(ctx,(string)ctx.get_Value(vmPath+"parent"),"remove");
            cmd.AddParameter("name", (string)ctx.get_Value(vmPath+"conf/name"));
            cmd.AddParameter("removeOnDisk", deleteFromDisk ? "1" : "0");
            cmd.CommandExecuted += handler;
            cmd.ExecuteAsync();
         }

         /// <summary>
         /// Returns Execute's string and fills the four out values from the results, all read
         /// before Finish.
         /// </summary>
         public static string GetRemoteConsoleCmd(VmdbContext ctx, string vm, out string host, out string port, out string ticket, out string cfgFile) {
           Command cmd = new Command(ctx,vm,"getMksTicket");
           cmd.SetNeedResult();

           string command = cmd.Execute();

           host = cmd.getResult("host");
           port = cmd.getResult("port");
           ticket = cmd.getResult("ticket");
           cfgFile = cmd.getResult("cfgFile");

           cmd.Finish();
           return command;
         }
         
         public static Command GetQuestion(VmdbContext ctx, string vm) {
            Command cmd = new Command(ctx, vm, "getQuestion");
            cmd.SetNeedResult();
            cmd.Execute();
            return cmd;
         }

         public static string AnswerQuestion(VmdbContext ctx, string vm, string qid, int choice) {
            Command cmd = new Command(ctx, vm, "answerQuestion");
            cmd.AddParameter("id", qid);
            // choice is turned into text by concatenation, so 2 is sent as "2".
            cmd.AddParameter("choice", ""+choice);

            return cmd.Execute();
         }

         public static void SetCustomField(VmdbContext ctx, string vm, string fieldDef, string valueA) {
            Command cmd = new Command(ctx, vm, "setField");
            cmd.AddParameter("fieldDef", fieldDef);
            cmd.AddParameter("value", valueA);
            cmd.Execute();
         }

         public static string GetSystemConfig(VmdbContext ctx, string vm)
         {
            // This synchronous overload bypasses VmCache and returns ResultPath without calling
            // Finish. The handler overload below goes through the shared cache instead.
            Command cmd = new Command(ctx, vm, "getSystemConfig");
            cmd.SetNeedResult();
            cmd.Execute();
            return cmd.ResultPath;
         }

         public static void GetSystemConfig(VmdbContext ctx, string vm, CommandExecuteHandler handler) {
            Cache.VmCache.GetConfig(ctx, vm, handler);
         }

         public static void SetSystemConfig(VmdbContext ctx, string vm, ref ListDictionary cmdList) {
            Command cmd = new Command(ctx, vm, "setSystemConfig");

            // Copies cmdList into parameters in insertion order, as CreateVM does, and runs
            // asynchronously with no handler. The ref dictionary is not replaced.
            foreach(DictionaryEntry de in cmdList) {
               cmd.AddParameter((string) de.Key, (string) de.Value);
            }

            cmd.ExecuteAsync();
         }

         public static Command GetResourceAllocation(VmdbContext ctx, string vm) {
            Command cmd = new Command(ctx, vm, "getResourceAllocation");
            cmd.SetNeedResult();
            cmd.Execute();
            return cmd;
         }

         public static void SetResourceAllocation(VmdbContext ctx, string vm, ref ListDictionary resList) {
            Command cmd = new Command(ctx, vm, "setResourceAllocation");

            // Uses the same copy loop as SetSystemConfig, but runs synchronously with Execute.
            foreach(DictionaryEntry de in resList) {
               cmd.AddParameter((string) de.Key, (string) de.Value);
            }

            cmd.Execute();
         }

         public static string ToolsInstall(VmdbContext ctx, string vm, string mount) {
            Command cmd = new Command(ctx, vm, "toolsInstall");
            cmd.AddParameter("mount", mount);

            return cmd.Execute();
         }
        
         public static void IsCustomizable(VmdbContext ctx, string vm) {
           // Execute's return value is discarded. Template.IsCustomizable does the same for a
           // template path.
           Command cmd = new Command(ctx, vm, "isCustomizable");
           cmd.Execute();
         }
        
         public static Command IsCloneable(VmdbContext ctx, string vm, string host) {
            Command cmd = new Command(ctx, vm, "isClonable");
            // The destination host goes under "dstHostRef", and the results stay on the returned
            // Command.
            cmd.AddParameter("dstHostRef", host);
            cmd.SetNeedResult();
            cmd.Execute();
            return cmd;
         }
      }

      public class Template {
         public static Command GetDeployableHosts(VmdbContext ctx, string farm, string template) {
            // Sends getDeployableHosts to the farm path with the template under "templ", and
            // returns the executed Command without Finish.
            Command cmd = new Command(ctx, farm, "getDeployableHosts");
            cmd.AddParameter("templ", template);
            cmd.SetNeedResult();
            cmd.Execute();
            return cmd;
         }

         public static void ImportAsTemplate(VmdbContext ctx, ListDictionary taskParams, CommandExecuteHandler handler) {
            // Immediate counterpart of the "importAsTemplate" schedule case. The same four
            // taskParams keys are sent as plain parameters to "/vpx/global/", asynchronously.
            Command cmd = new Command(ctx, "/vpx/global/", "importAsTemplate");
            cmd.AddParameter("name", (string)taskParams["name"]);
            cmd.AddParameter("srcCfgPath", (string)taskParams["srcCfgPath"]);
            cmd.AddParameter("copyToRepository", (string)taskParams["copyToRepository"]);
            cmd.AddParameter("description", (string)taskParams["description"]);
            cmd.CommandExecuted += handler;
            cmd.ExecuteAsync();
         }

         public static void TemplatizeVm(VmdbContext ctx, ListDictionary taskParams, CommandExecuteHandler handler) {
            // Immediate counterpart of the "templatizeVm" schedule case. The command targets
            // srcVmRef itself, so that path is not also sent as a parameter.
            Command cmd = new Command(ctx, (string)taskParams["srcVmRef"], "templatizeVm");
            cmd.AddParameter("name", (string)taskParams["name"]);
            cmd.AddParameter("copyToRepository", (string)taskParams["copyToRepository"]);
            cmd.AddParameter("description", (string)taskParams["description"]);
            cmd.AddParameter("datastore", (string)taskParams["datastore"]);
            cmd.CommandExecuted += handler;
            cmd.ExecuteAsync();
         }

         public static void DeployVM(VmdbContext ctx, ListDictionary deployParams, CommandExecuteHandler handler) {
            // Targets the VM group path from deployParams["vmgroup"] and passes the template as
            // "templRef". It shares DeployCloneCmdHelper with Vm.Clone.
            Command cmd = new Command(ctx, (string)deployParams["vmgroup"], "deployVM");
            cmd.AddParameter("templRef", (string)deployParams["template"]);

            Commands.Schedule.DeployCloneCmdHelper(cmd, deployParams);

            cmd.CommandExecuted += handler;
            cmd.ExecuteAsync();
         }

         public static void Clone(VmdbContext ctx, string template, string name, string description, CommandExecuteHandler handler) {
            // Immediate counterpart of the "cloneTempl" schedule case, with the template path as
            // the command target.
            Command cmd = new Command(ctx, template, "cloneTempl");

            cmd.AddParameter("name", name);
            cmd.AddParameter("description", description);

            cmd.CommandExecuted += handler;
            cmd.ExecuteAsync();
         }

         public static string Rename(VmdbContext ctx, string template, string newName) {
            Command cmd = new Command(ctx, template, "rename");
            cmd.AddParameter("name", newName);
            return cmd.Execute();
         }
         
        public static string ChangeDescription(VmdbContext ctx, string template, string newDescription) {
            Command cmd = new Command(ctx, template, "changeDescription");
            cmd.AddParameter("description", newDescription);
            return cmd.Execute();
        }

         public static string Remove(VmdbContext ctx, string name, bool removeOnDisk) {
            // Template removal goes to "/vpx/global/" by name, not to a parent path as the VM and
            // group removals do. removeOnDisk is sent as "1" or "0".
            Command cmd = new Command(ctx, "/vpx/global/", "removeTempl");
            cmd.AddParameter("name", name);
            cmd.AddParameter("removeOnDisk", removeOnDisk ? "1" : "0");
            return cmd.Execute();
         }
         public static string CheckVmForTemplatization(VmdbContext ctx, string srcCfgPath) {
            // Returns the "vmName" result for the given configuration file path, read before
            // Finish.
            Command cmd = new Command(ctx, "/vpx/global/", "CheckVmForTemplatization");
            cmd.AddParameter("srcCfgPath", srcCfgPath);
            cmd.SetNeedResult();
            cmd.Execute();
            string vmName = cmd.getResult("vmName");
            cmd.Finish();
            return vmName;
         }
         public static void IsCustomizable(VmdbContext ctx, string template)
         {
            Command cmd = new Command(ctx, template, "isCustomizable");
            cmd.Execute();
         }
      }

      public class Event
      {
        public static string GetEvents(VmdbContext ctx, string obj, int maxRecords)
        {
          // The object path is sent under "obj/<type>", where the type is the result of
          // Misc.PathToType(obj), and maxRecords is sent as decimal text. The events remain under
          // the returned ResultPath, and Finish is not called.
          string objType=Misc.PathToType(obj);
          Command cmd = new Command(ctx, "/vpx/event/", "getEvent");
          cmd.AddParameter("maxRecords", maxRecords.ToString());
          cmd.AddParameter("obj/"+objType, obj);
          cmd.SetNeedResult();
          cmd.Execute();
          return cmd.ResultPath;
        }
      }

      public class Authorization {
         public static void AddAcl(VmdbContext ctx, string entity, string user, string role) {
           // The walk over existing ACLs starts at get_NextSibling of "<entity>ACL/#" and ends
           // when get_NextSibling returns "". Each entry's value is an ACL path whose "user" child
           // is compared with the requested user.
           string currACL = ctx.get_NextSibling(entity+"ACL/#");
           string aclPath="";

           // The command defaults to adding a new ACL; it becomes changeACL only when the walk
           // finds a matching user.
           string command="addACL";
           if (role != "User1" ||
               role != "User2" ||
               role != "Admin1" ||
               role != "Admin2")
           while (currACL != "") {
             aclPath=(string)ctx.get_Value(currACL);
             // The comparison ignores case, so an existing ACL for "ADMIN" matches "admin". The
             // walk stops at the first match, leaving that entry's path in aclPath.
             if (string.Compare((string)ctx.get_Value(aclPath+"user"),user,true) == 0) {
               command="changeACL";
               break;
             }
             currACL=ctx.get_NextSibling(currACL);
           }

           // addACL sends entity, user and role. changeACL sends only the matched ACL path and the
           // new role; entity and user are not sent again.
           Command cmd = new Command(ctx, "/vpx/authorization/",command);
           if (command == "addACL") {
             cmd.AddParameter("entity", entity);
             cmd.AddParameter("user", user);
             cmd.AddParameter("role", role);
            }
            else {
              cmd.AddParameter("ACL", aclPath);
              cmd.AddParameter("role", role);
            }

           cmd.Execute();
         }

         public static void RemoveAcl(VmdbContext ctx, string acl) {
           // Deletes by ACL path, the same kind of value that AddAcl passes to changeACL.
           Command cmd = new Command(ctx, "/vpx/authorization/","delACL");

           cmd.AddParameter("ACL", acl);

           cmd.Execute();
         }

         public static bool CheckUser(VmdbContext ctx, string entity, string user, ref bool isGroup) {
           // Returns false only when Execute throws. A failure while reading "isGroup" from the
           // result just sets isGroup to false, and the result stays true. isGroup is true for any
           // value other than "0". Finish is not called on either path.
           bool result = true;

           Command cmd = new Command(ctx, "/vpx/authorization/","checkUser");
           cmd.AddParameter("entity", entity);
           cmd.AddParameter("user", user);
           cmd.SetNeedResult();
           try {
	      cmd.Execute();
              try {
	         isGroup = ( (string)ctx.get_Value(cmd.ResultPath+"isGroup") != "0");
              } catch (Exception) {
	         isGroup = false;
              }
           }  catch (Exception) {
              result=false;
           }
           return result;
         }
         public static bool CheckUser(VmdbContext ctx, string entity, string name) {
           // Overload for callers that do not need isGroup.
           bool isGroup=false;
           return CheckUser(ctx,entity,name,ref isGroup);
         }

         // Get a list of all the domains this server is in
         public static void GetWinDomains(VmdbContext ctx, string entity, ref ArrayList domains) {
            // Each "domainName" found is appended to the caller's list, which is not cleared
            // first, so repeated calls accumulate entries.
            Command cmd = new Command(ctx, "/vpx/authorization/","getWinDomains");
            cmd.AddParameter("entity", entity);
            cmd.SetLongRunning();
            cmd.SetNeedResult();
            cmd.Execute();

            string cur = cmd.ResultPath;
            // The walk starts at the first child under ResultPath through "#/" and stops when
            // get_NextSibling returns "".
            cur = ctx.get_NextSibling(cur+"#/");

            while (cur != "") {
              domains.Add(ctx.get_Value(cur+"domainName"));
              cur = ctx.get_NextSibling(cur);
            }
            cmd.Finish();
         }

         // Get primary domain
         public static void GetWinServerDomain(VmdbContext ctx, string entity, ref string domain) {
            Command cmd = new Command(ctx, "/vpx/authorization/","getWinServerDomain");
            cmd.AddParameter("entity", entity);
            cmd.SetLongRunning();
            cmd.SetNeedResult();
            cmd.Execute();

            string cur = cmd.ResultPath;
            // The single "domain" value under ResultPath is copied into the ref string before
            // Finish.
            domain = (string)ctx.get_Value(cur + "domain");

            cmd.Finish();
         }

         // Get users and groups from the mentioned domain
         public static void GetWinDomainUserGroups(VmdbContext ctx, string entity, string domain, string searchStr, ref ArrayList users, ref ArrayList groups, ref bool limitReached) {
            // Both users and groups are requested. limitReached is true for any value other than
            // "0". Each item goes into users or groups by its "isUser" flag, and both lists are
            // appended to without being cleared.
            Command cmd = new Command(ctx, "/vpx/authorization/","getWinDomainUserGroups");
            cmd.AddParameter("entity", entity);
            cmd.AddParameter("domain", domain);
            cmd.AddParameter("searchStr", searchStr);
            cmd.AddParameter("findUsers", "1");
            cmd.AddParameter("findGroups", "1");
            cmd.SetLongRunning();
            cmd.SetNeedResult();
            cmd.Execute();

            string cur = cmd.ResultPath;
            limitReached = ( (string)ctx.get_Value(cur + "limitReached") != "0");
            cur = ctx.get_NextSibling(cur+"item/#/");

            while (cur != "") {
              if ( (string)ctx.get_Value(cur + "isUser") != "0") {
                users.Add(ctx.get_Value(cur+"name"));
              } else {
                groups.Add(ctx.get_Value(cur+"name"));
              }

              cur = ctx.get_NextSibling(cur);
            }
            cmd.Finish();
         }
      }
      
      public class License
      {
         // can throw exceptions
        public static Command AddSerials(VmdbContext ctx, ref ArrayList serials) {
          // Serials are numbered from 1 and zero-padded to ten digits, so the first list item is
          // sent as "#0000000001/serial" and the second as "#0000000002/serial". An empty list
          // sends no serial parameters. The executed Command is returned without Finish.
          Command cmd = new Command(ctx, "/vpx/license/", "addSerials");
          cmd.SetNeedResult();
          for (int i=0; i<serials.Count; i++) {
            int num=i+1;
            string strnum = num.ToString("0000000000");
            cmd.AddParameter("#"+strnum+"/serial", (string)serials[i]);
          }
          cmd.Execute();
          return cmd;
        }

        // can throw exceptions
        public static void RemoveSerials(VmdbContext ctx, ref ArrayList serials) {

          // Uses the same one-based, ten-digit numbering as AddSerials, but requests no result.
          Command cmd = new Command(ctx, "/vpx/license/","removeSerials");
          for (int i=0; i<serials.Count; i++) {
            int num=i+1;
            string strnum = num.ToString("0000000000");
            cmd.AddParameter("#"+strnum+"/serial", (string)serials[i]);
          }

          cmd.Execute();

        }
      }

      public class Stats {
         public static void AddInterval(VmdbContext ctx, string name, uint interval, uint samples) {
            Command cmd = new Command(ctx, "/vpx/stats/", "addInterval");
            cmd.AddParameter("name", name);
            // interval and samples are sent as decimal text; being uint, they cannot be negative.
            cmd.AddParameter("interval", interval.ToString());
            cmd.AddParameter("numSamples", samples.ToString());
            cmd.Execute();
         }

         public static void RemoveInterval(VmdbContext ctx, uint interval) {
            Command cmd = new Command(ctx, "/vpx/stats/", "removeInterval");
            // The history entry is chosen by the interval value formatted to ten digits, so 300
            // gives "/vpx/stats/conf/hist/#0000000300/". Removal therefore takes the interval
            // length, not the name that AddInterval was given.
            string index = "#" + interval.ToString("D10");
            string hist  = "/vpx/stats/conf/hist/" + index + "/";
            cmd.AddParameter("hist", hist);
            cmd.Execute();
         }

         public static void Query(VmdbContext ctx, string entity, string histConf, CommandExecuteHandler handler) {

            Command cmd;

            // Only paths starting with "/vpx/host" or "/vpx/vm" are queried, through queryHost or
            // queryVm respectively. Any other path returns without sending a command or calling
            // the handler.
            if(entity.StartsWith("/vpx/host")) {
               cmd = new Command(ctx,"/vpx/stats/","queryHost");
            } else if (entity.StartsWith("/vpx/vm")) {
               cmd = new Command(ctx,"/vpx/stats/","queryVm");
            } else {
               // we do not support querying any other object type for now
               return;
            }
            cmd.AddParameter("entity",entity);
            cmd.AddParameter("hist",histConf);
            cmd.CommandExecuted += handler;
            cmd.ExecuteAsync();
         }

      }
   }
}
