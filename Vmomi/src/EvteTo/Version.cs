using System;
using VMDBCOMLib;

namespace EvteTo
{
    /// <summary>
    /// This is the single location for build and product qualification.
    /// </summary>
    public class Version {
        /// <summary>
        /// Static mutable fields, so any code can overwrite these values at runtime.
        /// </summary>
        public static string VersionNumber = "2.0.1";
        public static string GenericName = "EvteTo";
        public static string ProductName = "Virtual Infrastructure Client";
        public static string BuildNumber = "32042";
        public static string CompilationOption = "release";
    }
}
