/*
 * The base of the block adapter, Fibre Channel, iSCSI and parallel SCSI transport types; it adds
 * only a factory.
 */
namespace Vmomi.Host
{
    using VirtualInfrastructure;

public class TargetTransport : DynamicData
{
  public static Vmomi.Host.TargetTransport NewInstance()
  {
    return (Vmomi.Host.TargetTransport)DataObject.New(typeof(Vmomi.Host.TargetTransport));
  }
}
}
