/*
 * Client-side wrapper for listing templates and acting on them by id. GetLegacyTemplates returns a
 * LegacyTemplateArray. UpgradeTemplate and RemoveTemplateFromInventory each take an int
 * templateId, the same type as LegacyTemplate.Id, and return a Vmomi.Task. Every method packs its
 * arguments in parameter order and calls the inherited InvokeMethod, and the handler overloads
 * return the MethodInvocation uncast.
 */
using System;
using VirtualInfrastructure;

namespace Vpx {

   public class LegacyTemplateManager : ManagedObject {
      public LegacyTemplateArray GetLegacyTemplates() {
         Object[] _args_ = new Object[] {
         };
         Object _result_ = InvokeMethod("GetLegacyTemplates", _args_);
         return (LegacyTemplateArray) _result_;
      }
      [Async]
      public MethodInvocation GetLegacyTemplates(MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
         };
         return InvokeMethod(h,"GetLegacyTemplates", _args_);
      }
      public Vmomi.Task UpgradeTemplate(int templateId, Vmomi.Folder folder, Vmomi.HostSystem host, Vmomi.Datastore datastore) {
         // The arguments go in parameter order: id, folder, host, datastore. A null folder, host
         // or datastore is placed in the array unchanged.
         Object[] _args_ = new Object[] {
            templateId,
            folder,
            host,
            datastore,
         };
         Object _result_ = InvokeMethod("UpgradeTemplate", _args_);
         // A null result comes back as null; a result of another type throws InvalidCastException.
         return (Vmomi.Task) _result_;
      }
      [Async]
      public MethodInvocation UpgradeTemplate(int templateId, Vmomi.Folder folder, Vmomi.HostSystem host, Vmomi.Datastore datastore, MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
            templateId,
            folder,
            host,
            datastore,
         };
         return InvokeMethod(h,"UpgradeTemplate", _args_);
      }
      public Vmomi.Task RemoveTemplateFromInventory(int templateId) {
         Object[] _args_ = new Object[] {
            templateId,
         };
         Object _result_ = InvokeMethod("RemoveTemplateFromInventory", _args_);
         return (Vmomi.Task) _result_;
      }
      [Async]
      public MethodInvocation RemoveTemplateFromInventory(int templateId, MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
            templateId,
         };
         return InvokeMethod(h,"RemoveTemplateFromInventory", _args_);
      }

      /// <summary>
      /// The constructor is internal, so only code in this assembly can create one with new.
      /// </summary>
      internal LegacyTemplateManager() {}
   }

   public class LegacyTemplateManagerArray : ArrayObject {
      new public LegacyTemplateManager this[int index] {
         get {return (LegacyTemplateManager) GetElement(index);}
      }
      public void Append(LegacyTemplateManager item) {
         base.Append(item);
      }
      public void Remove(LegacyTemplateManager item) {
         base.Remove(item);
      }
   }

}
