/*
 * Builds a vertical list of compatibility issues for one virtual machine: a VM icon and name label
 * at the top, then one row for each issue added below them. Each AddIssue call takes an event,
 * looks up its description and category through Globals.Vmomi, and adds a 16x16 error or warning
 * icon with a text label sized to fit beside it. The fields x and y track where the next row goes,
 * and the control grows taller as rows are added. Icons come from an image list whose order must
 * match the constants in Images.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using EvteTo.CustomControls;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.Common;

namespace VpxClient.VMMigration
{
    /// <summary>
    /// Displays compatibiltity issues for a given VM (label with a vm icon and the name
    /// of the VM, and anotehr label to the right with the formated issue).
    /// </summary>
    public class VMCompatibilityIssue : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.PictureBox mPictVmIcon;
        private LabelEx mLabelVmName;
        private ImageList mImageList;

        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Position of the next issue row: x stays at 16, just right of the VM icon, and y moves
        /// down after each AddIssue.
        /// </summary>
        private int x = 0;
        private int y = 0;

        public VMCompatibilityIssue()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            x = 16; // it's always displayed after the vm icon at (0,0)
            // Read after InitializeComponent, which creates the label, so the first issue row
            // starts just below the VM name.
            y = mLabelVmName.Bottom;

            InitImages();
        }

        private void InitImages()
        {
            // Create the image-list for the Issue severity
            mImageList = new ImageList();
            // The order of these three Add calls sets the indices 0, 1 and 2 that the Images
            // constants refer to.
            mImageList.Images.Add(Resource.GetImage("icons/error"));
            mImageList.Images.Add(Resource.GetImage("icons/warning"));
            mImageList.Images.Add(Resource.GetImage("icons/virtualMachine"));

            // Replaces the icon loaded from the resource file with the VM icon from the image
            // list.
            this.mPictVmIcon.Image = this.mImageList.Images[(int)Images.VM];
        }

        public void SetVMName(string name)
        {
            this.mLabelVmName.Text = name;
        }
        
        /// <summary>
        /// Virtual, so a subclass can change the text; this default formats with the detail's
        /// FormatOnVm value.
        /// </summary>
        protected virtual string FormatEventDescription(Vmomi.Event.Event evnt, 
                                                        Vmomi.Event.EventDescription.EventDetail eventDetail)
        {
            return Helper.FormatEventDescription(evnt, eventDetail.FormatOnVm);
        }

        /// <summary>
        /// Appends one issue row at (x, y); rows only accumulate, and nothing here removes earlier
        /// ones.
        /// </summary>
        public void AddIssue(Vmomi.Event.Event issue)
        {
            Vmomi.Event.EventDescription.EventDetail eventDetail = 
                                                     Globals.Vmomi.GetEventDescription(issue.GetType());

            // add a pictureBox (i.e. the severity) for the issue
            // 16x16 is the size for the severity image
            PictureBox vmIcon = new PictureBox();
            vmIcon.Size = new Size(16,16);

            vmIcon.Location = new Point(x, y);
            
            string ustrFaultSeverity = Globals.Vmomi.GetEventCategory(eventDetail.Category);
            
            // Only the category string "error" gets the error icon; every other category gets the
            // warning icon.
            if (ustrFaultSeverity == "error")
            {
                vmIcon.Image = mImageList.Images[(int) Images.Error];
            }
            else
            {
                vmIcon.Image = mImageList.Images[(int) Images.Warning];
            }

            // now add the format of the issue right to the right of the severity
            Label faultDescriptionLabel = new Label();
            using (Graphics g = CreateGraphics())
            {
                string issueDescription = FormatEventDescription(issue, eventDetail);

                // goal: give the label as much width as possible, but only 
                // resize the height, so the descriptions for all issues are visible
                // calculate property width/height of the description label
                // put as much text as possible side-by-side 
                int wish_dLabel = this.Width - (vmIcon.Left + 24); // spaces on the sides
                // height holds the measured width in pixels of the whole description on one line,
                // using this control's font.
                int height = Convert.ToInt32(g.MeasureString(issueDescription, this.Font).Width);
                // For example, with Width 300 and the icon at Left 16, wish_dLabel is 300 - 40 =
                // 260; text measuring 600 pixels gives 600 / 260 = 2 by integer division, plus 2,
                // so 4 lines and a label Font.Height * 4 tall.
                int lines_needed = (height / wish_dLabel) + 2; // +2 extra lines
                // set new size and fortmat
                faultDescriptionLabel.Size = new Size(wish_dLabel, 
                                                     this.Font.Height*lines_needed);
                // With the icon at x 16 the label starts at 16 + 16 + 4 = 36, so a label 260 wide
                // ends at 296, inside a control 300 wide.
                faultDescriptionLabel.Location = new Point(vmIcon.Right + 4, vmIcon.Top);
                    faultDescriptionLabel.Text = issueDescription;

            }
        
            // add the two elements to the user control
            this.Controls.Add(vmIcon);
            this.Controls.Add(faultDescriptionLabel);

            // update the our rect
            y = faultDescriptionLabel.Bottom + 4;
            // Height only grows, so a control that is already taller than its rows keeps its size.
            this.Height = Math.Max(this.Height, y);
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null ) components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(VMCompatibilityIssue));
            this.mPictVmIcon = new System.Windows.Forms.PictureBox();
            this.mLabelVmName = new EvteTo.CustomControls.LabelEx();
            this.SuspendLayout();
            // 
            // mPictVmIcon
            // 
            this.mPictVmIcon.AccessibleDescription = resources.GetString("mPictVmIcon.AccessibleDescription");
            this.mPictVmIcon.AccessibleName = resources.GetString("mPictVmIcon.AccessibleName");
            this.mPictVmIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPictVmIcon.Anchor")));
            this.mPictVmIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPictVmIcon.BackgroundImage")));
            this.mPictVmIcon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPictVmIcon.Dock")));
            this.mPictVmIcon.Enabled = ((bool)(resources.GetObject("mPictVmIcon.Enabled")));
            this.mPictVmIcon.Font = ((System.Drawing.Font)(resources.GetObject("mPictVmIcon.Font")));
            this.mPictVmIcon.Image = ((System.Drawing.Image)(resources.GetObject("mPictVmIcon.Image")));
            this.mPictVmIcon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPictVmIcon.ImeMode")));
            this.mPictVmIcon.Location = ((System.Drawing.Point)(resources.GetObject("mPictVmIcon.Location")));
            this.mPictVmIcon.Name = "mPictVmIcon";
            this.mPictVmIcon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPictVmIcon.RightToLeft")));
            this.mPictVmIcon.Size = ((System.Drawing.Size)(resources.GetObject("mPictVmIcon.Size")));
            this.mPictVmIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("mPictVmIcon.SizeMode")));
            this.mPictVmIcon.TabIndex = ((int)(resources.GetObject("mPictVmIcon.TabIndex")));
            this.mPictVmIcon.TabStop = false;
            this.mPictVmIcon.Text = resources.GetString("mPictVmIcon.Text");
            this.mPictVmIcon.Visible = ((bool)(resources.GetObject("mPictVmIcon.Visible")));
            // 
            // mLabelVmName
            // 
            this.mLabelVmName.AccessibleDescription = resources.GetString("mLabelVmName.AccessibleDescription");
            this.mLabelVmName.AccessibleName = resources.GetString("mLabelVmName.AccessibleName");
            this.mLabelVmName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelVmName.Anchor")));
            this.mLabelVmName.AntiAliasedText = false;
            this.mLabelVmName.AutoSize = ((bool)(resources.GetObject("mLabelVmName.AutoSize")));
            this.mLabelVmName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelVmName.Dock")));
            this.mLabelVmName.Enabled = ((bool)(resources.GetObject("mLabelVmName.Enabled")));
            this.mLabelVmName.Font = ((System.Drawing.Font)(resources.GetObject("mLabelVmName.Font")));
            this.mLabelVmName.Image = ((System.Drawing.Image)(resources.GetObject("mLabelVmName.Image")));
            this.mLabelVmName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelVmName.ImageAlign")));
            this.mLabelVmName.ImageIndex = ((int)(resources.GetObject("mLabelVmName.ImageIndex")));
            this.mLabelVmName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelVmName.ImeMode")));
            this.mLabelVmName.Location = ((System.Drawing.Point)(resources.GetObject("mLabelVmName.Location")));
            this.mLabelVmName.Name = "mLabelVmName";
            this.mLabelVmName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelVmName.RightToLeft")));
            this.mLabelVmName.Size = ((System.Drawing.Size)(resources.GetObject("mLabelVmName.Size")));
            this.mLabelVmName.TabIndex = ((int)(resources.GetObject("mLabelVmName.TabIndex")));
            this.mLabelVmName.Text = resources.GetString("mLabelVmName.Text");
            this.mLabelVmName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelVmName.TextAlign")));
            this.mLabelVmName.Visible = ((bool)(resources.GetObject("mLabelVmName.Visible")));
            // 
            // VMCompatibilityIssue
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mLabelVmName);
            this.Controls.Add(this.mPictVmIcon);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "VMCompatibilityIssue";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>
    /// Indices into mImageList, matching the order in which InitImages adds the images.
    /// </summary>
    internal class Images
    {
        public const int Error = 0;
        public const int Warning = 1;
        public const int VM = 2;
    }
}
