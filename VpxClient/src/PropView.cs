using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using EvteTo.CustomControls;
using VmomiSupport;
using PrivilegeIds = VmomiSupport.PrivilegeIds;
using VpxClient.Common;
using VpxClient.Common.Controls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Vmomi;

namespace VpxClient {
   /// <summary>
   /// Summary description for PropView.
   /// </summary>
   public class PropView : EvteTo.CustomControls.ViewEx {
		public PropView()
      {
			InitializeComponent();
		}

		/// <summary>
		/// Get managed object type of Current selected node in navView
		/// </summary>
		public VirtualInfrastructure.ManagedObject SelectedObject {
			get {
				VpxDebug.Assert(false, "Not implemented.  Convert SelectionPath to SelectedEntity in all the Propviews");
				return null;
			}
		}
		
		/// <summary>
		/// don't know why we need to do this manually when we didn't relocate PropView.ds and PropView.Designer.cs
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager (typeof (PropView));
			this.AccessibleDescription = resources.GetString ("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString ("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject ("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject ("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject ("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject ("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject ("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject ("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject ("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject ("$this.Location")));
			this.Name = "PropView";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject ("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject ("$this.Size")));
			this.ViewType = EvteTo.CustomControls.ViewType.MessageView;
		}

      /// <summary>
      /// Initializes this control.
      /// </summary>
      /// <param name="main">The main win form owning this control.</param>
      /// <param name="parent">The parent container for this control - could be a
      /// form, or some local control.</param>
      /// <param name="styleEx">Additional style settings for this control - such as
      /// control padding, styling information, etc.</param>
      public override void Init (System.Windows.Forms.Form main, System.Windows.Forms.Control parent, long styleEx)
      {
         base.Init (main, parent, styleEx);
      }

		/// <summary>
		/// Determine the PropView for given property owner
		/// </summary>
		/// <param name="managedPropOwner"> the owner whom property to view</param>

		private PropViewBase CreateOrRecyclePropViewFor (VirtualInfrastructure.ManagedObject managedPropOwner)
		{
			// Picks the detail view type for the selection. Returns null for unmapped types, and
			// keeps at most one instance per type for reuse.
			Type propViewType = null;

			//Check permission
			if (managedPropOwner is ManagedEntity)
			{
				ManagedEntity entity = managedPropOwner as ManagedEntity;
				// Folders and datacenters never get the notice. Other entities get it only when
				// View is granted and Read is not; with neither privilege, the normal mapping
				// below applies.
				if (!(entity is Folder) && !(entity is Datacenter)
					&& Helper.CheckPrivilegeOnEntity (entity, PrivilegeIds.System.View)
					&& !Helper.CheckPrivilegeOnEntity (entity, PrivilegeIds.System.Read))
				{
					propViewType = typeof (NoPermissionPropView);
				}
			}

			// The mapping switches on mCurrentSelectedObject rather than the parameter;
			// SelectionChanged passes that same object.
			if (propViewType != typeof(NoPermissionPropView))
			{
				// Determine the Controller for a given managed object (Vobject type)
				switch (VpxClient.Common.Inventory.GetType (mCurrentSelectedObject)) {
				case Inventory.Types.Cluster:
					propViewType = typeof(VpxClient.Cluster.ClusterPropView);
					break;
				case Inventory.Types.ComputeResourceFolder:
					propViewType = typeof(FarmPropView);
					break;
				case Inventory.Types.DataCenter:
					propViewType = typeof(DatacenterPropView);
					break;
				case Inventory.Types.DataCenterFolder:
					propViewType = typeof(GroupPropView);
					break;
				case Inventory.Types.Datastore:
					propViewType = typeof(DatastorePropView);
					break;
				case Inventory.Types.HostSystem:
					propViewType = typeof(HostPropView);
					break;
				case Inventory.Types.Network:
					propViewType = typeof(NetworkPropView);
					break;
				case Inventory.Types.ResourcePool:
					propViewType = typeof(ResourceGroupPropView);
					break;
				case Inventory.Types.StandAloneComputeResource:
					// Standalone compute resources reuse the host view.
					propViewType = typeof(HostPropView);
					break;
				case Inventory.Types.VirtualMachine:
					propViewType = typeof(VMPropView);
					break;
				case Inventory.Types.VirtualMachineFolder:
					propViewType = typeof(VmGroupPropView);
					break;
				default:
					// With no view, SelectionChanged removes the current view and leaves the pane
					// empty.
					return null;
				}
			}

			// For performance reasons we want to dispose the controls less.  Rather than
			// creating a new control every time for the selection, we instead try to
			// find an existing control that we can re-use.
			foreach (PropViewBase view in mRecycleableViews) {
				// Matches by exact type only. A recycled view skips Init and the settings below,
				// and keeps what was set on it before.
				if (view.GetType() == propViewType) {
					return view;
				}
			}

			// New control required
			ConstructorInfo ci = propViewType.GetConstructor (System.Type.EmptyTypes);
			PropViewBase newView = (PropViewBase) ci.Invoke (null);

#region TEMPORARY_HACK
			// If a Prop View is a Host Prop View, set AutoUpdateHeaderText = false
			// when creating a Host Prop View for the first time, because disabling
			// AutoUpdateHeaderText doesn't work on the Host Prop View unless the
			// static text is set on it after it is created.
			if (newView is HostPropView)
			{
				newView.AutoUpdateHeaderText = false;
			}
#endregion
			if ((newView is DatastorePropView) || (newView is NetworkPropView))
			{
				// Datastore and network views show no alarm counter.
				newView.HasAlarmCounter = false;
			}

			// Initialised with this pane as parent and no main form, then kept so later selections
			// can reuse it.
			newView.Init (null, this, 0);
			mRecycleableViews.Append (newView);
			return newView;
      }

      public void SelectionChanged (object sender) 
      {
         NavView navView = (NavView)sender;

         TreeNode node = navView.SelectedNode;
         // Sender must be the NavView, and its selected node's Tag must be a NodeInfo.
         mCurrentSelectedObject = ((NodeInfo)node.Tag).node.ManagedObject;
         PropViewBase newView = null;
         Cursor.Current = Cursors.WaitCursor;

         newView = CreateOrRecyclePropViewFor (mCurrentSelectedObject);

         if (newView != null) {
            // Redraw is suspended only for views that receive an object, but the resume further
            // down runs for any non-null view.
            if (!(newView is NoPermissionPropView))
            {
               //Only set object on views with permission
               newView.SetRedraw (0);
               // Assumes this pane's parent view is an InventoryView; the cast throws otherwise.
               ViewEx UpsidePropView = EvteTo.CustomControls.Util.ViewA.GetParent (this);
               ViewID selectedViewId = ((InventoryView)UpsidePropView).NavView.InfoForSelectedNode.ActiveViewID;

               /* ActiveViewID is not set for un-selectedNode, other than the default of 0, specific PropView 
                will use its own logic to decide which view should be shown */
               if (selectedViewId == ViewID.None) {
                    // No view remembered for this node, so the target view chooses its default.
                    selectedViewId = newView.GetViewID (0, 0);
               }

              // head off the focus dialog box caused by setObject 
               if (m_view != null)
               {
                  ViewEx activeView = m_view.GetActiveView ();
                  if (activeView != null)
                  {
                     if (m_view != newView || activeView.ViewID != selectedViewId)
                     {
                        //setActiveView Hides children of old PropView which tries to set focus when it's hidden
                        activeView.Hide ();
                     }
                  }
               }

              // The object is set before the active view is chosen, so the chosen child shows the
              // new selection.
              newView.SetObject (mCurrentSelectedObject);
              newView.SetActiveView (selectedViewId);
            }

            // This needs same DockStyle as NavWareView in InventoryView.cs, othewise,
            // InventoryView > (SplitView > PropView)
            newView.Dock = System.Windows.Forms.DockStyle.Fill;

            // A view that is already displayed stays in Controls; only a different view is added
            // and shown.
            if (m_view != newView) {
               this.Controls.Add (newView);
               newView.Show ();
            }
         }
         // The old view is only hidden and removed from Controls. It is not disposed, and stays in
         // mRecycleableViews for reuse.
         if (m_view != null && m_view != newView) {                      
            m_view.Hide ();              
            this.Controls.Remove(m_view);
            m_view = null;
            //Mouse click event can cause focus ping between propview and
            //navview.  navview.focus() helps keep
            //focus on navview
            VpxClient.Common.Globals.TheNavView.Focus();
         }
         if (newView != null) {
            // Resumes the redraw suspended above, then repaints the whole view tree at once.
            newView.SetRedraw (1);
            m_view = newView;
            m_view.Invalidate (true);   //May need to clear background as well as repaint.
            m_view.Update ();
         }
         Cursor.Current = Cursors.Arrow;
      }
      
      /// <summary>
      /// Delegate to actual contained View if we have one
      /// </summary>
      /// <param name="ignoreFocus">If true, make selection even without focus.</param>
      /// <returns>An ArrayObject of Vobject type. Length can be 0 or more</returns>
      public override ArrayList GetCurrSelectionObject (bool ignoreFocus) {
         if (m_view != null) {
            return m_view.GetCurrSelectionObject (ignoreFocus);
         }
         return null;
      }

      /// <summary>
      /// Delegate to actual contained View if we have one.
      /// </summary>
      /// <param name="viewID">ViewID of the view to switch to.</param> 
      public override ViewEx SetActiveView (ViewID viewID) {
         if (m_view != null) {
             return m_view.SetActiveView(viewID);
         }
         return null;
      }

      /// <summary>
      /// Delegate to actual contained View if we have one.
      /// </summary>
      /// <returns> true if the rename action of the propview is handled,
      ///           false if the propview doesn't handle the rename action.
      /// </returns>
      public override bool DoRename () {
         if (m_view != null) {
            return m_view.DoRename();
         }
         return false;
      }
      
      /// <summary>
      /// Delegate to actual contained View if we have one.
      /// </summary>
      /// <returns> true if the remove action of the propview is handled,
      ///           false if the propview doesn't handle the remove action.
      /// </returns>
      public override bool DoRemove () {
         if (m_view != null) {
            return m_view.DoRemove();
         }
         return false;
      }

      /// <summary>
      /// Delegate to actual contained View if we have one.
      /// </summary>
      /// <returns> true if the remove action is enabled on the content of the current propview
      ///           false otherwise
      /// </returns>
      public override bool CanRemove () {
         if (m_view != null) {
            return m_view.CanRemove ();
         }
         return false;
      }

      /// <summary>
      /// Returns ViewID.None when no view is shown or the shown view has no active child.
      /// </summary>
      public ViewID ActiveViewID {
         get {
            if (null != m_view)
            {
               ViewEx activeView = m_view.GetActiveView ();
               if (null != activeView)
               {
                  return activeView.ViewID;
               }
            }
            return ViewID.None;
         }
      }

      /// <summary>
      /// The content view its self.  Should be just for Unit Testing purposes
      /// </summary>
      public VpxClient.Common.Controls.PropViewBase ContainedView
      {
         get
         {
            return m_view;
         }
      }
      
      public override Control Selectable (bool ignoreCount) {
         return (m_view == null) ? null : m_view.Selectable (ignoreCount);
      }
      
      public override bool FilteringVisible ()  {
         return (m_view == null) ? false : m_view.FilteringVisible ();
      }
      
      /// <summary>
      /// Delegate to actual contained View if we have one.
      /// </summary>
      public override void ShowFiltering () {
         if (m_view != null) {
            m_view.ShowFiltering ();
         }
      }

      /// <summary>
      /// Delegate to actual contained View if we have one.
      /// </summary>
      public override bool CanFilter () {
         return (m_view == null) ? false : m_view.CanFilter ();
      }

      public override void SetHitTestSizing (EvteTo.CustomControls.Win32.HitTestSizing hitTest) {
         if (m_view != null) {
            m_view.SetHitTestSizing (hitTest);
         }
      }

      private VirtualInfrastructure.ManagedObject mCurrentSelectedObject = null;
      private PropViewBase m_view = null; //This is our displayed content
      /// <summary>
      /// Initial capacity only; the array grows when more view types are used.
      /// </summary>
      private PropViewBaseArray mRecycleableViews = new PropViewBaseArray (8);
   }
}
