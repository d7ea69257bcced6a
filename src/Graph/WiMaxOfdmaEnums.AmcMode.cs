using System;

namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
	public enum AmcMode
	{
	}
}
