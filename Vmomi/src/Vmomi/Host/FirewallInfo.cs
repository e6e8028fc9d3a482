/*
 * Settable data object holding a firewall's default policy and an optional ruleset array; the
 * nested DefaultPolicy keeps incoming and outgoing blocking as BoolOptional values, and
 * DefaultPolicyArray holds a typed list of such policies.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class FirewallInfo : DynamicData
    {
        public static FirewallInfo NewInstance() { return (FirewallInfo) DataObject.New(typeof(FirewallInfo)); }
        
        [FilteredAs("defaultPolicy")]
        public DefaultPolicy DefaultPolicy_ {
            get { return mDefaultPolicy_;}
            set { mDefaultPolicy_ = value; }
        }
        [FilteredAs("ruleset")]
        [Optional]
        public RulesetArray Ruleset {
            get { return mRuleset;}
            set { mRuleset = value; }
        }

        /// <summary>
        /// Both start null; of the two, only Ruleset is marked Optional.
        /// </summary>
        protected DefaultPolicy mDefaultPolicy_ = null;
        protected RulesetArray mRuleset = null;

        /// <summary>
        /// Passed as the argument of FirewallSystem.UpdateDefaultPolicy; each flag is a
        /// BoolOptional, so an unset direction (null) differs from an explicit false.
        /// </summary>
        public class DefaultPolicy : DynamicData
        {
            public static DefaultPolicy NewInstance() { return (DefaultPolicy) DataObject.New(typeof(DefaultPolicy)); }

            [FilteredAs("incomingBlocked")]
            [Optional]
            public BoolOptional IncomingBlocked {
                get { return mIncomingBlocked;}
                set { mIncomingBlocked = value; }
            }
            [FilteredAs("outgoingBlocked")]
            [Optional]
            public BoolOptional OutgoingBlocked {
                get { return mOutgoingBlocked;}
                set { mOutgoingBlocked = value; }
            }
            
            protected BoolOptional mIncomingBlocked = null;
            protected BoolOptional mOutgoingBlocked = null;
        }

        /// <summary>
        /// Typed array of DefaultPolicy values, cast back to DefaultPolicy on read.
        /// </summary>
        public class DefaultPolicyArray : ArrayObject
        {
            public DefaultPolicy this[int index] { get { return (DefaultPolicy)GetElement(index); } }
            public void Append(DefaultPolicy item) { base.Append(item);}
            public void Remove(DefaultPolicy item) { base.Remove(item); }
        }
    }
}
