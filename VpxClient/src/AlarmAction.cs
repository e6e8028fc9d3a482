/*
 * Shows a drop-down of alarm actions and, for actions that take one free-text value, a text box
 * beside it. Init rebuilds the list each time it runs: a ListDictionary keyed by display name
 * holds each ActionData, and the combo holds the same names in the same order. ActionDecl,
 * ActionName and ActionArgs all read the entry for the current combo selection. Editing the text
 * writes straight into that entry's Args. Four flags record which alarm status changes fire the
 * action.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Diagnostics;
using VMDBCOMLib;
using Vpx.Util;

namespace VpxClient
{
	public class AlarmAction : UserControl
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ComboBox mComboAction;
		private System.Windows.Forms.TextBox mTxtParam;
		/// <summary>
		/// Maps display name to ActionData; the combo stores only names, so every lookup goes
		/// through here and display names must be unique.
		/// </summary>
		private System.Collections.Specialized.ListDictionary mActions;
		public event ActionSelectHandler ActionSelect;

        private bool mG2Y = false;
		private bool mY2R = false;
		private bool mR2Y = false;
		private bool mY2G = false;

		public AlarmAction()
		{
			InitializeComponent();
			this.Click += new EventHandler(AlarmAction_Click);
		}
		
		public string ActionDecl
		{
			// Throws if the combo has no selection; Init selects index 0, so read these properties
			// only after Init.
			get { return ((ActionData) (mActions[mComboAction.SelectedItem.ToString()])).Decl; }
		}


		public string ActionName
		{
			get { 
				string res = "Alarm Trigger: "; 
				res += ((ActionData) mActions[mComboAction.SelectedItem.ToString()]).DisplayName;
				return res;
			}

		}
		public ListDictionary ActionArgs
		{
			get { return ((ActionData) mActions[mComboAction.SelectedItem.ToString()]).Args; }
		}

		public bool OnGreenToYellow
		{
			set { mG2Y = value; }
			get { return mG2Y; }
		}

		public bool OnYellowToRed
		{
			set { mY2R = value; }
			get { return mY2R; }
		}

		public bool OnRedToYellow
		{
			set { mR2Y = value; }
			get { return mR2Y; }
		}

		public bool OnYellowToGreen
		{
			set { mY2G = value; }
			get { return mY2G; }
		}

		/// <summary>
		/// An empty tag means a new trigger; otherwise tag is the trigger's path, used to restore
		/// its action and value. The flag arguments are applied only when tag is not empty.
		/// </summary>
		public void Init(VmdbContext ctx, string tag, string type, bool g2y, bool y2r, bool r2y, bool y2g)
		{
			mComboAction.Items.Clear();
			mActions = new ListDictionary();

			ActionData a = new ActionData();
			a.DisplayName = "Send a notification e-mail";
			a.Decl = "/vpx/task/decl/#0000000402/";
			a.AddDefaultAlarmArguments(ctx);

			a.EnableUserData = true;
			a.UserDataText = "enter e-mail addresses";
			// The returned argument key is kept so the text box and the edit path of Init can
			// address this argument later.
			a.UserDataArg = a.AddArgument(ctx, "in/to/", "");
			AddAction(a);

            a = new ActionData();
			a.DisplayName = "Send a notification trap";
			a.Decl = "/vpx/task/decl/#0000000401/";
			a.AddDefaultAlarmArguments(ctx);
			AddAction(a);

			a = new ActionData();
			a.DisplayName = "Run a script";
			a.Decl = "/vpx/task/decl/#0000000403/";
			a.AddDefaultAlarmArguments(ctx);
			a.EnableUserData = true;
			a.UserDataText = "enter path to script";
			a.UserDataArg = a.AddArgument(ctx, "in/command/", "");
			AddAction(a);

			if (type == "vm")
			{
				a = new ActionData();
				a.DisplayName = "Suspend the virtual machine";
				a.Decl = "/vpx/task/decl/#0000000103/";
				// The VM actions fill Args with fixed keys directly, so they need no lookup in ctx
				// and take no user text.
				a.Args["#0000000001"] = "/vpx/vm/#/";
				a.Args["#0000000002"] = "default";
				AddAction(a);

				a = new ActionData();
				a.DisplayName = "Power off the virtual machine";
				a.Decl = "/vpx/task/decl/#0000000102/";
				a.Args["#0000000001"] = "/vpx/vm/#/";
				a.Args["#0000000002"] = "default";
				AddAction(a);

				a = new ActionData();
				a.DisplayName = "Reset the virtual machine";
				a.Decl = "/vpx/task/decl/#0000000105/";
				a.Args["#0000000001"] = "/vpx/vm/#/";
				a.Args["#0000000002"] = "default";
				AddAction(a);
			}
			
			// This fires SelectedIndexChanged, which shows the text box and fills in the prompt;
			// that in turn fires TextChanged, so the prompt text becomes the argument value until
			// it is replaced.
			mComboAction.SelectedIndex = 0;

		    //If we are editing an exsting trigger:
		    if (tag != "")
		    {
		        try
		        {
		            // The stored decl is made absolute so it can be compared with the Decl strings
		            // assigned above.
		            string dc = ctx.get_AbsPath((string) ctx.get_Value(tag + "action/decl"));
		            for (int i = 0; i < mComboAction.Items.Count; i++)
		            {
		                a = (ActionData) mActions[mComboAction.Items[i]];
		                if (a.Decl == dc)
		                {
		                    // The selection is set first because it overwrites the text box with
		                    // the prompt; the stored value is written afterwards and TextChanged
		                    // copies it into Args.
		                    mComboAction.SelectedIndex = i;
		                    if (!a.EnableUserData)
		                        break;

		                    mTxtParam.Text = (string) ctx.get_Value(tag + "action/arg/" + a.UserDataArg + "/value");
		                    break;
		                }
		            }
		        }
		        catch (Exception e)
		        {
		            // Failures are shown, and Init still goes on to set the state flags below.
		            Dialogs.ShowException(e);
		        }
		    }

		    //set alarm state values
			if (tag == "")
			{
				// A new trigger fires only on yellow-to-red by default; the other flags keep their
				// current values.
				OnYellowToRed = true;
			}
			else
			{
				OnGreenToYellow = g2y;
				OnYellowToRed = y2r;
				OnRedToYellow = r2y;
				OnYellowToGreen = y2g;
			}

		}
		
		private void AddAction(ActionData a)
		{
			mComboAction.Items.Add(a.DisplayName);
			// ListDictionary.Add throws on a duplicate display name.
			mActions.Add(a.DisplayName, a);
		}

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
		private void InitializeComponent()
		{
			this.mComboAction = new System.Windows.Forms.ComboBox();
			this.mTxtParam = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mComboAction
			// 
			this.mComboAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mComboAction.Location = new System.Drawing.Point(8, 6);
			this.mComboAction.Name = "mComboAction";
			this.mComboAction.Size = new System.Drawing.Size(176, 21);
			this.mComboAction.TabIndex = 1;
			this.mComboAction.SelectedIndexChanged += new System.EventHandler(this.mComboAction_SelectedIndexChanged);
			// 
			// mTxtParam
			// 
			this.mTxtParam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mTxtParam.Location = new System.Drawing.Point(192, 6);
			this.mTxtParam.Name = "mTxtParam";
			this.mTxtParam.Size = new System.Drawing.Size(280, 20);
			this.mTxtParam.TabIndex = 2;
			this.mTxtParam.Text = "";
			this.mTxtParam.Visible = false;
			this.mTxtParam.TextChanged += new System.EventHandler(this.mTxtParam_TextChanged);
			// 
			// AlarmAction
			// 
			this.Controls.Add(this.mTxtParam);
			this.Controls.Add(this.mComboAction);
			this.Name = "AlarmAction";
			this.Size = new System.Drawing.Size(480, 32);
			this.ResumeLayout(false);

		}
		#endregion

		private void AlarmAction_Click(object sender, EventArgs e)
		{
			if (ActionSelect != null)
			{
				ActionSelect(this);
			}
		}

		private void mComboAction_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Runs on programmatic selection changes too, including those made by Init.
			ActionData a = (ActionData) (mActions[mComboAction.SelectedItem.ToString()]);
			this.mTxtParam.Visible = a.EnableUserData;
			if (a.EnableUserData)
				this.mTxtParam.Text = a.UserDataText;
		}

		private void mTxtParam_TextChanged(object sender, EventArgs e)
		{
			ActionData a = (ActionData) (mActions[mComboAction.SelectedItem.ToString()]);
			// Every keystroke updates the selected action's argument; the box is hidden for
			// actions without user data.
			a.Args[a.UserDataArg] = this.mTxtParam.Text;
		}
	}

	public class ActionData
	{
		public string DisplayName;
		public string Decl;
		public ListDictionary Args;
		public bool EnableUserData;
		public string UserDataText;		// sample prompt message for user enablement
		public string UserDataArg;		// start of arg path, needed for AddArgument function call.

		public ActionData()
		{
			Args = new ListDictionary();
			EnableUserData = false;
		}

		/// <summary>
		/// Walks the argument nodes under Decl + "arg/#/" until get_NextSibling returns "",
		/// matching each node's "path" value to paramName. For a node ending ".../arg/#7/", the
		/// substring starts at '#', giving "#7/", and dropping the trailing slash yields the key
		/// "#7". Decl must be set first; with no match, Trace.Fail is called and "" is returned.
		/// </summary>
		public string AddArgument(VmdbContext ctx, string paramName, string paramValue)
		{
			string argPath = Decl + "arg/#/";
			while ((argPath = ctx.get_NextSibling(argPath)) != "")
			{
				string path = (string) ctx.get_Value(argPath + "path");
				if (path == paramName)
				{
					string newarg = argPath.Substring(argPath.IndexOf("/arg/#") + 5);
					newarg = newarg.Substring(0, newarg.Length-1);					
					Args[newarg] = paramValue;
					return newarg;               
				}
			}
			Trace.Fail("Could not find the action paramter");
			return "";			
		}

		/// <summary>
		/// Adds the seven firedTrigger inputs, all empty except creationEvent, which starts as "0".
		/// </summary>
		public void AddDefaultAlarmArguments(VmdbContext ctx)
		{
			AddArgument(ctx, "in/firedTrigger/oldStatus/", "");
			AddArgument(ctx, "in/firedTrigger/newStatus/", "");
			AddArgument(ctx, "in/firedTrigger/objValue/", "");
			AddArgument(ctx, "in/firedTrigger/eventDesc/", "");
			AddArgument(ctx, "in/firedTrigger/trigger/", "");
			AddArgument(ctx, "in/firedTrigger/entity/", "");
			AddArgument(ctx, "in/firedTrigger/creationEvent/", "0");
		}
	}
}
