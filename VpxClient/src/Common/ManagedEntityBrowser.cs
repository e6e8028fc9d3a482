using System;
using System.Windows.Forms;

using VpxClient.Common.InventoryData;
using VpxClient.Common.Util;

namespace VpxClient.Common
{
   /// <summary>
   /// Developer window that shows the client's inventory tree below one entity: each node with
   /// its name, type and object id. The filter keeps the folders of one kind, so the host side or
   /// the virtual machine side of a datacenter can be looked at alone.
   /// </summary>
   public class ManagedEntityBrowser : System.Windows.Forms.Form
   {
      /// <summary>
      /// Which folders are descended into.
      /// </summary>
      public enum BrowseFilter
      {
         ComputeResourceFolder,
         VirtualMachineFolder
      }

      private System.Windows.Forms.TreeView mTree;
      private BrowseFilter mFilter;

      public ManagedEntityBrowser()
      {
         InitializeComponent();
         Dialogs.SetDialogDisplayParams(this);
      }

      private void InitializeComponent()
      {
         this.mTree = new System.Windows.Forms.TreeView();
         this.SuspendLayout();
         //
         // mTree
         //
         this.mTree.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mTree.HideSelection = false;
         this.mTree.Name = "mTree";
         this.mTree.TabIndex = 0;
         //
         // ManagedEntityBrowser
         //
         this.ClientSize = new System.Drawing.Size(480, 400);
         this.Controls.Add(this.mTree);
         this.Name = "ManagedEntityBrowser";
         this.ShowInTaskbar = false;
         this.Text = "Managed Entity Browser";
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Shows the tree below entity; an entity the inventory does not know shows alone.
      /// </summary>
      public void Run(Vmomi.ManagedEntity entity, BrowseFilter filter)
      {
         mFilter = filter;
         mTree.BeginUpdate();
         mTree.Nodes.Clear();
         if (entity != null)
         {
            InventoryTreeNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(entity);
            if (node != null)
            {
               AddNode(mTree.Nodes, node);
            }
            else
            {
               mTree.Nodes.Add(Describe(entity.Suid, entity.GetType().Name, entity.Suid));
            }
         }
         mTree.ExpandAll();
         mTree.EndUpdate();
         Show();
      }

      private void AddNode(TreeNodeCollection parent, InventoryTreeNode node)
      {
         VirtualInfrastructure.ManagedObject mo = node.ManagedObject;
         TreeNode treeNode = parent.Add(Describe(node.Name,
                                                 (mo != null) ? mo.GetType().Name : "",
                                                 (mo != null) ? mo.Suid : ""));
         foreach (InventoryTreeNode child in node.childNodes)
         {
            if (Shows(child))
            {
               AddNode(treeNode.Nodes, child);
            }
         }
      }

      /// <summary>
      /// Folders of the other kind are left out with everything below them.
      /// </summary>
      private bool Shows(InventoryTreeNode node)
      {
         FolderNode folder = node as FolderNode;
         if (folder == null || folder.FolderType == null)
         {
            return true;
         }
         switch (mFilter)
         {
            case BrowseFilter.ComputeResourceFolder:
               return folder.FolderType != typeof(Vmomi.VirtualMachine);
            case BrowseFilter.VirtualMachineFolder:
               return folder.FolderType != typeof(Vmomi.ComputeResource);
         }
         return true;
      }

      private static string Describe(string name, string type, string id)
      {
         return name + "  [" + type + "]  " + id;
      }
   }
}
