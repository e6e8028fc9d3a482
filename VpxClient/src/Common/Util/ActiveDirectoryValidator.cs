/*
 * Checks whether user and group names exist in a directory domain through the server's
 * UserDirectory. ValidateUserName and ValidateGroupName perform a single blocking lookup.
 * BeginValidate creates a NameWorker for each non-empty name and starts an asynchronous
 * RetrieveUserGroups call for it; every completion, or a failure thrown straight away, increments
 * a shared counter. When the counter reaches the number of workers, the callback runs once and is
 * cleared. FailedList and the error strings then read the workers' results. Error messages are
 * counted across workers, so a message shared by several names is reported once.
 */
using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;

using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

using VpxClient.Common.Localization;

namespace VpxClient.Common.Util
{
   public class ActiveDirectoryValidator
   {
      /// <summary>
      /// Splits on each semicolon and absorbs whitespace around it: "alice ; bob" gives ["alice",
      /// "bob"]. "a;;b" gives an empty middle entry, which the constructor drops.
      /// </summary>
      private static readonly Regex SEMICOLON_DELIM_REGEX
         = new Regex(@"\s*;\s*", RegexOptions.Compiled);

      public delegate void CompletedHandler(ActiveDirectoryValidator validator);

      private CompletedHandler mValidationCompleted;
      private int mNumProcessed = 0;
      private NameWorker[] mNames = null;
      private string      mDomain = null;
      private string[]    mFailedList = null;
      private Hashtable   mExceptionOccurranceCount = null;
      private string      mExceptionMessage = null;

      private ActiveDirectoryValidator(string domain, string[] users, string[] groups)
      {
         mDomain = domain;
         // The initial capacity is the sum of both array lengths. Users are added before groups,
         // and FailedList keeps this order.
         ArrayList list = new ArrayList(
            ((null == users)  ? 0 : users.Length)
          + ((null == groups) ? 0 : groups.Length));
         if (users != null)
         {
            foreach (string name in users)
            {
               if (name != null && name.Length > 0)
               {
                  list.Add(new NameWorker(this, name, false));
               }
            }
         }
         if (groups != null)
         {
            foreach (string name in groups)
            {
               if (name != null && name.Length > 0)
               {
                  list.Add(new NameWorker(this, name, true));
               }
            }
         }
         // When no names remain, Total is 0, so IsDone is already true. BeginProcessing starts
         // nothing, so IncProcessed never runs and the callback is not called.
         mNames = (NameWorker[]) list.ToArray(typeof(NameWorker));
      }

      // Parses a semicolor delimited string into a string array
      
      public static string[] ParseNames(string names)
      {
         // Regex.Split throws ArgumentNullException for a null string.
         return SEMICOLON_DELIM_REGEX.Split(names);
      }      

      /// <summary>
      /// Begins the validation of one or more AD users or groups.
      /// The validation is asyncronous and callback is called when the validation finishes.
      /// 
      /// Call the ValidationFailed or FailedList property to retrieve the result.
      /// 
      /// If the AD server is very slow then this task may go on for a very long time and will consume
      /// resources on the client.  Call the Abort() method to save resources and shutdown the 
      /// validation.
      /// </summary>
      public static ActiveDirectoryValidator BeginValidate(
         string users,
         string groups,
         string domain,
         CompletedHandler callback)
      {
         return BeginValidate(
            ParseNames(users),
            ParseNames(groups),
            domain,
            callback);
      }

      public static ActiveDirectoryValidator BeginValidate(
         string[] users,
         string[] groups,
         string domain,
         CompletedHandler callback)
      {
         VpxDebug.Assert(callback != null, "A callback is required");
         ActiveDirectoryValidator retVal = new ActiveDirectoryValidator(domain, users, groups);
         // The callback has to be set before processing starts. A worker whose call throws
         // synchronously counts itself at once, and the last such worker triggers completion
         // immediately.
         retVal.ValidationCompleted = callback;
         retVal.BeginProcessing();
         return retVal;
      }

      public static bool ValidateUserName(string name, string domain)
      {
         return ValidateName(name, false, domain);
      }

      public static bool ValidateGroupName(string name, string domain)
      {
         return ValidateName(name, true, domain);
      }

      private static bool ValidateName(string name, bool isGroup, string domain)
      {
         try
         {
            // Null or all-whitespace names are rejected without contacting the server.
            name = name == null ? string.Empty : name.Trim();
            if (name.Length == 0)
            {
               return false;
            }
                        
            Vmomi.UserDirectory ds = Globals.Vmomi.ServiceContent.UserDirectory;
            // The search is an exact match, and searchUser and searchGroups are mutually
            // exclusive, so a group name is never matched as a user.
            Vmomi.UserSearchResultArray users = ds.RetrieveUserGroups(
               domain,
               name,
               null /* searchStr */,
               null /* belongsToGroup*/,
               true /*exactMatch*/,
               !isGroup /*searchUser*/,
               isGroup  /*searchGroups*/);
            if (users.Count > 0)
               return true;
            else
               return false; 
         }
         catch (Exception e)
         {  
            // Errors are shown to the user and reported as a missing name.
            Dialogs.ShowException(e, Resource.GetString("vpxClient.ActiveDirectoryValidator.Caption"));
            return false;
         }
      }

      public string Domain
      {
         get
         {
            return mDomain;
         }
      }

      public bool IsDone
      {
         get
         {
            // Uses >= rather than ==, so extra increments still count as done.
            return NumProcessed >= Total;
         }
      }

      public bool ValidationFailed
      {
         get
         {
            // Reads FailedList, so it has the same requirement that processing is complete.
            return FailedList.Length > 0;
         }
      }

      public string[] FailedList
      {
         get
         {
            VpxDebug.Assert(IsDone, "This call can only be made when all names have been processed");
            // The list is computed once and cached, so later reads return the workers' state at
            // the first call.
            if (mFailedList == null)
            {
               ArrayList result = new ArrayList();
               foreach (NameWorker worker in mNames)
               {
                  if (!worker.Found)
                  {
                     result.Add(worker.Name);
                  }
               }
               mFailedList = (String[]) result.ToArray(typeof(string));
            }  
            return mFailedList;
         }
      }

      public string FailedAddString
      {
         get
         {
            // Formats the named resource with the failed names and appends any server error text.
            return GetErrorString("ValidateUsersInActiveDirectory.ErrorMessage");
         }
      }

      public string FailedVerifyString
      {
         get
         {
            return GetErrorString("ValidateUsersInActiveDirectory.VerifyErrorMessage");
         }
      }

      /// <summary>
      /// Turns off notifications on pending calls and drops the callback, so no completion is
      /// reported after this, even if replies arrive.
      /// </summary>
      public void Abort()
      {
         foreach (NameWorker worker in mNames)
         {
            worker.Abort();
         }
         mValidationCompleted = null;
      }

      private int Total
      {
         get
         {
            return mNames.Length;
         }
      }

      private int NumProcessed
      {
         get
         {
            return mNumProcessed;
         }
      }

      /// <summary>
      /// Each worker increments once: either in the catch in BeginValidate or in the finally in
      /// OnSingleValidationCompleted. With three names, the third increment makes 3 &gt;= 3 and
      /// fires the callback. Later increments only log, because the callback has already been
      /// cleared.
      /// </summary>
      private void IncProcessed()
      {
         mNumProcessed ++;
         if (NumProcessed > Total)
         {
            // This might happen if the app launcher decides to invoke the callback twice
            Log.Trace(String.Format("ActiveDirectoryValidator.IsDone - NumProcessed ({0}) exceeded the Total {1} the callback fired too many times.",
               NumProcessed, Total), Log.TraceType.Warning);
         }
         if (IsDone)
         {
            OnValidationCompleted();
         }
      }

      private CompletedHandler ValidationCompleted
      {
         get
         {
            return mValidationCompleted;
         }
         set
         {
            mValidationCompleted = value;
         }
      }

      private void OnValidationCompleted()
      {
         // The callback is cleared after it runs, so it fires at most once.
         if (mValidationCompleted != null)
         {
            mValidationCompleted(this);
            mValidationCompleted = null;
         }
      }

      private void BeginProcessing()
      {
         foreach (NameWorker worker in mNames)
         {
            worker.BeginValidate();
         }
      }

      private string GetErrorString(string resourceName)
      {
         String exceptionString = ExceptionString;
         string[] failedList = FailedList;
         // With no failed names, only the error text is returned, and that can be null.
         if (null == failedList || failedList.Length == 0)
            return exceptionString;

         String formatString = Resource.GetString(resourceName);
         // Failed names are joined as "bob, carol" into the resource's format placeholder; the
         // error text follows after a blank line.
         String failedNames = String.Join(", ", failedList);
         String errorMessage = String.Format(formatString, failedNames);

         if (exceptionString != null)
            errorMessage = errorMessage + Environment.NewLine + Environment.NewLine + exceptionString;

         return errorMessage;      
      }

      /// <summary>
      /// Counts how many workers reported each distinct message. The table is created on first use.
      /// </summary>
      private void IncErrorCount(string errorMessage)
      {
         int errorCount = 0;
         if (null == mExceptionOccurranceCount)
         {
            mExceptionOccurranceCount = new Hashtable();
         }

         object errorCountObj = mExceptionOccurranceCount[errorMessage];
         if (errorCountObj != null)
         {
            errorCount = (int) errorCountObj;
         }

         mExceptionOccurranceCount[errorMessage] = errorCount + 1;
      }

      private String ExceptionString
      {
         get
         {
            // The text is built once and then served from the cache. It stays null only while no
            // worker has reported an error.
            if (mExceptionMessage != null)
               return mExceptionMessage;

            if (null == mExceptionOccurranceCount)
               return null;

            StringBuilder builder = new StringBuilder();
            builder.Append(
               Resource.GetString("ValidateUsersInActiveDirectory.CheckNameError"));
            String errorItem = 
               Resource.GetString("ValidateUsersInActiveDirectory.CheckNameErrorItem");
            String multiplePeople =
               Resource.GetString("ValidateUsersInActiveDirectory.MultiplePeople");
            // Counts every worker examined, including workers without errors, so only the first
            // five workers are considered.
            int errorCount = 0;
            foreach (NameWorker worker in mNames)
            {
               string errorMessage = worker.ErrorMessage;
               if (null != errorMessage)
               {
                  object errorCountObj = mExceptionOccurranceCount[errorMessage];
                  if (errorCountObj != null)
                  {
                     // If workers A and B both report "timeout", A's turn prints the message with
                     // the multiple-people label. The entry is then nulled, so B's turn skips it.
                     if ((int) errorCountObj > 1)
                        builder.AppendFormat(errorItem, multiplePeople, errorMessage);
                     else
                        builder.AppendFormat(errorItem, worker.Name, errorMessage);

                     mExceptionOccurranceCount[errorMessage] = null;
                  }
               }
               if (++errorCount >= 5)
                  break;               
            }
            // The counts table is used up here; from now on the cached message is returned.
            mExceptionOccurranceCount = null;
            mExceptionMessage = builder.ToString();
            return mExceptionMessage;
         }
      }

      /// <summary>
      /// NameWorker is responsible for determining if a single indivudual user or group exists.
      /// </summary>
      
      private class NameWorker
      {
         private ActiveDirectoryValidator mValidator;
         private string mName;
         private bool mIsGroup;
         private bool mFound = false;
         /// <summary>
         /// The pending asynchronous call; set to null by Abort.
         /// </summary>
         private MethodInvocation mCall = null;
         private string mErrorMessage = null;

         public NameWorker(ActiveDirectoryValidator validator, string name, bool isGroup)
         {
            VpxDebug.Assert(validator != null && name != null && name != string.Empty);
            mValidator = validator;
            mName = name;
            mIsGroup = isGroup;
         }

         public string Name
         {
            get
            {
               return mName;
            }
         }

         public string ErrorMessage
         {
            get
            {
               return mErrorMessage;
            }
            set
            {
               mErrorMessage = value;
            }
         }

         public bool IsGroup
         {
            get
            {
               return mIsGroup;
            }
         }

         public bool Found
         {
            get
            {
               return mFound;
            }
         }

         public void Abort()
         {
            // Stops the return notification, so OnSingleValidationCompleted does not run and this
            // worker is never counted.
            if (mCall != null)
            {
               mCall.ReturnNotificationEnabled = false;
               mCall = null;
            }
         }

         public void BeginValidate()
         {            
            try
            {
               // This overload returns at once and reports through the handler.
               mCall = Globals.Vmomi.ServiceContent.UserDirectory.RetrieveUserGroups(
                  mValidator.Domain,
                  Name,
                  null /* searchStr */,
                  null /* belongsToGroup*/,
                  true /*exactMatch*/,
                  !IsGroup /*searchUser*/,
                  IsGroup  /*searchGroups*/, 
                  new MethodInvocationReturnHandler(OnSingleValidationCompleted));
            }
            catch (Exception e)
            {
               // A call that throws produces no completion, so the error is recorded and the
               // worker counts itself here.
               HandleException(e);
               mValidator.IncProcessed();
            }
         }


         private void OnSingleValidationCompleted(MethodInvocation mi)
         {     
            try
            {
               // Only a non-empty result sets Found. An empty result without an error leaves the
               // name as not found and sets no message.
               Vmomi.UserSearchResultArray users = mi.ReturnValue as Vmomi.UserSearchResultArray;
               if (users != null && users.Count > 0)
               {
                  mFound = true;
               }
               else  if (mi.Error != null)
               {
                  HandleException(mi.Error);
               }
            }    
            finally
            {
               // The finally block makes sure the worker is counted even if handling the result
               // throws.
               mValidator.IncProcessed();
            }
         } 

         public void HandleException(Exception exp)
         {
            Log.Trace(exp, "ActiveDir");               
            // Stores the message, which ExceptionString looks up, and adds it to the validator's
            // shared per-message counts.
            ErrorMessage = exp.Message;
            mValidator.IncErrorCount(ErrorMessage);
         }
      }
   }
}
