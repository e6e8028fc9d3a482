/*
 * Fills caller-supplied lookup maps that translate the C# names of the core Vmomi types into their
 * vmodl names, and enum type names into their lists of wire values. PopulateCsToVmodlMaps only
 * writes entries, one fixed entry per type, in source order.
 */
using VirtualInfrastructure.Utils;
namespace VmomiSupport.NamemapSetters {
   class CoreTypes {
      /// <summary>
      /// Keys join nested class names with +, as .NET Type.FullName does, while values use dots;
      /// for example "Vmomi.Core.PropertyCollector+ObjectUpdate+Kind" becomes
      /// "vmodl.query.PropertyCollector.ObjectUpdate.Kind".
      /// </summary>
      public static void PopulateCsToVmodlMaps(String2String types, String2String methods, String2StringArray enums) {
         types["Vmomi.DynamicArray"] = "vmodl.DynamicArray";
         types["Vmomi.DynamicData"] = "vmodl.DynamicData";
         types["Vmomi.DynamicProperty"] = "vmodl.DynamicProperty";
         // Fault types keep their sub-namespace, moving from Vmomi.Fault to vmodl.fault.
         types["Vmomi.Fault.HostCommunication"] = "vmodl.fault.HostCommunication";
         types["Vmomi.Fault.HostNotConnected"] = "vmodl.fault.HostNotConnected";
         types["Vmomi.Fault.HostNotReachable"] = "vmodl.fault.HostNotReachable";
         types["Vmomi.Fault.InvalidArgument"] = "vmodl.fault.InvalidArgument";
         types["Vmomi.Fault.InvalidRequest"] = "vmodl.fault.InvalidRequest";
         types["Vmomi.Fault.InvalidType"] = "vmodl.fault.InvalidType";
         types["Vmomi.Fault.ManagedObjectNotFound"] = "vmodl.fault.ManagedObjectNotFound";
         types["Vmomi.Fault.MethodNotFound"] = "vmodl.fault.MethodNotFound";
         types["Vmomi.Fault.NotEnoughLicenses"] = "vmodl.fault.NotEnoughLicenses";
         types["Vmomi.Fault.NotImplemented"] = "vmodl.fault.NotImplemented";
         types["Vmomi.Fault.NotSupported"] = "vmodl.fault.NotSupported";
         types["Vmomi.Fault.RequestCanceled"] = "vmodl.fault.RequestCanceled";
         types["Vmomi.Fault.SecurityError"] = "vmodl.fault.SecurityError";
         types["Vmomi.Fault.SystemError"] = "vmodl.fault.SystemError";
         // Core types move to vmodl.query, not a namespace named core, so the value cannot be
         // derived by renaming the namespace, and every entry is written out by hand.
         types["Vmomi.Core.InvalidCollectorVersion"] = "vmodl.query.InvalidCollectorVersion";
         types["Vmomi.Core.InvalidProperty"] = "vmodl.query.InvalidProperty";
         types["Vmomi.Core.PropertyCollector"] = "vmodl.query.PropertyCollector";
         types["Vmomi.Core.PropertyCollector+FilterSpec"] = "vmodl.query.PropertyCollector.FilterSpec";
         types["Vmomi.Core.PropertyCollector+PropertySpec"] = "vmodl.query.PropertyCollector.PropertySpec";
         types["Vmomi.Core.PropertyCollector+ObjectSpec"] = "vmodl.query.PropertyCollector.ObjectSpec";
         types["Vmomi.Core.PropertyCollector+SelectionSpec"] = "vmodl.query.PropertyCollector.SelectionSpec";
         types["Vmomi.Core.PropertyCollector+TraversalSpec"] = "vmodl.query.PropertyCollector.TraversalSpec";
         types["Vmomi.Core.PropertyCollector+Filter"] = "vmodl.query.PropertyCollector.Filter";
         types["Vmomi.Core.PropertyCollector+ObjectContent"] = "vmodl.query.PropertyCollector.ObjectContent";
         types["Vmomi.Core.PropertyCollector+UpdateSet"] = "vmodl.query.PropertyCollector.UpdateSet";
         types["Vmomi.Core.PropertyCollector+FilterUpdate"] = "vmodl.query.PropertyCollector.FilterUpdate";
         types["Vmomi.Core.PropertyCollector+ObjectUpdate"] = "vmodl.query.PropertyCollector.ObjectUpdate";
         types["Vmomi.Core.PropertyCollector+ObjectUpdate+Kind"] = "vmodl.query.PropertyCollector.ObjectUpdate.Kind";
         // Enum entries reuse the enum's type key and list its values as wire strings; Kind has
         // three of them and Op below has four.
         enums["Vmomi.Core.PropertyCollector+ObjectUpdate+Kind"] = new string[] {"modify", "enter", "leave"};
         types["Vmomi.Core.PropertyCollector+Change"] = "vmodl.query.PropertyCollector.Change";
         types["Vmomi.Core.PropertyCollector+Change+Op"] = "vmodl.query.PropertyCollector.Change.Op";
         enums["Vmomi.Core.PropertyCollector+Change+Op"] = new string[] {"add", "remove", "assign", "indirectRemove"};
         types["Vmomi.Core.PropertyCollector+MissingProperty"] = "vmodl.query.PropertyCollector.MissingProperty";
         types["Vmomi.Core.PropertyCollector+MissingObject"] = "vmodl.query.PropertyCollector.MissingObject";
      }
   }
}
