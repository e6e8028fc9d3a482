/*
 * Client-side wrappers for the host's local user and group operations: create, update and remove
 * users, create and remove groups, and add a user to a group or take one out. Each operation comes
 * in two overloads. The blocking form packs its arguments into an object array and passes the
 * operation name and that array to the inherited InvokeMethod. The [Async] form does the same but
 * also passes a MethodInvocationReturnHandler and returns the MethodInvocation that InvokeMethod
 * yields. AccountSpecification and its Posix subtype carry the account fields to create and
 * update.
 */
namespace Vmomi.Host {
  using VirtualInfrastructure;
  using Vmomi;
  using Vmomi.Vm;

  public class LocalAccountManager : ManagedObject {

    /// <summary>
    /// Account data for CreateUser, UpdateUser and CreateGroup; each property's FilteredAs
    /// attribute gives it a lower-camel field name.
    /// </summary>
    public class AccountSpecification : DynamicData {
      /// <summary>
      /// Builds the instance through DataObject.New with this exact type and casts the result back;
      /// 'new' hides the base class's NewInstance.
      /// </summary>
      public static new AccountSpecification NewInstance() {
        return (AccountSpecification) VirtualInfrastructure.DataObject.New(typeof(AccountSpecification));
      }

      [FilteredAs("id")] 
      public string Id {
        set { mId = value; }
        get { return mId; }
      }
      [FilteredAs("password")] 
      [Optional()] 
      public string Password {
        set { mPassword = value; }
        get { return mPassword; }
      }
      [FilteredAs("description")] 
      [Optional()] 
      public string Description {
        set { mDescription = value; }
        get { return mDescription; }
      }
      /// <summary>
      /// Id is the one property without [Optional], and it starts as an empty string; the optional
      /// Password and Description start as null.
      /// </summary>
      protected string mId = "";
      protected string mPassword = null;
      protected string mDescription = null;
    }
    /// <summary>
    /// Typed view over ArrayObject, so callers read elements without casting themselves.
    /// </summary>
    public class AccountSpecificationArray : ArrayObject {

      /// <summary>
      /// Casts whatever GetElement returns; an element of another type throws InvalidCastException
      /// here.
      /// </summary>
      public new AccountSpecification this[int index] {
        get { return (AccountSpecification) GetElement(index); }
      }
      /// <summary>
      /// Casting to object routes the call to the base class's untyped Append rather than back to
      /// this overload.
      /// </summary>
      public void Append(AccountSpecification item) {
        base.Append((object) item);
      }
      public void Remove(AccountSpecification item) {
        base.Remove((object) item);
      }
    }
    /// <summary>
    /// Adds Posix fields to the base account data; because it derives from AccountSpecification, it
    /// can be passed wherever an AccountSpecification is expected, including CreateUser and
    /// UpdateUser.
    /// </summary>
    public class PosixAccountSpecification : AccountSpecification {
      public static new PosixAccountSpecification NewInstance() {
        return (PosixAccountSpecification) VirtualInfrastructure.DataObject.New(typeof(PosixAccountSpecification));
      }

      [FilteredAs("posixId")] 
      [Optional()] 
      public IntOptional PosixId {
        set { mPosixId = value; }
        get { return mPosixId; }
      }
      [FilteredAs("shellAccess")] 
      [Optional()] 
      public BoolOptional ShellAccess {
        set { mShellAccess = value; }
        get { return mShellAccess; }
      }
      /// <summary>
      /// Both start as null, which leaves them unset; this is separate from a set value of 0 or
      /// false.
      /// </summary>
      protected IntOptional mPosixId = null;
      protected BoolOptional mShellAccess = null;
    }
    public class PosixAccountSpecificationArray : ArrayObject {

      public new PosixAccountSpecification this[int index] {
        get { return (PosixAccountSpecification) GetElement(index); }
      }
      public void Append(PosixAccountSpecification item) {
        base.Append((object) item);
      }
      public void Remove(PosixAccountSpecification item) {
        base.Remove((object) item);
      }
    }

    /// <summary>
    /// The internal constructor stops code outside this assembly from creating the manager
    /// directly.
    /// </summary>
    internal LocalAccountManager() {
    }

    /// <summary>
    /// The operation name string must match the remote method name exactly, since it is the only
    /// thing that picks the call.
    /// </summary>
    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    public void CreateUser(AccountSpecification user) {
      object[] args;
      
      args = new object[] {
        user,
      };
      
      InvokeMethod("CreateUser", args);

    }

    /// <summary>
    /// Same call as the blocking overload, but the handler h goes to InvokeMethod and the caller
    /// gets the MethodInvocation back straight away.
    /// </summary>
    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    [Async()] 
    public MethodInvocation CreateUser(AccountSpecification user, MethodInvocationReturnHandler h) {
      object[] args;
      
      args = new object[] {
        user,
      };
      
      return InvokeMethod(h, "CreateUser", args);
      
    }

    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    public void UpdateUser(AccountSpecification user) {
      object[] args;
      
      args = new object[] {
        user,
      };
      
      InvokeMethod("UpdateUser", args);

    }

    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    [Async()] 
    public MethodInvocation UpdateUser(AccountSpecification user, MethodInvocationReturnHandler h) {
      object[] args;
      
      args = new object[] {
        user,
      };
      
      return InvokeMethod(h, "UpdateUser", args);
      
    }

    /// <summary>
    /// Groups are described by the same AccountSpecification type as users.
    /// </summary>
    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    public void CreateGroup(AccountSpecification group) {
      object[] args;
      
      args = new object[] {
        group,
      };
      
      InvokeMethod("CreateGroup", args);

    }

    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    [Async()] 
    public MethodInvocation CreateGroup(AccountSpecification group, MethodInvocationReturnHandler h) {
      object[] args;
      
      args = new object[] {
        group,
      };
      
      return InvokeMethod(h, "CreateGroup", args);
      
    }

    /// <summary>
    /// Removal takes only the account's name string, not a specification object.
    /// </summary>
    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    public void RemoveUser(string userName) {
      object[] args;
      
      args = new object[] {
        userName,
      };
      
      InvokeMethod("RemoveUser", args);

    }

    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    [Async()] 
    public MethodInvocation RemoveUser(string userName, MethodInvocationReturnHandler h) {
      object[] args;
      
      args = new object[] {
        userName,
      };
      
      return InvokeMethod(h, "RemoveUser", args);
      
    }

    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    public void RemoveGroup(string groupName) {
      object[] args;
      
      args = new object[] {
        groupName,
      };
      
      InvokeMethod("RemoveGroup", args);

    }

    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    [Async()] 
    public MethodInvocation RemoveGroup(string groupName, MethodInvocationReturnHandler h) {
      object[] args;
      
      args = new object[] {
        groupName,
      };
      
      return InvokeMethod(h, "RemoveGroup", args);
      
    }

    /// <summary>
    /// Arguments go in the order user, then group; swapping them would pass a group name as the
    /// user.
    /// </summary>
    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    public void AssignUserToGroup(string user, string group) {
      object[] args;
      
      args = new object[] {
        user,
        group,
      };
      
      InvokeMethod("AssignUserToGroup", args);

    }

    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    [Async()] 
    public MethodInvocation AssignUserToGroup(string user, string group, MethodInvocationReturnHandler h) {
      object[] args;
      
      args = new object[] {
        user,
        group,
      };
      
      return InvokeMethod(h, "AssignUserToGroup", args);
      
    }

    /// <summary>
    /// Mirror of AssignUserToGroup, with the same argument order.
    /// </summary>
    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    public void UnassignUserFromGroup(string user, string group) {
      object[] args;
      
      args = new object[] {
        user,
        group,
      };
      
      InvokeMethod("UnassignUserFromGroup", args);

    }

    [RequiresPrivilege("Host.Local.ManageUserGroups")] 
    [Async()] 
    public MethodInvocation UnassignUserFromGroup(string user, string group, MethodInvocationReturnHandler h) {
      object[] args;
      
      args = new object[] {
        user,
        group,
      };
      
      return InvokeMethod(h, "UnassignUserFromGroup", args);
      
    }

  }
  /// <summary>
  /// Typed array of managers, built the same way as the nested array wrappers.
  /// </summary>
  public class LocalAccountManagerArray : ArrayObject {
    public new LocalAccountManager this[int index] {
      get { return (LocalAccountManager) GetElement(index); }
    }
    public void Append(LocalAccountManager item) {
      base.Append((object) item);
    }
    public void Remove(LocalAccountManager item) {
      base.Remove((object) item);
    }
  }
}
