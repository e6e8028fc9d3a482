/*
 * Implements the _IVMToolbarCtlEvents callbacks, turning each button click or request-status
 * notice into an event object and raising it on the owning AxVMToolbarCtl.
 */
namespace AxVMAPPSDKLib
{
    public class AxVMToolbarCtlEventMulticaster : VMAPPSDKLib._IVMToolbarCtlEvents
    {
        /// <summary>
        /// Set once in the constructor, and both callbacks raise their events through it.
        /// </summary>
        private AxVMToolbarCtl parent;

        public AxVMToolbarCtlEventMulticaster(AxVMToolbarCtl parent)
        {
            this.parent = parent;
        }

        public virtual void ButtonClicked(int button)
        {
            _IVMToolbarCtlEvents_ButtonClickedEvent e = new _IVMToolbarCtlEvents_ButtonClickedEvent(button);
            parent.RaiseOnButtonClicked(parent, e);
        }

        public virtual void WatchReqStatus(string reqPath)
        {
            _IVMToolbarCtlEvents_WatchReqStatusEvent e = new _IVMToolbarCtlEvents_WatchReqStatusEvent(reqPath);
            parent.RaiseOnWatchReqStatus(parent, e);
        }
    }
}
