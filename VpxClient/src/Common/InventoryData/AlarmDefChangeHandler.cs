/*
 * Declares a void callback type that receives the AlarmData of a changed alarm definition.
 */
using System.Windows.Forms;

namespace VpxClient.Common.InventoryData

{
   public delegate void AlarmDefChangeHandler(AlarmData alarmData);
}
