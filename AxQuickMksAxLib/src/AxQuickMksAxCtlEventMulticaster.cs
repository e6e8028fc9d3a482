/*
 * Receives the control's event callbacks and forwards each one to the owning AxQuickMksAxCtl
 * wrapper. Each handler packs its arguments into a matching event-args object and calls the
 * parent's Raise method for that event. The parent is set once in the constructor and is used by
 * every handler without a null check.
 */
using System;

namespace AxQuickMksAxLib
{
    public class AxQuickMksAxCtlEventMulticaster : QuickMksAxLib._IQuickMksAxCtlEvents
    {
        /// <summary>
        /// Every handler forwards to this object and also passes it as the sender, so subscribers
        /// see the control rather than this multicaster.
        /// </summary>
        private AxQuickMksAxCtl parent;

        public AxQuickMksAxCtlEventMulticaster(AxQuickMksAxCtl parent)
        {
            this.parent = parent;
        }

        public virtual void OnDeviceConnectionStateChange(bool connected, string localDevicePath, string vmCfgPath)
        {
            _IQuickMksAxCtlEvents_OnDeviceConnectionStateChangeEvent e = new _IQuickMksAxCtlEvents_OnDeviceConnectionStateChangeEvent(connected, localDevicePath, vmCfgPath);
            parent.RaiseOnOnDeviceConnectionStateChange(parent, e);
        }

        public virtual void OnConnectionStateChange(bool connected)
        {
            _IQuickMksAxCtlEvents_OnConnectionStateChangeEvent e = new _IQuickMksAxCtlEvents_OnConnectionStateChangeEvent(connected);
            parent.RaiseOnOnConnectionStateChange(parent, e);
        }

        public virtual void OnMessage(QuickMksAxLib.MessageType msgType, string message)
        {
            _IQuickMksAxCtlEvents_OnMessageEvent e = new _IQuickMksAxCtlEvents_OnMessageEvent(msgType, message);
            parent.RaiseOnOnMessage(parent, e);
        }

        public virtual void OnWindowStatechange(QuickMksAxLib.WindowState windowState)
        {
            _IQuickMksAxCtlEvents_OnWindowStatechangeEvent e = new _IQuickMksAxCtlEvents_OnWindowStatechangeEvent(windowState);
            parent.RaiseOnOnWindowStatechange(parent, e);
        }

        public virtual void OnGrabStateChange(QuickMksAxLib.GrabState grabState)
        {
            _IQuickMksAxCtlEvents_OnGrabStateChangeEvent e = new _IQuickMksAxCtlEvents_OnGrabStateChangeEvent(grabState);
            parent.RaiseOnOnGrabStateChange(parent, e);
        }

        public virtual void OnSizeChange()
        {
            // A size change carries no data, so a plain EventArgs is raised.
            EventArgs e = new EventArgs();
            parent.RaiseOnOnSizeChange(parent, e);
        }
    }
}
