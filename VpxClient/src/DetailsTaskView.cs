/*
 * Builds the details pane for a task or an event with the same control layout used for event
 * details: a header row of labels placed left to right, then the event lines starting at
 * m_eventsOffsetY. ShowTaskHeaderInfo or ShowEventHeaderInfo fills the header and sets that
 * offset, and ShowEvents then lists an optional event followed by every event of the chain id
 * passed in. A chain id below 1 instead sets m_updateView through UpdateView, and OnPaint then
 * covers the pane and centres a task-running message until a later ShowEvents call with a valid id
 * clears the flag. RemoveDetails removes the generated controls, and link clicks go through
 * OnLinkClicked.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using EvteTo.CustomControls;
using VirtualInfrastructure;
using Vmomi.Event;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient
{
    public partial class DetailsTaskView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Top y of the event lines; it starts 10 pixels below the header label and is moved down
        /// by either header method.
        /// </summary>
        private int m_eventsOffsetY = 0;
        /// <summary>
        /// While true, OnPaint hides the pane behind its background colour and shows the
        /// task-running message.
        /// </summary>
        private bool m_updateView = false;

        public DetailsTaskView()
        {
            InitializeComponent();
            m_headerLabel.ShowCloseButton();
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
        /// Lays out the task row in the order name, optional target link, reason and status, each
        /// caption followed 1 pixel later by its bold value and each pair followed by a 20 pixel
        /// gap. The reason and status pairs are added unconditionally, unlike the target, which is
        /// skipped when null or empty.
        /// </summary>
        public void ShowTaskHeaderInfo(string name, string target, string targetLink, string status, string reason)
        {
            int x = 6;
            int y = m_headerLabel.Height + 10;

            // name header
            LabelEx label = Helper.AddLabel(this, x, y, Resource.GetString("DetailsTaskView.NameColon"), FontStyle.Regular, true);
            x += label.Size.Width + 1;

            // name
            label = Helper.AddLabel(this, x, y, name, FontStyle.Bold, true);
            x += label.Size.Width + 20;

            if (target != null && target.Length > 0)
            {
                // target
                label = Helper.AddLabel(this, x, y, Resource.GetString("DetailsTaskView.Target"), FontStyle.Regular, true);
                x += label.Size.Width + 1;

                LinkLabel linkLabel = Helper.CreateLinkLabel(this, x, y, new LinkLabelLinkClickedEventHandler(OnLinkClicked));
                linkLabel.Text = target;
                // Sizes the link label before its width is read to move x past the target.
                Helper.CalcSize(linkLabel, false);
                VpxDebug.Assert(targetLink != null && targetLink.Length > 0);
                linkLabel.Links.Add(0, target.Length, targetLink);
                x += linkLabel.Size.Width + 20;
            }

            // reason
            label = Helper.AddLabel(this, x, y, Resource.GetString("DetailsTaskView.Reason"), FontStyle.Regular, true);
            x += label.Size.Width + 1;

            label = Helper.AddLabel(this, x, y, reason, FontStyle.Bold, true);
            x += label.Size.Width + 20;

            // status
            label = Helper.AddLabel(this, x, y, Resource.GetString("DetailsTaskView.Status"), FontStyle.Regular, true);
            x += label.Size.Width + 1;

            // status message
            label = Helper.AddLabel(this, x, y, status, FontStyle.Bold, true);
            // No description caption is added for a task, so the event lines start 4 pixels under
            // the status row.
            m_eventsOffsetY = y + label.Size.Height + 4;
        }

        /// <summary>
        /// Lays out the same event row as the event details pane and reads the same resource
        /// strings, with the target link sized by CalcSize before its link is added.
        /// </summary>
        public void ShowEventHeaderInfo(string type, string time, string task, string target, string targetLink)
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

                LinkLabel linkLabel = Helper.CreateLinkLabel(this, x, y, new LinkLabelLinkClickedEventHandler(OnLinkClicked));
                linkLabel.Text = target;
                Helper.CalcSize(linkLabel, false);
                VpxDebug.Assert(targetLink != null && targetLink.Length > 0);
                linkLabel.Links.Add(0, target.Length, targetLink);
            }

            x = 6;
            // The description caption row starts 10 pixels below the height of the last plain
            // label in the first row.
            y += label.Size.Height + 10;

            // description header
            label = Helper.AddLabel(this, x, y, Resource.GetString("DetailsEventView.Description"), FontStyle.Regular, true);
            m_eventsOffsetY = y + label.Size.Height + 4;
        }

        public void ShowEvents(Event evt, int eventChainId, object path)
        {
            // With no usable chain id, no events are read: the running message is switched on and
            // painted at once, and the method returns before the cursor is changed.
            if (eventChainId < 1)
            {
                UpdateView = true;
                return;
            }

            // Turns the running message off directly; no repaint is requested here.
            m_updateView = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                int x = 12;
                int y = m_eventsOffsetY;

                // The event is optional; when given, its message is drawn at the offset and the
                // related section starts 6 pixels below it, otherwise the section starts at the
                // offset itself.
                if (evt != null)
                {
                    PictureBox pictureBox = Helper.CreatePictureBox(this, x, y, "buttons/events");
                    LinkLabel linkLabel = Helper.CreateLinkLabel(this, x + pictureBox.Width + 4, y, new LinkLabelLinkClickedEventHandler(OnLinkClicked));

                    // event message
                    EventDescription.EventDetail desc = Globals.Vmomi.GetEventDescription(evt.GetType());
                    VpxDebug.Assert(desc != null);
                    Helper.FormatLinkLabelDescription(evt, desc.FullFormat, path, linkLabel);
                    Helper.CalcSize(linkLabel, false);
                    y += linkLabel.Size.Height + 6;
                }

                // The chain is read whether or not an event was given, and no entry is filtered by
                // key, so the given event also appears in the list when it belongs to the chain.
                EventFilterSpec spec = new EventFilterSpec();
                spec.EventChainId = eventChainId;

                EventManager eventMgr = Globals.Vmomi.ServiceContent.EventManager;
                EventHistoryCollector evtCollector = eventMgr.CreateCollector(spec);
                // Asks the collector for up to 100 events in one read.
                EventArray evtArray = evtCollector.ReadNext(100);
                if (evtArray.Count > 0)
                {
                    x = 6;
                    // Adds 4 more pixels before the related-events caption.
                    y += 4;

                    LabelEx label = Helper.AddLabel(this, x, y, Resource.GetString("DetailsTaskView.RelatedEvents"), FontStyle.Regular, true);

                    x = 12;
                    y += label.Size.Height + 4;

                    int count = 0;
                    foreach (Event e in evtArray)
                    {
                        LinkLabel linkLabel = new LinkLabel();

                        EventDescription.EventDetail desc = Globals.Vmomi.GetEventDescription(e.GetType());
                        VpxDebug.Assert(desc != null);
                        // Each entry is prefixed with the event's creation time and a comma before
                        // its format text.
                        string text = e.CreatedTime.ToString() + ",  " + desc.FullFormat;
                        Helper.FormatLinkLabelDescription(e, text, path, linkLabel);
                        // Only entries that produced at least one link are added and move y down;
                        // the others are disposed, so they leave no gap.
                        if (linkLabel.Links.Count > 0)
                        {
                            PictureBox pictureBox = Helper.CreatePictureBox(this, x, y, "buttons/events");
                            linkLabel.Location = new Point(x + pictureBox.Width + 4, y);
                            Helper.CalcSize(linkLabel, false);
                            linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OnLinkClicked);

                            Controls.Add(linkLabel);
                            y += linkLabel.Size.Height;
                            count++;
                        }
                        else
                            linkLabel.Dispose();
                    }

                    // When every entry was dropped, the related-events caption is disposed so no
                    // empty heading remains.
                    if (count == 0)
                        label.Dispose();
                }

                // Releases the collector after its events have been read.
                evtCollector.Remove();
            }
            catch (Exception exc)
            {
                Dialogs.ShowException(exc);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Removes only controls whose exact type is LabelEx, LinkLabel or PictureBox, walking
        /// backwards so RemoveAt does not shift unvisited indexes; the header label stays.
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
            Invalidate();
            Update();
        }

        /// <summary>
        /// Write-only switch for the running message; it repaints immediately so the change shows
        /// at once.
        /// </summary>
        public bool UpdateView
        {
            set { m_updateView = value; Invalidate(); Update(); }
        }
        #endregion

        #region private methods
        private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ManagedObject managedObject = Globals.Vmomi.mData.GetObjectFromSuid((string)e.Link.LinkData);
            if (managedObject != null)
            {
                if (Globals.Vmomi.IsSingleHost)
                    Globals.TheApp.NavigateTo(managedObject, ViewID.ConfigTab);
                else
                    Globals.TheApp.NavigateTo(managedObject, ViewID.Summary, ViewID.ConfigTab);
            }
        }

        /// <summary>
        /// The base painting runs first, so the message is drawn over whatever the base class
        /// painted.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (m_updateView)
            {
                e.Graphics.Flush(FlushIntention.Sync);

                // clean the old text if there is some
                using (SolidBrush brs = new SolidBrush(BackColor))
                {
                    // Fills the whole control with the background colour to hide any text drawn
                    // earlier.
                    e.Graphics.FillRectangle(brs, 0, 0, Width, Height);
                }

                using (Brush brs = new SolidBrush(ForeColor))
                {
                    StringFormat strFormat = new StringFormat();
                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.FormatFlags = StringFormatFlags.NoWrap;

                    PointF pt = new PointF(0, 0);
                    SizeF size = e.Graphics.MeasureString(Resource.GetString("DetailsTaskView.TaskRunning"), Font, pt, strFormat);
                    // Centres the text horizontally, and vertically within the area below the
                    // header. For example, with a 400 by 300 control, a 30 pixel header and text
                    // measuring 120 by 16, x is 140, y is 127 and the rectangle's top is 157.
                    int x = (Width - (int)size.Width) / 2;
                    int y = (Height - m_headerLabel.Height - (int)size.Height) / 2;
                    // The extra 2 pixels of width keep the measured, non-wrapping text from being
                    // clipped inside the rectangle.
                    Rectangle rc = new Rectangle(x, y + m_headerLabel.Height, (int)size.Width + 2, (int)size.Height);
                    e.Graphics.DrawString(Resource.GetString("DetailsTaskView.TaskRunning"), Font, brs, rc, strFormat);
                }
            }
        }
        #endregion
    }
}
