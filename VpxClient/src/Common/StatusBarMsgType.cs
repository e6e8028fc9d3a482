using System;

namespace VpxClient.Common
{
   /// <summary>
   /// Kinds of text for the main window's status bar. A temporary message replaces the text of
   /// the first panel; the caller puts the old text back when it is done.
   /// </summary>
   public enum StatusBarMsgType
   {
      statusBarMessageTemp
   }
}
