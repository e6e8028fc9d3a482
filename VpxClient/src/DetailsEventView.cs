/*
 * Builds the details pane for a single event out of labels, link labels and icons that are added
 * straight onto the control below the header label. ShowHeaderInfo lays out a row of type, time,
 * optional task and optional target, adds a description caption under it, and stores the y just
 * below that caption in m_eventsOffsetY. ShowEvents then draws the event's own message at that
 * offset and, when the event heads its chain, the chain's other events beneath it, so the header
 * must be shown first for the two parts not to overlap. RemoveDetails clears the generated
 * controls so the pane can be filled again, and every link sends its clicks to OnLinkClicked,
 * which navigates to the object named in the link data.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using EvteTo.CustomControls;
using VirtualInfrastructure;
using Vmomi.Event;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient
{
    public partial class DetailsEventView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Top y of the event lines. The constructor puts it 10 pixels under the header label and
        /// ShowHeaderInfo moves it below the description caption, so ShowEvents called without a
        /// header draws straight under the header label.
        /// </summary>
        private int m_eventsOffsetY = 0;

        public DetailsEventView()
        {
            InitializeComponent();
            m_headerLabel.ShowCloseButton();
            // Replaces the caption the designer set with the localized resource string.
            m_headerLabel.Caption = Resource.GetString("DetailsEventView.EventDetails");
            m_eventsOffsetY = m_headerLabel.Height + 10;
        }

        #region properties
        public HeaderLabel HeaderLabel
        {
            get { return m_headerLabel; }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Lays out one row from left to right, advancing x by each label's measured width: a
        /// caption, then its bold value 1 pixel later, then a 20 pixel gap before the next pair.
        /// For example, a caption 40 wide at x 6 puts its value at 47. The task and target pairs
        /// are skipped when null or empty.
        /// </summary>
        public void ShowHeaderInfo(string type, string time, string task, string target, string targetLink)
        {
            int x = 6;
            int y = m_headerLabel.Height + 10;

            // event type
            LabelEx label = Helper.AddLabel(this, x, y, Resource.GetString("DetailsEventView.Type"), FontStyle.Regular, true);
            x += label.Size.Width + 1;

            label = Helper.AddLabel(this, x, y, type, FontStyle.Bold, true);
            x += label.Size.Width + 20;

            // time
            label = Helper.AddLabel(this, x, y, Resource.GetString("DetailsEventView.Time"), FontStyle.Regular, true);
            x += label.Size.Width + 1;

            label = Helper.AddLabel(this, x, y, time, FontStyle.Bold, true);
            x += label.Size.Width + 20;

            if (task != null && task.Length > 0)
            {
                // task
                label = Helper.AddLabel(this, x, y, Resource.GetString("DetailsEventView.Task"), FontStyle.Regular, true);
                x += label.Size.Width + 1;

                label = Helper.AddLabel(this, x, y, task, FontStyle.Bold, true);
                x += label.Size.Width + 20;
            }

            if (target != null && target.Length > 0)
            {
                // target
                label = Helper.AddLabel(this, x, y, Resource.GetString("DetailsEventView.Target"), FontStyle.Regular, true);
                x += label.Size.Width + 1;

                // The target is shown as a link whose single link spans the whole text and carries
                // targetLink as its data, which OnLinkClicked later casts to a string.
                LinkLabel linkLabel = Helper.CreateLinkLabel(this, x, y, new LinkLabelLinkClickedEventHandler(OnLinkClicked));
                linkLabel.Text = target;
                VpxDebug.Assert(targetLink != null && targetLink.Length > 0);
                linkLabel.Links.Add(0, target.Length, targetLink);
            }

            x = 6;
            // The second row starts 10 pixels below the height of the most recently added plain
            // label; the link label's height is not used here.
            y += label.Size.Height + 10;

            // description header
            label = Helper.AddLabel(this, x, y, Resource.GetString("DetailsEventView.Description"), FontStyle.Regular, true);
            // ShowEvents starts drawing 4 pixels under the description caption.
            m_eventsOffsetY = y + label.Size.Height + 4;
        }

        public void ShowEvents(Event evt, object path)
        {
            try
            {
                // The finally block restores the arrow cursor on every way out, including the
                // early return and any exception.
                Cursor.Current = Cursors.WaitCursor;

                int x = 12;
                int y = m_eventsOffsetY;

                PictureBox pictureBox = Helper.CreatePictureBox(this, x, y, "buttons/events");
                // The message link sits 4 pixels to the right of the event icon at x 12.
                LinkLabel linkLabel = Helper.CreateLinkLabel(this, x + pictureBox.Width + 4, y, new LinkLabelLinkClickedEventHandler(OnLinkClicked));

                // event message
                EventDescription.EventDetail desc = Globals.Vmomi.GetEventDescription(evt.GetType());
                VpxDebug.Assert(desc != null);
                Helper.FormatLinkLabelDescription(evt, desc.FullFormat, path, linkLabel);

                // Related events are read only when the event's key equals its chain id.
                // Otherwise just the event's own line is shown.
                if (evt.Key == evt.ChainId)
                {
                    EventFilterSpec spec = new EventFilterSpec();
                    // Limits the collector to events that share this chain id.
                    spec.EventChainId = evt.ChainId;

                    EventManager eventMgr = Globals.Vmomi.ServiceContent.EventManager;
                    EventHistoryCollector evtCollector = eventMgr.CreateCollector(spec);
                    // Asks the collector for up to 100 events in one read.
                    EventArray evtArray = evtCollector.ReadNext(100);
                    if (evtArray.Count > 0)
                    {
                        // A chain holding only this event itself has nothing more to show; the
                        // collector is removed before returning because the finally block only
                        // resets the cursor.
                        if (evtArray.Count == 1 && evt.Key == evtArray[0].Key)
                        {
                            // no sub events
                            evtCollector.Remove();
                            return;
                        }

                        x = 6;
                        y += linkLabel.Size.Height + 10;

                        LabelEx label = Helper.AddLabel(this, x, y, Resource.GetString("DetailsEventView.RelatedEvents"), FontStyle.Regular, true);

                        x = 12;
                        y += label.Size.Height + 4;

                        int count = 0;
                        foreach (Event e in evtArray)
                        {
                            // Skips the event already drawn above, so only the other members of
                            // the chain are listed.
                            if (evt.Key != e.Key)
                            {
                                linkLabel = new LinkLabel();
                                linkLabel.AutoSize = true;

                                desc = Globals.Vmomi.GetEventDescription(e.GetType());
                                VpxDebug.Assert(desc != null);
                                Helper.FormatLinkLabelDescription(e, desc.FullFormat, path, linkLabel);
                                // Only entries whose formatting produced at least one link are
                                // added and move y down; the rest are disposed, so dropped entries
                                // leave no gap.
                                if (linkLabel.Links.Count > 0)
                                {
                                    pictureBox = Helper.CreatePictureBox(this, x, y, "buttons/events");
                                    linkLabel.Location = new Point(x + pictureBox.Width + 4, y);
                                    linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OnLinkClicked);

                                    Controls.Add(linkLabel);
                                    y += linkLabel.Size.Height;
                                    count++;
                                }
                                else
                                    linkLabel.Dispose();
                            }
                        }

                        // When every other event was dropped, the related-events caption is
                        // disposed so no empty heading is left behind.
                        if (count == 0)
                            label.Dispose();
                    }

                    // Releases the collector once its events have been read.
                    evtCollector.Remove();
                }
            }
            catch (Exception exc)
            {
                // Any failure is reported in a dialog; controls added before the failure stay on
                // the pane.
                Dialogs.ShowException(exc);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Walks the child controls backwards so that RemoveAt does not shift the indexes still to
        /// be visited. The exact type comparison removes only controls of exactly these three
        /// types, which leaves the header label in place.
        /// </summary>
        public void RemoveDetails()
        {
            // leave the header in
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                Control c = Controls[i];
                if (c.GetType() == typeof(LabelEx) || c.GetType() == typeof(LinkLabel) || c.GetType() == typeof(PictureBox))
                {
                    Controls.RemoveAt(i);
                    c.Dispose();
                }
            }
            // Invalidate followed by Update repaints the control at once instead of waiting for
            // the next paint message.
            Invalidate();
            Update();
        }
        #endregion

        #region private methods
        private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link data is looked up as an object id; when no object matches, the click does
            // nothing.
            ManagedObject managedObject = Globals.Vmomi.mData.GetObjectFromSuid((string)e.Link.LinkData);
            if (managedObject != null)
            {
                // On a single host only the configuration tab is opened, otherwise the summary
                // view and then the configuration tab.
                if (Globals.Vmomi.IsSingleHost)
                    Globals.TheApp.NavigateTo(managedObject, ViewID.ConfigTab);
                else
                    Globals.TheApp.NavigateTo(managedObject, ViewID.Summary, ViewID.ConfigTab);
            }
        }
        #endregion
    }
}
