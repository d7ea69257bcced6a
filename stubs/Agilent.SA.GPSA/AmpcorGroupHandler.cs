// Stand-in for the instrument host's AmpcorGroupHandler (Agilent.SA.GPSA): holds the correction tables of one range of a correction group.
using System;

namespace Agilent.SA.GPSA
{
	public partial class AmpcorGroupHandler : Agilent.SA.GPSA.IAmpcorGroupHandler
	{
		private readonly Ampcor[] _tables;

		public AmpcorGroupHandler(int count)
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
