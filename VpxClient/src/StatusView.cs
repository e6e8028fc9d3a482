/*
 * Hosts two switchable child views: a recent-task list and a triggered-alarm list, with a title
 * label above them. The constructor builds the layout from localized resources, sizes the label
 * and creates three shared badge images. PostInit must run afterwards: it adds the sliding
 * buttons, binds each view to its server object and activates the task view. Button clicks retitle
 * the label, and GetImage attaches, updates or removes count badges on a button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using EvteTo.CustomControls;
using EvteTo.CustomControls.Win32;

using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient
{
   public class StatusView : ViewEx
   {
      /// <summary>
      /// Title label. Its text is swapped on button clicks, and its size is always recomputed from
      /// the current text.
      /// </summary>
      private EvteTo.CustomControls.LabelEx m_name;

      /// <summary>
      /// Most properties are read from the resource manager, keyed by control name, so layout and
      /// text follow the resource file. Both child views go into Controls and into Views, under
      /// ViewID.Task and ViewID.Event, the IDs that PostInit's sliding buttons refer to.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StatusView));
         m_statusTaskView = new VpxClient.StatusTaskView();
         m_name = new EvteTo.CustomControls.LabelEx();
         m_alarmTriggerView = new VpxClient.AlarmTriggerView();
         this.SuspendLayout();
         // 
         // m_statusTaskView
         // 
         this.m_statusTaskView.AccessibleDescription = ((string)(resources.GetObject("m_statusTaskView.AccessibleDescription")));
         this.m_statusTaskView.AccessibleName = ((string)(resources.GetObject("m_statusTaskView.AccessibleName")));
         this.m_statusTaskView.Active = true;
         this.m_statusTaskView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_statusTaskView.Anchor")));
         this.m_statusTaskView.AutoArrangeButtons = true;
         this.m_statusTaskView.AutoScroll = ((bool)(resources.GetObject("m_statusTaskView.AutoScroll")));
         this.m_statusTaskView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_statusTaskView.AutoScrollMargin")));
         this.m_statusTaskView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_statusTaskView.AutoScrollMinSize")));
         this.m_statusTaskView.BackColor = System.Drawing.SystemColors.Control;
         this.m_statusTaskView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_statusTaskView.BackgroundImage")));
         this.m_statusTaskView.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.m_statusTaskView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.m_statusTaskView.BottomSeparator = false;
         this.m_statusTaskView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.m_statusTaskView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.AllText;
         this.m_statusTaskView.CanHideToolbar = true;
         this.m_statusTaskView.CanShowButtonsTextOptions = true;
         this.m_statusTaskView.ControlIndex = 0;
         this.m_statusTaskView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_statusTaskView.Dock")));
         this.m_statusTaskView.DockPaddingExtend = 6;
         this.m_statusTaskView.Enabled = ((bool)(resources.GetObject("m_statusTaskView.Enabled")));
         this.m_statusTaskView.Font = ((System.Drawing.Font)(resources.GetObject("m_statusTaskView.Font")));
         this.m_statusTaskView.GapBetweenButtons = 4;
         this.m_statusTaskView.HasBorder = false;
         this.m_statusTaskView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_statusTaskView.ImeMode")));
         this.m_statusTaskView.InsertControl = false;
         this.m_statusTaskView.LeftSeparator = false;
         this.m_statusTaskView.Location = ((System.Drawing.Point)(resources.GetObject("m_statusTaskView.Location")));
         this.m_statusTaskView.Name = "m_statusTaskView";
         this.m_statusTaskView.RightSeparator = false;
         this.m_statusTaskView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_statusTaskView.RightToLeft")));
         this.m_statusTaskView.Size = ((System.Drawing.Size)(resources.GetObject("m_statusTaskView.Size")));
         this.m_statusTaskView.SlidingBtnText = "";
         this.m_statusTaskView.StyleEx = ((long)(0));
         this.m_statusTaskView.TabIndex = ((int)(resources.GetObject("m_statusTaskView.TabIndex")));
         this.m_statusTaskView.TabStyleButtons = false;
         this.m_statusTaskView.TopSeparator = false;
         this.m_statusTaskView.ViewID = EvteTo.CustomControls.ViewID.Task;
         this.m_statusTaskView.ViewType = EvteTo.CustomControls.ViewType.Normal;
         this.m_statusTaskView.Visible = ((bool)(resources.GetObject("m_statusTaskView.Visible")));
         // 
         // m_name
         // 
         this.m_name.AccessibleDescription = ((string)(resources.GetObject("m_name.AccessibleDescription")));
         this.m_name.AccessibleName = ((string)(resources.GetObject("m_name.AccessibleName")));
         this.m_name.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_name.Anchor")));
         this.m_name.AntiAliasedText = false;
         this.m_name.AutoSize = ((bool)(resources.GetObject("m_name.AutoSize")));
         this.m_name.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_name.Dock")));
         this.m_name.Enabled = ((bool)(resources.GetObject("m_name.Enabled")));
         this.m_name.Font = ((System.Drawing.Font)(resources.GetObject("m_name.Font")));
         this.m_name.Image = ((System.Drawing.Image)(resources.GetObject("m_name.Image")));
         this.m_name.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_name.ImageAlign")));
         this.m_name.ImageIndex = ((int)(resources.GetObject("m_name.ImageIndex")));
         this.m_name.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_name.ImeMode")));
         this.m_name.Location = ((System.Drawing.Point)(resources.GetObject("m_name.Location")));
         this.m_name.Name = "m_name";
         this.m_name.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_name.RightToLeft")));
         this.m_name.Size = ((System.Drawing.Size)(resources.GetObject("m_name.Size")));
         this.m_name.TabIndex = ((int)(resources.GetObject("m_name.TabIndex")));
         this.m_name.Text = resources.GetString("m_name.Text");
         this.m_name.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_name.TextAlign")));
         this.m_name.Visible = ((bool)(resources.GetObject("m_name.Visible")));
         // 
         // m_alarmTriggerView
         // 
         this.m_alarmTriggerView.AccessibleDescription = ((string)(resources.GetObject("m_alarmTriggerView.AccessibleDescription")));
         this.m_alarmTriggerView.AccessibleName = ((string)(resources.GetObject("m_alarmTriggerView.AccessibleName")));
         this.m_alarmTriggerView.Active = false;
         this.m_alarmTriggerView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_alarmTriggerView.Anchor")));
         this.m_alarmTriggerView.AutoArrangeButtons = true;
         this.m_alarmTriggerView.AutoScroll = ((bool)(resources.GetObject("m_alarmTriggerView.AutoScroll")));
         this.m_alarmTriggerView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_alarmTriggerView.AutoScrollMargin")));
         this.m_alarmTriggerView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_alarmTriggerView.AutoScrollMinSize")));
         this.m_alarmTriggerView.BackColor = System.Drawing.SystemColors.Control;
         this.m_alarmTriggerView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_alarmTriggerView.BackgroundImage")));
         this.m_alarmTriggerView.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.m_alarmTriggerView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.m_alarmTriggerView.BottomSeparator = false;
         this.m_alarmTriggerView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.m_alarmTriggerView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.AllText;
         this.m_alarmTriggerView.CanHideToolbar = true;
         this.m_alarmTriggerView.CanShowButtonsTextOptions = true;
         this.m_alarmTriggerView.ControlIndex = 0;
         this.m_alarmTriggerView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_alarmTriggerView.Dock")));
         this.m_alarmTriggerView.DockPaddingExtend = 6;
         this.m_alarmTriggerView.Enabled = ((bool)(resources.GetObject("m_alarmTriggerView.Enabled")));
         this.m_alarmTriggerView.Font = ((System.Drawing.Font)(resources.GetObject("m_alarmTriggerView.Font")));
         this.m_alarmTriggerView.GapBetweenButtons = 4;
         this.m_alarmTriggerView.HasBorder = false;
         this.m_alarmTriggerView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_alarmTriggerView.ImeMode")));
         this.m_alarmTriggerView.InsertControl = false;
         this.m_alarmTriggerView.LeftSeparator = false;
         this.m_alarmTriggerView.Location = ((System.Drawing.Point)(resources.GetObject("m_alarmTriggerView.Location")));
         this.m_alarmTriggerView.Name = "m_alarmTriggerView";
         this.m_alarmTriggerView.RightSeparator = false;
         this.m_alarmTriggerView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_alarmTriggerView.RightToLeft")));
         this.m_alarmTriggerView.Size = ((System.Drawing.Size)(resources.GetObject("m_alarmTriggerView.Size")));
         this.m_alarmTriggerView.SlidingBtnText = "";
         this.m_alarmTriggerView.StyleEx = ((long)(0));
         this.m_alarmTriggerView.TabIndex = ((int)(resources.GetObject("m_alarmTriggerView.TabIndex")));
         this.m_alarmTriggerView.TabStyleButtons = false;
         this.m_alarmTriggerView.TopSeparator = false;
         this.m_alarmTriggerView.ViewID = EvteTo.CustomControls.ViewID.Event;
         this.m_alarmTriggerView.ViewType = EvteTo.CustomControls.ViewType.Normal;
         this.m_alarmTriggerView.Visible = ((bool)(resources.GetObject("m_alarmTriggerView.Visible")));
         // 
         // StatusView
         // 
         this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
         this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(m_name);
         this.Controls.Add(this.m_statusTaskView);
         this.Controls.Add(this.m_alarmTriggerView);
         this.DockPadding.Top = 18;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "StatusView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.Views.Add(this.m_statusTaskView);
         this.Views.Add(this.m_alarmTriggerView);
         this.ResumeLayout(false);
      }

      private VpxClient.StatusTaskView m_statusTaskView;

      private AlarmTriggerView m_alarmTriggerView;
      /// <summary>
      /// Stay null until PostInit creates them. m_alarmBtn is never created when there is only a
      /// single host.
      /// </summary>
      private EvteTo.CustomControls.ButtonEx m_taskBtn = null;
      private EvteTo.CustomControls.ButtonEx m_alarmBtn = null;

      private EvteTo.CustomControls.ImageEx m_redAlarmImage = null;
      private EvteTo.CustomControls.ImageEx m_yellowAlarmImage = null;
      private EvteTo.CustomControls.ImageEx m_taskImage = null;

      /// <summary>
      /// SetNameLabelSize measures m_name.Text, which exists only once InitializeComponent has
      /// created the label and loaded its resource text.
      /// </summary>
      public StatusView() 
         : base()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
         //Should be called after InitializeComponents
         SetNameLabelSize();

         // Child views fill the panel without their own padding; the panel's top padding of 18
         // leaves room for the title label.
         m_statusTaskView.DockPadding.All = 0;
         m_alarmTriggerView.DockPadding.All = 0;

         // These two handlers hide and show the title label as the panel closes and reopens.
         this.BeforeClose += new EvteTo.CustomControls.ViewExBeforeClose(OnBeforeClose);
         this.AfterOpen += new EvteTo.CustomControls.ViewExAfterOpen(OnAfterOpen);


         // The three badge images are built once and reused; GetImage changes their text, so each
         // button shares the same instance rather than a copy.
         m_redAlarmImage = NewImage("", "icons/red_alarms", ImageIDs.RedAlarm);
         m_yellowAlarmImage = NewImage("", "icons/yellow_alarms", ImageIDs.YellowAlarm);
         m_taskImage = NewImage("", "icons/running_tasks", ImageIDs.RunningTask);
      }

      /// <summary>
      /// Reads Globals.Vmomi.ServiceContent and the root object, so it must run after those are
      /// available. base.PostInit runs last, after all buttons have been added.
      /// </summary>
      public override void PostInit()
      {
         Bitmap taskImage = (Bitmap)Resource.GetImage("icons/statusview/task");
         m_taskBtn = AddSlidingButton(Resource.GetString("vpxClient.StatusView.Tasks"), taskImage, 1, Color.Transparent,1,ViewID.Task);
         m_taskBtn.ID = "Tasks";
         // The task button starts On, matching the task view that is activated by hand at the end
         // of this method.
         m_taskBtn.State = EvteTo.CustomControls.ButtonState.On;

         this.m_alarmTriggerView.AlarmTriggerList.BorderStyle = BorderStyle.Fixed3D;

         // Both lists get their image column before any object is bound to them.
         this.m_alarmTriggerView.AddColumnImage();
         this.m_statusTaskView.AddColumnImage();

         m_statusTaskView.StatusTaskList.CollectionType = TaskType.Recent;
         this.m_statusTaskView.StatusTaskList.BorderStyle = BorderStyle.Fixed3D;
         // Column 4 of the recent task list is sorted ascending.
         this.m_statusTaskView.StatusTaskList.SetSortOrder(4, SortOrder.Ascending);
         
         m_statusTaskView.SetObject(Globals.Vmomi.ServiceContent.TaskManager);

         // With a single host the alarms view is dropped, and no alarm button is created, so
         // m_alarmBtn stays null in that mode.
         if (Globals.Vmomi.IsSingleHost)
         {
            this.DoRemoveView(ViewID.Event, false);
         }
         else
         {
            Bitmap alarmImage = (Bitmap)Resource.GetImage("icons/statusview/alarm");
            m_alarmBtn = AddSlidingButton(Resource.GetString("vpxClient.StatusView.Alarms"), alarmImage, 1, Color.Transparent, 1, ViewID.Event);
            m_alarmBtn.ID = "Alarms";

            // Alarms are listed from the root object with global scope, not per selected item.
            this.m_alarmTriggerView.SetObject(Globals.Vmomi.mData.Root.ManagedObject);
            this.m_alarmTriggerView.AlarmTriggerList.Scope = CollectionScope.Global;
         }

         // The task view is the one shown at start, so it is activated here by hand; the alarm
         // view gets activated through its sliding button.
         m_statusTaskView.OnFirstActive();
         m_statusTaskView.ViewActivated();

         // Subscribed only once the views and buttons exist, so setup itself raises nothing
         // through this handler.
         this.ContentChanged += new EvteTo.CustomControls.ContentChangedEventHandler(OnContentChanged);
         base.PostInit();
      }

      /// <summary>
      /// The title label is hidden while the panel is closed and shown again when it opens.
      /// </summary>
      private void OnBeforeClose()
      {
         m_name.Hide();
      }

      private void OnAfterOpen()
      {
         m_name.Show();
      }

      /// <summary>
      /// Measures with the label's own font and anti-alias setting, so the size matches how the
      /// text is drawn.
      /// </summary>
      private void SetNameLabelSize()
      {
         SizeF textSize = Helper.GetTextExtent(m_name, m_name.Text, m_name.AntiAliasedText);
         // Measured sizes are cut to whole pixels, so a width of 80.7 becomes 80.
         m_name.Size = new Size((int)textSize.Width, (int)textSize.Height);
      }

      /// <summary>
      /// IDs are matched against the strings set in PostInit. Any other ID leaves the title
      /// unchanged, and the base handler runs in every case.
      /// </summary>
      public override void OnButtonClicked(ButtonEx b)
      {
         // The title is only retitled when both buttons exist; with a single host the label keeps
         // the text loaded from resources.
         if (!Globals.Vmomi.IsSingleHost)
         {
            if (String.Equals(b.ID, "Tasks"))
            {
               m_name.Text = Resource.GetString("vpxClient.StatusView.RecentTasks");
               SetNameLabelSize();
            }
            else if (String.Equals(b.ID, "Alarms"))
            {
               m_name.Text = Resource.GetString("vpxClient.StatusView.TriggeredAlarms");
               SetNameLabelSize();
            }
         }
         base.OnButtonClicked(b);
      }

      /// <summary>
      /// Resize hit-testing is passed on to whichever child view is active; with no active view the
      /// call does nothing.
      /// </summary>
      public override void SetHitTestSizing(EvteTo.CustomControls.Win32.HitTestSizing hitTest)
      {
         // Only the active view receives the sizing mode; hidden views keep whatever they had.
         ViewEx view = GetActiveView();
         if (view != null)
         {
            view.SetHitTestSizing(hitTest);
         }
      }

      /// <summary>
      /// Selection is handled entirely by SelectableEx with the same flag.
      /// </summary>
      public override System.Windows.Forms.Control Selectable(bool ignoreCount)
      {
         return SelectableEx(ignoreCount);
      }


      /// <summary>
      /// Builds a one-image badge. White pixels are drawn transparent, and the ID is stored as an
      /// int so buttons can look the badge up later.
      /// </summary>
      private ImageEx NewImage(string text, string resImageID, ImageIDs imageID)
      {
         ImageEx image = new ImageEx();
         image.m_id = (int)imageID;
         image.m_text = text;
         image.m_imageCount = 1;
         image.m_image = Resource.GetImage(resImageID);
         image.m_transparentColor = Color.White;
         return image;
      }

      /// <summary>
      /// Worked example on the task button with RunningTask: count 3 and no badge yet returns
      /// m_taskImage with text "3". A later count of 5 finds the badge, sets its text to "5" and
      /// returns null. A count of 0 removes it and returns null.
      /// </summary>
      private ImageEx GetImage(ButtonEx button, int count, string resImageID, ImageIDs imageID)
      {
         ImageEx result = null;
         // A count of zero or less removes the badge image; a positive count updates the text of
         // an existing badge in place and returns null, so a non-null result means the caller
         // still has to attach the image.
         if (count > 0)
         {
            string textCount = count.ToString();
            if (button.ImageExExists((int)imageID))
            {
               button.SetImageListExText((int)imageID, textCount);
            }
            else
            {
               // The view bound to a button is read from ViewIDs[0]; a button created without any
               // view ID would fail here.
               if (button.ViewIDs[0].ViewID == ViewID.Event)
               {
                  switch (imageID)
                  {
                     case ImageIDs.RedAlarm:
                        result = m_redAlarmImage;
                        break;
                     case ImageIDs.YellowAlarm:
                        result = m_yellowAlarmImage;
                        break;
                  }
               }
               else if (button.ViewIDs[0].ViewID == ViewID.Task)
               {
                  if (imageID == ImageIDs.RunningTask)
                  {
                     result = m_taskImage;
                  }
               }
               // When neither the view nor the image ID matches a known case, result stays null
               // and this line throws, so every caller must pass a button/image pairing listed
               // above.
               result.m_text = textCount;
            }
         }
         else
         {
            button.RemoveImageEx((int)imageID);
         }
         return result;

      }

      /// <summary>
      /// Only a reason passed as a string is inspected; other reason types are ignored.
      /// </summary>
      private void OnContentChanged(object sender, object reason)
      {
         if (reason is string)
         {
            string search = (string)reason;
            if (search != "update")
            {

            }
         }
      }
   }
}
