// Stand-in for the instrument host's RfCorrectionRFIODevice (Agilent.SA.Types): the device an RFIO port correction applies to: source, analyzer or both; each panel names them its own way.
using System;

namespace Agilent.SA.Types
{
	public enum RfCorrectionRFIODevice
	{
		Source,
		Analyzer,
		Both,
		SourceOnly = Source,
		SourcePath = Source,
		RFIO_SRC = Source,
		CORRECT_RF_OUT = Source,
		AnalyzerOnly = Analyzer,
		AnalyzerPath = Analyzer,
		RFIO_ANLZR = Analyzer,
		CORRECT_ANALYZER = Analyzer,
		SourceAndAnalyzer = Both,
		SourceAndAnalyzerPath = Both,
		Source_and_Analyzer = Both,
		RFIO_BOTH = Both,
		CORRECT_BOTH = Both,
	}
}
