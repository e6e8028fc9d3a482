using System;
using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// This managed object type provides operations to create, rename, or
   /// delete custom field definitions and to set custom field values.
   /// </summary>
   /// <remarks>
   /// Custom fields can be associated with any managed entity.
   /// </remarks>
   public class CustomFieldsManager : ManagedObject
   {
      /// <summary>
      /// This reads the "field" property and is marked optional, so a null result means no
      /// definitions were returned.
      /// </summary>
      [RequiresPrivilege("System.View")]
      [Optional]
      [PropertyAccessor("field")]
      public FieldDefArray GetField()
      {
         object[] __args = {};
         object __result = this.InvokeMethod("GetField", __args);
         return (FieldDefArray) __result;
      }

      [PropertyAccessor("field")]
      [Optional]
      [RequiresPrivilege("System.View")]
      [Async]
      public MethodInvocation GetField(MethodInvocationReturnHandler h)
      {
         object[] __args = {};
         return this.InvokeMethod(h, "GetField", __args);
      }

      /// <summary>
      /// The returned FieldDef carries the key that SetField, RenameFieldDefinition and
      /// RemoveFieldDefinition take.
      /// </summary>
      [RequiresPrivilege("Global.ManageCustomFields")]
      public FieldDef AddFieldDefinition(string name)
      {
         object[] __args = {name};
         object __result = this.InvokeMethod("AddFieldDefinition", __args);
         return (FieldDef) __result;
      }

      [RequiresPrivilege("Global.ManageCustomFields")]
      [Async]
      public MethodInvocation AddFieldDefinition(string name, MethodInvocationReturnHandler h)
      {
         object[] __args = {name};
         return this.InvokeMethod(h, "AddFieldDefinition", __args);
      }

      /// <summary>
      /// The key identifies the definition; this client does not check that it exists.
      /// </summary>
      [RequiresPrivilege("Global.ManageCustomFields")]
      public void RemoveFieldDefinition(int key)
      {
         object[] __args = {key};
         this.InvokeMethod("RemoveFieldDefinition", __args);
      }

      [Async]
      [RequiresPrivilege("Global.ManageCustomFields")]
      public MethodInvocation RemoveFieldDefinition(int key, MethodInvocationReturnHandler h)
      {
         object[] __args = {key};
         return this.InvokeMethod(h, "RemoveFieldDefinition", __args);
      }

      [RequiresPrivilege("Global.ManageCustomFields")]
      public void RenameFieldDefinition(int key, string name)
      {
         object[] __args = {key, name};
         this.InvokeMethod("RenameFieldDefinition", __args);
      }

      [Async]
      [RequiresPrivilege("Global.ManageCustomFields")]
      public MethodInvocation RenameFieldDefinition(int key, string name, MethodInvocationReturnHandler h)
      {
         object[] __args = {key, name};
         return this.InvokeMethod(h, "RenameFieldDefinition", __args);
      }

      /// <summary>
      /// The privilege is checked on the entity being changed. key picks the field definition and
      /// value is sent as a string.
      /// </summary>
      public void SetField([RequiresPrivilege("Global.SetCustomField")] ManagedEntity entity, int key, string value)
      {
         // The argument order must match the server method, because arguments are positional.
         object[] __args = {entity, key, value};
         this.InvokeMethod("SetField", __args);
      }

      [Async]
      public MethodInvocation SetField([RequiresPrivilege("Global.SetCustomField")] ManagedEntity entity, int key, string value, MethodInvocationReturnHandler h)
      {
         object[] __args = {entity, key, value};
         return this.InvokeMethod(h, "SetField", __args);
      }

      internal CustomFieldsManager()
      {
      }

      /// <summary>
      /// This data object type describes the field definition of a custom
      /// field.
      /// </summary>
      public class FieldDef : DynamicData
      {
         /// <summary>
         /// Returns a dynamic instance of FieldDef
         /// </summary>
         /// <returns>dynamic instance of FieldDef</returns>
         public static new FieldDef NewInstance()
         {
            return (FieldDef) DataObject.New(typeof(FieldDef));
         }

         [FilteredAs("key")]
         public int Key
         {
            get
            {
               return mKey;
            }

            set
            {
               mKey = value;
            }
         }
         /// <summary>
         /// -1 marks a key that has not been set; the server-assigned key replaces it.
         /// </summary>
         protected int mKey = -1;

         [FilteredAs("name")]
         public string Name
         {
            get
            {
               return mName;
            }

            set
            {
               mName = value;
            }
         }
         protected string mName = "";

         [FilteredAs("type")]
         public System.Type Type
         {
            get
            {
               return mType;
            }

            set
            {
               mType = value;
            }
         }
         /// <summary>
         /// Type starts null and is a System.Type, not a type name.
         /// </summary>
         protected System.Type mType = null;

      }   /// end class FieldDef

      /// <summary>
      /// Denote a list CustomFieldDef objects.
      /// </summary>
      public class FieldDefArray : VirtualInfrastructure.ArrayObject
      {

         public FieldDef this[int index]
         {
            get
            {
               return (FieldDef)GetElement(index);
            }
         }

         public void Append(FieldDef item)
         {
            base.Append(item);
         }

         public void Remove(FieldDef item)
         {
            base.Remove(item);
         }

      }   /// end class FieldDefArray

      /// <summary>
      /// This data object type describes a custom field value.
      /// </summary>
      public class Value : DynamicData
      {
         /// <summary>
         /// Returns a dynamic instance of Value
         /// </summary>
         /// <returns>dynamic instance of Value</returns>
         public static new Value NewInstance()
         {
            return (Value) DataObject.New(typeof(Value));
         }

         [FilteredAs("key")]
         public int Key
         {
            get
            {
               return mKey;
            }

            set
            {
               mKey = value;
            }
         }
         /// <summary>
         /// Key links this value to a FieldDef.Key and starts at -1 until it is set.
         /// </summary>
         protected int mKey = -1;

      }   /// end class Value

      /// <summary>
      /// Denote a list CustomFieldValue objects.
      /// </summary>
      public class ValueArray : VirtualInfrastructure.ArrayObject
      {

         /// <summary>
         /// The cast throws when the stored element is not a Value; subclasses such as StringValue
         /// also pass.
         /// </summary>
         public Value this[int index]
         {
            get
            {
               return (Value)GetElement(index);
            }
         }

         public void Append(Value item)
         {
            base.Append(item);
         }

         public void Remove(Value item)
         {
            base.Remove(item);
         }

      }   /// end class ValueArray

      /// <summary>
      /// This data object type describes a custom string value.
      /// </summary>
      public class StringValue : Value
      {
         /// <summary>
         /// Returns a dynamic instance of StringValue
         /// </summary>
         /// <returns>dynamic instance of StringValue</returns>
         public static new StringValue NewInstance()
         {
            return (StringValue) DataObject.New(typeof(StringValue));
         }

         /// <summary>
         /// This property hides the nested class name Value inside StringValue, so references to
         /// that class here must be qualified.
         /// </summary>
         [FilteredAs("value")]
         public string Value
         {
            get
            {
               return mValue;
            }

            set
            {
               mValue = value;
            }
         }
         /// <summary>
         /// The value starts as the empty string, not null.
         /// </summary>
         protected string mValue = "";

      }   /// end class StringValue

      /// <summary>
      /// Denote a list CustomFieldStringValue objects.
      /// </summary>
      public class StringValueArray : VirtualInfrastructure.ArrayObject
      {

         /// <summary>
         /// The cast throws when the stored element is not a StringValue.
         /// </summary>
         public StringValue this[int index]
         {
            get
            {
               return (StringValue)GetElement(index);
            }
         }

         public void Append(StringValue item)
         {
            base.Append(item);
         }

         public void Remove(StringValue item)
         {
            base.Remove(item);
         }

      }   /// end class StringValueArray

   }   /// end class CustomFieldsManager 

}   /// end namespace Vmomi
