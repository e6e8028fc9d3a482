namespace VpxClient.Alarm
{
   /// <summary>
   /// Performance counter groups a metric alarm can watch; Globals.Vmomi.GetAlarmCounterId turns
   /// a group into the id of its average usage counter.
   /// </summary>
   public class CounterIDs
   {
      public const string CPU = "cpu";
      public const string Memory = "mem";
      public const string Network = "net";
      public const string Disk = "disk";
   }
}
