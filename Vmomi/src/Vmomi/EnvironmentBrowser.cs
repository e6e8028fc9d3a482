/*
 * Exposes a remote environment browser's queries: its datastore browser, the config option
 * descriptors, a single config option and a config target. Each query is an InvokeMethod call
 * named after the method. Each has a blocking overload that casts the returned object and an
 * [Async] overload that passes a MethodInvocationReturnHandler first and returns the
 * MethodInvocation. All of them carry the System.View privilege.
 */
using System;
using Vmomi.Host;
using Vmomi.Vm;
using VirtualInfrastructure;
namespace Vmomi {
   public class EnvironmentBrowser : ManagedObject {
      /// <summary>
      /// PropertyAccessor ties this getter to datastoreBrowser, and Optional marks the result as
      /// possibly absent; a null return passes the cast unchanged.
      /// </summary>
      [Optional()]
      [PropertyAccessor("datastoreBrowser")]
      [RequiresPrivilege("System.View")]
      public DatastoreBrowser GetDatastoreBrowser(
      ) {
         object[] methodArgs;
         object retVal;
         // The call needs no arguments, but an empty array is still built so that InvokeMethod
         // always receives an array.
         methodArgs = new Object[] {
         };
         retVal = InvokeMethod("GetDatastoreBrowser", methodArgs);
         return (DatastoreBrowser)retVal;
      }

      [Optional()]
      [RequiresPrivilege("System.View")]
      [Async()]
      [PropertyAccessor("datastoreBrowser")]
      public MethodInvocation GetDatastoreBrowser(
      MethodInvocationReturnHandler h) {
         object[] methodArgs;
         methodArgs = new Object[] {
         };
         return InvokeMethod(h, "GetDatastoreBrowser", methodArgs);
      }


      [RequiresPrivilege("System.View")]
      public ConfigOptionDescriptorArray QueryConfigOptionDescriptor(
      ) {
         object[] methodArgs;
         object retVal;
         methodArgs = new Object[] {
         };
         retVal = InvokeMethod("QueryConfigOptionDescriptor", methodArgs);
         return (ConfigOptionDescriptorArray)retVal;
      }

      [Async()]
      [RequiresPrivilege("System.View")]
      public MethodInvocation QueryConfigOptionDescriptor(
      MethodInvocationReturnHandler h) {
         object[] methodArgs;
         methodArgs = new Object[] {
         };
         return InvokeMethod(h, "QueryConfigOptionDescriptor", methodArgs);
      }


      [RequiresPrivilege("System.View")]
      public ConfigOption QueryConfigOption(
       [Optional()] string key,
       [Optional()] HostSystem host) {
         object[] methodArgs;
         object retVal;
         // key and host are both optional, yet both slots are always filled, so a call with
         // neither sends a two-element array of nulls.
         methodArgs = new Object[] {
         key,
         host};
         retVal = InvokeMethod("QueryConfigOption", methodArgs);
         return (ConfigOption)retVal;
      }

      [Async()]
      [RequiresPrivilege("System.View")]
      public MethodInvocation QueryConfigOption(
       [Optional()] string key,
       [Optional()] HostSystem host,
       MethodInvocationReturnHandler h) {
         object[] methodArgs;
         methodArgs = new Object[] {
         key,
         host};
         return InvokeMethod(h, "QueryConfigOption", methodArgs);
      }


      [RequiresPrivilege("System.View")]
      public ConfigTarget QueryConfigTarget(
       [Optional()] HostSystem host) {
         object[] methodArgs;
         object retVal;
         methodArgs = new Object[] {
         host};
         retVal = InvokeMethod("QueryConfigTarget", methodArgs);
         return (ConfigTarget)retVal;
      }

      [RequiresPrivilege("System.View")]
      [Async()]
      public MethodInvocation QueryConfigTarget(
       [Optional()] HostSystem host,
       MethodInvocationReturnHandler h) {
         object[] methodArgs;
         methodArgs = new Object[] {
         host};
         return InvokeMethod(h, "QueryConfigTarget", methodArgs);
      }

      /// <summary>
      /// Because the constructor is internal, instances cannot be created with new outside this
      /// assembly.
      /// </summary>
      internal EnvironmentBrowser() { }
   }
   /// <summary>
   /// Typed wrapper over ArrayObject for EnvironmentBrowser references; its indexer casts each
   /// element back on read.
   /// </summary>
   public class EnvironmentBrowserArray : ArrayObject {
      public new EnvironmentBrowser this [int index] {
         get {
                return (EnvironmentBrowser)GetElement(index);
         }
      }

      public void Append(EnvironmentBrowser item) {
         base.Append(item);
      }

      public void Remove(EnvironmentBrowser item) {
         base.Remove(item);
      }
   }
}
