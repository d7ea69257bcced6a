using System;

namespace Agilent.SA.Graph.ChannelPower
{
	public enum ScaleType
	{
	}
}
