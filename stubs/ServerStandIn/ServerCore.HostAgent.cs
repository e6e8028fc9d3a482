// Stands in for the agent of one host, which the client reaches when it connects to that host
// directly: when the settings name a host of the inventory (hostAgent=<host name>), the service
// content describes that host (about.apiType HostAgent) with its local account manager, the
// inventory shows only the host's compute resource and its machines, and the account manager keeps
// the host's local users and groups (create, update, remove, membership) that the user directory
// lists. The accounts of the settings are its first users, and the users log in with their passwords.
using System;
using System.Collections.Generic;

namespace ServerStandIn
{
   public partial class ServerCore
   {
      static readonly bool mHostAgentMethods =
         Register("vim.host.LocalAccountManager.createUser", (c, s, t, a) => HostAgentArea.Create(c, HostAgentArea.Arg(a, "user"), false))
         && Register("vim.host.LocalAccountManager.createGroup", (c, s, t, a) => HostAgentArea.Create(c, HostAgentArea.Arg(a, "group"), true))
         && Register("vim.host.LocalAccountManager.updateUser", (c, s, t, a) => HostAgentArea.Update(c, HostAgentArea.Arg(a, "user")))
         && Register("vim.host.LocalAccountManager.removeUser", (c, s, t, a) => HostAgentArea.Remove(c, Text(a, "userName"), false))
         && Register("vim.host.LocalAccountManager.removeGroup", (c, s, t, a) => HostAgentArea.Remove(c, Text(a, "groupName"), true))
         && Register("vim.host.LocalAccountManager.assignUserToGroup", (c, s, t, a) => HostAgentArea.Membership(c, Text(a, "user"), Text(a, "group"), true))
         && Register("vim.host.LocalAccountManager.unassignUserFromGroup", (c, s, t, a) => HostAgentArea.Membership(c, Text(a, "user"), Text(a, "group"), false))
         && Register("vim.UserDirectory.retrieveUserGroups", (c, s, t, a) => c.HostAgent == null ? c.UserGroups(a) : HostAgentArea.UserGroups(c, a))
         && OnLoad(HostAgentArea.Loaded);

      /// <summary>The name of the host whose agent the stand-in answers as (hostAgent= in the settings); null for the management server.</summary>
      public string HostAgent;

      /// <summary>The host's local users and groups by name (host agent only).</summary>
      Dictionary<string, HostAgentArea.Account> mLocalAccounts = new Dictionary<string, HostAgentArea.Account>();

      static class HostAgentArea
      {
         /// <summary>The first id a new local account gets when none is asked for.</summary>
         const int FirstId = 500;

         internal class Account
         {
            public string Name, Description;
            public int Id;
            public bool Group, Shell;
            /// <summary>Of a user: the groups it belongs to.</summary>
            public List<string> Groups = new List<string>();
         }

         internal static Val Arg(Dictionary<string, Val> args, string name)
         {
            Val v;
            return args.TryGetValue(name, out v) ? v : null;
         }

         /// <summary>
         /// Once the inventory is read, when the settings name a host: the content describes the
         /// host and its account manager, the folders keep only the host's compute resource and
         /// machines, and the accounts of the settings become its users (root with id 0).
         /// </summary>
         internal static void Loaded(ServerCore c)
         {
            if (c.HostAgent == null)
               return;
            MoObject host = new List<MoObject>(c.mById.Values).Find(mo => mo.Type == "vim.HostSystem" && mo.Props.GetText("name") == c.HostAgent);
            if (host == null)
               throw new ArgumentException("hostAgent: the inventory has no host named " + c.HostAgent);
            MoObject si = c.Find("ServiceInstance"), compute = c.Ancestor(host, "vim.ComputeResource");
            MoObject manager = c.Add("vim.host.LocalAccountManager", "ha-localacctmgr", Val.Data(null));
            c.Set(si, "content.about", host.Props.Resolve("summary.config.product"));
            c.Set(si, "content", si.Props.Get("content").With("accountManager", manager.Ref));
            foreach (MoObject folder in new List<MoObject>(c.mById.Values))
               if (folder.Type == "vim.Folder")
                  c.Set(folder, "childEntity", Val.Arr(folder.Props.Get("childEntity").Type, folder.Props.Get("childEntity").Items.FindAll(e =>
                     !(c.IsA(e.Type, "vim.ComputeResource") && e.Moid != compute.Moid)
                     && !(e.Type == "vim.VirtualMachine" && c.Find(c.Find(e).Props.Resolve("runtime.host")) != host))));
            foreach (string user in c.mAccounts.Keys)
               c.mLocalAccounts[user] = new Account { Name = user, Description = user, Id = user == "root" ? 0 : NewId(c), Shell = user == "root" };
         }

         static int NewId(ServerCore c)
         {
            int id = FirstId;
            while (new List<Account>(c.mLocalAccounts.Values).Exists(a => a.Id == id))
               id++;
            return id;
         }

         /// <summary>The account of that name (a group, or a user; either when group is null).</summary>
         static Account Find(ServerCore c, string name, bool? group)
         {
            Account account;
            if (name == null || !c.mLocalAccounts.TryGetValue(name, out account) || (group != null && account.Group != group))
               throw new Fault("vim.fault.UserNotFound", "principal", Val.Str(name ?? ""), "unresolved", Val.Bool(true),
                  "msg", Val.Str("There is no " + (group == true ? "group" : "user") + " named " + name + "."));
            return account;
         }

         /// <summary>createUser / createGroup: a new account with the spec's name, description, id (the next free one when none) and shell access.</summary>
         internal static Val Create(ServerCore c, Val spec, bool group)
         {
            string name = spec == null ? null : spec.GetText("id");
            if (string.IsNullOrEmpty(name) || name.Trim() != name || name.IndexOfAny(new char[] { ':', ',', ' ' }) >= 0)
               throw new Fault("vmodl.fault.InvalidArgument", "invalidProperty", Val.Str("id"));
            if (c.mLocalAccounts.ContainsKey(name))
               throw new Fault("vim.fault.AlreadyExists", "name", Val.Str(name), "msg", Val.Str("The " + (group ? "group" : "user") + " " + name + " already exists."));
            Account account = new Account { Name = name, Group = group, Id = NewId(c) };
            c.mLocalAccounts[name] = account;
            return Update(c, spec);
         }

         /// <summary>updateUser (of a user or a group): the values the spec sets; a password lets the user log in with it.</summary>
         internal static Val Update(ServerCore c, Val spec)
         {
            Account account = Find(c, spec == null ? null : spec.GetText("id"), null);
            if (spec.Get("description") != null)
               account.Description = spec.GetText("description");
            if (spec.Get("posixId") != null)
               account.Id = int.Parse(spec.GetText("posixId"));
            if (spec.Get("shellAccess") != null)
               account.Shell = spec.GetText("shellAccess") == "true";
            if (!account.Group && !string.IsNullOrEmpty(spec.GetText("password")))
               c.mAccounts[account.Name] = spec.GetText("password");
            return null;
         }

         /// <summary>removeUser / removeGroup: the account goes, and with a group its memberships.</summary>
         internal static Val Remove(ServerCore c, string name, bool group)
         {
            Find(c, name, group);
            c.mLocalAccounts.Remove(name);
            c.mAccounts.Remove(name);
            foreach (Account user in c.mLocalAccounts.Values)
               user.Groups.Remove(name);
            return null;
         }

         /// <summary>assignUserToGroup / unassignUserFromGroup.</summary>
         internal static Val Membership(ServerCore c, string user, string group, bool assign)
         {
            Account member = Find(c, user, false);
            Find(c, group, true);
            if (assign && member.Groups.Contains(group))
               throw new Fault("vim.fault.AlreadyExists", "name", Val.Str(user), "msg", Val.Str(user + " is already in " + group + "."));
            if (!assign && !member.Groups.Remove(group))
               throw new Fault("vim.fault.UserNotFound", "principal", Val.Str(user), "unresolved", Val.Bool(false),
                  "msg", Val.Str(user + " is not in " + group + "."));
            if (assign)
               member.Groups.Add(group);
            return null;
         }

         /// <summary>retrieveUserGroups on a host: its local users and groups whose name matches, a group's members or a user's groups.</summary>
         internal static Val UserGroups(ServerCore c, Dictionary<string, Val> args)
         {
            string search = Text(args, "searchStr") ?? "", group = Text(args, "belongsToGroup"), user = Text(args, "belongsToUser");
            List<Val> found = new List<Val>();
            foreach (Account a in c.mLocalAccounts.Values)
               if (Text(args, a.Group ? "findGroups" : "findUsers") == "true"
                  && (Text(args, "exactMatch") == "true" ? a.Name == search : a.Name.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0)
                  && (group == null || a.Groups.Contains(group))
                  && (user == null || (c.mLocalAccounts.ContainsKey(user) && c.mLocalAccounts[user].Groups.Contains(a.Name))))
                  found.Add(Val.Data("vim.PosixUserSearchResult", "principal", Val.Str(a.Name), "fullName", Val.Str(a.Description ?? ""),
                     "group", Val.Bool(a.Group), "id", Val.Int(a.Id), "shellAccess", a.Group ? null : Val.Bool(a.Shell)));
            return Val.Arr("vim.UserSearchResult[]", found);
         }
      }
   }
}
