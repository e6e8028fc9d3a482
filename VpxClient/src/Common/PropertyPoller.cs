using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Vmomi;
using static Vmomi.Core.PropertyCollector;



namespace VpxClient.Common
{
	/// <summary>
	/// PropertyPoller provides a convenient way to ask VC server make a single round of property
	/// collection. 
	/// </summary>
	public class PropertyPoller
	{
		private Timer				mTimer;
		/// last time when server has responded
		private DateTime			mLastTick;
		/// instance of FilterSpec that encapsulates what to -- and how to poll
		private FilterSpecArray		mFilterSpecArray;
		/// minimum allowed polling cycle
		private TimeSpan			mMinAllowedInterval;
		/// outstanding request for properties
		private MethodInvocation	mOutstandingRetrieval;
		/// instance of UpdateHandler delegate that is invoked upon polling request processing.
		public delegate void UpdateHandler( ObjectContentArray ocArr );
		private UpdateHandler		mOnPoll;
		/// is the poller actively working
		private bool				mEnabled;
		/// number of live pollers
		static int					NumOfPollers;
		/// Reasons for polling
		private enum				PollingReason 
		{
			TimerFired, PollerStartup
		} 

		/// Polls filterSpec every interval milliseconds while Enabled and hands each result to
		/// onPoll. Polling starts when Enabled is first set.
		public PropertyPoller( int interval, FilterSpec filterSpec, UpdateHandler onPoll )
		{
			mFilterSpecArray	= new FilterSpecArray();
			mFilterSpecArray.Append( filterSpec );
			// Half a cycle, so a tick that comes a little early is not dropped.
			mMinAllowedInterval	= TimeSpan.FromMilliseconds( interval / 2 );
			mOnPoll				= onPoll;
			InitTimer( interval );
			NumOfPollers++;
		}

		// Add a delegate to the list of polling listeners
		public event UpdateHandler OnPoll
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add	{ mOnPoll += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]	
			remove	{ mOnPoll -= value; }
		}

		// Property to turn on and off polling
		public bool Enabled
		{
			set
			{
				// do nothing if enabled state does not change.
				if( mEnabled == value )
					return;

				mEnabled = value;

				if( value )
				{
					// trigger the first round of polling
					DoTick( PollingReason.PollerStartup );
				}
				else
				{
					// A request still in flight stops notifying, so its late reply cannot restart
					// the timer after polling is turned off.
					if( null != mOutstandingRetrieval )
					{
						// drop notification of the outstanding request
						mOutstandingRetrieval.ReturnNotificationEnabled = false;
						mOutstandingRetrieval = null;
					}
				}

				// The timer is switched only after startup polling, which itself stops the timer
				// while the request is outstanding and restarts it on completion.
				mTimer.Enabled = value;
			}
			get
			{
				return mEnabled;
			}
		}

		private void InitTimer( int interval ) 
		{
			mTimer	= new Timer();

			// Specify the interval
			mTimer.Interval = interval;

			// Hook up the Tick event
			mTimer.Tick	+= new EventHandler( mTimer_Tick );
		}
		
		/// One round of PropertyCollector.RetrieveContent()
		/// return (there in MethodInvocationReturnHandler) leads to invocation of OnPoll delegate.
		private void RetrieveProperties()
		{
			// stop the timer firing
			mTimer.Enabled = false;
			// We don't want to reset polling as we are in the middle of RetrieveContent()
			mOutstandingRetrieval =  Globals.Vmomi.ServiceContent.PropertyCollector.RetrieveContents( mFilterSpecArray, new MethodInvocationReturnHandler( OnRetrieveContentComplete ) );
		}
		/// Called when RetrieveContent() completes (whether w/ error or not).
		/// Invocation of OnPoll delegate is the first priority. 
		/// Timer should not be restarted until OnPoll returns.
		private void OnRetrieveContentComplete( MethodInvocation mi )
		{
			mOutstandingRetrieval = null;
			// On error no listeners are called and the last tick time is not updated, so the next
			// tick is not throttled.
			if( null != mi.Error )
			{
				Log.Trace( mi.Error );
				// restart the polling circle
				mTimer.Enabled = mEnabled;
				return;
			}

			ObjectContentArray ocArr	= (ObjectContentArray) mi.ReturnValue;
			if( null != mOnPoll )
			{
				// A failing listener is logged and does not stop the polling cycle from
				// restarting.
				try
				{
					mOnPoll( ocArr );
				}
				catch( Exception e )
				{
					Log.Trace( e );
				}
			}
			// The tick time is taken after listeners return, so the minimum interval counts from
			// the end of processing.
			mLastTick					= DateTime.Now;

			// restart the polling circle
			mTimer.Enabled				= mEnabled;
		}

		// called when client poller times out
		private void mTimer_Tick( object sender, EventArgs e )
		{
			DoTick( PollingReason.TimerFired );
		}

		private void DoTick( PollingReason reason )
		{
			DateTime time			= DateTime.Now;

			// Ticks closer than the minimum interval to the last successful reply are dropped;
			// with a 5 second minimum, a tick 3 seconds after the reply does nothing.
			if( time - mLastTick < mMinAllowedInterval )
			{
				Log.Trace( "polling requested sooner than the interval; reason: " +
					( PollingReason.TimerFired == reason ? "timer tick" : "poller restart" ) +
					( null != mOnPoll ? "; target is " + mOnPoll.Target.GetType().Name : "" ), Log.TraceType.ServerMessages );
				return;
			}

			// With no listeners the timer stops, and only re-enabling the poller starts it again.
			if( null != mOnPoll )
			{
				// New polling only if there are listeners
				RetrieveProperties();
			}
			else
			{
				// otherwise stop the timer
				mTimer.Stop();
			}
		}

		/// Cleanup timer and handlers
		public void Destroy()
		{
			// make sure no outstanding request and the outstanding one is aborted.
			Enabled			= false;
			mTimer.Dispose();
			mOnPoll			= null;

			// The static count is decremented here.
			NumOfPollers--;
		}
	}
}
