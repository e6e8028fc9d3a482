using System;
using System.IO;
using System.Threading;
using NUnit.Framework;
using ServerStandIn;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Vmomi.Event;

namespace VpxClient.Tests
{
   [TestFixture]
   public class VmomiTests
   {
      sealed class Client : IClient
      {
         public SignalRecipient ServerConnectionRequestCanceller { get; set; }
         public SignalRecipient ApplicationExiting { get; set; }
         /// <summary>
         /// DynamicInvoke runs the delegate at once on whatever thread raised it, so handlers need
         /// no message loop.
         /// </summary>
         public void InvokeOnClientThread(Delegate d, params object[] pars) { d.DynamicInvoke(pars); }
         public string ProductName { get { return "VmomiTests"; } }
         public string VersionNumber { get { return "1"; } }
      }

      static MethodInvocation Call(Func<MethodInvocationReturnHandler, MethodInvocation> start)
      {
         ManualResetEvent done = new ManualResetEvent(false);
         MethodInvocation result = null;
         // The handler stores the invocation before setting the event, so once WaitOne succeeds
         // the result is filled; with no answer in 30 seconds the test fails.
         start(delegate(MethodInvocation mi) { result = mi; done.Set(); });
         Assert.IsTrue(done.WaitOne(30000), "no answer");
         return result;
      }

      [Test]
      public void XmlTransportWritesADataObjectThatReadsBackEqual()
      {
         Assert.IsNotNull(Vmomi.Directory.Instance);   // loads the type maps
         EventFilterSpec spec = EventFilterSpec.NewInstance();
         spec.Time = EventFilterSpec.ByTime.NewInstance();
         spec.Time.BeginTime = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Local);
         spec.UserName = EventFilterSpec.ByUsername.NewInstance();
         spec.UserName.SystemUser = true;
         spec.UserName.UserList = new VirtualInfrastructure.StringArray();
         spec.UserName.UserList.Append("root");
         // The second name holds '<' and '&', which XML must escape, so reading it back checks the
         // escaping.
         spec.UserName.UserList.Append("a<b&c");
         spec.EventChainId = 17;

         Transport t = new Factory().NewTransport(ServerConnection.TransportImplType.VmdbXml);
         XmlFormatNamedStringPipe sink = new XmlFormatNamedStringPipe();
         t.Write(sink, "ConfigRoot", typeof(EventFilterSpec), spec);
         // The written form must carry the vim type name, which Read uses to rebuild the object.
         StringAssert.Contains("<_type>vim.event.EventFilterSpec</_type>", sink.FormattedXmlText);

         XmlFormatNamedStringPipe source = new XmlFormatNamedStringPipe();
         source.XmlText = sink.FormattedXmlText;
         EventFilterSpec back = (EventFilterSpec)t.Read(source, "ConfigRoot", typeof(EventFilterSpec));
         // Read must build new objects, not hand back the written ones, so the equivalence check
         // below compares a real copy.
         Assert.AreNotSame(spec.Time, back.Time);
         Assert.IsTrue(spec.Time.IsEquivalent(back.Time));
         Assert.IsTrue(back.UserName.SystemUser);
         CollectionAssert.AreEqual(new[] { "root", "a<b&c" }, back.UserName.UserList);
         Assert.AreEqual(17, (int)back.EventChainId);
      }

      [Test]
      public void RemoteCallsThroughTheVmdbLibraryReturnAResultAndAFault()
      {
         string settings = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerStandIn.ini");
         // Start gets port 0, but the spec below takes server.Port, the port the server actually
         // reports.
         using (StandInServer server = StandInServer.Start(0, settings))
         {
            ManualResetEvent connected = new ManualResetEvent(false);
            ServerConnection.EventArgs cnx = null;
            ServerConnection.Spec spec = new ServerConnection.Spec();
            spec.ServerName = server.Core.Address;
            spec.Port = server.Port;
            spec.UserName = "root";
            spec.Password = "password";
            spec.Client = new Client();
            spec.ConnectEventHandler = delegate(ServerConnection.EventArgs a) {
               // Only the first connect event is kept, so later events cannot overwrite the
               // outcome being checked.
               if (cnx == null) { cnx = a; connected.Set(); }
            };
            // Connecting runs RetrieveContent and Login, two calls that return a result.
            Vmomi.Directory.Instance.RetrieveServiceInstance(spec);
            Assert.IsTrue(connected.WaitOne(60000), "no connection event");
            // The connection error is the assertion message, so a failed connect shows its cause.
            Assert.AreEqual(ServerConnection.EventType.ConnectionSuccess, cnx.Type, "" + cnx.Error);

            MethodInvocation time = Call(h => cnx.ServiceInstance.CurrentTime(h));
            Assert.IsNull(time.Error);
            Assert.IsInstanceOf<DateTime>(time.ReturnValue);

            // A wrong password must come back as an InvalidLogin fault in Error with no return
            // value, not as a thrown exception.
            MethodInvocation login = Call(h => cnx.ServiceContent.SessionManager.Login("root", "wrong", null, h));
            Assert.IsInstanceOf<Vmomi.Fault.InvalidLogin>(login.Error);
            Assert.IsNull(login.ReturnValue);
         }
      }
   }
}
