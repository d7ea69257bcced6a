// Stand-in for the instrument host's DataContainerType (Agilent.SA.Serialize): the kinds of data saved, exported and imported.
using System;

namespace Agilent.SA.Serialize
{
	public enum DataContainerType
	{
		State,
		Trace,
		ScreenImage,
		File_Measured_Data,
		AmplitudeCorrection,
		AmptdCorr,
		AmpcorFile,
		MPAdapterAmplitudeCorrection,
		MultiportAdapterAmpcor,
	}
}
