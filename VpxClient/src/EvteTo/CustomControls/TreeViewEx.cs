/*
 * Extends the tree view with owner-drawn node text, a three-state check model and drag tracking.
 * Check state lives in two places, the node's own Checked flag and a table of nodes marked as
 * partly checked. SetCheckBoxStateEx keeps the two consistent and sets a flag while it writes, so
 * the check events it causes are not taken for user clicks. A user click flows through
 * OnAfterCheck into SetNodeCheckedState, which pushes the new state down to all children and, with
 * PropagateUp, recomputes each ancestor. Drag fields are reset on mouse down, filled by ItemDrag
 * and DragOver, and read by ValidDragDrop.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// A tree that draws each node in the colour and font GetTextColor and GetTextFont give, keeps
	/// three-state check boxes (with PropagateUp a parent follows its children) and tracks the
	/// dragged node and the node under the pointer for ValidDragDrop.
	/// </summary>
	public class TreeViewEx : TreeView
	{
		/// <summary>
		/// Checked, CheckedEx and Enabled are a ticked box; Unchecked and Disabled an empty one;
		/// DisabledIndeterminable a box whose children are partly ticked.
		/// </summary>
		public enum CheckBoxStateEx
		{
			Unchecked = 0, Checked = 1, DisabledIndeterminable = 2,
			/// <summary>
			/// These aliases share values with Checked and Unchecked, so comparisons cannot tell
			/// them apart.
			/// </summary>
			CheckedEx = Checked, Enabled = Checked, Disabled = Unchecked
		}

		/// <summary>
		/// Nodes shown as partly ticked; any node in this table has Checked false.
		/// </summary>
		private Hashtable mPartial = new Hashtable();
		/// <summary>
		/// Set while this class changes Checked, so OnBeforeCheck and OnAfterCheck let the change
		/// through without cascading again.
		/// </summary>
		private bool mPropagating;

		protected TreeNode m_dragNode;
		protected TreeNode m_dropNode;
		protected Font m_italicFont;

		public bool AntiAliasedText;
		public string DisplayMessage = "";
		public int MaxLengthInlineEditing = 80;
		public bool PropagateUp;
		public bool ReadOnlyCheckBoxesEx;

		public TreeViewEx()
		{
			m_italicFont = new Font(Font, FontStyle.Italic);
			// OwnerDrawText makes OnDrawNode draw only the label; lines, check boxes and images
			// are still drawn by the system.
			DrawMode = TreeViewDrawMode.OwnerDrawText;
		}

		public bool CheckBoxesEx
		{
			get { return CheckBoxes; }
			set { CheckBoxes = value; }
		}

		protected virtual Color GetTextColor(TreeNode node)
		{
			return node.ForeColor.IsEmpty ? ForeColor : node.ForeColor;
		}

		protected virtual Font GetTextFont(TreeNode node)
		{
			return node.NodeFont != null ? node.NodeFont : Font;
		}

		protected override void OnDrawNode(DrawTreeNodeEventArgs e)
		{
			bool selected = (e.State & TreeNodeStates.Selected) != 0;
			Color color = selected && Focused ? SystemColors.HighlightText : GetTextColor(e.Node);
			// The highlight is drawn only while the tree has focus; an unfocused selection gets
			// the normal colours.
			if (selected && Focused)
				e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
			TextRenderer.DrawText(e.Graphics, e.Node.Text, GetTextFont(e.Node), e.Bounds, color,
				TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
			base.OnDrawNode(e);
		}

		public virtual void OnDisplayMessage()
		{
		}

		public void DoDisplayMessage(string message)
		{
			DisplayMessage = message;
			OnDisplayMessage();
		}

		public TreeNode AddCheckedTreeNode(TreeNodeCollection parent, string text, int imageIndex, bool check)
		{
			TreeNode node = new TreeNode(text, imageIndex, imageIndex);
			parent.Add(node);
			SetNodeCheckedState(node, check);
			return node;
		}

		public CheckBoxStateEx GetCheckBoxStateEx(TreeNode node)
		{
			// A partial mark takes precedence over the node's own Checked.
			if (mPartial.Contains(node))
				return CheckBoxStateEx.DisabledIndeterminable;
			return node.Checked ? CheckBoxStateEx.Checked : CheckBoxStateEx.Unchecked;
		}

		public void SetCheckBoxStateEx(TreeNode node, CheckBoxStateEx state)
		{
			mPropagating = true;
			if (state == CheckBoxStateEx.DisabledIndeterminable)
			{
				mPartial[node] = true;
				// A partial node is kept unchecked in the control, so its Checked flag alone never
				// shows the partial state.
				node.Checked = false;
			}
			else
			{
				mPartial.Remove(node);
				node.Checked = state == CheckBoxStateEx.Checked;
			}
			mPropagating = false;
			Invalidate();
		}

		/// <summary>
		/// Ticks or clears node and all below it; with PropagateUp the parents follow.
		/// </summary>
		public void SetNodeCheckedState(TreeNode node, bool check)
		{
			SetCheckBoxStateEx(node, check ? CheckBoxStateEx.Checked : CheckBoxStateEx.Unchecked);
			// Children are set before the parents are updated, so UpdateParents sees the final
			// child states; with PropagateUp, every level also recomputes its ancestors.
			foreach (TreeNode child in node.Nodes)
				SetNodeCheckedState(child, check);
			if (PropagateUp)
				UpdateParents(node.Parent);
		}

		private void UpdateParents(TreeNode parent)
		{
			for (; parent != null; parent = parent.Parent)
			{
				int ticked = 0, partial = 0;
				foreach (TreeNode child in parent.Nodes)
				{
					CheckBoxStateEx s = GetCheckBoxStateEx(child);
					if (s == CheckBoxStateEx.Checked)
						ticked++;
					else if (s == CheckBoxStateEx.DisabledIndeterminable)
						partial++;
				}
				// All children ticked gives Checked, any ticked or partial child gives partial,
				// and otherwise Unchecked; 2 of 3 ticked is partial.
				SetCheckBoxStateEx(parent, ticked == parent.Nodes.Count ? CheckBoxStateEx.Checked
					: ticked + partial > 0 ? CheckBoxStateEx.DisabledIndeterminable : CheckBoxStateEx.Unchecked);
			}
		}

		protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
		{
			// Read-only blocks user changes but not the ones this class makes.
			if (ReadOnlyCheckBoxesEx && !mPropagating)
				e.Cancel = true;
			base.OnBeforeCheck(e);
		}

		protected override void OnAfterCheck(TreeViewEventArgs e)
		{
			// Only mouse and keyboard changes cascade; code that sets Checked directly (Action
			// Unknown) changes just that node.
			if (!mPropagating && e.Action != TreeViewAction.Unknown)
				SetNodeCheckedState(e.Node, e.Node.Checked);
			base.OnAfterCheck(e);
		}

		protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
		{
			base.OnBeforeLabelEdit(e);
		}

		protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
		{
			// A label longer than MaxLengthInlineEditing is refused and the old text stays; a null
			// label is passed through untouched.
			if (e.Label != null && e.Label.Length > MaxLengthInlineEditing)
				e.CancelEdit = true;
			base.OnAfterLabelEdit(e);
		}

		#region Drag and drop

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Each press starts a fresh drag, so no node from an earlier drag is left over.
			m_dragNode = null;
			m_dropNode = null;
			base.OnMouseDown(e);
		}

		protected override void OnItemDrag(ItemDragEventArgs e)
		{
			m_dragNode = e.Item as TreeNode;
			base.OnItemDrag(e);
		}

		protected void PreDragEnter()
		{
			m_dropNode = null;
		}

		/// <summary>
		/// The effect of dropping m_dragNode on m_dropNode.
		/// </summary>
		protected virtual DragDropEffects ValidDragDrop()
		{
			// A move needs both nodes, and a node cannot be dropped on itself; subclasses can
			// narrow this rule.
			return m_dragNode != null && m_dropNode != null && m_dragNode != m_dropNode ? DragDropEffects.Move : DragDropEffects.None;
		}

		protected override void OnDragOver(DragEventArgs e)
		{
			// Drag coordinates come in screen space, so they are converted to client space before
			// the hit test.
			m_dropNode = GetNodeAt(PointToClient(new Point(e.X, e.Y)));
			e.Effect = m_dragNode != null && m_dropNode != null ? ValidDragDrop() : DragDropEffects.None;
			// Selecting the node under the pointer shows the drop target as the pointer moves.
			if (m_dropNode != null)
				SelectedNode = m_dropNode;
			base.OnDragOver(e);
		}

		#endregion
	}
}
