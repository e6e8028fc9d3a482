/*
 * Static UI entry points that sit between user actions and the command layer. Each method asks the
 * user for confirmation or input through a dialog or wizard, reads current state from the VMDB
 * context by appending relative keys such as "conf/name" or "info/state" to an entity path, and
 * then issues one or more Commands calls. Most methods wrap their work in a try block that shows
 * any exception through Dialogs.ShowException instead of letting it reach the caller. Asynchronous
 * commands get a CommandExecuteHandler callback, often the shared cmdErrorHandler, which opens its
 * own context to read the command's status and report an error. Static state is limited to the
 * open-console table and a flag that blocks re-entrant question answering.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using VMDBCOMLib;

namespace Vpx.Util
{
    /// <summary>
    /// Summary description for Wizards.
    /// </summary>
    public class Wizards 
    {
        /// <summary>
        /// Built once from CommandErrorHandler and handed to every asynchronous command whose only
        /// follow-up is reporting a failure, so all those call sites share one delegate instance.
        /// </summary>
        private static CommandExecuteHandler cmdErrorHandler = new CommandExecuteHandler(CommandErrorHandler);
 
        /// <summary>
        /// Blocks the caller while still keeping the UI alive: it re-reads the status string every
        /// 200 ms until it is no longer "inProgress", then reports an "error" status with its
        /// stored message. Any other final value, including null for a missing key, ends the loop
        /// quietly. Because statusPath + "error/errMsg" is plain concatenation, statusPath must
        /// already end with a path separator for the message key to resolve.
        /// </summary>
        public static void WaitOnInProgress(VmdbContext ctx, string statusPath)
        {
            Cursor oldCursor = Cursor.Current;
            // The previous cursor is saved first so the wait cursor can be swapped back at the end
            // rather than forced to the arrow.
            Cursor.Current = Cursors.WaitCursor;

            // The cast turns a missing value into a null string, which does not equal
            // "inProgress", so an unset status ends the wait immediately instead of looping
            // forever.
            while ((string)ctx.get_Value(statusPath) == "inProgress") 
            {
                Thread.Sleep(200);
                // DoEvents runs queued window messages between polls; without it the window would
                // stop repainting and responding for the whole wait. Handlers run from here
                // execute inside this loop, before the method returns.
                Application.DoEvents();
            }

            // Check for 'error'
            if ((string)ctx.get_Value(statusPath) == "error")
            {
                // The error text lives under the status node, e.g. a status path ".../status/"
                // yields ".../status/error/errMsg".
                Vpx.Util.Dialogs.ShowError((string)ctx.get_Value(statusPath + "error/errMsg"), "Error");
            }

            // Puts back whichever cursor was active when the wait started.
            Cursor.Current = oldCursor;
        }
       
        /// <summary>
        /// This command error handler pops up an error message (if the command resulted in an error.)
        /// It's the default handler if a handler isn't explicitly specified.
        /// </summary>
        /// <param name="cmd"></param>
        private static void CommandErrorHandler(Vpx.Util.Command cmd)
        {
            // The callback receives only the Command, so a fresh context from
            // Globals.CreateContext is used to read its status. Only an "error" status is acted
            // on; any other status returns without showing anything.
            VmdbContext ctx = Globals.CreateContext();
            
            // Check for 'error'
            if ((string)ctx.get_Value(cmd.StatusPath) == "error")
            {
                string errMsg = (string)ctx.get_Value(cmd.StatusPath + "error/errMsg");
                // Messages containing "was canceled" are not shown, so a command the user
                // cancelled does not produce an error box; for example "Operation was canceled by
                // the user" is suppressed while "Host not responding" is displayed. The match is
                // case-sensitive.
                if (errMsg.IndexOf("was canceled") == -1)
                {
                    Vpx.Util.Dialogs.ShowError((string)ctx.get_Value(cmd.StatusPath + "error/errMsg"), "Error");
                }
            }
        }

        // Deploy VM Wizard
        public static void DeployVM(Control owner, VmdbContext ctx, string host, string template)
        {
            // Flow: the template's state is checked first, the wizard then collects the deploy
            // parameters, and only an OK result queues the asynchronous deploy with
            // cmdErrorHandler and switches the main window to the Tasks view. Cancelling the
            // wizard sends no command and leaves the current view.
            try
            {
                // If this deploy is coming from a template, make sure the template is not in a
                // busy state.  If this is deploy from host only, template will always be null.
                if (template != null && template.Length > 0)
                {
                    // Any state other than exactly "enabled", including a missing value, counts as
                    // busy and stops the deploy before the wizard opens.
                    string templateState = (string)ctx.get_Value(template + "info/state");
                    if (templateState != "enabled")
                    {
                        Dialogs.ShowError("This template is in a busy state and cannot be deployed", "Deploy Wizard");
                        return;
                    }
                }
  
                // The using block disposes the wizard when the dialog is done, so wizard.Params
                // has to be read inside it, as the command call below does.
                using (VpxClient.WzDeploy wizard = new VpxClient.WzDeploy())
                {
                    // host and template are handed over before ShowDialog so the wizard opens
                    // already pointed at them; template may be null or empty for a host-only
                    // deploy.
                    wizard.SetParameters(host, template);
                    
                    // Show the wizard
                    if (wizard.ShowDialog(owner) == DialogResult.OK)
                    {
                        // The deploy is issued asynchronously; its failure is reported later by
                        // cmdErrorHandler, not by the catch below, which only sees errors raised
                        // while queuing it.
                        Commands.Template.DeployVM(ctx, wizard.Params, cmdErrorHandler);

                        // The deploy task will show up in the task view, so let's change to the task view.
                        Globals.TheApp.SetActiveView(EvteTo.CustomControls.ViewID.Tasks);
                    }
                }

            }
            catch (Exception e)
            {
                Dialogs.ShowException(e);
            }
        }
        
        // Create Virtual Machine
        public static void CreateVM(Control owner, VmdbContext ctx, string selection)
        {
            try
            {
                // Both paths are derived from the current selection; the group path is replaced by
                // the wizard's own choice when the wizard completes, while the host path tells the
                // wizard where to start.
                string	parentVmGroupPath = VmdbPath.GetVmGroupPath(selection);
                string	parentHostPath = VmdbPath.GetHostPath(selection);


                // Create shows the wizard and returns true when the user finished it; afterwards
                // VmGroupPath and ReqPath describe the chosen group and the request data the
                // wizard used in the context.
                VpxClient.VmWizard wizard = new VpxClient.VmWizard();
                string reqPath = null;

                if (wizard.Create(Globals.TheApp, parentHostPath))
                {
                    parentVmGroupPath = wizard.VmGroupPath;
                    reqPath = wizard.ReqPath;
                    // The create command is sent only when the wizard collected at least one
                    // parameter; an empty list creates nothing but still leads to the request
                    // cleanup below.
                    if(wizard.mParamList.Count > 0)
                    {
                        Commands.VmGroup.CreateVM(ctx, parentVmGroupPath, ref wizard.mParamList);
                    }
                }

                // reqPath stays null when the wizard was not completed, so the cleanup runs only
                // for a finished wizard.
                if (reqPath != null)
                {
                    // The request path is reduced to its prefix matching the host command array
                    // pattern, and that command entry is then unset in the local context so the
                    // wizard's request data does not remain.
                    string cmdPath = ctx.get_PrefixPath(reqPath, "/vpx/api/host/cmd/##/");
                    ctx.LocalArrayUnset(cmdPath, true);
                }
            }
            catch(Exception e)
            {
                Dialogs.ShowException(e);
            }
        }

        /// <summary>
        /// ACL actions. Adding goes through a selection dialog; removing checks that each ACL is
        /// defined on the entity being edited, by comparing the ACL's "entity" value with
        /// localEntity, before any remove command is sent.
        /// </summary>
        public class Authorization
        {

             public static void AddAcl(Control owner, VMDBCOMLib.VmdbContext ctx, string entity)
             {
                 try
                 {
                     // The wait cursor covers the construction of the dialog, which receives the
                     // entity up front; it is set back to the arrow as soon as the modal dialog
                     // returns.
                     Cursor.Current = Cursors.WaitCursor;
                     using(VpxClient.FrmAclAdd dialog = new VpxClient.FrmAclAdd(entity))
                     {
                         // The dialog is shown without an owner; owner is not used by this method.
                         DialogResult result = dialog.ShowDialog();
                         Cursor.Current = Cursors.Arrow;
                         // If OK was pressed, get the list of selected users and add the new ACLs
                         if (result == DialogResult.OK)
                         {
                             // Each selected user/role pair becomes its own AddAcl command, so
                             // choosing three users sends three commands. An exception on one pair
                             // stops the loop, leaving earlier ACLs added and later ones not, and
                             // is shown by the catch below.
                             foreach(VpxClient.UserRolePair pair in dialog.GetUsers())
                                Commands.Authorization.AddAcl(ctx, entity, pair.User, pair.Role);

                         }
                     }
                 }
        
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
             }

            /// <summary>
            /// Returns true only for Yes. Button2 (No) is the default, so pressing Enter without
            /// choosing declines.
            /// </summary>
            private static bool ShowRemoveWarning()
            {
                string message =  "Removing this access rule does not necessarly remove all user permissions.  The user retains permissions defined at parents of this object.\n\n";
                message += "Are you sure you want to do this?";
                return ( Vpx.Util.Dialogs.ShowWarning(message, "Confirm Removal", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes);

            }

             /// <summary>
             /// Removes a single ACL after checking that it is local to localEntity; an inherited
             /// ACL gets an error box and no command.
             /// </summary>
             public static void Remove(VMDBCOMLib.VmdbContext ctx, string acl, string localEntity)
             {
                 try
                 {
                    // Verify that the ACL belongs to this entity.
                    if( (string) ctx.get_Value( acl + "entity") != localEntity)
                    {
                        // The check is an exact string comparison, so localEntity must be in the
                        // same path form as the value stored under the ACL's "entity" key.
                        Vpx.Util.Dialogs.ShowError("One or more of the selected ACLs is not local.  An ACL can only be removed from the object in which it is defined.", "Error");
                        return;
                    }

                    Commands.Authorization.RemoveAcl(ctx, acl);

                 }
        
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
             }

            /// <summary>
            /// Resolves an entity's "parent" value to an absolute path. For "vm" and "vmgroup"
            /// entities, a parent that has no "parent" key set in this context is treated as a
            /// farm, and the farm's "owner" is returned instead; other entity types always get
            /// their direct parent.
            /// </summary>
            private static string GetParentPath(VMDBCOMLib.VmdbContext ctx, string path)
            {
                string type = Inventory.PathToType(path);
                string rval = ctx.get_AbsPath((string)ctx.get_Value(path + "parent"));

                // The type comes from Inventory.PathToType and is compared as an exact lowercase
                // string.
                if (type == "vm" || type == "vmgroup" )
                {
                    // Check if 'parent' is in the current view (indicates if the parent is a farm)
                    if (!ctx.get_IsSet(rval + "parent"))
                    {
                        // The parent points to a farm so we need to get the owner
                        rval = ctx.get_AbsPath((string) ctx.get_Value(rval + "owner"));
                    }
                }

                return rval;
            }


            /// <summary>
            /// Validation runs over the whole list before any removal, so one non-local ACL
            /// anywhere in the selection aborts the batch with nothing removed. An empty list
            /// passes validation and removes nothing.
            /// </summary>
            public static void RemoveMulti(VMDBCOMLib.VmdbContext ctx, System.Collections.ArrayList acls, string localEntity)
            {
                try
                {
                    foreach(string acl in acls)
                    {
                        // Verify that the ACL belongs to this entity.
                        if((string) ctx.get_Value(acl + "entity") != localEntity)
                        {
                            Vpx.Util.Dialogs.ShowError("One or more of the selected ACLs is not local.  An ACL can only be removed from the object in which it is defined.", "Error");
                            return;
                        }
                    }
                    
                    // Removals are sent one at a time in list order; an exception stops the loop,
                    // so ACLs before the failing one are already gone.
                    foreach(string acl in acls)
                        Commands.Authorization.RemoveAcl(ctx, acl);

                }
        
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
            }


        }

        /// <summary>
        /// Schedule actions. Each method forwards to Commands.Schedule and turns any exception into
        /// an error dialog.
        /// </summary>
        public class Task
        {
     

             public static void Run(VMDBCOMLib.VmdbContext ctx, string schedule)
             {
                 try
                 {

                     Commands.Schedule.Run(ctx, schedule);

                 }
        
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
             }
             /// <summary>
             /// The task path is assigned before the wizard is shown; the rescheduling parameters
             /// are sent only when the user confirms with OK, and must be read before the using
             /// block disposes the wizard.
             /// </summary>
             public static void SetTime(Control owner, VMDBCOMLib.VmdbContext ctx, string task)
             {
                 try
                 {
                     using(VpxClient.WzRescheduleTask wizard = new VpxClient.WzRescheduleTask())
                     {
                        wizard.Task = task;
                        if (wizard.ShowDialog(owner) == DialogResult.OK)
                        {
                            Commands.Schedule.SetTime(ctx, task, wizard.Params);
                        }
                     }

                 }
                 catch(Exception e)
                 {
                    Vpx.Util.Dialogs.ShowException(e);
                 }
             }

             /// <summary>
             /// A new schedule is created only on OK; cancelling the wizard sends nothing.
             /// </summary>
             public static void AddSchedule(Control owner, VMDBCOMLib.VmdbContext ctx)
             {
                 try
                 {
                    using(VpxClient.WzNewTask wizard = new VpxClient.WzNewTask())
                    {
                        if (wizard.ShowDialog(owner) == DialogResult.OK)
                        {
                            Commands.Schedule.AddSchedule(ctx, wizard.Params);
                        }
                    }
                 }
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
             }
             public static void RemoveSchedule(VMDBCOMLib.VmdbContext ctx, string schedule)
             {
                 try
                 {

                     Commands.Schedule.RemoveSchedule(ctx, schedule);

                 }
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
             }
             /// <summary>
             /// One RemoveSchedule call per item in list order. An exception stops the loop, so
             /// schedules earlier in the list are already removed while later ones remain.
             /// </summary>
             public static void RemoveMultiSchedule(VMDBCOMLib.VmdbContext ctx, System.Collections.ArrayList items)
             {
                 try
                 {
                     foreach( string schedule in items)
                         Commands.Schedule.RemoveSchedule(ctx, schedule);

                 }
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
             }
        }

        public class ActiveTask
        {
            /// <summary>
            /// Forwards the cancel request for the entity's active task; failures are shown, not
            /// rethrown.
            /// </summary>
            public static void Cancel(VMDBCOMLib.VmdbContext ctx, string entity)
            {
                 try
                 {
                     Commands.ActiveTask.Cancel(ctx, entity);

                 }
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
            }
        }

        public class Alarm
        {
            /// <summary>
            /// Opens the alarm editor modally for the given alarm and inventory item. The dialog
            /// result is ignored and no command is sent here, so anything done with the edits
            /// happens inside the form.
            /// </summary>
            public static void EditAlarm(Control owner, string alarm, string inventory)
            {
                   try
                    {
                     using(VpxClient.FrmAlarmEdit wizard = new VpxClient.FrmAlarmEdit())
                     {
                        wizard.Alarm = alarm;
                        wizard.InventoryItem = inventory;
                        wizard.ShowDialog();
                    }
                }
        
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                 }               
            }
        }
        
        public class Group
        {
            /// <summary>
            /// Asks Inventory.GetUniqueName for a free name under parentGroup based on "group",
            /// creates the group, and stores the returned path in Globals.TheApp.CmdResultPath. On
            /// failure that path is reset to "" so a result from an earlier command is not taken
            /// for this one.
            /// </summary>
            public static void NewGroup(VmdbContext ctx, string parentGroup)
            {
                try
                {
                    Globals.TheApp.CmdResultPath = Commands.Group.Create(ctx, parentGroup, Inventory.GetUniqueName(ctx, parentGroup, "group"));
                }

                catch(Exception e)
                {
                    Globals.TheApp.CmdResultPath = "";
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }
            public static void NewFarm(VmdbContext ctx, string parentGroup)
            {
  
                try
                {
                    // Same pattern as NewGroup, with "domain" as the base name and the farm's path
                    // stored as the command result.
                    Globals.TheApp.CmdResultPath = Commands.Group.AddFarm(ctx, parentGroup, Inventory.GetUniqueName(ctx, parentGroup, "domain"));
                 }

                catch(Exception e)
                {
                    Globals.TheApp.CmdResultPath = "";
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            public static void Remove(VmdbContext ctx, string group)
            {

                // The warning is shown only when the group holds farms. numDomains is compared as
                // the string "0", so a missing value (null) also counts as non-zero and triggers
                // the prompt.
                if( (string) ctx.get_Value(group + "info/numDomains") != "0")
                {
                    string message =  "Removing this group will also remove all hosts and VMs that belong to all farms within the group.  Do you want to do this?";
                    // Only an explicit No returns; Yes, or the dialog being closed with any other
                    // result, goes on to removal.
                    if( Vpx.Util.Dialogs.ShowWarning(message, "Confirm Remove Group", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }
                
                try
                {
                    // Groups without farms, or confirmed ones, are removed with no further check.
                    Commands.Group.Remove(ctx, group);
                }

                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Prompts at most once for the whole selection: the first group with farms shows the
            /// warning, No aborts every removal, and Yes breaks out of the scan so no further
            /// groups are checked. A selection where no group has farms is removed without any
            /// prompt.
            /// </summary>
            public static void RemoveMulti(VmdbContext ctx, System.Collections.ArrayList groups)
            {
                foreach(string group in groups)
                {
                        if( (string) ctx.get_Value(group + "info/numDomains") != "0")
                        {
                            string message =  "Removing these groups will also remove all hosts and VMs that belong to all farms within the groups.  Do you want to do this?";
                            if( Vpx.Util.Dialogs.ShowWarning(message, "Confirm Remove Group", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                return;
                            else
                                break;
                        }
                }
                
                try
                {
                    // Every group in the list is removed in order, whether or not it had farms; an
                    // exception stops the loop and leaves later groups in place.
                    foreach( string group in groups)
                        Commands.Group.Remove(ctx, group);
                }

                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }

            }
        }

        public class Farm
        {
            /// <summary>
            /// Returns true only for Yes; No is the default button.
            /// </summary>
            private static bool ShowRemoveWarning()
            {
                string message =  "Removing this farm will also remove all hosts and VMs that belong to the farm.  Do you want to do this?";
                return ( Vpx.Util.Dialogs.ShowWarning(message, "Confirm Remove Farm", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes);

            }

            /// <summary>
            /// Confirms once and removes the farm, without the active-task check that RemoveMulti
            /// performs.
            /// </summary>
            public static void Remove(VmdbContext ctx, string farm )
            {

                if (!ShowRemoveWarning())
                    return;

                try
                {
                    Commands.Farm.Remove(ctx, farm);

                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }

            }

            /// <summary>
            /// The warning is shown once for the whole selection. Each farm is then checked on its
            /// own: a farm with any host that has a long-running active task gets its own warning
            /// and is skipped, while the other farms are still removed. Example: three farms where
            /// the second has a busy host removes the first and third.
            /// </summary>
            public static void RemoveMulti(VmdbContext ctx, System.Collections.ArrayList farms)
            {

                if (!ShowRemoveWarning())
                    return;
                try
                {
                    foreach( string farm in farms)
                    {
                        // Reset for each farm so a busy host in one farm does not block the next.
                        bool canRemove = true;
                        // Walks the farm's host array: the first call with the "#" form gives the
                        // first host, each later call the next sibling, and an empty string ends
                        // the walk. A farm with no hosts never enters the loop and is removed.
                        for (string curHost = ctx.get_NextSibling(farm + "host/#"); curHost != ""; curHost = ctx.get_NextSibling(curHost))
                        {
                            // Check if there are any active tasks in the farm
                            if (Inventory.HasLongActiveTask(ctx, curHost+"info/activeLro/#/"))
                            {
                                string longTaskMessage = "A host in this farm has one or more active tasks.  Resolve all active tasks before removing this farm.";
                                Vpx.Util.Dialogs.ShowWarning(longTaskMessage, "Cannot remove " + (string)ctx.get_Value(farm+"conf/name"), MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                                canRemove = false;
                                // Stops at the first busy host, so each blocked farm produces
                                // exactly one warning.
                                break;
                            }
                        }
                        if (canRemove)
                            Commands.Farm.Remove(ctx, farm);

                    }
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            public static void AddVmGroup(VMDBCOMLib.VmdbContext ctx, string farm)
            {
                try
                {
                    // The farm's "vmgroup" value holds the path of its top VM group, which becomes
                    // both the parent of the new group and the scope for the unique name.
                    string parentRec = (string) ctx.get_Value(farm + "vmgroup");
                    Globals.TheApp.CmdResultPath = Commands.VmGroup.AddGroup(ctx, parentRec, Inventory.GetUniqueName(ctx, parentRec, "vmgroup"));



                }
                catch(Exception e)
                {
                    // Cleared on failure so a previous command's result path is not reused.
                    Globals.TheApp.CmdResultPath = "";
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }
        }

        /// <summary>
        /// Host actions. Connect commands run asynchronously with a handler that can reopen the
        /// add-host wizard on failure; removals go through the parent farm and identify the host by
        /// its configured name.
        /// </summary>
        public class Host
        {
            /// <summary>
            /// Edit host settings
            /// </summary>
            /// <param name="host">Relativepath to host representing target of 'Edit Settings' action.</param>
            public static void EditSettings( string host )
            {
                // The dialog is shown only when Init accepts the host path; otherwise the method
                // ends without showing anything. No exceptions are caught here.
                using( VpxClient.FormHostProperties propDlg = new VpxClient.FormHostProperties() )
                {
                    if ( propDlg.Init( host ) )
                    {
                        propDlg.ShowDialog();
                    }
                }
            }

            public static void Connect(VmdbContext ctx, string host , CommandExecuteHandler handler)
            {
                try
                {
                    // The caller supplies the completion handler, so how a failed connect is
                    // reported depends on that caller.
                    Commands.Host.ConnectAsync(ctx, host, handler);
                }
                 catch(Exception e)
                 {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Issues at most 16 connect commands per call. The limit is checked at the top of each
            /// iteration and counts only hosts that were not connected, so with 20 disconnected
            /// hosts the first 16 get a connect and the last 4 are left alone. Connected hosts are
            /// skipped without counting.
            /// </summary>
            public static void ConnectMulti(VmdbContext ctx, System.Collections.ArrayList hosts)
            {
                int count = 0;

                foreach( string host in hosts)
                {
                    string state = (string) ctx.get_Value(host+"info/state");
                    if (count == 16)
                        return;

                    if (state != "connected" )
                    {
                        try
                        {
                            // Create a handler that will pop up a connect dialog on error
                            Vpx.Util.CommandExecuteHandler handler = new Vpx.Util.CommandExecuteHandler(Host.ConnectHandler);
                            Commands.Host.ConnectAsync(ctx, host, handler);
                        }
                        catch(Exception e)
                        {
                            Vpx.Util.Dialogs.ShowException(e);
                        }
                        // The count grows even when ConnectAsync threw, so failed attempts also
                        // use up the limit.
                        count++;
                    }
                }
            }

            /// <summary>
            /// Error handler for connecting to a host
            /// </summary>
            /// <param name="cmd">The command that triggered the handler</param>
            protected static void ConnectHandler(Vpx.Util.Command cmd)
            {
                try
                {
                    // The handler gets only the Command, so it opens its own context to read the
                    // status and parameters.
                    VMDBCOMLib.VmdbContext ctx = Globals.CreateContext();

                    if((string)ctx.get_Value(cmd.StatusPath) == "error")
                    { 
                        using(VpxClient.WzHostAdd wizard = new VpxClient.WzHostAdd() )
                        {
                            // The failing host comes from the "entity" value in the command's
                            // parameter tree, and the wizard is limited to reconnecting that host.
                            string entity = (string)ctx.get_Value(cmd.ParameterPath + "entity");
                            wizard.SetConnectOnly(entity);
                            // A null owner makes the wizard a modal dialog without a parent
                            // window.
                            wizard.ShowDialog(null);
                        }
                    }
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            public static void Disconnect(VmdbContext ctx, string host)
            {
                try
                {

                    Commands.Host.Disconnect(ctx, host);

                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }
            /// <summary>
            /// Only hosts whose state is exactly "connected" are disconnected; any other state,
            /// including a missing one, is skipped. Disconnect catches and shows its own
            /// exceptions, so the try here sees only what escapes that call.
            /// </summary>
            public static void DisconnectMulti(VmdbContext ctx, System.Collections.ArrayList hosts)
            {
                foreach( string host in hosts)
                {
                    string state = (string) ctx.get_Value(host+"info/state");
                    if (state == "connected" )
                    {
                        try
                        {
                             Disconnect(ctx, host);
                        }
                        catch(Exception e)
                        {
                                Vpx.Util.Dialogs.ShowException(e);
                        }
                    }
                }
            }

            public static void Shutdown(VmdbContext ctx, string path)
            {
                using(VpxClient.FormHostShutdown shutdownDialog = new VpxClient.FormHostShutdown())
                {
                    // Init receives the host path before the dialog is shown; the reason and
                    // restart choice are read from the dialog only after OK, inside the using
                    // block.
                    shutdownDialog.Init(path);
                    if (shutdownDialog.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            Commands.Host.Shutdown(ctx, path, shutdownDialog.Reason, shutdownDialog.RestartHost);
                        }
                        catch(Exception e)
                        {
                            Vpx.Util.Dialogs.ShowException(e);
                        }
                    }
                }
            }

        
            private static bool ShowRemoveWarning()
            {
                string message =  "Removing a host will also remove all the host's VMs, alarms, and tasks  from " +EvteTo.Version.ProductName + "'s inventory. Are you sure you want to do this?";
                return ( Vpx.Util.Dialogs.ShowWarning(message, "Confirm Remove Host", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes);
            }

            /// <summary>
            /// forceRemove skips the confirmation and is passed on to the farm's RemoveHost
            /// command. The host's "parent" value names its farm, and the command identifies the
            /// host by its configured name rather than its path.
            /// </summary>
            public static void Remove( VmdbContext ctx, string host, bool forceRemove )
            {
                try
                {
                    if ( forceRemove || ShowRemoveWarning() )
                    {
                        string farm = (string)ctx.get_Value(host + "parent");

                        Commands.Farm.RemoveHost(ctx, farm, (string)ctx.get_Value(host+"conf/name"), cmdErrorHandler, forceRemove);
                    }
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Calls Remove(ctx, host, false)
            /// </summary>
            /// <param name="ctx">Database context.</param>
            /// <param name="host">Relative path to host.</param>
            public static void Remove( VmdbContext ctx, string host )
            {
                Remove( ctx, host, false );
            }

            /// <summary>
            /// One confirmation covers all hosts. Each removal goes through the host's own parent
            /// farm with a null handler, so asynchronous failures are not reported per host. An
            /// exception stops the loop, leaving later hosts in place.
            /// </summary>
            public static void RemoveMulti(VmdbContext ctx, System.Collections.ArrayList hosts)
            {
                try
                {
                    if (ShowRemoveWarning())
                    {
                        foreach(string host in hosts)
                        {
                            string farm = (string)ctx.get_Value(host + "parent");

                            Commands.Farm.RemoveHost(ctx, farm, (string)ctx.get_Value(host+"conf/name"), null);
                        }

                    }
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            // Add Host to Farm
            public static void Add(Control owner, VmdbContext ctx, string parentFarm)
            {
                try
                {
                    using(VpxClient.WzHostAdd wizard = new VpxClient.WzHostAdd())
                    {
                        // The target farm is set before the wizard opens; the wizard performs the
                        // add itself and its result is not checked here.
                        wizard.SetFarm(parentFarm);
                        wizard.ShowDialog(owner);
                    }
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Builds a browser address from the host's configured name: hosted hosts get a fixed
            /// port, others a query string. Process.Start hands the address to the shell's default
            /// handler. Nothing is caught here, so a missing name or a launch failure reaches the
            /// caller.
            /// </summary>
            public static void LaunchMui(VmdbContext ctx, string host)
            {                
                string name = (string)ctx.get_Value(host + "conf/name");
                string url;

                if (Inventory.IsHostHosted(ctx, host))
                    url = @"http://" + name + @":8222";
                else
                    url = @"http://" + name + @"?tabs=sxOption";

                System.Diagnostics.Process.Start(url);
            }

            /// <summary>
            /// The finally block disposes the dialog whether ShowDialog returns normally or throws;
            /// dlg stays null if the constructor itself fails, so the null check skips disposal
            /// then.
            /// </summary>
            public static void ShowVMResources(VmdbContext ctx, string path)
            {
                VpxClient.VMResources dlg = null;

                try
                {
                    dlg = new VpxClient.VMResources();
                    dlg.VmdbContext = ctx;
                    dlg.Path = path;

                    dlg.ShowDialog();
                    
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
                finally
                {
                    if ( dlg != null )
                    {
                        dlg.Dispose();
                    }
                }
            }
        }

        public class VmGroup
        {
            /// <summary>
            /// The new VM group is created under vmgroup with a unique name based on "vmgroup"; its
            /// path becomes the application's command result, or "" on failure.
            /// </summary>
            public static void AddVmGroup(VMDBCOMLib.VmdbContext ctx, string vmgroup)
            {
                try
                {
                    Globals.TheApp.CmdResultPath = Commands.VmGroup.AddGroup(ctx, vmgroup, Inventory.GetUniqueName(ctx, vmgroup, "vmgroup"));

                }
                catch(Exception e)
                {
                    Globals.TheApp.CmdResultPath = "";
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// A group holding VMs shows FormRemoveVmGroup, which decides both whether to go on and
            /// whether the VM files are removed. An empty group skips the dialog, so dr stays Yes
            /// and removeFiles stays false, and removal proceeds without asking.
            /// </summary>
            public static void Remove(VmdbContext ctx, string vmgroup)
            {
                DialogResult dr = DialogResult.Yes;
                bool removeFiles = false;

                if( (string) ctx.get_Value(vmgroup + "info/numVMs") != "0")
                {
                    using(VpxClient.FormRemoveVmGroup dlg = new VpxClient.FormRemoveVmGroup())
                    {
                        dr = dlg.ShowDialog();
                        // RemoveFiles is read before the using block disposes the form.
                        removeFiles = dlg.RemoveFiles;
                    }
                }

                if (dr == DialogResult.Yes)
                    RemoveHelper(ctx, vmgroup, removeFiles);
            }

            /// <summary>
            /// The first group with VMs shows the dialog once, and that single answer and file
            /// choice apply to every group in the list, empty ones included. Example: three groups
            /// where only the second has VMs gives one dialog; Yes with RemoveFiles set removes all
            /// three with file removal. A list of only empty groups removes them all without
            /// asking.
            /// </summary>
            public static void RemoveMulti(VmdbContext ctx, System.Collections.ArrayList vmgroups)
            {
                DialogResult dr = DialogResult.Yes;
                bool deleteFiles = false;

                foreach( string vmgroup in vmgroups)
                {
                    if((string)ctx.get_Value(vmgroup + "info/numVMs") != "0")
                    {
                        using(VpxClient.FormRemoveVmGroup dlg = new VpxClient.FormRemoveVmGroup())
                        {
                            dr = dlg.ShowDialog();
                            deleteFiles = dlg.RemoveFiles;
                            // Leaving the using block with break still disposes the dialog.
                            break;
                        }
                    }
                }

                if (dr == DialogResult.Yes)
                {
                    foreach( string vmgroup in vmgroups)
                        RemoveHelper(ctx, vmgroup, deleteFiles);
                }
            }
             
            /// <summary>
            /// Sends the removal asynchronously with RemoveHandler, which shows any error message,
            /// including cancellations that CommandErrorHandler would filter out.
            /// </summary>
            public static void RemoveHelper(VmdbContext ctx, string vmgroup, bool removeFiles)
            {
                try
                {
                    CommandExecuteHandler handler = new CommandExecuteHandler(VmGroup.RemoveHandler);
                    Commands.VmGroup.Remove(ctx, vmgroup, removeFiles, handler);
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }
          
            /// <summary>
            /// Runs when the removal command completes; it reads the status with a new context and
            /// shows the stored message on "error".
            /// </summary>
            protected static void RemoveHandler(Vpx.Util.Command cmd)
            {
                try
                {
                    VMDBCOMLib.VmdbContext ctx = Globals.CreateContext();

                    // Check for 'error'
                    if((string)ctx.get_Value(cmd.StatusPath) == "error")
                    {
                        Vpx.Util.Dialogs.ShowError((string)ctx.get_Value(cmd.StatusPath + "error/errMsg"), "Error");
                    }
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }
        }

        public class Vm
        {
            /// <summary>
            /// The wait cursor is set only around the command call and is set back to the arrow
            /// when it returns normally.
            /// </summary>
            public static void ToolsInstall(VMDBCOMLib.VmdbContext ctx, string vm, string mount)
            {
                 try
                 {

                    Cursor.Current = Cursors.WaitCursor;

                    Commands.Vm.ToolsInstall(ctx, vm, mount);

                    Cursor.Current = Cursors.Arrow;

                 }
        
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
            }

            /// <summary>
            /// Maps a VM path to its open console form so each VM has at most one console. Created
            /// on the first launch; an entry stays until RemoveConsole, and a form that was
            /// disposed while still listed is replaced on the next launch.
            /// </summary>
            private static System.Collections.Hashtable m_consoles = null;

            /// <summary>
            /// Disposes and forgets the console for vmPath; an unknown path, or no table yet, does
            /// nothing.
            /// </summary>
            public static void RemoveConsole(string vmPath)
            {
                if (m_consoles != null && m_consoles[vmPath] != null)
                {
                    ((Form) m_consoles[vmPath]).Dispose();
                    m_consoles.Remove(vmPath);
                }
            }
           /// <summary>
           /// Reuses an existing, undisposed console for the VM by showing it and bringing it to
           /// the front; otherwise creates one and registers it.
           /// </summary>
           public static void LaunchConsole(string vmPath)
            {
                // A false result from MKS.CheckSelfReference stops the launch before any console
                // is looked up or created.
                if (!MKS.CheckSelfReference(vmPath))
                    return;

                // Create the hashtable if needed
                if (m_consoles == null)
                    m_consoles = new System.Collections.Hashtable();

                // Check if a console for this VM already exists
                if (m_consoles[vmPath] != null)
                {
                    Form console = (Form) m_consoles[vmPath];
                    // A disposed form left in the table falls through and is overwritten by the
                    // new console below.
                    if (!console.IsDisposed)
                    {
                        console.Show();
                        console.BringToFront();
                        return;
                    }
                }
                try
                {
                   // The console is non-modal, so it is shown with Show and keeps running after
                   // this method returns.
                   VpxClient.FormConsole wizard = new VpxClient.FormConsole();

                    // Since the 'wizard' is non-modal, add it to the table now so we can check
                    // if an MKS wizard for the specified VM is already up.
                    if ( wizard.SetPath(vmPath) && wizard.OK )
                    {
                        // The form is stored and shown only when SetPath succeeds and OK reports
                        // it is usable; otherwise it is neither stored nor shown.
                        m_consoles[vmPath] = wizard;
                        wizard.Show();
                    }

                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }

             }
             /// <summary>
             /// Asks for confirmation only for "powerOff" and "reset". softOption "hard" words the
             /// question as power off or reset; any other value words it as shut down or restart.
             /// Other operations go straight to the command. Returns true only when the command was
             /// issued without an exception; a declined prompt or a shown exception returns false.
             /// Example: PowerOff passes "default", so the user is asked about shutting down.
             /// </summary>
             public static bool PowerOp(VMDBCOMLib.VmdbContext ctx, string vm, string op, string softOption)
             {
                 bool rval = false;
                 try
                 {
                     if (op == "powerOff")
                     {
                         string vmName = (string)ctx.get_Value(vm+"conf/name");
                         if (softOption == "hard")
                         {
                             string message = "Are you sure you want to power off " + vmName;
                             // Anything other than Yes, including the default No, returns false
                             // and sends no command.
                             if( Vpx.Util.Dialogs.ShowWarning(message, "Confirm Poweroff", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                return rval;
                         }
                         else
                         {
                             string question = "Are you sure you want to shut down " + vmName;
                             if(Vpx.Util.Dialogs.ShowWarning(question, "Confirm Shutdown", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                return rval;
                         }
                     }
                     else if (op == "reset")
                     {
                         string vmName = (string)ctx.get_Value(vm+"conf/name");
                         if (softOption == "hard")
                         {
                             string question = "Are you sure you want to reset " + vmName;
                             if(Vpx.Util.Dialogs.ShowWarning(question, "Confirm Reset", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                return rval;
                         }
                         else
                         {
                             string question = "Are you sure you want to restart " + vmName;
                             if(Vpx.Util.Dialogs.ShowWarning(question, "Confirm Restart", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                return rval;
                         }
                     }
                 
                    // Issued asynchronously with cmdErrorHandler, so a failure that happens later
                    // is reported by that handler, not by this method's return value.
                    Commands.Vm.PowerOp(ctx, vm, op, softOption, cmdErrorHandler);
                    rval = true;
                 }
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
                 return rval;
             }

            /// <summary>
            /// One confirmation, for powerOff only, covers the selection. Each VM's current state
            /// then picks the real operation, and VMs in any other state are skipped silently.
            /// Commands go out with a null handler. Example: VMs poweredOff, suspended and
            /// poweredOn with op "resume" get powerOn, resume and nothing.
            /// </summary>
            public static bool PowerOpMulti(VMDBCOMLib.VmdbContext ctx, System.Collections.ArrayList vms, string op, string softOption)
            {
                bool rval = false;
                try
                {
                    if (op == "powerOff")
                    {
                        if( Vpx.Util.Dialogs.ShowWarning("Are you sure you want to power off these virtual machines?", "Confirm Poweroff", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            return rval;
                    }
                
                    foreach(string vm in vms)
                    {
                        string curState = (string)ctx.get_Value(vm+"info/state");
                        string cmdOp = null;

                        // powerOn and resume are handled the same way: a poweredOff VM is powered
                        // on and a suspended one resumed, whichever of the two was requested.
                        if (op == "powerOn" || op == "resume")
                        {
                            if (curState == "poweredOff")
                                cmdOp = "powerOn";
                            else if (curState == "suspended")
                                cmdOp = "resume";
                        }
                        else if (op == "powerOff")
                        {
                            // powerOff, suspend and reset act only on VMs that are poweredOn.
                            if (curState == "poweredOn")
                                cmdOp = "powerOff";
                        }
                       
                        else if (op == "suspend")
                        {
                            if (curState == "poweredOn")
                                cmdOp = "suspend";
                        }
                        else if (op == "reset")
                        {
                            if (curState == "poweredOn")
                                cmdOp = "reset";
                        }

                        // If I was not able to determine an operation that should be performed, don't do
                        // anything.  The if finds a reasonable op, we need to invoke the command.
                        if (cmdOp != null)
                            Commands.Vm.PowerOp(ctx, vm, cmdOp, softOption, null);
                    }
                    // True even when every VM was skipped; false only after a declined prompt or
                    // an exception, which stops the loop partway through.
                    rval = true;
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
                return rval;
            }

            /// <summary>
            /// These wrappers fix softOption to "default", so power off and reset through them use
            /// the shut down and restart wording in PowerOp's prompt.
            /// </summary>
            public static void PowerOn(VmdbContext ctx, string vm)
            {
                PowerOp(ctx, vm, "powerOn", "default");
            }

            public static void PowerOnMulti(VmdbContext ctx, System.Collections.ArrayList vms)
            {
                PowerOpMulti(ctx, vms, "powerOn", "default");
            }

            public static bool PowerOff(VmdbContext ctx, string vm)
            {
                return PowerOp(ctx, vm, "powerOff", "default");
            }

            public static bool PowerOffMulti(VmdbContext ctx, System.Collections.ArrayList vms)
            {
                return PowerOpMulti(ctx, vms, "powerOff", "default");
            }

            public static void Suspend(VmdbContext ctx, string vm)
            {
                PowerOp(ctx, vm, "suspend", "default");
            }

            public static void SuspendMulti(VmdbContext ctx, System.Collections.ArrayList vms)
            {
                PowerOpMulti(ctx, vms, "suspend", "default");
            }

            public static void Resume(VmdbContext ctx, string vm)
            {
                PowerOp(ctx, vm, "resume", "default");
            }

            public static void ResumeMulti(VmdbContext ctx, System.Collections.ArrayList vms)
            {
                PowerOpMulti(ctx, vms, "resume", "default");
            }

            public static void Reset(VmdbContext ctx, string vm)
            {
                PowerOp(ctx, vm, "reset", "default");
            }

            public static void ResetMulti(VmdbContext ctx, System.Collections.ArrayList vms)
            {
                PowerOpMulti(ctx, vms, "reset", "default");
            }

            /// <summary>
            /// Asks for confirmation, worded for deleting files or only removing from the
            /// inventory. After OK it reads the VM's host path before the removal, sends the
            /// command, closes the VM's console and moves the main view to that host.
            /// </summary>
            public static void Remove(VMDBCOMLib.VmdbContext ctx, string vm, bool deleteFiles)
            {
                 try
                 {
                    string title, question;
                    string name = (string)ctx.get_Value(vm + "conf/name");
                    
                    if (deleteFiles)
                    {
                        title = "Delete Virtual Machine from Disk";
                        question = "Are you sure you want to delete " + name + " from disk?\r\n\r\nThis will permanently delete the virtual machine and all of its files. The deleted files cannot be recovered.";
                    }
                    else
                    {
                        title = "Remove Virtual Machine";
                        question = "Are you sure you want to remove " + name + " from the Inventory?";
                    }

                    if (Vpx.Util.Dialogs.ShowWarning(question, title, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button2) != DialogResult.Cancel)
                    {
                        // Save the host path of the VM before removing it in case we need to navigate to a new active view
                        string hostPath = (string)ctx.get_Value(vm + "conf/host");

                        CommandExecuteHandler handler = new CommandExecuteHandler(CommandErrorHandler);

                        Commands.Vm.Remove(ctx, vm, deleteFiles, null);

                        // Close any open console on the VM that is being removed
                        RemoveConsole(vm);

                        Globals.TheApp.NavigateTo(hostPath);
                    }
                 }
        
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
            }

            /// <summary>
            /// One confirmation that includes the VM count covers the selection. The navigation
            /// target is the host of the first VM in the list; an empty list leaves hostPath empty,
            /// so no navigation happens and no command is sent.
            /// </summary>
            public static void RemoveMulti(VMDBCOMLib.VmdbContext ctx, System.Collections.ArrayList vms, bool deleteFiles)
            {
                 try
                 {
                    string title, question;    
                    if (deleteFiles)
                    {
                        title = "Delete Virtual Machines from Disk";
                        question = "Are you sure you want to delete these " + vms.Count.ToString() + " virtual machines from disk?\r\n\r\nThis will permanently delete the virtual machines and all of their files. The deleted files cannot be recovered.";
                    }
                    else
                    {
                        title = "Remove Virtual Machine";
                        question = "Are you sure you want to remove these " + vms.Count.ToString() + " virtual machines from the Inventory?";
                    }

                    if (Vpx.Util.Dialogs.ShowWarning(question, title, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button2) != DialogResult.Cancel)
                    {
                        string hostPath = String.Empty;
                        if (vms.Count > 0)
                        {
                            // Only the first VM's host is used, even when the selection spans
                            // several hosts.
                            hostPath = (string)ctx.get_Value((string)vms[0] + "conf/host");
                        }
                        foreach(string vm in vms)
                        {
                            string name = (string)ctx.get_Value(vm + "conf/name");
                            // Removals are sent in list order with a null handler; an exception
                            // stops the loop and the navigation, leaving later VMs in place.
                            Commands.Vm.Remove(ctx, vm, deleteFiles, null);

                            // Close any open console on the VM that is being removed
                            RemoveConsole(vm);
                        }

                        if (hostPath.Length > 0)
                        {
                            Globals.TheApp.NavigateTo(hostPath);
                        }
                    }

                 }
        
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
             }

            // Migrate Virtual Machine Wizard - Single VM
            public static void Migrate(Control owner, VmdbContext ctx, string vm, string host)
            {
                try
                {
                    string currentHost = "";

                    if (host != "")
                    {
                       currentHost = host;
                    }
                

                    string ds = "";
                    string migratePriority;
                    using(VpxClient.WzMigrate wizard = new VpxClient.WzMigrate())
                    {
                        
                        wizard.WzView.AddParameter("vm", vm);
                        wizard.WzView.AddParameter("host", currentHost);
                        wizard.AddPages();

                        // Show the wizard
                        if (wizard.ShowDialog(owner) != DialogResult.OK)
                        {
                            return;
                        }
                        host = wizard.WzView.GetParameter("host");
                        ds = wizard.WzView.GetParameter("datastore");
                        migratePriority = wizard.WzView.GetParameter("priority");
                        // Default to high priority if the wizard didn't collect priority
                        if (migratePriority == null)
                            migratePriority = "high";
                    }

                    Commands.Vm.Migrate(ctx, vm, host, ds, migratePriority, cmdErrorHandler);
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// A single VM goes through Migrate. For more, only the first VM seeds the wizard, and
            /// the same target host, datastore and priority apply to every VM, each migration sent
            /// with a null handler. An empty list makes vms[0] throw, which the catch shows.
            /// </summary>
            public static void MigrateMulti(Control owner, VmdbContext ctx, System.Collections.ArrayList vms, string host)
            {
                if (vms.Count == 1)
                {
                    Migrate(owner, ctx, (string) vms[0], host);
                    return;
                }

                // Migrate Virtual Machine Wizard - Multiple VM
                string ds = "";
                
                try
                {
                    // Take the first VM and list it in the wizard
                   

                    string migratePriority;
                    using(VpxClient.WzMigrate wizard = new VpxClient.WzMigrate())
                    {
          
                        wizard.WzView.AddParameter("vm", (string)vms[0]);
                        wizard.WzView.AddParameter("host", host);
                        wizard.AddPages();

                        // Show the wizard
                        if (wizard.ShowDialog(owner) != DialogResult.OK)
                        {
                            return;
                        }
                        host = wizard.WzView.GetParameter("host");
                        ds = wizard.WzView.GetParameter("datastore");
                        migratePriority = wizard.WzView.GetParameter("priority");
                        // Default to high priority if the wizard didn't collect priority
                        if (migratePriority == null)
                            migratePriority = "high";
                    }


                    foreach(string vm in vms)
                    {
                        Commands.Vm.Migrate(ctx, vm, host, ds, migratePriority, null);
                    }
            
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Builds one text block from the warning and error arrays under outParamPath: all
            /// warnings first, then all errors, each as "Warning: " or "Error: " plus its reasonStr
            /// and a blank line. canMigrate ends false as soon as one error exists. Example: one
            /// warning and no errors gives a single "Warning: ..." entry and canMigrate true.
            /// </summary>
            public static string FormatMigrationErrors(string outParamPath, out bool canMigrate)
            {
                VMDBCOMLib.VmdbContext ctx = Globals.CreateContext();
                string rval = "";
                string nl = Environment.NewLine + Environment.NewLine;
                

                // The "#/" form starts the walk at the first warning; an empty string means there
                // are none or the walk has passed the last one.
                string warningPath = ctx.get_NextSibling(outParamPath + "warning/#/");
                while (warningPath != "")
                {
                    rval += "Warning: " + ctx.get_Value(warningPath + "reasonStr") + nl;
                    
                    warningPath = ctx.get_NextSibling(warningPath);
                }

                // Set only after the warnings are read; the out parameter gets its value on every
                // path that returns normally.
                canMigrate = true;

                string errorPath = ctx.get_NextSibling(outParamPath + "error/#/");
                while (errorPath != "")
                {
                    canMigrate = false;
                    rval += "Error: " + ctx.get_Value(errorPath + "reasonStr") + nl;
    
                    errorPath = ctx.get_NextSibling(errorPath);
                }

                return rval;
            }

            // Clone Virtual Machine Wizard
            public static void Clone(Control owner, VmdbContext ctx, string vm)
            {
                try
                {
                    // Init loads the source VM before the dialog is shown; the clone is sent with
                    // cmdErrorHandler only on OK, using parameters read before disposal.
                    using(VpxClient.WzClone wizard = new VpxClient.WzClone())
                    {
                        wizard.Init(vm);

                        if (wizard.ShowDialog(owner) == DialogResult.OK)
                        {
                            Commands.Vm.Clone(ctx, wizard.Params, cmdErrorHandler);
                        }
                    }
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// GetSystemConfig returns a request path holding the VM's current configuration, which
            /// the editor works on. When EditVM succeeds, VM-wide resource settings, then per-disk
            /// settings, then configuration changes are sent, each only if the editor collected
            /// some. The request's command entry is unset afterwards whether or not the edit
            /// succeeded.
            /// </summary>
            public static void EditConfig(VmdbContext ctx, string vm)
            {
                try
                {

                    VpxClient.ConfigEdit wizard;
                    string reqPath = Commands.Vm.GetSystemConfig(ctx, vm);

                    wizard = new VpxClient.ConfigEdit(); 
                    // Name and state are handed to the editor before it opens; the state is read
                    // once here.
                    wizard.VmName = (string)ctx.get_Value(vm+"conf/name");
                    wizard.VmState = (string)ctx.get_Value(vm+"info/state");

                    if (wizard.EditVM(reqPath))
                    {
                        ctx.CurrentPath = wizard.ReqPath;
         
                        // Empty lists skip their command, so an edit touching only configuration
                        // sends no resource command.
                        if(wizard.mResourceList.Count > 0)
                        {
                            Commands.Vm.SetResourceAllocation(ctx, vm, ref wizard.mResourceList);
                        }

                        foreach(System.Collections.Specialized.ListDictionary disk in wizard.mDiskResourceLists)
                        {
                            // A foreach iteration variable cannot be passed by ref, so each disk
                            // list is copied into a local before the call.
                            System.Collections.Specialized.ListDictionary diskList = disk;
                            Commands.Vm.SetResourceAllocation(ctx, vm, ref diskList);
                        }

                        if(wizard.mConfigList.Count > 0)
                        {
                            Commands.Vm.SetSystemConfig(ctx, vm, ref wizard.mConfigList);
                        }

                    }
                    
                    // Same cleanup pattern as CreateVM, using the VM command array pattern to find
                    // the entry to unset.
                    string cmdPath = ctx.get_PrefixPath(reqPath, "/vpx/api/vm/cmd/##/");
                    ctx.LocalArrayUnset(cmdPath, true);
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Blocks a second AnswerQuesion call while one is already fetching, showing or
            /// answering a question; it is cleared on every path out of that method.
            /// </summary>
            private static bool m_questionInProgress = false;

            /// <summary>
            /// Asks whether to answer now, with Yes as the default; No leaves the question pending.
            /// </summary>
            public static void HandlePendingQuestion(VmdbContext ctx, string vmPath)
            {
                string message = "This virtual machine is waiting for input.  Do you want to answer the pending question now?";
                if (Dialogs.ShowWarning(message, "Question Pending", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    AnswerQuesion(ctx, vmPath);
                }

            }

            /// <summary>
            /// Fetches the pending question, reads its text, type and choices from the result tree,
            /// closes the fetch command, shows the modal question dialog and sends the chosen
            /// answer with the question's id. A second call made while one is running returns at
            /// once.
            /// </summary>
            public static void AnswerQuesion(VmdbContext ctx, string vmPath)
            {
                if (m_questionInProgress)
                    return;
                m_questionInProgress = true;
                try
                {
                    Command getCmd;

                    // Create the 'getQuestion' command
                    try
                    {
                        getCmd = Commands.Vm.GetQuestion(ctx, vmPath);
                    }
                    catch (Exception)
                    {    
                        // Bad parameter path is the only execption I saw ever being thrown, and this only happens
                        // in the case of a race.  In that case, there is no reason to display the exception to the user.
                        m_questionInProgress = false;
                        return;
                    }


                    // Extract the information from the got parameter tree
                    string vmName = (string)ctx.get_Value(vmPath+"conf/name");
                    // All values are read from the command's result tree; defaultChoice and
                    // cancelChoice are integers passed to the dialog.
                    string text = getCmd.getResult("event/text");
                    string type = getCmd.getResult("event/type");
                    string choiceType = getCmd.getResult("event/choiceType");
                    int defaultChoice = getCmd.getIntResult("event/defaultChoice");
                    int cancelChoice = getCmd.getIntResult("event/cancelChoice"); 
                    string id = getCmd.getResult("id");
                
                    // Create message and enum string objects that are used in the DoModalDirectEx() call      
                    VMAPPSDKLib.VMMsg vmMsg = new VMAPPSDKLib.VMMsgClass();
                    VMAPPSDKLib.VMEnumStrings enumStrings = new VMAPPSDKLib.VMEnumStringsClass();
                
                    // Check if 'custom' modal answer options are supplied
                    if (choiceType == "custom")
                    {
                        // If so, extract them from the parameter tree and add them into 'enumStrings'
                        string answerChoicePath = getCmd.ResultPath;
                        // Custom choices are read from the result tree under the choiceType node
                        // and walked with the usual first-then-next sibling pattern.
                        for (string curChoicePath = ctx.get_NextSibling(answerChoicePath+"event/choiceType/custom/choice/#/");
                            curChoicePath != ""; 
                            curChoicePath = ctx.get_NextSibling(curChoicePath))
                        {
                            // Each choice is stored under its numeric id; a non-numeric id makes
                            // int.Parse throw, which the outer catch shows.
                            enumStrings[int.Parse((string)ctx.get_Value(curChoicePath + "id"))] = (string) ctx.get_Value(curChoicePath + "text");
                        }
                    }
                
                    // Finish comes only after every value from the result tree, including the
                    // custom choices, has been read.
                    getCmd.Finish();
                    int rval=-1;
                    // Show the modal dialog
                    int result = vmMsg.DoModalDirectEx(text, vmName, type, choiceType, enumStrings, defaultChoice, cancelChoice, out rval);
                    

                    
                    // Use the command wrapper around 'answerQuestion'
                    Commands.Vm.AnswerQuestion(ctx, vmPath, id, result);
                }
            
                catch(Exception e)
                {
                    m_questionInProgress = false;
                    Dialogs.ShowException(e);
                }
                m_questionInProgress = false;
            }

            // Remote console - Send CAD         
            public static void SendAltCtrlDel(VmdbContext ctx, string vmPath)
            {
                 try
                 {
                     EvteTo.CustomControls.ViewEx t = Globals.TheApp.mainView.GetActiveView();
                     // Type.GetType with a name that is not assembly-qualified searches only the
                     // calling assembly and the core library; if it returns null the comparison is
                     // false and nothing happens.
                     if (t.GetType() == System.Type.GetType("VpxClient.InventoryView"))
                     {
                         VpxClient.PropView pv = ((VpxClient.InventoryView)t).GetPropertyView();
                         EvteTo.CustomControls.ViewEx act = pv.GetView().GetActiveView();
                         // The console view's MKS control performs the send; other views inside
                         // the panel are left alone.
                         if (act.ViewID == EvteTo.CustomControls.ViewID.Console)
                         {
                             ((VpxClient.ConsoleView)act).GetMKSCtrl().SendCAD();
                         }
                    }
                 }

                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
             }
        }

        public class Template
        {

            /// <summary>
            /// The template wizard does the work itself; this returns true only when it closes with
            /// OK, and false on cancel or a shown exception.
            /// </summary>
            public static bool Add(Control owner, VMDBCOMLib.VmdbContext ctx, string sourceVM, string sourceTemplate)
            {               
                 try
                 {
                     using(VpxClient.WzCreateTemplate addTemplateWizard = new VpxClient.WzCreateTemplate())
                     {
                        addTemplateWizard.Init(sourceVM, sourceTemplate);
                        if (addTemplateWizard.ShowDialog(owner) == DialogResult.OK)
                        {
                            return true;
                       }
                     }
                 }
        
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }

            return false;
            }

           /// <summary>
           /// Forwarded as-is to the command layer with cmdErrorHandler; nothing is caught here.
           /// </summary>
           public static void ImportAsTemplate(VMDBCOMLib.VmdbContext ctx, System.Collections.Specialized.ListDictionary taskParams)
           {
                Commands.Template.ImportAsTemplate(ctx, taskParams, cmdErrorHandler);
           }

            //   This creates a task that will convert a VM to a template.
            public static void TemplatizeVm(VMDBCOMLib.VmdbContext ctx, System.Collections.Specialized.ListDictionary taskParams)
            {
                // Same pattern for converting a VM to a template: the parameters are forwarded
                // unchanged and failures come back through cmdErrorHandler.
                Commands.Template.TemplatizeVm(ctx, taskParams, cmdErrorHandler);
            }

            // Clone Template command without using the wizard.
            public static void Clone(VMDBCOMLib.VmdbContext ctx, string template, string name, string description)
            {
                // Clones without the wizard using the given name and description; asynchronous
                // errors are reported through cmdErrorHandler.
                Commands.Template.Clone(ctx, template, name, description, cmdErrorHandler);
            }

            // Rename Template
            public static bool Rename(Control owner, string template, VMDBCOMLib.VmdbContext ctx)
            {
                // The dialog receives the template and performs the rename itself; this reports
                // only whether it closed with OK.
                try
                {
                    using(VpxClient.FormNewTemplate dialog = new VpxClient.FormNewTemplate())
                    {
                        dialog.Template = template;
                        if (dialog.ShowDialog(owner) == DialogResult.OK)
                        {
                            return true;
                        }
                    }
                }
                catch(Exception e)
                {
                    Vpx.Util.Dialogs.ShowException(e);
                }
                return false;
            }

            /// <summary>
            /// Delete and Save name the only removal a template allows; Ask means either removal
            /// works.
            /// </summary>
            private enum RemoveMode { Ask, Delete, Save };

            /// <summary>
            /// A template whose "info/sanbased" value is "1" can only be deleted; one with no
            /// "conf/repositoryDir" value can only be removed with its files kept; any other
            /// template allows either.
            /// </summary>
            private static RemoveMode RequiredRemoveAction(VMDBCOMLib.VmdbContext ctx, string templ)
            {
                // If a SAN template, we can't save it
                if((string)ctx.get_Value(templ + "info/sanbased")  == "1")
                    return RemoveMode.Delete;

                // Only a missing value (null) counts; an empty string falls through to Ask.
                if ((string)ctx.get_Value(templ + "conf/repositoryDir") == null)
                    return RemoveMode.Save;

                return RemoveMode.Ask;
            }

            // Returns true if all the specified templates can be removed and deleted (with appropriate warnings/errors w/ the user)
            // After this command, templates contains a list of templates that can be removed in the specified remove mode.
            private static bool CheckCanDelete(VmdbContext ctx, ref System.Collections.ArrayList templates, bool deleteFiles) 
            {
                bool sawAsk = false;

                // List of templates that don't match the current remove action
                System.Collections.ArrayList invalidTemplates = new System.Collections.ArrayList();
                
                if (templates == null)
                    return sawAsk;

                // Get the required remove action, given what was passed in.
                RemoveMode remove;

                if (deleteFiles)
                    remove = RemoveMode.Delete;
                else
                    remove = RemoveMode.Save;

                VpxClient.FormVerifyList message = null;

                foreach(string templ in templates)
                {
                    string name = (string)ctx.get_Value(templ + "conf/name");
                    RemoveMode required = RequiredRemoveAction(ctx, templ);

                    // A template requiring Ask never conflicts. Example: with deleteFiles true, a
                    // template with no repositoryDir requires Save and is listed.
                    if (remove != required && required != RemoveMode.Ask)
                    {
                        // The form is created only when the first conflicting template turns up,
                        // so it exists whenever the dialog code below runs.
                        if (message == null)
                            message = new VpxClient.FormVerifyList();
                        message.AddItem(name);
                        invalidTemplates.Add(templ);
                        sawAsk = true;
                    }
                }
                // With no conflicts, no form is shown and every template stays in the list.
                if (!sawAsk)
                    return true;

               
                // The text explains why the listed templates can't be handled the requested way
                // and that OK leaves them in the inventory.
                if (deleteFiles)
                {
                    message.Title = "Remove Templates from Disk";
                    message.WarningText = "The templates listed below cannot be deleted from the disk because they do not reside on a EvteTo datastore or in the VirtualCenter template upload directory";
                    message.ListLabel = "If you click OK, these templates will remain in the inventory after the command completes. \r\n\r\n" +
                        "To delete the files for the listed templates, use the 'Remove' command and then manually delete the template files from the file system.";
                }
                else
                {
                    message.Title = "Delete Templates";
                    message.WarningText = "The templates listed below cannot be removed from the inventory because they reside on a EvteTo datastore.";
                    message.ListLabel = "If you click OK, these templates will remain in the inventory after the command completes. \r\n\r\n" + 
                        "To remove the listed templates, use the 'Delete from Disk' command to permanantly delete the templates and all of their files.";
                }
                DialogResult dr = message.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Remove the invalid templates from the 'templates' list
                    foreach(object o in invalidTemplates)
                        templates.Remove(o);

                    // 'templates' now only contains valid templates for this remove action
                    return true;
                }
                // User hit cancel, so abort
                return false;
            }

            /// <summary>
            /// Asks for confirmation worded for deleting files or removing from the inventory, then
            /// sends the removal. The command receives the template's configured name rather than
            /// its path. Returns true when confirmed and issued without an exception, false
            /// otherwise.
            /// </summary>
            public static bool Remove(VmdbContext ctx, string template, bool deleteFiles)
            {
                try
                {
                    string title, question;
                    string name = (string)ctx.get_Value(template + "conf/name");
                    
                    if (deleteFiles)
                    {
                        title = "Delete Template from Disk";
                        question = "Are you sure you want to delete " + name + " from disk?\r\n\r\nThis will permanently delete the template and all of its files. The deleted template files cannot be recovered.";
                    }
                    else
                    {
                        title = "Remove Template";
                        question = "Are you sure you want to remove " + name + " from the Inventory?";
                    }

                    if (Vpx.Util.Dialogs.ShowWarning(question, title, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button2) != DialogResult.Cancel)
                    {
                        CommandExecuteHandler handler = new CommandExecuteHandler(CommandErrorHandler);

                        Commands.Template.Remove(ctx, name, deleteFiles);

                        return true;
                    }
                }
        
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
                return false;
            }

            /// <summary>
            /// A single template goes through Remove. Otherwise one confirmation with the count is
            /// shown, CheckCanDelete may drop templates that can't be handled as requested, and the
            /// rest are removed by their configured names. Returns true when removals were sent,
            /// false on cancel or a shown exception. An empty list shows the confirmation and sends
            /// nothing.
            /// </summary>
            public static bool RemoveMulti(VmdbContext ctx, System.Collections.ArrayList templates, bool deleteFiles)
            {
                if (templates.Count == 1)
                    return Template.Remove(ctx, (string)templates[0], deleteFiles);


                 try
                 {
                    string title, question;    
                    if (deleteFiles)
                    {
                        title = "Delete Templates from Disk";
                        question = "Are you sure you want to delete these " + templates.Count.ToString() + " virtual machines from disk?\r\n\r\nThis will permanently delete the templates and all of their files. The deleted template files cannot be recovered.";
                    }
                    else
                    {
                        title = "Remove Templates";
                        question = "Are you sure you want to remove these " + templates.Count.ToString() + " templates from the Inventory?";
                    }

                    if (Vpx.Util.Dialogs.ShowWarning(question, title, MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button2) != DialogResult.Cancel)
                    {
                        // After this call the list holds only templates that allow the requested
                        // removal; cancelling the conflict form stops everything.
                        if (CheckCanDelete(ctx, ref templates, deleteFiles))
                        {
                            foreach(string templ in templates)
                            {
                                string name = (string)ctx.get_Value(templ + "conf/name");
                                // Each removal is sent by name in list order; an exception stops
                                // the loop, leaving later templates in place.
                                Commands.Template.Remove(ctx, name, deleteFiles);
                            }
                        return true;
                        }
                    }
                 }
        
                 catch(Exception e)
                 {
                     Vpx.Util.Dialogs.ShowException(e);
                 }
                return false;
            }
        }

        public class License
        {
             /// <summary>
             /// Shows the license dialog modally over owner; its result is not read, and no command
             /// is sent here.
             /// </summary>
             public static void AddSerials(Control owner)
             {
                 VpxClient.FrmLicense dlg = new VpxClient.FrmLicense();
                 dlg.ShowDialog(owner);
             }
            
        }
     }
}
