/*
 * Implements the _IVmdbTreeCtlEvents callback and passes each selection, with its vmdbPath, to the
 * owning AxVmdbTreeCtl as a wrapped event object.
 */
namespace AxVMAPPSDKLib
{
    public class AxVmdbTreeCtlEventMulticaster : VMAPPSDKLib._IVmdbTreeCtlEvents
    {
        private AxVmdbTreeCtl parent;

        public AxVmdbTreeCtlEventMulticaster(AxVmdbTreeCtl parent)
        {
            this.parent = parent;
        }

        public virtual void AfterSelect(string vmdbPath)
        {
            _IVmdbTreeCtlEvents_AfterSelectEvent e = new _IVmdbTreeCtlEvents_AfterSelectEvent(vmdbPath);
            parent.RaiseOnAfterSelect(parent, e);
        }
    }
}
