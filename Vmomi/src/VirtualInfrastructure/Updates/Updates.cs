using System;
using System.Runtime.CompilerServices;

using VirtualInfrastructure.Utils;
using VirtualInfrastructure.PostConditions;
using VmPropCollector = Vmomi.Core.PropertyCollector;

namespace VirtualInfrastructure.Updates
{
    /// <summary>
    /// Manager instantiates PollerDispatchers against ServiceInstances as needed and tie
    ///  upper-level requests to them (for creating Filters)
    /// </summary>
    internal class ManagerImpl : UpdatesManager
    {
        /// <summary>
        /// One dispatcher per ServiceInstance key; the map is not synchronized, so lookups and
        /// inserts rely on callers not racing.
        /// </summary>
        private ServiceInstance2PollerDispatcher mPollerDispatchers = new ServiceInstance2PollerDispatcher(1);
        private bool mEnabled = true;
        private UpdateNotifiability mNotifiability = new UpdateNotifiabilityImpl();

        // Optional, user-supplied methods to execute in AddFilter
        private BeforeCreateFilter mBeforeCreateFilter;
        private OnCreateFilterComplete mAfterCreateFilter;

        // Shared update retrieval error handler
        private ErrorHandler mOnUpdateRetrievalError;

        public ManagerImpl()
        {
        }

        // If no dispatcher exists for the service, create one.
        //  Assumption: Each PollerDispatcher should have only ONE PropertyCollector instance
        //  made against a ServiceInstance instance. 
        // With the above assumption, one also knows that a PropertyCollector can be exclusively
        //  accessed from one PollerDispatcher thread -- this is a significant optimization.
        private PollerDispatcher LookupPollerDispatcher(Vmomi.ServiceInstance service)
        {
            // The indexer returns null for an unknown service, which is what triggers lazy
            // creation below.
            PollerDispatcher dispatcher = mPollerDispatchers[service];
            if (dispatcher == null)
            {
                // The dispatcher takes the property collector the service's transport already
                // holds, so every filter for this service goes through that one collector.
                VmPropCollector propCollector = service._Transport.PropertyCollector;
                dispatcher = new PollerDispatcherImpl();
                dispatcher.PropertyCollector = propCollector;
                // Dispatchers created after OnUpdateRetrievalError was set inherit it here; the
                // setter only updates dispatchers that already exist.
                dispatcher.OnUpdateRetrievalError = mOnUpdateRetrievalError;   // Set the shared error handler
                mPollerDispatchers[service] = dispatcher;
            }
            return dispatcher;
        }

        //
        // ==== Public methods exported to the user
        //  Local handlers -- the dispatcher will handle the filter request from here
        //

        [NotificationEnabled]
        public VmPropCollector.Filter CreateFilter(Vmomi.ServiceInstance service,
                                                    VmPropCollector.FilterSpec spec,
                                                    bool partialUpdates,
                                                    UpdatesHandler handler)
        {
            // Looking up the dispatcher first means a dispatcher exists for the service even if
            // the before-action or filter creation later throws.
            PollerDispatcher dispatcher = LookupPollerDispatcher(service);

            // User supplied action executed before creating the filter
            if (mBeforeCreateFilter != null)
            {
                // The before-action sees the spec before validation and before any server call, so
                // it may still change the spec.
                mBeforeCreateFilter(spec);
            }

            // Actually, create the filter. (VIM call).
            VmPropCollector.Filter filter = dispatcher.CreateFilter(spec, partialUpdates, handler);

            // User supplied action executed after creating the filter
            if (mAfterCreateFilter != null)
            {
                // The after-action gets a null error here because a failing synchronous create
                // throws before reaching this point.
                mAfterCreateFilter(spec, filter, null);
            }

            return filter;
        }

        /// <summary>
        /// Async version of CreateFilter
        /// User-provided action "fcHandler" executes upon the result of Create Filter call,
        ///  but before the first ObjectUpdates Set is returned (by WaitForUpdates)
        /// </summary>
        public void CreateFilter(OnCreateFilterComplete fcHandler,
                                 Vmomi.ServiceInstance service,
                                 VmPropCollector.FilterSpec spec,
                                 bool partialUpdates,
                                 UpdatesHandler uHandler)
        {
            // The lookup happens on the calling thread; only the server call itself is
            // asynchronous.
            PollerDispatcher dispatcher = LookupPollerDispatcher(service);

            // User supplied action executed before creating the filter
            if (mBeforeCreateFilter != null)
            {
                mBeforeCreateFilter(spec);
            }

            // Delegate addition combines both actions into one invocation list; if either side is
            // null, the result is just the other, and if both are null the dispatcher receives
            // null and skips the call.
            dispatcher.CreateFilter(fcHandler + mAfterCreateFilter, // Execute the action passed in AND the default
                                    spec,
                                    partialUpdates,
                                    uHandler);
        }

        /// <summary>
        // Action executed before filter creation (both regular and async)
        /// </summary>
        public BeforeCreateFilter DefaultActionBeforeCreateFilter
        {
            get { return mBeforeCreateFilter; }
            set { mBeforeCreateFilter = value; }
        }

        /// <summary>
        // Action executed after filter creation (both regular and async)
        /// </summary>
        public OnCreateFilterComplete DefaultActionAfterCreateFilter
        {
            get { return mAfterCreateFilter; }
            set { mAfterCreateFilter = value; }
        }

        /// <summary>
        /// User supplied action to handle error raised in an Update retrieval poller loop
        /// </summary>
        public ErrorHandler OnUpdateRetrievalError
        {
            get { return mOnUpdateRetrievalError; }
            set
            {
                // Stored before propagation so LookupPollerDispatcher hands the same handler to
                // dispatchers created later.
                mOnUpdateRetrievalError = value;

                // Pass this handler to all existing dispatchers
                foreach (PollerDispatcher d in mPollerDispatchers.Values)
                {
                    d.OnUpdateRetrievalError = value;
                }
            }
        }

        public UpdateNotifiability NotificationEnabled
        {
            get { return mNotifiability; }
        }

        public bool Enabled
        {
            get { return mEnabled; }
            set
            {
                // Dispatchers are only touched on a real change; the stored flag is assigned
                // either way.
                if (mEnabled != value)
                {
                    // Pass the message to all dispatchers.
                    foreach (PollerDispatcher d in mPollerDispatchers.Values)
                    {
                        // Dispatchers created later keep their own default of true, whatever this
                        // flag says.
                        d.Enabled = value;
                    }
                }

                mEnabled = value;
            }
        }

         public void RemoveAssociatedFilters(UpdatesHandler h)
        {
            foreach (PollerDispatcher d in mPollerDispatchers.Values)
            {
                d.RemoveAssociatedFilters(h);
            }
        }

        public void RemoveAssociatedFiltersAsync(UpdatesHandler h)
        {
            foreach (PollerDispatcher d in mPollerDispatchers.Values)
            {
                d.RemoveAssociatedFiltersAsync(h);
            }
        }

        public void Remove(UpdatesHandler h, Vmomi.ServiceInstance s)
        {
        }

        /// <summary>
        /// The dispatcher is found through the filter's transport, which is the same service used
        /// as the key when the filter was created.
        /// </summary>
        public void Remove(VmPropCollector.Filter f)
        {
            // See CreateFilter() for why this is valid.
            Vmomi.ServiceInstance s = f._Transport.ServiceInstance;

            PollerDispatcher p = mPollerDispatchers[s];
            // This only logs; a null dispatcher would still throw on the next line.
            Diagnostics.Assert(p != null, "UpdatesManager: a PropertyFilter was created without my knowledge");

            // Remove returns false for a filter the dispatcher does not track, so the server-side
            // destroy below is skipped in that case.
            bool filterRemoved = p.Remove(f);

            // The dispatcher no longer tracks the filter -- destroy it on the server

            if (filterRemoved)
            {
                try
                {
                    // A destroy failure is logged and swallowed, because local bookkeeping has
                    // already dropped the filter.
                    f.Destroy();                // VIM call
                }
                catch (Exception e)
                {
                    Diagnostics.Assert(false, "Updates", e.Message + e.StackTrace);
                }
            }
        }

        public void Remove(Vmomi.ServiceInstance s)
        {
        }
    }

    /// <summary>
    /// Every indexer reports false and ignores assignments, so this notifiability never enables
    /// anything.
    /// </summary>
    internal class UpdateNotifiabilityImpl : UpdateNotifiability
    {
        public UpdateNotifiabilityImpl()
        {
        }

        // Indexer for global handlers
        public bool this[UpdatesHandler h]
        {
            get { return false; }
            set { }
        }

        // Indexer for service-specific handlers
        public bool this[UpdatesHandler h, Vmomi.ServiceInstance s]
        {
            get { return false; }
            set { }
        }

        // Indexer for service-specific handlers
        public bool this[Vmomi.ServiceInstance s]
        {
            get { return false; }
            set { }
        }
    }

    /// <summary>
    ///  All filters associated with one particular update handler
    /// </summary>
    internal class FilterEnsemble
    {
        /// <summary>
        /// All filters delivering to one handler; the owning dispatcher removes the ensemble once
        /// this list becomes empty.
        /// </summary>
        public FilterArray Filters = new FilterArray(1);
    }

    /// <summary>
    /// PollerDispatcher:
    /// - Maintains an updates retrieval loop
    /// - Sets the variable to indicate whether updates retrieval must be completely suspended (WaitForUpdates blocked)
    /// - Creates an individual filter and tie it to a particular UpdatesHandler
    ///      easy to add later remove the appropriate filter when calling the handler to stop delivery
    /// - Dispatches updates to the appropriate UpdateHandler to process
    /// </summary>
    internal partial class PollerDispatcherImpl : PollerDispatcher
    {
        private VmPropCollector mPropCollector;
        /// <summary>
        /// Handler to ensemble, the reverse direction of mFilterIsHandledBy; both maps must be
        /// updated together under the lock.
        /// </summary>
        private HandlerEssence2FilterEnsemble mHandlerAppliesTo = new HandlerEssence2FilterEnsemble();     // filtered updates should be delivered to
        private Filter2HandlerEssence mFilterIsHandledBy = new Filter2HandlerEssence();
        private bool mEnabled = true;
        /// <summary>
        /// Keyed by the async CreateFilter invocation handle; a non-empty map is what makes
        /// ProcessUpdates hold back updates for filters it does not know yet.
        /// </summary>
        private MethodInvocation2FilterCreationInfo mFilterCreationsInProgress = new MethodInvocation2FilterCreationInfo(1);
        /// <summary>
        /// Updates for unknown filters that arrived while some async creation was pending; they are
        /// replayed once the matching filter is created.
        /// </summary>
        private FilterUpdateArray mUpdatesPendingProcessing = new FilterUpdateArray(1);

        // Handle to last Poller loop started/suspended by WaitForUpdates (== null <=> no Poller loop running)
        //  Poller loop encapsulates the op polling, and dispatching to filter's "daughter" handlers
        private MethodInvocation mPollHandle;
        private MethodInvocationReturnHandler mWaitForUpdatesHandler;

        /// <summary>
        /// Runs on lock entry and exit to mute and restore return notification of the running poll,
        /// so a WaitForUpdates result cannot be delivered while bookkeeping is being changed.
        /// </summary>
        private Lock.CustomLockingAction mAdditionalLockingStep;

        // Version number that will be passed to the next polling iteration.
        private string mLastVersion = "";

        // The single error handler that will be passed to all the Filters.
        private ErrorHandler mOnUpdateRetrievalError; 

        internal PollerDispatcherImpl()
        {
            // Delegates are built once so the same instances are reused for every lock and every
            // poll.
            mAdditionalLockingStep = new Lock.CustomLockingAction(AdditionalLockingStep);
            mWaitForUpdatesHandler = new MethodInvocationReturnHandler(OnWaitForUpdatesCompletion);
        }

        public VmPropCollector PropertyCollector
        {
            get { return mPropCollector; }
            set { mPropCollector = value; }
        }

        public bool Enabled
        {
            get { return mEnabled; }
            set
            {
                mEnabled = value;
                if (mEnabled && mFilterIsHandledBy.Count > 0)
                {
                    Launch();
                }
            }
        }

        public ErrorHandler OnUpdateRetrievalError
        {
            get { return mOnUpdateRetrievalError; }
            set { mOnUpdateRetrievalError = value; }
        }

        // Stops tracking the given filter; returns false if the filter is unknown
        public bool Remove(VmPropCollector.Filter f)
        {
            // Checked outside the lock; an unknown filter returns false without taking the lock.
            if (!mFilterIsHandledBy.Contains(f))
            {
                Diagnostics.Assert(false, "Updates", "Unknown Filter: " + f.Suid);
                return false;
            }

            using (Lock l = new Lock(this, mAdditionalLockingStep))
            {
                HandlerEssence handlerKey = mFilterIsHandledBy[f];
                mFilterIsHandledBy.Remove(f);

                // Removing from the ensemble keeps the two maps consistent; an empty ensemble is
                // dropped so the handler no longer counts in mHandlerAppliesTo.
                mHandlerAppliesTo[handlerKey].Filters.Remove(f);
                if (mHandlerAppliesTo[handlerKey].Filters.Count == 0)
                {
                    mHandlerAppliesTo.Remove(handlerKey);
                }

                // No filters remain -- stop polling
                if (mFilterIsHandledBy.Count == 0 && mPollHandle != null)
                {
                    // With no filters left, the pending WaitForUpdates is cancelled; its
                    // completion arrives as RequestCanceled and ends without relaunching.
                    mPropCollector.CancelWaitForUpdates();
                    // Cleared so Launch can start a new poll when the next filter is created.
                    mPollHandle = null;
                }
            }

            return true;
        }

        // Update task (updates retrieval) poller thread kick starter && handler
        private void OnWaitForUpdatesCompletion(MethodInvocation method)
        {
            // Cleared first so the Launch at the end can start the next round.
            mPollHandle = null;     // We don't need to cancel since the task has completed

            // Cancellation comes only from Remove clearing the last filter, so the loop stops here
            // without relaunching.
            if (method.Error is Vmomi.Fault.RequestCanceled)
            {
                Diagnostics.Assert(mFilterIsHandledBy.Count == 0, "filters exist; why was WaitForUpdates cancelled?");
                return;
            }
            // With a handler, a retrieval error ends the loop, and restarting it is left to that
            // handler; with no handler set, execution falls through and Launch retries with the
            // same version.
            if (method.Error != null && mOnUpdateRetrievalError != null)
            {
                mOnUpdateRetrievalError(method.Error);
                return;
            }

            // How would this happen?
            Diagnostics.Assert(method.ReturnValue is VmPropCollector.UpdateSet,
                                "WaitForUpdates got unexpected return/error" + 
                                (method.Error != null ? "\n" + method.Error.Message : ""));

            // While disabled, the result is dropped but mLastVersion is not advanced, so the next
            // enabled poll asks again from the older version.
            if (mEnabled && method.ReturnValue != null)     // How would it be null?
            {
                VmPropCollector.UpdateSet updateSet;

                using (Lock l = new Lock(this, mAdditionalLockingStep))
                {
                    updateSet = (VmPropCollector.UpdateSet)method.ReturnValue;
                    // The version is saved under the lock before dispatch so the next
                    // WaitForUpdates continues from this set.
                    mLastVersion = updateSet.Version;               // Version # to pass into the next round
                    ProcessUpdates(updateSet.FilterSet);            // Dispatch results
                }
            }

            // If I am still enabled, and nothing is running, Launch!
            Launch();
        }

        /// <summary>
        /// Starts a poll only when enabled and none is outstanding, so repeated calls do not stack
        /// WaitForUpdates requests.
        /// </summary>
        private void Launch()
        {
            using (Lock l = new Lock(this, mAdditionalLockingStep))
            {
                if (mEnabled && mPollHandle == null)
                {
                    // WaitForUpdates is asynchronous; its completion re-enters
                    // OnWaitForUpdatesCompletion, which forms the polling loop.
                    mPollHandle = mPropCollector.WaitForUpdates(mLastVersion, mWaitForUpdatesHandler);
                }                
            }
        }

        // Result returned by WaitForUpdates(): the update sets (updates grouped/filtered by Filter)
        // Determines which Filters the changes apply to; find the user handler registered ;
        //  dispatch the entire update set in one shot (= one call per handler)
        private void ProcessUpdates(VmPropCollector.FilterUpdateArray filterUpdates)
        {
            // An empty set delivers nothing, so no handler is called.
            if (filterUpdates.Count == 0)
            {
                return;
            }

            // Group the arrays by handlers to deliver (don't want to call handler twice
            // when it has events from two filters lumped together)
            HandlerEssence2FilterUpdateArray handlerMessages = 
                new HandlerEssence2FilterUpdateArray(mHandlerAppliesTo.Count);

            // Lumps updates under lists according to the handler target
            foreach (VmPropCollector.FilterUpdate update in filterUpdates)
            {
                VmPropCollector.Filter filter = update.Filter;
                // An update for an untracked filter is either held back while some async create is
                // pending, or dropped.
                if (!mFilterIsHandledBy.Contains(filter))
                {
                    // Because of how we defer processing due to filters pending, it could happen that 
                    // we have pending issue remaining even after the filter is destroyed by 
                    // RemoveAssociatedFiltersAysnc()
                    if (mFilterCreationsInProgress.Count > 0)
                    {
                        // Defer processing until we learn what the ObjectContents are
                        mUpdatesPendingProcessing.Append(update);
                    }

                    // Unknown filters never reach grouping or array conversion, so held-back
                    // updates are converted when they are replayed.
                    continue;
                }

                HandlerEssence handlerKey = mFilterIsHandledBy[filter];
                VmPropCollector.FilterUpdateArray filterUpdateQueued = handlerMessages[handlerKey];
                if (filterUpdateQueued == null)
                {
                    filterUpdateQueued = new VmPropCollector.FilterUpdateArray();
                    handlerMessages[handlerKey] = filterUpdateQueued;
                }

                filterUpdateQueued.Append(update);

                // Convert any array type property in ObjectSet's ChangeSet into a more appropriate managed object.
                // NOTE: Whether a property is an array can be only determined by looking up the managed object type,
                // and that is not otherwise available to deserialization process.  (if this function
                // is ever used for deserialization).  To  work around this, we have now post-process 
                // deserialization and make an "adjustment."
                foreach (VmPropCollector.ObjectUpdate or in update.ObjectSet)
                {
                    foreach (VmPropCollector.Change c in or.ChangeSet)
                    {
                        // The change's provider type is set to the object's runtime type so the
                        // property name can be resolved against that managed type.
                        c.Name.Provider = or.Obj.GetType();     // Look up property type
                        // Only values that came through as a generic ManagedObjectArray are
                        // replaced with the property's declared array type.
                        if (c.Val is ManagedObjectArray)
                        {
                            Type arrayType = VirtualInfrastructure.Utils.PropertyOps.PropertyTypeByServerGivenName(c.Name);

                            // Create a new ArrayObject of that type by using the values from ManagedObjectArray.
                            ArrayObject newArray = Utils.MOArrayOfType((ManagedObjectArray)c.Val, arrayType);
                            VirtualInfrastructure.Utils.PropertyOps.SetValueByServerGivenPropertyName(c,
                                                                                VmomiSupport.MetaTypes.Vmomi.Core.PropertyCollector.Change.PropertyPath.Val.Value,
                                                                                newArray,
                                                                                true);    // Is array
                        }
                    }
                }
            }

            // Now, deliver the messages in bulk
            foreach (HandlerEssence handler in handlerMessages.Keys)
            {
                // A handler whose filters were all removed during grouping is skipped.
                if (!mHandlerAppliesTo.Contains(handler))
                {
                    continue;
                }

                // Call the registered update handler with all the changes
                try
                {
                    // The handler is invoked through reflection with its stored target and one
                    // argument, the grouped update array.
                    handler.Method.Invoke(handler.Target, new object[] { handlerMessages[handler] });
                }
                catch (System.Reflection.TargetInvocationException e)
                {
                    // Only exceptions raised inside the handler are caught; an exception from the
                    // invocation itself still propagates.
                    Exception inner = e.InnerException;
                    Diagnostics.Assert(false, "Updates", inner.Message + "\n" + inner.StackTrace);
                }
            }
        }

        // Returns the Filter ensemble for the handler, newly created if too absent
        private FilterEnsemble LookupFilters(HandlerEssence handlerKey)
        {
            // Creating the ensemble up front guarantees OnFilterCreated finds one to append to.
            FilterEnsemble filters = mHandlerAppliesTo[handlerKey];
            if (filters == null)
            {
                filters = new FilterEnsemble();
                mHandlerAppliesTo[handlerKey] = filters;
            }

            return filters;
        }

        /// <summary>
        /// Creates a filter asynchronously using PropertyCollector.CreateFilter() VIM method
        /// OnFilterCreation action executes "before first update" -- that is, after the filter is successfully created
        ///  on server, but before the handler returned by WaitForUpdates() handles the first event
        /// </summary>
        public void CreateFilter(OnCreateFilterComplete fcHandler,
                                 VmPropCollector.FilterSpec spec,
                                 bool partialUpdates,
                                 UpdatesHandler uHandler)
        {
            // The assert only logs; with no collector set, the server call below would fail.
            Diagnostics.Assert(mPropCollector != null, "Set PropertyCollector before calling AddFilter");
            
            HandlerEssence handlerKey;
            handlerKey.Method = uHandler.Method;
            handlerKey.Target = uHandler.Target;
            // This ensemble is created even if creation later fails, so an empty one can remain
            // for the handler.
            LookupFilters(handlerKey);

            string specInvalidBecause;
            // An invalid spec is logged but still sent to the server.
            Diagnostics.Assert(ValidateFilterSpec(spec, out specInvalidBecause), specInvalidBecause);

            using (Lock l = new Lock(this, mAdditionalLockingStep))
            {
                // VIM call: asynchronously
                MethodInvocation mi =
                     mPropCollector.CreateFilter(spec,
                                                 partialUpdates,
                                                 new MethodInvocationReturnHandler(OnAsyncFilterCreate));
                // An error present right after the call means no completion is tracked; fcHandler
                // is told at once and nothing is recorded.
                if (mi.Error != null)
                {
                    if (fcHandler != null)
                    {
                        fcHandler(spec, null, mi.Error);    // Filter not created -- call fcHandler with error
                    }
                    return;
                }

                // Remember CreateFilter MethodInvocation (handle); when returned,
                // we will call the filter creation action specified
                FilterCreationInfo f;
                f.OnFilterCreation = fcHandler;
                f.Spec = spec;
                f.UpdatesHandler = uHandler;

                // Recorded under the same lock as the call so the completion, which also takes the
                // lock, finds this entry.
                mFilterCreationsInProgress[mi] = f;
            }
        }

        // Async callback for filter creation completion
        private void OnAsyncFilterCreate(MethodInvocation mi)
        {
            VmPropCollector.Filter filter = null;
            if (mi.ReturnValue != null)
            {
                filter = (VmPropCollector.Filter)mi.ReturnValue;
            }

            using (Lock l = new Lock(this, mAdditionalLockingStep))
            {
                // A missing entry means the creation was abandoned, so any filter the server made
                // anyway is destroyed asynchronously.
                if (!mFilterCreationsInProgress.Contains(mi))
                {
                    // Filter creation request is already dispatched before PollerDispatcher was asked
                    //  to destroy all Filters associated with an UpdatesHandler.
                    // The flow pointed to this branch only when the first updates arrive
                    //  while the filter was still being created and GC'ed by the server.
                    //
                    // Why not fix the upper layer so that this condition wouldn't occur?
                    // The front layer's destruction doesn't wait until 
                    //  (a) the async create is called, or (b) its result or event arrives.
                    // (If this scenario gives a trouble when the consumer really wants to
                    // wait until all the messages are killed, provide a variation that waits
                    //  (the variation we have now is the only one).


                    if (filter != null)
                    {
                        filter.Destroy(new MethodInvocationReturnHandler(OnAsyncFilterDestroy));
                    }
                    return;
                }

                FilterCreationInfo fi = mFilterCreationsInProgress[mi];

                if (filter != null)
                {
                    // Successfully created:
                    HandlerEssence handlerKey;
                    handlerKey.Method = fi.UpdatesHandler.Method;
                    handlerKey.Target = fi.UpdatesHandler.Target;

                    // Registration also starts polling if needed.
                    OnFilterCreated(filter, handlerKey);
                }

                // Removed before the user action runs so the action sees the creation as finished.
                mFilterCreationsInProgress.Remove(mi);          // We are done with the filter creation

                // Call the user-supplied action after Filter creation action
                if (fi.OnFilterCreation != null)
                {
                    // Runs after registration and before the held-back updates are delivered, so
                    // the action precedes the first update for this filter.
                    fi.OnFilterCreation(fi.Spec, filter, mi.Error);
                }

                // Process any delayed updates that involved the filter being newly created
                if (mUpdatesPendingProcessing.Count > 0)
                {
                    VmPropCollector.FilterUpdateArray updatesPut = new VmPropCollector.FilterUpdateArray();
                    // Walking backwards keeps indices valid while RemoveAt shrinks the list; the
                    // replayed updates end up in reverse arrival order.
                    for (int i = mUpdatesPendingProcessing.Count - 1; i >= 0; --i)
                    {
                        VmPropCollector.FilterUpdate u = mUpdatesPendingProcessing[i];
                        if (u.Filter == filter)
                        {
                            updatesPut.Append(u);
                            mUpdatesPendingProcessing.RemoveAt(i);
                        }
                    }
                    // If ProcessUpdates does not recognize the filter, it drops those updates
                    // again or holds them back again.
                    ProcessUpdates(updatesPut);

                    // There should not be any remaining updates for filters that aren't created --
                    // we must check this because it may have been that the filter in question was
                    // destroyed before any update arrived.
                    if (mFilterCreationsInProgress.Count == 0)
                    {
                        // With no creation pending, leftovers belong to filters that will never be
                        // registered, so they are discarded.
                        mUpdatesPendingProcessing.Clear();
                    }
                }
            }
        }

        public void RemoveAssociatedFilters(UpdatesHandler uHandler)
        {
            // A null result means there is nothing to destroy.
            VmPropCollector.Filter[] removeTargets = CleanupAssociatedFilters(uHandler);

            if (removeTargets == null)
            {
                return;
            }

            foreach (VmPropCollector.Filter f in removeTargets)
            {
                try
                {
                    // Each destroy is tried independently; one failure does not stop the rest.
                    f.Destroy();                // VIM call
                }
                catch (Exception e)
                {
                    Diagnostics.Assert(false, "Updates", e.Message + e.StackTrace);
                }
            }
        }

        public void RemoveAssociatedFiltersAsync(UpdatesHandler uHandler)
        {
            VmPropCollector.Filter[] removeTargets = CleanupAssociatedFilters(uHandler);

            if (removeTargets == null)
            {
                return;
            }

            foreach (VmPropCollector.Filter f in removeTargets)
            {
                // Failures surface only as logged asserts in OnAsyncFilterDestroy.
                f.Destroy(new MethodInvocationReturnHandler(OnAsyncFilterDestroy));
            }            
        }

        private void OnAsyncFilterDestroy(MethodInvocation mi)
        {
            if (mi.Error != null)
            {
                Diagnostics.Assert(false, "Updates", mi.Error.Message + mi.Error.StackTrace);
            }
        }

        /// <summary>
        /// Creates a new filter using PropertyCollector.CreateFilter() VIM method
        /// </summary>
        public VmPropCollector.Filter CreateFilter(VmPropCollector.FilterSpec spec,
                                                   bool partialUpdates,
                                                   UpdatesHandler handler)
        {
            Diagnostics.Assert(mPropCollector != null, "Set PropertyCollector before calling AddFilter");

            HandlerEssence handlerKey;
            handlerKey.Method = handler.Method;
            handlerKey.Target = handler.Target;
            LookupFilters(handlerKey);

            string specInvalidBecause;
            Diagnostics.Assert(ValidateFilterSpec(spec, out specInvalidBecause), specInvalidBecause);

            VmPropCollector.Filter filter;
            // Both the server call and the bookkeeping happen under the lock so a poll result
            // cannot be dispatched before the filter is mapped to its handler.
            using (Lock l = new Lock(this, mAdditionalLockingStep))
            {
                // VIM call
                filter = mPropCollector.CreateFilter(spec, partialUpdates);
                OnFilterCreated(filter, handlerKey);
            }

            return filter;
        }

        // Lock's additional step (executed after acquiring a lock, and before returning the lock)
        private void AdditionalLockingStep(Lock.WhereAt where)
        {
            // Without a running poll there is no notification to mute or restore.
            if (mPollHandle == null)       // No pollers running
            {
                return;
            }

            if (where == Lock.WhereAt.Enter)
            {
                // Enter is for lock entry, the other case for release; a poll started inside the
                // lock is only touched on release.
                mPollHandle.ReturnNotificationEnabled = false;
            }
            else
            {
                mPollHandle.ReturnNotificationEnabled = true;
            }
        }

        // Common task when a filter is created (CreateFilter or when an async CreateFilter is called).
        //  Internal book keeping data is stabilized, and the overall poller loop is kicked off -- if neccessary
        //
        // Precondition: PropertyCollector.UpdateSet lock is acquired
        private void OnFilterCreated(VmPropCollector.Filter filter, HandlerEssence handler)
        {
            // Trace the handler that the filter delivers to
            mFilterIsHandledBy[filter] = handler;

            // Keep track there's that filter, too
            mHandlerAppliesTo[handler].Filters.Append(filter);

            // Start polling [IF ALREADY RUNNING, THIS WON'T COST ANYTHING]
            Launch();
        }

        // Validates whether or not a filter specification can be used in the PropertySet
        //  returned by WaitForUpdates() later -- that is, can't filter on what I cannot read.
        // If returns false (= spec invalid), specInvalidDescr contains descriptive reason
        //  why and can be used as an additional error message to the user.
        private bool ValidateFilterSpec(VmPropCollector.FilterSpec spec, out string specInvalidityDescr)
        {
            specInvalidityDescr = "";

            // Assumption: Because of the global guarantee, by checking the object's type against
            // the properties to be filtered, one can get a correct result.
            //  We assume that if there's at least one property that cannot be obtained, the corresponding
            //  property in ObjectContent equals to "Missing"

            foreach (VmPropCollector.PropertySpec set in spec.PropSet)
            {
                // Does the VI object type support the properties specified?
                Type objType = set.Type;
                if (!typeof(ManagedObject).IsAssignableFrom(objType))
                {
                    specInvalidityDescr = "Only managed type objects can be filtered; " +
                                    objType.FullName + " doesn't qualify.";
                    return false;
                }

                foreach (PropertyPath path in set.PathSet)
                {
                    // A path passes if its provider type is the object type or a base of it.
                    if (!path.Provider.IsAssignableFrom(objType))
                    {
                        specInvalidityDescr = path + " is not a property of " + objType.FullName;
                        return false;
                    }
                }
            }

            return true;
        }

    }
}
