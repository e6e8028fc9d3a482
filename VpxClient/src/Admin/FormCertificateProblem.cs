/*
 * Shows a fixed dialog describing a certificate problem found during a download, and lets the user
 * ignore it or cancel. The constructor only stores the download item, the connection objects and
 * an integer problem code. OnLoad then fills the read-only host box from the item's source name
 * and the error box from the code through GetProblemMessage. The two checkbox properties read and
 * write the checkboxes directly, so callers can preset them before showing the dialog and read the
 * user's choice afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using VpxClient.Common.Util;
using VpxClient.Common;

namespace VpxClient.Admin
{
    /// <summary>
    /// Summary description for FormCertificateProblem.
    /// </summary>
    internal class FormCertificateProblem : System.Windows.Forms.Form
    {
        private IDownloadItem mDownloadItem;
        private ServicePoint mServicePoint;
        private X509Certificate mX509Certificate;
        private WebRequest mWebRequest;
        /// <summary>
        /// Problem code passed to the constructor; GetProblemMessage turns it into the text shown
        /// in the error box.
        /// </summary>
        private int mCertificateProblem;

        private System.Windows.Forms.TextBox mTextBoxHost;
        private System.Windows.Forms.CheckBox mCheckBoxAutoIgnore;
        private System.Windows.Forms.CheckBox mCheckBoxIgnoreAll;
        private System.Windows.Forms.Button mButtonIgnore;
        private System.Windows.Forms.TextBox mTextBoxErrorText;
        private System.Windows.Forms.Label mLabelDownloadFrom;
        private System.Windows.Forms.Label mLabelErrorText;
        private System.Windows.Forms.Button mButtonCancel;

        private EvteTo.CustomControls.PanelEx mPanelExTop;
        private System.Windows.Forms.GroupBox mGroupBoxError;
        private System.Windows.Forms.Label mLabelProblem;
        private Button mHelpButton;

        /// <summary>
        /// Callers read this after ShowDialog. Ignore returns OK and Cancel returns Cancel, and
        /// Enter and Esc map to those two buttons.
        /// </summary>
        public bool AutoIgnore
        {
            // Returns the live checkbox state, so after the dialog closes it reports what the user
            // left checked, as long as the form has not been disposed.
            get { return mCheckBoxAutoIgnore.Checked; }
            set { mCheckBoxAutoIgnore.Checked = value; }
        }

        /// <summary>
        /// Setting this before ShowDialog presets the checkbox.
        /// </summary>
        public bool IgnoreAll
        {
            get { return mCheckBoxIgnoreAll.Checked; }
            set { mCheckBoxIgnoreAll.Checked = value; }
        }


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Every argument is only stored here and nothing is displayed until OnLoad runs, so a null
        /// download item causes no failure at construction.
        /// </summary>
        public FormCertificateProblem(IDownloadItem downloadItem,
            ServicePoint servicePoint, 
            X509Certificate x509Certificate,
            WebRequest webRequest,
            int certificateProblem)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            mDownloadItem = downloadItem;
            // This runs after InitializeComponent, so the resource-applied settings cannot
            // overwrite these display settings.
            Dialogs.SetDialogDisplayParams(this);
            mServicePoint = servicePoint;
            mX509Certificate = x509Certificate;
            mWebRequest = webRequest;
            mCertificateProblem = certificateProblem;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call passes true, so managed components are released then
            // and not during finalization.
            if (disposing) 
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCertificateProblem));
            this.mLabelDownloadFrom = new System.Windows.Forms.Label();
            this.mTextBoxHost = new System.Windows.Forms.TextBox();
            this.mTextBoxErrorText = new System.Windows.Forms.TextBox();
            this.mLabelErrorText = new System.Windows.Forms.Label();
            this.mCheckBoxAutoIgnore = new System.Windows.Forms.CheckBox();
            this.mCheckBoxIgnoreAll = new System.Windows.Forms.CheckBox();
            this.mButtonIgnore = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mPanelExTop = new EvteTo.CustomControls.PanelEx();
            this.mGroupBoxError = new System.Windows.Forms.GroupBox();
            this.mLabelProblem = new System.Windows.Forms.Label();
            this.mHelpButton = new System.Windows.Forms.Button();
            this.mPanelExTop.SuspendLayout();
            this.mGroupBoxError.SuspendLayout();
            this.SuspendLayout();
            // 
            // mLabelDownloadFrom
            // 
            resources.ApplyResources(this.mLabelDownloadFrom, "mLabelDownloadFrom");
            this.mLabelDownloadFrom.Name = "mLabelDownloadFrom";
            // 
            // mTextBoxHost
            // 
            resources.ApplyResources(this.mTextBoxHost, "mTextBoxHost");
            this.mTextBoxHost.Name = "mTextBoxHost";
            this.mTextBoxHost.ReadOnly = true;
            // 
            // mTextBoxErrorText
            // 
            resources.ApplyResources(this.mTextBoxErrorText, "mTextBoxErrorText");
            this.mTextBoxErrorText.Name = "mTextBoxErrorText";
            this.mTextBoxErrorText.ReadOnly = true;
            // 
            // mLabelErrorText
            // 
            resources.ApplyResources(this.mLabelErrorText, "mLabelErrorText");
            this.mLabelErrorText.Name = "mLabelErrorText";
            // 
            // mCheckBoxAutoIgnore
            // 
            resources.ApplyResources(this.mCheckBoxAutoIgnore, "mCheckBoxAutoIgnore");
            this.mCheckBoxAutoIgnore.Name = "mCheckBoxAutoIgnore";
            // 
            // mCheckBoxIgnoreAll
            // 
            resources.ApplyResources(this.mCheckBoxIgnoreAll, "mCheckBoxIgnoreAll");
            this.mCheckBoxIgnoreAll.Name = "mCheckBoxIgnoreAll";
            // 
            // mButtonIgnore
            // 
            resources.ApplyResources(this.mButtonIgnore, "mButtonIgnore");
            this.mButtonIgnore.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonIgnore.Name = "mButtonIgnore";
            // 
            // mButtonCancel
            // 
            resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonCancel.Name = "mButtonCancel";
            // 
            // mPanelExTop
            // 
            resources.ApplyResources(this.mPanelExTop, "mPanelExTop");
            this.mPanelExTop.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
            this.mPanelExTop.Controls.Add(this.mGroupBoxError);
            this.mPanelExTop.Name = "mPanelExTop";
            this.mPanelExTop.Side = System.Windows.Forms.Border3DSide.All;
            // 
            // mGroupBoxError
            // 
            resources.ApplyResources(this.mGroupBoxError, "mGroupBoxError");
            this.mGroupBoxError.Controls.Add(this.mLabelProblem);
            this.mGroupBoxError.Name = "mGroupBoxError";
            this.mGroupBoxError.TabStop = false;
            // 
            // mLabelProblem
            // 
            resources.ApplyResources(this.mLabelProblem, "mLabelProblem");
            this.mLabelProblem.Name = "mLabelProblem";
            // 
            // mHelpButton
            // 
            resources.ApplyResources(this.mHelpButton, "mHelpButton");
            this.mHelpButton.Name = "mHelpButton";
            this.mHelpButton.Click += new System.EventHandler(this.mHelpButton_Click);
            // 
            // FormCertificateProblem
            // 
            this.AcceptButton = this.mButtonIgnore;
            resources.ApplyResources(this, "$this");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.CancelButton = this.mButtonCancel;
            this.Controls.Add(this.mHelpButton);
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonIgnore);
            this.Controls.Add(this.mCheckBoxIgnoreAll);
            this.Controls.Add(this.mCheckBoxAutoIgnore);
            this.Controls.Add(this.mTextBoxErrorText);
            this.Controls.Add(this.mTextBoxHost);
            this.Controls.Add(this.mLabelErrorText);
            this.Controls.Add(this.mLabelDownloadFrom);
            this.Controls.Add(this.mPanelExTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCertificateProblem";
            this.mPanelExTop.ResumeLayout(false);
            this.mGroupBoxError.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // Calling the base first raises the Load event before any text is filled in.
            base.OnLoad(e);

            // The designer has no download item or problem code, so nothing is filled in there.
            if (DesignMode)
                return;

            // With no download item, the host box keeps its resource default text.
            if (mDownloadItem != null)
                mTextBoxHost.Text = mDownloadItem.SourceName;

            mTextBoxErrorText.Text = GetProblemMessage();
        }


        private string GetProblemMessage()
        {
            // Win32Exception looks up the system message text for this code. The code's value
            // itself is shown in hex next to it.
            Win32Exception ex = new Win32Exception(mCertificateProblem);
            // {0:X} prints a negative int as two's complement, so -1 appears as "(0xFFFFFFFF)".
            return string.Format("{1} (0x{0:X}).", mCertificateProblem, ex.Message);
        }

        private void mHelpButton_Click(object sender, EventArgs e)
        {
            // Opens help with a fixed number and this form. The help button has no DialogResult,
            // so clicking it leaves the dialog open.
            VpxClient.Common.Util.Help.OpenHelp(1165, this);
        }
    }
}
