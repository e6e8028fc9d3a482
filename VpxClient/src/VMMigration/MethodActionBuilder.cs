namespace VpxClient.VMMigration
{
   /// <summary>
   /// Builds the method action a migration wizard schedules: Migrate with the pool, host and
   /// priority, or Relocate with one RelocateSpec. The argument order is the one
   /// MigrationWizard.InitFromMigrateAction and InitFromRelocateAction read back.
   /// </summary>
   internal class MethodActionBuilder
   {
      public static Vmomi.Action.MethodAction InitMigrateAction(MigrationWizard wizard)
      {
         Vmomi.HostSystem host;
         Vmomi.ResourcePool pool;
         Vmomi.Datastore datastore;
         Vmomi.Vm.RelocateSpec.DiskLocatorArray disks;
         Vmomi.VirtualMachine.MovePriority priority;
         wizard.GetWizardOutput(out host, out pool, out datastore, out disks, out priority);

         Vmomi.Action.MethodAction action = new Vmomi.Action.MethodAction();
         action.Name = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Migrate;
         action.Argument = new Vmomi.Action.MethodActionArgumentArray();
         action.Argument.Append(NewArgument(pool));
         action.Argument.Append(NewArgument(host));
         action.Argument.Append(NewArgument(priority));
         return action;
      }

      public static Vmomi.Action.MethodAction InitRelocateAction(MigrationWizard wizard)
      {
         Vmomi.Action.MethodAction action = new Vmomi.Action.MethodAction();
         action.Name = VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Relocate;
         action.Argument = new Vmomi.Action.MethodActionArgumentArray();
         action.Argument.Append(NewArgument(BuildRelocateSpec(wizard)));
         return action;
      }

      /// <summary>
      /// The relocate spec of the wizard's choices; host, pool, datastore and disks may each be
      /// null.
      /// </summary>
      public static Vmomi.Vm.RelocateSpec BuildRelocateSpec(MigrationWizard wizard)
      {
         Vmomi.HostSystem host;
         Vmomi.ResourcePool pool;
         Vmomi.Datastore datastore;
         Vmomi.Vm.RelocateSpec.DiskLocatorArray disks;
         Vmomi.VirtualMachine.MovePriority priority;
         wizard.GetWizardOutput(out host, out pool, out datastore, out disks, out priority);

         Vmomi.Vm.RelocateSpec spec = Vmomi.Vm.RelocateSpec.NewInstance();
         spec.Host = host;
         spec.Pool = pool;
         spec.Datastore = datastore;
         spec.Disk = disks;
         return spec;
      }

      private static Vmomi.Action.MethodActionArgument NewArgument(object value)
      {
         Vmomi.Action.MethodActionArgument argument = new Vmomi.Action.MethodActionArgument();
         argument.Value = value;
         return argument;
      }
   }
}
