// Stand-in for the instrument host's GpsaEngine (Agilent.SA.Application.Controls): the swept analyzer engine as the correction editors
// see it: its sweep's correction tables, and the notice that data it depends on changed.
using System;
using Agilent.SA.GPSA;
using Agilent.SA.Utils;

namespace Agilent.SA.Application.Controls
{
	public partial class GpsaEngine
	{
		/// <summary>What changed.</summary>
		public enum Data
		{
			All,
			Sweep,
			Ampcor,
		}

		/// <summary>The sweep's correction tables.</summary>
		public class SweepSetup
		{
			public SweepSetup()
			{
				AmpcorHandler = new AmpcorHandler(AmpcorPhysicsUtil.AmpcorDefaultNumber);
				MPAdapterAmpcorHandler = new MPAdapterAmpcorHandler(AmpcorPhysicsUtil.AmpcorDefaultNumber);
				// A correction group has 10 frequency ranges of 9 tables (8 files and the measured one).
				AmpcorGroupHandler = new IAmpcorGroupHandler[10];
				for (int i = 0; i < AmpcorGroupHandler.Length; i++)
					AmpcorGroupHandler[i] = new AmpcorGroupHandler(9);
			}

			public IAmpcorHandler AmpcorHandler { get; set; }
			public IMPAdapterAmpcorHandler MPAdapterAmpcorHandler { get; set; }
			public IAmpcorGroupHandler[] AmpcorGroupHandler { get; set; }
		}

		private readonly SweepSetup _sweep = new SweepSetup();

		/// <summary>Raised by DataChanged with what changed.</summary>
		public event Action<Data> Changed;

		public SweepSetup Sweep
		{
			get { return _sweep; }
		}

		/// <summary>Tells the engine its data changed, so it uses it from the next sweep on.</summary>
		public void DataChanged(Data what)
		{
			Action<Data> handler = Changed;
			if (handler != null)
				handler(what);
		}
	}
}
