/*
 * Renders a graph on the DisplayBase drawing engine with a linear Y scale and EvmPerSymDivided Y
 * units. Its built-in center and X edge labels are hidden and replaced by two TextDisplay readouts
 * for start and stop time. Those readouts are repositioned and drawn on every background paint,
 * followed by an optional pair of white vertical lines from DrawLineInErrorGraph. A dirty marker
 * is drawn after the data. Time values are set through a helper that runs the assignment via
 * ControlsHelper.SafeBeginInvoke on the hosting control. The unit and format setters rebuild or
 * restyle the two readouts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Agilent.SA.Utils;
using Agilent.SA.Graph;
using Agilent.SA.UI.Presentation.UserControls;
using Agilent.SA.Graph.DrawEngine;
using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;
using Agilent.SA.Types;
using Agilent.SA.Data;
using Xsa.Presentation.DrawEngineBase;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Holds a horizontal interval in data units, from X to X + Width, and draws its edges as white
	/// vertical lines across the plot height; Visible starts false, so Draw does nothing until a
	/// caller turns it on.
	/// </summary>
	public class DrawLineInErrorGraph
	{
		public double Width {	get{ return m_Width ;} 	set { m_Width = value; } }
		bool m_visible = false;
		double m_value = 0;
		double m_x = 0.0;
	    double m_Width;	
		public DrawLineInErrorGraph()
		{	
		}

		public void Draw(Graphics g , CoordMap map)
		{
			if(!m_visible)
				return;		
			Pen m_borderPen = PenBrushFontFactory.GetPen(Color.White);
			// Both edges are mapped to pixels and subtracted, so width is the interval's pixel
			// span and xpos is the pixel of its left edge.
			int width = map.XTransform(m_x + m_Width) - map.XTransform(m_x);
			int xpos = map.XTransform(m_x);	
			// Half the pen width, rounded up, shifts the left line outward so its stroke sits
			// outside the interval rather than centred on the edge.
			int adjust = (int)Math.Ceiling((double)(m_borderPen.Width / 2.0f));
			// When the interval starts left of the visible range, width is cut by the off-screen
			// part and xpos is pinned to the range start, which keeps xpos + width on the original
			// right edge; e.g. begin 50, xpos 30, width 40 gives width 20, xpos 50, right edge
			// still 70. Only the right line is drawn then, and this branch wins even if the right
			// edge is also off-screen.
			if(m_x < map.HorzDoubleRange.RangeBegin)
			{
				width = width +(xpos - map.HorzIntRange.RangeBegin);
				xpos = map.HorzIntRange.RangeBegin;
				g.DrawLine(m_borderPen, xpos+width+m_borderPen.Width-1, (float)(map.VertIntRange.RangeBegin+2), xpos+width+m_borderPen.Width-1, (float)(map.VertIntRange.RangeEnd-2));
			}
			else if(m_x + m_Width > map.HorzDoubleRange.RangeEnd)
			{
				// The right edge lies beyond the visible range, so only the left line is drawn;
				// both lines stop 2 pixels short of the top and bottom of the vertical pixel
				// range.
				g.DrawLine(m_borderPen, xpos-adjust, map.VertIntRange.RangeBegin+2, xpos-adjust, map.VertIntRange.RangeEnd-2);
			}
			else
			{
				// The interval is fully visible, so both edges are drawn; the right line is offset
				// by pen width minus one so it sits just outside the interval.
				g.DrawLine(m_borderPen, xpos+width+m_borderPen.Width-1, (float)(map.VertIntRange.RangeBegin+2), xpos+width+m_borderPen.Width-1, (float)(map.VertIntRange.RangeEnd-2));
				g.DrawLine(m_borderPen, xpos-adjust, map.VertIntRange.RangeBegin+2, xpos-adjust, map.VertIntRange.RangeEnd-2);
			}
		}

		public double Value
		{
			get{ return m_value;}
			set { m_value = value;}
		}

		public bool Visible
		{
			get {return m_visible;}
			set {m_visible = value; }
		}	
		public double X
		{
			get{ return m_x;}
			set { m_x = value;}
		}	
	}


	public class EvmTimeDomainGraph : DisplayBase
	{
		DrawLineInErrorGraph m_DrawLine;
	    /// <summary>
	    /// Default unit and numeric format for both time readouts; F0 shows whole numbers.
	    /// </summary>
	    private string m_StartStopTimeUnit = "chip";
	    private string m_TimeFormat = "F0";
	    private TextDisplay m_StartTime;
	    private TextDisplay m_StopTime;
	    public EvmTimeDomainGraph() : this(false)
	    {
	    }

	    public DrawLineInErrorGraph DrawLine { get { return m_DrawLine; } }


        /// <summary>
        /// Constructor of EvmTimeDomainGraph 
        /// </summary>
        /// <param name="isLineVisible">Flag for Line</param>
	    public EvmTimeDomainGraph(bool isLineVisible)
	    {
	        // The start readout is anchored at the left graticule margin and at the Y of the
	        // hidden XLeftText label, 100 by 20 pixels.
	        m_StartTime = new TextDisplay("", m_StartStopTimeUnit, Graticule.XMarginLeft,
	            (int) ((SimpleTextDisplay) XLeftText).Y, 100, 20);
	        m_StartTime.FormatedString = "{0:" + m_TimeFormat + "}";
	        m_StartTime.FormatType = m_TimeFormat;
	        // The stop readout sits 90 pixels left of the right end of the horizontal pixel range,
	        // so its 90-pixel box ends at that edge.
	        m_StopTime = new TextDisplay("", m_StartStopTimeUnit, Coordinate.HorzIntRange.RangeEnd - 90,
	            (int)((SimpleTextDisplay) XLeftText).Y, 90, 20);
	        m_StopTime.FormatedString = "{0:" + m_TimeFormat + "}";
	        m_StopTime.FormatType = m_TimeFormat;
	        m_DrawLine = new DrawLineInErrorGraph();
	        m_DrawLine.Visible = isLineVisible;
	        // The built-in Y center and X edge labels are hidden so the start/stop readouts take
	        // their place on the same row.
	        Coordinate.YScale = ScaleType.Linear;
	        ((SimpleTextDisplay) YCenter).Visible = false;
	        ((SimpleTextDisplay) XLeftText).Visible = false;
	        ((SimpleTextDisplay) XRightText).Visible = false;
	        Graticule.ShowYScaleType = false;
	        Graticule.ShowYTopAnnot = true;
	        Graticule.ShowYBottomAnnot = false;
	        YRef.UnitType = YUnitType.EvmPerSymDivided;
	        DirtyMarker.Visible = true;
	        DirtyMarker.TextColor = Color.Yellow;
	    }

        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);
            // Positions are recomputed on every paint so the readouts follow margin or range
            // changes after construction.
            if (Created)
            {
                Font font = PenBrushFontFactory.GetFont("Arial", 10.0f, FontStyle.Regular);
                Brush brush = PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor);
                ((SimpleTextDisplay)m_StartTime).X = Graticule.XMarginLeft;
                ((SimpleTextDisplay)m_StartTime).Y = (int)((SimpleTextDisplay)XLeftText).Y;
                ((SimpleTextDisplay)m_StartTime).DrawString(e.Graphics, font, brush, AnnotationOn);
                ((SimpleTextDisplay)m_StopTime).X = Coordinate.HorzIntRange.RangeEnd - 90;
                ((SimpleTextDisplay)m_StopTime).Y = (int)((SimpleTextDisplay)XLeftText).Y;
                ((SimpleTextDisplay)m_StopTime).DrawString(e.Graphics, font, brush, AnnotationOn);

                // The interval lines are drawn after the background and readouts, on top of them.
                if (m_DrawLine != null && m_DrawLine.Visible)
                {
                    m_DrawLine.Draw(e.Graphics, Coordinate);
                }
            }
        }

	    protected override void OnDrawAfterData(DrawTraceEventArgs e)
		{
			base.OnDrawAfterData(e);
			if (DirtyMarker.Visible)
			{
				// The 30-point font is created on the first paint and reused afterwards.
				if (DirtyMarkerFont == null)
					DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
				// The marker is placed at 93% of the control width, e.g. 558 pixels on a 600-pixel
				// control, 10 pixels past the graticule's Y origin.
				DirtyMarker.X = (int)(Width * 0.93);
				DirtyMarker.Y = Graticule.Yorig + 10;
				DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
			}
            
        }

        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // The assignment is handed to ControlsHelper.SafeBeginInvoke on FormsControl instead
            // of being written directly; the StartTime and StopTime setters both route through
            // here.
            ControlsHelper.SafeBeginInvoke(this.FormsControl, new MethodInvoker(delegate { t.Value = d; }));
        }

        public double StartTime
        {
            get
            {
                // The getter reads the readout's Value directly, without going through the invoke
                // helper.
                return m_StartTime.Value;
            }

            set
            {
                this.SetTextDisplayValue(this.m_StartTime, value);
            }
        }

        public double StopTime
        {
            get
            {
                return m_StopTime.Value;
            }

            set
            {
                this.SetTextDisplayValue(this.m_StopTime, value);
            }
        }

        public string StartStopTimeUnit
        {
            get
            {
                return m_StartStopTimeUnit;
            }

            set
            {
                // Changing the unit replaces both readouts with new TextDisplay objects at the
                // constructor's positions, built with the new unit.
                m_StartStopTimeUnit = value;
                m_StartTime = new TextDisplay("", m_StartStopTimeUnit, Graticule.XMarginLeft,
                    (int)((SimpleTextDisplay)XLeftText).Y, 100, 20);
                m_StopTime = new TextDisplay("", m_StartStopTimeUnit, Coordinate.HorzIntRange.RangeEnd - 90,
                    (int)((SimpleTextDisplay)XLeftText).Y, 90, 20);
            }
        }

        public string TimeFormat
        {
            get
            {
                return m_TimeFormat;
            }

            set
            {
                m_TimeFormat = value;
                // The format is wrapped as a composite placeholder, e.g. "F0" becomes "{0:F0}",
                // and is applied to whichever two readouts exist at that moment.
                m_StartTime.FormatedString = "{0:" + m_TimeFormat + "}";
                m_StartTime.FormatType = m_TimeFormat;
                m_StopTime.FormatedString = "{0:" + m_TimeFormat + "}";
                m_StopTime.FormatType = m_TimeFormat;
            }
        }
    }
}
