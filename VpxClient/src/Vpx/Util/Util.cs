using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Threading;

namespace Vpx.Util
{
    //
    // Command objects are used to invoke the vpxd command framework.
    // The vpxd command framework abstracts a lot of details
    // taking the client from having to do direct modifications of the vmdb.
    // Some comments:
    //
    // Command objects should be used in a "synchronous" manner.
    //
    // It is also expected that command objects be allocated per operations and 
    // not be re-used.  So, the User of Command should discard it once Execute
    // has been called.
    //
    // Command-specific helper methods should reside 
    // in command-aware objects (eg ft.SetFaultTolerance(..)) and not
    // in the Command class
    // to decouple various control paths & to make 
    // DG/IDC/VDC refactoring easier.
    //
    public class Command
    {
        public event CommandExecuteHandler CommandExecuted;

        private static String TIMEOUT_PATH = "/vpx/global/conf/paramByName/#client.timeout.normal/value/";
        private static String LONG_TIMEOUT_PATH = "/vpx/global/conf/paramByName/#client.timeout.long/value/";
        public static int DEFAULT_TIMEOUT = 30 * 1000;
        /// <summary>
        /// Four times the normal timeout: 120000 ms.
        /// </summary>
        public static int DEFAULT_LONG_TIMEOUT = 30 * 1000 * 4;
        static private bool firstTimeoutTrick = true;

        public int CMD_TIMEOUT
        {
          get {
            // The flag is static, so only the very first read in the process skips the database
            // and returns DEFAULT_TIMEOUT; every later read, by any Command, queries the database.
            if( firstTimeoutTrick ) {
               firstTimeoutTrick = false;
               return DEFAULT_TIMEOUT;
            }
            try {
             // The stored value is in seconds, so 30 becomes 30000 ms. A failed read or conversion
             // falls back to DEFAULT_TIMEOUT.
             return Convert.ToInt32(mCtx.get_Value( TIMEOUT_PATH )) * 1000;
            } catch (Exception e) {
             return DEFAULT_TIMEOUT;
            }
          }
        }

        public int CMD_LONG_TIMEOUT
        {
          get {
            try {
             return Convert.ToInt32(mCtx.get_Value( LONG_TIMEOUT_PATH )) * 1000;
            } catch (Exception e) {
             return DEFAULT_LONG_TIMEOUT;
            }
          }
        }

        private VMDBCOMLib.VmdbContext mCtx = null;
        private ArrayList mParamNames = new ArrayList(64);
        private ArrayList mParamValues = new ArrayList(64);
        private int mNumParams = 0;
        private string mPath, mOutPath, mCmdPath, mParamPath, mOp, mStatusPath;
        private bool mDoUnset = true, mAlwaysUnset = true;
        private VMDBCOMLib._IVmdbContextEvents_CallbackEventHandler m_eventHandler = null;

        private int mTimeoutMs = 0;
        private bool mAsync = false;
        private bool mFired = false;

        // Expected to be used only internally by easy Task manipulation
        // helper methods.
        //
        public Command(VMDBCOMLib.VmdbContext ctx)
        {
            mCtx = ctx;
            // The timeout is read once, here. Later changes to the database value do not affect
            // this command; only SetLongRunning replaces it.
            mTimeoutMs = CMD_TIMEOUT;
        }

        public Command(VMDBCOMLib.VmdbContext ctx, string path)
        {
            mCtx = ctx;
            mTimeoutMs = CMD_TIMEOUT;
            // CalcCommandEntityPath may already add an "entity" parameter, so a command can hold a
            // parameter before the caller adds any.
            mPath = CalcCommandEntityPath( path );
        }

        public Command(VMDBCOMLib.VmdbContext ctx, string path, string op)
        {
            mCtx = ctx;
            mTimeoutMs = CMD_TIMEOUT;
            mPath = CalcCommandEntityPath( path );
            mOp = op;
        }

        public VMDBCOMLib.VmdbContext Ctx
        {
            get
            {
                return mCtx;
            }
        }

        public string Path
        {
            get
            {
                return mPath;
            }
            set
            {
                mPath = value;
            }
        }

        public string StatusPath
        {
            get
            {
                return mStatusPath;
            }
            set
            {
                mStatusPath = value;
            }
        }

        public string ResultPath
        {
            get
            {
                return mOutPath;
            }
            set
            {
                mOutPath = value;
            }
        }

        // This assumes that the caller will enforce
        // the argument path as of form foo/bar/
        // 
        public string ParameterPath
        {
            get
            {
                return mParamPath;
            }
        }

        public string Op
        {
            get
            {
                return mOp;
            }
            set
            {
                mOp = value;
            }
        }
        
        public void AddParameter(String paramName, String paramValue)
        {
            mParamNames.Add(paramName);
            mParamValues.Add(paramValue);
            // mNumParams must always equal the count of both lists, because ExecuteHelper iterates
            // by mNumParams.
            ++mNumParams;

            Trace.Assert( mNumParams == mParamNames.Count );
            Trace.Assert( mNumParams == mParamValues.Count );
        }

        // gets the parameter value.
        // This is a utility method that easily finds the value of the input
        // parameter. This is very useful when there are several layers client
        // code calling into another client.
        public String GetParameter( String paramName )
        {
            // Returns the first match only, so a later duplicate name is never found. A missing
            // name yields "", the same as a parameter whose value is empty.
            for( int i = 0; i < mParamNames.Count; ++i ) {
               if( (string) mParamNames[i] == paramName ) {
                  return (string) mParamValues[i];
               }
            }
            return "";
        }
        
        /*
         * The declaration path is the path of type /vpx/api/task/decl
         * ArgPath refers to the path of the argument for which the value should be
         * replaced. The name that is generalized through # is used.
         */
        public void AddTaskArgument( String decl , String argPath, String paramValue )
        {
           String path = decl + "/arg/#/";
           path = mCtx.get_NextSibling( path );
           while( path != "" ) {
              String name = (string) mCtx.get_Value( path + "path" );
              if( name == argPath ) {
                  //
                  // Note that for VI4, the task input
                  // parameters are "taskname/arg/<param>/" instead
                  // of "taskname/arg/#/"
                  //
                  // So, we need to look for the offset of "arg/#" string
                  // and replace "#" with <param> string instead
                  //
                     string paramPath = "task" + 
                                        path.Substring( path.IndexOf( "/arg/#" ) ) + 
                                        "value/";
                     // The sibling path from "/arg/#" onward is kept and prefixed with "task", so
                     // "decl/arg/#2/" becomes "task/arg/#2/value/". The name is relative to the
                     // command's in/ node.
                     AddParameter( paramPath, paramValue );
                     return;
              }
              path = mCtx.get_NextSibling( path );
           }
           // Reached only when no argument's "path" equals argPath; no parameter is added in that
           // case.
           Trace.Fail("Could not find the task parameter");
        }

        public String getResult(String resultName)
        {
            return (string) mCtx.get_Value( mOutPath + resultName );
        }

        public int getIntResult(String resultName)
        {
            // Throws if the result is absent or is not an integer string.
            return System.Int32.Parse((string) mCtx.get_Value( mOutPath + resultName ));
        }
        // This method configures Command so that it won't delete
        // the internal schema after command Execution. This is useful
        // if the caller expects to use the returned result.
        // Care should be exercised to delete the command state
        // the client is finished using the result.
        public void SetNeedResult()
        {
            // With mDoUnset false, the finally block in ExecuteHelper leaves the command array in
            // place. The caller must unset it later, for example through Finish.
            mDoUnset = false;
        }

        public void SetLongRunning()
        {
            mTimeoutMs = CMD_LONG_TIMEOUT;
        }

        public string CmdPath {
           get {
              return mCmdPath;
           }
        }

        //
        // The following are internal stuff - needs to be public currently since
        // RenameCommand uses them. Also, the Execute variants are marked public
        // for this reason.
        //
        // The clients should only use Execute and ignore ExecuteHelper.
        // Clients should not care for the return value of Execute either.
        // The return value of execute is the absolute path of the command in the
        // vivi.
        // It is the caller's responsibility to discard the returned command.
        //
        public bool AlwaysUnset
        {
           get
           { 
              return mAlwaysUnset; 
           }
           set
           {
              mAlwaysUnset = value;
           }
        }

        public void Finish()
        {
            // An async Finish clears mCtx, so any further call returns here instead of touching a
            // released context.
            if( mAsync && (mCtx == null) ) {
               return;
            }
            if( mAlwaysUnset ) {
                      // This unsets the whole command array, results included, so results must be
                      // read before this call.
                      mCtx.LocalArrayUnset( mCmdPath, true );
            }
            if( mAsync ) {
                mCtx.Callback -= m_eventHandler;
                mCtx.UnregisterCallback( mStatusPath, 0 );
                // The COM context is released and the reference cleared, so this Command cannot be
                // used afterwards.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(mCtx);
                mCtx = null;
            }
        }

        //Synchronous. Call and wait for execution to complete. Return error msg, if any.
        public string ExecuteAndGetResult()
        {
            // The command array has to survive Execute so that GetErrMsg can read its status.
            // Finish removes it afterwards when AlwaysUnset is set.
            SetNeedResult();
            String err = "";
            try {
                // cause synchronous execution
                Execute();
            }catch (System.Exception e) {
                err = e.Message;
            }
            // A thrown exception already carries the error text; the database status is read only
            // after a clean run.
            if (err == "") {
                // gather the result
                  err = GetErrMsg();;
            }
            Finish();
            return err;
        } // ExecuteAndGetResult


        // get the error message from DB
        private string GetErrMsg(){
            // mStatusPath is absolute, so this read does not depend on CurrentPath.
            string res = (string) mCtx.get_Value( mStatusPath );
            if (res == "done") {
                return "";
            } else if (res == "error") {
                return (string) mCtx.get_Value( mStatusPath + "error/errMsg");
            } else {
                return "Invalid status of command " + res;
            }
        } //GetErrMsg

        public String Execute()
        {
           ExecuteHelper();
           return mStatusPath;
        }

        // Asynchronous. Returns once the command is written; CommandExecuted is raised from the
        // status callback when the command is done or has failed.
        public void ExecuteAsync()
        {
            mAsync = true;
            m_eventHandler = new VMDBCOMLib._IVmdbContextEvents_CallbackEventHandler( OnVmdbContext );
            mCtx.Callback += m_eventHandler;
            ExecuteHelper();
        }

        public void ExecuteHelper()
        {
            // The caller's CurrentPath is changed below and restored in the finally block.
            string oldPath = mCtx.CurrentPath;
            Log.Trace("Executing " + mOp + (mAsync ? " Async..." : "..."), "command");
            try
            {
                // "##" requests a new array index. The result is made absolute so the derived
                // paths stay valid while CurrentPath moves.
                mCmdPath = mCtx.get_NewArrayIndex( mPath + "cmd/##/" );
                mCmdPath = mCtx.get_AbsPath(mCmdPath);
                
                mOutPath = mCmdPath + "op/" + mOp + "/out/";                
                mParamPath = mCmdPath + "op/" + mOp + "/in/";                
                mStatusPath = mCmdPath + "status/";

                // The op and all parameters are written in one transaction, so the server never
                // sees a partially written command.
                mCtx.BeginTransaction();

                mCtx.CurrentPath = mCmdPath;

                mCtx.set_Value( "op", mOp );

                if (mNumParams > 0)
                {
                    // Parameter names are relative to the op's in/ node.
                    mCtx.CurrentPath = "op/" + mOp + "/in/";
                    for (int i = 0; i < mNumParams; i++)
                    {
                        string path = (string)mParamNames[i];
                        string value = (string)mParamValues[i];
                        mCtx.set_Value( path, value );
                    }
                }

                if( mAsync ) {
                    // The callback is registered before the commit, so a command that completes
                    // quickly still raises a notification.
                    mCtx.RegisterCallback( mStatusPath, (int)(VMDBCOMLib.VmdbChangeTypeConstants.vmdbValueChange | VMDBCOMLib.VmdbChangeTypeConstants.vmdbAllChildren) , 0 );
                }

                mCtx.EndTransaction( true );
                mCtx.CurrentPath = mCmdPath;

                if (! mAsync) {
                    Vpx.Util.Log.Trace( "waiting...","command");
                    string res = "inProgress";
                    // A change notification may come from any child of status, so the loop runs
                    // until the value leaves "inProgress". Each wait gets the full timeout, so the
                    // total wait can exceed mTimeoutMs.
                    while (res == "inProgress") {
                        if( ! mCtx.WaitForChange( "status", "", false, mTimeoutMs ) ) {
                           throw new System.Exception("Command timed out");
                        }
                        Thread.Sleep(1);
                        res = (string)mCtx.get_Value("status");
                    }
                    Vpx.Util.Log.Trace( res + "...","command");
                    if (res == "error")
                    {
                        Exception e = new Exception( (string)mCtx.get_Value("status/error/errMsg") );
                        e.Source = (string)mCtx.get_Value("status/error/errCode");
                        throw e;
                    }
                }
            }
            catch (System.Exception e)
            {
                // Rolls back only when the failure happened before EndTransaction committed.
                if( mCtx.InTransaction ) {
                    mCtx.EndTransaction( false );
                }
                String err = e.Message;

                // A permission failure is rethrown with a readable message and Source "-37". All
                // other errors propagate unchanged.
                if( err.StartsWith( "Vmdb error -37" ) ) {
                    Exception myex = new Exception("No permissions to execute command");
                    myex.Source = "-37";
                    throw myex;
                } else {
                    throw e;
                }
            }
            finally {
                // Async commands are cleaned up by Finish after completion. Unset errors are
                // swallowed so they cannot replace the exception already in flight.
                if( mDoUnset && !mAsync ) {
                    try {
                          mCtx.LocalArrayUnset( mCmdPath, true );
                    } catch( Exception ex ) {
                          // Ignore exceptions in unsetting commands
                    }
                }
                mCtx.CurrentPath = oldPath;

                if( mAsync ) {
                    Log.Trace("done.","command");
                }
            }
            return;
        }

        // Handle the event fired by the VMDB context.
        // Unfortunately, don't really get much info on what has
        // been changed. Still we can conclude that the array we
        // are waiting to "finish" has finished.
        //
        // NOTE: Once this is called, we expect that the 
        // app has nothing to do with the command anymore.

        private void OnVmdbContext(int data, VMDBCOMLib.VmdbUpdates updates )
        {
            // Callbacks that arrive after Finish find a null context and do nothing.
            if( mCtx == null ) {
               return;
            }
            string status = (string) mCtx.get_Value(this.StatusPath);
            if( (status == "done") ||
                (status == "error") ) {
              try {
                // Several status changes can reach done or error, so mFired ensures the handlers
                // run only once.
                if( mFired ) {
                    return;
                }
                mFired = true;
                if( CommandExecuted != null ) {
                    CommandExecuted( this );
                }
              } catch( Exception e ) {

                Log.Trace(e.Message,"command");

              } finally {

                // Cleanup runs even if a handler throws; the handler's exception is only logged.
                if( mDoUnset ) {
                    SetNeedResult();
                    Finish();
                }

              }
            }
        }
        //
        // calculates the actual command entity path in the
        // vivi from the mo.
        internal String CalcCommandEntityPath(String entity)
        {
            //
            // We need to use upper level VC server path if the
            // entity being managed is managed by the upper level
            // service -- so, use data in the vmdb to figure
            // out where to send the command to.
            //
            String servicePath = (string) mCtx.get_Value( entity );
            // A non-empty value stored at the entity path redirects the command to that service
            // path instead.
            if( (servicePath != null) && (servicePath.Length > 0) ) {
                entity = servicePath;
            }

            int ix = entity.IndexOf("/#");
            // Only the part up to and including "/#" is kept for matching: "/vpx/vm/#12/" becomes
            // "/vpx/vm/#".
            string explicitEntity = ix > 0 ? entity.Substring(0, ix + 2) : entity;

            switch (explicitEntity) {
                case "/vpx/authorization/" :
                     return "/vpx/api/authorization/";
                case "/vpx/domain/#" :
                     AddParameter("entity", entity);
                     return "/vpx/api/domain/"; 
                case "/vpx/event/" :
                     return "/vpx/api/event/";
                case "/vpx/global/" :
                     return "/vpx/api/global/";
                case "/vpx/group/#":
                     AddParameter("entity", entity);
                     return "/vpx/api/group/";
                case "/vpx/host/#":
                     AddParameter("entity", entity);
                     return "/vpx/api/host/";
                case "/vpx/license/":
                     return "/vpx/api/license/";
                case "/vpx/stats/":
                     return "/vpx/api/stats/";
                case "/vpx/task/":
                     return "/vpx/api/task/";
                case "/vpx/task/active":
                     return "/vpx/api/task/active/";
                case "/vpx/task/schedule/#":
                     AddParameter("entity", entity);
                     return "/vpx/api/task/schedule/";
                case "/vpx/task/trigger/#":
                     AddParameter("entity", entity);
                     return "/vpx/api/task/trigger/";
                case "/vpx/templ/#":
                     AddParameter("entity", entity);
                     return "/vpx/api/templ/";
                case "/vpx/vm/#":
                     AddParameter("entity", entity);
                     return "/vpx/api/vm/";
                case "/vpx/vmgroup/#":
                     AddParameter("entity", entity);
                     return "/vpx/api/vmgroup/";
            }
            if (entity.StartsWith("/vpx/")) {
               Trace.Fail("Unknown command entity:"+entity);
            }
            // A path outside /vpx/ is returned unchanged and used as the command root.
            return entity;
        }
    } // End Command


    public class Misc
    {
        public static String PathToType(String path)
        {
            String[] tokens = path.Split('/');
            // "/vpx/vm/#1" splits into "", "vpx", "vm", "#1" and yields "vm". With fewer than
            // three tokens the result is "".
            if (tokens.Length < 3) {
                return ""; //Invalid type
            }
            if (path.StartsWith("/")) {
                return tokens[2];
            } else {
                return tokens[1];
            }
        } // PathToType
    } // End Misc
}
