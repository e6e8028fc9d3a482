/*
 * Shows alarm triggering actions in an editable list view, one row per action, with an action-type
 * column and a value column for the email recipients or script. Each row's Tag is a
 * MonitorItemInfo that holds the AlarmTriggeringAction and the flags that decide which action type
 * the row shows. AddSubItems builds the cells from those flags. OnEndEdit turns edits back into
 * the held action, replacing it with a default one when the type changes. The transition setters
 * and getter act on the selected row only when exactly one row is selected, and deletion is
 * blocked once the list is made read-only.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using EvteTo.CustomControls;
using Vmomi.Action;
using Vmomi.Alarm;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient {
   public class ActionList : ListViewData {
      /// <summary>
      /// Set only by SetReadOnly and never cleared; DoDelete checks it to refuse every deletion.
      /// </summary>
      private bool mReadOnly = false;
      /// <summary>
      /// List-wide flags ORed into each row's flags in AddSubItems, so only rows built after the
      /// setter runs see a new value.
      /// </summary>
      private Alarm.AlarmMonitorFlags mAlarmMonitorFlags = Alarm.AlarmMonitorFlags.None;

      public ActionList() {
      }

      //******************************
      #region Public Methods and Properties

      public void SetReadOnly() {
         mReadOnly = true;
         EnableSubitemSelection = false;
         foreach (ColumnHeaderEx header in Columns) {
            header.CanEdit = false;          
         }
      }

      public Alarm.AlarmMonitorFlags AlarmMonitorFlags {
         get {
            return mAlarmMonitorFlags;
         }
         set {
            mAlarmMonitorFlags = value;
         }
      }

      /// <summary>
      /// Wraps the action in a MonitorItemInfo, which is why the other methods cast item.Tag to
      /// MonitorItemInfo and its Tag to AlarmTriggeringAction.
      /// </summary>
      public override ItemInfo CreateItemInfo(object tag) {
         MonitorItemInfo ii = new MonitorItemInfo();
         ii.Tag = tag;
         ii.ID = GetItemID(tag);
         return ii;
      }

      public override bool AddSubItems(ListViewItem item, object obj) {
         AlarmTriggeringAction ta = (AlarmTriggeringAction)((MonitorItemInfo)item.Tag).Tag;

         // The action's own flags are combined with the list-wide flags, so both can be set at
         // once; with Email and RunScript both present, the Email test below wins and the value
         // column shows the recipient list.
         Alarm.AlarmMonitorFlags alarmMonitorFlags = Helper.GetAlarmActionFlags(ta) | mAlarmMonitorFlags;
         ((MonitorItemInfo)item.Tag).AlarmMonitorFlags = alarmMonitorFlags;


         // index starts at 0 and is passed by reference, so Helper can change it before it goes to
         // AddTextSubItem with the type list.
         System.Int32 index = 0;
         StringCollection actionTypeList;
         actionTypeList = Helper.CreateAlarmActionList(alarmMonitorFlags, ref index);
         AddTextSubItem(item, actionTypeList, index, "action", 0);
         string list = "";
         if (Convert.ToBoolean(alarmMonitorFlags & Alarm.AlarmMonitorFlags.Email)) {
            list = ((SendEmailAction)ta.Action).ToList;
         } else if (Convert.ToBoolean(alarmMonitorFlags & Alarm.AlarmMonitorFlags.RunScript)) {
            list = ((RunScriptAction)ta.Action).Script;
         }

         TextObject textObj = AddTextSubItem(item,
                 "value", 1, list);

         // Action types with no editable text get a disabled value cell.
         if (Convert.ToBoolean(alarmMonitorFlags & Alarm.AlarmMonitorFlags.SNMPTrap)
         || Convert.ToBoolean(alarmMonitorFlags & Alarm.AlarmMonitorFlags.PowerOn)
         || Convert.ToBoolean(alarmMonitorFlags & Alarm.AlarmMonitorFlags.PowerOff)
         || Convert.ToBoolean(alarmMonitorFlags & Alarm.AlarmMonitorFlags.Suspend)
         || Convert.ToBoolean(alarmMonitorFlags & Alarm.AlarmMonitorFlags.Reset)) {
            textObj.Disabled = true;
         }

         return true;
      }

      public override bool OnEndEdit(ListViewItem item, string text, object tag) {

         // These tags are the "action" and "value" strings given to the two cells in AddSubItems.
         if ((string)tag == "action") {
            // oldFlags is passed both by value and by reference below, so the helper can rewrite
            // it; it is stored back only when a new action is created.
            VpxClient.Alarm.AlarmMonitorFlags oldFlags = ((MonitorItemInfo)item.Tag).AlarmMonitorFlags;
            TextObject tmpTextObj =
                  (TextObject)GetObject(item, item.SubItems[0]);
            // The chosen text's position in the type list picks the branch below, so the
            // index-to-type mapping depends on the list order Helper builds.
            int index = Helper.IndexOf(tmpTextObj.TextList, text);

            // From here tmpTextObj is the value cell, so the Disabled changes below affect column
            // 1, not the type column.
            tmpTextObj = (TextObject)GetObject(item, item.SubItems[1]);

            AlarmTriggeringAction ta = null;
            // Each branch applies one action type's flag; only email and run script leave the
            // value cell editable. An index outside 0 to 6 leaves ta null and changes nothing.
            if (index == 0) {  //email
               bool resetAction = Helper.ModifyAlarmMonitorFlags(oldFlags,
                       Alarm.AlarmMonitorFlags.Email,
                       ref oldFlags);
               if (resetAction) {
                  ta = Helper.CreateDefaultAlarmAction(Alarm.AlarmMonitorFlags.Email);
               }
               tmpTextObj.Disabled = false;
            } else if (index == 1) {    //snmp
               bool resetAction = Helper.ModifyAlarmMonitorFlags(oldFlags,
                       Alarm.AlarmMonitorFlags.SNMPTrap,
                       ref oldFlags);
               if (resetAction) {
                  ta = Helper.CreateDefaultAlarmAction(Alarm.AlarmMonitorFlags.SNMPTrap);
               }
               tmpTextObj.Disabled = true;
            } else if (index == 2) {	//run script
               bool resetAction = Helper.ModifyAlarmMonitorFlags(oldFlags,
                       Alarm.AlarmMonitorFlags.RunScript,
                       ref oldFlags);
               if (resetAction) {
                  ta = Helper.CreateDefaultAlarmAction(Alarm.AlarmMonitorFlags.RunScript);
               }
               tmpTextObj.Disabled = false;
            } else if (index == 3) {	//power on
               bool resetAction = Helper.ModifyAlarmMonitorFlags(oldFlags,
                       Alarm.AlarmMonitorFlags.PowerOn,
                       ref oldFlags);
               if (resetAction) {
                  ta = Helper.CreateDefaultAlarmAction(Alarm.AlarmMonitorFlags.PowerOn);
               }
               tmpTextObj.Disabled = true;
            } else if (index == 4) {	//power off
               bool resetAction = Helper.ModifyAlarmMonitorFlags(oldFlags,
                       Alarm.AlarmMonitorFlags.PowerOff,
                       ref oldFlags);
               if (resetAction) {
                  ta = Helper.CreateDefaultAlarmAction(Alarm.AlarmMonitorFlags.PowerOff);
               }
               tmpTextObj.Disabled = true;
            } else if (index == 5) {	//suspend
               bool resetAction = Helper.ModifyAlarmMonitorFlags(oldFlags,
                       Alarm.AlarmMonitorFlags.Suspend,
                       ref oldFlags);
               if (resetAction) {
                  ta = Helper.CreateDefaultAlarmAction(Alarm.AlarmMonitorFlags.Suspend);
               }
               tmpTextObj.Disabled = true;
            } else if (index == 6) {	//reset
               bool resetAction = Helper.ModifyAlarmMonitorFlags(oldFlags,
                       Alarm.AlarmMonitorFlags.Reset,
                       ref oldFlags);
               if (resetAction) {
                  ta = Helper.CreateDefaultAlarmAction(Alarm.AlarmMonitorFlags.Reset);
               }
               tmpTextObj.Disabled = true;
            }

            // Only when the helper asks for a reset does the row get a fresh default action;
            // otherwise the current action and stored flags stay as they were.
            if (ta != null) {
               // The transition choices are copied onto the new action before it replaces the old
               // one in the Tag.
               SetTransitionAction(ta);
               ((MonitorItemInfo)item.Tag).Tag = ta;
               ((MonitorItemInfo)item.Tag).AlarmMonitorFlags = oldFlags;

               // Both the cell's text list and the shown subitem text are cleared, so the old
               // recipients or script don't stay visible beside the new action.
               tmpTextObj.TextList[0] = "";
   
               item.SubItems[1].Text = tmpTextObj.TextList[0];
            }
         } else if ((string)tag == "value") {
            // The edit goes straight into the held action object; for action types other than
            // email and script the text is dropped.
            AlarmTriggeringAction ta = (AlarmTriggeringAction)((MonitorItemInfo)item.Tag).Tag;

            VpxClient.Alarm.AlarmMonitorFlags flags =
                    ((MonitorItemInfo)item.Tag).AlarmMonitorFlags;
            if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.Email)) {
               ((SendEmailAction)ta.Action).ToList = text;
            } else if (Convert.ToBoolean(flags & Alarm.AlarmMonitorFlags.RunScript)) {
               ((RunScriptAction)ta.Action).Script = text;
            }
         }

         return true;
      }

      public void SetY2GTransition(Boolean val) {
         // With zero or several rows selected the call does nothing.
         if (SelectedItems.Count == 1) {
            AlarmTriggeringAction ta = (AlarmTriggeringAction)((MonitorItemInfo)SelectedItems[0].Tag).Tag;
            ta.Yellow2green = val;
         }
      }

      public void SetR2YTransition(Boolean val) {
         if (SelectedItems.Count == 1) {
            AlarmTriggeringAction ta = (AlarmTriggeringAction)((MonitorItemInfo)SelectedItems[0].Tag).Tag;
            ta.Red2yellow = val;
         }
      }

      public void SetY2RTransition(Boolean val) {
         if (SelectedItems.Count == 1) {
            AlarmTriggeringAction ta = (AlarmTriggeringAction)((MonitorItemInfo)SelectedItems[0].Tag).Tag;
            ta.Yellow2red = val;
         }
      }

      public void SetG2YTransition(Boolean val) {
         if (SelectedItems.Count == 1) {
            AlarmTriggeringAction ta = (AlarmTriggeringAction)((MonitorItemInfo)SelectedItems[0].Tag).Tag;
            ta.Green2yellow = val;
         }
      }

      /// <summary>
      /// Only a parent whose exact type is AlarmEdit supplies all four transitions. Under any other
      /// parent only Yellow2red is set true, and the other three keep whatever the default action
      /// had.
      /// </summary>
      private void SetTransitionAction(AlarmTriggeringAction action) {
         if (Parent.GetType() == typeof(Alarm.AlarmEdit)) {
            VpxClient.Alarm.TransitionAction transitionAction =
                    ((VpxClient.Alarm.AlarmEdit)Parent).GetTransitionAction();
            action.Green2yellow = transitionAction.G2Y;
            action.Red2yellow = transitionAction.R2Y;
            action.Yellow2green = transitionAction.Y2G;
            action.Yellow2red = transitionAction.Y2R;
         } else {
            action.Yellow2red = true;
         } 
      }

      /// <summary>
      /// TransitionAction is a struct, so its four fields must all be set before return; the result
      /// is all false unless exactly one row is selected.
      /// </summary>
      public VpxClient.Alarm.TransitionAction GetTransitionAction() {
         VpxClient.Alarm.TransitionAction transitionAction;
         transitionAction.G2Y = false;
         transitionAction.R2Y = false;
         transitionAction.Y2G = false;
         transitionAction.Y2R = false;

         if (SelectedItems.Count == 1) {
            AlarmTriggeringAction ta = (AlarmTriggeringAction)((MonitorItemInfo)SelectedItems[0].Tag).Tag;
            transitionAction.G2Y = ta.Green2yellow;
            transitionAction.R2Y = ta.Red2yellow;
            transitionAction.Y2G = ta.Yellow2green;
            transitionAction.Y2R = ta.Yellow2red;
         }

         return transitionAction;
      }

      /// <summary>
      /// Returns false without deleting when read-only, when nothing is selected, or when the user
      /// doesn't answer Yes to the warning.
      /// </summary>
      public override bool DoDelete() {
         if (mReadOnly) {
            return false;
         }

         if (SelectedItems.Count > 0 &&
             Dialogs.ShowWarning(Resource.GetString("Alarm.ActionList.RmSelectedAction"),
                 Resource.GetString("Alarm.ActionList.RemoveAction"),
                 MessageBoxButtons.YesNo,
                 MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
            return base.DoDelete();
         }
         return false;
      }
      #endregion
   }
}
