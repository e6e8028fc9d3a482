namespace VpxClient
{
   using System;

   /// <summary>
   /// Export to comma-separated values: numCols fields to a line. A field holding a comma, a
   /// quote or a line break is quoted, with its quotes doubled.
   /// </summary>
   public class CsvFile : FormatedFile
   {
      public CsvFile(string fileName, int numCols)
         : base(fileName, numCols)
      {
      }

      public override void Add(string textToAdd)
      {
         string field = textToAdd;
         if (field.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
         {
            field = "\"" + field.Replace("\"", "\"\"") + "\"";
         }

         mTextOut.Append(field);
         mTextOut.Append((mLocation % mNumCols == 0) ? "\r\n" : ",");
         mLocation++;
      }
   }
}
