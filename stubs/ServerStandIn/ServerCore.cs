// Stands in for the management server: its settings, its inventory of managed objects and the
// connections (sessions) that call methods on it. Holds no socket; StandInServer carries the wire.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

namespace ServerStandIn
{
   /// <summary>A managed object of the inventory: its type, its id and its properties.</summary>
   public class MoObject
   {
      public string Type;
      public string Moid;
      public Val Props;

      public Val Ref { get { return Val.Mo(Type, Moid); } }
   }

   /// <summary>A fault a method ends with; it goes back as status/error/data/#fault.</summary>
   public class Fault : Exception
   {
      public Val Data;

      public Fault(string type, params object[] fields) : base(type) { Data = Readable(Val.Data(type, fields)); }

      /// <summary>The server's message for each fault it raises, by type; {field} stands for that field of the fault.</summary>
      static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
      {
         { "vim.fault.AlreadyConnected", "Already connected to {name}." },
         { "vim.fault.AlreadyExists", "The specified key, name, or identifier '{name}' already exists." },
         { "vim.fault.AlreadyUpgraded", "The virtual hardware of the virtual machine is already at the latest version." },
         { "vim.fault.CannotAccessFile", "Cannot access file {file}." },
         { "vim.fault.ConcurrentAccess", "The object was changed by someone else since it was read; read it again and repeat the change." },
         { "vim.fault.CustomizationFault", "The customization specification is incomplete." },
         { "vim.fault.DasConfigFault", "The HA agent cannot be configured: the host is not in a cluster with HA turned on." },
         { "vim.fault.DatastoreNotWritableOnHost", "The datastore {name} cannot be written from the destination host." },
         { "vim.fault.DuplicateName", "The name '{name}' already exists." },
         { "vim.fault.FileAlreadyExists", "The file {file} already exists." },
         { "vim.fault.FileLocked", "The file {file} is locked: a virtual machine uses it." },
         { "vim.fault.FileNotFound", "The file {file} was not found." },
         { "vim.fault.HostConfigFault", "The host configuration could not be changed." },
         { "vim.fault.InsufficientResourcesFault", "Insufficient resources to satisfy the configured reservations." },
         { "vim.fault.InvalidDatastore", "The datastore path {name} is not valid." },
         { "vim.fault.InvalidDeviceBacking", "The network of a device of the virtual machine is not available on the destination host." },
         { "vim.fault.InvalidDeviceSpec", "The change of device {deviceIndex} is not valid: {property}." },
         { "vim.fault.InvalidFolder", "The folder cannot hold an object of this kind." },
         { "vim.fault.InvalidLogin", "Cannot complete login due to an incorrect user name or password." },
         { "vim.fault.InvalidName", "The name '{name}' is not valid." },
         { "vim.fault.InvalidPowerState", "The operation is not allowed in the current power state ({existingState})." },
         { "vim.fault.InvalidState", "The operation is not allowed in the current state." },
         { "vim.fault.LicenseServerUnavailable", "The licence server of {licenseServer} is unavailable." },
         { "vim.fault.MissingWindowsCustResources", "The server lacks the system preparation tools needed to customize this guest." },
         { "vim.fault.NoHost", "No host in {name} can run the virtual machine." },
         { "vim.fault.NotFound", "The object or item referred to could not be found." },
         { "vim.fault.RemoveFailed", "The role is in use and could not be removed." },
         { "vim.fault.ResourceInUse", "The resource '{name}' is in use." },
         { "vim.fault.ToolsUnavailable", "The guest tools are not running in the virtual machine." },
         { "vim.fault.UncustomizableGuest", "The guest operating system cannot be customized." },
         { "vim.fault.UserNotFound", "The user or group '{principal}' was not found." },
         { "vim.fault.VirtualHardwareVersionNotSupported", "The host does not support that virtual hardware version." },
         { "vim.fault.VMotionNotConfigured", "VMotion is not configured on the source or the destination host." },
         { "vmodl.fault.InvalidArgument", "A specified parameter was not correct: {invalidProperty}." },
         { "vmodl.fault.InvalidRequest", "The request is not valid in the current state." },
         { "vmodl.fault.InvalidState", "The operation is not allowed in the current state." },
         { "vmodl.fault.ManagedObjectNotFound", "The object has already been deleted or has not been completely created." },
         { "vmodl.fault.MethodNotFound", "The server does not know the method {method}." },
         { "vmodl.fault.NotSupported", "The operation is not supported on the object." },
         { "vmodl.fault.RequestCanceled", "The request was canceled." },
         { "vmodl.fault.SystemError", "A general system error occurred: {reason}" },
      };

      /// <summary>
      /// The fault with its message in msg, the field the client shows: a message it has already,
      /// else the server's message for its type with the fault's fields put in.
      /// </summary>
      public static Val Readable(Val fault)
      {
         string text;
         if (fault == null || fault.Get("msg") != null)
            return fault;
         if (!Messages.TryGetValue(fault.Type, out text))
            text = "The operation failed (" + fault.Type + ").";
         return fault.With("msg", Val.Str(Regex.Replace(text, "\\{(\\w+)\\}", m => fault.GetText(m.Groups[1].Value) ?? "")));
      }
   }

   public partial class ServerCore
   {
      public readonly object Lock = new object();
      public string Address = "127.0.0.1";
      public int Port;
      /// <summary>The client version the server asks for and where to get it ("*" is the server's name); null: none.</summary>
      public string ClientVersion, ClientDownloadUrl;

      Dictionary<string, string> mAccounts = new Dictionary<string, string>();
      Dictionary<string, string> mBaseType = new Dictionary<string, string>();
      Dictionary<string, MoObject> mById = new Dictionary<string, MoObject>();
      List<Session> mSessions = new List<Session>();
      int mNextKey = 1;
      /// <summary>How long a long task runs before its work is done.</summary>
      const int LongTaskMs = 5000;
      /// <summary>The timers of the long tasks that run, and what waits for a task's end, by the task's moid.</summary>
      Dictionary<string, Timer> mLongTasks = new Dictionary<string, Timer>();
      Dictionary<string, Action> mTaskEnded = new Dictionary<string, Action>();

      /// <summary>
      /// Reads the settings file (key=value lines: address, port, inventory, account=user:password,
      /// hostAgent) and the inventory file it names, relative to the settings file.
      /// </summary>
      public ServerCore(string settingsPath)
      {
         string inventory = "Inventory.xml";
         foreach (string raw in File.ReadAllLines(settingsPath))
         {
            string line = raw.Trim();
            int eq = line.IndexOf('=');
            if (line.StartsWith(";") || line.StartsWith("#") || eq < 0)
               continue;
            string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
            if (key == "address")
               Address = value;
            else if (key == "port")
               Port = int.Parse(value);
            else if (key == "inventory")
               inventory = value;
            else if (key == "hostAgent")
               HostAgent = value;
            else if (key == "clientVersion")
               ClientVersion = value;
            else if (key == "clientDownloadUrl")
               ClientDownloadUrl = value;
            else if (key == "account" && value.IndexOf(':') > 0)
               mAccounts[value.Substring(0, value.IndexOf(':'))] = value.Substring(value.IndexOf(':') + 1);
         }
         XmlDocument doc = new XmlDocument();
         doc.XmlResolver = null;
         doc.Load(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(settingsPath)), inventory));
         foreach (XmlNode n in doc.DocumentElement.ChildNodes)
         {
            XmlElement e = n as XmlElement;
            if (e != null && e.Name == "type")
               mBaseType[e.GetAttribute("name")] = e.GetAttribute("base");
            else if (e != null && e.Name == "object")
            {
               Val props = Val.Data(null);
               foreach (XmlNode p in e.ChildNodes)
                  if (p is XmlElement)
                     props.Fields.Add(new KeyValuePair<string, Val>(p.Name, Val.Load((XmlElement)p)));
               Add(e.GetAttribute("type"), e.GetAttribute("moid"), props);
            }
         }
         foreach (Action<ServerCore> loaded in sLoaded ?? new List<Action<ServerCore>>())
            loaded(this);
      }

      public Session Connect(Action<List<string[]>> send)
      {
         lock (Lock)
         {
            Session s = new Session(this, send, mNextKey++);
            mSessions.Add(s);
            return s;
         }
      }

      internal void Disconnect(Session s)
      {
         mSessions.Remove(s);
         SessionsChanged();
         CheckWaits();
      }

      /// <summary>Keeps the session manager's list of sessions (an area's file gives the body).</summary>
      partial void SessionsChanged();

      internal bool CheckAccount(string user, string password)
      {
         string expected;
         return mAccounts.TryGetValue(user ?? "", out expected) && expected == password;
      }

      #region Inventory

      public MoObject Add(string type, string moid, Val props)
      {
         MoObject mo = new MoObject { Type = type, Moid = moid, Props = props };
         mById[moid] = mo;
         return mo;
      }

      public void Remove(MoObject mo)
      {
         mById.Remove(mo.Moid);
      }

      /// <summary>Finds an object by its reference (type:moid) or its moid; null if none.</summary>
      public MoObject Find(string reference)
      {
         MoObject mo;
         mById.TryGetValue(reference == null ? "" : reference.Substring(reference.IndexOf(':') + 1), out mo);
         return mo;
      }

      public MoObject Find(Val reference) { return reference == null ? null : Find(reference.Moid); }

      /// <summary>Sets a property path of an object; filters report it at the next check.</summary>
      public void Set(MoObject mo, string path, Val value) { mo.Props = mo.Props.SetPath(path, value); }

      /// <summary>True when type is the wanted type or derives from it (from the inventory's type list).</summary>
      public bool IsA(string type, string wanted)
      {
         for (string t = type; t != null; t = mBaseType.ContainsKey(t) ? mBaseType[t] : null)
         {
            if (t == wanted)
               return true;
         }
         return false;
      }

      public int NewKey() { return mNextKey++; }

      /// <summary>The first object of the given type on the parent chain of an entity.</summary>
      public MoObject Ancestor(MoObject mo, string type)
      {
         while (mo != null && !IsA(mo.Type, type))
            mo = Find(mo.Props.Get("parent"));
         return mo;
      }

      #endregion

      /// <summary>Answers every pending waitForUpdates that now has news.</summary>
      internal void CheckWaits()
      {
         ComputeDerived();
         foreach (Session s in mSessions.ToArray())
            s.CheckWait();
      }

      /// <summary>
      /// Brings properties computed from others up to date (history collector pages, alarm
      /// states, per-machine cluster settings) before the filters look at them; an area's file
      /// gives the body.
      /// </summary>
      partial void ComputeDerived();

      #region Methods

      /// <summary>
      /// The methods the job areas add, by wire name, or by the target's type and wire name
      /// ("vim.alarm.Alarm.remove") where types share a name; each area's file (ServerCore.Area.cs)
      /// registers its own from a static field initializer.
      /// </summary>
      static Dictionary<string, Func<ServerCore, Session, MoObject, Dictionary<string, Val>, Val>> sMethods;

      /// <summary>What the areas derive from the inventory once it is read (registered like methods).</summary>
      static List<Action<ServerCore>> sLoaded;

      static bool OnLoad(Action<ServerCore> loaded)
      {
         (sLoaded = sLoaded ?? new List<Action<ServerCore>>()).Add(loaded);
         return true;
      }

      static bool Register(string method, Func<ServerCore, Session, MoObject, Dictionary<string, Val>, Val> run)
      {
         if (sMethods == null)
            sMethods = new Dictionary<string, Func<ServerCore, Session, MoObject, Dictionary<string, Val>, Val>>();
         sMethods[method] = run;
         return true;
      }

      /// <summary>Reply of a waitForUpdates that stays open.</summary>
      internal static readonly Val Pending = new Val();

      /// <summary>
      /// Runs one method. Returns the output (null for none) and its name in outName; throws Fault.
      /// </summary>
      internal Val Invoke(Session s, string cmd, MoObject target, string method, Dictionary<string, Val> args, ref string outName)
      {
         // Each call of a client (not its waiting for updates) brings its session's last active time
         // up to date. The time goes without a type, as a value the client sent, so an update of the
         // session list carries the whole session, which is how the Sessions view reads a change.
         if (cmd != null && s.Info != null && method != "waitForUpdates")
         {
            s.Info = s.Info.With("lastActiveTime", Val.Prim(null, Val.Time(DateTime.Now).Text));
            SessionsChanged();
         }
         if (target == null)
            throw new Fault("vmodl.fault.ManagedObjectNotFound");
         Func<ServerCore, Session, MoObject, Dictionary<string, Val>, Val> run;
         if (sMethods != null && (sMethods.TryGetValue(target.Type + "." + method, out run) || sMethods.TryGetValue(method, out run)))
         {
            // A registered property accessor (GetX) answers under the property's name, as below.
            if (method.StartsWith("Get") && method.Length > 3 && char.IsUpper(method[3]))
               outName = char.ToLowerInvariant(method[3]) + method.Substring(4);
            return run(this, s, target, args);
         }
         switch (method)
         {
            case "retrieveContent":
               return target.Props.Get("content");
            case "currentTime":
               return Val.Time(DateTime.Now);
            case "login":
               return s.Login(Text(args, "userName"), Text(args, "password"), Text(args, "locale"));
            case "logout":
               return null;
            case "createFilter":
               return s.CreateFilter(args["spec"], Text(args, "partialUpdates") == "true");
            case "destroy":
               if (target.Type != PropertyCollector.FilterType)
                  break;
               s.DestroyFilter(target);
               return null;
            case "waitForUpdates":
               s.Wait(cmd, Text(args, "version"));
               return Pending;
            case "cancelWaitForUpdates":
               s.CancelWait();
               return null;
            case "retrieveContents":
               return PropertyCollector.RetrieveContents(this, args["specSet"]);
            case "powerOn":
               return PowerOp(s, target, "powerOn", "poweredOn", "VmPoweredOnEvent", "is powered on");
            case "powerOff":
               return PowerOp(s, target, "powerOff", "poweredOff", "VmPoweredOffEvent", "is powered off");
            case "checkFeature":
            case "enable":
               // The licence source of the stand-in refuses every feature.
               if (target.Type == "vim.LicenseManager")
                  return Val.Bool(false);
               break;
         }
         // A property accessor: GetDescription answers #description from the object's property.
         foreach (string prefix in new string[] { "Get", "Is" })
         {
            if (method.Length > prefix.Length && method.StartsWith(prefix) && char.IsUpper(method[prefix.Length]) && args.Count == 0)
            {
               outName = char.ToLowerInvariant(method[prefix.Length]) + method.Substring(prefix.Length + 1);
               return target.Props.Get(outName);
            }
         }
         throw new Fault("vmodl.fault.MethodNotFound", "receiver", target.Ref, "method", Val.Str(method));
      }

      static string Text(Dictionary<string, Val> args, string name)
      {
         Val v;
         return args.TryGetValue(name, out v) && v != null ? v.Text : null;
      }

      /// <summary>
      /// powerOn / powerOff of a virtual machine, run as a task: sets runtime.powerState, records
      /// an event and returns the task, whose info ends in success (or error when the machine is
      /// already in that state or is a template).
      /// </summary>
      Val PowerOp(Session s, MoObject vm, string op, string state, string eventType, string message)
      {
         if (vm.Type != "vim.VirtualMachine")
            throw new Fault("vmodl.fault.MethodNotFound", "receiver", vm.Ref, "method", Val.Str(op));
         MoObject task = StartTask(s, vm, "vim.VirtualMachine." + op);
         string existing = vm.Props.Resolve("runtime.powerState").Text;
         if (vm.Props.Resolve("summary.config.template").Text == "true" || existing == state)
         {
            EndTask(task, existing != state ? Val.Data("vmodl.fault.NotSupported") : Val.Data("vim.fault.InvalidPowerState",
               "requestedState", Val.Prim("vim.VirtualMachine.PowerState", state),
               "existingState", Val.Prim("vim.VirtualMachine.PowerState", existing)));
            return task.Ref;
         }
         Set(vm, "runtime.powerState", Val.Prim("vim.VirtualMachine.PowerState", state));
         Set(vm, "summary.runtime.powerState", Val.Prim("vim.VirtualMachine.PowerState", state));
         LogEvent(s, "vim.event." + eventType, vm, vm.Props.GetText("name") + " " + message);
         EndTask(task, null);
         return task.Ref;
      }

      /// <summary>Records a running task on an entity (none for an object that is no managed entity, e.g. a datastore) and lists it among the recent tasks.</summary>
      public MoObject StartTask(Session s, MoObject entity, string methodName)
      {
         string moid = "task-" + NewKey();
         Val info = Val.Data("vim.TaskInfo",
            "key", Val.Str(moid),
            "task", Val.Mo("vim.Task", moid),
            "name", Val.Prim("vmodl.MethodName", methodName),
            "descriptionId", Val.Str(methodName.Substring(4)),
            "entity", IsA(entity.Type, "vim.ManagedEntity") ? entity.Ref : null,
            "entityName", entity.Props.Get("name"),
            "state", Val.Prim("vim.TaskInfo.State", "running"),
            "cancelled", Val.Bool(false),
            "cancelable", Val.Bool(false),
            "reason", Val.Data("vim.TaskReasonUser", "userName", Val.Str(s.User ?? "")),
            "queueTime", Val.Time(DateTime.Now),
            "startTime", Val.Time(DateTime.Now),
            "eventChainId", Val.Int(NewKey()));
         MoObject task = Add("vim.Task", moid, Val.Data(null, "info", info));
         MoObject manager = Find("TaskManager");
         List<Val> recent = new List<Val>(manager.Props.Get("recentTask").Items);
         recent.Add(task.Ref);
         Set(manager, "recentTask", Val.Arr("ManagedObjectReference[]", recent));
         return task;
      }

      /// <summary>Completes a task: success, or error with the given fault; then runs what waits for its end.</summary>
      public void EndTask(MoObject task, Val fault)
      {
         Val info = task.Props.Get("info")
            .With("state", Val.Prim("vim.TaskInfo.State", fault == null ? "success" : "error"))
            .With("error", Fault.Readable(fault))
            .With("completeTime", Val.Time(DateTime.Now));
         Set(task, "info", info);
         Action ended;
         if (mTaskEnded.TryGetValue(task.Moid, out ended))
         {
            mTaskEnded.Remove(task.Moid);
            ended();
         }
      }

      /// <summary>Runs ended once the task has ended (at once when it has).</summary>
      public void WhenEnded(MoObject task, Action ended)
      {
         string state = task.Props.Resolve("info.state").Text;
         if (state == "running" || state == "queued")
            mTaskEnded[task.Moid] = ended;
         else
            ended();
      }

      /// <summary>
      /// A long task (one that copies or moves a machine): it runs for LongTaskMs with its progress
      /// going up in tenths and can be cancelled meanwhile; then work does what it does and ends
      /// it. A cancelled task ends without the work.
      /// </summary>
      public void RunLong(MoObject task, Action work)
      {
         Set(task, "info.cancelable", Val.Bool(true));
         Set(task, "info.progress", Val.Int(0));
         mLongTasks[task.Moid] = new Timer(state =>
         {
            lock (Lock)
            {
               int progress = int.Parse(task.Props.Resolve("info.progress").Text) + 10;
               if (task.Props.Resolve("info.state").Text == "running" && progress < 100)
                  Set(task, "info.progress", Val.Int(progress));
               else
               {
                  mLongTasks[task.Moid].Dispose();
                  mLongTasks.Remove(task.Moid);
                  try
                  {
                     if (task.Props.Resolve("info.state").Text == "running")
                        work();
                  }
                  catch (Exception e)
                  {
                     // As a method that fails in the stand-in itself (Session.Run), but no caller waits here.
                     Console.Error.WriteLine("ServerStandIn: " + task.Moid + ": " + e);
                     EndTask(task, Val.Data("vmodl.fault.SystemError", "reason", Val.Str(e.Message), "msg", Val.Str(e.Message)));
                  }
               }
               CheckWaits();
            }
         }, null, LongTaskMs / 10, LongTaskMs / 10);
      }

      /// <summary>Records an event about an entity (a virtual machine or a host) in the event manager.</summary>
      public void LogEvent(Session s, string type, MoObject entity, string message)
      {
         MoObject host = entity.Type == "vim.HostSystem" ? entity : Find(entity.Props.Resolve("runtime.host"));
         MoObject compute = Ancestor(host, "vim.ComputeResource"), datacenter = Ancestor(entity, "vim.Datacenter");
         int key = NewKey();
         Val ev = Val.Data(type,
            "key", Val.Int(key),
            "chainId", Val.Int(key),
            "createdTime", Val.Time(DateTime.Now),
            "userName", Val.Str(s.User ?? ""),
            "datacenter", Argument("vim.event.DatacenterEventArgument", "datacenter", datacenter),
            "computeResource", Argument("vim.event.ComputeResourceEventArgument", "computeResource", compute),
            "host", Argument("vim.event.HostEventArgument", "host", host),
            "vm", entity.Type == "vim.VirtualMachine" ? Argument("vim.event.VmEventArgument", "vm", entity) : null,
            "fullFormattedMessage", Val.Str(message),
            // A user's event carries its text and the entity it is about.
            "message", type == "vim.event.GeneralUserEvent" ? Val.Str(message) : null,
            "entity", type == "vim.event.GeneralUserEvent" ? Argument("vim.event.ManagedEntityEventArgument", "entity", entity) : null,
            "template", entity.Type == "vim.VirtualMachine" ? Val.Bool(false) : null);
         MoObject manager = Find("EventManager");
         List<Val> events = new List<Val>(manager.Props.Get("events").Items);
         events.Add(ev);
         Set(manager, "events", Val.Arr("vim.event.Event[]", events));
         Set(manager, "latestEvent", ev);
      }

      static Val Argument(string type, string field, MoObject mo)
      {
         return mo == null ? null : Val.Data(type, "name", mo.Props.Get("name"), field, mo.Ref);
      }

      #endregion
   }
}
