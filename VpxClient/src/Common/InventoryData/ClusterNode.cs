/*
 * Holds a cluster's DRS and DAS configuration and its host count as an inventory tree node, and
 * finds the cluster's root resource pool among its child nodes. Only the NumHosts setter raises
 * the node's change event; the two configuration setters just store the value.
 */
using Core = Vmomi.Core;
using PC = Vmomi.Core.PropertyCollector;
using VmomiSupport;
using VirtualInfrastructure;

namespace VpxClient.Common.InventoryData
{
   public class ClusterNode : InventoryTreeNode
   {
      private Vmomi.Cluster.DrsConfigInfo mDrsConfig;
      private Vmomi.Cluster.DasConfigInfo mDasConfig;

      private int mNumHosts = 0;

      public Vmomi.Cluster.DrsConfigInfo DrsConfig
      {
         set
         {
            mDrsConfig = value;
         }

         get
         {
            return mDrsConfig;
         }
      }

      public Vmomi.Cluster.DasConfigInfo DasConfig
      {
         set
         {
            mDasConfig = value;
         }

         get
         {
            return mDasConfig;
         }
      }

      public int NumHosts
      {
         set
         {
            mNumHosts = value;
            // Raised after the new count is stored, so listeners that read NumHosts see the
            // updated value.
            FireChangeEvent();
         }

         get
         {
            return mNumHosts;
         }
      }

      /// <summary>
      /// Scans childNodes in order and returns the first ResourcePoolNode found, or null when the
      /// cluster has no resource pool child.
      /// </summary>
      public ResourcePoolNode GetRootResourcePool()
      {
         foreach (InventoryTreeNode child in childNodes)
         {
            if (child is ResourcePoolNode)
            {
               return child as ResourcePoolNode;
            }
         }
         return null;
      }
   }
}
