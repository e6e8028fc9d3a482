using System;

namespace VpxClient
{
   /// <summary>
   /// The string is kept in a private field with no accessor.
   /// </summary>
   public class StringEventArgs : EventArgs
   {
      String str;
      public StringEventArgs(String s)
      {
       str = s;
      }

   }
}
