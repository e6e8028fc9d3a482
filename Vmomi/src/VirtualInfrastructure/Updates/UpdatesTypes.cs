/*
 * Declares internal helper types for update polling: FilterCreationInfo bundles a filter spec with
 * its creation callback and update handler, HandlerEssence splits a handler into method and
 * target, and PollerDispatcher repeats the UpdatesManager filter operations for a single property
 * collector.
 */
namespace VirtualInfrastructure.Updates
{
	internal struct FilterCreationInfo
	{
		public Vmomi.Core.PropertyCollector.FilterSpec Spec;
		public OnCreateFilterComplete OnFilterCreation;
		public UpdatesHandler UpdatesHandler;
	}

	internal struct HandlerEssence
	{
		public System.Reflection.MethodInfo Method;
		public object Target;
	}

	internal interface PollerDispatcher
	{
		Vmomi.Core.PropertyCollector PropertyCollector { get; set; }
		bool Enabled { get; set; }
		ErrorHandler OnUpdateRetrievalError { get; set; }
		Vmomi.Core.PropertyCollector.Filter CreateFilter(Vmomi.Core.PropertyCollector.FilterSpec spec, bool partialUpdates, UpdatesHandler handler);
		void CreateFilter(OnCreateFilterComplete fcHandler, Vmomi.Core.PropertyCollector.FilterSpec spec, bool partialUpdates, UpdatesHandler handler);
		void RemoveAssociatedFilters(UpdatesHandler h);
		void RemoveAssociatedFiltersAsync(UpdatesHandler h);
		/// <summary>
		/// Unlike UpdatesManager.Remove, this reports with a bool whether the filter was removed.
		/// </summary>
		bool Remove(Vmomi.Core.PropertyCollector.Filter f);
	}
}
