/*
 * Description is a DynamicData record with two settable strings, Label and Summary, both starting
 * empty and tied by FilteredAs to "label" and "summary"; DescriptionArray wraps ArrayObject so
 * that elements are read, appended and removed as Description.
 */
using System.Collections.Generic;
using VirtualInfrastructure;
namespace Vmomi
{
  public class Description : DynamicData
  {
    public static Description NewInstance()
    {
      return (Description) New(typeof(Description));
    }
    [FilteredAs("label")]
    public string Label
    {
      get { return mLabel; }
      set { mLabel = value; }
    }
    protected string mLabel = "";
    [FilteredAs("summary")]
    public string Summary
    {
      get { return mSummary; }
      set { mSummary = value; }
    }
    protected string mSummary = "";
  }
  public class DescriptionArray : ArrayObject
  {
    public Description this[int index]
    {
      get { return (Description) GetElement(index); }
    }
    public void Append(Description item)
    {
      base.Append(item);
    }
    public void Remove(Description item)
    {
      base.Remove(item);
    }
  }
}
