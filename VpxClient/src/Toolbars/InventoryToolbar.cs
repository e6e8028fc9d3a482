using System;
using System.Collections;

using EvteTo.CustomControls;

using VirtualInfrastructure;
using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Util;

using ButtonState = EvteTo.CustomControls.ButtonState;

namespace VpxClient.Toolbars
{
   /// <summary>
   /// Base of the toolbars InventoryToolbarContainer shows for the selected inventory objects.
   /// A button may name the server method it runs; while the server has that method disabled on
   /// the object, the button is disabled. The toolbar follows its object's inventory node and
   /// hands each node change to OnInventoryNodeChanged.
   /// </summary>
   public class InventoryToolbar : ToolbarBase
   {
      /// <summary>
      /// Button id to the method the button runs, for the buttons that named one.
      /// </summary>
      private Hashtable mButtonMethods = new Hashtable();
      private InventoryToolbarContainer mToolbarContainer = null;
      private InventoryView mInventoryView = null;
      /// <summary>
      /// The node whose changes are followed; null while there is no object or no node for it.
      /// </summary>
      private InventoryTreeNode mNode = null;

      public InventoryToolbar()
      {
      }

      #region Public properties
      /// <summary>
      /// The container that created this toolbar and keeps it for reuse.
      /// </summary>
      public InventoryToolbarContainer ToolbarContainer
      {
         get
         {
            return mToolbarContainer;
         }
         set
         {
            mToolbarContainer = value;
         }
      }

      /// <summary>
      /// The inventory view whose selection the toolbar acts on.
      /// </summary>
      public InventoryView InventoryView
      {
         get
         {
            return mInventoryView;
         }
         set
         {
            mInventoryView = value;
         }
      }
      #endregion

      #region Toolbar button support.
      protected ButtonEx AddButton(String id, string text, string tooltip, string imageResId,
         MethodName method)
      {
         ButtonEx b = AddButton(id, text, tooltip, imageResId);
         SetButtonMethod(id, method);
         return b;
      }

      protected ButtonEx InsertButton(String id, string text, string tooltip, string imageResId,
         MethodName method, int insertIndex, int imageCount, ButtonStyle style)
      {
         ButtonEx b = InsertButton(id, text, tooltip, imageResId, insertIndex, imageCount, style);
         SetButtonMethod(id, method);
         return b;
      }

      private void SetButtonMethod(String id, MethodName method)
      {
         if (method != null)
         {
            mButtonMethods[id] = method;
         }
         else
         {
            mButtonMethods.Remove(id);
         }
      }

      /// <summary>
      /// Disables the buttons whose method the server has disabled on the current object. It only
      /// ever disables, so states the subclass set stay as they are.
      /// </summary>
      private void DisableDisabledMethodButtons()
      {
         Vmomi.ManagedEntity entity = ManagedObject as Vmomi.ManagedEntity;
         if (entity == null || mButtonMethods.Count == 0)
         {
            return;
         }

         VmomiSupport.MethodNameISet disabledMethods =
            Vmomi.Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(entity);
         foreach (DictionaryEntry entry in mButtonMethods)
         {
            ButtonEx button = GetButton((string)entry.Key);
            if (button != null &&
                !Helper.CheckDisabledMethods(disabledMethods, (MethodName)entry.Value))
            {
               button.State = ButtonState.Disabled;
            }
         }
      }
      #endregion

      #region Object handling
      /// <summary>
      /// A recycled toolbar starts again with all its buttons enabled; then the disabled methods
      /// and the missing privileges of the new object disable them.
      /// </summary>
      public override void SetObject(ManagedObject obj)
      {
         if (obj == ManagedObject)
         {
            return;
         }

         base.SetObject(obj);

         if (obj == null)
         {
            return;
         }

         mNode = Globals.Vmomi.InventoryData.GetNodeFromObject(obj);
         if (mNode != null)
         {
            mNode.InventoryTreeNodeChanged += new InventoryNodeDataChangeHandler(OnNodeChanged);
         }

         EnableButtons();
         DisableDisabledMethodButtons();
         DisableNoPrivilegeButtons();
         if (obj is Vmomi.ManagedEntity)
         {
            Vmomi.Directory.Instance.PermissionsManager.AddHandler((Vmomi.ManagedEntity)obj, OnDisabledMethodsChange);
         }
      }

      private void EnableButtons()
      {
         foreach (ButtonEx button in Buttons)
         {
            if (button.State == ButtonState.Disabled)
            {
               button.State = ButtonState.Enabled;
            }
         }
      }

      /// <summary>
      /// The server changed the methods it disables on the object: the buttons start again from
      /// enabled, as for a new object, and the subclass refreshes its own states.
      /// </summary>
      private void OnDisabledMethodsChange(Vmomi.ManagedEntity entity, VmomiSupport.MethodNameISet disabledMethods)
      {
         if (entity != ManagedObject)
         {
            return;
         }
         EnableButtons();
         DisableNoPrivilegeButtons();
         if (mNode != null)
         {
            OnInventoryNodeChanged(mNode);
         }
         else
         {
            DisableDisabledMethodButtons();
         }
      }

      protected override void CleanupManagedObjectRelatedData()
      {
         if (ManagedObject is Vmomi.ManagedEntity)
         {
            Vmomi.Directory.Instance.PermissionsManager.RemoveHandler((Vmomi.ManagedEntity)ManagedObject, OnDisabledMethodsChange);
         }
         if (mNode != null)
         {
            mNode.InventoryTreeNodeChanged -= new InventoryNodeDataChangeHandler(OnNodeChanged);
            mNode = null;
         }

         base.CleanupManagedObjectRelatedData();
      }

      private void OnNodeChanged(InventoryTreeNode node)
      {
         OnInventoryNodeChanged(node);
      }

      /// <summary>
      /// Called when the node of the current object changes. Subclasses refresh their buttons and
      /// then call this, which applies the disabled methods again.
      /// </summary>
      protected virtual void OnInventoryNodeChanged(InventoryTreeNode node)
      {
         DisableDisabledMethodButtons();
      }

      /// <summary>
      /// Called for the drop-down part of a button; subclasses show its menu.
      /// </summary>
      public virtual void OnDropDownButton(ButtonEx button)
      {
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && mNode != null)
         {
            mNode.InventoryTreeNodeChanged -= new InventoryNodeDataChangeHandler(OnNodeChanged);
            mNode = null;
         }
         base.Dispose(disposing);
      }
      #endregion
   }
}
