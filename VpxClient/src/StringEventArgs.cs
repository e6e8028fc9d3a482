using System;

namespace VpxClient
{
   /// <summary>
   /// The string is kept in a private field and exposed through a read-only property.
   /// </summary>
   public class StringEventArgs : EventArgs
   {
      String str;
      public String Str
      {
       get { return str; }
      }
      public StringEventArgs(String s)
      {
       str = s;
      }

   }
}
