using System;

namespace Xsa.Presentation.DrawEngineBase
{
	/// <summary> Adapts the draw engine control to the graphs of this UI (DisplayBase derives from it) </summary>
	public partial class GTCDrawEngineAdapter : GTCDrawEngineWinform
	{
	}
}
