/*
 * Hosts the inventory toolbars: a fixed NavToolbar with back and forward buttons plus one toolbar
 * per selected managed object. On each SelectionChanged the container gathers the navigation-view
 * selection and either the property-view selection or the first selected list item, removes every
 * toolbar but the nav one, and adds a toolbar for each gathered object. Removed toolbars go into a
 * recycle list and are reused by exact type before a new one is built by reflection. Toolbar
 * layout properties are saved and loaded under one preferences key.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using EvteTo.CustomControls;

using VpxClient.Common;
using VpxClient.Common.Util;

namespace VpxClient.Toolbars
{
    /// <summary>
    /// Typed wrapper over the utils Array that accepts and returns only InventoryToolbar, so
    /// callers need no casts.
    /// </summary>
    internal class InventoryToolbarArray : VirtualInfrastructure.Utils.Array
    {
        #region InventoryToolbarArray()

        public InventoryToolbarArray()
        {
        }

        /// <summary>
        /// Specifies initial capacity
        /// </summary>
        /// <param name="capacity">Initial array capacity</param>
        public InventoryToolbarArray(int capacity)
            : base(capacity)
        {
        }

        #endregion

        /// <summary>
        /// Appends the item to the array
        /// </summary>
        /// <param name="item">Item to append to the array</param>
        public void Append(InventoryToolbar item)
        {
            base.Append(item);
        }

        /// <summary>
        /// Checks whether the array contains the specified item
        /// </summary>
        /// <param name="item">Item to look for</param>
        public bool Contains(InventoryToolbar item)
        {
            return base.Contains(item);
        }

        /// <summary>
        /// Removes the specified item from the array
        /// </summary>
        /// <param name="item">Item to remove</param>

        public void Remove(InventoryToolbar item)
        {
            base.Remove(item);
        }

        /// <summary>
        /// InventoryToolbar indexer interface
        /// </summary>
        public new InventoryToolbar this[int index]
        {
            get
            {
                // The getter casts, so an item of another type stored through the base array would
                // throw here.
                return (InventoryToolbar)base[index];
            }

            set
            {
                base[index] = value;
            }
        }
    };

    /// <summary>
	/// Summary description for InventoryToolbarContainer.
	/// </summary>
	public class InventoryToolbarContainer : ViewData
    {
        private NavToolbar mNavToolbar;
        private InventoryView mParent = null;

        #region private data

        /// <summary>
        /// keep orphaned toolbars around for reuse
        /// </summary>
        InventoryToolbarArray mRecycleableToolbars = new InventoryToolbarArray(6);

        #endregion

        #region class constructor

        /// <summary>
        /// Class constructor
        /// </summary>
        public InventoryToolbarContainer()
        {
            mNavToolbar = new NavToolbar();
        }

        #endregion

        #region public override void Init(Form main, Control parent, long styleEx)

        public override void Init(Form main, Control parent, long styleEx)
        {
            // parent must be an InventoryView, since the cast throws otherwise; the nav toolbar
            // gets this container as its parent and its view before base.Init runs.
            mParent = (InventoryView)parent;
            mNavToolbar.Init(main, this, 0L);
            mNavToolbar.InventoryView = mParent;

            base.Init(main, parent, styleEx);
        }

        #endregion
        #region public override void SaveToolbarProp()

        public override void SaveToolbarProp()
        {
            // Saving and loading use the same key path and name, so what SaveToolbarProp writes is
            // what GetToolbarProp reads back.
            base.SaveToolbarProp(Helper.VpxClientKey.Preferences, "UI", "InventoryToolbarProp");
        }

        #endregion

        public override void GetToolbarProp()
        {
            base.GetToolbarProp(Helper.VpxClientKey.Preferences, "UI", "InventoryToolbarProp");
        }        

        public NavToolbar NavToolbar { get { return mNavToolbar; } }

        #region protected override void Dispose( bool disposing )

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region public void ShowNavToolbar(bool show)

        public void ShowNavToolbar(bool show)
        {
            mNavToolbar.Visible = show;
        }

        #endregion

        #region private void ShowLastRightSeparator(bool show)

        /// <summary>
        /// Toggles the right separator only on the last control, and only when it is a ViewEx of
        /// the Bottom view type; an empty Controls collection or any other control is left alone.
        /// </summary>
        private void ShowLastRightSeparator(bool show)
        {
            if (Controls.Count > 0)
            {
                Control lastControl = Controls[Controls.Count - 1];
                if (typeof(ViewEx).IsAssignableFrom(lastControl.GetType()))
                {
                    ViewEx tool = (ViewEx)lastControl;
                    if (tool.ViewType == ViewType.Bottom)
                    {
                        tool.RightSeparator = show;
                        tool.Invalidate();
                    }
                }
            }
        }

        #endregion

        #region private void RemoveNonNavToolbars()

        private void RemoveNonNavToolbars()
        {
            // remove other toolbars besides one containing the nav buttons
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                // The loop runs from the end because Controls.Remove shifts later indices; going
                // forward would skip the control after each removed one.
                Control control = Controls[i];

                if (control != mNavToolbar)
                {
                    control.Visible = false;
                    Controls.Remove(control);
                    // InventoryToolbars are hidden and kept for reuse rather than disposed; any
                    // other control except the nav toolbar is disposed.
                    if (control is InventoryToolbar)
                    {
                        mRecycleableToolbars.Append((InventoryToolbar)control);
                    }
                    else
                    {
                        control.Dispose();
                    }
                }
            }
        }

        #endregion

        #region private void AddToolbarsFor(ManagedObjectArray selectedMOs)

        private void AddToolbarsFor(VirtualInfrastructure.ManagedObjectArray selectedMOs)
        {
            VpxDebug.Assert(selectedMOs != null, "MO array is null");
            // An empty selection adds nothing and skips the rearrange, leaving only the nav
            // toolbar.
            if (selectedMOs.Count == 0)
            {
                return;
            }
            InventoryToolbar toolbar;
            foreach (VirtualInfrastructure.ManagedObject managedPropOwner in selectedMOs)
            {
                toolbar = CreateOrRecycleToolbarFor(managedPropOwner);
                if (toolbar != null)
                {
                    toolbar.Visible = false;
                    // Before each add the current last toolbar gets its right separator, so every
                    // toolbar has one except the final, which SelectionChanged clears afterwards.
                    // Example: adding A then B sets A's separator when B is added, and B's is
                    // switched off at the end.
                    ShowLastRightSeparator(true);
                    Controls.Add((Control)toolbar);
                    ((Control)toolbar).Visible = true;
                    toolbar.SetObject(managedPropOwner);
                }
            }
            // Layout is arranged once, after all toolbars are added.
            DoAutoArrangeControls();
        }

        #endregion

        #region private InventoryToolbar CreateOrRecycleToolbarFor(VirtualInfrastructure.ManagedObject managedPropOwner)

        private InventoryToolbar CreateOrRecycleToolbarFor(VirtualInfrastructure.ManagedObject managedPropOwner)
        {
            Type toolbarClassType;

            // Maps the inventory type to a toolbar class; standalone compute resources and hosts
            // share HostSystemToolbar, and any unlisted type returns null so AddToolbarsFor skips
            // that object.
            switch (Common.Inventory.GetType(managedPropOwner))
            {
                case Common.Inventory.Types.DataCenterFolder:
                    toolbarClassType = typeof(DatacenterFolderToolbar);
                    break;

                case Common.Inventory.Types.VirtualMachineFolder:
                    toolbarClassType = typeof(VirtualMachineFolderToolbar);
                    break;

                case Common.Inventory.Types.DataCenter:
                    toolbarClassType = typeof(DatacenterToolbar);
                    break;

                case Common.Inventory.Types.Cluster:
                    toolbarClassType = typeof(ClusterToolbar);
                    break;

                case Common.Inventory.Types.ComputeResourceFolder:
                    toolbarClassType = typeof(ComputeResourceFolderToolbar);
                    break;

                case Common.Inventory.Types.VirtualMachine:
                    toolbarClassType = typeof(VirtualMachineToolbar);
                    break;

                case Common.Inventory.Types.StandAloneComputeResource:
                case Common.Inventory.Types.HostSystem:
                    toolbarClassType = typeof(HostSystemToolbar);
                    break;

                case Common.Inventory.Types.ResourcePool:
                    toolbarClassType = typeof(ResourcePoolToolbar);
                    break;

                default:
                    return null;  // this is a pretty common case for moids that get sent from the server not of our supported types
            }
            // OK, We need a toolbar, but before creating one, check the recyclers
            for (int i = 0; i < mRecycleableToolbars.Count; i++)
            {
                InventoryToolbar toolbar = mRecycleableToolbars[i];
                // Matching uses the exact runtime type, and the first match is removed from the
                // recycle list so it cannot be handed out twice.
                if (toolbar.GetType() == toolbarClassType)
                {
                    mRecycleableToolbars.RemoveAt(i);
                    return toolbar;
                }
            }
            // Each mapped toolbar class needs a public parameterless constructor; GetConstructor
            // returns null otherwise and the Invoke call fails.
            ConstructorInfo ctorInfo = toolbarClassType.GetConstructor(Type.EmptyTypes);
            InventoryToolbar newToolbar = (InventoryToolbar)ctorInfo.Invoke(null);
            // Only newly built toolbars get the container and view here; recycled ones keep what
            // they were given when first built.
            newToolbar.ToolbarContainer = this;
            newToolbar.InventoryView = mParent;
            return newToolbar;
        }

        #endregion

        #region public void SelectionChanged(object sender)

        /// <summary>
        /// Selection changed event handler (generic for *View)
        /// </summary>
        /// <param name="sender">Selectable that fired the selection changed event</param>
        public void SelectionChanged(object sender)
        {
            Control control;
            VirtualInfrastructure.ManagedObjectArray selectedMos = new VirtualInfrastructure.ManagedObjectArray();
            // The navigation-view selection always goes into the list first, so its toolbar is
            // placed before the one for the other view.
            object selObj = mParent.GetCurrNavViewSelectionObject();
            selObj = Helper.ContainedHostIfNonClusterCompRes(selObj);
            if (selObj is VirtualInfrastructure.ManagedObject)
            {
                selectedMos.Append((VirtualInfrastructure.ManagedObject)selObj);
            }
            // A NavView sender pairs the nav selection with the property-view selection; a ViewEx
            // or ListViewEx sender adds the first selected list item instead.
            if (sender is NavView)
            {
                // we are getting a selection from the navview
                // so we want to get the current selection
                // on the prop view
                object obj = mParent.GetCurrPropViewSelectionObject();
                obj = Helper.ContainedHostIfNonClusterCompRes(obj);
                if (obj is VirtualInfrastructure.ManagedObject)
                {
                    selectedMos.Append((VirtualInfrastructure.ManagedObject)obj);
                }
            }
            else if (sender is EvteTo.CustomControls.ViewEx || sender is EvteTo.CustomControls.ListViewEx)
            {
                EvteTo.CustomControls.ListViewEx listViewEx = null;
                if (sender is EvteTo.CustomControls.ViewEx)
                {
                    // A ViewEx contributes only if its current selectable control is a ListViewEx;
                    // otherwise only the nav selection is used.
                    control = ((EvteTo.CustomControls.ViewEx)sender).Selectable(true);
                    if (control is EvteTo.CustomControls.ListViewEx)
                    {
                        listViewEx = (EvteTo.CustomControls.ListViewEx)control;
                    }
                }
                else
                {
                    listViewEx = (EvteTo.CustomControls.ListViewEx)sender;
                }
                if (listViewEx != null && listViewEx.SelectedItems.Count > 0)
                {
                    // Only the first selected item counts, so a multi-selection still adds at most
                    // one toolbar beyond the nav selection's.
                    object obj = listViewEx.GetItemTag(listViewEx.SelectedItems[0]);
                    if (obj is VirtualInfrastructure.ManagedObject)
                    {
                        selectedMos.Append((VirtualInfrastructure.ManagedObject)obj);
                    }
                }
            }
            else
            {
                // Any other sender type asserts and leaves the current toolbars unchanged.
                VpxDebug.Assert(false);
                return;
            }
            // Old toolbars are cleared before new ones are requested, so the ones just removed are
            // available for recycling in the same pass; a VirtualMachineToolbar removed here can
            // be handed straight back for the next VM.
            RemoveNonNavToolbars();
            AddToolbarsFor(selectedMos);
            ShowLastRightSeparator(false);
        }

        #endregion
    }
}
