/*
 * Draws the Orfs RF envelope trace view on a DisplayBase graph. It sets up the readout lines,
 * start/stop time text, a dB Y scale, a title and four vertical section lines.
 * InitializeAnnotations must run after InitializeComponent and before any painting, because both
 * draw hooks dereference the objects it creates. Callers set StartX/StopX in seconds. The base
 * graph then repaints the background layer, drawing the title, and the data layer, drawing the
 * dirty marker and the section lines on top of the trace.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Agilent.SA.Types;
using Agilent.SA.Utils;
using Agilent.SA.Graph.DrawEngine;
using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;
using Agilent.SA.Measurement;
using Agilent.SA.Measurement.DemodProcessor;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// This graph class presents Orfs RF Envelope measurement results.
	/// </summary>
	public class OrfsRfEnvelopeGraph : DisplayBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Display Objects
		/// <summary>
		/// Title is repositioned on every background paint, so its constructor coordinates only
		/// serve until the first draw.
		/// </summary>
		private SimpleTextDisplay m_TitleText;
		private TextDisplay m_StartX;
		private TextDisplay m_StopX;
		/// <summary>
		/// Marker readout lines; they are handed to MarkerReadOut during initialization, so changes
		/// made through these fields show in the readout.
		/// </summary>
		private IQWaveformMarkerXDisplay m_FirstLineRes;
		private IQWaveformOrgMarkerYDisplay m_SecondLineRes;
		/// <summary>
		/// Former-section bounds are red and latter-section bounds are white; all four start hidden
		/// with hidden labels, and callers position and show them through the public properties.
		/// </summary>
		private VertDisplayLine m_formerSecStartLine;
		private VertDisplayLine m_formerSecStopLine;
		private VertDisplayLine m_latterSecStartLine;
		private VertDisplayLine m_latterSecStopLine;		
		#endregion

		#region Constructor

        /// <summary>
        /// The OrfsRfEnvelopeGraph constructor.
        /// </summary>
		public OrfsRfEnvelopeGraph()
		{
			InitializeComponent();

			InitializeAnnotations();
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}						
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds every annotation object; every field used by the draw overrides is assigned here,
		/// so calling a draw hook before this method runs would dereference null fields.
		/// </summary>
		private void InitializeAnnotations()
		{
			m_FirstLineRes = new IQWaveformMarkerXDisplay("");
			this.MarkerReadOut.FirstLineText = m_FirstLineRes;
			m_SecondLineRes = new IQWaveformOrgMarkerYDisplay("",0,0,0,0);
			this.MarkerReadOut.SecondLineText = m_SecondLineRes;

			this.XLeftText.Visible = true;
			// Centers the left time label in the left margin, e.g. a 60-pixel margin puts it at x
			// = 30.
			this.XLeftText.X = this.Graticule.XMarginLeft / 2;
			this.XLeftText.FormatedString = "{0:F4}s";
			this.XLeftText.FormatType = "F4";

			this.XRightText.Visible = true;
			this.XRightText.FormatedString = "{0:F4}s";
			this.XRightText.FormatType = "F4";

			this.Coordinate.YScale = ScaleType.dB;

			this.YRef.Visible = false;
			this.YCenter.Unit = YUnitType.percentSymbol.ToString();
			this.YCenter.Name = SoftpanelResources.Ref;
			// Shifts the reference label 10 pixels up from the position the base graph gave it.
			this.YCenter.Y -= 10;
			this.YCenter.Visible = true;

			this.DirtyMarker.Visible = true;
			this.DirtyMarker.TextColor = Color.Yellow;

			// Holds the raw start time in seconds; it is never drawn, and XLeftText carries the
			// shown value.
			m_StartX = new TextDisplay("StartX", "");
			m_StartX.Name = "";
			m_StartX.Visible = false;
			m_StartX.FormatedString = "{0:F4}s";
			
			m_StopX = new TextDisplay("StopX", "");
			m_StopX.Name = "";
			m_StopX.Visible = false;
			m_StopX.FormatedString = "{0:F4}s";
			//Title
			m_TitleText = new SimpleTextDisplay("TitleText",this.Width/2,this.Height - (m_annotValueFont.Height + 5),0,0);
			m_TitleText.Name = SoftpanelResources.RfEnvelope;
            m_TitleText.Visible = true;

			m_formerSecStartLine = new VertDisplayLine();
			m_formerSecStartLine.LineColor = Color.Red;
			m_formerSecStartLine.Visible = false;
			m_formerSecStartLine.Label.Visible = false;
			
			m_formerSecStopLine = new VertDisplayLine();
			m_formerSecStopLine.LineColor = Color.Red;
			m_formerSecStopLine.Visible = false;
			m_formerSecStopLine.Label.Visible = false;

			m_latterSecStartLine = new VertDisplayLine();
			m_latterSecStartLine.LineColor = Color.White;
			m_latterSecStartLine.Visible = false;
			m_latterSecStartLine.Label.Visible = false;

			m_latterSecStopLine = new VertDisplayLine();
			m_latterSecStopLine.LineColor = Color.White;
			m_latterSecStopLine.Visible = false;
			m_latterSecStopLine.Label.Visible = false;
		}

		private void InitializeComponent()
		{
			this.DataAsStrings = new string[] { "" };
			this.GridText = new string[] { "" };
			this.IsChanged = false;
			this.Name = "OrfsRfEnvelopeGraph";
			this.Size = new System.Drawing.Size(600, 384);
		}
		#endregion

		/// <summary>
		/// Background layer: the title is drawn only once the window handle exists (Created), so no
		/// drawing is attempted before the control is realized.
		/// </summary>
		protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
			base.OnDrawAfterBackground (e);

			if(Created)
			{
				DrawTitleText(e.Graphics);
			}
		}
		
		/// <summary>
		/// Runs after the trace is drawn, so the dirty marker and the section lines paint over the
		/// data.
		/// </summary>
		protected override void OnDrawAfterData(DrawTraceEventArgs e)
		{
			base.OnDrawAfterData (e);

			if(DirtyMarker.Visible)
			{
				// The marker font is created lazily on the first draw and then reused.
				if(DirtyMarkerFont == null)
					DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30f);
	    
				// Places the marker at 95% of the width, e.g. 600 pixels wide gives x = 570, and
				// 10 pixels below the graticule Y origin.
				DirtyMarker.X = (int)(this.Width * 0.95);
				DirtyMarker.Y = this.Graticule.Yorig + 10;
				DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
			}

			m_formerSecStartLine.Draw(Coordinate, e.Graphics, true, -1);
			m_formerSecStopLine.Draw(Coordinate, e.Graphics, true, -1);
			m_latterSecStartLine.Draw(Coordinate, e.Graphics, true, -1);
			m_latterSecStopLine.Draw(Coordinate, e.Graphics, true, -1);
		}

		private void SetTextDisplayValue(TextDisplay t, double d)
		{
			ControlsHelper.SafeBeginInvoke(this, delegate
			{
				t.Value = d;
			});
		}
		
        #region properties

		/// <summary>
		/// Exposes the second marker readout line so callers can update it directly.
		/// </summary>
		public IQWaveformOrgMarkerYDisplay SelectMarkerText
		{
			get { return m_SecondLineRes; }
		}

		public TextDisplay xRightText
		{
			get { return this.XRightText; }
			set { this.XRightText = value; }
		}
        
		/// <summary>
		/// Sets the start X value
		/// </summary>
		public double StartX
		{
			get { return m_StartX.Value; }
			// Stores seconds and shows milliseconds, e.g. 0.000577 s becomes 0.577 with unit "ms",
			// then requests a background repaint so the new text appears.
			set
			{
				m_StartX.Value = value;
				this.XLeftText.Unit = "ms";
				this.XLeftText.Value = m_StartX.Value / 0.001;
				this.XLeftText.DisplayValue = this.XLeftText.Value;
				CallOnDrawAfterBackground();
			}
		}

		/// <summary>
		/// Sets the stop X value
		/// </summary>
		public double StopX
		{
			get { return m_StopX.Value; }
			set
			{
				m_StopX.Value = value;
				// The right label is re-anchored 50 pixels from the right edge on every set, so it
				// follows a resize only when StopX is set again.
				this.XRightText.X = this.Width - 50;
				this.XRightText.Unit = "ms";
				this.XRightText.Value = m_StopX.Value / 0.001;
				this.XRightText.DisplayValue = this.XRightText.Value;
				CallOnDrawAfterBackground();
			}
		}

		public VertDisplayLine FormerSectionStartLine
		{
			get
			{
				return m_formerSecStartLine;
			}
		}

		public VertDisplayLine FormerSectionStopLine
		{
			get
			{
				return m_formerSecStopLine;
			}
		}

		public VertDisplayLine LatterSectionStartLine
		{
			get
			{
				return m_latterSecStartLine;
			}
		}

		public VertDisplayLine LatterSectionStopLine
		{
			get
			{
				return m_latterSecStopLine;
			}
		}
		#endregion


		/// <summary>
		/// Repaints only the background layer, which is enough for the start/stop text and title to
		/// refresh.
		/// </summary>
		private void CallOnDrawAfterBackground()
		{
			Refresh(RefreshType.OnDrawAfterBackground);			
		}

		private void DrawTitleText(Graphics g)
		{
			// Integer arithmetic runs left to right as (Width*9)/20, e.g. 600 gives 270; writing
			// 9/20 first would truncate to 0.
			m_TitleText.X = this.Width * 9/20;
			m_TitleText.Y = 10;
			m_TitleText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor),AnnotationOn);
		}

		private void DrawStartStopText(Graphics g)
		{
			this.XLeftText.X = this.Graticule.XMarginLeft / 2;
			this.XRightText.X = this.Width - 120;

			this.XLeftText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor),AnnotationOn);
			this.XRightText.DrawString(g,m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
		}

		private string ConvertTimeUnit(double val)
		{
			string unit = "";
			if((val == 0) || (val > 1))
			{
				unit = "s";
			}
			else if(val > 1.0e-3)
			{
				unit = "ms";
			}
			else if(val > 1e-6)
			{
				unit = "µs";
			}
			else
			{
				unit = "ns";
			}
			return unit;
		}

		private double ConvertTimeValue(double val)
		{
			double converted = 0;
			if((val == 0) || (val > 1))
			{
				converted = val;
			}
			else if(val > 1.0e-3)
			{
				converted = val / 1.0e-3;
			}
			else if(val > 1e-6)
			{
				converted = val / 1e-6;
			}
			else
			{
				converted = val / 1.0e-9;
			}
			return converted;
		}

		private string ConvertFreqUnit(double val)
		{
			string unit = "";
			if(val >= 1e9)
			{
				unit = "GHz";
			}
			else if(val >= 1e6)
			{
				unit = "MHz";
			}
			else if(val >= 1.0e3)
			{
				unit = "kHz";
			}
			else
			{
				unit = "Hz";
			}
			return unit;
		}

		private double ConvertFreqValue(double val)
		{
			double converted = 0;
			if(val >= 1e9)
			{
				converted = val / 1e9;
			}
			else if(val >= 1e6)
			{
				converted = val / 1e6;
			}
			else if(val >= 1.0e3)
			{
				converted = val / 1.0e3;
			}
			else
			{
				converted = val;
			}
			return converted;
		}
	}
}
