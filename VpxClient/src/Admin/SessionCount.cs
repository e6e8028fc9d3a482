
/*
 * Holds three plain integer session counts: Total, Active and Idle.
 */
namespace VpxClient.Admin
{
   public struct SessionCount
   {
      public int Total;
      public int Active;
      public int Idle;
   }
}
