namespace VpxClient
{
   using System;
   using System.Text;

   /// <summary>
   /// Export to a worksheet in the HTML form a spreadsheet program opens as a sheet: a table
   /// with a header row and one row per numCols cells. ExcelPopulate.ExcelGraphFile writes its
   /// own head and table into mTextOut and adds its cells with AddSequentialHeader and
   /// AddDataCell, and the worksheet links of a workbook of several sheets with Add.
   /// </summary>
   public class ExcelFile : FormatedFile
   {
      /// <summary>
      /// The text this class started; only that one is closed by SaveFile.
      /// </summary>
      private StringBuilder mDocument;
      private int mCell = 0;

      public ExcelFile(string fileName, int numCols, bool boldFont)
         : base(fileName, numCols)
      {
         mTextOut.Append("<html xmlns:o='urn:schemas-microsoft-com:office:office' " +
            "xmlns:x='urn:schemas-microsoft-com:office:excel' " +
            "xmlns='http://www.w3.org/TR/REC-html40'><head>\r\n");
         mTextOut.Append("<meta http-equiv=Content-Type content='text/html; charset=utf-8'>" +
            "<meta name=ProgId content=Excel.Sheet>\r\n");
         mTextOut.Append("<style>td { font-family: Tahoma, Arial; font-size: 8pt; font-weight: " +
            (boldFont ? "bold" : "normal") + "; }</style>\r\n");
         mTextOut.Append("</head><body><table x:str border=1 cellpadding=2 cellspacing=0>\r\n");
         mDocument = mTextOut;
      }

      /// <summary>
      /// The next cell; in a file without columns (ExcelGraphFile's workbook of several sheets,
      /// which has no table) the markup given, as it is.
      /// </summary>
      public override void Add(string textToAdd)
      {
         if (mNumCols == 0)
         {
            mTextOut.Append(textToAdd);
         }
         else
         {
            AddDataCell(textToAdd);
         }
      }

      public override void AddSequentialHeader(string header)
      {
         AddCell(header, "font-weight: bold; background-color: #e0e0e0;");
      }

      public void AddDataCell(string text)
      {
         AddCell(text, null);
      }

      /// <summary>
      /// A cell drawn with style; the properties of the class are written on the cell itself.
      /// </summary>
      public void AddDataCell(string text, CSS style)
      {
         string rule = style.ToString();
         int open = rule.IndexOf('{');
         int close = rule.LastIndexOf('}');
         AddCell(text, rule.Substring(open + 1, close - open - 1).Replace("\r\n", " ").Trim());
      }

      /// <summary>
      /// Opens a row before its first cell and closes it after its last. A row ends with its
      /// closing tag, which ExcelGraphFile looks for to put the chart into the first data row.
      /// </summary>
      private void AddCell(string text, string style)
      {
         if (mCell % mNumCols == 0)
         {
            mTextOut.Append("\r\n<tr>");
         }
         mTextOut.Append(style == null ? "<td>" : "<td style='" + style + "'>");
         mTextOut.Append(text);
         mTextOut.Append("</td>");
         mCell++;
         if (mCell % mNumCols == 0)
         {
            mTextOut.Append("</tr>");
         }
      }

      public override int SaveFile()
      {
         if (mTextOut == mDocument)
         {
            mTextOut.Append("\r\n</table></body></html>\r\n");
         }
         return base.SaveFile();
      }
   }
}
