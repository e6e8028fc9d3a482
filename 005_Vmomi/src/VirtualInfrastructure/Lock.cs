using System;


namespace VirtualInfrastructure
{
	/// <summary>
	/// Pairs Monitor locking with a callback. Use it in a using block so that Dispose runs the Exit
	/// callback and releases the monitor.
	/// </summary>
	public class Lock : System.IDisposable
	{		
		public enum WhereAt
		{
			Enter,
			Exit
		}

		public delegate void CustomLockingAction(WhereAt where);

		private object mObjToLock;
		private CustomLockingAction mCustomAction;

		public Lock(object objToLock, CustomLockingAction action)
		{
			mObjToLock = objToLock;
			mCustomAction = action;
			// The monitor is taken before the Enter callback runs. If the action throws, the
			// constructor fails while the monitor stays held.
			System.Threading.Monitor.Enter(mObjToLock);
			// A null action throws here, after the monitor has already been entered.
			action(WhereAt.Enter);
		}

		public void Dispose()
		{
			// The callback runs before the release, reversing the order used on Enter. If it
			// throws, Monitor.Exit is skipped.
			mCustomAction(WhereAt.Exit);
			System.Threading.Monitor.Exit(mObjToLock);
		}
	}
}
