namespace VpxClient
{
   using System;
   using System.Text;

   /// <summary>
   /// Export to an HTML page: an optional banner line, then a table with a header row and one
   /// row per numCols cells. Cells are written as given, so callers may pass HTML (the helpers
   /// below build it, and "&amp;nbsp;" keeps an empty cell visible).
   /// </summary>
   public class HtmlFile : FormatedFile
   {
      /// <summary>
      /// A line of text above the table.
      /// </summary>
      public class HtmlBanner
      {
         private string mText;
         private string mColor;
         private string mSize;
         private string mAlign;

         public HtmlBanner(string text, string color, string size, string align)
         {
            mText = text;
            mColor = color;
            mSize = size;
            mAlign = align;
         }

         public override string ToString()
         {
            return "<p align='" + mAlign + "'>" + FontStyle(mText, mColor, mSize, null) + "</p>\r\n";
         }
      }

      /// <summary>
      /// A percentage ("45%") drawn as a bar of that length, with the text beside it unless
      /// textOnly, which writes the text alone.
      /// </summary>
      public class HtmlMeter
      {
         private const int BAR_WIDTH = 60;

         private string mText;
         private string mColor;
         private bool mTextOnly;
         private bool mBorder;

         public HtmlMeter(string text, string color, bool textOnly, bool border)
         {
            mText = text;
            mColor = color;
            mTextOnly = textOnly;
            mBorder = border;
         }

         public override string ToString()
         {
            if (mTextOnly)
            {
               return mText;
            }

            // The level is the number the text starts with, within 0 to 100: "45%" gives 45.
            int level = 0;
            int digits = 0;
            while (digits < mText.Length && Char.IsDigit(mText[digits]))
            {
               digits++;
            }
            if (digits > 0)
            {
               level = Math.Min(100, Int32.Parse(mText.Substring(0, digits)));
            }
            int filled = BAR_WIDTH * level / 100;

            StringBuilder bar = new StringBuilder();
            bar.Append("<table cellspacing=0 cellpadding=0 border=" + (mBorder ? "1" : "0") + "><tr>");
            bar.Append("<td width=" + BAR_WIDTH + "><table cellspacing=0 cellpadding=0 border=0 width=" + BAR_WIDTH + "><tr>");
            if (filled > 0)
            {
               bar.Append("<td bgcolor='" + mColor + "' width=" + filled + " height=8></td>");
            }
            if (filled < BAR_WIDTH)
            {
               bar.Append("<td bgcolor='#e0e0e0' width=" + (BAR_WIDTH - filled) + " height=8></td>");
            }
            bar.Append("</tr></table></td><td>&nbsp;" + mText + "</td></tr></table>");
            return bar.ToString();
         }
      }

      /// <summary>
      /// A status image of a list (red, yellow, green, gray, in the order of
      /// ListViewData.GetStatusImageIndex) as a colored mark, or as its color's name.
      /// </summary>
      public class HtmlStatusBar
      {
         private int mImageIndex;

         public HtmlStatusBar(int imageIndex)
         {
            mImageIndex = imageIndex;
         }

         public override string ToString()
         {
            string color;
            switch (mImageIndex)
            {
               case 0: color = "#cc0000"; break;
               case 1: color = "#e0b000"; break;
               case 2: color = "#008100"; break;
               default: color = "#808080"; break;
            }
            return "<font color='" + color + "'>&#9679;</font>";
         }

         public string ToPlainText()
         {
            switch (mImageIndex)
            {
               case 0: return "Red";
               case 1: return "Yellow";
               case 2: return "Green";
               default: return "Gray";
            }
         }
      }

      /// <summary>
      /// text in a font element with the attributes given; null leaves an attribute out.
      /// </summary>
      public static string FontStyle(string text, string color, string size, string face)
      {
         string attributes = String.Empty;
         if (color != null)
         {
            attributes += " color='" + color + "'";
         }
         if (size != null)
         {
            attributes += " size='" + size + "'";
         }
         if (face != null)
         {
            attributes += " face='" + face + "'";
         }
         return "<font" + attributes + ">" + text + "</font>";
      }

      public static string CenterJustify(string text)
      {
         return "<div align='center'>" + text + "</div>";
      }

      public HtmlFile(string fileName, int numCols, bool boldFont, HtmlBanner banner)
         : base(fileName, numCols)
      {
         mTextOut.Append("<html><head>\r\n");
         mTextOut.Append("<meta http-equiv='Content-Type' content='text/html; charset=utf-8'>\r\n");
         mTextOut.Append("<style type='text/css'>\r\n");
         mTextOut.Append("table.list { border-collapse: collapse; }\r\n");
         mTextOut.Append("table.list th, table.list td { font-family: Tahoma, Arial; font-size: 8pt; "
                         + "font-weight: " + (boldFont ? "bold" : "normal") + "; border: 1px solid #a0a0a0; }\r\n");
         mTextOut.Append("table.list th { background-color: #e0e0e0; font-weight: bold; }\r\n");
         mTextOut.Append("</style></head><body>\r\n");
         if (banner != null)
         {
            mTextOut.Append(banner.ToString());
         }
         mTextOut.Append("<table class='list' cellspacing=0 cellpadding=2>\r\n");
      }

      public override void Add(string textToAdd)
      {
         AddCell("td", textToAdd);
      }

      public override void AddSequentialHeader(string header)
      {
         AddCell("th", header);
      }

      private void AddCell(string tag, string text)
      {
         if ((mLocation - 1) % mNumCols == 0)
         {
            mTextOut.Append("<tr>");
         }
         mTextOut.Append("<" + tag + ">" + text + "</" + tag + ">");
         if (mLocation % mNumCols == 0)
         {
            mTextOut.Append("</tr>\r\n");
         }
         mLocation++;
      }

      public override int SaveFile()
      {
         mTextOut.Append("</table></body></html>\r\n");
         return base.SaveFile();
      }
   }
}
