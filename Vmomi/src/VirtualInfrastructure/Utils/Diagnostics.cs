using System.Diagnostics;
using System.Reflection;

namespace VirtualInfrastructure.Utils
{
    /// <summary>
    /// Assertion and stack trace logging facilities
    /// </summary>
    public class Diagnostics
    {
        /// <summary>
        /// Not read by Assert in this class, so setting it does not silence assertions here.
        /// </summary>
        private static bool mSuppressAssert = false;

        public static bool SuppressAssert
        {
            get { return mSuppressAssert; }
            set { mSuppressAssert = value; }
        }

        public static void Assert(bool condition)
        {
            Assert(condition, "No Message Provided", "");
        }

        public static void Assert(bool condition, string message)
        {
            Assert(condition, message, "");
        }

        public static void Assert(bool condition, string message, string detailMessage)
        {
            // A failed assertion only logs and never throws, so execution continues after it.
            if (condition == false)
            {
                LogStackTrace(message, detailMessage);
            }
        }

        // Particularly used from internal class, hence private.
        // Only sent only to the trace log, not to the error log (because it's not really something the user can do much about!)
        private static void LogStackTrace(string msg, string detailedMsg)
        {
            StackTrace stackTrace = new StackTrace(false);

            // Eliminate the frames entered via this class
            int iSkipped;
            // Skips leading frames that belong to this class so the trace starts at the caller; if
            // every frame belongs here, all are skipped.
            for (iSkipped = 0; iSkipped < stackTrace.FrameCount; ++iSkipped)
            {
                StackFrame sf = stackTrace.GetFrame(iSkipped);
                if (sf.GetMethod().DeclaringType != typeof(Diagnostics))
                {
                    break;
                }
            }
            // Rebuilt with file information, which needs debug symbols to show line details.
            stackTrace = new StackTrace(iSkipped, true);

            Log.Trace("Assert Triggered: " + msg + " -- " + detailedMsg + stackTrace);
        }
    }

}
