/*
 * Acts as the client-side proxy for a remote session service: each method puts its arguments into
 * an object array in the remote signature's order and passes that array, with the operation name,
 * to InvokeMethod. Every operation has two forms. The blocking form casts the returned object to
 * the expected type, and the asynchronous form passes a MethodInvocationReturnHandler along and
 * returns a MethodInvocation instead. The Get methods carry PropertyAccessor names, which tie them
 * to remote properties, and RequiresPrivilege names the privilege for each call. The nested
 * LocalTicket and its array type hold what AcquireLocalTicket returns.
 */
using VirtualInfrastructure;
using Vmomi;

namespace Vmomi
{
   /// <summary>
   /// Gives a typed view over ArrayObject for session managers; the indexer casts each stored
   /// element, so reading an element of another type throws InvalidCastException.
   /// </summary>
   public class SessionManagerArray :
      ArrayObject
   {
      new public SessionManager this[int index]
      {
         get
         {
            return (SessionManager)GetElement(index);
         }
      }
      public void Append(SessionManager item)
      {
         // The cast to object sends the call to the inherited overload instead of back into this
         // one.
         Append((object)item);
      }
      public void Remove(SessionManager item)
      {
         Remove((object)item);
      }
   }
   public class SessionManager :
      ManagedObject
   {
      /// <summary>
      /// The constructor is internal, so code outside this assembly cannot create a session manager
      /// directly.
      /// </summary>
      internal SessionManager() { }

      [PropertyAccessor("sessionList")]
      [RequiresPrivilege("Sessions.TerminateSession")]
      [Optional]
      public UserSessionArray GetSessionList()
      {
         // When an operation takes no arguments, an empty array is passed, not null; args is just
         // a second name for the same array.
         object[] values = new object[0];
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("GetSessionList",args);
         // Casting null to a reference type yields null, so an absent optional list comes back as
         // null, while an object of any other type throws InvalidCastException.
         return (UserSessionArray) ret;
      }

      [PropertyAccessor("sessionList")]
      [RequiresPrivilege("Sessions.TerminateSession")]
      [Async]
      [Optional]
      public MethodInvocation GetSessionList(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         // Nothing is cast here: the caller gets the MethodInvocation object, and the handler goes
         // through unchanged, along with the name and arguments.
         return InvokeMethod(h,"GetSessionList",args);
      }

      [PropertyAccessor("currentSession")]
      [RequiresPrivilege("System.Anonymous")]
      [Optional]
      public UserSession GetCurrentSession()
      {
         object[] values = new object[0];
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("GetCurrentSession",args);
         return (UserSession) ret;
      }

      [PropertyAccessor("currentSession")]
      [RequiresPrivilege("System.Anonymous")]
      [Async]
      [Optional]
      public MethodInvocation GetCurrentSession(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"GetCurrentSession",args);
      }

      [PropertyAccessor("message")]
      [RequiresPrivilege("System.View")]
      [Optional]
      public string GetMessage()
      {
         object[] values = new object[0];
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("GetMessage",args);
         // If InvokeMethod returns null, the string cast keeps it null, so callers must handle a
         // missing message as well as an empty one.
         return (string) ret;
      }

      [PropertyAccessor("message")]
      [RequiresPrivilege("System.View")]
      [Async]
      [Optional]
      public MethodInvocation GetMessage(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"GetMessage",args);
      }

      [PropertyAccessor("messageLocaleList")]
      [RequiresPrivilege("System.Anonymous")]
      [Optional]
      public StringArray GetMessageLocaleList()
      {
         object[] values = new object[0];
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("GetMessageLocaleList",args);
         // The same null rule applies: a missing locale list becomes a null StringArray, not an
         // empty one.
         return (StringArray) ret;
      }

      [PropertyAccessor("messageLocaleList")]
      [RequiresPrivilege("System.Anonymous")]
      [Async]
      [Optional]
      public MethodInvocation GetMessageLocaleList(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"GetMessageLocaleList",args);
      }

      [PropertyAccessor("supportedLocaleList")]
      [RequiresPrivilege("System.Anonymous")]
      [Optional]
      public StringArray GetSupportedLocaleList()
      {
         object[] values = new object[0];
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("GetSupportedLocaleList",args);
         return (StringArray) ret;
      }

      [PropertyAccessor("supportedLocaleList")]
      [RequiresPrivilege("System.Anonymous")]
      [Async]
      [Optional]
      public MethodInvocation GetSupportedLocaleList(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"GetSupportedLocaleList",args);
      }

      [PropertyAccessor("defaultLocale")]
      [RequiresPrivilege("System.Anonymous")]
      public string GetDefaultLocale()
      {
         object[] values = new object[0];
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("GetDefaultLocale",args);
         return (string) ret;
      }

      [PropertyAccessor("defaultLocale")]
      [RequiresPrivilege("System.Anonymous")]
      [Async]
      public MethodInvocation GetDefaultLocale(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"GetDefaultLocale",args);
      }

      [RequiresPrivilege("Sessions.GlobalMessage")]
      public void UpdateMessage(string message)
      {
         // The message is wrapped as the only argument; a null message still fills that slot, so
         // the argument count stays at one.
         object[] values = new object[] { message };
         object[] args = null;
         
         args = values;
         InvokeMethod("UpdateMessage",args);
      }

      [RequiresPrivilege("Sessions.GlobalMessage")]
      [Async]
      public MethodInvocation UpdateMessage(string message, MethodInvocationReturnHandler h)
      {
         object[] values = new object[] { message };
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"UpdateMessage",args);
      }

      [RequiresPrivilege("System.Anonymous")]
      public UserSession Login(string userName, string password, [Optional] string locale)
      {
         // Order matters here: userName, password and locale must sit at positions 0, 1 and 2, and
         // a null locale still takes position 2, which keeps the array at three entries.
         object[] values = new object[] { userName, password, locale };
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("Login",args);
         return (UserSession) ret;
      }

      [RequiresPrivilege("System.Anonymous")]
      [Async]
      public MethodInvocation Login(string userName, string password, [Optional] string locale, MethodInvocationReturnHandler h)
      {
         // The handler is a separate parameter and never enters the argument array, so the array
         // layout is the same as in the blocking Login.
         object[] values = new object[] { userName, password, locale };
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"Login",args);
      }

      [RequiresPrivilege("System.View")]
      public void Logout()
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         // The blocking form ignores whatever InvokeMethod returns; nothing is passed back to the
         // caller.
         InvokeMethod("Logout",args);
      }

      [RequiresPrivilege("System.View")]
      [Async]
      public MethodInvocation Logout(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"Logout",args);
      }

      [RequiresPrivilege("System.Anonymous")]
      public SessionManager.LocalTicket AcquireLocalTicket(string userName)
      {
         // Only the user name is sent. The result is cast to the nested LocalTicket type, so it
         // must be that class or null.
         object[] values = new object[] { userName };
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("AcquireLocalTicket",args);
         return (SessionManager.LocalTicket) ret;
      }

      [RequiresPrivilege("System.Anonymous")]
      [Async]
      public MethodInvocation AcquireLocalTicket(string userName, MethodInvocationReturnHandler h)
      {
         object[] values = new object[] { userName };
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"AcquireLocalTicket",args);
      }

      [RequiresPrivilege("Sessions.TerminateSession")]
      public void Terminate(StringArray sessionId)
      {
         // The whole StringArray goes in as a single argument, not one entry per session id, so
         // the remote side receives one list.
         object[] values = new object[] { sessionId };
         object[] args = null;
         
         args = values;
         InvokeMethod("Terminate",args);
      }

      [RequiresPrivilege("Sessions.TerminateSession")]
      [Async]
      public MethodInvocation Terminate(StringArray sessionId, MethodInvocationReturnHandler h)
      {
         object[] values = new object[] { sessionId };
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"Terminate",args);
      }

      [RequiresPrivilege("System.View")]
      public void SetLocale(string locale)
      {
         object[] values = new object[] { locale };
         object[] args = null;
         
         args = values;
         // This is a one-argument call with no result; a null locale is still sent as the only
         // entry.
         InvokeMethod("SetLocale",args);
      }

      [RequiresPrivilege("System.View")]
      [Async]
      public MethodInvocation SetLocale(string locale, MethodInvocationReturnHandler h)
      {
         object[] values = new object[] { locale };
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"SetLocale",args);
      }

      /// <summary>
      /// Follows the same typed-array pattern as SessionManagerArray and is nested, so its full
      /// name is SessionManager.LocalTicketArray.
      /// </summary>
      public class LocalTicketArray :
         ArrayObject
      {
         new public SessionManager.LocalTicket this[int index]
         {
            get
            {
               return (SessionManager.LocalTicket)GetElement(index);
            }
         }
         public void Append(SessionManager.LocalTicket item)
         {
            Append((object)item);
         }
         public void Remove(SessionManager.LocalTicket item)
         {
            Remove((object)item);
         }
      }
      /// <summary>
      /// A plain data record with public setters; both string fields start as non-null values, not
      /// null.
      /// </summary>
      public class LocalTicket :
         DynamicData
      {
         public LocalTicket()
         {
         }
         /// <summary>
         /// Creates the nested type through New and casts the result, in the same way as the other
         /// NewInstance methods.
         /// </summary>
         new static public SessionManager.LocalTicket NewInstance()
         {
            return (SessionManager.LocalTicket) New(typeof(SessionManager.LocalTicket));
         }

         /// <summary>
         /// Required attribute userName
         /// </summary>
         [FilteredAs("userName")]
         public string UserName
         {
            get
            {
               return mUserName;
            }
            set
            {
               // The setter stores the value exactly as given, with no check, so null or any
               // string can be assigned.
               mUserName = value;
            }
         }
         protected string mUserName = "";

         /// <summary>
         /// Required attribute passwordFilePath
         /// </summary>
         [FilteredAs("passwordFilePath")]
         public string PasswordFilePath
         {
            get
            {
               return mPasswordFilePath;
            }
            set
            {
               mPasswordFilePath = value;
            }
         }
         protected string mPasswordFilePath = "";
      }
   }
}
