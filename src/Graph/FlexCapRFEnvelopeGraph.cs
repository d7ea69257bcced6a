/*
 * Builds a TimeDomainGraph variant whose constructor sets up designer properties first, then
 * default axis and reference annotations, then its own readouts, with later settings overriding
 * earlier ones. The readouts are for title, IF bandwidth, filter type, sample count and time per
 * sample. Public setters store a value, convert frequencies and times to a scaled number plus a
 * unit string, and force a graphics-only Refresh. That Refresh repaints the background, and
 * OnDrawAfterBackground repositions each readout from the current control size before drawing it.
 * The dirty marker is drawn after the data near the right edge.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Agilent.SA.Utils;
using Agilent.SA.Graph;
using Agilent.SA.UI.Presentation.UserControls;
using Agilent.SA.Types;
using Agilent.SA.Data;
using Agilent.Cdf.Api.Hardware.FrontPanel;
using Xsa.Presentation.DrawEngineBase;
using Agilent.SA.Graph.DrawEngine;
using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;


namespace Agilent.SA.Graph
{
	/// <summary>
	/// This is the class of RF Envelope overview graph with RF Envelope specific annotations
	/// </summary>
	public class FlexCapRFEnvelopeGraph : TimeDomainGraph
	{		
		/// <summary>
		/// Designer container; it is disposed with the control when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		// RF Envelope Overview specific annotation items
		private SimpleTextDisplay m_TitleText = null;
		private TextDisplay m_StartX = null;
		private TextDisplay m_StopX = null;
		private TextDisplay m_IFBWText = null;
        private SimpleTextDisplay m_IFFilterTypeText = null;
		private TextDisplay m_NumOfSamplesText = null;
		private TextDisplay m_TimePerSampleText = null;
        private TimeDisplay m_FirstLineRes = null;
        private double m_YRefLevelTop = 0;
        private double m_YRefLevelBottom = 0;

		public FlexCapRFEnvelopeGraph()
		{	
			// Order matters: the default annotation setup runs before the custom one, so settings
			// made in both, such as the X label formats, end up with the custom values.
			InitializeComponent();
			InitializeDefaultAnnotations();
			InitializeCustomAnnotations();
		}

		#region Required by the WinForms Designer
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
		/// Initialize all default annotations for RF Envelope Overview display
		/// </summary>
		private void InitializeDefaultAnnotations()
		{
			// Set default properties for XLeftText and XRightText
			Coordinate.XScale = ScaleType.Linear;
			XLeftText.Visible = true;
			XLeftText.X = Graticule.XMarginLeft/2;			
			// The composite format appends a literal "s", e.g. 1.5 renders as "1.50s".
			XLeftText.FormatedString = "{0:F2}s";
			XLeftText.FormatType = "F2";
			
			XRightText.Visible = true;
			XRightText.X = (int) (Graticule.XMarginRight*0.9);
			XRightText.FormatedString = "{0:F2}s";			
			XRightText.FormatType = "F2";

            // Set defaultproperties for Marker readout in TimeDomainGraph
            m_FirstLineRes = new TimeDisplay("", 0, 0, 0, 0);
            // G8 shows up to eight significant digits in the marker readout's first line.
            m_FirstLineRes.FormatType = "G8";
            MarkerReadOut.FirstLineText = m_FirstLineRes;

			// Set default properties for YRef SeriesName display in TimeDomainGraph
			Coordinate.YScale = ScaleType.Log;
			// The Y axis is logarithmic, and the top is clipped by 1.5 percent.
			Coordinate.TopClipPercent = 1.5;
			YRef.Visible = true;
			YRef.Unit = YUnitType.dBm.ToString();
			YRef.Name = "Ref";
			YRef.FormatedString = "{0:F2}dBm";			
			YRef.FormatType = "F2";
			YRef.X = YCenter.X;
			// The reference readout is placed 10 pixels above the Y center label's position.
			YRef.Y = YCenter.Y-10;

			// Hide YCenter SeriesName display in TimeDomainGraph
			YCenter.Visible = false;		
			// The hidden center label still gets dBm units, the "Ref" name and the same 10-pixel
			// upward shift, so it matches YRef if it is shown again.
			YCenter.Unit = YUnitType.dBm.ToString();
			YCenter.Name = "Ref";
			YCenter.Y = YCenter.Y-10;
		}

		/// <summary>
		/// Initialize custom annotatione items for RF Envelope Overview 
		/// </summary>
		private void InitializeCustomAnnotations()
		{
			// Create RFEnvelope title
			m_TitleText = new SimpleTextDisplay("TitleText", this.Width / 2, this.Height - (m_annotValueFont.Height + 5), 0 ,0);
			m_TitleText.Name = "RF Envelope";
			m_TitleText.Visible = true;

			// Create X start/stop readout
			m_StartX = new TextDisplay("StartX", "");
			m_StartX.Name = "";
			// The start and stop readouts are created hidden; StartX and StopX still store values
			// in them.
			m_StartX.Visible = false;
            m_StartX.FormatedString = "{0:F4}s";

			m_StopX = new TextDisplay("StopX", "");			
			m_StopX.Name = "";
			m_StopX.Visible = false;
            m_StopX.FormatedString = "{0:F4}s";

			XLeftText.Visible = true;
			// These F4 formats override the F2 formats set during default initialization, because
			// this method runs second.
			XLeftText.FormatedString = "{0:F4}s";
			XLeftText.FormatType = "F4";
			XRightText.Visible = true;
			XRightText.FormatedString = "{0:F4}s";
			XRightText.FormatType = "F4";

			// Create IF BW readout
			m_IFBWText = new TextDisplay("IFBWText", "Hz");			
			m_IFBWText.Name = "Info Bw";
			m_IFBWText.Visible = true;
            m_IFBWText.FormatedString = "{0:F2}Hz";
			m_IFBWText.FormatType = "F2";
            			
			// Create IF FilterType readout
            m_IFFilterTypeText = new SimpleTextDisplay("IFFilterTypeText", this.Width / 3, this.Height - (m_annotValueFont.Height + 5), 0, 0);
            // The filter-type readout shows its Name as text, starts as "---" and is created not
            // visible; the IFFilterTypeText property replaces that name.
            m_IFFilterTypeText.Name = "---";
            m_IFFilterTypeText.Visible = false;

			// Create IF NumOfSample readout
			m_NumOfSamplesText = new TextDisplay("NumOfSamplesText", "Samples");
			m_NumOfSamplesText.Name ="";
			m_NumOfSamplesText.Visible = true;
            m_NumOfSamplesText.FormatedString = "{0:F0}";
			m_NumOfSamplesText.FormatType = "F0";

			// Create IF TimePerSample readout
			m_TimePerSampleText = new TextDisplay("TimePerSampleText", "s");	
			m_TimePerSampleText.Name = "@";
			m_TimePerSampleText.Visible = true;
            m_TimePerSampleText.FormatedString = "{0:F2}s";
			m_TimePerSampleText.FormatType = "F2";

            DirtyMarker.Visible = true;
            DirtyMarker.TextColor = Color.Yellow;

            // Change trace color to green for Upper and Lower YRef Limit Line
            Traces[3].NormalColor = Color.FromArgb(0, 255, 0);
            Traces[3].ViewColor = Color.DarkGreen;
            Traces[4].NormalColor = Color.FromArgb(0, 255, 0);
            Traces[4].ViewColor = Color.DarkGreen;
       }
			
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required by the WinForms Designer
		/// </summary>
		private void InitializeComponent()
		{
			this.DataAsStrings = new string[] {
												  ""};
			this.GridText = new string[] {
											 ""};
			this.IsChanged = false;
			this.Name = "FlexCapRFEnvelopeGraph";
			this.Size = new System.Drawing.Size(600, 264);

		}
		#endregion

		/// <summary>
		/// Override OnDrawAfterBackground to draw the RF Envelope annotations
		/// </summary>
		protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
			base.OnDrawAfterBackground(e);
			// Drawing is skipped until the control is created, so annotation setters that refresh
			// early draw nothing.
			if (this.Created)
			{
                // Each helper sets its readout's position from the current Width and Height before
                // drawing, so the layout follows resizes.
                DrawTitleText(e.Graphics);
                DrawIFBWText(e.Graphics);
                DrawIFFilterTypeText(e.Graphics);
                DrawNumOfSamplesText(e.Graphics);
                DrawTimePerSampleText(e.Graphics);
			}
		}
         
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // Runs the assignment through ControlsHelper.SafeBeginInvoke on this control, like the
            // other graphs' helpers.
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate { t.Value = d; }));
        }

        /// <summary>
        /// XRightText getter setter
        /// </summary>
        public TextDisplay xRightText
        {
            get
            {
                return XRightText;
            }

            set
            {
                this.XRightText = value;
            }
        }

        public double IFBWText
        {
            get
            {
                return m_IFBWText.Value;
            }

            set
            {
                // The raw hertz value is stored first, then used to choose the unit and scale the
                // value. For example, 2,500,000 gives "MHz" and 2.5, so the getter returns the
                // scaled 2.5, not the raw hertz.
                m_IFBWText.Value = value;
                m_IFBWText.Unit = this.ConvertFreqUnit(m_IFBWText.Value);
                m_IFBWText.Value = this.ConvertFreqValue(m_IFBWText.Value);
                m_IFBWText.DisplayValue = m_IFBWText.Value;
                CallOnDrawAfterBackground();
            }
        }

        public string IFFilterTypeText
        {
            get
            {
                return m_IFFilterTypeText.Name;              
            }
            
            set
            {
                // The filter type is kept as the readout's Name, which is the text drawn.
                m_IFFilterTypeText.Name = value;
                CallOnDrawAfterBackground();
            }
        }

        public double NumOfSamplesText
        {
            get
            {
                return m_NumOfSamplesText.Value;
            }

            set
            {
                // The sample count is shown as given, with no unit scaling, using the F0 format.
                m_NumOfSamplesText.Value = value;
                m_NumOfSamplesText.DisplayValue = m_NumOfSamplesText.Value;
                CallOnDrawAfterBackground();
            }
        }
        
        public double TimePerSampleText
        {
            get
            {
                return m_TimePerSampleText.Value;
            }

            set
            {
                // As with IF bandwidth, the value is scaled and the unit set. For example, 0.00025
                // s gives "µs" and 250, which the getter then returns.
                m_TimePerSampleText.Value = value;
                m_TimePerSampleText.Unit = this.ConvertTimeUnit(m_TimePerSampleText.Value);
                m_TimePerSampleText.Value = this.ConvertTimeValue(m_TimePerSampleText.Value);
                m_TimePerSampleText.DisplayValue = m_TimePerSampleText.Value;
                CallOnDrawAfterBackground();
            }
        }

	    public double StartX
        {
            get
            {
                return m_StartX.Value;
            }

            set
            {
                // The stored start value sits in a hidden readout; only a repaint follows.
                m_StartX.Value = value;
                CallOnDrawAfterBackground();
            }
        }

        public double StopX
        {
            get
            {
                return m_StopX.Value;
            }

            set
            {
                m_StopX.Value = value;
                // Besides storing the value, this moves the right X label to 50 pixels from the
                // right edge; DrawStartStopText places it at Width - 120 instead.
                XRightText.X = this.Width - 50;
                CallOnDrawAfterBackground();
            }
        }

        public double YRefLevelTop
        {
            get
            {
                return m_YRefLevelTop;
            }

            set
            {
                // Only stored; no repaint is requested and no drawing code here reads it.
                m_YRefLevelTop = value;
            }
        }

        public double YRefLevelBottom
        {
            get
            {
                return m_YRefLevelBottom;
            }

            set
            {
                m_YRefLevelBottom = value;
            }
        }

        /// <summary>
        /// This function is used by other annotation function to call OnDrawAfterBackground function (using Refresh)
        /// so Background will be refresh once there is an update on readout
        /// </summary>
        private void CallOnDrawAfterBackground()
        {
           // The value is cast from the DrawEngine RefreshType to the DrawEngineBase RefreshType
           // that Refresh accepts.
           Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)Agilent.SA.Graph.DrawEngine.RefreshType.JusetGraphics);
        }

		/// <summary>
		/// Draw title text
		/// </summary>
        private void DrawTitleText(Graphics g)
		{	
			// Integer arithmetic multiplies before dividing, so a 600-pixel width puts the title
			// at 270.
			m_TitleText.X = this.Width * 9/20;
			m_TitleText.Y = 10;

			m_TitleText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
		}

		/// <summary>
		/// Draw IF BW text
		/// </summary>
        private void DrawIFBWText(Graphics g)
		{	       
            // Anchored 5 pixels right of the left X label, with Y taken from the title font
            // height, while the other bottom readouts use the value font height.
            m_IFBWText.X = XLeftText.X + 5;
		    m_IFBWText.Y = this.Height - (m_annotTitleFont.Height + 5);

            m_IFBWText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
		}

        /// <summary>
        /// Draw IF Type text
        /// </summary>
        private void DrawIFFilterTypeText(Graphics g)
        {
            // The filter type sits at one third of the width, e.g. 200 on a 600-pixel control.
            m_IFFilterTypeText.X = this.Width / 3;
            m_IFFilterTypeText.Y = this.Height - (m_annotValueFont.Height + 5);            
            
            m_IFFilterTypeText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

		/// <summary>
		/// Draw NumOfSamples Text
		/// </summary>
        private void DrawNumOfSamplesText(Graphics g)
		{
            // The sample count sits at the horizontal middle, e.g. 300 on a 600-pixel control.
            m_NumOfSamplesText.X = this.Width / 2;
            m_NumOfSamplesText.Y = this.Height - (m_annotValueFont.Height + 5);

            m_NumOfSamplesText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
		}

		/// <summary>
		/// Draw Time Per Sample
		/// </summary>
        private void DrawTimePerSampleText(Graphics g)
		{
            // Placed a fixed 120 pixels from the right edge, e.g. 480 on a 600-pixel control.
            m_TimePerSampleText.X = this.Width - 120;
            m_TimePerSampleText.Y = this.Height - (m_annotValueFont.Height + 5);
            
            m_TimePerSampleText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
		}

		/// <summary>
		/// Draw Start Time and Stop Time
		/// </summary>
        private void DrawStartStopText(Graphics g)
		{    
			// The left label goes at half the left graticule margin and the right label 120 pixels
			// from the right edge, then both are drawn with the title font.
			XLeftText.X = Graticule.XMarginLeft/2;
			XRightText.X = this.Width - 120;
			XLeftText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
			XRightText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
		}

		/// <summary>
		/// Change time unit from seconds to millisecond, microsecond, or nanosecond, depends on the value
		/// </summary>
		private string ConvertTimeUnit(double val)
		{
			string sUnit = "";

			// Zero and values above 1 stay in seconds. Exactly 1 is not above 1, so it falls to
			// milliseconds and shows 1000. Negative values reach the nanosecond branch.
			if (val == 0 || val > 1)
			{
				sUnit = "s";
			}
			else if (val > 0.001)
			{
				sUnit = "ms";
			}
			else if(val > 0.000001)
			{
				sUnit = "µs";
			}
			else
			{
				sUnit = "ns";
			}

			return sUnit;
		}

		private double ConvertTimeValue(double val)
		{
			double dVal = 0;

			// These branches must match ConvertTimeUnit's thresholds so the number and unit agree;
			// e.g. 0.001 fails "> 0.001" and becomes 1000 µs.
			if (val == 0 || val > 1)
			{
				dVal = val;
			}
			else if (val > 0.001)
			{
				dVal = val / 0.001;
			}
			else if (val > 0.000001)
			{
				dVal = val / 0.000001;
			}
			else
			{
				dVal = val / 0.000000001;
			}

			return dVal;
		}

		/// <summary>
		/// Change Hz from xxx Hz to MHz or GHz depends on the value
		/// </summary>
		private string ConvertFreqUnit(double val)
		{
			string sUnit = "";

			// Thresholds are inclusive, unlike the time conversion: exactly 1,000,000 gives "MHz"
			// and 999 stays in "Hz".
			if (val >= 1000000000)
			{
				sUnit = "GHz";
			}
			else if (val >= 1000000)
			{
				sUnit = "MHz";
			}
            else if (val >=1000)
            {
                sUnit = "kHz";
            }
			else
			{
                sUnit = "Hz";
			}

			return sUnit;
		}

		private double ConvertFreqValue(double val)
		{
			double dVal = 0;


			// These branches mirror ConvertFreqUnit's thresholds, so each value is divided by the
			// power of 1000 that its unit names.
			if (val >= 1000000000)
			{
				dVal = val / 1000000000;
			}
			else if (val >= 1000000)
			{
				dVal = val / 1000000;
			}
			else if (val >= 1000)
			{
                dVal = val / 1000;
			}
			else
			{
                dVal = val;
			}
		
			return dVal;
		}

	    /// <summary>
        /// Override dirty annotation on timedomain gragh, to let it be on the correct position
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);
            if (this.DirtyMarker.Visible)
            {
                if (DirtyMarkerFont == null)
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                // The dirty marker sits at 95% of the width, e.g. 570 on a 600-pixel control, 10
                // pixels past the graticule's Y origin.
                DirtyMarker.X = (int)(Width * 0.95);
                DirtyMarker.Y = Graticule.Yorig + 10;
                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }            
        }

     

    }
}
