/*
 * A data type nested in Summary that holds a host's name, port, product info and a vmotion flag,
 * all read-only, together with its typed array wrapper.
 */
namespace Vmomi.Host
{
using System;
using VirtualInfrastructure;
public partial class Summary
{
  public class ConfigSummary : DynamicData
  {
    /// <summary>
    /// Name starts empty and Port starts at -1, so a fresh instance reports -1 until the protected
    /// field is written.
    /// </summary>
    protected string mName = "";
    protected Int32 mPort = -1;
    /// <summary>
    /// Product is the only member marked Optional, and it starts null.
    /// </summary>
    protected AboutInfo mProduct = null;
    protected bool mVmotionEnabled = false;
    public static Vmomi.Host.Summary.ConfigSummary NewInstance()
    {
      return (Vmomi.Host.Summary.ConfigSummary)DataObject.New(typeof(Vmomi.Host.Summary.ConfigSummary));
    }
    [VirtualInfrastructure.FilteredAs("name")]
    public string Name {
      get {
        return mName;
      }
    }
    [VirtualInfrastructure.FilteredAs("port")]
    public Int32 Port {
      get {
        return mPort;
      }
    }
    [VirtualInfrastructure.FilteredAs("product")]
    [VirtualInfrastructure.Optional]
    public AboutInfo Product {
      get {
        return mProduct;
      }
    }
    [VirtualInfrastructure.FilteredAs("vmotionEnabled")]
    public bool VmotionEnabled {
      get {
        return mVmotionEnabled;
      }
    }
  }
  /// <summary>
  /// Follows the same shape as the other array wrappers, casting each element to ConfigSummary.
  /// </summary>
  public class ConfigSummaryArray : VirtualInfrastructure.ArrayObject
  {
    public Vmomi.Host.Summary.ConfigSummary this[int index] {
      get {
        return (Vmomi.Host.Summary.ConfigSummary)GetElement(index);
      }
    }
    public void Append(Vmomi.Host.Summary.ConfigSummary item) {
      base.Append(item);
    }
    public void Remove(Vmomi.Host.Summary.ConfigSummary item) {
      base.Remove(item);
    }
  }
}
}
