/*
 * Exports event-log entries from the VMDB context to a file, either through a FormatedFile subtype
 * picked by format index (Save) or as fixed-width plain text written directly (SaveTextFormat).
 * Both methods run the same paging loop: each pass issues a long-running getEvent command for up
 * to 100 events in the from/to window, walks the returned event nodes, and writes only those whose
 * class appears in typeArray and whose id lies outside 800–899. A path cursor, lastEventPath,
 * carries the resume point from one batch to the next, and the loop stops when a batch comes back
 * empty. Any exception is shown in a dialog, and the count accumulated so far is returned.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using Vpx.Util;
using VpxClient;
using VMDBCOMLib;
using EvteTo.CustomControls.Util;

namespace Vpx.Util
{
    #region Events
    public class Events
    {
		/// <summary>
		/// Returns the sum of the batch sizes the server reported, so the count includes events
		/// that were skipped by id or class, not only the rows written.
		/// </summary>
		public static int Save(VmdbContext ctx, string fileName, string[] typeArray, ListDictionary eventsParams)
		{
            int isClientEvent;
            int nEvents = 0;
            string lastEventPath = "";
            try {
                string from = (string)eventsParams["from"];
                // Bounds are converted to universal time before use in the query; SaveTextFormat
                // converts them the same way.
                Helper.ConvertToUniversalTime(ref from);
                string to = (string)eventsParams["to"];
                Helper.ConvertToUniversalTime(ref to);
                // The "index" entry picks the output type: 2 Excel, 3 HTML, 4 CSV, 5 XML, and 1 or
                // any other value plain text.
                int saveFormat = (int)eventsParams["index"];
                FormatedFile file = null;
              switch ( saveFormat )
              {
                  case 3: file = new HtmlFile(fileName, 3, false, null);
                          break;
                  case 4: file = new CsvFile(fileName, 3);
                          break;
                  case 2: file = new ExcelFile(fileName, 3, false);
                          break;
                  case 5: {
                              ListDictionary listDictionary = new ListDictionary();
                              listDictionary.Add("rootName", "events");
                              listDictionary.Add("tagName", "event");
                              // The XML file gets the bounds after the universal-time conversion
                              // above, not the values the caller passed in.
                              listDictionary.Add("from", from);
                              listDictionary.Add("to", to);
                              file = new XmlFile(fileName, 3, listDictionary);
                              break;
                          }
                  case 1:
                  default : 
                          file = new TextFile(fileName, 3);
                          break;
              }

              // Excel and HTML get named sequential headers; the other formats get the header as
              // an ordinary row using the same column widths (10 and 24) as the data rows below.
              if (saveFormat == 2 || saveFormat == 3)
              {
                   file.AddSequentialHeader("Type");
                   file.AddSequentialHeader("Time");
                   file.AddSequentialHeader("Description");
              }
              else
              {
                   file.Add("Type", 10);
                   file.Add("Time", 24);
                   file.Add("Description");
              }

              while ( true )
              {
                  Command cmd = new Command(ctx, "/vpx/event/", "getEvent");
                  cmd.SetLongRunning();
                  cmd.AddParameter("direction", "earliest");
                  cmd.AddParameter("timestamp/min", from);
                  cmd.AddParameter("timestamp/max", to);
                  cmd.AddParameter("maxRecords", "100");
                  // Start again from where we are
                  if ( lastEventPath.Length > 0 )
                  {
                      cmd.AddParameter("startFrom", lastEventPath);
                  }
                  // get result data
                  cmd.SetNeedResult();
                  cmd.Execute();

                  // Iteration ends when get_NextSibling returns an empty string; each sibling is
                  // turned into an absolute path before its "decl" and "timestamp" children are
                  // read.
                  string eventsPath = ctx.get_NextSibling(cmd.ResultPath + "event/#/");
                  for ( ; eventsPath != ""; eventsPath = ctx.get_NextSibling(eventsPath) )
                  {
                      eventsPath = ctx.get_AbsPath(eventsPath);
                      string eventPath = (string)ctx.get_Value(eventsPath + "decl");
                      string msgFmt = (string)ctx.get_Value(eventPath + "msgFmt");
                      string eventClass = (string)ctx.get_Value(eventPath + "class");
                      string timestamp = (string)ctx.get_Value(eventsPath + "timestamp");
                      string id = (string)ctx.get_Value(eventPath + "id");
                      // A non-numeric id throws here, which ends the whole export through the
                      // outer catch without saving the file.
                      isClientEvent = Convert.ToInt32(id);
                      // Skip the client log event
                      if ( isClientEvent >= 800 && isClientEvent <= 899 )
                      {
                          // Skipped events still move the cursor, so the next batch starts after
                          // them rather than fetching them again.
                          lastEventPath = eventsPath;
                          continue;
                      }

                      int j;
                      // The match is exact and case-sensitive; an empty typeArray lets no event
                      // through, although the batch counts still add to nEvents.
                      for ( j = 0; j < typeArray.Length; j++ )
                      {
                          // Find the index
                          if ( String.Compare(eventClass, typeArray[j]) == 0 )
                              break;
                      }

                      // 'eventClass' is in typeArray
                      if ( j < typeArray.Length )
                      {
                          String saveCurrentPath = ctx.CurrentPath;
                          // FormatDescription runs with the event node as the context's current
                          // path; the previous path is put back once the row is written.
                          ctx.CurrentPath = eventsPath;
                          String textStr = Helper.FormatDescription(ctx, msgFmt);
                          int term = textStr.IndexOf('\n');
                          // Newlines in the description become spaces so that each event stays on
                          // a single row.
                          if ( term != -1 )
                              textStr = textStr.Replace('\n', ' ');

                          StringA.FormatDate(ref timestamp);
                          file.Add(eventClass, 10);
                          file.Add(timestamp, 24);
                          file.Add(textStr);

                          ctx.CurrentPath = saveCurrentPath;
                      }

                      lastEventPath = eventsPath;
                  }

                  // The batch size is read before cmd.Finish(), and a size of zero is the only way
                  // out of the loop.
                  int resultSize = ctx.get_ArraySize(cmd.ResultPath + "event/#/");
                  cmd.Finish();
                  if ( resultSize == 0 )
                      break;

                  // Begin again from where we are
                  string postfixID = Helper.GetPostfixID(lastEventPath);
                  // The next start point is the last event's numeric postfix plus one, padded to
                  // ten digits: postfix 41 gives "/vpx/event/log/#0000000042/".
                  int postfixIDInt = (Convert.ToInt32(postfixID) + 1);
                  String postfixIDStr = postfixIDInt.ToString("0000000000");
                  lastEventPath = "/vpx/event/log/#" + postfixIDStr + "/";	 				

                  nEvents += resultSize;
              }
			
              // Only reached after an empty batch; if an exception is thrown earlier, the file is
              // never saved.
              file.SaveFile();
            }
            catch ( Exception e )
            {
                Dialogs.ShowException(e);
            }

            return nEvents;
		}

        /// <summary>
        /// Same paging, filtering and counting as Save, but it writes fixed-width columns straight
        /// to a StreamWriter instead of going through a FormatedFile.
        /// </summary>
        public static int SaveTextFormat(VmdbContext ctx, string fileName, string[] typeArray, ListDictionary eventsParams)
        {
            int isClientEvent;
            int nEvents = 0;
            string lastEventPath = "";
            try {
                string from = (string)eventsParams["from"];
                Helper.ConvertToUniversalTime(ref from);
                string to = (string)eventsParams["to"];
                Helper.ConvertToUniversalTime(ref to);
                // The writer overwrites any existing file; the using block closes it even when an
                // exception escapes the loop, so rows written before the failure remain in the
                // file.
                StreamWriter sw = new StreamWriter(fileName);
                using (sw) {
                  sw.WriteLine();

                  // Output Columns
                  sw.WriteLine("Type       Time                   Description");
                  sw.WriteLine("----       ----                   -----------");

                  while ( true ) 
                      {
                          // Each batch uses a new command with the same window, direction and
                          // 100-record limit as in Save.
                          Command cmd = new Command(ctx, "/vpx/event/", "getEvent");
                          cmd.SetLongRunning();
                          cmd.AddParameter("direction", "earliest");
                          cmd.AddParameter("timestamp/min", from);
                          cmd.AddParameter("timestamp/max", to);
                          cmd.AddParameter("maxRecords", "100");
                          if ( lastEventPath.Length > 0 )
                              { // Start again from where we are
                                  cmd.AddParameter("startFrom", lastEventPath);
                              }
                          // get result data
                          cmd.SetNeedResult();
                          cmd.Execute();

                          string eventsPath = ctx.get_NextSibling(cmd.ResultPath + "event/#/");
                          for ( ; eventsPath != ""; eventsPath = ctx.get_NextSibling(eventsPath) )
                              {
                                  eventsPath = ctx.get_AbsPath(eventsPath);
                                  string eventPath = (string)ctx.get_Value(eventsPath + "decl");
                                  string msgFmt = (string)ctx.get_Value(eventPath + "msgFmt");
                                  string eventClass = (string)ctx.get_Value(eventPath + "class");
                                  string timestamp = (string)ctx.get_Value(eventsPath + "timestamp");
                                  string id = (string)ctx.get_Value(eventPath + "id");
                                  isClientEvent = Convert.ToInt32(id);
                                  // Skip the client log event
                                  if ( isClientEvent >= 800 && isClientEvent <= 899 )
                                      {
                                          // As in Save, skipped client events still advance the
                                          // cursor.
                                          lastEventPath = eventsPath;
                                          continue;
                                      }

                                  int j;
                                  for ( j = 0; j < typeArray.Length; j++ )
                                      {
                                          // Find the index
                                          if ( String.Compare(eventClass, typeArray[j]) == 0 )
                                              break;
                                      }

                                  // 'eventClass' is in typeArray
                                  if ( j < typeArray.Length )
                                      {
                                          String saveCurrentPath = ctx.CurrentPath;
                                          ctx.CurrentPath = eventsPath;
                                          // The current path is switched to the event node for
                                          // formatting, as in Save.
                                          String textStr = Helper.FormatDescription(ctx, msgFmt);
                                          int term = textStr.IndexOf('\n');
                                          if ( term != -1 )
                                              textStr = textStr.Replace('\n', ' ');

                                          // The class column is padded to 10 characters and
                                          // followed by a space, giving an 11-character column;
                                          // PadRight never truncates, so a longer class pushes the
                                          // following columns to the right.
                                          eventClass = eventClass.PadRight(10);
                                          sw.Write( eventClass);
                                          sw.Write( " ");
                                          StringA.FormatDate(ref timestamp);
                                          // The formatted time is padded to 22 characters plus a
                                          // separating space, which lines up with the Time header.
                                          timestamp = timestamp.PadRight(22);
                                          sw.Write( timestamp );
                                          sw.Write( " ");
                                          sw.Write( textStr );
                                          sw.WriteLine();

                                          ctx.CurrentPath = saveCurrentPath;
                                      }

                                  lastEventPath = eventsPath;
                              }

                          // Zero events in a batch ends the loop; any other size advances the
                          // cursor and adds to the returned count.
                          int resultSize = ctx.get_ArraySize(cmd.ResultPath + "event/#/");
                          cmd.Finish();
                          if ( resultSize == 0 )
                              break;

                          // Begin again from where we are
                          string postfixID = Helper.GetPostfixID(lastEventPath);
                          int postfixIDInt = (Convert.ToInt32(postfixID) + 1);
                          String postfixIDStr = postfixIDInt.ToString("0000000000");
                          // The cursor is rebuilt from the last event's ten-digit postfix plus
                          // one, exactly as in Save.
                          lastEventPath = "/vpx/event/log/#" + postfixIDStr + "/";	 				

                          nEvents += resultSize;
                      }
                }
            }
            catch ( Exception e )
                {
                    // Errors are shown rather than rethrown, so the caller only sees the count of
                    // events processed before the failure.
                    Dialogs.ShowException(e);
                }

            return nEvents;
        }

    }
    #endregion
}
