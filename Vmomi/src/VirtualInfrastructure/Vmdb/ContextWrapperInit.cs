using System;

namespace VirtualInfrastructure.Vmdb
{
   internal partial class ContextWrapper
   {
      /// <summary>
      /// Opens the database whose callbacks the poll delivers, and the long-lived context whose
      /// Callback reports the connection's lastError and deletion.
      /// </summary>
      public ContextWrapper(VMDBCOMLib.VmappPoll poll)
      {
         mPoll = poll;
         vmdb = new VMDBCOMLib.VmdbDatabaseClass();
         mCtx = vmdb.CreateContext();
         mCtx.Callback += new VMDBCOMLib._IVmdbContextEvents_CallbackEventHandler(Callback);
      }
   }
}
