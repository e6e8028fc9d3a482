/*
 * Writes wizard summary lines into a Windows Forms ListView. Each line is a caption with a colon
 * in the first column and a value in the second. It implements the summary writer interface with
 * three entry points: raw text, a localized caption only, or both caption and text localized from
 * resource names. All three go through AddItem.
 */
using System.Windows.Forms;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals
{
    class ListViewSummaryWriter : ISummaryWriter
    {
        // Fields
        protected ListView mListView;

        // Constructors
        protected ListViewSummaryWriter() { }
        public ListViewSummaryWriter(ListView list)
        {
            VpxClient.VpxDebug.Assert((null != list));
            this.mListView = list;
        }

        void ISummaryWriter.AddSummaryItem(string caption, string text)
        {
            this.AddItem(caption, text);
        }

        /// <summary>
        /// Returns empty for a null or empty name. When the resource lookup returns null, the name
        /// itself is used as the text, so a missing resource shows its key instead of failing.
        /// </summary>
        private string GetLocString(string name)
        {
            if (null == name || string.Empty == name) {
                return string.Empty;
            }

            string loc;
            loc = VpxClient.Common.Localization.Resource.GetString(name);

            if (null == loc) {
                // keep string pair
                loc = name;
            }

            VpxClient.VpxDebug.Assert((null != loc));
            return loc;
        }

        void ISummaryWriter.AddLocalizedItem2(string caption_name, string text_name)
        {
            string caption = GetLocString(caption_name);
            string text = GetLocString(text_name);
            this.AddItem(caption, text);
        }

        void ISummaryWriter.AddLocalizedItem(string caption_name, string text)
        {
            string caption = GetLocString(caption_name);
            this.AddItem(caption, text);
        }

        public void AddItem(string caption, string text)
        {
            VpxClient.VpxDebug.Assert(null != caption);
            VpxClient.VpxDebug.Assert(null != text);

            // Only the protected parameterless constructor leaves the list unset. In that case
            // items are silently dropped.
            if (null != this.mListView)
            {
                ListViewItem item;
                // The colon is added here, so callers pass bare captions. For example, "Type" with
                // "SCSI" gives the row "Type:" | "SCSI".
                item = new ListViewItem(caption + ":");
                item.SubItems.Add(text);
                this.mListView.Items.Add(item);
            }
        }
    }
}
