/*
 * Client-side proxy for the customization spec store. Each public method of
 * CustomizationSpecManager packs its arguments, in parameter order, into an object array and
 * passes it to InvokeMethod, inherited from ManagedObject, together with a string matching the C#
 * method name. Every operation comes in a pair. The blocking overload casts the returned object to
 * the declared type, or discards it for void methods. The [Async] overload passes a
 * MethodInvocationReturnHandler first and returns the MethodInvocation instead. Specs travel as
 * CustomizationSpecItem, which pairs a CustomizationSpecInfo header with a Specification body, and
 * the Array classes are typed wrappers over ArrayObject.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;
using Vmomi.Host;
using Vmomi.Vm.Customization;
namespace Vmomi
{
  /// <summary>
  /// Each method carries a RequiresPrivilege tag naming a privilege string: lookups use
  /// VirtualMachine.Provisioning.ReadCustSpecs or System.View, and Create, Overwrite, Delete,
  /// Duplicate and Rename use VirtualMachine.Provisioning.ModifyCustSpecs.
  /// </summary>
  public class CustomizationSpecManager : ManagedObject
  {
    /// <summary>
    /// Reads the Optional "info" property with a zero-argument call and casts the result to
    /// CustomizationSpecInfoArray; a null result stays null, and a result of another type throws
    /// InvalidCastException.
    /// </summary>
    [RequiresPrivilege("VirtualMachine.Provisioning.ReadCustSpecs")]
    [Optional]
    [PropertyAccessor("info")]
    public CustomizationSpecInfoArray GetInfo()
    {
      // An empty array is still built, so InvokeMethod receives an argument list of length zero
      // rather than no list.
      object[] methodParam1 = {                               };
      object obj = (object)InvokeMethod("GetInfo", methodParam1);
      return (CustomizationSpecInfoArray)(obj);
    }
    /// <summary>
    /// Same call as the blocking overload, but h goes to InvokeMethod as the first argument and the
    /// MethodInvocation it produces is returned instead of a cast value.
    /// </summary>
    [PropertyAccessor("info")]
    [Async]
    [RequiresPrivilege("VirtualMachine.Provisioning.ReadCustSpecs")]
    [Optional]
    public MethodInvocation GetInfo(MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = {                               };
      return InvokeMethod(h, "GetInfo", methodParam1);
    }
    /// <summary>
    /// Reads the Optional "encryptionKey" property as an SbyteArray, tagged with System.View rather
    /// than the ReadCustSpecs privilege used by GetInfo.
    /// </summary>
    [RequiresPrivilege("System.View")]
    [PropertyAccessor("encryptionKey")]
    [Optional]
    public SbyteArray GetEncryptionKey()
    {
      object[] methodParam1 = {                               };
      object obj = (object)InvokeMethod("GetEncryptionKey", methodParam1);
      return (SbyteArray)(obj);
    }
    [Optional]
    [PropertyAccessor("encryptionKey")]
    [Async]
    [RequiresPrivilege("System.View")]
    public MethodInvocation GetEncryptionKey(MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = {                               };
      return InvokeMethod(h, "GetEncryptionKey", methodParam1);
    }
    /// <summary>
    /// The boxed result is unboxed to bool, so a null result throws NullReferenceException and a
    /// non-bool result throws InvalidCastException; there is no fallback to false.
    /// </summary>
    [RequiresPrivilege("VirtualMachine.Provisioning.ReadCustSpecs")]
    public bool Exists(string name)
    {
      object[] methodParam1 = { name                          };
      object obj = (object)InvokeMethod("Exists", methodParam1);
      return (bool)(obj);
    }
    [Async]
    [RequiresPrivilege("VirtualMachine.Provisioning.ReadCustSpecs")]
    public MethodInvocation Exists(string name, MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = { name                          };
      return InvokeMethod(h, "Exists", methodParam1);
    }
    /// <summary>
    /// Looks up one spec by name and returns the whole CustomizationSpecItem, both the Info header
    /// and the Spec body, cast from the invocation result.
    /// </summary>
    [RequiresPrivilege("VirtualMachine.Provisioning.ReadCustSpecs")]
    public CustomizationSpecItem Get(string name)
    {
      object[] methodParam1 = { name                          };
      object obj = (object)InvokeMethod("Get", methodParam1);
      return (CustomizationSpecItem)(obj);
    }
    [Async]
    [RequiresPrivilege("VirtualMachine.Provisioning.ReadCustSpecs")]
    public MethodInvocation Get(string name, MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = { name                          };
      return InvokeMethod(h, "Get", methodParam1);
    }
    /// <summary>
    /// Sends a complete item as the single argument; the value InvokeMethod returns is not read.
    /// </summary>
    [RequiresPrivilege("VirtualMachine.Provisioning.ModifyCustSpecs")]
    public void Create(CustomizationSpecItem item)
    {
      object[] methodParam1 = { item                          };
      InvokeMethod("Create", methodParam1);
    }
    [RequiresPrivilege("VirtualMachine.Provisioning.ModifyCustSpecs")]
    [Async]
    public MethodInvocation Create(CustomizationSpecItem item,
      MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = { item                          };
      return InvokeMethod(h, "Create", methodParam1);
    }
    /// <summary>
    /// Takes the same item shape as Create and differs only in the method name string; no separate
    /// name argument is passed, so the item is the only argument.
    /// </summary>
    [RequiresPrivilege("VirtualMachine.Provisioning.ModifyCustSpecs")]
    public void Overwrite(CustomizationSpecItem item)
    {
      object[] methodParam1 = { item                          };
      InvokeMethod("Overwrite", methodParam1);
    }
    [Async]
    [RequiresPrivilege("VirtualMachine.Provisioning.ModifyCustSpecs")]
    public MethodInvocation Overwrite(CustomizationSpecItem item,
      MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = { item                          };
      return InvokeMethod(h, "Overwrite", methodParam1);
    }
    /// <summary>
    /// The name is the sole element of the argument array, and no result is read.
    /// </summary>
    [RequiresPrivilege("VirtualMachine.Provisioning.ModifyCustSpecs")]
    public void Delete(string name)
    {
      object[] methodParam1 = { name                          };
      InvokeMethod("Delete", methodParam1);
    }
    [Async]
    [RequiresPrivilege("VirtualMachine.Provisioning.ModifyCustSpecs")]
    public MethodInvocation Delete(string name,
      MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = { name                          };
      return InvokeMethod(h, "Delete", methodParam1);
    }
    /// <summary>
    /// The array keeps parameter order, name first and newName second; a caller that swaps the two
    /// sends them to the server in swapped positions.
    /// </summary>
    [RequiresPrivilege("VirtualMachine.Provisioning.ModifyCustSpecs")]
    public void Duplicate(string name, string newName)
    {
      object[] methodParam1 = { name, newName                 };
      InvokeMethod("Duplicate", methodParam1);
    }
    [Async]
    [RequiresPrivilege("VirtualMachine.Provisioning.ModifyCustSpecs")]
    public MethodInvocation Duplicate(string name, string newName,
      MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = { name, newName                 };
      return InvokeMethod(h, "Duplicate", methodParam1);
    }
    /// <summary>
    /// Packed exactly like Duplicate, { name, newName }, and differs only in the method name string
    /// given to InvokeMethod.
    /// </summary>
    [RequiresPrivilege("VirtualMachine.Provisioning.ModifyCustSpecs")]
    public void Rename(string name, string newName)
    {
      object[] methodParam1 = { name, newName                 };
      InvokeMethod("Rename", methodParam1);
    }
    [Async]
    [RequiresPrivilege("VirtualMachine.Provisioning.ModifyCustSpecs")]
    public MethodInvocation Rename(string name, string newName,
      MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = { name, newName                 };
      return InvokeMethod(h, "Rename", methodParam1);
    }
    /// <summary>
    /// Turns an item into a string through the remote call rather than locally; XmlToSpecItem takes
    /// such a string back to a CustomizationSpecItem, and both are tagged System.View.
    /// </summary>
    [RequiresPrivilege("System.View")]
    public string SpecItemToXml(CustomizationSpecItem item)
    {
      object[] methodParam1 = { item                          };
      object obj = (object)InvokeMethod("SpecItemToXml", methodParam1);
      return (string)(obj);
    }
    [Async]
    [RequiresPrivilege("System.View")]
    public MethodInvocation SpecItemToXml(CustomizationSpecItem item,
      MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = { item                          };
      return InvokeMethod(h, "SpecItemToXml", methodParam1);
    }
    /// <summary>
    /// The inverse of SpecItemToXml: the XML string is the only argument, and the result is cast to
    /// CustomizationSpecItem.
    /// </summary>
    [RequiresPrivilege("System.View")]
    public CustomizationSpecItem XmlToSpecItem(string specItemXml)
    {
      object[] methodParam1 = { specItemXml                   };
      object obj = (object)InvokeMethod("XmlToSpecItem", methodParam1);
      return (CustomizationSpecItem)(obj);
    }
    [RequiresPrivilege("System.View")]
    [Async]
    public MethodInvocation XmlToSpecItem(string specItemXml,
      MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = { specItemXml                   };
      return InvokeMethod(h, "XmlToSpecItem", methodParam1);
    }
    /// <summary>
    /// The guestOs string is the only argument, and the result of InvokeMethod is discarded.
    /// </summary>
    [RequiresPrivilege("System.View")]
    public void CheckResources(string guestOs)
    {
      object[] methodParam1 = { guestOs                       };
      InvokeMethod("CheckResources", methodParam1);
    }
    [Async]
    [RequiresPrivilege("System.View")]
    public MethodInvocation CheckResources(string guestOs,
      MethodInvocationReturnHandler h)
    {
      object[] methodParam1 = { guestOs                       };
      return InvokeMethod(h, "CheckResources", methodParam1);
    }
    /// <summary>
    /// Internal, so only code in this assembly can create the proxy with new.
    /// </summary>
    internal CustomizationSpecManager()
    {
    }
  }
  /// <summary>
  /// The indexer casts the result of GetElement, so an element of another type throws
  /// InvalidCastException on read; Append and Remove narrow the parameter type before delegating to
  /// the base methods.
  /// </summary>
  public class CustomizationSpecManagerArray : ArrayObject
  {
    public CustomizationSpecManager this[int index]
    {
      get { return (CustomizationSpecManager) GetElement(index); }
    }
    public void Append(CustomizationSpecManager item)
    {
      base.Append(item);
    }
    public void Remove(CustomizationSpecManager item)
    {
      base.Remove(item);
    }
  }
  /// <summary>
  /// Header record for a spec. NewInstance asks DynamicData.New for this exact type and casts the
  /// result, and each FilteredAs attribute ties a property to a lower-camel key.
  /// </summary>
  public class CustomizationSpecInfo : DynamicData
  {
    public static CustomizationSpecInfo NewInstance()
    {
      return (CustomizationSpecInfo) New(typeof(CustomizationSpecInfo));
    }
    [FilteredAs("name")]
    public string Name
    {
      get { return mName; }
      set { mName = value; }
    }
    protected string mName = "";
    [FilteredAs("description")]
    public string Description
    {
      get { return mDescription; }
      set { mDescription = value; }
    }
    protected string mDescription = "";
    [FilteredAs("type")]
    public string Type
    {
      get { return mType; }
      set { mType = value; }
    }
    protected string mType = "";
    [FilteredAs("changeVersion")]
    [Optional]
    public string ChangeVersion
    {
      get { return mChangeVersion; }
      set { mChangeVersion = value; }
    }
    /// <summary>
    /// The Optional string starts as null instead of "", unlike Name, Description and Type, so a
    /// fresh instance shows it as unset.
    /// </summary>
    protected string mChangeVersion = null;
    /// <summary>
    /// Has no setter, so outside code cannot assign it; only this class or a subclass can write the
    /// protected field, which starts null.
    /// </summary>
    [FilteredAs("lastUpdateTime")]
    [Optional]
    public DateTimeOptional LastUpdateTime
    {
      get { return mLastUpdateTime; }
    }
    protected DateTimeOptional mLastUpdateTime = null;
  }
  public class CustomizationSpecInfoArray : ArrayObject
  {
    public CustomizationSpecInfo this[int index]
    {
      get { return (CustomizationSpecInfo) GetElement(index); }
    }
    public void Append(CustomizationSpecInfo item)
    {
      base.Append(item);
    }
    public void Remove(CustomizationSpecInfo item)
    {
      base.Remove(item);
    }
  }
  /// <summary>
  /// Pairs the Info header with the Specification body. Both fields start null, so a fresh
  /// NewInstance result carries neither until they are set.
  /// </summary>
  public class CustomizationSpecItem : DynamicData
  {
    public static CustomizationSpecItem NewInstance()
    {
      return (CustomizationSpecItem) New(typeof(CustomizationSpecItem));
    }
    [FilteredAs("info")]
    public CustomizationSpecInfo Info
    {
      get { return mInfo; }
      set { mInfo = value; }
    }
    protected CustomizationSpecInfo mInfo = null;
    [FilteredAs("spec")]
    public Specification Spec
    {
      get { return mSpec; }
      set { mSpec = value; }
    }
    protected Specification mSpec = null;
  }
  /// <summary>
  /// Typed wrapper with the same shape as CustomizationSpecManagerArray; this is the element type
  /// returned by Get and taken by Create and Overwrite.
  /// </summary>
  public class CustomizationSpecItemArray : ArrayObject
  {
    public CustomizationSpecItem this[int index]
    {
      get { return (CustomizationSpecItem) GetElement(index); }
    }
    public void Append(CustomizationSpecItem item)
    {
      base.Append(item);
    }
    public void Remove(CustomizationSpecItem item)
    {
      base.Remove(item);
    }
  }
}
