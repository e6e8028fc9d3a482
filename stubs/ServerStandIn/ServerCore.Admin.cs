// Stands in for the management server: administration and general inventory methods. Renames,
// removes, moves and creates inventory objects; keeps custom attributes, roles, permissions and
// the user directory; lists and ends sessions, keeps the message of the day; serves the server's
// own log and log bundles; reads and writes the server settings (option manager) and statistics
// intervals; its licence source refuses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace ServerStandIn
{
   public partial class ServerCore
   {
      static readonly bool mAdminMethods =
         Register("rename", (core, s, target, args) => core.Rename(s, target, Text(args, "newName")))
         && Register("destroy", (core, s, target, args) => core.Destroy(s, target))
         && Register("createFolder", (core, s, target, args) => core.CreateChild(s, target, "vim.Folder", Text(args, "name")))
         && Register("createDatacenter", (core, s, target, args) => core.CreateChild(s, target, "vim.Datacenter", Text(args, "name")))
         && Register("moveInto", (core, s, target, args) => core.MoveInto(s, target, args["list"]))
         && Register("addFieldDefinition", (core, s, target, args) => core.AddField(s, target, Text(args, "name")))
         && Register("renameFieldDefinition", (core, s, target, args) => core.RenameField(s, target, Int(args, "key"), Text(args, "name")))
         && Register("removeFieldDefinition", (core, s, target, args) => core.RemoveField(s, target, Int(args, "key")))
         && Register("setField", (core, s, target, args) => core.SetField(s, core.Find(args["entity"]), Int(args, "key"), Text(args, "value")))
         && Register("addRole", (core, s, target, args) => core.AddRole(s, target, Text(args, "name"), Texts(args, "privIds")))
         && Register("updateRole", (core, s, target, args) => core.UpdateRole(s, target, Int(args, "roleId"), Text(args, "newName"), Texts(args, "privIds")))
         && Register("removeRole", (core, s, target, args) => core.RemoveRole(s, target, Int(args, "roleId"), Text(args, "failIfUsed") == "true"))
         && Register("mergePermissions", (core, s, target, args) => core.MergePermissions(s, Int(args, "srcRoleId"), Int(args, "dstRoleId")))
         && Register("retrieveRolePermissions", (core, s, target, args) => core.Permissions(null, false, p => Int(p.Get("roleId")) == Int(args, "roleId")))
         && Register("retrieveEntityPermissions", (core, s, target, args) => core.Permissions(core.Find(args["entity"]), Text(args, "inherited") == "true", p => true))
         && Register("retrieveAllPermissions", (core, s, target, args) => core.Permissions(null, false, p => true))
         && Register("setEntityPermissions", (core, s, target, args) => core.SetPermissions(s, core.Find(args["entity"]), Items(args, "permission"), false))
         && Register("resetEntityPermissions", (core, s, target, args) => core.SetPermissions(s, core.Find(args["entity"]), Items(args, "permission"), true))
         && Register("removeEntityPermission", (core, s, target, args) => core.RemovePermission(s, core.Find(args["entity"]), Text(args, "user"), Text(args, "isGroup") == "true"))
         && Register("GetEffectiveRole", (core, s, target, args) => core.EffectiveRole(s.User, target))
         && Register("retrieveUserGroups", (core, s, target, args) => core.UserGroups(args))
         && Register("login", (core, s, target, args) => core.LoginSession(s, args))
         && Register("logout", (core, s, target, args) => core.LogoutSession(s))
         && Register("GetCurrentSession", (core, s, target, args) => core.SessionInfo(s))
         && Register("updateMessage", (core, s, target, args) => core.UpdateMessage(s, target, Text(args, "message")))
         && Register("terminate", (core, s, target, args) => core.Terminate(s, Texts(args, "sessionId")))
         && Register("queryDescriptions", (core, s, target, args) => core.LogDescriptions(args))
         && Register("browse", (core, s, target, args) => core.BrowseLog(args))
         && Register("generateLogBundles", (core, s, target, args) => core.GenerateLogBundles(s, target, Text(args, "includeDefault") == "true", Items(args, "host")))
         && Register("queryView", (core, s, target, args) => core.QueryView(target, Text(args, "name")))
         && Register("queryOptions", (core, s, target, args) => core.QueryView(target, Text(args, "name")))
         && Register("updateValues", (core, s, target, args) => core.UpdateValues(s, target, Items(args, "changedValue")))
         && Register("createHistoricalInterval", (core, s, target, args) => core.CreateInterval(s, target, args["intervalId"]))
         && Register("removeHistoricalInterval", (core, s, target, args) => core.RemoveInterval(s, target, Int(args, "samplePeriod")))
         && Register("updateHistoricalInterval", (core, s, target, args) => core.UpdateInterval(s, target, args["interval"]))
         && Register("querySourceAvailability", (core, s, target, args) => { throw new Fault("vim.fault.LicenseServerUnavailable", "licenseServer", Val.Str(core.Address)); })
         && OnLoad(core => core.UpdateEffectiveRoles());

      /// <summary>The files a client may fetch over HTTP on the server's port, by path (log bundles).</summary>
      public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

      #region Argument helpers

      static int Int(Dictionary<string, Val> args, string name)
      {
         return Int(args.ContainsKey(name) ? args[name] : null);
      }

      static int Int(Val v)
      {
         return v == null || string.IsNullOrEmpty(v.Text) ? 0 : int.Parse(v.Text, CultureInfo.InvariantCulture);
      }

      static List<Val> Items(Dictionary<string, Val> args, string name)
      {
         Val v;
         return args.TryGetValue(name, out v) && v != null && v.Items != null ? v.Items : new List<Val>();
      }

      static List<string> Texts(Dictionary<string, Val> args, string name)
      {
         List<string> texts = new List<string>();
         foreach (Val v in Items(args, name))
            texts.Add(v.Text);
         return texts;
      }

      /// <summary>
      /// Sets an array property of an object to a copy with a reference added or (add false)
      /// removed, or with a data value added.
      /// </summary>
      void Link(MoObject mo, string path, Val reference, bool add)
      {
         Val array = mo.Props.Resolve(path);
         if (array == null)
            return;
         List<Val> items = new List<Val>();
         foreach (Val e in array.Items)
            if (reference.Moid == null || e.Moid != reference.Moid)
               items.Add(e);
         if (add)
            items.Add(reference);
         Set(mo, path, Val.Arr(array.Type, items));
      }

      MoObject Root { get { return Find(Find("ServiceInstance").Props.Resolve("content.rootFolder")); } }

      IEnumerable<MoObject> Children(MoObject mo)
      {
         foreach (MoObject child in new List<MoObject>(mById.Values))
            if (child.Props.Get("parent") != null && child.Props.Get("parent").Moid == mo.Moid)
               yield return child;
      }

      #endregion

      #region Inventory: rename, destroy, create, move

      /// <summary>
      /// rename: a managed entity is renamed by a task that fails with DuplicateName when a
      /// sibling has the name already; a datastore is renamed at once.
      /// </summary>
      Val Rename(Session s, MoObject mo, string name)
      {
         if (string.IsNullOrEmpty(name) || name.Trim() != name)
            throw new Fault("vim.fault.InvalidName", "name", Val.Str(name ?? ""));
         if (mo.Type == "vim.Datastore")
         {
            foreach (MoObject other in mById.Values)
               if (other.Type == mo.Type && other != mo && other.Props.Resolve("summary.name").Text == name)
                  throw new Fault("vim.fault.DuplicateName", "name", Val.Str(name), "object", other.Ref);
            LogEvent(s, "vim.event.DatastoreRenamedEvent", mo, "Renamed datastore from " + mo.Props.Resolve("summary.name").Text + " to " + name);
            Set(mo, "summary.name", Val.Str(name));
            return null;
         }
         if (!IsA(mo.Type, "vim.ManagedEntity"))
            throw new Fault("vmodl.fault.MethodNotFound", "receiver", mo.Ref, "method", Val.Str("rename"));
         MoObject task = StartTask(s, mo, "vim.ManagedEntity.rename");
         MoObject parent = Find(mo.Props.Get("parent"));
         foreach (MoObject sibling in parent == null ? new MoObject[0] : Children(parent))
         {
            if (sibling != mo && sibling.Props.GetText("name") == name)
            {
               EndTask(task, Val.Data("vim.fault.DuplicateName", "name", Val.Str(name), "object", sibling.Ref));
               return task.Ref;
            }
         }
         string old = mo.Props.GetText("name");
         Set(mo, "name", Val.Str(name));
         if (mo.Props.Resolve("summary.config.name") != null)
            Set(mo, "summary.config.name", Val.Str(name));
         LogEvent(s, mo.Type == "vim.VirtualMachine" ? "vim.event.VmRenamedEvent" : "vim.event.GeneralUserEvent", mo,
            "Renamed " + old + " to " + name);
         // The task names its entity as it is now.
         Set(task, "info.entityName", Val.Str(name));
         EndTask(task, null);
         return task.Ref;
      }

      /// <summary>
      /// destroy: a managed entity and everything below it leave the inventory by a task; a network
      /// or datastore leaves at once. Ends a property filter as before.
      /// </summary>
      Val Destroy(Session s, MoObject mo)
      {
         if (mo.Type == PropertyCollector.FilterType)
         {
            s.DestroyFilter(mo);
            return null;
         }
         if (mo.Type == "vim.Network" || mo.Type == "vim.Datastore")
         {
            if (mo.Props.Get("vm") != null && mo.Props.Get("vm").Items.Count > 0)
               throw new Fault("vim.fault.ResourceInUse");
            LogEvent(s, mo.Type == "vim.Datastore" ? "vim.event.DatastoreDestroyedEvent" : "vim.event.GeneralUserEvent", mo,
               "Removed " + (mo.Props.GetText("name") ?? mo.Props.Resolve("summary.name").Text));
            Unlink(mo);
            return null;
         }
         // A virtual machine is destroyed here whatever its power state. The real server refuses
         // to destroy a powered-on virtual machine.
         if (!IsA(mo.Type, "vim.ManagedEntity") || mo == Root)
            throw new Fault("vmodl.fault.NotSupported");
         MoObject task = StartTask(s, mo, "vim.ManagedEntity.destroy");
         LogEvent(s, mo.Type == "vim.HostSystem" ? "vim.event.HostRemovedEvent" : mo.Type == "vim.VirtualMachine" ? "vim.event.VmRemovedEvent"
            : "vim.event.GeneralUserEvent", mo, "Removed " + mo.Props.GetText("name"));
         DestroyTree(mo);
         EndTask(task, null);
         return task.Ref;
      }

      void DestroyTree(MoObject mo)
      {
         foreach (MoObject child in Children(mo))
            DestroyTree(child);
         foreach (string owned in new string[] { "vmFolder", "hostFolder", "resourcePool" })
         {
            MoObject o = Find(mo.Props.Get(owned));
            if (o != null && (o.Props.Get("parent") == null || o.Props.Get("parent").Moid == mo.Moid))
               DestroyTree(o);
         }
         Unlink(mo);
      }

      /// <summary>Removes an object and every reference to it in the array properties of the others.</summary>
      void Unlink(MoObject mo)
      {
         Remove(mo);
         foreach (MoObject other in new List<MoObject>(mById.Values))
         {
            foreach (KeyValuePair<string, Val> f in new List<KeyValuePair<string, Val>>(other.Props.Fields))
               if (f.Value != null && f.Value.Items != null && f.Value.Items.Exists(e => e.Moid == mo.Moid))
                  Link(other, f.Key, mo.Ref, false);
         }
      }

      /// <summary>
      /// createFolder / createDatacenter in a folder: the new entity (a datacenter with its own
      /// vm and host folders) is added to the folder's children.
      /// </summary>
      Val CreateChild(Session s, MoObject folder, string type, string name)
      {
         if (folder.Type != "vim.Folder")
            throw new Fault("vmodl.fault.MethodNotFound", "receiver", folder.Ref, "method", Val.Str("create"));
         if (string.IsNullOrEmpty(name))
            throw new Fault("vim.fault.InvalidName", "name", Val.Str(name ?? ""));
         bool allowed = false;
         foreach (Val t in folder.Props.Get("childType").Items)
            allowed |= t.Text == type;
         if (!allowed)
            throw new Fault("vmodl.fault.NotSupported");
         foreach (MoObject sibling in Children(folder))
            if (sibling.Props.GetText("name") == name)
               throw new Fault("vim.fault.DuplicateName", "name", Val.Str(name), "object", sibling.Ref);
         MoObject task = StartTask(s, folder, type == "vim.Folder" ? "vim.Folder.createFolder" : "vim.Folder.createDatacenter");
         MoObject mo = type == "vim.Folder" ? NewFolder(name, folder, folder.Props.Get("childType").Items)
            : Add(type, "datacenter-" + NewKey(), Val.Data(null, "name", Val.Str(name), "parent", folder.Ref,
               "overallStatus", Val.Prim("vim.ManagedEntity.Status", "green"),
               "datastore", Val.Arr("ManagedObjectReference[]", new Val[0]), "network", Val.Arr("ManagedObjectReference[]", new Val[0])));
         if (type == "vim.Datacenter")
         {
            Set(mo, "vmFolder", NewFolder("vm", mo, new Val[] { Val.Str("vim.Folder"), Val.Str("vim.VirtualMachine") }).Ref);
            Set(mo, "hostFolder", NewFolder("host", mo, new Val[] { Val.Str("vim.Folder"), Val.Str("vim.ComputeResource") }).Ref);
         }
         Link(folder, "childEntity", mo.Ref, true);
         UpdateEffectiveRoles();
         LogEvent(s, "vim.event.GeneralUserEvent", mo, "Created " + name + " in " + folder.Props.GetText("name"));
         EndTask(task, null);
         return mo.Ref;
      }

      MoObject NewFolder(string name, MoObject parent, IEnumerable<Val> childType)
      {
         return Add("vim.Folder", "group-" + NewKey(), Val.Data(null, "name", Val.Str(name), "parent", parent.Ref,
            "overallStatus", Val.Prim("vim.ManagedEntity.Status", "green"),
            "childType", Val.Arr("vmodl.TypeName[]", childType),
            "childEntity", Val.Arr("ManagedObjectReference[]", new Val[0])));
      }

      /// <summary>
      /// moveInto of a folder or a resource pool (pools and machines), run as a task: each entity
      /// leaves its parent and joins the target. A folder takes only its child types; nothing moves
      /// into itself or below itself.
      /// </summary>
      Val MoveInto(Session s, MoObject target, Val list)
      {
         MoObject task = StartTask(s, target, target.Type + ".moveInto");
         foreach (Val reference in list.Items)
         {
            MoObject mo = Find(reference);
            string error = mo == null ? "vmodl.fault.ManagedObjectNotFound" : null;
            for (MoObject up = target; error == null && up != null; up = Find(up.Props.Get("parent")))
               if (up == mo)
                  error = "vmodl.fault.NotSupported";
            if (error == null && target.Type == "vim.Folder")
            {
               bool allowed = false;
               foreach (Val t in target.Props.Get("childType").Items)
                  allowed |= IsA(mo.Type, t.Text);
               error = allowed ? null : "vim.fault.InvalidFolder";
            }
            else if (error == null)
               error = target.Type == "vim.ResourcePool" && (mo.Type == "vim.ResourcePool" || mo.Type == "vim.VirtualMachine") ? null : "vmodl.fault.NotSupported";
            if (error != null)
            {
               EndTask(task, Val.Data(error, "target", error == "vim.fault.InvalidFolder" ? target.Ref : null));
               return task.Ref;
            }
            Move(mo, target);
            LogEvent(s, "vim.event.GeneralUserEvent", mo, "Moved " + mo.Props.GetText("name") + " to " + target.Props.GetText("name"));
         }
         EndTask(task, null);
         return task.Ref;
      }

      void Move(MoObject mo, MoObject target)
      {
         MoObject old = mo.Type == "vim.VirtualMachine" && target.Type == "vim.ResourcePool" ? Find(mo.Props.Get("resourcePool")) : Find(mo.Props.Get("parent"));
         if (target.Type == "vim.Folder")
         {
            Link(old, "childEntity", mo.Ref, false);
            Link(target, "childEntity", mo.Ref, true);
            Set(mo, "parent", target.Ref);
         }
         else
         {
            string list = mo.Type == "vim.VirtualMachine" ? "vm" : "resourcePool";
            Link(old, list, mo.Ref, false);
            Link(target, list, mo.Ref, true);
            Set(mo, mo.Type == "vim.VirtualMachine" ? "resourcePool" : "parent", target.Ref);
         }
      }

      #endregion

      #region Custom attributes

      /// <summary>
      /// Only the name reaches this method, so moType and the field policies of the call are
      /// ignored and every field applies to objects of all types. The real server limits a field
      /// created with a moType to that type.
      /// </summary>
      Val AddField(Session s, MoObject manager, string name)
      {
         foreach (Val f in manager.Props.Get("field").Items)
            if (f.GetText("name") == name)
               throw new Fault("vim.fault.DuplicateName", "name", Val.Str(name), "object", manager.Ref);
         Val field = Val.Data("vim.CustomFieldsManager.FieldDef", "key", Val.Int(NewKey()), "name", Val.Str(name),
            "type", Val.Prim("vmodl.TypeName", "string"));
         Link(manager, "field", field, true);
         LogEvent(s, "vim.event.CustomFieldDefAddedEvent", Root, "Created new custom field definition " + name);
         return field;
      }

      int FieldIndex(MoObject manager, int key)
      {
         int i = manager.Props.Get("field").Items.FindIndex(f => Int(f.Get("key")) == key);
         if (i < 0)
            throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("key"));
         return i;
      }

      Val RenameField(Session s, MoObject manager, int key, string name)
      {
         List<Val> fields = new List<Val>(manager.Props.Get("field").Items);
         int i = FieldIndex(manager, key);
         if (fields.Exists(f => f.GetText("name") == name && Int(f.Get("key")) != key))
            throw new Fault("vim.fault.DuplicateName", "name", Val.Str(name), "object", manager.Ref);
         LogEvent(s, "vim.event.CustomFieldDefRenamedEvent", Root, "Renamed field " + fields[i].GetText("name") + " to " + name);
         fields[i] = fields[i].With("name", Val.Str(name));
         Set(manager, "field", Val.Arr(manager.Props.Get("field").Type, fields));
         return null;
      }

      /// <summary>removeFieldDefinition: the field leaves the manager and the values of every entity.</summary>
      Val RemoveField(Session s, MoObject manager, int key)
      {
         List<Val> fields = new List<Val>(manager.Props.Get("field").Items);
         int i = FieldIndex(manager, key);
         LogEvent(s, "vim.event.CustomFieldDefRemovedEvent", Root, "Removed field definition " + fields[i].GetText("name"));
         fields.RemoveAt(i);
         Set(manager, "field", Val.Arr(manager.Props.Get("field").Type, fields));
         foreach (MoObject mo in new List<MoObject>(mById.Values))
            if (mo.Props.Get("customValue") != null)
               Set(mo, "customValue", Val.Arr("vim.CustomFieldsManager.Value[]", mo.Props.Get("customValue").Items.FindAll(v => Int(v.Get("key")) != key)));
         return null;
      }

      /// <summary>setField: sets the entity's value of a field (customValue); an empty value stays as "".</summary>
      Val SetField(Session s, MoObject entity, int key, string value)
      {
         MoObject manager = Find(Find("ServiceInstance").Props.Resolve("content.customFieldsManager"));
         FieldIndex(manager, key);
         if (entity == null)
            throw new Fault("vmodl.fault.ManagedObjectNotFound");
         List<Val> values = entity.Props.Get("customValue") == null ? new List<Val>() : new List<Val>(entity.Props.Get("customValue").Items);
         values.RemoveAll(v => Int(v.Get("key")) == key);
         values.Add(Val.Data("vim.CustomFieldsManager.StringValue", "key", Val.Int(key), "value", Val.Str(value ?? "")));
         Set(entity, "customValue", Val.Arr("vim.CustomFieldsManager.Value[]", values));
         LogEvent(s, "vim.event.CustomFieldValueChangedEvent", entity, "Changed custom field " + key + " on " + entity.Props.GetText("name") + " to " + value);
         return null;
      }

      #endregion

      #region Roles, permissions, user directory

      List<Val> Roles(MoObject manager) { return new List<Val>(manager.Props.Get("roleList").Items); }

      int RoleIndex(MoObject manager, int roleId)
      {
         int i = Roles(manager).FindIndex(r => Int(r.Get("roleId")) == roleId);
         if (i < 0)
            throw new Fault("vim.fault.NotFound");
         return i;
      }

      /// <summary>Privileges the server does not know make the call fail with InvalidArgument.</summary>
      Val Privileges(MoObject manager, List<string> privIds)
      {
         List<Val> known = manager.Props.Get("privilegeList").Items;
         foreach (string id in privIds)
            if (!known.Exists(p => p.GetText("privId") == id))
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("privIds"));
         List<Val> items = new List<Val>();
         foreach (string id in new string[] { "System.Anonymous", "System.View", "System.Read" })
            if (!privIds.Contains(id))
               items.Add(Val.Str(id));
         foreach (string id in privIds)
            items.Add(Val.Str(id));
         return Val.Arr("string[]", items);
      }

      void CheckRoleName(MoObject manager, string name, int roleId)
      {
         if (string.IsNullOrEmpty(name))
            throw new Fault("vim.fault.InvalidName", "name", Val.Str(name ?? ""));
         if (Roles(manager).Exists(r => r.GetText("name") == name && Int(r.Get("roleId")) != roleId))
            throw new Fault("vim.fault.AlreadyExists", "name", Val.Str(name));
      }

      Val AddRole(Session s, MoObject manager, string name, List<string> privIds)
      {
         CheckRoleName(manager, name, 0);
         int roleId = 1;
         foreach (Val r in Roles(manager))
            roleId = Math.Max(roleId, Int(r.Get("roleId")) + 1);
         Val role = Val.Data("vim.AuthorizationManager.Role", "roleId", Val.Int(roleId), "system", Val.Bool(false), "name", Val.Str(name),
            "info", Val.Data("vim.Description", "label", Val.Str(name), "summary", Val.Str(name)), "privilege", Privileges(manager, privIds));
         Link(manager, "roleList", role, true);
         LogEvent(s, "vim.event.RoleAddedEvent", Root, "New role " + name + " created");
         return Val.Int(roleId);
      }

      Val UpdateRole(Session s, MoObject manager, int roleId, string name, List<string> privIds)
      {
         List<Val> roles = Roles(manager);
         int i = RoleIndex(manager, roleId);
         if (roles[i].GetText("system") == "true")
            throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("roleId"));
         CheckRoleName(manager, name, roleId);
         roles[i] = roles[i].With("name", Val.Str(name)).With("privilege", Privileges(manager, privIds))
            .With("info", Val.Data("vim.Description", "label", Val.Str(name), "summary", Val.Str(name)));
         Set(manager, "roleList", Val.Arr(manager.Props.Get("roleList").Type, roles));
         LogEvent(s, "vim.event.RoleUpdatedEvent", Root, "Role modified " + name);
         return null;
      }

      /// <summary>removeRole: a role in use goes only with failIfUsed false, and its permissions with it.</summary>
      Val RemoveRole(Session s, MoObject manager, int roleId, bool failIfUsed)
      {
         List<Val> roles = Roles(manager);
         int i = RoleIndex(manager, roleId);
         if (roles[i].GetText("system") == "true")
            throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("roleId"));
         bool used = Permissions(null, false, p => Int(p.Get("roleId")) == roleId).Items.Count > 0;
         if (used && failIfUsed)
            throw new Fault("vim.fault.RemoveFailed");
         foreach (MoObject mo in new List<MoObject>(mById.Values))
            if (mo.Props.Get("permission") != null)
               Set(mo, "permission", Val.Arr(mo.Props.Get("permission").Type, mo.Props.Get("permission").Items.FindAll(p => Int(p.Get("roleId")) != roleId)));
         LogEvent(s, "vim.event.RoleRemovedEvent", Root, "Role " + roles[i].GetText("name") + " removed");
         roles.RemoveAt(i);
         Set(manager, "roleList", Val.Arr(manager.Props.Get("roleList").Type, roles));
         UpdateEffectiveRoles();
         return null;
      }

      /// <summary>mergePermissions: every permission of one role is given the other role.</summary>
      Val MergePermissions(Session s, int srcRoleId, int dstRoleId)
      {
         MoObject manager = Find("AuthorizationManager");
         RoleIndex(manager, srcRoleId);
         RoleIndex(manager, dstRoleId);
         foreach (MoObject mo in new List<MoObject>(mById.Values))
         {
            Val perms = mo.Props.Get("permission");
            if (perms == null || !perms.Items.Exists(p => Int(p.Get("roleId")) == srcRoleId))
               continue;
            Set(mo, "permission", Val.Arr(perms.Type, perms.Items.ConvertAll(p => Int(p.Get("roleId")) == srcRoleId ? p.With("roleId", Val.Int(dstRoleId)) : p)));
         }
         UpdateEffectiveRoles();
         return null;
      }

      /// <summary>
      /// The permissions set on an entity (with inherited, also those its ancestors propagate), or
      /// those of every entity, that match.
      /// </summary>
      Val Permissions(MoObject entity, bool inherited, Predicate<Val> match)
      {
         List<Val> found = new List<Val>();
         IEnumerable<MoObject> from = entity == null ? (IEnumerable<MoObject>)new List<MoObject>(mById.Values) : new MoObject[] { entity };
         foreach (MoObject mo in from)
         {
            for (MoObject up = mo; up != null; up = inherited ? Find(up.Props.Get("parent")) : null)
            {
               Val perms = up.Props.Get("permission");
               foreach (Val p in perms == null ? new List<Val>() : perms.Items)
                  if (match(p) && (up == mo || p.GetText("propagate") == "true"))
                     found.Add(p);
            }
         }
         return Val.Arr("vim.AuthorizationManager.Permission[]", found);
      }

      /// <summary>
      /// setEntityPermissions sets or replaces the permission of each principal given; reset
      /// replaces the entity's whole set. Unknown roles and users fail.
      /// </summary>
      Val SetPermissions(Session s, MoObject entity, List<Val> given, bool reset)
      {
         if (entity == null || !IsA(entity.Type, "vim.ManagedEntity"))
            throw new Fault("vmodl.fault.ManagedObjectNotFound");
         MoObject manager = Find("AuthorizationManager");
         List<Val> perms = reset || entity.Props.Get("permission") == null ? new List<Val>() : new List<Val>(entity.Props.Get("permission").Items);
         foreach (Val p in given)
         {
            RoleIndex(manager, Int(p.Get("roleId")));
            if (p.GetText("group") != "true" && !mAccounts.ContainsKey(p.GetText("principal") ?? ""))
               throw new Fault("vim.fault.UserNotFound", "principal", Val.Str(p.GetText("principal") ?? ""), "unresolved", Val.Bool(true));
            bool existed = perms.RemoveAll(q => q.GetText("principal") == p.GetText("principal") && q.GetText("group") == p.GetText("group")) > 0;
            perms.Add(Val.Data("vim.AuthorizationManager.Permission", "entity", entity.Ref, "principal", p.Get("principal"),
               "group", Val.Bool(p.GetText("group") == "true"), "roleId", Val.Int(Int(p.Get("roleId"))),
               "propagate", Val.Bool(p.GetText("propagate") == "true")));
            LogEvent(s, existed ? "vim.event.PermissionUpdatedEvent" : "vim.event.PermissionAddedEvent", entity,
               "Permission for " + p.GetText("principal") + " on " + entity.Props.GetText("name") + (existed ? " changed" : " created"));
         }
         Set(entity, "permission", Val.Arr("vim.AuthorizationManager.Permission[]", perms));
         UpdateEffectiveRoles();
         return null;
      }

      Val RemovePermission(Session s, MoObject entity, string user, bool isGroup)
      {
         Val perms = entity == null ? null : entity.Props.Get("permission");
         if (perms == null || !perms.Items.Exists(p => p.GetText("principal") == user && (p.GetText("group") == "true") == isGroup))
            throw new Fault("vim.fault.NotFound");
         Set(entity, "permission", Val.Arr(perms.Type, perms.Items.FindAll(p => !(p.GetText("principal") == user && (p.GetText("group") == "true") == isGroup))));
         LogEvent(s, "vim.event.PermissionRemovedEvent", entity, "Permission rule removed for " + user + " on " + entity.Props.GetText("name"));
         UpdateEffectiveRoles();
         return null;
      }

      /// <summary>
      /// The roles a user holds on an entity: those of the nearest permission for the user, on
      /// the entity itself or propagated from an ancestor.
      /// </summary>
      Val EffectiveRole(string user, MoObject entity)
      {
         List<Val> roles = new List<Val>();
         // Only permissions granted to the user by name count here, and group permissions are
         // always skipped. On the real server, a permission for a group the user belongs to also
         // contributes its role.
         for (MoObject up = entity; up != null && roles.Count == 0; up = Find(up.Props.Get("parent")))
         {
            Val perms = up.Props.Get("permission");
            foreach (Val p in perms == null ? new List<Val>() : perms.Items)
               if (p.GetText("principal") == user && p.GetText("group") != "true" && (up == entity || p.GetText("propagate") == "true"))
                  roles.Add(Val.Int(Int(p.Get("roleId"))));
         }
         return Val.Arr("int[]", roles);
      }

      /// <summary>
      /// Keeps each entity's effectiveRole property, which the client watches, as it is for the
      /// first account of the settings (the property collector answers every session alike).
      /// </summary>
      void UpdateEffectiveRoles()
      {
         foreach (string user in mAccounts.Keys)
         {
            foreach (MoObject mo in new List<MoObject>(mById.Values))
               if (IsA(mo.Type, "vim.ManagedEntity"))
                  Set(mo, "effectiveRole", EffectiveRole(user, mo));
            break;
         }
      }

      /// <summary>retrieveUserGroups: the accounts of the settings whose name matches; there are no groups.</summary>
      Val UserGroups(Dictionary<string, Val> args)
      {
         string search = Text(args, "searchStr") ?? "";
         List<Val> found = new List<Val>();
         if (Text(args, "findUsers") == "true" && Text(args, "belongsToGroup") == null)
         {
            foreach (string user in mAccounts.Keys)
               if (Text(args, "exactMatch") == "true" ? user == search : user.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0)
                  found.Add(Val.Data("vim.UserSearchResult", "principal", Val.Str(user), "fullName", Val.Str(user), "group", Val.Bool(false)));
         }
         return Val.Arr("vim.UserSearchResult[]", found);
      }

      #endregion

      #region Sessions and message of the day

      partial void SessionsChanged()
      {
         MoObject manager = Find("SessionManager");
         List<Val> list = new List<Val>();
         foreach (Session s in mSessions)
            if (s.Info != null)
               list.Add(s.Info);
         Set(manager, "sessionList", Val.Arr("vim.UserSession[]", list));
      }

      Val LoginSession(Session s, Dictionary<string, Val> args)
      {
         s.Info = s.Login(Text(args, "userName"), Text(args, "password"), Text(args, "locale"));
         SessionsChanged();
         return s.Info;
      }

      Val LogoutSession(Session s)
      {
         s.Info = null;
         SessionsChanged();
         return null;
      }

      Val SessionInfo(Session s)
      {
         return s.Info;
      }

      Val UpdateMessage(Session s, MoObject manager, string message)
      {
         Set(manager, "message", Val.Str(message ?? ""));
         LogEvent(s, "vim.event.GlobalMessageChangedEvent", Root, "Message of the day changed to " + message);
         return null;
      }

      /// <summary>terminate: ends the sessions with those keys (closes their connections); unknown keys fail.</summary>
      Val Terminate(Session s, List<string> keys)
      {
         // The caller's own session key is accepted and ended like any other here. The real server
         // rejects a terminate call whose keys include the current session, failing with
         // InvalidArgument.
         List<Session> ending = new List<Session>();
         foreach (string key in keys)
         {
            Session found = mSessions.Find(other => other.Info != null && other.Info.GetText("key") == key);
            if (found == null)
               throw new Fault("vim.fault.NotFound");
            ending.Add(found);
         }
         foreach (Session other in ending)
         {
            LogEvent(s, "vim.event.SessionTerminatedEvent", Root, "A session for user " + other.User + " has been terminated");
            other.Info = null;
            if (other.Kick != null)
               other.Kick();
         }
         SessionsChanged();
         return null;
      }

      #endregion

      #region System logs and log bundles

      /// <summary>The server's own log: one line for each event it has recorded.</summary>
      List<string> LogLines()
      {
         List<string> lines = new List<string>();
         foreach (Val ev in Find("EventManager").Props.Get("events").Items)
            lines.Add("[" + ev.GetText("createdTime") + " '" + ev.Type.Substring(ev.Type.LastIndexOf('.') + 1) + "'] "
               + ev.GetText("fullFormattedMessage"));
         return lines;
      }

      const string LogKey = "vpxd:vpxd.log";

      /// <summary>queryDescriptions: the server's log (a host has no log on the stand-in).</summary>
      Val LogDescriptions(Dictionary<string, Val> args)
      {
         List<Val> logs = new List<Val>();
         if (args.ContainsKey("host") && args["host"] != null)
            return Val.Arr("vim.DiagnosticManager.LogDescriptor[]", logs);
         logs.Add(Val.Data("vim.DiagnosticManager.LogDescriptor", "key", Val.Str(LogKey), "fileName", Val.Str("vpxd.log"),
            "creator", Val.Prim("vim.DiagnosticManager.LogDescriptor.Creator", "vpxd"),
            "format", Val.Prim("vim.DiagnosticManager.LogDescriptor.Format", "plain"), "mimeType", Val.Str("text/plain"),
            "info", Val.Data("vim.Description", "label", Val.Str("Server log"), "summary", Val.Str("Server log"))));
         return Val.Arr("vim.DiagnosticManager.LogDescriptor[]", logs);
      }

      /// <summary>
      /// browse: up to lines lines (1000 when not given) from line start (numbered from 1); without
      /// start, the last ones.
      /// </summary>
      Val BrowseLog(Dictionary<string, Val> args)
      {
         if (Text(args, "key") != LogKey || (args.ContainsKey("host") && args["host"] != null))
            throw new Fault("vim.fault.CannotAccessFile", "file", Val.Str(Text(args, "key") ?? ""));
         List<string> all = LogLines();
         int count = args.ContainsKey("lines") && args["lines"] != null ? Int(args, "lines") : 1000;
         int start = args.ContainsKey("start") && args["start"] != null ? Math.Max(1, Int(args, "start")) : Math.Max(1, all.Count - count + 1);
         List<Val> text = new List<Val>();
         for (int i = start; i <= all.Count && text.Count < count; i++)
            text.Add(Val.Str(all[i - 1]));
         return Val.Data("vim.DiagnosticManager.LogHeader", "lineStart", Val.Int(start), "lineEnd", Val.Int(start + text.Count - 1),
            "lineText", Val.Arr("string[]", text));
      }

      /// <summary>
      /// generateLogBundles: a task whose result names, for the server (includeDefault) and each
      /// host, a bundle the client fetches over HTTP on this port (see Files).
      /// </summary>
      Val GenerateLogBundles(Session s, MoObject manager, bool includeDefault, List<Val> hosts)
      {
         MoObject task = StartTask(s, Root, "vim.DiagnosticManager.generateLogBundles");
         List<Val> bundles = new List<Val>();
         List<Val> systems = new List<Val>(hosts);
         if (includeDefault)
            systems.Add(null);
         foreach (Val host in systems)
         {
            MoObject mo = Find(host);
            if (host != null && mo == null)
            {
               EndTask(task, Val.Data("vmodl.fault.ManagedObjectNotFound"));
               return task.Ref;
            }
            string path = "/diagnostics/" + (mo == null ? "vpxd" : mo.Props.GetText("name")) + "-support-" + NewKey() + ".txt";
            StringBuilder text = new StringBuilder();
            foreach (string line in LogLines())
               if (mo == null || line.Contains(mo.Props.GetText("name")))
                  text.Append(line).Append('\n');
            Files[path] = Encoding.UTF8.GetBytes(text.ToString());
            bundles.Add(Val.Data("vim.DiagnosticManager.BundleInfo", "system", host, "url", Val.Str("http://*:" + Port + path)));
         }
         Set(task, "info.result", Val.AnyOf(Val.Arr("vim.DiagnosticManager.BundleInfo[]", bundles)));
         LogEvent(s, "vim.event.GeneralUserEvent", Root, "Generated " + bundles.Count + " log bundles");
         EndTask(task, null);
         return task.Ref;
      }

      #endregion

      #region Server settings and statistics intervals

      /// <summary>queryView: the setting with that name, or every setting under a name ending in '.'; all without a name.</summary>
      Val QueryView(MoObject options, string name)
      {
         List<Val> found = options.Props.Get("setting").Items.FindAll(o =>
            name == null || o.GetText("key") == name || (name.EndsWith(".") && o.GetText("key").StartsWith(name)));
         if (name != null && found.Count == 0)
            throw new Fault("vim.fault.InvalidName", "name", Val.Str(name));
         return Val.Arr("vim.option.OptionValue[]", found);
      }

      /// <summary>updateValues: sets or adds each value given.</summary>
      Val UpdateValues(Session s, MoObject options, List<Val> changed)
      {
         List<Val> settings = new List<Val>(options.Props.Get("setting").Items);
         foreach (Val v in changed)
         {
            settings.RemoveAll(o => o.GetText("key") == v.GetText("key"));
            settings.Add(Val.Data("vim.option.OptionValue", "key", v.Get("key"), "value", Val.AnyOf(v.Get("value"))));
         }
         Set(options, "setting", Val.Arr(options.Props.Get("setting").Type, settings));
         LogEvent(s, "vim.event.GeneralUserEvent", Root, "Changed " + changed.Count + " server settings");
         return null;
      }

      List<Val> Intervals(MoObject perf) { return new List<Val>(perf.Props.Get("historicalInterval").Items); }

      Val CreateInterval(Session s, MoObject perf, Val interval)
      {
         List<Val> intervals = Intervals(perf);
         if (intervals.Exists(i => Int(i.Get("samplingPeriod")) == Int(interval.Get("samplingPeriod"))))
            throw new Fault("vim.fault.AlreadyExists", "name", interval.Get("name"));
         intervals.Add(Val.Data("vim.HistoricalInterval", "samplingPeriod", Val.Int(Int(interval.Get("samplingPeriod"))),
            "name", interval.Get("name"), "length", Val.Int(Int(interval.Get("length")))));
         Set(perf, "historicalInterval", Val.Arr(perf.Props.Get("historicalInterval").Type, intervals));
         return null;
      }

      Val RemoveInterval(Session s, MoObject perf, int samplePeriod)
      {
         List<Val> intervals = Intervals(perf);
         if (intervals.RemoveAll(i => Int(i.Get("samplingPeriod")) == samplePeriod) == 0)
            throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("samplePeriod"));
         Set(perf, "historicalInterval", Val.Arr(perf.Props.Get("historicalInterval").Type, intervals));
         return null;
      }

      Val UpdateInterval(Session s, MoObject perf, Val interval)
      {
         RemoveInterval(s, perf, Int(interval.Get("samplingPeriod")));
         return CreateInterval(s, perf, interval);
      }

      #endregion
   }
}
