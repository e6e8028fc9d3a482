using System;
using System.Collections;

using VirtualInfrastructure;

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
   /**
    * A Virtual Machine that is attached to one or more drs rules.
    * Each DrsMachine contains a reference to the underlying virtual machine
    * and info about any existing conflicts.
    **/
   internal class DrsMachine
   {
      /**
       * Construct a DrsMachine based on the VirtualMachine. A reference to drsRule
       * is stored in the list of rules where this object is attached to.
       **/
      public DrsMachine(Vmomi.VirtualMachine virtualMachine, DrsRule drsRule)
      {
         // A null machine trips the assert in debug builds only. At run time the name stays empty,
         // and GetMachineSuid and Key then throw.
         mVirtualMachine = virtualMachine;
         VpxDebug.Assert(mVirtualMachine != null);

         if (null != drsRule)
         {
            mDrsRuleArray.Add(drsRule);            
         }

         if (null != mVirtualMachine)
         {
            // Set the Suid first so it stays as the display name if the lookup below throws
            // ManagedObjectNotFound.
            mVirtualMachineName = mVirtualMachine.Suid;
            try
            {
               mVirtualMachineName = VpxClient.Common.Globals.Vmomi.InventoryData.GetObjectName(mVirtualMachine);
            }
            catch(Vmomi.Fault.ManagedObjectNotFound)
            {
            }
         }
      }

      /**
       * Get the virtual machine suid
       **/
      public string GetMachineSuid()
      {
         if (null != mVirtualMachine)
         {
            return mVirtualMachine.Suid;
         }

         throw new ApplicationException("VirtualMachine is null");
      }

      /**
       * Key used as a hashtable key
       **/
      public string Key
      {
         get
         {
            // Throws ApplicationException when no virtual machine was given, so a machine without
            // one cannot be used as a hashtable key.
            return GetMachineSuid();
         }
      }

      /**
       * Get the virtual machine
       **/
      public Vmomi.VirtualMachine GetVirtualMachine()
      {
         return mVirtualMachine;
      }

      /**
       * Returns true if this virtual machine has conflicts with other drs rule
       **/
      public bool HasConflicts()
      {
         // Rebuilds the list only after an attach, detach or rule change has marked it stale.
         UpdateConflictInfo();
         return mConflictInfos.Count > 0;
      }

      /**
       * Returns a cloned collection of conflict infos
       **/
      public ICollection GetConflictInfos()
      {
         // This is a shallow copy of whatever was last built. It is not refreshed here, so call
         // HasConflicts first for current results.
         return mConflictInfos.Clone() as ICollection;
      }

      /**
       * Update the conflict info if it has changed
       * Conflict info is created by looping through all attached rules
       * calling GetConflictInfo. Each conflict info found is added.
       **/
      private void UpdateConflictInfo()
      {
         if (mConflictInfoChanged)
         {
            // Rebuilt from scratch each time, so entries from rules removed since the last build
            // do not survive.
            mConflictInfos.Clear();           

            foreach (DrsRule drsRule1 in mDrsRuleArray)
            {
               if (!drsRule1.MarkedForDeletion && drsRule1.HasSoftConflicts)
               {                  
                  ICollection conflictingRules = drsRule1.GetConflictingRules();
                  foreach (DrsRule drsRule2 in conflictingRules)
                  {
                     /* Only consider conflicting rules that also contain this machine */
                     if (drsRule2.ContainsDrsMachine(this))
                     {
                        ConflictInfo conflictInfo = GetConflictInfo(drsRule1, drsRule2);
                        if (null != conflictInfo)
                        {
                           mConflictInfos.Add(conflictInfo);
                        }
                     }
                  }
               }
            }

            // Cleared only after the full rebuild. AttachToRule, DetachFromRule and
            // OnDrsRuleChanged set it again.
            mConflictInfoChanged = false;
         }
      }

      /**
       * Get a cloned collection of attached rules
       **/
      public ICollection GetDrsRules()
      {         
         if (null != mDrsRuleArray)
         {
            return mDrsRuleArray.Clone() as ICollection;
         }

         VpxDebug.Assert(false);
         return new ArrayList(0);
      }

      /**
       * Returns whether the machine is attached to the specified rule
       **/
      public bool CanAttachToRule(DrsRule drsRule)
      {
         return AttachedToRule(drsRule);
      }

      /**
       * Get the display name of this virtual machine
       **/
      public string GetDisplayName()
      {
         return mVirtualMachineName;
      }

      /**
       * Detach this machine from the specified rule.
       **/
      public void DetachFromRule(DrsRule drsRule)
      {
         if (mDrsRuleArray.Contains(drsRule))
         {
            // Removed from this list before the rule is told. If the rule calls back into
            // DetachFromRule, the Contains check then finds it gone and does nothing.
            mDrsRuleArray.Remove(drsRule);
            drsRule.DetachDrsMachine(this);

            mConflictInfoChanged = true;

            // The detached rule is already gone from the list, so only the remaining rules are
            // told.
            NotifyDetached(drsRule);
         }
      }

      /**
       * Notify when a rule has changed.   Potential conflict infos need to be update.  If
       * the rule is for deletion then remove it from the list of rules.
       **/
      public void OnDrsRuleChanged(DrsRule drsRule)
      {
         mConflictInfoChanged = true;
         
         if (drsRule.MarkedForDeletion)
         {
            // Only this machine's list is changed. The rule is not told and no notifications are
            // sent.
            mDrsRuleArray.Remove(drsRule);
         }
      }

      /**
       * Returns true if the machine is attached to the specified rule
       **/
      public bool AttachedToRule(DrsRule drsRule)
      {
         bool attachedToRule = false;

         if (null != mDrsRuleArray)
         {
             attachedToRule = mDrsRuleArray.Contains(drsRule);
         }

         return attachedToRule;
      }

      /**
       * Attach to the specified rule.
       **/
      public void AttachToRule(DrsRule drsRule)
      {
         // Null rules and repeat attaches are ignored, so the list holds each rule at most once.
         if (null != drsRule && !AttachedToRule(drsRule))
         {
            mDrsRuleArray.Add(drsRule);

            mConflictInfoChanged = true;

            // Runs after the add, so the new rule is in the list. The Key check keeps it from
            // being notified about itself.
            NotifyAttached(drsRule);
         }
      }

      /**
       * Notify all attached rules that a machine has been attached.
       * This is used by VM affinity and anti-affinity rules to update
       * the list of conflicts.       
       **/
      private void NotifyAttached(DrsRule drsRule)
      {
         foreach (DrsRule attachedRule in mDrsRuleArray)
         {
            // Rules are matched by Key, not by reference.
            if (attachedRule.Key != drsRule.Key)
            {
               attachedRule.OnMachineAttached(drsRule, this);               
            }
         }
      }

      /**
       * Notify all attached rules that a machine has been detached.     
       * This is used by VM affinity and anti-affinity rules to update
       * the list of conflicts.
       **/
      private void NotifyDetached(DrsRule drsRule)
      {
         foreach (DrsRule attachedRule in mDrsRuleArray)
         {
            if (attachedRule.Key != drsRule.Key)
            {
               attachedRule.OnMachineDetached(drsRule, this);               
            }
         }
      }

      /**
       * Given 2 drsRules containing this machine return a valid ConflictInfo (or null)
       * if there is no conflict.
       **/
      private ConflictInfo GetConflictInfo(DrsRule rule1, DrsRule rule2)
      {
         // A rule never conflicts with itself, even through a different object with the same Key.
         if (rule1.Key == rule2.Key)
         {
            return null;
         }

         if (!rule1.GetAffinity())
         {
            if (rule2.GetAffinity())
            {
               // The anti-affinity rule always goes first, because GetAntiAffinityConflict tests
               // its machines against the affinity rule.
               return GetAntiAffinityConflict(rule1, rule2);
            }

            /* No conflict if both rules are anti affinity */
            return null;
         }
         else if (rule1.GetAffinity())
         {
            if (rule2.GetAffinity())
            {
               return GetAffinityConflict(rule1, rule2);
            }
            else
            {
               // Arguments are swapped so the anti-affinity rule is again first.
               return GetAntiAffinityConflict(rule2, rule1);                              
            }
         }

         VpxDebug.Assert(false);
         return null;
      }

      /**
       * Get The conflict info between 2 affinity rules.
       **/
      private ConflictInfo GetAffinityConflict(DrsRule rule1, DrsRule rule2)
      {
         VpxDebug.Assert(rule1.ContainsDrsMachine(this));
         VpxDebug.Assert(rule2.ContainsDrsMachine(this));
                     
         // Any two distinct affinity rules that share this machine count as a conflict. The second
         // machine is left null.
         return new ConflictInfo(rule1, rule2, this, null);
      }

      /**
       * Get The conflict info between an affinity and anti-affinity rule.
       **/
      private ConflictInfo GetAntiAffinityConflict(DrsRule rule1, DrsRule rule2)
      {
         ICollection drsMachineArray = rule1.GetAttachedMachines();
         // Example: anti-affinity {A,B} with affinity {A,B,C} conflicts, because both must run
         // together yet apart. Affinity {A,C} does not conflict, because B is outside it.
         bool machinesConflict = true;
         foreach (DrsMachine drsMachine in drsMachineArray)
         {
            /*
             * Every machine in rule1 must also be contained
             * in rule2 for a conflict to exist.
            */
            if (!rule2.ContainsDrsMachine(drsMachine))
            {
               machinesConflict = false;
            }
         }

         if (!machinesConflict)
         {
            return null;
         }
         
         // The second machine is left null here. ConflictInfo fills it in when describing from the
         // anti-affinity side.
         return new ConflictInfo(rule1, rule2, this, null);
      }

      /* virtual machine hosting guest os */
      private Vmomi.VirtualMachine mVirtualMachine;

      /* virtual machine name */
      private String mVirtualMachineName = String.Empty;

      /* non null list of attached rules */
      private ArrayList mDrsRuleArray = new ArrayList(1);

      /* set to true if a change that requires conflicts to be updated has occurred */
      private bool mConflictInfoChanged = true;

      /* list of detected conflict infos */      
      ArrayList mConflictInfos = new ArrayList();
   };
}
