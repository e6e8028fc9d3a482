/*
 * Declares InventoryNodeDataChangeHandler, a void callback taking one InventoryTreeNode.
 */
using System.Windows.Forms;
using VmomiA = Vmomi.Alarm;

namespace VpxClient.Common.InventoryData

{
   public delegate void InventoryNodeDataChangeHandler(InventoryTreeNode node);
}
