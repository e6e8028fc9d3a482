using System;
using System.Windows.Forms;

namespace VpxClient.Common.Controls
{
    /// <summary>
    /// TreeViewEx for trees of TreeNodeBase nodes. A check box clicked by the user is handed to
    /// its CheckBoxTreeNode (OnAfterCheck) before the AfterCheck event is raised, so handlers of
    /// the event see the node's new state. Check boxes set by code (SetCheckBoxStateEx) raise
    /// neither BeforeCheck nor AfterCheck.
    /// </summary>
    internal class TreeViewEx2 : EvteTo.CustomControls.TreeViewEx
    {
        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            if (e.Action == TreeViewAction.Unknown)
            {
                return;
            }
            base.OnBeforeCheck(e);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.Unknown)
            {
                return;
            }

            CheckBoxTreeNode node = e.Node as CheckBoxTreeNode;
            if (null != node)
            {
                node.OnAfterCheck(e);
            }
            base.OnAfterCheck(e);
        }
    }
}
