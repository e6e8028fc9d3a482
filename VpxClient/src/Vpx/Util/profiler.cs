using System;
using Vpx.Util;


namespace Vpx.Util
{
	/// <summary>
	/// class for profile information
	/// </summary>
	public class Profiler
	{
		/// <summary>
		/// Static state, so only one timing can run at a time. A nested StartTiming overwrites the
		/// start of an outer one.
		/// </summary>
		private static DateTime mStartTime;
		private static String mDesc = "";
	
		/// <summary>
		/// Default constructor
		/// </summary>
		public Profiler()
		{
		}

		/// <summary>
		/// A method to set the profile job description
		/// </summary>
		/// <param name="jobDescription">description of profiled job</param>
		public static void SetDescription (String jobDescription)
		{
			mDesc = jobDescription;		
		} //setDescription

	
		/// <summary>
		/// A method to start profiling
		/// </summary>
		public static void StartTiming()
		{
			mStartTime = System.DateTime.Now;
		} //StartTiming 

		/// <summary>
		/// A method to stop profiling and print out the profiled information
		/// </summary>
		public static TimeSpan  StopTiming()
		{
			TimeSpan ComputeTime;
			DateTime stopTime = System.DateTime.Now;

			// If StartTiming was never called, mStartTime is DateTime.MinValue and the result is
			// the whole time since then.
			ComputeTime = new TimeSpan(stopTime.Ticks - mStartTime.Ticks);
			Log.Trace("Job " + mDesc + " time: " + ComputeTime.TotalMilliseconds + "ms","PROF");
			return ComputeTime;
		} //StopTiming 




	} //end class Profiler

} //end namespace util
