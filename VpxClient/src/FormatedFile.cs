namespace VpxClient
{
   using System;
   using System.IO;
   using System.Text;

   /// <summary>
   /// Base of the files a list or the events are exported to (HTML, Excel, CSV, XML, text). The
   /// caller adds the column headers and then the cells row by row, numCols to a row, and saves.
   /// A format builds its text in mTextOut; SaveFile writes it out.
   /// </summary>
   public abstract class FormatedFile
   {
      protected string        mFileName;
      protected int           mNumCols;
      /// <summary>
      /// 1-based number of the next field, so the field that ends a row is a multiple of
      /// mNumCols.
      /// </summary>
      protected int           mLocation = 1;
      protected StringBuilder mTextOut = new StringBuilder();

      protected FormatedFile(string fileName, int numCols)
      {
         mFileName = fileName;
         mNumCols = numCols;
      }

      /// <summary>
      /// Adds the next cell.
      /// </summary>
      public abstract void Add(string textToAdd);

      /// <summary>
      /// Adds the next cell, padded to a width where the format has fixed-width columns.
      /// </summary>
      public virtual void Add(string textToAdd, int padding)
      {
         Add(textToAdd);
      }

      /// <summary>
      /// Adds the next column header; formats without a header style write it as a cell.
      /// </summary>
      public virtual void AddSequentialHeader(string header)
      {
         Add(header);
      }

      /// <summary>
      /// The column of the field at 0-based position (fields are counted across the rows).
      /// </summary>
      protected int getRowNum(int position)
      {
         return position % mNumCols;
      }

      /// <summary>
      /// Writes the file. 1 when written, 0 when it could not be.
      /// </summary>
      public virtual int SaveFile()
      {
         try
         {
            using (StreamWriter writer = new StreamWriter(mFileName, false, Encoding.UTF8))
            {
               writer.Write(mTextOut.ToString());
            }
            return 1;
         }
         catch (Exception e)
         {
            Common.Util.Helper.ConsumeException(e);
            return 0;
         }
      }
   }
}
