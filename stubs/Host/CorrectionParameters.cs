// Stand-in for the instrument host's amplitude corrections (StandInHost): the correction tables, correction groups and multiport adapter corrections on the system dictionary.
using System;
using System.Linq;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;

namespace StandInHost
{
	public static partial class SystemParameters
	{
		/// <summary>Number of correction tables (as many as the UI lists), of correction group ranges and files per range.</summary>
		public const int Corrections = Agilent.SA.Utils.AmpcorPhysicsUtil.AmpcorDefaultNumber, GroupRanges = 10, GroupFiles = 8, CorrectionPoints = 2000;

		/// <summary>A list of strings holding n empty strings.</summary>
		private static SAListParameter<string> Texts(string key, string displayName, int n)
		{
			SAListParameter<string> l = new SAListParameter<string>(key, displayName, n, new TextParameter());
			l.SetValue(new Keysight.Ccl.Api.UI.ListValue(Enumerable.Repeat("", n).ToArray()));
			return l;
		}

		private static SAListParameter<double> Freqs(string key) { return new SAListParameter<double>(key, "Frequency", CorrectionPoints, new FrequencyParameter("", "Frequency", 0, double.MinValue, double.MaxValue)); }

		private static SAListParameter<double> Levels(string key) { return new SAListParameter<double>(key, "Amplitude", CorrectionPoints, new AmplitudeParameter("", "Amplitude", 0, -1000, 1000, "dB")); }

		/// <summary>Empties a correction table.</summary>
		private static void Clear(IListParameter list)
		{
			list.Value = new Keysight.Ccl.Api.UI.ListValue(new double[0]);
		}

		/// <summary>Amplitude corrections menu: the six tables, their properties and the correction groups.</summary>
		private static void AddCorrections(ParameterDictionary d)
		{
			d.Add(new IntParameter("AmpcorSelected", "Select Correction", 1, 1, Corrections));
			d.Add(new BooleanParameter("AmpcorApplyCorrections", "Apply Corrections", true));
			d.Add(new BooleanParameter("AmpcorTableEditorState", "Edit Correction", false));
			d["AmpcorLLAllowed"] = true;
			Array(d, "AmpcorState", Corrections, i => new BooleanParameter("AmpcorState" + i, "Correction " + (i + 1), false));
			ParameterArray x = Array(d, "AmpcorX", Corrections, i => Freqs("AmpcorX" + i));
			ParameterArray y = Array(d, "AmpcorY", Corrections, i => Levels("AmpcorY" + i));
			Array(d, "AmpcorMaxFreqLow", Corrections, i => new FrequencyParameter("AmpcorMaxFreqLow" + i, "Max Freq Low", 0, 0, 1e12));
			Array(d, "AmpcorMinFreqUp", Corrections, i => new FrequencyParameter("AmpcorMinFreqUp" + i, "Min Freq Up", 1e12, 0, 1e12));
			EnumArray<EnumLogLin>(d, "AmpcorFrequencyInterpolation", "Freq Interpolation", Corrections);
			EnumArray<RfCorrectionPort>(d, "AmpcorRfPort", "Correction Port", Corrections);
			foreach (string io in new[] { "1", "2", "3", "4", "FD", "HD" })
				EnumArray<RfCorrectionRFIODevice>(d, "AmpcorRFIO" + io + "Device", "RFIO " + io + " Device", Corrections);
			d.Add(new EnumParameter<AntennaUnit>("AmpcorAntennaUnit", "Antenna Unit"));
			d.Add(Texts("AmpcorDescription", "Description", Corrections));
			d.Add(Texts("AmpcorComment", "Comment", Corrections));
			d["AmpcorDelete"] = (HppCclUtil.Delegate_int)(i => { Clear((IListParameter)x[i - 1]); Clear((IListParameter)y[i - 1]); });
			d["AmpcorDeleteAll"] = (HppCclUtil.Delegate)(() => { for (int i = 0; i < Corrections; i++) { Clear((IListParameter)x[i]); Clear((IListParameter)y[i]); } });

			d.Add(new BooleanParameter("AmpcorGroupState", "Correction Group", false));
			d.Add(new BooleanParameter("AmpcorGroupGraphState", "Group Graph", false));
			d.Add(new BooleanParameter("AmpcorGroupTableEditorState", "Edit Group", false));
			IntParameter ranges = d.Add(new IntParameter("AmpCorGroupNumOfRanges", "Ranges", 1, 1, GroupRanges));
			d.Add(new IntParameter("AmpCorGroupSelectedRange", "Range", 1, 1, GroupRanges));
			Array(d, "AmpcorGroupRangeStart", GroupRanges, i => new FrequencyParameter("AmpcorGroupRangeStart" + i, "Start", 0, -80e6, 26.5e9));
			Array(d, "AmpcorGroupRangeStop", GroupRanges, i => new FrequencyParameter("AmpcorGroupRangeStop" + i, "Stop", 26.5e9, -80e6, 26.5e9));
			ParameterArray compX = Array(d, "AmpcorGroupRangeCompositeX", GroupRanges, i => Freqs("AmpcorGroupRangeCompositeX" + i));
			ParameterArray compY = Array(d, "AmpcorGroupRangeCompositeY", GroupRanges, i => Levels("AmpcorGroupRangeCompositeY" + i));
			ParameterArray files = Array(d, "AmpcorGroupRangeCorrFile", GroupRanges, i => Texts("AmpcorGroupRangeCorrFile" + i, "Files", GroupFiles));
			d.Add(Texts("AmpcorGroupRangeCorrFileDisp", "Files", GroupRanges));
			Array(d, "AmpcorGroupRangeCorrFileError", GroupRanges, i => Texts("AmpcorGroupRangeCorrFileError" + i, "File Errors", GroupFiles));
			for (int r = 0; r < GroupRanges; r++)
			{
				// The UI reads the range back from the 18th character of the list keys.
				int range = r;
				d["AmpcorGroupRangeX" + r] = new ListParameterArray(Enumerable.Range(0, GroupFiles).Select(f => (IListParameter)Freqs("AmpcorGroupRangeX" + range + "." + f)));
				d["AmpcorGroupRangeY" + r] = new ListParameterArray(Enumerable.Range(0, GroupFiles).Select(f => (IListParameter)Levels("AmpcorGroupRangeY" + range + "." + f)));
				IListParameterArray rx = (IListParameterArray)d["AmpcorGroupRangeX" + r], ry = (IListParameterArray)d["AmpcorGroupRangeY" + r];
				EventHandler composite = (s, e) => Composite(rx, ry, (IListParameter)compX[range], (IListParameter)compY[range]);
				for (int f = 0; f < GroupFiles; f++)
				{
					rx[f].AfterValueChanged += composite;
					ry[f].AfterValueChanged += composite;
				}
			}
			// Ranges and files are 0-based here; a file's points are read into the range's file table (a file that is not a correction CSV is refused and not named).
			Func<int, int, string, IListParameter> groupTable = (r, f, axis) => ((IListParameterArray)d["AmpcorGroupRange" + axis + r])[f];
			d["AmpcorGroupLoadFromFile"] = (HppCclUtil.Delegate_int_int_string)((r, f, name) => { if (CorrectionSerializer.Read(name, groupTable(r, f, "X"), groupTable(r, f, "Y"))) ((IListParameter)files[r]).SetListValue(f, name); });
			d["AmpcorGroupRemoveFile"] = (HppCclUtil.Delegate_int_int)((r, f) => { ((IListParameter)files[r]).SetListValue(f, ""); Clear(groupTable(r, f, "X")); Clear(groupTable(r, f, "Y")); });
			d["AmpcorGroupInsertRange"] = (HppCclUtil.Delegate_int)(r => ranges.Value = ranges.Value + 1);
			d["AmpcorGroupDeleteRange"] = (HppCclUtil.Delegate_int)(r => ranges.Value = ranges.Value - 1);
		}

		/// <summary>
		/// Makes a correction group range's composite: its files (those with as many amplitudes as
		/// frequencies) summed over the union of their frequencies, each interpolated as the group's
		/// Ampcor handlers draw it: in log frequency between its points, its end values beyond them.
		/// </summary>
		private static void Composite(IListParameterArray x, IListParameterArray y, IListParameter compX, IListParameter compY)
		{
			double[][] fx = Enumerable.Range(0, GroupFiles).Select(f => (double[])x[f].Value.ToArray()).ToArray();
			double[][] fy = Enumerable.Range(0, GroupFiles).Select(f => (double[])y[f].Value.ToArray()).ToArray();
			int[] files = Enumerable.Range(0, GroupFiles).Where(f => fx[f].Length > 0 && fx[f].Length == fy[f].Length).ToArray();
			foreach (int f in files) System.Array.Sort(fx[f], fy[f]);
			double[] freqs = files.SelectMany(f => fx[f]).Distinct().OrderBy(v => v).ToArray();
			compX.Value = new Keysight.Ccl.Api.UI.ListValue(freqs);
			compY.Value = new Keysight.Ccl.Api.UI.ListValue(freqs.Select(v => files.Sum(f => Agilent.SA.GPSA.Ampcor.Interpolate(fx[f], fy[f], v, true))).ToArray());
		}

		/// <summary>Multiport adapter menu and its corrections (the adapter is not connected).</summary>
		private static void AddMultiportAdapter(ParameterDictionary d)
		{
			d.Add(new BooleanParameter("Multiport Adapter Ready", "Multiport Adapter", false));
			d.Add(new BooleanParameter("Multiport Adapter Used", "Multiport Adapter", false));
			d.Add(new BooleanParameter("Multiport Adapter Preamp", "Preamp", false));
			d.Add(new BooleanParameter("Multiport Adapter GPS Out", "GPS Out", false));
			d.Add(new EnumParameter<MultiportAdapterInputPort>("Multiport Adapter Input Port", "Input Port"));
			d.Add(new IntParameter("Multiport Adapter Output Port", "Output Port", 0, 0, 7));
			for (int i = 0; i < 8; i++) d.Add(new EnumParameter<MultiportAdapterOutputPort>("Multiport Adapter Output Port RFIO" + i, "RFIO " + i));
			d.Add(new EnumParameter<MultiportAdapterDuplexMode>("Multiport Adapter Duplex Mode", "Duplex Mode"));
			d.Add(new EnumParameter<MultiportAdapterDuplexTddType>("Multiport Adapter Duplex Tdd Type", "TDD Type"));
			d.Add(new EnumParameter<MultiportAdapterDuplexTddType>("Multiport Adapter Duplex Tdd Type", "TDD Type"));

			d.Add(new IntParameter("MPAdapterAmpcorSelected", "Select Correction", 1, 1, Corrections));
			d.Add(new EnumParameter<MPAdapterAmptdCorrection>("MPAdapterAmpcorSelected2", "Select Correction"));
			d.Add(new IntParameter("MPAdapterAmpcorSaveSelection", "Correction", 1, 1, Corrections));
			d.Add(new IntParameter("MPAdapterAmpcorRecallSelection", "Correction", 1, 1, Corrections));
			d.Add(new BooleanParameter("MPAdapterAmpcorApplyCorrections", "Apply Corrections", true));
			d.Add(new BooleanParameter("MPAdapterAmpcorTableEditorState", "Edit Correction", false));
			d["MPAdapterAmpcorLLAllowed"] = false;
			Array(d, "MPAdapterAmpcorState", Corrections, i => new BooleanParameter("MPAdapterAmpcorState" + i, "Correction " + (i + 1), false));
			ParameterArray x = Array(d, "MPAdapterAmpcorX", Corrections, i => Freqs("MPAdapterAmpcorX" + i));
			ParameterArray y = Array(d, "MPAdapterAmpcorY", Corrections, i => Levels("MPAdapterAmpcorY" + i));
			Array(d, "MPAdapterAmpcorMaxFreqLow", Corrections, i => new FrequencyParameter("MPAdapterAmpcorMaxFreqLow" + i, "Max Freq Low", 0, 0, 1e12));
			Array(d, "MPAdapterAmpcorMinFreqUp", Corrections, i => new FrequencyParameter("MPAdapterAmpcorMinFreqUp" + i, "Min Freq Up", 1e12, 0, 1e12));
			EnumArray<EnumLogLin>(d, "MPAdapterAmpcorFrequencyInterpolation", "Freq Interpolation", Corrections);
			EnumArray<MPAdapterRfCorrectionPort>(d, "MPAdapterAmpcorRfPort", "Correction Port", Corrections);
			for (int io = 0; io < 8; io++) EnumArray<RfCorrectionRFIODevice>(d, "MPAdapterAmpcorRFIO" + io + "Device", "RFIO " + io + " Device", Corrections);
			d.Add(new EnumParameter<AntennaUnit>("MPAdapterAmpcorAntennaUnit", "Antenna Unit"));
			d.Add(Texts("MPAdapterAmpcorDescription", "Description", Corrections));
			d.Add(Texts("MPAdapterAmpcorComment", "Comment", Corrections));
			d["MPAdapterAmpcorDelete"] = (HppCclUtil.Delegate_int)(i => { Clear((IListParameter)x[i - 1]); Clear((IListParameter)y[i - 1]); });
			d["MPAdapterAmpcorDeleteAll"] = (HppCclUtil.Delegate)(() => { for (int i = 0; i < Corrections; i++) { Clear((IListParameter)x[i]); Clear((IListParameter)y[i]); } });
		}
	}
}
