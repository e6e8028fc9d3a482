using System;
using VirtualInfrastructure.Utils;

namespace VpxClient
{
   /// <summary>
   /// Typesafe definition of an array class for ViewData objects: views whose data follows
   /// a parent view's SetObject.
   /// </summary>
   public class ViewDataArray : VirtualInfrastructure.Utils.Array
   {
      public ViewDataArray(int capacity)
         : base(capacity)
      {
      }

      /// <summary>
      /// The typed overload keeps callers from adding anything but ViewData through this class.
      /// </summary>
      public void Append(VpxClient.ViewData item)
      {
         base.Append(item);
      }
   }
}
