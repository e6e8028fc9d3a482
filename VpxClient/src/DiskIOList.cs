/*
 * Shows each virtual machine as a list row with its name, a disk shares level and the custom
 * shares value, read from a resource allocation command set through Cmd before rows are added.
 * Edits are written through SetResourceAllocation; a preset level then reloads the value column
 * from a fresh command. Orphaned machines and machines with no disk entry get empty, disabled
 * columns.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;
using VpxClient;
using EvteTo.CustomControls;
using vmdb=VMDBCOMLib;
using vmapp=VMAPPSDKLib;
using Vpx.Util;
using static Vpx.Util.Commands;

namespace VpxClient
{
	public class DiskIOList : ListViewData
	{
		
		/// <summary>
		/// Must be set through Cmd before AddSubItems runs for a non-orphaned machine, because its
		/// ResultPath is read there.
		/// </summary>
		protected Command m_cmd = null;

		public DiskIOList()
		{
			m_view = "vm";
			m_registeredPath = "/vpx/vm/#/";
		}

		// overriden property
		public override vmdb.VmdbContext VmdbContext
		{
			set 
			{
				if (value != null)
				{
					m_ctx = value;
				}
			}
		}

		public Command Cmd
		{
			set
			{
				m_cmd = value;
			}
		}
		
		public override int GetEditTextMaxLength(object tag)
		{
			if (tag.ToString() == "disk/shares/value")
			{
				return 5;
			}
			else return base.GetCBEditTextMaxLength(tag);
		}

		public override void ValidateValue(ListViewItem item, object tag, ref string text)
		{
			if (tag.ToString() == "disk/shares/value")
			{
				this.ValidateSharesValue(ref text);
			}
		}
		
		public override bool OnEndEdit(ListViewItem item, string text, object tag)
		{
			try
			{
				// Column 2 is the custom shares value column.
				bool result = SetResourceAllocation(item, text, tag, 2, "disk");
			
				if (result && tag.ToString() == "disk/shares")
				{
					text = text.ToLower();

					if (text != "custom")
					{
						Command vmCmd = Vm.GetResourceAllocation(m_ctx, (string) ((ItemInfo) item.Tag).Tag);
						// Only the first disk entry after the "#" template is read back.
						string diskPath = m_ctx.NextSibling(vmCmd.ResultPath + "disk/#/");
						if (diskPath != null)
						{
							// The value is read from the branch named by the level, e.g.
							// shares/high; null shows as an empty string.
							string val = (string) m_ctx[diskPath + "shares"];
							val = "shares/" + val;
							val = (string) m_ctx[diskPath + val];
							if (val == null)
							{
								val = "";
							}
							// Only the first line of the value column is replaced.
							TextObject sharesValue = (TextObject) GetObject(item.SubItems[2]);
							sharesValue.TextList[0] = val; 
						}
						vmCmd.Finish();
					}
				}
				
				return result;
			}
			catch (Exception e)
			{
				// Failures are shown to the user and the edit reports false.
				Dialogs.ShowException(e);
			}

			return false;
		}

		public override bool AddSubItems(ListViewItem item)
		{
			
			try
			{
				TextObject column  = AddTextSubItem(item, "conf/name", (Int32)0);
				column.ImageIndex = 0;

				string op = (string) m_ctx[(string) ((ItemInfo) item.Tag).Tag + "info/state"];
				if (op == "orphaned") 
				{
					column.Disabled = true;
					column = AddTextSubItem(item, "shares", (Int32)1, "");
					column.Disabled = true;
					column = AddTextSubItem(item, "disk/shares/value", 2, "");
					column.Disabled = true;
				}
				else
				{
					int column_id = 1;

					//
					// Column #1: Shares
					//
					string root = m_cmd.ResultPath; 
					root = m_ctx.NextSibling(root + "disk/#/");
					// The break at the end makes this run at most once, so only the first disk
					// entry fills columns 1 and 2.
					while (!string.IsNullOrEmpty(root))
					{
						string shareTypeKey = "shares";
						string shareType = (string) m_ctx[root + shareTypeKey];
						StringCollection collection2 = Helper.CreatePriorityList();
						int current = 0;
						if (shareType != null)
						{
							current = Helper.IndexOf(collection2, shareType); // non-case sensitive
							if (current == -1)
							{
								current = 0;
							}
						}
						AddTextSubItem(item, collection2, current, "disk" + "/" + shareTypeKey, column_id++);

						//
						// Column #2: Custom ( if shareType is custom )
						//
						shareTypeKey = "shares/" + shareType;
						// Looks up the value under the current level's branch, for example
						// shares/custom.
						string shareValue = (string) m_ctx[root + shareTypeKey];
						if (shareValue == null)
						{
							shareValue = "";
						}
						column = AddTextSubItem(item, "disk/shares/value", column_id++, shareValue);
						if (shareType != "custom") 
						{
							column.Disabled = true;
						}
						break;
					}
										
					// column_id still 1 means no disk entry was found; column then still refers to
					// the name column, which is disabled along with two empty columns.
					if (column_id == 1)
					{
						column.Disabled = true;
						column = AddTextSubItem(item, "shares", (Int32)1, "");
						column.Disabled = true;
						column = AddTextSubItem(item, "disk/shares/value", 2, "");
						column.Disabled = true;
					}
				}
				return true;
			}
			catch(Exception e)
			{
				Log.Trace(e.Message, "listerror");
				Log.Trace(e.StackTrace, "listerror");
			}
			return false;
		}
	}
}
