using System;
using System.Collections.Specialized;
using System.Windows.Forms;

using EvteTo.CustomControls;
using EvteTo.CustomControls.Controls;

using VMDBCOMLib;

namespace VpxClient
{
	/// <summary>
	/// Grid editor for each VM's memory reservation, limit, shares priority and shares value;
	/// columns are name 0, reservation 1, limit 2, shares 3, shares value 4.
	/// </summary>
	public class MemoryList : ListViewData
	{
		public MemoryList() : base()
		{
			this.m_view = "vm";
			this.m_registeredPath = "/vpx/vm/#/";
		}

		public override VmdbContext VmdbContext
		{
			set
			{
				// A null context is ignored so the previously assigned one stays in use.
				if (null != value) this.m_ctx = value;
			}
		}

		protected Vpx.Util.Command m_cmd = null;
		public  Vpx.Util.Command Cmd
		{
			set
			{
				m_cmd = value;
			}
		}

		public override StringCollection GetDefaultList(object tag)
		{
			if (tag.ToString() == "memory/min")
			{
				// return default memory reservations - 0%, 10%, 20%, ..., 100%
				return Vpx.Util.Helper.CreatePercentageList();
			}
			return null;
		}

		public override int GetEditTextMaxLength(object tag)
		{
			if (tag.ToString() == "memory/min")
			{
				// maximum digits for a percentage
				return 4;
			}
			else if (tag.ToString() == "memory/shares/value")
			{
				// maximum digits for shares (actually 6, but we'll match the CPU shares, which is 5)
				return 5;
			}
			// Tags other than the two numeric edit fields fall back to the combo-box length limit.
			return base.GetCBEditTextMaxLength(tag);
		}

		public override void ValidateValue(ListViewItem item, object tag, ref string text)
		{
			if (tag.ToString() == "memory/min")
			{
				// make sure the new Reservation value is not less than zero or greater than the limit
				int min = 0;

				// make sure the reservation is a valid non-negative value
				if (text != "") 
				{
					// Unparsable text becomes -1 so it is treated like a negative entry and reset
					// to "0".
					min = Vpx.Util.Helper.ConvertToInt32(text, -1);
					if (min < 0) 
					{
						text = "0";
					}
				}

				// Only clamps against the limit column when a limit is shown; an empty limit means
				// no upper bound is checked.
				if (item.SubItems[2].Text != "")
				{
					// make sure the reservation doesn't exceed the limit
					int limit = Vpx.Util.Helper.ConvertToInt32(item.SubItems[2].Text, min);
					// If the limit text fails to parse it defaults to min, so this comparison
					// never lowers the value. Example: reservation 80 with limit 50 becomes "50".
					if (min > limit)
					{
						text = System.Convert.ToString(limit);
					}
				}
				return;
			}
			else if (tag.ToString() == "memory/shares/value") 
			{
				// validate the shares value - ensure greater than zero and less than 100000
				ValidateSharesValue( ref text );
				return;
			}
		}

		public override bool OnEndEdit(ListViewItem item, string text, object tag)
		{
			// An empty reservation is escaped rather than saved, so clearing the field never
			// writes an empty value.
			if (tag.ToString() == "memory/min" && text == "")
			{
				base.EscapeEdit = true; // ignore this edit
				return true;
			}

			bool result = SetResourceAllocation(item, text, tag, 4, 
				"memory");

			// in addition to setting shares, we need to set shares value to what we specify in the
			// subitem control below shares - if it's custom we keep the current setting,
			// and otherwise we update it based on the new shares value
			// we have attempt given that we did set the shares value successfully
			if (result && tag.ToString() == "memory/shares")
			{
				// The shares value is only reset after the shares level was saved successfully;
				// choosing "custom" keeps the current number.
				text = text.ToLower();
				if (text != "custom")
				{
					ResetSharesValue(item, tag, 4, 
						"memory");
				}
			}
			return result;
		}

		public override bool AddSubItems(ListViewItem item)
		{
			try
			{
				TextObject text;
				text = AddTextSubItem(item, "conf/name", 0);
				text.ImageIndex = 0;

				// if the VM is orphaned, then we disable the state controls for the sub field
				string state = (string) this.m_ctx.get_Value(
					((ItemInfo) item.Tag).Tag + "info/state");
				if (state == "orphaned") 
				{
					text.Disabled = true;

					// Orphaned machines still get all five subitems so the column count stays the
					// same; they are just blank and disabled.
					text = AddTextSubItem(item, "memory/min", 1, "");
					text.Disabled = true;

					text = AddTextSubItem(item, "memory/max", 2, "");
					text.Disabled = true;

					text = AddTextSubItem(item, "memory/shares", 3, "");
					text.Disabled = true;

					text = AddTextSubItem(item, "memory/shares/value", 4, "");
					text.Disabled = true;
				}
				else 
				{
					string field = "memory/min";
					string result = m_cmd.getResult(field);
					// A missing or negative reservation is shown as an empty cell instead of a
					// number.
					int min = Vpx.Util.Helper.ConvertToInt32(result, -1);
					if (min < 0) 
					{
						result = "";
					}

					AddNumericSubItem(item, field, 1, result);

					result = m_cmd.getResult("memory/max");
					// The limit column is added under the limit field name, with the limit
					// value as its text.
					AddNumericSubItem(item, "memory/max", 2, result);

					field = "memory/shares";
					result = m_cmd.getResult(field);

					// let's get the shares combobox values ready
					StringCollection list = Vpx.Util.Helper.CreatePriorityList();

					// figure out the selected index
					int selectedProperty = 0;
					if (null != result) 
					{
						// An unknown or missing priority falls back to the first entry in the
						// priority list.
						selectedProperty = Vpx.Util.Helper.IndexOf(list, result);
						if (selectedProperty == -1) 
						{
							selectedProperty = 0;
						}
					}
					AddTextSubItem(item, list, selectedProperty, field, 3);

					// get the shares subitem value
					field = "memory/shares/" + result; // this is where we store shares value
					string sharesResult = m_cmd.getResult(field);
					if (null == sharesResult) 
					{
						sharesResult = "";
					}
					text = AddTextSubItem(item, "memory/shares/value", 4, sharesResult);
					// The shares value can only be edited when the level is "custom".
					if (result != "custom") 
					{
						text.Disabled = true;
					}
				}
				return true;
			}
			catch (Exception except)
			{
				// Failures are logged and reported as false so one bad row does not abort the
				// whole list.
				Vpx.Util.Log.Trace(except.Message, "listerror");
				Vpx.Util.Log.Trace(except.StackTrace, "listerror");
			}
			return false;
		}
	}
}
