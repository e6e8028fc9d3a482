/*
 * A context-menu entry that wraps one DrsAutomationItem, taking its caption from that item's
 * display string and exposing its automation level so a click handler can tell which level was
 * picked.
 */
using System.Windows.Forms;

namespace VpxClient.Cluster.ClusterProperties.DRS
{
    /// <summary>
    /// This is a drop down menu item on the context menu
    /// </summary>
    internal class DrsMenuItem : MenuItem
    {
        private DrsAutomationItem mDrsAutomationItem = null;
        public DrsAutomation.Level DrsAutomationLevel
        {
            get
            {
                // Reads through the wrapped item; if the constructor was given null, the field
                // stays null and this access throws.
                return mDrsAutomationItem.DrsAutomationLevel;
            }
        }
        public DrsMenuItem(DrsAutomationItem drsAutomationItem):base()
        {
            VpxDebug.Assert( ! (null == drsAutomationItem));
            if (null != drsAutomationItem)
            {
                mDrsAutomationItem = drsAutomationItem;
                base.Text = drsAutomationItem.ToString();
            }
        }
        public override string ToString()
        {
            return base.Text;
        }
    }
}
