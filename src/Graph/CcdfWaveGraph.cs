using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Utils;
using Xsa.Presentation.DrawEngineBase;

namespace Agilent.SA.Graph
{
    // Summary:
    //     A GTC-style trace graph, intended for the use of Ccdf. 
    public class CcdfWaveGraph : DisplayBase
    {
        /// <summary>
        /// Signature matching SetTextDisplayValue; an instance is bound to it in the constructor.
        /// </summary>
        private delegate void SetTextDisplayValue_Delegate(TextDisplay t, double d, bool valid);

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Bold label font; m_ValueFont is used for the value halves of the default-layout
        /// label/value pairs.
        /// </summary>
        private System.Drawing.Font m_TextFont;
        private System.Drawing.Font m_ValueFont;
        /// <summary>
        /// Its colour is reassigned from Themes.NormalAnnotColor on every after-background paint,
        /// so a theme change shows on the next repaint.
        /// </summary>
        private System.Drawing.SolidBrush m_TextBrush;
        private SimpleTextDisplay m_PreFFTBWText;
        /// <summary>
        /// For each value item, the displayed text lives in Name, which the public string
        /// properties read and write.
        /// </summary>
        private SimpleTextDisplay m_PreFFTBWValueText;
        private SimpleTextDisplay m_CaptureTimeText;
        private SimpleTextDisplay m_CaptureTimeValueText;
        private SimpleTextDisplay m_IFBWText;
        private SimpleTextDisplay m_IFBWValueText;

        private bool m_IsIQMarker;
        private double m_IVal;
        private double m_QVal;
        private string m_IString;
        private string m_QString;
        private string m_IQString;
        private System.Globalization.NumberFormatInfo m_IQNumInfo;

        /// <summary>
        /// Selects the waveform annotation layout and gates the StartX and StopX setters.
        /// </summary>
        private bool m_IsWaveform;
        private TextDisplay m_StartX;
        private TextDisplay m_StopX;
        private SimpleTextDisplay m_SamplesText;
        private SimpleTextDisplay m_NumOfSamplesText;
        private TextDisplay m_TimePerSampleText;
        private SimpleTextDisplay m_IFFilterTypeText;
        /// <summary>
        /// Drawn in OnDrawBeforeData, so the trace is painted over the bars.
        /// </summary>
        private CcdfBarCollection m_bars;
        private SetTextDisplayValue_Delegate m_SetTextDisplayValue_Delegate;
        
        // Summary:
        //     Initializes a new CcdfWaveGraph instance.
        public CcdfWaveGraph()
        {
            // Runs first so that Size is 432x224 before Width and Height feed the initial text
            // positions below.
            InitializeComponent();

            m_TextFont = new Font("Arial", 10, FontStyle.Bold);
            m_ValueFont = new Font("Arial", 10, FontStyle.Regular);
            m_TextBrush = new SolidBrush(Themes.NormalAnnotColor);

            // Initial positions only; OnDrawAfterBackground recomputes X and Y on each paint.
            m_PreFFTBWText = new SimpleTextDisplay("PreFFT BW", Graticule.XMarginLeft, 200, 100, 20);
            m_PreFFTBWValueText = new SimpleTextDisplay("0.0 GHz", Graticule.XMarginLeft, 200, 100, 20);
            m_CaptureTimeText = new SimpleTextDisplay("Capture Time", Coordinate.HorzIntRange.RangeEnd - 160, 200, 100, 20);
            m_CaptureTimeValueText = new SimpleTextDisplay("0.0 Sec", Coordinate.HorzIntRange.RangeEnd - 70, 200, 70, 20);

            // Log Y scale with a dBm reference, and top and bottom Y annotations in place of a
            // centre label.
            Coordinate.YScale = ScaleType.LogScale;
            YCenter.Visible = false;
            XLeftText.Visible = false;
            XRightText.Visible = false;
            Graticule.ShowYScaleType = false;
            Graticule.ShowYTopAnnot = true;
            Graticule.ShowYBottomAnnot = true;
            YRef.UnitType = Agilent.SA.Types.YUnitType.dBm;

            m_IsIQMarker = true;
            // m_IVal and m_QVal are still 0 here, so the initial readout reads "I: 0  Q: 0".
            m_IString = "I: " + m_IVal.ToString();
            m_QString = "  Q: " + m_QVal.ToString();
            // With UseExternalFormat on, the second readout line carries the text composed by the
            // I/Q setters.
            this.MarkerReadOut.SecondLineText.UseExternalFormat = true;
            m_IQString = m_IString + m_QString;

            m_IQNumInfo = new System.Globalization.NumberFormatInfo();
            m_IQNumInfo.NumberDecimalDigits = 1;

            m_IsWaveform = false;
            m_StartX = new TextDisplay("StartX", "");
            m_StartX.Name = "";
            // Start and stop values are formatted with four decimals.
            m_StartX.FormatedString = "{0:F4}s";
            m_StartX.Visible = false;
            XLeftText.FormatedString = "{0:F4}s";
            XLeftText.FormatType = "F4";
            XLeftText.Visible = false;
            m_StopX = new TextDisplay("StopX", "");
            m_StopX.Name = "";
            m_StopX.FormatedString = "{0:F4}s";
            m_StopX.Visible = false;
            XRightText.FormatedString = "{0:F4}s";
            XRightText.FormatType = "F4";
            XRightText.Visible = false;
            m_IFBWText = new SimpleTextDisplay("IF BW", Graticule.XMarginLeft, 220, 50, 20);
            m_IFBWText.Visible = false;
            m_IFBWValueText = new SimpleTextDisplay("0.0 GHz", Graticule.XMarginLeft + 50, 220, 100, 20);
            m_IFBWValueText.Visible = false;
            // Bottom-row items sit one annotation-font height plus 5 px above the bottom edge.
            m_IFFilterTypeText = new SimpleTextDisplay("IFFilterTypeText", Width / 3, Height - (m_annotValueFont.Height + 5), 0, 0);
            // Default displayed filter text; the IFFilterTypeText property replaces it.
            m_IFFilterTypeText.Name = "Gaussian";
            m_IFFilterTypeText.Visible = false;
            m_SamplesText = new SimpleTextDisplay("Samples", Width / 2 + 60, Height - (m_annotValueFont.Height + 5), 0, 0);
            m_SamplesText.Name = "Samples";
            m_SamplesText.Visible = false;
            m_NumOfSamplesText = new SimpleTextDisplay("NumOfSamplesText", Width / 2, Height - (m_annotValueFont.Height + 5), 0, 0);
            m_NumOfSamplesText.Name = "";
            m_NumOfSamplesText.Visible = true;
            m_TimePerSampleText = new TextDisplay("TimePerSampleText", "s");
            m_TimePerSampleText.Name = "@";
            m_TimePerSampleText.FormatedString = "{0:F2}s";
            m_TimePerSampleText.FormatType = "F2";
            m_TimePerSampleText.Visible = false;

            m_bars = new CcdfBarCollection();

            // Drawn in yellow by OnDrawAfterData whenever visible.
            DirtyMarker.Visible = true;
            DirtyMarker.TextColor = Color.Yellow;

            // Binds the instance to the marshalling helper that updates a TextDisplay on the UI
            // thread.
            m_SetTextDisplayValue_Delegate = SetTextDisplayValue;
        }

        #region Dispose Pattern
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // Managed resources are released only on an explicit dispose, before the base class
            // cleans up.
            if( disposing )
            {
                if( m_TextBrush != null )
                {
                    m_TextBrush.Dispose();
                }

                if( m_ValueFont != null )
                {
                    m_ValueFont.Dispose();
                }

                if( components != null )
                {
                    components.Dispose();
                }                
            }
            base.Dispose( disposing );
        }
        #endregion

        /// <summary>
        /// Paints annotation text once the background is drawn, choosing the layout from
        /// m_IsWaveform.
        /// </summary>
        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            base.OnDrawAfterBackground(e);

            // Skips drawing until the control's window handle exists.
            if (Created)
            {
                m_TextBrush.Color = Themes.NormalAnnotColor;

                // Default layout: all four items share XLeftText's row. Each value sits 75 px
                // right of its label, and the capture-time pair is placed 160 and 70 px left of
                // the horizontal range end.
                if (!m_IsWaveform)
                {
                    m_PreFFTBWText.X = Graticule.XMarginLeft;
                    m_PreFFTBWText.Y = XLeftText.Y;
                    m_PreFFTBWText.DrawString(e.Graphics, m_TextFont, m_TextBrush, AnnotationOn);

                    m_PreFFTBWValueText.X = Graticule.XMarginLeft + 75;
                    m_PreFFTBWValueText.Y = XLeftText.Y;
                    m_PreFFTBWValueText.DrawString(e.Graphics, m_ValueFont, m_TextBrush, AnnotationOn);

                    m_CaptureTimeText.X = Coordinate.HorzIntRange.RangeEnd - 160;
                    m_CaptureTimeText.Y = XLeftText.Y;
                    m_CaptureTimeText.DrawString(e.Graphics, m_TextFont, m_TextBrush, AnnotationOn);

                    m_CaptureTimeValueText.X = Coordinate.HorzIntRange.RangeEnd - 70;
                    m_CaptureTimeValueText.Y = XLeftText.Y;
                    m_CaptureTimeValueText.DrawString(e.Graphics, m_ValueFont, m_TextBrush, AnnotationOn);
                }
                else
                {
                    // Waveform layout: each helper recomputes its position from the current size
                    // and the X edge labels before drawing.
                    DrawIFFilterTypeText(e.Graphics);
                    DrawIFBWText(e.Graphics);
                    DrawSamplesText(e.Graphics);
                    DrawNumOfSamplesText(e.Graphics);
                    DrawTimePerSampleText(e.Graphics);
                }
            }
        }

        /// <summary>
        /// Paints the dirty marker on top of everything else.
        /// </summary>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            if (DirtyMarker.Visible)
            {
                // The font is created lazily at 30 pt the first time the marker is drawn.
                if (DirtyMarkerFont == null)
                {
                    DirtyMarkerFont = new Font("Arial", 30.0f);
                }

                // 95% of the width, for example 410 px on the default 432 px control.
                DirtyMarker.X = (int)(Width * 0.95);
                DirtyMarker.Y = Graticule.Yorig + 10;

                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }

        /// <summary>
        /// Paints the CCDF bars after the base drawing but before the trace data, using the current
        /// coordinate mapping.
        /// </summary>
        protected override void OnDrawBeforeData(DrawTraceEventArgs e)
        {
            base.OnDrawBeforeData(e);

            if (m_bars != null)
            {
                m_bars.DrawAllBars(e.Graphics, Coordinate);
            }            
        }

        //--- Component Designer generated code
        private void InitializeComponent()
        {
            this.DataAsStrings = new string[] { "" };
            this.GridText = new string[] { "" };
            this.IsChanged = false;
            this.Name = "CcdfWaveGraph";
            this.Size = new System.Drawing.Size(432, 224);
        }

        /// <summary>
        /// Switches to the waveform layout and hides the default-layout text, the edge labels and
        /// YRef. Nothing in this class sets m_IsWaveform back to false. It must be called before
        /// StartX or StopX is set.
        /// </summary>
        public void ConfigForWaveform()
        {
            m_IsWaveform = true;
            m_PreFFTBWText.Visible = false;
            m_PreFFTBWValueText.Visible = false;
            m_CaptureTimeText.Visible = false;
            m_CaptureTimeValueText.Visible = false;
            m_StartX.Visible = false;
            m_StopX.Visible = false;
            m_IFBWText.Visible = false;
            m_IFBWValueText.Visible = false;
            m_IFFilterTypeText.Visible = false;
            m_NumOfSamplesText.Visible = false;
            m_TimePerSampleText.Visible = false;
            m_SamplesText.Visible = false;
            XLeftText.Visible = false;
            XRightText.Visible = false;
            YRef.Visible = false;
        }

        /// <summary>
        /// Setting this stores the text only; it appears on the next repaint.
        /// </summary>
        public string PreFFTBWValueText
        {
            get
            {
                return m_PreFFTBWValueText.Name;
            }
            set
            {
                m_PreFFTBWValueText.Name = value;
            }
        }

        public string CaptureTimeValueText
        {
            get
            {
                return m_CaptureTimeValueText.Name;
            }
            set
            {
                m_CaptureTimeValueText.Name = value;
            }
        }

        /// <summary>
        /// Write-only. NaN shows as "I: ---". Otherwise the value is combined with the cached Q
        /// half and a "V" unit; for example 0.5 with Q -0.25 gives "I: 0.5 Q: -0.25 V".
        /// </summary>
        public double IVal
        {
            set
            {
                m_IVal = value;
                string unitString = "V";

                if (Double.IsNaN(m_IVal))
                {
                    m_IString = "I: ---";
                }
                else
                {
                    m_IString = "I: " + m_IVal.ToString(m_IQNumInfo);
                }

                // When the I/Q marker is off, the string is still cached for later I/Q setter
                // calls.
                if (m_IsIQMarker)
                {
                    this.MarkerReadOut.SecondLineText.FormatedString = m_IString + m_QString + " " + unitString;
                }
            }
        }

        /// <summary>
        /// Stores caller-supplied text and rebuilds the line with "I: " and "  Q: " labels and no
        /// unit.
        /// </summary>
        public string IString
        {
            set
            {
                m_IString = value;

                if (m_IsIQMarker)
                {
                    this.MarkerReadOut.SecondLineText.FormatedString = "I: " + m_IString + "  Q: " + m_QString;     
                }
            }
        }

        /// <summary>
        /// Mirrors IVal. The leading space in " Q: " separates the two halves, because IVal
        /// concatenates them directly.
        /// </summary>
        public double QVal
        {
            set
            {
                m_QVal = value;
                string unitString = "V";

                if (Double.IsNaN(m_QVal))
                {
                    m_QString = " Q: ---";
                }
                else
                {
                    m_QString = " Q: " + m_QVal.ToString(m_IQNumInfo);
                }
                if (m_IsIQMarker)
                {
                    this.MarkerReadOut.SecondLineText.FormatedString = m_IString + m_QString + " " + unitString;
                }
            }
        }

        /// <summary>
        /// Mirrors IString for the Q half and rebuilds the line the same way.
        /// </summary>
        public string QString
        {
            set
            {
                m_QString = value;

                if (m_IsIQMarker)
                {
                    this.MarkerReadOut.SecondLineText.FormatedString = "I: " + m_IString + "  Q: " + m_QString;
                }
            }
        }

        /// <summary>
        /// Only toggles the readout's external-format flag; the readout text is rebuilt on the next
        /// I/Q setter call.
        /// </summary>
        public bool IsIQMarker
        {
            get { return m_IsIQMarker; }
            set 
            { 
                m_IsIQMarker = value;
                if (m_IsIQMarker)
                {
                    this.MarkerReadOut.SecondLineText.UseExternalFormat = true;
                }
                else
                {
                    this.MarkerReadOut.SecondLineText.UseExternalFormat = false;
                }
            }
        }

        /// <summary>
        /// Keeps seconds in m_StartX but shows milliseconds on the left edge label; for example
        /// 0.0025 s becomes 2.5.
        /// </summary>
        public double StartX
        {
            get
            {
                return this.m_StartX.Value;
            }
            set
            {
                // Throws when ConfigForWaveform has not run.
                if (!m_IsWaveform)
                {
                    Exception ex = new Exception("StartX only valid for IQ Graph in Waveform. Must call ConfigForWaveform() first");
                    throw ex;
                }
                m_StartX.Value = value;
                XLeftText.Unit = "ms";
                XLeftText.Value = m_StartX.Value / 0.001;
                XLeftText.DisplayValue = XLeftText.Value;
                CallOnDrawAfterBackground();
            }
        }

        /// <summary>
        /// Same as StartX for the right edge; the label is also placed 50 px left of the control's
        /// right edge.
        /// </summary>
        public double StopX
        {
            get
            {
                return this.m_StopX.Value;
            }
            set
            {
                if (!m_IsWaveform)
                {
                    Exception ex = new Exception("StopX only valid for IQ Graph in Waveform. Must call ConfigForWaveform() first");
                    throw ex;
                }
                m_StopX.Value = value;
                XRightText.X = Width - 50;
                XRightText.Unit = "ms";
                XRightText.Value = m_StopX.Value / 0.001;
                XRightText.DisplayValue = XRightText.Value;
                CallOnDrawAfterBackground();
            }
        }
        /// <summary>
        /// Replacing the text triggers a background-pass refresh so the new count shows at once.
        /// </summary>
        public string NumOfSamplesText
        {
            get
            {
                return m_NumOfSamplesText.Name;
            }
            set
            {
                m_NumOfSamplesText.Name = value;
                CallOnDrawAfterBackground();
            }
        }

        /// <summary>
        /// The setter takes seconds, but Value is then overwritten with the scaled number, so the
        /// getter returns the scaled value. For example, 2e-6 s is stored as 2 with unit "µs".
        /// </summary>
        public double TimePerSampleText
        {
            get
            {
                return this.m_TimePerSampleText.Value;
            }
            set
            {
                this.m_TimePerSampleText.Value = value;
                // The unit must be taken from the raw seconds before the next line rescales Value.
                m_TimePerSampleText.Unit = ConvertTimeUnit(m_TimePerSampleText.Value);
                m_TimePerSampleText.Value = ConvertTimeValue(m_TimePerSampleText.Value);
                m_TimePerSampleText.DisplayValue = m_TimePerSampleText.Value;
                CallOnDrawAfterBackground();
            }
        }
        /// <summary>
        /// Like PreFFTBWValueText, this setter does not refresh by itself.
        /// </summary>
        public string IFBWValueText
        {
            get
            {
                return this.m_IFBWValueText.Name;
            }
            set
            {
                m_IFBWValueText.Name = value;
            }
        }

        public string IFFilterTypeText
        {
            get
            {
                return this.m_IFFilterTypeText.Name;
            }
            set
            {
                this.m_IFFilterTypeText.Name = value;
                CallOnDrawAfterBackground();
            }
        }
        /// <summary>
        /// The shared bar collection, drawn on every paint before the data.
        /// </summary>
        public CcdfBarCollection Bars
        {
            get { return m_bars; }
        }

        #region private methods

        /// <summary>
        /// Requests a refresh of only the after-background pass by casting this assembly's
        /// RefreshType to the base engine's enum.
        /// </summary>
        private void CallOnDrawAfterBackground()
        {
            this.Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)Agilent.SA.Graph.DrawEngine.RefreshType.OnDrawAfterBackground);
        }

        private void DrawSamplesText(System.Drawing.Graphics g)
        {
            // "Samples" label sits 60 px right of centre, next to the count drawn at centre.
            m_SamplesText.X = (Width / 2) + 60;
            m_SamplesText.Y = Height - (m_annotValueFont.Height + 5);
            m_SamplesText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
        }

        private void DrawNumOfSamplesText(System.Drawing.Graphics g)
        {
            m_NumOfSamplesText.X = (Width / 2);
            m_NumOfSamplesText.Y = Height - (m_annotValueFont.Height + 5);
            m_NumOfSamplesText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
        }
        private void DrawTimePerSampleText(System.Drawing.Graphics g)
        {
            // Placed 70 px left of the right edge label's right end and one 20 px row below it.
            m_TimePerSampleText.X = XRightText.X + XRightText.Width - 70;
            m_TimePerSampleText.Y = XRightText.Y + 20;
            m_TimePerSampleText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
        }
        private void DrawIFFilterTypeText(System.Drawing.Graphics g)
        {
            m_IFFilterTypeText.X = Width / 3;
            // One row below the left edge label, a third of the way across.
            m_IFFilterTypeText.Y = XLeftText.Y + 20;
            m_IFFilterTypeText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
        }

        private void DrawIFBWText(System.Drawing.Graphics g)
        {
            m_IFBWText.X = XLeftText.X;
            m_IFBWText.Y = XLeftText.Y + 20;
            m_IFBWText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);

            // The value follows the label's width plus a 10 px gap.
            m_IFBWValueText.X = XLeftText.X + m_IFBWText.Width + 10;
            m_IFBWValueText.Y = XLeftText.Y + 20;
            m_IFBWValueText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
        }
        
        /// <summary>
        /// Must use the same thresholds as ConvertTimeValue so the unit matches the scaled number.
        /// The comparisons are strict: exactly 1 gives "ms" (1000 ms) and exactly 0.001 gives "µs".
        /// Zero stays in "s", and negative values fall through to "ns".
        /// </summary>
        private string ConvertTimeUnit(double val)
        {
            string convStr = "";

            if (val == 0) convStr = "s";
            else if (val > 1) convStr = "s";
            else if (val > 0.001) convStr = "ms";
            else if (val > 0.000001) convStr = "µs";
            else convStr = "ns";

            return convStr;
        }

        /// <summary>
        /// Scales seconds to the unit picked by ConvertTimeUnit; for example 5e-7 falls to the last
        /// branch and gives 500 ns.
        /// </summary>
        private double ConvertTimeValue(double val)
        {
            double convVal = 0;

            if (val == 0) convVal = val;
            else if (val > 1) convVal = val;
            else if (val > 0.001) convVal = val / 0.001;
            else if (val > 0.000001) convVal = val / 0.000001;
            else convVal = val / 0.000000001;

            return convVal;
        }

        #region invoking

        /// <summary>
        /// Marshals the update onto the control's UI thread, then invalidates the control without
        /// its children so it repaints.
        /// </summary>
        private void SetTextDisplayValue(TextDisplay t, double d, bool valid)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() =>
            {
                // Skips work when the state would not change. That is the case when a valid value
                // equals the numeric value already shown, or when an invalid update arrives while
                // "---" is shown and d equals the stored Value. A NaN d never compares equal, so
                // it always updates.
                if ((valid == !t.UseExternalFormat && (d == t.Value)))
                {
                    return; // no need to update with the same value
                }
                if (valid)
                {
                    t.UseExternalFormat = false;
                    t.Value = d;
                }
                else
                {
                    // An invalid value switches to external formatting with "---" and leaves the
                    // previous Value in place.
                    t.UseExternalFormat = true;
                    t.FormatedString = "---";
                }
                Invalidate(false);
            }));
        }
        #endregion //invoking

        #endregion //private methods

    }
}
