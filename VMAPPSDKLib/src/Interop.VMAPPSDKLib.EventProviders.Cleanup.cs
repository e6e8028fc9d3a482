/*
 * Disconnects the event providers' sinks from their controls when a provider is finalized. Each
 * provider's Cleanup hands its connection point, its sink list and a cookie reader to one shared
 * routine. That routine unadvises every sink under the provider's lock and then clears both
 * fields, so any later call returns at once.
 */
namespace VMAPPSDKLib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The other half of the event providers: the finalizer, and the cleanup it shares with Dispose.
    /// Every sink still advised is unadvised and the connection point is released, so a provider
    /// dropped with handlers attached leaves no sink connected to the control.
    /// </summary>
    internal static class EventProviderCleanup {
        /// <summary>
        /// The fields are passed by ref so clearing them reaches the provider; the sinks are stored
        /// as plain objects, so cookie casts each one to the provider's own sink helper type.
        /// </summary>
        internal static void Release(object provider, ref UCOMIConnectionPoint connectionPoint, ref ArrayList sinkHelpers, Func<object, int> cookie) {
            // Any exception is swallowed, so teardown never throws on the finalizer thread.
            try {
                lock (provider) {
                    // A null connection point ends the call at once, which makes a second call,
                    // such as the finalizer after Dispose, do nothing.
                    if (null == connectionPoint)
                        return;
                    foreach (object sinkHelper in sinkHelpers)
                        connectionPoint.Unadvise(cookie(sinkHelper));
                    Marshal.ReleaseComObject(connectionPoint);
                    connectionPoint = null;
                    sinkHelpers = null;
                }
            } catch (Exception) {
            }
        }
    }

    internal sealed partial class _IHardwareCtlEvents_EventProvider {
        ~_IHardwareCtlEvents_EventProvider() {
            Cleanup();
        }

        private void Cleanup() {
            EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, s => ((_IHardwareCtlEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _IRegVmsCtlEvents_EventProvider {
        ~_IRegVmsCtlEvents_EventProvider() {
            Cleanup();
        }

        private void Cleanup() {
            EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, s => ((_IRegVmsCtlEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _IVMToolbarCtlEvents_EventProvider {
        ~_IVMToolbarCtlEvents_EventProvider() {
            Cleanup();
        }

        private void Cleanup() {
            EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, s => ((_IVMToolbarCtlEvents_SinkHelper)s).m_dwCookie);
        }
    }

    internal sealed partial class _IVmdbTreeCtlEvents_EventProvider {
        ~_IVmdbTreeCtlEvents_EventProvider() {
            Cleanup();
        }

        private void Cleanup() {
            EventProviderCleanup.Release(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, s => ((_IVmdbTreeCtlEvents_SinkHelper)s).m_dwCookie);
        }
    }
}
