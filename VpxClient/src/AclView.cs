/*
 * Shows the permission entries for the current managed object in aclList and keeps that list
 * current. The constructor builds the controls and then wires up double-click editing and the user
 * and role filter columns. SetObject first maps a standalone host to its containing compute
 * resource and ignores a repeat of the same object. For each new object, a property-collector
 * filter is built on the Permission property of the object and its ancestors, and of a virtual
 * machine's resource pool, before the base refresh runs. Any update from that filter reloads the
 * whole list, while selection, removal and focus are passed to aclList.
 */
using System;
using System.Collections;

using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using VirtualInfrastructure;
using VpxClient.Common.Util;
using VpxClient.Common.InventoryData;

namespace VpxClient
{
   public class AclView : VpxClient.ViewData
   {
      private AclList aclList;
      private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExUser;
      private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExRole;
      private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExEntity;

      public AclView() : base()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // The handler is attached only after InitializeComponent, because aclList is created
         // there and is null before that call.
         aclList.DoubleClick += new EventHandler(aclList_DoubleClick);

         // Only the user and role columns are filter columns; the entity column is left out.
         EvteTo.CustomControls.ColumnHeaderCollection Columns = new EvteTo.CustomControls.ColumnHeaderCollection();
         Columns.Add(columnHeaderExUser);
         Columns.Add(columnHeaderExRole);
         aclList.DefaultFilterColumns = Columns;
         // DefaultFilterColumns is assigned before CreateFilterControl runs, which replaces the
         // null that InitializeComponent set.
         CreateFilterControl(aclList);
      }


      /// <summary>
      /// This override does nothing, because all setup happens in the constructor.
      /// </summary>
      public override void Init(Form main, Control parent, long styleEx) {}

      #region Component Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AclView));
         this.aclList = new VpxClient.AclList();
         this.columnHeaderExUser = new EvteTo.CustomControls.ColumnHeaderEx();
         this.columnHeaderExRole = new EvteTo.CustomControls.ColumnHeaderEx();
         this.columnHeaderExEntity = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();
         // 
         // aclList
         // 
         this.aclList.AccessibleDescription = resources.GetString("aclList.AccessibleDescription");
         this.aclList.AccessibleName = resources.GetString("aclList.AccessibleName");
         this.aclList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("aclList.Alignment")));
         this.aclList.AllowColumnReorder = true;
         this.aclList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("aclList.Anchor")));
         this.aclList.AntiAliasedText = false;
         this.aclList.AutoResizeVertical = false;
         this.aclList.AutoSize = false;
         this.aclList.BackColor = System.Drawing.Color.White;
         this.aclList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aclList.BackgroundImage")));
         this.aclList.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.aclList.CacheFilteredItems = false;
         this.aclList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.aclList.CenterDraw = true;
         this.aclList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                  this.columnHeaderExUser,
                                                                                  this.columnHeaderExRole,
                                                                                  this.columnHeaderExEntity});
         this.aclList.ColumnsEx.Add(this.columnHeaderExUser);
         this.aclList.ColumnsEx.Add(this.columnHeaderExRole);
         this.aclList.ColumnsEx.Add(this.columnHeaderExEntity);
         this.aclList.DefaultFilterColumns = null;
         this.aclList.DefaultShowFiltering = false;
         this.aclList.DesignProp = false;
         this.aclList.DisplayMessage = "";
         this.aclList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("aclList.Dock")));
         this.aclList.DoubleBuffer = true;
         this.aclList.DrawGrid = false;
         this.aclList.EnableContextMenu = true;
         this.aclList.Enabled = ((bool)(resources.GetObject("aclList.Enabled")));
         this.aclList.EnableDelete = false;
         this.aclList.EnableDrag = true;
         this.aclList.EnableRename = true;
         this.aclList.EnableSetRedraw = true;
         this.aclList.EnableSubitemSelection = false;
         this.aclList.EndDrag = false;
         this.aclList.EndTrack = false;
         this.aclList.EscapeEdit = false;
         this.aclList.Filtered = false;
         this.aclList.Font = ((System.Drawing.Font)(resources.GetObject("aclList.Font")));
         this.aclList.FullRowSelect = true;
         this.aclList.HeaderColumnsWidthProp = "";
         this.aclList.HeaderControlHeight = 17;
         this.aclList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
         this.aclList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("aclList.ImeMode")));
         this.aclList.InsertItems = false;
         this.aclList.IntegralHeight = false;
         this.aclList.ItemHeight = 17;
         this.aclList.LabelWrap = ((bool)(resources.GetObject("aclList.LabelWrap")));
         this.aclList.Loading = false;
         this.aclList.Location = ((System.Drawing.Point)(resources.GetObject("aclList.Location")));
         this.aclList.Name = "aclList";
         this.aclList.OwnerDraw = false;
         this.aclList.Path = "";
         this.aclList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("aclList.RightToLeft")));
         this.aclList.SavePropWhenDestroyed = false;
         this.aclList.SavePropWhenModified = true;
         this.aclList.Size = ((System.Drawing.Size)(resources.GetObject("aclList.Size")));
         this.aclList.SortedColumnProp = "";
         this.aclList.SubitemSelectionIndex = -1;
         this.aclList.TabIndex = ((int)(resources.GetObject("aclList.TabIndex")));
         this.aclList.Text = resources.GetString("aclList.Text");
         this.aclList.UseHeaderFont = true;
         this.aclList.View = System.Windows.Forms.View.Details;
         this.aclList.Visible = ((bool)(resources.GetObject("aclList.Visible")));
         // 
         // columnHeaderExUser
         // 
         this.columnHeaderExUser.AllowDuplicateText = true;
         this.columnHeaderExUser.AntiAliasedText = false;
         this.columnHeaderExUser.CanDrag = true;
         this.columnHeaderExUser.CanEdit = false;
         this.columnHeaderExUser.CanResize = true;
         this.columnHeaderExUser.CanSort = true;
         this.columnHeaderExUser.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("columnHeaderExUser.ColumnImage")));
         this.columnHeaderExUser.ColumnImageCount = 3;
         this.columnHeaderExUser.ColumnImageCountEx = 1;
         this.columnHeaderExUser.ColumnImageEx = null;
         this.columnHeaderExUser.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.columnHeaderExUser.Custom = false;
         this.columnHeaderExUser.Disabled = false;
         this.columnHeaderExUser.HeaderImage = null;
         this.columnHeaderExUser.Hidden = false;
         this.columnHeaderExUser.ImageOffset = 4;
         this.columnHeaderExUser.IntegralHeight = false;
         this.columnHeaderExUser.LinkBehavior = EvteTo.CustomControls.LinkBehavior.OnHoverUnderline;
         this.columnHeaderExUser.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderExUser.LinkLabel = false;
         this.columnHeaderExUser.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderExUser.Tag = null;
         this.columnHeaderExUser.Text = resources.GetString("columnHeaderExUser.Text");
         this.columnHeaderExUser.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExUser.TextAlign")));
         this.columnHeaderExUser.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.columnHeaderExUser.TransparentColor = System.Drawing.Color.Aqua;
         this.columnHeaderExUser.ValidateValue = false;
         this.columnHeaderExUser.Width = ((int)(resources.GetObject("columnHeaderExUser.Width")));
         this.columnHeaderExUser.WidthEx = 250;
         // 
         // columnHeaderExRole
         // 
         this.columnHeaderExRole.AllowDuplicateText = true;
         this.columnHeaderExRole.AntiAliasedText = false;
         this.columnHeaderExRole.CanDrag = true;
         this.columnHeaderExRole.CanEdit = false;
         this.columnHeaderExRole.CanResize = true;
         this.columnHeaderExRole.CanSort = true;
         this.columnHeaderExRole.ColumnImage = null;
         this.columnHeaderExRole.ColumnImageCount = 1;
         this.columnHeaderExRole.ColumnImageCountEx = 1;
         this.columnHeaderExRole.ColumnImageEx = null;
         this.columnHeaderExRole.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.columnHeaderExRole.Custom = false;
         this.columnHeaderExRole.Disabled = false;
         this.columnHeaderExRole.HeaderImage = null;
         this.columnHeaderExRole.Hidden = false;
         this.columnHeaderExRole.ImageOffset = 4;
         this.columnHeaderExRole.IntegralHeight = false;
         this.columnHeaderExRole.LinkBehavior = EvteTo.CustomControls.LinkBehavior.OnHoverUnderline;
         this.columnHeaderExRole.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderExRole.LinkLabel = false;
         this.columnHeaderExRole.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderExRole.Tag = null;
         this.columnHeaderExRole.Text = resources.GetString("columnHeaderExRole.Text");
         this.columnHeaderExRole.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExRole.TextAlign")));
         this.columnHeaderExRole.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.columnHeaderExRole.TransparentColor = System.Drawing.Color.Empty;
         this.columnHeaderExRole.ValidateValue = false;
         this.columnHeaderExRole.Width = ((int)(resources.GetObject("columnHeaderExRole.Width")));
         this.columnHeaderExRole.WidthEx = 100;
         // 
         // columnHeaderExEntity
         // 
         this.columnHeaderExEntity.AllowDuplicateText = true;
         this.columnHeaderExEntity.AntiAliasedText = false;
         this.columnHeaderExEntity.CanDrag = true;
         this.columnHeaderExEntity.CanEdit = false;
         this.columnHeaderExEntity.CanResize = true;
         this.columnHeaderExEntity.CanSort = true;
         this.columnHeaderExEntity.ColumnImage = null;
         this.columnHeaderExEntity.ColumnImageCount = 1;
         this.columnHeaderExEntity.ColumnImageCountEx = 1;
         this.columnHeaderExEntity.ColumnImageEx = null;
         this.columnHeaderExEntity.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.columnHeaderExEntity.Custom = false;
         this.columnHeaderExEntity.Disabled = false;
         this.columnHeaderExEntity.HeaderImage = null;
         this.columnHeaderExEntity.Hidden = false;
         this.columnHeaderExEntity.ImageOffset = 4;
         this.columnHeaderExEntity.IntegralHeight = false;
         this.columnHeaderExEntity.LinkBehavior = EvteTo.CustomControls.LinkBehavior.OnHoverUnderline;
         this.columnHeaderExEntity.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderExEntity.LinkLabel = false;
         this.columnHeaderExEntity.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderExEntity.Tag = null;
         this.columnHeaderExEntity.Text = resources.GetString("columnHeaderExEntity.Text");
         this.columnHeaderExEntity.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExEntity.TextAlign")));
         this.columnHeaderExEntity.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.columnHeaderExEntity.TransparentColor = System.Drawing.Color.Empty;
         this.columnHeaderExEntity.ValidateValue = false;
         this.columnHeaderExEntity.Width = ((int)(resources.GetObject("columnHeaderExEntity.Width")));
         this.columnHeaderExEntity.WidthEx = 100;
         // 
         // AclView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.aclList);
         this.DockPadding.All = 4;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "AclView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ViewID = EvteTo.CustomControls.ViewID.Permission;
         this.ViewType = EvteTo.CustomControls.ViewType.Horizontal;
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Returns false when the object is not a managed entity or when the edit wizard returns
      /// false.
      /// </summary>
      public bool EditAcl()
      {
         Vmomi.ManagedEntity obj = aclList.ManagedObject as Vmomi.ManagedEntity;
         // The || short-circuits, so the wizard is never opened when the list's object is not a
         // ManagedEntity. The list's current selection is passed to the wizard.
         if (obj == null || !VpxClient.Common.Util.Wizards.Authorization.EditAcl(obj, aclList.GetSelection()))
            return false;

         return true;
      }

      /// <summary>
      /// The path is kept only on aclList; the view holds no copy of its own.
      /// </summary>
      public string Path
      {
         get
         {
            return aclList.Path;
         }
         set
         {
            aclList.Path = value;
         }
      }


      /// <summary>
      /// Returns null when the list has no focus, unless ignoreFocus is set.
      /// </summary>
      public override ArrayList GetCurrSelectionObject(bool ignoreFocus)
      {
         if (ignoreFocus || aclList.Focused)
         {
            return aclList.GetSelection();
         }
         return null;
      }

      public override void ViewActivated()
      {
         base.ViewActivated();
         // Gives the list input focus after base activation, so a later
         // GetCurrSelectionObject(false), which checks aclList.Focused, can report the selection.
         aclList.Select();
      }

      public override bool DoRemove()
      {
         // Both removing entries and checking whether removal is allowed are left to aclList.
         return aclList.DoDelete();
      }

      public override bool CanRemove()
      {
         return aclList.CanRemove();
      }


      private void aclList_DoubleClick(object sender, EventArgs e)
      {
         // The editor opens only for a single selected item; a double-click with several items
         // selected does nothing.
         if (aclList.SelectedItems.Count == 1)
         {
            EditAcl();
         }
      }


      public override void SetHitTestSizing(EvteTo.CustomControls.Win32.HitTestSizing hitTest)
      {
         // The sizing hit test is forwarded to the list, which fills the view.
         aclList.SetHitTestSizing(hitTest);
      }

      /// <summary>
      /// Returns null for an empty list unless ignoreCount is set.
      /// </summary>
      public override Control Selectable(bool ignoreCount)
      {
         if (ignoreCount || aclList.Items.Count > 0)
         {
            return aclList;
         }
         return null;
      }


      #region SetObject and related methods
      public override void SetObject(ManagedObject obj)
      {
         // Special LogisticalHost view for standalone computeResource
         obj = Helper.ContainingCompResIfStandaloneHost(obj);
         // The object is first mapped from a standalone host to its compute resource, so switching
         // between the two does not rebuild the filter or reload the list.
         if (obj == ManagedObject)
         {
            return;
         }
         // Only a changed object reaches the base, which in turn leads to
         // RefreshManagedObjectRelatedData.
         base.SetObject(obj);
      }

      protected override void RefreshManagedObjectRelatedData()
      {
         // The listeners are rebuilt for each new managed object before the base refresh runs.
         SetupListenersForInheritedPermissions(mManagedObject);
         base.RefreshManagedObjectRelatedData();
      }


      /// <summary>
      /// Any update, whatever property changed, reloads the whole list.
      /// </summary>
      protected override void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         aclList.DoRefresh();
      }
      #endregion


      /// <summary>
      /// Watches the Permission property on this object and on every ancestor reached through
      /// Parent, so a change to an inherited rule also fires OnUpdates and refreshes the list.
      /// </summary>
      private void SetupListenersForInheritedPermissions(VirtualInfrastructure.ManagedObject mo)
      {
         Vmomi.Core.PropertyCollector.ObjectSpec oSpec;
         // This one filter spec collects every object spec and the single property spec, and is
         // handed to CreateFilter at the end.
         Vmomi.Core.PropertyCollector.FilterSpec fSpec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

         Vmomi.Core.PropertyCollector.TraversalSpec traversalSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
         traversalSpec.Type = typeof(Vmomi.ManagedEntity);
         traversalSpec.Path = VmomiSupport.MetaTypes.Vmomi.ManagedEntity.PropertyPath.Parent;
         // The name lets the selection spec below refer back to this traversal.
         traversalSpec.Name = "entity";

         // Recurse through all parents
         Vmomi.Core.PropertyCollector.SelectionSpec rSpec = Vmomi.Core.PropertyCollector.SelectionSpec.NewInstance();
         rSpec.Name = traversalSpec.Name;
         // The selection spec points back to the traversal itself, so the walk repeats from each
         // Parent up to the root. Without it, only the direct parent would be reached.
         traversalSpec.SelectSet.Append(rSpec);

         // Add an object spec referring to this object		
         oSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         oSpec.Obj = mo;
         oSpec.SelectSet.Append(traversalSpec);
         fSpec.ObjectSet.Append(oSpec);

         // If this is a vm with a resource pool, add an object spec referring to the root entity of the resource pool
         if (mo is Vmomi.VirtualMachine)
         {
            // The cast assumes a virtual machine maps to a VirtualMachineNode. The node can be
            // null, so it is checked before ResourcePool is read.
            VpxClient.Common.InventoryData.VirtualMachineNode vmNode = (VpxClient.Common.InventoryData.VirtualMachineNode) VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
            if (vmNode != null && vmNode.ResourcePool != null)
            {
               oSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
               oSpec.Obj = vmNode.ResourcePool.ManagedObject;
               // Reusing the same traversal means the resource pool's own ancestors are watched as
               // well.
               oSpec.SelectSet.Append(traversalSpec);
               fSpec.ObjectSet.Append(oSpec);
            }
         }

         Vmomi.Core.PropertyCollector.PropertySpec mSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         mSpec.Type = typeof(Vmomi.ManagedEntity);
         // Permission is the only property requested, and only on ManagedEntity objects reached by
         // the walk.
         mSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.ManagedEntity.PropertyPath.Permission);
         fSpec.PropSet.Append(mSpec);
         CreateFilter(fSpec, true);
      }
   }
}
