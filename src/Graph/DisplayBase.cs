using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Base of the result graphs: a control that draws a graticule, its traces, lines, marker
	/// readout and annotations onto itself with GDI+. The data range set by SetUpXRange and
	/// SetUpYRange is mapped onto the graticule's draw area by Coordinate. A paint runs, in
	/// order: background and graticule, OnDrawAfterBackground, annotations, OnDrawBeforeData, for
	/// each trace OnDrawBeforeDataTrace / the trace / OnDrawAfterDataTrace, OnDrawAfterData,
	/// OnDrawCustomMarker and UpdateMarkerText. Subclasses add their drawing in those steps.
	/// </summary>
	public partial class DisplayBase : Xsa.Presentation.DrawEngineBase.GTCDrawEngineAdapter
	{
		private readonly GraticuleDisplay m_graticule = new GraticuleDisplay();
		private readonly CoordMap m_coordinate = new CoordMap();
		private readonly TraceCollection m_traces = new TraceCollection();
		private readonly ColorThemes m_themes = new ColorThemes();
		private readonly MarkerReadOutDisplay m_markerReadOut = new MarkerReadOutDisplay();
		private readonly YUnitConverter m_yUnitConversion = new YUnitConverter();
		private readonly ArrayList m_hDisplayLines = new ArrayList();
		private TextDisplay m_xLeftText = new TextDisplay("", "");
		private TextDisplay m_xRightText = new TextDisplay("", "");
		private YDisplay m_yRef = new YDisplay("Ref");
		private YDisplay m_yCenter = new YDisplay("");
		private SimpleTextDisplay m_dirtyMarker = new SimpleTextDisplay("*");
		private Font m_dirtyMarkerFont;
		private Font m_titleFont;
		private Font m_valueFont;
		private string[] m_dataAsStrings = new string[0];
		private string[] m_gridText = new string[0];
		private bool m_isChanged;
		private Xsa.Presentation.DrawEngineBase.PointDrawType m_drawPointType = Xsa.Presentation.DrawEngineBase.PointDrawType.Linear;
		private Size m_lastSize;
		private readonly ScaleSettings m_cScale = new ScaleSettings();
		private readonly DrawSettings m_cDraw = new DrawSettings();
		private readonly DataSettings m_cData = new DataSettings();
		private readonly GridSettings m_cGrid = new GridSettings();
		private readonly GraphMarkerCollection m_cMarkers = new GraphMarkerCollection();

		/// <summary> The title at the top centre </summary>
		protected SimpleTextDisplay m_title = new SimpleTextDisplay("");
		/// <summary> Further annotations drawn on every paint </summary>
		protected List<SimpleTextDisplay> m_annotList = new List<SimpleTextDisplay>();
		/// <summary> Font of the annotation titles </summary>
		protected Font m_annotTitleFont = PenBrushFontFactory.GetFont("Arial", 10, FontStyle.Bold);
		/// <summary> Font of the annotation values </summary>
		protected Font m_annotValueFont = PenBrushFontFactory.GetFont("Arial", 10);

		private static readonly Color[] s_traceColors =
		{
			Color.Yellow, Color.FromArgb(0, 255, 255), Color.FromArgb(255, 0, 255),
			Color.FromArgb(0, 255, 0), Color.FromArgb(0, 95, 255), Color.FromArgb(255, 96, 0),
		};

		public DisplayBase() : this(s_traceColors.Length)
		{
		}

		/// <summary> A graph with the given number of traces </summary>
		public DisplayBase(int numOfTraces)
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			BackColor = Color.Black;
			m_titleFont = m_annotTitleFont;
			m_valueFont = m_annotValueFont;
			m_title.TextAlign = StringAlignment.Center;
			m_dirtyMarker.TextColor = Color.Yellow;
			m_dirtyMarker.Visible = false;
			m_xRightText.TextAlign = StringAlignment.Far;
			m_themes.ThemeChanged += Themes_ThemeChanged;
			NumOfTraces = numOfTraces;
			NumHDisplayLines = 2;
			m_lastSize = Size;
			FitToControl();
			m_title.X = Width / 2;
			m_title.Y = 2;
			m_yRef.X = 5;
			m_yRef.Y = 2;
			m_yCenter.X = 5;
			m_yCenter.Y = m_graticule.Yorig + m_graticule.Height / 2;
			m_yCenter.Visible = false;
			m_xLeftText.X = m_graticule.Xorig;
			m_xRightText.X = m_graticule.Xorig + m_graticule.Width;
			m_xLeftText.Y = m_xRightText.Y = m_graticule.Yorig + m_graticule.Height + 4;
			SetUpXRange(0, 1);
			SetUpYRange(-100, 0);
		}

		#region Parts of the graph

		public GraticuleDisplay Graticule { get { return m_graticule; } }
		public CoordMap Coordinate { get { return m_coordinate; } }
		public TraceCollection Traces { get { return m_traces; } }
		public ColorThemes Themes { get { return m_themes; } }
		public MarkerReadOutDisplay MarkerReadOut { get { return m_markerReadOut; } }
		public YUnitConverter YUnitConversion { get { return m_yUnitConversion; } }
		/// <summary> Horizontal lines (HorizDisplayLine) drawn over the data; hidden until shown </summary>
		public ArrayList HDisplayLines { get { return m_hDisplayLines; } }
		public TextDisplay XLeftText { get { return m_xLeftText; } set { m_xLeftText = value; } }
		public TextDisplay XRightText { get { return m_xRightText; } set { m_xRightText = value; } }
		/// <summary> The reference level readout </summary>
		public YDisplay YRef { get { return m_yRef; } set { m_yRef = value; } }
		/// <summary> The readout of the centre line's value; null for none </summary>
		public YDisplay YCenter { get { return m_yCenter; } set { m_yCenter = value; } }
		/// <summary> The marker shown while the data is not from the current settings </summary>
		public SimpleTextDisplay DirtyMarker { get { return m_dirtyMarker; } }
		public Font DirtyMarkerFont { get { return m_dirtyMarkerFont; } set { m_dirtyMarkerFont = value; } }
		public Font TitleFont { get { return m_titleFont; } set { m_titleFont = value; } }
		public Font ValueFont { get { return m_valueFont; } set { m_valueFont = value; } }
		/// <summary> The data as text (for a screen reader or export) </summary>
		public string[] DataAsStrings { get { return m_dataAsStrings; } set { m_dataAsStrings = value; } }
		/// <summary> Text of the grid annotations (for a screen reader or export) </summary>
		public string[] GridText { get { return m_gridText; } set { m_gridText = value; } }
		/// <summary> Whether the data changed since the graph was last drawn </summary>
		public bool IsChanged { get { return m_isChanged; } set { m_isChanged = value; } }
		public Xsa.Presentation.DrawEngineBase.PointDrawType DrawPointType { get { return m_drawPointType; } set { m_drawPointType = value; } }

		/// <summary> Scale settings </summary>
		public ScaleSettings CScale { get { return m_cScale; } }
		/// <summary> Drawing settings (line widths, symbols, limit colors) </summary>
		public DrawSettings CDraw { get { return m_cDraw; } }
		/// <summary> Data settings per trace and the ideal constellation states </summary>
		public DataSettings CData { get { return m_cData; } }
		/// <summary> Grid settings </summary>
		public GridSettings CGrid { get { return m_cGrid; } }
		/// <summary> The markers </summary>
		public GraphMarkerCollection CMarkers { get { return m_cMarkers; } }
		/// <summary> How the y range is laid out (CScale.YCoordinate) </summary>
		public YCoordType SclYCoordinate { get { return m_cScale.YCoordinate; } set { m_cScale.YCoordinate = value; } }
		/// <summary> Smallest x data value shown (CScale.XDataMin) </summary>
		public float SclXDataMin { get { return m_cScale.XDataMin; } set { m_cScale.XDataMin = value; } }
		/// <summary> X data value at the left edge </summary>
		public double XMin { get { return m_coordinate.HorzDoubleRange.RangeBegin; } }
		/// <summary> Width of the x data range </summary>
		public double XRange { get { return m_coordinate.HorzDoubleRange.RangeEnd - m_coordinate.HorzDoubleRange.RangeBegin; } }
		/// <summary> The control the graph draws on </summary>
		public Control FormsControl { get { return this; } }

		/// <summary> Number of traces; setting it makes new traces in the default colors </summary>
		public int NumOfTraces
		{
			get { return m_traces.Count; }
			set
			{
				while (m_traces.Items.Count > Math.Max(0, value))
					m_traces.Items.RemoveAt(m_traces.Items.Count - 1);
				while (m_traces.Items.Count < value)
				{
					Color c = s_traceColors[m_traces.Items.Count % s_traceColors.Length];
					m_traces.Items.Add(new BasicTrace(c, ControlPaint.Dark(c), this, m_traces.Items.Count));
				}
			}
		}

		/// <summary> Number of horizontal lines in HDisplayLines </summary>
		public int NumHDisplayLines
		{
			get { return m_hDisplayLines.Count; }
			set
			{
				while (m_hDisplayLines.Count > Math.Max(0, value))
					m_hDisplayLines.RemoveAt(m_hDisplayLines.Count - 1);
				while (m_hDisplayLines.Count < value)
				{
					HorizDisplayLine line = new HorizDisplayLine();
					line.Visible = false;
					m_hDisplayLines.Add(line);
				}
			}
		}

		#endregion

		/// <summary> A light theme gets a white background, a dark one a black background </summary>
		private void Themes_ThemeChanged(object sender, EventArgs e)
		{
			BackColor = m_themes.IsLight ? Color.White : Color.Black;
			Invalidate();
		}

		#region Ranges and refresh

		/// <summary> Sets the x data values at the left and right edges of the graticule </summary>
		public void SetUpXRange(double min, double max)
		{
			m_coordinate.HorzDoubleRange = new DoubleRange(min, max);
			Invalidate();
		}

		/// <summary> Sets the y data values at the bottom and top edges of the graticule </summary>
		public void SetUpYRange(double min, double max)
		{
			m_coordinate.VertDoubleRange = new DoubleRange(min, max);
			m_cScale.YMin = min;
			m_cScale.YMax = max;
			m_coordinate.YDivision = m_graticule.YDivision;
			if (m_yRef != null)
				m_yRef.Value = max;
			if (m_yCenter != null)
				m_yCenter.Value = CoordMap.IsLog(m_coordinate.YMapScale) ? Math.Sqrt(Math.Abs(min * max)) : (min + max) / 2;
			Invalidate();
		}

		/// <summary> Redraws the graph; Synchronously paints at once, Clear drops the trace data first </summary>
		public void Refresh(Xsa.Presentation.DrawEngineBase.RefreshType type)
		{
			RefreshDisplay((RefreshType)type);
		}

		/// <summary> Redraws the graph; Synchronously paints at once, Clear drops the trace data first </summary>
		public void Refresh(RefreshType type)
		{
			RefreshDisplay(type);
		}

		/// <summary> Redraws the graph; Synchronously paints at once, Clear drops the trace data first </summary>
		public void RefreshDisplay(RefreshType type)
		{
			if (type == RefreshType.Clear)
				foreach (BasicTrace trace in m_traces.Items)
					trace.NumValidPoints = 0;
			if (type == RefreshType.Synchronously)
				base.Refresh();
			else
				Invalidate();
		}

		#endregion

		/// <summary>
		/// Runs the method on the UI thread without waiting (ControlsHelper.SafeBeginInvoke).
		/// </summary>
		public void SafeBeginInvoke(Delegate method)
		{
			Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(this, method);
		}

		#region Child controls

		/// <summary> Adds a child control (a label over the graph) </summary>
		public void Add(Control control)
		{
			Controls.Add(control);
		}

		/// <summary> Sets the z-order of a child control </summary>
		public void SetChildIndex(Control control, int index)
		{
			Controls.SetChildIndex(control, index);
		}

		/// <summary> Gives the graph its designer name </summary>
		protected void InitializeComponent()
		{
			Name = GetType().Name;
		}

		#endregion

		#region Drawing

		/// <summary> Fits the graticule and the coordinate map to the control </summary>
		private void FitToControl()
		{
			m_graticule.SetSize(Width, Height);
			Rectangle area = m_graticule.DrawArea;
			m_coordinate.HorzIntRange = new IntRange(area.Left, area.Right);
			m_coordinate.VertIntRange = new IntRange(area.Top, area.Bottom);
		}

		protected override void OnResize(EventArgs e)
		{
			// Annotations anchored to the right and bottom edges follow them.
			int dx = Width - m_lastSize.Width, dy = Height - m_lastSize.Height;
			m_lastSize = Size;
			m_xRightText.X += dx;
			m_xLeftText.Y += dy;
			m_xRightText.Y += dy;
			m_title.X += dx / 2;
			FitToControl();
			base.OnResize(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			FitToControl();
			m_coordinate.YDivision = m_graticule.YDivision;
			DrawTraceEventArgs args = new DrawTraceEventArgs(g);
			m_graticule.Draw(g, m_coordinate, AnnotationOn, m_cGrid.Visible);
			DrawSymbolStates(g);
			OnDrawAfterBackground(args);
			DrawAnnotations(g);
			OnDrawBeforeData(args);
			foreach (BasicTrace trace in m_traces.Items.ToArray())
			{
				OnDrawBeforeDataTrace(args);
				trace.Draw(m_coordinate, g);
				OnDrawAfterDataTrace(args);
			}
			foreach (HorizDisplayLine line in m_hDisplayLines)
				line.Draw(m_coordinate, g, AnnotationOn);
			OnDrawAfterData(args);
			OnDrawCustomMarker(args);
			UpdateMarkerText(g);
			m_isChanged = false;
		}

		/// <summary> Marks the ideal states of a constellation (CData.SymStates) </summary>
		private void DrawSymbolStates(Graphics g)
		{
			float[] states = m_cData.SymStates;
			if (states == null || m_cDraw.SymStateShape == StateType.None)
				return;
			Pen pen = PenBrushFontFactory.GetPen(m_graticule.AnnotColor);
			for (int i = 0; i + 1 < states.Length; i += 2)
			{
				int x = m_coordinate.XTransform(states[i]), y = m_coordinate.YTransform(states[i + 1]);
				g.DrawPolygon(pen, new Point[] { new Point(x, y - 5), new Point(x + 5, y), new Point(x, y + 5), new Point(x - 5, y) });
			}
		}

		/// <summary> Draws the title, the x and y readouts and the annotation list </summary>
		private void DrawAnnotations(Graphics g)
		{
			Brush brush = PenBrushFontFactory.GetSolidBrush(m_themes.NormalAnnotColor);
			m_title.DrawString(g, m_titleFont, brush, AnnotationOn);
			foreach (TextDisplay text in new TextDisplay[] { m_xLeftText, m_xRightText, m_yRef, m_yCenter })
				if (text != null)
					text.DrawString(g, m_annotTitleFont, m_annotValueFont, brush, AnnotationOn);
			foreach (SimpleTextDisplay text in m_annotList)
				if (text is TextDisplay)
					((TextDisplay)text).DrawString(g, m_annotTitleFont, m_annotValueFont, brush, AnnotationOn);
				else if (text != null)
					text.DrawString(g, m_annotTitleFont, brush, AnnotationOn);
		}

		/// <summary> Draws after the graticule, before the annotations and the data </summary>
		protected virtual void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
		}

		/// <summary> Draws before the traces </summary>
		protected virtual void OnDrawBeforeData(DrawTraceEventArgs e)
		{
		}

		/// <summary> Draws before each trace </summary>
		protected virtual void OnDrawBeforeDataTrace(DrawTraceEventArgs e)
		{
		}

		/// <summary> Draws after each trace </summary>
		protected virtual void OnDrawAfterDataTrace(DrawTraceEventArgs e)
		{
		}

		/// <summary> Draws after the traces and the lines </summary>
		protected virtual void OnDrawAfterData(DrawTraceEventArgs e)
		{
		}

		/// <summary> Draws the graph's own markers </summary>
		protected virtual void OnDrawCustomMarker(DrawTraceEventArgs e)
		{
		}

		/// <summary> Draws the marker readout at the top right </summary>
		protected virtual void UpdateMarkerText(Graphics g)
		{
			m_markerReadOut.Color = m_themes.NormalAnnotColor;
			m_markerReadOut.UpdateMarkerText(g, AnnotationOn, Width - 8, true);
		}

		#endregion
	}
}
