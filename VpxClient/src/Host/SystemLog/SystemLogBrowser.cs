/*
 * Reads one log of one host through DiagnosticManager.Browse, either a page at a time for LogList
 * or all at once. The constructor asserts that the manager and the descriptor are set.
 */
using System;
using System.Collections;
using Vmomi;
using VirtualInfrastructure;

namespace VpxClient.Host.SystemLog
{
    internal class SystemLogBrowser
    {
        public SystemLogBrowser(DiagnosticManager diagnosticManager, 
            DiagnosticManager.LogDescriptor logDescriptor,
            HostSystem hostSystem)
        {
            mDiagnosticManager = diagnosticManager;
            mLogDescriptor = logDescriptor;
            mHostSystem = hostSystem;                        
            VpxDebug.Assert(null != mDiagnosticManager);
            VpxDebug.Assert(null != mLogDescriptor);
        }

        public ICollection GetSystemLog()
        {          
            DiagnosticManager.LogHeader logHeader = null;
            ArrayList linesArray = new ArrayList();
            if (null != mDiagnosticManager)
            {
                IntOptional start = 0;
                IntOptional lines = null;
                do
                {
                    logHeader = mDiagnosticManager.Browse(mHostSystem, mLogDescriptor.Key, start, lines);
                    linesArray.Add(logHeader.LineText);
                    start = logHeader.LineEnd + 1;
                }
                while (0 != logHeader.LineText.Count);
            }
            return linesArray;
        }

        public StringArray GetPage(int start, out int end)
        {
            // One request with no line count; the caller continues from end + 1.
            DiagnosticManager.LogHeader logHeader = mDiagnosticManager.Browse(mHostSystem, mLogDescriptor.Key, start, null);
            end = logHeader.LineEnd;
            return logHeader.LineText;
        }
      
        private DiagnosticManager mDiagnosticManager;
        private DiagnosticManager.LogDescriptor mLogDescriptor;
        private HostSystem mHostSystem;
    }
}
