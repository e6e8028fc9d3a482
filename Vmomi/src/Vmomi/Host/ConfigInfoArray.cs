/*
 * Typed ArrayObject list of ConfigInfo snapshots. The indexer casts what GetElement returns, and
 * Append and Remove forward to the base.
 */
namespace Vmomi.Host
{
  public class ConfigInfoArray : VirtualInfrastructure.ArrayObject
  {
    public ConfigInfo this[int index]
    {
      get
      {
        return (ConfigInfo)GetElement(index);
      }
    }
    public void Append(ConfigInfo item)
    {
      base.Append(item);
    }

    public void Remove(ConfigInfo item)
    {
      base.Remove(item);
    }
  }
}
