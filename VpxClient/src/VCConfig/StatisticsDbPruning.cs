/*
 * Two pruning choices; DbSizeLimit is 0 and therefore the default.
 */
namespace VpxClient.VCConfig
{
   internal enum StatisticsDbPruning
   {
      DbSizeLimit,
      DbAgeOut
   }
}
