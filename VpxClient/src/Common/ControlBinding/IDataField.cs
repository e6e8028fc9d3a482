/*
 * A data field with an arbitrary object Tag and a settable Modified flag.
 */
namespace VpxClient.Common.ControlBinding
{
	public interface IDataField
	{
		object Tag
		{
			get;
			set;
		}

		bool Modified
		{
			get;
			set;
		}
	}
}
