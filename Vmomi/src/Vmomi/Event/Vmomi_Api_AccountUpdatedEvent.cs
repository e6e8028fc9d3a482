/*
 * Declares AccountUpdatedEvent, a HostEvent with the same read-only Group flag and
 * AccountSpecification pair as the created event, and AccountUpdatedEventArray for storing these
 * events with typed access.
 */
namespace Vmomi.Event
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class AccountUpdatedEvent : HostEvent
    {
        /// <summary>
        /// Casts the result of DataObject.New to AccountUpdatedEvent, so a mismatched type throws
        /// at the cast.
        /// </summary>
        public static new AccountUpdatedEvent NewInstance()
        {
            return (AccountUpdatedEvent)DataObject.New(typeof(AccountUpdatedEvent));
		}
		
		[FilteredAs("group")]
		public bool Group {
			get {
				return mGroup;
			}
		}
		[FilteredAs("spec")]
		public Vmomi.Host.LocalAccountManager.AccountSpecification Spec {
			get {
				return mSpec;
			}
		}
		//Members
		protected bool mGroup = false;
		/// <summary>
		/// Stays null unless the class or a subclass assigns it, because Spec is get-only.
		/// </summary>
		protected Vmomi.Host.LocalAccountManager.AccountSpecification mSpec = null;
    }
    
    
    public class AccountUpdatedEventArray : ArrayObject
    {        
        public new AccountUpdatedEvent this[int index]
        {
            get {return (AccountUpdatedEvent) GetElement(index);}
        }

        /// <summary>
        /// Restricts the argument to AccountUpdatedEvent before delegating to the base Append.
        /// </summary>
        public void Append(AccountUpdatedEvent item)
        {
            base.Append(item);
        }
        
        public void Remove(AccountUpdatedEvent item)
        {
            base.Remove(item);
        }
	}
}
