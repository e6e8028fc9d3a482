using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>The certificate used to decrypt the password could not be found on the guest.
         /// Refer to the logs for more details.</summary>
   public class CannotDecryptPasswords : CustomizationFault
   {
      /// <summary>
      /// It adds no fields; details are only in the server logs.
      /// </summary>
      internal CannotDecryptPasswords()
      {
      }
   }

   /// <summary>An array of .CannotDecryptPasswords</summary>
   public class CannotDecryptPasswordsArray : ArrayObject
   {
      public CannotDecryptPasswords this[int index]
      {
         get
         {
            return (CannotDecryptPasswords)GetElement(index);
         }
      }
      public void Append(CannotDecryptPasswords item)
      {
         base.Append(item);
      }
      public void Remove(CannotDecryptPasswords item)
      {
         base.Remove(item);
      }
   }
}
