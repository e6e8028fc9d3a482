/*
 * Holds one logged-in session as a read-only record: its key, user name and full name, login and
 * last-activity times, and two locales. A typed array holds lists of sessions, such as what
 * GetSessionList returns. Every field is protected and exposed through a getter only.
 */
using System;
using VirtualInfrastructure;
using Vmomi;

namespace Vmomi
{
   public class UserSessionArray :
      ArrayObject
   {
      new public UserSession this[int index]
      {
         get
         {
            // The cast throws InvalidCastException if a stored element is not a UserSession.
            return (UserSession)GetElement(index);
         }
      }
      public void Append(UserSession item)
      {
         Append((object)item);
      }
      public void Remove(UserSession item)
      {
         Remove((object)item);
      }
   }
   public class UserSession :
      DynamicData
   {
      public UserSession()
      {
      }
      new static public UserSession NewInstance()
      {
         return (UserSession) New(typeof(UserSession));
      }

      /// <summary>
      /// Required attribute key
      /// </summary>
      [FilteredAs("key")]
      public string Key
      {
         get
         {
            return mKey;
         }
      }
      /// <summary>
      /// Every string field starts non-null, so a session that was never filled never returns null
      /// from these getters.
      /// </summary>
      protected string mKey = "";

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
      }
      protected string mUserName = "";

      /// <summary>
      /// Required attribute fullName
      /// </summary>
      [FilteredAs("fullName")]
      public string FullName
      {
         get
         {
            return mFullName;
         }
      }
      protected string mFullName = "";

      /// <summary>
      /// Required attribute loginTime
      /// </summary>
      [FilteredAs("loginTime")]
      public DateTime LoginTime
      {
         get
         {
            return mLoginTime;
         }
      }
      /// <summary>
      /// Both timestamps take DateTime.Now, in local time, when the instance is constructed, so an
      /// unfilled record shows its creation time for login and last activity instead of marking
      /// them as absent.
      /// </summary>
      protected DateTime mLoginTime = DateTime.Now;

      /// <summary>
      /// Required attribute lastActiveTime
      /// </summary>
      [FilteredAs("lastActiveTime")]
      public DateTime LastActiveTime
      {
         get
         {
            return mLastActiveTime;
         }
      }
      protected DateTime mLastActiveTime = DateTime.Now;

      /// <summary>
      /// Required attribute locale
      /// </summary>
      [FilteredAs("locale")]
      public string Locale
      {
         get
         {
            return mLocale;
         }
      }
      /// <summary>
      /// The two locale fields are stored separately, and nothing here keeps them in step with each
      /// other.
      /// </summary>
      protected string mLocale = "";

      /// <summary>
      /// Required attribute messageLocale
      /// </summary>
      [FilteredAs("messageLocale")]
      public string MessageLocale
      {
         get
         {
            return mMessageLocale;
         }
      }
      protected string mMessageLocale = "";
   }
}
