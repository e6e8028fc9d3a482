/*
 * Groups connection types. Spec carries server, credentials, transport type and client, and keeps
 * its Transport's remote-method timeout in step with its two timeout values and the flag choosing
 * between them. NotifyClient reports connection outcomes to the spec's handler under a lock on the
 * spec. The nested exceptions report timeouts, incompatible servers, permissions and lost
 * connections.
 */
using System;

namespace VirtualInfrastructure
{
	public abstract class ServerConnection
	{
		/// <summary>
		/// Yields the names of TransportImplType, "VmdbFlat" and "VmdbXml";
		/// Factory.NewTransport(string) parses such a name case-insensitively and treats null as
		/// VmdbXml.
		/// </summary>
		public static string[] SupportedTransportTypes
		{
			get
			{
				return Enum.GetNames(typeof(TransportImplType));
			}
		}

		internal static void NotifyClient(Spec cnxSpec, EventArgs args)
		{
			// Takes the same lock as the ConnectEventHandler setter, so a handler cannot be
			// replaced while a notification is being delivered.
			lock (cnxSpec)
			{
				// The canceller is cleared before the handler runs; Client must be set, as it is
				// dereferenced unconditionally.
				cnxSpec.Client.ServerConnectionRequestCanceller = null;
				if (cnxSpec.ConnectEventHandler != null)
				{
					cnxSpec.ConnectEventHandler(args);
				}
			}
		}

		public class EventArgs
		{
			public EventType Type;
			public System.Exception Error = null;
			public Vmomi.ServiceInstance ServiceInstance = null;
			public Vmomi.ServiceInstanceContent ServiceContent = null;

			internal EventArgs() { }
		}

		public class Spec
		{
			/// <summary>
			/// Assigned by Factory.NewTransport; while it is null the timeout setters below only
			/// store values, and the factory applies them when it creates the transport.
			/// </summary>
			internal Transport Transport;
			private EventHandler mConnectEventHandler;
			public int Port;
			public string ServerName;
			public string UserName;
			public string Protocol;
			public string Password;
			public string LocaleName;
			public string TransportType;
			public IClient Client;

			/// <summary>
			/// Starting value, in seconds, for both the client-defined and the default-or-server
			/// timeouts.
			/// </summary>
			internal static int CMD_TIMEOUT_DEFAULT_SECS = 30;
			private int mClientDefinedRemoteMethodTimeoutSecs = CMD_TIMEOUT_DEFAULT_SECS;
			private int mDefaultOrServerDefinedRemoteMethodTimeoutSecs = CMD_TIMEOUT_DEFAULT_SECS;
			/// <summary>
			/// True selects the default-or-server value for the transport; false selects the
			/// client-defined value.
			/// </summary>
			private bool mUseDefaultOrServerDefinedRemoteMethodTimeout = true;

			/// <summary>
			/// Always stores the value but pushes it only in server mode; for example, in client
			/// mode with a client value of 60, a server value of 45 is stored and the transport
			/// stays at 60.
			/// </summary>
			internal void SetServerDefinedRemoteMethodTimeoutSecs(int timeout)
			{
				mDefaultOrServerDefinedRemoteMethodTimeoutSecs = timeout;
				if (this.Transport != null && mUseDefaultOrServerDefinedRemoteMethodTimeout)
				{
					this.Transport.RemoteMethodTimeoutSecs = timeout;
				}
			}

			public bool UseDefaultOrServerDefinedRemoteMethodTimeout
			{
				get
				{
					return mUseDefaultOrServerDefinedRemoteMethodTimeout;
				}
				set
				{
					// The transport is updated only when the flag actually changes; turning it off
					// with a client value of 60 sets the transport to 60.
					if (this.Transport != null && mUseDefaultOrServerDefinedRemoteMethodTimeout != value)
					{
						this.Transport.RemoteMethodTimeoutSecs = value
							? mDefaultOrServerDefinedRemoteMethodTimeoutSecs
							: mClientDefinedRemoteMethodTimeoutSecs;
					}
					// Stored even without a transport, so the factory later chooses the matching
					// timeout.
					mUseDefaultOrServerDefinedRemoteMethodTimeout = value;
				}
			}

			public int DefaultOrServerDefinedRemoteMethodTimeoutSecs
			{
				get
				{
					return mDefaultOrServerDefinedRemoteMethodTimeoutSecs;
				}
			}

			public int ClientDefinedRemoteMethodTimeoutSecs
			{
				get
				{
					return mClientDefinedRemoteMethodTimeoutSecs;
				}
				set
				{
					mClientDefinedRemoteMethodTimeoutSecs = value;
					// Pushed only in client mode; in server mode the value waits until the flag is
					// turned off.
					if (this.Transport != null && !mUseDefaultOrServerDefinedRemoteMethodTimeout)
					{
						this.Transport.RemoteMethodTimeoutSecs = value;
					}
				}
			}

			public EventHandler ConnectEventHandler
			{
				get
				{
					return mConnectEventHandler;
				}
				set
				{
					// Only the setter locks; the getter reads the field without the lock.
					lock (this)
					{
						mConnectEventHandler = value;
					}
				}
			}
		}

		/// <summary>
		/// Constructors are internal, so only this assembly raises these exceptions.
		/// </summary>
		public class RequestTimedOut : System.Exception
		{
			internal RequestTimedOut() { }
			internal RequestTimedOut(string msg) : base(msg) { }
			internal RequestTimedOut(string msg, System.Exception innerException) : base(msg, innerException) { }
		}

		public class IncompatibleServer : System.Exception
		{
			public string ServerName;

			internal IncompatibleServer() { }
			internal IncompatibleServer(string msg) : base(msg) { }
			internal IncompatibleServer(string msg, System.Exception innerException) : base(msg, innerException) { }
		}

		/// <summary>
		/// Derives from IncompatibleServer, so a catch of IncompatibleServer also catches protocol
		/// errors.
		/// </summary>
		public class ProtocolError : IncompatibleServer
		{
			internal ProtocolError() { }
			internal ProtocolError(string msg) : base(msg) { }
			internal ProtocolError(string msg, System.Exception innerException) : base(msg, innerException) { }
		}

		public class NoPermissions : System.Exception
		{
			internal NoPermissions() { }
			internal NoPermissions(string msg) : base(msg) { }
			internal NoPermissions(string msg, System.Exception innerException) : base(msg, innerException) { }
		}

		public class UnknownConnectionError : System.Exception
		{
			internal UnknownConnectionError() { }
			internal UnknownConnectionError(string msg) : base(msg) { }
			internal UnknownConnectionError(string msg, System.Exception innerException) : base(msg, innerException) { }
		}

		/// <summary>
		/// Derives from UnknownConnectionError, so a catch of that type also catches lost
		/// connections.
		/// </summary>
		public class ConnectionLost : UnknownConnectionError
		{
			internal ConnectionLost() { }
			internal ConnectionLost(string msg) : base(msg) { }
			internal ConnectionLost(string msg, System.Exception innerException) : base(msg, innerException) { }
		}

		public delegate void EventHandler(EventArgs args);

		public enum EventType
		{
			ErrorConnecting = 0,
			Disconnection = 1,
			ConnectionSuccess = 2,
		}

		/// <summary>
		/// Factory maps VmdbFlat to TransportFlatImpl and every other value to TransportXmlImpl.
		/// </summary>
		public enum TransportImplType
		{
			VmdbFlat = 0,
			VmdbXml = 1,
		}
	}
}
