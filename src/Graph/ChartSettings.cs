using System;
using System.Collections.Generic;
using System.Drawing;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
	/// <summary> Shape drawn at the points of a scatter (constellation) trace </summary>
	public enum SymbolDrawType
	{
		/// <summary> No symbol </summary>
		None,
		/// <summary> A small diamond </summary>
		Diamond,
	}

	/// <summary> Shape of the ideal-state marks of a constellation </summary>
	public enum StateType
	{
		/// <summary> No mark </summary>
		None,
		/// <summary> A diamond outline </summary>
		Diamond,
	}

	/// <summary> Scale settings of a graph (DisplayBase.CScale) </summary>
	public class ScaleSettings
	{
		/// <summary> How the y range is laid out </summary>
		public YCoordType YCoordinate { get; set; }
		/// <summary> Data value at the bottom of the graticule </summary>
		public double YMin { get; set; }
		/// <summary> Data value at the top of the graticule </summary>
		public double YMax { get; set; }
		/// <summary> Smallest x data value the graph shows </summary>
		public float XDataMin { get; set; }
	}

	/// <summary> Drawing settings of a graph (DisplayBase.CDraw) </summary>
	public class DrawSettings
	{
		private Color[] m_altColor = { Color.Red };
		private Color[] m_mgnColor = { Color.Orange };

		/// <summary> Symbol drawn at the points of a trace </summary>
		public SymbolDrawType SymType { get; set; }
		/// <summary> Whether the points are only marked with symbols, not joined by lines </summary>
		public bool IsOnlySymbols { get; set; }
		/// <summary> Shape of the ideal-state marks (DataSettings.SymStates) </summary>
		public StateType SymStateShape { get; set; }
		/// <summary> Line width of each trace by index; null or short for width 1 </summary>
		public float[] LineWidth { get; set; }
		/// <summary> Color of a failed limit, by trace </summary>
		public Color[] AltColor { get { return m_altColor; } set { m_altColor = value; } }
		/// <summary> Color of a result inside the limit margin, by trace </summary>
		public Color[] MgnColor { get { return m_mgnColor; } set { m_mgnColor = value; } }
	}

	/// <summary> Data settings of one trace (DisplayBase.CData[i]): which traces hold its limits and which points are shown </summary>
	public class TraceSettings
	{
		public TraceSettings()
		{
			AltLimitTraceLower = AltLimitTraceUpper = MgnTraceLower = MgnTraceUpper = -1;
		}

		/// <summary> Index of the trace holding the lower limit, -1 for none </summary>
		public int AltLimitTraceLower { get; set; }
		/// <summary> Index of the trace holding the upper limit, -1 for none </summary>
		public int AltLimitTraceUpper { get; set; }
		/// <summary> Index of the trace holding the lower margin, -1 for none </summary>
		public int MgnTraceLower { get; set; }
		/// <summary> Index of the trace holding the upper margin, -1 for none </summary>
		public int MgnTraceUpper { get; set; }
		/// <summary> Point ranges drawn, as pairs of first and last point index; null to draw all points </summary>
		public int[] DispRegions { get; set; }
	}

	/// <summary> Data settings of a graph (DisplayBase.CData): per trace, and the ideal states of a constellation </summary>
	public class DataSettings
	{
		private readonly List<TraceSettings> m_traces = new List<TraceSettings>();

		/// <summary> Settings of trace index (made on first use) </summary>
		public TraceSettings this[int index]
		{
			get
			{
				while (m_traces.Count <= index)
					m_traces.Add(new TraceSettings());
				return m_traces[index];
			}
		}

		/// <summary> Ideal symbol states as x,y pairs, marked with DrawSettings.SymStateShape </summary>
		public float[] SymStates { get; set; }
	}

	/// <summary> Grid settings of a graph (DisplayBase.CGrid) </summary>
	public class GridSettings
	{
		public GridSettings()
		{
			Visible = true;
		}

		/// <summary> Whether the graticule grid is drawn </summary>
		public bool Visible { get; set; }
	}

	/// <summary> A marker of a graph (DisplayBase.CMarkers[i]) </summary>
	public class GraphMarker
	{
		/// <summary> Whether the marker is shown </summary>
		public bool Visible { get; set; }
		/// <summary> Index of the trace the marker is on </summary>
		public int Trace { get; set; }
		public Color Color { get; set; }
		public Xsa.Presentation.DrawEngineBase.MkrShapeType Shape { get; set; }
		/// <summary> Label of the marker, e.g. "1" or "2Δ1" </summary>
		public string Text { get; set; }
		/// <summary> Whether the marker sits on a trace point (false for a fixed reference marker) </summary>
		public bool IsOnDataPoint { get; set; }
	}

	/// <summary> The markers of a graph, by number </summary>
	public class GraphMarkerCollection
	{
		private readonly List<GraphMarker> m_markers = new List<GraphMarker>();

		/// <summary> Marker index (made on first use) </summary>
		public GraphMarker this[int index]
		{
			get
			{
				while (m_markers.Count <= index)
					m_markers.Add(new GraphMarker());
				return m_markers[index];
			}
		}
	}
}
