using System;
using System.Collections.Generic;
using NUnit.Framework.Api;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;

namespace VpxClient.Tests
{
   /// <summary>
   /// Runs the NUnit tests of this assembly and ends with the line "N passed, N failed".
   /// An optional argument is a regular expression on the full test name.
   /// </summary>
   public static class Program
   {
      sealed class Listener : ITestListener
      {
         // NUnit redirects Console.Out while tests run.
         static readonly System.IO.TextWriter Out = Console.Out;
         public int Passed, Failed, Skipped;
         public void TestStarted(ITest test) { }
         public void TestFinished(ITestResult r)
         {
            if (r.Test.IsSuite) {
               if (r.ResultState.Site == FailureSite.SetUp || r.ResultState.Site == FailureSite.TearDown) {
                  Out.WriteLine("FAIL " + r.FullName + " (fixture)\n  " + r.Message);
               }
               return;
            }
            switch (r.ResultState.Status) {
               case TestStatus.Passed: Passed++; Out.WriteLine("PASS " + r.FullName); break;
               case TestStatus.Failed: Failed++; Out.WriteLine("FAIL " + r.FullName + "\n  " + r.Message + "\n" + r.StackTrace); break;
               default: Skipped++; Out.WriteLine("SKIP " + r.FullName + " (" + r.ResultState + ") " + r.Message); break;
            }
         }
         public void TestOutput(TestOutput output) { Out.Write(output.Text); }
         public void SendMessage(TestMessage message) { }
      }

      [STAThread]
      public static int Main(string[] args)
      {
         var runner = new NUnitTestAssemblyRunner(new DefaultTestAssemblyBuilder());
         // A test that hangs fails after two minutes instead of stopping the run.
         runner.Load(typeof(Program).Assembly, new Dictionary<string, object> { { "DefaultTimeout", 120000 } });
         ITestFilter filter = TestFilter.Empty;
         if (args.Length > 0) {
            filter = TestFilter.FromXml("<filter><test re=\"1\">" + System.Security.SecurityElement.Escape(args[0]) + "</test></filter>");
         }
         var l = new Listener();
         runner.Run(l, filter);
         Console.WriteLine(l.Passed + " passed, " + l.Failed + " failed");
         // The client leaves foreground threads running (Vmomi's pending-update thread): end the process here.
         Environment.Exit(l.Failed == 0 && l.Passed > 0 ? 0 : 1);
         return 0;
      }
   }
}
