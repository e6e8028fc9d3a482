/*
 * Holds one method call's target, method metadata and arguments, and afterwards its return value
 * or error. Only ReturnNotificationEnabled reaches the wrapped Command; the other properties are
 * plain stored values.
 */
using System;
using System.Reflection;

namespace VirtualInfrastructure.Vmdb
{
   internal class MethodInvocationImpl : MethodInvocation
   {
      private Command mCmd;
      private MethodInfo mMetaData;
      private ManagedObject mTarget;
      private object[] mArgs;
      private object mReturnValue;
      private Exception mError;

      public MethodInvocationImpl(Command cmd)
      {
         mCmd = cmd;
      }

      /// <summary>
      /// Reads and writes the Command's CallbackEnabled directly, so a change applies to the
      /// command itself.
      /// </summary>
      public bool ReturnNotificationEnabled {
         get {
            return mCmd.CallbackEnabled;
         }
         set {
            mCmd.CallbackEnabled = value;
         }
      }

      public MethodInfo MetaData {
         get {
            return mMetaData;
         }
         set {
            mMetaData = value;
         }
      }

      public ManagedObject Target {
         get {
            return mTarget;
         }
         set {
            mTarget = value;
         }
      }

      [Optional]
      public object[] Args {
         get {
            return mArgs;
         }
         set {
            mArgs = value;
         }
      }

      [Optional]
      public object ReturnValue {
         get {
            return mReturnValue;
         }
         set {
            mReturnValue = value;
         }
      }

      [Optional]
      public Exception Error {
         get {
            return mError;
         }
         set {
            mError = value;
         }
      }

   }
}
