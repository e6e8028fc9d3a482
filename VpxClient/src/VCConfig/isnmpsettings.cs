/*
 * Per-receiver SNMP settings; each method takes a receiver index and returns that receiver's bound
 * field.
 */
using VpxClient.Common.ControlBinding;

namespace VpxClient.VCConfig
{
	public interface ISnmpSettings
	{
		IBoolean EnableReceiver(int index);

		ITextField SnmpReceiverUrl(int index);

		INumericalField SnmpReceiverPort(int index);

		ITextField SnmpCommunity(int index);
	}
}
