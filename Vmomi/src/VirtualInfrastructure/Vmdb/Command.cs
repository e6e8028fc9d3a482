/*
 * Builds a server command in a vmdb context and runs it, either waiting for it or through a status
 * callback. Callers add input values through the NamedStringPipe methods, which join a dotted name
 * prefix to each key and queue it as a parameter. ExecuteHelper then allocates a new command
 * entry, writes the op and all queued parameters in one transaction, and polls the status node
 * until it leaves "inProgress" (sync) or registers a callback on it (async). Outputs can only be
 * read while the entry still exists. SetNeedResult keeps the entry, and Finish must then remove it
 * and any callback, or the finalizer will call it.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Collections;
using System.Runtime.InteropServices;
using VMDBCOMLib;
using VirtualInfrastructure.Utils;

using VirtualInfrastructure.Events;
using static VirtualInfrastructure.ServerConnection;
using System.Runtime.CompilerServices;

namespace VirtualInfrastructure.Vmdb
{
	////////////////////////////////////////////////////////////////////////////
	class Command: NamedStringPipe
	{
		//
		// The server path and operation name used for "vmomi" commands
		//
		private static string		VmomiCmdPath			= "/vpx/api/vmomi/";
		/// <summary>
		/// The operation name; ExecuteHelper writes it as "op" and builds the "op/invoke/in/" and
		/// "op/invoke/out/" paths from it.
		/// </summary>
		private static string		VmomiCommandName		= "invoke";

		//
		// If mCommandExecuted is set, it is called when the command finishes or if an error occurs.
		//
		private event CommandExecuteHandler mCommandExecuted;
		/// <summary>
		/// Raised from OnCommandComplete only when the status is "error" and a transport is set;
		/// mOutPath is first moved to the error data so GetOutput reads error fields.
		/// </summary>
		public event CommandExecuteHandler			OnError;

		//
		// This is my VmdbContext object
		//
		private VmdbContext mCtx							= null;

		//
		// These two lists work together. The names of
		// the parameters to my call are in the mParamNames list,
		// and the values are in mParamValues
		//
		private ArrayList mParamNames						= new ArrayList (64);
		private ArrayList mParamValues						= new ArrayList (64);
		/// <summary>
		/// Mirrors the length of both lists; AddParameter asserts all three stay equal, and
		/// ExecuteHelper loops up to this count.
		/// </summary>
		private int mNumParams								= 0;

		/// <summary>
		/// While true, a sync run unsets the command entry in its finally block, so nothing can be
		/// read afterward; SetNeedResult clears it, and the path and result getters assert it is
		/// cleared unless the command is async.
		/// </summary>
		private bool mDoUnset								= true;
		/// <summary>
		/// Finish removes the command entry only while this is true.
		/// </summary>
		private bool mAlwaysUnset							= true;
		/// <summary>
		/// Set only by ExecuteAsync and cleared by UndoVmdbCallbackHandlerIfAny, so a non-null
		/// value means the callback is still attached.
		/// </summary>
		private _IVmdbContextEvents_CallbackEventHandler mEventHandler	= null;

		/// <summary>
		/// Set from the transport's seconds times 1000, e.g. 30 becomes 30000; each WaitForChange
		/// call gets the full timeout, not the whole command.
		/// </summary>
		private int mTimeoutMs								= 0;
		private bool mAsync									= false;
		/// <summary>
		/// Makes sure mCommandExecuted runs at most once even if more status callbacks arrive.
		/// </summary>
		private bool mFired									= false;
		private bool mCallbackEnabled						= true;

		/// <summary>
		/// Async commands watch the status node being inserted or changed.
		/// </summary>
		private VmdbCallbackFlags ASYNC_CBFs				= VmdbCallbackFlags.VMDB_CBF_T_INSERTED | VmdbCallbackFlags.VMDB_CBF_T_CHANGED;

		string mPath;
		string mOutPath;
		string mCmdPath;
		string mParamPath;
		string mOp;
		string mStatusPath;

		///////////////////////////////////////////////////////////////////////

		public Command(TransportImpl transport)
		{
			mCtx				= ((IVmdbDatabase)((IVmdbContext)transport.Context).Database).CreateContext();
			mTimeoutMs			= transport.RemoteMethodTimeoutSecs * 1000;
			mPath				= VmomiCmdPath;
			mTransport			= transport;
			mOp					= VmomiCommandName;
			mInvocation			= new MethodInvocationImpl(this);
		}

		/// <summary>
		/// Skipped while the transport is closing; otherwise finishes an entry kept by
		/// SetNeedResult and releases the COM context, only tracing errors so none escape the
		/// finalizer.
		/// </summary>
		~Command()
		{
			try 
			{
				if (mTransport.Closing)
					return;
				// It's possible that we never had the chance to get the result, for example if the call fails early and we cannot get the outmessage or even our cmdPath.
				// We need to make sure that we finish the vmdb command in such cases.
				if (mDoUnset == false)
					Finish();

				System.Runtime.InteropServices.Marshal.ReleaseComObject(mCtx);
			} 
			catch (Exception e) 
			{
				Log.Trace(e.Message, "Command");
			}
		}

		// Properties..
		public string Path
		{
			set 
			{
				mPath = value;
			}

			get 
			{
				return mPath;
			}
		}

		public string StatusPath									
		{ 
			get
			{
				// The entry behind these paths exists only if the result was requested or the
				// command is async.
				Diagnostics.Assert(!mDoUnset || mAsync);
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
				Diagnostics.Assert(!mDoUnset || mAsync);
				return mOutPath;
			}

			set
			{
				mOutPath = value;
			}
		}

		public string ParameterPath
		{ 
			get
			{
				Diagnostics.Assert(!mDoUnset || mAsync);
				return mParamPath;
			}
		}

		private void AddParameter(string paramName, string paramValue)
		{
			mParamNames.Add (paramName);
			mParamValues.Add (paramValue);
			mNumParams ++;
			Trace.Assert (mNumParams == mParamNames.Count);
			Trace.Assert (mNumParams == mParamValues.Count);
		}
	
		private string GetParameter (string paramName)
		{
			int i;

			for (i = 0; i < mParamNames.Count; i++)
				if ((string)mParamNames[i] == paramName)
					return (string)mParamValues[i];

			Diagnostics.Assert(false);

			return "";
		}

		public void AddTaskArgument(string decl, string argPath, string paramValue)
		{
			// get_NextSibling on "decl/arg/#/" yields the first argument; the loop walks siblings
			// until it gets an empty string.
			string arg = decl + "/arg/#/";
			// go through all arguments, check their path
			arg = mCtx.get_NextSibling(arg);
			while (arg != "")
			{
				String path = (String)mCtx.get_Value(arg + "path");
				if (path == argPath)
				{
					// For arg "X/arg/#1/", Substring keeps "/arg/#1/", giving
					// "task/arg/#1/value/".
					String paramPath = "task" + arg.Substring(arg.IndexOf("/arg/#")) + "value/";
					AddParameter(paramPath, paramValue);
					return;
				}
				arg = mCtx.get_NextSibling(arg);
			}
			// Reached only when no argument's path equals argPath.
			Trace.Fail("Could not find the task parameter");
		}

		private string GetResult (string resultName)
		{
			Diagnostics.Assert(!mDoUnset || mAsync);
			return (string)mCtx.get_Value(mOutPath + resultName);
		}

		public void SetNeedResult()														{ mDoUnset = false; }

		public string CmdPath															{ get { return mCmdPath; } }

		bool AlwaysUnset
		{ 
			get{ return mAlwaysUnset; } 
			set{ mAlwaysUnset = value; } 
		}

		private void Finish()	
		{
			if (mAsync && mCtx == null)
				return;
			// Callers must have called SetNeedResult, since otherwise the sync run has already
			// removed the entry.
			Diagnostics.Assert(!mDoUnset);

			if (mAlwaysUnset)
				mCtx.LocalArrayUnset(mCmdPath, true);
			UndoVmdbCallbackHandlerIfAny();
		}

		void UndoVmdbCallbackHandlerIfAny()
		{
			if (!mAsync || mEventHandler == null)
				return;

			mCtx.Callback -= mEventHandler;
			mCtx.UnregisterCallback(mStatusPath, 0);
			mEventHandler = null;
		}

		/// <summary>
		/// Returns "" on success, the exception message if Execute threw, or the server's error
		/// text; Finish runs in every case because all exceptions are caught.
		/// </summary>
		public string ExecuteAndGetResult()
		{
			SetNeedResult();
			string res = "";
			try
			{
				Execute();
			}
			catch (Exception e)
			{
				res = e.Message;
			}
			if (res == "")
				res = GetErrMsg();
			Finish();
			return res;
		}

		string								GetErrMsg()
											{ 
												string status = (string)mCtx.get_Value(mStatusPath); 
												if (status == "done")
													return "";
												else if (status == "error")
													return (string)mCtx.get_Value(mStatusPath + "error/data/#errMsg"); 
												// For example, a status of "inProgress" yields
												// "Invalid status of command inProgress".
												return "Invalid status of command " + status;
											}

		public string Execute()														
		{
			ExecuteHelper();
			return mStatusPath;
		}

		//
		// Runs the command without waiting; OnVmdbUpdate calls the handler once the
		// server has set the status to done or error.
		//
		public void ExecuteAsync(CommandExecuteHandler handler)
		{
			mAsync				= true;
			mCommandExecuted	+= handler;
			mEventHandler		= new _IVmdbContextEvents_CallbackEventHandler(OnVmdbUpdate);
			mCtx.Callback		+= mEventHandler;
			ExecuteHelper();
		}

		private void ExecuteHelper()
		{
			Diagnostics.Assert (mCtx != null, "Tried to execute a command on a null context");
			Diagnostics.Assert (mPath != null, "Tried to execute a command without setting a path");

			// Log the call action & perhaps stack trace
			string oldPath = mCtx.CurrentPath;

			// cmdName goes into the server request notice, and mCmdDescr goes into the trace
			// lines.
			string cmdName		= mInvocation.Target == null ? mOp : mInvocation.MetaData.DeclaringType.Name + "." + mInvocation.MetaData.Name;
			mCmdDescr			= mInvocation.Target != null ? (mInvocation.MetaData.Name + " on " + mInvocation.Target.Suid) : mOp;
			Log.Trace("Executing " + mCmdDescr + (mAsync ? " async'ly" : " sync'ly"), "Command", Log.TraceType.CriticalInfo | Log.TraceType.Profiling);
			try
			{
				// Allocate a new command entry under the command path
				mCmdPath				= mCtx.get_NewArrayIndex(mPath + "cmd/##/");

				// Create the command by setting op name & parameter data path...
				mCmdPath				= mCtx.get_AbsPath(mCmdPath);
				// Made absolute first because CurrentPath changes below, and these paths are used
				// later outside that path.
				mOutPath				= mCmdPath + "op/" + mOp + "/out/";
				mParamPath				= mCmdPath + "op/" + mOp + "/in/";
				mStatusPath				= mCmdPath + "status/";

				// Transaction starts...
				mCtx.BeginTransaction();
				// Makes "op" and the relative parameter writes land under the new command entry.
				mCtx.CurrentPath		= mCmdPath;
				mCtx.set_Value("op", mOp);

				// Add the parameters...
				if (mNumParams > 0)
				{
					// Parameter names are relative here: prefix "spec." plus key "name" is written
					// as "spec.name" under the input node.
					mCtx.CurrentPath = "op/" + mOp + "/in/";
					for (int i = 0; i < mNumParams; i ++)
					{
						string paramName = (string)mParamNames[i];
						string paramValue = (string)mParamValues[i];
						mCtx.set_Value(paramName, paramValue);
					}
				}

				if (mAsync)
				{
					// Registered before the transaction commits the command.
					mCtx.RegisterCallback(mStatusPath, (int)ASYNC_CBFs, 0/* filter flags not yet used by vmdb*/);
				}

				// Run executing the command 
				mTimestamp = DateTime.Now;
				ServerRequest.Request request = new ServerRequest.Request(cmdName + "|" + System.Environment.StackTrace, ServerRequest.Activity.Begin, mTimestamp, System.DateTime.Now);
				ServerRequest.NotifyClient(request);

				// Commits the op and all parameters together.
				mCtx.EndTransaction(true);

				//
				// Wait for response
				if (!mAsync)
				{
					mCtx.CurrentPath = mCmdPath;
					string status = "inProgress";
					while (status == "inProgress")
					{
						// A timeout throws RequestTimedOut, which the catch below passes through
						// TranslateToConnectionException.
						if (!mCtx.WaitForChange("status", "", false, mTimeoutMs))
						{
							throw new RequestTimedOut("RequestTimedOut");
						}
						Thread.Sleep(1);

						status = (string)mCtx.get_Value("status");
					}
					OnCommandComplete(status);
				}
			}

			catch (System.Exception e)
			{
				// A failure before commit rolls back the half-written command.
				if (mCtx.InTransaction)
					mCtx.EndTransaction(false);

				e = ConnectionEstablisher.TranslateToConnectionException(e);
				throw e;
			}

			finally
			{
				// Errors while unsetting are ignored so that an exception from the try block is
				// not replaced.
				if (mDoUnset && !mAsync)
				{
					try {
						mCtx.LocalArrayUnset(mCmdPath, true);
					}
					catch(Exception) 
					{
					}
				}
				// Restores CurrentPath on every exit.
				mCtx.CurrentPath = oldPath;
			}
		}

		private void OnCommandComplete(String status)
		{
			// The End notice reuses mTimestamp to pair with the Begin notice sent in
			// ExecuteHelper.
			ServerRequest.Request response = new ServerRequest.Request(null, ServerRequest.Activity.End, mTimestamp, System.DateTime.Now);
			ServerRequest.NotifyClient(response);

			Log.Trace("Return (status=" + status + ") for " + mCmdDescr, "Command", Log.TraceType.CriticalInfo | Log.TraceType.Profiling);
			Log.Dump (mCmdPath, mCtx, mCmdPath, false);

			if (status == "error")
			{
				// Without a transport, raise the error directly
				if (mTransport == null)
				{
					mInvocation.Error = new Exception((String)mCtx.get_Value("status/error/errMsg"));
					throw mInvocation.Error;
				}
				else
				{
					if (OnError != null)
					{
						mOutPath		= mCmdPath + "status/error/data/";
						OnError(this);
					}
				}
			}
		}

		//
		// Callback from vmdb when the command status changes; completes the
		// command once it is done or has failed.
		//
		private void OnVmdbUpdate (int data, VmdbUpdates updates)
		{
			String status = (string)mCtx.get_Value(StatusPath);
			// Intermediate statuses are ignored; only "done" or "error" completes the command.
			if (status != "done" && status != "error")
				return;

			try
			{
				OnCommandComplete(status);
			}
			catch (Exception e)
			{
				// Stored on the invocation rather than thrown back into the vmdb callback.
				Invocation.Error		= e;
			}
			
			try
			{
				if (mFired)
					return;

				mFired = true;
				if (mCommandExecuted != null)
					mCommandExecuted(this);
			}
			catch (System.Exception e)
			{
				Log.Trace(e.Message, "Command");
			}
			finally
			{
				// An entry the caller didn't keep stays only until the handler has run;
				// SetNeedResult makes Finish's assertion hold.
				if (mDoUnset == true)
				{
					SetNeedResult();
					Finish();
				}

				 UndoVmdbCallbackHandlerIfAny();
			}
		}

		internal MethodInvocationImpl Invocation
		{
			get { return mInvocation; }
		}
		internal MethodInvocationReturnHandler MethodCompletionHandler
		{
			get { return mMethodCompletionHandler; }
			set { mMethodCompletionHandler = value; }
		}
		internal bool CallbackEnabled	
		{
			get { return mCallbackEnabled; }
			set
			{
				// Unchanged values skip the COM call.
				if (value == mCallbackEnabled)
					return;
				mCtx.SuppressCallbacks(!value);
				mCallbackEnabled = value;
			}
		}


		#region NamedStringPipe interface
		public bool			PushNamePrefix(string word)
							{
								// Empty words add nothing; "a" then "b" gives "a.b.".
								if (word.Length > 0)
									mNamePrefix += word + mNameWordSep; 
								return true;
							}

		public bool			PushNamePrefix(string name, ref object auxiliaryTag)
							{ 
								return PushNamePrefix(name);
							}
		public void			PopNamePrefix()
							{
								if (mNamePrefix.Length < 2)
								{
									mNamePrefix = "";
									return;
								}
								// Searches from before the trailing separator: "a.b." finds index
								// 1 and becomes "a.", while "a." finds none and becomes "".
								int i = mNamePrefix.LastIndexOf(mNameWordSep, mNamePrefix.Length - 2);
								if (i < 0)
								{
									mNamePrefix = "";
									return;
								}
								mNamePrefix = mNamePrefix.Substring(0, i + 1);
							}
		public void			StartNewPrefix()
							{ 
								// Saves the current prefix on a stack so RestorePreviousPrefix can
								// bring it back after a nested naming scope.
								mPrefixes.Append(mNamePrefix); 
								mNamePrefix = "";
							}
		public void			RestorePreviousPrefix()
							{ 
								Diagnostics.Assert(mPrefixes.Count > 0, "unmatching RestorePreviousPrefix() call");
								mNamePrefix = mPrefixes[mPrefixes.Count - 1];
								mPrefixes.RemoveAt(mPrefixes.Count - 1);
							}
		public string		GetPrefixedName(string name)
							{ 
								if (name == String.Empty)
									return StringOps.RemoveEndChars(mNamePrefix, 1); 
								return mNamePrefix + name; 
							}

		public void			SetInput(string key, string val)	{ AddParameter(mNamePrefix + key, val); }

		public string		GetOutput(string key)
							{
								// Unset outputs return null; a set value read as null becomes an
								// empty string, so null always means not set.
								if (!HasOutput(key))
									return null;

								string s = GetResult(mNamePrefix + key);
								if (s != null)
									return s;

								return string.Empty;
							}

		bool				HasOutput(string name)
							{
								try
								{
									if (mCtx.get_IsSet(mOutPath + mNamePrefix + name))
										return true;
								}
								catch (Exception)
								{
									// A failed lookup is treated as no output
								}
								return false;
							}
		#endregion

		private			Transport			mTransport;
		private			MethodInvocationImpl mInvocation;
		private			MethodInvocationReturnHandler mMethodCompletionHandler;

		// These are all used only for the NamedStringPipe interface really
		private			string				mNamePrefix				= "";
		private			Utils.StringArray			mPrefixes				= new Utils.StringArray(1);
		private			char				mNameWordSep			= '.';
		private			string				mCmdDescr				= null;

		public			DateTime			mTimestamp				= new DateTime();
	}

}
