// Stand-in for the instrument host's DataContainerType (Agilent.SA.Serialize); shell, members written from the callers in src/.
using System;

namespace Agilent.SA.Serialize
{
	public enum DataContainerType
	{
	}
}
