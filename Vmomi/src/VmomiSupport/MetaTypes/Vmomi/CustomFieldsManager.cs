/*
 * Provides typed path builders for the CustomFieldsManager managed object and its FieldDef, Value
 * and StringValue data types, each with an array node. Scalar members extend _Path with the
 * inherited _Resolver and a fixed name. The array indexers instead append QK of the element's Key,
 * so an element is addressed by its key rather than its position. StringValue derives from Value
 * and therefore also offers Key.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi {
public class CustomFieldsManager  : PropertyContainer{
  internal CustomFieldsManager(Type pt, String pp) : base(pt, pp) { }
  public static VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager PropertyPath => new VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager(MirroredType, "");
  /// <summary>
  /// Entries are reached as PropertyPath.Field[def], which appends QK(def.Key) to the path that
  /// ends in "field".
  /// </summary>
  public VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.FieldDefArray Field { get { return new VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.FieldDefArray(_Provider, _Path + _Resolver + "field"); } }
  static Type MirroredType = typeof(global::Vmomi.CustomFieldsManager);
  /// <summary>
  /// These MethodName values are static and shared. "GetField" keeps its capital G, while the four
  /// operation names begin in lower case.
  /// </summary>
  public static VirtualInfrastructure.MethodName AddFieldDefinition = new VirtualInfrastructure.MethodName("addFieldDefinition");
  public static VirtualInfrastructure.MethodName RemoveFieldDefinition = new VirtualInfrastructure.MethodName("removeFieldDefinition");
  public static VirtualInfrastructure.MethodName RenameFieldDefinition = new VirtualInfrastructure.MethodName("renameFieldDefinition");
  public static VirtualInfrastructure.MethodName SetField = new VirtualInfrastructure.MethodName("setField");
  public static VirtualInfrastructure.MethodName GetField = new VirtualInfrastructure.MethodName("GetField");
  public class FieldDef  : DynamicData{
    internal FieldDef(Type pt, String pp) : base(pt, pp) { }
    public static VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.FieldDef PropertyPath => new VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.FieldDef(MirroredType, "");
    public VirtualInfrastructure.PropertyPath Key { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key"); } }
    public VirtualInfrastructure.PropertyPath Name { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); } }
    /// <summary>
    /// A property named Type does not change the meaning of Type in the constructor or
    /// MirroredType, because C# looks up type names among types only.
    /// </summary>
    public VirtualInfrastructure.PropertyPath Type { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "type"); } }
    static Type MirroredType = typeof(global::Vmomi.CustomFieldsManager.FieldDef);
  }
  public class FieldDefArray  : PropertyContainer{
    internal FieldDefArray(Type pt, String pp) : base(pt, pp) { }
    public VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.FieldDef this[global::Vmomi.CustomFieldsManager.FieldDef key] {
      get {
        // key.Key is read before QK runs, so a null key throws NullReferenceException. Two
        // FieldDef objects with the same Key produce the same path.
        return new VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.FieldDef(_Provider, _Path + QK(key.Key));
      }
    }
  }
  public class Value  : DynamicData{
    internal Value(Type pt, String pp) : base(pt, pp) { }
    public static VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.Value PropertyPath => new VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.Value(MirroredType, "");
    public VirtualInfrastructure.PropertyPath Key { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key"); } }
    static Type MirroredType = typeof(global::Vmomi.CustomFieldsManager.Value);
  }
  public class ValueArray  : PropertyContainer{
    internal ValueArray(Type pt, String pp) : base(pt, pp) { }
    public VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.Value this[global::Vmomi.CustomFieldsManager.Value key] {
      get {
        return new VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.Value(_Provider, _Path + QK(key.Key));
      }
    }
  }
  /// <summary>
  /// Key is inherited from Value and builds on this node's _Path and _Resolver. The static
  /// PropertyPath and MirroredType here hide the base ones and root at
  /// Vmomi.CustomFieldsManager.StringValue.
  /// </summary>
  public class StringValue  : VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.Value{
    internal StringValue(Type pt, String pp) : base(pt, pp) { }
    public static VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.StringValue PropertyPath => new VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.StringValue(MirroredType, "");
    /// <summary>
    /// From the StringValue root with resolver R, Value yields R + "value" and the inherited Key
    /// yields R + "key".
    /// </summary>
    public VirtualInfrastructure.PropertyPath Value { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "value"); } }
    static Type MirroredType = typeof(global::Vmomi.CustomFieldsManager.StringValue);
  }
  public class StringValueArray  : PropertyContainer{
    internal StringValueArray(Type pt, String pp) : base(pt, pp) { }
    public VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.StringValue this[global::Vmomi.CustomFieldsManager.StringValue key] {
      get {
        // Keyed as in ValueArray: the path segment is QK of the element's Key.
        return new VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager.StringValue(_Provider, _Path + QK(key.Key));
      }
    }
  }
}
}
