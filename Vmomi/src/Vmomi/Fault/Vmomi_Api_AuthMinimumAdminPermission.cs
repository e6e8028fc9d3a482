/*
 * Declares AuthMinimumAdminPermission, a field-less VimFault, and AuthMinimumAdminPermissionArray
 * for holding it with typed access.
 */
namespace Vmomi.Fault
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class AuthMinimumAdminPermission : VimFault
    {
		/// <summary>
		/// Only code inside the same assembly can call this constructor.
		/// </summary>
		internal AuthMinimumAdminPermission ()
		{}
    }
    
    
    public class AuthMinimumAdminPermissionArray : ArrayObject
    {        
        public new AuthMinimumAdminPermission this[int index]
        {
            get {return (AuthMinimumAdminPermission) GetElement(index);}
        }

        public void Append(AuthMinimumAdminPermission item)
        {
            base.Append(item);
        }
        
        /// <summary>
        /// Narrows the parameter type, then delegates to the base Remove.
        /// </summary>
        public void Remove(AuthMinimumAdminPermission item)
        {
            base.Remove(item);
        }
	}
}
