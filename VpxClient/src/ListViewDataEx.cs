/*
 * Shows the custom field definitions as editable text columns and keeps rows, columns and the
 * database in step. AddColumns passes each definition path to AddColumn, which maps the path to
 * its field number in m_dictionaryEx and tags the column with that number; RemoveColumn and
 * RenameColumn find columns through that map. Cells are read from each row's path, edits are
 * written back in OnEndEdit, and OnVmdbContextEx turns definition updates into column changes.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VMDBCOMLib;

namespace VpxClient
{
	/// <summary>
	/// Summary description for ListViewDataEx.
	/// </summary>
	public class ListViewDataEx : ListViewData
	{
		protected string			m_registeredPathEx			= String.Empty;
		protected VmdbContext		m_ctxEx						= null;
		protected _IVmdbContextEvents_CallbackEventHandler	m_eventHandlerEx	= null;
		protected HybridDictionary	m_dictionaryEx				= new HybridDictionary();

		public ListViewDataEx()
		{
			m_registeredPathEx	= "/vpx/global/conf/fieldDef/#/";
		}

		/// <summary>
		/// The handler is detached and the path unregistered before the context is released, so no
		/// callback reaches a released object; a failure is shown, and base disposal still runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				try
				{
					if(m_ctxEx != null)
					{
						if(m_eventHandlerEx != null)
						{
							m_ctxEx.Callback -= m_eventHandlerEx;
						}

						if(m_registeredPathEx != "")
						{
							m_ctxEx.UnregisterCallback(m_registeredPathEx, 0);
						}
				
						Marshal.ReleaseComObject(m_ctxEx);
						m_ctxEx = null;
					}
				}
				catch(Exception e)
				{
					Vpx.Util.Dialogs.ShowException(e);
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Appends one cell per custom column, in column order, read from the row's path (its
		/// ItemInfo Tag) plus conf/field/#, the column's field number and /value; any failure is
		/// traced and gives false.
		/// </summary>
		public bool AddCustomSubItems(ListViewItem item)
		{
			try
			{
				// add all custom subitems for this item
				foreach(EvteTo.CustomControls.ColumnHeaderEx header in ColumnsEx)
				{
					if(header.Custom)
					{	
						// create custom subitem
						string path	= (string)((EvteTo.CustomControls.ItemInfo)(item.Tag)).Tag;
						string name	= (string)header.Tag;
						string val	= (string)m_ctx.get_Value(path + "conf/field/#" + name + '/' + "value");
						item.SubItems.Add(val);
					}
				}

				return true;
			}
			catch(Exception e)
			{
				Vpx.Util.Log.Trace(e.Message, "listerror");
				Vpx.Util.Log.Trace(e.StackTrace, "listerror");
			}

			return false;
		}

		public override void UpdateCustomSubItems(ListViewItem item, bool redraw)
		{
			try
			{
				// update all custom subitems for this group
				int index = 0;
				// index counts every column, custom or not, so it stays the cell position: with
				// two plain columns first, the first custom column's cell is 2.
				foreach(EvteTo.CustomControls.ColumnHeaderEx header in ColumnsEx)
				{
					if(header.Custom)
					{	
						// create custom subitem
						string path	= (string)((EvteTo.CustomControls.ItemInfo)(item.Tag)).Tag;
						string name	= (string)header.Tag;
						string val	= (string)m_ctx.get_Value(path + "conf/field/#" + name + '/' + "value");
						if(item.SubItems[index].Text != val)
						{
							item.SubItems[index].Text = val;
							if(redraw)
								InvalidateSubItemRect(item.Index, index);
						}
					}
					index++;
				}
			}
			catch(Exception e)
			{
				Vpx.Util.Dialogs.ShowException(e);
			}
		}

		/// <summary>
		/// Writes the value through the host or the VM command, chosen by the row path's prefix; an
		/// exception is shown through DoDisplayMessage, and the false it returns keeps the cell's
		/// old text.
		/// </summary>
		public override bool OnEndEdit(ListViewItem item, string text, object tag)
		{
			bool status = true;

			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// update annotation
				string fullpath = (string)((EvteTo.CustomControls.ItemInfo)(item.Tag)).Tag;
				if(fullpath.StartsWith("/vpx/host/#"))
				{
					Vpx.Util.Commands.Host.SetCustomField(
						m_ctx,
						fullpath,
						"/vpx/global/conf/fieldDef/#" + tag + '/',
						text);
				}
				else
				{
					Vpx.Util.Commands.Vm.SetCustomField(
						m_ctx,
						fullpath,
						"/vpx/global/conf/fieldDef/#" + tag + '/',
						text);
				}
			}
			catch(Exception e)
			{
				DoDisplayMessage(e.Message);
				status = false;
			}

			Cursor.Current = Cursors.Arrow;
			return status;
		}
		
		public virtual void AddColumns()
		{
			try
			{
				string child = m_ctx.get_NextSibling("/vpx/global/conf/fieldDef/#/");
				while(child != "")
				{
					child = m_ctx.get_AbsPath(child);
					AddColumn(child, null);
					child = m_ctx.get_NextSibling(child);
				}
			}
			catch(Exception e)
			{
				Vpx.Util.Dialogs.ShowException(e);
			}
		}

		public override EvteTo.CustomControls.ColumnHeaderEx AddColumn(object tag, string text)
		{
			// get custom field number
			try
			{
				// The column is tagged with the field number, not the path; adding a path the map
				// already holds throws, and the exception is shown and null returned.
				string number = GetPostfixID((string)tag);
				m_dictionaryEx.Add(tag, number);

				// get field name
				string fieldname = (string)m_ctx.get_Value((string)tag + "name");

				// create new column
				EvteTo.CustomControls.ColumnHeaderEx columnHeader = base.AddColumn(number, fieldname);
				columnHeader.Custom = true;
				columnHeader.CanEdit = true;
				columnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextBox;
				AddSimpleTextSubItem();
				return columnHeader;
			}
			catch(Exception e)
			{
				Vpx.Util.Dialogs.ShowException(e);
				return null;
			}
		}

		public override void RemoveColumn(object tag)
		{
			m_dictionaryEx.Remove(tag);
			base.RemoveColumn(tag);
		}

		public override void RenameColumn(object tag, string text)
		{
			try
			{
				// The column's text is read again from the definition's name; the text argument
				// goes unused.
				string number = (string)m_dictionaryEx[tag];
				string fieldname = (string)m_ctx.get_Value((string)tag + "name");
				base.RenameColumn(number, fieldname);
			}
			catch(Exception e)
			{
				Vpx.Util.Dialogs.ShowException(e);
			}
		}
		
		private void OnVmdbContextEx(int data, VmdbUpdates updates)
		{
			try
			{
				// handle any update that may have occurred = callback result
				string pre_path = "";
				foreach(VmdbUpdate update in updates)
				{
					// if event doesn't relate to custom fields then ignore
					string path = update.Path;
					// Each update is cut back to the definition it falls under; consecutive
					// updates under one definition are handled once.
					string tmp_path = m_ctx.get_PrefixPath(path, ConvertToSchema(m_registeredPathEx));
					if(tmp_path	!=	pre_path)
					{
						pre_path = tmp_path;
						bool dictionary_contains_key = m_dictionaryEx.Contains(tmp_path);
						bool is_set = m_ctx.get_IsSet(tmp_path);
						// A definition gone but still mapped loses its column, one set and mapped
						// is renamed, a new one gets a column; widths are saved after columns
						// change.
						if(is_set == false && dictionary_contains_key == true) 
						{
							// The field number, the column's tag, is what lets the base find the
							// column; the path entry is removed afterwards.
							RemoveColumn(m_dictionaryEx[tmp_path]);
							m_dictionaryEx.Remove(tmp_path);
							SaveHeaderProp();
						}
						else if(is_set == true && dictionary_contains_key == true)
						{
							RenameColumn(tmp_path, null);
						}
						else if(is_set == true)
						{
							AddColumn(tmp_path, null);
							SaveHeaderProp();
						}
					}
				}
			}
			catch(Exception e)
			{
				Vpx.Util.Dialogs.ShowException(e);
			}
		}

	}
}
