/*
 * Describes one change to a virtual machine's devices: the operation to apply, an optional file
 * operation for disks, and the device that carries the new properties. Unlike the option types,
 * all three properties have setters, so a caller creates a spec with NewInstance, assigns the
 * properties and can collect several specs in a VirtualDeviceSpecArray. OperationOptional and
 * FileOperationOptional wrap their enums so the value can be left unset while still accepting a
 * bare enum value through implicit conversion.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
   /// <summary>       The specification of an operation on a virtual device.</summary>
   public class VirtualDeviceSpec : DynamicData {
      public static VirtualDeviceSpec NewInstance() {
         return (VirtualDeviceSpec) DataObject.New(typeof(VirtualDeviceSpec));
      }
      /// <summary>
      /// Example: assigning Operation.Add to spec.Operation_ converts implicitly. spec.Operation_
      /// == Operation.Add is then true, but it is false while Operation_ is still null.
      /// </summary>
      public class OperationOptional : OptionalValue {
         public static implicit operator Operation(OperationOptional obj) {
            // Throws NullReferenceException when obj is null, so check a spec's Operation_ before
            // reading it as an Operation.
            return (Operation) obj.mValue;
         }
         public static implicit operator OperationOptional(Operation val) {
            return new OperationOptional(val);
         }
         public static bool operator ==(OperationOptional obj, Operation val) {
            return obj != null && Object.Equals(obj.mValue, val);
         }
         public static bool operator !=(OperationOptional obj, Operation val) {
            return !(obj == val);
         }
         public override bool Equals(object other) {
            return Object.Equals(this.mValue, other);
         }
         public override int GetHashCode() {
            return this.mValue.GetHashCode();
         }
         internal OperationOptional() {}
         OperationOptional(Operation val) : base(val) {}
      }
      public class OperationArray : ArrayObject {
         public Operation this[int index] {
            get {
               return (Operation) GetElement(index);
            }
         }
         public new void Append(Operation item) {
            // Casts to object so the call reaches the inherited overload instead of binding to
            // this method and recursing.
            Append((object) item);
         }
         public new void Remove(Operation item) {
            Remove((object) item);
         }
    }
      /// <summary>
      /// Same pattern as OperationOptional, for FileOperation. Because != is defined as the
      /// negation of ==, a null wrapper gives true for != FileOperation.Replace.
      /// </summary>
      public class FileOperationOptional : OptionalValue {
         public static implicit operator FileOperation(FileOperationOptional obj) {
            return (FileOperation) obj.mValue;
         }
         public static implicit operator FileOperationOptional(FileOperation val) {
            return new FileOperationOptional(val);
         }
         public static bool operator ==(FileOperationOptional obj, FileOperation val) {
            return obj != null && Object.Equals(obj.mValue, val);
         }
         public static bool operator !=(FileOperationOptional obj, FileOperation val) {
            return !(obj == val);
         }
         public override bool Equals(object other) {
            return Object.Equals(this.mValue, other);
         }
         public override int GetHashCode() {
            return this.mValue.GetHashCode();
         }
         internal FileOperationOptional() {}
         FileOperationOptional(FileOperation val) : base(val) {}
      }
      public class FileOperationArray : ArrayObject {
         public FileOperation this[int index] {
            get {
               return (FileOperation) GetElement(index);
            }
         }
         public new void Append(FileOperation item) {
            Append((object) item);
         }
         public new void Remove(FileOperation item) {
            Remove((object) item);
         }
    }
      /// <summary>       The operation to perform on a device.</summary>
      public enum Operation {
         /// <summary>       Add the device.</summary>
         Add,
         /// <summary>       Remove the device.</summary>
         Remove,
         /// <summary>       Edit device parameters.</summary>
         Edit,
      }
      /// <summary>       The file operation to perform.</summary>
      public enum FileOperation {
         /// <summary>       Create a new file/files. 
         /// </summary>
         Create,
         /// <summary>       Destroy an existing file/files.
         /// </summary>
         Destroy,
         /// <summary>       Replace an existing file/files. <para>   This option will destroy the current file if it
         /// exists.</para> </summary>
         Replace,
      }
       /// <summary>
       /// Reads null until assigned, because mOperation_ has no initializer.
       /// </summary>
       [FilteredAs("operation")]
       [Optional]
       public OperationOptional Operation_ { // 'operation' would clash with enum name Operation
          get {
             return mOperation_;
          }
          set {
             mOperation_ = value;
          }
       }
       protected OperationOptional mOperation_;
       /// <summary>       For virtual disk only.</summary>
       [FilteredAs("fileOperation")]
       [Optional]
       public FileOperationOptional FileOperation_ { // 'fileOperation' would clash with enum name FileOperation
          get {
             return mFileOperation_;
          }
          set {
             mFileOperation_ = value;
          }
       }
       protected FileOperationOptional mFileOperation_;
       /// <summary>       The new properties of the device.
       /// <para>       For example, you can use the Device.key field to identify the exact virtual
       /// device you want to operate on.</para></summary>
       [FilteredAs("device")]
       public VirtualDevice Device {
          get {
             return mDevice;
          }
          set {
             mDevice = value;
          }
       }
       protected VirtualDevice mDevice;
    }
   /// <summary>       Array.</summary>
   public class VirtualDeviceSpecArray : ArrayObject {
      public VirtualDeviceSpec this[int index] {
         get {
            return (VirtualDeviceSpec) GetElement(index);
         }
      }
      public new void Append(VirtualDeviceSpec item) {
         base.Append(item);
      }
      public  new void Remove(VirtualDeviceSpec item) {
         base.Remove(item);
      }
    }
}
