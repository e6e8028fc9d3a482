/*
 * Shows the alarm definitions that apply to a managed object in a three-column list of name, where
 * the alarm is defined, and its trigger description. The property request adds the declared alarm
 * state; each row first gets empty cells, which UpdateItemData then fills from the row's
 * AlarmInfo. The name cell can be renamed in place, and only when privilege and rename checks
 * pass. A committed name is sent as a reconfigured copy of the alarm spec. The "defined in" cell
 * links to a different owning entity, and a double-click opens the alarm editor.
 */
using System;
using System.Windows.Forms;

using VirtualInfrastructure;
using EvteTo.CustomControls;

using Vmomi.Alarm;
using VmomiSupport;
using static Vmomi.Core.PropertyCollector;

using static VpxClient.Common.Globals;
using VpxClient.Common.Controls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using MetaTypes = VmomiSupport.MetaTypes;
using PrivilegeIds = VmomiSupport.PrivilegeIds;

namespace VpxClient
{
	public class AlarmDefinitionList : AlarmListBase
	{
		public override void PropSpecAppend(PropertySpec propSpec)
		{
			// Asks the property collector to also return the entity's declared alarm state.
			propSpec.PathSet.Append(MetaTypes.Vmomi.ManagedEntity.PropertyPath.DeclaredAlarmState);
		}

		protected override void CreateSubItemsFor(ListViewItem item)
		{
			AlarmState alarmState = (AlarmState)((AlarmItemInfo)item.Tag).Tag;
					
			// Name column
			AddTextSubItem(item, "name", 0, "");

			// Definied In column
			AddTextSubItem(item, "definedIn", 1, "");

			// Trigger If column
			AddTextSubItem(item, "", 2, "");
		}

		protected override void UpdateItemData(ListViewItem item,
			AlarmInfo alarmInfo, AlarmState alarmState)
		{
			((AlarmItemInfo)item.Tag).AlarmInfo = alarmInfo;
			TextObject txtObj = null;

			// Data for Name column
			txtObj = (TextObject)GetObject(item, item.SubItems[0]);
			txtObj.TextList[0] = alarmInfo.Name;
			// The drawn TextObject and the plain sub-item text are set to the same value to keep
			// them in step.
			item.SubItems[0].Text = txtObj.TextList[0];
			// Image 0 marks an enabled alarm and image 1 a disabled one.
			txtObj.ImageIndex = (alarmInfo.Enabled == true) ? 0 : 1;
			txtObj.Invalidate();

			// Data for Defined In column
			txtObj = (TextObject)GetObject(item, item.SubItems[1]);
			string definedIn = VpxClient.Common.Globals.Vmomi.mData.GetObjectName(alarmInfo.Entity);
			// When the entity name is empty, the cell keeps its earlier text and image and is only
			// repainted.
			if (definedIn.Length > 0)
			{
				// An alarm declared on the object being shown reads as a localized "this object"
				// with no link. Any other owner gets its Suid as link text so that
				// OnLinkLabelClicked can resolve it.
				if (m_managedObject.Suid == alarmInfo.Entity.Suid)
				{
					definedIn = VpxClient.Common.Localization.Resource.GetString("vpxClient.AlarmDefinitionList.ThisObject");
				}
				else
				{
					// Prepare the object for link display
					txtObj.LinkLabelText = alarmInfo.Entity.Suid;
				}

				txtObj.TextList[0] = definedIn;
				item.SubItems[1].Text = txtObj.TextList[0];
				// An index of -1 shows no icon in the "defined in" cell.
				txtObj.ImageIndex = -1;
			}
			txtObj.Invalidate();

			// Data for Trigger If column
			txtObj = (TextObject)GetObject(item, item.SubItems[2]);
			txtObj.TextList[0] = alarmInfo.Description;
			item.SubItems[2].Text = txtObj.TextList[0];
			txtObj.Invalidate();
		}

		public override bool OnBeginEdit(ListViewItem item, ListViewItem.ListViewSubItem subItem, Object tag)
		{
			// Only the name column can be edited; any other tag leaves this false.
			bool beginEdit = false;
			string editTag = (string)tag;

			if (editTag == "name")
			{
				// Check editing permission.
				AlarmInfo alarmInfo =
					((AlarmItemInfo)item.Tag).AlarmInfo;
				// Editing starts only if the user holds Alarm.Edit on the owning entity and the
				// alarm may be renamed from the current object.
				if (VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(
					alarmInfo.Entity, PrivilegeIds.Alarm.Edit) &&
					VpxClient.Common.Util.Helper.CanRenameAlarm(alarmInfo, ManagedObject))
				{
					beginEdit = true;
				}
			}

			return beginEdit;
		}

		public override bool OnEndEdit(ListViewItem item, string text, Object tag)
		{
			// Every path returns true. Failures are signalled through EscapeEdit instead.
			bool exitEdit = true;

			// A whitespace-only entry such as "   " trims to "" and is rejected as an empty name.
			text = text.Trim();

			if (text == "") 
			{
				DoDisplayMessage(VpxClient.Common.Localization.Resource.GetString("vpxClient.NameMustBeSpecified"));
				EscapeEdit = true;
				return exitEdit;
			}
			else
			{
				try
				{
					// Update the name

					AlarmSpec newAlarmSpec = ((AlarmItemInfo)item.Tag).AlarmInfo;
					// The spec is cloned so that the AlarmInfo stored on the row keeps its old
					// name.
					newAlarmSpec = (AlarmSpec)newAlarmSpec.ValueClone();
					newAlarmSpec.Name = text;
					VpxClient.Common.UiCommands.Alarm.Reconfigure(((AlarmInfo)newAlarmSpec).Alarm, newAlarmSpec);
				}
				catch (Exception exc)
				{
					// Any exception from the reconfigure call is shown to the user and the edit is
					// escaped.
					DoDisplayMessage(exc.Message);
					EscapeEdit = true;
					return exitEdit;
				}
			}
			return exitEdit;
		}

		public override void OnLinkLabelClicked(TextObject textObject)
		{
			// Navigate to the managed object holding the alarm
			ManagedObject mo = VpxClient.Common.Globals.Vmomi.mData.GetObjectFromSuid(textObject.LinkLabelText);
			// A Suid that no longer resolves to an object makes the click do nothing.
			if (mo != null)
			{
				// The text object's tag is its column header, whose own tag is the column id; only
				// "definedIn" navigates.
				string colId = (string)((ColumnHeaderEx)textObject.Tag).Tag;
				if (colId == "definedIn")
				{
					VpxClient.Common.Globals.TheApp.NavigateTo(mo, ViewIDs.AlarmTrigger, ViewIDs.AlarmState);
				}
			}
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick (e);
			
			// Only the first selected row is acted on.
			if (SelectedItems.Count > 0)
			{
				AlarmInfo alarmInfo = ((AlarmItemInfo)SelectedItems[0].Tag).AlarmInfo;
				// The editor opens only if the user has Alarm.Edit on the owning entity and the
				// alarm is supported; otherwise only the base handling runs.
				if (VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(
					alarmInfo.Entity, PrivilegeIds.Alarm.Edit))
				{
					if (VpxClient.Common.Util.Helper.IsAlarmSupported(alarmInfo))
					{
						VpxClient.Common.Util.Helper.EditAlarm(m_managedObject, alarmInfo, alarmInfo.Entity);
					}
				}
			}
		}
	}
}
