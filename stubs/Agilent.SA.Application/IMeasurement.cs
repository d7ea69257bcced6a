// Stand-in for the instrument host's IMeasurement (Agilent.SA.Application): one measurement of an application, with its data dictionary.
using System;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
	public partial interface IMeasurement : IDataContainer
	{
		string Name { get; }
		string DisplayName { get; }
		/// <summary>Whether a "waiting for trigger" popup is shown while the measurement waits.</summary>
		bool ShowWaitforTriggerWarning { get; }
		/// <summary>Seconds to wait before that popup.</summary>
		int WaitforTriggerWarningDelay { get; }

		/// <summary>The measurement seen as T (the measurement itself or one of its parts), or null.</summary>
		T As<T>() where T : class;
	}
}
