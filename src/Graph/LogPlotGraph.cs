/*
 * Sets up a plot display on top of DisplayBase. The constructor hides CGrid, shows the dirty
 * marker, sets the fonts and graticule margins, labels the reference readout in dBc/Hz, and
 * registers two annotations in m_annotList. After the background, it places the frequency offset
 * caption near the bottom centre and draws grid lines across the graticule area. After the data,
 * it draws the carrier power readout near the top centre and, when visible, the dirty marker near
 * the top right of the graticule.
 */
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Summary description for LogPlotGraph.
	/// </summary>
	public class LogPlotGraph : DisplayBase
	{
		private TextDisplay m_carrierPowerValue;
		private SimpleTextDisplay m_freqOffsetText;
        private System.ComponentModel.IContainer components;

		public LogPlotGraph()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			CGrid.Visible = false;
			DirtyMarker.Visible = true;
			DirtyMarker.TextColor = Color.Yellow;
			
            m_annotTitleFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
			m_annotValueFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
			
			XLeftText.UseExternalFormat = true;
			XRightText.UseExternalFormat = true;
			((SimpleTextDisplay)YRef).Name = "Ref";
			((TextDisplay)YRef).Unit = "dBc/Hz";
			((SimpleTextDisplay)YRef).X = 100;
			((SimpleTextDisplay)YRef).Y = Graticule.YMarginTop - 22;

			Graticule.TitleFont = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Bold);
			Graticule.SideFont = PenBrushFontFactory.GetFont("Arial", 10);
			Graticule.XMarginLeft = 38;
			Graticule.YMarginBottom = 30;
			Graticule.YScalePerDivMargin = 22;
			YCenter = null;

            // Both annotations get starting positions here, but the draw methods overwrite X and Y
            // on every paint.
            m_carrierPowerValue = new TextDisplay("Carrier Power", "dBm", 200, 20, 0, 0);
			m_carrierPowerValue.TextAlign = StringAlignment.Near;
			// Height is the size at construction time; OnDrawAfterBackground recomputes Y from the
			// current height.
			m_freqOffsetText = new SimpleTextDisplay("Frequency Offset", 200, Height-5, 0, 0);

			m_annotList.Add(m_carrierPowerValue);
			m_annotList.Add(m_freqOffsetText);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion

		/// <summary>
		/// Exposes the carrier power readout so callers can set its value; it is drawn in
		/// OnDrawAfterData.
		/// </summary>
		public TextDisplay CarrierPower
		{
			get{return m_carrierPowerValue;}
		}

		protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
			base.OnDrawAfterBackground(e);

			Pen graticulePen = PenBrushFontFactory.GetPen(Graticule.AnnotColor);
			Brush textBrush = PenBrushFontFactory.GetSolidBrush(m_freqOffsetText.TextColor);
			// Positions come from the current size on every paint, so the caption follows resizes:
			// 60 pixels left of centre and 30 above the bottom.
			m_freqOffsetText.X = Width/2 - 60;
			m_freqOffsetText.Y = Height -30;
			m_freqOffsetText.DrawString(e.Graphics, m_annotTitleFont,textBrush, AnnotationOn);

			//Draw the grid lines from the graticule off to the left of the graph
			GraphUtils.DrawGraticuleGrid(e.Graphics, graticulePen, 
				2, 1, Graticule.DrawArea.Width, Graticule.DrawArea.Height, 
				Graticule.DrawArea.X, Graticule.DrawArea.Y, 
				Coordinate.HorzDoubleRange.RangeBegin, Coordinate.HorzDoubleRange.RangeEnd,0, 10, 10, true, false, false, 0); 
		}

        /// <summary>
        /// Drawing here, after the data, keeps the carrier power text and dirty marker above the
        /// traces.
        /// </summary>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            Brush brush = PenBrushFontFactory.GetSolidBrush(((SimpleTextDisplay)m_carrierPowerValue).TextColor);
            ((SimpleTextDisplay)m_carrierPowerValue).X = Width / 2 - 60;
            ((SimpleTextDisplay)m_carrierPowerValue).Y = 30;
            ((SimpleTextDisplay)m_carrierPowerValue).DrawString(e.Graphics, m_annotTitleFont, brush, AnnotationOn);

            //Draw Dirty marker if more than one sweep of averaging
            if (DirtyMarker.Visible)
            {
                // The marker font is created on the first draw that needs it and reused after
                // that.
                if (DirtyMarkerFont == null)
                {
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }
                DirtyMarker.X = Graticule.DrawArea.X + Graticule.DrawArea.Width - 30;
                DirtyMarker.Y = Graticule.Yorig + 10;
                // The theme's yellow is applied on each draw, replacing the plain yellow set in
                // the constructor.
                DirtyMarker.TextColor = Themes.YellowColor;
                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }

        }
	}
}
