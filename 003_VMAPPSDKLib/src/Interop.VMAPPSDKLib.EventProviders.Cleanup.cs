namespace VMAPPSDKLib {
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IHardwareCtlEvents_EventProvider {
        /// <summary>
        /// The other half of the provider: the finalizer, and the cleanup it shares with Dispose.
        /// Every sink still advised is unadvised and the connection point is released, so a
        /// provider dropped with handlers attached leaves no sink connected to the control.
        /// </summary>
        ~_IHardwareCtlEvents_EventProvider() {
            Cleanup();
        }

        private void Cleanup() {
            try {
                lock (this) {
                    if (null == m_ConnectionPoint)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IHardwareCtlEvents_SinkHelper sinkHelper = (_IHardwareCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            } catch (Exception) {
            }
        }
    }
}

namespace VMAPPSDKLib {
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IRegVmsCtlEvents_EventProvider {
        ~_IRegVmsCtlEvents_EventProvider() {
            Cleanup();
        }

        private void Cleanup() {
            try {
                lock (this) {
                    if (null == m_ConnectionPoint)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IRegVmsCtlEvents_SinkHelper sinkHelper = (_IRegVmsCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            } catch (Exception) {
            }
        }
    }
}

namespace VMAPPSDKLib {
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IVMToolbarCtlEvents_EventProvider {
        ~_IVMToolbarCtlEvents_EventProvider() {
            Cleanup();
        }

        private void Cleanup() {
            try {
                lock (this) {
                    if (null == m_ConnectionPoint)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IVMToolbarCtlEvents_SinkHelper sinkHelper = (_IVMToolbarCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            } catch (Exception) {
            }
        }
    }
}

namespace VMAPPSDKLib {
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IVmdbTreeCtlEvents_EventProvider {
        ~_IVmdbTreeCtlEvents_EventProvider() {
            Cleanup();
        }

        private void Cleanup() {
            try {
                lock (this) {
                    if (null == m_ConnectionPoint)
                        return;
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IVmdbTreeCtlEvents_SinkHelper sinkHelper = (_IVmdbTreeCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            } catch (Exception) {
            }
        }
    }
}
