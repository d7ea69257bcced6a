// Stand-in for the instrument host's ApplicationImpl (Keysight.SA.Data): the running application published for remote clients.
using System;
using Agilent.SA.InstInterfaces;

namespace Keysight.SA.Data
{
	public partial class ApplicationImpl : MarshalByRefObject, Instrument.Api.Application
	{
		private readonly IApplication m_app;

		public ApplicationImpl(IApplication app)
		{
			m_app = app;
		}

		public string Name { get { return m_app.Name; } }

		/// <summary>Lives as long as the process.</summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}
	}
}
