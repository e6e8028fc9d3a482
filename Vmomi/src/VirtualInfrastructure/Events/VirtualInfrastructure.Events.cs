using System;

namespace VirtualInfrastructure.Events {

    /// <summary>
    /// Notifies subscribed handlers of requests sent to the server and of the responses received.
    /// </summary>
    public abstract class ServerRequest {
        
        /// <summary>
        /// One combined delegate for all subscribers. Add and remove are synchronized on the type.
        /// </summary>
        private static NotificationHandler n;
        
        /// <summary>
        /// Handlers invoked for every request notification.
        /// </summary>
        public static event NotificationHandler Handlers {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                n = ((NotificationHandler)(System.Delegate.Combine(n, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                n = ((NotificationHandler)(System.Delegate.Remove(n, value)));
            }
        }
        
        /// <summary>
        /// Invoked when a request takes place on the transport end point.
        /// </summary>
        internal static void NotifyClient(Request r) {
            // n is read twice without taking the lock, so a concurrent remove between the test and
            // the call can leave n null.
            if ((n != null)) {
                n(r);
            }
        }
        
        /// <summary>
        /// Request Descriptions
        /// </summary>
        public class Request {
            
            /// <summary>
            /// Describes the request.
            /// </summary>
            public string description;
            
            /// <summary>
            /// Identifies the request.
            /// </summary>
            public System.DateTime id;
            
            /// <summary>
            /// Whether the request began or ended.
            /// </summary>
            public Activity activity;
            
            /// <summary>
            /// Time of the request.
            /// </summary>
            public System.DateTime timestamp;
            
            /// <summary>
            /// The id is a DateTime, so a Begin and its End pair up by matching requestId.
            /// </summary>
            public Request(string desc, Activity activityType, System.DateTime requestId, System.DateTime requestTimestamp) {
                id = requestId;
                description = desc;
                activity = activityType;
                timestamp = requestTimestamp;
            }
        }
        
        public enum Activity {
            
            /// <summary>
            /// Client request was sent to the Transport end point.
            /// </summary>
            Begin = 0,
            
            /// <summary>
            /// Server response has been received.
            /// </summary>
            End = 1,
        }
        
        public delegate void NotificationHandler(Request r);
    }
}
