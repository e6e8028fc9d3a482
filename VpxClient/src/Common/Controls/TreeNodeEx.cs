using System;
using System.Windows.Forms;
using VpxClient.Common.Util;

namespace VpxClient.Common.Controls
{
    /// <summary>
    /// This class lets us remove only our subitems instead of all existing subitems
    /// </summary>
    internal class TreeNodeBase : TreeNode
    {
        /// <summary>
        /// Remove only our node.
        /// </summary>
        public virtual void OnDeleteNode()
        {
            // Uses the parent's collection, or the tree root for a top-level node. A detached node
            // has neither, and the call does nothing.
            TreeNodeCollection contents = null;

            if (null != Parent)
            {
                contents = Parent.Nodes;
            }
            else
            {
                if (null != TreeView)
                {
                    contents = TreeView.Nodes;
                }
            }

            if (null != contents)
            {
                // A node already removed makes a repeated call a no-op.
                if (contents.Contains(this))
                {
                    // Computed before removal, while NextNode still reflects this node's position.
                    // It is null when neither this node nor its parent has a next sibling, which
                    // clears the selection.
                    TreeNode selectNextNode = NextNode;
                    if ((null == selectNextNode) && (null != Parent))
                    {
                        selectNextNode = Parent.NextNode;
                    }
               
                    // Selection moves only when this node is the selected one.
                    if (null != TreeView && this == TreeView.SelectedNode)
                    {
                        TreeView.SelectedNode = selectNextNode;
                    }

                    contents.Remove(this);
                }
            }
        }
    }

    /// <summary>
    /// Tree node with a check box.  
    /// </summary>
    internal class CheckBoxTreeNode : TreeNodeBase
    {
        /// <summary>
        /// Used to enable/disable interactivity of the check box's state.
        /// </summary>
        public bool CheckEnabled
        {
            get { return mCheckEnabled; }
            set { mCheckEnabled = value; }
        }


        /// <summary>
        /// Used to enable/disable interactivity of the text in the node.
        /// </summary>
        public bool TextEnabled
        {
            get { return mTextEnabled; }
            set { mTextEnabled = value; }
        }

        
        /// <summary>
        /// Virtual function for client-specific handling.
        /// </summary>
        public virtual void OnAfterCheck(TreeViewEventArgs e)
        {
        }


        /// <summary>
        /// Check box and text both start enabled.
        /// </summary>
        private bool mCheckEnabled = true;
        private bool mTextEnabled = true;
    }
}
