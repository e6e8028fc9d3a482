/*
 * Holds a size and a location as public mutable fields, with no behavior.
 */
using System.Windows.Forms;
using System.Drawing;

namespace EvteTo.CustomControls.Controls.Rebar
{
	public class ControlSettings
	{
		public Size Size;
		public Point Location;
		 
		public ControlSettings()
		{
		}
	}
}
