using System;
using VirtualInfrastructure.Utils;

namespace VpxClient
{
   /// <summary>
   /// Typesafe definition of an array class for PropViewBase objects: the property views
   /// PropView keeps for reuse.
   /// </summary>
   public class PropViewBaseArray : VirtualInfrastructure.Utils.Array
   {
      public PropViewBaseArray(int capacity)
         : base(capacity)
      {
      }

      /// <summary>
      /// The typed overload keeps callers from adding anything but PropViewBase through this class.
      /// </summary>
      public void Append(VpxClient.Common.Controls.PropViewBase item)
      {
         base.Append(item);
      }
   }
}
