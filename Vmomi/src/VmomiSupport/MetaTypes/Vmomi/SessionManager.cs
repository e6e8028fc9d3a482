/*
 * Builds typed property-path objects that mirror the Vmomi session manager, user session and
 * shares types, so callers can name properties and operations without writing path strings by
 * hand. Each type's static PropertyPath starts a chain at an empty path tied to its MirroredType.
 * Each property getter returns a new wrapper whose path is the current _Path, then _Resolver, then
 * the property's wire name. Chains therefore nest:
 * SessionManager.PropertyPath.CurrentSession.UserName yields the path _Resolver + "currentSession"
 * + _Resolver + "userName". The array classes extend a path with QK of a key instead, and
 * MethodName fields hold operation names as fixed strings.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using System;
    using VirtualInfrastructure;

    public class SessionManager
        :
            PropertyContainer        {
        internal SessionManager(System.Type pt, string pp) : base(pt, pp) {
        }

        /// <summary>
        /// Root of a chain, built from the empty path and the mirrored session manager type. Each
        /// access constructs a new object, so two callers never receive the same instance.
        /// </summary>
        public static SessionManager PropertyPath {
            get {
                return new SessionManager(MirroredType, "");
            }
        }

        /// <summary>
        /// Returns an array wrapper rather than a leaf path, so a caller can index one session and
        /// continue down to that session's fields.
        /// </summary>
        public UserSessionArray SessionList {
            get {
                return new UserSessionArray(_Provider, _Path + _Resolver + "sessionList");
            }
        }

        public UserSession CurrentSession {
            get {
                return new UserSession(_Provider, _Path + _Resolver + "currentSession");
            }
        }

        /// <summary>
        /// A leaf: PropertyPath has no further named members here, so the chain ends at message.
        /// </summary>
        public PropertyPath Message {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "message");
            }
        }

        public VmomiSupport.MetaTypes.StringArray MessageLocaleList {
            get {
                return new VmomiSupport.MetaTypes.StringArray(_Provider, _Path + _Resolver + "messageLocaleList");
            }
        }

        public VmomiSupport.MetaTypes.StringArray SupportedLocaleList {
            get {
                return new VmomiSupport.MetaTypes.StringArray(_Provider, _Path + _Resolver + "supportedLocaleList");
            }
        }

        public PropertyPath DefaultLocale {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "defaultLocale");
            }
        }
        
        /// <summary>
        /// The new modifier hides the base member of the same name. The root PropertyPath getter
        /// reads this field, so each class roots its chain at its own mirrored type.
        /// </summary>
        private static new Type MirroredType = typeof(global::Vmomi.SessionManager);

        /// <summary>
        /// Each string is used exactly as written, so the differing initial case between names such
        /// as login and GetSessionList must be kept.
        /// </summary>
        public static MethodName UpdateMessage = new MethodName("updateMessage");
        public static MethodName Login = new MethodName("login");
        public static MethodName Logout = new MethodName("logout");
        public static MethodName AcquireLocalTicket = new MethodName("acquireLocalTicket");
        public static MethodName Terminate = new MethodName("terminate");
        public static MethodName SetLocale = new MethodName("setLocale");
        public static MethodName GetSessionList = new MethodName("GetSessionList");
        public static MethodName GetCurrentSession = new MethodName("GetCurrentSession");
        public static MethodName GetMessage = new MethodName("GetMessage");
        public static MethodName GetMessageLocaleList = new MethodName("GetMessageLocaleList");
        public static MethodName GetSupportedLocaleList = new MethodName("GetSupportedLocaleList");
        public static MethodName GetDefaultLocale = new MethodName("GetDefaultLocale");
        /// <summary>
        /// Nested data type for a local ticket. Its PropertyPath starts its own chain at an empty
        /// path, separate from any SessionManager chain.
        /// </summary>
        public class LocalTicket
            :
                DynamicData {
            internal LocalTicket(System.Type pt, string pp) : base(pt, pp) {
            }

            public static LocalTicket PropertyPath {
                get {
                    return new LocalTicket(MirroredType, "");
                }
            }

            public PropertyPath UserName {
                get {
                    return new PropertyPath(_Provider, _Path + _Resolver + "userName");
                }
            }

            public PropertyPath PasswordFilePath {
                get {
                    return new PropertyPath(_Provider, _Path + _Resolver + "passwordFilePath");
                }
            }
        
            private static new Type MirroredType = typeof(global::Vmomi.SessionManager.LocalTicket);

        }
    }

    public class SessionManagerArray
        :
            PropertyContainer
    {
        /// <summary>
        /// Like the other wrappers, it takes a type and a path, and it only adds the keyed indexer
        /// below.
        /// </summary>
        internal SessionManagerArray(System.Type pt, string pp) : base(pt, pp) {
        }

        /// <summary>
        /// Appends QK of the whole key object directly after _Path, with no _Resolver in between,
        /// unlike the named-property getters.
        /// </summary>
        public SessionManager this[global::Vmomi.SessionManager key] {
            get {
                return new SessionManager(_Provider, _Path + QK(key));
            }
        }
    }

    public class UserSession
        :
            DynamicData {
        internal UserSession(System.Type pt, string pp) : base(pt, pp) {
        }

        public static UserSession PropertyPath {
            get {
                return new UserSession(MirroredType, "");
            }
        }

        public PropertyPath Key {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "key");
            }
        }

        public PropertyPath UserName {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "userName");
            }
        }

        public PropertyPath FullName {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "fullName");
            }
        }

        public PropertyPath LoginTime {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "loginTime");
            }
        }

        public PropertyPath LastActiveTime {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "lastActiveTime");
            }
        }

        public PropertyPath Locale {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "locale");
            }
        }

        public PropertyPath MessageLocale {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "messageLocale");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.UserSession);

    }

    public class UserSessionArray
        :
            PropertyContainer
    {
        internal UserSessionArray(System.Type pt, string pp) : base(pt, pp) {
        }

        /// <summary>
        /// Keys by the session's Key member, not by the object itself. A null key argument throws
        /// when Key is read.
        /// </summary>
        public UserSession this[global::Vmomi.UserSession key] {
            get {
                return new UserSession(_Provider, _Path + QK(key.Key));
            }
        }
    }

    /// <summary>
    /// Follows the same root-and-getter pattern as UserSession, with two leaf properties.
    /// </summary>
    public class SharesInfo
        :
            DynamicData {
        internal SharesInfo(System.Type pt, string pp) : base(pt, pp) {
        }

        public static SharesInfo PropertyPath {
            get {
                return new SharesInfo(MirroredType, "");
            }
        }

        public PropertyPath Shares {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "shares");
            }
        }

        /// <summary>
        /// The trailing underscore exists only in the C# member name. The path segment appended is
        /// level.
        /// </summary>
        public PropertyPath Level_ {
            get {
                return new PropertyPath(_Provider, _Path + _Resolver + "level");
            }
        }
        
        private static new Type MirroredType = typeof(global::Vmomi.SharesInfo);

    }
}
