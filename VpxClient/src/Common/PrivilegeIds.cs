/*
 * Builds three fixed lists of privilege identifiers taken from the VmomiSupport.PrivilegeIds
 * constants: virtual machine configuration, cloning and provisioning, and snapshot state
 * operations. The constructor creates the empty lists first and then fills them through
 * InitializePrivIds. The properties hand out those same list instances. Each PrivilegeIds object
 * builds its own lists.
 */
using System;
using System.Collections;

namespace VpxClient.Common
{
   /// <summary>
   /// Summary description for PrivilegeIds.
   /// </summary>
   public class PrivilegeIds
   {
      /// <summary>
      /// Holds 13 ids: the three device-interaction ids first, then the ten Config ids.
      /// </summary>
      private ArrayList mVmConfigPrivIds = null;
      private ArrayList mVmClonePrivIds = null;
      private ArrayList mSnapshotPrivIds = null;

      public PrivilegeIds()
      {
         // The lists must exist before InitializePrivIds runs, because it appends to them without
         // checking for null.
         mVmConfigPrivIds = new ArrayList();
         mVmClonePrivIds = new ArrayList();
         mSnapshotPrivIds = new ArrayList();

         InitializePrivIds();
      }

      /// <summary>
      /// Returns the live list, not a copy, so anything a caller adds or removes is seen by every
      /// other user of this instance.
      /// </summary>
      public ArrayList VmConfigPrivIds
      {
         get
         {
            return mVmConfigPrivIds;
         }
      }
      public ArrayList VmClonePrivIds
      {
         get
         {
            return mVmClonePrivIds;
         }
      }
      public ArrayList SnapshotPrivIds
      {
         get
         {
            return mSnapshotPrivIds;
         }
      }

      /// <summary>
      /// Appends in a fixed order. ArrayList accepts duplicates, so a second call would list every
      /// id twice; only the constructor calls it.
      /// </summary>
      private void InitializePrivIds()
      {
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Interact.DeviceConnection	);
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Interact.SetCDMedia	);
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Interact.SetFloppyMedia	);
         //privileges
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Config.Rename	);	
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Config.AddExistingDisk	);	
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Config.AddNewDisk	);	
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Config.RemoveDisk	);	
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Config.Memory	);	
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Config.AddRemoveDevice	);	
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Config.EditDevice	);	
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Config.Settings	);	
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Config.Resource	);	
         mVmConfigPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Config.AdvancedConfig	);	

         // Four provisioning ids cover cloning a VM, creating a template from a VM, deploying a
         // template and cloning a template.
         mVmClonePrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.Clone	);
         mVmClonePrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.CreateTemplateFromVM	);
         mVmClonePrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.DeployTemplate	);
         mVmClonePrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.CloneTemplate	);	

         // Four snapshot ids cover create, revert, remove and rename.
         mSnapshotPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.State.CreateSnapshot	);	
         mSnapshotPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.State.RevertToSnapshot	);	
         mSnapshotPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.State.RemoveSnapshot	);	
         mSnapshotPrivIds.Add(	VmomiSupport.PrivilegeIds.VirtualMachine.State.RenameSnapshot	);	
      }
   }
}
