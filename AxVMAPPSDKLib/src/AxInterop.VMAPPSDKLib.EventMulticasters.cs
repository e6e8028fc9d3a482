/*
 * Takes the callbacks of the control library's event interfaces and passes each one to the owning
 * wrapper control. That control's Raise methods then fire the matching .NET events, with the
 * control itself as sender. Each sink holds only a reference to its parent, which is set when it
 * is built. Message callbacks pack their arguments into an event object, then copy the two
 * by-reference answers back out after the handlers run.
 */
using System;
using System.Windows.Forms;

namespace AxVMAPPSDKLib
{
    public class AxMksCtlEventMulticaster : VMAPPSDKLib._IMksCtlEvents {
        /// <summary>
        /// Must be non-null, because every callback dereferences it without a check.
        /// </summary>
        private AxMksCtl parent;

        public AxMksCtlEventMulticaster(AxMksCtl parent) {
            this.parent = parent;
        }

        /// <summary>
        /// The event object starts with the caller's suppress and choice values, and handlers may
        /// change them on e. Copying them back afterwards is how the answer returns through the ref
        /// parameters: a handler that sets e.choice to 1 leaves choice as 1 for the caller.
        /// </summary>
        public virtual void Msg(System.String text, System.String msgType, System.String choiceType, VMAPPSDKLib.VMEnumStrings choices, System.Int32 defaultChoice, System.Int32 cancelChoice, ref System.Int32 suppress, ref System.Int32 choice) {
            _IMksCtlEvents_MsgEvent e = new _IMksCtlEvents_MsgEvent(text, msgType, choiceType, choices, defaultChoice, cancelChoice, suppress, choice);
            parent.RaiseOnMsg(parent, e);
            suppress = e.suppress;
            choice = e.choice;
        }

        public virtual void InputGrabChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnInputGrabChanged(parent, e);
        }

        public virtual void VirtualScreenResized() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnVirtualScreenResized(parent, e);
        }
    }

    public class AxMksCompatCtlEventMulticaster : VMAPPSDKLib._IMksCtlEvents {
        private AxMksCompatCtl parent;

        public AxMksCompatCtlEventMulticaster(AxMksCompatCtl parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Same round trip as AxMksCtlEventMulticaster.Msg, but the events are raised on the
        /// compatibility wrapper.
        /// </summary>
        public virtual void Msg(System.String text, System.String msgType, System.String choiceType, VMAPPSDKLib.VMEnumStrings choices, System.Int32 defaultChoice, System.Int32 cancelChoice, ref System.Int32 suppress, ref System.Int32 choice) {
            _IMksCtlEvents_MsgEvent e = new _IMksCtlEvents_MsgEvent(text, msgType, choiceType, choices, defaultChoice, cancelChoice, suppress, choice);
            parent.RaiseOnMsg(parent, e);
            suppress = e.suppress;
            choice = e.choice;
        }

        public virtual void InputGrabChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnInputGrabChanged(parent, e);
        }

        public virtual void VirtualScreenResized() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnVirtualScreenResized(parent, e);
        }
    }
    public class AxHardwareCtlEventMulticaster : VMAPPSDKLib._IHardwareCtlEvents {
        private AxHardwareCtl parent;

        public AxHardwareCtlEventMulticaster(AxHardwareCtl parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Each callback creates a fresh EventArgs that carries no data and passes the parent as
        /// sender.
        /// </summary>
        public virtual void OnDblClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDblClick(parent, e);
        }

        public virtual void OnItemChanging() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnItemChanging(parent, e);
        }
    }
}
