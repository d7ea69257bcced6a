// Stand-in for the instrument host's ISaveRecall (Agilent.SA.Serialize): the state manager's preset entry.
using System;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Serialize
{
	public partial interface ISaveRecall
	{
		void Preset(PresetType type);
	}
}
