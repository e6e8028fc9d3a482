using System;
using System.Collections.Specialized;
using System.Windows.Forms;

using EvteTo.CustomControls;

using VMDBCOMLib;
using Vpx.Util;

namespace VpxClient
{
	/// <summary>
	/// Grid editor for VM network traffic shaping: filter on or off in column 1, then average, peak
	/// and burst in columns 2-4. Values are shown in units of 1000 and stored as raw values.
	/// </summary>
	public class NetworkList : ListViewData
	{
		private int m_base = 1000;  // bits per seconds to Kilobits conversion factor

		public NetworkList() : base()
		{
			this.m_view = "vm";
			this.m_registeredPath = "/vpx/vm/#/";
		}

		public override VmdbContext VmdbContext
		{
			set
			{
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

		public override int GetEditTextMaxLength(object tag)
		{
			if (tag.ToString() == "network/filter/enabled/average" ||
				tag.ToString() == "network/filter/enabled/peak")
			{
				// maximum digits for BW (which is 9999999)
				return 7;
			}
			else if (tag.ToString() == "network/filter/enabled/burst")
			{
				// maximum digits for BW (which is 99999)
				return 5;
			}
			return base.GetCBEditTextMaxLength(tag);
		}

		public override void ValidateValue(ListViewItem item, object tag, ref string text)
		{
			if (tag.ToString() == "network/filter/enabled/average")
			{
				if (text == "")
				{
					// if we're empty, set it to 0, otherwise we don't pass the check
					text = "0";
				}
				// Empty or unparsable input becomes "0", so a number is always stored.
				int average  = Vpx.Util.Helper.ConvertToInt32(text, -1);
				if (average < 0)
				{
					// set it to lowest value
					text = "0";
				}
				TextObject peak = (TextObject) GetObject(item.SubItems[3]);
				// The average is clamped down to the peak shown in column 3. Example: average 500
				// with peak 300 becomes "300".
				if (peak.TextList[0] != "")
				{
					// make sure the peak is higher than the average
					int peakVal = Vpx.Util.Helper.ConvertToInt32(peak.TextList[0], average);
					if (average > peakVal)
					{
						text = System.Convert.ToString(peakVal);
					}
				}
			}
			else if ((tag.ToString() == "network/filter/enabled/peak") ||
					 (tag.ToString() == "network/filter/enabled/burst"))
			{
				if (text == "")
				{
					// if we're empty, set it to 0, otherwise we don't pass the check
					text = "0";
				}
				// Burst is only checked for being non-negative; only peak is compared against the
				// average.
				int peak = Vpx.Util.Helper.ConvertToInt32(text, -1);
				if (peak < 0)
				{
					// set it to lowest value
					text = "0";
				}
				if (tag.ToString() == "network/filter/enabled/peak")
				{
					TextObject average = (TextObject) GetObject(item.SubItems[2]);
					if (average.TextList[0] != "")
					{
						// make sure the peak is higher than the average
						int peakVal = Vpx.Util.Helper.ConvertToInt32(average.TextList[0], peak);
						// The peak is raised to at least the average in column 2.
						if (peak < peakVal)
						{
							text = System.Convert.ToString(peakVal);
						}
					}
				}
			}
		}

		private ListDictionary CreateParamList(ListViewItem item, string text, object tag)
		{
			if (tag.ToString() == "network/filter" &&
				text == "Disabled")
			{
				// filter is disabled
				ListDictionary paramList = new ListDictionary();
				paramList.Add("network/filter", "disabled");
				return paramList;
			}
			else 
			{
				// check to make sure if we can construct ListDictionary
				TextObject average = (TextObject) GetObject(item.SubItems[2]);
				// Parameters are only built once average, peak and burst all have a value, either
				// already in the row or from the field being edited. Otherwise null is returned
				// and nothing is saved.
				if (average.TextList[0] != "" ||
					(tag.ToString() == "network/filter/enabled/average"))
				{
					// rates are in bits per second (not kilobits), which is why we multiple by 1000
					long kiloBits = 0;

					// since we're editing the field, get the values from the edit boxes
					if (tag.ToString() == "network/filter/enabled/average")
					{
						kiloBits = Vpx.Util.Helper.ConvertToInt32(text, 0);
					}
					else
					{
						kiloBits  = Vpx.Util.Helper.ConvertToInt32(average.TextList[0], 0);
					}
					// Displayed values are multiplied by 1000 for storage. Example: 1500 becomes
					// 1500000.
					kiloBits *= m_base;
					string averageVal = kiloBits.ToString();

					TextObject peak = (TextObject) GetObject(item.SubItems[3]);
					if (peak.TextList[0] != "" ||
						(tag.ToString() == "network/filter/enabled/peak"))
					{
						// since we're editing the field, get the values from the edit boxes
						if (tag.ToString() == "network/filter/enabled/peak")
						{
							kiloBits = Vpx.Util.Helper.ConvertToInt32(text, 0);
						}
						else
						{
							kiloBits  = Vpx.Util.Helper.ConvertToInt32(peak.TextList[0], 0);
						}
						kiloBits *= m_base;
						string peakVal = kiloBits.ToString();

						TextObject burst = (TextObject) GetObject(item.SubItems[4]);
						if (burst.TextList[0] != "" ||
							(tag.ToString() == "network/filter/enabled/burst"))
						{
							// since we're editing the field, get the values from the edit boxes
							if (tag.ToString() == "network/filter/enabled/burst")
							{
								kiloBits = Vpx.Util.Helper.ConvertToInt32(text, 0);
							}
							else
							{
								kiloBits  = Vpx.Util.Helper.ConvertToInt32(burst.TextList[0], 0);
							}
							kiloBits *= m_base;

							ListDictionary paramList = new ListDictionary();
							paramList.Add("network/average", averageVal);
							paramList.Add("network/burst",   kiloBits.ToString());
							paramList.Add("network/filter",  "enabled");
							paramList.Add("network/peak",    peakVal);
							return paramList;
						}
					}
				}
			}
			return null;
		}

		public override bool OnEndEdit(ListViewItem item, string text, object tag)
		{
			bool result = true;

			//
			// Important: if SetResourceAllocation throws an exception, or generates MessageBox
			//            (read-only) we must restore the Cursor to avoid problems elsewhere
			//
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// handle special case when we click REF Network filter
				if (tag.ToString() == "network/filter")
				{
					// Choosing "Disabled" disables the three rate columns; choosing "Enabled"
					// turns them back on.
					bool enabled = (text == "Disabled");
					TextObject obj = (TextObject) GetObject(item.SubItems[2]);
					obj.Disabled = enabled;

					obj = (TextObject) GetObject(item.SubItems[3]);
					obj.Disabled = enabled;

					obj = (TextObject) GetObject(item.SubItems[4]);
					obj.Disabled = enabled;
				}

				ListDictionary paramList = CreateParamList(item, text, tag);
				if (null != paramList)
				{
					Vpx.Util.Commands.Vm.SetResourceAllocation(m_ctx,
                        (string)((ItemInfo) item.Tag).Tag, ref paramList);
				}
			}
			catch (Exception e)
			{
				DoDisplayMessage(e.Message);
				result = false;
			}
			// The arrow cursor is restored on both the success path and the failure path, because
			// the catch swallows the exception.
			Cursor.Current = Cursors.Arrow;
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
				string state = (string)this.m_ctx.get_Value(((ItemInfo)item.Tag).Tag +
					"info/state");
				if (state == "orphaned")
				{
					text.Disabled = true;

					text = AddTextSubItem(item, "network/filter", 1, "");
					text.Disabled = true;

					text = AddTextSubItem(item, "network/filter/enabled/average", 2, "");
					text.Disabled = true;

					text = AddTextSubItem(item, "network/filter/enabled/peak", 3, "");
					text.Disabled = true;

					text = AddTextSubItem(item, "network/filter/enabled/burst", 4, "");
					text.Disabled = true;
				}
				else 
				{
					string field = "network/filter";
					string result = m_cmd.getResult(field);

					// make sure we set filter correctly
					int enabled = 1;  // no filter
					if (result == "enabled")
					{
						enabled = 0; // with filter
					}

					StringCollection list = new StringCollection();
					list.Add("Enabled");
					list.Add("Disabled");

					AddTextSubItem(item, list, enabled, field, 1);

					// display these field only when filter is enabled
					if (enabled == 0)
					{
						// display averageBW in Kilobits
						field = "network/filter/enabled/average";
						result = m_cmd.getResult(field);
						if (result == null)
						{
							result = "";
						}
						else
						{
							// Stored values are divided by 1000 with integer division, so any
							// remainder is dropped from the display.
							result = (Vpx.Util.Helper.ConvertToInt32(result, 0) / m_base).ToString();
						}
						AddTextSubItem(item, field, 2, result);

						// display peakBW in Kilobits
						field  = "network/filter/enabled/peak";
						result = m_cmd.getResult(field);
						if (result == null)
						{
							result = "";
						}
						else
						{
							result = (Vpx.Util.Helper.ConvertToInt32(result, 0) / m_base).ToString();
						}
						AddTextSubItem(item, field, 3, result);

						// display burstSize in Kilobits
						field  = "network/filter/enabled/burst";
						result = m_cmd.getResult(field);
						if (result == null)
						{
							result = "";
						}
						else
						{
							result = (Vpx.Util.Helper.ConvertToInt32(result, 0) / m_base).ToString();
						}
						AddTextSubItem(item, field, 4, result);
					}
					else
					{
						// Rate cells are blank and disabled while the filter is off.
						text = AddTextSubItem(item, "network/filter/enabled/average", 2, "");
						text.Disabled = true;

						text = AddTextSubItem(item, "network/filter/enabled/peak", 3, "");
						text.Disabled = true;

						text = AddTextSubItem(item, "network/filter/enabled/burst", 4, "");
						text.Disabled = true;
					}
				}
				return true;
			}
			catch (Exception except)
			{
				Vpx.Util.Log.Trace(except.Message, "listerror");
				Vpx.Util.Log.Trace(except.StackTrace, "listerror");
			}
			return false;
		}
	}
}
