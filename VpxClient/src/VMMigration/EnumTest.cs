/*
 * Four test kinds in declared order, Source 0 through Pool 3.
 */
namespace VpxClient.VMMigration
{
   internal enum EnumTest
   {
      Source,
      Compat,
      Disk,
      Pool
   }
}
