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
			// monitor is released before the constructor fails.
			System.Threading.Monitor.Enter(mObjToLock);
			try
			{
				// A null action throws here, after the monitor has been entered; it is then released.
				action(WhereAt.Enter);
			}
			catch
			{
				System.Threading.Monitor.Exit(mObjToLock);
				throw;
			}
		}

		public void Dispose()
		{
			// The callback runs before the release, reversing the order used on Enter. If it
			// throws, the monitor is still released.
			try
			{
				mCustomAction(WhereAt.Exit);
			}
			finally
			{
				System.Threading.Monitor.Exit(mObjToLock);
			}
		}
	}
}
