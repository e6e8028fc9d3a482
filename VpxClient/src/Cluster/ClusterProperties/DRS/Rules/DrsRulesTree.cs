#region Using Directives

using System;
using System.Windows.Forms;
using VpxClient.Common.Controls;
using VpxClient.Common.Localization;

#endregion

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
	#region DrsRulesTree
	/// <summary>
	/// The tree of DrsRulesView: one check box node per rule (DrsRuleTreeNode) with its virtual
	/// machines (DrsRuleVmTreeNode) below. It owns the image list the nodes pick their icons
	/// from and sets their image indexes.
	/// </summary>
	internal class DrsRulesTree : TreeViewEx2
	{
		public DrsRulesTree()
		{
			CheckBoxes = true;

			ImageList images = new ImageList();
			images.ImageSize = new System.Drawing.Size(16, 16);
			images.ColorDepth = ColorDepth.Depth32Bit;

			DrsRuleTreeNode.AFFINITY_IMAGE_INDEX = AddImage(images, "icons/drs-rule-affinity");
			DrsRuleTreeNode.AFFINITY_CONFLICT_IMAGE_INDEX = AddImage(images, "icons/drs-rule-affinity-conflict");
			DrsRuleTreeNode.ANTI_AFFINITY_IMAGE_INDEX = AddImage(images, "icons/drs-rule-anti-affinity");
			DrsRuleTreeNode.ANTI_AFFINITY_CONFLICT_INDEX = AddImage(images, "icons/drs-rule-anti-affinity-conflict");
			DrsRuleVmTreeNode.STATUS_GOOD_ICON = AddImage(images, "icons/virtualMachine");
			DrsRuleVmTreeNode.STATUS_CONFLICT_ICON = AddImage(images, "icons/virtualMachine-red");

			ImageList = images;
		}

		private static int AddImage(ImageList images, string name)
		{
			images.Images.Add(Resource.GetImage(name));
			return images.Images.Count - 1;
		}
	}
	#endregion
}
