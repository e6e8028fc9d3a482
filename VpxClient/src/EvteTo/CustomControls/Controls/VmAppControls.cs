using System;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace EvteTo.CustomControls.Controls
{
	#region StatMeter delegates
	// Define statmeter delegates
	#endregion
}
