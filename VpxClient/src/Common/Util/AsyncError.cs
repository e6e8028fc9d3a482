/*
 * Reports failures from asynchronous server calls and from property-filter creation. Handler and
 * SilentHandler follow the same path. Each returns early when there is no error, then looks up the
 * call's target in the inventory and builds a localized caption naming that entity through
 * ErrorCaption. Handler then shows a dialog and SilentHandler only writes a trace.
 * OnUpdatesMgrError closes Globals.TheApp when the property collector itself reports NoPermission.
 */
using System;
using Vmomi;
using Vmomi.Fault;
using VirtualInfrastructure;
using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient.Common.Util
{
   public class AsyncError
   {
      /// <summary>
      /// Completion callback for an invocation; when the target has no inventory node, the error is
      /// shown without a caption.
      /// </summary>
      public static void Handler( MethodInvocation method )
      {
         if (null == method.Error)
            return;

         InventoryData.InventoryTreeNode inv = Globals.Vmomi.InventoryData.GetNodeFromObject(method.Target);
         if (null != inv)   
         {
            string entityName = inv.Name;
            string caption = ErrorCaption(entityName, method);
            // Only a PowerOn call failing with NotEnoughLicenses gets the fixed message; every
            // other error shows its own exception.
            if ((method.Error is NotEnoughLicenses) &&
                (method.MetaData.Name == "PowerOn"))
            {
               //Special handling for NotEnoughLicenses on Power-On of a VM
               //Since we can't identify the actual licenses that are inadequate
               //we return a user error that says that the operation can't be 
               //completed because you don't have enough licenses, please get
               //some more licenses for this VC.
               string license = Resource.GetString("Error.VirtualMachine.PowerOnNotEnoughLicenses");
               Dialogs.ShowError(license, caption);
            }
            else
            {
              Dialogs.ShowException(method.Error, caption);
            }
         }
         else
         {
            Dialogs.ShowException(method.Error);
         }
 
      }

      /// <summary>
      /// Ready-made completion delegate for filter creation: a ManagedObjectNotFound error is
      /// dropped silently and any other error is shown.
      /// </summary>
      public static OnCreateFilterComplete FilterCreationHandler = new OnCreateFilterComplete(OnFilterCreated);
      private static void OnFilterCreated( global::Vmomi.Core.PropertyCollector.FilterSpec spec,
                                           global::Vmomi.Core.PropertyCollector.Filter filter,
                                           Exception error )
      {
         if (error != null)
         {
            if (!((error is Vmomi.Fault.ManagedObjectNotFound)))
            {
                Dialogs.ShowException(error);
            }
         }
      }
      /// <summary>
      /// Uses the same lookup and caption as Handler, but the error goes only to the trace log, so
      /// the user sees nothing.
      /// </summary>
      public static void SilentHandler( MethodInvocation method )
      {
         if (null == method.Error)
            return;

         InventoryData.InventoryTreeNode inv = Globals.Vmomi.InventoryData.GetNodeFromObject(method.Target);
         if (null != inv)   
         {
            string entityName = inv.Name;
            string caption = ErrorCaption(entityName, method);
            VirtualInfrastructure.Utils.Log.Trace( method.Error, caption );
         }
         else
         {
            VirtualInfrastructure.Utils.Log.Trace( method.Error );
         }
      }

      /// <summary>
      /// The key joins the target's runtime type name and the method name; for example, PowerOn on
      /// a VirtualMachine looks up "Error.VirtualMachine.PowerOn". A result wrapped in "XXX" is
      /// treated as not found and the generic "AsyncError" text is used instead, then {0} is filled
      /// with the entity name.
      /// </summary>
      private static string ErrorCaption( string entityName, MethodInvocation method )
      {
         string captSrchStr = string.Format( "Error.{0}.{1}",
            method.Target.GetType().Name,
            method.MetaData.Name );
         string errCapt = Resource.GetString(captSrchStr);
         if (errCapt.StartsWith("XXX") && errCapt.EndsWith("XXX"))
         {
            errCapt = Resource.GetString("AsyncError");
         }
         return string.Format( errCapt, entityName );
      }

      /// <summary>
      /// A NoPermission fault whose object is the PropertyCollector is reported and then the
      /// application is closed; every other error is only shown.
      /// </summary>
      public static void OnUpdatesMgrError( Exception e )
      {
         if( e is Vmomi.Fault.NoPermission &&
             ((Vmomi.Fault.NoPermission)e).Object is Vmomi.Core.PropertyCollector )
         {
            Dialogs.ShowError( Resource.GetString("Common.Util.AsyncErrorNoPrivsLeft"),
                               Resource.GetString("Common.Util.AsyncErrorTerminateSession") );
            Globals.TheApp.Close();       
         }
         else
            Dialogs.ShowException( e );         
      }
   }


}
