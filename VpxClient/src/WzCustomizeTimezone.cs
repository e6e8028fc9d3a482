/*
 * Lets the user pick a time zone by display name while storing a fixed three-digit code string for
 * it. The constructor fills an insertion-ordered ListDictionary from name to code and lists its
 * keys in the combo box. InitControls selects the name whose code equals the TimeZone text of the
 * customization XML. AddParameters looks the selected name up again and writes its code as
 * TimeZone.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient
{
	/// <summary>
	/// Summary description for WzCustomizeTimezone.
	/// </summary>
	public class WzCustomizeTimezone : WzPage
	{
		private System.Windows.Forms.ComboBox mComboTimeZone;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Maps display name to code; ListDictionary enumerates in insertion order and its Add
		/// throws on a repeated key, so names must stay unique.
		/// </summary>
		private ListDictionary mDictionary;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WzCustomizeTimezone()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		    // form timezone list dictionary
			mDictionary = new ListDictionary();
			// The order of these Add calls is the order of the combo box, which the default index
			// below and the search in InitControls depend on.
			mDictionary.Add("Int'l Dateline", "000");
			mDictionary.Add("Samoa", "001");
			mDictionary.Add("Hawaii", "002");
			mDictionary.Add("Alaskan", "003");
			mDictionary.Add("Pacific", "004");
			mDictionary.Add("Mountain (U.S. and Canada)", "010");
			mDictionary.Add("U.S. Mountain: Arizona", "015");
			mDictionary.Add("Central (U.S. and Canada)", "020");
			mDictionary.Add("Central Canada", "025");
			mDictionary.Add("Mexico", "030");
			mDictionary.Add("Central America", "033");
			mDictionary.Add("Eastern (U.S. and Canada", "035");
			mDictionary.Add("U.S. Eastern: Indiana (East)", "040");
			mDictionary.Add("S.A. Pacific", "045");
			mDictionary.Add("Atlantic (Canada)", "050");
			mDictionary.Add("S.A. Western", "055");
			mDictionary.Add("Pacific S.A.", "056");
			mDictionary.Add("Newfoundland", "060");
			mDictionary.Add("E. South America", "065");
			mDictionary.Add("S.A. Eastern", "070");
			mDictionary.Add("Azorez", "080");
			mDictionary.Add("Cape Verde Islands", "083");
			mDictionary.Add("GMT (Greenwich Mean Time", "085");
			mDictionary.Add("GMT Greenwich", "090");
			mDictionary.Add("Central Europe", "095");
			mDictionary.Add("Central European", "100");
			mDictionary.Add("Romance", "105");
			mDictionary.Add("W. Europe", "110");
			mDictionary.Add("W. Central Africa", "113");
			mDictionary.Add("E. Europe", "115");
			mDictionary.Add("Egypt", "120");
			mDictionary.Add("EET (Helsinki, Riga, Tallinn)", "125");
			mDictionary.Add("EER (Athens, Istanbul, Minsk)", "130");
			mDictionary.Add("Israel: Jerusalem", "135");
			mDictionary.Add("S. Africa: Harare Pretoria", "140");
			mDictionary.Add("Russian", "145");
			mDictionary.Add("Arab", "150");
			mDictionary.Add("E. Africa", "155");
			mDictionary.Add("Iran", "160");
			mDictionary.Add("Arabian", "165");
			mDictionary.Add("Caucasus Pacific (U.S. and Canada)", "170");
			mDictionary.Add("Afghanistan", "175");
			mDictionary.Add("Russia Yekaterinburg", "180");
			mDictionary.Add("W. Asia", "185");
			mDictionary.Add("India", "190");
			mDictionary.Add("Nepal", "193");
			mDictionary.Add("Central Asia", "195");
			mDictionary.Add("Sri Lanka", "200");
			mDictionary.Add("N. Central Asia", "201");
			mDictionary.Add("Myanmar: Rangoon", "203");
			mDictionary.Add("S.E. Asia", "205");
			mDictionary.Add("N. Asia", "207");
			mDictionary.Add("China", "210");
			mDictionary.Add("Singapore", "215");
			mDictionary.Add("Taipei", "220");
			mDictionary.Add("W. Australia", "225");
			mDictionary.Add("N. Asia East", "227");
			mDictionary.Add("Korea: Seoul", "230");
			mDictionary.Add("Tokyo", "235");
			mDictionary.Add("Sakha Yakutsk", "240");
			mDictionary.Add("A.U.S. Central: Darwin", "245");
			mDictionary.Add("Central Australia", "250");
			mDictionary.Add("A.U.S. Eastern", "255");
			mDictionary.Add("E. Australia", "260");
			mDictionary.Add("Tasmania", "265");
			mDictionary.Add("Vladivostok", "270");
			mDictionary.Add("W. Pacific", "275");
			mDictionary.Add("Central Pacific", "280");
			mDictionary.Add("Fiji", "285");
			mDictionary.Add("New Zealand", "290");
			mDictionary.Add("Tonga", "300");

			// populate the combo box
			foreach(string sKey in mDictionary.Keys)
			{
				// The combo items are the dictionary keys themselves, so AddParameters can look
				// the code up from the selected item's text.
				mComboTimeZone.Items.Add(sKey);
			}
			// Index 4 is the fifth key added, Pacific, whose code is "004"; it stands when no XML
			// value is applied.
			mComboTimeZone.SelectedIndex = 4;
		}

		public override void InitControls()
		{
			WzCustomize w = (WzCustomize)WzView.ParentForm;
			if (!w.InitFormsFromXml)
				return;
			try {
				System.Xml.XmlNode n = w.SelectCustNode("sysprep/GuiUnattended/TimeZone");
				// If the node is absent, n is null and reading InnerText throws, so control lands
				// in the catch and the current selection stays.
				string s = n.InnerText;
				// Finds the key whose code equals the text exactly, then that key's combo index;
				// for example "020" gives Central (U.S. and Canada) at index 7. Text matching no
				// code leaves the selection as it was, with no message.
				foreach(string sKey in mDictionary.Keys)
				{
					if (s == (string)mDictionary[sKey]) {
						for (int i = 0; i < mComboTimeZone.Items.Count; i++) {
							if (mComboTimeZone.Items[i].ToString() == sKey) {
                                mComboTimeZone.SelectedIndex = i;
								return;
							}
						}
					}
				}
			} catch (Exception e1) { 
				Vpx.Util.Dialogs.ShowError("Error parsing customization file: ", "Error");
			}
		}

		public override bool ValidatePage()
		{
			// The combo box is a drop-down list given an index in the constructor, so a selection
			// normally exists here.
			return mComboTimeZone.SelectedItem != null;
		}

		// customize parameters
		public override void AddParameters()
		{
			// The selected text is a key, so the lookup returns its code string; for example
			// Pacific writes "004".
			WzView.AddParameter("TimeZone", (string)mDictionary[mComboTimeZone.SelectedItem.ToString()]);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mComboTimeZone = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Time Zone";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Select the time zone for this virtual machine";
			// 
			// mComboTimeZone
			// 
			this.mComboTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComboTimeZone.Location = new System.Drawing.Point(40, 128);
			this.mComboTimeZone.Name = "mComboTimeZone";
			this.mComboTimeZone.Size = new System.Drawing.Size(392, 21);
			this.mComboTimeZone.TabIndex = 13;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(40, 112);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(184, 16);
			this.label1.TabIndex = 14;
			this.label1.Text = "Time Zone:";
			// 
			// WzCustomizeTimezone
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mComboTimeZone);
			this.Description = "Select the time zone for this virtual machine";
			this.Name = "WzCustomizeTimezone";
			this.Title = "Time Zone";
			this.Controls.SetChildIndex(this.mComboTimeZone, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
