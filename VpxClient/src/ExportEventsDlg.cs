/*
 * A form collects event export settings: the output file, a relative or absolute time range, the
 * severities, system or user events, and an optional cap on the event count. OnOkButton checks
 * these inputs in a fixed order and stops at the first failure. When specific users are named, it
 * first starts an asynchronous name validation whose completion handler continues the export.
 * ExportEventsToFile turns the settings into a parameter dictionary and starts an asynchronous
 * save. That save reports back through Progress, which fills the bar and closes the form when
 * done. The handlers share state in mTheseUsers, m_browseFileName, mDialogOpen and
 * mActiveNameValidator.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VirtualInfrastructure.Utils;

namespace VpxClient
{
	/// <summary>
	/// Summary description for ExportEventsDlg.
	/// </summary>
	public class ExportEventsDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox m_fileNameTextBox;
		private System.Windows.Forms.Button m_okButton;
		private System.Windows.Forms.Button m_cancelButton;
		private System.Windows.Forms.Label m_fileNamelabel;
		private System.Windows.Forms.CheckBox m_infoCheckBox;
		private System.Windows.Forms.CheckBox m_errorCheckBox;
		private System.Windows.Forms.CheckBox m_warningCheckBox;

		private System.Windows.Forms.NumericUpDown mUpDownNum;
		private System.Windows.Forms.RadioButton mRadBtnLast;
		private System.Windows.Forms.DateTimePicker m_toDateTimePicker;
		private System.Windows.Forms.DateTimePicker m_fromDateTimePicker;
		private System.Windows.Forms.Label m_toLabel;
		private System.Windows.Forms.RadioButton m_fromRadioButton;
		private System.Windows.Forms.ComboBox mCmbBxTime;
		private System.Windows.Forms.Label staticSeverity;
		private System.Windows.Forms.Label staticType;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton mRadBtnAllUsers;
		private System.Windows.Forms.RadioButton mRadBtnTheseUsers;
		private System.Windows.Forms.TextBox mTxtUser;
		private System.Windows.Forms.Button mBtnSearch;
		private System.Windows.Forms.Panel mPnlUsers;
		private System.Windows.Forms.Button mBtnHelp;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton mRadBtnAllEvents;
		private System.Windows.Forms.RadioButton mRadBtnSomeEvents;
		private System.Windows.Forms.NumericUpDown mCmbBxNumEvents;
		private System.Windows.Forms.RadioButton mRadBtnUser;
		private System.Windows.Forms.RadioButton mRadBtnSystem;
		private System.Windows.Forms.StatusBar mStatusBar;
		private System.Windows.Forms.Button m_browseButton;
		private System.Windows.Forms.StatusBarPanel mTxtPanel;
		private System.Windows.Forms.GroupBox mBxEvents;
		private System.Windows.Forms.GroupBox mBxFile;
		private System.Windows.Forms.GroupBox mBxTime;
		private System.Windows.Forms.GroupBox mBxLimits;
		private System.Windows.Forms.ProgressBar mPBar;
		/// <summary>
		/// The member order must match the item order of mCmbBxTime, because GetTimeSelection
		/// compares SelectedIndex against these values cast to int.
		/// </summary>
		enum Time
		{
			Hours,
			Days,
			Months,
			Years
		}

		/// <summary>
		/// Holds the path last chosen in the save dialog, or empty if that dialog was cancelled.
		/// OnOkButton skips its overwrite prompt only when the text box still equals this value.
		/// </summary>
		string m_browseFileName = string.Empty;
		/// <summary>
		/// The search dialog fills this, but OnOkButton replaces it by parsing the user text box.
		/// For "all users", ExportEventsToFile replaces it again with the directory results.
		/// </summary>
		string [] mTheseUsers;
		/// <summary>
		/// True only while the cancel confirmation box is showing. Progress waits on it.
		/// </summary>
		bool mDialogOpen;
		/// <summary>
		/// Non-null only while a user validation started by OnOkButton is pending. The cancel
		/// handler and OnClosed both test it.
		/// </summary>
		ActiveDirectoryValidator mActiveNameValidator = null;

		public ExportEventsDlg()
		{
			// Must run first, because every following line uses controls that this call creates.
			InitializeComponent();
			Helper.localizeComboValues(mCmbBxTime, "vpxClient.Common.");
			Dialogs.SetDialogDisplayParams(this);

			// Truncation also runs on LostFocus, so a fractional value typed into either box is
			// reduced to a whole number once focus leaves it.
			mCmbBxNumEvents.LostFocus += new EventHandler(mCmbBxNumEvents_ValueChanged);
			mUpDownNum.LostFocus += new EventHandler(mCmbBxNumEvents_ValueChanged);

			// Index 0 is the first unit in the list, which Time.Hours matches.
			mCmbBxTime.SelectedIndex = 0;
			mDialogOpen = false;

			// Default directory for files...
			m_fileNameTextBox.Text = Helper.GetFileStartupPath();
		}

		/// <summary>
		/// Checks only the active time mode and returns false with reason set to a message. On
		/// success, reason is left as passed in.
		/// </summary>
		private bool ValidateTimeEntries(ref string reason)
		{
			// Validate bass off radio button selection
			if (m_fromRadioButton.Checked == true)
			{
				DateTime fromDateTime = m_fromDateTimePicker.Value;
				DateTime toDateTime;

				// must be a time in the past
				if (fromDateTime > DateTime.Now)
				{
					reason = "The \"from\" date is in the future.";
					return false;
				}

				toDateTime = m_toDateTimePicker.Value;

				// from must be earlier then to
				if (toDateTime < fromDateTime)
				{
					reason = "The \"to\" date is earlier than the \"from\" date.";
					return false;
				}
			}
			else // LAST, need to validate up/down
			{
				// -1 marks a value that could not be read. The range checks below report it as
				// "not a whole number".
				int number = -1;
				try
				{
					// The designer limits this box to 1 through 999, so the checks below mainly
					// catch values the control has not yet clamped.
					number = (int) mUpDownNum.Value;
				}
				catch (Exception ex)
				{
					Dialogs.ShowException(ex);
					number = -1;
				}

				// The unit name is lowercased for use inside the error messages.
				string value = ((string) mCmbBxTime.SelectedItem).ToLower();

				if (number == -1)
				{
					reason = string.Format(Resource.GetString("vpxClient.ExportEventsDlg.ValidWholeNum"), value);
					return false;
				}
				if (number > 999)
				{
					reason = string.Format(Resource.GetString("vpxClient.ExportEventsDlg.Ltd999"), value);
					return false;
				}

				//must be > 0
				if (number <= 0)
				{
					reason = string.Format(Resource.GetString("vpxClient.ExportEventsDlg.GreatZero"), value);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Both outputs are whole seconds since 1970-01-01, computed from local time. In "last"
		/// mode, from is to minus the duration, so 2 days gives from = now minus 172800.
		/// </summary>
		private void GetTimeSelection(ref ulong from, ref ulong to)
		{
			DateTime now = DateTime.Now;
			DateTime unixRef = new DateTime(1970, 1, 1);

			// set defaults
			to = (ulong) now.Subtract(unixRef).TotalSeconds;
			ulong durationSeconds = 0;

			// An index matching no case leaves durationSeconds at 0, which makes from equal to to.
			switch (mCmbBxTime.SelectedIndex)
			{
				case (int) Time.Hours:
					// For example, 3 hours gives 3 * 3600 = 10800 seconds before "now".
					durationSeconds = (ulong) mUpDownNum.Value * 60 * 60;	// Time in seconds
					break;

				case (int) Time.Days:
					durationSeconds = (ulong) mUpDownNum.Value * 60 * 60 * 24;	// Time in seconds
					break;

				case (int) Time.Months:
					durationSeconds = (ulong) mUpDownNum.Value * 60 * 60 * 24 * 7;	// Time in seconds
					break;

				case (int) Time.Years:
					durationSeconds = (ulong) mUpDownNum.Value * 60 * 60 * 24 * 30;	// Time in seconds
					break;
			}
			from = to - durationSeconds;

			// Check date and time selection
			if (m_fromRadioButton.Checked == true)
			{
				// The "to" value is midnight of the chosen day plus 86400 seconds, so the whole
				// chosen day is included. Picking the same day for "from" and "to" gives a range
				// of exactly 86400 seconds.
				to = (ulong)m_toDateTimePicker.Value.Date.Subtract(unixRef).TotalSeconds + (60*60*24); // add a day

				// Dates before the 1970 reference would give a negative number of seconds, which
				// cannot be cast to ulong, so they are clamped to 0.
				if (m_fromDateTimePicker.Value < unixRef)
				{
					from = 0;
				} 
				else 
				{
					from = (ulong)m_fromDateTimePicker.Value.Date.Subtract(unixRef).TotalSeconds;
				}
			}
		}

		/// <summary>
		/// For example, with only info and warning checked, the array has length 2 and holds "info"
		/// then "warning".
		/// </summary>
		private string [] GetTypeSelection()
		{
			int numEvents = (m_infoCheckBox.Checked == true) ? 1 : 0;
			numEvents += (m_errorCheckBox.Checked == true) ? 1 : 0;
			numEvents += (m_warningCheckBox.Checked == true) ? 1 : 0;

			if (numEvents > 0)
			{
				string [] types = new string [numEvents];
				int index = 0;
				if (m_errorCheckBox.Checked == true)
				{
					types[index++] = "error";
				}
				if (m_infoCheckBox.Checked == true)
				{
					types[index++] = "info";
				}
				if (m_warningCheckBox.Checked == true)
				{
					// The array is sized to the number of checked boxes, so each checked box fills
					// exactly one slot, in the order error, info, warning. Warning is always the
					// last slot, so the index is not advanced.
					types[index] = "warning";
				}

				return types;
			}
			else
			{
				// Null means no severity is checked. ExportEventsToFile reports this and does not
				// start the export.
				return null;
			}
		}

		/// <summary>
		/// On OK, the chosen path goes into both the text box and m_browseFileName. The later
		/// overwrite check relies on the two being equal.
		/// </summary>
		private void OnBrowseButton(object sender, System.EventArgs e)
		{
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				
				saveFileDialog.InitialDirectory = Helper.GetFileStartupPath();


				saveFileDialog.Filter = 
					"Text Documents (*.txt)|*.txt|"
					+ "Microsoft Excel Workbook (*.xls)|*.xls|"
					+ "Web Page (*.htm;*.html)|*.htm;*.html|"
					+ "CSV (Comma delimited) (*.csv)|*.csv|"
					+ "XML File (*.xml)|*.xml";
				saveFileDialog.RestoreDirectory = true;
				//! let us do the error handling	                
				saveFileDialog.OverwritePrompt = false;
				saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(Helper.OnDlgFileOk);

				if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					m_browseFileName = saveFileDialog.FileName;
					m_fileNameTextBox.Text = m_browseFileName;
				}
				else
				{
					// Clearing the stored name means a later existing file gets the overwrite
					// prompt even if its name was typed by hand.
					m_browseFileName = "";
				}
			}
		}

		/// <summary>
		/// Appends the picked names to the existing text, separated by ';'. For example, text "a"
		/// plus picks b and c becomes "a;b;c;". Only the text box content matters later, because
		/// OnOkButton re-parses it.
		/// </summary>
		private void OnSearchButton(object sender, System.EventArgs e)
		{
			FrmAclAddUser t = new FrmAclAddUser(true);

			if (t.ShowDialog(this) == DialogResult.OK)
			{
				// grab users from AddUser dialog
				mTheseUsers = t.users;

				if (mTxtUser.Text.Length > 0)
					mTxtUser.Text += ';';
				for (int i = 0; i < mTheseUsers.Length; ++i)
				{
					mTxtUser.Text += mTheseUsers[i] + ';';
				}
			}
		}

		/// <summary>
		/// Runs the checks in order: trim, time range, event count, file name, directory,
		/// extension, overwrite, file access, users. Any failure shows a message and returns before
		/// the export starts.
		/// </summary>
		private void OnOkButton(object sender, System.EventArgs e)
		{
			string reason = "";

			// validate time entries
			m_fileNameTextBox.Text = m_fileNameTextBox.Text.Trim();
			if (ValidateTimeEntries(ref reason) == false)
			{
				Dialogs.ShowError(string.Format(Resource.GetString("vpxClient.ExportEventsDlg.SpecifiedTimeRange"), reason), 
								  Resource.GetString("vpxClient.ExportEventsDlg.InvalidTimeEntry"));
				return;
			}

			// validate number of events
			if (mCmbBxNumEvents.Enabled == true)
			{
				// The range check runs only when a count limit is selected. The whole-number check
				// below runs either way.
				if (mCmbBxNumEvents.Value < mCmbBxNumEvents.Minimum || mCmbBxNumEvents.Value > mCmbBxNumEvents.Maximum)
				{
					Dialogs.ShowError(Resource.GetString("vpxClient.ExportEventsDlg.ValidNumEvents"), 
									  Resource.GetString("vpxClient.ExportEventsDlg.InvalidNum"));
					return;
				}
			}
			// The count must be a whole number; any value with a fractional part is rejected.
			if (Math.Floor((double)mCmbBxNumEvents.Value) - (double)mCmbBxNumEvents.Value != 0)
			{
				Dialogs.ShowError(Resource.GetString("vpxClient.ExportEventsDlg.EnterWholeNumber"), 
								  Resource.GetString("vpxClient.ExportEventsDlg.InvalidNum"));
				return;
			}

			// validate filename
			if (m_fileNameTextBox.Text == "" || Helper.ValidFileName(m_fileNameTextBox.Text) == false)
			{
				Dialogs.ShowError(Resource.GetString("vpxClient.ExportEventsDlg.EnterValidFile"), 
								  Resource.GetString("vpxClient.ExportEventsDlg.InvalidFilePath"));
				m_fileNameTextBox.Select();
				// Controls are re-enabled here because this check can also be reached after an
				// earlier attempt disabled them.
				SetEnableAll(true);
				return;
			}

			// error if not a valid directory entry.
			try 
			{
				// For a new file, GetAttributes throws FileNotFoundException. That is the expected
				// case and is only traced. Any other error stops the export.
				if ((System.IO.File.GetAttributes(m_fileNameTextBox.Text) &
					System.IO.FileAttributes.Directory) == System.IO.FileAttributes.Directory)
				{
					Dialogs.ShowError(Resource.GetString("vpxClient.ExportEventsDlg.DirNameExists"), 
									  Resource.GetString("Common.Util.Error"));
					m_fileNameTextBox.Select();
					return;
				}
			}
			catch (System.IO.FileNotFoundException fnf)
			{
				Log.Trace(fnf.Message);
			}
			catch (Exception ex)
			{
				Dialogs.ShowError(ex.Message, Resource.GetString("Common.Util.Error"));
				m_fileNameTextBox.Select();
				return;
			}

			// add an extension if there isn't one
			string extension = Helper.FileExtension(m_fileNameTextBox.Text);
			// A missing or unknown extension gets ".txt" appended. The resulting extension is
			// passed to the export as "index" and selects the output format.
			if (extension != "html" && extension != "htm" && extension != "xls" && extension != "xml" && extension != "txt" && extension != "csv")
			{
				string tmpName = m_fileNameTextBox.Text;
				Helper.AddFileExtension(ref tmpName, "txt");
				m_fileNameTextBox.Text = tmpName;
				m_fileNameTextBox.Update();
				extension = "txt";
			}

			// confirm overwriting a file that was not picked in the browse dialog
			if (m_browseFileName != m_fileNameTextBox.Text && System.IO.File.Exists(m_fileNameTextBox.Text))
			{
				if (Dialogs.ShowWarning(string.Format(Resource.GetString("vpxClient.ExportEventsDlg.AlreadyExist"), m_fileNameTextBox.Text),
										Resource.GetString("vpxClient.ExportEventsDlg.SaveAs"),
										MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
				{
					m_fileNameTextBox.Select();
					return;
				}
			}

			// check file access
			if (CheckFileAccess() == false)
			{
				return;
			}

			// Validate search user account
			mTheseUsers = ActiveDirectoryValidator.ParseNames(mTxtUser.Text);
			// An empty parse result stops the export only in "these users" mode. The other modes
			// ignore the parsed list.
			if (mRadBtnTheseUsers.Checked == true )
			{
				if (mTheseUsers.Length == 0)
				{
					Dialogs.ShowError(Resource.GetString("vpxClient.ExportEventsDlg.UsersAreRequired"), 
									  Resource.GetString("vpxClient.ExportEventsDlg.NoUsersSpecified"));
					return;
				}

				SetEnableAll(false);
				mTxtPanel.Text = Resource.GetString("vpxClient.FrmAclAddUser.ValidatingUsersAndGroups");
				// User validation runs asynchronously, so this returns at once. The export
				// continues in OnValidateUsersCompleted, and the controls stay disabled until
				// then.
				mActiveNameValidator = ActiveDirectoryValidator.BeginValidate(mTheseUsers, null, "", new ActiveDirectoryValidator.CompletedHandler(OnValidateUsersCompleted));
				return;
			}

			// Without named users, the export starts directly, with no asynchronous step.
			ExportEventsToFile();
		}

		/// <summary>
		/// Clears the validator reference first. After that, the cancel handler no longer treats a
		/// validation as pending, and a later export can be confirmed or cancelled normally.
		/// </summary>
		void OnValidateUsersCompleted(ActiveDirectoryValidator validator)
		{
			SetEnableAll(true);
			mTxtPanel.Text = string.Empty;
			mActiveNameValidator = null;

			if (validator.ValidationFailed)
			{
				Dialogs.ShowError(validator.FailedVerifyString,
								 Resource.GetString("vpxClient.ExportEventsDlg.IncorrectUsername"));
				SetEnableAll(true);
				return;
			}

			ExportEventsToFile();
		}

		/// <summary>
		/// Returns false after moving focus to the file box. It creates an empty file when none
		/// exists. The path reaches this method twice, once from OnOkButton and once from
		/// ExportEventsToFile, and the second call finds the file already present.
		/// </summary>
		private bool CheckFileAccess()
		{
			// check file access
			if (Helper.CanAccessFile(m_fileNameTextBox.Text) == false)
			{
				m_fileNameTextBox.Select();
				return false;
			}

			// Check for existance of the file, if it doesn't exist, create it.
			if ( System.IO.File.Exists(m_fileNameTextBox.Text) == false)
			{
				System.IO.StreamWriter sr = null;
				try
				{
					sr = System.IO.File.CreateText(m_fileNameTextBox.Text);
					sr.Close();
				}
				catch (Exception ex)
				{
					Dialogs.ShowError(ex.Message, Resource.GetString("Common.Util.Error"));
					m_fileNameTextBox.SelectAll();
					m_fileNameTextBox.Select();
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Builds the parameters in a fixed form: from/to as decimal strings, index as the
		/// extension, this as the form, numEvents as an int, and user as null or a name array. It
		/// then hands them to Events.SaveAsync.
		/// </summary>
		private void ExportEventsToFile()
		{
			ulong fromSeconds = 0;
			ulong toSeconds = 0;

			// Prepare parameters
			string[] types = GetTypeSelection();
			if (types == null)
			{
				Dialogs.ShowError(Resource.GetString("vpxClient.ExportEventsDlg.SelEventSeverity"), 
								  Resource.GetString("vpxClient.ExportEventsDlg.NoSeveritySelected"));
				m_infoCheckBox.Select();
				return;
			}

			// The extension is re-read from the text box, which OnOkButton has already normalised
			// to a known one.
			string extension = Helper.FileExtension(m_fileNameTextBox.Text);

			// check file access
			if (CheckFileAccess() == false)
			{
				return;
			}

			mTxtPanel.Text = Resource.GetString("ExportEvents.MTxtPanel.GettingEventsText");
			GetTimeSelection(ref fromSeconds, ref toSeconds);

			// Prepare WS Parameters
			ListDictionary parameters = new ListDictionary();
			// The server time skew is subtracted from both ends so the range is expressed in the
			// server's clock rather than the client's.
			long skewSeconds = (long)Globals.Vmomi.ServerTimeSkew.TotalSeconds;
			// With from = 1000 and a skew of 30, "970" is sent. The Max keeps small values from
			// going negative: from = 10 with a skew of 30 sends "0".
			parameters.Add("from", Convert.ToString(Math.Max(0L, (long)fromSeconds - skewSeconds)));
			parameters.Add("to", Convert.ToString(Math.Max(0L, (long)toSeconds - skewSeconds)));
			parameters.Add("index", extension);
			// The form itself is passed along with the other parameters.
			parameters.Add("this", this);

			
			if (mRadBtnAllEvents.Checked == true)
			{
				// -1 asks for every event, with no count limit.
				parameters.Add("numEvents", -1);
			}
			else
			{
				int numEvents = 0;
				// The control's value is a decimal whose designer maximum is int.MaxValue.
				// Clamping here keeps Convert.ToInt32 within range.
				if (mCmbBxNumEvents.Value > int.MaxValue)
				{
					numEvents = int.MaxValue;
				}
				else
				{
					numEvents = Convert.ToInt32(mCmbBxNumEvents.Value);
				}
				parameters.Add("numEvents", numEvents);
			}
			

			if (mRadBtnSystem.Checked == true)
			{
				// A null user entry selects system events rather than events from user accounts.
				parameters.Add("user", null);
			}
			else if (mRadBtnTheseUsers.Checked == true)
			{
				parameters.Add("user", mTheseUsers);
			}
			else if (mRadBtnAllUsers.Checked == true)
			{
				// "All users" is turned into an explicit list holding every principal returned by
				// the user directory.
				Vmomi.UserSearchResultArray search = Globals.Vmomi.ServiceContent.UserDirectory.RetrieveUserGroups("", "",
					null, null, false, true, false);
				mTheseUsers = new String[search.Count];
				for (int i = 0; i < search.Count; ++i)
					mTheseUsers[i] = search[i].Principal;
				parameters.Add("user", mTheseUsers);
			}

			// Disable for duration of process
			SetEnableAll(false);

			// Progress is the callback the asynchronous save reports to.
			VpxClient.Common.Util.Events.SaveAsync(m_fileNameTextBox.Text, types, parameters, new VpxClient.Common.Util.Events.ExportDialogCallback(Progress));
		}

		/// <summary>
		/// Leaves the cancel and help buttons untouched, so they stay usable while an export or
		/// validation runs.
		/// </summary>
		private void SetEnableAll(bool val)
		{
			mBxEvents.Enabled = val;
			mBxFile.Enabled = val;
			mBxLimits.Enabled = val;
			mBxTime.Enabled = val;
			m_okButton.Enabled = val;
		}

		/// <summary>
		/// Editing either picker switches the time mode to the absolute range.
		/// </summary>
		private void OnDateTimePickeTextChanged(object sender, System.EventArgs e)
		{
			m_fromRadioButton.Checked = true;
		}

		/// <summary>
		/// The export reports through this callback. done=true fills the bar, shows the done text
		/// and closes and disposes the form. Otherwise percent becomes the bar value.
		/// </summary>
		bool Progress(bool done, int percent)
		{
			// Waits while the cancel confirmation box from m_cancelButton_Click is open, so the
			// export cannot update or close the form underneath that box. mDialogOpen is set just
			// before the box is shown and cleared once it is answered.
			while (mDialogOpen == true)
			{
				System.Threading.Thread.Sleep(100);
			}

			if (done == true)
			{
				// Incrementing by Maximum fills the bar whatever its current value is.
				mPBar.Increment(mPBar.Maximum);
				mTxtPanel.Text = Resource.GetString("ExportEvents.MTxtPanel.DoneText");
					
				// Close runs OnClosed, which aborts any pending validation, before Dispose
				// releases the form.
				Close();
				Dispose();
			}
			else
			{
				mTxtPanel.Text = Resource.GetString("ExportEvents.MTxtPanel.GettingEventsText") + (percent) + "%";
				// mPBar gets no Minimum or Maximum in InitializeComponent, so it keeps the
				// ProgressBar defaults of 0 and 100, and percent has to fall in that range.
				mPBar.Value = percent;
				if (this.WindowState == FormWindowState.Minimized)
				{
					// While the window is minimized, the title shows the percentage so progress
					// can be seen from the taskbar.
					this.Text = percent + Resource.GetString("ExportEvents.CompletionText");
				}
			}
			// Tells the export caller whether the dialog is still visible. After Close this
			// returns false.
			return this.Visible;
		}

		/// <summary>
		/// Enables the date pickers and disables the relative-time inputs.
		/// mRadBtnLast_CheckedChanged sets the opposite state.
		/// </summary>
		private void m_fromRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			mUpDownNum.Enabled = false;
			mCmbBxTime.Enabled = false;
			m_fromDateTimePicker.Enabled = true;
			m_toDateTimePicker.Enabled = true;
		}

		private void mChkBxUser_CheckedChanged(object sender, System.EventArgs e)
		{
			// Toggles the panel instead of setting it, so it relies on each change of this button
			// arriving once.
			mPnlUsers.Enabled = !mPnlUsers.Enabled;
		}
		/// <summary>
		/// This handler and mRadBtnSomeEvents_CheckedChanged toggle the count box, which also
		/// decides whether OnOkButton range-checks it.
		/// </summary>
		private void mRadBtnAllEvents_CheckedChanged(object sender, System.EventArgs e)
		{
			mCmbBxNumEvents.Enabled = false;
		}

		private void mRadBtnSomeEvents_CheckedChanged(object sender, System.EventArgs e)
		{
			mCmbBxNumEvents.Enabled = true;
		}

		/// <summary>
		/// Enables searching and typing user names. mRadBtnAllUsers_CheckedChanged disables them
		/// again.
		/// </summary>
		private void mRadBtnTheseUsers_CheckedChanged(object sender, System.EventArgs e)
		{
			mBtnSearch.Enabled = true;
			mTxtUser.Enabled = true;
		}

		private void mRadBtnLast_CheckedChanged(object sender, System.EventArgs e)
		{
			mUpDownNum.Enabled = true;
			mCmbBxTime.Enabled = true;
			m_fromDateTimePicker.Enabled = false;
			m_toDateTimePicker.Enabled = false;
		}

		private void mRadBtnAllUsers_CheckedChanged(object sender, System.EventArgs e)
		{
			mBtnSearch.Enabled = false;
			mTxtUser.Enabled = false;
		}

		/// <summary>
		/// Selecting system events disables the whole user panel. mRadBtnUser_CheckedChanged
		/// re-enables it.
		/// </summary>
		private void mChkBxSystem_CheckedChanged(object sender, System.EventArgs e)
		{
			mPnlUsers.Enabled = false;
		}

		private void mRadBtnUser_CheckedChanged(object sender, System.EventArgs e)
		{
			mPnlUsers.Enabled = true;
		}

		/// <summary>
		/// Truncates both number boxes whichever one raised the event, so 12.7 becomes 12. The
		/// constructor wires this to the LostFocus event of both boxes.
		/// </summary>
		private void mCmbBxNumEvents_ValueChanged(object sender, System.EventArgs e)
		{
			//! Validate input, remove float values
			mCmbBxNumEvents.Value = decimal.Truncate(mCmbBxNumEvents.Value);
			mUpDownNum.Value = decimal.Truncate(mUpDownNum.Value);
		}

		/// <summary>
		/// Asks for confirmation only while an export is running and no validation is pending.
		/// Answering Cancel keeps the form open and clears mDialogOpen, so Progress resumes.
		/// </summary>
		private void m_cancelButton_Click(object sender, System.EventArgs e)
		{
			// Enable=false only set when process is started, if can't cancel warn user.
			if ((m_okButton.Enabled == false) && (mActiveNameValidator == null))
			{
				mDialogOpen = true;

				if (MessageBox.Show(Resource.GetString("vpxClient.ExportEventsDlg.ExportingOfEvents"), "", 
							MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
							MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
				{
					mDialogOpen = false;
					return;
				}
			}

			// The flag is cleared on every path that closes the form, so Progress cannot stay in
			// its wait loop.
			mDialogOpen = false;
			Close();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			switch (this.WindowState)
			{
				// Maximized leaves the title unchanged.
				case FormWindowState.Maximized : 
					return;
				case FormWindowState.Minimized :
					// On minimizing, the title shows the current progress value; restoring brings
					// back the normal title.
					this.Text = mPBar.Value + Resource.GetString("ExportEvents.CompletionText");
					return;
				
				default:
					this.Text = Resource.GetString("ExportEvents.TitleText");
					return;
			}
		}

		private void mBtnHelp_Click(object sender, System.EventArgs e)
		{
			VpxClient.Common.Util.Help.OpenHelp(-1, this);
		}

		protected override void OnClosed(EventArgs e)
		{
			// Any user validation still pending is aborted when the dialog closes.
			if (mActiveNameValidator != null)
			{
				mActiveNameValidator.Abort();
				mActiveNameValidator = null;
			}
			base.OnClosed(e);
		}

		#region Designer stuff

		/// <summary>
		/// Creates every control and reads most layout and text properties from the form's
		/// resources. The code sets these defaults directly: all three severities checked, "last"
		/// mode with 1 unit, all events, system events, all users, and a count of 500 within 1
		/// through int.MaxValue.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExportEventsDlg));
			this.m_fileNameTextBox = new System.Windows.Forms.TextBox();
			this.m_browseButton = new System.Windows.Forms.Button();
			this.m_okButton = new System.Windows.Forms.Button();
			this.m_cancelButton = new System.Windows.Forms.Button();
			this.m_fileNamelabel = new System.Windows.Forms.Label();
			this.mBxEvents = new System.Windows.Forms.GroupBox();
			this.mRadBtnSystem = new System.Windows.Forms.RadioButton();
			this.mRadBtnUser = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.staticType = new System.Windows.Forms.Label();
			this.staticSeverity = new System.Windows.Forms.Label();
			this.m_warningCheckBox = new System.Windows.Forms.CheckBox();
			this.m_errorCheckBox = new System.Windows.Forms.CheckBox();
			this.m_infoCheckBox = new System.Windows.Forms.CheckBox();
			this.mPnlUsers = new System.Windows.Forms.Panel();
			this.mTxtUser = new System.Windows.Forms.TextBox();
			this.mRadBtnAllUsers = new System.Windows.Forms.RadioButton();
			this.mBtnSearch = new System.Windows.Forms.Button();
			this.mRadBtnTheseUsers = new System.Windows.Forms.RadioButton();
			this.mBxFile = new System.Windows.Forms.GroupBox();
			this.mUpDownNum = new System.Windows.Forms.NumericUpDown();
			this.mRadBtnLast = new System.Windows.Forms.RadioButton();
			this.m_toDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.m_fromDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.m_toLabel = new System.Windows.Forms.Label();
			this.m_fromRadioButton = new System.Windows.Forms.RadioButton();
			this.mBxTime = new System.Windows.Forms.GroupBox();
			this.mCmbBxTime = new System.Windows.Forms.ComboBox();
			this.mBxLimits = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.mCmbBxNumEvents = new System.Windows.Forms.NumericUpDown();
			this.mRadBtnSomeEvents = new System.Windows.Forms.RadioButton();
			this.mRadBtnAllEvents = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.mBtnHelp = new System.Windows.Forms.Button();
			this.mStatusBar = new System.Windows.Forms.StatusBar();
			this.mTxtPanel = new System.Windows.Forms.StatusBarPanel();
			this.mPBar = new System.Windows.Forms.ProgressBar();
			this.mBxEvents.SuspendLayout();
			this.mPnlUsers.SuspendLayout();
			this.mBxFile.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mUpDownNum)).BeginInit();
			this.mBxTime.SuspendLayout();
			this.mBxLimits.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mCmbBxNumEvents)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mTxtPanel)).BeginInit();
			this.SuspendLayout();
			// 
			// m_fileNameTextBox
			// 
			this.m_fileNameTextBox.AccessibleDescription = resources.GetString("m_fileNameTextBox.AccessibleDescription");
			this.m_fileNameTextBox.AccessibleName = resources.GetString("m_fileNameTextBox.AccessibleName");
			this.m_fileNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fileNameTextBox.Anchor")));
			this.m_fileNameTextBox.AutoSize = ((bool)(resources.GetObject("m_fileNameTextBox.AutoSize")));
			this.m_fileNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_fileNameTextBox.BackgroundImage")));
			this.m_fileNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_fileNameTextBox.Dock")));
			this.m_fileNameTextBox.Enabled = ((bool)(resources.GetObject("m_fileNameTextBox.Enabled")));
			this.m_fileNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("m_fileNameTextBox.Font")));
			this.m_fileNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_fileNameTextBox.ImeMode")));
			this.m_fileNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("m_fileNameTextBox.Location")));
			this.m_fileNameTextBox.MaxLength = ((int)(resources.GetObject("m_fileNameTextBox.MaxLength")));
			this.m_fileNameTextBox.Multiline = ((bool)(resources.GetObject("m_fileNameTextBox.Multiline")));
			this.m_fileNameTextBox.Name = "m_fileNameTextBox";
			this.m_fileNameTextBox.PasswordChar = ((char)(resources.GetObject("m_fileNameTextBox.PasswordChar")));
			this.m_fileNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_fileNameTextBox.RightToLeft")));
			this.m_fileNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_fileNameTextBox.ScrollBars")));
			this.m_fileNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("m_fileNameTextBox.Size")));
			this.m_fileNameTextBox.TabIndex = ((int)(resources.GetObject("m_fileNameTextBox.TabIndex")));
			this.m_fileNameTextBox.Text = resources.GetString("m_fileNameTextBox.Text");
			this.m_fileNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_fileNameTextBox.TextAlign")));
			this.m_fileNameTextBox.Visible = ((bool)(resources.GetObject("m_fileNameTextBox.Visible")));
			this.m_fileNameTextBox.WordWrap = ((bool)(resources.GetObject("m_fileNameTextBox.WordWrap")));
			// 
			// m_browseButton
			// 
			this.m_browseButton.AccessibleDescription = resources.GetString("m_browseButton.AccessibleDescription");
			this.m_browseButton.AccessibleName = resources.GetString("m_browseButton.AccessibleName");
			this.m_browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_browseButton.Anchor")));
			this.m_browseButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_browseButton.BackgroundImage")));
			this.m_browseButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_browseButton.Dock")));
			this.m_browseButton.Enabled = ((bool)(resources.GetObject("m_browseButton.Enabled")));
			this.m_browseButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_browseButton.FlatStyle")));
			this.m_browseButton.Font = ((System.Drawing.Font)(resources.GetObject("m_browseButton.Font")));
			this.m_browseButton.Image = ((System.Drawing.Image)(resources.GetObject("m_browseButton.Image")));
			this.m_browseButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_browseButton.ImageAlign")));
			this.m_browseButton.ImageIndex = ((int)(resources.GetObject("m_browseButton.ImageIndex")));
			this.m_browseButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_browseButton.ImeMode")));
			this.m_browseButton.Location = ((System.Drawing.Point)(resources.GetObject("m_browseButton.Location")));
			this.m_browseButton.Name = "m_browseButton";
			this.m_browseButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_browseButton.RightToLeft")));
			this.m_browseButton.Size = ((System.Drawing.Size)(resources.GetObject("m_browseButton.Size")));
			this.m_browseButton.TabIndex = ((int)(resources.GetObject("m_browseButton.TabIndex")));
			this.m_browseButton.Text = resources.GetString("m_browseButton.Text");
			this.m_browseButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_browseButton.TextAlign")));
			this.m_browseButton.Visible = ((bool)(resources.GetObject("m_browseButton.Visible")));
			this.m_browseButton.Click += new System.EventHandler(this.OnBrowseButton);
			// 
			// m_okButton
			// 
			this.m_okButton.AccessibleDescription = resources.GetString("m_okButton.AccessibleDescription");
			this.m_okButton.AccessibleName = resources.GetString("m_okButton.AccessibleName");
			this.m_okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_okButton.Anchor")));
			this.m_okButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_okButton.BackgroundImage")));
			this.m_okButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_okButton.Dock")));
			this.m_okButton.Enabled = ((bool)(resources.GetObject("m_okButton.Enabled")));
			this.m_okButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_okButton.FlatStyle")));
			this.m_okButton.Font = ((System.Drawing.Font)(resources.GetObject("m_okButton.Font")));
			this.m_okButton.Image = ((System.Drawing.Image)(resources.GetObject("m_okButton.Image")));
			this.m_okButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_okButton.ImageAlign")));
			this.m_okButton.ImageIndex = ((int)(resources.GetObject("m_okButton.ImageIndex")));
			this.m_okButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_okButton.ImeMode")));
			this.m_okButton.Location = ((System.Drawing.Point)(resources.GetObject("m_okButton.Location")));
			this.m_okButton.Name = "m_okButton";
			this.m_okButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_okButton.RightToLeft")));
			this.m_okButton.Size = ((System.Drawing.Size)(resources.GetObject("m_okButton.Size")));
			this.m_okButton.TabIndex = ((int)(resources.GetObject("m_okButton.TabIndex")));
			this.m_okButton.Text = resources.GetString("m_okButton.Text");
			this.m_okButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_okButton.TextAlign")));
			this.m_okButton.Visible = ((bool)(resources.GetObject("m_okButton.Visible")));
			this.m_okButton.Click += new System.EventHandler(this.OnOkButton);
			// 
			// m_cancelButton
			// 
			this.m_cancelButton.AccessibleDescription = resources.GetString("m_cancelButton.AccessibleDescription");
			this.m_cancelButton.AccessibleName = resources.GetString("m_cancelButton.AccessibleName");
			this.m_cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cancelButton.Anchor")));
			this.m_cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cancelButton.BackgroundImage")));
			this.m_cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cancelButton.Dock")));
			this.m_cancelButton.Enabled = ((bool)(resources.GetObject("m_cancelButton.Enabled")));
			this.m_cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_cancelButton.FlatStyle")));
			this.m_cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("m_cancelButton.Font")));
			this.m_cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("m_cancelButton.Image")));
			this.m_cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancelButton.ImageAlign")));
			this.m_cancelButton.ImageIndex = ((int)(resources.GetObject("m_cancelButton.ImageIndex")));
			this.m_cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cancelButton.ImeMode")));
			this.m_cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("m_cancelButton.Location")));
			this.m_cancelButton.Name = "m_cancelButton";
			this.m_cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cancelButton.RightToLeft")));
			this.m_cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("m_cancelButton.Size")));
			this.m_cancelButton.TabIndex = ((int)(resources.GetObject("m_cancelButton.TabIndex")));
			this.m_cancelButton.Text = resources.GetString("m_cancelButton.Text");
			this.m_cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancelButton.TextAlign")));
			this.m_cancelButton.Visible = ((bool)(resources.GetObject("m_cancelButton.Visible")));
			this.m_cancelButton.Click += new System.EventHandler(this.m_cancelButton_Click);
			// 
			// m_fileNamelabel
			// 
			this.m_fileNamelabel.AccessibleDescription = resources.GetString("m_fileNamelabel.AccessibleDescription");
			this.m_fileNamelabel.AccessibleName = resources.GetString("m_fileNamelabel.AccessibleName");
			this.m_fileNamelabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fileNamelabel.Anchor")));
			this.m_fileNamelabel.AutoSize = ((bool)(resources.GetObject("m_fileNamelabel.AutoSize")));
			this.m_fileNamelabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_fileNamelabel.Dock")));
			this.m_fileNamelabel.Enabled = ((bool)(resources.GetObject("m_fileNamelabel.Enabled")));
			this.m_fileNamelabel.Font = ((System.Drawing.Font)(resources.GetObject("m_fileNamelabel.Font")));
			this.m_fileNamelabel.Image = ((System.Drawing.Image)(resources.GetObject("m_fileNamelabel.Image")));
			this.m_fileNamelabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fileNamelabel.ImageAlign")));
			this.m_fileNamelabel.ImageIndex = ((int)(resources.GetObject("m_fileNamelabel.ImageIndex")));
			this.m_fileNamelabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_fileNamelabel.ImeMode")));
			this.m_fileNamelabel.Location = ((System.Drawing.Point)(resources.GetObject("m_fileNamelabel.Location")));
			this.m_fileNamelabel.Name = "m_fileNamelabel";
			this.m_fileNamelabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_fileNamelabel.RightToLeft")));
			this.m_fileNamelabel.Size = ((System.Drawing.Size)(resources.GetObject("m_fileNamelabel.Size")));
			this.m_fileNamelabel.TabIndex = ((int)(resources.GetObject("m_fileNamelabel.TabIndex")));
			this.m_fileNamelabel.Text = resources.GetString("m_fileNamelabel.Text");
			this.m_fileNamelabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fileNamelabel.TextAlign")));
			this.m_fileNamelabel.Visible = ((bool)(resources.GetObject("m_fileNamelabel.Visible")));
			// 
			// mBxEvents
			// 
			this.mBxEvents.AccessibleDescription = resources.GetString("mBxEvents.AccessibleDescription");
			this.mBxEvents.AccessibleName = resources.GetString("mBxEvents.AccessibleName");
			this.mBxEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBxEvents.Anchor")));
			this.mBxEvents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBxEvents.BackgroundImage")));
			this.mBxEvents.Controls.Add(this.mRadBtnSystem);
			this.mBxEvents.Controls.Add(this.mRadBtnUser);
			this.mBxEvents.Controls.Add(this.label1);
			this.mBxEvents.Controls.Add(this.staticType);
			this.mBxEvents.Controls.Add(this.staticSeverity);
			this.mBxEvents.Controls.Add(this.m_warningCheckBox);
			this.mBxEvents.Controls.Add(this.m_errorCheckBox);
			this.mBxEvents.Controls.Add(this.m_infoCheckBox);
			this.mBxEvents.Controls.Add(this.mPnlUsers);
			this.mBxEvents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBxEvents.Dock")));
			this.mBxEvents.Enabled = ((bool)(resources.GetObject("mBxEvents.Enabled")));
			this.mBxEvents.Font = ((System.Drawing.Font)(resources.GetObject("mBxEvents.Font")));
			this.mBxEvents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBxEvents.ImeMode")));
			this.mBxEvents.Location = ((System.Drawing.Point)(resources.GetObject("mBxEvents.Location")));
            this.mBxEvents.Name = "mBxEvents";
            this.mBxEvents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBxEvents.RightToLeft")));
			this.mBxEvents.Size = ((System.Drawing.Size)(resources.GetObject("mBxEvents.Size")));
			this.mBxEvents.TabIndex = ((int)(resources.GetObject("mBxEvents.TabIndex")));
			this.mBxEvents.TabStop = false;
			this.mBxEvents.Text = resources.GetString("mBxEvents.Text");
			this.mBxEvents.Visible = ((bool)(resources.GetObject("mBxEvents.Visible")));
			// 
			// mRadBtnSystem
			// 
			this.mRadBtnSystem.AccessibleDescription = resources.GetString("mRadBtnSystem.AccessibleDescription");
			this.mRadBtnSystem.AccessibleName = resources.GetString("mRadBtnSystem.AccessibleName");
			this.mRadBtnSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadBtnSystem.Anchor")));
			this.mRadBtnSystem.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadBtnSystem.Appearance")));
			this.mRadBtnSystem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadBtnSystem.BackgroundImage")));
			this.mRadBtnSystem.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnSystem.CheckAlign")));
			this.mRadBtnSystem.Checked = true;
			this.mRadBtnSystem.Cursor = System.Windows.Forms.Cursors.Default;
			this.mRadBtnSystem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadBtnSystem.Dock")));
			this.mRadBtnSystem.Enabled = ((bool)(resources.GetObject("mRadBtnSystem.Enabled")));
			this.mRadBtnSystem.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadBtnSystem.FlatStyle")));
			this.mRadBtnSystem.Font = ((System.Drawing.Font)(resources.GetObject("mRadBtnSystem.Font")));
			this.mRadBtnSystem.Image = ((System.Drawing.Image)(resources.GetObject("mRadBtnSystem.Image")));
			this.mRadBtnSystem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnSystem.ImageAlign")));
			this.mRadBtnSystem.ImageIndex = ((int)(resources.GetObject("mRadBtnSystem.ImageIndex")));
			this.mRadBtnSystem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadBtnSystem.ImeMode")));
			this.mRadBtnSystem.Location = ((System.Drawing.Point)(resources.GetObject("mRadBtnSystem.Location")));
			this.mRadBtnSystem.Name = "mRadBtnSystem";
			this.mRadBtnSystem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadBtnSystem.RightToLeft")));
			this.mRadBtnSystem.Size = ((System.Drawing.Size)(resources.GetObject("mRadBtnSystem.Size")));
			this.mRadBtnSystem.TabIndex = ((int)(resources.GetObject("mRadBtnSystem.TabIndex")));
			this.mRadBtnSystem.TabStop = true;
			this.mRadBtnSystem.Text = resources.GetString("mRadBtnSystem.Text");
			this.mRadBtnSystem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnSystem.TextAlign")));
			this.mRadBtnSystem.Visible = ((bool)(resources.GetObject("mRadBtnSystem.Visible")));
			this.mRadBtnSystem.CheckedChanged += new System.EventHandler(this.mChkBxSystem_CheckedChanged);
			// 
			// mRadBtnUser
			// 
			this.mRadBtnUser.AccessibleDescription = resources.GetString("mRadBtnUser.AccessibleDescription");
			this.mRadBtnUser.AccessibleName = resources.GetString("mRadBtnUser.AccessibleName");
			this.mRadBtnUser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadBtnUser.Anchor")));
			this.mRadBtnUser.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadBtnUser.Appearance")));
			this.mRadBtnUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadBtnUser.BackgroundImage")));
			this.mRadBtnUser.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnUser.CheckAlign")));
			this.mRadBtnUser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadBtnUser.Dock")));
			this.mRadBtnUser.Enabled = ((bool)(resources.GetObject("mRadBtnUser.Enabled")));
			this.mRadBtnUser.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadBtnUser.FlatStyle")));
			this.mRadBtnUser.Font = ((System.Drawing.Font)(resources.GetObject("mRadBtnUser.Font")));
			this.mRadBtnUser.Image = ((System.Drawing.Image)(resources.GetObject("mRadBtnUser.Image")));
			this.mRadBtnUser.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnUser.ImageAlign")));
			this.mRadBtnUser.ImageIndex = ((int)(resources.GetObject("mRadBtnUser.ImageIndex")));
			this.mRadBtnUser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadBtnUser.ImeMode")));
			this.mRadBtnUser.Location = ((System.Drawing.Point)(resources.GetObject("mRadBtnUser.Location")));
			this.mRadBtnUser.Name = "mRadBtnUser";
			this.mRadBtnUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadBtnUser.RightToLeft")));
			this.mRadBtnUser.Size = ((System.Drawing.Size)(resources.GetObject("mRadBtnUser.Size")));
			this.mRadBtnUser.TabIndex = ((int)(resources.GetObject("mRadBtnUser.TabIndex")));
			this.mRadBtnUser.Text = resources.GetString("mRadBtnUser.Text");
			this.mRadBtnUser.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnUser.TextAlign")));
			this.mRadBtnUser.Visible = ((bool)(resources.GetObject("mRadBtnUser.Visible")));
			this.mRadBtnUser.CheckedChanged += new System.EventHandler(this.mRadBtnUser_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// staticType
			// 
			this.staticType.AccessibleDescription = resources.GetString("staticType.AccessibleDescription");
			this.staticType.AccessibleName = resources.GetString("staticType.AccessibleName");
			this.staticType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticType.Anchor")));
			this.staticType.AutoSize = ((bool)(resources.GetObject("staticType.AutoSize")));
			this.staticType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticType.Dock")));
			this.staticType.Enabled = ((bool)(resources.GetObject("staticType.Enabled")));
			this.staticType.Font = ((System.Drawing.Font)(resources.GetObject("staticType.Font")));
			this.staticType.Image = ((System.Drawing.Image)(resources.GetObject("staticType.Image")));
			this.staticType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticType.ImageAlign")));
			this.staticType.ImageIndex = ((int)(resources.GetObject("staticType.ImageIndex")));
			this.staticType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticType.ImeMode")));
			this.staticType.Location = ((System.Drawing.Point)(resources.GetObject("staticType.Location")));
			this.staticType.Name = "staticType";
			this.staticType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticType.RightToLeft")));
			this.staticType.Size = ((System.Drawing.Size)(resources.GetObject("staticType.Size")));
			this.staticType.TabIndex = ((int)(resources.GetObject("staticType.TabIndex")));
			this.staticType.Text = resources.GetString("staticType.Text");
			this.staticType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticType.TextAlign")));
			this.staticType.Visible = ((bool)(resources.GetObject("staticType.Visible")));
			// 
			// staticSeverity
			// 
			this.staticSeverity.AccessibleDescription = resources.GetString("staticSeverity.AccessibleDescription");
			this.staticSeverity.AccessibleName = resources.GetString("staticSeverity.AccessibleName");
			this.staticSeverity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSeverity.Anchor")));
			this.staticSeverity.AutoSize = ((bool)(resources.GetObject("staticSeverity.AutoSize")));
			this.staticSeverity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSeverity.Dock")));
			this.staticSeverity.Enabled = ((bool)(resources.GetObject("staticSeverity.Enabled")));
			this.staticSeverity.Font = ((System.Drawing.Font)(resources.GetObject("staticSeverity.Font")));
			this.staticSeverity.Image = ((System.Drawing.Image)(resources.GetObject("staticSeverity.Image")));
			this.staticSeverity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSeverity.ImageAlign")));
			this.staticSeverity.ImageIndex = ((int)(resources.GetObject("staticSeverity.ImageIndex")));
			this.staticSeverity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSeverity.ImeMode")));
			this.staticSeverity.Location = ((System.Drawing.Point)(resources.GetObject("staticSeverity.Location")));
			this.staticSeverity.Name = "staticSeverity";
			this.staticSeverity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSeverity.RightToLeft")));
			this.staticSeverity.Size = ((System.Drawing.Size)(resources.GetObject("staticSeverity.Size")));
			this.staticSeverity.TabIndex = ((int)(resources.GetObject("staticSeverity.TabIndex")));
			this.staticSeverity.Text = resources.GetString("staticSeverity.Text");
			this.staticSeverity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSeverity.TextAlign")));
			this.staticSeverity.Visible = ((bool)(resources.GetObject("staticSeverity.Visible")));
			// 
			// m_warningCheckBox
			// 
			this.m_warningCheckBox.AccessibleDescription = resources.GetString("m_warningCheckBox.AccessibleDescription");
			this.m_warningCheckBox.AccessibleName = resources.GetString("m_warningCheckBox.AccessibleName");
			this.m_warningCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_warningCheckBox.Anchor")));
			this.m_warningCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_warningCheckBox.Appearance")));
			this.m_warningCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_warningCheckBox.BackgroundImage")));
			this.m_warningCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_warningCheckBox.CheckAlign")));
			this.m_warningCheckBox.Checked = true;
			this.m_warningCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_warningCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_warningCheckBox.Dock")));
			this.m_warningCheckBox.Enabled = ((bool)(resources.GetObject("m_warningCheckBox.Enabled")));
			this.m_warningCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_warningCheckBox.FlatStyle")));
			this.m_warningCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_warningCheckBox.Font")));
			this.m_warningCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_warningCheckBox.Image")));
			this.m_warningCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_warningCheckBox.ImageAlign")));
			this.m_warningCheckBox.ImageIndex = ((int)(resources.GetObject("m_warningCheckBox.ImageIndex")));
			this.m_warningCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_warningCheckBox.ImeMode")));
			this.m_warningCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_warningCheckBox.Location")));
			this.m_warningCheckBox.Name = "m_warningCheckBox";
			this.m_warningCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_warningCheckBox.RightToLeft")));
			this.m_warningCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_warningCheckBox.Size")));
			this.m_warningCheckBox.TabIndex = ((int)(resources.GetObject("m_warningCheckBox.TabIndex")));
			this.m_warningCheckBox.Text = resources.GetString("m_warningCheckBox.Text");
			this.m_warningCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_warningCheckBox.TextAlign")));
			this.m_warningCheckBox.Visible = ((bool)(resources.GetObject("m_warningCheckBox.Visible")));
			// 
			// m_errorCheckBox
			// 
			this.m_errorCheckBox.AccessibleDescription = resources.GetString("m_errorCheckBox.AccessibleDescription");
			this.m_errorCheckBox.AccessibleName = resources.GetString("m_errorCheckBox.AccessibleName");
			this.m_errorCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_errorCheckBox.Anchor")));
			this.m_errorCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_errorCheckBox.Appearance")));
			this.m_errorCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_errorCheckBox.BackgroundImage")));
			this.m_errorCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_errorCheckBox.CheckAlign")));
			this.m_errorCheckBox.Checked = true;
			this.m_errorCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_errorCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_errorCheckBox.Dock")));
			this.m_errorCheckBox.Enabled = ((bool)(resources.GetObject("m_errorCheckBox.Enabled")));
			this.m_errorCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_errorCheckBox.FlatStyle")));
			this.m_errorCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_errorCheckBox.Font")));
			this.m_errorCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_errorCheckBox.Image")));
			this.m_errorCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_errorCheckBox.ImageAlign")));
			this.m_errorCheckBox.ImageIndex = ((int)(resources.GetObject("m_errorCheckBox.ImageIndex")));
			this.m_errorCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_errorCheckBox.ImeMode")));
			this.m_errorCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_errorCheckBox.Location")));
			this.m_errorCheckBox.Name = "m_errorCheckBox";
			this.m_errorCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_errorCheckBox.RightToLeft")));
			this.m_errorCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_errorCheckBox.Size")));
			this.m_errorCheckBox.TabIndex = ((int)(resources.GetObject("m_errorCheckBox.TabIndex")));
			this.m_errorCheckBox.Text = resources.GetString("m_errorCheckBox.Text");
			this.m_errorCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_errorCheckBox.TextAlign")));
			this.m_errorCheckBox.Visible = ((bool)(resources.GetObject("m_errorCheckBox.Visible")));
			// 
			// m_infoCheckBox
			// 
			this.m_infoCheckBox.AccessibleDescription = resources.GetString("m_infoCheckBox.AccessibleDescription");
			this.m_infoCheckBox.AccessibleName = resources.GetString("m_infoCheckBox.AccessibleName");
			this.m_infoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_infoCheckBox.Anchor")));
			this.m_infoCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_infoCheckBox.Appearance")));
			this.m_infoCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_infoCheckBox.BackgroundImage")));
			this.m_infoCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_infoCheckBox.CheckAlign")));
			this.m_infoCheckBox.Checked = true;
			this.m_infoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_infoCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_infoCheckBox.Dock")));
			this.m_infoCheckBox.Enabled = ((bool)(resources.GetObject("m_infoCheckBox.Enabled")));
			this.m_infoCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_infoCheckBox.FlatStyle")));
			this.m_infoCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_infoCheckBox.Font")));
			this.m_infoCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_infoCheckBox.Image")));
			this.m_infoCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_infoCheckBox.ImageAlign")));
			this.m_infoCheckBox.ImageIndex = ((int)(resources.GetObject("m_infoCheckBox.ImageIndex")));
			this.m_infoCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_infoCheckBox.ImeMode")));
			this.m_infoCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_infoCheckBox.Location")));
			this.m_infoCheckBox.Name = "m_infoCheckBox";
			this.m_infoCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_infoCheckBox.RightToLeft")));
			this.m_infoCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_infoCheckBox.Size")));
			this.m_infoCheckBox.TabIndex = ((int)(resources.GetObject("m_infoCheckBox.TabIndex")));
			this.m_infoCheckBox.Text = resources.GetString("m_infoCheckBox.Text");
			this.m_infoCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_infoCheckBox.TextAlign")));
			this.m_infoCheckBox.Visible = ((bool)(resources.GetObject("m_infoCheckBox.Visible")));
			// 
			// mPnlUsers
			// 
			this.mPnlUsers.AccessibleDescription = resources.GetString("mPnlUsers.AccessibleDescription");
			this.mPnlUsers.AccessibleName = resources.GetString("mPnlUsers.AccessibleName");
			this.mPnlUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPnlUsers.Anchor")));
			this.mPnlUsers.AutoScroll = ((bool)(resources.GetObject("mPnlUsers.AutoScroll")));
			this.mPnlUsers.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPnlUsers.AutoScrollMargin")));
			this.mPnlUsers.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPnlUsers.AutoScrollMinSize")));
			this.mPnlUsers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPnlUsers.BackgroundImage")));
			this.mPnlUsers.Controls.Add(this.mTxtUser);
			this.mPnlUsers.Controls.Add(this.mRadBtnAllUsers);
			this.mPnlUsers.Controls.Add(this.mBtnSearch);
			this.mPnlUsers.Controls.Add(this.mRadBtnTheseUsers);
			this.mPnlUsers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPnlUsers.Dock")));
			this.mPnlUsers.Enabled = ((bool)(resources.GetObject("mPnlUsers.Enabled")));
			this.mPnlUsers.Font = ((System.Drawing.Font)(resources.GetObject("mPnlUsers.Font")));
			this.mPnlUsers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPnlUsers.ImeMode")));
			this.mPnlUsers.Location = ((System.Drawing.Point)(resources.GetObject("mPnlUsers.Location")));
			this.mPnlUsers.Name = "mPnlUsers";
			this.mPnlUsers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPnlUsers.RightToLeft")));
			this.mPnlUsers.Size = ((System.Drawing.Size)(resources.GetObject("mPnlUsers.Size")));
			this.mPnlUsers.TabIndex = ((int)(resources.GetObject("mPnlUsers.TabIndex")));
			this.mPnlUsers.Text = resources.GetString("mPnlUsers.Text");
			this.mPnlUsers.Visible = ((bool)(resources.GetObject("mPnlUsers.Visible")));
			// 
			// mTxtUser
			// 
			this.mTxtUser.AccessibleDescription = resources.GetString("mTxtUser.AccessibleDescription");
			this.mTxtUser.AccessibleName = resources.GetString("mTxtUser.AccessibleName");
			this.mTxtUser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtUser.Anchor")));
			this.mTxtUser.AutoSize = ((bool)(resources.GetObject("mTxtUser.AutoSize")));
			this.mTxtUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtUser.BackgroundImage")));
			this.mTxtUser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtUser.Dock")));
			this.mTxtUser.Enabled = ((bool)(resources.GetObject("mTxtUser.Enabled")));
			this.mTxtUser.Font = ((System.Drawing.Font)(resources.GetObject("mTxtUser.Font")));
			this.mTxtUser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtUser.ImeMode")));
			this.mTxtUser.Location = ((System.Drawing.Point)(resources.GetObject("mTxtUser.Location")));
			this.mTxtUser.MaxLength = ((int)(resources.GetObject("mTxtUser.MaxLength")));
			this.mTxtUser.Multiline = ((bool)(resources.GetObject("mTxtUser.Multiline")));
			this.mTxtUser.Name = "mTxtUser";
			this.mTxtUser.PasswordChar = ((char)(resources.GetObject("mTxtUser.PasswordChar")));
			this.mTxtUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtUser.RightToLeft")));
			this.mTxtUser.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtUser.ScrollBars")));
			this.mTxtUser.Size = ((System.Drawing.Size)(resources.GetObject("mTxtUser.Size")));
			this.mTxtUser.TabIndex = ((int)(resources.GetObject("mTxtUser.TabIndex")));
			this.mTxtUser.Text = resources.GetString("mTxtUser.Text");
			this.mTxtUser.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtUser.TextAlign")));
			this.mTxtUser.Visible = ((bool)(resources.GetObject("mTxtUser.Visible")));
			this.mTxtUser.WordWrap = ((bool)(resources.GetObject("mTxtUser.WordWrap")));
			// 
			// mRadBtnAllUsers
			// 
			this.mRadBtnAllUsers.AccessibleDescription = resources.GetString("mRadBtnAllUsers.AccessibleDescription");
			this.mRadBtnAllUsers.AccessibleName = resources.GetString("mRadBtnAllUsers.AccessibleName");
			this.mRadBtnAllUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadBtnAllUsers.Anchor")));
			this.mRadBtnAllUsers.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadBtnAllUsers.Appearance")));
			this.mRadBtnAllUsers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadBtnAllUsers.BackgroundImage")));
			this.mRadBtnAllUsers.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnAllUsers.CheckAlign")));
			this.mRadBtnAllUsers.Checked = true;
			this.mRadBtnAllUsers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadBtnAllUsers.Dock")));
			this.mRadBtnAllUsers.Enabled = ((bool)(resources.GetObject("mRadBtnAllUsers.Enabled")));
			this.mRadBtnAllUsers.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadBtnAllUsers.FlatStyle")));
			this.mRadBtnAllUsers.Font = ((System.Drawing.Font)(resources.GetObject("mRadBtnAllUsers.Font")));
			this.mRadBtnAllUsers.Image = ((System.Drawing.Image)(resources.GetObject("mRadBtnAllUsers.Image")));
			this.mRadBtnAllUsers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnAllUsers.ImageAlign")));
			this.mRadBtnAllUsers.ImageIndex = ((int)(resources.GetObject("mRadBtnAllUsers.ImageIndex")));
			this.mRadBtnAllUsers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadBtnAllUsers.ImeMode")));
			this.mRadBtnAllUsers.Location = ((System.Drawing.Point)(resources.GetObject("mRadBtnAllUsers.Location")));
			this.mRadBtnAllUsers.Name = "mRadBtnAllUsers";
			this.mRadBtnAllUsers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadBtnAllUsers.RightToLeft")));
			this.mRadBtnAllUsers.Size = ((System.Drawing.Size)(resources.GetObject("mRadBtnAllUsers.Size")));
			this.mRadBtnAllUsers.TabIndex = ((int)(resources.GetObject("mRadBtnAllUsers.TabIndex")));
			this.mRadBtnAllUsers.TabStop = true;
			this.mRadBtnAllUsers.Text = resources.GetString("mRadBtnAllUsers.Text");
			this.mRadBtnAllUsers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnAllUsers.TextAlign")));
			this.mRadBtnAllUsers.Visible = ((bool)(resources.GetObject("mRadBtnAllUsers.Visible")));
			this.mRadBtnAllUsers.CheckedChanged += new System.EventHandler(this.mRadBtnAllUsers_CheckedChanged);
			// 
			// mBtnSearch
			// 
			this.mBtnSearch.AccessibleDescription = resources.GetString("mBtnSearch.AccessibleDescription");
			this.mBtnSearch.AccessibleName = resources.GetString("mBtnSearch.AccessibleName");
			this.mBtnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnSearch.Anchor")));
			this.mBtnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnSearch.BackgroundImage")));
			this.mBtnSearch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnSearch.Dock")));
			this.mBtnSearch.Enabled = ((bool)(resources.GetObject("mBtnSearch.Enabled")));
			this.mBtnSearch.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnSearch.FlatStyle")));
			this.mBtnSearch.Font = ((System.Drawing.Font)(resources.GetObject("mBtnSearch.Font")));
			this.mBtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("mBtnSearch.Image")));
			this.mBtnSearch.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnSearch.ImageAlign")));
			this.mBtnSearch.ImageIndex = ((int)(resources.GetObject("mBtnSearch.ImageIndex")));
			this.mBtnSearch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnSearch.ImeMode")));
			this.mBtnSearch.Location = ((System.Drawing.Point)(resources.GetObject("mBtnSearch.Location")));
			this.mBtnSearch.Name = "mBtnSearch";
			this.mBtnSearch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnSearch.RightToLeft")));
			this.mBtnSearch.Size = ((System.Drawing.Size)(resources.GetObject("mBtnSearch.Size")));
			this.mBtnSearch.TabIndex = ((int)(resources.GetObject("mBtnSearch.TabIndex")));
			this.mBtnSearch.Text = resources.GetString("mBtnSearch.Text");
			this.mBtnSearch.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnSearch.TextAlign")));
			this.mBtnSearch.Visible = ((bool)(resources.GetObject("mBtnSearch.Visible")));
			this.mBtnSearch.Click += new System.EventHandler(this.OnSearchButton);
			// 
			// mRadBtnTheseUsers
			// 
			this.mRadBtnTheseUsers.AccessibleDescription = resources.GetString("mRadBtnTheseUsers.AccessibleDescription");
			this.mRadBtnTheseUsers.AccessibleName = resources.GetString("mRadBtnTheseUsers.AccessibleName");
			this.mRadBtnTheseUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadBtnTheseUsers.Anchor")));
			this.mRadBtnTheseUsers.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadBtnTheseUsers.Appearance")));
			this.mRadBtnTheseUsers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadBtnTheseUsers.BackgroundImage")));
			this.mRadBtnTheseUsers.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnTheseUsers.CheckAlign")));
			this.mRadBtnTheseUsers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadBtnTheseUsers.Dock")));
			this.mRadBtnTheseUsers.Enabled = ((bool)(resources.GetObject("mRadBtnTheseUsers.Enabled")));
			this.mRadBtnTheseUsers.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadBtnTheseUsers.FlatStyle")));
			this.mRadBtnTheseUsers.Font = ((System.Drawing.Font)(resources.GetObject("mRadBtnTheseUsers.Font")));
			this.mRadBtnTheseUsers.Image = ((System.Drawing.Image)(resources.GetObject("mRadBtnTheseUsers.Image")));
			this.mRadBtnTheseUsers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnTheseUsers.ImageAlign")));
			this.mRadBtnTheseUsers.ImageIndex = ((int)(resources.GetObject("mRadBtnTheseUsers.ImageIndex")));
			this.mRadBtnTheseUsers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadBtnTheseUsers.ImeMode")));
			this.mRadBtnTheseUsers.Location = ((System.Drawing.Point)(resources.GetObject("mRadBtnTheseUsers.Location")));
			this.mRadBtnTheseUsers.Name = "mRadBtnTheseUsers";
			this.mRadBtnTheseUsers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadBtnTheseUsers.RightToLeft")));
			this.mRadBtnTheseUsers.Size = ((System.Drawing.Size)(resources.GetObject("mRadBtnTheseUsers.Size")));
			this.mRadBtnTheseUsers.TabIndex = ((int)(resources.GetObject("mRadBtnTheseUsers.TabIndex")));
			this.mRadBtnTheseUsers.Text = resources.GetString("mRadBtnTheseUsers.Text");
			this.mRadBtnTheseUsers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnTheseUsers.TextAlign")));
			this.mRadBtnTheseUsers.Visible = ((bool)(resources.GetObject("mRadBtnTheseUsers.Visible")));
			this.mRadBtnTheseUsers.CheckedChanged += new System.EventHandler(this.mRadBtnTheseUsers_CheckedChanged);
			// 
			// mBxFile
			// 
			this.mBxFile.AccessibleDescription = resources.GetString("mBxFile.AccessibleDescription");
			this.mBxFile.AccessibleName = resources.GetString("mBxFile.AccessibleName");
			this.mBxFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBxFile.Anchor")));
			this.mBxFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBxFile.BackgroundImage")));
			this.mBxFile.Controls.Add(this.m_browseButton);
			this.mBxFile.Controls.Add(this.m_fileNamelabel);
			this.mBxFile.Controls.Add(this.m_fileNameTextBox);
			this.mBxFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBxFile.Dock")));
			this.mBxFile.Enabled = ((bool)(resources.GetObject("mBxFile.Enabled")));
			this.mBxFile.Font = ((System.Drawing.Font)(resources.GetObject("mBxFile.Font")));
			this.mBxFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBxFile.ImeMode")));
			this.mBxFile.Location = ((System.Drawing.Point)(resources.GetObject("mBxFile.Location")));
			this.mBxFile.Name = "mBxFile";
			this.mBxFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBxFile.RightToLeft")));
			this.mBxFile.Size = ((System.Drawing.Size)(resources.GetObject("mBxFile.Size")));
			this.mBxFile.TabIndex = ((int)(resources.GetObject("mBxFile.TabIndex")));
			this.mBxFile.TabStop = false;
			this.mBxFile.Text = resources.GetString("mBxFile.Text");
			this.mBxFile.Visible = ((bool)(resources.GetObject("mBxFile.Visible")));
			// 
			// mUpDownNum
			// 
			this.mUpDownNum.AccessibleDescription = resources.GetString("mUpDownNum.AccessibleDescription");
			this.mUpDownNum.AccessibleName = resources.GetString("mUpDownNum.AccessibleName");
			this.mUpDownNum.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUpDownNum.Anchor")));
			this.mUpDownNum.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUpDownNum.Dock")));
			this.mUpDownNum.Enabled = ((bool)(resources.GetObject("mUpDownNum.Enabled")));
			this.mUpDownNum.Font = ((System.Drawing.Font)(resources.GetObject("mUpDownNum.Font")));
			this.mUpDownNum.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUpDownNum.ImeMode")));
			this.mUpDownNum.Location = ((System.Drawing.Point)(resources.GetObject("mUpDownNum.Location")));
			this.mUpDownNum.Maximum = new decimal(new int[] {
																999,
																0,
																0,
																0});
			this.mUpDownNum.Minimum = new decimal(new int[] {
																1,
																0,
																0,
																0});
			this.mUpDownNum.Name = "mUpDownNum";
			this.mUpDownNum.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUpDownNum.RightToLeft")));
			this.mUpDownNum.Size = ((System.Drawing.Size)(resources.GetObject("mUpDownNum.Size")));
			this.mUpDownNum.TabIndex = ((int)(resources.GetObject("mUpDownNum.TabIndex")));
			this.mUpDownNum.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mUpDownNum.TextAlign")));
			this.mUpDownNum.ThousandsSeparator = ((bool)(resources.GetObject("mUpDownNum.ThousandsSeparator")));
			this.mUpDownNum.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mUpDownNum.UpDownAlign")));
			this.mUpDownNum.Value = new decimal(new int[] {
															  1,
															  0,
															  0,
															  0});
			this.mUpDownNum.Visible = ((bool)(resources.GetObject("mUpDownNum.Visible")));
			// 
			// mRadBtnLast
			// 
			this.mRadBtnLast.AccessibleDescription = resources.GetString("mRadBtnLast.AccessibleDescription");
			this.mRadBtnLast.AccessibleName = resources.GetString("mRadBtnLast.AccessibleName");
			this.mRadBtnLast.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadBtnLast.Anchor")));
			this.mRadBtnLast.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadBtnLast.Appearance")));
			this.mRadBtnLast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadBtnLast.BackgroundImage")));
			this.mRadBtnLast.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnLast.CheckAlign")));
			this.mRadBtnLast.Checked = true;
			this.mRadBtnLast.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadBtnLast.Dock")));
			this.mRadBtnLast.Enabled = ((bool)(resources.GetObject("mRadBtnLast.Enabled")));
			this.mRadBtnLast.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadBtnLast.FlatStyle")));
			this.mRadBtnLast.Font = ((System.Drawing.Font)(resources.GetObject("mRadBtnLast.Font")));
			this.mRadBtnLast.Image = ((System.Drawing.Image)(resources.GetObject("mRadBtnLast.Image")));
			this.mRadBtnLast.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnLast.ImageAlign")));
			this.mRadBtnLast.ImageIndex = ((int)(resources.GetObject("mRadBtnLast.ImageIndex")));
			this.mRadBtnLast.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadBtnLast.ImeMode")));
			this.mRadBtnLast.Location = ((System.Drawing.Point)(resources.GetObject("mRadBtnLast.Location")));
			this.mRadBtnLast.Name = "mRadBtnLast";
			this.mRadBtnLast.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadBtnLast.RightToLeft")));
			this.mRadBtnLast.Size = ((System.Drawing.Size)(resources.GetObject("mRadBtnLast.Size")));
			this.mRadBtnLast.TabIndex = ((int)(resources.GetObject("mRadBtnLast.TabIndex")));
			this.mRadBtnLast.TabStop = true;
			this.mRadBtnLast.Text = resources.GetString("mRadBtnLast.Text");
			this.mRadBtnLast.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnLast.TextAlign")));
			this.mRadBtnLast.Visible = ((bool)(resources.GetObject("mRadBtnLast.Visible")));
			this.mRadBtnLast.CheckedChanged += new System.EventHandler(this.mRadBtnLast_CheckedChanged);
			// 
			// m_toDateTimePicker
			// 
			this.m_toDateTimePicker.AccessibleDescription = resources.GetString("m_toDateTimePicker.AccessibleDescription");
			this.m_toDateTimePicker.AccessibleName = resources.GetString("m_toDateTimePicker.AccessibleName");
			this.m_toDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_toDateTimePicker.Anchor")));
			this.m_toDateTimePicker.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_toDateTimePicker.BackgroundImage")));
			this.m_toDateTimePicker.CalendarFont = ((System.Drawing.Font)(resources.GetObject("m_toDateTimePicker.CalendarFont")));
			this.m_toDateTimePicker.Checked = false;
			this.m_toDateTimePicker.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_toDateTimePicker.Dock")));
			this.m_toDateTimePicker.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("m_toDateTimePicker.DropDownAlign")));
			this.m_toDateTimePicker.Enabled = ((bool)(resources.GetObject("m_toDateTimePicker.Enabled")));
			this.m_toDateTimePicker.Font = ((System.Drawing.Font)(resources.GetObject("m_toDateTimePicker.Font")));
			this.m_toDateTimePicker.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_toDateTimePicker.ImeMode")));
			this.m_toDateTimePicker.Location = ((System.Drawing.Point)(resources.GetObject("m_toDateTimePicker.Location")));
			this.m_toDateTimePicker.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
			this.m_toDateTimePicker.Name = "m_toDateTimePicker";
			this.m_toDateTimePicker.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_toDateTimePicker.RightToLeft")));
			this.m_toDateTimePicker.Size = ((System.Drawing.Size)(resources.GetObject("m_toDateTimePicker.Size")));
			this.m_toDateTimePicker.TabIndex = ((int)(resources.GetObject("m_toDateTimePicker.TabIndex")));
			this.m_toDateTimePicker.Visible = ((bool)(resources.GetObject("m_toDateTimePicker.Visible")));
			this.m_toDateTimePicker.TextChanged += new System.EventHandler(this.OnDateTimePickeTextChanged);
			// 
			// m_fromDateTimePicker
			// 
			this.m_fromDateTimePicker.AccessibleDescription = resources.GetString("m_fromDateTimePicker.AccessibleDescription");
			this.m_fromDateTimePicker.AccessibleName = resources.GetString("m_fromDateTimePicker.AccessibleName");
			this.m_fromDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fromDateTimePicker.Anchor")));
			this.m_fromDateTimePicker.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_fromDateTimePicker.BackgroundImage")));
			this.m_fromDateTimePicker.CalendarFont = ((System.Drawing.Font)(resources.GetObject("m_fromDateTimePicker.CalendarFont")));
			this.m_fromDateTimePicker.Checked = false;
			this.m_fromDateTimePicker.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_fromDateTimePicker.Dock")));
			this.m_fromDateTimePicker.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("m_fromDateTimePicker.DropDownAlign")));
			this.m_fromDateTimePicker.Enabled = ((bool)(resources.GetObject("m_fromDateTimePicker.Enabled")));
			this.m_fromDateTimePicker.Font = ((System.Drawing.Font)(resources.GetObject("m_fromDateTimePicker.Font")));
			this.m_fromDateTimePicker.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_fromDateTimePicker.ImeMode")));
			this.m_fromDateTimePicker.Location = ((System.Drawing.Point)(resources.GetObject("m_fromDateTimePicker.Location")));
			this.m_fromDateTimePicker.Name = "m_fromDateTimePicker";
			this.m_fromDateTimePicker.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_fromDateTimePicker.RightToLeft")));
			this.m_fromDateTimePicker.Size = ((System.Drawing.Size)(resources.GetObject("m_fromDateTimePicker.Size")));
			this.m_fromDateTimePicker.TabIndex = ((int)(resources.GetObject("m_fromDateTimePicker.TabIndex")));
			this.m_fromDateTimePicker.Visible = ((bool)(resources.GetObject("m_fromDateTimePicker.Visible")));
			this.m_fromDateTimePicker.TextChanged += new System.EventHandler(this.OnDateTimePickeTextChanged);
			// 
			// m_toLabel
			// 
			this.m_toLabel.AccessibleDescription = resources.GetString("m_toLabel.AccessibleDescription");
			this.m_toLabel.AccessibleName = resources.GetString("m_toLabel.AccessibleName");
			this.m_toLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_toLabel.Anchor")));
			this.m_toLabel.AutoSize = ((bool)(resources.GetObject("m_toLabel.AutoSize")));
			this.m_toLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_toLabel.Dock")));
			this.m_toLabel.Enabled = ((bool)(resources.GetObject("m_toLabel.Enabled")));
			this.m_toLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_toLabel.Font")));
			this.m_toLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_toLabel.Image")));
			this.m_toLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_toLabel.ImageAlign")));
			this.m_toLabel.ImageIndex = ((int)(resources.GetObject("m_toLabel.ImageIndex")));
			this.m_toLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_toLabel.ImeMode")));
			this.m_toLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_toLabel.Location")));
			this.m_toLabel.Name = "m_toLabel";
			this.m_toLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_toLabel.RightToLeft")));
			this.m_toLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_toLabel.Size")));
			this.m_toLabel.TabIndex = ((int)(resources.GetObject("m_toLabel.TabIndex")));
			this.m_toLabel.Text = resources.GetString("m_toLabel.Text");
			this.m_toLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_toLabel.TextAlign")));
			this.m_toLabel.Visible = ((bool)(resources.GetObject("m_toLabel.Visible")));
			// 
			// m_fromRadioButton
			// 
			this.m_fromRadioButton.AccessibleDescription = resources.GetString("m_fromRadioButton.AccessibleDescription");
			this.m_fromRadioButton.AccessibleName = resources.GetString("m_fromRadioButton.AccessibleName");
			this.m_fromRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fromRadioButton.Anchor")));
			this.m_fromRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_fromRadioButton.Appearance")));
			this.m_fromRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_fromRadioButton.BackgroundImage")));
			this.m_fromRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fromRadioButton.CheckAlign")));
			this.m_fromRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_fromRadioButton.Dock")));
			this.m_fromRadioButton.Enabled = ((bool)(resources.GetObject("m_fromRadioButton.Enabled")));
			this.m_fromRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_fromRadioButton.FlatStyle")));
			this.m_fromRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("m_fromRadioButton.Font")));
			this.m_fromRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("m_fromRadioButton.Image")));
			this.m_fromRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fromRadioButton.ImageAlign")));
			this.m_fromRadioButton.ImageIndex = ((int)(resources.GetObject("m_fromRadioButton.ImageIndex")));
			this.m_fromRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_fromRadioButton.ImeMode")));
			this.m_fromRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("m_fromRadioButton.Location")));
			this.m_fromRadioButton.Name = "m_fromRadioButton";
			this.m_fromRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_fromRadioButton.RightToLeft")));
			this.m_fromRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("m_fromRadioButton.Size")));
			this.m_fromRadioButton.TabIndex = ((int)(resources.GetObject("m_fromRadioButton.TabIndex")));
			this.m_fromRadioButton.Text = resources.GetString("m_fromRadioButton.Text");
			this.m_fromRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fromRadioButton.TextAlign")));
			this.m_fromRadioButton.Visible = ((bool)(resources.GetObject("m_fromRadioButton.Visible")));
			this.m_fromRadioButton.CheckedChanged += new System.EventHandler(this.m_fromRadioButton_CheckedChanged);
			// 
			// mBxTime
			// 
			this.mBxTime.AccessibleDescription = resources.GetString("mBxTime.AccessibleDescription");
			this.mBxTime.AccessibleName = resources.GetString("mBxTime.AccessibleName");
			this.mBxTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBxTime.Anchor")));
			this.mBxTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBxTime.BackgroundImage")));
			this.mBxTime.Controls.Add(this.mCmbBxTime);
			this.mBxTime.Controls.Add(this.mUpDownNum);
			this.mBxTime.Controls.Add(this.mRadBtnLast);
			this.mBxTime.Controls.Add(this.m_toDateTimePicker);
			this.mBxTime.Controls.Add(this.m_fromDateTimePicker);
			this.mBxTime.Controls.Add(this.m_toLabel);
			this.mBxTime.Controls.Add(this.m_fromRadioButton);
			this.mBxTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBxTime.Dock")));
			this.mBxTime.Enabled = ((bool)(resources.GetObject("mBxTime.Enabled")));
			this.mBxTime.Font = ((System.Drawing.Font)(resources.GetObject("mBxTime.Font")));
			this.mBxTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBxTime.ImeMode")));
			this.mBxTime.Location = ((System.Drawing.Point)(resources.GetObject("mBxTime.Location")));
			this.mBxTime.Name = "mBxTime";
			this.mBxTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBxTime.RightToLeft")));
			this.mBxTime.Size = ((System.Drawing.Size)(resources.GetObject("mBxTime.Size")));
			this.mBxTime.TabIndex = ((int)(resources.GetObject("mBxTime.TabIndex")));
			this.mBxTime.TabStop = false;
			this.mBxTime.Text = resources.GetString("mBxTime.Text");
			this.mBxTime.Visible = ((bool)(resources.GetObject("mBxTime.Visible")));
			// 
			// mCmbBxTime
			// 
			this.mCmbBxTime.AccessibleDescription = resources.GetString("mCmbBxTime.AccessibleDescription");
			this.mCmbBxTime.AccessibleName = resources.GetString("mCmbBxTime.AccessibleName");
			this.mCmbBxTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCmbBxTime.Anchor")));
			this.mCmbBxTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCmbBxTime.BackgroundImage")));
			this.mCmbBxTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCmbBxTime.Dock")));
			this.mCmbBxTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mCmbBxTime.Enabled = ((bool)(resources.GetObject("mCmbBxTime.Enabled")));
			this.mCmbBxTime.Font = ((System.Drawing.Font)(resources.GetObject("mCmbBxTime.Font")));
			this.mCmbBxTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCmbBxTime.ImeMode")));
			this.mCmbBxTime.IntegralHeight = ((bool)(resources.GetObject("mCmbBxTime.IntegralHeight")));
			this.mCmbBxTime.ItemHeight = ((int)(resources.GetObject("mCmbBxTime.ItemHeight")));
			this.mCmbBxTime.Items.AddRange(new object[] {
															resources.GetString("mCmbBxTime.Items"),
															resources.GetString("mCmbBxTime.Items1"),
															resources.GetString("mCmbBxTime.Items2"),
															resources.GetString("mCmbBxTime.Items3")});
			this.mCmbBxTime.Location = ((System.Drawing.Point)(resources.GetObject("mCmbBxTime.Location")));
			this.mCmbBxTime.MaxDropDownItems = ((int)(resources.GetObject("mCmbBxTime.MaxDropDownItems")));
			this.mCmbBxTime.MaxLength = ((int)(resources.GetObject("mCmbBxTime.MaxLength")));
			this.mCmbBxTime.Name = "mCmbBxTime";
			this.mCmbBxTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmbBxTime.RightToLeft")));
			this.mCmbBxTime.Size = ((System.Drawing.Size)(resources.GetObject("mCmbBxTime.Size")));
			this.mCmbBxTime.TabIndex = ((int)(resources.GetObject("mCmbBxTime.TabIndex")));
			this.mCmbBxTime.Text = resources.GetString("mCmbBxTime.Text");
			this.mCmbBxTime.Visible = ((bool)(resources.GetObject("mCmbBxTime.Visible")));
			// 
			// mBxLimits
			// 
			this.mBxLimits.AccessibleDescription = resources.GetString("mBxLimits.AccessibleDescription");
			this.mBxLimits.AccessibleName = resources.GetString("mBxLimits.AccessibleName");
			this.mBxLimits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBxLimits.Anchor")));
			this.mBxLimits.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBxLimits.BackgroundImage")));
			this.mBxLimits.Controls.Add(this.label3);
			this.mBxLimits.Controls.Add(this.mCmbBxNumEvents);
			this.mBxLimits.Controls.Add(this.mRadBtnSomeEvents);
			this.mBxLimits.Controls.Add(this.mRadBtnAllEvents);
			this.mBxLimits.Controls.Add(this.label2);
			this.mBxLimits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBxLimits.Dock")));
			this.mBxLimits.Enabled = ((bool)(resources.GetObject("mBxLimits.Enabled")));
			this.mBxLimits.Font = ((System.Drawing.Font)(resources.GetObject("mBxLimits.Font")));
			this.mBxLimits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBxLimits.ImeMode")));
			this.mBxLimits.Location = ((System.Drawing.Point)(resources.GetObject("mBxLimits.Location")));
			this.mBxLimits.Name = "mBxLimits";
			this.mBxLimits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBxLimits.RightToLeft")));
			this.mBxLimits.Size = ((System.Drawing.Size)(resources.GetObject("mBxLimits.Size")));
			this.mBxLimits.TabIndex = ((int)(resources.GetObject("mBxLimits.TabIndex")));
			this.mBxLimits.TabStop = false;
			this.mBxLimits.Text = resources.GetString("mBxLimits.Text");
			this.mBxLimits.Visible = ((bool)(resources.GetObject("mBxLimits.Visible")));
			// 
			// label3
			// 
			this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
			this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.label3.Text = resources.GetString("label3.Text");
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// mCmbBxNumEvents
			// 
			this.mCmbBxNumEvents.AccessibleDescription = resources.GetString("mCmbBxNumEvents.AccessibleDescription");
			this.mCmbBxNumEvents.AccessibleName = resources.GetString("mCmbBxNumEvents.AccessibleName");
			this.mCmbBxNumEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCmbBxNumEvents.Anchor")));
			this.mCmbBxNumEvents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCmbBxNumEvents.Dock")));
			this.mCmbBxNumEvents.Enabled = ((bool)(resources.GetObject("mCmbBxNumEvents.Enabled")));
			this.mCmbBxNumEvents.Font = ((System.Drawing.Font)(resources.GetObject("mCmbBxNumEvents.Font")));
			this.mCmbBxNumEvents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCmbBxNumEvents.ImeMode")));
			this.mCmbBxNumEvents.Location = ((System.Drawing.Point)(resources.GetObject("mCmbBxNumEvents.Location")));
			this.mCmbBxNumEvents.Maximum = new decimal(new int[] {
																	 2147483647,
																	 0,
																	 0,
																	 0});
			this.mCmbBxNumEvents.Minimum = new decimal(new int[] {
																	 1,
																	 0,
																	 0,
																	 0});
			this.mCmbBxNumEvents.Name = "mCmbBxNumEvents";
			this.mCmbBxNumEvents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmbBxNumEvents.RightToLeft")));
			this.mCmbBxNumEvents.Size = ((System.Drawing.Size)(resources.GetObject("mCmbBxNumEvents.Size")));
			this.mCmbBxNumEvents.TabIndex = ((int)(resources.GetObject("mCmbBxNumEvents.TabIndex")));
			this.mCmbBxNumEvents.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mCmbBxNumEvents.TextAlign")));
			this.mCmbBxNumEvents.ThousandsSeparator = ((bool)(resources.GetObject("mCmbBxNumEvents.ThousandsSeparator")));
			this.mCmbBxNumEvents.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mCmbBxNumEvents.UpDownAlign")));
			this.mCmbBxNumEvents.Value = new decimal(new int[] {
																   500,
																   0,
																   0,
																   0});
			this.mCmbBxNumEvents.Visible = ((bool)(resources.GetObject("mCmbBxNumEvents.Visible")));
			// 
			// mRadBtnSomeEvents
			// 
			this.mRadBtnSomeEvents.AccessibleDescription = resources.GetString("mRadBtnSomeEvents.AccessibleDescription");
			this.mRadBtnSomeEvents.AccessibleName = resources.GetString("mRadBtnSomeEvents.AccessibleName");
			this.mRadBtnSomeEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadBtnSomeEvents.Anchor")));
			this.mRadBtnSomeEvents.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadBtnSomeEvents.Appearance")));
			this.mRadBtnSomeEvents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadBtnSomeEvents.BackgroundImage")));
			this.mRadBtnSomeEvents.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnSomeEvents.CheckAlign")));
			this.mRadBtnSomeEvents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadBtnSomeEvents.Dock")));
			this.mRadBtnSomeEvents.Enabled = ((bool)(resources.GetObject("mRadBtnSomeEvents.Enabled")));
			this.mRadBtnSomeEvents.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadBtnSomeEvents.FlatStyle")));
			this.mRadBtnSomeEvents.Font = ((System.Drawing.Font)(resources.GetObject("mRadBtnSomeEvents.Font")));
			this.mRadBtnSomeEvents.Image = ((System.Drawing.Image)(resources.GetObject("mRadBtnSomeEvents.Image")));
			this.mRadBtnSomeEvents.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnSomeEvents.ImageAlign")));
			this.mRadBtnSomeEvents.ImageIndex = ((int)(resources.GetObject("mRadBtnSomeEvents.ImageIndex")));
			this.mRadBtnSomeEvents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadBtnSomeEvents.ImeMode")));
			this.mRadBtnSomeEvents.Location = ((System.Drawing.Point)(resources.GetObject("mRadBtnSomeEvents.Location")));
			this.mRadBtnSomeEvents.Name = "mRadBtnSomeEvents";
			this.mRadBtnSomeEvents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadBtnSomeEvents.RightToLeft")));
			this.mRadBtnSomeEvents.Size = ((System.Drawing.Size)(resources.GetObject("mRadBtnSomeEvents.Size")));
			this.mRadBtnSomeEvents.TabIndex = ((int)(resources.GetObject("mRadBtnSomeEvents.TabIndex")));
			this.mRadBtnSomeEvents.Text = resources.GetString("mRadBtnSomeEvents.Text");
			this.mRadBtnSomeEvents.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnSomeEvents.TextAlign")));
			this.mRadBtnSomeEvents.Visible = ((bool)(resources.GetObject("mRadBtnSomeEvents.Visible")));
			this.mRadBtnSomeEvents.CheckedChanged += new System.EventHandler(this.mRadBtnSomeEvents_CheckedChanged);
			// 
			// mRadBtnAllEvents
			// 
			this.mRadBtnAllEvents.AccessibleDescription = resources.GetString("mRadBtnAllEvents.AccessibleDescription");
			this.mRadBtnAllEvents.AccessibleName = resources.GetString("mRadBtnAllEvents.AccessibleName");
			this.mRadBtnAllEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadBtnAllEvents.Anchor")));
			this.mRadBtnAllEvents.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadBtnAllEvents.Appearance")));
			this.mRadBtnAllEvents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadBtnAllEvents.BackgroundImage")));
			this.mRadBtnAllEvents.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnAllEvents.CheckAlign")));
			this.mRadBtnAllEvents.Checked = true;
			this.mRadBtnAllEvents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadBtnAllEvents.Dock")));
			this.mRadBtnAllEvents.Enabled = ((bool)(resources.GetObject("mRadBtnAllEvents.Enabled")));
			this.mRadBtnAllEvents.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadBtnAllEvents.FlatStyle")));
			this.mRadBtnAllEvents.Font = ((System.Drawing.Font)(resources.GetObject("mRadBtnAllEvents.Font")));
			this.mRadBtnAllEvents.Image = ((System.Drawing.Image)(resources.GetObject("mRadBtnAllEvents.Image")));
			this.mRadBtnAllEvents.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnAllEvents.ImageAlign")));
			this.mRadBtnAllEvents.ImageIndex = ((int)(resources.GetObject("mRadBtnAllEvents.ImageIndex")));
			this.mRadBtnAllEvents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadBtnAllEvents.ImeMode")));
			this.mRadBtnAllEvents.Location = ((System.Drawing.Point)(resources.GetObject("mRadBtnAllEvents.Location")));
			this.mRadBtnAllEvents.Name = "mRadBtnAllEvents";
			this.mRadBtnAllEvents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadBtnAllEvents.RightToLeft")));
			this.mRadBtnAllEvents.Size = ((System.Drawing.Size)(resources.GetObject("mRadBtnAllEvents.Size")));
			this.mRadBtnAllEvents.TabIndex = ((int)(resources.GetObject("mRadBtnAllEvents.TabIndex")));
			this.mRadBtnAllEvents.TabStop = true;
			this.mRadBtnAllEvents.Text = resources.GetString("mRadBtnAllEvents.Text");
			this.mRadBtnAllEvents.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadBtnAllEvents.TextAlign")));
			this.mRadBtnAllEvents.Visible = ((bool)(resources.GetObject("mRadBtnAllEvents.Visible")));
			this.mRadBtnAllEvents.CheckedChanged += new System.EventHandler(this.mRadBtnAllEvents_CheckedChanged);
			// 
			// label2
			// 
			this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
			this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// mBtnHelp
			// 
			this.mBtnHelp.AccessibleDescription = resources.GetString("mBtnHelp.AccessibleDescription");
			this.mBtnHelp.AccessibleName = resources.GetString("mBtnHelp.AccessibleName");
			this.mBtnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnHelp.Anchor")));
			this.mBtnHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnHelp.BackgroundImage")));
			this.mBtnHelp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnHelp.Dock")));
			this.mBtnHelp.Enabled = ((bool)(resources.GetObject("mBtnHelp.Enabled")));
			this.mBtnHelp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnHelp.FlatStyle")));
			this.mBtnHelp.Font = ((System.Drawing.Font)(resources.GetObject("mBtnHelp.Font")));
			this.mBtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("mBtnHelp.Image")));
			this.mBtnHelp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnHelp.ImageAlign")));
			this.mBtnHelp.ImageIndex = ((int)(resources.GetObject("mBtnHelp.ImageIndex")));
			this.mBtnHelp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnHelp.ImeMode")));
			this.mBtnHelp.Location = ((System.Drawing.Point)(resources.GetObject("mBtnHelp.Location")));
			this.mBtnHelp.Name = "mBtnHelp";
			this.mBtnHelp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnHelp.RightToLeft")));
			this.mBtnHelp.Size = ((System.Drawing.Size)(resources.GetObject("mBtnHelp.Size")));
			this.mBtnHelp.TabIndex = ((int)(resources.GetObject("mBtnHelp.TabIndex")));
			this.mBtnHelp.Text = resources.GetString("mBtnHelp.Text");
			this.mBtnHelp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnHelp.TextAlign")));
			this.mBtnHelp.Visible = ((bool)(resources.GetObject("mBtnHelp.Visible")));
			this.mBtnHelp.Click += new System.EventHandler(this.mBtnHelp_Click);
			// 
			// mStatusBar
			// 
            this.mStatusBar.AccessibleDescription = resources.GetString("mStatusBar.AccessibleDescription");
			this.mStatusBar.AccessibleName = resources.GetString("mStatusBar.AccessibleName");
			this.mStatusBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStatusBar.Anchor")));
            this.mStatusBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStatusBar.BackgroundImage")));
			this.mStatusBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStatusBar.Dock")));
			this.mStatusBar.Enabled = ((bool)(resources.GetObject("mStatusBar.Enabled")));
			this.mStatusBar.Font = ((System.Drawing.Font)(resources.GetObject("mStatusBar.Font")));
            this.mStatusBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStatusBar.ImeMode")));
			this.mStatusBar.Location = ((System.Drawing.Point)(resources.GetObject("mStatusBar.Location")));			
             this.mStatusBar.Name = "mStatusBar";
			this.mStatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						   this.mTxtPanel});
			this.mStatusBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStatusBar.RightToLeft")));
            this.mStatusBar.ShowPanels = true;
            this.mStatusBar.Size = ((System.Drawing.Size)(resources.GetObject("mStatusBar.Size")));
            this.mStatusBar.SizingGrip = false;
            this.mStatusBar.TabIndex = ((int)(resources.GetObject("mStatusBar.TabIndex")));
			this.mStatusBar.Text = resources.GetString("mStatusBar.Text");
			this.mStatusBar.Visible = ((bool)(resources.GetObject("mStatusBar.Visible")));
			// mTxtPanel
			// 
			this.mTxtPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtPanel.Alignment")));
			this.mTxtPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("mTxtPanel.Icon")));
			this.mTxtPanel.MinWidth = ((int)(resources.GetObject("mTxtPanel.MinWidth")));
			this.mTxtPanel.Text = resources.GetString("mTxtPanel.Text");
			this.mTxtPanel.ToolTipText = resources.GetString("mTxtPanel.ToolTipText");
			this.mTxtPanel.Width = ((int)(resources.GetObject("mTxtPanel.Width")));
			// 
			// mPBar
			// 
			this.mPBar.AccessibleDescription = resources.GetString("mPBar.AccessibleDescription");
			this.mPBar.AccessibleName = resources.GetString("mPBar.AccessibleName");
			this.mPBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPBar.Anchor")));
			this.mPBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPBar.BackgroundImage")));
			this.mPBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPBar.Dock")));
			this.mPBar.Enabled = ((bool)(resources.GetObject("mPBar.Enabled")));
			this.mPBar.Font = ((System.Drawing.Font)(resources.GetObject("mPBar.Font")));
			this.mPBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPBar.ImeMode")));
			this.mPBar.Location = ((System.Drawing.Point)(resources.GetObject("mPBar.Location")));
			this.mPBar.Name = "mPBar";
			this.mPBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPBar.RightToLeft")));
			this.mPBar.Size = ((System.Drawing.Size)(resources.GetObject("mPBar.Size")));
			this.mPBar.TabIndex = ((int)(resources.GetObject("mPBar.TabIndex")));
			this.mPBar.Text = resources.GetString("mPBar.Text");
			this.mPBar.Visible = ((bool)(resources.GetObject("mPBar.Visible")));
			// 
			// ExportEventsDlg
			// 
			this.AcceptButton = this.m_okButton;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.m_cancelButton;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.mPBar);
			this.Controls.Add(this.mStatusBar);
			this.Controls.Add(this.mBtnHelp);
			this.Controls.Add(this.m_cancelButton);
			this.Controls.Add(this.m_okButton);
			this.Controls.Add(this.mBxEvents);
			this.Controls.Add(this.mBxTime);
			this.Controls.Add(this.mBxFile);
			this.Controls.Add(this.mBxLimits);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ExportEventsDlg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.mBxEvents.ResumeLayout(false);
			this.mPnlUsers.ResumeLayout(false);
			this.mBxFile.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mUpDownNum)).EndInit();
			this.mBxTime.ResumeLayout(false);
			this.mBxLimits.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mCmbBxNumEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mTxtPanel)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
