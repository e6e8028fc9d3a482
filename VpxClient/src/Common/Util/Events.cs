/*
 * Exports server events to a file on a background thread. SaveAsync runs SaveEvents.Save on a new
 * thread. Save reads its settings from the parameter dictionary, picks a file writer by type,
 * builds a time, category and user filter, and pages through an event history collector, writing
 * the type, time and message of each event. Progress, completion and errors are reported by
 * invoking the callback on the form's thread, and a false return from it stops the export without
 * saving the file.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

using VpxClient.Common.Localization;
using System.Threading;
using System.ComponentModel;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using StringArray = VirtualInfrastructure.StringArray;

namespace VpxClient.Common.Util
{
   public class Events
   {
      /// <summary>
      /// Receives whether the export is done and a percent; a false return during progress stops
      /// the export.
      /// </summary>
      public delegate bool ExportDialogCallback(bool done, int percent);
      public delegate void CancelSave();

      /// <summary>
      /// Largest page requested from the collector in one read; it also serves as the 100 percent
      /// value sent on completion.
      /// </summary>
      public const int MAX_EVENTS = 100;

      public class SaveEvents
      {
         private string mFileName;
         private string[] mCategoryArray;
         private ListDictionary mEventsParams;
         private ExportDialogCallback mCallback;

         public SaveEvents(string fileName, string[] typeArray, ListDictionary eventsParams, ExportDialogCallback callbk)
         {
            mFileName = fileName;
            mCategoryArray = typeArray;
            mEventsParams = eventsParams;
            mCallback = callbk;
         }

         public void Save()
         {
            // The dictionary must hold exactly the six entries read below: user, numEvents, this,
            // from, to and index.
            VpxDebug.Assert(mEventsParams.Keys.Count == 6);
            FormatedFile fileObj = null;
            bool header = false;
            // A null user list selects system events instead of a list of named users.
            string[] usernameArray = (string[])mEventsParams["user"];
            // A numEvents of -1 means no limit. The count is then never decremented, and pages of
            // MAX_EVENTS are read until the collector returns none.
            int count = (int)mEventsParams["numEvents"];
            Form thisForm = (Form)mEventsParams["this"];

            try
            {
               string from = (string)mEventsParams["from"];
               string to = (string)mEventsParams["to"];

               // The index entry holds the file type. html and xls files get a sequential header
               // row, and unknown types fall back to plain text.
               switch ((string)mEventsParams["index"])
               {
                  case "html":
                  case "htm":
                     fileObj = new HtmlFile(mFileName, 3, false, null);
                     header = true;
                     break;
                  case "csv":
                     fileObj = new CsvFile(mFileName, 3);
                     break;
                  case "xls":
                     fileObj = new ExcelFile(mFileName, 3, false);
                     header = true;
                     break;
                  case "xml":
                     ListDictionary xmlSpecs = new ListDictionary();
                     xmlSpecs.Add("rootName", "events");
                     xmlSpecs.Add("tagName", "event");
                     xmlSpecs.Add("from", from);
                     xmlSpecs.Add("to", to);
                     fileObj = new XmlFile(mFileName, 3, xmlSpecs);
                     break;
                  default:
                     fileObj = new TextFile(mFileName, 3);
                     break;
               }

               VpxDebug.Assert(fileObj != null);

               //Now prepare file with columns

               if (header)
               {
                  fileObj.AddSequentialHeader(Resource.GetString("Common.Util.Type"));
                  fileObj.AddSequentialHeader(Resource.GetString("Common.Util.Time"));
                  fileObj.AddSequentialHeader(Resource.GetString("Common.Util.Description"));

               }
               else
               {
                  // These widths of 10 and 24 match the widths used for each event's category and
                  // time below, so the columns line up.
                  fileObj.Add(Resource.GetString("Common.Util.Type"), 10);
                  fileObj.Add(Resource.GetString("Common.Util.Time"), 24);
                  fileObj.Add(Resource.GetString("Common.Util.Description"));
               }
               Vmomi.Event.EventFilterSpec filterSpec = new Vmomi.Event.EventFilterSpec();
               filterSpec.Time = new Vmomi.Event.EventFilterSpec.ByTime();
               // from and to are seconds in decimal strings. Multiplying by 10^7 gives ticks since
               // year 1, and adding 1969 years moves the origin to 1970, so 86400 becomes
               // 1970-01-02 00:00. The end time is set one second before to.
               filterSpec.Time.BeginTime = new DateTime(Convert.ToInt32(from) * (long)Math.Pow(10, 7)).AddYears(1969);
               filterSpec.Time.EndTime = new DateTime(Convert.ToInt32(to) * (long)Math.Pow(10, 7)).AddYears(1969).Subtract(new TimeSpan(0, 0, 0, 1));
               filterSpec.DisableFullMessage = false;

               //Build category list
               if (mCategoryArray.Length > 0)
               {
                  filterSpec.Category = new StringArray();
                  for (int i = 0; i < mCategoryArray.Length; i++)
                  {
                     filterSpec.Category.Append(mCategoryArray[i]);
                  }
               }
               //Build User list
               filterSpec.UserName = new Vmomi.Event.EventFilterSpec.ByUsername();
               if (usernameArray == null)
               {
                  //Get system events
                  filterSpec.UserName.SystemUser = true;
               }
               else
               {
                  filterSpec.UserName.SystemUser = false;
                  filterSpec.UserName.UserList = new StringArray();
                  for (int i = 0; i < usernameArray.Length; i++)
                  {
                     filterSpec.UserName.UserList.Append(usernameArray[i]);
                  }
               }
               //Populate with info
               Vmomi.Event.EventManager eventMgr = Globals.Vmomi.ServiceContent.EventManager;
               Vmomi.Event.EventHistoryCollector eventHist = eventMgr.CreateCollector(filterSpec);
               // The collector first returns the newest page, of at most the events asked for, and
               // Reset lets ReadPrev go back through older events.
               eventHist.SetLatestPageSize(count > 0 && count < MAX_EVENTS ? count : MAX_EVENTS);
               Vmomi.Event.EventArray evs = eventHist.GetLatestPage();
               eventHist.Reset();

               //Keep appending events onto the end.
               while (evs.Count != 0)
               {
                  // The percent comes from the page's last event and is computed on this thread,
                  // but the callback runs on the form's thread. A false result leaves the page
                  // unwritten.
                  if (!(bool)thisForm.Invoke(mCallback, new Object[] { false,
                                                                     this.CalcPercent(filterSpec.Time, evs[evs.Count - 1].CreatedTime) }))
                     break;

                  foreach (Vmomi.Event.Event e in evs)
                  {
                     // The category column is looked up from the event's type, not from the event
                     // itself.
                     Vmomi.Event.EventDescription.EventDetail ed = Globals.Vmomi.GetEventDescription(e.GetType());
                     fileObj.Add(ed.Category, 10);
                     fileObj.Add(e.CreatedTime.ToString(), 24);
                     if (e.FullFormattedMessage == null)
                        fileObj.Add(" ");
                     else
                        fileObj.Add(e.FullFormattedMessage);
                  }
                  // Example with numEvents 250: two pages of 100 leave 50, so the third read asks
                  // for 50. The count then reaches 0, and the empty array ends the loop. A page
                  // shorter than requested leaves the count positive, so reading continues until
                  // the collector returns nothing.
                  if (count != -1) count -= evs.Count;
                  // When fewer than MAX_EVENTS remain, only that many are read; once none remain,
                  // the export ends.
                  if (count == 0)
                     evs = new Vmomi.Event.EventArray();
                  else if (count < MAX_EVENTS && count > 0)
                     evs = eventHist.ReadPrev(count);
                  else
                     evs = eventHist.ReadPrev(MAX_EVENTS);
               }

               // The server-side collector is removed once paging stops, whether the loop ran out
               // of events or the callback stopped it.
               eventHist.Remove();
               //Should be done, close file
               if (evs.Count == 0)
               {
                  thisForm.Invoke(mCallback, new Object[] { true, MAX_EVENTS });
                  fileObj.SaveFile();
               }
            }
            catch (Exception e)
            {
               // Reports completion so the dialog can close, then shows what stopped the export: an
               // exception left on this worker thread would end the client.
               thisForm.Invoke(mCallback, new Object[] { true, MAX_EVENTS });
               Dialogs.ShowException(e);
            }
         }

         private int CalcPercent(Vmomi.Event.EventFilterSpec.ByTime times,
                                    DateTime lastUpdate)
         {
            DateTime beginTime = (DateTime)(times.BeginTime);
            DateTime endTime = (DateTime)(times.EndTime);
            // Share of the time range that has passed by the event's time: in a 1000-second range,
            // an event 250 seconds after the start gives 25. Because pages move to older events,
            // the value falls as the export goes on.
            double eventRatio = (double)(lastUpdate.Subtract(beginTime).TotalSeconds) /
                                  (double)(endTime.Subtract(beginTime).TotalSeconds);
            return (int)Math.Floor((100 * eventRatio));
         }
      }

      public static void SaveAsync(string fileName, string[] typeArray, ListDictionary eventsParams, Events.ExportDialogCallback callbk)
      {
         SaveEvents si = new SaveEvents(fileName, typeArray, eventsParams, callbk);
         // New threads are foreground threads by default, so an export in progress keeps the
         // process alive until it finishes.
         Thread thread = new Thread(new System.Threading.ThreadStart(si.Save));
         thread.Name = "Exporting Events Thread";
         thread.Start();
      }
   }
}
