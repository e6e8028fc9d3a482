/*
 * Holds four optional references to service-side managers, each read-only, plus a typed array for
 * several such records. Each property returns a protected field that starts as null, so a
 * reference that was never filled in reads back as null. The FilteredAs names link each property
 * to its lower-camel-case wire name.
 */
using VirtualInfrastructure;
using Vmomi;
using Vmomi.Host;

namespace Vmomi
{
   public class InternalServiceInstanceContent :
      DynamicData
   {
      public InternalServiceInstanceContent()
      {
      }
      /// <summary>
      /// Hides the base NewInstance and casts what New returns for this exact type, so callers get
      /// the derived type without casting it themselves.
      /// </summary>
      new static public InternalServiceInstanceContent NewInstance()
      {
         return (InternalServiceInstanceContent) New(typeof(InternalServiceInstanceContent));
      }

      [Optional]
      [FilteredAs("agentManager")]
      public AgentManager AgentManager
      {
         get
         {
            return mAgentManager;
         }
      }
      protected AgentManager mAgentManager = null;

      [Optional]
      [FilteredAs("llProvisioningManager")]
      public Vmomi.Host.LowLevelProvisioningManager LlProvisioningManager
      {
         get
         {
            return mLlProvisioningManager;
         }
      }
      protected Vmomi.Host.LowLevelProvisioningManager mLlProvisioningManager = null;

      [Optional]
      [FilteredAs("diskManager")]
      public Vmomi.Host.DiskManager DiskManager
      {
         get
         {
            return mDiskManager;
         }
      }
      protected Vmomi.Host.DiskManager mDiskManager = null;

      [Optional]
      [FilteredAs("nfcService")]
      public NfcService NfcService
      {
         get
         {
            return mNfcService;
         }
      }
      protected NfcService mNfcService = null;
   }
   public class InternalServiceInstanceContentArray :
      ArrayObject
   {
      new public InternalServiceInstanceContent this[int index]
      {
         get
         {
            return (InternalServiceInstanceContent)GetElement(index);
         }
      }
      public void Append(InternalServiceInstanceContent item)
      {
         // The cast to object makes the call resolve to the inherited object overload; without it,
         // this method would call itself endlessly.
         Append((object)item);
      }
      public void Remove(InternalServiceInstanceContent item)
      {
         Remove((object)item);
      }
   }
}
