/*
 * An IP generator variant that carries one optional free-form argument string. Its array class
 * gives typed indexing, append and remove over the base list.
 */
using System;

namespace Vmomi.Vm.Customization
{
   public class CustomIpGenerator : Customization.IpGenerator
  {
public static CustomIpGenerator NewInstance()
{ return (CustomIpGenerator) VirtualInfrastructure.DataObject.New(typeof(CustomIpGenerator)); }
       [VirtualInfrastructure.FilteredAs("argument")  , VirtualInfrastructure.Optional]
       public string Argument {
         get{
           return mArgument;
         }
         set {
           mArgument = value;
         }
       }
       /// <summary>
       /// Starts null, so an unset argument stays distinct from an empty string.
       /// </summary>
       protected string mArgument = null;

    }
   public class CustomIpGeneratorArray : VirtualInfrastructure.ArrayObject {
    public CustomIpGenerator this[int index] {
      get {
        return (CustomIpGenerator)(GetElement(index));
      }
    }
    /// <summary>
    /// The cast to Object makes the call bind to the base list's object overload; without it,
    /// overload resolution would pick this same method and recurse forever.
    /// </summary>
    public  void Append( CustomIpGenerator item) { Append((Object)item); }
    public  void Remove( CustomIpGenerator item) { Remove((Object)item); }
  }


}
