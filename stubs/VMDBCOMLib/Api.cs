// Stand-in for the native VMDBCOMLib client library: the interop-style types (interface X, class
// XClass) the transport and the older UI code call. Members are only those the callers use.
using System;
using System.Collections;

namespace VMDBCOMLib
{
   public enum VmdbCnxEntityConstants { VmdbCnxEntityClient = 0, VmdbCnxEntityApi = 1 }

   [Flags]
   public enum VmdbCallbackFlags { VMDB_CBF_T_INSERTED = 1, VMDB_CBF_T_CHANGED = 2 }

   [Flags]
   public enum VmdbChangeTypeConstants { vmdbValueChange = 1, vmdbAllChildren = 2 }

   /// <summary>1 = a value was set, 2 = a node was removed; the other names are aliases.</summary>
   public enum VmdbActionConstants
   {
      VmdbActionValue = 1, VmdbAction_Change = 1, VMDBACTION_MODIFY = 1,
      VmdbActionUnset = 2, VmdbAction_Remove = 2
   }

   /// <summary>A node with children is a branch (directory, struct); a value node has no type of
   /// its own here, so it reads as invalid.</summary>
   public enum VmdbDataTypeConstants
   {
      vmdbDataTypeInvalid = 0,
      VMDB_STRING_TYPE = 1, vmdbDataTypeTypeName = 1,
      VMDB_BRANCH_TYPE = 2, kVmdbTypeDir = 2, VMDB_DATA_TYPE_STRUCT = 2,
      kVmdbTypeOneOf = 3, kVmdbTypeArray = 4
   }

   [Flags]
   public enum PathFlags { DF_Arbitrary = 1 }

   public delegate void _IVmdbContextEvents_CallbackEventHandler(int data, VmdbUpdates updates);

   public interface VmdbUpdate
   {
      string Path { get; }
      VmdbActionConstants Action { get; }
   }

   public interface VmdbUpdates : IEnumerable
   {
   }

   public interface VmdbSchema
   {
      VmdbDataTypeConstants DataType { get; }
   }

   public interface VmdbSchemaTable
   {
      VmdbSchema this[string absPath] { get; }
   }

   public interface IVmdbDatabase
   {
      VmdbContext CreateContext();
      VmdbSchema get_Schema(string absPath);
      VmdbSchemaTable Schema { get; }
   }

   public interface VmdbDatabase : IVmdbDatabase
   {
   }

   public interface IVmdbContext
   {
      VmdbDatabase Database { get; }
      object VmdbCtx { get; }
      string CurrentPath { get; set; }
      bool InTransaction { get; }

      string this[string path] { get; set; }
      object get_Value(string path);
      void set_Value(string path, object value);
      object get_BinaryValue(string path);
      string get_NewArrayIndex(string path);
      string NewArrayIndex(string path);
      string get_AbsPath(string path);
      string AbsPath(string path);
      string get_NextSibling(string path);
      string NextSibling(string path);
      string get_FirstChild(string path);
      string FirstChild(string path);
      string get_Parent(string path);
      string Parent(string path);
      bool get_IsSet(string path);
      bool IsSet(string path);
      string get_PrefixPath(string path, string pattern);
      string PrefixPath(string path, string pattern);
      int get_ArraySize(string path);
      int ArraySize(string path);

      void BeginTransaction();
      void EndTransaction(bool commit);
      bool WaitForChange(string path, string value, bool flag, int timeoutMs);
      void RegisterCallback(string path, int flags, int filter);
      void UnregisterCallback(string path, int flags);
      void SuppressCallbacks(bool suppress);
      void LocalArrayUnset(string path, bool flag);
      void Unset(string path);
   }

   public interface VmdbContext : IVmdbContext
   {
      event _IVmdbContextEvents_CallbackEventHandler Callback;
   }

   public interface VmappPoll
   {
      object VmdbPoll { get; }
   }

   public interface VMClient
   {
      void Create(object ctx, object poll, int flags);
   }

   public interface VmdbCnxUtil
   {
      string ConnectHttp(object ctx, object poll, string host, int port,
                         VmdbCnxEntityConstants entity, object reserved);
      string ConnectStreams(object ctx, object poll, string host, int port,
                            VmdbCnxEntityConstants entity, object reserved,
                            string user, string password, bool listenOnAddress);
   }

   public interface VmdbUtil
   {
      string GetSchemaPath(string path);
   }
}

namespace VMDBINTERFACELib
{
   // Stand-in for the native VMDBCOMLib client library: the callers only import this namespace.
   internal sealed class Placeholder
   {
   }
}

namespace VMDBLib
{
   // Stand-in for the native VMDBCOMLib client library: the callers only import this namespace.
   internal sealed class Placeholder
   {
   }
}
