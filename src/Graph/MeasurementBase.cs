using System;

namespace Agilent.SA.Graph.DrawEngine
{
	public partial class MeasurementBase
	{
	}
}
