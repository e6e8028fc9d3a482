/*
 * Shows a task's progress in a fixed dialog with a bar and a close button, with layout and text
 * loaded from the form's resources. A caller passes each task update to UpdateTaskProgress, which
 * moves the bar and closes the form once the task ends in error or success.
 */
namespace VpxClient.Common.Controls
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using VpxClient.Common.Localization;

    /// <summary>
    /// Summary description for FormTaskProgress.
    /// </summary>
    public class FormTaskProgress : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ProgressBar mProgressBar;
        private System.Windows.Forms.Button mButtonClose;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the check in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FormTaskProgress()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        } 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormTaskProgress));
            this.mProgressBar = new System.Windows.Forms.ProgressBar();
            this.mButtonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mProgressBar
            // 
            this.mProgressBar.AccessibleDescription = resources.GetString("mProgressBar.AccessibleDescription");
            this.mProgressBar.AccessibleName = resources.GetString("mProgressBar.AccessibleName");
            this.mProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mProgressBar.Anchor")));
            this.mProgressBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mProgressBar.BackgroundImage")));
            this.mProgressBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mProgressBar.Dock")));
            this.mProgressBar.Enabled = ((bool)(resources.GetObject("mProgressBar.Enabled")));
            this.mProgressBar.Font = ((System.Drawing.Font)(resources.GetObject("mProgressBar.Font")));
            this.mProgressBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mProgressBar.ImeMode")));
            this.mProgressBar.Location = ((System.Drawing.Point)(resources.GetObject("mProgressBar.Location")));
            this.mProgressBar.Name = "mProgressBar";
            this.mProgressBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mProgressBar.RightToLeft")));
            this.mProgressBar.Size = ((System.Drawing.Size)(resources.GetObject("mProgressBar.Size")));
            this.mProgressBar.TabIndex = ((int)(resources.GetObject("mProgressBar.TabIndex")));
            this.mProgressBar.Text = resources.GetString("mProgressBar.Text");
            this.mProgressBar.Visible = ((bool)(resources.GetObject("mProgressBar.Visible")));
            // 
            // mButtonClose
            // 
            this.mButtonClose.AccessibleDescription = resources.GetString("mButtonClose.AccessibleDescription");
            this.mButtonClose.AccessibleName = resources.GetString("mButtonClose.AccessibleName");
            this.mButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonClose.Anchor")));
            this.mButtonClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonClose.BackgroundImage")));
            this.mButtonClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonClose.Dock")));
            this.mButtonClose.Enabled = ((bool)(resources.GetObject("mButtonClose.Enabled")));
            this.mButtonClose.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonClose.FlatStyle")));
            this.mButtonClose.Font = ((System.Drawing.Font)(resources.GetObject("mButtonClose.Font")));
            this.mButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("mButtonClose.Image")));
            this.mButtonClose.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClose.ImageAlign")));
            this.mButtonClose.ImageIndex = ((int)(resources.GetObject("mButtonClose.ImageIndex")));
            this.mButtonClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonClose.ImeMode")));
            this.mButtonClose.Location = ((System.Drawing.Point)(resources.GetObject("mButtonClose.Location")));
            this.mButtonClose.Name = "mButtonClose";
            this.mButtonClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonClose.RightToLeft")));
            this.mButtonClose.Size = ((System.Drawing.Size)(resources.GetObject("mButtonClose.Size")));
            this.mButtonClose.TabIndex = ((int)(resources.GetObject("mButtonClose.TabIndex")));
            this.mButtonClose.Text = resources.GetString("mButtonClose.Text");
            this.mButtonClose.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClose.TextAlign")));
            this.mButtonClose.Visible = ((bool)(resources.GetObject("mButtonClose.Visible")));
            this.mButtonClose.Click += new System.EventHandler(this.mButtonClose_Click);
            // 
            // FormTaskProgress
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.mButtonClose);
            this.Controls.Add(this.mProgressBar);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "FormTaskProgress";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);

        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Closing only removes the window; nothing in this form stops the task.
        /// </summary>
        private void mButtonClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion Event Handlers

        /// <summary>
        /// A null Progress leaves the bar unchanged. Progress must lie within the bar's
        /// Minimum..Maximum, or the setter throws. Only the error and success states close the
        /// form; any other state leaves it open.
        /// </summary>
        public void UpdateTaskProgress( Vmomi.TaskInfo taskInfo )
        {
            if( taskInfo.Progress != null )
            {
                // The null check above is what keeps this cast from throwing.
                mProgressBar.Value = (int)taskInfo.Progress;
            }
            // Progress is applied before the state check, so a final update still moves the bar
            // before the form closes.
            if( taskInfo.State_ == Vmomi.TaskInfo.State.Error 
                || taskInfo.State_ == Vmomi.TaskInfo.State.Success )
            {
                    Close();
            }
        }

    }
}
