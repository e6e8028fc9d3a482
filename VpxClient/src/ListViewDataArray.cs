/*
 * Wraps the base Array with members that take and return ListViewData, giving callers typed access
 * without casting at each use.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure.Utils;

namespace VpxClient
{
   /// <summary>
   /// Typesafe definition of an array class for ListViewData objects
   /// </summary>
   public class ListViewDataArray : VirtualInfrastructure.Utils.Array
   {
      public ListViewDataArray()
         : base()
      {
      }
      
      public ListViewDataArray(int capacity)
         : base(capacity)
      {
      }

      public void Append(VpxClient.ListViewData item)
      {
         base.Append(item);
      }

      public bool Contains(VpxClient.ListViewData item)
      {
         return base.Contains(item);
      }

      public void Remove(VpxClient.ListViewData item)
      {
         base.Remove(item);
      }

      /// <summary>
      /// Hides the base indexer with new; reading casts the stored element, which throws
      /// InvalidCastException if that element is not a ListViewData.
      /// </summary>
      public new VpxClient.ListViewData this[int index]
      {
         get
         {
            return (VpxClient.ListViewData)base[index];
         }
         set
         {
            base[index] = value;
         }
      }
   }
}
