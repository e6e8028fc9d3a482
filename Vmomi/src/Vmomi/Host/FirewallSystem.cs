/*
 * Exposes firewall operations on a ManagedObject: each operation packs its arguments into an
 * object array and hands the operation name and array to InvokeMethod, in one form that returns
 * the result directly and an Async overload that takes a MethodInvocationReturnHandler and returns
 * a MethodInvocation. FirewallSystemArray is a typed ArrayObject of these objects. Reads go
 * through GetFirewallInfo, while UpdateDefaultPolicy, EnableRuleset, DisableRuleset and Refresh
 * carry the Host.Config.NetService privilege attribute.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class FirewallSystemArray : ArrayObject
    {
        public FirewallSystem this[int index] { get {return (FirewallSystem)GetElement(index);}}
        public void Append(FirewallSystem item) {base.Append(item);}
        public void Remove(FirewallSystem item) {base.Remove(item);}
    }
    
    public class FirewallSystem : ManagedObject
    {
        /// <summary>
        /// Internal constructor, so code outside this assembly cannot construct a FirewallSystem
        /// directly.
        /// </summary>
        internal FirewallSystem() {}

        /// <summary>
        /// <para><para>Retrieve information about the host firewall configuration.</para></para>
        /// </summary>
        [Optional, PropertyAccessor("firewallInfo")]
        public FirewallInfo GetFirewallInfo()
        {
            // callargs is only an alias of args; the two-step assignment does not change what is
            // sent.
            object[] callargs;
            object retval;
            
            object[] args = new object[] {};
            callargs = args;
            // The name string must match the operation InvokeMethod expects and is not checked at
            // compile time; the cast below returns null for a null reply and throws
            // InvalidCastException for any other type.
            retval = InvokeMethod("GetFirewallInfo",callargs);
            return (FirewallInfo)retval;
        }
        /// <summary>
        /// Async twin of the method above with the same name string and arguments, but the result
        /// reaches handler h instead of being returned; PropertyAccessor ties both to firewallInfo.
        /// </summary>
        [Async, Optional, PropertyAccessor("firewallInfo")]
        public MethodInvocation GetFirewallInfo(MethodInvocationReturnHandler h)
        {
            object[] callargs;
            
            object[] args = new object[] {};
            callargs = args;
            return InvokeMethod(h,"GetFirewallInfo",callargs);
        }
        
        /// <summary>
        /// <para><para>Update the firewall default policy.</para></para>
        /// </summary>
        [RequiresPrivilege("Host.Config.NetService")]
        public void UpdateDefaultPolicy(FirewallInfo.DefaultPolicy defaultPolicy)
        {
            object[] callargs;
            
            // Argument order in this array must match the operation's parameter order; the async
            // overload below builds the same array.
            object[] args = new object[] {defaultPolicy};
            callargs = args;
            // Any value InvokeMethod returns is discarded, since this operation is void.
            InvokeMethod("UpdateDefaultPolicy",callargs);
        }
        [RequiresPrivilege("Host.Config.NetService"), Async]
        public MethodInvocation UpdateDefaultPolicy(FirewallInfo.DefaultPolicy defaultPolicy, MethodInvocationReturnHandler h)
        {
            object[] callargs;
            
            object[] args = new object[] {defaultPolicy};
            callargs = args;
            return InvokeMethod(h,"UpdateDefaultPolicy",callargs);
        }
        
        /// <summary>
        /// <para><para>Allows all the connections specified in the ruleset.</para></para>
        /// </summary>
        [RequiresPrivilege("Host.Config.NetService")]
        public void EnableRuleset(string id)
        {
            object[] callargs;
            
            // The id is passed as given, with no null or format check here.
            object[] args = new object[] {id};
            callargs = args;
            InvokeMethod("EnableRuleset",callargs);
        }
        [RequiresPrivilege("Host.Config.NetService"), Async]
        public MethodInvocation EnableRuleset(string id, MethodInvocationReturnHandler h)
        {
            object[] callargs;
            
            object[] args = new object[] {id};
            callargs = args;
            return InvokeMethod(h,"EnableRuleset",callargs);
        }
        
        /// <summary>
        /// <para><para>Blocks all the connections specified in the ruleset.</para></para>
        /// </summary>
        [RequiresPrivilege("Host.Config.NetService")]
        public void DisableRuleset(string id)
        {
            object[] callargs;
            
            // Mirror of EnableRuleset, differing only in the operation name string.
            object[] args = new object[] {id};
            callargs = args;
            InvokeMethod("DisableRuleset",callargs);
        }
        [RequiresPrivilege("Host.Config.NetService"), Async]
        public MethodInvocation DisableRuleset(string id, MethodInvocationReturnHandler h)
        {
            object[] callargs;
            
            object[] args = new object[] {id};
            callargs = args;
            return InvokeMethod(h,"DisableRuleset",callargs);
        }
        
        /// <summary>
        /// <para><para>Refreshes the firewall status on a host.</para></para>
        /// </summary>
        [RequiresPrivilege("Host.Config.NetService")]
        public void Refresh()
        {
            object[] callargs;
            
            object[] args = new object[] {};
            callargs = args;
            // Refresh takes no arguments, so an empty array is sent; like the other void calls, it
            // ignores InvokeMethod's result.
            InvokeMethod("Refresh",callargs);
        }
        [RequiresPrivilege("Host.Config.NetService"), Async]
        public MethodInvocation Refresh(MethodInvocationReturnHandler h)
        {
            object[] callargs;
            
            object[] args = new object[] {};
            callargs = args;
            return InvokeMethod(h,"Refresh",callargs);
        }
    }
}
