/*
 * Sets up a graph with a fixed linear Y axis from -360 to 360, plus text annotations along its top
 * and bottom edges: a title, IF bandwidth, filter type, chip rate, RRC filter, sample count and
 * time per sample. Numeric properties take a raw SI value, choose a unit prefix with the Convert
 * helpers, store the scaled number back into the TextDisplay and ask for an overlay refresh. On
 * each paint, OnDrawAfterBackground recomputes annotation positions from the current Width and
 * Height before drawing them, and OnDrawAfterData then draws the dirty marker. The constructor
 * must call InitializeComponent before the annotation setup, because that setup uses objects it
 * creates.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Agilent.SA.Drawing;
using Agilent.SA.Graph.DrawEngine;
using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Agilent.SA.Messages.DynamicCommands;
using Agilent.SA.Messages.DynamicEvents;
using Agilent.SA.Messages.DynamicMessaging;
using Agilent.SA.Messages.DynamicSupport;
using Agilent.SA.Messages.DynamicMessaging.Resources;

namespace Agilent.SA.Graph
{
	public class PconPhaseErrorGraph : DisplayBase
	{
		private System.ComponentModel.IContainer components = null;
		private SimpleTextDisplay m_TitleText;
		private TextDisplay m_IFBWText;
		private SimpleTextDisplay m_IFFilterTypeText;
		private TextDisplay m_ChipRateText;
		private SimpleTextDisplay m_RRCFilterText;
		private SimpleTextDisplay m_SamplesText;
		private TextDisplay m_NumOfSamplesText;
		private TextDisplay m_TimePerSampleText;
		private TextDisplay m_StartX;
		private TextDisplay m_StopX;
		/// <summary>
		/// Created in InitializeComponent and handed to MarkerReadOut as its first text line in
		/// InitializeDefaultAnnotations, so it must exist before that method runs.
		/// </summary>
		private XDisplay m_FirstLineRes;

		public PconPhaseErrorGraph()
		{
			// Must run first: it sets the 600x300 size that the initial annotation positions are
			// computed from, and it creates m_FirstLineRes.
			InitializeComponent();

			//Set up default settings for those common to all display
			InitializeDefaultAnnotations();
			//Set up default settings for those specific to this display
			InitializeCustomAnnotations();
		}

		private void InitializeDefaultAnnotations()
		{
			((SimpleTextDisplay)XLeftText).Visible = true;
			((SimpleTextDisplay)XLeftText).X = Graticule.XMarginLeft / 2;
			((SimpleTextDisplay)XRightText).Visible = true;

			// Linear scale matches the fixed symmetric range set by SetUpYRange below.
			Coordinate.YScale = ScaleType.SCALE_LIN;
			((SimpleTextDisplay)YRef).Name = "Ref";
			YRef.UnitType = YUnitType.YUT_PCTSCALE;
			((SimpleTextDisplay)YRef).X = 90;
			((SimpleTextDisplay)YRef).Y = (Graticule.YMarginTop - 5) * 2 / 3;
			// The reference readout uses the percent-scale unit type with a value of 0, at the top
			// left above the graticule.
			YRef.Value = 0;
			((SimpleTextDisplay)YRef).Visible = true;

			((SimpleTextDisplay)YCenter).Visible = false;

			//Set up marker readout's FirstLineText
			MarkerReadOut.FirstLineText = m_FirstLineRes;

			// Fixes the vertical span at -360 to 360; no other code in this class changes it.
			SetUpYRange(-360, 360);

			// OnDrawAfterData draws the marker only while Visible is true, so turning it on here
			// makes it appear from the first paint.
			DirtyMarker.Visible = true;
			DirtyMarker.TextColor = Color.Yellow;

		}

		private void InitializeCustomAnnotations()
		{
			// These coordinates come from the design-time size; DrawTitleText overwrites X and Y
			// on every paint, so they only matter before the first draw.
			m_TitleText = new SimpleTextDisplay("TitleText", this.Width/2, this.Height - (m_annotValueFont.Height + 5), 0, 0);
			m_TitleText.Name = "Phase Error";
			m_TitleText.Visible = true;

			// The FormatedString below names Hz, but the IFBWText setter replaces Unit with a
			// scaled unit such as kHz or MHz.
			m_IFBWText = new TextDisplay("RBW", "Hz");
			m_IFBWText.Name = "IFBW";
			m_IFBWText.Visible = true;
			m_IFBWText.FormatedString = "{0:F4}Hz";
			m_IFBWText.FormatType = "F4";

			// Starts at the same spot as m_RRCFilterText, and both draw methods keep them there,
			// so callers pick which one shows through the Visible flags on the Prop objects.
			m_IFFilterTypeText = new SimpleTextDisplay("IFFilterTypeText", this.Width / 3, this.Height - (m_annotValueFont.Height + 5), 0, 0);
			m_IFFilterTypeText.Name = "Gaussian";
			m_IFFilterTypeText.Visible = true;

			m_ChipRateText = new TextDisplay("ChipRate", "cps");
			m_ChipRateText.Name = "Chip Rate";
			m_ChipRateText.Visible = true;
			m_ChipRateText.FormatedString = "{0:F4}cps";
			m_ChipRateText.FormatType = "F4";

			m_RRCFilterText = new SimpleTextDisplay("RRCFilterText", this.Width / 3, this.Height - (m_annotValueFont.Height + 5), 0, 0);
			m_RRCFilterText.Name = "RRC ON (alpha 0.22)";
			m_RRCFilterText.Visible = true;

			m_SamplesText = new SimpleTextDisplay("Samples", this.Width / 2, this.Height - (m_annotValueFont.Height + 5), 0, 0);
			m_SamplesText.Name = "Samples";
			m_SamplesText.Visible = true;

			m_NumOfSamplesText = new TextDisplay("NumOfSamplesText", "points");
			m_NumOfSamplesText.Name = "";
			m_NumOfSamplesText.Visible = true;
			m_NumOfSamplesText.FormatedString = "{0:D5}points";
			m_NumOfSamplesText.Value = 0;

			m_TimePerSampleText = new TextDisplay("TimePerSampleText", "s");
			m_TimePerSampleText.Name = "@";
			m_TimePerSampleText.Visible = true;
			m_TimePerSampleText.FormatedString = "{0:F4}s";
			m_TimePerSampleText.FormatType = "F4";

			// Hidden holder for the raw start time in seconds; the visible left-axis label is
			// XLeftText, which StartX fills in milliseconds.
			m_StartX = new TextDisplay("StartX", "");
			m_StartX.Name = "";
			m_StartX.Visible = false;
			m_StartX.FormatedString = "{0:F4}s";
			((SimpleTextDisplay)XLeftText).Visible = true;
			XLeftText.FormatedString = "{0:F4}s";
			XLeftText.FormatType = "F4";

			// Hidden holder for the raw stop time in seconds; StopX writes the millisecond value
			// to XRightText.
			m_StopX = new TextDisplay("StopX", "");
			m_StopX.Name = "";
			m_StopX.Visible = false;
			m_StopX.FormatedString = "{0:F4}s";
			((SimpleTextDisplay)XRightText).Visible = true;
			XRightText.FormatedString = "{0:F4}s";
			XRightText.FormatType = "F4";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here; the annotation objects have no
			// explicit cleanup in this class.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
		{
			this.DataAsStrings = new string[] {
        ""};
			this.GridText = new string[] {
        ""};
			this.IsChanged = false;
			this.Name = "PconPhaseErrorGraph";
			this.Size = new System.Drawing.Size(600, 300);

			m_FirstLineRes = new XDisplay("");

		}

		#endregion

		protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
		{
			// The base draw runs first so these annotations are painted over the finished
			// background and grid.
			base.OnDrawAfterBackground(e);

			// Skipped until the control's handle exists, so no drawing happens during
			// construction.
			if (Created) {
                // Draw any custom graticule annotation after the grid
                DrawTitleText(e.Graphics);
                // IF filter type and RRC filter draw at the same point, as do IF bandwidth and
                // chip rate, so overlap depends on which of each pair is Visible.
                DrawIFFilterTypeText(e.Graphics);
                DrawChipRateText(e.Graphics);
                DrawRRCFilterText(e.Graphics);
                DrawSamplesText(e.Graphics);
                DrawIFBWText(e.Graphics);
                DrawNumOfSamplesText(e.Graphics);
                DrawTimePerSampleText(e.Graphics);
            }
		}

        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // The assignment is handed to ControlsHelper.SafeBeginInvoke with this control instead
            // of running inline; the lambda captures t and d for that later call.
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() =>
                  {
                      t.Value = d;
                  }
            ));
        }

        #region Properties
        public SimpleTextDisplay TitleText
        {
            get { return m_TitleText; }
            set { m_TitleText = value; }
        }

        /// <summary>
        /// Lowercase-x accessor that reads and replaces the base class's right-axis label object.
        /// </summary>
        public TextDisplay xRightText
        {
            get { return XRightText; }
            set { XRightText = value; }
        }

        public double IFBWText
        {
            get { return m_IFBWText.Value; }
            set
            {
                // Example: 3e6 gives Unit "MHz" and Value 3, so the getter afterwards returns 3,
                // not the 3e6 that was assigned.
                m_IFBWText.Value = value;
                m_IFBWText.Unit = ConvertFreqUnit(m_IFBWText.Value);
                m_IFBWText.Value = ConvertFreqValue(m_IFBWText.Value);
                m_IFBWText.DisplayValue = m_IFBWText.Value;
                Refresh(RefreshType.OVERLAY);
            }
        }

        /// <summary>
        /// Exposes the annotation object so callers can change properties such as Visible that have
        /// no wrapper here.
        /// </summary>
        public TextDisplay IFBWTextProp
        {
            get { return m_IFBWText; }
        }

        public string IFFilterTypeText
        {
            get { return m_IFFilterTypeText.Name; }
            set
            {
                m_IFFilterTypeText.Name = value;
                Refresh(RefreshType.OVERLAY);
            }
        }

        public SimpleTextDisplay IFFilterTypeTextProp
        {
            get { return m_IFFilterTypeText; }
        }

        public double ChipRateText
        {
            get { return m_ChipRateText.Value; }
            set
            {
                m_ChipRateText.Value = value;
                // Example: 3.84e6 gives "Mcps" and 3.84. ConvertFreqValue uses the same thresholds
                // as ConvertChipRateUnit, so the number and unit agree.
                m_ChipRateText.Unit = ConvertChipRateUnit(m_ChipRateText.Value);
                m_ChipRateText.Value = ConvertFreqValue(m_ChipRateText.Value);
                m_ChipRateText.DisplayValue = m_ChipRateText.Value;
                Refresh(RefreshType.OVERLAY);
            }
        }

        public TextDisplay ChipRateTextProp
        {
            get { return m_ChipRateText; }
        }

        public string RRCFilterText
        {
            get { return m_RRCFilterText.Name; }
            set
            {
                m_RRCFilterText.Name = value;
                Refresh(RefreshType.OVERLAY);
            }
        }

        public SimpleTextDisplay RRCFilterTextProp
        {
            get { return m_RRCFilterText; }
        }

        public double NumOfSamplesText
        {
            get { return m_NumOfSamplesText.Value; }
            set
            {
                // No unit scaling here, unlike the other numeric setters; the value is stored
                // exactly as given.
                m_NumOfSamplesText.Value = value;
                Refresh(RefreshType.OVERLAY);
            }
        }

        public TextDisplay NumOfSamplesTextProp
        {
            get { return m_NumOfSamplesText; }
        }

        public double TimePerSampleText
        {
            get { return m_TimePerSampleText.Value; }
            set
            {
                m_TimePerSampleText.Value = value;
                // Example: 2.5e-4 s gives Unit "µs" and Value 250.
                m_TimePerSampleText.Unit = ConvertTimeUnit(m_TimePerSampleText.Value);
                m_TimePerSampleText.Value = ConvertTimeValue(m_TimePerSampleText.Value);
                m_TimePerSampleText.DisplayValue = m_TimePerSampleText.Value;
                Refresh(RefreshType.OVERLAY);
            }
        }

        public TextDisplay TimePerSampleTextProp
        {
            get { return m_TimePerSampleText; }
        }

        public double StartX
        {
            get { return m_StartX.Value; }
            set 
            {
                // The raw seconds stay in m_StartX for the getter. The axis label is always shown
                // in ms, so 0.0025 s becomes 2.5 ms whatever the magnitude.
                m_StartX.Value = value;
                XLeftText.Unit = "ms";
                XLeftText.Value = m_StartX.Value / 0.001;
                XLeftText.DisplayValue = XLeftText.Value;
                Refresh(RefreshType.OVERLAY); 
            }
        }

        public double StopX
        {
            get { return m_StopX.Value; }
            set 
            {
                m_StopX.Value = value;
                ((SimpleTextDisplay)XRightText).X = Width - 50;
                XRightText.Unit = "ms";
                XRightText.Value = m_StopX.Value / 0.001;
                XRightText.DisplayValue = XRightText.Value;
                Refresh(RefreshType.OVERLAY); 
            }
        }

        #endregion

        #region private functions
        private void DrawTitleText(Graphics g)
        {
            // Positions are recomputed from Width on each draw; at 600 px wide the title starts at
            // x = 270, 10 px from the top.
            m_TitleText.X = ((Width) * 9 / 20);
            m_TitleText.Y = 10;

            m_TitleText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawIFBWText(Graphics g)
        {
            // Shares its position with m_ChipRateText, just right of the left-axis label on the
            // bottom line.
            m_IFBWText.X = ((SimpleTextDisplay)XLeftText).X + 5;
            m_IFBWText.Y = this.Height - (m_annotTitleFont.Height + 5);
            m_IFBWText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawIFFilterTypeText(Graphics g)
        {
            // Same position as m_RRCFilterText: one third of the width, one value-font height plus
            // 5 px up from the bottom.
            m_IFFilterTypeText.X = ((Width) / 3);
            m_IFFilterTypeText.Y = this.Height - (m_annotValueFont.Height + 5);

            m_IFFilterTypeText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawChipRateText(Graphics g)
        {
            m_ChipRateText.X = ((SimpleTextDisplay)XLeftText).X + 5;
            m_ChipRateText.Y = this.Height - (m_annotTitleFont.Height + 5);

            m_ChipRateText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawRRCFilterText(Graphics g)
        {
            m_RRCFilterText.X = ((Width) / 3);
            m_RRCFilterText.Y = this.Height - (m_annotValueFont.Height + 5);

            m_RRCFilterText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawSamplesText(Graphics g)
        {
        }

        private void DrawNumOfSamplesText(Graphics g)
        {
            // At 600 px wide the sample count starts at x = 300 on the bottom line.
            m_NumOfSamplesText.X = ((Width) / 2);
            m_NumOfSamplesText.Y = this.Height - (m_annotValueFont.Height + 5);

            m_NumOfSamplesText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawTimePerSampleText(Graphics g)
        {
            // Anchored 130 px from the right edge, so it follows resizing; at 600 px it sits at x
            // = 470.
            m_TimePerSampleText.X = Width - 130;
            m_TimePerSampleText.Y = this.Height - (m_annotValueFont.Height + 5);

            m_TimePerSampleText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawStartStopText(Graphics g)
        {
            ((SimpleTextDisplay)XLeftText).X = Graticule.XMarginLeft / 2;
            ((SimpleTextDisplay)XRightText).X = Width - 110;

            XLeftText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
            XRightText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private string ConvertTimeUnit(double val)
        {
            string retUnit = "";
            // Zero stays in seconds. A negative value passes no test and ends at "ns", because
            // every branch compares against positive limits.
            if (val == 0 || val > 1)
                retUnit = "s";
            else if (val > 1E-3)
                retUnit = "ms";
            else if (val > 1E-6)
                retUnit = "µs";
            else
                retUnit = "ns";

            return retUnit;
        }

        private double ConvertTimeValue(double val)
        {
            double retVal = 0;
            // Must mirror the thresholds in ConvertTimeUnit exactly, or the number and the unit
            // shown would disagree.
            if (val == 0 || val > 1)
                retVal = val;
            else if (val > 1E-3)
                retVal = val / 1E-3;
            else if (val > 1E-6)
                retVal = val / 1E-6;
            else
                retVal = val / 1E-9;

            return retVal;
        }

        private string ConvertFreqUnit(double val)
        {
            string retUnit = "";
            // Limits are inclusive: exactly 1e6 becomes 1 MHz, and any value under 1e3, including
            // negatives, stays in Hz.
            if (val >= 1E9)
                retUnit = "GHz";
            else if (val >= 1E6)
                retUnit = "MHz";
            else if (val >= 1E3)
                retUnit = "kHz";
            else
                retUnit = "Hz";

            return retUnit;
        }

        private double ConvertFreqValue(double val)
        {
            double retVal = 0;
            // Uses the same inclusive limits as ConvertFreqUnit; example: 1.5e3 becomes 1.5 with
            // "kHz".
            if (val >= 1E9)
                retVal = val / 1E9;
            else if (val >= 1E6)
                retVal = val / 1E6;
            else if (val >= 1E3)
                retVal = val / 1E3;
            else
                retVal = val;

            return retVal;
        }

        private string ConvertChipRateUnit(double val)
        {
            string retUnit = "";
            // Same limits as the frequency helpers, with "cps" in place of "Hz".
            if (val >= 1E9)
                retUnit = "Gcps";
            else if (val >= 1E6)
                retUnit = "Mcps";
            else if (val >= 1E3)
                retUnit = "kcps";
            else
                retUnit = "cps";

            return retUnit;
        }

        private double ConvertChipRateValue(double val)
        {
            double retVal = 0;
            if (val >= 1E9)
                retVal = val / 1E9;
            else if (val >= 1E6)
                retVal = val / 1E6;
            else if (val >= 1E3)
                retVal = val / 1E3;
            else
                retVal = val;

            return retVal;
        }
        #endregion


        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            if (DirtyMarker.Visible)
            {
                // The font is created once on first use and reused on later paints.
                if (DirtyMarkerFont == null)
                {
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30F);
                }
                // Placed at 95% of the width, so 570 px on a 600 px control, 10 px below
                // Graticule.Yorig.
                DirtyMarker.X = (int)(Width * 0.95);
                DirtyMarker.Y = Graticule.Yorig + 10;

                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }

    }
}
