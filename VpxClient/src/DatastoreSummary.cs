/*
 * Fills a datastore summary view with general facts (location URL, type, host count, VM and
 * template counts), capacity figures and a single Refresh command. SetObject registers a property
 * filter on the datastore's summary, and OnUpdates passes each summary change it receives to
 * DoRefresh, which fills the labels. DoRefresh also asks the managed object for its info, host
 * mounts and VMs on every call. Exceptions in these paths are shown in a dialog rather than
 * rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using PropPath = VmomiSupport.MetaTypes.Vmomi.Datastore;
using System.Drawing.Drawing2D;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Controls;

namespace VpxClient
{
    public partial class DatastoreSummary : ViewData
    {
        public DatastoreSummary()
        {
            InitializeComponent();

            // The header texts set in InitializeComponent are replaced here with localized
            // strings, so these lines must run after it.
            mGeneralSlidePanel.HeaderText = Resource.GetString("vpxClient.DatastoreSummary.General");

            mCmdSlidePanel.HeaderText = Resource.GetString("vpxClient.DatastoreSummary.Commands");

            mCapacitySlidePanel.HeaderText = Resource.GetString("vpxClient.DatastoreSummary.Capacity");

            InitCommandList();
        }

        protected void InitCommandList()
        {
            // add the icon
            System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
            imgList.ImageSize = new System.Drawing.Size(16, 16);
            imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            // The refresh icon is the only image, at index 0, which the Refresh item below refers
            // to; adding an image ahead of it would shift that index.
            imgList.Images.Add(Resource.GetImage("icons/refresh"));

            mCommandList.ImageList = imgList;
            mCommandList.Items.Add(Resource.GetString("vpxClient.Refresh"), 0, null);

            mCommandList.ItemClicked += new EvteTo.CustomControls.CommandList.CommandListItemClickedEventHandler(OnCommandListItemClicked);
        }

        public override void SetObject(VirtualInfrastructure.ManagedObject obj)
        {
            // The casts force a reference comparison, so setting the same object again returns
            // early without creating a second filter.
            if ((object)obj == (object)ManagedObject)
            {
                return;
            }
            base.SetObject(obj);

            // For null, base.SetObject still runs but no filter is created.
            if (obj == null)
            {
                return;
            }

            try
            {
                // Only the summary property is watched, which is why OnUpdates reacts only to
                // changes whose value is a summary.
                CreateFilter(PropPath.PropertyPath.Summary_);
            }
            catch (Exception ex)
            {
                Dialogs.ShowException(ex);
            }
        }

        private void DoRefresh(Vmomi.Datastore.Summary summary)
        {
            Vmomi.Datastore o = (Vmomi.Datastore)mManagedObject;

            // general
            mLocation.Text = summary.Url;

            mTotalCapacity.Text = Format.Storage(summary.Capacity, 2, null, null, "B", 1024);
            mAvailableSpace.Text = Format.Storage(summary.FreeSpace, 2, null, null, "B", 1024);
            // Used space is derived from the summary rather than read from it: capacity 500 and
            // free space 120 give 380, formatted the same way as the other two.
            mUsedSpace.Text = Format.Storage(summary.Capacity - summary.FreeSpace, 2, null, null, "B", 1024);

            Vmomi.Datastore.Info info = o.GetInfo();
            string sType = "";
            // Types are compared exactly, so a subclass of these info types matches no branch and
            // the type label stays empty.
            if (info.GetType() == typeof(Vmomi.Host.LocalDatastoreInfo))
            {
                sType = Resource.GetString("vpxClient.DatastoreSummary.File");
            }
            else if (info.GetType() == typeof(Vmomi.Host.NasDatastoreInfo))
            {
                sType = "NAS";
            }
            else if (info.GetType() == typeof(Vmomi.Host.VmfsDatastoreInfo))
            {
                sType = "VMFS";
            }

            mType.Text = sType;

            Vmomi.Datastore.HostMountArray mount = o.GetHost();
            // The host count is the number of mount entries returned for the datastore.
            mNumHosts.Text = mount.Count.ToString();

            int nvms = 0; int ntemplates = 0;
            Vmomi.VirtualMachineArray vms = o.GetVm();
            // Each VM costs one GetConfig call on every refresh.
            foreach (Vmomi.VirtualMachine vm in vms)
            {
                Vmomi.Vm.ConfigInfo conf = vm.GetConfig();
                // Configs whose Template is true count as templates; every other VM counts as a
                // VM.
                if (conf.Template == true)
                {
                    ntemplates++;
                }
                else
                {
                    nvms++;
                }
            }

            mNumVMs.Text = nvms.ToString();
            mNumTemplates.Text = ntemplates.ToString();
        }

        protected override void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
        {
            try
            {
                foreach (Vmomi.Core.PropertyCollector.FilterUpdate fu in fUpdates)
                {
                    foreach (Vmomi.Core.PropertyCollector.ObjectUpdate ou in fu.ObjectSet)
                    {
                        foreach (Vmomi.Core.PropertyCollector.Change ch in ou.ChangeSet)
                        {
                            // Other changes are skipped; several summary changes in one batch call
                            // DoRefresh once each, so the last one decides what the labels show.
                            if (ch.Val is Vmomi.Datastore.Summary)
                            {
                                Vmomi.Datastore.Summary summary = (Vmomi.Datastore.Summary)ch.Val;
                                DoRefresh(summary);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Dialogs.ShowException(e);
            }
        }
        private void OnCommandListItemClicked(object sender, CommandListItem item)
        {
            try
            {
                Vmomi.Datastore datastore = (Vmomi.Datastore)mManagedObject;
                // The clicked item is not checked, so any item in the list triggers this refresh.
                Datastore.Refresh(datastore);
            }
            catch (Exception ex)
            {
                Dialogs.ShowException(ex);
            }
        }
    }
}
