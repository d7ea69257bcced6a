// Stand-in for the instrument host's Detector (Agilent.SA.Types): the detectors a graph or meter labels; several are named twice.
using System;

namespace Agilent.SA.Types
{
	public enum Detector
	{
		Peak,
		Average,
		Sample,
		NegativePeak,
		NDBNormPk,
		QuasiPeak,
		EAvg,
		RmsAvg,
		Avg = Average,
		EmiAvg = EAvg,
		RMSAvg = RmsAvg,
	}
}
