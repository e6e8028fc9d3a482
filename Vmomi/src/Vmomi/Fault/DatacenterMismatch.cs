using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when an operation expected two managed objects to belong to the same
   /// managed datacenter, but they did not.</summary>
   public class DatacenterMismatch : MigrationFault
   {

      /// <summary>Arguments to the method that did not have the expected datacenter.</summary>
      [FilteredAs("invalidArgument")]
      public DatacenterMismatch.ArgumentArray InvalidArgument
      {
         get
         {
            return mInvalidArgument;
         }
      }
      /// <summary>
      /// It has no setter, so it stays null unless the deserializer fills it; iterate only after a
      /// null check.
      /// </summary>
      protected DatacenterMismatch.ArgumentArray mInvalidArgument = null;

      /// <summary>The datacenter that the entity was verified against.</summary>
      /// <remarks>This may not be the datacenter that the object in the invalidArgument list
      /// belongs to. To be detected by this exception, the invalidArgument does
      /// not belong to the expectedDatacenter.
      /// </remarks>
      [FilteredAs("expectedDatacenter")]
      public Datacenter ExpectedDatacenter
      {
         set
         {
            mExpectedDatacenter = value;
         }
         get
         {
            return mExpectedDatacenter;
         }
      }
      /// <summary>
      /// Starts as null until it is set.
      /// </summary>
      protected Datacenter mExpectedDatacenter = null;

      internal DatacenterMismatch()
      {
      }

      /// <summary>Defines one argument to the method that did not have the expected datacenter.</summary>
      public class Argument : DynamicData
      {
         /// <summary>Creates a new instance of DataObject by calling DataObject.New(...);</summary>
         public static new DatacenterMismatch.Argument NewInstance()
         {
            // DataObject.New creates the instance; the cast relies on it returning the requested
            // type.
            return (DatacenterMismatch.Argument)DataObject.New(typeof(DatacenterMismatch.Argument));
         }

         /// <summary>Argument entity.</summary>
         [FilteredAs("entity")]
         public ManagedEntity Entity
         {
            set
            {
               mEntity = value;
            }
            get
            {
               return mEntity;
            }
         }
         /// <summary>
         /// The argument entity starts as null until it is set.
         /// </summary>
         protected ManagedEntity mEntity = null;

         /// <summary>The datacenter that this entity belongs to.</summary>
         /// <remarks>It is possible that this exception could be triggered without setting this
         /// value, since the argument could be invalid for some other reason.
         /// </remarks>
         [Optional()]
         [FilteredAs("inputDatacenter")]
         public Datacenter InputDatacenter
         {
            set
            {
               mInputDatacenter = value;
            }
            get
            {
               return mInputDatacenter;
            }
         }
         /// <summary>
         /// It may remain null even in a populated fault, because the argument can be invalid for a
         /// reason other than its datacenter.
         /// </summary>
         protected Datacenter mInputDatacenter = null;
      }

      /// <summary>An array of .DatacenterMismatch.Argument</summary>
      public class ArgumentArray : ArrayObject
      {
         public DatacenterMismatch.Argument this[int index]
         {
            get
            {
               // The cast throws if an item of another type was stored at this index.
               return (DatacenterMismatch.Argument)GetElement(index);
            }
         }
         public void Append(DatacenterMismatch.Argument item)
         {
            base.Append(item);
         }
         public void Remove(DatacenterMismatch.Argument item)
         {
            base.Remove(item);
         }
      }
   }

   /// <summary>An array of .DatacenterMismatch</summary>
   public class DatacenterMismatchArray : ArrayObject
   {
      public DatacenterMismatch this[int index]
      {
         get
         {
            return (DatacenterMismatch)GetElement(index);
         }
      }
      public void Append(DatacenterMismatch item)
      {
         base.Append(item);
      }
      public void Remove(DatacenterMismatch item)
      {
         base.Remove(item);
      }
   }
}
