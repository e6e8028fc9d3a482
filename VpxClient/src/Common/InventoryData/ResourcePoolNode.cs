/*
 * Resource pool node that keeps counts of VMs, running VMs and child pools, firing a change event
 * on every update. Changes to its own VM count are passed up the chain of parent pools, so each
 * pool also knows how many VMs sit in its descendant pools.
 */
using System.Collections.Generic;
using VpxClient.Common.InventoryData;

namespace VpxClient.Common.InventoryData
{
   public class ResourcePoolNode : InventoryTreeNode
   {
      private int mNumVMs = 0;
      private int mNumVMsInChildRPs = 0;
      private int mNumRunningVMs = 0;
      private int mNumRPs = 0;

      /// <summary>
      /// The setter passes the difference, not the new value, to the parent: going from 3 to 5 adds
      /// 2 to the parent's NumVMsInChildRPs.
      /// </summary>
      public int NumVMs
      {
         set
         {
            int diff = value - mNumVMs;
            mNumVMs = value;

            if (ParentNode is ResourcePoolNode)
            {
               ((ResourcePoolNode)ParentNode).NumVMsInChildRPs += diff;
            }

            FireChangeEvent();
         }

         get
         {
            return mNumVMs;
         }
      }

      /// <summary>
      /// Each ancestor's setter adds the same difference to its own parent, so one change climbs to
      /// the first non-pool ancestor, firing a change event at every level.
      /// </summary>
      public int NumVMsInChildRPs
      {
         set
         {
            int diff = value - mNumVMsInChildRPs;
            mNumVMsInChildRPs = value;

            if (ParentNode is ResourcePoolNode)
            {
               ((ResourcePoolNode)ParentNode).NumVMsInChildRPs += diff;
            }

            FireChangeEvent();
         }

         get
         {
            return mNumVMsInChildRPs;
         }
      }

      public int NumRunningVMs
      {
         set
         {
            mNumRunningVMs = value;
            FireChangeEvent();
         }

         get
         {
            return mNumRunningVMs;
         }
      }

      public int NumRPs
      {
         set
         {
            mNumRPs = value;
            FireChangeEvent();
         }

         get
         {
            return mNumRPs;
         }
      }

      /// <summary>
      /// Adds one VM, plus one running VM if it is powered on, and bumps the parent's descendant
      /// count by one, which cascades upward.
      /// </summary>
      public void AddVM (VirtualMachineNode vmNode)
      {
         childNodes.Add(vmNode);
         mNumVMs++;

         if (vmNode.PowerState == Vmomi.VirtualMachine.PowerState.PoweredOn)
         {
            mNumRunningVMs++;
         }

         if (ParentNode is ResourcePoolNode)
         {
            ((ResourcePoolNode)ParentNode).NumVMsInChildRPs += 1;
         }

         FireChangeEvent();
      }

      /// <summary>
      /// Mirrors AddVM; the running count is decremented based on the VM's power state at removal
      /// time.
      /// </summary>
      public void RemoveVM (VirtualMachineNode vmNode)
      {
         childNodes.Remove(vmNode);
         mNumVMs--;

         if (vmNode.PowerState == Vmomi.VirtualMachine.PowerState.PoweredOn)
         {
            mNumRunningVMs--;
         }

         if (ParentNode is ResourcePoolNode)
         {
            ((ResourcePoolNode)ParentNode).NumVMsInChildRPs -= 1;
         }

         FireChangeEvent();
      }
   }
}
