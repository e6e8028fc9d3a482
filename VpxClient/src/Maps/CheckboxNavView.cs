/*
 * Shows the inventory navigation tree with extended checkboxes and reports check activity through
 * its own events. The constructor sets the physical tree style and hooks AfterCheck, whose handler
 * forwards each node's extended check state as NodeCheckStateChanged. RefreshTree rebuilds through
 * Initialize, which checks only the node of SelectedObject, and then raises RefreshTreeEvent.
 * RemoveNode raises NodeDeletedChange before the base removal. GetCheckedManagedObjects walks the
 * tree depth-first and collects the managed object behind each node whose state matches the
 * requested one.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;


using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VirtualInfrastructure;


#endregion

namespace VpxClient.Maps
{
   /// <summary>
   /// Summary description for CheckboxNavView.
   /// </summary>
   public class CheckboxNavView : NavView
   {
      /// <summary>
      /// Carries the extended three-way state, not the plain Checked flag, so listeners can tell
      /// states beyond checked and unchecked apart.
      /// </summary>
      public event CheckStateChanged NodeCheckStateChanged;
      public delegate void CheckStateChanged(object sender, TreeNode node, EvteTo.CustomControls.TreeViewEx.CheckBoxStateEx checkState);
      
      public event NodeDeleted NodeDeletedChange;    
      public delegate void NodeDeleted(object sender, InventoryTreeNode node);

      public event RefreshTreeEv RefreshTreeEvent;    
      public delegate void RefreshTreeEv();

      private System.ComponentModel.Container components = null;

      public CheckboxNavView()
      {
         InitializeComponent();

         this.TreeStyle = TreeStyles.Physical;
         mTree.PropagateUp = false;
         mTree.CheckBoxesEx = true;         
         // Without this subscription NodeCheckStateChanged is never raised.
         mTree.AfterCheck += new TreeViewEventHandler(mTree_AfterCheck);        
      }
      /// <summary>
      /// Rebuild the tree, clear all checkmarks
      /// and check the node of the selected object.
      /// </summary>
      public void Initialize()
      {
         InitTree(true);

         // turn off all checkmarks.
         foreach (TreeNode node in mTree.Nodes)
         {
            mTree.SetNodeCheckedState(node, false);
         }
         
         // check the active nodes
         ManagedObject mo = SelectedObject;
         if (null != mo)
         {
            // The selected object is mapped to its inventory node and then to its tree node;
            // either lookup may give null, in which case nothing ends up checked.
            TreeNode tn = GetNode(Globals.Vmomi.InventoryData.GetNodeFromObject(mo));
            if (null != tn)
            {
               mTree.SetNodeCheckedState(tn, true);
            }                
         }
      }
      public override void RefreshTree()
      {
         // The tree is rebuilt before listeners are told, so RefreshTreeEvent handlers see the new
         // nodes.
         Initialize();
         if (null != RefreshTreeEvent)
            RefreshTreeEvent();
      }           
      public override void RemoveNode(InventoryTreeNode iTreeNode)
      {
         // Listeners run before the base removal, so the node is still present while they handle
         // it.
         if (null != NodeDeletedChange)
            NodeDeletedChange(this, iTreeNode);
         base.RemoveNode(iTreeNode);
      }
      public ManagedObjectArray GetCheckedManagedObjects()
      {
         TreeNode tn = null;
         // A null start node makes the overload begin at the first root node.
         return GetCheckedManagedObjects(EvteTo.CustomControls.TreeViewEx.CheckBoxStateEx.Checked, tn);
      }
      public ManagedObjectArray GetCheckedManagedObjects(EvteTo.CustomControls.TreeViewEx.CheckBoxStateEx checkState, TreeNode node)
      {
         if (null == node)
         {
            // Only the first root's subtree is searched; with no nodes the start stays null and an
            // empty array is returned.
            if(0 <  mTree.Nodes.Count)
            {
               node = mTree.Nodes[0];
            }
            else
            {
               node = null;
            }
         }
         
         ManagedObjectArray list = new ManagedObjectArray();
         GetCheckedManagedObjects(checkState, node, ref list);
         return list;
      }
      /// <summary>
      /// Pre-order traversal: a matching node is appended before its children, so parents precede
      /// descendants in the result.
      /// </summary>
      private void GetCheckedManagedObjects(EvteTo.CustomControls.TreeViewEx.CheckBoxStateEx checkState, TreeNode node, ref ManagedObjectArray moArray)
      {
         if (null != node)
         {
            if (mTree.GetCheckBoxStateEx(node) == checkState)
            {
               // Each matching node's Tag must hold a NodeInfo whose node has a ManagedObject; a
               // different Tag type makes the cast throw.
               moArray.Append(((NodeInfo)node.Tag).node.ManagedObject);
            }
            
            foreach (TreeNode child in node.Nodes)
            {
               GetCheckedManagedObjects(checkState, child, ref moArray);
            }
         }
      }
      protected override TreeNode BuildNode(InventoryTreeNode iTreeNode)
      {
         TreeNode tn = base.BuildNode (iTreeNode);

         return tn;
      }
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if (null != components )
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }
      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
      }
      #endregion
      private void mTree_AfterCheck(object sender, TreeViewEventArgs e)
      {
         // The state is read after the change, so it reflects the new check value.
         EvteTo.CustomControls.TreeViewEx.CheckBoxStateEx state = mTree.GetCheckBoxStateEx(e.Node);
         if (null != NodeCheckStateChanged)
            NodeCheckStateChanged(sender, e.Node, state);
      }
   }
}
