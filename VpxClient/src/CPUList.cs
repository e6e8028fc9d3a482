/*
 * Shows each virtual machine as a list row with its name, CPU minimum and maximum percentages,
 * shares level and custom shares value. AddSubItems fills the row from one resource allocation
 * command per machine and always finishes that command. ValidateValue adjusts a typed minimum or
 * maximum against the other column before OnEndEdit writes the edit back through
 * SetResourceAllocation. Orphaned machines get empty, disabled columns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Specialized;
using VpxClient;
using EvteTo.CustomControls;
using EvteTo.CustomControls.Util;
using vmdb=VMDBCOMLib;
using vmapp=VMAPPSDKLib;
using Vpx.Util;
using static Vpx.Util.Commands;

namespace VpxClient
{
	public class CPUList : ListViewData
	{
		/// <summary>
		/// Raised by AddSubItems with the resource allocation command and the machine path, while
		/// the command's results can still be read.
		/// </summary>
		public event VMAddItemFromCmd AddItemFromCmd;

		public CPUList()
		{
			m_view = "vm";
			m_registeredPath = "/vpx/vm/#/";
		}

		// overriden property
		public override string Path
		{
			set
			{
				// Items are rebuilt only once the control is initialized and the new path is not
				// null.
				base.Path = value;
				if (Initialized() && (m_path != null))
				{
					AddItems();
				}
			}
		}
		
		// overriden property
		public override vmdb.VmdbContext VmdbContext
		{
			set 
			{
				// A null context is ignored, so the earlier context stays in use.
				if (value != null)
				{
					m_ctx = value;
				}
			}
		}

		public override StringCollection GetDefaultList(object tag)
		{
			if (tag.ToString() == "cpu/min" || tag.ToString() == "cpu/max")
			{
				// Only the minimum and maximum columns get a default drop-down list; every other
				// tag gets null.
				return Helper.CreatePercentageList();
			}
			return null;
		}

		public override int GetEditTextMaxLength(object tag)
		{
			if (tag.ToString() == "cpu/shares/value")
			{
				return 5;
			}
			else return base.GetCBEditTextMaxLength(tag);
		}
		
		public override int GetCBEditTextMaxLength(object tag)
		{
			if (tag.ToString() == "cpu/min" || tag.ToString() == "cpu/max")
			{
				// Three characters are enough for the highest percentage, "100".
				return 3;
			}
			return base.GetCBEditTextMaxLength(tag);
		}

		public override void ValidateValue(ListViewItem item, object tag, ref string text)
		{
			if (tag.ToString() == "cpu/min")
			{
				// fix for empty string.
				if (text == "")
				{
					text = "0";
				}

				// Text that does not parse becomes -1 and is then replaced with "0".
				int num = Helper.ConvertToInt32(text, -1);
				if (num < 0)
				{
					text = "0";
				}

				if (num > 100)
				{
					text = "100";
				}

				// Subitem 2 is the maximum column. num is still the value as typed, so "150"
				// becomes "100" first and then, with a maximum of "90", ends as "90".
				TextObject max = (TextObject)GetObject(item.SubItems[2]);
				if (max.TextList[max.MultiLineIndex] != "")
				{
					// If the maximum's current line does not parse, num itself is used, so no
					// clamp happens.
					int m = Helper.ConvertToInt32(max.TextList[max.MultiLineIndex], num);
					if (num > m)
					{
						text = Convert.ToString(m);
					}
				}
			}
			else if (tag.ToString() == "cpu/max")
			{
				// fix for empty string.
				if (text == "")
				{
					text = "0";
				}

				int num = Helper.ConvertToInt32(text, -1);
				if (num < 0)
				{
					text = "0";
				}

				if (num > 100)
				{
					text = "100";
				}

				// Subitem 1 is the minimum column. A maximum of 20 against a minimum of 40 is
				// raised to "40".
				TextObject min = (TextObject)GetObject(item.SubItems[1]);
				if (min.TextList[min.MultiLineIndex] != "")
				{
					int m = Helper.ConvertToInt32(min.TextList[min.MultiLineIndex], num);
					if (num < m)
					{
						text = Convert.ToString(m);
					}
				}
			}
			else if (tag.ToString() == "cpu/shares/value")
			{
				this.ValidateSharesValue(ref text);
			}
		}

		public override bool OnEndEdit(ListViewItem item, string text, object tag)
		{
			// Column 4 is the custom shares value column.
			bool result = SetResourceAllocation(item, text, tag, 4, "cpu");

			if (result && tag.ToString() == "cpu/shares")
			{
				// Lowercasing lets "Custom" in any case count as the custom level.
				text = text.ToLower();
				if (text != "custom")
				{
					// A preset level replaces the custom number, so the value column is reset from
					// the stored allocation.
					ResetSharesValue(item, tag, 4, "cpu");
				}
			}

			return result;
		}

		public override bool AddSubItems(ListViewItem item)
		{
			bool result = true;
			Command vmCmd = null;
			
			try
			{
				TextObject column = AddTextSubItem(item, "conf/name", 0);
				column.ImageIndex = 0;
				// Orphaned machines get no allocation command; every data column is added empty
				// and disabled.
				string state = (string) m_ctx[(string) ((ItemInfo) item.Tag).Tag + "info/state"];
				if (state == "orphaned") 
				{
					column.Disabled = true;
					column = AddTextSubItem(item, "cpu/min", 1, "");
					column.Disabled = true;
					column = AddTextSubItem(item, "cpu/max", 2, "");
					column.Disabled = true;
					column = AddTextSubItem(item, "cpu/shares", 3, "");
					column.Disabled = true;
					column = AddTextSubItem(item, "cpu/shares/value", 4, "");
					column.Disabled = true;
				}
				else
				{
					vmCmd = Vm.GetResourceAllocation(m_ctx, (string) ((ItemInfo) item.Tag).Tag);

					//
					// Column #1: Minimum
					//
					StringCollection collection2 = Helper.CreatePercentageList();

					string PATH_CPU_MIN = "cpu/min";
					string currentValue = vmCmd.getResult(PATH_CPU_MIN);
					// If the stored percentage is not one of the list's entries, it is inserted so
					// the combo box can still select it.
					int current = collection2.IndexOf(currentValue);
					if (current == -1)
					{
						StringA.Insert(collection2, currentValue, true);
						current = collection2.IndexOf(currentValue);
					}

					AddTextSubItem(item, collection2, current, "cpu/min", 1);

					//
					// Column #2: Maximum
					//
					string PATH_CPU_MAX = "cpu/max";
					currentValue = vmCmd.getResult(PATH_CPU_MAX);
					collection2 = Helper.CreatePercentageList();
					current = collection2.IndexOf(currentValue);
					if (current == -1)
					{
						StringA.Insert(collection2, currentValue, true);
						current = collection2.IndexOf(currentValue);
					}

					AddTextSubItem(item, collection2, current, "cpu/max", 2);

					string PATH_CPU_SHARES = "cpu/shares";
					currentValue = vmCmd.getResult(PATH_CPU_SHARES);
					// A null or unknown shares level selects index 0.
					collection2 = Helper.CreatePriorityList();
					current = 0;
					if (currentValue != null)
					{
						current = Helper.IndexOf(collection2, currentValue);
						if (current == -1)
						{
							current = 0;
						}
					}
					
					AddTextSubItem(item, collection2, current, PATH_CPU_SHARES, 3);

					//
					// Column #4: Custom ( if shares is custom )
					//
					string customPath = PATH_CPU_SHARES + "/" + currentValue;
					// The value is read from the branch named by the level, e.g.
					// "cpu/shares/custom"; a missing value shows as an empty string.
					string customValue = vmCmd.getResult(customPath);
					if (customValue == null)
					{
						customValue = "";
					}

					column = AddTextSubItem(item, "cpu/shares/value", 4, customValue);

					// The value column can be edited only when the level is exactly "custom".
					if (currentValue != "custom")
					{
						column.Disabled = true;
					}

					if (AddItemFromCmd != null)
					{
						AddItemFromCmd(vmCmd, (string) ((ItemInfo) item.Tag).Tag);
					}
				}
			}
			catch(Exception e)
			{
				// Any failure is logged under "listerror" and the row is reported as not added.
				Log.Trace(e.Message, "listerror");
				Log.Trace(e.StackTrace, "listerror");
				result = false;
			}
			finally
			{
				// The command is finished even after an exception, once the event handlers have
				// run.
				if (vmCmd != null)
				{
					vmCmd.Finish();
				}
			}

			return result;
		}
	}
}
