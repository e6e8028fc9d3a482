/*
 * A TargetTransport subtype with no fields of its own; it only adds a typed factory.
 */
namespace Vmomi.Host
{
    using VirtualInfrastructure;

public class BlockAdapterTargetTransport : TargetTransport
{
  /// <summary>
  /// The new modifier hides the base factory rather than overriding it, so
  /// TargetTransport.NewInstance still builds a plain TargetTransport.
  /// </summary>
  public static new Vmomi.Host.BlockAdapterTargetTransport NewInstance()
  {
    return (Vmomi.Host.BlockAdapterTargetTransport)DataObject.New(typeof(Vmomi.Host.BlockAdapterTargetTransport));
  }
}
}
