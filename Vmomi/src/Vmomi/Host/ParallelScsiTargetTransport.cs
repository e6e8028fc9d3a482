/*
 * A TargetTransport subtype with no fields of its own; it only adds a typed factory.
 */
namespace Vmomi.Host
{
    using VirtualInfrastructure;

public class ParallelScsiTargetTransport : TargetTransport
{
  /// <summary>
  /// The new modifier hides the base factory, so TargetTransport.NewInstance still builds the base
  /// type.
  /// </summary>
  public static new Vmomi.Host.ParallelScsiTargetTransport NewInstance()
  {
    return (Vmomi.Host.ParallelScsiTargetTransport)DataObject.New(typeof(Vmomi.Host.ParallelScsiTargetTransport));
  }
}
}
