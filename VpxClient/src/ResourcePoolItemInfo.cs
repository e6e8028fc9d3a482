/*
 * Extends ItemInfo with a resource pool's configuration spec and runtime info, kept as plain
 * get/set properties with no validation.
 */
using EvteTo.CustomControls;

namespace VpxClient
{
   public class ResourcePoolItemInfo : ItemInfo
   {
      /// <summary>
      /// Both backing fields start null, so readers must handle an unassigned spec or runtime info.
      /// </summary>
      private Vmomi.ResourceConfigSpec mResourceConfigSpec = null;
      public Vmomi.ResourceConfigSpec ResourceConfigSpec
      {
         get { return mResourceConfigSpec; }
         set { mResourceConfigSpec = value; }
      }

      private Vmomi.ResourcePool.RuntimeInfo mRuntimeInfo = null;
      public Vmomi.ResourcePool.RuntimeInfo RuntimeInfo
      {
         get { return mRuntimeInfo; }
         set { mRuntimeInfo = value; }
      }
   }
}
