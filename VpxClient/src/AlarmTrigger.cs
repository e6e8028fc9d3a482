/*
 * Edits one alarm trigger as a row of four combo boxes: a watched field, an operator, and a yellow
 * and a red threshold. Init builds every field definition from the VMDB context, lists the host or
 * VM fields, and applies the stored trigger values. Choosing a field rebuilds the operator and
 * value lists and preselects each field's global defaults. The operator picks the threshold mode:
 * percentage thresholds are typed text checked on every change, and state thresholds are picked
 * from a list. The Field, Op, Yellow, Red and Object properties turn the current selection back
 * into tags, paths and numbers, so they need a selected field first.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;

using System.Text.RegularExpressions;
using EvteTo.CustomControls.Win32;

namespace VpxClient
{
   /// <summary>
   /// Handlers receive the control that raised the event.
   /// </summary>
   public delegate void TriggerSelectHandler(AlarmTrigger t);

   public class AlarmTrigger : System.Windows.Forms.UserControl
   {
      private System.Windows.Forms.Panel panel1;
      public System.Windows.Forms.ComboBox mComboField;
      public System.Windows.Forms.ComboBox mComboOp;
      public System.Windows.Forms.ComboBox mComboYellow;
      public System.Windows.Forms.ComboBox mComboRed;


      /// <summary>
      /// Raised by AlarmTrigger_Click when the control's own surface is clicked.
      /// </summary>
      public event TriggerSelectHandler TriggerSelect;
      /// <summary>
      /// Raised only for the right mouse button, from AlarmTrigger_MouseDown.
      /// </summary>
      public event TriggerSelectHandler RightButtonDown;
      /// <summary>
      /// Object path prefix ending in "/", set by Init; the Object property appends a
      /// field-specific subpath to it.
      /// </summary>
      string mObject;
      /// <summary>
      /// Maps display name to FieldData for host and VM fields alike, since the field combo holds
      /// display names.
      /// </summary>
      ListDictionary mFieldDict;
      /// <summary>
      /// Null until the field combo first changes selection; every property below reads it.
      /// </summary>
      FieldData mSelectedField;
      /// <summary>
      /// Field lists per object type; Init shows the host list for "host" and the VM list for any
      /// other type.
      /// </summary>
      ArrayList mHostFields;
      ArrayList mVmFields;
      ListDictionary mHostActions;
      ListDictionary mVmActions;
      /// <summary>
      /// Must be set before InitData runs, because AddStateValues reads state names through it.
      /// </summary>
      VMDBCOMLib.VmdbContext mCtx;

      private System.ComponentModel.Container components = null;

      // validation properties
      private bool mIsNumeric = false;
      /// <summary>
      /// Last red text that passed ValidatePercentageStr, restored when a keystroke makes the text
      /// invalid.
      /// </summary>
      private string mLastGoodRedText = "";
      private string mLastGoodYellowText = "";

      public AlarmTrigger()
      {
         InitializeComponent();
         Click += new EventHandler(AlarmTrigger_Click);
         MouseDown += new MouseEventHandler(AlarmTrigger_MouseDown);
      }

      /// <summary>
      /// Returns "num" for percentage-style fields, "str" for state fields and "" for any other
      /// tag.
      /// </summary>
      public string Category
      {
         get
         {
            switch (mSelectedField.Tag)
            {
                   case "hostCpuUsage":
                   case "hostMemUsage":
                   case "vmCpuUsage":
                   case "vmMemUsage":
                   case "vmHeartbeat":
                  return "num";

               case "hostState":
               case "vmState":
                  return "str";

               default:
                  return "";
            }
         }
      }
      

      public string Field
      {
         get
         {
            return mSelectedField.Tag;
         }
      }

      /// <summary>
      /// Maps the shown operator name back to its tag through Ops, e.g. "is above" gives "isAbove".
      /// </summary>
      public string Op
      {
         get
         {
            return (string)mSelectedField.Ops[mComboOp.SelectedItem];
         }
      }

      /// <summary>
      /// In numeric mode, typed text is scaled to tenths of a percent, e.g. "75%" gives "750".
      /// Otherwise the chosen name maps to its state tag.
      /// </summary>
      public string Yellow
      {
         get
         {
            if (mIsNumeric)
               return (PercentText2Usage(mComboYellow.Text)).ToString();
            else
               return (string)mSelectedField.Values[mComboYellow.SelectedItem];
         }
      }
      /// <summary>
      /// Same rules as Yellow, applied to the red combo.
      /// </summary>
      public string Red
      {
         get
         {
             if (mIsNumeric)
                 return (PercentText2Usage(mComboRed.Text)).ToString();
             else
                 return (string)mSelectedField.Values[mComboRed.SelectedItem];
         }
      }

      /// <summary>
      /// Full path of the watched value, e.g. a CPU field gives the object prefix plus
      /// "info/runtime/cpu/milUsage/"; unknown tags give "".
      /// </summary>
      public string Object
      {
         get
         {
            switch (mSelectedField.Tag)
            {
               case "hostCpuUsage":
               case "vmCpuUsage":
                  return mObject + "info/runtime/cpu/milUsage/";

               case "hostMemUsage":
               case "vmMemUsage":
                  return mObject + "info/runtime/memory/milUsage/";

               case "hostState":
               case "vmState":
                  return mObject + "info/state/";

               case "vmHeartbeat":
                  return mObject + "info/runtime/milHeartbeat/";

               default:
                  return "";
            }
         }
      }


      /// <summary>
      /// Field, opCode, yellow and red are stored tags; any exception is shown in a dialog, not
      /// thrown, leaving the control partly filled.
      /// </summary>
      public void Init(VMDBCOMLib.VmdbContext ctx, string field, string obj, string opCode,
         string yellow, string red)
      {
         try
         {
            mCtx = ctx;
            InitData(ctx);
            string type = Vpx.Util.Inventory.PathToType(obj);
            // Trailing "/" lets Object append relative subpaths directly.
            mObject = ctx.get_PrefixPath(obj, "/vpx/" + type + "/#") + "/";

            if (type == "host")
            {
               foreach (FieldData data in mHostFields)
               {
                  mComboField.Items.Add(data.DisplayName);
               }
            }
            else
            {
               foreach (FieldData data in mVmFields)
               {
                  mComboField.Items.Add(data.DisplayName);
               }
            }

            // preselect first item
            mComboField.SelectedIndex = 0;

            // select items based on input parameters
            for (int i = 0; i < mComboField.Items.Count; i++)
            {
               // Setting SelectedIndex fires mComboField_SelectedIndexChanged, which refills the
               // operator and value combos, so the loops below search the chosen field's items.
               if (((FieldData)mFieldDict[mComboField.Items[i]]).Tag == field)
               {
                  mComboField.SelectedIndex = i;
                  break;
               }
            }
            for (int i = 0; i < mComboOp.Items.Count; i++)
            {
               // A matching operator overrides the default that the field handler preselected.
               if ((string)mSelectedField.Ops[mComboOp.Items[i]] == opCode)
               {
                  mComboOp.SelectedIndex = i;
                  break;
               }
            }

            // Stored numeric thresholds are tenths of a percent; integer division shows "750" as
            // "75%", and "755" also shows as "75%".
            if (opCode == "isBelow" || opCode == "isAbove")
            {
               // numeric
               mIsNumeric = true;
               // Clearing the selection first lets the typed text replace any preselected list
               // entry.
               mComboYellow.SelectedItem = null;
               mComboRed.SelectedItem = null;
               mComboYellow.DropDownStyle = ComboBoxStyle.DropDown;
               mComboRed.DropDownStyle = ComboBoxStyle.DropDown;
               int val = Convert.ToInt32(yellow)/10;
               // Setting Text fires the TextChanged handler, which, with mIsNumeric already true,
               // records it as the last good text.
               mComboYellow.Text = val.ToString() + "%";
               val = Convert.ToInt32(red)/10;
               mComboRed.Text = val.ToString() + "%";
            }
            else if (opCode == "eq" || opCode == "ne")
            {
               // string
               mIsNumeric = false;
               // Index 0 is the fallback when no tag matches.
               mComboYellow.SelectedIndex = 0;
               mComboRed.SelectedIndex = 0;
               // Both combos hold the same items in the same order, so one index serves both, and
               // the last matching index wins.
               for (int i = 0; i < mComboYellow.Items.Count; i++)
               {
                  string curYellowValue = (string)mSelectedField.Values[mComboYellow.Items[i]];
                  if (curYellowValue == yellow)
                  {
                     mComboYellow.SelectedIndex = i;
                  }
                  if ((string)mSelectedField.Values[mComboRed.Items[i]] == red)
                  {
                     mComboRed.SelectedIndex = i;
                  }
               }            
            }
         }
         catch (Exception e)
         {
            Vpx.Util.Dialogs.ShowException(e);
         }
      }

      /// <summary>
      /// Rebuilds all lookups on every call: three host fields and four VM fields. Display names
      /// must be unique across both lists, since mFieldDict.Add throws on a duplicate key.
      /// </summary>
      void InitData(VMDBCOMLib.VmdbContext ctx)
      {
         mFieldDict = new ListDictionary();
         mHostFields = new ArrayList();
         mVmFields = new ArrayList();
         mHostActions = new ListDictionary();
         mVmActions = new ListDictionary();

         FieldData field = new FieldData("Host CPU Usage", "hostCpuUsage");
         field.AddOp("is above", "isAbove");
         field.AddOp("is below", "isBelow");
         AddPercentageValues(field);
         AddToDictionary(field);
         mHostFields.Add(field);
         // Defaults come from the global trigger entry named here, which for state fields differs
         // from the display name.
         AddDefaultValues(ctx, field, "Host CPU Usage");

         field = new FieldData("Host Memory Usage", "hostMemUsage");
         field.AddOp("is above", "isAbove");
         field.AddOp("is below", "isBelow");
         AddPercentageValues(field);
         AddToDictionary(field);
         mHostFields.Add(field);
         AddDefaultValues(ctx, field, "Host Memory Usage");

         field = new FieldData("Host State", "hostState");
         field.AddOp("is", "eq");
         field.AddOp("is not", "ne");
         // Fills the value list from the children of this schema path rather than a fixed list.
         AddStateValues(field, "/vpx/host/#/info/state/");
         AddToDictionary(field);
         mHostFields.Add(field);
         AddDefaultValues(ctx, field, "Host Connection");

         field = new FieldData("VM CPU Usage", "vmCpuUsage");
         field.AddOp("is above", "isAbove");
         field.AddOp("is below", "isBelow");
         AddPercentageValues(field);
         AddToDictionary(field);
         mVmFields.Add(field);
         AddDefaultValues(ctx, field, "VM CPU Usage");

         field = new FieldData("VM Memory Usage", "vmMemUsage");
         field.AddOp("is above", "isAbove");
         field.AddOp("is below", "isBelow");
         AddPercentageValues(field);
         AddToDictionary(field);
         mVmFields.Add(field);
         AddDefaultValues(ctx, field, "VM Memory Usage");

         field = new FieldData("VM Heartbeat", "vmHeartbeat");
         field.AddOp("is above", "isAbove");
         field.AddOp("is below", "isBelow");
         AddPercentageValues(field);
         AddToDictionary(field);
         mVmFields.Add(field);
         AddDefaultValues(ctx, field, "VM Heartbeat");

         field = new FieldData("VM State", "vmState");
         field.AddOp("is", "eq");
         field.AddOp("is not", "ne");
         AddStateValues(field, "/vpx/vm/#/info/state/");
         AddToDictionary(field);
         mVmFields.Add(field);
         AddDefaultValues(ctx, field, "VM Connection");
      }

      /// <summary>
      /// Reads the default opcode, yellow and red tags under "/vpx/global/trigger/#&lt;name&gt;/"
      /// and stores them under the keys that the field handler looks up.
      /// </summary>
      void AddDefaultValues(VMDBCOMLib.VmdbContext ctx, FieldData data, string name)
      {
         string prefixPath = "/vpx/global/trigger/#" + name + "/";
         data.AddDefault("op", (string)ctx.get_Value(prefixPath + "opcode"));
         data.AddDefault("yellow", (string)ctx.get_Value(prefixPath + "yellow"));
         data.AddDefault("red", (string)ctx.get_Value(prefixPath + "red"));
      }

      void AddToDictionary(FieldData data)
      {
         mFieldDict.Add(data.DisplayName, data);
      }

      /// <summary>
      /// Adds 20 entries from 5% to 100% in steps of 5. Each tag is the percent times ten, e.g. i =
      /// 3 gives "15%" with tag "150", the same scale as PercentText2Usage.
      /// </summary>
      void AddPercentageValues(FieldData data)
      {
         for (int i = 1; i <= 20; i++)
         {
            int usage = i * 5;
            int percentage = i * 50;
            data.AddValue(usage.ToString() + "%", percentage.ToString());
         }
      }

      /// <summary>
      /// Puts "(none)" with an empty tag first, then walks the schema children with FirstChild and
      /// NextSibling until an empty path. Each tag drops the schema prefix and the last character,
      /// e.g. stateSchemaPath + "abc/" gives "abc". "_emigrating" is skipped, and entries added
      /// before an exception stay in the list.
      /// </summary>
      void AddStateValues(FieldData data, string stateSchemaPath)
      {
         try
         {
            string absPath = mCtx.get_FirstChild(stateSchemaPath);
            data.AddValue("(none)", "");
            do
            {
               absPath = mCtx.get_AbsPath(absPath);
               string tag = absPath.Replace(stateSchemaPath, "");
               tag = tag.Substring(0, tag.Length - 1);
               if (tag != "_emigrating")
               {
                  string val = Vpx.Util.Inventory.PrettyPrintStateHelper(tag);
                  data.AddValue(val, tag);
               }
               absPath = mCtx.get_NextSibling(absPath);
            } while (absPath != "");
         }
         catch (Exception e)
         {
            Vpx.Util.Dialogs.ShowException(e);
         }
      }

      /// <summary>
      /// Removes every "%", trims, parses and scales by ten, e.g. " 40 %" gives 400.
      /// </summary>
      int PercentText2Usage(string text)
      {
         text = text.Replace("%", "");
         text = text.Trim();
         int val = Convert.ToInt32(text);
         return val * 10;
      }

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

      #region UserControl Designer generated code
      /// <summary>
      /// Yellow and red start as DropDownList with MaxLength 3; in editable mode that lets "100"
      /// fit but not "100%".
      /// </summary>
      private void InitializeComponent()
      {
         this.mComboField = new System.Windows.Forms.ComboBox();
         this.mComboOp = new System.Windows.Forms.ComboBox();
         this.mComboYellow = new System.Windows.Forms.ComboBox();
         this.mComboRed = new System.Windows.Forms.ComboBox();
         this.panel1 = new System.Windows.Forms.Panel();
         this.SuspendLayout();
         // 
         // mComboField
         // 
         this.mComboField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboField.Location = new System.Drawing.Point(8, 6);
         this.mComboField.Name = "mComboField";
         this.mComboField.Size = new System.Drawing.Size(128, 24);
         this.mComboField.TabIndex = 0;
         this.mComboField.SelectedIndexChanged += new System.EventHandler(this.mComboField_SelectedIndexChanged);
         // 
         // mComboOp
         // 
         this.mComboOp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboOp.Location = new System.Drawing.Point(136, 6);
         this.mComboOp.Name = "mComboOp";
         this.mComboOp.Size = new System.Drawing.Size(96, 24);
         this.mComboOp.TabIndex = 1;
         this.mComboOp.SelectedIndexChanged += new System.EventHandler(this.mComboOp_SelectedIndexChanged);
         // 
         // mComboYellow
         // 
         this.mComboYellow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboYellow.Location = new System.Drawing.Point(240, 6);
         this.mComboYellow.MaxLength = 3;
         this.mComboYellow.Name = "mComboYellow";
         this.mComboYellow.Size = new System.Drawing.Size(120, 24);
         this.mComboYellow.TabIndex = 9;
         this.mComboYellow.TextChanged += new System.EventHandler(this.mComboYellow_TextChanged);
         // 
         // mComboRed
         // 
         this.mComboRed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboRed.Location = new System.Drawing.Point(360, 6);
         this.mComboRed.MaxLength = 3;
         this.mComboRed.Name = "mComboRed";
         this.mComboRed.Size = new System.Drawing.Size(120, 24);
         this.mComboRed.TabIndex = 10;
         this.mComboRed.TextChanged += new System.EventHandler(this.mComboRed_TextChanged);
         // 
         // panel1
         // 
         this.panel1.BackColor = System.Drawing.SystemColors.Control;
         this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.panel1.Location = new System.Drawing.Point(0, 31);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(480, 1);
         this.panel1.TabIndex = 11;
         // 
         // AlarmTrigger
         // 
         this.Controls.Add(this.panel1);
         this.Controls.Add(this.mComboRed);
         this.Controls.Add(this.mComboYellow);
         this.Controls.Add(this.mComboOp);
         this.Controls.Add(this.mComboField);
         this.Name = "AlarmTrigger";
         this.Size = new System.Drawing.Size(480, 32);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Fires whenever the field selection changes, including from Init, and rebuilds the operator
      /// and value lists in dictionary insertion order.
      /// </summary>
      private void mComboField_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         string key = mComboField.SelectedItem.ToString();
         mSelectedField = (FieldData)mFieldDict[key];

         mComboOp.Items.Clear(); 
         foreach(string opName in mSelectedField.Ops.Keys)
         {
            mComboOp.Items.Add(opName);
         }
         // Setting the operator index fires mComboOp_SelectedIndexChanged, which sets mIsNumeric
         // and the dropdown style before the value combos are refilled.
         PresetComboIndex(mComboOp, mSelectedField.Ops, (string)mSelectedField.Defaults["op"]); 

         // Both combos get identical titles, so an index means the same value in each.
         mComboYellow.Items.Clear();
         mComboRed.Items.Clear();
         foreach(string title in mSelectedField.Values.Keys)
         {
            mComboYellow.Items.Add(title);
            mComboRed.Items.Add(title);
         }
         PresetComboIndex(mComboYellow, mSelectedField.Values, (string)mSelectedField.Defaults["yellow"]);
         PresetComboIndex(mComboRed, mSelectedField.Values, (string)mSelectedField.Defaults["red"]);
      }


      /// <summary>
      /// Selects the first item whose mapped tag equals name; with no match, including a null
      /// default, it falls back to index 0.
      /// </summary>
      void PresetComboIndex(ComboBox box, ListDictionary dict, string name)
      {
         for (int i=0; i<box.Items.Count; i++)
         {
            string tag = (string)box.Items[i];
            string val = (string)dict[tag];
            if (val == name)
            {
               box.SelectedIndex = i;
               return;
            }         
         }
         box.SelectedIndex = 0;
      }

      void AlarmTrigger_Click(object sender, System.EventArgs e)
      {
         if (TriggerSelect != null)
            TriggerSelect(this);
      }

      void AlarmTrigger_MouseDown(object sender, MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Right)
         {
            if (RightButtonDown != null)
               RightButtonDown(this);
         }
      }


      /// <summary>
      /// Percentage operators make the yellow and red combos editable so any percent can be typed;
      /// state operators restrict them to the list.
      /// </summary>
      private void mComboOp_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         string op = (string)mSelectedField.Ops[mComboOp.SelectedItem.ToString()];

         if (op == "isBelow" || op == "isAbove")
         {
            // numeric
            mIsNumeric = true;
            mComboYellow.DropDownStyle = ComboBoxStyle.DropDown;
            mComboRed.DropDownStyle = ComboBoxStyle.DropDown;
         }
         else
         {
            // string
            mIsNumeric = false;
            mComboYellow.DropDownStyle = ComboBoxStyle.DropDownList;
            mComboRed.DropDownStyle = ComboBoxStyle.DropDownList;          
         }
      }


      // note - this routine actually allows more weird formats than intended, like "10 %".
      //        but no big deal as they still get converted back into a number consistently
      private bool ValidatePercentageStr(string val)
      {
         // Empty text is accepted so the user can clear the box while typing.
         if (val.Length == 0)
            return true;

         // Accepts optional spaces, digits, then at most one "%" with spaces around it; "%" alone
         // or only spaces also match.
         return Regex.IsMatch(val, @"^(\s*[0-9]*\s*%?\s*)$");
      }

      /// <summary>
      /// Works only in numeric mode. On invalid text it beeps and restores the last good text; that
      /// assignment fires this handler again, and the restored text passes. The cursor moves back
      /// one place, e.g. from 3 to 2, to sit where the rejected keystroke was.
      /// </summary>
      void mComboRed_TextChanged(object sender, System.EventArgs e)
      {
         if (mIsNumeric)
         {
            int cursorIdx = mComboRed.SelectionStart;
            if (ValidatePercentageStr(mComboRed.Text))
            {
               mLastGoodRedText = mComboRed.Text;
            }
            else
            {
               WinUserCall.MessageBeep(BeepType.MB_ICONEXCLAMATION);

               if (ValidatePercentageStr(mLastGoodRedText))
               {
                  mComboRed.Text = mLastGoodRedText;
               }
               else
               {
                  mComboRed.Text = "";
                  mLastGoodRedText = "";
               }
               // keep the cursor in the same spot
               if (cursorIdx > 0)
                  mComboRed.SelectionStart = cursorIdx-1;
               else
                  mComboRed.SelectionStart = cursorIdx;
            }
         }
      }

      /// <summary>
      /// Same validation and cursor handling as the red handler, applied to the yellow combo and
      /// mLastGoodYellowText.
      /// </summary>
      void mComboYellow_TextChanged(object sender, System.EventArgs e)
      {
         if (mIsNumeric)
         {
            int cursorIdx = mComboYellow.SelectionStart;
            string val = mComboYellow.Text;
            if (ValidatePercentageStr(mComboYellow.Text))
            {
               mLastGoodYellowText = val;
            }
            else
            {
               WinUserCall.MessageBeep(BeepType.MB_ICONEXCLAMATION);

               if (ValidatePercentageStr(mLastGoodYellowText))
               {
                  mComboYellow.Text = mLastGoodYellowText;
               }
               else
               {
                  mComboYellow.Text = "";
                  mLastGoodYellowText = "";
               }
               // keep the cursor in the same spot
               if (cursorIdx > 0)
                  mComboYellow.SelectionStart = cursorIdx-1;
               else
                  mComboYellow.SelectionStart = cursorIdx;
            }
         }
      }
   }
}
