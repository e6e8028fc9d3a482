namespace VMAPPSDKLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    internal sealed partial class _IHardwareCtlEvents_EventProvider : _IHardwareCtlEvents_Event, IDisposable {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add call, across both events of this interface. It
        /// is null before the first add and again after the last helper is removed, which is how
        /// the remove methods see that nothing is subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no live subscription. The add methods test it to decide whether Init must
        /// run, and the remove that empties the helper list releases it and sets it back to null.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface named by the GUID below and starts
        /// a fresh helper list. Callers run it inside the lock and only while the connection point
        /// is null, so it runs on the first subscription and again after the last one was removed.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint pCP = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes and reads the first three GUID
            // fields in little-endian order.
            Guid g = new Guid(new byte[] { 0xA3, 0x93, 0xBA, 0xE9, 0x47, 0x4D, 0xD6, 0x43, 0x93, 0x7A, 0x9B, 0x96, 0x20, 0x7E, 0xD9, 0xDE });
            // A failing HRESULT surfaces here as an exception, which leaves m_ConnectionPoint
            // null, so the next add retries Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call creates its own sink helper and Advise cookie, so adding the same handler
        /// twice gives two advised helpers. lock(this) keeps concurrent add and remove calls from
        /// seeing a half-built list.
        /// </summary>
        public void add_OnDblClick(_IHardwareCtlEvents_OnDblClickEventHandler handler) {
            lock (this) {
                if (null == m_ConnectionPoint)
                    Init();
                _IHardwareCtlEvents_SinkHelper sinkHelper = new _IHardwareCtlEvents_SinkHelper();
                int cookie;
                // Advise returns the cookie that Unadvise needs later. The helper is listed only
                // after Advise returns, so an Advise that throws leaves nothing in the list to
                // remove.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first helper whose OnDblClick delegate equals the handler, meaning the
        /// same method and the same target. An unknown handler, or a call before any add, does
        /// nothing because count is 0 or no entry matches.
        /// </summary>
        public void remove_OnDblClick(_IHardwareCtlEvents_OnDblClickEventHandler handler) {
            lock (this) {
                int count = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _IHardwareCtlEvents_SinkHelper sinkHelper = (_IHardwareCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers created by add_OnItemChanging share this list but never have this
                    // field set by their add, and the null test passes over them.
                    if ((null != sinkHelper.m_OnDblClickDelegate)
                         && (true == sinkHelper.m_OnDblClickDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise with the stored cookie detaches just this helper from the COM
                        // source.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count was read before RemoveAt, so 1 >= count means the removed helper
                        // was the last one of either event. For example, with helpers [dblclick,
                        // itemchanging], removing dblclick sees count 2 and keeps the point.
                        // Removing itemchanging afterward sees count 1 and releases it.
                        if (1 >= count) {
                            // Releasing the wrapper and nulling both fields returns the provider
                            // to its starting state, so the next add runs Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stopping at the first match means one remove undoes one add. It also
                        // keeps the loop, whose bound is the stale count, from indexing past the
                        // shortened list.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Works like add_OnDblClick but fills the OnItemChanging slot. It shares the list and
        /// connection point, so a subscription here after an OnDblClick subscription skips Init.
        /// </summary>
        public void add_OnItemChanging(_IHardwareCtlEvents_OnItemChangingEventHandler handler) {
            lock (this) {
                if (null == m_ConnectionPoint)
                    Init();
                _IHardwareCtlEvents_SinkHelper sinkHelper = new _IHardwareCtlEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnItemChangingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Mirrors remove_OnDblClick but matches on the OnItemChanging delegate. The release check
        /// still counts helpers of both events.
        /// </summary>
        public void remove_OnItemChanging(_IHardwareCtlEvents_OnItemChangingEventHandler handler) {
            lock (this) {
                int count = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _IHardwareCtlEvents_SinkHelper sinkHelper = (_IHardwareCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != sinkHelper.m_OnItemChangingDelegate)
                         && (true == sinkHelper.m_OnItemChangingDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (1 >= count) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when container does not implement
        /// UCOMIConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public _IHardwareCtlEvents_EventProvider(Object container) {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Does the finalizer's cleanup now, and SuppressFinalize then keeps the garbage collector
        /// from running it a second time.
        /// </summary>
        public void Dispose() {
            // Cleanup runs before SuppressFinalize, so if Cleanup throws, the object stays
            // registered for finalization.
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}

namespace VMAPPSDKLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    internal sealed partial class _IRegVmsCtlEvents_EventProvider : _IRegVmsCtlEvents_Event, IDisposable {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list serves WatchReqStatus, RegVmsButtonClicked and BrowseVM helpers. The connection
        /// point is released only when the list empties across all three.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Uses the same lazy setup as the other providers here, with this interface's own GUID. It
        /// runs on the first add and after the last remove.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint pCP = null;
            Guid g = new Guid(new byte[] { 0xEB, 0x54, 0x2F, 0x46, 0x9C, 0x81, 0x0C, 0x4F, 0x96, 0x5E, 0x65, 0xE5, 0x84, 0xD9, 0xCA, 0x73 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Creates and advises a separate helper per call, with only the WatchReqStatus slot filled
        /// by this method. The helper is listed only once Advise has returned its cookie.
        /// </summary>
        public void add_WatchReqStatus(_IRegVmsCtlEvents_WatchReqStatusEventHandler handler) {
            lock (this) {
                if (null == m_ConnectionPoint)
                    Init();
                _IRegVmsCtlEvents_SinkHelper sinkHelper = new _IRegVmsCtlEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WatchReqStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Takes out the first helper whose WatchReqStatus delegate equals the handler. The null
        /// test passes over helpers added for the other two events.
        /// </summary>
        public void remove_WatchReqStatus(_IRegVmsCtlEvents_WatchReqStatusEventHandler handler) {
            lock (this) {
                int count = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _IRegVmsCtlEvents_SinkHelper sinkHelper = (_IRegVmsCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != sinkHelper.m_WatchReqStatusDelegate)
                         && (true == sinkHelper.m_WatchReqStatusDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // With helpers [status, button, browse], removing status sees count 3 and
                        // keeps the connection point. Only a removal that starts with a single
                        // listed helper releases it.
                        if (1 >= count) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Shares the list and connection point with the other two events, so Init runs only if no
        /// helper of any event is advised.
        /// </summary>
        public void add_RegVmsButtonClicked(_IRegVmsCtlEvents_RegVmsButtonClickedEventHandler handler) {
            lock (this) {
                if (null == m_ConnectionPoint)
                    Init();
                _IRegVmsCtlEvents_SinkHelper sinkHelper = new _IRegVmsCtlEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RegVmsButtonClickedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only on the RegVmsButtonClicked delegate and stops at the first hit, so a
        /// handler added twice needs two removes.
        /// </summary>
        public void remove_RegVmsButtonClicked(_IRegVmsCtlEvents_RegVmsButtonClickedEventHandler handler) {
            lock (this) {
                int count = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _IRegVmsCtlEvents_SinkHelper sinkHelper = (_IRegVmsCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != sinkHelper.m_RegVmsButtonClickedDelegate)
                         && (true == sinkHelper.m_RegVmsButtonClickedDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (1 >= count) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Builds a BrowseVM-only helper, advises it, then records the cookie for the matching
        /// remove.
        /// </summary>
        public void add_BrowseVM(_IRegVmsCtlEvents_BrowseVMEventHandler handler) {
            lock (this) {
                if (null == m_ConnectionPoint)
                    Init();
                _IRegVmsCtlEvents_SinkHelper sinkHelper = new _IRegVmsCtlEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BrowseVMDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Works the same way as the other removes. When the removed helper was the only one
        /// listed, the shared connection point is released and the next add looks it up again.
        /// </summary>
        public void remove_BrowseVM(_IRegVmsCtlEvents_BrowseVMEventHandler handler) {
            lock (this) {
                int count = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _IRegVmsCtlEvents_SinkHelper sinkHelper = (_IRegVmsCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != sinkHelper.m_BrowseVMDelegate)
                         && (true == sinkHelper.m_BrowseVMDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (1 >= count) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container. FindConnectionPoint is deferred until some handler is added.
        /// </summary>
        public _IRegVmsCtlEvents_EventProvider(Object container) {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// SuppressFinalize keeps the garbage collector from running the finalizer's cleanup again
        /// after this call.
        /// </summary>
        public void Dispose() {
            // If Cleanup throws, SuppressFinalize is never reached, so finalization stays
            // registered.
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}

namespace VMAPPSDKLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    internal sealed partial class _IVMToolbarCtlEvents_EventProvider : _IVMToolbarCtlEvents_Event, IDisposable {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for ButtonClicked and WatchReqStatus live together here, and the count checked
        /// on removal covers both.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds this interface's connection point by the GUID below and starts an empty list. It
        /// is reached only through an add, under the lock.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint pCP = null;
            Guid g = new Guid(new byte[] { 0xAE, 0xB9, 0x90, 0x12, 0x5B, 0x3E, 0x19, 0x44, 0x89, 0x87, 0x9A, 0x27, 0xA9, 0xB6, 0xC0, 0xD4 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every subscription is advised separately with its own cookie, so the source calls each
        /// listed helper independently.
        /// </summary>
        public void add_ButtonClicked(_IVMToolbarCtlEvents_ButtonClickedEventHandler handler) {
            lock (this) {
                if (null == m_ConnectionPoint)
                    Init();
                _IVMToolbarCtlEvents_SinkHelper sinkHelper = new _IVMToolbarCtlEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ButtonClickedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unadvises the first helper whose ButtonClicked delegate equals the handler. Unmatched
        /// handlers leave everything unchanged.
        /// </summary>
        public void remove_ButtonClicked(_IVMToolbarCtlEvents_ButtonClickedEventHandler handler) {
            lock (this) {
                int count = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _IVMToolbarCtlEvents_SinkHelper sinkHelper = (_IVMToolbarCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != sinkHelper.m_ButtonClickedDelegate)
                         && (true == sinkHelper.m_ButtonClickedDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count predates RemoveAt, so this is true only when the removed helper
                        // was alone in the list, whichever event it served.
                        if (1 >= count) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Only the WatchReqStatus slot of the new helper is set. The connection point is created
        /// lazily if no helper is currently advised.
        /// </summary>
        public void add_WatchReqStatus(_IVMToolbarCtlEvents_WatchReqStatusEventHandler handler) {
            lock (this) {
                if (null == m_ConnectionPoint)
                    Init();
                _IVMToolbarCtlEvents_SinkHelper sinkHelper = new _IVMToolbarCtlEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WatchReqStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// The break stops after one match, so removing a handler added twice leaves the second
        /// helper advised until another remove call.
        /// </summary>
        public void remove_WatchReqStatus(_IVMToolbarCtlEvents_WatchReqStatusEventHandler handler) {
            lock (this) {
                int count = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _IVMToolbarCtlEvents_SinkHelper sinkHelper = (_IVMToolbarCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != sinkHelper.m_WatchReqStatusDelegate)
                         && (true == sinkHelper.m_WatchReqStatusDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if (1 >= count) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Throws InvalidCastException for a container without UCOMIConnectionPointContainer.
        /// Nothing else happens until an add.
        /// </summary>
        public _IVMToolbarCtlEvents_EventProvider(Object container) {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs Cleanup now, then GC.SuppressFinalize removes this object from the finalization
        /// queue. The order means a throwing Cleanup leaves finalization in place.
        /// </summary>
        public void Dispose() {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}

namespace VMAPPSDKLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    internal sealed partial class _IVmdbTreeCtlEvents_EventProvider : _IVmdbTreeCtlEvents_Event, IDisposable {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// With AfterSelect as the only event here, each entry is an AfterSelect helper holding its
        /// own Advise cookie.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the tree event connection point by the GUID below and resets the helper list.
        /// It runs on the first add and after the last remove released the point.
        /// </summary>
        private void Init() {
            UCOMIConnectionPoint pCP = null;
            Guid g = new Guid(new byte[] { 0x47, 0x64, 0x50, 0x4F, 0x29, 0xA4, 0xFD, 0x4C, 0xB3, 0x1F, 0xDC, 0x33, 0x0B, 0xBE, 0x28, 0x9E });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// A new helper is advised per call, so the same handler added twice is invoked through two
        /// sinks.
        /// </summary>
        public void add_AfterSelect(_IVmdbTreeCtlEvents_AfterSelectEventHandler handler) {
            lock (this) {
                if (null == m_ConnectionPoint)
                    Init();
                _IVmdbTreeCtlEvents_SinkHelper sinkHelper = new _IVmdbTreeCtlEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterSelectDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// For example, with two AfterSelect helpers, removing one sees count 2 and keeps the
        /// connection point. Removing the other then sees count 1, unadvises it, releases the point
        /// and nulls the list.
        /// </summary>
        public void remove_AfterSelect(_IVmdbTreeCtlEvents_AfterSelectEventHandler handler) {
            lock (this) {
                int count = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++) {
                    _IVmdbTreeCtlEvents_SinkHelper sinkHelper = (_IVmdbTreeCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != sinkHelper.m_AfterSelectDelegate)
                         && (true == sinkHelper.m_AfterSelectDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // This compares the count from before RemoveAt, so it holds only when the
                        // list held a single helper.
                        if (1 >= count) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The cast fails with InvalidCastException if container lacks
        /// UCOMIConnectionPointContainer. No COM call is made here.
        /// </summary>
        public _IVmdbTreeCtlEvents_EventProvider(Object container) {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Calls Cleanup before GC.SuppressFinalize, so finalization is cancelled only after
        /// Cleanup has returned normally.
        /// </summary>
        public void Dispose() {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
