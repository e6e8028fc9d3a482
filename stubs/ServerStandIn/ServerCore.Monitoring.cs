// Stands in for the management server: monitoring. The performance manager (the counter set and
// historical intervals of the inventory, statistics worked out from the inventory's state), the
// history collectors of the event and task managers, the alarm manager (alarm definitions, the
// declared and triggered alarm states of every entity) and the scheduled task manager (create,
// change, remove and run scheduled tasks; a timer runs them when they are due).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace ServerStandIn
{
   public partial class ServerCore
   {
      /// <summary>
      /// Registers the handlers for the performance manager, the event and task managers with their
      /// history collectors, the alarm manager and the scheduled task manager, all working on
      /// ServerCore's shared inventory. Statistics are not collected but worked out on demand from
      /// the inventory and the time. Collector pages and every entity's declared and triggered
      /// alarm states are rebuilt in ComputeDerived, and a timer started on load runs due scheduled
      /// tasks every five seconds under the server lock. State-changing calls record a task and an
      /// event, and the extra fields of that event are added afterwards to the latest stored event.
      /// </summary>
      static readonly bool mMonitoringMethods =
         Register("vim.PerformanceManager.queryProviderSummary", (c, s, t, a) => MonitoringArea.ProviderSummary(c, c.Find(MonitoringArea.Arg(a, "entity"))))
         && Register("vim.PerformanceManager.queryAvailableMetric", (c, s, t, a) => MonitoringArea.AvailableMetrics(c, c.Find(MonitoringArea.Arg(a, "entity")), MonitoringArea.Arg(a, "intervalId")))
         && Register("vim.PerformanceManager.queryCounter", (c, s, t, a) => MonitoringArea.Counters(c, MonitoringArea.Arg(a, "counterId")))
         && Register("vim.PerformanceManager.queryStats", (c, s, t, a) => MonitoringArea.QueryStats(c, MonitoringArea.Arg(a, "querySpec")))
         && Register("vim.PerformanceManager.queryCompositeStats", (c, s, t, a) => MonitoringArea.CompositeStats(c, MonitoringArea.Arg(a, "querySpec")))
         && Register("vim.event.EventManager.createCollector", (c, s, t, a) => MonitoringArea.CreateCollector(c, "vim.event.EventHistoryCollector", MonitoringArea.Arg(a, "filter")))
         && Register("vim.event.EventManager.queryEvent", (c, s, t, a) => MonitoringArea.QueryEvents(c, MonitoringArea.Arg(a, "filter")))
         && Register("vim.TaskManager.createCollector", (c, s, t, a) => MonitoringArea.CreateCollector(c, "vim.TaskHistoryCollector", MonitoringArea.Arg(a, "filter")))
         && MonitoringArea.RegisterCollector("vim.event.EventHistoryCollector")
         && MonitoringArea.RegisterCollector("vim.TaskHistoryCollector")
         && Register("vim.Task.cancel", (c, s, t, a) => MonitoringArea.CancelTask(c, s, t))
         && Register("vim.alarm.AlarmManager.create", (c, s, t, a) => MonitoringArea.CreateAlarm(c, s, c.Find(MonitoringArea.Arg(a, "entity")), MonitoringArea.Arg(a, "spec")))
         && Register("vim.alarm.AlarmManager.getAlarm", (c, s, t, a) => MonitoringArea.Alarms(c, c.Find(MonitoringArea.Arg(a, "entity"))))
         && Register("vim.alarm.AlarmManager.getAlarmState", (c, s, t, a) => MonitoringArea.AlarmStates(c, c.Find(MonitoringArea.Arg(a, "entity"))))
         && Register("vim.alarm.Alarm.reconfigure", (c, s, t, a) => MonitoringArea.ReconfigureAlarm(c, s, t, MonitoringArea.Arg(a, "spec")))
         && Register("vim.alarm.Alarm.remove", (c, s, t, a) => MonitoringArea.RemoveAlarm(c, s, t))
         && Register("vim.scheduler.ScheduledTaskManager.create", (c, s, t, a) => MonitoringArea.CreateScheduledTask(c, s, c.Find(MonitoringArea.Arg(a, "entity")), MonitoringArea.Arg(a, "spec")))
         && Register("vim.scheduler.ScheduledTaskManager.retrieveEntityScheduledTask", (c, s, t, a) => MonitoringArea.EntityScheduledTasks(c, c.Find(MonitoringArea.Arg(a, "entity"))))
         && Register("vim.scheduler.ScheduledTask.reconfigure", (c, s, t, a) => MonitoringArea.ReconfigureScheduledTask(c, s, t, MonitoringArea.Arg(a, "spec")))
         && Register("vim.scheduler.ScheduledTask.remove", (c, s, t, a) => MonitoringArea.RemoveScheduledTask(c, s, t))
         && Register("vim.scheduler.ScheduledTask.run", (c, s, t, a) => MonitoringArea.RunScheduledTask(c, s, t))
         && OnLoad(MonitoringArea.Loaded);

      /// <summary>The history collectors, by moid: their page size and the position of their scrollable view.</summary>
      Dictionary<string, MonitoringArea.Collector> mCollectors = new Dictionary<string, MonitoringArea.Collector>();

      /// <summary>Since when each alarm state (alarm and entity) has had its present status.</summary>
      Dictionary<string, KeyValuePair<string, DateTime>> mAlarmSince = new Dictionary<string, KeyValuePair<string, DateTime>>();

      /// <summary>Runs the scheduled tasks that are due and looks at the alarms again, every few seconds.</summary>
      Timer mMonitoringTimer;

      DateTime mStartTime = DateTime.UtcNow;

      partial void ComputeDerived()
      {
         MonitoringArea.UpdateCollectors(this);
         MonitoringArea.UpdateAlarmStates(this);
         HostsArea.VmSettings(this);
      }

      static class MonitoringArea
      {
         /// <summary>The refresh rate of the real-time statistics of hosts and virtual machines, in seconds.</summary>
         const int RefreshRate = 20;
         const int MaxSamples = 2000;
         const double HostMhz = 4000, HostMemoryKb = 4 * 1024 * 1024, CpuMhz = 2000;

         internal class Collector
         {
            public bool Events;
            public int PageSize = 10;
            public int Position;
         }

         internal static Val Arg(Dictionary<string, Val> args, string name)
         {
            Val v;
            return args.TryGetValue(name, out v) ? v : null;
         }

         static List<Val> Items(Val array) { return array == null || array.Items == null ? new List<Val>() : array.Items; }

         static int Number(Val v, int otherwise)
         {
            int i;
            return v != null && int.TryParse(v.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : otherwise;
         }

         static DateTime? Time(Val v)
         {
            DateTime t;
            if (v == null || !DateTime.TryParse(v.Text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out t))
               return null;
            return t;
         }

         static Val Long(double d) { return Val.Prim("long", ((long)Math.Round(d)).ToString(CultureInfo.InvariantCulture)); }

         static string Name(MoObject mo) { return mo.Props.GetText("name"); }

         static IEnumerable<MoObject> All(ServerCore c, string type)
         {
            foreach (MoObject mo in new List<MoObject>(c.mById.Values))
               if (c.IsA(mo.Type, type))
                  yield return mo;
         }

         static MoObject Entity(ServerCore c, MoObject mo)
         {
            if (mo == null || !c.IsA(mo.Type, "vim.ManagedEntity"))
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("entity"));
            return mo;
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

         /// <summary>
         /// Records a state-changing call as a task of the entity, and logs its event with the extra
         /// fields (alarm, scheduledTask, entity arguments) the event type carries.
         /// </summary>
         static void Record(ServerCore c, Session s, MoObject entity, string method, string eventType, string message, params object[] extra)
         {
            MoObject task = c.StartTask(s, entity, method);
            LogEvent(c, s, eventType, entity, message, extra);
            c.EndTask(task, null);
         }

         static void LogEvent(ServerCore c, Session s, string eventType, MoObject entity, string message, params object[] extra)
         {
            c.LogEvent(s, eventType, entity, message);
            MoObject manager = c.Find("EventManager");
            Val ev = manager.Props.Get("latestEvent");
            for (int i = 0; i + 1 < extra.Length; i += 2)
               ev = ev.With((string)extra[i], (Val)extra[i + 1]);
            List<Val> events = new List<Val>(manager.Props.Get("events").Items);
            events[events.Count - 1] = ev;
            c.Set(manager, "events", Val.Arr(manager.Props.Get("events").Type, events));
            c.Set(manager, "latestEvent", ev);
         }

         static Val EntityArgument(MoObject mo)
         {
            return Val.Data("vim.event.ManagedEntityEventArgument", "name", mo.Props.Get("name"), "entity", mo.Ref);
         }

         internal static void Loaded(ServerCore c)
         {
            c.mMonitoringTimer = new Timer(state =>
            {
               lock (c.Lock)
               {
                  RunDueScheduledTasks(c);
                  c.CheckWaits();
               }
            }, null, 5000, 5000);
         }

         #region Entities

         /// <summary>
         /// The entities an entity belongs to, itself first: its parents, and for a virtual machine
         /// also its resource pool and its host with theirs.
         /// </summary>
         static List<MoObject> Containers(ServerCore c, MoObject mo)
         {
            List<MoObject> found = new List<MoObject>();
            List<MoObject> todo = new List<MoObject> { mo };
            while (todo.Count > 0)
            {
               MoObject next = todo[0];
               todo.RemoveAt(0);
               if (next == null || found.Contains(next))
                  continue;
               found.Add(next);
               todo.Add(c.Find(next.Props.Get("parent")));
               if (next.Type == "vim.VirtualMachine")
               {
                  todo.Add(c.Find(next.Props.Get("resourcePool")));
                  todo.Add(c.Find(next.Props.Resolve("runtime.host")));
               }
            }
            return found;
         }

         /// <summary>Whether mo stands in the relation the recursion option names to the filter's entity.</summary>
         static bool Related(ServerCore c, MoObject mo, MoObject entity, string recursion)
         {
            if (mo == null)
               return recursion == "all" && entity.Props.Get("parent") == null;
            if (recursion == "self")
               return mo == entity;
            if (recursion == "children")
               return c.Find(mo.Props.Get("parent")) == entity;
            return Containers(c, mo).Contains(entity);
         }

         #endregion

         #region Performance

         static MoObject PerfManager(ServerCore c) { return c.Find("PerfMgr"); }

         static bool HasRealTime(MoObject mo) { return mo != null && (mo.Type == "vim.VirtualMachine" || mo.Type == "vim.HostSystem"); }

         /// <summary>An entity without real-time statistics (a cluster, a pool) has the refresh rate -1.</summary>
         internal static Val ProviderSummary(ServerCore c, MoObject entity)
         {
            Entity(c, entity);
            bool realTime = HasRealTime(entity);
            return Val.Data("vim.PerformanceManager.ProviderSummary", "entity", entity.Ref,
               "currentSupported", Val.Bool(realTime), "summarySupported", Val.Bool(true),
               "refreshRate", Val.Int(realTime ? RefreshRate : -1));
         }

         /// <summary>The counter of the counter set with the key, or null.</summary>
         static Val Counter(ServerCore c, int key)
         {
            foreach (Val info in Items(PerfManager(c).Props.Get("perfCounter")))
               if (Number(info.Get("key"), -1) == key)
                  return info;
            return null;
         }

         static string CounterName(Val info) { return info.Resolve("groupInfo.key").Text + "." + info.Resolve("nameInfo.key").Text; }

         /// <summary>
         /// The counters an entity has statistics for: all of them for hosts and virtual machines; the
         /// CPU and memory counters summed up for clusters, compute resources and resource pools.
         /// </summary>
         static List<Val> EntityCounters(ServerCore c, MoObject entity, bool realTime)
         {
            List<Val> counters = new List<Val>();
            foreach (Val info in Items(PerfManager(c).Props.Get("perfCounter")))
            {
               string group = info.Resolve("groupInfo.key").Text;
               if (HasRealTime(entity) || (!realTime && (group == "cpu" || group == "mem")
                  && (c.IsA(entity.Type, "vim.ComputeResource") || entity.Type == "vim.ResourcePool")))
                  counters.Add(info);
            }
            return counters;
         }

         static Val MetricId(int counterId, string instance)
         {
            return Val.Data("vim.PerformanceManager.MetricId", "counterId", Val.Int(counterId), "instance", Val.Str(instance ?? ""));
         }

         internal static Val AvailableMetrics(ServerCore c, MoObject entity, Val intervalId)
         {
            Entity(c, entity);
            List<Val> metrics = new List<Val>();
            foreach (Val info in EntityCounters(c, entity, Number(intervalId, 0) == RefreshRate))
               metrics.Add(MetricId(Number(info.Get("key"), -1), ""));
            return Val.Arr("vim.PerformanceManager.MetricId[]", metrics);
         }

         internal static Val Counters(ServerCore c, Val counterIds)
         {
            List<Val> found = new List<Val>();
            foreach (Val id in Items(counterIds))
            {
               Val info = Counter(c, Number(id, -1));
               if (info != null)
                  found.Add(info);
            }
            return Val.Arr("vim.PerformanceManager.CounterInfo[]", found);
         }

         /// <summary>A slow wave between -1 and 1 that each object starts at another point of.</summary>
         static double Wave(MoObject mo, double seconds, double period, int salt)
         {
            int phase = (mo.Moid + salt).GetHashCode() & 0xffff;
            return Math.Sin(2 * Math.PI * (seconds / period + phase / 65536.0));
         }

         /// <summary>
         /// The value of a counter (group.name) of an entity at a time, in the counter's unit
         /// (hundredths for percentages). A virtual machine that is not powered on uses nothing;
         /// a powered-on one is granted all its memory and uses a share of its CPUs and memory that
         /// moves slowly with the time.
         /// A host uses what its powered-on virtual machines use and a little of its own;
         /// compute resources and resource pools add up their hosts or virtual machines.
         /// </summary>
         static double Value(ServerCore c, MoObject mo, string counter, DateTime t)
         {
            // Values are made up here from slow sine waves of the time and the object's moid, so
            // the same query for the same time gives the same numbers; the real server returns
            // samples it has measured, while historical samples here are recomputed for each time
            // rather than rolled up from finer ones.
            double seconds = (t - new DateTime(2000, 1, 1)).TotalSeconds;
            if (mo.Type == "vim.VirtualMachine")
            {
               if (mo.Props.Resolve("runtime.powerState").Text != "poweredOn")
                  return 0;
               double load = 0.3 + 0.2 * Wave(mo, seconds, 1800, 1) + 0.05 * Wave(mo, seconds, 97, 2);
               double memory = 0.4 + 0.1 * Wave(mo, seconds, 3600, 3);
               int cpus = Number(mo.Props.Resolve("summary.config.numCpu"), 1);
               int memoryMb = Number(mo.Props.Resolve("summary.config.memorySizeMB"), 256);
               switch (counter)
               {
                  case "cpu.usage": return load * 10000;
                  case "cpu.usagemhz": return load * cpus * CpuMhz;
                  case "mem.usage": return memory * 10000;
                  case "mem.active": return memory * memoryMb * 1024;
                  case "mem.granted": return memoryMb * 1024;
                  case "disk.usage": return 100 + 400 * load;
                  case "net.usage": return 50 + 200 * load;
               }
               return 0;
            }
            if (mo.Type == "vim.HostSystem")
            {
               if (mo.Props.Resolve("runtime.connectionState").Text != "connected")
                  return 0;
               double own = 0.05 + 0.02 * Wave(mo, seconds, 600, 4);
               List<MoObject> vms = new List<MoObject>();
               foreach (MoObject vm in All(c, "vim.VirtualMachine"))
                  if (c.Find(vm.Props.Resolve("runtime.host")) == mo)
                     vms.Add(vm);
               switch (counter)
               {
                  case "cpu.usage": return Math.Min(10000, Value(c, mo, "cpu.usagemhz", t) / HostMhz * 10000);
                  case "mem.usage": return Math.Min(10000, Value(c, mo, "mem.active", t) / HostMemoryKb * 10000);
                  case "cpu.usagemhz": return own * HostMhz + Sum(c, vms, counter, t);
                  case "mem.active":
                  case "mem.granted": return own * HostMemoryKb + Sum(c, vms, counter, t);
                  default: return own * 100 + Sum(c, vms, counter, t);
               }
            }
            if (c.IsA(mo.Type, "vim.ComputeResource"))
            {
               List<MoObject> hosts = new List<MoObject>();
               foreach (Val h in Items(mo.Props.Get("host")))
                  if (c.Find(h) != null)
                     hosts.Add(c.Find(h));
               double total = Sum(c, hosts, counter, t);
               return counter.EndsWith(".usage") && hosts.Count > 0 ? total / hosts.Count : total;
            }
            if (mo.Type == "vim.ResourcePool")
            {
               List<MoObject> vms = new List<MoObject>();
               foreach (MoObject vm in All(c, "vim.VirtualMachine"))
                  if (Containers(c, vm).Contains(mo))
                     vms.Add(vm);
               return Sum(c, vms, counter, t);
            }
            return 0;
         }

         static double Sum(ServerCore c, List<MoObject> objects, string counter, DateTime t)
         {
            double total = 0;
            foreach (MoObject mo in objects)
               total += Value(c, mo, counter, t);
            return total;
         }

         /// <summary>
         /// The sample times of a query, oldest first: every refresh period of the last hour for
         /// real-time statistics, otherwise every sampling period of the historical interval the
         /// query names, or of the shortest one that reaches back to the start time.
         /// </summary>
         static List<DateTime> SampleTimes(ServerCore c, Val spec, MoObject entity, out int period)
         {
            DateTime now = DateTime.UtcNow;
            DateTime end = Time(spec.Get("endTime")) ?? now;
            DateTime? start = Time(spec.Get("startTime"));
            int interval = Number(spec.Get("intervalId"), -1);
            int length = 3600;
            if (interval == RefreshRate)
            {
               if (!HasRealTime(entity))
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("intervalId"));
            }
            else
            {
               Val chosen = null;
               foreach (Val hi in Items(PerfManager(c).Props.Get("historicalInterval")))
               {
                  int sampling = Number(hi.Get("samplingPeriod"), -1), reach = Number(hi.Get("length"), 0);
                  if (interval > 0 ? sampling == interval : (start == null || now - start.Value <= TimeSpan.FromSeconds(reach))
                     && (chosen == null || sampling < Number(chosen.Get("samplingPeriod"), -1)))
                     chosen = hi;
               }
               if (chosen == null)
                  throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("intervalId"));
               interval = Number(chosen.Get("samplingPeriod"), 300);
               length = Number(chosen.Get("length"), 86400);
            }
            period = interval;
            DateTime earliest = now.AddSeconds(-length);
            if (start != null && start.Value > earliest)
               earliest = start.Value;
            List<DateTime> times = new List<DateTime>();
            long step = interval * TimeSpan.TicksPerSecond;
            for (DateTime t = new DateTime((Math.Min(end.Ticks, now.Ticks) / step) * step, DateTimeKind.Utc); t > earliest && times.Count < MaxSamples; t = t.AddTicks(-step))
               times.Insert(0, t);
            int max = Number(spec.Get("maxSample"), 0);
            if (max > 0 && times.Count > max)
               times.RemoveRange(0, times.Count - max);
            return times;
         }

         /// <summary>The statistics of one entity: numbers (EntityMetric) or comma-separated text (EntityMetricCSV).</summary>
         static Val EntityStats(ServerCore c, Val spec, MoObject entity, List<DateTime> times, int period)
         {
            List<Val> metrics = Items(spec.Get("metricId"));
            if (spec.Get("metricId") == null)
               metrics = Items(AvailableMetrics(c, entity, Val.Int(period)));
            bool csv = spec.GetText("format") == "csv";
            List<Val> samples = new List<Val>();
            List<string> sampleText = new List<string>();
            foreach (DateTime t in times)
            {
               samples.Add(Val.Data("vim.PerformanceManager.SampleInfo", "timestamp", Val.Time(t), "interval", Val.Int(period)));
               sampleText.Add(period.ToString(CultureInfo.InvariantCulture));
               sampleText.Add(Val.Time(t).Text);
            }
            List<Val> series = new List<Val>();
            foreach (Val id in metrics)
            {
               Val info = Counter(c, Number(id.Get("counterId"), -1));
               if (info == null || !EntityCounters(c, entity, period == RefreshRate).Contains(info))
                  continue;
               List<Val> values = new List<Val>();
               List<string> valueText = new List<string>();
               foreach (DateTime t in times)
               {
                  Val v = Long(Value(c, entity, CounterName(info), t));
                  values.Add(v);
                  valueText.Add(v.Text);
               }
               Val metricId = MetricId(Number(id.Get("counterId"), -1), id.GetText("instance"));
               series.Add(csv ? Val.Data("vim.PerformanceManager.MetricSeriesCSV", "id", metricId, "value", Val.Str(string.Join(",", valueText)))
                  : Val.Data("vim.PerformanceManager.IntSeries", "id", metricId, "value", Val.Arr("long[]", values)));
            }
            if (csv)
               return Val.Data("vim.PerformanceManager.EntityMetricCSV", "entity", entity.Ref, "sampleInfoCSV", Val.Str(string.Join(",", sampleText)),
                  "value", Val.Arr("vim.PerformanceManager.MetricSeriesCSV[]", series));
            return Val.Data("vim.PerformanceManager.EntityMetric", "entity", entity.Ref, "sampleInfo", Val.Arr("vim.PerformanceManager.SampleInfo[]", samples),
               "value", Val.Arr("vim.PerformanceManager.MetricSeries[]", series));
         }

         internal static Val QueryStats(ServerCore c, Val specs)
         {
            List<Val> results = new List<Val>();
            foreach (Val spec in Items(specs))
            {
               MoObject entity = Entity(c, c.Find(spec.Get("entity")));
               int period;
               List<DateTime> times = SampleTimes(c, spec, entity, out period);
               results.Add(EntityStats(c, spec, entity, times, period));
            }
            return Val.Arr("vim.PerformanceManager.EntityMetricBase[]", results);
         }

         /// <summary>The statistics of an entity and of what it is made of: a host's virtual machines, a compute resource's hosts, a pool's virtual machines.</summary>
         internal static Val CompositeStats(ServerCore c, Val spec)
         {
            MoObject entity = Entity(c, c.Find(spec.Get("entity")));
            int period;
            List<DateTime> times = SampleTimes(c, spec, entity, out period);
            List<Val> children = new List<Val>();
            List<MoObject> parts = new List<MoObject>();
            if (c.IsA(entity.Type, "vim.ComputeResource"))
            {
               foreach (Val h in Items(entity.Props.Get("host")))
                  if (c.Find(h) != null)
                     parts.Add(c.Find(h));
            }
            else
            {
               foreach (MoObject vm in All(c, "vim.VirtualMachine"))
                  if (vm != entity && Containers(c, vm).Contains(entity) && (entity.Type != "vim.HostSystem" || c.Find(vm.Props.Resolve("runtime.host")) == entity))
                     parts.Add(vm);
            }
            foreach (MoObject part in parts)
               children.Add(EntityStats(c, spec, part, times, period));
            return Val.Data("vim.PerformanceManager.CompositeEntityMetric", "entity", EntityStats(c, spec, entity, times, period),
               "childEntity", Val.Arr("vim.PerformanceManager.EntityMetricBase[]", children));
         }

         #endregion

         #region History collectors

         internal static bool RegisterCollector(string type)
         {
            return Register(type + ".setLatestPageSize", (c, s, t, a) => SetPageSize(c, t, Number(Arg(a, "maxCount"), 10)))
               && Register(type + ".readNext", (c, s, t, a) => Read(c, t, Number(Arg(a, "maxCount"), 0), true))
               && Register(type + ".readPrev", (c, s, t, a) => Read(c, t, Number(Arg(a, "maxCount"), 0), false))
               && Register(type + ".rewind", (c, s, t, a) => MoveCollector(c, t, false))
               && Register(type + ".reset", (c, s, t, a) => MoveCollector(c, t, true))
               && Register(type + ".remove", (c, s, t, a) => RemoveCollector(c, t));
         }

         static Collector CollectorOf(ServerCore c, MoObject mo)
         {
            Collector collector;
            if (!c.mCollectors.TryGetValue(mo.Moid, out collector))
               throw new Fault("vmodl.fault.ManagedObjectNotFound", "obj", mo.Ref);
            return collector;
         }

         /// <summary>
         /// A collector of events or tasks matching a filter. Its scrollable view starts at the
         /// oldest item; its latest page holds the newest items, as many as the page size.
         /// </summary>
         internal static Val CreateCollector(ServerCore c, string type, Val filter)
         {
            MoObject manager = c.Find(type == "vim.TaskHistoryCollector" ? "TaskManager" : "EventManager");
            if (c.mCollectors.Count >= Number(manager.Props.Get("maxCollector"), 32))
               throw new Fault("vmodl.fault.InvalidState");
            MoObject mo = c.Add(type, NewMoid(c, "collector-"), Val.Data(null, "filter", filter ?? Val.Data(type == "vim.TaskHistoryCollector" ? "vim.TaskFilterSpec" : "vim.event.EventFilterSpec")));
            c.mCollectors[mo.Moid] = new Collector { Events = type != "vim.TaskHistoryCollector" };
            UpdatePage(c, mo);
            return mo.Ref;
         }

         internal static Val QueryEvents(ServerCore c, Val filter)
         {
            return Val.Arr("vim.event.Event[]", Matching(c, new Collector { Events = true }, filter ?? Val.Data("vim.event.EventFilterSpec")));
         }

         static Val SetPageSize(ServerCore c, MoObject mo, int size)
         {
            if (size < 0)
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("maxCount"));
            CollectorOf(c, mo).PageSize = size;
            UpdatePage(c, mo);
            return null;
         }

         /// <summary>Rewind moves the scrollable view to the oldest item; reset to just before the latest page.</summary>
         static Val MoveCollector(ServerCore c, MoObject mo, bool toLatestPage)
         {
            Collector collector = CollectorOf(c, mo);
            collector.Position = toLatestPage ? Math.Max(0, Matching(c, collector, mo.Props.Get("filter")).Count - collector.PageSize) : 0;
            return null;
         }

         /// <summary>Up to maxCount items after (next) or before (previous) the scrollable view, oldest first; the view moves past them.</summary>
         static Val Read(ServerCore c, MoObject mo, int maxCount, bool next)
         {
            Collector collector = CollectorOf(c, mo);
            List<Val> items = Matching(c, collector, mo.Props.Get("filter"));
            int position = Math.Min(collector.Position, items.Count);
            int from = next ? position : Math.Max(0, position - Math.Max(0, maxCount));
            int count = next ? Math.Min(Math.Max(0, maxCount), items.Count - position) : position - from;
            collector.Position = next ? position + count : from;
            return Val.Arr(collector.Events ? "vim.event.Event[]" : "vim.TaskInfo[]", items.GetRange(from, count));
         }

         static Val RemoveCollector(ServerCore c, MoObject mo)
         {
            CollectorOf(c, mo);
            c.mCollectors.Remove(mo.Moid);
            c.Remove(mo);
            return null;
         }

         internal static void UpdateCollectors(ServerCore c)
         {
            foreach (string moid in new List<string>(c.mCollectors.Keys))
               UpdatePage(c, c.Find(moid));
         }

         static void UpdatePage(ServerCore c, MoObject mo)
         {
            Collector collector = CollectorOf(c, mo);
            List<Val> items = Matching(c, collector, mo.Props.Get("filter"));
            int count = Math.Min(collector.PageSize, items.Count);
            Val page = Val.Arr(collector.Events ? "vim.event.Event[]" : "vim.TaskInfo[]", items.GetRange(items.Count - count, count));
            Val old = mo.Props.Get("latestPage");
            if (old == null || Val.Document(old) != Val.Document(page))
               c.Set(mo, "latestPage", page);
         }

         /// <summary>The events or task infos that match a filter, oldest first.</summary>
         static List<Val> Matching(ServerCore c, Collector collector, Val filter)
         {
            List<Val> found = new List<Val>();
            if (collector.Events)
            {
               foreach (Val ev in Items(c.Find("EventManager").Props.Get("events")))
                  if (EventMatches(c, ev, filter))
                     found.Add(ev);
               return found;
            }
            List<MoObject> tasks = new List<MoObject>(All(c, "vim.Task"));
            tasks.Sort((a, b) => Number(Val.Str(a.Moid.Substring(a.Moid.IndexOf('-') + 1)), 0).CompareTo(Number(Val.Str(b.Moid.Substring(b.Moid.IndexOf('-') + 1)), 0)));
            foreach (MoObject task in tasks)
               if (TaskMatches(c, task.Props.Get("info"), filter))
                  found.Add(task.Props.Get("info"));
            return found;
         }

         static bool InTime(Val byTime, DateTime? when)
         {
            if (byTime == null)
               return true;
            DateTime? begin = Time(byTime.Get("beginTime")), end = Time(byTime.Get("endTime"));
            return when != null && (begin == null || when >= begin) && (end == null || when <= end);
         }

         static bool ByUser(Val byUser, string user)
         {
            if (byUser == null)
               return true;
            if (string.IsNullOrEmpty(user))
               return byUser.GetText("systemUser") == "true";
            return byUser.Get("userList") == null ? byUser.GetText("systemUser") != "true" : Items(byUser.Get("userList")).Exists(u => u.Text == user);
         }

         static bool ByEntity(ServerCore c, Val byEntity, MoObject subject)
         {
            if (byEntity == null)
               return true;
            MoObject entity = c.Find(byEntity.Get("entity"));
            return entity != null && Related(c, subject, entity, byEntity.GetText("recursion") ?? "all");
         }

         /// <summary>The entity an event is about: its virtual machine, else its host, compute resource, entity or datacenter.</summary>
         static MoObject EventEntity(ServerCore c, Val ev)
         {
            foreach (string path in new string[] { "vm.vm", "host.host", "computeResource.computeResource", "entity.entity", "datacenter.datacenter" })
               if (c.Find(ev.Resolve(path)) != null)
                  return c.Find(ev.Resolve(path));
            return null;
         }

         static string EventCategory(ServerCore c, string type)
         {
            foreach (Val detail in Items(c.Find("EventManager").Props.Resolve("description.eventInfo")))
               if (detail.GetText("key") == type)
                  return detail.GetText("category");
            return "info";
         }

         static bool EventMatches(ServerCore c, Val ev, Val filter)
         {
            Val chain = filter.Get("eventChainId");
            return ByEntity(c, filter.Get("entity"), EventEntity(c, ev))
               && InTime(filter.Get("time"), Time(ev.Get("createdTime")))
               && ByUser(filter.Get("userName"), ev.GetText("userName"))
               && (chain == null || chain.Text == ev.GetText("chainId"))
               && (filter.Get("alarm") == null || (ev.Resolve("alarm.alarm") != null && ev.Resolve("alarm.alarm").Moid == filter.Get("alarm").Moid))
               && (filter.Get("scheduledTask") == null || (ev.Resolve("scheduledTask.scheduledTask") != null && ev.Resolve("scheduledTask.scheduledTask").Moid == filter.Get("scheduledTask").Moid))
               && (filter.Get("category") == null || Items(filter.Get("category")).Exists(k => k.Text == EventCategory(c, ev.Type)))
               && (filter.Get("type") == null || Items(filter.Get("type")).Exists(k => k.Text == ev.Type));
         }

         static bool TaskMatches(ServerCore c, Val info, Val filter)
         {
            Val reason = info.Get("reason"), chain = filter.Get("eventChainId"), byTime = filter.Get("time");
            string when = byTime == null ? null : byTime.GetText("timeType") == "startedTime" ? "startTime" : byTime.GetText("timeType") == "completedTime" ? "completeTime" : "queueTime";
            return ByEntity(c, filter.Get("entity"), c.Find(info.Get("entity")))
               && (byTime == null || InTime(byTime, Time(info.Get(when))))
               && ByUser(filter.Get("userName"), reason != null && reason.Type == "vim.TaskReasonUser" ? reason.GetText("userName") : null)
               && (filter.Get("state") == null || Items(filter.Get("state")).Exists(st => st.Text == info.GetText("state")))
               && (chain == null || chain.Text == info.GetText("eventChainId"))
               && (filter.Get("alarm") == null || (reason != null && reason.Get("alarm") != null && reason.Get("alarm").Moid == filter.Get("alarm").Moid))
               && (filter.Get("scheduledTask") == null || (reason != null && reason.Get("scheduledTask") != null && reason.Get("scheduledTask").Moid == filter.Get("scheduledTask").Moid));
         }

         /// <summary>
         /// Cancels a task that is still queued or running and says it can be cancelled; it ends in error
         /// (RequestCanceled). A task that has ended is left as it is: the client cancels the tasks it
         /// collected when its menu opened, also those that ended meanwhile.
         /// </summary>
         internal static Val CancelTask(ServerCore c, Session s, MoObject task)
         {
            Val info = task.Props.Get("info");
            string state = info.GetText("state");
            if (state == "success" || state == "error")
               return null;
            if (info.GetText("cancelable") != "true")
               throw new Fault("vim.fault.InvalidState");
            c.Set(task, "info.cancelled", Val.Bool(true));
            c.EndTask(task, Val.Data("vmodl.fault.RequestCanceled", "msg", Val.Str("The task was canceled by a user.")));
            return null;
         }

         #endregion

         #region Alarms

         static void CheckAlarmSpec(ServerCore c, MoObject entity, Val spec, MoObject except)
         {
            string name = spec == null ? null : spec.GetText("name");
            if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
               throw new Fault("vim.fault.InvalidName", "name", Val.Str(name ?? ""));
            if (spec.Get("expression") == null)
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("expression"));
            foreach (MoObject alarm in All(c, "vim.alarm.Alarm"))
               if (alarm != except && c.Find(alarm.Props.Resolve("info.entity")) == entity && alarm.Props.Resolve("info.name").Text == name)
                  throw new Fault("vim.fault.DuplicateName", "name", Val.Str(name), "object", alarm.Ref);
         }

         static Val AlarmInfo(Session s, Val spec, MoObject alarm, MoObject entity, Val creationEventId)
         {
            return Val.Data("vim.alarm.AlarmInfo",
               "name", spec.Get("name"), "description", spec.Get("description") ?? Val.Str(""), "enabled", spec.Get("enabled") ?? Val.Bool(false),
               "expression", spec.Get("expression"), "action", spec.Get("action"), "setting", spec.Get("setting"),
               "creationEventId", creationEventId, "lastModifiedUser", Val.Str(s.User ?? ""), "lastModifiedTime", Val.Time(DateTime.Now),
               "entity", entity.Ref, "alarm", alarm.Ref, "key", Val.Str(alarm.Moid));
         }

         static Val AlarmArgument(MoObject alarm)
         {
            return Val.Data("vim.event.AlarmEventArgument", "name", alarm.Props.Resolve("info.name"), "alarm", alarm.Ref);
         }

         internal static Val CreateAlarm(ServerCore c, Session s, MoObject entity, Val spec)
         {
            Entity(c, entity);
            CheckAlarmSpec(c, entity, spec, null);
            MoObject alarm = c.Add("vim.alarm.Alarm", NewMoid(c, "alarm-"), Val.Data(null));
            c.Set(alarm, "info", AlarmInfo(s, spec, alarm, entity, Val.Int(0)));
            Record(c, s, entity, "vim.alarm.AlarmManager.create", "vim.event.AlarmCreatedEvent",
               "Created alarm " + spec.GetText("name") + " on " + Name(entity), "alarm", AlarmArgument(alarm), "entity", EntityArgument(entity));
            c.Set(alarm, "info.creationEventId", c.Find("EventManager").Props.Resolve("latestEvent.key"));
            return alarm.Ref;
         }

         internal static Val ReconfigureAlarm(ServerCore c, Session s, MoObject alarm, Val spec)
         {
            MoObject entity = c.Find(alarm.Props.Resolve("info.entity"));
            CheckAlarmSpec(c, entity, spec, alarm);
            c.Set(alarm, "info", AlarmInfo(s, spec, alarm, entity, alarm.Props.Resolve("info.creationEventId")));
            Record(c, s, entity, "vim.alarm.Alarm.reconfigure", "vim.event.AlarmReconfiguredEvent",
               "Reconfigured alarm " + spec.GetText("name") + " on " + Name(entity), "alarm", AlarmArgument(alarm), "entity", EntityArgument(entity));
            return null;
         }

         internal static Val RemoveAlarm(ServerCore c, Session s, MoObject alarm)
         {
            MoObject entity = c.Find(alarm.Props.Resolve("info.entity"));
            Val argument = AlarmArgument(alarm);
            c.Remove(alarm);
            Record(c, s, entity, "vim.alarm.Alarm.remove", "vim.event.AlarmRemovedEvent",
               "Removed alarm " + argument.GetText("name") + " on " + Name(entity), "alarm", argument, "entity", EntityArgument(entity));
            return null;
         }

         /// <summary>The alarms defined on an entity, or all alarms when none is named.</summary>
         internal static Val Alarms(ServerCore c, MoObject entity)
         {
            List<Val> found = new List<Val>();
            foreach (MoObject alarm in All(c, "vim.alarm.Alarm"))
               if (entity == null || c.Find(alarm.Props.Resolve("info.entity")) == entity)
                  found.Add(alarm.Ref);
            return Val.Arr("vim.alarm.Alarm[]", found);
         }

         internal static Val AlarmStates(ServerCore c, MoObject entity)
         {
            return Entity(c, entity).Props.Get("triggeredAlarmState") ?? Val.Arr("vim.alarm.AlarmState[]", new Val[0]);
         }

         static readonly string[] StatusOrder = { "gray", "green", "yellow", "red" };

         static string Worse(string a, string b) { return Array.IndexOf(StatusOrder, a) >= Array.IndexOf(StatusOrder, b) ? a : b; }

         /// <summary>
         /// The status an alarm expression gives an entity: a state expression compares a property
         /// with its red and yellow values, a metric expression the latest statistic of a counter
         /// with its thresholds; and / or expressions take the better / worse of their parts.
         /// </summary>
         static string Evaluate(ServerCore c, Val expression, MoObject mo, DateTime now)
         {
            if (expression == null)
               return "gray";
            if (expression.Type == "vim.alarm.AndAlarmExpression" || expression.Type == "vim.alarm.OrAlarmExpression")
            {
               bool and = expression.Type == "vim.alarm.AndAlarmExpression";
               string status = null;
               foreach (Val part in Items(expression.Get("expression")))
               {
                  string s = Evaluate(c, part, mo, now);
                  status = status == null ? s : and ? (Worse(status, s) == s ? status : s) : Worse(status, s);
               }
               return status ?? "gray";
            }
            string type = expression.GetText("type");
            if (type == null || !c.IsA(mo.Type, type))
               return "gray";
            string op = expression.GetText("operator");
            if (expression.Type == "vim.alarm.StateAlarmExpression")
            {
               Val value = mo.Props.Resolve(expression.GetText("statePath") ?? "");
               string text = value == null ? null : value.Text;
               foreach (string status in new string[] { "red", "yellow" })
                  if (expression.Get(status) != null && (op == "isUnequal") != (text == expression.GetText(status)))
                     return status;
               return "green";
            }
            if (expression.Type == "vim.alarm.MetricAlarmExpression")
            {
               Val info = Counter(c, Number(expression.Resolve("metric.counterId"), -1));
               if (info == null || !EntityCounters(c, mo, true).Contains(info))
                  return "gray";
               double value = Value(c, mo, CounterName(info), now);
               foreach (string status in new string[] { "red", "yellow" })
               {
                  Val threshold = expression.Get(status);
                  if (threshold != null && (op == "isBelow" ? value < Number(threshold, 0) : value > Number(threshold, 0)))
                     return status;
               }
               return "green";
            }
            // Any other expression, such as an event alarm expression, leaves the entity gray in
            // this stub, whereas the real server triggers event alarms when a matching event is
            // logged.
            return "gray";
         }

         /// <summary>
         /// For every entity: the alarms that apply to it (defined on it or above it) with their
         /// status on it (declaredAlarmState), and those of them that are yellow or red on it or
         /// on what is below it (triggeredAlarmState).
         /// </summary>
         internal static void UpdateAlarmStates(ServerCore c)
         {
            DateTime now = DateTime.UtcNow;
            List<MoObject> entities = new List<MoObject>(All(c, "vim.ManagedEntity"));
            List<MoObject> alarms = new List<MoObject>(All(c, "vim.alarm.Alarm"));
            Dictionary<MoObject, List<MoObject>> above = new Dictionary<MoObject, List<MoObject>>();
            foreach (MoObject mo in entities)
            {
               List<MoObject> chain = new List<MoObject>();
               for (MoObject p = mo; p != null && !chain.Contains(p); p = c.Find(p.Props.Get("parent")))
                  chain.Add(p);
               above[mo] = chain;
            }
            Dictionary<MoObject, List<Val>> declared = new Dictionary<MoObject, List<Val>>(), triggered = new Dictionary<MoObject, List<Val>>();
            foreach (MoObject mo in entities)
            {
               declared[mo] = new List<Val>();
               triggered[mo] = new List<Val>();
            }
            HashSet<string> keys = new HashSet<string>();
            foreach (MoObject mo in entities)
            {
               foreach (MoObject alarm in alarms)
               {
                  Val info = alarm.Props.Get("info");
                  MoObject definedOn = c.Find(info.Get("entity"));
                  if (definedOn == null || !above[mo].Contains(definedOn))
                     continue;
                  string status = info.GetText("enabled") == "true" ? Evaluate(c, info.Get("expression"), mo, now) : "gray";
                  string key = alarm.Moid + "." + mo.Moid;
                  KeyValuePair<string, DateTime> since;
                  if (!c.mAlarmSince.TryGetValue(key, out since) || since.Key != status)
                     c.mAlarmSince[key] = since = new KeyValuePair<string, DateTime>(status, now);
                  keys.Add(key);
                  Val state = Val.Data("vim.alarm.AlarmState", "key", Val.Str(key), "entity", mo.Ref, "alarm", alarm.Ref,
                     "overallStatus", Val.Prim("vim.ManagedEntity.Status", status), "time", Val.Time(since.Value));
                  declared[mo].Add(state);
                  if (status == "yellow" || status == "red")
                     foreach (MoObject container in above[mo])
                        triggered[container].Add(state);
               }
            }
            foreach (string key in new List<string>(c.mAlarmSince.Keys))
               if (!keys.Contains(key))
                  c.mAlarmSince.Remove(key);
            foreach (MoObject mo in entities)
            {
               SetIfChanged(c, mo, "declaredAlarmState", Val.Arr("vim.alarm.AlarmState[]", declared[mo]));
               SetIfChanged(c, mo, "triggeredAlarmState", Val.Arr("vim.alarm.AlarmState[]", triggered[mo]));
            }
         }

         static void SetIfChanged(ServerCore c, MoObject mo, string path, Val value)
         {
            Val old = mo.Props.Get(path);
            if (old == null || Val.Document(old) != Val.Document(value))
               c.Set(mo, path, value);
         }

         #endregion

         #region Scheduled tasks

         /// <summary>The parameter names of the methods a scheduled task may run, in the order of a method action's arguments.</summary>
         static readonly Dictionary<string, string[]> ActionParameters = new Dictionary<string, string[]>
         {
            { "powerOn", new string[] { "host" } },
            { "powerOff", new string[0] },
            { "suspend", new string[0] },
            { "reset", new string[0] },
            { "shutdownGuest", new string[0] },
            { "createSnapshot", new string[] { "name", "description", "memory", "quiesce" } },
            { "customize", new string[] { "spec" } },
            { "migrate", new string[] { "pool", "host", "priority", "state" } },
            { "relocate", new string[] { "spec" } },
            { "clone", new string[] { "folder", "name", "spec" } },
            { "createVm", new string[] { "config", "pool", "host" } },
            { "addStandaloneHost", new string[] { "spec", "addConnected" } },
         };

         static MoObject SchedulerManager(ServerCore c) { return c.Find("ScheduledTaskManager"); }

         static void CheckTaskSpec(ServerCore c, Val spec, MoObject except)
         {
            string name = spec == null ? null : spec.GetText("name");
            if (string.IsNullOrEmpty(name) || name.Trim().Length == 0)
               throw new Fault("vim.fault.InvalidName", "name", Val.Str(name ?? ""));
            Val action = spec.Get("action");
            string method = action == null ? null : action.GetText("name");
            if (action == null || action.Type != "vim.action.MethodAction" || method == null
               || !ActionParameters.ContainsKey(method.Substring(method.LastIndexOf('.') + 1)))
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("action"));
            if (spec.Get("scheduler") == null)
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("scheduler"));
            foreach (Val st in Items(SchedulerManager(c).Props.Get("scheduledTask")))
               if (c.Find(st) != except && c.Find(st).Props.Resolve("info.name").Text == name)
                  throw new Fault("vim.fault.DuplicateName", "name", Val.Str(name), "object", st);
         }

         static int Field(Val scheduler, string name, int otherwise) { return Number(scheduler.Get(name), otherwise); }

         /// <summary>
         /// The next time a scheduler runs its task after a time, or null: once at its time (or at
         /// once), a number of minutes after the server started, or every interval hours, days,
         /// weeks (on the days it names) or months (on a day of the month, or on a weekday of a
         /// week of the month); never before its active time nor after its expiry time.
         /// </summary>
         static DateTime? NextRun(ServerCore c, Val scheduler, DateTime after, bool ranBefore)
         {
            DateTime? active = Time(scheduler.Get("activeTime")), expire = Time(scheduler.Get("expireTime"));
            DateTime from = active != null && active.Value > after ? active.Value : after;
            DateTime? next = null;
            int interval = Math.Max(1, Field(scheduler, "interval", 1));
            int minute = Field(scheduler, "minute", 0), hour = Field(scheduler, "hour", 0);
            switch (scheduler.Type)
            {
               case "vim.scheduler.OnceTaskScheduler":
                  if (!ranBefore)
                     next = Time(scheduler.Get("runAt")) ?? from;
                  break;
               case "vim.scheduler.AfterStartupTaskScheduler":
                  if (!ranBefore)
                     next = c.mStartTime.AddMinutes(minute);
                  break;
               case "vim.scheduler.HourlyTaskScheduler":
                  DateTime start = new DateTime(from.Year, from.Month, from.Day, from.Hour, minute, 0, DateTimeKind.Utc);
                  for (DateTime t = start; next == null; t = t.AddHours(1))
                     if (t > from && (int)(t - start).TotalHours % interval == 0)
                        next = t;
                  break;
               default:
                  DateTime day = from.Date;
                  for (int i = 0; next == null && i < 3000; i++, day = day.AddDays(1))
                  {
                     DateTime t = day.AddHours(hour).AddMinutes(minute);
                     if (t > from && Matches(scheduler, t, from.Date, interval))
                        next = t;
                  }
                  break;
            }
            if (next != null && expire != null && next.Value > expire.Value)
               return null;
            return next;
         }

         static bool Matches(Val scheduler, DateTime t, DateTime first, int interval)
         {
            int days = (int)(t.Date - first).TotalDays;
            int months = (t.Year - first.Year) * 12 + t.Month - first.Month;
            switch (scheduler.Type)
            {
               case "vim.scheduler.DailyTaskScheduler":
                  return days % interval == 0;
               case "vim.scheduler.WeeklyTaskScheduler":
                  return scheduler.GetText(t.DayOfWeek.ToString().ToLowerInvariant()) == "true" && (days / 7) % interval == 0;
               case "vim.scheduler.MonthlyByDayTaskScheduler":
                  return t.Day == Field(scheduler, "day", 1) && months % interval == 0;
               case "vim.scheduler.MonthlyByWeekdayTaskScheduler":
                  if (scheduler.GetText("weekday") != t.DayOfWeek.ToString().ToLowerInvariant() || months % interval != 0)
                     return false;
                  string offset = scheduler.GetText("offset");
                  int week = (t.Day - 1) / 7;
                  return offset == "last" ? t.AddDays(7).Month != t.Month : Array.IndexOf(new string[] { "first", "second", "third", "fourth" }, offset) == week;
            }
            return false;
         }

         static Val TaskArgument(MoObject st)
         {
            return Val.Data("vim.event.ScheduledTaskEventArgument", "name", st.Props.Resolve("info.name"), "scheduledTask", st.Ref);
         }

         static Val ScheduledInfo(ServerCore c, Session s, Val spec, MoObject st, MoObject entity, Val old)
         {
            DateTime? next = spec.GetText("enabled") == "true" ? NextRun(c, spec.Get("scheduler"), DateTime.UtcNow, false) : null;
            return Val.Data("vim.scheduler.ScheduledTaskInfo",
               "name", spec.Get("name"), "description", spec.Get("description") ?? Val.Str(""), "enabled", spec.Get("enabled") ?? Val.Bool(false),
               "scheduler", spec.Get("scheduler"), "action", spec.Get("action"), "notification", spec.Get("notification"),
               "scheduledTask", st.Ref, "entity", entity.Ref, "lastModifiedTime", Val.Time(DateTime.Now), "lastModifiedUser", Val.Str(s.User ?? ""),
               "nextRunTime", next == null ? null : Val.Time(next.Value), "prevRunTime", old == null ? null : old.Get("prevRunTime"),
               // A task that waits for its next run is not busy: it reads as the outcome of its last run, success before any.
               "state", old == null ? Val.Prim("vim.TaskInfo.State", "success") : old.Get("state"),
               "error", old == null ? null : old.Get("error"), "result", old == null ? null : old.Get("result"));
         }

         internal static Val CreateScheduledTask(ServerCore c, Session s, MoObject entity, Val spec)
         {
            Entity(c, entity);
            CheckTaskSpec(c, spec, null);
            MoObject st = c.Add("vim.scheduler.ScheduledTask", NewMoid(c, "schedule-"), Val.Data(null));
            c.Set(st, "info", ScheduledInfo(c, s, spec, st, entity, null));
            MoObject manager = SchedulerManager(c);
            List<Val> tasks = new List<Val>(Items(manager.Props.Get("scheduledTask")));
            tasks.Add(st.Ref);
            c.Set(manager, "scheduledTask", Val.Arr("ManagedObjectReference[]", tasks));
            Record(c, s, entity, "vim.scheduler.ScheduledTaskManager.create", "vim.event.ScheduledTaskCreatedEvent",
               "Created task " + spec.GetText("name") + " on " + Name(entity), "scheduledTask", TaskArgument(st), "entity", EntityArgument(entity));
            return st.Ref;
         }

         /// <summary>The scheduled tasks of an entity, or all of them when none is named.</summary>
         internal static Val EntityScheduledTasks(ServerCore c, MoObject entity)
         {
            List<Val> found = new List<Val>();
            foreach (Val st in Items(SchedulerManager(c).Props.Get("scheduledTask")))
               if (entity == null || c.Find(c.Find(st).Props.Resolve("info.entity")) == entity)
                  found.Add(st);
            return Val.Arr("vim.scheduler.ScheduledTask[]", found);
         }

         internal static Val ReconfigureScheduledTask(ServerCore c, Session s, MoObject st, Val spec)
         {
            CheckTaskSpec(c, spec, st);
            MoObject entity = c.Find(st.Props.Resolve("info.entity"));
            c.Set(st, "info", ScheduledInfo(c, s, spec, st, entity, st.Props.Get("info")));
            Record(c, s, entity, "vim.scheduler.ScheduledTask.reconfigure", "vim.event.ScheduledTaskReconfiguredEvent",
               "Reconfigured task " + spec.GetText("name") + " on " + Name(entity), "scheduledTask", TaskArgument(st), "entity", EntityArgument(entity));
            return null;
         }

         internal static Val RemoveScheduledTask(ServerCore c, Session s, MoObject st)
         {
            MoObject entity = c.Find(st.Props.Resolve("info.entity"));
            MoObject manager = SchedulerManager(c);
            Val argument = TaskArgument(st);
            c.Set(manager, "scheduledTask", Val.Arr("ManagedObjectReference[]", Items(manager.Props.Get("scheduledTask")).FindAll(v => v.Moid != st.Moid)));
            c.Remove(st);
            Record(c, s, entity, "vim.scheduler.ScheduledTask.remove", "vim.event.ScheduledTaskRemovedEvent",
               "Removed task " + argument.GetText("name") + " on " + Name(entity), "scheduledTask", argument, "entity", EntityArgument(entity));
            return null;
         }

         /// <summary>
         /// Runs the method action of a scheduled task on its entity now, as the user who last
         /// changed it; the task it starts is marked as started by the schedule. The scheduled
         /// task keeps the outcome (state, error, result) and its next run time.
         /// </summary>
         internal static Val RunScheduledTask(ServerCore c, Session s, MoObject st)
         {
            Val info = st.Props.Get("info");
            if (info.GetText("state") == "running")
               throw new Fault("vim.fault.InvalidState");
            MoObject entity = c.Find(info.Get("entity"));
            string method = info.Resolve("action.name").Text;
            method = method.Substring(method.LastIndexOf('.') + 1);
            Dictionary<string, Val> args = new Dictionary<string, Val>();
            List<Val> values = Items(info.Resolve("action.argument"));
            string[] names = ActionParameters[method];
            for (int i = 0; i < names.Length && i < values.Count; i++)
               if (values[i].Get("value") != null)
                  args[names[i]] = values[i].Get("value");
            c.Set(st, "info.state", Val.Prim("vim.TaskInfo.State", "running"));
            LogEvent(c, s, "vim.event.ScheduledTaskStartedEvent", entity, "Running task " + info.GetText("name") + " on " + Name(entity),
               "scheduledTask", TaskArgument(st), "entity", EntityArgument(entity));
            Val result = null, error = null;
            try
            {
               string outName = "result";
               result = c.Invoke(s, null, entity, method, args, ref outName);
            }
            catch (Fault f)
            {
               error = f.Data.Get("msg") == null ? f.Data.With("msg", Val.Str(f.Data.Type)) : f.Data;
            }
            MoObject task = result != null && result.Type == "vim.Task" ? c.Find(result) : null;
            if (task == null)
               RunEnded(c, s, st, entity, result, error);
            else
            {
               // The scheduled task runs until the task it started ends.
               c.Set(task, "info.reason", Val.Data("vim.TaskReasonSchedule", "name", info.Get("name"), "scheduledTask", st.Ref));
               c.WhenEnded(task, () => RunEnded(c, s, st, entity, task.Props.Resolve("info.result"), task.Props.Resolve("info.error")));
            }
            return null;
         }

         /// <summary>The end of a scheduled task's run: the outcome, the next run time and the event.</summary>
         static void RunEnded(ServerCore c, Session s, MoObject st, MoObject entity, Val result, Val error)
         {
            Val info = st.Props.Get("info");
            DateTime? next = info.GetText("enabled") == "true" ? NextRun(c, info.Get("scheduler"), DateTime.UtcNow, true) : null;
            info = st.Props.Get("info")
               .With("state", Val.Prim("vim.TaskInfo.State", error == null ? "success" : "error"))
               .With("error", error).With("result", result == null ? null : Val.AnyOf(result))
               .With("prevRunTime", Val.Time(DateTime.Now))
               .With("nextRunTime", next == null ? null : Val.Time(next.Value));
            c.Set(st, "info", info);
            LogEvent(c, s, error == null ? "vim.event.ScheduledTaskCompletedEvent" : "vim.event.ScheduledTaskFailedEvent", entity,
               (error == null ? "Task " + info.GetText("name") + " on " + Name(entity) + " completed" : "Task " + info.GetText("name") + " on " + Name(entity) + " failed"),
               "scheduledTask", TaskArgument(st), "entity", EntityArgument(entity), "reason", error);
         }

         /// <summary>Runs each enabled scheduled task whose next run time has come, as the user who last changed it.</summary>
         static void RunDueScheduledTasks(ServerCore c)
         {
            foreach (Val reference in Items(SchedulerManager(c).Props.Get("scheduledTask")))
            {
               MoObject st = c.Find(reference);
               DateTime? next = st == null ? null : Time(st.Props.Resolve("info.nextRunTime"));
               if (next == null || next.Value > DateTime.UtcNow || st.Props.Resolve("info.enabled").Text != "true" || st.Props.Resolve("info.state").Text == "running")
                  continue;
               Session scheduler = new Session(c, batch => { }, c.NewKey()) { User = st.Props.Resolve("info.lastModifiedUser").Text };
               try
               {
                  RunScheduledTask(c, scheduler, st);
               }
               catch (Exception e)
               {
                  Console.Error.WriteLine("ServerStandIn: scheduled task " + st.Moid + ": " + e.Message);
               }
            }
         }

         #endregion
      }
   }
}
