using System;
using System.Collections;

using VirtualInfrastructure.Utils;
using VmPropCollector = Vmomi.Core.PropertyCollector;

namespace VirtualInfrastructure.Updates
{
    internal partial class PollerDispatcherImpl
    {
        /// <summary>
        /// Forgets the filters that deliver to the handler, and its filter creations still in
        /// progress (OnAsyncFilterCreate then destroys what the server made). Returns the filters
        /// to destroy on the server, or null when the handler has none.
        /// </summary>
        private VmPropCollector.Filter[] CleanupAssociatedFilters(UpdatesHandler uHandler)
        {
            HandlerEssence handlerKey;
            handlerKey.Method = uHandler.Method;
            handlerKey.Target = uHandler.Target;

            using (Lock l = new Lock(this, mAdditionalLockingStep))
            {
                foreach (MethodInvocation mi in new ArrayList(mFilterCreationsInProgress.Keys))
                {
                    UpdatesHandler h = mFilterCreationsInProgress[mi].UpdatesHandler;
                    if (h.Method == handlerKey.Method && h.Target == handlerKey.Target)
                    {
                        mFilterCreationsInProgress.Remove(mi);
                    }
                }

                FilterEnsemble filters = mHandlerAppliesTo[handlerKey];
                if (filters == null)
                {
                    return null;
                }
                mHandlerAppliesTo.Remove(handlerKey);

                VmPropCollector.Filter[] removeTargets = filters.Filters.ToArray();
                foreach (VmPropCollector.Filter f in removeTargets)
                {
                    mFilterIsHandledBy.Remove(f);
                }

                // No filters remain -- stop polling, as Remove does
                if (mFilterIsHandledBy.Count == 0 && mPollHandle != null)
                {
                    mPropCollector.CancelWaitForUpdates();
                    mPollHandle = null;
                }

                return removeTargets;
            }
        }
    }
}
