using System;

namespace Xsa.Presentation.DrawEngineBase
{
	public partial class GTCDrawEngineAdapter : Agilent.SA.Graph.DisplayBase
	{
	}
}
