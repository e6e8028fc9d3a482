/*
 * Debug tracing helpers. TraceCall compiles in only under the DEBUG symbol, and TraceTodo does
 * nothing. GetCallerName formats the caller as "Class::Method", indented two spaces per stack
 * level relative to the shallowest depth seen so far.
 */
using System.Diagnostics;
using System.Reflection;

namespace VpxClient.VMConfig
{
    public class Tracer
    {
        /// <summary>
        /// -1 marks "no baseline yet". The first GetCallerName call stores its stack depth here.
        /// </summary>
        private static int sOffset=-1;

        [Conditional("DEBUG")]
        public static void TraceCall()
        {
        }

        public static void TraceTodo(string what)
        {
        }

        private static string GetCallerName()
        {
            // Skipping two frames drops GetCallerName and its direct caller, so the frame used is
            // the caller's caller.
            int skip = 2;
            StackTrace tr = new StackTrace(skip);
            int depth = tr.FrameCount;

            // normalize the offset
            if (-1 == sOffset)
                sOffset = depth;
            depth -= sOffset;
            // A call shallower than the baseline lowers the baseline to that depth. For example,
            // with baseline 10 and depth 8, depth first becomes -2, sOffset becomes 8, and indent
            // is 0. A later depth of 11 then gives 3 levels, or 6 spaces.
            if (depth <0) {
                sOffset += depth;
                depth = 0;
            }

            // Build
            StackFrame sframe = new StackFrame(skip);
            MethodBase mbase = sframe.GetMethod();
            string method = mbase.Name;
            string name = new string(' ', depth*2) + ((MemberInfo)mbase.ReflectedType).Name;

            return string.Format("{0:s}::{1:s}",name, method);
        }

    }
}
