using System;

namespace VirtualInfrastructure
{
/// <summary>
/// The IValueEssential interface allows utility code to construct simple value
/// equivalents of objects.
/// </summary>
	public interface IValueEssential
	{
		/// <summary>
		/// To be equivalent in this context means: if you apply the elements from "other" to whatever
		/// object you are invoking this on, you'll end up with a copy that is equivalent to "other."
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		bool IsEquivalent(object other);

		/// <summary>
		/// Returns a new object that equals in value to the one you are invoking this on.
		/// </summary>
		/// <returns></returns>
		object ValueClone();
	}

	/// <summary>
	/// Creates transports by implementation type.
	/// </summary>
	public class Factory
	{
		public Transport NewTransport(ServerConnection.TransportImplType implType)
		{
			switch (implType)
			{
				case ServerConnection.TransportImplType.VmdbFlat:
					return new VirtualInfrastructure.Vmdb.TransportFlatImpl();
				case ServerConnection.TransportImplType.VmdbXml:
				// Any enum value without a case falls back to the XML transport.
				default:
					return new VirtualInfrastructure.Vmdb.TransportXmlImpl();
			}
		}

		public Transport NewTransport(string type)
		{
			// A null type name means the XML transport.
			if (type == null)
			{
				type = ServerConnection.TransportImplType.VmdbXml.ToString();
			}
			// Parsing ignores case. An unknown name throws ArgumentException, and a numeric string
			// parses even if it is not a defined member.
			ServerConnection.TransportImplType implType = (ServerConnection.TransportImplType)Enum.Parse(typeof(ServerConnection.TransportImplType), type, true);
			return NewTransport(implType);
		}

		internal Transport NewTransport(Vmomi.ServiceInstance serviceConnectingTo, ServerConnection.Spec cnxSpec, ServerConnection.EventHandler cnxListener)
		{
			Transport transport = NewTransport(cnxSpec.TransportType);
			// The spec is linked to its transport first, so the timeout setters on the spec can
			// update the transport from then on.
			cnxSpec.Transport = transport;
			// The timeout is applied before EstablishConnection, so it already covers the connect
			// calls.
			transport.RemoteMethodTimeoutSecs = cnxSpec.UseDefaultOrServerDefinedRemoteMethodTimeout
				? cnxSpec.DefaultOrServerDefinedRemoteMethodTimeoutSecs
				: cnxSpec.ClientDefinedRemoteMethodTimeoutSecs;
			transport.ServiceInstance = serviceConnectingTo;
			transport.EstablishConnection(cnxSpec, cnxListener);
			return transport;
		}
	}
}
