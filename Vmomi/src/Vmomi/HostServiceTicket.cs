/*
 * Describes a service ticket as read-only data: every property has only a getter, so its value can
 * be assigned only through the protected fields, by this class or a subclass.
 */
using VirtualInfrastructure;
namespace Vmomi {
   public class HostServiceTicket : DynamicData {
      public static new HostServiceTicket NewInstance() {
             return (HostServiceTicket)DataObject.New(typeof(HostServiceTicket));
      }

      [Optional()]
      [FilteredAs("host")]
      public string Host {
         get {
            return mHost;
         }
      }

      /// <summary>
      /// Host and Port are optional and start null, while Service, ServiceVersion and SessionId
      /// start as empty strings.
      /// </summary>
      protected string mHost = null;

      [Optional()]
      [FilteredAs("port")]
      public IntOptional Port {
         get {
            return mPort;
         }
      }

      /// <summary>
      /// Port is an IntOptional wrapper rather than an int, so an absent port is null instead of a
      /// number.
      /// </summary>
      protected IntOptional mPort = null;

      [FilteredAs("service")]
      public string Service {
         get {
            return mService;
         }
      }

      protected string mService = "";

      [FilteredAs("serviceVersion")]
      public string ServiceVersion {
         get {
            return mServiceVersion;
         }
      }

      protected string mServiceVersion = "";

      [FilteredAs("sessionId")]
      public string SessionId {
         get {
            return mSessionId;
         }
      }

      protected string mSessionId = "";
   }

    public class HostServiceTicketArray : ArrayObject {
      public new HostServiceTicket this [int index] {
         get {
                return (HostServiceTicket)GetElement(index);
         }
      }

      public void Append(HostServiceTicket item) {
         base.Append(item);
      }

      public void Remove(HostServiceTicket item) {
         base.Remove(item);
      }
   }
}
