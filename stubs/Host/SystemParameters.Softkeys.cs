// Stand-in for the instrument host's system settings (StandInHost): the parameters of the soft-key menus: the LXI LAN events.
using System;
using System.Linq;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.Ccl.Api.UI;
using Keysight.SA.Data;

namespace StandInHost
{
	public static partial class SystemParameters
	{
		/// <summary>The LXI LAN events an input can be driven by: the eight LAN events of the LXI event domain.</summary>
		public static void AddSoftkeys(ParameterDictionary d)
		{
			SAListParameter<string> events = new SAListParameter<string>(LxiNames.inputLanEventKey, "LXI LAN Events", 8, new TextParameter());
			events.SetValue(new ListValue(Enumerable.Range(0, 8).Select(i => "LAN" + i).ToArray()));
			d.Add(events);
		}
	}
}
