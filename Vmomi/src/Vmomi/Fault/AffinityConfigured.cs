/*
 * Describes the migration fault raised when a virtual machine has CPU or memory affinity set, and
 * carries the affinities found as a string array. The Affinity enum names the two kinds, and its
 * optional wrapper lets a value be absent yet still be compared with plain values. Typed arrays
 * hold the faults or the enum values. The fault's data is read-only, and only code in this
 * assembly can create one because the constructor is internal.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when affinity is configured for CPU or memory on the virtual machine.</summary>
   /// <remarks>This can happen when a virtual machine has 
   /// <code>sched.cpu.affinity</code> or <code>sched.mem.affinity</code>
   /// properties in its configuration.
   /// </remarks>
   public class AffinityConfigured : MigrationFault
   {
      /// <summary>Returns configured affinities on the virtual machine.</summary>
      [FilteredAs("configuredAffinity")]
      public StringArray ConfiguredAffinity
      {
         get
         {
            return mConfiguredAffinity;
         }
      }
      /// <summary>
      /// Starts null and has no setter, so readers must expect null when no affinity list was
      /// filled in.
      /// </summary>
      protected StringArray mConfiguredAffinity = null;

      internal AffinityConfigured()
      {
      }

      /// <summary>An optional AffinityConfigured.Affinity</summary>
      public class AffinityOptional : OptionalValue
      {
         /// <summary>
         /// Casts the held value back to the enum, so the wrapper must hold an Affinity for this to
         /// succeed.
         /// </summary>
         public static implicit operator AffinityConfigured.Affinity(AffinityConfigured.AffinityOptional obj)
         {
            return (AffinityConfigured.Affinity)obj.mValue;
         }
         public static implicit operator AffinityConfigured.AffinityOptional(AffinityConfigured.Affinity val)
         {
            return new AffinityConfigured.AffinityOptional(val);
         }
         public static bool operator ==(AffinityConfigured.AffinityOptional obj, AffinityConfigured.Affinity val)
         {
            // A null wrapper never equals a value, so != gives true for it; otherwise the boxed
            // enums are compared, e.g. a wrapper of Cpu == Cpu gives true.
            return (object)obj != null && Object.Equals(obj.mValue, val);
         }
         public static bool operator !=(AffinityConfigured.AffinityOptional obj, AffinityConfigured.Affinity val)
         {
            return !(obj == val);
         }
         /// <summary>
         /// The held value is compared with other as given, so a plain Affinity matches but another
         /// wrapper object does not.
         /// </summary>
         public override bool Equals(object other)
         {
            return Object.Equals(mValue, other);
         }
         public override int GetHashCode()
         {
            return mValue.GetHashCode();
         }
         internal AffinityOptional()
         {
         }
         private AffinityOptional(AffinityConfigured.Affinity val)
            : base(val)
         {
         }
      }

      /// <summary>An array of .AffinityConfigured.Affinity</summary>
      public class AffinityArray : ArrayObject
      {
         public AffinityConfigured.Affinity this[int index]
         {
            get
            {
               return (AffinityConfigured.Affinity)GetElement(index);
            }
         }
         /// <summary>
         /// Only Affinity items go in through Append, so elements added here pass the indexer's
         /// cast.
         /// </summary>
         public void Append(AffinityConfigured.Affinity item)
         {
            base.Append(item);
         }
         public void Remove(AffinityConfigured.Affinity item)
         {
            base.Remove(item);
         }
      }
      /// <summary>
      /// With no explicit values, Memory is 0 and Cpu is 1, so a default Affinity reads as Memory.
      /// </summary>
      public enum Affinity
      {

         /// <summary>Memory</summary>
         Memory, 

         /// <summary>Cpu</summary>
         Cpu
      }
   }

   /// <summary>An array of .AffinityConfigured</summary>
   public class AffinityConfiguredArray : ArrayObject
   {
      public AffinityConfigured this[int index]
      {
         get
         {
            return (AffinityConfigured)GetElement(index);
         }
      }
      public void Append(AffinityConfigured item)
      {
         base.Append(item);
      }
      public void Remove(AffinityConfigured item)
      {
         base.Remove(item);
      }
   }
}
