// Stands in for the management server: the console program. Reads ServerStandIn.ini beside the
// program (or the settings file named as the first argument) and serves until it is stopped.
using System;
using System.IO;
using System.Threading;

namespace ServerStandIn
{
   public static class Program
   {
      public static int Main(string[] args)
      {
         string settings = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerStandIn.ini");
         using (StandInServer server = StandInServer.Start(-1, settings))
         {
            Console.WriteLine("ServerStandIn listening on " + server.Core.Address + ":" + server.Port);
            Thread.Sleep(Timeout.Infinite);
         }
         return 0;
      }
   }
}
