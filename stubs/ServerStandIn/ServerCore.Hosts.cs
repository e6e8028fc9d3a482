// Stands in for the management server: the methods of hosts, clusters and resource pools
// (create a cluster and change its settings, load balancing recommendations and migrations, add,
// connect, disconnect and remove hosts, maintenance mode, shutdown and reboot, the HA agent,
// resource pools and their allocations).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ServerStandIn
{
   public partial class ServerCore
   {
      static readonly bool mHostsMethods =
         Register("vim.Folder.createCluster", (c, s, t, a) => HostsArea.CreateCluster(c, s, t, Text(a, "name"), HostsArea.Arg(a, "spec")))
         && Register("vim.Folder.addStandaloneHost", (c, s, t, a) => HostsArea.AddHost(c, s, t, HostsArea.Arg(a, "spec"), null, "vim.Folder.addStandaloneHost"))
         && Register("vim.ClusterComputeResource.addHost", (c, s, t, a) => HostsArea.AddHost(c, s, t, HostsArea.Arg(a, "spec"), c.Find(HostsArea.Arg(a, "resourcePool")), "vim.ClusterComputeResource.addHost"))
         && Register("vim.ClusterComputeResource.moveHostInto", (c, s, t, a) => HostsArea.MoveHostInto(c, s, t, c.Find(HostsArea.Arg(a, "host")), c.Find(HostsArea.Arg(a, "resourcePool"))))
         && Register("vim.ClusterComputeResource.moveInto", (c, s, t, a) => HostsArea.MoveInto(c, s, t, HostsArea.Arg(a, "host")))
         && Register("vim.ClusterComputeResource.reconfigure", (c, s, t, a) => HostsArea.ReconfigureCluster(c, s, t, HostsArea.Arg(a, "spec"), Text(a, "modify") == "true"))
         && Register("vim.ClusterComputeResource.applyRecommendation", (c, s, t, a) => HostsArea.ApplyRecommendation(c, s, t, Text(a, "key")))
         && Register("vim.ClusterComputeResource.recommendHostsForVm", (c, s, t, a) => HostsArea.RecommendHostsForVm(c, t))
         && Register("vim.Datacenter.queryConnectionInfo", (c, s, t, a) => HostsArea.QueryConnectionInfo(c, Text(a, "hostname"), Text(a, "username"), Text(a, "password")))
         && Register("vim.HostSystem.reconnect", (c, s, t, a) => HostsArea.Reconnect(c, s, t, HostsArea.Arg(a, "cnxSpec")))
         && Register("vim.HostSystem.disconnect", (c, s, t, a) => HostsArea.Disconnect(c, s, t))
         && Register("vim.HostSystem.enterMaintenanceMode", (c, s, t, a) => HostsArea.EnterMaintenanceMode(c, s, t))
         && Register("vim.HostSystem.exitMaintenanceMode", (c, s, t, a) => HostsArea.ExitMaintenanceMode(c, s, t))
         && Register("vim.HostSystem.reboot", (c, s, t, a) => HostsArea.Shutdown(c, s, t, Text(a, "force") == "true", true))
         && Register("vim.HostSystem.shutdown", (c, s, t, a) => HostsArea.Shutdown(c, s, t, Text(a, "force") == "true", false))
         && Register("vim.HostSystem.reconfigureDAS", (c, s, t, a) => HostsArea.ReconfigureDas(c, s, t))
         && Register("vim.HostSystem.destroy", (c, s, t, a) => HostsArea.Destroy(c, s, t))
         && Register("vim.ComputeResource.destroy", (c, s, t, a) => HostsArea.Destroy(c, s, t))
         && Register("vim.ClusterComputeResource.destroy", (c, s, t, a) => HostsArea.Destroy(c, s, t))
         && Register("vim.host.StorageSystem.upgradeVmLayout", (c, s, t, a) => HostsArea.UpgradeVmLayout(c, s, t))
         && Register("vim.event.EventManager.logUserEvent", (c, s, t, a) => HostsArea.LogUserEvent(c, s, c.Find(HostsArea.Arg(a, "entity")), Text(a, "msg")))
         && Register("vim.ResourcePool.createResourcePool", (c, s, t, a) => HostsArea.CreateResourcePool(c, s, t, Text(a, "name"), HostsArea.Arg(a, "spec")))
         && Register("vim.ResourcePool.updateConfig", (c, s, t, a) => HostsArea.UpdateConfig(c, s, t, Text(a, "name"), HostsArea.Arg(a, "config")))
         && Register("vim.ResourcePool.updateChildResourceConfiguration", (c, s, t, a) => HostsArea.UpdateChildren(c, s, t, HostsArea.Arg(a, "spec")))
         && Register("vim.ResourcePool.destroy", (c, s, t, a) => HostsArea.DestroyPool(c, s, t))
         && OnLoad(HostsArea.Loaded);

      /// <summary>Hosts entering maintenance mode, by moid: the task that waits for their virtual machines to leave.</summary>
      Dictionary<string, MoObject> mHostsPendingMaintenance = new Dictionary<string, MoObject>();

      static class HostsArea
      {
         const long MB = 1024 * 1024;

         internal static Val Arg(Dictionary<string, Val> args, string name)
         {
            Val v;
            return args.TryGetValue(name, out v) ? v : null;
         }

         static List<Val> Items(Val array) { return array == null || array.Items == null ? new List<Val>() : array.Items; }

         static Val Long(long l) { return Val.Prim("long", l.ToString(CultureInfo.InvariantCulture)); }

         static long Number(Val v, string path, long otherwise)
         {
            Val n = v == null ? null : v.Resolve(path);
            long l;
            return n != null && long.TryParse(n.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out l) ? l : otherwise;
         }

         static bool Flag(Val v, string path) { return v != null && v.Resolve(path) != null && v.Resolve(path).Text == "true"; }

         static void Append(ServerCore c, MoObject mo, string prop, Val item)
         {
            Val old = mo.Props.Get(prop);
            List<Val> items = new List<Val>(Items(old));
            items.Add(item);
            c.Set(mo, prop, Val.Arr(old == null ? "ManagedObjectReference[]" : old.Type, items));
         }

         static void RemoveRef(ServerCore c, MoObject mo, string prop, MoObject gone)
         {
            Val old = mo == null ? null : mo.Props.Get(prop);
            if (old == null || old.Items == null)
               return;
            c.Set(mo, prop, Val.Arr(old.Type, Items(old).FindAll(v => v.Moid != gone.Moid)));
         }

         static List<MoObject> Objects(ServerCore c, Val array)
         {
            List<MoObject> found = new List<MoObject>();
            foreach (Val v in Items(array))
            {
               MoObject mo = c.Find(v);
               if (mo != null)
                  found.Add(mo);
            }
            return found;
         }

         /// <summary>An id for a new object that no object of the inventory has yet.</summary>
         static string NewMoid(ServerCore c, string prefix)
         {
            string moid;
            do
               moid = prefix + c.NewKey();
            while (c.Find(moid) != null);
            return moid;
         }

         static string Name(MoObject mo) { return mo.Props.GetText("name"); }

         /// <summary>Runs the work of a method as a task of the entity; a fault ends the task in error.</summary>
         static Val AsTask(ServerCore c, Session s, MoObject entity, string method, Action work)
         {
            // The work runs to its end before the task reference is returned, so callers only ever
            // see a finished task. On a real server the call returns while the task is still
            // queued or running, and its state is watched until it completes.
            MoObject task = c.StartTask(s, entity, method);
            try
            {
               work();
            }
            catch (Fault f)
            {
               c.EndTask(task, f.Data);
               return task.Ref;
            }
            c.EndTask(task, null);
            return task.Ref;
         }

         static void CheckName(MoObject parent, string prop, string name, ServerCore c)
         {
            if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
               throw new Fault("vim.fault.InvalidName", "name", Val.Str(name ?? ""));
            foreach (MoObject sibling in Objects(c, parent.Props.Get(prop)))
               if (Name(sibling) == name)
                  throw new Fault("vim.fault.DuplicateName", "name", Val.Str(name), "object", sibling.Ref);
         }

         /// <summary>Once the inventory is read: the methods each host's state disables, and the capacity of each compute resource.</summary>
         internal static void Loaded(ServerCore c)
         {
            foreach (MoObject mo in new List<MoObject>(c.mById.Values))
               if (mo.Type == "vim.HostSystem")
                  SetHostState(c, mo, mo.Props.Resolve("runtime.connectionState").Text, Flag(mo.Props, "runtime.inMaintenanceMode"));
            foreach (MoObject mo in new List<MoObject>(c.mById.Values))
               Recompute(c, null, mo);
         }

         #region Hosts

         static Val Product()
         {
            return Val.Data("vim.AboutInfo", "name", Val.Str("Host Agent Stand-in"), "fullName", Val.Str("Host Agent Stand-in 3.0.0 build-1"),
               "vendor", Val.Str("Stand-in"), "version", Val.Str("3.0.0"), "build", Val.Str("1"), "osType", Val.Str("linux-x86"),
               "productLineId", Val.Str("host"), "apiType", Val.Str("HostAgent"), "apiVersion", Val.Str("2.0.0"));
         }

         static Val Hardware()
         {
            // Every host gets the same fixed hardware: 4096 MB of memory, two 2000 MHz cores and a
            // fresh random uuid. This happens whatever machine the host name names, whereas a real
            // host reports its own hardware.
            return Val.Data("vim.host.Summary.HardwareSummary", "vendor", Val.Str("Stand-in"), "model", Val.Str("Stand-in host"),
               "uuid", Val.Str(Guid.NewGuid().ToString()), "memorySize", Long(4096 * MB), "cpuModel", Val.Str("Stand-in CPU"),
               "cpuMhz", Val.Int(2000), "numCpuPkgs", Val.Prim("short", "2"), "numCpuCores", Val.Prim("short", "2"),
               "numCpuThreads", Val.Prim("short", "2"), "numNics", Val.Int(2), "numHBAs", Val.Int(1));
         }

         static Val Runtime(string state, bool maintenance)
         {
            return Val.Data("vim.host.RuntimeInfo", "connectionState", Val.Prim("vim.HostSystem.ConnectionState", state),
               "inMaintenanceMode", Val.Bool(maintenance), "bootTime", Val.Time(DateTime.Now));
         }

         /// <summary>The host summary a connection finds at a host name (the host agent the stand-in plays).</summary>
         static Val HostSummary(string name, int port, Val host)
         {
            return Val.Data("vim.host.Summary", "host", host, "hardware", Hardware(), "runtime", Runtime("connected", false),
               "config", Val.Data("vim.host.Summary.ConfigSummary", "name", Val.Str(name), "port", Val.Int(port), "product", Product(),
                  "vmotionEnabled", Val.Bool(false)),
               "overallStatus", Val.Prim("vim.ManagedEntity.Status", "green"), "rebootRequired", Val.Bool(false));
         }

         static MoObject FindHost(ServerCore c, string name)
         {
            foreach (MoObject mo in new List<MoObject>(c.mById.Values))
               if (mo.Type == "vim.HostSystem" && (Name(mo) == name || mo.Props.Resolve("summary.config.name") != null && mo.Props.Resolve("summary.config.name").Text == name))
                  return mo;
            return null;
         }

         /// <summary>The checks a connection to a host makes: a name, the credentials, and that no server manages it yet.</summary>
         static void CheckConnect(ServerCore c, string hostname, string username, string password)
         {
            if (string.IsNullOrEmpty(hostname))
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("hostname"));
            if (string.IsNullOrEmpty(password))
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("password"));
            if (!c.CheckAccount(username, password))
               throw new Fault("vim.fault.InvalidLogin");
            if (FindHost(c, hostname) != null)
               throw new Fault("vim.fault.AlreadyConnected", "name", Val.Str(hostname));
         }

         internal static Val QueryConnectionInfo(ServerCore c, string hostname, string username, string password)
         {
            CheckConnect(c, hostname, username, password);
            // Nothing at the host name is contacted. The answer is built here and always gives
            // port 902, no virtual machines and cluster support. A real server reaches the host
            // agent and reports what it finds there.
            return Val.Data("vim.host.ConnectInfo", "host", HostSummary(hostname, 902, null), "vm", Val.Arr("vim.vm.Summary[]", new Val[0]),
               "vimAccountNameRequired", Val.Bool(false), "clusterSupported", Val.Bool(true));
         }

         /// <summary>
         /// The methods (by qualified wire name) a host's state disables: all but reconnect and
         /// destroy when it is not connected; the maintenance mode it is in; destroy of a host that
         /// runs in a cluster.
         /// </summary>
         static string[] DisabledMethods(string state, bool maintenance, bool clustered)
         {
            if (state != "connected")
               return new string[] { "vim.HostSystem.disconnect", "vim.HostSystem.enterMaintenanceMode", "vim.HostSystem.exitMaintenanceMode",
                  "vim.HostSystem.reboot", "vim.HostSystem.shutdown" };
            if (clustered && !maintenance)
               return new string[] { "vim.HostSystem.exitMaintenanceMode", "vim.ManagedEntity.destroy" };
            return new string[] { maintenance ? "vim.HostSystem.enterMaintenanceMode" : "vim.HostSystem.exitMaintenanceMode" };
         }

         /// <summary>
         /// Sets the connection and maintenance state of a host and the methods that state disables,
         /// and the HA agent's reconfiguration outside a cluster.
         /// </summary>
         static void SetHostState(ServerCore c, MoObject host, string state, bool maintenance)
         {
            Val runtime = host.Props.Get("runtime") ?? Runtime(state, maintenance);
            runtime = runtime.With("connectionState", Val.Prim("vim.HostSystem.ConnectionState", state)).With("inMaintenanceMode", Val.Bool(maintenance));
            c.Set(host, "runtime", runtime);
            c.Set(host, "summary.runtime", runtime);
            // The host's status follows its connection state alone: green when connected, gray
            // otherwise. A real server also weighs the host's health and alarms when it sets this
            // status.
            Val status = Val.Prim("vim.ManagedEntity.Status", state == "connected" ? "green" : "gray");
            c.Set(host, "overallStatus", status);
            c.Set(host, "summary.overallStatus", status);
            List<Val> disabled = new List<Val>();
            MoObject parent = c.Find(host.Props.Get("parent"));
            bool clustered = parent != null && parent.Type == "vim.ClusterComputeResource";
            foreach (string m in DisabledMethods(state, maintenance, clustered))
               disabled.Add(Val.Prim("vmodl.MethodName", m));
            // The HA agent belongs to a cluster's hosts.
            if (!clustered)
               disabled.Add(Val.Prim("vmodl.MethodName", "vim.HostSystem.reconfigureDAS"));
            c.Set(host, "disabledMethod", Val.Arr("vmodl.MethodName[]", disabled));
         }

         static bool Effective(MoObject host)
         {
            return host.Props.Resolve("runtime.connectionState").Text == "connected" && !Flag(host.Props, "runtime.inMaintenanceMode");
         }

         static MoObject NewPool(ServerCore c, string name, MoObject parent, MoObject owner, Val spec)
         {
            string moid = NewMoid(c, "resgroup-");
            Val config = Val.Data("vim.ResourceConfigSpec", "entity", Val.Mo("vim.ResourcePool", moid),
               "cpuAllocation", spec == null ? null : spec.Get("cpuAllocation"), "memoryAllocation", spec == null ? null : spec.Get("memoryAllocation"));
            return c.Add("vim.ResourcePool", moid, Val.Data(null, "name", Val.Str(name), "parent", parent.Ref,
               "overallStatus", Val.Prim("vim.ManagedEntity.Status", "green"), "owner", owner.Ref, "config", config,
               "resourcePool", Val.Arr("ManagedObjectReference[]", new Val[0]), "vm", Val.Arr("ManagedObjectReference[]", new Val[0])));
         }

         /// <summary>
         /// addStandaloneHost on a host folder (a new compute resource with its root pool) or
         /// addHost on a cluster (into the given pool, else the cluster's root pool).
         /// </summary>
         internal static Val AddHost(ServerCore c, Session s, MoObject target, Val spec, MoObject pool, string method)
         {
            bool cluster = target.Type == "vim.ClusterComputeResource";
            if (!cluster && Items(target.Props.Get("childType")).Find(t => t.Text == "vim.ComputeResource") == null)
               throw new Fault("vim.fault.InvalidFolder", "target", target.Ref);
            string name = spec.GetText("hostName");
            return AsTask(c, s, target, method, delegate
            {
               CheckConnect(c, name, spec.GetText("userName"), spec.GetText("password"));
               MoObject compute = target;
               string hostMoid = NewMoid(c, "host-");
               if (!cluster)
               {
                  compute = c.Add("vim.ComputeResource", NewMoid(c, "domain-s"), Val.Data(null, "name", Val.Str(name), "parent", target.Ref,
                     "overallStatus", Val.Prim("vim.ManagedEntity.Status", "green"), "host", Val.Arr("ManagedObjectReference[]", new Val[0]),
                     "datastore", Val.Arr("ManagedObjectReference[]", new Val[0]), "network", Val.Arr("ManagedObjectReference[]", new Val[0])));
                  c.Set(compute, "resourcePool", NewPool(c, "Resources", compute, compute, null).Ref);
               }
               MoObject host = c.Add("vim.HostSystem", hostMoid, Val.Data(null, "name", Val.Str(name), "parent", compute.Ref,
                  "summary", HostSummary(name, (int)Number(spec, "port", 902), Val.Mo("vim.HostSystem", hostMoid)),
                  "capability", Capability(), "vm", Val.Arr("ManagedObjectReference[]", new Val[0]),
                  "datastore", Val.Arr("ManagedObjectReference[]", new Val[0]), "network", Val.Arr("ManagedObjectReference[]", new Val[0])));
               SetHostState(c, host, "connected", false);
               Append(c, compute, "host", host.Ref);
               if (!cluster)
                  Append(c, target, "childEntity", compute.Ref);
               HostConfigArea.Configure(c, host);
               c.LogEvent(s, "vim.event.HostAddedEvent", host, "Added host " + name + " to " + Name(target));
               Recompute(c, s, compute);
            });
         }

         static Val Capability()
         {
            Val cap = Val.Data("vim.host.Capability");
            foreach (string f in new string[] { "recursiveResourcePoolsSupported", "rebootSupported", "shutdownSupported", "vmotionSupported",
               "sanSupported", "nfsSupported", "iscsiSupported", "vlanTaggingSupported", "nicTeamingSupported", "highGuestMemSupported",
               "maintenanceModeSupported", "suspendedRelocateSupported" })
               cap = cap.With(f, Val.Bool(true));
            return cap.With("maxSupportedVMs", Val.Int(64)).With("datastorePrincipalSupported", Val.Bool(false));
         }

         /// <summary>moveHostInto: a host with its virtual machines from its compute resource into a cluster (into the given pool).</summary>
         internal static Val MoveHostInto(ServerCore c, Session s, MoObject cluster, MoObject host, MoObject pool)
         {
            if (host == null || host.Type != "vim.HostSystem")
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("host"));
            return AsTask(c, s, cluster, "vim.ClusterComputeResource.moveHostInto", delegate { MoveHost(c, s, cluster, host, pool); });
         }

         /// <summary>moveInto of a cluster (a drop on it): each host as moveHostInto without a pool.</summary>
         internal static Val MoveInto(ServerCore c, Session s, MoObject cluster, Val hosts)
         {
            return AsTask(c, s, cluster, "vim.ClusterComputeResource.moveInto", delegate
            {
               foreach (Val reference in Items(hosts))
               {
                  MoObject host = c.Find(reference);
                  if (host == null || host.Type != "vim.HostSystem")
                     throw new Fault("vmodl.fault.NotSupported");
                  MoveHost(c, s, cluster, host, null);
               }
            });
         }

         static void MoveHost(ServerCore c, Session s, MoObject cluster, MoObject host, MoObject pool)
         {
            MoObject from = c.Find(host.Props.Get("parent"));
            if (from == cluster)
               throw new Fault("vim.fault.DuplicateName", "name", Val.Str(Name(host)), "object", host.Ref);
            MoObject target = pool ?? c.Find(cluster.Props.Get("resourcePool"));
            if (from.Type == "vim.ClusterComputeResource")
            {
               foreach (MoObject vm in Objects(c, host.Props.Get("vm")))
                  MoveVm(c, vm, target);
               RemoveRef(c, from, "host", host);
            }
            else
            {
               // A standalone host brings its whole resource tree.
               MoObject root = c.Find(from.Props.Get("resourcePool"));
               foreach (MoObject child in Objects(c, root.Props.Get("resourcePool")))
               {
                  c.Set(child, "parent", target.Ref);
                  Append(c, target, "resourcePool", child.Ref);
                  foreach (MoObject sub in Pools(c, child))
                     c.Set(sub, "owner", cluster.Ref);
               }
               foreach (MoObject vm in Objects(c, root.Props.Get("vm")))
                  MoveVm(c, vm, target);
               RemoveRef(c, c.Find(from.Props.Get("parent")), "childEntity", from);
               c.Remove(root);
               c.Remove(from);
            }
            c.Set(host, "parent", cluster.Ref);
            Append(c, cluster, "host", host.Ref);
            SetHostState(c, host, host.Props.Resolve("runtime.connectionState").Text, Flag(host.Props, "runtime.inMaintenanceMode"));
            c.LogEvent(s, "vim.event.HostAddedEvent", host, "Moved host " + Name(host) + " into " + Name(cluster));
            if (c.mById.ContainsKey(from.Moid))
               Recompute(c, s, from);
            Recompute(c, s, cluster);
         }

         static void MoveVm(ServerCore c, MoObject vm, MoObject pool)
         {
            RemoveRef(c, c.Find(vm.Props.Get("resourcePool")), "vm", vm);
            c.Set(vm, "resourcePool", pool.Ref);
            Append(c, pool, "vm", vm.Ref);
         }

         internal static Val Reconnect(ServerCore c, Session s, MoObject host, Val spec)
         {
            return AsTask(c, s, host, "vim.HostSystem.reconnect", delegate
            {
               if (spec != null && spec.GetText("userName") != null && !c.CheckAccount(spec.GetText("userName"), spec.GetText("password")))
                  throw new Fault("vim.fault.InvalidLogin");
               SetHostState(c, host, "connected", Flag(host.Props, "runtime.inMaintenanceMode"));
               SetVmsConnection(c, host, "connected");
               c.LogEvent(s, "vim.event.HostConnectedEvent", host, "Connected to " + Name(host));
               Recompute(c, s, c.Find(host.Props.Get("parent")));
            });
         }

         internal static Val Disconnect(ServerCore c, Session s, MoObject host)
         {
            return AsTask(c, s, host, "vim.HostSystem.disconnect", delegate
            {
               if (host.Props.Resolve("runtime.connectionState").Text == "disconnected")
                  throw new Fault("vim.fault.InvalidState");
               SetHostState(c, host, "disconnected", Flag(host.Props, "runtime.inMaintenanceMode"));
               SetVmsConnection(c, host, "disconnected");
               c.LogEvent(s, "vim.event.HostDisconnectedEvent", host, "Disconnected from " + Name(host));
               Recompute(c, s, c.Find(host.Props.Get("parent")));
            });
         }

         static void SetVmsConnection(ServerCore c, MoObject host, string state)
         {
            foreach (MoObject vm in Objects(c, host.Props.Get("vm")))
            {
               c.Set(vm, "runtime.connectionState", Val.Prim("vim.VirtualMachine.ConnectionState", state));
               c.Set(vm, "summary.runtime.connectionState", Val.Prim("vim.VirtualMachine.ConnectionState", state));
            }
         }

         static List<MoObject> PoweredOnVms(ServerCore c, MoObject host)
         {
            return Objects(c, host.Props.Get("vm")).FindAll(vm => vm.Props.Resolve("runtime.powerState").Text == "poweredOn");
         }

         /// <summary>
         /// A host without powered-on machines enters maintenance mode at once. In a cluster with
         /// load balancing the task waits until the recommendations that move its machines away
         /// are applied (at once when fully automated); elsewhere it fails.
         /// </summary>
         internal static Val EnterMaintenanceMode(ServerCore c, Session s, MoObject host)
         {
            MoObject task = c.StartTask(s, host, "vim.HostSystem.enterMaintenanceMode");
            MoObject cluster = c.Find(host.Props.Get("parent"));
            Val fault = null;
            if (!Effective(host) || c.mHostsPendingMaintenance.ContainsKey(host.Moid))
               fault = Val.Data("vim.fault.InvalidState");
            else if (PoweredOnVms(c, host).Count > 0 && !Flag(cluster.Props, "configuration.drsConfig.enabled"))
               fault = Val.Data("vim.fault.InvalidState");
            if (fault != null)
            {
               c.EndTask(task, fault);
               return task.Ref;
            }
            c.LogEvent(s, "vim.event.EnteringMaintenanceModeEvent", host, "Host " + Name(host) + " is entering maintenance mode");
            c.mHostsPendingMaintenance[host.Moid] = task;
            Recompute(c, s, cluster);
            FinishMaintenance(c, s);
            return task.Ref;
         }

         /// <summary>Completes the maintenance tasks of hosts whose machines have all left.</summary>
         static void FinishMaintenance(ServerCore c, Session s)
         {
            foreach (KeyValuePair<string, MoObject> pending in new List<KeyValuePair<string, MoObject>>(c.mHostsPendingMaintenance))
            {
               MoObject host = c.Find(pending.Key);
               if (host != null && PoweredOnVms(c, host).Count > 0)
                  continue;
               c.mHostsPendingMaintenance.Remove(pending.Key);
               if (host == null)
               {
                  c.EndTask(pending.Value, Val.Data("vmodl.fault.ManagedObjectNotFound"));
                  continue;
               }
               SetHostState(c, host, "connected", true);
               c.LogEvent(s, "vim.event.EnteredMaintenanceModeEvent", host, "Host " + Name(host) + " is in maintenance mode");
               c.EndTask(pending.Value, null);
               Recompute(c, s, c.Find(host.Props.Get("parent")));
            }
         }

         internal static Val ExitMaintenanceMode(ServerCore c, Session s, MoObject host)
         {
            return AsTask(c, s, host, "vim.HostSystem.exitMaintenanceMode", delegate
            {
               if (!Flag(host.Props, "runtime.inMaintenanceMode"))
                  throw new Fault("vim.fault.InvalidState");
               SetHostState(c, host, host.Props.Resolve("runtime.connectionState").Text, false);
               c.LogEvent(s, "vim.event.ExitMaintenanceModeEvent", host, "Host " + Name(host) + " has exited maintenance mode");
               Recompute(c, s, c.Find(host.Props.Get("parent")));
            });
         }

         /// <summary>
         /// Shuts a host down (it then stops responding) or reboots it (it comes back connected).
         /// Without force the host must be in maintenance mode; its machines are powered off.
         /// </summary>
         internal static Val Shutdown(ServerCore c, Session s, MoObject host, bool force, bool reboot)
         {
            return AsTask(c, s, host, reboot ? "vim.HostSystem.reboot" : "vim.HostSystem.shutdown", delegate
            {
               if (host.Props.Resolve("runtime.connectionState").Text != "connected" || (!force && !Flag(host.Props, "runtime.inMaintenanceMode")))
                  throw new Fault("vim.fault.InvalidState");
               foreach (MoObject vm in PoweredOnVms(c, host))
                  VmsArea.SetPowerState(c, vm, "poweredOff");
               if (reboot)
               {
                  // A reboot completes at once here, and the host stays connected throughout. Only
                  // its machines are powered off and its boot time is reset. A real host goes out
                  // of contact while it restarts and reconnects later.
                  c.Set(host, "runtime.bootTime", Val.Time(DateTime.Now));
                  c.Set(host, "summary.runtime.bootTime", Val.Time(DateTime.Now));
                  c.LogEvent(s, "vim.event.GeneralHostInfoEvent", host, "Host " + Name(host) + " rebooted");
               }
               else
               {
                  SetHostState(c, host, "notResponding", Flag(host.Props, "runtime.inMaintenanceMode"));
                  SetVmsConnection(c, host, "disconnected");
                  c.LogEvent(s, "vim.event.HostShutdownEvent", host, "Host " + Name(host) + " shut down");
               }
               Recompute(c, s, c.Find(host.Props.Get("parent")));
            });
         }

         /// <summary>Configures the HA agent of a host; only a connected host of a cluster with HA on has one.</summary>
         internal static Val ReconfigureDas(ServerCore c, Session s, MoObject host)
         {
            return AsTask(c, s, host, "vim.HostSystem.reconfigureDAS", delegate
            {
               MoObject cluster = c.Find(host.Props.Get("parent"));
               if (cluster.Type != "vim.ClusterComputeResource" || !Flag(cluster.Props, "configuration.dasConfig.enabled"))
                  throw new Fault("vim.fault.DasConfigFault");
               if (host.Props.Resolve("runtime.connectionState").Text != "connected")
                  throw new Fault("vim.fault.InvalidState");
               // No agent is installed or configured. Once the cluster and connection checks pass,
               // the task only logs the event, whereas a real server pushes the HA agent to the
               // host.
               c.LogEvent(s, "vim.event.HostDasEnabledEvent", host, "HA agent on " + Name(host) + " is configured");
            });
         }

         /// <summary>
         /// destroy of a host (a host of a cluster must be in maintenance mode or not connected)
         /// or of a compute resource: its hosts, their machines and its pools leave the inventory.
         /// </summary>
         internal static Val Destroy(ServerCore c, Session s, MoObject target)
         {
            return AsTask(c, s, target, "vim.ManagedEntity.destroy", delegate
            {
               MoObject compute = target.Type == "vim.HostSystem" ? c.Find(target.Props.Get("parent")) : target;
               List<MoObject> hosts = target.Type == "vim.HostSystem" ? new List<MoObject> { target } : Objects(c, compute.Props.Get("host"));
               if (target.Type == "vim.HostSystem" && compute.Type == "vim.ClusterComputeResource" && Effective(target))
                  throw new Fault("vim.fault.InvalidState");
               foreach (MoObject host in hosts)
               {
                  c.LogEvent(s, "vim.event.HostRemovedEvent", host, "Removed " + Name(host));
                  foreach (MoObject vm in Objects(c, host.Props.Get("vm")))
                     RemoveVm(c, vm);
                  RemoveRef(c, compute, "host", host);
                  c.mHostsPendingMaintenance.Remove(host.Moid);
                  c.Remove(host);
               }
               if (target.Type == "vim.HostSystem" && compute.Type == "vim.ClusterComputeResource")
               {
                  Recompute(c, s, compute);
                  return;
               }
               foreach (MoObject pool in Pools(c, c.Find(compute.Props.Get("resourcePool"))))
                  c.Remove(pool);
               RemoveRef(c, c.Find(compute.Props.Get("parent")), "childEntity", compute);
               c.Remove(compute);
            });
         }

         static void RemoveVm(ServerCore c, MoObject vm)
         {
            RemoveRef(c, c.Find(vm.Props.Get("parent")), "childEntity", vm);
            RemoveRef(c, c.Find(vm.Props.Get("resourcePool")), "vm", vm);
            foreach (string prop in new string[] { "datastore", "network" })
               foreach (MoObject mo in Objects(c, vm.Props.Get(prop)))
                  RemoveRef(c, mo, "vm", vm);
            c.Remove(vm);
         }

         /// <summary>Moves the files of the host's machines into the current layout (nothing else in the inventory shows a layout).</summary>
         internal static Val UpgradeVmLayout(ServerCore c, Session s, MoObject storageSystem)
         {
            MoObject owner = null;
            foreach (MoObject mo in new List<MoObject>(c.mById.Values))
               if (mo.Type == "vim.HostSystem" && mo.Props.Resolve("configManager.storageSystem") != null && mo.Props.Resolve("configManager.storageSystem").Moid == storageSystem.Moid)
                  owner = mo;
            if (owner == null)
               throw new Fault("vmodl.fault.ManagedObjectNotFound", "obj", storageSystem.Ref);
            AsTask(c, s, owner, "vim.host.StorageSystem.upgradeVmLayout", delegate
            {
               if (owner.Props.Resolve("runtime.connectionState").Text != "connected")
                  throw new Fault("vim.fault.InvalidState");
               c.LogEvent(s, "vim.event.GeneralHostInfoEvent", owner, "Files of the virtual machines on " + Name(owner) + " relocated");
            });
            return null;
         }

         internal static Val LogUserEvent(ServerCore c, Session s, MoObject entity, string message)
         {
            if (entity == null)
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("entity"));
            c.LogEvent(s, "vim.event.GeneralUserEvent", entity, message ?? "");
            return null;
         }

         #endregion

         #region Clusters

         internal static Val CreateCluster(ServerCore c, Session s, MoObject folder, string name, Val spec)
         {
            if (Items(folder.Props.Get("childType")).Find(t => t.Text == "vim.ComputeResource") == null)
               throw new Fault("vim.fault.InvalidFolder", "target", folder.Ref);
            CheckName(folder, "childEntity", name, c);
            MoObject cluster = null;
            AsTask(c, s, folder, "vim.Folder.createCluster", delegate
            {
               cluster = c.Add("vim.ClusterComputeResource", NewMoid(c, "domain-c"), Val.Data(null, "name", Val.Str(name), "parent", folder.Ref,
                  "overallStatus", Val.Prim("vim.ManagedEntity.Status", "green"), "host", Val.Arr("ManagedObjectReference[]", new Val[0]),
                  "datastore", Val.Arr("ManagedObjectReference[]", new Val[0]), "network", Val.Arr("ManagedObjectReference[]", new Val[0]),
                  "configuration", Val.Data("vim.cluster.ConfigInfo",
                     "dasConfig", spec == null || spec.Get("dasConfig") == null ? Val.Data("vim.cluster.DasConfigInfo", "enabled", Val.Bool(false)) : spec.Get("dasConfig"),
                     "dasVmConfig", Val.Arr("vim.cluster.DasVmConfigInfo[]", new Val[0]),
                     "drsConfig", spec == null || spec.Get("drsConfig") == null ? Val.Data("vim.cluster.DrsConfigInfo", "enabled", Val.Bool(false)) : spec.Get("drsConfig"),
                     "drsVmConfig", Val.Arr("vim.cluster.DrsVmConfigInfo[]", new Val[0]),
                     "rule", Val.Arr("vim.cluster.RuleInfo[]", new Val[0])),
                  "drsRecommendation", Val.Arr("vim.cluster.DrsRecommendation[]", new Val[0]),
                  "migrationHistory", Val.Arr("vim.cluster.DrsMigration[]", new Val[0])));
               c.Set(cluster, "resourcePool", NewPool(c, "Resources", cluster, cluster, null).Ref);
               Append(c, folder, "childEntity", cluster.Ref);
               c.LogEvent(s, "vim.event.ClusterCreatedEvent", cluster, "Created cluster " + name);
               Recompute(c, s, cluster);
            });
            return cluster.Ref;
         }

         /// <summary>Applies a list of array updates (add, edit, remove by key) to an array of the cluster's configuration.</summary>
         static Val UpdateArray(ServerCore c, Val array, Val specs, string type, Func<Val, string> keyOf)
         {
            List<Val> items = new List<Val>(Items(array));
            foreach (Val spec in Items(specs))
            {
               string op = spec.GetText("operation") ?? "add";
               Val info = spec.Get("info");
               string key = op == "remove" ? spec.GetText("removeKey") ?? (spec.Get("removeKey") == null ? null : spec.Get("removeKey").Moid) : keyOf(info);
               int at = items.FindIndex(i => keyOf(i) == key);
               if (op == "add" && info != null && type == "vim.cluster.RuleInfo[]" && info.Get("key") == null)
                  info = info.With("key", Val.Int(c.NewKey()));
               if (op == "add" && at < 0)
                  items.Add(info);
               else if (op != "add" && at < 0)
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("key"));
               else if (op == "edit" || op == "add")
                  items[at] = info;
               else
                  items.RemoveAt(at);
            }
            return Val.Arr(type, items);
         }

         static Val Merge(Val old, Val change)
         {
            if (old == null || change == null)
               return change ?? old;
            // A data field merges in turn, so the fields a partial change leaves unset keep their values.
            foreach (KeyValuePair<string, Val> f in change.Fields)
               old = old.With(f.Key, f.Value.IsData ? Merge(old.Get(f.Key), f.Value) : f.Value);
            return old;
         }

         internal static Val ReconfigureCluster(ServerCore c, Session s, MoObject cluster, Val spec, bool modify)
         {
            return AsTask(c, s, cluster, "vim.ClusterComputeResource.reconfigure", delegate
            {
               Val config = cluster.Props.Get("configuration");
               if (!modify)
                  config = Val.Data("vim.cluster.ConfigInfo", "dasConfig", Val.Data("vim.cluster.DasConfigInfo", "enabled", Val.Bool(false)),
                     "drsConfig", Val.Data("vim.cluster.DrsConfigInfo", "enabled", Val.Bool(false)));
               Func<Val, string> vmKey = i => i == null || i.Get("key") == null ? null : i.Get("key").Moid;
               Func<Val, string> ruleKey = i => i == null ? null : i.GetText("key");
               config = config.With("dasConfig", Merge(config.Get("dasConfig"), spec.Get("dasConfig")))
                  .With("drsConfig", Merge(config.Get("drsConfig"), spec.Get("drsConfig")))
                  .With("dasVmConfig", UpdateArray(c, config.Get("dasVmConfig"), spec.Get("dasVmConfigSpec"), "vim.cluster.DasVmConfigInfo[]", vmKey))
                  .With("drsVmConfig", UpdateArray(c, config.Get("drsVmConfig"), spec.Get("drsVmConfigSpec"), "vim.cluster.DrsVmConfigInfo[]", vmKey))
                  .With("rule", UpdateArray(c, config.Get("rule"), spec.Get("rulesSpec"), "vim.cluster.RuleInfo[]", ruleKey));
               c.Set(cluster, "configuration", config);
               c.LogEvent(s, "vim.event.ClusterReconfiguredEvent", cluster, "Reconfigured cluster " + Name(cluster));
               Recompute(c, s, cluster);
            });
         }

         internal static Val ApplyRecommendation(ServerCore c, Session s, MoObject cluster, string key)
         {
            Val recommendation = Items(cluster.Props.Get("drsRecommendation")).Find(r => r.GetText("key") == key);
            if (recommendation == null)
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("key"));
            AsTask(c, s, cluster, "vim.ClusterComputeResource.applyRecommendation", delegate
            {
               foreach (Val migration in Items(recommendation.Get("migrationList")))
                  Migrate(c, s, cluster, c.Find(migration.Get("vm")), c.Find(migration.Get("destination")));
               FinishMaintenance(c, s);
               Recompute(c, s, cluster);
            });
            return null;
         }

         /// <summary>
         /// The hosts of a cluster a machine can be powered on on: the usable ones, the least loaded
         /// (fewest powered-on machines) first and rated highest (5, one less for each machine more).
         /// </summary>
         internal static Val RecommendHostsForVm(ServerCore c, MoObject cluster)
         {
            List<MoObject> hosts = Objects(c, cluster.Props.Get("host")).FindAll(h => Effective(h) && !c.mHostsPendingMaintenance.ContainsKey(h.Moid));
            // Hosts are ordered and rated only by how many powered-on machines they run. With host
            // loads of 1, 3 and 9, the ratings come out as 5, 3 and 1. A real server's placement
            // weighs the CPU and memory the machine and the hosts need.
            hosts = hosts.OrderBy(h => PoweredOnVms(c, h).Count).ToList();
            int fewest = hosts.Count == 0 ? 0 : PoweredOnVms(c, hosts[0]).Count;
            return Val.Arr("vim.cluster.HostRecommendation[]", hosts.ConvertAll(h => Val.Data("vim.cluster.HostRecommendation",
               "host", h.Ref, "rating", Val.Int(Math.Max(1, 5 - (PoweredOnVms(c, h).Count - fewest))))));
         }

         /// <summary>Moves a machine to another host of its cluster and records it in the cluster's history.</summary>
         static void Migrate(ServerCore c, Session s, MoObject cluster, MoObject vm, MoObject to)
         {
            MoObject from = vm == null ? null : c.Find(vm.Props.Resolve("runtime.host"));
            if (from == null || to == null || from == to)
               return;
            // The machine changes host immediately and nothing is copied. The machine's power
            // state is untouched, and only the references and the cluster's history change. A real
            // migration is a live transfer that takes time and can fail.
            RemoveRef(c, from, "vm", vm);
            Append(c, to, "vm", vm.Ref);
            c.Set(vm, "runtime.host", to.Ref);
            c.Set(vm, "summary.runtime.host", to.Ref);
            List<Val> history = new List<Val>(Items(cluster.Props.Get("migrationHistory")));
            history.Add(Val.Data("vim.cluster.DrsMigration", "key", Val.Str(c.NewKey().ToString(CultureInfo.InvariantCulture)),
               "time", Val.Time(DateTime.Now), "vm", vm.Ref, "source", from.Ref, "destination", to.Ref));
            c.Set(cluster, "migrationHistory", Val.Arr("vim.cluster.DrsMigration[]", history));
            c.Set(cluster, "summary.numVmotions", Val.Int((int)Number(cluster.Props, "summary.numVmotions", 0) + 1));
            c.LogEvent(s, "vim.event.DrsVmMigratedEvent", vm, "Migrated " + Name(vm) + " from " + Name(from) + " to " + Name(to));
         }

         /// <summary>
         /// The load balancing recommendations of a cluster: every powered-on machine of a host
         /// entering maintenance mode goes to the least loaded host; then, while two hosts differ
         /// by two or more powered-on machines, one moves from the busiest to the least busy.
         /// Fully automated clusters apply them at once.
         /// </summary>
         static void Balance(ServerCore c, Session s, MoObject cluster)
         {
            List<Val> recommendations = new List<Val>();
            if (Flag(cluster.Props, "configuration.drsConfig.enabled"))
            {
               List<MoObject> hosts = Objects(c, cluster.Props.Get("host")).FindAll(h => Effective(h) && !c.mHostsPendingMaintenance.ContainsKey(h.Moid));
               Dictionary<MoObject, List<MoObject>> load = new Dictionary<MoObject, List<MoObject>>();
               foreach (MoObject host in hosts)
                  load[host] = PoweredOnVms(c, host);
               Func<MoObject> least = () => hosts.Count == 0 ? null : hosts.Find(h => load[h].Count == hosts.ConvertAll(x => load[x].Count).Min());
               foreach (MoObject host in Objects(c, cluster.Props.Get("host")).FindAll(h => c.mHostsPendingMaintenance.ContainsKey(h.Moid)))
                  foreach (MoObject vm in PoweredOnVms(c, host))
                     if (least() != null)
                        recommendations.Add(Recommendation(c, cluster, "hostMaint", "Host is entering maintenance mode", vm, host, Move(load, vm, null, least())));
               while (hosts.Count > 1)
               {
                  // Balance is judged by the count of powered-on machines on each host. A real
                  // load balancer weighs CPU and memory demand against each host's capacity. Each
                  // pass moves the last machine of the busiest host until the spread drops below
                  // two.
                  MoObject busiest = hosts.Find(h => load[h].Count == hosts.ConvertAll(x => load[x].Count).Max()), idlest = least();
                  if (load[busiest].Count - load[idlest].Count < 2)
                     break;
                  MoObject vm = load[busiest][load[busiest].Count - 1];
                  recommendations.Add(Recommendation(c, cluster, "fairnessCpuAvg", "Balance average CPU loads", vm, busiest, Move(load, vm, busiest, idlest)));
               }
               if (s != null && cluster.Props.Resolve("configuration.drsConfig.defaultVmBehavior") != null
                  && cluster.Props.Resolve("configuration.drsConfig.defaultVmBehavior").Text == "fullyAutomated")
               {
                  foreach (Val r in recommendations)
                     foreach (Val m in Items(r.Get("migrationList")))
                        Migrate(c, s, cluster, c.Find(m.Get("vm")), c.Find(m.Get("destination")));
                  recommendations.Clear();
               }
            }
            c.Set(cluster, "drsRecommendation", Val.Arr("vim.cluster.DrsRecommendation[]", recommendations));
         }

         static MoObject Move(Dictionary<MoObject, List<MoObject>> load, MoObject vm, MoObject from, MoObject to)
         {
            if (from != null)
               load[from].Remove(vm);
            load[to].Add(vm);
            return to;
         }

         /// <summary>A recommendation to move a machine; one the cluster already offers keeps its key.</summary>
         static Val Recommendation(ServerCore c, MoObject cluster, string reason, string text, MoObject vm, MoObject from, MoObject to)
         {
            Val same = Items(cluster.Props.Get("drsRecommendation")).Find(r => r.GetText("reason") == reason
               && Items(r.Get("migrationList")).Exists(m => m.Get("vm").Moid == vm.Moid && m.Get("source").Moid == from.Moid && m.Get("destination").Moid == to.Moid));
            string key = same != null ? same.GetText("key") : c.NewKey().ToString(CultureInfo.InvariantCulture);
            return Val.Data("vim.cluster.DrsRecommendation", "key", Val.Str(key), "rating", Val.Int(reason == "hostMaint" ? 5 : 3),
               "reason", Val.Str(reason), "reasonText", Val.Str(text),
               "migrationList", Val.Arr("vim.cluster.DrsMigration[]", new Val[] { Val.Data("vim.cluster.DrsMigration", "key", Val.Str(key),
                  "time", Val.Time(DateTime.Now), "vm", vm.Ref, "source", from.Ref, "destination", to.Ref) }));
         }

         #endregion

         #region Capacity and resource pools

         /// <summary>
         /// After a change to a compute resource or its hosts: its summary, its root pool's
         /// capacity, the runtime of every pool below, and (clusters) the recommendations.
         /// </summary>
         static void Recompute(ServerCore c, Session s, MoObject compute)
         {
            if (compute == null || !c.IsA(compute.Type, "vim.ComputeResource"))
               return;
            long totalCpu = 0, totalMemory = 0, effectiveCpu = 0, effectiveMemory = 0, cores = 0, threads = 0, effectiveHosts = 0;
            List<MoObject> hosts = Objects(c, compute.Props.Get("host"));
            foreach (MoObject host in hosts)
            {
               long cpu = Number(host.Props, "summary.hardware.cpuMhz", 0) * Number(host.Props, "summary.hardware.numCpuCores", 0);
               long memory = Number(host.Props, "summary.hardware.memorySize", 0);
               totalCpu += cpu;
               totalMemory += memory;
               cores += Number(host.Props, "summary.hardware.numCpuCores", 0);
               if (host.Props.Resolve("summary.quickStats") == null)
               {
                  // A host's load is what its powered-on machines use.
                  long cpuUsage = 0, memoryUsage = 0;
                  foreach (MoObject vm in PoweredOnVms(c, host))
                  {
                     cpuUsage += Number(vm.Props, "summary.quickStats.overallCpuUsage", 0);
                     memoryUsage += Number(vm.Props, "summary.quickStats.hostMemoryUsage", 0);
                  }
                  c.Set(host, "summary.quickStats", Val.Data("vim.host.Summary.QuickStats", "overallCpuUsage", Val.Int((int)cpuUsage),
                     "overallMemoryUsage", Val.Int((int)memoryUsage)));
               }
               threads += Number(host.Props, "summary.hardware.numCpuThreads", 0);
               if (Effective(host) && !c.mHostsPendingMaintenance.ContainsKey(host.Moid))
               {
                  effectiveCpu += cpu;
                  effectiveMemory += memory / MB;
                  effectiveHosts++;
               }
            }
            bool cluster = compute.Type == "vim.ClusterComputeResource";
            if (cluster)
            {
               // The server always states every setting of HA and load balancing.
               Val config = compute.Props.Get("configuration");
               c.Set(compute, "configuration", config
                  .With("dasConfig", Defaults(config.Get("dasConfig"), "vim.cluster.DasConfigInfo", "enabled", Val.Bool(false),
                     "failoverLevel", Val.Int(1), "admissionControlEnabled", Val.Bool(true)))
                  .With("drsConfig", Defaults(config.Get("drsConfig"), "vim.cluster.DrsConfigInfo", "enabled", Val.Bool(false),
                     "defaultVmBehavior", Val.Prim("vim.cluster.DrsConfigInfo.DrsBehavior", "fullyAutomated"), "vmotionRate", Val.Int(3))));
            }
            // The summary and the root pool's capacity are set from the hardware figures. The
            // status is always green, whatever state the hosts are in, whereas a real server
            // derives it from its hosts and alarms.
            Val summary = Val.Data(cluster ? "vim.ClusterComputeResource.Summary" : "vim.ComputeResource.Summary",
               "totalCpu", Val.Int((int)totalCpu), "totalMemory", Long(totalMemory), "numCpuCores", Val.Prim("short", cores.ToString(CultureInfo.InvariantCulture)),
               "numCpuThreads", Val.Prim("short", threads.ToString(CultureInfo.InvariantCulture)), "effectiveCpu", Val.Int((int)effectiveCpu),
               "effectiveMemory", Long(effectiveMemory), "numHosts", Val.Int(hosts.Count), "numEffectiveHosts", Val.Int((int)effectiveHosts),
               "overallStatus", Val.Prim("vim.ManagedEntity.Status", "green"));
            if (cluster)
               summary = summary.With("currentFailoverLevel", Val.Int(Flag(compute.Props, "configuration.dasConfig.enabled") ? (int)Math.Max(0, effectiveHosts - 1) : 0))
                  .With("numVmotions", Val.Int((int)Number(compute.Props, "summary.numVmotions", 0)));
            c.Set(compute, "summary", summary);
            MoObject root = c.Find(compute.Props.Get("resourcePool"));
            if (root != null)
            {
               Val cpuAllocation = Allocation(effectiveCpu, false, effectiveCpu, PoolCpuShares);
               Val memoryAllocation = Allocation(effectiveMemory, false, effectiveMemory, PoolMemoryShares);
               c.Set(root, "config", Val.Data("vim.ResourceConfigSpec", "entity", root.Ref, "cpuAllocation", cpuAllocation, "memoryAllocation", memoryAllocation));
               // The root pool follows its hosts: it can be neither configured nor removed.
               c.Set(root, "disabledMethod", Val.Arr("vmodl.MethodName[]", new Val[] { Val.Prim("vmodl.MethodName", "vim.ResourcePool.updateConfig"), Val.Prim("vmodl.MethodName", "vim.ManagedEntity.destroy") }));
               Usage(c, root, null);
            }
            if (cluster)
               Balance(c, s, compute);
         }

         static Val Defaults(Val data, string type, params object[] nameValues)
         {
            data = data ?? Val.Data(type);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
               if (data.Get((string)nameValues[i]) == null)
                  data = data.With((string)nameValues[i], (Val)nameValues[i + 1]);
            return data;
         }

         static Val Allocation(long reservation, bool expandable, long limit, int shares)
         {
            return Val.Data("vim.ResourceAllocationInfo", "reservation", Long(reservation), "expandableReservation", Val.Bool(expandable),
               "limit", Long(limit), "shares", Val.Data("vim.SharesInfo", "shares", Val.Int(shares), "level", Val.Prim("vim.SharesInfo.Level", "normal")));
         }

         /// <summary>A pool's normal number of CPU and memory shares.</summary>
         const int PoolCpuShares = 4000, PoolMemoryShares = 163840;

         /// <summary>
         /// An allocation whose number of shares follows its level, as a server sets it: the normal
         /// number given, half of it for low and twice it for high; a custom level keeps its number.
         /// </summary>
         static Val Levelled(Val allocation, long normal)
         {
            Val shares = allocation == null ? null : allocation.Get("shares");
            string level = shares == null ? "custom" : shares.GetText("level");
            if (level != "low" && level != "normal" && level != "high")
               return allocation;
            long number = level == "low" ? normal / 2 : level == "high" ? normal * 2 : normal;
            return allocation.With("shares", shares.With("shares", Val.Int((int)number)));
         }

         /// <summary>A pool and every pool below it, parents first.</summary>
         static List<MoObject> Pools(ServerCore c, MoObject pool)
         {
            List<MoObject> all = new List<MoObject>();
            if (pool != null)
            {
               all.Add(pool);
               foreach (MoObject child in Objects(c, pool.Props.Get("resourcePool")))
                  all.AddRange(Pools(c, child));
            }
            return all;
         }

         /// <summary>The reservation an entity takes from its parent pool (MHz or MB): its own, or what its children use when more and expandable.</summary>
         static long Reserved(ServerCore c, MoObject entity, string kind)
         {
            Val allocation = entity.Type == "vim.ResourcePool" ? entity.Props.Resolve("config." + kind) : entity.Props.Resolve("resourceConfig." + kind);
            long own = Number(allocation, "reservation", 0);
            if (entity.Type == "vim.ResourcePool" && Flag(allocation, "expandableReservation"))
               own = Math.Max(own, Used(c, entity, kind, false));
            return own;
         }

         static long Used(ServerCore c, MoObject pool, string kind, bool vmsOnly)
         {
            long used = 0;
            foreach (MoObject vm in Objects(c, pool.Props.Get("vm")))
               used += Reserved(c, vm, kind);
            if (!vmsOnly)
               foreach (MoObject child in Objects(c, pool.Props.Get("resourcePool")))
                  used += Reserved(c, child, kind);
            return used;
         }

         /// <summary>
         /// Sets runtime, summary and childConfiguration of a pool and the pools below it:
         /// reservation used by children and machines, what is left unreserved (with what an
         /// expandable pool may draw from its parent) and the most it may use.
         /// </summary>
         static void Usage(ServerCore c, MoObject pool, Val parentRuntime)
         {
            Val runtime = Val.Data("vim.ResourcePool.RuntimeInfo");
            foreach (string kind in new string[] { "cpu", "memory" })
            {
               Val allocation = Levelled(pool.Props.Resolve("config." + kind + "Allocation"), kind == "memory" ? PoolMemoryShares : PoolCpuShares);
               if (allocation != null)
                  c.Set(pool, "config." + kind + "Allocation", allocation);
               long scale = kind == "memory" ? MB : 1, used = Used(c, pool, kind + "Allocation", false);
               long unreserved = Math.Max(0, Number(allocation, "reservation", 0) - used) * scale;
               if (Flag(allocation, "expandableReservation") && parentRuntime != null)
                  unreserved += Number(parentRuntime, kind + ".unreservedForPool", 0);
               long parentMax = parentRuntime == null ? long.MaxValue : Number(parentRuntime, kind + ".maxUsage", 0);
               long limit = Number(allocation, "limit", -1);
               long max = Math.Min(parentMax, limit < 0 ? long.MaxValue : limit * scale);
               // The overallUsage figure is always 0 here. A real server reports the CPU and
               // memory the pool's machines actually consume. The pool status set below is
               // likewise fixed at green.
               runtime = runtime.With(kind, Val.Data("vim.ResourcePool.ResourceUsage", "reservationUsed", Long(used * scale),
                  "reservationUsedForVm", Long(Used(c, pool, kind + "Allocation", true) * scale), "unreservedForPool", Long(unreserved),
                  "unreservedForVm", Long(unreserved), "overallUsage", Long(0), "maxUsage", Long(max == long.MaxValue ? unreserved : max)));
            }
            runtime = runtime.With("overallStatus", Val.Prim("vim.ManagedEntity.Status", "green"));
            c.Set(pool, "runtime", runtime);
            c.Set(pool, "summary", Val.Data("vim.ResourcePool.Summary", "name", pool.Props.Get("name"), "config", pool.Props.Get("config"), "runtime", runtime));
            List<Val> children = new List<Val>();
            foreach (MoObject child in Objects(c, pool.Props.Get("resourcePool")))
               children.Add(child.Props.Get("config"));
            foreach (MoObject vm in Objects(c, pool.Props.Get("vm")))
               if (vm.Props.Get("resourceConfig") != null)
                  children.Add(vm.Props.Get("resourceConfig"));
            c.Set(pool, "childConfiguration", Val.Arr("vim.ResourceConfigSpec[]", children));
            foreach (MoObject child in Objects(c, pool.Props.Get("resourcePool")))
               Usage(c, child, runtime);
         }

         /// <summary>The first pool (from the root) whose children reserve more than it may give; null when all fit.</summary>
         static MoObject Overcommitted(ServerCore c, MoObject root)
         {
            foreach (MoObject pool in Pools(c, root))
               foreach (string kind in new string[] { "cpuAllocation", "memoryAllocation" })
                  if (!Flag(pool.Props.Resolve("config." + kind), "expandableReservation") && Used(c, pool, kind, false) > Number(pool.Props, "config." + kind + ".reservation", 0))
                     return pool;
            return null;
         }

         static MoObject RootPool(ServerCore c, MoObject pool)
         {
            return c.Find(c.Find(pool.Props.Get("owner")).Props.Get("resourcePool"));
         }

         /// <summary>
         /// Runs a change to pool allocations; when a pool would then give out more than it
         /// has, every changed object gets its properties back and the call fails.
         /// </summary>
         static void Admit(ServerCore c, MoObject root, List<MoObject> changed, Action change)
         {
            List<Val> before = changed.ConvertAll(mo => mo.Props);
            change();
            MoObject full = Overcommitted(c, root);
            if (full == null)
               return;
            for (int i = 0; i < changed.Count; i++)
               changed[i].Props = before[i];
            // The fault always reports zero unreserved CPU and memory, whatever the pool that was
            // overcommitted actually has left.
            throw new Fault("vim.fault.InsufficientResourcesFault", "unreservedCpu", Long(0), "unreservedMemory", Long(0));
         }

         internal static Val CreateResourcePool(ServerCore c, Session s, MoObject parent, string name, Val spec)
         {
            CheckName(parent, "resourcePool", name, c);
            MoObject root = RootPool(c, parent);
            MoObject pool = null;
            Admit(c, root, new List<MoObject> { parent }, delegate
            {
               pool = NewPool(c, name, parent, c.Find(parent.Props.Get("owner")), spec);
               Append(c, parent, "resourcePool", pool.Ref);
            });
            AsTask(c, s, pool, "vim.ResourcePool.createResourcePool", delegate
            {
               c.LogEvent(s, "vim.event.ResourcePoolCreatedEvent", pool, "Created resource pool " + name + " in " + Name(parent));
               Usage(c, root, null);
            });
            return pool.Ref;
         }

         internal static Val UpdateConfig(ServerCore c, Session s, MoObject pool, string name, Val config)
         {
            MoObject parent = c.Find(pool.Props.Get("parent"));
            MoObject root = RootPool(c, pool);
            if (name != null && name != Name(pool))
               CheckName(parent, "resourcePool", name, c);
            if (config != null && pool == root)
               throw new Fault("vmodl.fault.NotSupported");
            Admit(c, root, new List<MoObject> { pool }, delegate
            {
               if (name != null)
                  c.Set(pool, "name", Val.Str(name));
               if (config != null)
                  c.Set(pool, "config", Merge(pool.Props.Get("config"), config).With("entity", pool.Ref));
            });
            AsTask(c, s, pool, "vim.ResourcePool.updateConfig", delegate
            {
               c.LogEvent(s, "vim.event.ResourcePoolReconfiguredEvent", pool, "Reconfigured resource pool " + Name(pool));
               Usage(c, root, null);
            });
            return null;
         }

         /// <summary>Sets the allocations of children (pools or machines) of a pool, all or none.</summary>
         internal static Val UpdateChildren(ServerCore c, Session s, MoObject pool, Val specs)
         {
            List<MoObject> children = new List<MoObject>();
            foreach (Val spec in Items(specs))
            {
               MoObject child = c.Find(spec.Get("entity"));
               if (child == null || c.Find(child.Props.Get(child.Type == "vim.ResourcePool" ? "parent" : "resourcePool")) != pool)
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("entity"));
               children.Add(child);
            }
            MoObject root = RootPool(c, pool);
            Admit(c, root, children, delegate
            {
               List<Val> all = Items(specs);
               for (int i = 0; i < children.Count; i++)
               {
                  string prop = children[i].Type == "vim.ResourcePool" ? "config" : "resourceConfig";
                  c.Set(children[i], prop, Merge(children[i].Props.Get(prop) ?? Val.Data("vim.ResourceConfigSpec"), all[i]).With("entity", children[i].Ref));
                  // A machine's allocation is a part of its configuration as well.
                  foreach (string kind in prop == "resourceConfig" ? new string[] { "cpuAllocation", "memoryAllocation" } : new string[0])
                  {
                     c.Set(children[i], "resourceConfig." + kind, Levelled(children[i].Props.Resolve("resourceConfig." + kind),
                        VmsArea.NormalShares(children[i], kind)));
                     c.Set(children[i], "config." + kind, children[i].Props.Resolve("resourceConfig." + kind));
                  }
               }
            });
            AsTask(c, s, pool, "vim.ResourcePool.updateChildResourceConfiguration", delegate
            {
               c.LogEvent(s, "vim.event.ResourcePoolReconfiguredEvent", pool, "Reconfigured the children of " + Name(pool));
               Usage(c, root, null);
            });
            return null;
         }

         /// <summary>destroy of a resource pool: its machines and pools go to its parent pool, then it leaves the inventory.</summary>
         internal static Val DestroyPool(ServerCore c, Session s, MoObject pool)
         {
            MoObject parent = c.Find(pool.Props.Get("parent")), root = RootPool(c, pool);
            if (pool == root)
               throw new Fault("vmodl.fault.NotSupported");
            return AsTask(c, s, pool, "vim.ManagedEntity.destroy", delegate
            {
               foreach (MoObject vm in Objects(c, pool.Props.Get("vm")))
                  MoveVm(c, vm, parent);
               foreach (MoObject child in Objects(c, pool.Props.Get("resourcePool")))
               {
                  c.Set(child, "parent", parent.Ref);
                  Append(c, parent, "resourcePool", child.Ref);
               }
               c.LogEvent(s, "vim.event.ResourcePoolDestroyedEvent", pool, "Removed resource pool " + Name(pool));
               RemoveRef(c, parent, "resourcePool", pool);
               c.Remove(pool);
               Usage(c, root, null);
            });
         }

         /// <summary>
         /// Keeps the per-machine load balancing settings of each cluster: one for every machine on
         /// its hosts (a new one at the cluster's automation level), none for machines that left.
         /// </summary>
         internal static void VmSettings(ServerCore c)
         {
            foreach (MoObject cluster in new List<MoObject>(c.mById.Values).FindAll(mo => mo.Type == "vim.ClusterComputeResource"))
            {
               List<Val> old = Items(cluster.Props.Resolve("configuration.drsVmConfig"));
               List<Val> settings = Objects(c, cluster.Props.Get("host")).SelectMany(h => Objects(c, h.Props.Get("vm"))).Select(vm =>
                  old.Find(i => i.Get("key").Moid == vm.Moid) ?? Val.Data("vim.cluster.DrsVmConfigInfo", "key", vm.Ref, "enabled", Val.Bool(true),
                     "behavior", cluster.Props.Resolve("configuration.drsConfig.defaultVmBehavior"))).ToList();
               c.Set(cluster, "configuration.drsVmConfig", Val.Arr("vim.cluster.DrsVmConfigInfo[]", settings));
            }
         }

         #endregion
      }
   }
}
