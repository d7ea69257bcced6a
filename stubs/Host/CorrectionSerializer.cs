// Stand-in for the instrument host's amplitude-correction data serializer (StandInHost): exports the frequency/amplitude points of a correction table (the analyzer's or the multiport adapter's) as CSV, one "frequency,amplitude" line a point, and imports such a file back into the table.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Serialize;
using Keysight.SA.Data;

namespace StandInHost
{
	public class CorrectionSerializer : Agilent.SA.Types.IDataSerializer
	{
		private readonly ParameterDictionary m_data;

		public CorrectionSerializer(ParameterDictionary data, string folder)
		{
			m_data = data;
			AutoFileDirectory = folder;
			FilterIndex = 1;
		}

		public string FileNameFilter { get { return "Amplitude Corrections (*.csv)|*.csv|All (*.*)|*.*"; } }

		public string FileExtension { get { return "csv"; } }

		public string AutoFileDirectory { get; private set; }

		public string FolderDirectory { get { return AutoFileDirectory; } }

		public int FilterIndex { get; set; }

		public string LastFilePath { get; set; }

		/// <summary>The key prefix of the correction tables a data type holds, or null when it holds none.</summary>
		public static string Prefix(DataContainerType type)
		{
			switch (type)
			{
				case DataContainerType.AmptdCorr:
				case DataContainerType.AmplitudeCorrection:
				case DataContainerType.AmpcorFile:
					return "Ampcor";
				case DataContainerType.MultiportAdapterAmpcor:
				case DataContainerType.MPAdapterAmplitudeCorrection:
					return "MPAdapterAmpcor";
			}
			return null;
		}

		/// <summary>The X or Y list of correction number (1-based), or null when there is no such table.</summary>
		private IListParameter Table(DataContainerType type, string axis, int number)
		{
			IListParameterArray tables = m_data[Prefix(type) + axis] as IListParameterArray;
			return tables == null || number < 1 || number > tables.Size ? null : tables[number - 1];
		}

		public bool Export(DataContainerType type, string fileName, int number)
		{
			IListParameter x = Table(type, "X", number), y = Table(type, "Y", number);
			if (x == null || y == null) return false;
			double[] f = (double[])x.Value.ToArray(), a = (double[])y.Value.ToArray();
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < Math.Min(f.Length, a.Length); i++)
				sb.Append(f[i].ToString("R", CultureInfo.InvariantCulture)).Append(',').Append(a[i].ToString("R", CultureInfo.InvariantCulture)).Append('\n');
			File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
			return true;
		}

		/// <summary>Refuses, with a message, a file that is not one "frequency,amplitude" line a point.</summary>
		public bool Import(DataContainerType type, string fileName, int number)
		{
			return Read(fileName, Table(type, "X", number), Table(type, "Y", number));
		}

		/// <summary>Reads the points of a correction file into the X and Y lists of a table; refuses, with a message, a file that is not one "frequency,amplitude" line a point.</summary>
		public static bool Read(string fileName, IListParameter x, IListParameter y)
		{
			if (x == null || y == null || !File.Exists(fileName)) return false;
			string[][] points = File.ReadAllLines(fileName).Where(l => l.Trim().Length > 0).Select(l => l.Split(',')).ToArray();
			double v;
			if (points.Length == 0 || points.Any(p => p.Length != 2 || !p.All(s => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v))))
			{
				IMessageService messages = InstrumentServiceProvider.GetService<IMessageService>();
				if (messages != null) messages.PostErrorMsg(Keysight.Ccl.Api.ScpiStatusNumber.ExecutionError, "Not an amplitude correction file (frequency,amplitude lines): " + Path.GetFileName(fileName));
				return false;
			}
			x.Value = new Keysight.Ccl.Api.UI.ListValue(points.Select(p => double.Parse(p[0], CultureInfo.InvariantCulture)).ToArray());
			y.Value = new Keysight.Ccl.Api.UI.ListValue(points.Select(p => double.Parse(p[1], CultureInfo.InvariantCulture)).ToArray());
			return true;
		}
	}
}
