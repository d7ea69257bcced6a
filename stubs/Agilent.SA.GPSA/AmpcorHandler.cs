// Stand-in for the instrument host's AmpcorHandler (Agilent.SA.GPSA): holds a fixed number of amplitude correction tables.
using System;

namespace Agilent.SA.GPSA
{
	public partial class AmpcorHandler : Agilent.SA.GPSA.IAmpcorHandler
	{
		private readonly Ampcor[] _tables;

		public AmpcorHandler(int count)
		{
			_tables = new Ampcor[count];
			for (int i = 0; i < count; i++)
				_tables[i] = new Ampcor();
		}

		public bool ApplyCorrections { get; set; }

		public Ampcor this[int index]
		{
			get { return _tables[index]; }
		}
	}
}
