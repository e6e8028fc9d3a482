// Stands in for the management server: the methods of virtual machines and templates (power and
// guest operations, console tickets, reconfiguration and hardware upgrade, tools installer,
// questions, snapshots, migration and relocation, clones, templates, create, register, unregister
// and delete), the environment browsers that describe the hardware a machine may have, the
// customization specifications and the datastore browsers with the files on each datastore.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ServerStandIn
{
   public partial class ServerCore
   {
      static readonly bool mVmsMethods =
         Register("vim.VirtualMachine.powerOn", (c, s, t, a) => VmsArea.Power(c, s, t, true, c.Find(VmsArea.Arg(a, "host"))))
         && Register("vim.VirtualMachine.powerOff", (c, s, t, a) => VmsArea.Power(c, s, t, false, null))
         && Register("vim.VirtualMachine.suspend", (c, s, t, a) => VmsArea.Suspend(c, s, t, false))
         && Register("vim.VirtualMachine.standbyGuest", (c, s, t, a) => VmsArea.Suspend(c, s, t, true))
         && Register("vim.VirtualMachine.reset", (c, s, t, a) => VmsArea.Reset(c, s, t))
         && Register("vim.VirtualMachine.shutdownGuest", (c, s, t, a) => VmsArea.ShutdownGuest(c, s, t))
         && Register("vim.VirtualMachine.rebootGuest", (c, s, t, a) => VmsArea.RebootGuest(c, s, t))
         && Register("vim.VirtualMachine.acquireMksTicket", (c, s, t, a) => VmsArea.AcquireMksTicket(c, t))
         && Register("vim.VirtualMachine.reconfigure", (c, s, t, a) => VmsArea.Reconfigure(c, s, t, VmsArea.Arg(a, "spec")))
         && Register("vim.VirtualMachine.upgradeVirtualHardware", (c, s, t, a) => VmsArea.UpgradeHardware(c, s, t, Text(a, "version")))
         && Register("vim.VirtualMachine.mountToolsInstaller", (c, s, t, a) => VmsArea.ToolsInstaller(c, s, t, true))
         && Register("vim.VirtualMachine.unmountToolsInstaller", (c, s, t, a) => VmsArea.ToolsInstaller(c, s, t, false))
         && Register("vim.VirtualMachine.upgradeTools", (c, s, t, a) => VmsArea.UpgradeTools(c, s, t))
         && Register("vim.VirtualMachine.answer", (c, s, t, a) => VmsArea.Answer(c, s, t, Text(a, "questionId"), Text(a, "answerChoice")))
         && Register("vim.VirtualMachine.createSnapshot", (c, s, t, a) => VmsArea.CreateSnapshot(c, s, t, Text(a, "name"), Text(a, "description"), Text(a, "memory") == "true"))
         && Register("vim.VirtualMachine.revertToCurrentSnapshot", (c, s, t, a) => VmsArea.Revert(c, s, t, null, c.Find(VmsArea.Arg(a, "host"))))
         && Register("vim.VirtualMachine.removeAllSnapshots", (c, s, t, a) => VmsArea.RemoveAllSnapshots(c, s, t))
         && Register("vim.vm.Snapshot.revert", (c, s, t, a) => VmsArea.Revert(c, s, VmsArea.SnapshotVm(c, t), t, c.Find(VmsArea.Arg(a, "host"))))
         && Register("vim.vm.Snapshot.remove", (c, s, t, a) => VmsArea.RemoveSnapshot(c, s, t, Text(a, "removeChildren") == "true"))
         && Register("vim.vm.Snapshot.rename", (c, s, t, a) => VmsArea.RenameSnapshot(c, t, Text(a, "name"), Text(a, "description")))
         && Register("vim.VirtualMachine.migrate", (c, s, t, a) => VmsArea.Migrate(c, s, t, c.Find(VmsArea.Arg(a, "pool")), c.Find(VmsArea.Arg(a, "host")), Text(a, "state")))
         && Register("vim.VirtualMachine.relocate", (c, s, t, a) => VmsArea.Relocate(c, s, t, VmsArea.Arg(a, "spec")))
         && Register("vim.VirtualMachine.clone", (c, s, t, a) => VmsArea.Clone(c, s, t, c.Find(VmsArea.Arg(a, "folder")), Text(a, "name"), VmsArea.Arg(a, "spec")))
         && Register("vim.VirtualMachine.customize", (c, s, t, a) => VmsArea.Customize(c, s, t, VmsArea.Arg(a, "spec")))
         && Register("vim.VirtualMachine.checkCustomizationSpec", (c, s, t, a) => VmsArea.CheckCustomization(c, t, VmsArea.Arg(a, "spec")))
         && Register("vim.VirtualMachine.markAsTemplate", (c, s, t, a) => VmsArea.MarkAsTemplate(c, s, t))
         && Register("vim.VirtualMachine.markAsVirtualMachine", (c, s, t, a) => VmsArea.MarkAsVirtualMachine(c, s, t, c.Find(VmsArea.Arg(a, "pool")), c.Find(VmsArea.Arg(a, "host"))))
         && Register("vim.VirtualMachine.unregister", (c, s, t, a) => VmsArea.Unregister(c, s, t))
         && Register("vim.VirtualMachine.destroy", (c, s, t, a) => VmsArea.Destroy(c, s, t))
         && Register("vim.VirtualMachine.GetEnvironmentBrowser", (c, s, t, a) => VmsArea.EnvironmentBrowser(c, t))
         && Register("vim.ComputeResource.GetEnvironmentBrowser", (c, s, t, a) => VmsArea.EnvironmentBrowser(c, t))
         && Register("vim.ClusterComputeResource.GetEnvironmentBrowser", (c, s, t, a) => VmsArea.EnvironmentBrowser(c, t))
         && Register("vim.Folder.createVm", (c, s, t, a) => VmsArea.CreateVm(c, s, t, VmsArea.Arg(a, "config"), c.Find(VmsArea.Arg(a, "pool")), c.Find(VmsArea.Arg(a, "host"))))
         && Register("vim.Folder.registerVm", (c, s, t, a) => VmsArea.RegisterVm(c, s, t, Text(a, "path"), Text(a, "name"), Text(a, "asTemplate") == "true", c.Find(VmsArea.Arg(a, "pool")), c.Find(VmsArea.Arg(a, "host"))))
         && Register("vim.ServiceInstance.queryVMotionCompatibility", (c, s, t, a) => VmsArea.VMotionCompatibility(c, c.Find(VmsArea.Arg(a, "vm")), VmsArea.Arg(a, "host"), VmsArea.Arg(a, "compatibility")))
         && Register("vim.ServiceInstance.validateMigration", (c, s, t, a) => VmsArea.ValidateMigration(c, VmsArea.Arg(a, "vm"), Text(a, "state"), c.Find(VmsArea.Arg(a, "pool")), c.Find(VmsArea.Arg(a, "host"))))
         && Register("vim.EnvironmentBrowser.queryConfigOptionDescriptor", (c, s, t, a) => VmsArea.ConfigOptionDescriptors(c, t))
         && Register("vim.EnvironmentBrowser.queryConfigOption", (c, s, t, a) => VmsArea.ConfigOption(c, Text(a, "key")))
         && Register("vim.EnvironmentBrowser.queryConfigTarget", (c, s, t, a) => VmsArea.ConfigTarget(c, t, c.Find(VmsArea.Arg(a, "host"))))
         && Register("vim.CustomizationSpecManager.exists", (c, s, t, a) => Val.Bool(VmsArea.SpecIndex(t, Text(a, "name")) >= 0))
         && Register("vim.CustomizationSpecManager.get", (c, s, t, a) => VmsArea.GetSpec(t, Text(a, "name")))
         && Register("vim.CustomizationSpecManager.create", (c, s, t, a) => VmsArea.SaveSpec(c, t, VmsArea.Arg(a, "item"), false))
         && Register("vim.CustomizationSpecManager.overwrite", (c, s, t, a) => VmsArea.SaveSpec(c, t, VmsArea.Arg(a, "item"), true))
         && Register("vim.CustomizationSpecManager.delete", (c, s, t, a) => VmsArea.DeleteSpec(c, t, Text(a, "name")))
         && Register("vim.CustomizationSpecManager.checkResources", (c, s, t, a) => VmsArea.CheckResources(Text(a, "guestOs")))
         && Register("vim.host.DatastoreBrowser.search", (c, s, t, a) => VmsArea.Search(c, s, t, Text(a, "datastorePath"), VmsArea.Arg(a, "searchSpec"), false))
         && Register("vim.host.DatastoreBrowser.searchSubFolders", (c, s, t, a) => VmsArea.Search(c, s, t, Text(a, "datastorePath"), VmsArea.Arg(a, "searchSpec"), true))
         && Register("vim.host.DatastoreBrowser.deleteFile", (c, s, t, a) => VmsArea.DeleteFile(c, t, Text(a, "datastorePath")))
         && OnLoad(VmsArea.Loaded);

      /// <summary>The configuration of machines that left the inventory but whose files stay, by the path of their configuration file.</summary>
      Dictionary<string, Val> mVmsUnregistered = new Dictionary<string, Val>();

      static class VmsArea
      {
         const string PowerStateType = "vim.VirtualMachine.PowerState";
         const string MoArray = "ManagedObjectReference[]";
         /// <summary>The hardware version of new machines; the environment browsers describe this one.</summary>
         const string CurrentVersion = "vmx-04";

         internal static Val Arg(Dictionary<string, Val> args, string name)
         {
            Val v;
            return args.TryGetValue(name, out v) ? v : null;
         }

         static List<Val> Items(Val array) { return array == null || array.Items == null ? new List<Val>() : array.Items; }

         static string Name(MoObject mo) { return mo.Props.GetText("name"); }

         static string State(MoObject vm) { return vm.Props.Resolve("runtime.powerState").Text; }

         static bool IsTemplate(MoObject vm) { return vm.Props.Resolve("config.template").Text == "true"; }

         static int Number(Val v, int otherwise)
         {
            int i;
            return v != null && int.TryParse(v.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : otherwise;
         }

         static Val Long(long l) { return Val.Prim("long", l.ToString(CultureInfo.InvariantCulture)); }

         static string NewMoid(ServerCore c, string prefix)
         {
            string moid;
            do
               moid = prefix + c.NewKey();
            while (c.Find(moid) != null);
            return moid;
         }

         static List<MoObject> All(ServerCore c, string type) { return new List<MoObject>(c.mById.Values).FindAll(mo => mo.Type == type); }

         static void AddRef(ServerCore c, MoObject mo, string prop, MoObject item)
         {
            if (mo == null)
               return;
            List<Val> items = new List<Val>(Items(mo.Props.Get(prop)));
            if (items.Exists(v => v.Moid == item.Moid))
               return;
            items.Add(item.Ref);
            c.Set(mo, prop, Val.Arr(MoArray, items));
         }

         static void RemoveRef(ServerCore c, MoObject mo, string prop, MoObject item)
         {
            if (mo != null && mo.Props.Get(prop) != null)
               c.Set(mo, prop, Val.Arr(mo.Props.Get(prop).Type, Items(mo.Props.Get(prop)).FindAll(v => v.Moid != item.Moid)));
         }

         /// <summary>
         /// Runs the work of a method as a task of the machine, at once or (longTask) as a long task
         /// that can be cancelled; a fault ends the task in error. The work's value is the task's result.
         /// </summary>
         static Val AsTask(ServerCore c, Session s, MoObject vm, string method, Func<Val> work, bool longTask = false)
         {
            // Unless longTask is set, the work runs to its end and the task is ended before its
            // reference is returned. On the real server, tasks of these methods run on after the
            // call returns and are observed through the task's state.
            MoObject task = c.StartTask(s, vm, method);
            Action run = delegate
            {
               Val result;
               try
               {
                  result = work();
               }
               catch (Fault f)
               {
                  c.EndTask(task, f.Data);
                  return;
               }
               if (result != null)
                  c.Set(task, "info.result", result);
               c.EndTask(task, null);
            };
            if (longTask)
               c.RunLong(task, run);
            else
               run();
            return task.Ref;
         }

         /// <summary>Records an event about a machine, with the fields its type adds.</summary>
         static void Event(ServerCore c, Session s, string type, MoObject vm, string message, params object[] fields)
         {
            c.LogEvent(s, "vim.event." + type, vm, message);
            MoObject manager = c.Find("EventManager");
            List<Val> events = new List<Val>(manager.Props.Get("events").Items);
            Val ev = events[events.Count - 1].With("template", Val.Bool(IsTemplate(vm)));
            for (int i = 0; i + 1 < fields.Length; i += 2)
               ev = ev.With((string)fields[i], (Val)fields[i + 1]);
            events[events.Count - 1] = ev;
            c.Set(manager, "events", Val.Arr(manager.Props.Get("events").Type, events));
            c.Set(manager, "latestEvent", ev);
         }

         static Val VmArgument(MoObject vm)
         {
            return Val.Data("vim.event.VmEventArgument", "name", vm.Props.Get("name"), "vm", vm.Ref);
         }

         static Val HostArgument(MoObject host)
         {
            return host == null ? null : Val.Data("vim.event.HostEventArgument", "name", host.Props.Get("name"), "host", host.Ref);
         }

         static Fault InvalidState(MoObject vm, string requested)
         {
            return new Fault("vim.fault.InvalidPowerState", "requestedState", requested == null ? null : Val.Prim(PowerStateType, requested),
               "existingState", Val.Prim(PowerStateType, State(vm)));
         }

         static void CheckNotTemplate(MoObject vm)
         {
            if (IsTemplate(vm))
               throw new Fault("vmodl.fault.NotSupported");
         }

         static void CheckState(MoObject vm, string wanted)
         {
            CheckNotTemplate(vm);
            if (State(vm) != wanted)
               throw InvalidState(vm, wanted);
         }

         #region State

         /// <summary>Sets a field of the machine's runtime, in its own runtime and in its summary.</summary>
         static void SetRuntime(ServerCore c, MoObject vm, string field, Val value)
         {
            c.Set(vm, "runtime", vm.Props.Get("runtime").With(field, value));
            c.Set(vm, "summary.runtime", vm.Props.Resolve("summary.runtime").With(field, value));
         }

         internal static void SetPowerState(ServerCore c, MoObject vm, string state)
         {
            SetRuntime(c, vm, "powerState", Val.Prim(PowerStateType, state));
            SetRuntime(c, vm, "bootTime", state == "poweredOn" ? Val.Time(DateTime.Now) : null);
            SetRuntime(c, vm, "suspendTime", state == "suspended" ? Val.Time(DateTime.Now) : null);
            if (state != "poweredOn")
               SetRuntime(c, vm, "toolsInstallerMounted", Val.Bool(false));
            // Tools run only in a running guest.
            bool tools = state == "poweredOn" && vm.Props.Resolve("config.tools.toolsVersion") != null;
            SetGuest(c, vm, state == "poweredOn" ? "running" : "notRunning", tools ? "toolsOk" : state == "poweredOn" ? "toolsNotInstalled" : "toolsNotRunning");
            Refresh(c, vm);
         }

         static void SetGuest(ServerCore c, MoObject vm, string guestState, string toolsStatus)
         {
            Val toolsValue = Val.Prim("vim.vm.GuestInfo.ToolsStatus", toolsStatus);
            Val guest = (vm.Props.Get("guest") ?? Val.Data("vim.vm.GuestInfo")).With("guestState", Val.Str(guestState)).With("toolsStatus", toolsValue)
               .With("guestId", vm.Props.Resolve("config.guestId")).With("guestFullName", vm.Props.Resolve("config.guestFullName"));
            c.Set(vm, "guest", guest);
            c.Set(vm, "summary.guest", Val.Data("vim.vm.Summary.GuestSummary", "guestId", guest.Get("guestId"),
               "guestFullName", guest.Get("guestFullName"), "toolsStatus", toolsValue, "hostName", guest.Get("hostName"), "ipAddress", guest.Get("ipAddress")));
         }

         /// <summary>
         /// The methods the machine's state disables, and the summary figures and the resource
         /// allocation taken from its configuration (normal shares for its size where that sets none).
         /// </summary>
         static void Refresh(ServerCore c, MoObject vm)
         {
            List<string> disabled = new List<string>();
            string state = State(vm);
            bool template = IsTemplate(vm), mounted = vm.Props.Resolve("runtime.toolsInstallerMounted").Text == "true";
            if (template)
               disabled.AddRange(new string[] { "powerOn", "powerOff", "suspend", "reset", "shutdownGuest", "rebootGuest", "standbyGuest",
                  "markAsTemplate", "createSnapshot", "revertToCurrentSnapshot", "reconfigure", "migrate", "mountToolsInstaller",
                  "unmountToolsInstaller", "upgradeTools", "acquireMksTicket", "answer" });
            else
            {
               disabled.Add(state == "poweredOn" ? "powerOn" : "powerOff");
               disabled.Add("markAsVirtualMachine");
               if (state != "poweredOn")
                  disabled.AddRange(new string[] { "suspend", "reset", "shutdownGuest", "rebootGuest", "standbyGuest", "upgradeTools" });
               else
                  disabled.AddRange(new string[] { "markAsTemplate", "upgradeVirtualHardware" });
               disabled.Add(state == "poweredOn" && !mounted ? "unmountToolsInstaller" : "mountToolsInstaller");
               if (state != "poweredOn")
                  disabled.Add("unmountToolsInstaller");
               if (vm.Props.Resolve("runtime.question") == null)
                  disabled.Add("answer");
               if (vm.Props.Resolve("snapshot.currentSnapshot") == null)
                  disabled.AddRange(new string[] { "revertToCurrentSnapshot", "removeAllSnapshots" });
            }
            c.Set(vm, "disabledMethod", Val.Arr("vmodl.MethodName[]", disabled.ConvertAll(m => Val.Prim("vmodl.MethodName", "vim.VirtualMachine." + m))));

            Val config = vm.Props.Get("config");
            if (config == null)
               return;
            if (config.Get("cpuAllocation") == null)
               c.Set(vm, "config.cpuAllocation", NormalAllocation(NormalShares(vm, "cpuAllocation")));
            if (config.Get("memoryAllocation") == null)
               c.Set(vm, "config.memoryAllocation", NormalAllocation(NormalShares(vm, "memoryAllocation")));
            c.Set(vm, "resourceConfig", Val.Data("vim.ResourceConfigSpec", "entity", vm.Ref,
               "cpuAllocation", vm.Props.Resolve("config.cpuAllocation"), "memoryAllocation", vm.Props.Resolve("config.memoryAllocation")));
            int nics = 0, disks = 0;
            foreach (Val device in Items(config.Resolve("hardware.device")))
            {
               nics += device.Get("macAddress") != null || device.Type.StartsWith("vim.vm.device.VirtualEthernetCard") || device.Type == "vim.vm.device.VirtualVmxnet" ? 1 : 0;
               disks += device.Type == "vim.vm.device.VirtualDisk" ? 1 : 0;
            }
            Val summary = vm.Props.Resolve("summary.config")
               .With("name", config.Get("name")).With("template", config.Get("template")).With("vmPathName", config.Resolve("files.vmPathName"))
               .With("memorySizeMB", config.Resolve("hardware.memoryMB")).With("numCpu", config.Resolve("hardware.numCPU"))
               .With("numEthernetCards", Val.Int(nics)).With("numVirtualDisks", Val.Int(disks)).With("uuid", config.Get("uuid"))
               .With("guestId", config.Get("guestId")).With("guestFullName", config.Get("guestFullName")).With("annotation", config.Get("annotation"));
            c.Set(vm, "summary.config", summary);
         }

         /// <summary>A machine's normal number of shares of an allocation (cpuAllocation or memoryAllocation): 1000 a CPU, 10 a MB of memory.</summary>
         internal static int NormalShares(MoObject vm, string kind)
         {
            return kind == "cpuAllocation" ? 1000 * Number(vm.Props.Resolve("config.hardware.numCPU"), 1) : 10 * Number(vm.Props.Resolve("config.hardware.memoryMB"), 0);
         }

         /// <summary>An allocation with no reservation and no limit, and normal shares of the number given.</summary>
         static Val NormalAllocation(int shares)
         {
            return Val.Data("vim.ResourceAllocationInfo", "reservation", Long(0), "limit", Long(-1),
               "shares", Val.Data("vim.SharesInfo", "shares", Val.Int(shares), "level", Val.Prim("vim.SharesInfo.Level", "normal")));
         }

         /// <summary>Once the inventory is read: the browsers of datastores and compute resources, each machine's disabled methods and summary, each datastore's files.</summary>
         internal static void Loaded(ServerCore c)
         {
            foreach (MoObject mo in new List<MoObject>(c.mById.Values))
               if (mo.Type == "vim.Datastore")
                  DatastoreBrowser(c, mo);
               else if (c.IsA(mo.Type, "vim.ComputeResource"))
                  Browser(c, mo);
            foreach (MoObject vm in All(c, "vim.VirtualMachine"))
            {
               c.Set(vm, "environmentBrowser", EnvironmentBrowser(c, vm));
               Refresh(c, vm);
               foreach (string file in Files(c, vm))
                  AddFile(c, file, FileSize(vm, file));
            }
         }

         #endregion

         #region Power and guest operations

         /// <summary>
         /// powerOn (on the host asked for, one of its compute resource's) and powerOff, as the
         /// server's own power operation does them; the guest and the disabled methods follow.
         /// </summary>
         internal static Val Power(ServerCore c, Session s, MoObject vm, bool on, MoObject host)
         {
            MoObject compute = ComputeOf(c, c.Find(vm.Props.Resolve("runtime.host")));
            if (host != null && compute != null && ComputeOf(c, host) == compute && State(vm) != "poweredOn")
               Move(c, vm, c.Find(vm.Props.Get("resourcePool")), host);
            string before = State(vm);
            Val task = on ? c.PowerOp(s, vm, "powerOn", "poweredOn", "VmPoweredOnEvent", "is powered on")
               : c.PowerOp(s, vm, "powerOff", "poweredOff", "VmPoweredOffEvent", "is powered off");
            if (State(vm) != before)
               SetPowerState(c, vm, State(vm));
            return task;
         }

         /// <summary>
         /// The guest's standby takes effect at once here: the machine is suspended and the event
         /// logged before the call returns. The real server's standbyGuest only asks the guest to
         /// go to standby and returns without waiting, so the power state changes later.
         /// </summary>
         internal static Val Suspend(ServerCore c, Session s, MoObject vm, bool guest)
         {
            if (guest)
            {
               CheckGuest(vm);
               SetPowerState(c, vm, "suspended");
               Event(c, s, "VmGuestStandbyEvent", vm, "Guest OS standby for " + Name(vm));
               return null;
            }
            return AsTask(c, s, vm, "vim.VirtualMachine.suspend", delegate
            {
               CheckState(vm, "poweredOn");
               SetPowerState(c, vm, "suspended");
               Event(c, s, "VmSuspendedEvent", vm, Name(vm) + " is suspended");
               return null;
            });
         }

         internal static Val Reset(ServerCore c, Session s, MoObject vm)
         {
            return AsTask(c, s, vm, "vim.VirtualMachine.reset", delegate
            {
               CheckState(vm, "poweredOn");
               Event(c, s, "VmResettingEvent", vm, Name(vm) + " is reset");
               SetPowerState(c, vm, "poweredOn");
               return null;
            });
         }

         /// <summary>Guest operations need a running guest whose tools answer.</summary>
         static void CheckGuest(MoObject vm)
         {
            CheckState(vm, "poweredOn");
            if (vm.Props.Resolve("guest.toolsStatus") == null || vm.Props.Resolve("guest.toolsStatus").Text != "toolsOk")
               throw new Fault("vim.fault.ToolsUnavailable");
         }

         /// <summary>
         /// The machine is powered off at once, before this returns. The real server's
         /// shutdownGuest only asks the guest to shut down and returns at once, and the power state
         /// changes only when the guest has finished.
         /// </summary>
         internal static Val ShutdownGuest(ServerCore c, Session s, MoObject vm)
         {
            CheckGuest(vm);
            Event(c, s, "VmGuestShutdownEvent", vm, "Guest OS shut down for " + Name(vm));
            SetPowerState(c, vm, "poweredOff");
            return null;
         }

         /// <summary>
         /// The reboot is complete when this returns: the machine stays poweredOn and its boot time
         /// is reset at once. The real server's rebootGuest only passes the request to the guest
         /// and returns without waiting for the restart.
         /// </summary>
         internal static Val RebootGuest(ServerCore c, Session s, MoObject vm)
         {
            CheckGuest(vm);
            Event(c, s, "VmGuestRebootEvent", vm, "Guest OS reboot for " + Name(vm));
            SetPowerState(c, vm, "poweredOn");
            return null;
         }

         /// <summary>A ticket for one console connection to the machine's host.</summary>
         internal static Val AcquireMksTicket(ServerCore c, MoObject vm)
         {
            CheckNotTemplate(vm);
            MoObject host = c.Find(vm.Props.Resolve("runtime.host"));
            if (host == null || host.Props.Resolve("runtime.connectionState").Text != "connected")
               throw new Fault("vim.fault.InvalidState");
            return Val.Data("vim.VirtualMachine.MksTicket", "ticket", Val.Str(Guid.NewGuid().ToString("N")),
               "cfgFile", vm.Props.Resolve("summary.config.vmPathName"), "host", host.Props.Get("name"),
               "port", host.Props.Resolve("summary.config.port") ?? Val.Int(902));
         }

         #endregion

         #region Configuration

         internal static Val Reconfigure(ServerCore c, Session s, MoObject vm, Val spec)
         {
            return AsTask(c, s, vm, "vim.VirtualMachine.reconfigure", delegate
            {
               CheckNotTemplate(vm);
               Val config = Apply(c, vm, vm.Props.Get("config"), spec, State(vm) == "poweredOn");
               c.Set(vm, "config", config);
               if (spec.Get("name") != null)
                  c.Set(vm, "name", spec.Get("name"));
               Refresh(c, vm);
               Event(c, s, "VmReconfiguredEvent", vm, "Reconfigured " + Name(vm), "configSpec", spec);
               return null;
            });
         }

         /// <summary>
         /// A configuration with a spec applied: its settings, then its device changes. A running
         /// machine takes no change of memory, processors or devices other than connection states.
         /// </summary>
         static Val Apply(ServerCore c, MoObject vm, Val config, Val spec, bool running)
         {
            if (running && (spec.Get("memoryMB") != null || spec.Get("numCPUs") != null))
               throw InvalidState(vm, "poweredOff");
            foreach (string field in new string[] { "name", "guestId", "annotation", "tools", "flags", "consolePreferences", "cpuAllocation",
               "memoryAllocation", "cpuAffinity", "memoryAffinity", "networkShaper", "extraConfig" })
               if (spec.Get(field) != null)
                  config = config.With(field, spec.Get(field));
            if (spec.Get("guestId") != null)
               config = config.With("guestFullName", GuestFullName(c, spec.GetText("guestId")));
            if (spec.Get("powerOpInfo") != null)
               config = config.With("defaultPowerOps", spec.Get("powerOpInfo"));
            if (spec.Resolve("files.vmPathName") != null)
               config = config.With("files", spec.Get("files"));
            Val hardware = config.Get("hardware");
            if (spec.Get("memoryMB") != null)
               hardware = hardware.With("memoryMB", Val.Int(Number(spec.Get("memoryMB"), 0)));
            if (spec.Get("numCPUs") != null)
               hardware = hardware.With("numCPU", spec.Get("numCPUs"));
            List<Val> devices = new List<Val>(Items(hardware.Get("device")));
            string directory = Directory(config.Resolve("files.vmPathName").Text);
            // A new device's temporary (negative) key gets a server key; a device of the same spec
            // that names it as its controller follows it.
            Dictionary<int, int> renumbered = new Dictionary<int, int>();
            foreach (Val change in Items(spec.Get("deviceChange")))
            {
               Val device = change.Get("device");
               int key = Number(device.Get("key"), 0);
               int at = devices.FindIndex(d => Number(d.Get("key"), 0) == key);
               string op = change.GetText("operation");
               if (running && op != "edit")
                  throw InvalidState(vm, "poweredOff");
               if (op == "add")
               {
                  if (key < 0 || at >= 0)
                  {
                     int given = key;
                     key = 4000;
                     while (devices.Exists(d => Number(d.Get("key"), 0) == key))
                        key++;
                     renumbered[given] = key;
                     device = device.With("key", Val.Int(key));
                  }
                  int controller = Number(device.Get("controllerKey"), 0);
                  if (controller < 0 && renumbered.ContainsKey(controller))
                     device = device.With("controllerKey", Val.Int(renumbered[controller]));
                  device = Labelled(Placed(c, vm, device, change.GetText("fileOperation"), directory, devices), devices);
                  devices.Add(device);
                  SetControllerDevice(devices, device, true);
               }
               else if (at < 0)
                  throw new Fault("vim.fault.InvalidDeviceSpec", "deviceIndex", Val.Int(Items(spec.Get("deviceChange")).IndexOf(change)), "property", Val.Str("device.key"));
               else if (op == "remove")
               {
                  SetControllerDevice(devices, devices[at], false);
                  Val file = devices[at].Resolve("backing.fileName");
                  if (change.GetText("fileOperation") == "destroy" && file != null)
                     RemoveFile(c, file.Text);
                  devices.RemoveAt(at);
               }
               else
               {
                  if (running && devices[at].Type != device.Type)
                     throw InvalidState(vm, "poweredOff");
                  devices[at] = running ? devices[at].With("connectable", device.Get("connectable")) : device;
               }
            }
            return config.With("hardware", hardware.With("device", Val.Arr("vim.vm.device.VirtualDevice[]", devices)))
               .With("changeVersion", Val.Time(DateTime.Now)).With("modified", Val.Time(DateTime.Now));
         }

         /// <summary>A new device's backing: a disk created with the machine gets a file in the machine's directory.</summary>
         static Val Placed(ServerCore c, MoObject vm, Val device, string fileOperation, string directory, List<Val> devices)
         {
            Val backing = device.Get("backing");
            if (backing == null || backing.Get("fileName") == null)
               return device;
            string file = backing.GetText("fileName");
            if (fileOperation == "create")
            {
               if (file == "" || file.TrimEnd().EndsWith("]"))
               {
                  string ds = file == "" ? directory.Substring(0, directory.IndexOf(']') + 1) : file.Trim();
                  string name = Name(vm) ?? "disk";
                  int n = 0;
                  do
                     file = ds + " " + name + "/" + name + (n == 0 ? "" : "_" + n) + ".vmdk";
                  while (FileExists(c, file) && ++n > 0);
               }
               if (FileExists(c, file))
                  throw new Fault("vim.fault.FileAlreadyExists", "file", Val.Str(file));
               AddFile(c, file, (long)Number(device.Get("capacityInKB"), 0) * 1024);
            }
            else if (device.Type != "vim.vm.device.VirtualCdrom" && device.Type != "vim.vm.device.VirtualFloppy" && !FileExists(c, file))
               throw new Fault("vim.fault.FileNotFound", "file", Val.Str(file));
            MoObject datastore = DatastoreOf(c, file);
            return device.With("backing", backing.With("fileName", Val.Str(file)).With("datastore", datastore == null ? null : datastore.Ref));
         }

         /// <summary>
         /// A new device's label, as the server names it: its kind and the first number of that kind
         /// not taken (Hard disk 2 beside Hard disk 1), a SCSI controller the number of its bus; a
         /// device of another kind keeps its label.
         /// </summary>
         static Val Labelled(Val device, List<Val> devices)
         {
            string type = device.Type.Substring(device.Type.LastIndexOf('.') + 1), kind = null;
            if (type.StartsWith("VirtualEthernetCard") || type == "VirtualPCNet32" || type == "VirtualVmxnet" || type == "VirtualE1000")
               kind = "Network adapter";
            else if (DeviceKinds.ContainsKey(type))
               kind = DeviceKinds[type];
            if (kind == null)
               return device;
            int n = kind == "SCSI controller" ? Number(device.Get("busNumber"), 0) : 1;
            while (devices.Exists(d => d.Resolve("deviceInfo.label") != null && d.Resolve("deviceInfo.label").Text == kind + " " + n))
               n++;
            Val info = device.Get("deviceInfo") ?? Val.Data("vim.Description", "summary", Val.Str(""));
            return device.With("deviceInfo", info.With("label", Val.Str(kind + " " + n)));
         }

         static readonly Dictionary<string, string> DeviceKinds = new Dictionary<string, string>
         {
            { "VirtualDisk", "Hard disk" }, { "VirtualCdrom", "CD/DVD drive" }, { "VirtualFloppy", "Floppy drive" },
            { "VirtualSerialPort", "Serial port" }, { "VirtualParallelPort", "Parallel port" },
            { "VirtualBusLogicController", "SCSI controller" }, { "VirtualLsiLogicController", "SCSI controller" }
         };

         static void SetControllerDevice(List<Val> devices, Val device, bool add)
         {
            int controller = Number(device.Get("controllerKey"), -1);
            int at = devices.FindIndex(d => Number(d.Get("key"), 0) == controller);
            if (at < 0)
               return;
            List<Val> keys = new List<Val>(Items(devices[at].Get("device"))).FindAll(k => k.Text != device.GetText("key"));
            if (add)
               keys.Add(Val.Int(Number(device.Get("key"), 0)));
            devices[at] = devices[at].With("device", Val.Arr("int[]", keys));
         }

         static Val GuestFullName(ServerCore c, string guestId)
         {
            foreach (Val os in Items(ConfigOption(c, null).Get("guestOSDescriptor")))
               if (os.GetText("id") == guestId)
                  return os.Get("fullName");
            return Val.Str(guestId);
         }

         internal static Val UpgradeHardware(ServerCore c, Session s, MoObject vm, string version)
         {
            return AsTask(c, s, vm, "vim.VirtualMachine.upgradeVirtualHardware", delegate
            {
               CheckState(vm, "poweredOff");
               string from = vm.Props.Resolve("config.version").Text;
               version = version ?? CurrentVersion;
               if (c.Find("configOption-" + version) == null)
                  throw new Fault("vim.fault.VirtualHardwareVersionNotSupported");
               if (string.CompareOrdinal(from, version) >= 0)
                  throw new Fault("vim.fault.AlreadyUpgraded");
               Event(c, s, "VmUpgradingEvent", vm, "Upgrading " + Name(vm) + " to " + version, "version", Val.Str(version));
               c.Set(vm, "config.version", Val.Str(version));
               Event(c, s, "VmUpgradeCompleteEvent", vm, Name(vm) + " upgraded to " + version, "version", Val.Str(version));
               return null;
            });
         }

         internal static Val ToolsInstaller(ServerCore c, Session s, MoObject vm, bool mount)
         {
            CheckState(vm, "poweredOn");
            if (vm.Props.Resolve("runtime.toolsInstallerMounted").Text == (mount ? "true" : "false"))
               throw new Fault("vmodl.fault.InvalidRequest");
            SetRuntime(c, vm, "toolsInstallerMounted", Val.Bool(mount));
            Refresh(c, vm);
            Event(c, s, "VmMessageEvent", vm, (mount ? "Mounted" : "Unmounted") + " the tools installer of " + Name(vm));
            return null;
         }

         /// <summary>Upgrading the tools needs tools that answer; the guest then runs the current ones.</summary>
         internal static Val UpgradeTools(ServerCore c, Session s, MoObject vm)
         {
            return AsTask(c, s, vm, "vim.VirtualMachine.upgradeTools", delegate
            {
               CheckGuest(vm);
               // The tools version is always set to 7000, and no installer options are taken. The
               // real server's upgradeTools accepts installer options and records the version it
               // actually installed.
               c.Set(vm, "config.tools", (vm.Props.Resolve("config.tools") ?? Val.Data("vim.vm.ToolsConfigInfo")).With("toolsVersion", Val.Int(7000)));
               c.Set(vm, "guest", vm.Props.Get("guest").With("toolsVersion", Val.Str("7000")));
               Event(c, s, "VmMessageEvent", vm, "Upgraded the tools of " + Name(vm));
               return null;
            });
         }

         internal static Val Answer(ServerCore c, Session s, MoObject vm, string questionId, string choice)
         {
            Val question = vm.Props.Resolve("runtime.question");
            if (question == null || question.GetText("id") != questionId)
               throw new Fault("vim.fault.InvalidState");
            if (!Items(question.Resolve("choice.choiceInfo")).Exists(e => e.GetText("key") == choice))
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("answerChoice"));
            SetRuntime(c, vm, "question", null);
            Refresh(c, vm);
            Event(c, s, "VmMessageEvent", vm, "Answered the question of " + Name(vm));
            return null;
         }

         #endregion

         #region Snapshots

         internal static MoObject SnapshotVm(ServerCore c, MoObject snapshot) { return c.Find(snapshot.Props.Get("vm")); }

         static Val Tree(MoObject vm) { return vm.Props.Get("snapshot"); }

         /// <summary>Applies a change to the snapshot trees of a machine: the work maps each list of trees to its new list.</summary>
         static List<Val> MapTrees(List<Val> trees, Func<Val, List<Val>> each)
         {
            List<Val> result = new List<Val>();
            foreach (Val tree in trees)
               result.AddRange(each(tree.With("childSnapshotList", Val.Arr("vim.vm.SnapshotTree[]", MapTrees(Items(tree.Get("childSnapshotList")), each)))));
            return result;
         }

         static Val FindTree(List<Val> trees, string moid)
         {
            foreach (Val tree in trees)
            {
               Val found = tree.Get("snapshot").Moid == moid ? tree : FindTree(Items(tree.Get("childSnapshotList")), moid);
               if (found != null)
                  return found;
            }
            return null;
         }

         static void SetTrees(ServerCore c, MoObject vm, List<Val> roots, Val current)
         {
            c.Set(vm, "snapshot", roots.Count == 0 ? null : Val.Data("vim.vm.SnapshotInfo", "currentSnapshot", current,
               "rootSnapshotList", Val.Arr("vim.vm.SnapshotTree[]", roots)));
            Refresh(c, vm);
         }

         /// <summary>
         /// No quiesce argument is taken, and each snapshot tree records quiesced as false. The
         /// real server's createSnapshot accepts a quiesce flag and records whether the guest's
         /// file system was quiesced.
         /// </summary>
         internal static Val CreateSnapshot(ServerCore c, Session s, MoObject vm, string name, string description, bool memory)
         {
            return AsTask(c, s, vm, "vim.VirtualMachine.createSnapshot", delegate
            {
               CheckNotTemplate(vm);
               if (string.IsNullOrEmpty(name))
                  throw new Fault("vim.fault.InvalidName", "name", Val.Str(name ?? ""));
               if (memory && State(vm) != "poweredOn")
                  throw InvalidState(vm, "poweredOn");
               MoObject snapshot = c.Add("vim.vm.Snapshot", NewMoid(c, "snapshot-"), Val.Data(null, "config", vm.Props.Get("config"), "vm", vm.Ref));
               Val tree = Val.Data("vim.vm.SnapshotTree", "snapshot", snapshot.Ref, "vm", vm.Ref, "name", Val.Str(name),
                  "description", Val.Str(description ?? ""), "createTime", Val.Time(DateTime.Now),
                  "state", Val.Prim(PowerStateType, memory ? State(vm) : State(vm) == "poweredOn" ? "poweredOff" : State(vm)),
                  "quiesced", Val.Bool(false), "childSnapshotList", Val.Arr("vim.vm.SnapshotTree[]", new Val[0]));
               Val current = Tree(vm) == null ? null : Tree(vm).Get("currentSnapshot");
               List<Val> roots = Items(Tree(vm) == null ? null : Tree(vm).Get("rootSnapshotList"));
               if (current == null)
                  roots = new List<Val>(roots) { tree };
               else
                  roots = MapTrees(roots, t => new List<Val> { t.Get("snapshot").Moid != current.Moid ? t
                     : t.With("childSnapshotList", Val.Arr("vim.vm.SnapshotTree[]", new List<Val>(Items(t.Get("childSnapshotList"))) { tree })) });
               SetTrees(c, vm, roots, snapshot.Ref);
               AddFile(c, Directory(vm.Props.Resolve("summary.config.vmPathName").Text) + "/" + Name(vm) + "-" + snapshot.Moid + ".vmsn", 1024 * 1024);
               Event(c, s, "VmMessageEvent", vm, "Created snapshot " + name + " of " + Name(vm));
               return snapshot.Ref;
            });
         }

         /// <summary>Goes back to a snapshot (the current one when null): the configuration and power state it recorded.</summary>
         internal static Val Revert(ServerCore c, Session s, MoObject vm, MoObject snapshot, MoObject host)
         {
            return AsTask(c, s, vm, snapshot == null ? "vim.VirtualMachine.revertToCurrentSnapshot" : "vim.vm.Snapshot.revert", delegate
            {
               snapshot = snapshot ?? c.Find(Tree(vm) == null ? null : Tree(vm).Get("currentSnapshot"));
               if (snapshot == null)
                  throw new Fault("vim.fault.NotFound");
               Val tree = FindTree(Items(Tree(vm).Get("rootSnapshotList")), snapshot.Moid);
               c.Set(vm, "config", snapshot.Props.Get("config"));
               if (host != null && host.Moid != vm.Props.Resolve("runtime.host").Moid)
                  Move(c, vm, c.Find(vm.Props.Get("resourcePool")), host);
               SetPowerState(c, vm, tree.GetText("state"));
               SetTrees(c, vm, Items(Tree(vm).Get("rootSnapshotList")), snapshot.Ref);
               Event(c, s, "VmMessageEvent", vm, "Reverted " + Name(vm) + " to snapshot " + tree.GetText("name"));
               return null;
            });
         }

         internal static Val RemoveSnapshot(ServerCore c, Session s, MoObject snapshot, bool removeChildren)
         {
            MoObject vm = SnapshotVm(c, snapshot);
            return AsTask(c, s, vm, "vim.vm.Snapshot.remove", delegate
            {
               Val current = Tree(vm).Get("currentSnapshot");
               Val parent = null;
               MapTrees(Items(Tree(vm).Get("rootSnapshotList")), t =>
               {
                  if (Items(t.Get("childSnapshotList")).Exists(ch => ch.Get("snapshot").Moid == snapshot.Moid))
                     parent = t.Get("snapshot");
                  return new List<Val> { t };
               });
               List<Val> gone = new List<Val>();
               // The removed snapshot's children move up to its parent unless they go too.
               List<Val> roots = MapTrees(Items(Tree(vm).Get("rootSnapshotList")), t =>
               {
                  if (t.Get("snapshot").Moid != snapshot.Moid)
                     return new List<Val> { t };
                  gone.Add(t.Get("snapshot"));
                  if (removeChildren)
                     Collect(Items(t.Get("childSnapshotList")), gone);
                  return removeChildren ? new List<Val>() : Items(t.Get("childSnapshotList"));
               });
               foreach (Val g in gone)
               {
                  RemoveFile(c, Directory(vm.Props.Resolve("summary.config.vmPathName").Text) + "/" + Name(vm) + "-" + g.Moid + ".vmsn");
                  c.Remove(c.Find(g));
               }
               if (current != null && gone.Exists(g => g.Moid == current.Moid))
                  current = parent;
               SetTrees(c, vm, roots, current);
               Event(c, s, "VmMessageEvent", vm, "Removed a snapshot of " + Name(vm));
               return null;
            });
         }

         static void Collect(List<Val> trees, List<Val> into)
         {
            foreach (Val t in trees)
            {
               into.Add(t.Get("snapshot"));
               Collect(Items(t.Get("childSnapshotList")), into);
            }
         }

         internal static Val RemoveAllSnapshots(ServerCore c, Session s, MoObject vm)
         {
            return AsTask(c, s, vm, "vim.VirtualMachine.removeAllSnapshots", delegate
            {
               List<Val> gone = new List<Val>();
               Collect(Items(Tree(vm) == null ? null : Tree(vm).Get("rootSnapshotList")), gone);
               foreach (Val g in gone)
               {
                  RemoveFile(c, Directory(vm.Props.Resolve("summary.config.vmPathName").Text) + "/" + Name(vm) + "-" + g.Moid + ".vmsn");
                  c.Remove(c.Find(g));
               }
               SetTrees(c, vm, new List<Val>(), null);
               Event(c, s, "VmMessageEvent", vm, "Removed all snapshots of " + Name(vm));
               return null;
            });
         }

         internal static Val RenameSnapshot(ServerCore c, MoObject snapshot, string name, string description)
         {
            MoObject vm = SnapshotVm(c, snapshot);
            if (name != null && name.Length == 0)
               throw new Fault("vim.fault.InvalidName", "name", Val.Str(name));
            List<Val> roots = MapTrees(Items(Tree(vm).Get("rootSnapshotList")), t => new List<Val> { t.Get("snapshot").Moid != snapshot.Moid ? t
               : t.With("name", name == null ? t.Get("name") : Val.Str(name)).With("description", description == null ? t.Get("description") : Val.Str(description)) });
            SetTrees(c, vm, roots, Tree(vm).Get("currentSnapshot"));
            return null;
         }

         #endregion

         #region Placement

         static MoObject ComputeOf(ServerCore c, MoObject host) { return c.Ancestor(host, "vim.ComputeResource"); }

         static MoObject RootPool(ServerCore c, MoObject compute) { return c.Find(compute.Props.Get("resourcePool")); }

         /// <summary>Moves a machine to a pool and a host: every list that names it follows.</summary>
         static void Move(ServerCore c, MoObject vm, MoObject pool, MoObject host)
         {
            MoObject oldPool = c.Find(vm.Props.Get("resourcePool")), oldHost = c.Find(vm.Props.Resolve("runtime.host"));
            if (pool != oldPool)
            {
               RemoveRef(c, oldPool, "vm", vm);
               AddRef(c, pool, "vm", vm);
               c.Set(vm, "resourcePool", pool == null ? null : pool.Ref);
            }
            if (host != oldHost)
            {
               RemoveRef(c, oldHost, "vm", vm);
               AddRef(c, host, "vm", vm);
               SetRuntime(c, vm, "host", host == null ? null : host.Ref);
               c.Set(vm, "environmentBrowser", host == null ? null : Browser(c, ComputeOf(c, host)).Ref);
            }
         }

         /// <summary>The host a machine runs on in a pool: the one asked for, else its own when the pool's hosts include it, else the first that can take it.</summary>
         static MoObject PlaceIn(ServerCore c, MoObject vm, MoObject pool, MoObject host)
         {
            MoObject compute = pool == null ? null : c.Find(pool.Props.Get("owner"));
            List<MoObject> hosts = compute == null ? new List<MoObject>() : Items(compute.Props.Get("host")).ConvertAll(h => c.Find(h));
            if (host != null)
            {
               if (compute != null && !hosts.Contains(host))
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("host"));
               return host;
            }
            MoObject own = vm == null ? null : c.Find(vm.Props.Resolve("runtime.host"));
            if (own != null && hosts.Contains(own))
               return own;
            MoObject usable = hosts.Find(h => h != null && h.Props.Resolve("runtime.connectionState").Text == "connected"
               && h.Props.Resolve("runtime.inMaintenanceMode").Text != "true");
            if (usable == null)
               throw new Fault("vim.fault.NoHost", "name", compute == null ? null : compute.Props.Get("name"));
            return usable;
         }

         /// <summary>The faults that keep a machine from moving to a host and pool (empty when it may move).</summary>
         static List<Val> Problems(ServerCore c, MoObject vm, MoObject host, MoObject pool, string state)
         {
            List<Val> problems = new List<Val>();
            if (host == null)
               return problems;
            if (host.Props.Resolve("runtime.connectionState").Text != "connected")
               problems.Add(Val.Data("vim.fault.InvalidState"));
            if (host.Props.Resolve("runtime.inMaintenanceMode").Text == "true")
               problems.Add(Val.Data("vim.fault.InvalidState"));
            MoObject from = c.Find(vm.Props.Resolve("runtime.host"));
            if ((state ?? State(vm)) == "poweredOn" && from != host
               && (host.Props.Resolve("summary.config.vmotionEnabled").Text != "true" || from == null || from.Props.Resolve("summary.config.vmotionEnabled").Text != "true"))
               problems.Add(Val.Data("vim.fault.VMotionNotConfigured", "host", host.Props.Get("name")));
            foreach (Val ds in Items(vm.Props.Get("datastore")))
               if (!Items(host.Props.Get("datastore")).Exists(d => d.Moid == ds.Moid))
                  problems.Add(Val.Data("vim.fault.DatastoreNotWritableOnHost", "name", c.Find(ds).Props.Resolve("summary.name"), "host", host.Ref));
            foreach (Val net in Items(vm.Props.Get("network")))
               if (!Items(host.Props.Get("network")).Exists(n => n.Moid == net.Moid))
                  problems.Add(Val.Data("vim.fault.InvalidDeviceBacking", "deviceIndex", Val.Int(0)));
            return problems;
         }

         /// <summary>The extra setting that marks a migration whose files have still to follow the machine.</summary>
         static void SetCompletionPending(ServerCore c, MoObject vm, bool pending)
         {
            List<Val> extra = Items(vm.Props.Resolve("config.extraConfig")).FindAll(o => o.GetText("key") != "migrate.completionPending");
            if (pending)
               extra.Add(Val.Data("vim.option.OptionValue", "key", Val.Str("migrate.completionPending"), "value", Val.AnyOf(Val.Str("true"))));
            c.Set(vm, "config.extraConfig", Val.Arr("vim.option.OptionValue[]", extra));
         }

         internal static Val ValidateMigration(ServerCore c, Val vms, string state, MoObject pool, MoObject host)
         {
            List<Val> events = new List<Val>();
            foreach (Val v in Items(vms))
            {
               MoObject vm = c.Find(v);
               foreach (Val fault in Problems(c, vm, host, pool, state).ConvertAll(Fault.Readable))
                  events.Add(Val.Data("vim.event.MigrationHostErrorEvent", "key", Val.Int(c.NewKey()), "chainId", Val.Int(0),
                     "createdTime", Val.Time(DateTime.Now), "userName", Val.Str(""), "vm", VmArgument(vm), "dstHost", HostArgument(host),
                     "fault", fault, "fullFormattedMessage", fault.Get("msg"), "template", Val.Bool(false)));
            }
            return Val.Arr("vim.event.Event[]", events);
         }

         /// <summary>
         /// The checks (of those asked for) each host passes for a machine: "cpu" when its processor
         /// is the model of the machine's own host, "software" when it runs the machine's hardware
         /// version (a host of the older line runs vmx-03 at the most).
         /// </summary>
         internal static Val VMotionCompatibility(ServerCore c, MoObject vm, Val hosts, Val checks)
         {
            if (vm == null || vm.Type != "vim.VirtualMachine")
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("vm"));
            MoObject own = c.Find(vm.Props.Resolve("runtime.host"));
            Val model = own == null ? null : own.Props.Resolve("summary.hardware.cpuModel");
            List<Val> found = new List<Val>();
            foreach (Val h in Items(hosts))
            {
               MoObject host = c.Find(h);
               if (host == null)
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("host"));
               Val version = host.Props.Resolve("summary.config.product.version");
               List<Val> passed = new List<Val>();
               if (model != null && host.Props.Resolve("summary.hardware.cpuModel") != null && host.Props.Resolve("summary.hardware.cpuModel").Text == model.Text)
                  passed.Add(Val.Str("cpu"));
               if (version != null && (!version.Text.StartsWith("2.") || string.CompareOrdinal(vm.Props.Resolve("config.version").Text ?? "", "vmx-03") <= 0))
                  passed.Add(Val.Str("software"));
               found.Add(Val.Data("vim.ServiceInstance.HostVMotionCompatibility", "host", host.Ref,
                  "compatibility", Val.Arr("string[]", passed.FindAll(p => checks == null || Items(checks).Exists(k => k.Text == p.Text)))));
            }
            return Val.Arr("vim.ServiceInstance.HostVMotionCompatibility[]", found);
         }

         /// <summary>
         /// No priority argument is taken. The real server's migrate accepts a migration priority
         /// along with the pool, host and state.
         /// </summary>
         internal static Val Migrate(ServerCore c, Session s, MoObject vm, MoObject pool, MoObject host, string state)
         {
            return AsTask(c, s, vm, "vim.VirtualMachine.migrate", delegate
            {
               CheckNotTemplate(vm);
               if (state != null && state != State(vm))
                  throw InvalidState(vm, state);
               pool = pool ?? (host == null ? c.Find(vm.Props.Get("resourcePool")) : RootPool(c, ComputeOf(c, host)));
               host = PlaceIn(c, vm, pool, host);
               List<Val> problems = Problems(c, vm, host, pool, null);
               if (problems.Count > 0)
               {
                  Fault fault = new Fault(problems[0].Type);
                  fault.Data = problems[0];
                  throw fault;
               }
               MoObject from = c.Find(vm.Props.Resolve("runtime.host"));
               Move(c, vm, pool, host);
               // A running machine that leaves a host of the older line keeps its files there
               // until a relocate completes the move.
               Val version = from == null ? null : from.Props.Resolve("summary.config.product.version");
               if (State(vm) == "poweredOn" && from != host && version != null && version.Text.StartsWith("2."))
                  SetCompletionPending(c, vm, true);
               Event(c, s, "VmMigratedEvent", vm, "Migrated " + Name(vm) + " from " + (from == null ? "" : Name(from)) + " to " + Name(host),
                  "sourceHost", HostArgument(from));
               return null;
            }, true);
         }

         /// <summary>relocate: to another host, pool and datastore; the machine's files move with it.</summary>
         internal static Val Relocate(ServerCore c, Session s, MoObject vm, Val spec)
         {
            return AsTask(c, s, vm, "vim.VirtualMachine.relocate", delegate
            {
               MoObject host = c.Find(spec.Get("host")), datastore = c.Find(spec.Get("datastore"));
               MoObject pool = c.Find(spec.Get("pool")) ?? (host == null ? c.Find(vm.Props.Get("resourcePool")) : RootPool(c, ComputeOf(c, host)));
               if (State(vm) == "poweredOn" && datastore != null && !Items(vm.Props.Get("datastore")).Exists(d => d.Moid == datastore.Moid))
                  throw InvalidState(vm, "poweredOff");
               host = IsTemplate(vm) && pool == null ? host : PlaceIn(c, vm, pool, host);
               MoObject from = c.Find(vm.Props.Resolve("runtime.host"));
               if (datastore != null)
               {
                  foreach (Val ds in Items(vm.Props.Get("datastore")))
                     RemoveRef(c, c.Find(ds), "vm", vm);
                  MoveFiles(c, vm, datastore);
                  c.Set(vm, "datastore", Val.Arr(MoArray, new Val[] { datastore.Ref }));
                  AddRef(c, datastore, "vm", vm);
               }
               Move(c, vm, IsTemplate(vm) ? null : pool, host);
               SetCompletionPending(c, vm, false);
               Event(c, s, "VmRelocatedEvent", vm, "Relocated " + Name(vm) + " to " + (host == null ? "" : Name(host)), "sourceHost", HostArgument(from));
               return null;
            }, true);
         }

         #endregion

         #region Create, clone, templates, register

         /// <summary>A new machine in a folder from a configuration, in a pool and on a host.</summary>
         static MoObject NewVm(ServerCore c, MoObject folder, Val config, MoObject pool, MoObject host, bool template)
         {
            string moid = NewMoid(c, "vm-");
            MoObject vm = c.Add("vim.VirtualMachine", moid, Val.Data(null, "name", config.Get("name"), "parent", folder.Ref,
               "overallStatus", Val.Prim("vim.ManagedEntity.Status", "green")));
            c.Set(vm, "config", config.With("template", Val.Bool(template)).With("uuid", Val.Str(Guid.NewGuid().ToString())));
            Val runtime = Val.Data("vim.vm.RuntimeInfo", "host", host == null ? null : host.Ref,
               "connectionState", Val.Prim("vim.VirtualMachine.ConnectionState", "connected"), "powerState", Val.Prim(PowerStateType, "poweredOff"),
               "toolsInstallerMounted", Val.Bool(false), "numMksConnections", Val.Int(0));
            c.Set(vm, "runtime", runtime);
            c.Set(vm, "summary", Val.Data("vim.vm.Summary", "vm", vm.Ref, "runtime", runtime,
               "config", Val.Data("vim.vm.Summary.ConfigSummary", "name", config.Get("name"), "template", Val.Bool(template)),
               "quickStats", Val.Data("vim.vm.Summary.QuickStats"), "overallStatus", Val.Prim("vim.ManagedEntity.Status", "green")));
            c.Set(vm, "capability", ConfigOption(c, null).Get("capabilities"));
            SetGuest(c, vm, "notRunning", "toolsNotRunning");
            if (host != null)
            {
               AddRef(c, host, "vm", vm);
               c.Set(vm, "environmentBrowser", Browser(c, ComputeOf(c, host)).Ref);
            }
            if (!template && pool != null)
            {
               c.Set(vm, "resourcePool", pool.Ref);
               AddRef(c, pool, "vm", vm);
            }
            AddRef(c, folder, "childEntity", vm);
            Refresh(c, vm);
            LinkStorage(c, vm);
            return vm;
         }

         /// <summary>The datastores and networks a machine uses, from its files and its network cards, with their lists of machines.</summary>
         static void LinkStorage(ServerCore c, MoObject vm)
         {
            List<MoObject> datastores = new List<MoObject>(), networks = new List<MoObject>();
            foreach (string file in Files(c, vm))
               if (DatastoreOf(c, file) != null && !datastores.Contains(DatastoreOf(c, file)))
                  datastores.Add(DatastoreOf(c, file));
            foreach (Val device in Items(vm.Props.Resolve("config.hardware.device")))
            {
               MoObject network = c.Find(device.Resolve("backing.network"));
               if (network == null && device.Get("addressType") != null)
                  network = All(c, "vim.Network").Find(n => Name(n) == device.Resolve("backing.deviceName").Text);
               if (network != null && !networks.Contains(network))
                  networks.Add(network);
            }
            c.Set(vm, "datastore", Val.Arr(MoArray, datastores.ConvertAll(d => d.Ref)));
            c.Set(vm, "network", Val.Arr(MoArray, networks.ConvertAll(n => n.Ref)));
            foreach (MoObject d in datastores)
               AddRef(c, d, "vm", vm);
            foreach (MoObject n in networks)
               AddRef(c, n, "vm", vm);
         }

         static void CheckFolder(ServerCore c, MoObject folder, string name)
         {
            if (folder == null || folder.Type != "vim.Folder" || !Items(folder.Props.Get("childType")).Exists(t => t.Text == "vim.VirtualMachine"))
               throw new Fault("vim.fault.InvalidFolder", "target", folder == null ? null : folder.Ref);
            if (string.IsNullOrEmpty(name) || name.Length > 80 || name.IndexOfAny(new char[] { '/', '\\', '%' }) >= 0)
               throw new Fault("vim.fault.InvalidName", "name", Val.Str(name ?? ""));
            foreach (Val child in Items(folder.Props.Get("childEntity")))
               if (Name(c.Find(child)) == name)
                  throw new Fault("vim.fault.DuplicateName", "name", Val.Str(name), "object", child);
         }

         internal static Val CreateVm(ServerCore c, Session s, MoObject folder, Val config, MoObject pool, MoObject host)
         {
            string name = config.GetText("name");
            return AsTask(c, s, folder, "vim.Folder.createVm", delegate
            {
               CheckFolder(c, folder, name);
               if (pool == null)
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("pool"));
               host = PlaceIn(c, null, pool, host);
               string vmx = config.Resolve("files.vmPathName") == null ? "" : config.Resolve("files.vmPathName").Text;
               if (vmx.EndsWith("]") || vmx.EndsWith("] ") || !vmx.EndsWith(".vmx"))
                  vmx = vmx.Trim() + " " + name + "/" + name + ".vmx";
               if (DatastoreOf(c, vmx) == null)
                  throw new Fault("vim.fault.FileNotFound", "file", Val.Str(vmx));
               if (FileExists(c, vmx))
                  throw new Fault("vim.fault.FileAlreadyExists", "file", Val.Str(vmx));
               Val info = Val.Data("vim.vm.ConfigInfo", "changeVersion", Val.Time(DateTime.Now), "modified", Val.Time(DateTime.Now),
                  "name", Val.Str(name), "guestFullName", Val.Str(""), "version", Val.Str(config.GetText("version") ?? CurrentVersion),
                  "uuid", Val.Str(""), "template", Val.Bool(false), "guestId", config.Get("guestId") ?? Val.Str("otherGuest"),
                  "files", Val.Data("vim.vm.FileInfo", "vmPathName", Val.Str(vmx), "snapshotDirectory", Val.Str(Directory(vmx)),
                     "suspendDirectory", Val.Str(Directory(vmx)), "logDirectory", Val.Str(Directory(vmx))),
                  "flags", Val.Data("vim.vm.FlagInfo"), "defaultPowerOps", Val.Data("vim.vm.DefaultPowerOpInfo",
                     "powerOffType", Val.Str("preset"), "suspendType", Val.Str("preset"), "resetType", Val.Str("preset"),
                     "defaultPowerOffType", Val.Str("soft"), "defaultSuspendType", Val.Str("hard"), "defaultResetType", Val.Str("soft")),
                  "hardware", Val.Data("vim.vm.VirtualHardware", "numCPU", Val.Int(1), "memoryMB", Val.Int(256),
                     "device", Val.Arr("vim.vm.device.VirtualDevice[]", Items(ConfigOption(c, null).Get("defaultDevice")))));
               MoObject vm = NewVm(c, folder, Val.Data("vim.vm.ConfigInfo", "name", Val.Str(name)), pool, host, false);
               c.Set(vm, "config", Apply(c, vm, info.With("uuid", Val.Str(Guid.NewGuid().ToString())), config.With("files", null), false));
               AddFile(c, vmx, 2048);
               foreach (string extra in new string[] { ".nvram", ".vmsd" })
                  AddFile(c, vmx.Substring(0, vmx.Length - 4) + extra, 1024);
               Refresh(c, vm);
               LinkStorage(c, vm);
               Event(c, s, "VmCreatedEvent", vm, "Created " + name + " on " + Name(host));
               return vm.Ref;
            });
         }

         /// <summary>
         /// clone: a copy of the machine (or template) under a new name, at the spec's location, as a
         /// template or as a machine that may be customized and powered on.
         /// </summary>
         internal static Val Clone(ServerCore c, Session s, MoObject vm, MoObject folder, string name, Val spec)
         {
            return AsTask(c, s, vm, "vim.VirtualMachine.clone", delegate
            {
               CheckFolder(c, folder, name);
               Val location = spec.Get("location") ?? Val.Data("vim.vm.RelocateSpec");
               bool template = spec.GetText("template") == "true";
               MoObject datastore = c.Find(location.Get("datastore")) ?? c.Find(Items(vm.Props.Get("datastore")).Find(d => true));
               MoObject host = c.Find(location.Get("host")), pool = c.Find(location.Get("pool"));
               if (pool == null && !template)
                  pool = host != null ? RootPool(c, ComputeOf(c, host)) : c.Find(vm.Props.Get("resourcePool"));
               if (pool == null && !template)
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("spec.location.pool"));
               host = template && pool == null ? host ?? c.Find(vm.Props.Resolve("runtime.host")) : PlaceIn(c, null, pool, host);
               string ds = "[" + datastore.Props.Resolve("summary.name").Text + "] ";
               string vmx = ds + name + "/" + name + (template ? ".vmtx" : ".vmx");
               if (FileExists(c, vmx))
                  throw new Fault("vim.fault.FileAlreadyExists", "file", Val.Str(vmx));
               Val config = vm.Props.Get("config").With("name", Val.Str(name)).With("annotation", vm.Props.Resolve("config.annotation"))
                  .With("files", Val.Data("vim.vm.FileInfo", "vmPathName", Val.Str(vmx), "snapshotDirectory", Val.Str(Directory(vmx)),
                     "suspendDirectory", Val.Str(Directory(vmx)), "logDirectory", Val.Str(Directory(vmx))));
               // Each disk is copied beside the new configuration file.
               List<Val> devices = new List<Val>();
               foreach (Val device in Items(config.Resolve("hardware.device")))
               {
                  Val d = device;
                  if (device.Type == "vim.vm.device.VirtualDisk" && device.Resolve("backing.fileName") != null)
                  {
                     string file = ds + name + "/" + FileName(device.Resolve("backing.fileName").Text).Replace(Name(vm), name);
                     AddFile(c, file, (long)Number(device.Get("capacityInKB"), 0) * 1024);
                     d = device.With("backing", device.Get("backing").With("fileName", Val.Str(file)).With("datastore", datastore.Ref));
                  }
                  devices.Add(d);
               }
               config = config.With("hardware", config.Get("hardware").With("device", Val.Arr("vim.vm.device.VirtualDevice[]", devices)));
               MoObject clone = NewVm(c, folder, config, pool, host, template);
               if (spec.Get("config") != null)
                  c.Set(clone, "config", Apply(c, clone, clone.Props.Get("config"), spec.Get("config"), false));
               c.Set(clone, "config.tools", vm.Props.Resolve("config.tools"));
               AddFile(c, vmx, 2048);
               LinkStorage(c, clone);
               if (spec.Get("customization") != null)
                  Customized(c, clone, spec.Get("customization"));
               Refresh(c, clone);
               bool fromTemplate = IsTemplate(vm);
               Event(c, s, fromTemplate ? "VmDeployedEvent" : "VmClonedEvent", clone,
                  (fromTemplate ? "Deployed " : "Cloned ") + Name(vm) + " to " + name, fromTemplate ? "srcTemplate" : "sourceVm", VmArgument(vm));
               if (spec.GetText("powerOn") == "true" && !template)
               {
                  SetPowerState(c, clone, "poweredOn");
                  c.LogEvent(s, "vim.event.VmPoweredOnEvent", clone, name + " is powered on");
               }
               return clone.Ref;
            }, true);
         }

         /// <summary>A customization spec applied to a machine: the guest takes the spec's computer name and the fixed address of its first adapter that has one.</summary>
         static void Customized(ServerCore c, MoObject vm, Val spec)
         {
            Val name = spec.Resolve("identity.userData.computerName") ?? spec.Resolve("identity.hostName");
            string host = name == null ? null : name.Get("name") != null ? name.GetText("name") : name.Type == "vim.vm.customization.VirtualMachineNameGenerator" ? Name(vm) : null;
            if (host != null)
               c.Set(vm, "guest", vm.Props.Get("guest").With("hostName", Val.Str(host)));
            Val ip = Items(spec.Get("nicSettingMap")).ConvertAll(m => m.Resolve("adapter.ip")).Find(a => a != null && a.Type == "vim.vm.customization.FixedIp");
            if (ip != null)
               c.Set(vm, "guest", vm.Props.Get("guest").With("ipAddress", ip.Get("ipAddress")));
         }

         /// <summary>
         /// Only the presence of identity and globalIPSettings and the machine's guestId are
         /// checked. The real server's checkCustomizationSpec validates the spec's contents against
         /// the machine, for example its network adapters and guest.
         /// </summary>
         internal static Val CheckCustomization(ServerCore c, MoObject vm, Val spec)
         {
            if (spec == null || spec.Get("identity") == null || spec.Get("globalIPSettings") == null)
               throw new Fault("vim.fault.CustomizationFault");
            if (vm.Props.Resolve("config.guestId") == null)
               throw new Fault("vim.fault.UncustomizableGuest", "uncustomizableGuestOS", Val.Str(""));
            return null;
         }

         internal static Val Customize(ServerCore c, Session s, MoObject vm, Val spec)
         {
            return AsTask(c, s, vm, "vim.VirtualMachine.customize", delegate
            {
               CheckState(vm, "poweredOff");
               CheckCustomization(c, vm, spec);
               Customized(c, vm, spec);
               Event(c, s, "VmMessageEvent", vm, "Customized " + Name(vm));
               return null;
            });
         }

         internal static Val MarkAsTemplate(ServerCore c, Session s, MoObject vm)
         {
            CheckState(vm, "poweredOff");
            Move(c, vm, null, c.Find(vm.Props.Resolve("runtime.host")));
            c.Set(vm, "config.template", Val.Bool(true));
            Refresh(c, vm);
            Event(c, s, "VmMessageEvent", vm, "Marked " + Name(vm) + " as a template");
            return null;
         }

         internal static Val MarkAsVirtualMachine(ServerCore c, Session s, MoObject vm, MoObject pool, MoObject host)
         {
            if (!IsTemplate(vm))
               throw new Fault("vmodl.fault.NotSupported");
            if (pool == null)
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("pool"));
            Move(c, vm, pool, PlaceIn(c, vm, pool, host));
            c.Set(vm, "config.template", Val.Bool(false));
            Refresh(c, vm);
            Event(c, s, "VmMessageEvent", vm, "Marked " + Name(vm) + " as a virtual machine");
            return null;
         }

         /// <summary>Takes a machine out of the inventory (its snapshots too) and out of every list that names it.</summary>
         static void Leave(ServerCore c, MoObject vm)
         {
            List<Val> snapshots = new List<Val>();
            Collect(Items(Tree(vm) == null ? null : Tree(vm).Get("rootSnapshotList")), snapshots);
            foreach (Val snapshot in snapshots)
               c.Remove(c.Find(snapshot));
            c.Remove(vm);
            foreach (MoObject other in new List<MoObject>(c.mById.Values))
               foreach (string prop in new string[] { "childEntity", "vm" })
                  RemoveRef(c, other, prop, vm);
         }

         internal static Val Unregister(ServerCore c, Session s, MoObject vm)
         {
            if (State(vm) == "poweredOn")
               throw InvalidState(vm, "poweredOff");
            Event(c, s, "VmRemovedEvent", vm, "Removed " + Name(vm) + " from the inventory");
            c.mVmsUnregistered[vm.Props.Resolve("summary.config.vmPathName").Text] = vm.Props.Get("config");
            Leave(c, vm);
            return null;
         }

         internal static Val Destroy(ServerCore c, Session s, MoObject vm)
         {
            return AsTask(c, s, vm, "vim.ManagedEntity.destroy", delegate
            {
               if (State(vm) == "poweredOn")
                  throw InvalidState(vm, "poweredOff");
               Event(c, s, "VmRemovedEvent", vm, "Deleted " + Name(vm) + " from disk");
               foreach (string file in Files(c, vm))
                  RemoveFile(c, file);
               string directory = Directory(vm.Props.Resolve("summary.config.vmPathName").Text) + "/";
               foreach (MoObject browser in All(c, "vim.host.DatastoreBrowser"))
                  foreach (Val f in Items(browser.Props.Get("file")))
                     if (f.GetText("path").StartsWith(directory))
                        RemoveFile(c, f.GetText("path"));
               Leave(c, vm);
               return null;
            });
         }

         /// <summary>registerVm: a machine back from its configuration file on a datastore.</summary>
         internal static Val RegisterVm(ServerCore c, Session s, MoObject folder, string path, string name, bool asTemplate, MoObject pool, MoObject host)
         {
            return AsTask(c, s, folder, "vim.Folder.registerVm", delegate
            {
               if (path == null || !FileExists(c, path) || !(path.EndsWith(".vmx") || path.EndsWith(".vmtx")))
                  throw new Fault("vim.fault.NotFound");
               foreach (MoObject other in All(c, "vim.VirtualMachine"))
                  if (other.Props.Resolve("summary.config.vmPathName").Text == path)
                     throw new Fault("vim.fault.AlreadyExists", "name", Val.Str(path));
               Val config;
               if (!c.mVmsUnregistered.TryGetValue(path, out config))
                  config = Val.Data("vim.vm.ConfigInfo", "changeVersion", Val.Time(DateTime.Now), "modified", Val.Time(DateTime.Now),
                     "name", Val.Str(FileName(path).Substring(0, FileName(path).LastIndexOf('.'))), "guestFullName", GuestFullName(c, "otherGuest"),
                     "version", Val.Str(CurrentVersion), "uuid", Val.Str(""), "template", Val.Bool(asTemplate), "guestId", Val.Str("otherGuest"),
                     "files", Val.Data("vim.vm.FileInfo", "vmPathName", Val.Str(path)), "flags", Val.Data("vim.vm.FlagInfo"),
                     "defaultPowerOps", Val.Data("vim.vm.DefaultPowerOpInfo"),
                     "hardware", Val.Data("vim.vm.VirtualHardware", "numCPU", Val.Int(1), "memoryMB", Val.Int(256),
                        "device", Val.Arr("vim.vm.device.VirtualDevice[]", Items(ConfigOption(c, null).Get("defaultDevice")))));
               name = name ?? config.GetText("name");
               CheckFolder(c, folder, name);
               if (!asTemplate && pool == null)
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("pool"));
               if (asTemplate && host == null)
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("host"));
               MoObject vm = NewVm(c, folder, config.With("name", Val.Str(name)), asTemplate ? null : pool, asTemplate ? host : PlaceIn(c, null, pool, host), asTemplate);
               c.mVmsUnregistered.Remove(path);
               Event(c, s, "VmRegisteredEvent", vm, "Registered " + name);
               return vm.Ref;
            });
         }

         #endregion

         #region Environment browsers

         /// <summary>The environment browser of a compute resource, made when first asked for.</summary>
         static MoObject Browser(ServerCore c, MoObject compute)
         {
            MoObject browser = c.Find("envbrowser-" + compute.Moid);
            if (browser == null)
               browser = c.Add("vim.EnvironmentBrowser", "envbrowser-" + compute.Moid, Val.Data(null));
            if (compute.Props.Get("environmentBrowser") == null)
               c.Set(compute, "environmentBrowser", browser.Ref);
            return browser;
         }

         internal static Val EnvironmentBrowser(ServerCore c, MoObject target)
         {
            MoObject compute = target.Type == "vim.VirtualMachine" ? ComputeOf(c, c.Find(target.Props.Resolve("runtime.host"))) : target;
            return compute == null ? null : Browser(c, compute).Ref;
         }

         internal static Val ConfigOptionDescriptors(ServerCore c, MoObject browser)
         {
            MoObject compute = c.Find(browser.Moid.Substring("envbrowser-".Length));
            List<Val> descriptors = new List<Val>();
            foreach (MoObject option in All(c, "standIn.ConfigOption"))
               descriptors.Add(Val.Data("vim.vm.ConfigOptionDescriptor", "key", Val.Str(option.Moid.Substring("configOption-".Length)),
                  "description", option.Props.Resolve("option.description"), "host", compute == null ? null : compute.Props.Get("host")));
            return Val.Arr("vim.vm.ConfigOptionDescriptor[]", descriptors);
         }

         /// <summary>The hardware a machine of a version (the current one when no key) may have, as the inventory describes it.</summary>
         internal static Val ConfigOption(ServerCore c, string key)
         {
            MoObject option = c.Find("configOption-" + (key ?? CurrentVersion));
            if (option == null)
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("key"));
            return option.Props.Get("option");
         }

         /// <summary>What the hosts of a compute resource (or the one host) offer a machine: processors, datastores and networks.</summary>
         internal static Val ConfigTarget(ServerCore c, MoObject browser, MoObject host)
         {
            MoObject compute = c.Find(browser.Moid.Substring("envbrowser-".Length));
            List<MoObject> hosts = host != null ? new List<MoObject> { host } : Items(compute.Props.Get("host")).ConvertAll(h => c.Find(h));
            hosts.RemoveAll(h => h == null || h.Props.Resolve("runtime.connectionState").Text != "connected");
            List<Val> datastores = new List<Val>(), networks = new List<Val>();
            int cpus = 0, cores = 0;
            foreach (MoObject h in hosts)
            {
               cpus = Math.Max(cpus, Number(h.Props.Resolve("summary.hardware.numCpuThreads"), 1));
               cores = Math.Max(cores, Number(h.Props.Resolve("summary.hardware.numCpuCores"), 1));
               foreach (Val d in Items(h.Props.Get("datastore")))
               {
                  MoObject ds = c.Find(d);
                  // Every datastore is offered with a fixed maxFileSize of 256 GB and readWrite
                  // mode. The real server takes these from the datastore's file system and the
                  // host's access to it.
                  if (ds != null && !datastores.Exists(x => x.Resolve("datastore.datastore").Moid == ds.Moid))
                     datastores.Add(Val.Data("vim.vm.DatastoreInfo", "name", ds.Props.Resolve("summary.name"), "datastore", ds.Props.Get("summary"),
                        "capability", ds.Props.Get("capability") ?? Val.Data("vim.Datastore.Capability", "directoryHierarchySupported", Val.Bool(true),
                           "rawDiskMappingsSupported", Val.Bool(false), "perFileThinProvisioningSupported", Val.Bool(false)),
                        "maxFileSize", Long(256L * 1024 * 1024 * 1024), "mode", Val.Str("readWrite")));
               }
               foreach (Val n in Items(h.Props.Get("network")))
               {
                  MoObject net = c.Find(n);
                  if (net != null && !networks.Exists(x => x.GetText("name") == Name(net)))
                     networks.Add(Val.Data("vim.vm.NetworkInfo", "name", net.Props.Get("name"), "network", net.Props.Get("summary")));
               }
            }
            // numNumaNodes is always 0, and maxMemMBOptimalPerf is a fixed 3600 whenever any
            // connected host is left. The real server derives both from the hosts' hardware.
            return Val.Data("vim.vm.ConfigTarget", "numCpus", Val.Int(Math.Max(cpus, 1)), "numCpuCores", Val.Int(Math.Max(cores, 1)), "numNumaNodes", Val.Int(0),
               "datastore", Val.Arr("vim.vm.DatastoreInfo[]", datastores), "network", Val.Arr("vim.vm.NetworkInfo[]", networks),
               "maxMemMBOptimalPerf", Val.Int(hosts.Count == 0 ? 0 : 3600),
               "autoVmotion", Val.Bool(compute != null && compute.Props.Resolve("configuration.drsConfig.enabled") != null
                  && compute.Props.Resolve("configuration.drsConfig.enabled").Text == "true"));
         }

         #endregion

         #region Customization specifications

         internal static int SpecIndex(MoObject manager, string name)
         {
            return Items(manager.Props.Get("info")).FindIndex(i => i.GetText("name") == name);
         }

         static List<Val> Specs(MoObject manager) { return new List<Val>(Items(manager.Props.Get("spec"))); }

         internal static Val GetSpec(MoObject manager, string name)
         {
            int at = SpecIndex(manager, name);
            if (at < 0)
               throw new Fault("vim.fault.NotFound");
            return Val.Data("vim.CustomizationSpecItem", "info", manager.Props.Get("info").Items[at], "spec", Specs(manager)[at]);
         }

         /// <summary>create (a new name) or overwrite (an existing one, whose change version must match).</summary>
         internal static Val SaveSpec(ServerCore c, MoObject manager, Val item, bool overwrite)
         {
            Val info = item.Get("info");
            int at = SpecIndex(manager, info.GetText("name"));
            if (overwrite ? at < 0 : at >= 0)
               throw overwrite ? new Fault("vim.fault.NotFound") : new Fault("vim.fault.AlreadyExists", "name", info.Get("name"));
            if (overwrite && info.Get("changeVersion") != null && info.GetText("changeVersion") != manager.Props.Get("info").Items[at].GetText("changeVersion"))
               throw new Fault("vim.fault.ConcurrentAccess");
            info = info.With("changeVersion", Val.Str(c.NewKey().ToString(CultureInfo.InvariantCulture))).With("lastUpdateTime", Val.Time(DateTime.Now));
            List<Val> infos = new List<Val>(Items(manager.Props.Get("info"))), specs = Specs(manager);
            if (at < 0)
            {
               infos.Add(info);
               specs.Add(item.Get("spec"));
            }
            else
            {
               infos[at] = info;
               specs[at] = item.Get("spec");
            }
            c.Set(manager, "info", Val.Arr("vim.CustomizationSpecInfo[]", infos));
            c.Set(manager, "spec", Val.Arr("vim.vm.customization.Specification[]", specs));
            return null;
         }

         internal static Val DeleteSpec(ServerCore c, MoObject manager, string name)
         {
            int at = SpecIndex(manager, name);
            if (at < 0)
               throw new Fault("vim.fault.NotFound");
            List<Val> infos = new List<Val>(Items(manager.Props.Get("info"))), specs = Specs(manager);
            infos.RemoveAt(at);
            specs.RemoveAt(at);
            c.Set(manager, "info", Val.Arr("vim.CustomizationSpecInfo[]", infos));
            c.Set(manager, "spec", Val.Arr("vim.vm.customization.Specification[]", specs));
            return null;
         }

         /// <summary>Windows guests are customized with the system preparation tool, which the stand-in does not hold.</summary>
         internal static Val CheckResources(string guestOs)
         {
            if (guestOs != null && guestOs.StartsWith("win"))
               throw new Fault("vim.fault.MissingWindowsCustResources");
            return null;
         }

         #endregion

         #region Datastore files

         /// <summary>"[storage1] vm1/vm1.vmx" -> "[storage1] vm1"</summary>
         static string Directory(string path)
         {
            int slash = path.LastIndexOf('/');
            return slash < 0 ? path.Substring(0, path.IndexOf(']') + 1) : path.Substring(0, slash);
         }

         static string FileName(string path)
         {
            int slash = Math.Max(path.LastIndexOf('/'), path.IndexOf(']') + 1);
            return path.Substring(slash + 1 < path.Length && path[slash] == ' ' ? slash + 1 : slash).TrimStart(' ', '/');
         }

         static MoObject DatastoreOf(ServerCore c, string path)
         {
            Match m = Regex.Match(path ?? "", "^\\[([^\\]]*)\\]");
            return m.Success ? All(c, "vim.Datastore").Find(d => d.Props.Resolve("summary.name").Text == m.Groups[1].Value) : null;
         }

         /// <summary>The datastore browser of a datastore (it keeps the datastore's files), made when first needed.</summary>
         static MoObject DatastoreBrowser(ServerCore c, MoObject datastore)
         {
            MoObject browser = c.Find(datastore.Props.Get("browser"));
            if (browser == null)
            {
               browser = c.Add("vim.host.DatastoreBrowser", "datastoreBrowser-" + datastore.Moid, Val.Data(null,
                  "datastore", Val.Arr(MoArray, new Val[] { datastore.Ref }), "file", Val.Arr("vim.host.DatastoreBrowser.FileInfo[]", new Val[0])));
               c.Set(datastore, "browser", browser.Ref);
            }
            return browser;
         }

         /// <summary>The files of a machine: its configuration, its disks and the files beside them.</summary>
         static List<string> Files(ServerCore c, MoObject vm)
         {
            List<string> files = new List<string>();
            if (vm.Props.Resolve("summary.config.vmPathName") == null)
               return files;
            string vmx = vm.Props.Resolve("summary.config.vmPathName").Text;
            files.Add(vmx);
            foreach (Val device in Items(vm.Props.Resolve("config.hardware.device")))
               if (device.Type == "vim.vm.device.VirtualDisk" && device.Resolve("backing.fileName") != null)
                  files.Add(device.Resolve("backing.fileName").Text);
            if (vmx.EndsWith(".vmx"))
               foreach (string extra in new string[] { ".nvram", ".vmsd" })
                  files.Add(vmx.Substring(0, vmx.Length - 4) + extra);
            return files;
         }

         static long FileSize(MoObject vm, string file)
         {
            foreach (Val device in Items(vm.Props.Resolve("config.hardware.device")))
               if (device.Resolve("backing.fileName") != null && device.Resolve("backing.fileName").Text == file)
                  return Number(device.Get("capacityInKB"), 0) * 1024L;
            return 2048;
         }

         static bool FileExists(ServerCore c, string path)
         {
            MoObject datastore = DatastoreOf(c, path);
            return datastore != null && Items(DatastoreBrowser(c, datastore).Props.Get("file")).Exists(f => f.GetText("path") == path);
         }

         static void AddFile(ServerCore c, string path, long size)
         {
            MoObject datastore = DatastoreOf(c, path);
            if (datastore == null || FileExists(c, path))
               return;
            MoObject browser = DatastoreBrowser(c, datastore);
            List<Val> files = new List<Val>(Items(browser.Props.Get("file")));
            files.Add(Val.Data("vim.host.DatastoreBrowser.FileInfo", "path", Val.Str(path), "fileSize", Long(size), "modification", Val.Time(DateTime.Now)));
            c.Set(browser, "file", Val.Arr("vim.host.DatastoreBrowser.FileInfo[]", files));
            SetFreeSpace(c, datastore, -size);
         }

         static void RemoveFile(ServerCore c, string path)
         {
            MoObject datastore = DatastoreOf(c, path);
            if (datastore == null)
               return;
            MoObject browser = DatastoreBrowser(c, datastore);
            List<Val> files = new List<Val>(Items(browser.Props.Get("file")));
            Val gone = files.Find(f => f.GetText("path") == path);
            if (gone == null)
               return;
            files.Remove(gone);
            c.Set(browser, "file", Val.Arr("vim.host.DatastoreBrowser.FileInfo[]", files));
            SetFreeSpace(c, datastore, long.Parse(gone.GetText("fileSize"), CultureInfo.InvariantCulture));
         }

         static void SetFreeSpace(ServerCore c, MoObject datastore, long change)
         {
            long free;
            if (long.TryParse(datastore.Props.Resolve("summary.freeSpace").Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out free))
               c.Set(datastore, "summary.freeSpace", Long(free + change));
         }

         /// <summary>Moves a machine's files to another datastore; its disks point there.</summary>
         static void MoveFiles(ServerCore c, MoObject vm, MoObject datastore)
         {
            string to = "[" + datastore.Props.Resolve("summary.name").Text + "]";
            Func<string, string> moved = p => to + p.Substring(p.IndexOf(']') + 1);
            foreach (string file in Files(c, vm))
            {
               RemoveFile(c, file);
               AddFile(c, moved(file), FileSize(vm, file));
            }
            Val config = vm.Props.Get("config");
            List<Val> devices = Items(config.Resolve("hardware.device")).ConvertAll(d => d.Type != "vim.vm.device.VirtualDisk" || d.Resolve("backing.fileName") == null ? d
               : d.With("backing", d.Get("backing").With("fileName", Val.Str(moved(d.Resolve("backing.fileName").Text))).With("datastore", datastore.Ref)));
            Val files = config.Get("files");
            foreach (string f in new string[] { "vmPathName", "snapshotDirectory", "suspendDirectory", "logDirectory" })
               if (files.Get(f) != null)
                  files = files.With(f, Val.Str(moved(files.GetText(f))));
            c.Set(vm, "config", config.With("files", files).With("hardware", config.Get("hardware").With("device", Val.Arr("vim.vm.device.VirtualDevice[]", devices))));
            Refresh(c, vm);
         }

         /// <summary>The type of file the browser reports for a path, by its extension; null when a query rules it out.</summary>
         static string FileType(string path, List<Val> queries)
         {
            string ext = path.Substring(path.LastIndexOf('.') + 1).ToLowerInvariant();
            string type = ext == "vmx" ? "VmConfig" : ext == "vmtx" ? "TemplateVmConfig" : ext == "vmdk" ? "VmDisk" : ext == "iso" ? "IsoImage"
               : ext == "flp" ? "FloppyImage" : ext == "log" ? "VmLog" : ext == "nvram" ? "VmNvram" : ext == "vmsn" ? "VmSnapshot" : null;
            if (queries.Count == 0)
               return type ?? "";
            return type != null && queries.Exists(q => q.Type == "vim.host.DatastoreBrowser." + type + "Query") ? type : null;
         }

         /// <summary>search (one folder) or searchSubFolders (it and every folder below), as a task whose result lists the matches.</summary>
         internal static Val Search(ServerCore c, Session s, MoObject browser, string datastorePath, Val spec, bool subFolders)
         {
            MoObject datastore = DatastoreOf(c, datastorePath);
            MoObject task = c.StartTask(s, datastore ?? browser, subFolders ? "vim.host.DatastoreBrowser.searchSubFolders" : "vim.host.DatastoreBrowser.search");
            if (datastore == null || DatastoreBrowser(c, datastore) != browser)
            {
               c.EndTask(task, Val.Data("vim.fault.InvalidDatastore", "name", Val.Str(datastorePath ?? "")));
               return task.Ref;
            }
            string root = datastorePath.Trim().TrimEnd('/');
            List<Val> queries = Items(spec == null ? null : spec.Get("query"));
            bool insensitive = spec != null && spec.GetText("searchCaseInsensitive") == "true";
            List<Regex> patterns = Items(spec == null ? null : spec.Get("matchPattern")).ConvertAll(p => new Regex("^" + Regex.Escape(p.Text).Replace("\\*", ".*").Replace("\\?", ".") + "$",
               insensitive ? RegexOptions.IgnoreCase : RegexOptions.None));
            // Every folder that holds a file, from the datastore's root down.
            SortedDictionary<string, List<Val>> folders = new SortedDictionary<string, List<Val>>(StringComparer.Ordinal);
            string top = "[" + datastore.Props.Resolve("summary.name").Text + "]";
            folders[top] = new List<Val>();
            foreach (Val f in Items(browser.Props.Get("file")))
               for (string dir = Directory(f.GetText("path")); !folders.ContainsKey(dir); dir = Directory(dir))
                  folders[dir] = new List<Val>();
            foreach (Val f in Items(browser.Props.Get("file")))
               folders[Directory(f.GetText("path"))].Add(f);
            if (!folders.ContainsKey(root))
            {
               c.EndTask(task, Val.Data("vim.fault.FileNotFound", "file", Val.Str(datastorePath)));
               return task.Ref;
            }
            List<Val> results = new List<Val>();
            foreach (KeyValuePair<string, List<Val>> folder in folders)
            {
               if (folder.Key != root && !(subFolders && folder.Key.StartsWith(root == top ? top + " " : root + "/")))
                  continue;
               List<Val> found = new List<Val>();
               bool folderQuery = queries.Count == 0 || queries.Exists(q => q.Type == "vim.host.DatastoreBrowser.FolderQuery");
               foreach (string sub in folders.Keys)
                  if (folderQuery && sub != folder.Key && Directory(sub) == folder.Key && (patterns.Count == 0 || patterns.Exists(p => p.IsMatch(FileName(sub)))))
                     found.Add(Val.Data("vim.host.DatastoreBrowser.FolderInfo", "path", Val.Str(FileName(sub))));
               foreach (Val f in folder.Value)
               {
                  string type = FileType(f.GetText("path"), queries), name = FileName(f.GetText("path"));
                  if (type == null || (patterns.Count > 0 && !patterns.Exists(p => p.IsMatch(name))))
                     continue;
                  Val info = Val.Data("vim.host.DatastoreBrowser." + (type == "" ? "File" : type) + "Info", "path", Val.Str(name));
                  if (spec == null || spec.Resolve("details.fileSize") == null || spec.Resolve("details.fileSize").Text == "true")
                     info = info.With("fileSize", f.Get("fileSize"));
                  if (spec == null || spec.Resolve("details.modification") == null || spec.Resolve("details.modification").Text == "true")
                     info = info.With("modification", f.Get("modification"));
                  // Every disk reports hardwareVersion 4, and its capacity is taken from the
                  // recorded file size. The real server reads both from the disk file itself.
                  if (type == "VmDisk")
                     info = info.With("capacityKb", Long(long.Parse(f.GetText("fileSize"), CultureInfo.InvariantCulture) / 1024)).With("hardwareVersion", Val.Int(4));
                  found.Add(info);
               }
               results.Add(Val.Data("vim.host.DatastoreBrowser.SearchResults", "datastore", datastore.Ref, "folderPath", Val.Str(folder.Key == top ? top + " " : folder.Key + "/"),
                  "file", Val.Arr("vim.host.DatastoreBrowser.FileInfo[]", found)));
            }
            c.Set(task, "info.result", subFolders ? Val.Arr("vim.host.DatastoreBrowser.SearchResults[]", results) : results[0]);
            c.EndTask(task, null);
            return task.Ref;
         }

         internal static Val DeleteFile(ServerCore c, MoObject browser, string path)
         {
            if (!FileExists(c, path))
               throw new Fault("vim.fault.FileNotFound", "file", Val.Str(path ?? ""));
            foreach (MoObject vm in All(c, "vim.VirtualMachine"))
               if (Files(c, vm).Contains(path))
                  throw new Fault("vim.fault.FileLocked", "file", Val.Str(path));
            RemoveFile(c, path);
            return null;
         }

         #endregion
      }
   }
}
