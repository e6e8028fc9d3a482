// Stands in for the management server: the configuration managers of a host (processors,
// service console memory, storage adapters and iSCSI, datastores and diagnostic partitions,
// virtual switches, port groups and virtual NICs, DNS and routing, VMotion, firewall and
// services, VM startup and shutdown, system resources, advanced settings).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ServerStandIn
{
   public partial class ServerCore
   {
      /// <summary>
      /// The registrations for rescanVmfs and for the refresh of the storage, network, firewall and
      /// service systems pass an empty change to Run. They only record a task and a host event and
      /// leave every property as it was, whereas a real host rescans its disks or rereads its
      /// configuration.
      /// </summary>
      static readonly bool mHostConfigMethods =
         Register("vim.host.CpuSchedulerSystem.enableHyperThreading", (c, s, t, a) => HostConfigArea.HyperThreading(c, s, t, true))
         && Register("vim.host.CpuSchedulerSystem.disableHyperThreading", (c, s, t, a) => HostConfigArea.HyperThreading(c, s, t, false))
         && Register("vim.host.MemoryManagerSystem.reconfigureServiceConsoleReservation", (c, s, t, a) => HostConfigArea.ConsoleReservation(c, s, t, HostConfigArea.Long(a, "cfgBytes")))
         && Register("vim.HostSystem.updateSystemResources", (c, s, t, a) => HostConfigArea.UpdateSystemResources(c, s, t, HostConfigArea.Arg(a, "resourceInfo")))
         && Register("vim.option.OptionManager.updateValues", (c, s, t, a) => HostConfigArea.UpdateValues(c, s, t, HostConfigArea.Arg(a, "changedValue")))
         // Storage adapters, iSCSI, multipathing
         && Register("vim.host.StorageSystem.rescanAllHba", (c, s, t, a) => HostConfigArea.Rescan(c, s, t, null))
         && Register("vim.host.StorageSystem.rescanHba", (c, s, t, a) => HostConfigArea.Rescan(c, s, t, Text(a, "hbaDevice")))
         && Register("vim.host.StorageSystem.rescanVmfs", (c, s, t, a) => HostConfigArea.Run(c, s, t, "rescanVmfs", "Rescanned VMFS volumes", () => { }))
         && Register("vim.host.StorageSystem.refresh", (c, s, t, a) => HostConfigArea.Run(c, s, t, "refresh", "Refreshed the storage system", () => { }))
         && Register("vim.host.StorageSystem.updateSoftwareInternetScsiEnabled", (c, s, t, a) => HostConfigArea.SoftwareIscsi(c, s, t, Text(a, "enabled") == "true"))
         && Register("vim.host.StorageSystem.updateInternetScsiName", (c, s, t, a) => HostConfigArea.Iscsi(c, s, t, a, "updateInternetScsiName", "iScsiName"))
         && Register("vim.host.StorageSystem.updateInternetScsiAlias", (c, s, t, a) => HostConfigArea.Iscsi(c, s, t, a, "updateInternetScsiAlias", "iScsiAlias"))
         && Register("vim.host.StorageSystem.updateInternetScsiIPProperties", (c, s, t, a) => HostConfigArea.Iscsi(c, s, t, a, "updateInternetScsiIPProperties", "ipProperties"))
         && Register("vim.host.StorageSystem.updateInternetScsiDiscoveryProperties", (c, s, t, a) => HostConfigArea.Iscsi(c, s, t, a, "updateInternetScsiDiscoveryProperties", "discoveryProperties"))
         && Register("vim.host.StorageSystem.updateInternetScsiAuthenticationProperties", (c, s, t, a) => HostConfigArea.Iscsi(c, s, t, a, "updateInternetScsiAuthenticationProperties", "authenticationProperties"))
         && Register("vim.host.StorageSystem.addInternetScsiSendTargets", (c, s, t, a) => HostConfigArea.IscsiTargets(c, s, t, a, "configuredSendTarget", true))
         && Register("vim.host.StorageSystem.removeInternetScsiSendTargets", (c, s, t, a) => HostConfigArea.IscsiTargets(c, s, t, a, "configuredSendTarget", false))
         && Register("vim.host.StorageSystem.addInternetScsiStaticTargets", (c, s, t, a) => HostConfigArea.IscsiTargets(c, s, t, a, "configuredStaticTarget", true))
         && Register("vim.host.StorageSystem.removeInternetScsiStaticTargets", (c, s, t, a) => HostConfigArea.IscsiTargets(c, s, t, a, "configuredStaticTarget", false))
         && Register("vim.host.StorageSystem.setMultipathLunPolicy", (c, s, t, a) => HostConfigArea.MultipathPolicy(c, s, t, Text(a, "lunId"), HostConfigArea.Arg(a, "policy")))
         && Register("vim.host.StorageSystem.enableMultipathPath", (c, s, t, a) => HostConfigArea.PathState(c, s, t, Text(a, "pathName"), "active"))
         && Register("vim.host.StorageSystem.disableMultipathPath", (c, s, t, a) => HostConfigArea.PathState(c, s, t, Text(a, "pathName"), "disabled"))
         // Disks, partitions, datastores, diagnostic partitions
         && Register("vim.host.StorageSystem.retrieveDiskPartitionInfo", (c, s, t, a) => HostConfigArea.RetrievePartitions(c, t, HostConfigArea.Arg(a, "devicePath")))
         && Register("vim.host.StorageSystem.computeDiskPartitionInfo", (c, s, t, a) => HostConfigArea.ComputePartitions(c, t, Text(a, "devicePath"), HostConfigArea.Arg(a, "layout")))
         && Register("vim.host.StorageSystem.upgradeVmfs", (c, s, t, a) => HostConfigArea.UpgradeVmfs(c, s, t, Text(a, "vmfsPath")))
         && Register("vim.host.DatastoreSystem.queryAvailableDisksForVmfs", (c, s, t, a) => HostConfigArea.AvailableDisks(c, t, c.Find(HostConfigArea.Arg(a, "datastore"))))
         && Register("vim.host.DatastoreSystem.queryVmfsDatastoreCreateOptions", (c, s, t, a) => HostConfigArea.VmfsOptions(c, t, Text(a, "devicePath"), null))
         && Register("vim.host.DatastoreSystem.queryVmfsDatastoreExtendOptions", (c, s, t, a) => HostConfigArea.VmfsOptions(c, t, Text(a, "devicePath"), c.Find(HostConfigArea.Arg(a, "datastore"))))
         && Register("vim.host.DatastoreSystem.createVmfsDatastore", (c, s, t, a) => HostConfigArea.CreateVmfs(c, s, t, HostConfigArea.Arg(a, "spec")))
         && Register("vim.host.DatastoreSystem.extendVmfsDatastore", (c, s, t, a) => HostConfigArea.ExtendVmfs(c, s, t, c.Find(HostConfigArea.Arg(a, "datastore")), HostConfigArea.Arg(a, "spec")))
         && Register("vim.host.DatastoreSystem.createNasDatastore", (c, s, t, a) => HostConfigArea.CreateNas(c, s, t, HostConfigArea.Arg(a, "spec")))
         && Register("vim.host.DatastoreSystem.removeDatastore", (c, s, t, a) => HostConfigArea.RemoveDatastore(c, s, t, c.Find(HostConfigArea.Arg(a, "datastore"))))
         && Register("vim.host.DatastoreSystem.configureDatastorePrincipal", (c, s, t, a) => HostConfigArea.DatastorePrincipal(c, s, t, Text(a, "userName"), Text(a, "password")))
         && Register("vim.Datastore.refresh", (c, s, t, a) => HostConfigArea.RefreshDatastore(c, t))
         && Register("vim.host.DiagnosticSystem.queryAvailablePartition", (c, s, t, a) => HostConfigArea.AvailableDiagnostic(c, t))
         && Register("vim.host.DiagnosticSystem.queryPartitionCreateOptions", (c, s, t, a) => HostConfigArea.DiagnosticOptions(c, t, Text(a, "storageType"), Text(a, "diagnosticType")))
         && Register("vim.host.DiagnosticSystem.queryPartitionCreateDesc", (c, s, t, a) => HostConfigArea.DiagnosticDescription(c, t, Text(a, "diskUuid"), Text(a, "diagnosticType")))
         && Register("vim.host.DiagnosticSystem.createDiagnosticPartition", (c, s, t, a) => HostConfigArea.CreateDiagnostic(c, s, t, HostConfigArea.Arg(a, "spec")))
         // Networking
         && Register("vim.host.NetworkSystem.GetNetworkConfig", (c, s, t, a) => HostConfigArea.NetworkConfig(t.Props.Get("networkInfo")))
         && Register("vim.host.NetworkSystem.queryNetworkHint", (c, s, t, a) => HostConfigArea.NetworkHints(t, HostConfigArea.Arg(a, "device")))
         && Register("vim.host.NetworkSystem.refresh", (c, s, t, a) => HostConfigArea.Run(c, s, t, "refresh", "Refreshed the network system", () => { }))
         && Register("vim.host.NetworkSystem.updateDnsConfig", (c, s, t, a) => HostConfigArea.NetworkField(c, s, t, "updateDnsConfig", "dnsConfig", HostConfigArea.Arg(a, "config")))
         && Register("vim.host.NetworkSystem.updateIpRouteConfig", (c, s, t, a) => HostConfigArea.NetworkField(c, s, t, "updateIpRouteConfig", "ipRouteConfig", HostConfigArea.Arg(a, "config")))
         && Register("vim.host.NetworkSystem.updateConsoleIpRouteConfig", (c, s, t, a) => HostConfigArea.NetworkField(c, s, t, "updateConsoleIpRouteConfig", "consoleIpRouteConfig", HostConfigArea.Arg(a, "config")))
         && Register("vim.host.NetworkSystem.addVirtualSwitch", (c, s, t, a) => HostConfigArea.Network(c, s, t, "addVirtualSwitch", n => HostConfigArea.AddSwitch(n, Text(a, "vswitchName"), HostConfigArea.Arg(a, "spec"))))
         && Register("vim.host.NetworkSystem.updateVirtualSwitch", (c, s, t, a) => HostConfigArea.Network(c, s, t, "updateVirtualSwitch", n => HostConfigArea.UpdateSwitch(n, Text(a, "vswitchName"), HostConfigArea.Arg(a, "spec"))))
         && Register("vim.host.NetworkSystem.removeVirtualSwitch", (c, s, t, a) => HostConfigArea.Network(c, s, t, "removeVirtualSwitch", n => HostConfigArea.RemoveSwitch(n, Text(a, "vswitchName"))))
         && Register("vim.host.NetworkSystem.addPortGroup", (c, s, t, a) => HostConfigArea.Network(c, s, t, "addPortGroup", n => HostConfigArea.AddPortGroup(n, HostConfigArea.Arg(a, "portgrp"))))
         && Register("vim.host.NetworkSystem.updatePortGroup", (c, s, t, a) => HostConfigArea.Network(c, s, t, "updatePortGroup", n => HostConfigArea.UpdatePortGroup(n, Text(a, "pgName"), HostConfigArea.Arg(a, "portgrp"))))
         && Register("vim.host.NetworkSystem.removePortGroup", (c, s, t, a) => HostConfigArea.Network(c, s, t, "removePortGroup", n => HostConfigArea.RemovePortGroup(n, Text(a, "pgName"))))
         && Register("vim.host.NetworkSystem.updatePhysicalNicLinkSpeed", (c, s, t, a) => HostConfigArea.Network(c, s, t, "updatePhysicalNicLinkSpeed", n => HostConfigArea.LinkSpeed(n, Text(a, "device"), HostConfigArea.Arg(a, "linkSpeed"))))
         && Register("vim.host.NetworkSystem.addVirtualNic", (c, s, t, a) => HostConfigArea.AddVnic(c, s, t, "vnic", Text(a, "portgroup"), HostConfigArea.Arg(a, "nic")))
         && Register("vim.host.NetworkSystem.addServiceConsoleVirtualNic", (c, s, t, a) => HostConfigArea.AddVnic(c, s, t, "consoleVnic", Text(a, "portgroup"), HostConfigArea.Arg(a, "nic")))
         && Register("vim.host.NetworkSystem.updateVirtualNic", (c, s, t, a) => HostConfigArea.Network(c, s, t, "updateVirtualNic", n => HostConfigArea.UpdateVnic(n, "vnic", Text(a, "device"), HostConfigArea.Arg(a, "nic"))))
         && Register("vim.host.NetworkSystem.updateServiceConsoleVirtualNic", (c, s, t, a) => HostConfigArea.Network(c, s, t, "updateServiceConsoleVirtualNic", n => HostConfigArea.UpdateVnic(n, "consoleVnic", Text(a, "device"), HostConfigArea.Arg(a, "nic"))))
         && Register("vim.host.NetworkSystem.removeVirtualNic", (c, s, t, a) => HostConfigArea.Network(c, s, t, "removeVirtualNic", n => HostConfigArea.RemoveVnic(n, "vnic", Text(a, "device"))))
         && Register("vim.host.NetworkSystem.removeServiceConsoleVirtualNic", (c, s, t, a) => HostConfigArea.Network(c, s, t, "removeServiceConsoleVirtualNic", n => HostConfigArea.RemoveVnic(n, "consoleVnic", Text(a, "device"))))
         && Register("vim.host.NetworkSystem.updateNetworkConfig", (c, s, t, a) => HostConfigArea.UpdateNetworkConfig(c, s, t, HostConfigArea.Arg(a, "config")))
         && Register("vim.host.VMotionSystem.selectVnic", (c, s, t, a) => HostConfigArea.SelectVnic(c, s, t, Text(a, "device")))
         && Register("vim.host.VMotionSystem.deselectVnic", (c, s, t, a) => HostConfigArea.SelectVnic(c, s, t, null))
         && Register("vim.host.VMotionSystem.updateIpConfig", (c, s, t, a) => HostConfigArea.VMotionIp(c, s, t, HostConfigArea.Arg(a, "ipConfig")))
         // Security profile, services, VM startup and shutdown
         && Register("vim.host.FirewallSystem.enableRuleset", (c, s, t, a) => HostConfigArea.Ruleset(c, s, t, Text(a, "id"), true))
         && Register("vim.host.FirewallSystem.disableRuleset", (c, s, t, a) => HostConfigArea.Ruleset(c, s, t, Text(a, "id"), false))
         && Register("vim.host.FirewallSystem.updateDefaultPolicy", (c, s, t, a) => HostConfigArea.DefaultPolicy(c, s, t, HostConfigArea.Arg(a, "defaultPolicy")))
         && Register("vim.host.FirewallSystem.refresh", (c, s, t, a) => HostConfigArea.Run(c, s, t, "refresh", "Refreshed the firewall", () => { }))
         && Register("vim.host.ServiceSystem.start", (c, s, t, a) => HostConfigArea.Service(c, s, t, "start", Text(a, "id"), "running", Val.Bool(true)))
         && Register("vim.host.ServiceSystem.stop", (c, s, t, a) => HostConfigArea.Service(c, s, t, "stop", Text(a, "id"), "running", Val.Bool(false)))
         && Register("vim.host.ServiceSystem.restart", (c, s, t, a) => HostConfigArea.Service(c, s, t, "restart", Text(a, "id"), "running", Val.Bool(true)))
         && Register("vim.host.ServiceSystem.updatePolicy", (c, s, t, a) => HostConfigArea.Service(c, s, t, "updatePolicy", Text(a, "id"), "policy", Val.Str(Text(a, "policy"))))
         && Register("vim.host.ServiceSystem.refresh", (c, s, t, a) => HostConfigArea.Run(c, s, t, "refresh", "Refreshed the services", () => { }))
         && Register("vim.host.AutoStartManager.reconfigure", (c, s, t, a) => HostConfigArea.ReconfigureAutoStart(c, s, t, HostConfigArea.Arg(a, "spec")))
         // Host licensing: the licence source of the stand-in is never available and grants nothing.
         && Register("vim.LicenseManager.queryUsage", (c, s, t, a) => HostConfigArea.LicenseUsage(c, t))
         // A licence server asked for is named in the refusal; a licence file has none, so the stand-in's own is.
         && Register("vim.LicenseManager.configureSource", (c, s, t, a) => { Val source = HostConfigArea.Arg(a, "licenseSource");
            throw new Fault("vim.fault.LicenseServerUnavailable", "licenseServer", Val.Str((source == null ? null : source.GetText("licenseServer")) ?? c.Address)); })
         && Register("vim.LicenseManager.setEdition", (c, s, t, a) => { throw new Fault("vim.fault.LicenseServerUnavailable", "licenseServer", Val.Str(c.Address)); })
         && Register("vim.LicenseManager.disable", (c, s, t, a) => Val.Bool(false))
         && OnLoad(HostConfigArea.Loaded);

      /// <summary>
      /// The configuration a host agent starts with: the inventory's first host with configuration
      /// managers, then those managers, as the inventory file gives them.
      /// </summary>
      List<MoObject> mHostConfigDefaults = new List<MoObject>();

      static class HostConfigArea
      {
         const long MB = 1024 * 1024;

         internal static Val Arg(Dictionary<string, Val> args, string name)
         {
            Val v;
            return args.TryGetValue(name, out v) ? v : null;
         }

         internal static long Long(Dictionary<string, Val> args, string name)
         {
            Val v = Arg(args, name);
            return v == null ? 0 : long.Parse(v.Text, CultureInfo.InvariantCulture);
         }

         static List<Val> Items(Val array) { return array == null || array.Items == null ? new List<Val>() : new List<Val>(array.Items); }

         static Val LongVal(long l) { return Val.Prim("long", l.ToString(CultureInfo.InvariantCulture)); }

         static long Number(Val v, string path)
         {
            Val n = v == null ? null : v.Resolve(path);
            return n == null ? 0 : long.Parse(n.Text, CultureInfo.InvariantCulture);
         }

         static string Str(Val v, string path)
         {
            Val n = v == null ? null : v.Resolve(path);
            return n == null ? null : n.Text;
         }

         /// <summary>A link to a linkable data object of the same value (its type and key).</summary>
         static Val Link(string type, string key) { return Val.Data(type, "_key", Val.Str(key)); }

         static Val Replace(Val data, string field, List<Val> items, string type)
         {
            Val old = data.Get(field);
            return data.With(field, Val.Arr(old != null && old.Type != null ? old.Type : type, items));
         }

         static Val NotFound(string what) { throw new Fault("vim.fault.NotFound", "msg", Val.Str(what + " was not found.")); }

         /// <summary>The host a configuration manager belongs to (its moid ends as the host's does).</summary>
         internal static MoObject Host(ServerCore c, MoObject manager)
         {
            if (manager.Type == "vim.HostSystem")
               return manager;
            MoObject host = c.Find("host-" + manager.Moid.Substring(manager.Moid.LastIndexOf('-') + 1));
            if (host == null)
               throw new Fault("vmodl.fault.ManagedObjectNotFound", "obj", manager.Ref);
            return host;
         }

         static MoObject Manager(ServerCore c, MoObject host, string name)
         {
            return c.Find(host.Props.Resolve("configManager." + name));
         }

         /// <summary>
         /// Runs a change of a host's configuration as a task of the host and records an event; a
         /// fault ends the task in error and goes back to the caller.
         /// </summary>
         internal static Val Run(ServerCore c, Session s, MoObject manager, string method, string message, Action work)
         {
            MoObject host = Host(c, manager);
            MoObject task = c.StartTask(s, host, manager.Type + "." + method);
            try
            {
               work();
            }
            catch (Fault f)
            {
               c.EndTask(task, f.Data);
               throw;
            }
            c.EndTask(task, null);
            c.LogEvent(s, "vim.event.HostEvent", host, message + " on " + host.Props.GetText("name"));
            return null;
         }

         internal static void Loaded(ServerCore c)
         {
            MoObject template = c.mById.Values.FirstOrDefault(h => h.Type == "vim.HostSystem" && h.Props.Get("configManager") != null);
            if (template != null)
               foreach (MoObject mo in new[] { template }.Concat(template.Props.Get("configManager").Fields.Select(f => c.Find(f.Value))))
                  c.mHostConfigDefaults.Add(new MoObject { Type = mo.Type, Moid = mo.Moid, Props = mo.Props });
            foreach (MoObject mo in new List<MoObject>(c.mById.Values))
            {
               if (mo.Type == "vim.HostSystem")
                  Configure(c, mo);
               if (mo.Type == "vim.host.NetworkSystem" && mo.Props.Get("networkInfo") != null)
                  PutNetwork(c, mo, mo.Props.Get("networkInfo"));
            }
         }

         /// <summary>
         /// Gives a host without configuration managers those a host agent starts with (see
         /// mHostConfigDefaults): a copy of each, named for the host, with the host's name, identity
         /// and addresses in place of the first host's, start and stop settings for its own machines,
         /// and VMotion off where the host has it off. The datastores it then mounts and the networks
         /// of its port groups are linked to it.
         /// </summary>
         internal static void Configure(ServerCore c, MoObject host)
         {
            if (host.Props.Get("configManager") != null || c.mHostConfigDefaults.Count == 0)
               return;
            MoObject template = c.mHostConfigDefaults[0];
            int index = c.mById.Values.Count(h => h.Type == "vim.HostSystem" && h.Props.Get("configManager") != null);
            string name = host.Props.GetText("name"), uuid = Str(host.Props, "summary.hardware.uuid");
            Func<Val, Val> own = v => Rewrite(v, null, (field, text) => field == "ipAddress" ? Shifted(text, index)
               : text.Replace(template.Props.GetText("name"), name).Replace(Str(template.Props, "summary.hardware.uuid"), uuid));
            Val managers = template.Props.Get("configManager");
            foreach (KeyValuePair<string, Val> f in template.Props.Get("configManager").Fields)
            {
               MoObject manager = c.mHostConfigDefaults.Find(m => m.Moid == f.Value.Moid);
               string moid = manager.Moid.Substring(0, manager.Moid.LastIndexOf('-') + 1) + host.Moid.Substring(host.Moid.LastIndexOf('-') + 1);
               c.Add(manager.Type, moid, own(manager.Props));
               managers = managers.With(f.Key, Val.Mo(manager.Type, moid));
            }
            foreach (string prop in new string[] { "hardware", "config", "systemResources" })
               c.Set(host, prop, own(template.Props.Get(prop)));
            c.Set(host, "config.host", host.Ref);
            c.Set(host, "configManager", managers);
            MoObject autoStart = Manager(c, host, "autoStartManager"), vmotion = Manager(c, host, "vmotionSystem");
            Val entry = Items(autoStart.Props.Resolve("config.powerInfo")).FirstOrDefault();
            c.Set(autoStart, "config.powerInfo", Val.Arr("vim.host.AutoStartManager.AutoPowerInfo[]",
               entry == null ? new Val[0] : Items(host.Props.Get("vm")).Select(vm => entry.With("key", vm))));
            if (Str(host.Props, "summary.config.vmotionEnabled") != "true")
            {
               c.Set(vmotion, "netConfig", vmotion.Props.Get("netConfig").With("selectedVnic", null));
               c.Set(vmotion, "ipConfig", null);
            }
            MoObject datastores = Manager(c, host, "datastoreSystem"), ns = Manager(c, host, "networkSystem");
            c.Set(datastores, "datastore", Val.Arr("ManagedObjectReference[]", new Val[0]));
            foreach (Val mount in Mounts(c, host))
            {
               MoObject ds = c.mById.Values.FirstOrDefault(d => d.Type == "vim.Datastore" && Str(d.Props, "summary.url") == Str(mount, "mountInfo.path"));
               if (ds == null)
                  continue;
               foreach (MoObject mo in new MoObject[] { host, datastores, c.Find(host.Props.Get("parent")) })
                  AddRef(c, mo, "datastore", ds.Ref);
               if (!Items(ds.Props.Get("host")).Exists(h => h.Get("key").Moid == host.Moid))
                  c.Set(ds, "host", Val.Arr("vim.Datastore.HostMount[]", Items(ds.Props.Get("host"))
                     .Concat(new Val[] { Val.Data("vim.Datastore.HostMount", "key", host.Ref, "mountInfo", mount.Get("mountInfo")) })));
            }
            PutNetwork(c, ns, ns.Props.Get("networkInfo"));
         }

         /// <summary>A copy of a value whose texts (the primitives of each field) the function gives.</summary>
         static Val Rewrite(Val v, string field, Func<string, string, string> text)
         {
            if (v == null || v.Moid != null)
               return v;
            if (v.Items != null)
               return Val.Arr(v.Type, v.Items.Select(i => Rewrite(i, field, text)));
            if (v.Fields == null)
               return new Val { Type = v.Type, Text = text(field, v.Text), Any = v.Any };
            Val copy = Val.Data(v.Type);
            foreach (KeyValuePair<string, Val> f in v.Fields)
               copy.Fields.Add(new KeyValuePair<string, Val>(f.Key, Rewrite(f.Value, f.Key, text)));
            return copy;
         }

         /// <summary>An IPv4 address with the host number added to its last part (192.0.2.10 -> 192.0.2.11 for 1).</summary>
         static string Shifted(string address, int by)
         {
            int dot = address.LastIndexOf('.');
            return address.Substring(0, dot + 1) + (int.Parse(address.Substring(dot + 1), CultureInfo.InvariantCulture) + by).ToString(CultureInfo.InvariantCulture);
         }

         #region Processors, memory, system resources, advanced settings

         internal static Val HyperThreading(ServerCore c, Session s, MoObject cpu, bool enable)
         {
            return Run(c, s, cpu, enable ? "enableHyperThreading" : "disableHyperThreading",
               (enable ? "Enabled" : "Disabled") + " hyperthreading (after a restart)", () =>
            {
               Val info = cpu.Props.Get("hyperthreadInfo");
               if (info == null || info.GetText("available") != "true")
                  throw new Fault("vim.fault.HostConfigFault");
               c.Set(cpu, "hyperthreadInfo", info.With("config", Val.Bool(enable)));
            });
         }

         internal static Val ConsoleReservation(ServerCore c, Session s, MoObject memory, long bytes)
         {
            return Run(c, s, memory, "reconfigureServiceConsoleReservation", "Changed the service console memory", () =>
            {
               Val info = memory.Props.Get("consoleReservationInfo");
               long total = Number(Host(c, memory).Props, "summary.hardware.memorySize");
               if (bytes <= 0 || (total > 0 && bytes >= total))
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("cfgBytes"));
               c.Set(memory, "consoleReservationInfo", info.With("serviceConsoleReservedCfg", LongVal(bytes)));
            });
         }

         /// <summary>Replaces the entry of the host's system resource tree that has the key of the given one.</summary>
         internal static Val UpdateSystemResources(ServerCore c, Session s, MoObject host, Val info)
         {
            return Run(c, s, host, "updateSystemResources", "Changed the system resource allocation", () =>
            {
               bool found = false;
               Val tree = ReplaceResource(host.Props.Get("systemResources"), info, ref found);
               if (!found)
                  NotFound(info.GetText("key"));
               c.Set(host, "systemResources", tree);
            });
         }

         static Val ReplaceResource(Val node, Val info, ref bool found)
         {
            if (node == null)
               return null;
            if (node.GetText("key") == info.GetText("key"))
            {
               found = true;
               return node.With("config", info.Get("config"));
            }
            List<Val> children = Items(node.Get("child"));
            for (int i = 0; i < children.Count; i++)
               children[i] = ReplaceResource(children[i], info, ref found);
            return node.Get("child") == null ? node : Replace(node, "child", children, "vim.host.SystemResourceInfo[]");
         }

         /// <summary>Advanced settings of a host: each value must be a supported, writable option within its range.</summary>
         internal static Val UpdateValues(ServerCore c, Session s, MoObject options, Val changed)
         {
            if (options.Props.Get("supportedOption") == null)
               return c.UpdateValues(s, options, Items(changed));
            return Run(c, s, options, "updateValues", "Changed advanced settings", () =>
            {
               List<Val> settings = Items(options.Props.Get("setting"));
               foreach (Val v in Items(changed))
               {
                  Val def = Items(options.Props.Get("supportedOption")).Find(d => d.GetText("key") == v.GetText("key"));
                  if (def == null || Str(def, "optionType.valueIsReadonly") == "true")
                     throw new Fault("vim.fault.InvalidName", "name", v.Get("key"));
                  Val type = def.Get("optionType");
                  if (type.Get("min") != null)
                  {
                     double value;
                     if (!double.TryParse(Str(v, "value"), NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                        || value < double.Parse(type.GetText("min"), CultureInfo.InvariantCulture)
                        || value > double.Parse(type.GetText("max"), CultureInfo.InvariantCulture))
                        throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", v.Get("key"));
                  }
                  int at = settings.FindIndex(o => o.GetText("key") == v.GetText("key"));
                  Val setting = Val.Data("vim.option.OptionValue", "key", v.Get("key"), "value", Val.AnyOf(v.Get("value")));
                  if (at < 0)
                     settings.Add(setting);
                  else
                     settings[at] = setting;
               }
               c.Set(options, "setting", Val.Arr("vim.option.OptionValue[]", settings));
            });
         }

         #endregion

         #region Storage adapters and iSCSI

         /// <summary>Sets the storage device information of a storage system and of its host's configuration.</summary>
         static void PutStorage(ServerCore c, MoObject storage, Val info)
         {
            c.Set(storage, "storageDeviceInfo", info);
            MoObject host = Host(c, storage);
            if (host.Props.Get("config") != null)
               c.Set(host, "config.storageDevice", info);
         }

         static Val Adapter(Val info, string device)
         {
            Val hba = Items(info.Get("hostBusAdapter")).Find(h => h.GetText("device") == device);
            if (hba == null)
               NotFound(device);
            return hba;
         }

         static Val WithAdapter(Val info, Val hba)
         {
            List<Val> adapters = Items(info.Get("hostBusAdapter"));
            adapters[adapters.FindIndex(h => h.GetText("device") == hba.GetText("device"))] = hba;
            return Replace(info, "hostBusAdapter", adapters, "vim.host.HostBusAdapter[]");
         }

         static Val InternetScsi(Val info, string device)
         {
            Val hba = Adapter(info, device);
            if (hba.Type != "vim.host.InternetScsiHba")
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("iScsiHbaDevice"));
            return hba;
         }

         /// <summary>
         /// A rescan of one adapter (or of all): an iSCSI adapter finds a target for each static
         /// target configured on it that it does not show yet.
         /// </summary>
         internal static Val Rescan(ServerCore c, Session s, MoObject storage, string device)
         {
            return Run(c, s, storage, device == null ? "rescanAllHba" : "rescanHba", "Rescanned " + (device ?? "all storage adapters"), () =>
            {
               Val info = storage.Props.Get("storageDeviceInfo");
               if (device != null)
                  Adapter(info, device);
               List<Val> interfaces = Items(info.Resolve("scsiTopology.adapter"));
               for (int i = 0; i < interfaces.Count; i++)
               {
                  Val hba = Items(info.Get("hostBusAdapter")).Find(h => h.GetText("key") == Str(interfaces[i], "adapter._key"));
                  if (hba == null || hba.Type != "vim.host.InternetScsiHba" || (device != null && hba.GetText("device") != device))
                     continue;
                  List<Val> targets = Items(interfaces[i].Get("target"));
                  foreach (Val st in Items(hba.Get("configuredStaticTarget")))
                  {
                     if (targets.Exists(t => Str(t, "transport.iScsiName") == st.GetText("iScsiName")))
                        continue;
                     int number = targets.Count;
                     targets.Add(Val.Data("vim.host.ScsiTopology.Target", "key", Val.Str("key-vim.host.ScsiTopology.Target-" + hba.GetText("device") + ":" + number),
                        "target", Val.Int(number), "lun", Val.Arr("vim.host.ScsiTopology.Lun[]", new Val[0]),
                        "transport", Val.Data("vim.host.InternetScsiTargetTransport", "iScsiName", st.Get("iScsiName"), "iScsiAlias", Val.Str(""),
                           "address", Val.Arr("string[]", new Val[] { Val.Str(st.GetText("address") + ":" + (Str(st, "port") ?? "3260")) }))));
                  }
                  interfaces[i] = Replace(interfaces[i], "target", targets, "vim.host.ScsiTopology.Target[]");
               }
               PutStorage(c, storage, info.With("scsiTopology", Replace(info.Get("scsiTopology"), "adapter", interfaces, "vim.host.ScsiTopology.Interface[]")));
            });
         }

         /// <summary>
         /// Turns the software iSCSI initiator on or off. Turning it off takes effect when the host
         /// restarts (the host then needs a reboot); turning it on adds the software adapter.
         /// </summary>
         internal static Val SoftwareIscsi(ServerCore c, Session s, MoObject storage, bool enabled)
         {
            return Run(c, s, storage, "updateSoftwareInternetScsiEnabled", (enabled ? "Enabled" : "Disabled") + " the software iSCSI initiator", () =>
            {
               Val info = storage.Props.Get("storageDeviceInfo");
               if (info.GetText("softwareInternetScsiEnabled") == (enabled ? "true" : "false"))
                  return;
               info = info.With("softwareInternetScsiEnabled", Val.Bool(enabled));
               MoObject host = Host(c, storage);
               if (!enabled)
                  c.Set(host, "summary.rebootRequired", Val.Bool(true));
               else if (!Items(info.Get("hostBusAdapter")).Exists(h => h.GetText("device") == "vmhba40"))
               {
                  string key = "key-vim.host.InternetScsiHba-vmhba40";
                  List<Val> adapters = Items(info.Get("hostBusAdapter"));
                  adapters.Add(Val.Data("vim.host.InternetScsiHba", "key", Val.Str(key), "device", Val.Str("vmhba40"), "bus", Val.Int(0),
                     "status", Val.Str("online"), "model", Val.Str("iSCSI Software Adapter"), "driver", Val.Str("iscsi_sw"),
                     "isSoftwareBased", Val.Bool(true),
                     "discoveryCapabilities", Val.Data("vim.host.InternetScsiHba.DiscoveryCapabilities", "iSnsDiscoverySettable", Val.Bool(false),
                        "slpDiscoverySettable", Val.Bool(false), "staticTargetDiscoverySettable", Val.Bool(false), "sendTargetsDiscoverySettable", Val.Bool(false)),
                     "discoveryProperties", Val.Data("vim.host.InternetScsiHba.DiscoveryProperties", "iSnsDiscoveryEnabled", Val.Bool(false),
                        "slpDiscoveryEnabled", Val.Bool(false), "staticTargetDiscoveryEnabled", Val.Bool(false), "sendTargetsDiscoveryEnabled", Val.Bool(true)),
                     "authenticationCapabilities", Val.Data("vim.host.InternetScsiHba.AuthenticationCapabilities", "chapAuthSettable", Val.Bool(true),
                        "krb5AuthSettable", Val.Bool(false), "srpAuthSettable", Val.Bool(false), "spkmAuthSettable", Val.Bool(false)),
                     "authenticationProperties", Val.Data("vim.host.InternetScsiHba.AuthenticationProperties", "chapAuthEnabled", Val.Bool(false)),
                     "ipCapabilities", Val.Data("vim.host.InternetScsiHba.IPCapabilities", "addressSettable", Val.Bool(false),
                        "ipConfigurationMethodSettable", Val.Bool(false), "subnetMaskSettable", Val.Bool(false), "defaultGatewaySettable", Val.Bool(false),
                        "primaryDnsServerAddressSettable", Val.Bool(false), "alternateDnsServerAddressSettable", Val.Bool(false)),
                     "ipProperties", Val.Data("vim.host.InternetScsiHba.IPProperties", "dhcpConfigurationEnabled", Val.Bool(false)),
                     "iScsiName", Val.Str("iqn.1998-01.test.stand-in:" + host.Props.GetText("name"))));
                  info = Replace(info, "hostBusAdapter", adapters, "vim.host.HostBusAdapter[]");
                  List<Val> interfaces = Items(info.Resolve("scsiTopology.adapter"));
                  interfaces.Add(Val.Data("vim.host.ScsiTopology.Interface", "key", Val.Str("key-vim.host.ScsiTopology.Interface-vmhba40"),
                     "adapter", Link("vim.host.InternetScsiHba", key), "target", Val.Arr("vim.host.ScsiTopology.Target[]", new Val[0])));
                  info = info.With("scsiTopology", Replace(info.Get("scsiTopology"), "adapter", interfaces, "vim.host.ScsiTopology.Interface[]"));
               }
               PutStorage(c, storage, info);
            });
         }

         /// <summary>Sets one property of an iSCSI adapter (name, alias, IP, discovery or CHAP settings).</summary>
         internal static Val Iscsi(ServerCore c, Session s, MoObject storage, Dictionary<string, Val> args, string method, string field)
         {
            string device = Text(args, "iScsiHbaDevice");
            return Run(c, s, storage, method, "Changed the iSCSI settings of " + device, () =>
            {
               Val info = storage.Props.Get("storageDeviceInfo");
               Val hba = InternetScsi(info, device);
               Val value = Arg(args, field);
               if (field == "iScsiName" && (value == null || !(value.Text.StartsWith("iqn.") || value.Text.StartsWith("eui."))))
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("iScsiName"));
               if (value != null && value.IsData && hba.Get(field) != null)
                  value = new Val { Type = hba.Get(field).Type, Fields = value.Fields };
               PutStorage(c, storage, WithAdapter(info, hba.With(field, value)));
            });
         }

         /// <summary>Adds or removes send targets or static targets of an iSCSI adapter (matched by address, port and name).</summary>
         internal static Val IscsiTargets(ServerCore c, Session s, MoObject storage, Dictionary<string, Val> args, string field, bool add)
         {
            string device = Text(args, "iScsiHbaDevice");
            bool isStatic = field == "configuredStaticTarget";
            return Run(c, s, storage, (add ? "add" : "remove") + "InternetScsi" + (isStatic ? "Static" : "Send") + "Targets",
               (add ? "Added" : "Removed") + " iSCSI targets of " + device, () =>
            {
               Val info = storage.Props.Get("storageDeviceInfo");
               Val hba = InternetScsi(info, device);
               List<Val> targets = Items(hba.Get(field));
               foreach (Val t in Items(Arg(args, "targets")))
               {
                  string port = Str(t, "port") ?? "3260";
                  Predicate<Val> same = o => o.GetText("address") == t.GetText("address") && (Str(o, "port") ?? "3260") == port
                     && o.GetText("iScsiName") == t.GetText("iScsiName");
                  if (add && targets.Exists(same))
                     throw new Fault("vim.fault.AlreadyExists", "name", t.Get("address"));
                  if (!add && targets.RemoveAll(same) == 0)
                     NotFound(t.GetText("address"));
                  if (add)
                     targets.Add(Val.Data(isStatic ? "vim.host.InternetScsiHba.StaticTarget" : "vim.host.InternetScsiHba.SendTarget",
                        "address", t.Get("address"), "port", Val.Int(int.Parse(port, CultureInfo.InvariantCulture)), "iScsiName", isStatic ? t.Get("iScsiName") : null));
               }
               PutStorage(c, storage, WithAdapter(info, Replace(hba, field, targets, isStatic ? "vim.host.InternetScsiHba.StaticTarget[]" : "vim.host.InternetScsiHba.SendTarget[]")));
            });
         }

         static Val WithLogicalUnit(Val info, string lunId, Func<Val, Val> change)
         {
            List<Val> luns = Items(info.Resolve("multipathInfo.lun"));
            int at = luns.FindIndex(l => l.GetText("id") == lunId);
            if (at < 0)
               NotFound(lunId);
            luns[at] = change(luns[at]);
            return info.With("multipathInfo", Replace(info.Get("multipathInfo"), "lun", luns, "vim.host.MultipathInfo.LogicalUnit[]"));
         }

         /// <summary>The path policy of a LUN: fixed (on a preferred path that the LUN has) or most recently used.</summary>
         internal static Val MultipathPolicy(ServerCore c, Session s, MoObject storage, string lunId, Val policy)
         {
            return Run(c, s, storage, "setMultipathLunPolicy", "Changed the path policy of " + lunId, () =>
            {
               PutStorage(c, storage, WithLogicalUnit(storage.Props.Get("storageDeviceInfo"), lunId, lun =>
               {
                  string prefer = policy.GetText("prefer");
                  if (prefer != null && !Items(lun.Get("path")).Exists(p => p.GetText("name") == prefer))
                     throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("prefer"));
                  return lun.With("policy", Val.Data(prefer != null ? "vim.host.MultipathInfo.FixedLogicalUnitPolicy" : "vim.host.MultipathInfo.LogicalUnitPolicy",
                     "policy", policy.Get("policy"), "prefer", policy.Get("prefer")));
               }));
            });
         }

         /// <summary>Enables or disables one path; the last usable path of a LUN can't be disabled.</summary>
         internal static Val PathState(ServerCore c, Session s, MoObject storage, string pathName, string state)
         {
            return Run(c, s, storage, state == "active" ? "enableMultipathPath" : "disableMultipathPath", "Changed the state of path " + pathName, () =>
            {
               Val info = storage.Props.Get("storageDeviceInfo");
               Val lun = Items(info.Resolve("multipathInfo.lun")).Find(l => Items(l.Get("path")).Exists(p => p.GetText("name") == pathName));
               if (lun == null)
                  NotFound(pathName);
               List<Val> paths = Items(lun.Get("path"));
               if (state == "disabled" && !paths.Exists(p => p.GetText("name") != pathName && p.GetText("pathState") != "disabled" && p.GetText("pathState") != "dead"))
                  throw new Fault("vim.fault.ResourceInUse", "name", Val.Str(pathName));
               int at = paths.FindIndex(p => p.GetText("name") == pathName);
               paths[at] = paths[at].With("pathState", Val.Str(state));
               PutStorage(c, storage, WithLogicalUnit(info, lun.GetText("id"), l => Replace(l, "path", paths, "vim.host.MultipathInfo.Path[]")));
            });
         }

         #endregion

         #region Disks, datastores, diagnostic partitions

         const long FirstBlock = 128;

         static Val StorageOf(ServerCore c, MoObject manager) { return Manager(c, Host(c, manager), "storageSystem").Props.Get("storageDeviceInfo"); }

         static Val Disk(ServerCore c, MoObject manager, Predicate<Val> which, string what)
         {
            Val disk = Items(StorageOf(c, manager).Get("scsiLun")).Find(l => l.Type == "vim.host.ScsiDisk" && which(l));
            if (disk == null)
               NotFound(what);
            return disk;
         }

         static long Blocks(Val disk) { return Number(disk, "capacity.block"); }

         static Val Lba(long block) { return Val.Data("vim.host.DiskDimensions.Lba", "blockSize", Val.Int(512), "block", LongVal(block)); }

         static List<Val> Mounts(ServerCore c, MoObject host)
         {
            return Items(Manager(c, host, "storageSystem").Props.Resolve("fileSystemVolumeInfo.mountInfo"));
         }

         /// <summary>The partition of a disk that a VMFS volume of any host or the host's diagnostic partition uses, or null.</summary>
         static string UsedBy(ServerCore c, MoObject host, string diskName)
         {
            foreach (Val m in c.mById.Values.Where(h => h.Type == "vim.HostSystem" && h.Props.Get("configManager") != null).SelectMany(h => Mounts(c, h)))
               if (Items(m.Resolve("volume.extent")).Exists(e => e.GetText("diskName") == diskName))
                  return "vmfs";
            MoObject diagnostic = Manager(c, host, "diagnosticSystem");
            if (diagnostic != null && Str(diagnostic.Props, "activePartition.id.diskName") == diskName)
               return "vmkDiagnostic";
            return null;
         }

         /// <summary>The partition table of a disk: one partition over the whole disk when a volume or the diagnostic partition uses it.</summary>
         static Val PartitionInfo(ServerCore c, MoObject host, Val disk)
         {
            long blocks = Blocks(disk);
            string used = UsedBy(c, host, disk.GetText("canonicalName"));
            long end = used == "vmkDiagnostic" ? FirstBlock + 100 * MB / 512 - 1 : blocks - 1;
            List<Val> partitions = new List<Val>(), ranges = new List<Val>();
            if (used != null)
            {
               partitions.Add(Val.Data("vim.host.DiskPartitionInfo.Partition", "partition", Val.Int(1), "startSector", LongVal(FirstBlock),
                  "endSector", LongVal(end), "type", Val.Str(used), "logical", Val.Bool(false), "attributes", Val.Prim("byte", "0")));
               ranges.Add(Val.Data("vim.host.DiskPartitionInfo.BlockRange", "partition", Val.Int(1), "type", Val.Str(used),
                  "start", Lba(FirstBlock), "end", Lba(end)));
            }
            return Val.Data("vim.host.DiskPartitionInfo", "deviceName", disk.Get("devicePath"),
               "spec", Val.Data("vim.host.DiskPartitionInfo.Specification", "totalSectors", LongVal(blocks),
                  "partition", Val.Arr("vim.host.DiskPartitionInfo.Partition[]", partitions)),
               "layout", Val.Data("vim.host.DiskPartitionInfo.Layout", "total", Lba(blocks),
                  "partition", Val.Arr("vim.host.DiskPartitionInfo.BlockRange[]", ranges)));
         }

         internal static Val RetrievePartitions(ServerCore c, MoObject storage, Val devicePaths)
         {
            List<Val> result = new List<Val>();
            foreach (Val path in Items(devicePaths))
               result.Add(PartitionInfo(c, Host(c, storage), Disk(c, storage, d => d.GetText("devicePath") == path.Text, path.Text)));
            return Val.Arr("vim.host.DiskPartitionInfo[]", result);
         }

         /// <summary>The partition table that a layout (block ranges over the disk) gives.</summary>
         internal static Val ComputePartitions(ServerCore c, MoObject storage, string devicePath, Val layout)
         {
            Val disk = Disk(c, storage, d => d.GetText("devicePath") == devicePath, devicePath);
            List<Val> partitions = new List<Val>(), ranges = new List<Val>();
            int number = 0;
            foreach (Val range in Items(layout.Get("partition")))
            {
               if (range.GetText("type") == "none")
               {
                  ranges.Add(range);
                  continue;
               }
               long start = Number(range, "start.block"), end = Number(range, "end.block");
               if (start < 0 || end < start || end >= Blocks(disk))
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("layout"));
               number++;
               partitions.Add(Val.Data("vim.host.DiskPartitionInfo.Partition", "partition", Val.Int(number), "startSector", LongVal(start),
                  "endSector", LongVal(end), "type", range.Get("type"), "logical", Val.Bool(false), "attributes", Val.Prim("byte", "0")));
               ranges.Add(Val.Data("vim.host.DiskPartitionInfo.BlockRange", "partition", Val.Int(number), "type", range.Get("type"),
                  "start", Lba(start), "end", Lba(end)));
            }
            return Val.Data("vim.host.DiskPartitionInfo", "deviceName", Val.Str(devicePath),
               "spec", Val.Data("vim.host.DiskPartitionInfo.Specification", "totalSectors", LongVal(Blocks(disk)),
                  "partition", Val.Arr("vim.host.DiskPartitionInfo.Partition[]", partitions)),
               "layout", Val.Data("vim.host.DiskPartitionInfo.Layout", "total", Lba(Blocks(disk)),
                  "partition", Val.Arr("vim.host.DiskPartitionInfo.BlockRange[]", ranges)));
         }

         /// <summary>The disks no VMFS volume of any host nor the host's diagnostic partition uses yet.</summary>
         internal static Val AvailableDisks(ServerCore c, MoObject datastoreSystem, MoObject datastore)
         {
            MoObject host = Host(c, datastoreSystem);
            return Val.Arr("vim.host.ScsiDisk[]", Items(StorageOf(c, datastoreSystem).Get("scsiLun")).FindAll(
               l => l.Type == "vim.host.ScsiDisk" && UsedBy(c, host, l.GetText("canonicalName")) == null));
         }

         /// <summary>How a free disk can hold a new VMFS volume or an extent of one: one partition over the whole disk.</summary>
         internal static Val VmfsOptions(ServerCore c, MoObject datastoreSystem, string devicePath, MoObject extend)
         {
            Val disk = Disk(c, datastoreSystem, d => d.GetText("devicePath") == devicePath, devicePath);
            if (UsedBy(c, Host(c, datastoreSystem), disk.GetText("canonicalName")) != null)
               throw new Fault("vim.fault.ResourceInUse", "name", disk.Get("canonicalName"));
            long blocks = Blocks(disk);
            Val range = Val.Data("vim.host.DiskPartitionInfo.BlockRange", "partition", Val.Int(1), "type", Val.Str("vmfs"),
               "start", Lba(FirstBlock), "end", Lba(blocks - 1));
            Val layout = Val.Data("vim.host.DiskPartitionInfo.Layout", "total", Lba(blocks), "partition", Val.Arr("vim.host.DiskPartitionInfo.BlockRange[]", new Val[] { range }));
            Val partition = ComputePartitions(c, Manager(c, Host(c, datastoreSystem), "storageSystem"), devicePath, layout).Get("spec");
            Val extent = Val.Data("vim.host.ScsiDisk.Partition", "diskName", disk.Get("canonicalName"), "partition", Val.Int(1));
            Val spec = extend == null
               ? Val.Data("vim.host.VmfsDatastoreCreateSpec", "diskUuid", disk.Get("uuid"), "partition", partition,
                  "vmfs", Val.Data("vim.host.VmfsVolume.Specification", "extent", extent, "blockSizeMb", Val.Int(1), "majorVersion", Val.Int(3), "volumeName", Val.Str("")),
                  "extent", Val.Arr("vim.host.ScsiDisk.Partition[]", new Val[0]))
               : Val.Data("vim.host.VmfsDatastoreExtendSpec", "diskUuid", disk.Get("uuid"), "partition", partition,
                  "extent", Val.Arr("vim.host.ScsiDisk.Partition[]", new Val[] { extent }));
            return Val.Arr("vim.host.VmfsDatastoreOption[]", new Val[] { Val.Data("vim.host.VmfsDatastoreOption",
               "info", Val.Data("vim.host.VmfsDatastoreOption.AllExtentInfo", "layout", layout, "vmfsExtent", range), "spec", spec) });
         }

         static long ExtentBytes(ServerCore c, MoObject manager, Val extent)
         {
            Val disk = Disk(c, manager, d => d.GetText("canonicalName") == extent.GetText("diskName"), extent.GetText("diskName"));
            if (UsedBy(c, Host(c, manager), extent.GetText("diskName")) != null)
               throw new Fault("vim.fault.ResourceInUse", "name", extent.Get("diskName"));
            return (Blocks(disk) - FirstBlock) * 512;
         }

         static void CheckDatastoreName(ServerCore c, string name)
         {
            if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
               throw new Fault("vim.fault.InvalidName", "name", Val.Str(name ?? ""));
            foreach (MoObject mo in c.mById.Values)
               if (mo.Type == "vim.Datastore" && Str(mo.Props, "summary.name") == name)
                  throw new Fault("vim.fault.DuplicateName", "name", Val.Str(name), "object", mo.Ref);
         }

         static void AddRef(ServerCore c, MoObject mo, string prop, Val item)
         {
            if (mo == null || Items(mo.Props.Get(prop)).Exists(v => v.Moid == item.Moid))
               return;
            List<Val> items = Items(mo.Props.Get(prop));
            items.Add(item);
            c.Set(mo, prop, Val.Arr("ManagedObjectReference[]", items));
         }

         static void RemoveRef(ServerCore c, MoObject mo, string prop, string moid)
         {
            if (mo == null || mo.Props.Get(prop) == null)
               return;
            c.Set(mo, prop, Val.Arr(mo.Props.Get(prop).Type, Items(mo.Props.Get(prop)).FindAll(v => v.Moid != moid)));
         }

         /// <summary>A new datastore mounted on the host: the inventory object, the host's, datacenter's and datastore system's lists, and the host's mounts.</summary>
         static Val NewDatastore(ServerCore c, MoObject datastoreSystem, string name, string type, long capacity, Val info, Val volume, string accessMode)
         {
            MoObject host = Host(c, datastoreSystem);
            string moid;
            do
               moid = "datastore-" + c.NewKey();
            while (c.Find(moid) != null);
            string url = type == "VMFS" ? "/vmfs/volumes/" + name : "/vmfs/volumes/" + name;
            Val mount = Val.Data("vim.host.MountInfo", "path", Val.Str(url), "accessMode", Val.Str(accessMode));
            info = info.With("name", Val.Str(name)).With("url", Val.Str(url)).With("freeSpace", LongVal(capacity)).With("maxFileSize", LongVal(256L * 1024 * MB));
            MoObject ds = c.Add("vim.Datastore", moid, Val.Data(null,
               "summary", Val.Data("vim.Datastore.Summary", "datastore", Val.Mo("vim.Datastore", moid), "name", Val.Str(name), "url", Val.Str(url),
                  "capacity", LongVal(capacity), "freeSpace", LongVal(capacity), "accessible", Val.Bool(true), "type", Val.Str(type)),
               "info", info,
               "host", Val.Arr("vim.Datastore.HostMount[]", new Val[] { Val.Data("vim.Datastore.HostMount", "key", host.Ref, "mountInfo", mount) }),
               "vm", Val.Arr("ManagedObjectReference[]", new Val[0])));
            AddRef(c, host, "datastore", ds.Ref);
            AddRef(c, datastoreSystem, "datastore", ds.Ref);
            AddRef(c, c.Ancestor(host, "vim.Datacenter"), "datastore", ds.Ref);
            MoObject storage = Manager(c, host, "storageSystem");
            Val volumes = storage.Props.Get("fileSystemVolumeInfo");
            List<Val> mounts = Items(volumes.Get("mountInfo"));
            mounts.Add(Val.Data("vim.host.FileSystemMountInfo", "mountInfo", mount, "volume", volume));
            c.Set(storage, "fileSystemVolumeInfo", Replace(volumes, "mountInfo", mounts, "vim.host.FileSystemMountInfo[]"));
            return ds.Ref;
         }

         internal static Val CreateVmfs(ServerCore c, Session s, MoObject datastoreSystem, Val spec)
         {
            Val result = null;
            string name = Str(spec, "vmfs.volumeName");
            Run(c, s, datastoreSystem, "createVmfsDatastore", "Created VMFS datastore " + name, () =>
            {
               CheckDatastoreName(c, name);
               List<Val> extents = new List<Val> { spec.Resolve("vmfs.extent") };
               extents.AddRange(Items(spec.Get("extent")));
               long capacity = 0;
               foreach (Val e in extents)
                  capacity += ExtentBytes(c, datastoreSystem, e);
               int major = (int)Number(spec, "vmfs.majorVersion");
               Val volume = Val.Data("vim.host.VmfsVolume", "type", Val.Str("VMFS"), "name", Val.Str(name), "capacity", LongVal(capacity),
                  "blockSizeMb", Val.Int((int)Math.Max(1, Number(spec, "vmfs.blockSizeMb"))), "maxBlocks", Val.Int((int)(capacity / MB)),
                  "majorVersion", Val.Int(major), "version", Val.Str(major >= 3 ? "3.21" : "2.11"), "uuid", Val.Str(Guid.NewGuid().ToString()),
                  "extent", Val.Arr("vim.host.ScsiDisk.Partition[]", extents.Select(e => Val.Data("vim.host.ScsiDisk.Partition", "diskName", e.Get("diskName"), "partition", Val.Int((int)Number(e, "partition"))))),
                  "vmfsUpgradable", Val.Bool(major < 3));
               result = NewDatastore(c, datastoreSystem, name, "VMFS", capacity, Val.Data("vim.host.VmfsDatastoreInfo", "vmfs", volume), volume, "readWrite");
            });
            return result;
         }

         static Val MountOf(ServerCore c, MoObject host, MoObject datastore)
         {
            string url = Str(datastore.Props, "summary.url");
            Val mount = Mounts(c, host).Find(m => Str(m, "mountInfo.path") == url);
            if (mount == null)
               NotFound(Str(datastore.Props, "summary.name"));
            return mount;
         }

         static void PutVolume(ServerCore c, MoObject host, MoObject datastore, Val volume, long capacity)
         {
            MoObject storage = Manager(c, host, "storageSystem");
            string url = Str(datastore.Props, "summary.url");
            List<Val> mounts = Mounts(c, host);
            int at = mounts.FindIndex(m => Str(m, "mountInfo.path") == url);
            mounts[at] = mounts[at].With("volume", volume);
            c.Set(storage, "fileSystemVolumeInfo", Replace(storage.Props.Get("fileSystemVolumeInfo"), "mountInfo", mounts, "vim.host.FileSystemMountInfo[]"));
            c.Set(datastore, "info.vmfs", volume);
            long used = Number(datastore.Props, "summary.capacity") - Number(datastore.Props, "summary.freeSpace");
            c.Set(datastore, "summary.capacity", LongVal(capacity));
            c.Set(datastore, "summary.freeSpace", LongVal(capacity - used));
            c.Set(datastore, "info.freeSpace", LongVal(capacity - used));
         }

         internal static Val ExtendVmfs(ServerCore c, Session s, MoObject datastoreSystem, MoObject datastore, Val spec)
         {
            if (datastore == null)
               throw new Fault("vmodl.fault.ManagedObjectNotFound");
            Run(c, s, datastoreSystem, "extendVmfsDatastore", "Extended datastore " + Str(datastore.Props, "summary.name"), () =>
            {
               MoObject host = Host(c, datastoreSystem);
               Val volume = MountOf(c, host, datastore).Get("volume");
               if (volume.Type != "vim.host.VmfsVolume")
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("datastore"));
               long capacity = Number(volume, "capacity");
               List<Val> extents = Items(volume.Get("extent"));
               foreach (Val e in Items(spec.Get("extent")))
               {
                  capacity += ExtentBytes(c, datastoreSystem, e);
                  extents.Add(Val.Data("vim.host.ScsiDisk.Partition", "diskName", e.Get("diskName"), "partition", Val.Int((int)Number(e, "partition"))));
               }
               volume = Replace(volume, "extent", extents, "vim.host.ScsiDisk.Partition[]").With("capacity", LongVal(capacity)).With("maxBlocks", Val.Int((int)(capacity / MB)));
               PutVolume(c, host, datastore, volume, capacity);
            });
            return datastore.Ref;
         }

         internal static Val CreateNas(ServerCore c, Session s, MoObject datastoreSystem, Val spec)
         {
            Val result = null;
            string name = spec.GetText("localPath");
            Run(c, s, datastoreSystem, "createNasDatastore", "Created NAS datastore " + name, () =>
            {
               CheckDatastoreName(c, name);
               if (string.IsNullOrEmpty(spec.GetText("remoteHost")) || string.IsNullOrEmpty(spec.GetText("remotePath")))
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("spec"));
               // Every NAS datastore gets this fixed capacity and starts with all of it free,
               // whatever the share actually holds. A real host reads the capacity and free space
               // from the NFS server.
               long capacity = 200L * 1024 * MB;
               Val volume = Val.Data("vim.host.NasVolume", "type", Val.Str("NFS"), "name", Val.Str(name), "capacity", LongVal(capacity),
                  "remoteHost", spec.Get("remoteHost"), "remotePath", spec.Get("remotePath"));
               result = NewDatastore(c, datastoreSystem, name, "NFS", capacity, Val.Data("vim.host.NasDatastoreInfo", "nas", volume), volume,
                  spec.GetText("accessMode") ?? "readWrite");
            });
            return result;
         }

         /// <summary>
         /// Unmounts a datastore from the host, and a VMFS volume (gone once removed) from every
         /// host that mounts it; one that virtual machines of those hosts use stays. A datastore no
         /// host mounts any more leaves the inventory.
         /// </summary>
         internal static Val RemoveDatastore(ServerCore c, Session s, MoObject datastoreSystem, MoObject datastore)
         {
            if (datastore == null)
               throw new Fault("vmodl.fault.ManagedObjectNotFound");
            string name = Str(datastore.Props, "summary.name");
            return Run(c, s, datastoreSystem, "removeDatastore", "Removed datastore " + name, () =>
            {
               MoObject host = Host(c, datastoreSystem);
               Val mount = MountOf(c, host, datastore);
               List<MoObject> unmounted = Str(datastore.Props, "summary.type") != "VMFS" ? new List<MoObject> { host }
                  : Items(datastore.Props.Get("host")).Select(h => c.Find(h.Get("key"))).Where(h => h != null).ToList();
               foreach (Val vm in Items(datastore.Props.Get("vm")))
               {
                  MoObject machine = c.Find(vm);
                  if (machine != null && machine.Props.Resolve("runtime.host") != null && unmounted.Exists(h => h.Moid == machine.Props.Resolve("runtime.host").Moid))
                     throw new Fault("vim.fault.ResourceInUse", "type", Val.Str("vim.Datastore"), "name", Val.Str(name));
               }
               foreach (MoObject other in unmounted)
               {
                  MoObject storage = Manager(c, other, "storageSystem");
                  List<Val> mounts = Mounts(c, other);
                  mounts.RemoveAll(m => Str(m, "mountInfo.path") == Str(mount, "mountInfo.path"));
                  c.Set(storage, "fileSystemVolumeInfo", Replace(storage.Props.Get("fileSystemVolumeInfo"), "mountInfo", mounts, "vim.host.FileSystemMountInfo[]"));
                  RemoveRef(c, other, "datastore", datastore.Moid);
                  RemoveRef(c, Manager(c, other, "datastoreSystem"), "datastore", datastore.Moid);
               }
               List<Val> hosts = Items(datastore.Props.Get("host")).FindAll(h => !unmounted.Exists(u => u.Moid == (h.Moid ?? (h.Get("key") == null ? null : h.Get("key").Moid))));
               c.Set(datastore, "host", Val.Arr(datastore.Props.Get("host").Type, hosts));
               if (hosts.Count == 0)
               {
                  RemoveRef(c, c.Ancestor(host, "vim.Datacenter"), "datastore", datastore.Moid);
                  c.Remove(datastore);
               }
               c.LogEvent(s, "vim.event.DatastoreRemovedOnHostEvent", host, "Removed datastore " + name + " from " + host.Props.GetText("name"));
            });
         }

         /// <summary>
         /// refresh of a datastore: its capacity and free space read again from the volume of a
         /// connected host that mounts it; accessible while one does.
         /// </summary>
         internal static Val RefreshDatastore(ServerCore c, MoObject datastore)
         {
            Val volume = Items(datastore.Props.Get("host")).Select(h => c.Find(h.Get("key"))).Where(h => h != null && Str(h.Props, "runtime.connectionState") == "connected")
               .Select(h => Mounts(c, h).Find(m => Str(m, "mountInfo.path") == Str(datastore.Props, "summary.url"))).Where(m => m != null).Select(m => m.Get("volume")).FirstOrDefault();
            c.Set(datastore, "summary.accessible", Val.Bool(volume != null));
            if (volume != null)
            {
               long used = Number(datastore.Props, "summary.capacity") - Number(datastore.Props, "summary.freeSpace");
               c.Set(datastore, "summary.capacity", volume.Get("capacity"));
               c.Set(datastore, "summary.freeSpace", LongVal(Number(volume, "capacity") - used));
               c.Set(datastore, "info.freeSpace", LongVal(Number(volume, "capacity") - used));
            }
            return null;
         }

         /// <summary>Upgrades a VMFS-2 volume in place to VMFS-3.</summary>
         internal static Val UpgradeVmfs(ServerCore c, Session s, MoObject storage, string vmfsPath)
         {
            return Run(c, s, storage, "upgradeVmfs", "Upgraded VMFS volume " + vmfsPath, () =>
            {
               MoObject host = Host(c, storage);
               Val mount = Mounts(c, host).Find(m => Str(m, "mountInfo.path") == vmfsPath);
               if (mount == null || mount.Resolve("volume.majorVersion") == null)
                  NotFound(vmfsPath);
               if (Number(mount, "volume.majorVersion") >= 3)
                  throw new Fault("vim.fault.HostConfigFault");
               MoObject datastore = null;
               foreach (MoObject mo in c.mById.Values)
                  if (mo.Type == "vim.Datastore" && Str(mo.Props, "summary.url") == vmfsPath)
                     datastore = mo;
               Val volume = mount.Get("volume").With("majorVersion", Val.Int(3)).With("version", Val.Str("3.21")).With("vmfsUpgradable", Val.Bool(false));
               PutVolume(c, host, datastore, volume, Number(volume, "capacity"));
            });
         }

         internal static Val DatastorePrincipal(ServerCore c, Session s, MoObject datastoreSystem, string user, string password)
         {
            return Run(c, s, datastoreSystem, "configureDatastorePrincipal", "Changed the datastore principal to " + user, () =>
            {
               MoObject host = Host(c, datastoreSystem);
               if (string.IsNullOrEmpty(user))
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("userName"));
               if (Str(host.Props, "runtime.inMaintenanceMode") != "true")
                  throw new Fault("vim.fault.InvalidState");
               c.Set(host, "config.datastorePrincipal", Val.Str(user));
            });
         }

         internal static Val AvailableDiagnostic(ServerCore c, MoObject diagnostic)
         {
            Val active = diagnostic.Props.Get("activePartition");
            return Val.Arr("vim.host.DiagnosticPartition[]", active == null ? new Val[0] : new Val[] { active });
         }

         internal static Val DiagnosticOptions(ServerCore c, MoObject diagnostic, string storageType, string diagnosticType)
         {
            MoObject host = Host(c, diagnostic);
            List<Val> options = new List<Val>();
            if (diagnostic.Props.Get("activePartition") == null)
               foreach (Val disk in Items(StorageOf(c, diagnostic).Get("scsiLun")))
                  if (disk.Type == "vim.host.ScsiDisk" && UsedBy(c, host, disk.GetText("canonicalName")) == null)
                     options.Add(Val.Data("vim.host.DiagnosticPartition.CreateOption", "storageType", Val.Str(storageType),
                        "diagnosticType", Val.Str(diagnosticType), "disk", disk));
            return Val.Arr("vim.host.DiagnosticPartition.CreateOption[]", options);
         }

         internal static Val DiagnosticDescription(ServerCore c, MoObject diagnostic, string diskUuid, string diagnosticType)
         {
            Val disk = Disk(c, diagnostic, d => d.GetText("uuid") == diskUuid, diskUuid);
            long end = FirstBlock + 100 * MB / 512 - 1;
            Val layout = Val.Data("vim.host.DiskPartitionInfo.Layout", "total", Lba(Blocks(disk)), "partition", Val.Arr("vim.host.DiskPartitionInfo.BlockRange[]",
               new Val[] { Val.Data("vim.host.DiskPartitionInfo.BlockRange", "partition", Val.Int(1), "type", Val.Str("vmkDiagnostic"), "start", Lba(FirstBlock), "end", Lba(end)) }));
            Val partition = ComputePartitions(c, Manager(c, Host(c, diagnostic), "storageSystem"), disk.GetText("devicePath"), layout).Get("spec");
            return Val.Data("vim.host.DiagnosticPartition.CreateDescription", "layout", layout, "diskUuid", Val.Str(diskUuid),
               "spec", Val.Data("vim.host.DiagnosticPartition.CreateSpec", "storageType", Val.Str("directAttached"), "diagnosticType", Val.Str(diagnosticType),
                  "id", Val.Data("vim.host.ScsiDisk.Partition", "diskName", disk.Get("canonicalName"), "partition", Val.Int(1)), "partition", partition,
                  "active", Val.Bool(true)));
         }

         internal static Val CreateDiagnostic(ServerCore c, Session s, MoObject diagnostic, Val spec)
         {
            return Run(c, s, diagnostic, "createDiagnosticPartition", "Created a diagnostic partition on " + Str(spec, "id.diskName"), () =>
            {
               if (diagnostic.Props.Get("activePartition") != null)
                  throw new Fault("vim.fault.AlreadyExists", "name", Val.Str("activePartition"));
               ExtentBytes(c, diagnostic, spec.Get("id"));
               c.Set(diagnostic, "activePartition", Val.Data("vim.host.DiagnosticPartition", "storageType", spec.Get("storageType"),
                  "diagnosticType", spec.Get("diagnosticType"), "slots", Val.Int(1),
                  "id", Val.Data("vim.host.ScsiDisk.Partition", "diskName", spec.Resolve("id.diskName"), "partition", Val.Int((int)Number(spec, "id.partition")))));
            });
         }

         #endregion

         #region Networking

         /// <summary>
         /// Sets a network system's information and what follows from it: its DNS and route
         /// settings, the networks of its port groups, the configuration form, and the VMotion
         /// system's candidate virtual NICs.
         /// </summary>
         static void PutNetwork(ServerCore c, MoObject ns, Val info)
         {
            c.Set(ns, "networkInfo", info);
            c.Set(ns, "dnsConfig", info.Get("dnsConfig"));
            c.Set(ns, "ipRouteConfig", info.Get("ipRouteConfig"));
            c.Set(ns, "consoleIpRouteConfig", info.Get("consoleIpRouteConfig"));
            MoObject host = Host(c, ns), vmotion = Manager(c, host, "vmotionSystem");
            LinkNetworks(c, host, info);
            if (vmotion == null)
               return;
            List<Val> candidates = Items(info.Get("vnic")).Select(v => v.With("port", null)).ToList();
            Val netConfig = vmotion.Props.Get("netConfig") ?? Val.Data("vim.host.VMotionSystem.NetConfig");
            Val selected = candidates.Find(v => v.GetText("key") == Str(netConfig, "selectedVnic._key"));
            c.Set(vmotion, "netConfig", netConfig.With("candidateVnic", Val.Arr("vim.host.VirtualNic[]", candidates)).With("selectedVnic", selected == null ? null : Link("vim.host.VirtualNic", selected.GetText("key"))));
            if (selected != null)
               c.Set(vmotion, "ipConfig", selected.Resolve("spec.ip"));
            c.Set(host, "summary.config.vmotionEnabled", Val.Bool(selected != null));
         }

         /// <summary>
         /// Each port group of the host for virtual machines (one no virtual NIC of the host is on) is
         /// a network of the host's datacenter, made when it has none of that name, that the host and
         /// its compute resource list.
         /// </summary>
         static void LinkNetworks(ServerCore c, MoObject host, Val info)
         {
            MoObject datacenter = c.Ancestor(host, "vim.Datacenter");
            List<Val> vnics = Items(info.Get("vnic")).Concat(Items(info.Get("consoleVnic"))).ToList();
            foreach (string name in Items(info.Get("portgroup")).Select(p => Str(p, "spec.name")).Where(n => !vnics.Exists(v => v.GetText("portgroup") == n)))
            {
               MoObject network = Items(datacenter.Props.Get("network")).Select(n => c.Find(n)).FirstOrDefault(n => n != null && n.Props.GetText("name") == name);
               if (network == null)
               {
                  string moid;
                  do
                     moid = "network-" + c.NewKey();
                  while (c.Find(moid) != null);
                  network = c.Add("vim.Network", moid, Val.Data(null, "name", Val.Str(name),
                     "summary", Val.Data("vim.Network.Summary", "network", Val.Mo("vim.Network", moid), "name", Val.Str(name), "accessible", Val.Bool(true)),
                     "host", Val.Arr("ManagedObjectReference[]", new Val[0]), "vm", Val.Arr("ManagedObjectReference[]", new Val[0])));
                  AddRef(c, datacenter, "network", network.Ref);
               }
               AddRef(c, network, "host", host.Ref);
               foreach (MoObject mo in new MoObject[] { host, c.Find(host.Props.Get("parent")) })
                  AddRef(c, mo, "network", network.Ref);
            }
         }

         /// <summary>The configuration form of network information (what updateNetworkConfig takes).</summary>
         internal static Val NetworkConfig(Val info)
         {
            return Val.Data("vim.host.NetworkConfig",
               "vswitch", Val.Arr("vim.host.VirtualSwitch.Config[]", Items(info.Get("vswitch")).Select(v => Val.Data("vim.host.VirtualSwitch.Config", "name", v.Get("name"), "spec", v.Get("spec")))),
               "portgroup", Val.Arr("vim.host.PortGroup.Config[]", Items(info.Get("portgroup")).Select(p => Val.Data("vim.host.PortGroup.Config", "spec", p.Get("spec")))),
               "pnic", Val.Arr("vim.host.PhysicalNic.Config[]", Items(info.Get("pnic")).Select(p => Val.Data("vim.host.PhysicalNic.Config", "device", p.Get("device"), "spec", p.Get("spec")))),
               "vnic", Val.Arr("vim.host.VirtualNic.Config[]", Items(info.Get("vnic")).Select(v => Val.Data("vim.host.VirtualNic.Config", "device", v.Get("device"), "portgroup", v.Get("portgroup"), "spec", v.Get("spec")))),
               "consoleVnic", Val.Arr("vim.host.VirtualNic.Config[]", Items(info.Get("consoleVnic")).Select(v => Val.Data("vim.host.VirtualNic.Config", "device", v.Get("device"), "portgroup", v.Get("portgroup"), "spec", v.Get("spec")))),
               "dnsConfig", info.Get("dnsConfig"), "ipRouteConfig", info.Get("ipRouteConfig"), "consoleIpRouteConfig", info.Get("consoleIpRouteConfig"));
         }

         /// <summary>What each physical NIC with a link sees: the subnet of the host's addresses.</summary>
         internal static Val NetworkHints(MoObject ns, Val devices)
         {
            Val info = ns.Props.Get("networkInfo");
            List<Val> hints = new List<Val>();
            foreach (Val pnic in Items(info.Get("pnic")))
            {
               if (devices != null && devices.Items != null && !devices.Items.Exists(d => d.Text == pnic.GetText("device")))
                  continue;
               string address = Str(info, "consoleIpRouteConfig.defaultGateway") ?? Str(info, "ipRouteConfig.defaultGateway");
               List<Val> subnets = new List<Val>();
               if (pnic.Get("linkSpeed") != null && address != null)
                  subnets.Add(Val.Data("vim.host.PhysicalNic.NetworkHint.IpNetwork", "vlanId", Val.Int(0),
                     "ipSubnet", Val.Str(address.Substring(0, address.LastIndexOf('.') + 1) + "1-" + address.Substring(0, address.LastIndexOf('.') + 1) + "254")));
               hints.Add(Val.Data("vim.host.PhysicalNic.NetworkHint", "device", pnic.Get("device"), "subnet", Val.Arr("vim.host.PhysicalNic.NetworkHint.IpNetwork[]", subnets)));
            }
            return Val.Arr("vim.host.PhysicalNic.NetworkHint[]", hints);
         }

         /// <summary>Runs a change of a network system's information as a task (see Run).</summary>
         internal static Val Network(ServerCore c, Session s, MoObject ns, string method, Func<Val, Val> change)
         {
            return Run(c, s, ns, method, "Changed the network configuration (" + method + ")", () => PutNetwork(c, ns, change(ns.Props.Get("networkInfo"))));
         }

         internal static Val NetworkField(ServerCore c, Session s, MoObject ns, string method, string field, Val value)
         {
            return Network(c, s, ns, method, n =>
            {
               if (field == "consoleIpRouteConfig" && value.GetText("gatewayDevice") != null
                  && !Items(n.Get("consoleVnic")).Exists(v => v.GetText("device") == value.GetText("gatewayDevice")))
                  NotFound(value.GetText("gatewayDevice"));
               return n.With(field, new Val { Type = n.Get(field) == null ? value.Type : n.Get(field).Type, Fields = value.Fields });
            });
         }

         static Val Switch(Val info, string name)
         {
            Val vs = Items(info.Get("vswitch")).Find(v => v.GetText("name") == name);
            if (vs == null)
               NotFound(name);
            return vs;
         }

         static Val PortGroup(Val info, string name)
         {
            Val pg = Items(info.Get("portgroup")).Find(p => Str(p, "spec.name") == name);
            if (pg == null)
               NotFound(name);
            return pg;
         }

         static List<string> Uplinks(Val spec)
         {
            Val bridge = spec == null ? null : spec.Get("bridge");
            if (bridge == null)
               return new List<string>();
            if (bridge.Get("nicDevice") != null && bridge.Get("nicDevice").Items != null)
               return bridge.Get("nicDevice").Items.Select(d => d.Text).ToList();
            return bridge.GetText("nicDevice") == null ? new List<string>() : new List<string> { bridge.GetText("nicDevice") };
         }

         /// <summary>Port group policy over the switch's: a field the port group sets wins.</summary>
         static Val Merge(Val under, Val over)
         {
            if (over == null || !over.IsData)
               return over ?? under;
            if (under == null || !under.IsData)
               return over;
            Val merged = under;
            foreach (KeyValuePair<string, Val> f in over.Fields)
               merged = merged.With(f.Key, Merge(under.Get(f.Key), f.Value));
            return merged;
         }

         static Val WithSwitch(Val info, Val vs)
         {
            List<Val> switches = Items(info.Get("vswitch"));
            int at = switches.FindIndex(v => v.GetText("name") == vs.GetText("name"));
            if (at < 0)
               switches.Add(vs);
            else
               switches[at] = vs;
            return Replace(info, "vswitch", switches, "vim.host.VirtualSwitch[]");
         }

         /// <summary>A switch with its uplinks and ports from its spec; the port groups on it get the switch policy again.</summary>
         static Val BuildSwitch(Val info, string name, Val spec, Val old)
         {
            List<string> uplinks = Uplinks(spec);
            foreach (string nic in uplinks)
            {
               if (!Items(info.Get("pnic")).Exists(p => p.GetText("device") == nic))
                  NotFound(nic);
               if (Items(info.Get("vswitch")).Exists(v => v.GetText("name") != name && Uplinks(v.Get("spec")).Contains(nic)))
                  throw new Fault("vim.fault.ResourceInUse", "name", Val.Str(nic));
            }
            int ports = (int)Number(spec, "numPorts");
            if (ports < 8 || ports > 1016)
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("numPorts"));
            int used = old == null ? 1 : (int)(Number(old, "numPorts") - Number(old, "numPortsAvailable"));
            // A new switch given no policy gets the host's default one, with its uplinks active.
            if (old == null && spec.Get("policy") == null)
               spec = spec.With("policy", Val.Data("vim.host.NetworkPolicy",
                  "security", Val.Data("vim.host.NetworkPolicy.SecurityPolicy", "allowPromiscuous", Val.Bool(false), "macChanges", Val.Bool(true), "forgedTransmits", Val.Bool(true)),
                  "nicTeaming", Val.Data("vim.host.NetworkPolicy.NicTeamingPolicy", "policy", Val.Str("loadbalance_srcid"), "reversePolicy", Val.Bool(true),
                     "notifySwitches", Val.Bool(true), "rollingOrder", Val.Bool(false),
                     "failureCriteria", Val.Data("vim.host.NetworkPolicy.NicFailureCriteria", "checkBeacon", Val.Bool(false)),
                     "nicOrder", Val.Data("vim.host.NetworkPolicy.NicOrderPolicy", "activeNic", Val.Arr("string[]", uplinks.Select(Val.Str)))),
                  "shapingPolicy", Val.Data("vim.host.NetworkPolicy.TrafficShapingPolicy", "enabled", Val.Bool(false))));
            Val vs = Val.Data("vim.host.VirtualSwitch", "name", Val.Str(name), "key", Val.Str("key-vim.host.VirtualSwitch-" + name),
               "numPorts", Val.Int(ports), "numPortsAvailable", Val.Int(Math.Max(0, ports - used)),
               "portgroup", old == null ? Val.Arr("vim.host.PortGroup[]", new Val[0]) : old.Get("portgroup"),
               "pnic", Val.Arr("vim.host.PhysicalNic[]", uplinks.Select(n => Link("vim.host.PhysicalNic", "key-vim.host.PhysicalNic-" + n))),
               "spec", spec.Type == "vim.host.VirtualSwitch.Specification" ? spec : new Val { Type = "vim.host.VirtualSwitch.Specification", Fields = spec.Fields });
            return vs;
         }

         static Val Recompute(Val info)
         {
            List<Val> groups = Items(info.Get("portgroup"));
            for (int i = 0; i < groups.Count; i++)
            {
               Val vs = Items(info.Get("vswitch")).Find(v => v.GetText("name") == Str(groups[i], "spec.vswitchName"));
               if (vs != null)
                  groups[i] = groups[i].With("computedPolicy", Merge(vs.Resolve("spec.policy"), groups[i].Resolve("spec.policy")) ?? Val.Data("vim.host.NetworkPolicy"));
            }
            return Replace(info, "portgroup", groups, "vim.host.PortGroup[]");
         }

         internal static Val AddSwitch(Val info, string name, Val spec)
         {
            if (string.IsNullOrEmpty(name))
               throw new Fault("vim.fault.InvalidName", "name", Val.Str(name ?? ""));
            if (Items(info.Get("vswitch")).Exists(v => v.GetText("name") == name))
               throw new Fault("vim.fault.AlreadyExists", "name", Val.Str(name));
            return WithSwitch(info, BuildSwitch(info, name, spec, null));
         }

         internal static Val UpdateSwitch(Val info, string name, Val spec)
         {
            return Recompute(WithSwitch(info, BuildSwitch(info, name, spec, Switch(info, name))));
         }

         /// <summary>Removes a switch with its port groups; one that carries the last service console NIC stays.</summary>
         internal static Val RemoveSwitch(Val info, string name)
         {
            Val vs = Switch(info, name);
            List<string> groups = Items(info.Get("portgroup")).Where(p => Str(p, "spec.vswitchName") == name).Select(p => Str(p, "spec.name")).ToList();
            List<Val> consoles = Items(info.Get("consoleVnic"));
            if (consoles.Count > 0 && consoles.All(v => groups.Contains(v.GetText("portgroup"))))
               throw new Fault("vim.fault.ResourceInUse", "name", Val.Str(name));
            foreach (string pg in groups)
            {
               info = Replace(info, "vnic", Items(info.Get("vnic")).FindAll(v => v.GetText("portgroup") != pg), "vim.host.VirtualNic[]");
               info = Replace(info, "consoleVnic", Items(info.Get("consoleVnic")).FindAll(v => v.GetText("portgroup") != pg), "vim.host.VirtualNic[]");
            }
            info = Replace(info, "portgroup", Items(info.Get("portgroup")).FindAll(p => Str(p, "spec.vswitchName") != name), "vim.host.PortGroup[]");
            return Replace(info, "vswitch", Items(info.Get("vswitch")).FindAll(v => v.GetText("name") != name), "vim.host.VirtualSwitch[]");
         }

         static Val PortGroupSpec(Val spec)
         {
            int vlan = (int)Number(spec, "vlanId");
            if (vlan < 0 || vlan > 4095)
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("vlanId"));
            if (string.IsNullOrEmpty(spec.GetText("name")))
               throw new Fault("vim.fault.InvalidName", "name", Val.Str(""));
            return Val.Data("vim.host.PortGroup.Specification", "name", spec.Get("name"), "vlanId", Val.Int(vlan),
               "vswitchName", spec.Get("vswitchName"), "policy", spec.Get("policy") ?? Val.Data("vim.host.NetworkPolicy"));
         }

         static Val SetSwitchGroups(Val info, string switchName, Func<List<Val>, List<Val>> change)
         {
            Val vs = Switch(info, switchName);
            return WithSwitch(info, Replace(vs, "portgroup", change(Items(vs.Get("portgroup"))), "vim.host.PortGroup[]"));
         }

         internal static Val AddPortGroup(Val info, Val spec)
         {
            spec = PortGroupSpec(spec);
            string name = spec.GetText("name"), switchName = spec.GetText("vswitchName");
            if (Items(info.Get("portgroup")).Exists(p => Str(p, "spec.name") == name))
               throw new Fault("vim.fault.AlreadyExists", "name", Val.Str(name));
            string key = "key-vim.host.PortGroup-" + name;
            info = SetSwitchGroups(info, switchName, l => { l.Add(Link("vim.host.PortGroup", key)); return l; });
            List<Val> groups = Items(info.Get("portgroup"));
            groups.Add(Val.Data("vim.host.PortGroup", "key", Val.Str(key), "port", Val.Arr("vim.host.PortGroup.Port[]", new Val[0]),
               "vswitch", Link("vim.host.VirtualSwitch", "key-vim.host.VirtualSwitch-" + switchName), "computedPolicy", Val.Data("vim.host.NetworkPolicy"), "spec", spec));
            return Recompute(Replace(info, "portgroup", groups, "vim.host.PortGroup[]"));
         }

         /// <summary>Changes a port group's settings; a new name is given to the virtual NICs on it as well.</summary>
         internal static Val UpdatePortGroup(Val info, string name, Val spec)
         {
            Val pg = PortGroup(info, name);
            spec = PortGroupSpec(spec);
            string newName = spec.GetText("name");
            if (spec.GetText("vswitchName") != Str(pg, "spec.vswitchName"))
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("vswitchName"));
            if (newName != name && Items(info.Get("portgroup")).Exists(p => Str(p, "spec.name") == newName))
               throw new Fault("vim.fault.AlreadyExists", "name", Val.Str(newName));
            string oldKey = pg.GetText("key"), key = "key-vim.host.PortGroup-" + newName;
            List<Val> groups = Items(info.Get("portgroup"));
            groups[groups.FindIndex(p => Str(p, "spec.name") == name)] = pg.With("key", Val.Str(key)).With("spec", spec);
            info = Replace(info, "portgroup", groups, "vim.host.PortGroup[]");
            info = SetSwitchGroups(info, spec.GetText("vswitchName"), l => l.Select(k => k.GetText("_key") == oldKey ? Link("vim.host.PortGroup", key) : k).ToList());
            foreach (string list in new string[] { "vnic", "consoleVnic" })
               info = Replace(info, list, Items(info.Get(list)).Select(v => v.GetText("portgroup") == name ? v.With("portgroup", Val.Str(newName)) : v).ToList(), "vim.host.VirtualNic[]");
            return Recompute(info);
         }

         /// <summary>Removes a port group; one that a virtual NIC is still on stays.</summary>
         internal static Val RemovePortGroup(Val info, string name)
         {
            Val pg = PortGroup(info, name);
            if (Items(info.Get("vnic")).Concat(Items(info.Get("consoleVnic"))).Any(v => v.GetText("portgroup") == name))
               throw new Fault("vim.fault.ResourceInUse", "name", Val.Str(name));
            info = SetSwitchGroups(info, Str(pg, "spec.vswitchName"), l => l.FindAll(k => k.GetText("_key") != pg.GetText("key")));
            return Replace(info, "portgroup", Items(info.Get("portgroup")).FindAll(p => Str(p, "spec.name") != name), "vim.host.PortGroup[]");
         }

         /// <summary>Sets a physical NIC's speed and duplex (one it offers), or auto-negotiation for none.</summary>
         internal static Val LinkSpeed(Val info, string device, Val speed)
         {
            List<Val> pnics = Items(info.Get("pnic"));
            int at = pnics.FindIndex(p => p.GetText("device") == device);
            if (at < 0)
               NotFound(device);
            Val pnic = pnics[at];
            if (speed != null)
            {
               if (!Items(pnic.Get("validLinkSpecification")).Exists(l => l.GetText("speedMb") == speed.GetText("speedMb") && l.GetText("duplex") == speed.GetText("duplex")))
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("linkSpeed"));
               speed = Val.Data("vim.host.PhysicalNic.LinkSpeedDuplex", "speedMb", speed.Get("speedMb"), "duplex", speed.Get("duplex"));
            }
            Val negotiated = speed ?? Items(pnic.Get("validLinkSpecification")).LastOrDefault();
            pnics[at] = pnic.With("spec", (pnic.Get("spec") ?? Val.Data("vim.host.PhysicalNic.Specification")).With("linkSpeed", speed))
               .With("linkSpeed", pnic.Get("linkSpeed") == null ? null : negotiated);
            return Replace(info, "pnic", pnics, "vim.host.PhysicalNic[]");
         }

         static int mNextPort = 100;

         /// <summary>A new virtual NIC (VMkernel or service console) on a port group that has none yet; answers its device name.</summary>
         static Val NewVnic(ref Val info, string list, string portgroup, Val nic)
         {
            Val pg = PortGroup(info, portgroup);
            if (Items(info.Get("vnic")).Concat(Items(info.Get("consoleVnic"))).Any(v => v.GetText("portgroup") == portgroup))
               throw new Fault("vim.fault.AlreadyExists", "name", Val.Str(portgroup));
            CheckIp(nic);
            string prefix = list == "vnic" ? "vmk" : "vswif";
            int n = 0;
            while (Items(info.Get(list)).Exists(v => v.GetText("device") == prefix + n))
               n++;
            string device = prefix + n, mac = string.Format(CultureInfo.InvariantCulture, "00:50:56:00:01:{0:x2}", mNextPort % 256);
            Val port = Val.Data("vim.host.PortGroup.Port", "key", Val.Str("key-vim.host.PortGroup.Port-" + mNextPort++), "mac", Val.Arr("string[]", new Val[] { Val.Str(mac) }), "type", Val.Str("host"));
            List<Val> vnics = Items(info.Get(list));
            vnics.Add(Val.Data("vim.host.VirtualNic", "device", Val.Str(device), "key", Val.Str("key-vim.host.VirtualNic-" + device), "portgroup", Val.Str(portgroup),
               "spec", Val.Data("vim.host.VirtualNic.Specification", "ip", nic.Get("ip"), "mac", Val.Str(mac)), "port", port));
            info = Replace(info, list, vnics, "vim.host.VirtualNic[]");
            List<Val> groups = Items(info.Get("portgroup"));
            int at = groups.FindIndex(p => Str(p, "spec.name") == portgroup);
            groups[at] = Replace(pg, "port", Items(pg.Get("port")).Concat(new Val[] { port }).ToList(), "vim.host.PortGroup.Port[]");
            info = Replace(info, "portgroup", groups, "vim.host.PortGroup[]");
            return Val.Str(device);
         }

         static void CheckIp(Val nic)
         {
            Val ip = nic == null ? null : nic.Get("ip");
            if (ip == null)
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("ip"));
            System.Net.IPAddress parsed;
            if (ip.GetText("dhcp") != "true" && (!System.Net.IPAddress.TryParse(ip.GetText("ipAddress") ?? "", out parsed)
               || !System.Net.IPAddress.TryParse(ip.GetText("subnetMask") ?? "", out parsed)))
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("ip"));
         }

         internal static Val AddVnic(ServerCore c, Session s, MoObject ns, string list, string portgroup, Val nic)
         {
            Val device = null;
            Network(c, s, ns, list == "vnic" ? "addVirtualNic" : "addServiceConsoleVirtualNic", n => { device = NewVnic(ref n, list, portgroup, nic); return n; });
            return device;
         }

         internal static Val UpdateVnic(Val info, string list, string device, Val nic)
         {
            List<Val> vnics = Items(info.Get(list));
            int at = vnics.FindIndex(v => v.GetText("device") == device);
            if (at < 0)
               NotFound(device);
            CheckIp(nic);
            vnics[at] = vnics[at].With("spec", vnics[at].Get("spec").With("ip", nic.Get("ip")));
            return Replace(info, list, vnics, "vim.host.VirtualNic[]");
         }

         /// <summary>Removes a virtual NIC; the last service console NIC stays.</summary>
         internal static Val RemoveVnic(Val info, string list, string device)
         {
            List<Val> vnics = Items(info.Get(list));
            Val vnic = vnics.Find(v => v.GetText("device") == device);
            if (vnic == null)
               NotFound(device);
            if (list == "consoleVnic" && vnics.Count == 1)
               throw new Fault("vim.fault.ResourceInUse", "name", Val.Str(device));
            vnics.Remove(vnic);
            info = Replace(info, list, vnics, "vim.host.VirtualNic[]");
            List<Val> groups = Items(info.Get("portgroup"));
            int at = groups.FindIndex(p => Str(p, "spec.name") == vnic.GetText("portgroup"));
            if (at >= 0)
               groups[at] = Replace(groups[at], "port", Items(groups[at].Get("port")).FindAll(p => p.GetText("key") != Str(vnic, "port.key")), "vim.host.PortGroup.Port[]");
            if (list == "consoleVnic" && Str(info, "consoleIpRouteConfig.gatewayDevice") == device)
               info = info.With("consoleIpRouteConfig", info.Get("consoleIpRouteConfig").With("gatewayDevice", null));
            return Replace(info, "portgroup", groups, "vim.host.PortGroup[]");
         }

         /// <summary>
         /// Applies a network configuration in "modify" mode: switches first, then port groups,
         /// then virtual NICs, each added, changed or removed by its change operation; answers the
         /// devices of the new NICs.
         /// </summary>
         internal static Val UpdateNetworkConfig(ServerCore c, Session s, MoObject ns, Val config)
         {
            List<Val> vnics = new List<Val>(), consoles = new List<Val>();
            Network(c, s, ns, "updateNetworkConfig", n =>
            {
               foreach (Val vs in Items(config.Get("vswitch")))
               {
                  string op = vs.GetText("changeOperation") ?? "add";
                  n = op == "remove" ? RemoveSwitch(n, vs.GetText("name")) : op == "edit" ? UpdateSwitch(n, vs.GetText("name"), vs.Get("spec")) : AddSwitch(n, vs.GetText("name"), vs.Get("spec"));
               }
               foreach (Val pg in Items(config.Get("portgroup")))
               {
                  string op = pg.GetText("changeOperation") ?? "add";
                  n = op == "remove" ? RemovePortGroup(n, Str(pg, "spec.name")) : op == "edit" ? UpdatePortGroup(n, Str(pg, "spec.name"), pg.Get("spec")) : AddPortGroup(n, pg.Get("spec"));
               }
               foreach (string list in new string[] { "vnic", "consoleVnic" })
                  foreach (Val v in Items(config.Get(list)))
                  {
                     string op = v.GetText("changeOperation") ?? "add";
                     if (op == "remove")
                        n = RemoveVnic(n, list, v.GetText("device"));
                     else if (op == "edit")
                        n = UpdateVnic(n, list, v.GetText("device"), v.Get("spec"));
                     else
                        (list == "vnic" ? vnics : consoles).Add(NewVnic(ref n, list, v.GetText("portgroup"), v.Get("spec")));
                  }
               if (config.Get("dnsConfig") != null)
                  n = n.With("dnsConfig", config.Get("dnsConfig"));
               return n;
            });
            return Val.Data("vim.host.NetworkConfig.Result", "vnicDevice", Val.Arr("string[]", vnics), "consoleVnicDevice", Val.Arr("string[]", consoles));
         }

         /// <summary>Chooses the virtual NIC VMotion uses (null: none); the host then has VMotion on or off.</summary>
         internal static Val SelectVnic(ServerCore c, Session s, MoObject vmotion, string device)
         {
            return Run(c, s, vmotion, device == null ? "deselectVnic" : "selectVnic", device == null ? "Turned VMotion off" : "Selected " + device + " for VMotion", () =>
            {
               MoObject host = Host(c, vmotion);
               Val netConfig = vmotion.Props.Get("netConfig");
               Val vnic = device == null ? null : Items(netConfig.Get("candidateVnic")).Find(v => v.GetText("device") == device);
               if (device != null && vnic == null)
                  NotFound(device);
               c.Set(vmotion, "netConfig", netConfig.With("selectedVnic", vnic == null ? null : Link("vim.host.VirtualNic", vnic.GetText("key"))));
               if (vnic != null)
                  c.Set(vmotion, "ipConfig", vnic.Resolve("spec.ip"));
               c.Set(host, "summary.config.vmotionEnabled", Val.Bool(vnic != null));
            });
         }

         internal static Val VMotionIp(ServerCore c, Session s, MoObject vmotion, Val ip)
         {
            MoObject ns = Manager(c, Host(c, vmotion), "networkSystem");
            Val selected = Items(vmotion.Props.Resolve("netConfig.candidateVnic")).Find(v => v.GetText("key") == Str(vmotion.Props, "netConfig.selectedVnic._key"));
            string device = selected == null ? null : selected.GetText("device");
            if (device == null)
               throw new Fault("vim.fault.HostConfigFault");
            return Run(c, s, vmotion, "updateIpConfig", "Changed the VMotion IP configuration",
               () => PutNetwork(c, ns, UpdateVnic(ns.Props.Get("networkInfo"), "vnic", device, Val.Data("vim.host.VirtualNic.Specification", "ip", ip))));
         }

         #endregion

         /// <summary>What a host is licensed for: the stand-in's licence source is unavailable, so nothing is reserved.</summary>
         internal static Val LicenseUsage(ServerCore c, MoObject licenses)
         {
            return Val.Data("vim.LicenseManager.LicenseUsageInfo",
               "source", Val.Data("vim.LicenseManager.LicenseServer", "licenseServer", Val.Str("27000@" + c.Address)),
               "sourceAvailable", Val.Bool(false),
               "reservationInfo", Val.Arr("vim.LicenseManager.ReservationInfo[]", new Val[0]),
               "featureInfo", licenses.Props.Get("featureInfo") ?? Val.Arr("vim.LicenseManager.FeatureInfo[]", new Val[0]));
         }

         #region Security profile, services, VM startup and shutdown

         internal static Val Ruleset(ServerCore c, Session s, MoObject firewall, string id, bool enable)
         {
            return Run(c, s, firewall, enable ? "enableRuleset" : "disableRuleset", (enable ? "Enabled" : "Disabled") + " firewall ruleset " + id, () =>
            {
               Val info = firewall.Props.Get("firewallInfo");
               List<Val> rulesets = Items(info.Get("ruleset"));
               int at = rulesets.FindIndex(r => r.GetText("key") == id);
               if (at < 0)
                  NotFound(id);
               if (!enable && rulesets[at].GetText("required") == "true")
                  throw new Fault("vim.fault.HostConfigFault");
               rulesets[at] = rulesets[at].With("enabled", Val.Bool(enable));
               c.Set(firewall, "firewallInfo", Replace(info, "ruleset", rulesets, "vim.host.Ruleset[]"));
            });
         }

         internal static Val DefaultPolicy(ServerCore c, Session s, MoObject firewall, Val policy)
         {
            return Run(c, s, firewall, "updateDefaultPolicy", "Changed the default firewall policy", () =>
            {
               Val info = firewall.Props.Get("firewallInfo");
               c.Set(firewall, "firewallInfo", info.With("defaultPolicy", Merge(info.Get("defaultPolicy"), policy)));
            });
         }

         /// <summary>Starts, stops or restarts a service, or sets its startup policy (on, off or automatic).</summary>
         internal static Val Service(ServerCore c, Session s, MoObject services, string method, string id, string field, Val value)
         {
            return Run(c, s, services, method, "Service " + id + ": " + method, () =>
            {
               Val info = services.Props.Get("serviceInfo");
               List<Val> list = Items(info.Get("service"));
               int at = list.FindIndex(x => x.GetText("key") == id);
               if (at < 0)
                  NotFound(id);
               if (field == "policy" && value.Text != "on" && value.Text != "off" && value.Text != "automatic")
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("policy"));
               if (method == "stop" && list[at].GetText("required") == "true")
                  throw new Fault("vim.fault.HostConfigFault");
               list[at] = list[at].With(field, value);
               c.Set(services, "serviceInfo", Replace(info, "service", list, "vim.host.Service[]"));
            });
         }

         /// <summary>
         /// Changes the automatic startup and shutdown settings: the given defaults, and the entry
         /// of each virtual machine given (a machine of this host); the start order is then made
         /// contiguous from 1, with -1 (not started automatically) left as it is.
         /// </summary>
         internal static Val ReconfigureAutoStart(ServerCore c, Session s, MoObject autoStart, Val spec)
         {
            return Run(c, s, autoStart, "reconfigure", "Changed the virtual machine startup and shutdown settings", () =>
            {
               MoObject host = Host(c, autoStart);
               Val config = autoStart.Props.Get("config");
               if (spec.Get("defaults") != null)
               {
                  Val d = spec.Get("defaults");
                  string stop = d.GetText("stopAction");
                  if (stop != null && !new string[] { "none", "powerOff", "suspend", "guestShutdown" }.Contains(stop.Trim()))
                     throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("stopAction"));
                  config = config.With("defaults", Merge(config.Get("defaults"), new Val { Type = "vim.host.AutoStartManager.SystemDefaults", Fields = d.Fields }));
               }
               List<Val> entries = Items(config.Get("powerInfo"));
               foreach (Val p in Items(spec.Get("powerInfo")))
               {
                  MoObject vm = c.Find(p.Get("key"));
                  if (vm == null || !Items(host.Props.Get("vm")).Exists(v => v.Moid == vm.Moid))
                     throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("powerInfo.key"));
                  foreach (string action in new string[] { "startAction", "stopAction" })
                     if (!new string[] { "none", "systemDefault", "powerOn", "powerOff", "suspend", "guestShutdown" }.Contains(p.GetText(action)))
                        throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str(action));
                  Val entry = new Val { Type = "vim.host.AutoStartManager.AutoPowerInfo", Fields = p.Fields };
                  int at = entries.FindIndex(e => e.Get("key").Moid == vm.Moid);
                  if (at < 0)
                     entries.Add(entry);
                  else
                     entries[at] = entry;
               }
               List<Val> ordered = entries.Where(e => Number(e, "startOrder") > 0).OrderBy(e => Number(e, "startOrder")).ToList();
               for (int i = 0; i < ordered.Count; i++)
                  entries[entries.IndexOf(ordered[i])] = ordered[i].With("startOrder", Val.Int(i + 1));
               c.Set(autoStart, "config", Replace(config, "powerInfo", entries, "vim.host.AutoStartManager.AutoPowerInfo[]"));
            });
         }

         #endregion
      }
   }
}
