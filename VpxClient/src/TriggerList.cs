/*
 * Edits the triggers of one alarm as a four-column list view of type, condition, warning and
 * alert, at sub-item indexes 0 to 3. Each row carries a MonitorItemInfo whose Tag is the
 * AlarmExpression being edited and whose flags say whether it is a metric or a state trigger.
 * AddSubItems fills the cells from the expression, and when a cell edit ends, ValidateValue checks
 * the text and OnEndEdit writes it back into the expression through the Set methods. A type change
 * swaps in a default expression and rebuilds the other three cells. The list-wide
 * AlarmMonitorFlags must carry Host or VM for warning and alert edits to reach the expression.
 */
namespace VpxClient 
{
    using System;
    using System.Collections.Specialized;
    using System.Resources;
    using System.Windows.Forms;
    using Vmomi.Alarm;
    using VpxClient.Alarm;
    using VpxClient.Common.Localization;
    using VpxClient.Common.Util;
    using VirtualInfrastructure.Utils;
    using EvteTo.CustomControls;
    using EvteTo.CustomControls.Util;

    public class TriggerList : ListViewData 
    {

        /// <summary>
        /// Set only by SetReadOnly and read only by DoDelete; column editing is turned off
        /// separately in SetReadOnly.
        /// </summary>
        private bool                    mReadOnly  = false;
        /// <summary>
        /// Flags for the list as a whole, apart from each row's own flags; only its Host and VM
        /// bits are read, Host first, to pick state value tables and the kind of default
        /// expression.
        /// </summary>
        private AlarmMonitorFlags       mAlarmMonitorFlags = AlarmMonitorFlags.None;

        public TriggerList()
        {
        }

        /// <summary>
        /// Turns off sub-item selection and editing on every column present when called; columns
        /// added afterwards keep their own CanEdit, and the flag also makes DoDelete refuse.
        /// </summary>
        public void SetReadOnly()
        {
            mReadOnly = true;

            EnableSubitemSelection = false;
            foreach( ColumnHeaderEx column in Columns )
            {
                column.CanEdit = false;
            }
        }

        public AlarmMonitorFlags AlarmMonitorFlags
        {
            get
            {
                return mAlarmMonitorFlags;
            }
            set
            {
                mAlarmMonitorFlags = value;
            }
        }

        /// <summary>
        /// The other methods cast item.Tag to MonitorItemInfo and its Tag to AlarmExpression, so
        /// rows need an info built here around an AlarmExpression.
        /// </summary>
        public override ItemInfo CreateItemInfo( object tag )
        {
            MonitorItemInfo itemInfo = new MonitorItemInfo();
            itemInfo.Tag = tag;
            itemInfo.ID  = GetItemID( tag );

            return itemInfo;
        }

        /// <summary>
        /// Caps typed warning and alert values at three characters, enough for the 0 to 100 range
        /// ValidateValue enforces on metric triggers; tag must be a string or the cast throws.
        /// </summary>
        public override int GetCBEditTextMaxLength( object tag )
        {
            if( ((string)(tag)) == "warning" || ((string)(tag)) == "alert" )
                return 3;

            return base.GetCBEditTextMaxLength( tag );
        }

        /// <summary>
        /// Puts val into a warning or alert cell: adds it to the cell's choices if absent, selects
        /// it, shows it and writes it into the expression through SetTriggersWarningAlert, with
        /// colIndex 2 meaning warning and any other meaning alert.
        /// </summary>
        private void ResetObject( ListViewItem item, TextObject obj, int val, int colIndex )
        {
            string valstring = val.ToString();
            int newval = Helper.IndexOf( obj.TextList, valstring );
            if( newval == -1 )
            {
                StringA.Insert( obj.TextList, valstring, true );
            }
            // Looked up again after the insert rather than reusing newval, which is -1 when the
            // value was just added.
            obj.MultiLineIndex = Helper.IndexOf( obj.TextList, valstring );
            item.SubItems[colIndex].Text = valstring;
            SetTriggersWarningAlert( item, valstring, colIndex == 2 );

        }

        /// <summary>
        /// Returns false to reject the edited text; for metric triggers it may also rewrite text or
        /// move the alert value so the pair stays ordered by the condition.
        /// </summary>
        public override bool ValidateValue(ListViewItem item, object tag , ref string text)
        {
            // Flags of this row's own expression, set in AddSubItems or SetTriggerType.
            AlarmMonitorFlags flags = ((MonitorItemInfo)item.Tag).AlarmMonitorFlags;

            if( ((string)tag) == "condition")
            {
                if( Convert.ToBoolean( flags & AlarmMonitorFlags.Metric ) )
                {
                    // Setting the condition for metric alarms
                    // Disallow inconsistent warning/alert settings
                    // Force warning/alert settings to be consistent if possible

                    // Warning, alert threshholds
                    int warn = 0;
                    // Empty warning or alert cells count as 0 here.
                    TextObject WarnObj = (TextObject)GetObject(item, item.SubItems[2]);
                    if (WarnObj.TextList[WarnObj.MultiLineIndex] != "")
                        warn = Helper.ConvertToInt32(WarnObj.TextList[WarnObj.MultiLineIndex], -1);

                    int alert = 0;
                    TextObject AlertObj = (TextObject)GetObject(item, item.SubItems[3]);
                    if (AlertObj.TextList[AlertObj.MultiLineIndex] != "")
                        alert = Helper.ConvertToInt32(AlertObj.TextList[AlertObj.MultiLineIndex], -1);

                    TextObject condOperatorList = (TextObject)GetObject(item, item.SubItems[1]);
                    // Position of the newly chosen condition text; 0 is taken as "is above" and
                    // every other position, including -1 for text not found, as "is below".
                    int op = Helper.IndexOf(condOperatorList.TextList, text);

                    if (op == 0)  // "is above"
                    {
                        // Example: warning 80, alert 70, switching to "is above" makes warn 81 and
                        // resets the alert to 81; at warning 100 the bump gives 101 and the edit
                        // is rejected. Only the alert moves; the warning cell keeps its value.
                        if (alert <= warn)  // Bump alert, warning up if needed
                        {
                            if (++warn > 100) // disallow upwards bump past 100
                                return false;

                            ResetObject(item, AlertObj, warn, 3);
                        }
                    }
                    else // "is below"
                    {
                        // Example: warning 70, alert 80, switching to "is below" makes warn 69 and
                        // the alert becomes 69; at warning 0 the bump gives -1 and the edit is
                        // rejected.
                        if (warn <= alert)  // Bump alert, warning down if needed
                        {
                            if (--warn < 0) // disallow downwards bump past 0
                                return false;

                            ResetObject(item, AlertObj, warn, 3);
                        }
                    }
                }
            }
            else if( ((string)tag) == "warning")
            {
                if( Convert.ToBoolean( flags & AlarmMonitorFlags.Metric ) )
                {
                    // User must enter a value in the warning/alert fields
                    if (text == "")
                        return false;
                         
                    // A result outside 0 to 100, including -1, rejects the edit.
                    int val = Helper.ConvertToInt32(text, -1);
                    if (val < 0 || val > 100)
                        return false;

                    TextObject otherObj = (TextObject)GetObject(item, item.SubItems[3]);       // alert
                    // Ordering is only checked when the alert cell holds a value.
                    if (otherObj.TextList[otherObj.MultiLineIndex] != "")
                    {
                        int other = Helper.ConvertToInt32(otherObj.TextList[otherObj.MultiLineIndex], val);
                        TextObject OperatorObj = (TextObject)GetObject(item, item.SubItems[1]);       // condition
                            // The current condition is the position of the selected condition text
                            // in its list.
                            int op = Helper.IndexOf(OperatorObj.TextList, OperatorObj.TextList[OperatorObj.MultiLineIndex]);
                        // Under "is above" the alert must be strictly greater than the warning,
                        // e.g. warning 90 with alert 80 is rejected; under "is below" the warning
                        // must be strictly greater.
                        if (op == 0) // "is above"
                        {
                            if (other <= val)
                                return false;
                        }
                        else // "is below"
                        {
                            if (val <= other)
                                return false;

                        }
                        // Stores the parsed number as the cell text.
                        text = Convert.ToString(val);
                    }
                }
                else if( Convert.ToBoolean( flags & AlarmMonitorFlags.State ) )
                {
                    // A state trigger may not use identical text for warning and alert, so picking
                    // the value already in the alert cell is rejected.
                    TextObject altObj = (TextObject)GetObject( item, item.SubItems[3]);
                    string other = altObj.TextList[altObj.MultiLineIndex];
                    if (text == other)
                        return false;
                }

            }
            else if( tag.ToString() == "alert" )
            {
                if( Convert.ToBoolean( flags & AlarmMonitorFlags.Metric ) )
                {
                    if (text == "")
                        return false;

                    int val = Helper.ConvertToInt32(text, -1);
                    if (val < 0 || val > 100)
                        return false;

                    TextObject otherObj = (TextObject)GetObject(item, item.SubItems[2]);      // warning
                    if (otherObj.TextList[otherObj.MultiLineIndex] != "")
                    {
                        int other = Helper.ConvertToInt32(otherObj.TextList[otherObj.MultiLineIndex], val);
                        TextObject OperatorObj = (TextObject)GetObject(item, item.SubItems[1]);       // condition
                        int op = Helper.IndexOf(OperatorObj.TextList, OperatorObj.TextList[OperatorObj.MultiLineIndex]);
                        // Mirror of the warning check with roles swapped: under "is above" the
                        // alert must exceed the warning, e.g. warning 80 with alert 80 is
                        // rejected.
                        if (op == 0) // "is above"
                        {
                            if (val <= other)
                                return false;
                        }
                        else // "is below"
                        {
                            if (other <= val)
                                return false;
                        }
                        text = Convert.ToString(val);
                    }
                }
                else if( Convert.ToBoolean( flags & AlarmMonitorFlags.State ) )
                {
                    // Same rule as for warning: the alert text must differ from the warning cell's
                    // current text.
                    TextObject bfrObj = (TextObject)GetObject( item, item.SubItems[2]);
                    string other = bfrObj.TextList[bfrObj.MultiLineIndex];
                    if (text == other)
                        return false;
                }
            }
                
            // Tags other than the three checked, and rows neither metric nor state, pass
            // unchecked.
            return true;
        }

        /// <summary>
        /// Builds the four cells from the row's expression; each Helper list call sets index by ref
        /// to the entry selected in that cell. The tag strings given here are the ones
        /// ValidateValue, OnEndEdit and GetCBEditTextMaxLength compare against, and columns 0 to 3
        /// are the SubItems indexes used throughout.
        /// </summary>
        public override bool AddSubItems(ListViewItem item, object obj)
        {
            AlarmExpression expression = (AlarmExpression)((MonitorItemInfo)item.Tag).Tag;
            // Flags are derived from the expression and cached on the row info, where
            // ValidateValue and the Set methods read them later.
            AlarmMonitorFlags flags = Helper.GetAlarmMonitorFlags( expression );
            ((MonitorItemInfo)item.Tag).AlarmMonitorFlags = flags;
            int index = 0;

            StringCollection list = Helper.CreateTriggerTypeList( expression, flags, ref index);
            AddTextSubItem(item, list, index, "type", 0);

            list = Helper.CreateTriggersConditionList( expression, flags, ref index);
            AddTextSubItem(item, list, index, "condition", 1);

            list = Helper.CreateTriggersWarningAlert( expression, flags, true, ref index);
            AddTextSubItem(item, list, index, "warning", 2);

            list = Helper.CreateTriggersWarningAlert( expression, flags, false, ref index);
            AddTextSubItem(item, list, index, "alert", 3);

            return true;
        }
        
        /// <summary>
        /// Dispatches an ended edit by cell tag to the matching setter; unknown tags are ignored
        /// and the result is always true.
        /// </summary>
        public override bool OnEndEdit(ListViewItem item, string text, object tag)
        {
            if( ((string)tag) == "type" )
            {
                SetTriggerType(item, text);    
            }
            else if( ((string)tag) == "condition" )
            {
                SetTriggersCondition(item, text);
            }
            else if( ((string)tag) == "warning" )
            {
                SetTriggersWarningAlert(item, text, true);
            }
            else if( ((string)tag) == "alert" )
            {
                SetTriggersWarningAlert(item, text, false);
            }

            return true;
        }

        /// <summary>
        /// Changes header text and editor kind of the warning and alert columns for the whole list;
        /// in this file it is called from SetTriggerType with the edited row's new flags, and flags
        /// with neither Metric nor State leave the columns unchanged.
        /// </summary>
        public void SetWarningAlertTextBoxType( AlarmMonitorFlags flags )
        {
            if( Convert.ToBoolean( flags & AlarmMonitorFlags.Metric ) )
            {
                this.ColumnsEx[ 2 ].Text = Resource.GetString( "Alarm.TriggerList.WarningPerc" );
                this.ColumnsEx[ 2 ].TextBoxType = TextBoxType.Metric;
                this.ColumnsEx[ 3 ].Text = Resource.GetString( "Alarm.TriggerList.AlertPerc" );
                this.ColumnsEx[ 3 ].TextBoxType = TextBoxType.Metric;
            }
            else if( Convert.ToBoolean( flags & AlarmMonitorFlags.State ) )
            {
                this.ColumnsEx[ 2 ].Text = Resource.GetString( "Alarm.TriggerList.Warning" );
                this.ColumnsEx[ 2 ].TextBoxType = TextBoxType.State;
                this.ColumnsEx[ 3 ].Text = Resource.GetString( "Alarm.TriggerList.Alert" );
                this.ColumnsEx[ 3 ].TextBoxType = TextBoxType.State;
            }
        }

        /// <summary>
        /// Handles a new entry in the type column: entry 4 means state, entries 0 to 3 CPU, Memory,
        /// Network and Disk. Helper.ModifyAlarmMonitorFlags updates flags by ref, and its result
        /// decides whether the row gets a fresh default expression.
        /// </summary>
        private void SetTriggerType(ListViewItem item, string text)
        {
            AlarmExpression expression = (AlarmExpression)((MonitorItemInfo)item.Tag).Tag;
            AlarmMonitorFlags flags = ((MonitorItemInfo)item.Tag).AlarmMonitorFlags;

            AlarmExpression newExpression = null;
            TextObject typeList = (TextObject)GetObject(item, item.SubItems[0]);
            // Text not in the list gives -1 and takes the else branch with only Metric set.
            int index = Helper.IndexOf( typeList.TextList, text );

            if( index == 4 ) // State changed
            {
                AlarmMonitorFlags groupOfType = AlarmMonitorFlags.Metric | AlarmMonitorFlags.CPU | AlarmMonitorFlags.Memory |
                    AlarmMonitorFlags.Network | AlarmMonitorFlags.Disk;

                AlarmMonitorFlags typeToRemove = AlarmMonitorFlags.State;

                bool switchTypes = Helper.ModifyAlarmMonitorFlags( groupOfType, typeToRemove, ref flags ); 

                if( switchTypes )
                {
                    // The owner's Host or VM bit is added, Host first, so the default expression
                    // is built for that kind of object.
                    if( Convert.ToBoolean( mAlarmMonitorFlags & AlarmMonitorFlags.Host ) )
                        typeToRemove |= AlarmMonitorFlags.Host;
                    else if( Convert.ToBoolean( mAlarmMonitorFlags & AlarmMonitorFlags.VM ) )
                        typeToRemove |= AlarmMonitorFlags.VM;

                    newExpression = Helper.CreateDefaultAlarmExpression( typeToRemove );
                }
            }
            else // CPU, Memory, Network, Disk changed
            {
                AlarmMonitorFlags groupOfType = AlarmMonitorFlags.CPU | AlarmMonitorFlags.Memory |
                    AlarmMonitorFlags.Network | AlarmMonitorFlags.Disk | AlarmMonitorFlags.State;

                AlarmMonitorFlags typeToRemove = AlarmMonitorFlags.Metric;
                if( index == 0 )
                    typeToRemove |= AlarmMonitorFlags.CPU;
                else if( index == 1 )
                    typeToRemove |= AlarmMonitorFlags.Memory;
                else if( index == 2 )
                    typeToRemove |= AlarmMonitorFlags.Network;
                else if( index == 3 )
                    typeToRemove |= AlarmMonitorFlags.Disk;

                bool switchTypes = Helper.ModifyAlarmMonitorFlags( groupOfType, typeToRemove, ref flags ); 

                if( switchTypes )
                {
                    if( Convert.ToBoolean( mAlarmMonitorFlags & AlarmMonitorFlags.Host ) )
                        typeToRemove |= AlarmMonitorFlags.Host;
                    else if( Convert.ToBoolean( mAlarmMonitorFlags & AlarmMonitorFlags.VM ) )
                        typeToRemove |= AlarmMonitorFlags.VM;

                    newExpression = Helper.CreateDefaultAlarmExpression( typeToRemove );
                }
            }

            // On a switch the row gets the new expression and flags, and the condition, warning
            // and alert cells are rebuilt from it; the type cell keeps the text the user chose.
            if( newExpression != null )
            {
                ((MonitorItemInfo)item.Tag).Tag = newExpression;
                ((MonitorItemInfo)item.Tag).AlarmMonitorFlags = flags;

                // Reset because it still holds the type position; each Helper call then sets it to
                // that cell's selected entry.
                index = 0;

                StringCollection list = Helper.CreateTriggersConditionList( newExpression, flags, ref index);
                ReplaceTextSubItemList(item, list, index, 1);

                list = Helper.CreateTriggersWarningAlert( newExpression, flags, true, ref index);
                ReplaceTextSubItemList(item, list, index, 2);

                list = Helper.CreateTriggersWarningAlert( newExpression, flags, false, ref index);
                ReplaceTextSubItemList(item, list, index, 3);

                // Column headers and editors switch along with the row, e.g. from percentage entry
                // to state choices.
                SetWarningAlertTextBoxType( flags );
            }
        }

        /// <summary>
        /// Maps the displayed operator text back to its server key by reverse lookup in the
        /// operator table, then sets the expression's operator.
        /// </summary>
        private void SetTriggersCondition(ListViewItem item, string text)
        {
            AlarmExpression expression = (AlarmExpression)((MonitorItemInfo)item.Tag).Tag;
            AlarmMonitorFlags flags = ((MonitorItemInfo)item.Tag).AlarmMonitorFlags;

            if( Convert.ToBoolean( flags & AlarmMonitorFlags.Metric ) )
            {
                string key  = (string)ServerEnumsList.mAlarmMetricOperator.GetKey(
                    ServerEnumsList.mAlarmMetricOperator.IndexOfValue(text));
                // Only the IsAbove key gives IsAbove; every other key gives IsBelow.
                if( key == TypeOps.ServerGivenEnumName( MetricAlarmExpression.MetricOperator.IsAbove ) )
                {
                    ((MetricAlarmExpression)expression).Operator = MetricAlarmExpression.MetricOperator.IsAbove;
                }
                else
                {
                    ((MetricAlarmExpression)expression).Operator = MetricAlarmExpression.MetricOperator.IsBelow;
                }
            }
            else if( Convert.ToBoolean( flags & AlarmMonitorFlags.State ) )
            {
                string key = (string)ServerEnumsList.mAlarmStateOperator.GetKey(
                    ServerEnumsList.mAlarmStateOperator.IndexOfValue(text));
                // Likewise any key other than IsEqual gives IsUnequal.
                if( key == TypeOps.ServerGivenEnumName( StateAlarmExpression.StateOperator.IsEqual ) )
                {
                    ((StateAlarmExpression)expression).Operator = StateAlarmExpression.StateOperator.IsEqual;
                }
                else
                {
                    ((StateAlarmExpression)expression).Operator = StateAlarmExpression.StateOperator.IsUnequal;
                }
            }
        }

        /// <summary>
        /// Writes an edited warning value into Yellow or an alert value into Red. Nothing is
        /// written unless the list-wide flags carry Host or VM, which also pick the host connection
        /// state or VM power state table for state triggers.
        /// </summary>
        private void SetTriggersWarningAlert(ListViewItem item, string text, bool warning)
        {
            AlarmExpression expression = (AlarmExpression)((MonitorItemInfo)item.Tag).Tag;
            AlarmMonitorFlags flags = ((MonitorItemInfo)item.Tag).AlarmMonitorFlags;

            int index = 0;
            if( warning== true )
                index = 2;
            else
                index = 3;

            TextObject triggerList = (TextObject)GetObject( item, item.SubItems[index]);
            // index is reused: after picking column 2 or 3 it becomes the text's position in that
            // cell's choices.
            index = Helper.IndexOf( triggerList.TextList, text );

            if( Convert.ToBoolean( mAlarmMonitorFlags & AlarmMonitorFlags.Host ) )
            {
                if( Convert.ToBoolean( flags & AlarmMonitorFlags.Metric ) )
                {
                    // A typed number not yet among the choices is added so the cell can select it.
                    if ( index == -1 ) // new value;
                        StringA.Insert( triggerList.TextList, text, true );

                    // Thresholds are stored scaled by 100, e.g. 80 becomes 8000; Convert.ToInt32
                    // throws on text that is not a number, so metric text has to be numeric here.
                    int value = Convert.ToInt32(text);
                    value = value * 100;
                    if( warning== true )
                        ((MetricAlarmExpression)expression).Yellow = value;
                    else
                        ((MetricAlarmExpression)expression).Red = value;
                }
                else if( Convert.ToBoolean( flags & AlarmMonitorFlags.State ) )
                {
                    // Entry 0 of a state cell clears the threshold to null; other texts are
                    // reverse-looked-up to the server's state key.
                    if( index == 0 ) // None
                    {
                        if( warning == true )
                            ((StateAlarmExpression)expression).Yellow = null;
                        else
                            ((StateAlarmExpression)expression).Red = null;
                    }
                    else
                    {
                        if( warning == true )
                        {
                            ((StateAlarmExpression)expression).Yellow = (string)ServerEnumsList.mAlarmHostConnectionState.GetKey(
                                    ServerEnumsList.mAlarmHostConnectionState.IndexOfValue(text ));
                        }
                        else
                        {
                            ((StateAlarmExpression)expression).Red = (string)ServerEnumsList.mAlarmHostConnectionState.GetKey(
                                    ServerEnumsList.mAlarmHostConnectionState.IndexOfValue(text ));
                        }
                    }
                }
            }
            else if( Convert.ToBoolean( mAlarmMonitorFlags & AlarmMonitorFlags.VM ) )
            {
                // Same as the host branch, except that state texts come from the VM power state
                // table.
                if( Convert.ToBoolean( flags & AlarmMonitorFlags.Metric ) )
                {
                    if ( index == -1 ) // new value;
                        StringA.Insert( triggerList.TextList, text, true );

                    int value = Convert.ToInt32(text);
                    value = value * 100;
                    if( warning== true )
                        ((MetricAlarmExpression)expression).Yellow = value;
                    else
                        ((MetricAlarmExpression)expression).Red = value;
                }
                else if( Convert.ToBoolean( flags & AlarmMonitorFlags.State ) )
                {
                    if( index == 0 ) // None
                    {
                        if( warning == true )
                            ((StateAlarmExpression)expression).Yellow = null;
                        else
                            ((StateAlarmExpression)expression).Red = null;
                    }
                    else
                    {
                        if( warning == true )
                        {
                            ((StateAlarmExpression)expression).Yellow = (string)ServerEnumsList.mAlarmVMPowerState.GetKey(
                                    ServerEnumsList.mAlarmVMPowerState.IndexOfValue(text ));
                        }
                        else
                        {
                            ((StateAlarmExpression)expression).Red = (string)ServerEnumsList.mAlarmVMPowerState.GetKey(
                                    ServerEnumsList.mAlarmVMPowerState.IndexOfValue(text ));
                        }
                    }
                }
            }


        }

        // Hiding the delete button for read only alarm.
        public override bool DoDelete()
        {
            // A read-only list refuses deletion before asking anything.
            if( mReadOnly )
                return false;

            // Deletes only with a selection, a Yes to the warning and a successful base delete;
            // short-circuiting means no prompt appears when nothing is selected.
            if ( SelectedItems.Count > 0 &&
                Dialogs.ShowWarning( Resource.GetString("Alarm.TriggerList.RmSelectedTrigger"),
                Resource.GetString("Alarm.TriggerList.RmTrigger"), MessageBoxButtons.YesNo,  MessageBoxDefaultButton.Button1) == DialogResult.Yes &&
                base.DoDelete() )
            {
                return true;
            }
            return false;
        }
    }
}
