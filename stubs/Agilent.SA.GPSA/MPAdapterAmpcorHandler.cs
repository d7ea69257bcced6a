// Stand-in for the instrument host's MPAdapterAmpcorHandler (Agilent.SA.GPSA): holds the multiport adapter's amplitude correction tables.
using System;
using Agilent.SA.Types;

namespace Agilent.SA.GPSA
{
	public partial class MPAdapterAmpcorHandler : Agilent.SA.GPSA.IMPAdapterAmpcorHandler
	{
		private readonly MPAdapterAmpcorTable[] _tables;

		public MPAdapterAmpcorHandler(int count)
		{
			_tables = new MPAdapterAmpcorTable[count];
			for (int i = 0; i < count; i++)
				_tables[i] = new MPAdapterAmpcorTable();
		}

		public bool ApplyCorrections { get; set; }

		public MPAdapterAmpcorTable this[int index]
		{
			get { return _tables[index]; }
		}
	}

	/// <summary>A correction table of the multiport adapter: its ports are the adapter's.</summary>
	public class MPAdapterAmpcorTable : Ampcor
	{
		public MultiportAdapterInputPort MPAdapterRfInputPort { get; set; }
		public new MPAdapterRfCorrectionPort RfPort { get; set; }
		public RfCorrectionRFIODevice RFIO0 { get; set; }
		public RfCorrectionRFIODevice RFIO5 { get; set; }
		public RfCorrectionRFIODevice RFIO6 { get; set; }
		public RfCorrectionRFIODevice RFIO7 { get; set; }
	}
}
