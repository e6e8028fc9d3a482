/*
 * Presents a virtual machine's pending question and posts the user's answer to it. Init stores the
 * machine and question, sizes the label to the text, adds one radio button per choice below it,
 * sets the control's height, and enables the panel only when the user holds the answer privilege.
 * The label must be sized before the buttons are placed, and the buttons must be placed before the
 * height is set, because each step reads the previous step's layout. Clicking OK finds the checked
 * button, disables OK and hands that button's key to ApplyChoice.
 */
namespace VpxClient.VM {
   using System;
   using System.Windows.Forms;

   /// <summary>
   /// Shows a virtual machine's pending question as one radio button per choice and sends the
   /// checked choice's key back through Answer.
   /// </summary>
   public class QuestionView : UserControl
   {
      private System.Windows.Forms.Label staticTitle;
      private System.Windows.Forms.Label mLabelQuestionText;
      private System.Windows.Forms.Panel mPanelMain;
      private Vmomi.VirtualMachine mVirtualMachine;
      private Vmomi.Vm.QuestionInfo mQuestionInfo;
      private System.Windows.Forms.Button mButtonOK;
      private System.Windows.Forms.PictureBox mPictureBox;
      /// <summary>
      /// The y position where the next choice goes. After CreateChoiceRadioButtons it holds the
      /// bottom of the last choice, or the label's bottom when there are no choices, and Init reads
      /// it to set the height.
      /// </summary>
      private int mNextControlY;
      /// <summary>
      /// Raised with null event args once an answer has been accepted.
      /// </summary>
      public event System.EventHandler QuestionAnswered;
      private System.ComponentModel.Container components = null;

      public QuestionView()
      {
         this.InitializeComponent();
         // Replaces the image that InitializeComponent loads from resources, so it must run after
         // that call.
         this.mPictureBox.Image = VpxClient.Common.Localization.Resource.GetImage(@"misc/vm-question");
      }

      /// <summary>
      /// Needs a question whose Choice is set, since the radio buttons are built from
      /// Choice.ChoiceInfo and Choice.DefaultIndex.
      /// </summary>
      public void Init(Vmomi.VirtualMachine vm, Vmomi.Vm.QuestionInfo qInfo)
      {
         mVirtualMachine = vm;
         mQuestionInfo = qInfo;

         // question text
         mLabelQuestionText.Text = qInfo.Text;
         this.FitQuestionLabel();

         // button group: choices
         this.CreateChoiceRadioButtons();

         // Fits the control to its content: bottom of the last choice, plus the OK button's
         // height, plus 16 px. For example, a last bottom of 120 and a 23 px button give a height
         // of 159.
         this.Height = mNextControlY + mButtonOK.Height + 16;

         // Without the answer-question privilege the whole panel is disabled, so neither the
         // choices nor OK can be used.
         this.mPanelMain.Enabled = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(mVirtualMachine,
            VmomiSupport.PrivilegeIds.VirtualMachine.Interact.AnswerQuestion);
      }


      /// <summary>
      /// When this user control is overlayed on top of panel, it
      /// must use the panel background color.
      /// Must be called after this user control is added into the client.
      /// </summary>
      public void UseParentBackgroundColor()
      {
         // Parent is dereferenced here, so calling this before the control is added throws.
         this.BackColor = this.Parent.BackColor;
         this.mPanelMain.BackColor = this.Parent.BackColor;
      }

      private void CreateChoiceRadioButtons()
      {
         // Choices stack directly under the question label, so FitQuestionLabel must set the label
         // height first.
         mNextControlY = mLabelQuestionText.Bottom;
         for (int i = 0; i < mQuestionInfo.Choice.ChoiceInfo.Count; i++)
         {
            System.Windows.Forms.RadioButton rb = new RadioButton();

            // A Graphics object is made for each choice and disposed as soon as that choice's text
            // is measured.
            System.Drawing.Graphics g = this.CreateGraphics();
            // The click handler casts Tag back to string and sends it as the answer key.
            rb.Tag = mQuestionInfo.Choice.ChoiceInfo[i].Key;

            // If DefaultIndex matches no choice, no button starts checked, and OK sends nothing
            // until one is picked.
            if (i == mQuestionInfo.Choice.DefaultIndex)
            {
               rb.Checked = true;
            }

            // 20 px for radio circle, 4px margin
            int textWidth = Convert.ToInt32(g.MeasureString(mQuestionInfo.Choice.ChoiceInfo[i].Summary, rb.Font).Width);
            g.Dispose();
            // For example, text measured at 76 px gives a button 100 px wide and 24 px tall.
            rb.Size = new System.Drawing.Size(textWidth + 24, 24);
            rb.Text = mQuestionInfo.Choice.ChoiceInfo[i].Summary;
            // Each choice is indented 24 px from the label and is 24 px tall. The next one starts
            // at this one's bottom.
            rb.Location = new System.Drawing.Point(mLabelQuestionText.Left + 24, mNextControlY);
            mPanelMain.Controls.Add(rb);

            mNextControlY = rb.Bottom;
         }
      }

      /// <summary>
      /// Estimates label height from the '\n' paragraphs. Each paragraph takes ceil(measured width
      /// / label width) lines, and an empty one takes one line. A 650 px paragraph in a 300 px
      /// label takes 3 lines, or 39 px at a 13 px font height.
      /// </summary>
      private void FitQuestionLabel()
      {
         // compute number of lines to display the question text
         string questionText = mLabelQuestionText.Text;
         int numLines = 0;
         // examine each paragraph
         string[] paras = questionText.Split('\n');
         foreach (string para in paras)
         {
            // Splitting on '\n' keeps empty strings, so "a\n\nb" gives three paragraphs, and the
            // middle one counts as one line.
            if ("" == para)
            {
               // empty paragraph still counts
               numLines++;
            }
            else
            {
               System.Drawing.Graphics g = this.CreateGraphics();
               // The text is measured with the control's font, and the label height below uses the
               // same font's height.
               System.Drawing.SizeF textSize = g.MeasureString(para, this.Font);
               g.Dispose();

               // width of text in number of labels
               double paraLabelWidth = textSize.Width / mLabelQuestionText.Width;

               // round up to whole number
               numLines += (int)Math.Ceiling(paraLabelWidth);
            }
         }

         // size it
         mLabelQuestionText.Height = numLines * this.Font.Height;
      }

      #region event handlers

      private void mButtonOK_Click(object sender, System.EventArgs e)
      {
         foreach (Control control in mPanelMain.Controls)
         {
            RadioButton rBut = control as RadioButton;
            // Radio buttons in the same panel uncheck each other, so the loop stops at the one
            // checked button.
            if (null != rBut && rBut.Checked)
            {
               // Disabled before answering so a second click cannot send a second answer.
               // ApplyChoice re-enables it only on failure.
               mButtonOK.Enabled = false;
               // The Tag holds the choice key that CreateChoiceRadioButtons stored there.
               this.ApplyChoice((string)rBut.Tag);
               break;
            }
         }
      }

      #endregion // event handlers

      private void ApplyChoice(string choiceValue)
      {
         try {
            this.Cursor = Cursors.WaitCursor;
            // Runs on the UI thread under the wait cursor. An exception thrown here, or by a
            // QuestionAnswered handler, goes to the catch block, which shows the error and
            // re-enables OK.
            mVirtualMachine.Answer(mQuestionInfo.Id, choiceValue);
            // Raised only after Answer returns without throwing.
            if (null != this.QuestionAnswered) {
               this.QuestionAnswered(this, null);
            }
            this.Cursor = Cursors.Arrow;
         } catch(System.Exception e) {
            this.Cursor = Cursors.Arrow;
            VpxClient.Common.Util.Dialogs.ShowException(e);
            mButtonOK.Enabled = true;
         }
      }

      #region IDisposable Members

      /// <summary>
      /// Only the designer container is disposed here. The radio buttons built at run time are
      /// children of mPanelMain and are disposed along with the control tree by the base class.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }
      #endregion

      #region Windows Form Designer generated code
      /// <summary>
      /// Most properties are loaded from the resource file. The colors are set in code: LightYellow
      /// for the panel, and Goldenrod with 1 px dock padding for the control itself.
      /// UseParentBackgroundColor later replaces both with the parent's color.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QuestionView));
         this.mPanelMain = new System.Windows.Forms.Panel();
         this.mPictureBox = new System.Windows.Forms.PictureBox();
         this.mButtonOK = new System.Windows.Forms.Button();
         this.mLabelQuestionText = new System.Windows.Forms.Label();
         this.staticTitle = new System.Windows.Forms.Label();
         this.mPanelMain.SuspendLayout();
         this.SuspendLayout();
         // 
         // mPanelMain
         // 
         this.mPanelMain.AccessibleDescription = resources.GetString("mPanelMain.AccessibleDescription");
         this.mPanelMain.AccessibleName = resources.GetString("mPanelMain.AccessibleName");
         this.mPanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelMain.Anchor")));
         this.mPanelMain.AutoScroll = ((bool)(resources.GetObject("mPanelMain.AutoScroll")));
         this.mPanelMain.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelMain.AutoScrollMargin")));
         this.mPanelMain.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelMain.AutoScrollMinSize")));
         this.mPanelMain.BackColor = System.Drawing.Color.LightYellow;
         this.mPanelMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelMain.BackgroundImage")));
         this.mPanelMain.Controls.Add(this.mPictureBox);
         this.mPanelMain.Controls.Add(this.mButtonOK);
         this.mPanelMain.Controls.Add(this.mLabelQuestionText);
         this.mPanelMain.Controls.Add(this.staticTitle);
         this.mPanelMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelMain.Dock")));
         this.mPanelMain.Enabled = ((bool)(resources.GetObject("mPanelMain.Enabled")));
         this.mPanelMain.Font = ((System.Drawing.Font)(resources.GetObject("mPanelMain.Font")));
         this.mPanelMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelMain.ImeMode")));
         this.mPanelMain.Location = ((System.Drawing.Point)(resources.GetObject("mPanelMain.Location")));
         this.mPanelMain.Name = "mPanelMain";
         this.mPanelMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelMain.RightToLeft")));
         this.mPanelMain.Size = ((System.Drawing.Size)(resources.GetObject("mPanelMain.Size")));
         this.mPanelMain.TabIndex = ((int)(resources.GetObject("mPanelMain.TabIndex")));
         this.mPanelMain.Text = resources.GetString("mPanelMain.Text");
         this.mPanelMain.Visible = ((bool)(resources.GetObject("mPanelMain.Visible")));
         // 
         // mPictureBox
         // 
         this.mPictureBox.AccessibleDescription = resources.GetString("mPictureBox.AccessibleDescription");
         this.mPictureBox.AccessibleName = resources.GetString("mPictureBox.AccessibleName");
         this.mPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPictureBox.Anchor")));
         this.mPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPictureBox.BackgroundImage")));
         this.mPictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPictureBox.Dock")));
         this.mPictureBox.Enabled = ((bool)(resources.GetObject("mPictureBox.Enabled")));
         this.mPictureBox.Font = ((System.Drawing.Font)(resources.GetObject("mPictureBox.Font")));
         this.mPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("mPictureBox.Image")));
         this.mPictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPictureBox.ImeMode")));
         this.mPictureBox.Location = ((System.Drawing.Point)(resources.GetObject("mPictureBox.Location")));
         this.mPictureBox.Name = "mPictureBox";
         this.mPictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPictureBox.RightToLeft")));
         this.mPictureBox.Size = ((System.Drawing.Size)(resources.GetObject("mPictureBox.Size")));
         this.mPictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("mPictureBox.SizeMode")));
         this.mPictureBox.TabIndex = ((int)(resources.GetObject("mPictureBox.TabIndex")));
         this.mPictureBox.TabStop = false;
         this.mPictureBox.Text = resources.GetString("mPictureBox.Text");
         this.mPictureBox.Visible = ((bool)(resources.GetObject("mPictureBox.Visible")));
         // 
         // mButtonOK
         // 
         this.mButtonOK.AccessibleDescription = resources.GetString("mButtonOK.AccessibleDescription");
         this.mButtonOK.AccessibleName = resources.GetString("mButtonOK.AccessibleName");
         this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonOK.Anchor")));
         this.mButtonOK.BackColor = System.Drawing.SystemColors.Control;
         this.mButtonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonOK.BackgroundImage")));
         this.mButtonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonOK.Dock")));
         this.mButtonOK.Enabled = ((bool)(resources.GetObject("mButtonOK.Enabled")));
         this.mButtonOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonOK.FlatStyle")));
         this.mButtonOK.Font = ((System.Drawing.Font)(resources.GetObject("mButtonOK.Font")));
         this.mButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("mButtonOK.Image")));
         this.mButtonOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.ImageAlign")));
         this.mButtonOK.ImageIndex = ((int)(resources.GetObject("mButtonOK.ImageIndex")));
         this.mButtonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonOK.ImeMode")));
         this.mButtonOK.Location = ((System.Drawing.Point)(resources.GetObject("mButtonOK.Location")));
         this.mButtonOK.Name = "mButtonOK";
         this.mButtonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonOK.RightToLeft")));
         this.mButtonOK.Size = ((System.Drawing.Size)(resources.GetObject("mButtonOK.Size")));
         this.mButtonOK.TabIndex = ((int)(resources.GetObject("mButtonOK.TabIndex")));
         this.mButtonOK.Text = resources.GetString("mButtonOK.Text");
         this.mButtonOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.TextAlign")));
         this.mButtonOK.Visible = ((bool)(resources.GetObject("mButtonOK.Visible")));
         this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
         // 
         // mLabelQuestionText
         // 
         this.mLabelQuestionText.AccessibleDescription = resources.GetString("mLabelQuestionText.AccessibleDescription");
         this.mLabelQuestionText.AccessibleName = resources.GetString("mLabelQuestionText.AccessibleName");
         this.mLabelQuestionText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelQuestionText.Anchor")));
         this.mLabelQuestionText.AutoSize = ((bool)(resources.GetObject("mLabelQuestionText.AutoSize")));
         this.mLabelQuestionText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelQuestionText.Dock")));
         this.mLabelQuestionText.Enabled = ((bool)(resources.GetObject("mLabelQuestionText.Enabled")));
         this.mLabelQuestionText.Font = ((System.Drawing.Font)(resources.GetObject("mLabelQuestionText.Font")));
         this.mLabelQuestionText.Image = ((System.Drawing.Image)(resources.GetObject("mLabelQuestionText.Image")));
         this.mLabelQuestionText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelQuestionText.ImageAlign")));
         this.mLabelQuestionText.ImageIndex = ((int)(resources.GetObject("mLabelQuestionText.ImageIndex")));
         this.mLabelQuestionText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelQuestionText.ImeMode")));
         this.mLabelQuestionText.Location = ((System.Drawing.Point)(resources.GetObject("mLabelQuestionText.Location")));
         this.mLabelQuestionText.Name = "mLabelQuestionText";
         this.mLabelQuestionText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelQuestionText.RightToLeft")));
         this.mLabelQuestionText.Size = ((System.Drawing.Size)(resources.GetObject("mLabelQuestionText.Size")));
         this.mLabelQuestionText.TabIndex = ((int)(resources.GetObject("mLabelQuestionText.TabIndex")));
         this.mLabelQuestionText.Text = resources.GetString("mLabelQuestionText.Text");
         this.mLabelQuestionText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelQuestionText.TextAlign")));
         this.mLabelQuestionText.Visible = ((bool)(resources.GetObject("mLabelQuestionText.Visible")));
         // 
         // staticTitle
         // 
         this.staticTitle.AccessibleDescription = resources.GetString("staticTitle.AccessibleDescription");
         this.staticTitle.AccessibleName = resources.GetString("staticTitle.AccessibleName");
         this.staticTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTitle.Anchor")));
         this.staticTitle.AutoSize = ((bool)(resources.GetObject("staticTitle.AutoSize")));
         this.staticTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTitle.Dock")));
         this.staticTitle.Enabled = ((bool)(resources.GetObject("staticTitle.Enabled")));
         this.staticTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticTitle.Font")));
         this.staticTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticTitle.Image")));
         this.staticTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTitle.ImageAlign")));
         this.staticTitle.ImageIndex = ((int)(resources.GetObject("staticTitle.ImageIndex")));
         this.staticTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTitle.ImeMode")));
         this.staticTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticTitle.Location")));
         this.staticTitle.Name = "staticTitle";
         this.staticTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTitle.RightToLeft")));
         this.staticTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticTitle.Size")));
         this.staticTitle.TabIndex = ((int)(resources.GetObject("staticTitle.TabIndex")));
         this.staticTitle.Text = resources.GetString("staticTitle.Text");
         this.staticTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTitle.TextAlign")));
         this.staticTitle.Visible = ((bool)(resources.GetObject("staticTitle.Visible")));
         // 
         // QuestionView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.Goldenrod;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mPanelMain);
         this.DockPadding.All = 1;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "QuestionView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mPanelMain.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
