/*
 * Declares AccountCreatedEvent, a HostEvent carrying a Group flag and an AccountSpecification.
 * Neither has a setter, so outside code can only read them. AccountCreatedEventArray gives typed
 * access to a list of these events.
 */
namespace Vmomi.Event
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class AccountCreatedEvent : HostEvent
    {
        /// <summary>
        /// Hides the inherited factory and casts the object that DataObject.New builds for
        /// AccountCreatedEvent.
        /// </summary>
        public static new AccountCreatedEvent NewInstance()
        {
            return (AccountCreatedEvent)DataObject.New(typeof(AccountCreatedEvent));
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
		/// Null until set by the class or a subclass, since Spec exposes no setter.
		/// </summary>
		protected Vmomi.Host.LocalAccountManager.AccountSpecification mSpec = null;
    }
    
    
    public class AccountCreatedEventArray : ArrayObject
    {        
        /// <summary>
        /// Hides the base indexer and casts each element, throwing if one is not an
        /// AccountCreatedEvent.
        /// </summary>
        public new AccountCreatedEvent this[int index]
        {
            get {return (AccountCreatedEvent) GetElement(index);}
        }

        public void Append(AccountCreatedEvent item)
        {
            base.Append(item);
        }
        
        public void Remove(AccountCreatedEvent item)
        {
            base.Remove(item);
        }
	}
}
