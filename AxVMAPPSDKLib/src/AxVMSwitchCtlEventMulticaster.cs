/*
 * Implements the _IVMSwitchCtlEvents callback and passes each button click on to the owning
 * AxVMSwitchCtl, wrapped in an event object.
 */
namespace AxVMAPPSDKLib
{
    public class AxVMSwitchCtlEventMulticaster : VMAPPSDKLib._IVMSwitchCtlEvents
    {
        private AxVMSwitchCtl parent;

        public AxVMSwitchCtlEventMulticaster(AxVMSwitchCtl parent)
        {
            this.parent = parent;
        }

        public virtual void ButtonClicked(string vmPath, int buttonId)
        {
            _IVMSwitchCtlEvents_ButtonClickedEvent e = new _IVMSwitchCtlEvents_ButtonClickedEvent(vmPath, buttonId);
            // The owning control is passed as the sender as well.
            parent.RaiseOnButtonClicked(parent, e);
        }
    }
}
