/*
 * Binds one managed object to a view panel, to its ViewData children, to any indirectly nested
 * views and to every ListViewData control it holds. SetObject first removes the update filters for
 * the old object, then hands the new object down the tree. It then fills the lists at once if the
 * panel is visible; if not, it sets a flag that ViewActivated later clears. Subclasses register
 * property filters through the shared update manager, with OnUpdates as the callback, and those
 * filters are removed again by the same handler on object change or dispose. An optional filter
 * control above a list can be toggled on and off.
 */
namespace VpxClient
{
   using System;
   using System.Collections;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;
   using System.Threading;

   using VpxClient.Common.Util;
   using VpxClient.Common;

   using Vmomi.Core;
   using VirtualInfrastructure;
   using EvteTo.CustomControls;

   public class ViewData : EvteTo.CustomControls.ViewEx
   {
      public ViewData()
      {
         // The update manager is fetched once here; every filter created or removed by this view
         // goes through it.
         mUpdateManager = Vmomi.Directory.Instance.UpdatesManager;
      }

      #region SetObject method

      public delegate void OnManagedObjectChange( ViewData sender,
                                                  ManagedObject newMO );

      /// <summary>
      /// Passing the object already held returns early, so the filters and list contents set up for
      /// it are kept.
      /// </summary>
      public virtual void SetObject( ManagedObject obj )
      {
         if( obj == mManagedObject )
         {
            return;
         }

         // This must run before the assignment below, because cleanup reads mManagedObject to find
         // the old object; on the first call it is null and nothing is removed.
         CleanupManagedObjectRelatedData();
         mManagedObject = obj;

         // Lists receive the new object even when it is null.
         foreach( ListViewData listData in mDataLists )
         {
            listData.SetManagedObject( obj );
         }

         SetObjectOnChildViews( obj );

         // For null, the lists and children have already been given null, so there is nothing to
         // load and the refresh flag keeps its previous value.
         if( obj == null )
            return; 

         // A hidden view defers loading; ViewActivated picks up the flag through
         // RefreshDataIfNeeded.
         if( this.Visible )
         {
            RefreshManagedObjectRelatedData( );
            mDataNeedsRefresh = false;
         }
         else
         {
            mDataNeedsRefresh = true;
         }
      }

      private void SetObjectOnChildViews( ManagedObject obj )
      {
         // Loops over a snapshot of Views, so changes made to Views during a child's SetObject do
         // not disturb this loop.
         ArrayList childViews = new ArrayList( this.Views );

         foreach( ViewEx childView in childViews )
         {
            // Only ViewData children get the object; other views, such as the filter control added
            // in CreateFilterControl, are skipped.
            if( childView is ViewData )
            {
               ((ViewData)childView).SetObject( obj );
            }
         }

         if( mIndirectlyNestedViews != null )
         {
            foreach( ViewData indirectlyNestedView in mIndirectlyNestedViews )
            {
               indirectlyNestedView.SetObject( obj );
            }
         }
      }

      [Browsable( false )]
      public ManagedObject ManagedObject
      {
         get {
            return mManagedObject;
         }
      }

      [Browsable( false )]
      protected ListViewDataArray DataLists
      {
         get {
            return mDataLists;
         }
      }

      [Browsable( false )]
      protected ViewDataArray IndirectlyNestedViews
      {
         get {
            // The array is created lazily, so the field stays null until a subclass registers a
            // nested view; the null checks in SetObjectOnChildViews and ViewActivated depend on
            // that.
            if( mIndirectlyNestedViews == null )
               mIndirectlyNestedViews = new ViewDataArray( 2 );

            return mIndirectlyNestedViews;
         }
      }

      // The root of ManagedObject-specific handlers that need to be undone
      protected virtual void CleanupManagedObjectRelatedData( )
      {
         if( mManagedObject == null )
            return;

         UndoManagedObjectRelatedHandlers( );
      }

      // The root of ManagedObject-specific handlers that need to be re-asserted
      protected virtual void RefreshManagedObjectRelatedData( )
      {
         // An override that does not call this base method leaves the lists unfilled.
         foreach( ListViewData listData in mDataLists )
         {
            listData.AddItems( );
         }
      }

      // This function is specifically placed as a hack to work around the fact that
      // ListView UI is not ready to take the Dispatch Thread's notifications by the
      // time a View is activated
      public override void ViewActivating()
      {
         foreach( ListViewData listData in mDataLists )
         {
            // Header properties are read for every list before the base activation runs.
            listData.GetHeaderProp( );
         }

         base.ViewActivating();
      }

      #endregion

      /// <summary>
      /// Refreshes this view's deferred data first, then activates the indirectly nested views so
      /// their own deferred refresh also runs.
      /// </summary>
      public override void ViewActivated()
      {
         /* activate data */
         RefreshDataIfNeeded();

         /* activate data of our indirectly nested views */
         if(mIndirectlyNestedViews != null) 
         {
            foreach( ViewData viewData in mIndirectlyNestedViews ) 
            {
               viewData.ViewActivated();
            }
         }

         /* notify base */
         base.ViewActivated();
      }

      private void RefreshDataIfNeeded()
      {
         if( !mDataNeedsRefresh )
            return;

         // The flag is cleared even without an object, so a later activation does nothing until
         // SetObject sets it again.
         if( mManagedObject != null )
            RefreshManagedObjectRelatedData();

         mDataNeedsRefresh = false;
      }

      #region Control event handlers
      protected override void OnControlAdded( ControlEventArgs e )
      {
         // A ListViewData added as a child control joins mDataLists automatically, and leaves it
         // again on removal.
         if( e.Control is ListViewData )
            mDataLists.Append( (ListViewData) e.Control );

         base.OnControlAdded( e );
      }

      protected override void OnControlRemoved( ControlEventArgs e )
      {
         if( e.Control is ListViewData )
            mDataLists.Remove( (ListViewData) e.Control );

         base.OnControlRemoved( e );
      }
      #endregion

      #region Filter methods

      /// <summary>
      /// Each single-path overload wraps its path in a one-element array; this one targets the
      /// current mManagedObject. All overloads end in the FilterSpec version with partialUpdates
      /// false.
      /// </summary>
      protected void CreateFilter( PropertyPath property )
      {
         PropertyPathArray properties = new PropertyPathArray();
         properties.Append( property );

         CreateFilter( mManagedObject, properties );
      }

      protected void CreateFilter( ManagedObject managedObject, 
                                   PropertyPath property )
      {
         PropertyPathArray properties = new PropertyPathArray();
         properties.Append( property );

         CreateFilter( managedObject, properties );
      }

      /// <summary>
      /// Builds one ObjectSpec and one PropertySpec whose Type is the runtime type of
      /// managedObject, so managedObject must not be null.
      /// </summary>
      protected void CreateFilter( ManagedObject managedObject, 
                                   PropertyPathArray properties )
      {
         PropertyCollector.FilterSpec filterSpec = 
            PropertyCollector.FilterSpec.NewInstance( );

         PropertyCollector.ObjectSpec objSpec = 
            PropertyCollector.ObjectSpec.NewInstance( );
         objSpec.Obj = managedObject;
         filterSpec.ObjectSet.Append( objSpec );

         PropertyCollector.PropertySpec propSpec = 
            PropertyCollector.PropertySpec.NewInstance( );
         propSpec.Type = managedObject.GetType();
         foreach( PropertyPath p in properties )
         {
            propSpec.PathSet.Append( p );
         }
         filterSpec.PropSet.Append( propSpec );

         CreateFilter( filterSpec );
      }

      protected void CreateFilter( PropertyCollector.FilterSpec filterSpec,
                                   bool partialUpdates )
      {
         // Updates for the filter arrive in OnUpdates; creation errors go to
         // AsyncError.FilterCreationHandler.
         mUpdateManager.CreateFilter( AsyncError.FilterCreationHandler,
                                      Globals.Vmomi.ServiceInstance,
               filterSpec, partialUpdates, new UpdatesHandler( this.OnUpdates ) );
      }

      protected void CreateFilter( PropertyCollector.FilterSpec filterSpec )
      {
         this.CreateFilter( filterSpec, false );
      }

      private void UndoManagedObjectRelatedHandlers()
      {
         if( mManagedObject == null )
            return;

         // Remove all Updates on this ManagedObject
         mUpdateManager.RemoveAssociatedFiltersAsync( new UpdatesHandler( this.OnUpdates ) );
      }

      /// <summary>
      /// The default does nothing; subclasses override it to apply property changes.
      /// </summary>
      protected virtual void OnUpdates(PropertyCollector.FilterUpdateArray fUpdates)
      {
      }
      #endregion

      #region Filtering
      public FilterControl FilterControl
      {
         get{return m_filterControl;}
      }

      /// <summary>
      /// The control is added to both Controls and Views, docked at the top, and tied to the given
      /// list, which is kept in mFilterableDataList.
      /// </summary>
      protected void CreateFilterControl(ListViewData listData)
      {
         m_filterControl = new FilterControl();
         m_filterControl.AutoArrangeButtons = false;
         m_filterControl.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         m_filterControl.Dock = System.Windows.Forms.DockStyle.Top;
         m_filterControl.Location = new System.Drawing.Point(4, 4);
         m_filterControl.Name = "m_filterControl";
         m_filterControl.ViewID = EvteTo.CustomControls.ViewID.General;
         m_filterControl.ViewType = EvteTo.CustomControls.ViewType.List;
         m_filterControl.BackColor = this.BackColor;
         this.Controls.Add(m_filterControl);
         this.Views.Add(m_filterControl);

         mFilterableDataList = listData;

         m_filterControl.ListData = mFilterableDataList;

         // When the list defines no default filter columns, every one of its columns is copied
         // into a new collection for the filter label.
         if ( mFilterableDataList.DefaultFilterColumns == null)
         {
            EvteTo.CustomControls.ColumnHeaderCollection columns =
               new EvteTo.CustomControls.ColumnHeaderCollection();
   
            foreach(EvteTo.CustomControls.ColumnHeaderEx col in mFilterableDataList.Columns)
            {
               columns.Add(col);
            }
            m_filterControl.SetFilterLabelText(columns);
         }
         else
         {
            m_filterControl.SetFilterLabelText( mFilterableDataList.DefaultFilterColumns );
         }

         m_filterControl.HideControl +=
            new FilterControlHide( OnHideFilterControl );

         // Set filtering in correct state. Do this after the event handler
         // hookup. Otherwise we would see the first call to ShowFiltering
         // call back OnHideFilterControl via the event.
         if ( !mFilterableDataList.DefaultShowFiltering )
            ShowFiltering();
      }

      // Callback to hide the filter control when it is "dismissed"
      private void OnHideFilterControl()
      {
         // Uses the same toggle as the menu command rather than setting Visible to false.
         ShowFiltering();
      }

      public override bool FilteringVisible( )
      {
         // Views without a filter control defer to the base class.
         if( m_filterControl != null )
            return m_filterControl.Visible;

         return base.FilteringVisible( );
      }

      public override void ShowFiltering()
      {
         if( m_filterControl != null )
         {
            m_filterControl.Visible = !m_filterControl.Visible;
         }
      }

      public override bool CanFilter()
      {
         return (m_filterControl != null);
      }

      public override void AfterViewActivated()
      {
         base.AfterViewActivated();
         // Raises the view-changed notification only after the base activation has finished.
         this.DoViewChanged( this );
      }

      protected void ShowFilteringSeparator( ViewData viewData )
      {
         // The separator follows the other view's filter control visibility; nothing changes if
         // that view has no filter control.
         if( viewData.FilterControl != null )
         {
            if ( viewData.FilterControl.Visible )
               this.BottomSeparator = true;
            else
               this.BottomSeparator = false;

            Invalidate( );
         }
      }
      #endregion

      protected override void Dispose( bool disposing )
      {
         // Removes this view's update filters when disposing, so OnUpdates is no longer registered
         // for a disposed view.
         if (disposing)
         {
            this.UndoManagedObjectRelatedHandlers( );
         }
         base.Dispose( disposing );
      }

      #region Member Fields
      // DataLists is not an exposed public property.  Data lists must be added either
      // to the Controls or DataLists collections to get proper event handling for
      // selection change, etc.
      private ListViewDataArray mDataLists = new ListViewDataArray( 1 );

      private ViewDataArray mIndirectlyNestedViews;

      /// <summary>
      /// Starts true; it is cleared by RefreshDataIfNeeded or by SetObject on a visible view, and
      /// set again by SetObject on a hidden one.
      /// </summary>
      private bool mDataNeedsRefresh = true;

      /// <summary>
      /// The list whose columns the filter control labels and filters.
      /// </summary>
      private ListViewData        mFilterableDataList;

      /// <summary>
      /// Subclasses may read this, but should change it only through SetObject so that cleanup and
      /// propagation run.
      /// </summary>
      protected ManagedObject     mManagedObject;

      protected UpdatesManager    mUpdateManager;
      #endregion

      #region Filtering
      /// <summary>
      /// Stays null until CreateFilterControl runs; CanFilter, FilteringVisible and ShowFiltering
      /// all test it.
      /// </summary>
      private FilterControl m_filterControl = null;

      #endregion

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = 
            new System.Resources.ResourceManager(typeof(ViewData));
         // 
         // ViewData
         // 
         this.AccessibleDescription = ((string)(resources.GetObject(
            "$this.AccessibleDescription")));
         this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")
                                        ));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject(
                                    "$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject(
                                     "$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(
                                   "$this.BackgroundImage")));
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location"
                                                ) ));
         this.Name = "ViewData";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject(
                               "$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      }
      #endregion
   }
}
