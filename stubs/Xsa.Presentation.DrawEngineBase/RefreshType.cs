// Stand-in for the draw engine's RefreshType (Xsa.Presentation.DrawEngineBase): what a display redraws on Refresh.
using System;

namespace Xsa.Presentation.DrawEngineBase
{
	/// <summary>
	/// What a display redraws on Refresh. Values are the same as in
	/// Agilent.SA.Graph.DrawEngine.RefreshType, so a cast between the two keeps the meaning.
	/// </summary>
	public enum RefreshType
	{
		/// <summary> The whole graph: background, data and annotations </summary>
		Full = 0,
		/// <summary> The data traces over the kept background </summary>
		Data = 1,
		/// <summary> The annotations </summary>
		Annotations = 2,
		/// <summary> The overlays drawn after the data </summary>
		Overlay = 3,
		/// <summary> The background (graticule) </summary>
		Background = 4,
		/// <summary> Drop the data and redraw the empty graph </summary>
		Clear = 5,
		/// <summary> Redraw now rather than on the next paint </summary>
		Synchronously = 6,
		Annotation = Annotations,
		RedrawAllAnnotation = Annotations,
		OVERLAY = Overlay,
		Overlays = Overlay,
		OnDrawAfterData = Overlay,
		OnDrawAfterBackground = Background,
		OnlyRefreshBackgroundBuffer = Background,
		DataUpdate = Data,
		JusetGraphics = Full,
		RedrawGraph = Full,
	}
}
