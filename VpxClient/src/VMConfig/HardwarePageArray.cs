/*
 * Keeps HardwarePage objects in an ArrayList and hands them back typed through the indexer.
 */
using System.Collections;

namespace VpxClient.VMConfig
{
	public class HardwarePageArray : ArrayList
	{
		public HardwarePage this[int index]
		{
			// Throws InvalidCastException if a non-HardwarePage item was added through a plain
			// ArrayList reference.
			get { return (HardwarePage)base[index]; }
		}

		new public void Add( HardwarePage p )
		{
			base.Add( p );
		}
	}
}
