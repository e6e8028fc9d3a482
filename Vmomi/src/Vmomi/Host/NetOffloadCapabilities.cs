/*
 * Network offload features held as three optional tri-state flags: checksum offload, TCP
 * segmentation and zero-copy transmit. Each is a BoolOptional that starts as null, so "not stated"
 * stays distinct from an explicit false.
 */
namespace Vmomi.Host {
  using VirtualInfrastructure;
  using Vmomi;
  using Vmomi.Vm;

  public class NetOffloadCapabilities : DynamicData {
    public static new NetOffloadCapabilities NewInstance() {
      return (NetOffloadCapabilities) VirtualInfrastructure.DataObject.New(typeof(NetOffloadCapabilities));
    }

    [FilteredAs("csumOffload")] 
    [Optional()] 
    public VirtualInfrastructure.BoolOptional CsumOffload {
      set { mCsumOffload = value; }
      get { return mCsumOffload; }
    }
    [FilteredAs("tcpSegmentation")] 
    [Optional()] 
    public VirtualInfrastructure.BoolOptional TcpSegmentation {
      set { mTcpSegmentation = value; }
      get { return mTcpSegmentation; }
    }
    [FilteredAs("zeroCopyXmit")] 
    [Optional()] 
    public VirtualInfrastructure.BoolOptional ZeroCopyXmit {
      set { mZeroCopyXmit = value; }
      get { return mZeroCopyXmit; }
    }
    /// <summary>
    /// Null means the flag was never set, which differs from a wrapped false.
    /// </summary>
    protected VirtualInfrastructure.BoolOptional mCsumOffload = null;
    protected VirtualInfrastructure.BoolOptional mTcpSegmentation = null;
    protected VirtualInfrastructure.BoolOptional mZeroCopyXmit = null;
  }
  /// <summary>
  /// Typed array of NetOffloadCapabilities over ArrayObject.
  /// </summary>
  public class NetOffloadCapabilitiesArray : ArrayObject {
    public new NetOffloadCapabilities this[int index] {
      get { return (NetOffloadCapabilities) GetElement(index); }
    }
    public void Append(NetOffloadCapabilities item) {
      base.Append((object) item);
    }
    public void Remove(NetOffloadCapabilities item) {
      base.Remove((object) item);
    }
  }
}
