using System;

namespace Agilent.SA.Graph
{
	public enum TraceDrawMode
	{
	}
}
