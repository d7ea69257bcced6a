/*
 * Extends the fall graph with two vertical lines that mark where the ramp-down starts and stops.
 * Callers get the line objects through the properties and set them up there. After the base data
 * pass, the draw override draws whichever lines are visible, then draws the dirty marker.
 */
using System.Drawing;

using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
	public class PvTFallGraphTDLTE:PvTFallGraph
	{
		#region Variables

		// TD-LTE measurement lines.
		private VertDisplayLine m_rampDownStartLine;
		private VertDisplayLine m_rampDownStopLine;
		#endregion

		#region Constructor/Destructor

		public PvTFallGraphTDLTE():base()
		{


			// Create lines for time domain measurements.
			m_rampDownStartLine = new VertDisplayLine();
			m_rampDownStopLine = new VertDisplayLine();

		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns the same instance each time, so changes made through it show up on the next
		/// draw.
		/// </summary>
		public VertDisplayLine RampDownStartLine 
		{
			get {return m_rampDownStartLine;}
		}

		public VertDisplayLine RampDownStopLine 
		{
			get {return m_rampDownStopLine;}
		}

		#endregion

		#region Drawing

			
		protected override void OnDrawAfterData(DrawTraceEventArgs e)
		{
			base.OnDrawAfterData(e);

			// Each line is drawn only when visible, mapped onto the plot through the graph's
			// Coordinate.
			if(m_rampDownStartLine.Visible)
				m_rampDownStartLine.Draw(Coordinate, e.Graphics, true, -1);

			if(m_rampDownStopLine.Visible)
				m_rampDownStopLine.Draw(Coordinate, e.Graphics, true, -1);

			if(DirtyMarker.Visible)
			{
				if(DirtyMarkerFont == null)
					DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
				DirtyMarker.X = (int)(Width * 0.9) - Graticule.XMarginRight;
				DirtyMarker.Y = Graticule.Yorig + 10;  //add 10 to give a distance from y=0 line
				DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
			}
		}

		#endregion
	}
}
