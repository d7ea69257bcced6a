using System;
using Keysight.SA.Data;

namespace Agilent.SA.Graph
{
	/// <summary> Helpers of the EMI graphs (spectrum with detector meters) </summary>
	public static class EmiGraphUtils
	{
		/// <summary>
		/// Texts of the current and maximum power of each meter (three), in the y unit: "---" for a
		/// meter that is off; unitText is the unit's name.
		/// </summary>
		public static void GetCurrAndMaxPwrWithUnit(object unit, IBooleanParameterArray meterOn, IAmplitudeParameterArray currPower,
			IAmplitudeParameterArray maxPower, out string[] currText, out string[] maxText, out string unitText)
		{
			currText = new string[3];
			maxText = new string[3];
			for (int i = 0; i < 3; i++)
			{
				bool on = meterOn[i].Value;
				currText[i] = on ? currPower[i].Value.ToString("F2") : "---";
				maxText[i] = on ? maxPower[i].Value.ToString("F2") : "---";
			}
			unitText = unit == null ? string.Empty : unit.ToString();
		}
	}

	/// <summary> Names of the data dictionary entries the EMI graphs read </summary>
	public static class Names
	{
		public const string MaxDetectorBarPower = "MaxDetectorBarPower";
		public const string CurrDetectorPower = "CurrDetectorPower";
		public const string BargraphState = "BargraphState";
		public const string BargraphDetector = "BargraphDetector";
	}
}
