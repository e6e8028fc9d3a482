namespace VpxClient {
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Collections.Specialized;
   using System.IO;
   using System.Text;

   public class ExcelPopulate : TextFile
   {
      private int mNumSamples;
      private ListDictionary mSettings;

      // Constructor
      public ExcelPopulate(String fileName, ListDictionary settings) : base(fileName, (int)settings["NumSamples"])
      {
         mSettings = settings;
         mFileName = fileName;
         // The settings must hold "NumSamples" as an int. It fixes the row count and the chart
         // data range for every sheet.
         mNumSamples = (int)settings["NumSamples"];
      }

      // Generates the excel spreadsheets
      public void Generate(ListDictionary data)
      {
         Queue sheets = new Queue(data.Keys);
         ArrayList lines;
         String group = "";

         // Sheet Setup
         if( sheets.Count > 1 )
         {
            ExcelGraphFile lx;
            lx = new ExcelGraphFile(mFileName, null, mNumSamples, sheets);
            lx.SaveFile();
         }
         // Actual graph data
         foreach( Performance.Util.PerfGroup pg in data.Values )
         {
            lines = pg.GetAllLines();
            // Spaces are stripped so the per-group file name matches the worksheet names and the
            // link hrefs, which strip spaces the same way.
            group = pg.GroupName.Replace(" ","");
            ArrayList path_list = new ArrayList();
            ArrayList time_path_list = new ArrayList();
            // The first element is the column header. The Path indexer is never read at index 0
            // for data rows.
            time_path_list.Add( Common.Localization.Resource.GetString("vpxClient.ExcelGraph.Time") );
            foreach( Vmomi.PerformanceManager.SampleInfo i in (VirtualInfrastructure.ArrayObject)pg.Times )
            {
               time_path_list.Add(i.Timestamp);
            }
            Path time_path = new Path(Common.Localization.Resource.GetString("vpxClient.ExcelGraph.Time"), time_path_list);
            path_list.Add(time_path);
            foreach(Performance.Util.PerfGroup.Line l in lines)
            {
               ArrayList points = new ArrayList();
               String pathname = l.Name;
               // Appends the instance so that several series of one metric get distinct column and
               // legend names.
               if( l.Series.Id.Instance != "" )
                  pathname += " - " + l.Series.Id.Instance;

               points.Add( pathname );
               points.AddRange( Performance.Util.SeriesToArray(l.Series, l.Unit) );
               path_list.Add(new Path(pathname, l.Unit, points));
            }
            ExcelGraphFile.Graph g = new ExcelGraphFile.Graph(pg.GroupName, path_list, mSettings);

            ExcelGraphFile lx;
            if( sheets.Count > 1 )
            {
               // With several groups each sheet goes into its own file under the "_files"
               // directory, where the frameset links point. A single group is written straight to
               // the chosen file.
               lx = new ExcelGraphFile(AbsoluteWorksheetSource(mFileName, group), g, mNumSamples, sheets);
            }
            else
            {
               lx = new ExcelGraphFile(mFileName, g, mNumSamples, sheets);
            }
            lx.SaveFile();
         }
      }

      // Gets the absolute worksheet source, given the name of the worksheet.
      public static String AbsoluteWorksheetSource(String fileName, String deviceName)
      {
         // For example, "C:\out\perf.xls" and "CPU" give "C:\out\perf_files\CPU.xls".
         return ActualDirectoryLocation(fileName) + @"\" + deviceName + ".xls";
      }

      // Gets the relative worksheet source (used to get the links and tells excel
      // where to place the temporary file.
      public static String RelativeWorksheetSource(String fileName, String deviceName)
      {
         // The link should just be where the file is locale to the directory.
         return "./" + ActualFileName(fileName) + "_files/" + deviceName + ".xls";
      }

      // Gets the true filename from a fully qualified pathname
      public static String ActualFileName(String fileName)
      {
         // Without a backslash, only the extension is cut: "perf.xls" gives "perf", and "perf"
         // stays "perf". With a backslash, the name between the last backslash and the last dot is
         // returned, which needs a dot after the backslash.
         if(fileName.LastIndexOf(@"\") == -1)
         {
            if(fileName.LastIndexOf(".") == -1)
            {
               return fileName;
            }
            return fileName.Substring(0,fileName.LastIndexOf(".") );
         }
         return 
            fileName.Substring(
            fileName.LastIndexOf(@"\")+1, 
            fileName.LastIndexOf(".")-fileName.LastIndexOf(@"\")-1);
      }

      // Gets the directory from a fully qualified pathname
      public static String Location(String name)
      {
         // Keeps the trailing backslash. "C:\out\perf.xls" gives "C:\out\", and a name with no
         // backslash gives an empty string.
         return name.Substring(0, name.LastIndexOf(@"\") + 1);
      }


      // Gets the relative directory location from a fully qualified pathname
      public static String ActualDirectoryLocation(String fileName)
      {
         return Common.Util.Helper.Location(fileName) + ActualFileName(fileName) + @"_files";
      }
      private static bool HasFullName(String location)
      {
         if(location.IndexOf(":\\") == -1)
         {
            return false;
         }
         return true;
      }

      // The data types our excel pages will support
      public enum DeviceType
      {
         Cpu,
         Memory,
         Disk,
         Network
      }

      // Represents an external Excel file either with only a worksheet (no graph)
      // or with a worksheet also including a graph.
      public class ExcelGraphFile : ExcelFile
      {
         // In case we are also writing a graph
         private Graph mGraph;

         // Number of samples in each path
         private int mNumSamples;

         // Stores all our worksheets
         private Queue mWorkSheetNames;

         // The paths that we are writing.
         private ArrayList mPaths;
         public ExcelGraphFile(String fileName, Graph g, int numSamples, Queue workSheetNames) : base(fileName, 0, false)
         {
            if( g != null )
            {
               // One table column per path, including the time column.
               mNumCols = g.GetPaths().Count;
            }
            // Character 34 is the double quote, used around the frameset meta name.
            char quote = Convert.ToChar(34);
            mTextOut = new StringBuilder();
            if( (g == null) && (workSheetNames.Count < 2) )
               new Exception("You only have one sheet(or less), so the graph must be given to the constructor.");
            // Setup some defaults
            mGraph = g;
            if( g != null )
               mPaths = g.GetPaths();
            mNumSamples = numSamples;
            mWorkSheetNames = workSheetNames;

            // Html stuff
            mTextOut.Append("<html xmlns:v='urn:schemas-microsoft-com:vml' " +
               "xmlns:o='urn:schemas-microsoft-com:office:office' " +
               "xmlns:x='urn:schemas-microsoft-com:office:excel' " +
               "xmlns='http://www.w3.org/TR/REC-html40'><head> \r\n");

            // The frameset marker is written only when no graph is given, which is the case for
            // the multi-sheet container.
            if( g == null )
               mTextOut.Append("<meta name =" + quote + "Excel Workbook Frameset" + quote + ">");
            mTextOut.Append("<meta http-equiv=Content-Type "+
               "content='text/html; charset=us-ascii'>"+
               "<meta name=ProgId content=Excel.Sheet>"+
               "<meta name=Generator content='Microsoft Excel 9'>");
            if( g == null )
            {
               LinkSheetSetup();
               SheetSetup(workSheetNames);
               mTextOut.Append("</head></html>");
            }
            else
            {
               SheetSetup(workSheetNames);
               SetupTable();
            }
         }
         // Sets up all the links that excel needs in order to find
         // the other sheets in the workbook.
         private void LinkSheetSetup()
         {
            // The file list link is written only when there are at least two sheets.
            if( mWorkSheetNames.Count > 1 ) 
               mTextOut.Append("<link rel=File-List href='" +
               ExcelPopulate.RelativeWorksheetSource(mFileName, "filelist.xml") + "'>");
            foreach(String sheet in mWorkSheetNames)
            {  // For each worksheet add a link to that file.
               mTextOut.Append("<link id='shLink' href='" + 
                  ExcelPopulate.RelativeWorksheetSource(mFileName, sheet) + "'>");
            }
         }
         // this function saves the whole excel file
         public override int SaveFile()
         {
            // GRAPHS
            if( mGraph != null )
            {
               PathSetup();
               mTextOut.Append("</table></body></html>");
            }
            else
            {  // No graph/data is given so we just need an empty file to act as a dummy.
               // The frameset has no data to write. It creates the "_files" directory and an empty
               // filelist.xml, which the link written by LinkSheetSetup refers to.
               String dir = ExcelPopulate.ActualDirectoryLocation(mFileName);
               Directory.CreateDirectory(dir);
               TextFile t = new TextFile(ExcelPopulate.ActualDirectoryLocation(mFileName)
                  + @"\filelist.xml", 0);
               t.SaveFile();
            }
            return base.SaveFile();
         }

         // This function creates a StringBuilder from the contents of an ArrayList
         static public StringBuilder MakeStringBuilder(ArrayList lst)
         {
            // The capacity is the item count, not the total length. Every item must be a String or
            // the loop throws InvalidCastException.
            StringBuilder s = new StringBuilder(lst.Count);
            foreach(String item in lst)
            {
               s.Append(item);
            }
            return s;
         }
         // Sets up all the paths as well as the actual formatting for each cell
         // in the data.
         private void PathSetup()
         {
            // Styles the time column, the first path, so timestamps stand out from the metric
            // values.
            CSS cs = new CSS("timeCell", "#FFFF99", "black", "x-small", null, "arial", null);

            // Setup all the headers of the data columns
            for(int i = 0; i < mPaths.Count; i++)
            {
               AddSequentialHeader(((Path)mPaths[i]).PrettyPrintName());
            }
            // For each row add the cells and the data.
            for(int i = 1; i < mNumSamples; i++)
            {
               for(int j = 0; j < mPaths.Count; j++)
               {
                  // Column 0 is the time path and gets the highlighted style. Every other column
                  // uses the default cell format.
                  if(j == 0)
                  {
                     AddDataCell( ((Path)mPaths[j])[i], cs );
                  }
                  else
                  {
                     AddDataCell( ((Path)mPaths[j])[i] );
                  }
               }
               // Runs only once, right after the first data row is complete. GraphSetup needs that
               // row's closing tag to be the last text written.
               if(i == 1)
               {
                  GraphSetup();
               }
            }

         }
         // Sets up the beginning of the data table.
         private void SetupTable()
         {
            // Closes the head opened in the constructor and opens the data table. PathSetup
            // appends rows, and SaveFile closes the table.
            mTextOut.Append("</head>" +
               "<table x:str border=0 cellpadding=0 cellspacing=" +
               "0><col width=64 span=10000 style='width:48pt'>\r\n");
         }
         // Sets up all the sheets, although it does not actually specify the sheet itself.
         private void SheetSetup(Queue q)
         {
            bool s = true;
            String addy = "";
            mTextOut.Append("<xml>");
            int c = q.Count;
            // Reduces to c == 1 or no graph. A single sheet or the frameset gets the full workbook
            // and worksheet list. Per-group sheets inside a frameset only get empty worksheet
            // options.
            if(c == 1 || (c != 1 && mGraph == null))
            {
               AddStartTag("ExcelWorkbook");
               AddStartTag("ExcelWorksheets");

               foreach(String qs in q)
               {
                  addy = qs;
                  // Spaces are removed here as well, so the names match the file names and the
                  // chart data ranges.
                  AddWorksheet(s, addy.Replace(" ",""));
                  s = false;
               }
               AddEndTag("ExcelWorksheets");
               AddEndTag("ExcelWorkbook");
            }
            else
            {
               AddStartTag("WorksheetOptions");
               AddStartTag("Panes");
               AddEndTag("Panes");
               AddEndTag("WorksheetOptions");
            }
            mTextOut.Append("</xml>");
         }
         // Turns the chart into a textfile that excel can read.  It
         // does have to remove the cell close and re-add it on the
         // far end of the cell.
         private void GraphSetup()
         {
            bool s = false;
            
            // Detects whether the last thing written is a row close. If so, it drops that close so
            // the chart cell is added inside the same row, and re-adds it afterwards. PathSetup
            // calls this after the first data row, so the chart is anchored beside that row.
            if( mTextOut.ToString().Substring(mTextOut.Length - 5, 5).Equals("</tr>") )
            {
               mTextOut.Remove(mTextOut.Length - 5, 5);
               s = true;
            }
            mTextOut.Append("<td>");
            mTextOut.Append("<v:shape id='_x0000_s1025' type='#_x0000_t201' " +
               "style='position:absolute; margin-left:23.25pt;margin-top:8.25pt;" +
               "width:"+mGraph.GetWidth() +"pt;height:" + mGraph.GetHeight()+
               "pt z-index:1' fillcolor='window [78]' strokecolor='windowText "+
               "[77]' o:insetmode='auto'>");
            mTextOut.Append(mGraph.ToString());
            mTextOut.Append("</v:shape>");
            mTextOut.Append("</td>");
            

            if( s )
               mTextOut.Append("</tr>");

         }
         // Adds a start tag to the text
         private void AddStartTag(String name)
         {
            mTextOut.Append("\r\n<x:" + name + ">");
         }
         // Adds an end tag to the text
         private void AddEndTag(String name)
         {
            mTextOut.Append("</x:" + name + ">\r\n");
         }
         // Adds a worksheet to the textout
         private void AddWorksheet(bool selected, String name)
         {
            AddStartTag("ExcelWorksheet");
            AddStartTag("Name");
            AddPlainText(name);
            AddEndTag("Name");
            // The frameset points each worksheet at its external file. A sheet that carries its
            // own graph only gets options.
            if( mGraph == null ) 
            {
               Add("<x:WorksheetSource HRef='" +
                  ExcelPopulate.RelativeWorksheetSource(
                  mFileName, name) + "'/>");
            }
            else
            {
               AddStartTag("WorksheetOptions");
               AddStartTag("Panes");
               AddEndTag("Panes");
               AddEndTag("WorksheetOptions");
            }
            AddEndTag("ExcelWorksheet");
         }
         // This just prints some text, but is used because the textout
         // continues to change based upon what we add.
         public void AddPlainText(String name)
         {
            mTextOut.Append(name);
         }
         // This is the main graph class representing an excel chart.  Within this
         // class are a number of children classes that represent tags that excel
         // needs in order to properly read the file.
         public class Graph
         {
            // Informational variables
            private String mName;
            private String mFontName;
            private String mFontSize;
            private String mWidth;
            private String mHeight;
            private String mType;
            private String mSubType;
            // Number of points in each path.
            private int mNumPoints;

            // Paths
            private ArrayList mPaths;
            private ArrayList mFirstPaths;
            private ArrayList mSecondPaths;
            // The text for the axis.
            private String mXAxis;
            // The settings that have been passed to this object
            private System.Collections.Specialized.ListDictionary mSettings;

            // Constructor
            public Graph(String worksheetName, ArrayList paths, ListDictionary settings)
            {
               mName = worksheetName;
               // Every key read here must be present in settings with the cast type. A missing
               // integer key fails on unboxing, and a wrong type throws InvalidCastException.
               mFontName = (String)settings["FontName"];
               mXAxis = (String)settings["XAxis"];
               mFontSize = (String)settings["FontSize"];
               mWidth = (int)settings["GraphWidth"] + "";
               mHeight = (int)settings["GraphHeight"] + "";
               mType = (String)settings["Type"];
               mSubType = (String)settings["SubType"];
               mNumPoints = (int)settings["NumSamples"];
               ProcessPaths(paths);
               mPaths = paths;
               mSettings = settings;
            }
            // This function process the paths, trying to divy them
            // up into datapoints which have one unit, and datapoints
            // which have another unit.
            private void ProcessPaths(ArrayList paths)
            {
               // Element 0 is the time column, so the reference unit comes from element 1. This
               // requires at least one data path after the time path. Paths with that unit go on
               // the primary axis and all others go on the secondary axis.
               String firstLetter = ((Path)paths[1]).Units;
               mFirstPaths = new ArrayList();
               mSecondPaths = new ArrayList();
               foreach(Path p in paths)
               {
                  if( (!p.isTimeCategory) && (p.Units == firstLetter) )
                  {
                     mFirstPaths.Add(p);
                  }
                  else if(!p.isTimeCategory)
                  {
                     mSecondPaths.Add(p);
                  }
               }
            }
            public ArrayList GetPaths()
            {
               return mPaths;
            }
            public String GetHeight()
            {
               return mHeight;
            }
            public String GetWidth()
            {
               return mWidth;
            }
            // Takes the Paths that we have assembled and adds them to
            // the XML document structure.
            private void PathsToString(XMLTreeNode root, ArrayList paths)
            {
               foreach(Path p in paths)
               {
                  if( !p.isTimeCategory )
                  {
                     root.Add(new XMLTreeNode("Series"));
                     root.Last().Add(new XMLTreeNode("Index",p.GetIndex().ToString()));
                     root.Last().Add(new XMLTreeNode("Caption"));
                     root.Last().Last().Add(new XMLTreeNode("DataSource", "-1"));
                     // Entity quotes make Excel read the caption as a literal string rather than a
                     // cell reference.
                     root.Last().Last().Add(new XMLTreeNode("Data", htmlQuote(p.PrettyPrintName())));
                     root.Last().Add(new XMLTreeNode("Name", p.PrettyPrintName()));
                     if( mType == "Line" )
                     {
                        root.Last().Add(new XMLTreeNode("Line"));
                        root.Last().Last().Add(new XMLTreeNode("Weight", "Medium"));
                        root.Last().Add(new XMLTreeNode("Marker"));
                        root.Last().Last().Add(new XMLTreeNode("Symbol", "None"));
                     }
                     else
                     {
                        root.Last().Add(new XMLTreeNode("Border"));
                        root.Last().Last().Add(new XMLTreeNode("Weight", "Medium"));
                     }
                     root.Last().Add(new XMLTreeNode("Category"));
                     root.Last().Last().Add(new XMLTreeNode("DataSource", "0"));
                     // Every series takes its categories from the time column, which is path 0.
                     root.Last().Last().Add(new XMLTreeNode("Data", getDataCells(((Path)mPaths[0]).GetExcelLetter())));
                     root.Last().Add(new XMLTreeNode("Value"));
                     root.Last().Last().Add(new XMLTreeNode("DataSource", "0"));
                     root.Last().Last().Add(new XMLTreeNode("Data", getDataCells(p.GetExcelLetter())));

                  }
               }
            }
            // This function returns the Y axis.
            public String getY()
            {
               // Returns the unit of the first data path, since path 0 is the time column.
               return ((Path)mPaths[1]).Units;
            }
            // This writes the document itself.  I have done an OO tree structure to 
            // make it easier to keep the data straight, and it flows nicely.  This thing, while 
            // it depends on the data that is passed in to it, may still need to be half hard coded
            // since I can't find 100% accurate documentation of the XML format for a Excel Spreadsheet.
            // We can change this whenever the Excel standard changes however so I guess this will be ok.
            public override String ToString()
            {
               String st = "<x:ClientData ObjectType='Chart'>";
               XMLTreeNode t = new XMLTreeNode("WebChart");
               String[] scales;
               // Scales 0 and 1 belong to the primary category and value axes. Scales 3 and 4 are
               // only added when some paths use a second unit, and they pair with the secondary
               // graph and axes below.
               if( mSecondPaths.Count > 0 )
                  scales = new String[]{"0", "1", "3", "4"};
               else
                  scales = new String[]{"0", "1"};
               foreach( String num in scales )
               {
                  t.Add(new XMLTreeNode("Scaling"));
                  t.Last().Add(new XMLTreeNode("ScaleID", num));
                  t.Last().Add(new XMLTreeNode("Orientation", "MinMax"));
               }
               t.Add(new XMLTreeNode("Chart"));
               t.Last().Add(new XMLTreeNode("Name", mName));

               // Chart title
               t.Last().Add(new XMLTreeNode("Title"));
               t.Last().Last().Add(new XMLTreeNode("Caption"));
               // The bold markup is wrapped in entity quotes, so it is passed through as caption
               // text.
               t.Last().Last().Last().Add( new XMLTreeNode("Data", htmlQuote("<x:B>" + String.Format( 
                                          Common.Localization.Resource.GetString("vpxClient.ExcelGraph.Performance"), mName ) 
                                          + "</x:B>")));
               t.Last().Last().Add(new XMLTreeNode("Border"));
               t.Last().Last().Last().Add(new XMLTreeNode("ColorIndex", "None"));
               t.Last().Add(new XMLTreeNode("Options"));
               t.Last().Last().Add(new XMLEndNode("SizeWithWindow"));
               t.Last().Add(new XMLTreeNode("PageSetup"));
               t.Last().Last().Add(new XMLTreeNode("ChartSize", "FullPage"));
               t.Last().Add(new XMLTreeNode("Font"));
               t.Last().Last().Add(new XMLTreeNode("FontName", mFontName));
               t.Last().Last().Add(new XMLTreeNode("Size", mFontSize));
               t.Last().Last().Add(new XMLEndNode("AutoScale"));
               t.Last().Add(new XMLTreeNode("Width", mWidth + ""));
               t.Last().Add(new XMLTreeNode("Height", mHeight + ""));
               // End Chart Title

               t.Last().Add(new XMLTreeNode("ChartGrowth"));
               t.Last().Last().Add(new XMLTreeNode("HorzGrowth", "1"));
               t.Last().Last().Add(new XMLTreeNode("VertGrowth", "1"));
               t.Last().Add(new XMLTreeNode("PlotArea"));
               t.Last().Last().Add(new XMLTreeNode("Border"));
               t.Last().Last().Last().Add(new XMLTreeNode("ColorIndex", "15"));
               t.Last().Last().Last().Add(new XMLTreeNode("LineStyle", "Solid"));
               t.Last().Last().Last().Add(new XMLTreeNode("Weight", "Narrow"));
               t.Last().Last().Add(new XMLTreeNode("Interior"));
               t.Last().Last().Last().Add(new XMLTreeNode("ColorIndex", "14"));
               t.Last().Last().Last().Add(new XMLTreeNode("BGColorIndex", "Neutral"));
               t.Last().Last().Add(new XMLTreeNode("Font"));
               t.Last().Last().Last().Add(new XMLTreeNode("FontName", mFontName));
               t.Last().Last().Last().Add(new XMLTreeNode("Size", mFontSize));
               t.Last().Last().Last().Add(new XMLEndNode("AutoScale"));
               
               // Graph
               for(int i = 0; (i == 0) || ((i == 1) && (mSecondPaths.Count > 0)); i++)
               {
                  t.Last().Last().Add(new XMLTreeNode("Graph"));
                  t.Last().Last().Last().Add(new XMLTreeNode("Type", mType));
                  t.Last().Last().Last().Add(new XMLTreeNode("SubType", mSubType));
                  t.Last().Last().Last().Add(new XMLTreeNode("ScaleID", i == 0 ? "0" : "3"));
                  t.Last().Last().Last().Add(new XMLTreeNode("ScaleID", i == 0 ? "1" : "4"));
                  // GRAPH PATHS
                  // This adds all the paths
                  PathsToString(t.Last().Last().Last(), i == 0 ? mFirstPaths : mSecondPaths);
                  // END GRAPH PATHS

               }
            
               // Axis 0 data
               AxisStringSetup(ref t, 0, ((Path)mPaths[0]).GetName(), 1, false, false, false,0);

               // Axis 1 data
               AxisStringSetup(ref t, 1, ((Path)mFirstPaths[0]).Units, 0, true, true, true,90);

               if(mSecondPaths.Count > 0)
               {
                  // Axis 3 AND 4 data
                  t.Last().Last().Add(new XMLTreeNode("Axis"));
                  // Secondary category axis 3 exists only to carry scale 3 for the secondary
                  // graph. It is marked deleted, so it is not drawn.
                  t.Last().Last().Last().Add(new XMLEndNode("Delete"));
                  t.Last().Last().Last().Add(new XMLTreeNode("Placement", "Bottom"));
                  t.Last().Last().Last().Add(new XMLTreeNode("AxisID", "3"));
                  t.Last().Last().Last().Add(new XMLTreeNode("ScaleID", "3"));
                  t.Last().Last().Last().Add(new XMLTreeNode("CrossingAxis", "4"));
                  t.Last().Last().Last().Add(new XMLTreeNode("Type", "Automatic"));
               
                  AxisStringSetup(ref t, 4, ((Path)mSecondPaths[0]).Units, 3, false, true, false, 90);
               }

               // This block contains the legend information
               t.Last().Add(new XMLTreeNode("Legend"));
               t.Last().Last().Add(new XMLTreeNode("Placement", "Bottom"));
               t.Last().Last().Add(new XMLTreeNode("Font"));
               t.Last().Last().Last().Add(new XMLTreeNode("FontName", mFontName));
               t.Last().Last().Last().Add(new XMLTreeNode("Size", mFontSize));

               // Put everything together
               return st + t.ToString() + "</x:ClientData>";
            }
            // This specifies the axis for Excel to read.  It should
            // automatically contain if it needs to be of Worksheet type, or string type, and
            // calls to workout the ranges of the cells where the data is specified.
            private void AxisStringSetup( ref XMLTreeNode root, int axisId, String axisName, int crossingAxis, 
               bool showMajorGrid, bool isYAxis, bool crossAtMinOrMax,int axisRotation)
            {
               root.Last().Last().Add(new XMLTreeNode("Axis"));
               // Y axes sit on the left and the category (time) axis at the bottom. The secondary
               // value axis 4 is passed as a Y axis and crosses axis 3.
               root.Last().Last().Last().Add(new XMLTreeNode("Placement", (!isYAxis) ? "Bottom" : "Left"));
               root.Last().Last().Last().Add(new XMLTreeNode("AxisID", axisId.ToString()));
               root.Last().Last().Last().Add(new XMLTreeNode("ScaleID", axisId.ToString()));
               root.Last().Last().Last().Add(new XMLTreeNode("Title"));
               root.Last().Last().Last().Last().Add(new XMLTreeNode("Caption"));
               root.Last().Last().Last().Last().Last().Add(new XMLTreeNode("Data", htmlQuote(axisName)));
               root.Last().Last().Last().Last().Add(new XMLTreeNode("Border"));
               root.Last().Last().Last().Last().Last().Add(new XMLTreeNode("ColorIndex", "None"));
               root.Last().Last().Last().Last().Add(new XMLTreeNode("Alignment"));
               root.Last().Last().Last().Last().Last().Add(new XMLTreeNode("Rotation",axisRotation.ToString()));

               if(showMajorGrid)
                  root.Last().Last().Last().Add(new XMLEndNode("MajorGridlines"));

               root.Last().Last().Last().Add(new XMLTreeNode("CrossingAxis", crossingAxis.ToString()));

               if(isYAxis)
               {
                  // The primary value axis crosses at the minimum. The secondary one crosses at
                  // the maximum, which puts it on the opposite side.
                  root.Last().Last().Last().Add(new XMLTreeNode("CrossesAt", (crossAtMinOrMax) ? "Minimum" : "Maximum"));
                  root.Last().Last().Last().Add(new XMLTreeNode("CrossesBetween", (crossAtMinOrMax) ? "MidCategory" : "Between"));
               }

               root.Last().Last().Last().Add(new XMLTreeNode("Font"));
               root.Last().Last().Last().Last().Add(new XMLTreeNode("FontName", mFontName));
               root.Last().Last().Last().Last().Add(new XMLTreeNode("Size", mFontSize));
               root.Last().Last().Last().Last().Add(new XMLEndNode("AutoScale"));

               root.Last().Last().Last().Add(new XMLTreeNode("Number"));
               if(isYAxis)
               {
                  root.Last().Last().Last().Last().Add(new XMLEndNode("SourceLinked"));
                  root.Last().Last().Last().Last().Add(new XMLTreeNode("BuiltInFormat", "0"));
               }
               else
               {
                  // must be xaxis
                  root.Last().Last().Last().Last().Add(new XMLTreeNode("FormatString",
                     VpxClient.Common.Localization.I18N.GetDTFormat().ShortDatePattern+ @"\ " +
                     VpxClient.Common.Localization.I18N.GetDTFormat().ShortTimePattern.Replace(" tt",@"\ AM/PM")));
               }
               if(!isYAxis)
               {
                  root.Last().Last().Last().Add(new XMLTreeNode("TickLabelPosition", "Low"));

                  if(mNumPoints >= 10)
                  {
                     // magic number to make ticks show up every so often
                     int numToShow = (mNumPoints /10) *2 ;
                     root.Last().Last().Last().Add(new XMLTreeNode("TickLabelSkip",numToShow.ToString()));
                     root.Last().Last().Last().Add(new XMLTreeNode("TickMarkSkip", "10"));                     
                  }                  
               }

               root.Last().Last().Last().Add(new XMLTreeNode("Type", (!isYAxis) ? "Category" : "Value"));
            }

            // Gets the excel cell(s) based upon the name of the letter.
            private String getDataCells(String letter)
            {
               // Data rows start at spreadsheet row 2 because row 1 holds the headers. Spaces are
               // removed so the name matches the worksheet name written by AddWorksheet. For
               // example, "CPU Usage", column B and 20 points give CPUUsage!$B$2:$B$20.
               return mName.Replace(" ","") + "!$" + letter + 
                  "$2:$" + letter + "$" + mNumPoints;
            }
            // Wraps the text in html quote entities.
            private String htmlQuote(String str)
            {
               // Quotes the text with character entities, so it can sit inside the chart XML
               // without ending an attribute or element.
               return "&quot;" + str + "&quot;";
            }
            // This class represents a node in the xml document.
            public class XMLTreeNode
            {
               protected String mVal;
               protected Queue mChildren;
               protected String mName;
               protected bool mLeaf;
               protected XMLTreeNode mLast;
               // For Leaf Construction
               public XMLTreeNode(String name, String val)
               {
                  mLeaf = true;
                  mName = name;
                  mVal = val;
                  mLast = null;
                  mChildren = new Queue();
               }
               // Otherwise
               public XMLTreeNode(String name)
               {
                  mLeaf = false;
                  mName = name;
                  mVal = "-1";
                  mLast = null;
                  mChildren =  new Queue();
               }
               public virtual void Add( XMLTreeNode node )
               {
                  // Once a child is added, the node no longer counts as a leaf, so any value given
                  // at construction is not written.
                  mLeaf = false;
                  mChildren.Enqueue(node);
                  mLast = node;
               }
               public XMLTreeNode Last()
               {
                  return mLast;
               }
               // Write out the document
               public override String ToString()
               {
                  String returnVal = "\r\n<x:" + mName + ">";
                  if(mLeaf)
                  {
                     returnVal += mVal;
                  }
                  
                  // Children are dequeued while writing, so a node renders its children only once.
                  // A second ToString call on the same tree yields empty elements.
                  while(mChildren.Count > 0)
                  {
                     returnVal += ((XMLTreeNode)mChildren.Dequeue()).ToString();
                  }
                  return returnVal + "</x:" + mName + ">\r\n";
               }
            }

            // This class represents a leaf in the xml tree that has 
            // no children and no data, e.x. <x:SourceLinked/>
            public class XMLEndNode : XMLTreeNode
            {
               public XMLEndNode(String name) : base(name, null)
               {
               }
               public override String ToString()
               {
                  // Renders as a self-closing element. Any value or children are never written.
                  return "<x:" + mName + "/>\r\n";
               }
               public void Add( XMLTreeNode xml )
               {
                  
               }
            }
         }

      }  // End ExcelGraphFile

      // This represents a data point.  Also includes the 
      // getters so that you do not have to get the eax
      // get funciton everywhere.
      public class Path
      {
         private int mIndex;
         private String mName;
         private ArrayList mPoints;
         private int mNumPoints;
         private String mUnits;
         private int m_cachedFactor = -1;
         private static int ourIndex = 0;
         public static int NullValue = -1;
         // Constructor for Path
         public Path(String name)
         {
            mName = name;
            mPoints = new ArrayList();
            // The index comes from a static counter shared by all Path instances. It decides both
            // the spreadsheet column letter and the chart series index, so paths must be built in
            // column order.
            mIndex = ourIndex;
            ourIndex++;
            mNumPoints = 0;
         }
         // Constructor
         public Path(String name, String units, ArrayList points)
         {
            mName = name;
            mUnits = units;
            mPoints = points;
            mIndex = ourIndex;
            ourIndex++;
            mNumPoints = points.Count;
         }
         public Path(String name, ArrayList points)
         {
            mName = name;
            mUnits = String.Empty;
            mPoints = points;
            mIndex = ourIndex;
            ourIndex++;
            mNumPoints = points.Count;
         }
         // This function calculates the max for the data in this
         // path and calculates shrinkage.  The shrinkage ultimately
         // is 1 of 3 values: 1000, 1,000,000 and 1.  Conversions are not
         // calculated, just shrinkage.
         public int DivisionFactor()
         {
            if(m_cachedFactor == -1)
            {
               int max = 0;
               foreach(int i in mPoints)
               {
                  max = Math.Max(max, i);
               }
               // Picks the factor from the digit count of the largest point. For example, 52000
               // has 5 digits and gives 1000, 3400000 has 7 digits and gives 1000000, and 3 or
               // fewer digits give 1.
               switch(max.ToString().Length)
               {
                  case 4:
                  case 5:
                  case 6:
                     m_cachedFactor = 1000;
                     break;
                  case 7:
                  case 8:
                  case 9:
                     m_cachedFactor = 1000000;
                     break;
                  default:
                     m_cachedFactor = 1;
                     break;
               }
            }
            return m_cachedFactor;
         }
         // The value of the shrinkage factor.
         public String SizeDenomination()
         {
            switch(DivisionFactor())
            {
               case 1000:
                  return "K";
               case 1000000:
                  return "G"; // for Gigabytes
               default:
                  return " ";
            }
         }
         // Add a point to the data list.
         public void AddPoint(int y)
         {
            mPoints.Add(y);
         }
         public void SetPoints( ArrayList pts )
         {
            mPoints = pts;
         }
         public String Units
         {
            get
            {
               return mUnits;
            }
         }
         public bool isTimeCategory
         {
            get
            {
               // A path built without units counts as the time column. It is left out of the
               // series and unit grouping.
               return mUnits == String.Empty;
            }
         }
         public String this[int i]
         {
            get
            {
               // Stored -1 values are written as a blank cell, so gaps in a series show as empty
               // rather than as -1.
               if(!mPoints[i].ToString().Equals("-1"))
                  return mPoints[i].ToString();
               return " ";
            }
            set 
            {
               mPoints[i] = value;
            }
         }
         public int GetIndex()
         {
            return mIndex;
         }
         public String GetName()
         {
            return mName;
         }
         public String PrettyPrintName()
         {
            return mName;
         }
         public int GetNumPoints()
         {
            return mNumPoints;
         }
         // Gets the excel cell letter of where the data should go.
         public String GetExcelLetter()
         {
            // Resets the shared counter, so the next Path constructed gets index 0 again.
            ourIndex = 0;
            // Indices 0 to 25 map to A to Z. Higher indices get an "A" prefix, so index 26 gives
            // "AA" and 27 gives "AB". Only one prefix letter is ever produced.
            if(mIndex > 25) // they like two letters after Z
               return "A" + Convert.ToChar((0x41 + mIndex)-26);
            else
               return Convert.ToChar(0x41 + mIndex) + "";
         }
         public override String ToString()
         {
            return mName;
         }
      } // end Path
   }
}
