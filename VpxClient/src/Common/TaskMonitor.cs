/*
 * Follows one server Task by registering an UpdatesManager filter on the task's Info property.
 * Each update carries a TaskInfo, which is stored and, depending on Options, shown as an error
 * dialog or on a progress form. It is then passed to progress listeners, and to completion
 * listeners once the state is Success or Error. At completion the filter is removed, the handlers
 * are cleared and the form may be closed. The static Watch overloads build a monitor and call
 * AddTask. ShowProgress instead opens a form and returns at once.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Vmomi;
using static Vmomi.Core.PropertyCollector;

using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using VpxClient.Common.Controls;
using VmomiSupport;
using MetaTypes = VmomiSupport.MetaTypes;

namespace VpxClient.Common
{
	/// <summary>
	/// Summary description for TaskMonitor.
	/// </summary>
	public class TaskMonitor
	{
		/// <summary>
		/// These are bit flags and may be combined. The code tests each one with &amp; and a result
		/// greater than 0.
		/// </summary>
		public enum Options
		{
			None				= 0x0,
			ShowResult			= 0x1,
			WaitForCompletion	= 0x2,
			CloseOnSuccess		= 0x4,
			AutoClose			= 0x8,
		}

		public delegate void TaskCompletionHandler( TaskInfo taskInfo );
		public delegate void TaskProgressHandler( TaskInfo taskInfo );

		private TaskCompletionHandler	mOnTaskCompletion	= null;
		private TaskProgressHandler		mOnTaskProgress		= null;

		//provide TaskCompletionHandler callback for task completion notification
		public event TaskCompletionHandler OnTaskCompletion
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add	{ mOnTaskCompletion += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]	
			remove	{ mOnTaskCompletion -= value; }
		}

		public event TaskProgressHandler OnTaskProgress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add	{ mOnTaskProgress += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]	
			remove	{ mOnTaskProgress -= value; }
		}

		/// <summary>
		/// Defaults to ShowResult, so constructors that take only a handler still show errors and
		/// update the progress form.
		/// </summary>
		private Options		mOptions			= Options.ShowResult;
		private TaskInfo	mTaskInfo			= null;
		private bool		mTaskCompleted		= false;
		/// <summary>
		/// The wait loop sleeps this many milliseconds between DoEvents calls.
		/// </summary>
		private static int	SLEEP_INTERVAL		= 50;
		public FormTaskProgress mProgressForm	= null;

		public TaskMonitor()
		{
		}

		private TaskMonitor( Options opts )  
		{
			mOptions = opts;
		}

		private TaskMonitor( Options opts, TaskProgressHandler h )
		{
			mOptions = opts;
			OnTaskProgress += h;
		}

		private TaskMonitor( Options opts, TaskCompletionHandler h )
		{
			mOptions = opts;
			OnTaskCompletion += h;
		}

		private TaskMonitor( TaskProgressHandler h )
		{
			OnTaskProgress += h;
		}

		private TaskMonitor( TaskCompletionHandler h )
		{
			OnTaskCompletion += h;
		}

		public Options Settings
		{
			get
			{
				return mOptions;
			}
			set
			{
				mOptions = value;
			}
		}

		public TaskInfo TaskInfo
		{
			get
			{
				return mTaskInfo;
			}
		}

		private void AddTask( Task task )
		{
			CreateFilter(task);

			//This is for UI based call, block until the 'task' is done
			if ( (mOptions & Options.WaitForCompletion) > 0 )
			{
				// The loop exits only after ProcessFilterUpdates sets mTaskCompleted on Success or
				// Error.
				while ( mTaskCompleted == false)
				{
					Application.DoEvents();
					Thread.Sleep(SLEEP_INTERVAL);
				}
			}
		}

		#region Public static methods for task monitoring
		/// <summary>
		/// Assigns mProgressForm before CreateFilter so that updates can reach the form. The form
		/// is updated only while ShowResult is set.
		/// </summary>
		public void ShowProgress(Task task, string formCaption)
		{
			mProgressForm				= new FormTaskProgress();
			mProgressForm.Text			= formCaption;
			CreateFilter(task);
			mProgressForm.Show();
		}

		private void CreateFilter(Task task)
		{
			UpdatesManager	mgr  = Directory.Instance.UpdatesManager;
			// set up FilterSpec around the Task
			FilterSpec pfs		= FilterSpec.NewInstance();
			// The filter covers a single object, the task, and a single property path, Info.
			ObjectSpec oSpec	= ObjectSpec.NewInstance();
			oSpec.Obj			= task;
			pfs.ObjectSet.Append(oSpec);
				
			// Check for property changes which is the Info
			PropertySpec propSpec	= PropertySpec.NewInstance();
			propSpec.Type			= task.GetType();
			propSpec.PathSet.Append(MetaTypes.Vmomi.Task.PropertyPath.Info);
			pfs.PropSet.Append(propSpec);
			mgr.CreateFilter(Globals.Vmomi.ServiceInstance, pfs, false, new UpdatesHandler(OnUpdates));
		}

		/// <summary>
		/// Only the first FilterUpdate is read. Exceptions from processing or from listeners are
		/// logged here and do not propagate.
		/// </summary>
		private void OnUpdates(FilterUpdateArray fUpdates)
		{
			try
			{
				ProcessFilterUpdates(fUpdates[0]);
			}
			catch(Exception e)
			{
				Log.Trace(e.Message, "TaskMonitor");
			}
		}
		private void ProcessFilterUpdates(FilterUpdate filterUpdate)
		{
			// Only the first ObjectUpdate is used, because the filter holds just one object.
			ObjectUpdate oUpdate = filterUpdate.ObjectSet[0];
			foreach(Change change in oUpdate.ChangeSet)
			{
				VpxDebug.Assert(change.Name == MetaTypes.Vmomi.Task.PropertyPath.Info);
				// Each change overwrites mTaskInfo, so the TaskInfo property returns the latest
				// state seen.
				mTaskInfo = (TaskInfo) change.Val;
				if (mTaskInfo.State_ == TaskInfo.State.Success || mTaskInfo.State_ == TaskInfo.State.Error)
					mTaskCompleted = true;

				if ((mOptions & Options.ShowResult) > 0)
				{
					if (mTaskInfo.Error != null)
					{
						string s = mTaskInfo.Error.Message;
						Dialogs.ShowError(s, Resource.GetString("Common.Util.Error"));
					}
				
					if (mProgressForm != null)
						mProgressForm.UpdateTaskProgress(mTaskInfo);
				}

				if (mOnTaskProgress != null)
				{
					mOnTaskProgress(mTaskInfo);
				}

				// For the same update, completion handlers run after the progress handlers.
				if (mTaskCompleted && mOnTaskCompletion != null)
				{
					mOnTaskCompletion(mTaskInfo);
				}

				if (mTaskCompleted)
				{
					// Passes a new delegate with the same target and method as the one registered
					// in CreateFilter.
					Directory.Instance.UpdatesManager.RemoveAssociatedFiltersAsync(
						new UpdatesHandler( OnUpdates ) );
					// clear the callback to allow its natural death
					mOnTaskCompletion		= null;
					mOnTaskProgress			= null;
					// The progress form closes itself with AutoClose, and with CloseOnSuccess only
					// when the task succeeded.
					if (mProgressForm != null &&
						((mOptions & Options.AutoClose) > 0 ||
						((mOptions & Options.CloseOnSuccess) > 0 && mTaskInfo.State_ == TaskInfo.State.Success)))
					{
						// With AutoClose the form closes whether the task succeeded or failed. For
						// example, with only CloseOnSuccess set and an Error state, the form stays
						// open.
						mProgressForm.Close();
					}
				}
			}
		}

		#endregion
		#region Public static methods for task monitoring

		/// <summary>
		/// With WaitForCompletion set, AddTask blocks, so the returned monitor already holds the
		/// final TaskInfo.
		/// </summary>
		public static TaskMonitor Watch(Task t)
		{
			TaskMonitor taskMonitor = new TaskMonitor();
			taskMonitor.AddTask(t);
			return taskMonitor;
		}
		public static TaskMonitor Watch(Task t, Options opts)
		{
			TaskMonitor taskMonitor = new TaskMonitor(opts);
			taskMonitor.AddTask(t);
			return taskMonitor;
		}
		public static TaskMonitor Watch(Task t, TaskCompletionHandler h)
		{
			TaskMonitor taskMonitor = new TaskMonitor(h);
			taskMonitor.AddTask(t);
			return taskMonitor;
		}
		public static TaskMonitor Watch(Task t, TaskCompletionHandler h, Options opts)
		{
			TaskMonitor taskMonitor = new TaskMonitor(opts, h);
			taskMonitor.AddTask(t);
			return taskMonitor;
		}
		public static TaskMonitor Watch(Task t, TaskProgressHandler h)
		{
			TaskMonitor taskMonitor = new TaskMonitor(h);
			taskMonitor.AddTask(t);
			return taskMonitor;
		}
		public static TaskMonitor Watch(Task t, TaskProgressHandler h, Options opts)
		{
			TaskMonitor taskMonitor = new TaskMonitor(opts, h);
			taskMonitor.AddTask(t);
			return taskMonitor;
		}
		#endregion        
	}
}
