using System;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace EvteTo.CustomControls.Controls
{
	#region StatMeter delegates
	// Define statmeter delegates
	public enum StatMeterStyle { StylePercent, StyleRange };
	/// <summary>
	/// Handlers receive only the source object, with no event arguments.
	/// </summary>
	public delegate void RescaleHandler(Object source);
	#endregion
}
