/*
 * Shows a list of rows that the server keeps current through property-collector updates for one
 * selected managed object, and can also load task or event history through an asynchronously
 * created history collector. SetManagedObject tears down the previous object's rows, filters and
 * collector, then stores the new object and, for the few list types that allow it, registers one
 * filter on the custom-fields manager. AddItems builds a filter spec, which derived classes
 * supply, and registers OnUpdate. OnUpdate turns Enter, Leave and Modify updates into AddItem,
 * RemoveItem, UpdateItem or a full reload from an array value. m_dictionary maps each server tag
 * to its row, and in partial-update mode m_partialUpdatesDictionary maps each GetKey string to its
 * row; custom columns are added, renamed and removed by OnCustomFieldsUpdate.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Collections.Specialized;

using EvteTo.CustomControls;
using VirtualInfrastructure;
using VmomiSupport;
using Vmomi;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using VpxClient.Common;
using ColumnStyle = EvteTo.CustomControls.ColumnStyle;
using DataObject = VirtualInfrastructure.DataObject;
using Utils = VirtualInfrastructure.Utils;

namespace VpxClient
{
   public class ListViewData : ListViewEx
   {
      /// <summary>
      /// Consulted only through DoFilterItem while m_filtered is set; a false return removes the
      /// row right after it is added or updated.
      /// </summary>
      public event ListViewExFilterItem FilterItem;
      /// <summary>
      /// Raised by DoRefresh after the filter flag has been cleared, so listeners can reset their
      /// filter UI.
      /// </summary>
      public event ListViewExClearFilter ClearFilter;

      protected bool m_getUpdates = true;
      protected bool m_filtered = false;
      /// <summary>
      /// When true, AddItems uses GetArrayFilterSpec, and both Enter and Modify updates rebuild the
      /// whole list from the first change's array value.
      /// </summary>
      protected bool m_dataObjectArray = false;
      /// <summary>
      /// Changed through RequestsPartialUpdates; in this mode each Modify change adds, removes or
      /// updates a single row located through m_partialUpdatesDictionary.
      /// </summary>
      protected bool m_partialUpdates = false;
      /// <summary>
      /// True only while DoRefresh runs inside SetCurrListHierarchy, so an override of DoRefresh
      /// can tell a hierarchy switch from an ordinary refresh.
      /// </summary>
      protected bool m_hierarchyChanged = false;
      /// <summary>
      /// Read once per instance; -1 skips the SetLatestPageSize round trip, and rows are then added
      /// as soon as the collector exists.
      /// </summary>
      protected int m_pageSize = Common.Util.Helper.RegKey.GetTasksEventsPageSize();
      protected string m_view = string.Empty;
      protected string m_path = string.Empty;
      protected string m_registeredPath = string.Empty;
      /// <summary>
      /// Maps each server tag to its ListViewItem. AddItem refuses a tag that is already present,
      /// so each tag has at most one row; updates and Leave notifications find their row here. Keys
      /// are compared case-sensitively.
      /// </summary>
      protected HybridDictionary m_dictionary = null;
      /// <summary>
      /// Created when partial updates are switched on; its keys are the strings GetKey returns for
      /// each row.
      /// </summary>
      protected HybridDictionary m_partialUpdatesDictionary = null;
      /// <summary>
      /// Set in SetManagedObject; chooses the host, cluster or datacenter wording in the "self"
      /// hierarchy text.
      /// </summary>
      private VpxClient.Common.Inventory.Types mManagedOwnerType = VpxClient.Common.Inventory.Types.Unknown ;
      protected ListHierarchy m_currListHierarchy = ListHierarchy.All;
      protected ManagedObject m_managedObject = null;
      /// <summary>
      /// Set when a CreateCollector call returns; DestroyHistoryCollector removes it on the server
      /// and clears this field.
      /// </summary>
      protected Vmomi.HistoryCollector m_historyCollector = null;
      /// <summary>
      /// Non-null after the first registration, which stops later SetManagedObject calls from
      /// registering a second custom-fields filter.
      /// </summary>
      private Vmomi.Core.PropertyCollector.FilterSpec mCustomFieldSpec = null;
      /// <summary>
      /// The most recent asynchronous call whose return is routed to OnAsyncVmomiMethodReturn; it
      /// is cleared when that call returns or when the object's data is removed.
      /// </summary>
      private MethodInvocation mOutstandingVmomiMethod;
      public ListViewData()
      {
         // Initial capacity of 20 and case-sensitive keys (the second argument is the
         // case-insensitive flag).
         m_dictionary = new HybridDictionary(20, false);
      }

      //
      // Releases any outstanding AssociatedFilters of the content updates
      // on the UpdatesManager.
      //
      // This method is called through the SetManagedObject 
      // method. The SetManagedObject method is called 
      // 1.) When the UI is changed from one tab (ex. VMs and Templates) 
      //     to another tab (ex. Resource Pools). During this process 
      //     the same unique ListDataView object is used again for the 
      //     second tab and so SetManagedObject is called.  
      // And 2.) When the inventory changes from one item (ex. folder1) 
      //     to another item (ex. folder2) during this process also 
      //     the same unique ListDataView object is used again and so 
      //     SetManagedObject method is called.
      private void DestroyContentFilter()
      {
         Vmomi.Directory.Instance.UpdatesManager.RemoveAssociatedFiltersAsync(new UpdatesHandler(OnUpdate));

      }

      /// <summary>
      /// Removes both update registrations, the content rows filter and the custom-fields filter;
      /// the shown code calls it only while disposing.
      /// </summary>
      private void DestroyFilters()
      {
         DestroyContentFilter();
         Vmomi.Directory.Instance.UpdatesManager.RemoveAssociatedFiltersAsync(new UpdatesHandler(OnCustomFieldsUpdate));
      }

      /// <summary>
      /// True only while the outstanding call is one of the three steps that set up a collector. A
      /// pending Remove does not count, so a new collector can be requested while an old one is
      /// still being removed.
      /// </summary>
      private bool CollectorCreationInProgress() {
         if (mOutstandingVmomiMethod != null) {
            MethodName methodName = Utils.TypeOps.MethodName(mOutstandingVmomiMethod.MetaData);
            if ((methodName == VmomiSupport.MetaTypes.Vmomi.Event.EventManager.CreateCollector ||
                  methodName == VmomiSupport.MetaTypes.Vmomi.TaskManager.CreateCollector ||
                  methodName == VmomiSupport.MetaTypes.Vmomi.HistoryCollector.SetLatestPageSize)) {
               return true;
            }
         }
         return false;
      }

      //
      // Destroy the collector
      //
      protected void DestroyHistoryCollector() {
         // Destroy the collector associated with the Management Server session object
         if (CollectorCreationInProgress()) {
            // Stops a late CreateCollector or SetLatestPageSize result from installing a collector
            // or adding rows after the view has moved on.
            mOutstandingVmomiMethod.ReturnNotificationEnabled = false;
         }
         if (m_historyCollector == null) {
            return;
         }
         // Remove is asynchronous. Its return goes to the same handler, which for a successful
         // Remove only clears the outstanding reference.
         mOutstandingVmomiMethod = m_historyCollector.Remove(new MethodInvocationReturnHandler(OnAsyncVmomiMethodReturn));
         m_historyCollector = null;
      }

      /// <summary>
      /// Does nothing while a creation chain is pending. Otherwise it clears the rows and starts
      /// the asynchronous creation, and the collector arrives in OnAsyncVmomiMethodReturn. mgr and
      /// spec must be a matching task pair or event pair; any other combination only triggers the
      /// debug assertion.
      /// </summary>
      protected void CreateHistoryCollector(ManagedObject mgr, DataObject spec) {
         if (CollectorCreationInProgress()) {
            return;
         }
         // Rows are cleared before the request so the old object's rows are not mixed with the
         // history that arrives later.
         RemoveItems(true);
         if (mgr is Vmomi.TaskManager && spec is Vmomi.TaskFilterSpec) {
            mOutstandingVmomiMethod = ((Vmomi.TaskManager)mgr).CreateCollector((Vmomi.TaskFilterSpec)spec, new MethodInvocationReturnHandler(OnAsyncVmomiMethodReturn));
         } else if (mgr is Vmomi.Event.EventManager && spec is Vmomi.Event.EventFilterSpec) {
            mOutstandingVmomiMethod = ((Vmomi.Event.EventManager)mgr).CreateCollector((Vmomi.Event.EventFilterSpec)spec, new MethodInvocationReturnHandler(OnAsyncVmomiMethodReturn));
         } else {
            VpxDebug.Assert(false, "Incorrect input arguments");
         }
      }

      /// <summary>
      /// Drives the collector chain: a returned collector is stored, then SetLatestPageSize is
      /// called when a page size is configured, and only after that call returns are rows added.
      /// For example, with a page size of 100 two round trips happen before rows appear; with -1
      /// rows are added after the first. NoPermission errors are only traced, and other errors stop
      /// the loading state and show a dialog.
      /// </summary>
      private void OnAsyncVmomiMethodReturn(MethodInvocation method) {
         MethodName methodName = Utils.TypeOps.MethodName(method.MetaData);
         if (method.Error is Vmomi.Fault.NoPermission) {
            Utils.Log.Trace("Got Exception: " + method.Error + " when invoking " + methodName);
         }  else if (method.Error != null) { // Query Inventory Exception
            if (Loading) {
               Loading = false;
            }
            Dialogs.ShowException(method.Error);
         } else if (method.ReturnValue is Vmomi.HistoryCollector) {
            m_historyCollector = (Vmomi.HistoryCollector)method.ReturnValue;
            if (m_pageSize != -1) {
               mOutstandingVmomiMethod = m_historyCollector.SetLatestPageSize(m_pageSize, new MethodInvocationReturnHandler(OnAsyncVmomiMethodReturn));
            } else {
               AddItems(m_historyCollector);
            }
         } else if (methodName == VmomiSupport.MetaTypes.Vmomi.HistoryCollector.SetLatestPageSize) {
            AddItems(m_historyCollector);
         }
         // Only the latest tracked call clears the field. If an older call returns after a newer
         // one has been started, the newer call stays tracked.
         if (method == mOutstandingVmomiMethod) {
            mOutstandingVmomiMethod = null;
         }
      }

      // cleanup method
      protected override void Dispose(bool disposing)
      {
         // Any exception from tearing down filters or the collector is shown to the user, and
         // base.Dispose still runs afterwards.
         if (disposing)
         {  
				try
				{
               // remove filters when the view is disposed off
               DestroyFilters();
               DestroyHistoryCollector();

				}
				catch(Exception e)
				{
					Dialogs.ShowException(e);
				}
         }
         base.Dispose(disposing);
       }

      /// <summary>
      /// Maps a status color name to an image index: "Red" gives 0, "Yellow" 1, "Green" 2 and
      /// "Grey" 3. Any other string, for example "Blue", also gives 3.
      /// </summary>
      public int GetStatusImageIndex(string status)
      {
         switch (status)
         {
               case "Red":
                  return 0;
               case "Yellow":
                  return 1;
               case "Green":
                  return 2;
               case "Grey":
                  return 3;
               default:
                  VpxDebug.Assert( true, "Bad status passed to GetStatusImageIndex: " + status );
                  return 3;

         }
      } 
      /// <summary>
      /// A null status gives an empty string. The not-running and not-installed states get
      /// localized text, and every other state uses its ToString form.
      /// </summary>
      public string PrettyPrint( Vmomi.Vm.GuestInfo.ToolsStatusOptional status ) {
         if ( status == null ) {
            return "";
         }
         if ( status == Vmomi.Vm.GuestInfo.ToolsStatus.ToolsNotRunning ) {
            return Resource.GetString("vpxClient.ListViewData.NotRunning");
         }
         if ( status == Vmomi.Vm.GuestInfo.ToolsStatus.ToolsNotInstalled ) {
            return Resource.GetString("vpxClient.ListViewData.NotInstalled");
         }
         return status.ToString();
      }
      /// <summary>
      /// Repaints the first selected row's area before the modal error dialog blocks, so the row
      /// shows its current state while the message is up.
      /// </summary>
      public override void OnDisplayMessage()
      {
         if (SelectedItems.Count > 0)
            Invalidate(SelectedItems[0].Bounds);

         Dialogs.ShowError(base.DisplayMessage, Resource.GetString("Common.Util.Error"));
      }

      /// <summary>
      /// Clamps the shares text in place. "" becomes "0", "-5" becomes "0" and "150000" becomes
      /// "99999"; "100000" is above neither bound's test and is left unchanged.
      /// </summary>
      public void ValidateSharesValue( ref string text ) {
         if ( text == "" ) {
            text = "0";
         }
         int shares = Common.Util.Helper.ConvertToInt32(text, 0);
         if ( shares < 0 ) {
            text = "0";
         }
         if ( shares > 100000 ) {
            text = "99999";
         }
      }
      /// <summary>
      /// Must be paired with EnablePaint, which undoes these steps in reverse order; ResetItems and
      /// DoFilter wrap their list changes in the pair.
      /// </summary>
      protected void DisablePaint()
      {  
         Cursor.Current = Cursors.WaitCursor;
         SetRedraw(0);
         EnableSetRedraw = false;
  }

      protected void EnablePaint()
      {  
         EnableSetRedraw = true;
         SetRedraw(1);
         Cursor.Current = Cursors.Arrow;;
      }

        /// <summary>
        /// Setting Filtered to false also drops the cached rows, and AddItems then clears the list
        /// and registers a new update filter, so rows come back fresh from the server.
        /// </summary>
        public virtual void ResetItems()
        {
            DisablePaint();
            Filtered = false;
            AddItems();
            EnablePaint();
        }

      /// <summary>
      /// After the base refresh the filter flag is cleared through the property, which discards
      /// cached rows, and ClearFilter listeners are told.
      /// </summary>
      public override void DoRefresh()
      {
         base.DoRefresh();
         Filtered = false;
         if (ClearFilter != null) {
            ClearFilter();
         }
      }
      
      /// List view interface
      public virtual string Path
      {
         get { return m_path; }
         set { m_path = value; } 
      }

      /// <summary>
      /// Clearing the flag through this setter also discards cached rows, except in the designer.
      /// DoFilter sets the field directly, so turning a filter on never discards them.
      /// </summary>
      public bool Filtered
      {
         get { return m_filtered; }
         set
         {
            m_filtered = value;
            if (!m_filtered && !DesignMode) {
               // Do not cache items
               RemoveCachedItems();
            }
         }
      }

      /// <summary>
      /// Each switch from off to on allocates an empty dictionary; switching off keeps the old one.
      /// </summary>
      protected bool RequestsPartialUpdates
      {
         get { return m_partialUpdates; }
         set
         {
            if (m_partialUpdates != value)
            {
               if (value)
                  m_partialUpdatesDictionary = new HybridDictionary(20, false);
            }
            m_partialUpdates = value;
         }
      }

      /// <summary>
      /// bShow picks the "show" or "showing" resource, and the owner type supplies the word that is
      /// formatted into it. Owner types other than host, standalone host, cluster and datacenter
      /// format an empty string.
      /// </summary>
      private string GetSelfListHierarchyInfo(bool bShow)
      {                  
         string strShowResource;
         if (bShow)
         {
            strShowResource = Resource.GetString("vpxClient.ListViewData.ShowEntries");
         }
         else
         {
            strShowResource = Resource.GetString("vpxClient.ListViewData.ShowingEntries");
         }

         String strHostResource = "";
         if (mManagedOwnerType == Common.Inventory.Types.HostSystem || mManagedOwnerType == Common.Inventory.Types.StandAloneComputeResource) // ManagedOwner == HostSystem/StandAloneHost
         {
            strHostResource = Resource.GetString("vpxClient.ListViewData.Host");
         }
         else if (mManagedOwnerType == Common.Inventory.Types.Cluster)  // ManagedOwner == Cluster
         {
            strHostResource = Resource.GetString("vpxClient.ListViewData.Cluster");
         }
         else if (mManagedOwnerType == Common.Inventory.Types.DataCenter)  // ManagedOwner == Datacenter
         {
            strHostResource = Resource.GetString("vpxClient.ListViewData.Datacenter");
         }

         return string.Format(strShowResource, strHostResource);
      }

      // Public functions exposed to main view.
      public ArrayList GetListHierarchyInfo()
      {
         ArrayList a = new ArrayList();
         a.Add(new ListHierarchyInfo(Resource.GetString("vpxClient.ListViewData.ShowAllEntries"), ListHierarchy.All));
         a.Add(new ListHierarchyInfo(GetSelfListHierarchyInfo(true), ListHierarchy.Self));

         return a;
      }

      /// <summary>
      /// Gives an empty string for any hierarchy other than All and Self.
      /// </summary>
      public string GetCurrListHierarchyInfo()
      {
         if (ListHierarchy.All == m_currListHierarchy)
         {
            return Resource.GetString("vpxClient.ListViewData.ShowAllEntries");
         }
         else if (ListHierarchy.Self == m_currListHierarchy)
         {
            return GetSelfListHierarchyInfo(true);
         }
         else
         {
            return "";
         }
      }

      /// <summary>
      /// Uses the "showing" wording for the status bar, and gives an empty string for hierarchies
      /// other than All and Self.
      /// </summary>
      public string GetListHierarchyStatusInfo()
      {
         if (ListHierarchy.All == m_currListHierarchy)
         {
            return Resource.GetString("vpxClient.ListViewData.ShowingAllEntries");
         }
         else if (ListHierarchy.Self == m_currListHierarchy)
         {
            return GetSelfListHierarchyInfo(false);
         }
         else
         {
            return "";
         }

      }

      /// <summary>
      /// The flag is true only while DoRefresh runs, so it reads false at every other time.
      /// </summary>
      public void SetCurrListHierarchy(ListHierarchy listHierarchy)
      {
         m_currListHierarchy = listHierarchy;
         m_hierarchyChanged = true;
         DoRefresh();
         m_hierarchyChanged = false;
      }

      public ListHierarchy GetCurrListHierarchy()
      {
         return m_currListHierarchy;
      }

      /// <summary>
      /// Converts the current hierarchy to the filter keyword "all", "selfOnly" or "childrenOnly";
      /// any other value gives an empty string.
      /// </summary>
      protected string GetShowType()
      {
         if (ListHierarchy.All == m_currListHierarchy)
         {
            return "all";
         }
         else if (ListHierarchy.Self == m_currListHierarchy)
         {
            return "selfOnly";
         }
         else if (ListHierarchy.Children == m_currListHierarchy)
         {
            return "childrenOnly";
         }
         else
         {
            return "";
         }
      }

      /// <summary>
      /// Self and Children map directly; All and any other value map to All.
      /// </summary>
      public Vmomi.Event.EventFilterSpec.RecursionOption GetEventRecursionOption()
      {
         if (m_currListHierarchy == ListHierarchy.Self)
         {
            return Vmomi.Event.EventFilterSpec.RecursionOption.Self;
         }
         else if (m_currListHierarchy == ListHierarchy.Children)
         {
            return Vmomi.Event.EventFilterSpec.RecursionOption.Children;
         }
         else
         {
            return Vmomi.Event.EventFilterSpec.RecursionOption.All;
         }
      }

      /// <summary>
      /// Same mapping as GetEventRecursionOption, but to the task filter's recursion enum.
      /// </summary>
      public Vmomi.TaskFilterSpec.RecursionOption GetTaskRecursionOption()
      {
         if (m_currListHierarchy == ListHierarchy.Self)
         {
            return Vmomi.TaskFilterSpec.RecursionOption.Self;
         }
         else if (m_currListHierarchy == ListHierarchy.Children)
         {
            return Vmomi.TaskFilterSpec.RecursionOption.Children;
         }
         else
         {
            return Vmomi.TaskFilterSpec.RecursionOption.All;
         }
      }

      /// <summary>
      /// The base list cannot filter by hierarchy; derived lists override this to return true.
      /// </summary>
      public virtual bool CanFilterHierarchy()
      {
         return false;
      }

      /// <summary>
      /// When filtered rows are not cached, AddItems first clears the list and re-registers the
      /// update filter so the text filter works on the server's full set. m_filtered is set
      /// directly instead of through Filtered, so cached rows are kept.
      /// </summary>
      public override void DoFilter(ColumnHeaderCollection columns, string text)
      {
         // Disable painting while the list is getting altered.
         DisablePaint();
         if (!CacheFilteredItems) {
            AddItems();    // go to server to get any unshown items.
         }
         base.DoFilter(columns, text);
         EnablePaint();
         m_filtered = true;
      }
      /// <summary>
      /// Acts only on lists that allow custom columns and only on a customValue change; each
      /// value's text goes into the sub-item of the matching custom column.
      /// </summary>
      private void UpdateCutomValues(ListViewItem item, Vmomi.Core.PropertyCollector.Change change) {
         if (CanHaveCustomColumns() && change != null && 
            change.Name == (PropertyPath) VmomiSupport.MetaTypes.Vmomi.ManagedEntity.PropertyPath.CustomValue ) {
            VpxDebug.Assert(change.Val is Vmomi.CustomFieldsManager.ValueArray);
            Vmomi.CustomFieldsManager.ValueArray customValArr = change.Val as Vmomi.CustomFieldsManager.ValueArray;
            AddCustomSubitemContents (customValArr, item);
         }
      }
      /// <summary>
      /// Overridable update item methods
      /// </summary>
      /// <param name="item"></param>
      /// <param name="change"></param>
      protected virtual void UpdateItem(ListViewItem item, Vmomi.Core.PropertyCollector.Change change)
      {
         // The base version handles only customValue changes. Every change still refreshes the
         // cached copy of the row and invalidates its area so it repaints.
         if ( change.Name == (PropertyPath) VmomiSupport.MetaTypes.Vmomi.ManagedEntity.PropertyPath.CustomValue ) {
            UpdateCutomValues (item, change);  
         }
         UpdateCachedItem(item);
         if (item !=  null) {
            Invalidate(item.Bounds);
         }
      }
      
      /// <summary>
      /// Update a single item.
      /// </summary>
      /// <param name="tag"></param>
      /// <param name="changeSet"></param>
      /// 
      private void UpdateItem(Object tag, Vmomi.Core.PropertyCollector.ChangeArray changeSet)
      {
         if (!m_dictionary.Contains(tag))
         {
            return;
         }

         ListViewItem item = (ListViewItem)m_dictionary[tag];

         UpdateItem(item, changeSet);

         // There's the posibility that the update through the update mgr will change the status of
         // the item data. We call this one more time to see if it needs to be removed due to that
         // update.
         if (!this.DoFilterItem(item))
            this.RemoveItem(item, false);
      }

      /// <summary>
      /// Each change is applied on its own. A failing change is logged under "listerror" and the
      /// rest still apply.
      /// </summary>
      virtual protected void UpdateItem(ListViewItem item, Vmomi.Core.PropertyCollector.ChangeArray changeSet)
      {
         foreach (Vmomi.Core.PropertyCollector.Change change in changeSet)
         {
            try
            {
               UpdateItem(item, change);
            }
            catch (Exception e)
            {
               Utils.Log.Trace(e, "listerror");
            }
         }
         // Ensure that the emulated virtual list re-renders.
         this.DoUpdatingItem(item.Index);
      }

		public virtual void UpdateCustomSubItems(ListViewItem item, bool redraw)
		{
		}

		/// <summary>
		/// override these methods to filter out added items
		/// </summary>
		public virtual bool CanAddItem(string path)
		{
			return true;
		}

		/// <summary>
		/// override these methods to filter out removed items
		/// </summary>
		public virtual bool CanRemoveItem(ListViewItem item)
		{
			return true;
		}

		/// <summary>
		/// Uses the managed object's Suid; any other kind of tag gets an empty string, so all such
		/// tags share the same ID.
		/// </summary>
		public override Object GetItemID(Object tag)
		{
         String uniqueId = "";
         if (tag is ManagedObject)
         {
            ManagedObject mo = tag as ManagedObject;
            uniqueId = mo.Suid;
         }
         return uniqueId;
      }

        public override void ItemAddedFromCache(ListViewItem item)
        {
            ItemInfo ii = item.Tag as ItemInfo;
            if (ii != null && ii.Tag != null)
            {
                // Rows restored from the cache are registered again so updates can find them by
                // tag; a row without one (a log line) and an already registered tag are left alone.
                if (!m_dictionary.Contains(ii.Tag))
                {
                    m_dictionary.Add(ii.Tag, item);
                }
            }
        }

		/// <summary>
		/// The default creates no row and returns null.
		/// </summary>
		public virtual ListViewItem AddItem(Object tag)
		{
			// Override in derived class.
			return null;
		}

		/// <summary>
		/// Creates the row for a tag unless one exists, fills its columns from obj, and adds
		/// custom-field sub-items when allowed. Failing sub-items or a failing filter check removes
		/// the row again and returns null.
		/// </summary>
		public virtual ListViewItem AddItem(Object tag, Object obj)
		{
			// Duplication check
			if (m_dictionary.Contains(tag))
			{
				Utils.Log.Trace("Unable to add item." + tag.ToString() + " already added.");
				return null;
			}

			ListViewItem item = new ListViewItem();
			item.Tag = CreateItemInfo(tag);
			// The tag is registered before the sub-items are built, so the failure path can
			// unregister it through the row's ItemInfo.
			m_dictionary.Add(tag, item);

			// Add sub column information
			if (! AddSubItems(item, obj))
			{
				// Unregisters the tag, so a later Enter for the same object can try again instead
				// of being rejected as a duplicate.
				RemoveItem(item, false);
				Utils.Log.Trace("Unable to add subitems. tag: " + tag.ToString());
				return null;
			}

         // Custom sub-items are appended after the regular ones, so their positions line up with
         // the custom columns' indexes.
         if ( CanHaveCustomColumns() ) {
            AddCustomFields (item, tag, obj);
         }
			// With descending sort the row goes to the top and the method returns at once. That
			// path skips the cache update, the filter check and the re-render call made below.
			if (InsertItems)
			{
				SortOrder o = SortOrder.None;
				GetSortedColumn(ref o);

				if (o == SortOrder.Descending)
				{
					item = Items.Insert(0, item);
					return item;
				}
			}

			// The row is placed and cached before the filter check. A row that fails the check is
			// removed again, which also unregisters its tag.
			item = Items.Add(item);
			UpdateCachedItem(item);

			// Apply any filters
			if (!this.DoFilterItem(item))
			{
				RemoveItem(item, false);
				return null;
			}

			// Ensure that the emulated virtual list re-renders.
			this.DoUpdatingItem(item.Index);

			return item;
		}

		public virtual bool AddSubItems(ListViewItem item)
		{
			return true;
		}

      public virtual bool AddSubItems(ListViewItem item, Object obj) {
         return true;
      }
      
		/// <summary>
		/// Clears both dictionaries together with the rows, so a later Enter for any tag is
		/// accepted as new.
		/// </summary>
		public override void RemoveItems(bool updateCache)
		{
			base.RemoveItems(updateCache);
			m_dictionary.Clear();
			if (m_partialUpdatesDictionary != null)
				m_partialUpdatesDictionary.Clear();
		}

		/// <summary>
		/// Switching to the same object does nothing. Otherwise it commits any inline edit, removes
		/// the old rows, filters and collector, and stores the new object. This method does not
		/// load rows; AddItems or CreateHistoryCollector must be called for that. A null object
		/// leaves the view empty.
		/// </summary>
		public virtual void SetManagedObject(ManagedObject mo)
		{
			if (mo == m_managedObject)
			{
				return;
			}

			// Commits the edit while its row still exists, since RemoveManagedObjectData clears
			// the rows next.
			FinishPendingInlineEditing();
			RemoveManagedObjectData();

         // the method above will clear our managed object, so we should set it after the fact.
         m_managedObject = mo;

			if (mo == null)
			{
				return;
			}

         // The owner type is recorded here and later chooses the wording of the "self" hierarchy
         // text.
         mManagedOwnerType = Common.Inventory.GetType(mo);
         
         // If multiple hosts are under management, add a managed object filter to 
         // CustomFieldsManager and get notified of add/remove/update of custom columns
         if ( CanHaveCustomColumns() && null == mCustomFieldSpec ) {
            // Create a filter for the CustomFieldsManagerObject
            mCustomFieldSpec = CreateCustomFieldsFilterSpec();
            
            UpdatesHandler customFieldsUpdatehandler = new UpdatesHandler( OnCustomFieldsUpdate );
            UpdatesManager customFieldsMgr = Vmomi.Directory.Instance.UpdatesManager;
            customFieldsMgr.CreateFilter(null, VpxClient.Common.Globals.Vmomi.ServiceInstance ,
               mCustomFieldSpec, true, customFieldsUpdatehandler);
         }
      }
   
      /// <summary>
      /// Returns early when no object is set. Otherwise it ends the loading state, clears the rows,
      /// removes the content filter, starts removing the collector, and silences whatever call is
      /// still outstanding.
      /// </summary>
      private void RemoveManagedObjectData() {
         if (m_managedObject == null) {
            return;
         }
         if (Loading) {
            Loading = false;
         }            
         RemoveItems(true);
         DestroyContentFilter();
         DestroyHistoryCollector();
         // After DestroyHistoryCollector this may be the Remove call itself. Its return
         // notification is turned off too and the reference is dropped, so nothing from the old
         // object reaches the handler.
         if (mOutstandingVmomiMethod != null) {
            mOutstandingVmomiMethod.ReturnNotificationEnabled = false;
            mOutstandingVmomiMethod = null;
         }

      }
 
      [Browsable(false)]
      public ManagedObject ManagedObject
      {
         get { return m_managedObject; }
      }

      [Browsable(false)]
		public VpxClient.Common.Inventory.Types ManagedOwnerType
      {
         get { return mManagedOwnerType; }
      }

      // Get a FilterSpec for this MO. Override in derived classes.
      protected virtual Vmomi.Core.PropertyCollector.FilterSpec GetFilterSpec(ManagedObject mo)
      {
         return null;
      }

      // Append any additional PropertySpec's you may need to be able to process return change sets in OnUpdate
      public virtual void PropSpecAppend(Vmomi.Core.PropertyCollector.PropertySpec propSpec)
      {
      }

      // These methods get a filter spec for when updates come in as VMODL data objects.

      public virtual Vmomi.Core.PropertyCollector.FilterSpec GetArrayFilterSpec(ManagedObject mo)
      {
         Vmomi.Core.PropertyCollector.FilterSpec spec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

         Vmomi.Core.PropertyCollector.ObjectSpec objectSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         objectSpec.Obj = mo;
         spec.ObjectSet.Append (objectSpec);

         Vmomi.Core.PropertyCollector.PropertySpec propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         propSpec.Type = mo.GetType();
         PropSpecAppend(propSpec);

         spec.PropSet.Append(propSpec);
         return spec;
      }
      /// <summary>
      /// True only when more than one host is managed and the runtime type is exactly one of the
      /// four listed list types. Classes derived from them do not qualify, because the check
      /// compares exact types.
      /// </summary>
      private bool CanHaveCustomColumns() {
         if ( false == Common.Globals.Vmomi.IsSingleHost ) {
            
            Type myType = this.GetType();
            if ( typeof(DatacenterList) == myType ||
                  typeof(VMList) == myType ||
                  typeof(HostList) == myType ||
                  typeof(ResourceAllocationList) == myType ) {
               return true;
            }
         } 
         return false;
      }

      /// <summary>
      /// Watches only the field-definition property of the custom-fields manager, so its updates
      /// describe columns being added, renamed or removed.
      /// </summary>
      private Vmomi.Core.PropertyCollector.FilterSpec CreateCustomFieldsFilterSpec() {
         Vmomi.Core.PropertyCollector.FilterSpec spec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

         Vmomi.Core.PropertyCollector.ObjectSpec objectSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         objectSpec.Obj = Common.Globals.Vmomi.ServiceContent.CustomFieldsManager;
         spec.ObjectSet.Append (objectSpec);

         Vmomi.Core.PropertyCollector.PropertySpec propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         propSpec.Type = typeof(Vmomi.CustomFieldsManager);
         propSpec.PathSet.Append( (PropertyPath) VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.PropertyPath.Field );
         spec.PropSet.Append(propSpec);

         return spec;
      }

      /// <summary>
      /// Receives the full field-definition array from an Enter update and adds one column per
      /// definition. Any exception is logged and stops the remaining columns.
      /// </summary>
      private void AddColumns(Vmomi.Core.PropertyCollector.Change change) {
         try {
            Vmomi.CustomFieldsManager.FieldDefArray customColumnDef = change.Val as Vmomi.CustomFieldsManager.FieldDefArray;
            foreach (Vmomi.CustomFieldsManager.FieldDef col in customColumnDef) {
               AddCustomColumn(col);
            }
         } catch (Exception e) {
            Utils.Log.Trace(e.Message);
         }
      }
      /// <summary>
      /// The field key becomes the column's tag, which FindColumnKey and AddCustomSubitemContents
      /// match against. Every existing row gets one blank sub-item so row cells stay aligned with
      /// the columns. Returns null when adding fails.
      /// </summary>
      private ColumnHeaderEx AddCustomColumn(Object tag) {
         ColumnHeaderEx ch ;
         try {
            ch = base.AddColumn( ((Vmomi.CustomFieldsManager.FieldDef) tag).Key, ((Vmomi.CustomFieldsManager.FieldDef) tag).Name );
            ch.Custom = true;
            ch.CanEdit = true;
            ch.CanDrag = true;
            ch.ColumnStyle = ColumnStyle.Custom;
            
            //add an empty subitem - needed since we don't have custom column values as of yet
            foreach (ListViewItem item in this.Items) {
               // Values for existing rows arrive only through later customValue updates.
               item.SubItems.Add("");
            }
            if (typeof(HostList) == this.GetType()) {
               base.EnableSubitemSelection = true;
            }
         } catch (Exception e) {
            Utils.Log.Trace(e.Message);
            ch = null;
         }
         return ch;
      }

      private void RemoveCustomColumn(Object tag) {
         // The key arrives as the string array key of the change, for example "105", which becomes
         // 105.
         Int32 key = Convert.ToInt32((string)tag);
         // find the column hdr with id as specified
         EvteTo.CustomControls.ColumnHeaderEx ch = FindColumnKey(key);
         if (ch != null) {
            base.RemoveColumn(ch);

            // HostList - disable subitem selection if no Cust columns
            DisableSubitemSelectionForHostList();
         }
      }

      /// <summary>
      /// The local flag is set when a custom column still exists. Only when none remain is sub-item
      /// selection turned off and its index reset to -1.
      /// </summary>
      private void DisableSubitemSelectionForHostList()
      {
         if (typeof(HostList) == this.GetType())
         {
            bool disableSubitemSelection = false;
            for (int i=0; i < m_columns.Count; i++)
            {
               ColumnHeaderEx ch = m_columns[i];
               if (ch.Custom)
               {
                  disableSubitemSelection = true;
                  break;
               }
            }
            if (!disableSubitemSelection)
            {
               SubitemSelectionIndex = -1;
               EnableSubitemSelection = false;
            }
         }
      }

      private void RenameCustomColumnFromFieldDef(Object tag, string text) {
         VpxDebug.Assert(tag is Vmomi.CustomFieldsManager.FieldDef);
         EvteTo.CustomControls.ColumnHeaderEx ch = FindColumnKey(((Vmomi.CustomFieldsManager.FieldDef) tag).Key);
         if (ch != null) {
            base.RenameColumn(ch, text);
         }
      }
      private void RenameCustomColumn(Object tag, string text) {
         EvteTo.CustomControls.ColumnHeaderEx ch = FindColumnKey(tag);
         if (ch != null) {
            base.RenameColumn(ch, text);
         }
      }

      /// <summary>
      /// Returns the first custom column whose Int32 tag equals the key and which has a valid
      /// index; any other match gives null.
      /// </summary>
      private EvteTo.CustomControls.ColumnHeaderEx FindColumnKey(Object tag) {
         VpxDebug.Assert(tag is Int32);
         for (int colIndx = 0; colIndx < m_columns.Count; colIndx++) {
            EvteTo.CustomControls.ColumnHeaderEx ch = m_columns[colIndx];
            if (ch.Tag is Int32 && ch.Custom) {
               Int32 key = (Int32) ch.Tag;
               Int32 ikey = (Int32) tag;
               // We want a valid column index.
               if (key == ikey && ch.Index != -1) {
                  return ch;
               }
            }
         }
         return null;
      }
      /// <summary>
      /// Adds a blank cell for each custom column, then fills the cells from any customValue change
      /// in obj. The row is looked up again through m_dictionary, and it is the same row because
      /// AddItem registered it first.
      /// </summary>
      private void AddCustomFields(ListViewItem item, Object tag, Object obj) {
         AddEmptyCustomSubitems(item);

         Vmomi.Core.PropertyCollector.ChangeArray changeSet = obj as Vmomi.Core.PropertyCollector.ChangeArray;
         if (changeSet == null) {
            return;
         }

         foreach (Vmomi.Core.PropertyCollector.Change change in changeSet)
         {
            if (change.Name == (PropertyPath) VmomiSupport.MetaTypes.Vmomi.ManagedEntity.PropertyPath.CustomValue)
            {
               Vmomi.CustomFieldsManager.ValueArray customValArr = (Vmomi.CustomFieldsManager.ValueArray)change.Val;
               AddCustomSubitemContents(customValArr, (ListViewItem)m_dictionary[tag]);
            } 
         }
      }

      /// <summary>
      /// Adds one blank sub-item per custom column, in column order, after the row's regular
      /// sub-items.
      /// </summary>
      private void AddEmptyCustomSubitems(ListViewItem item) {
         foreach (ColumnHeader ch in ColumnsEx) {
            if (((ColumnHeaderEx) ch).Custom) {
               item.SubItems.Add("");
            }
         }
      }

      /// <summary>
      /// Each value is matched to a custom column by key, and its text goes into the sub-item at
      /// that column's index. For example, a value with key 7 and text "Gold", where the column
      /// tagged 7 has index 5, sets SubItems[5] to "Gold". Values with no matching column are
      /// skipped.
      /// </summary>
      private void AddCustomSubitemContents(Vmomi.CustomFieldsManager.ValueArray customValArr, ListViewItem item) {
         if (null == customValArr) {
            return;
         }
         foreach (Vmomi.CustomFieldsManager.StringValue customValue in customValArr) {
            foreach (ColumnHeader ch in ColumnsEx) {
               if (ch is ColumnHeaderEx &&
                  ((ColumnHeaderEx)ch).Custom &&
                  ((ColumnHeaderEx)ch).Tag is Int32 &&
                  (Int32) ((ColumnHeaderEx)ch).Tag == customValue.Key && 
                  ch.Index != -1) {
                  
                  int indx = ((ColumnHeaderEx) ch).Index;
                  item.SubItems[indx].Text = customValue.Value;
               }
            }
         }
      }

      /// <summary>
      /// Editing a custom column needs the global SetCustomField privilege on the row's entity; all
      /// other columns can be edited.
      /// </summary>
      public override bool OnBeginEdit(ListViewItem item, ListViewItem.ListViewSubItem subItem, Object tag) 
      {
         if (CustomColumn(m_textBoxIndex)) 
         {
            if (!Helper.CheckPrivilegeOnEntity((Vmomi.ManagedEntity) GetItemTag(item), VmomiSupport.PrivilegeIds.Global.SetCustomField))
            {
               return false;
            }
         }
         return true;
      }
      
      /// <summary>
      /// A custom-column edit is written to the server under the column key passed as tag. A
      /// failure shows its message and sets EscapeEdit. The method returns true in every case, and
      /// edits of other columns do nothing here.
      /// </summary>
      public override bool OnEndEdit(ListViewItem item, string text, Object tag)
      {
         bool bResult = true;
 
         // Let's try to change the item data
         Cursor.Current = Cursors.WaitCursor;

         try
         {
            // We need to check if this save action is due to an inline customfield edit
             if ( CustomColumn(m_textBoxIndex) ) {
                Vmomi.ManagedEntity entity = GetItemTag (item) as Vmomi.ManagedEntity;
                if ( entity != null &&
                     tag is Int32 ) {
                     Common.Globals.Vmomi.ServiceContent.CustomFieldsManager.SetField (entity, (Int32)tag, text);
                }
             }
         }
         catch(Exception e)
         {
            DoDisplayMessage(e.Message);
            EscapeEdit = true;
         }

         Cursor.Current = Cursors.Arrow;

         return bResult;
      }
      
      /// <summary>
      /// Removes the previous content filter first, so OnUpdate only ever sees one filter, as its
      /// assertion expects. Rows arrive later through OnUpdate, not from this call.
      /// </summary>
      public virtual void AddItems(ManagedObject mo)
      {
         DestroyContentFilter();

         Vmomi.Core.PropertyCollector.FilterSpec spec = null;
         if (m_partialUpdates || m_dataObjectArray)
         {
            spec = GetArrayFilterSpec(mo);
         } else {
            spec = GetFilterSpec(mo);
            // Adds the customValue path to every property spec so that each row's update also
            // carries its custom-field values.
            if (spec != null && CanHaveCustomColumns() ) {
               for ( int i=0; i<spec.PropSet.Count; ++i ) {
                  spec.PropSet[i].PathSet.Append( (PropertyPath) VmomiSupport.MetaTypes.Vmomi.ManagedEntity.PropertyPath.CustomValue);
               }
            }
         }

         if (spec != null)
         {
            UpdatesHandler updatehandler = new UpdatesHandler(OnUpdate);
            UpdatesManager updatemgr = Vmomi.Directory.Instance.UpdatesManager;
            updatemgr.CreateFilter(null, VpxClient.Common.Globals.Vmomi.ServiceInstance, 
               spec, m_partialUpdates, updatehandler);
         }
      }

      /// <summary>
      /// Clears the rows and both dictionaries before re-registering, so updates for the new filter
      /// start from an empty list.
      /// </summary>
      public virtual void AddItems()
      {
         RemoveItems(true);
         AddItems(m_managedObject);
      }
      /// <summary>
      /// Unregisters the row from both dictionaries before the base removal, so lookups never
      /// return a row that has been removed. A row without ItemInfo is only removed from the view.
      /// </summary>
      public override void RemoveItem(ListViewItem item, bool updateCache)
      {
         ItemInfo ii = item.Tag as ItemInfo;
         if (ii != null)
         {
            if (ii.Tag != null)
				   m_dictionary.Remove(ii.Tag);

            if (m_partialUpdates && m_partialUpdatesDictionary != null)
            {
               String key = GetKey(item);
               if (m_partialUpdatesDictionary.Contains(key))
               {
                  m_partialUpdatesDictionary.Remove(key);
               }
            }
         }
			base.RemoveItem(item, updateCache);
		}
		
		/// <summary>
		/// Unknown tags are ignored, and CanRemoveItem can veto the removal; a row removed this way
		/// also updates the cache.
		/// </summary>
		public virtual void RemoveItem(Object tag)
         {
            if (m_dictionary.Contains(tag))
            {
               ListViewItem item = (ListViewItem) m_dictionary[tag];
               if ( CanRemoveItem ( item ) ) {
                  RemoveItem(item, true);
               } 
            }
         }

      /// <summary>
      /// Partial-update mode needs an override that gives each row a distinct key, because adding
      /// an existing key to the dictionary throws. The key must equal the array key that later
      /// Modify changes carry.
      /// </summary>
      public virtual String GetKey(ListViewItem item)
      {
         return "";
      }

      /// <summary>
      /// A null item, which is what AddItem returns for a duplicate or a filtered-out row, is not
      /// recorded.
      /// </summary>
      private void AddPartialUpdatesDictionary(ListViewItem item)
      {
         if (item != null)
         {
            String key = GetKey(item);
            m_partialUpdatesDictionary.Add(key, item);
         }
      }
      
      public virtual void AddingItemsFromArray(ArrayObject array)
      {
      }

      /// <summary>
      /// Rebuilds the whole list from the array value. Each element becomes a row with a null obj,
      /// so AddSubItems overrides must fill columns from the tag alone, and redraw is off during
      /// the rebuild.
      /// </summary>
      private void AddItemsFromArray(Vmomi.Core.PropertyCollector.Change change)
      {
         // Clear items
         RemoveItems(true);

         // Suspend updates
         EnableSetRedraw = false;

         ArrayObject changeSet = (ArrayObject) change.Val;

         AddingItemsFromArray(changeSet);

         foreach (object obj in changeSet)
         {
            ListViewItem item = AddItem(obj, null);
            if (m_partialUpdates)
            {
               AddPartialUpdatesDictionary(item);
            }
         }

         // Resume suspended updates
         EnableSetRedraw = true;
      }

      /// <summary>
      /// Export format comes from the filter index: 1 is the spreadsheet file, 2 HTML, 3 HTML with
      /// bold font, 4 CSV, 5 XML, and any other value plain HTML. GetExportList returns the
      /// nColumns header texts first, then the cell entries in row order.
      /// </summary>
      public override void OnExportList()
      {
         using (SaveFileDialog dlg = new SaveFileDialog())
         {

            dlg.InitialDirectory = Helper.GetFileStartupPath();
				dlg.Filter = Resource.GetString("vpxClient.ListViewData.FileTypes");
            dlg.RestoreDirectory = true;
            dlg.OverwritePrompt = false;
            dlg.FilterIndex = 2;
            dlg.FileOk += new System.ComponentModel.CancelEventHandler(Helper.OnDlgFileOk);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
               bool bGridlines = false;

               int nColumns = 0;

               ArrayList list = GetExportList(ref nColumns);

               bool bBoldFont = false;

               FormatedFile file = null;

               switch (dlg.FilterIndex)
               {
                  case 2:
                  // fall through
                  case 3:
                     if (dlg.FilterIndex == 3)
                     {
                         bBoldFont = true;
                     }
                     file = new HtmlFile(dlg.FileName, nColumns, bBoldFont, new HtmlFile.HtmlBanner(GetExportListHeader(), "black", "+1", "right"));
                     bGridlines = true;
                     break;
                  case 4:
                  {
                     file = new CsvFile(dlg.FileName, nColumns);
                     break;
                  }
                  case 1:
                  {
                     file = new ExcelFile(dlg.FileName, nColumns, false);
                     bGridlines = true;
                     break;
                  }
                  case 5:
                  {
                     ListDictionary xmlOptions = new ListDictionary();
                     xmlOptions.Add("rootName", "VirtualCenter");
                     xmlOptions.Add("tagName", "Item");
                     file = new XmlFile(dlg.FileName, nColumns, xmlOptions);
                     break;
                  }
                  default:
                  {
                     bGridlines = true;
                     file = new HtmlFile(dlg.FileName, nColumns, false, null);
                        break;
                  }
               }

               Cursor.Current = Cursors.WaitCursor;

               int indx = 0;
               // Gridline formats, which are HTML and the spreadsheet file, get real header cells;
               // CSV and XML get upper-cased header text as ordinary values.
               for (; indx < nColumns; indx++)
               {
                  ExportObject eo = (ExportObject)list[indx];
                  if (bGridlines)
                  {
                     file.AddSequentialHeader(eo.m_text);
                  }
                  else
                  {
                     file.Add(eo.m_text.ToUpper());
                  }
               }

               // Continues from the first cell after the headers. An empty text cell becomes
               // "&nbsp;" in gridline formats, and text containing "%" becomes a meter graphic
               // only in the two HTML formats. An image index of 0 or more is written as a status
               // bar, as HTML or as plain text.
               for (; indx < list.Count; indx++)
               {
                  ExportObject eo = (ExportObject)list[indx];
                  if (eo.m_imageIndex == -1 && eo.m_text.Length >= 0)
                  {
                     if (eo.m_text.Length == 0)
                     {
                        if (bGridlines)
                        {
                            file.Add("&nbsp;");
                        }
                        else
                        {
                            file.Add("");
                        }
                     }
                     else if (eo.m_text.IndexOf("%") != -1)
                     {
                        if (dlg.FilterIndex == 2 || dlg.FilterIndex == 3)
                        {
                           file.Add(HtmlFile.FontStyle(HtmlFile.CenterJustify(new HtmlFile.HtmlMeter(eo.m_text, "#008100", false, false).ToString()), null, "-2", "Arial"));
                        }
                        else
                        {
                           file.Add(eo.m_text);
                        }
                     }
                     else
                     {
                        file.Add(eo.m_text);
                     }

                  }
                  else if (eo.m_imageIndex >= 0)
                  {
                     if (bGridlines)
                     {
                        file.Add(HtmlFile.CenterJustify(new HtmlFile.HtmlStatusBar(eo.m_imageIndex).ToString()));
                     }
                     else
                     {
                        file.Add(new HtmlFile.HtmlStatusBar(eo.m_imageIndex).ToPlainText());
                     }
                  }
               }

               file.SaveFile();

               Cursor.Current = Cursors.Arrow;
            }
         }
      }
       
      /// <summary>
      /// The default empty text is used as the banner of HTML exports.
      /// </summary>
      public virtual string GetExportListHeader()
      {
            return "";
      }

      /// <summary>
      /// Passes every row unless filtering is on and a FilterItem handler exists and returns false
      /// for this row.
      /// </summary>
      private bool DoFilterItem(ListViewItem item)
      {
         if (m_filtered && FilterItem != null && !FilterItem(item))
         {
            return false;
         }
         return true;
      }

      /// <summary>
      /// This overrides ListviewEx's SelectedIndexChanged event.  When a ListViewEx is added
      /// to a ViewStrip, ViewStrip subscribes to SelectedIndexChanged events to update its
      /// menu state.
      /// When the menu clicks are handled now, that triggers a ContentChanged event for
      /// the same reasons as updating the menu.  Now, also, we trigger a
      /// selectedIndexChanged event for this reason.
      /// </summary>
      protected override void OnSelectedIndexChanged(System.EventArgs e)
      {
         // If the parent is a view, trigger ContentChanged
         base.OnSelectedIndexChanged(e);
         // A ViewEx parent also recomputes its content state whenever the selection changes.
         if (Parent != null && Parent is EvteTo.CustomControls.ViewEx)
            ((EvteTo.CustomControls.ViewEx)Parent).DoContentChanged(this, "selectionChanged");
      }

      /// <summary>
      /// Handles one filter's updates. Leave removes the tag's row, and an empty change set is
      /// skipped. Enter adds a row, or in array modes reloads everything when the first change is
      /// an Assign. Modify updates the row, reloads in data-object-array mode, or, in partial mode,
      /// applies each change to a single row.
      /// </summary>
      protected virtual void OnUpdate(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         VpxDebug.Assert(fUpdates.Count == 1, "created only one filter but receiving updates on more");
         if (Loading) {
            Loading = false;
         }
         // Disable painting while the list is getting altered.
         this.BeginUpdate();

         Vmomi.Core.PropertyCollector.ObjectUpdateArray objects = fUpdates[0].ObjectSet;

         foreach (Vmomi.Core.PropertyCollector.ObjectUpdate o in objects) {
            if (o.Kind_ == Vmomi.Core.PropertyCollector.ObjectUpdate.Kind.Leave) {
                RemoveItem(o.Obj);
                continue;
            }
            // Leave is handled before this check, so a Leave with no changes still removes its
            // row.
            if (o.ChangeSet.Count == 0) {
               // Let's not refill the list if there are no changes.
               // Scenario: When you do a VM 'tabbed' navigation clicking on the
               // host node and quickly trying to navigate back the VM node the
               // ListDataView is refilled on the framework because of the 
               // 'SelectedIndexChanged' event on the treeview.
               continue;
            }

            if (o.Kind_ == Vmomi.Core.PropertyCollector.ObjectUpdate.Kind.Enter) {
               if (m_partialUpdates || m_dataObjectArray) {
                  Vmomi.Core.PropertyCollector.Change change = o.ChangeSet[0];
                  // Only an Assign of the whole array reloads the list; other first changes on
                  // Enter are ignored.
                  if (change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Assign) {
                     AddItemsFromArray(change);
                  }
               } else {
                  AddItem(o.Obj, o.ChangeSet);
               }
               continue;
            } 
            if (o.Kind_ == Vmomi.Core.PropertyCollector.ObjectUpdate.Kind.Modify) {
               if (m_dataObjectArray) {
                  AddItemsFromArray(o.ChangeSet[0]);
                  continue;
               } else if (!m_partialUpdates) {
                  UpdateItem(o.Obj, o.ChangeSet);
                  continue;
               }
            }
            // Reached only in partial mode, because the other Modify cases continued above.
            if (o.Kind_ == Vmomi.Core.PropertyCollector.ObjectUpdate.Kind.Modify &&
               m_partialUpdates)
            {
               foreach (Vmomi.Core.PropertyCollector.Change change in o.ChangeSet)
               {
                  // dictionary key is RefID:Name:Index(if array)
                  if (change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Add)
                  {
                        ListViewItem item = AddItem(change.Val, null);
                        AddPartialUpdatesDictionary(item);
                  }
                  else
                  {
                        // The change's top array key must equal the key that GetKey returned when
                        // the row was added; a key with no row gives null.
                        ListViewItem item = (ListViewItem)m_partialUpdatesDictionary[change.Name.Top.ArrayKey];
                        if (change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Remove || change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.IndirectRemove)
                        {
                           if (item != null)
                           {
                              RemoveItem(GetItemTag(item));
                           }
                        }
                        else
                        {
                           // An assign that arrives with no row already keyed is logged and then
                           // treated as an add, so the row is created.
                           if (item == null)
                              Utils.Log.Trace("ListViewData: an update from the server does an 'assign' with no prior 'add'; obj = " + o.Obj.Suid + " , prop = " + change.Name.ToString()); 

                           if (item == null)
                           {
                              item = AddItem(change.Val, null);
                              AddPartialUpdatesDictionary(item);
                           }
                           else
                           {
                              UpdateItem(item, change);
                           }
                        }
                  }
               }
            }
         }
         this.EndUpdate();
      }

      // custom columns updates handler
      private void OnCustomFieldsUpdate(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates) {
         this.BeginUpdate();

         Vmomi.Core.PropertyCollector.ObjectUpdateArray objects = fUpdates[0].ObjectSet;

         foreach (Vmomi.Core.PropertyCollector.ObjectUpdate o in objects) {
            foreach (Vmomi.Core.PropertyCollector.Change change in o.ChangeSet) {
               if ( o.Kind_ == Vmomi.Core.PropertyCollector.ObjectUpdate.Kind.Enter) {
                     // and it has to be of type field.
                     if ( change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Assign ) {
                        AddColumns (o.ChangeSet[0]);
                     }
               } else if ( o.Kind_ == Vmomi.Core.PropertyCollector.ObjectUpdate.Kind.Modify ) {
                  if ( change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Add )  {
                     AddCustomColumn (change.Val);
                  } else if (change.Op_ ==  Vmomi.Core.PropertyCollector.Change.Op.Remove ||
                     change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.IndirectRemove ) { 
                     RemoveCustomColumn (change.Name.ArrayKey);
                  }
                  else {
                     if (change.Name.NestedProperty == VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.FieldDef.PropertyPath.Name)
                     {
                        // The array key string, such as "12", is parsed to the key 12 for the
                        // column lookup.
                        Int32 key = Convert.ToInt16 (change.Name.Top.ArrayKey); 
                        string name = (string) change.Val;
                        RenameCustomColumn (key, name);
                     } else {
                        RenameCustomColumnFromFieldDef (change.Val, ((Vmomi.CustomFieldsManager.FieldDef) change.Val).Name);
                     }
                  }
               }
            }
         }
         this.EndUpdate();
      }
	}
}
