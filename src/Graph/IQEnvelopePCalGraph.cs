/*
 * Draws a signal graph with a linear Y scale, an optional array of bar graphs, a row of text
 * annotations along the bottom edge and a yellow recalc marker. Annotation property setters store
 * the incoming value, convert it to a display unit and then force a synchronous refresh. That
 * refresh runs the draw overrides: bars in the before-data pass, bottom annotations after the
 * background, and the recalc marker after the data. Positions are recomputed from the current
 * Width and Height on each draw, so the annotations follow resizes. The constructor must run
 * InitializeComponent before the annotation setup, because the setup reads the control size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Xsa.Presentation.DrawEngineBase;

using Agilent.SA.Exceptions;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Resources;

namespace Agilent.SA.Graph
{
    public class IQEnvelopePCalGraph : DisplayBase
    {
        #region Members
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        // Custom Annots
        TextDisplay m_IFBWText;
        /// <summary>
        /// These three annotations carry their visible text in Name rather than in a numeric Value.
        /// </summary>
        SimpleTextDisplay m_IFFilterTypeText;
        SimpleTextDisplay m_SamplesText;
        SimpleTextDisplay m_NumOfSamplesText;
        TextDisplay m_TimePerSampleText;
        TextDisplay m_StartX;
        TextDisplay m_StopX;

        // Data bar/trace 
        PowerCalBarGraph[] m_Bars;

        bool m_AnnotOn = true;
        #endregion

        #region Constructor
        public IQEnvelopePCalGraph()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
 
            // Runs after InitializeComponent so that Width and Height are already 600x384 when the
            // custom annotations compute their positions.
            InitializeDefaultAnnotations();
            InitializeCustomAnnotations();
        }

        private void InitializeDefaultAnnotations()
        {
            // Turn on the stop/start annot.
            XLeftText.Visible = true;
            // Half the left margin places the start annotation to the left of the graticule edge.
            XLeftText.X = Graticule.XMarginLeft / 2; //Ensure it goes beyond the graticule
            XRightText.Visible = true;

            // Set the Y scale to linear
            base.Coordinate.YScale = ScaleType.Linear;

            // Hide YRef
            base.YRef.Visible = false;

            // Make YCenter visible
            base.YCenter.Unit = Agilent.SA.Types.YUnitType.Volt.ToString();
            base.YCenter.Name = "Ref";
            // Moves the reference annotation up 10 pixels from its base position.
            base.YCenter.Y -= 10;
            base.YCenter.Visible = true;

            // Turn on the Recalc need maker and make it Yellow
            base.DirtyMarker.Visible = true;
            base.DirtyMarker.TextColor = Color.Yellow;
        }

        private void InitializeCustomAnnotations()
        {
            m_IFBWText = new TextDisplay("IF BW", "Hz");
            m_IFBWText.Name = "IFBW";
            m_IFBWText.Visible = true;
            m_IFBWText.FormatedString = "{0:F4}Hz";
            m_IFBWText.FormatType = "F4";

            // The starting position only matters until the first draw, because
            // DrawIFFilterTypeText recomputes it on every paint.
            m_IFFilterTypeText = new SimpleTextDisplay("IFFilterTypeText", Width/3, Height - (m_annotValueFont.Height + 5));
            m_IFFilterTypeText.Name = "Gaussian";
            m_IFFilterTypeText.Visible = true;

            m_SamplesText = new SimpleTextDisplay("samples", Width / 2 + 70, Height - (m_annotValueFont.Height + 5));
            m_SamplesText.Name = "Samples";
            m_SamplesText.Visible = true;

            m_NumOfSamplesText = new SimpleTextDisplay("NumOfSamplesText", Width / 2, Height - (m_annotValueFont.Height + 5));
            // Stays empty until a caller sets NumOfSamplesText.
            m_NumOfSamplesText.Name = "";
            m_NumOfSamplesText.Visible = true;

            m_TimePerSampleText = new TextDisplay("TimePerSampleText", "s");
            // The "@" name is shown as the prefix to the time-per-sample value.
            m_TimePerSampleText.Name = "@"; 
            m_TimePerSampleText.Visible = true;
            m_TimePerSampleText.FormatedString = "{0:F2}s";
            m_TimePerSampleText.FormatType = "F2";

            m_StartX = new TextDisplay("StartX", "");
            m_StartX.Name = "";
            // Hidden; it only holds the raw start time in seconds, while XLeftText shows the same
            // value scaled to milliseconds.
            m_StartX.Visible = false;
            m_StartX.FormatedString = "{0:F4}s";
            XLeftText.Visible = true;
            XLeftText.FormatedString = "{0:F4}s";
            XLeftText.FormatType = "F4";

            m_StopX = new TextDisplay("StopX", "");
            m_StopX.Name = "";
            m_StopX.Visible = false;
            m_StopX.FormatedString = "{0:F4}s";
            XRightText.Visible = true;
            XRightText.FormatedString = "{0:F4}s";
            XRightText.FormatType = "F4";
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.Name = "IQEnvelopePCalGraph";
            this.Size = new System.Drawing.Size(600, 384);
        }
        #endregion

        #region Paint
        protected override void OnDrawBeforeData(DrawTraceEventArgs e)
        {
            base.OnDrawBeforeData(e);

            if (Created)
            {
                if (m_Bars != null)
                {
                    // Entries are drawn in array order with the base coordinate system, and
                    // invisible entries are skipped.
                    foreach (PowerCalBarGraph b in m_Bars)
                    {
                        if (b != null && b.Visible)
                        {
                            b.Draw(e.Graphics, base.Coordinate);
                        }
                    }
                }
            }
        }

        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);
            
            if (Created)
            {
                // Runs only once the control handle exists, so no drawing is attempted on an
                // uncreated control.
                DrawIFFilterTypeText(e.Graphics);
                DrawSamplesText(e.Graphics);
                DrawIFBWText(e.Graphics);
                DrawNumOfSamplesText(e.Graphics);
                DrawTimePerSampleText(e.Graphics);
            }
        }

        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            // Draw the dirty marker
            if (base.DirtyMarker.Visible)
            {
                if (base.DirtyMarkerFont == null)
                {
                    // The font is created once and then reused on later paints.
                    base.DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }

                // Pins the marker 40 pixels in from the right edge and 10 pixels from the top,
                // whatever the current width.
                base.DirtyMarker.X = base.Width - 40;
                base.DirtyMarker.Y = 10;
                base.DirtyMarker.DrawString(e.Graphics, base.DirtyMarkerFont, true);
            }
        }

        #endregion

        #region Annotation setting methods

        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // SafeBeginInvoke queues the assignment on the control's thread, so the value changes
            // later, asynchronously, and not before this method returns.
            Utils.ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { t.Value = d;}));
        }

        private void SetAnnotation(bool annotOn)
        {
            Utils.ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { m_AnnotOn = annotOn;}));
        }

        public TextDisplay xRightText
        {
            get { return base.XRightText; }
            set { base.XRightText = value; }
        }

        public double IFBWText
        {
            get { return m_IFBWText.Value; }
            set 
            { 
                // The raw value in Hz is stored first so the unit can be chosen from it; the next
                // two lines then replace it with the scaled number. For example, 2.5e6 gives "MHz"
                // and 2.5. The getter therefore returns the scaled value, not Hz.
                m_IFBWText.Value = value;
                m_IFBWText.Unit = ConvertFreqUnit(m_IFBWText.Value);
                m_IFBWText.Value = ConvertFreqValue(m_IFBWText.Value);
                m_IFBWText.DisplayValue = m_IFBWText.Value;
                CallOnDrawAfterBackground();
            }
        }

        public string IFFilterTypeText
        {
            get { return m_IFFilterTypeText.Name; }
            set
            {
                m_IFFilterTypeText.Name = value;
                CallOnDrawAfterBackground();
            }
        }

        public string NumOfSamplesText
        {
            get { return m_NumOfSamplesText.Name; }
            set
            {
                m_NumOfSamplesText.Name = value;
                CallOnDrawAfterBackground();
            }
        }

        public double TimePerSampleText
        {
            get { return m_TimePerSampleText.Value; }
            set
            {
                m_TimePerSampleText.Value = value;
                // The unit must be chosen before Value is overwritten on the next line. For
                // example, 480e-6 gives "µs", and the value becomes about 480.
                m_TimePerSampleText.Unit = ConvertTimeUnit(m_TimePerSampleText.Value);
                m_TimePerSampleText.Value = ConvertTimeValue(m_TimePerSampleText.Value);
                m_TimePerSampleText.DisplayValue = m_TimePerSampleText.Value;
                CallOnDrawAfterBackground();
            }
        }

        public double StartX
        {
            get { return m_StartX.Value; }
            set
            {
                m_StartX.Value = value;
                // The unit is always milliseconds, whatever the magnitude; for example, 0.005 s is
                // shown as 5 ms.
                XLeftText.Unit = "ms";
                XLeftText.Value = m_StartX.Value / 1e-3;
                XLeftText.DisplayValue = XLeftText.Value;
                CallOnDrawAfterBackground();
            }
        }

        public double StopX
        {
            get { return m_StopX.Value; }
            set
            {
                m_StopX.Value = value;
                // Moves the stop annotation to 50 pixels from the right edge each time it is set.
                XRightText.X = Width - 50;
                XRightText.Unit = "ms";
                XRightText.Value = m_StopX.Value / 1e-3;
                XRightText.DisplayValue = XRightText.Value;
                CallOnDrawAfterBackground();
            }
        }

        public PowerCalBarGraph[] TimeBars
        {
            get { return m_Bars; }
            set { m_Bars = value; }
        }
        #endregion

        #region utility
        private void CallOnDrawAfterBackground()
        {
            // Refresh synchronously so these annot changes are visible before the onetime mode
            Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)Agilent.SA.Graph.DrawEngine.RefreshType.Synchronously);
        }

        private void DrawIFBWText(Graphics g)
        {
            // Sits 5 pixels right of the start annotation's X. Its Y uses the title font height,
            // while the other bottom annotations use the value font height.
            m_IFBWText.X = XLeftText.X + 5;
            m_IFBWText.Y = Height - (m_annotTitleFont.Height + 5);
            m_IFBWText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }
        
        private void DrawIFFilterTypeText(Graphics g)
        {
            m_IFFilterTypeText.X = Width / 3;
            m_IFFilterTypeText.Y = Height - (m_annotValueFont.Height + 5);
            m_IFFilterTypeText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawSamplesText(Graphics g)
        {
            m_SamplesText.X = Width / 2 + 70;
            m_SamplesText.Y = Height - (m_annotValueFont.Height + 5);
            m_SamplesText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawNumOfSamplesText(Graphics g)
        {
            m_NumOfSamplesText.X = Width / 2;
            m_NumOfSamplesText.Y = Height - (m_annotValueFont.Height + 5);
            m_NumOfSamplesText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawTimePerSampleText(Graphics g)
        {
            m_TimePerSampleText.X = Width - 120;
            m_TimePerSampleText.Y = Height - (m_annotValueFont.Height + 5);
            m_TimePerSampleText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        private void DrawStartStopText(Graphics g)
        {
            // Puts the start annotation at half the left margin and the stop annotation 120 pixels
            // in from the right edge, then draws both.
            XLeftText.X = Graticule.XMarginLeft / 2;
            XRightText.X = Width - 120;
            XLeftText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
            XRightText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), AnnotationOn);
        }

        /// <summary>
        /// updates the time unit 
        ///
        /// "ms" (milliseconds)
        /// "µs" (microseconds)
        /// "ns" (nanoseconds)
        /// "s"  (units, sec, etc.)
        /// </summary>
        /// <param name="val">Time value</param>
        private string ConvertTimeUnit(double val)
        {
            string unit = "";
            // Zero and values above 1 stay in seconds. Every lower boundary is exclusive: exactly
            // 1 gives "ms" (1000), and exactly 1e-3 gives "µs" (1000). Negative values fall
            // through to "ns".
            if (val == 0 || val > 1)
            {
                unit = "s";
            }
            else if (val > 1e-3)
            {
                unit = "ms";
            }
            else if (val > 1e-6) // 480.199999e-6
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
            // Must keep the same branch boundaries as ConvertTimeUnit, or the number and its unit
            // will disagree. For example, 2e-3 is divided by 1e-3, giving 2 with "ms".
            double timeVal = 0;
            if (val == 0 || val > 1)
            {
                timeVal = val;
            }
            else if (val > 1e-3)
            {
                timeVal = val / 1e-3;
            }
            else if (val > 1e-6) // 480.199999e-6
            {
                timeVal = val / 1e-6;
            }
            else
            {
                timeVal = val / 1e-9;
            }
            return timeVal;
        }

        private string ConvertFreqUnit(double val)
        {
            string freqUnit = "";
            // Every boundary is inclusive: 1000 gives "kHz" (1), 999 gives "Hz", and negative
            // values stay in "Hz".
            if (val >= 1e+9)
            {
                freqUnit = "GHz";
            }
            else if (val >= 1e6)
            {
                freqUnit = "MHz";
            }
            else if (val >= 1000)
            {
                freqUnit = "kHz";
            }
            else
            {
                freqUnit = "Hz";
            }
            return freqUnit;
        }

        private double ConvertFreqValue(double val)
        {
            double freqValue = 0;
            // Mirrors the thresholds in ConvertFreqUnit; for example, 3e9 becomes 3 to pair with
            // "GHz".
            if (val >= 1e+9)
            {
                freqValue = val / 1e+9;
            }
            else if (val >= 1e6)
            {
                freqValue = val / 1e6;
            }
            else if (val >= 1000)
            {
                freqValue = val / 1e3;
            }
            else
            {
                freqValue = val;
            }
            return freqValue;
        }
        #endregion
    }
}
