using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using VMDBCOMLib;
using Vpx.Util;

namespace VpxClient
{
   /// <summary>
   /// Summary description for Timeline.
   /// </summary>
   public class Timeline : System.Windows.Forms.UserControl
   {
      // Event types
      public enum Type
      {
        /// <summary>
        /// Each value covers a range of event IDs mapped in RefreshData. PowerOp is 201–207,
        /// Migrate is 228 and RsrcAlloc is 230.
        /// </summary>
        PowerOp,      // Power operation (power on/off, reboot, suspend, resume)
        Migrate,      // Virtual machine migration (user-initiated or dynamic)
        RsrcAlloc,    // Resource allocation change
      }

      private Hashtable mLabels;
      private Hashtable mBrushes;

      // Vdb context, path and event time/interval
      private VmdbContext mCtx;
      private string mPath;
      private int mInterval;
      private int mTime;

      // Event info
      private struct EventInfo {
         public int time;
         public Type type;
      }
      private ArrayList mEvents;
      private string mLastEventPath;

      /// <summary>
      /// Default constructor
      /// </summary>
      public Timeline()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // Set control styles
         SetStyle(ControlStyles.AllPaintingInWmPaint, true);
         SetStyle(ControlStyles.DoubleBuffer, true);
         SetStyle(ControlStyles.UserPaint, true);
         SetStyle(ControlStyles.ResizeRedraw, true);

         // Set defaults
         mCtx = null;
         // -1 marks the interval and time as not yet set. RefreshData does nothing until both are
         // non-negative and a context exists.
         mInterval = mTime = -1;
         mPath = mLastEventPath = "";
         mEvents = new ArrayList();

         // Initialize label mappings
         mLabels = new Hashtable();
         mLabels[Type.PowerOp] = "Power Operation";
         mLabels[Type.Migrate] = "VMotion Migration";
         mLabels[Type.RsrcAlloc] = "Resource Allocation Change";

         // Initialize brush mappings
         mBrushes = new Hashtable();
         mBrushes[Type.PowerOp] = Brushes.Orange;
         mBrushes[Type.Migrate] = Brushes.DarkGreen;
         mBrushes[Type.RsrcAlloc] = Brushes.Blue;
      }

      /// <summary>
      /// Data source.
      /// </summary>
      public VmdbContext VmdbContext
      {
         set
         {
            mCtx = value;
         }
      }

      /// <summary>
      /// Reference point for event interval.
      /// </summary>
      public string Path
      {
         get
         {
            return mPath;
         }

         set
         {
            // Reloading only happens when the path actually changes. Interval and Time reload on
            // every assignment, even with the same value.
            if (mPath != value)
            {
               mPath = value;
               RefreshData();
            }
         }
      }

      /// <summary>
      /// Event interval (in seconds).
      /// </summary>
      public int Interval
      {
         get
         {
            return mInterval;
         }

         set
         {
            mInterval = value;
            RefreshData();

         }
      }

      /// <summary>
      /// Reference point for event interval.
      /// </summary>
      public int Time
      {
         get
         {
            return mTime;
         }

         set
         {
            mTime = value;
            RefreshData();
         }
      }

      //
      // Label and brush interfaces
      //

      /// <summary>
      /// Get the label text for an event type.
      /// </summary>
      public string Label(Type type)
      {
         return (string)mLabels[type];
      }

      /// <summary>
      /// Get the brush for an event type.
      /// </summary>
      public Brush Brush(Type type)
      {
         return (Brush)mBrushes[type];
      }


      /// <summary>
      /// Update the events to display.
      /// </summary>
      private void RefreshData()
      {
         try
         {
            // Discard event data
            mEvents.Clear();

            // No-op if properties not set
            if (mCtx == null || mInterval < 0 || mTime < 0)
            {
               return;
            }

            // Iterate through all event instances
            string ePath = mPath + "event/#/";
            // The loop relies on event siblings being in ascending time order. It stops at the
            // first event later than mTime and never looks past it.
            while ((ePath = mCtx.get_NextSibling(ePath)) != "")
            {
               Type type;
               // The event's value is itself a path to the event root, which the helpers below
               // extend with "decl/" and "timestamp/".
               string rootType = (string)mCtx.get_Value(ePath);

               // Check-and-set event type
               int eventId = GetEventId(rootType);
               // If reading the ID fails, GetEventId returns 0. Such an event falls into the
               // unsupported branch and is skipped.
               if (eventId >= 201 && eventId <= 207)           // Power Op
               {
                  type = Type.PowerOp;
               }
               else if (eventId == 228)                      // VMotion
               {
                  type = Type.Migrate;
               }
               else if (eventId == 230)                      // Resource Alloc
               {
                  type = Type.RsrcAlloc;
               }
               else                                          // Unsupported
               {
                  continue;
               }

               // Stop after reaching future events
               int tstamp = GetEventTime(rootType);
               if (tstamp > mTime) break;
               // This records the last supported event at or before mTime, even when it lies
               // outside the interval.
               mLastEventPath = mCtx.get_AbsPath(ePath);

               // Only interested within interval
               if (tstamp >= mTime - mInterval)
               {
                  // Record event
                  EventInfo ev;
                  ev.type = type;
                  ev.time = tstamp;
                  mEvents.Add(ev);
               }
            }

            // Refresh display
            Invalidate();
         }

         catch (Exception e)
         {
            // Any failure during the walk shows a dialog. The events collected up to that point
            // stay in mEvents.
            Dialogs.ShowException(e);
         }
      }


      /// <summary>
      /// Get the eventType ID.
      /// </summary>
      private int GetEventId(string path)
      {
         try
         {
            string eType = (string)mCtx.get_Value(path + "decl/");
            string cType = VmdbPath.GetTupleKey(eType);
            // Substring(1) drops the first character of the tuple key before parsing the number. A
            // key shorter than one character or non-numeric throws and yields 0.
            return Convert.ToInt32(cType.Substring(1));
         }

         catch (Exception e)
         {
            Dialogs.ShowException(e);
            return 0;
         }
      }


      /// <summary>
      /// Get the event timestamp.
      /// </summary>
      private int GetEventTime(string path)
      {
         try
         {
            return Convert.ToInt32(mCtx.get_Value(path + "timestamp/"));
         }

         catch (Exception e)
         {
            Dialogs.ShowException(e);
            // On failure the timestamp becomes 0. With a non-negative mTime that lands before
            // mTime, so the walk continues.
            return 0;
         }
      }


      /// <summary>
      /// Get the fully-expaneded event text.
      /// </summary>
      private string GetEventText(string path)
      {
         try
         {
            string eType = (string)mCtx.get_Value(path + "decl/");
            string msg = (string)mCtx.get_Value(eType + "msgFmt/");

            // Replace references with in-place text
            string arg = path + "arg/#/";
            int i = 0;
            while ((arg = mCtx.get_NextSibling(arg)) != "")
            {
               string type = (string)mCtx.get_Value(arg + "obj/");
               // Placeholders %0, %1, … are numbered in argument order. Replace substitutes every
               // occurrence of a tag, so "%1" also matches the start of "%10".
               string tag = "%" + (i++).ToString();
               string val = (string)mCtx.get_Value(arg + "obj/" + type + "/");

               // For "str" and "schedule" the stored value is the text itself. For other types it
               // is a path whose conf/name supplies the text.
               if (type == "str" || type == "schedule")
               {
                  // Already have a string- keep as-is
               }
               else if (type == "trigger")
               {
                  // Requires alarm name
                  val = "'" + (string)mCtx.get_Value(val + "conf/name/") + "'";
               }
               else
               {
                  // Default: use name property
                  val = (string)mCtx.get_Value(val + "conf/name/");
               }

               // String replacement
               msg = msg.Replace(tag, val);
            }

            return msg;
         }

         catch (Exception e)
         {
            Dialogs.ShowException(e);
            return "";
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         base.Dispose( disposing );
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
            // 
            // Timeline
            // 
            this.Name = "Timeline";
            this.Size = new System.Drawing.Size(448, 48);
      }
      #endregion
   }
}
