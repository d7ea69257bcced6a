// Stand-in for the instrument host's AmpCorUtil (Agilent.SA.Types): helpers of the amplitude corrections.
using System;
using Keysight.SA.Data;

namespace Agilent.SA.Types
{
	public static partial class AmpCorUtil
	{
		/// <summary>
		/// Scales the X axis of the selected correction's display to the span from start to stop.
		/// The stand-in host has no correction display of its own: the UI's correction graph reads
		/// Start/Stop Frequency itself, so there is nothing more to do here.
		/// </summary>
		public static void ScaleXAxis(IIntParameter selected, IListParameterArray xArray, IFrequencyParameter start, IFrequencyParameter stop, object axis)
		{
		}
	}
}
