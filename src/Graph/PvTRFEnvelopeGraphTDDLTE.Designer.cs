using System;

using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Utils;
using Xsa.Presentation.DrawEngineBase;


namespace Agilent.SA.Graph
{
    public class PvTRFEnvelopeGraphTDDLTE : TimeDomainGraph
    {
        private System.ComponentModel.IContainer components = null;
        protected System.Drawing.SolidBrush m_TextBrush = null;
        private SimpleTextDisplay m_TitleText = null;
        private TextDisplay m_StartX = null;
        private TextDisplay m_StopX = null;
        private TextDisplay m_IFBWText = null;
        private SimpleTextDisplay m_IFFilterTypeText = null;
        private TextDisplay m_NumOfSamplesText= null;
        private TextDisplay m_TimePerSampleText = null;
        private double m_YRefLevelTop=0;
        private double m_YRefLevelBottom=0;
        private TimeDisplay m_FirstLineRes=null;
        private VertDisplayLine m_triggerLine;
        private VertDisplayLine m_burstStartLine;
        private VertDisplayLine m_burstStopLine;
        private VertDisplayLine m_rampUpStartLine;
        private VertDisplayLine m_rampUpStopLine;
        private VertDisplayLine m_rampDownStartLine;
        private VertDisplayLine m_rampDownStopLine;

        public PvTRFEnvelopeGraphTDDLTE()   
        {
            InitializeComponent();
            InitializeDefaultAnnotations();
            InitializeCustomAnnotations();

        }
        #region Dispose
        //-----------------------------------------------------------------------
        // Dispose
        // Purpose:
        //  Release the resources we've used - called by base class GTCDrawEngineAdapter
        //  before closing.
        //***********************************************************************
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_TextBrush != null)
                    m_TextBrush.Dispose();

                if (components != null)
                    components.Dispose();
            }

            base.Dispose( disposing );
        }
        private void InitializeDefaultAnnotations()
        {

            //region for line marker annotation
            Coordinate.XScale = Xsa.Types.ScaleType.Linear;
            XLeftText.Visible = true;
            XLeftText.X = Graticule.XMarginLeft / 2;
            XLeftText.FormatedString = "{0:F2}s";
            XLeftText.FormatType = "F2";
            XRightText.Visible = true;
            XRightText.X = (int)(Graticule.XMarginRight * 0.9);
            XRightText.FormatedString = "{0:F2}s";
            XRightText.FormatType = "F2";
            m_FirstLineRes = new TimeDisplay("", 0, 0, 0, 0);
            m_FirstLineRes.FormatType = "G8";//Set format to 8 digits to reduce time lost

            MarkerReadOut.FirstLineText = m_FirstLineRes;
            Coordinate.YScale = Xsa.Types.ScaleType.Linear;
            Coordinate.TopClipPercent = 1.5;

            YRef.Visible = true;
            YRef.Unit = Agilent.SA.Types.YUnitType.Amplitude.ToString();
            YRef.Name = "Ref";
            YRef.FormatedString = "{0:F2}Hz";
            YRef.FormatType = "F2";
            YRef.X = YCenter.X;
            YRef.Y = YCenter.Y - 10;
            YCenter.Visible = false;
            YCenter.Unit = Agilent.SA.Types.YUnitType.Amplitude.ToString();
            YCenter.Name = "Ref";
            YCenter.Y = YCenter.Y - 10;
        }

        private void InitializeCustomAnnotations()
        {
            // Title text
            m_TitleText = new SimpleTextDisplay("TitleText", Width / 2, Height - (m_annotValueFont.Height + 5), 0, 0);
            m_TitleText.Name = "RF Envelope";
            m_TitleText.Visible = true;
            //Update format of start stop time
            m_StartX = new TextDisplay("StartX","");
            m_StartX.Name = "";
            m_StartX.Visible = false;
            m_StartX.FormatedString = "{0:F4}s";
            m_StopX = new TextDisplay("StopX","");
            m_StopX.Name = "";
            m_StopX.Visible = false;
            m_StopX.FormatedString = "{0:F4}s";


            XLeftText.Visible = true;
            XLeftText.FormatedString = "{0:F4}s";
            XLeftText.FormatType = "F4";
            XRightText.Visible = true;
            XRightText.FormatedString = "{0:F4}s";
            XRightText.FormatType = "F4";
            
            // IFBW Text
            m_IFBWText = new TextDisplay("IFBWText", "Hz");
            m_IFBWText.Name = "Info Bw";
            m_IFBWText.Visible = true;
            m_IFBWText.FormatedString = "{0:F2}Hz";
            m_IFBWText.FormatType = "F2";

            // IFFilter Type Text
            m_IFFilterTypeText = new SimpleTextDisplay("IFFilterTypeText", Width / 3, Height - (m_annotValueFont.Height + 5), 0, 0);
            m_IFFilterTypeText.Name = "---";
            m_IFFilterTypeText.Visible = true;

            // Number of Samples Text
            m_NumOfSamplesText = new TextDisplay("NumOfSamplesText", "Samples");
            m_NumOfSamplesText.Name = "";
            m_NumOfSamplesText.Visible = false;
            m_NumOfSamplesText.FormatedString = "{0:F0}";
            m_NumOfSamplesText.FormatType = "F0";

            // Time Per Sample Text
            m_TimePerSampleText = new TextDisplay("TimePerSampleText", "s");
            m_TimePerSampleText.Name = "@";
            m_TimePerSampleText.Visible = false;
            m_TimePerSampleText.FormatedString = "{0:F2}s";
            m_TimePerSampleText.FormatType = "F2";

            DirtyMarker.Visible = true;
            DirtyMarker.TextColor = System.Drawing.Color.Yellow;

            Traces[3].NormalColor = System.Drawing.Color.FromArgb(0x00, 0xff, 0x00);
            Traces[3].ViewColor = System.Drawing.Color.DarkGreen;
            Traces[4].NormalColor = System.Drawing.Color.FromArgb(0x00, 0xff, 0x00);
            Traces[4].ViewColor = System.Drawing.Color.DarkGreen;
        }

        private void InitializeComponent()
        {
            this.DataAsStrings = new string[] {
                ""};
            this.GridText = new string[] {
                ""};
            this.IsChanged = false;

            this.Name = "PvTRFEnvelopeGraph";
            this.Size = new System.Drawing.Size(600, 264);

            m_triggerLine = new Agilent.SA.Graph.VertDisplayLine();
            m_burstStartLine = new Agilent.SA.Graph.VertDisplayLine();
            m_burstStopLine = new Agilent.SA.Graph.VertDisplayLine();

            m_rampUpStartLine = new Agilent.SA.Graph.VertDisplayLine();
            m_rampUpStopLine = new Agilent.SA.Graph.VertDisplayLine();

            m_rampDownStartLine = new Agilent.SA.Graph.VertDisplayLine();
            m_rampDownStopLine = new Agilent.SA.Graph.VertDisplayLine();
        }
        //----------------------------------------------------------
        // OnDrawAfterBackground
        // Purpose:
        //  This override is called whenever you need to draw something on top of the Graph Background.
        // Parameters:
        //  e - DrawTraceEventArgs structure, providing you with a Graphics to draw with
        //*********************************************************
        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            // First, let the base class draw stuff
            base.OnDrawAfterBackground(e);

            // Only draw custom annotations if created
            if (Created)
            {
                if (m_TextBrush == null)
                    m_TextBrush = new System.Drawing.SolidBrush(Themes.NormalAnnotColor);

                // For now, color the standard annotations
                m_TextBrush.Color = this.Themes.NormalAnnotColor;

                // Draw the custom annotations
                DrawTitleText(e.Graphics);
                DrawIFBWText(e.Graphics);
                DrawIFFilterTypeText(e.Graphics);
                DrawNumOfSamplesText(e.Graphics);
                DrawTimePerSampleText(e.Graphics);
            }
        }

        //-------------------------------------------------------------------
        // SetTextDisplayValue
        // Purpose:
        //  Thread safe method for setting TextDisplay values. This is necessary
        //  because, invariably, Annotation refreshes are done from a different thread
        //  than the controls are instantiated in. Also, turning on Annotation refreshes
        //  makes the control(s) busy, so we use BeginInvoke to allow the main thread
        //  to control timing and manage lock contention.
        //************************************************************************
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // This sets the value of a TextDisplay object (not an object with the Value property)
            ControlsHelper.SafeBeginInvoke(this, new System.Windows.Forms.MethodInvoker(() => { t.Value = d; }));
        }
        #endregion Dispose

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
            set { m_IFFilterTypeText.Name = value; CallOnDrawAfterBackground(); }
        }
        public double NumOfSamplesText
        {
            get { return m_NumOfSamplesText.Value; }
            set 
            {
                m_NumOfSamplesText.Value = value;
                m_NumOfSamplesText.DisplayValue = m_NumOfSamplesText.Value;
                CallOnDrawAfterBackground(); 
            }
        }
        public double TimePerSampleText
        {
            get { return m_TimePerSampleText.Value; }
            set 
            {
                m_TimePerSampleText.Value = value;
                m_TimePerSampleText.Unit = ConvertTimeUnit(m_TimePerSampleText.Value);
                m_TimePerSampleText.Value = ConvertTimeValue(m_TimePerSampleText.Value);
                m_TimePerSampleText.DisplayValue = m_TimePerSampleText.Value;
                CallOnDrawAfterBackground(); 
            }
        }

        public TextDisplay TimePerSampleTextDisplay
        {
            get { return m_TimePerSampleText; }
        }

        public double StartX
        {
            get { return m_StartX.Value; }
            set { m_StartX.Value = value; CallOnDrawAfterBackground(); }
        }
        public double StopX
        {
            get { return m_StopX.Value; }
            set 
            { 
                m_StopX.Value = value;
                XRightText.X = Width - 50;
                CallOnDrawAfterBackground(); 
            }
        }

        public double YRefLevelTop
        {
            get { return m_YRefLevelTop; }
            set { m_YRefLevelTop = value; }
        }

        public double YRefLevelBottom
        {
            get { return m_YRefLevelBottom; }
            set { m_YRefLevelBottom = value; }
        }

        public VertDisplayLine TriggerLine
        {
            get { return m_triggerLine; }
        }

        public VertDisplayLine BurstStartLine
        {
            get { return m_burstStartLine; }
        }

        public VertDisplayLine BurstStopLine
        {
            get { return m_burstStopLine; }
        }

        public VertDisplayLine RampUpStartLine
        {
            get { return m_rampUpStartLine; }
        }

        public VertDisplayLine RampUpStopLine
        {
            get { return m_rampUpStopLine; }
        }

        public VertDisplayLine RampDownStartLine
        {
            get { return m_rampDownStartLine; }
        }

        public VertDisplayLine RampDownStopLine
        {
            get { return m_rampDownStopLine; }
        }

        //----------------------------------------------------------
        // CallOnDrawAfterBackground()
        //**********************************************************
        private void CallOnDrawAfterBackground()
        {
            Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)Agilent.SA.Graph.DrawEngine.RefreshType.Annotation);
        }
        #region Draw Custom Annotations

        private void DrawTitleText(System.Drawing.Graphics g)
        {
            m_TitleText.X = Width * 9/20;
            m_TitleText.Y = 10;
            m_TitleText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
        }

        private void DrawIFBWText(System.Drawing.Graphics g)
        {
            m_IFBWText.X = XLeftText.X + 5;
            m_IFBWText.Y = Height - (this.m_annotTitleFont.Height + 5);
            m_IFBWText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
        }

        private void DrawIFFilterTypeText(System.Drawing.Graphics g)
        {
            m_IFFilterTypeText.X = Width / 3;
            m_IFFilterTypeText.Y = Height - (m_annotValueFont.Height + 5); 
            m_IFFilterTypeText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
        }

        private void DrawNumOfSamplesText(System.Drawing.Graphics g)
        {
            m_NumOfSamplesText.X = (Width / 2);
            m_NumOfSamplesText.Y = Height - (m_annotValueFont.Height + 5); 
            m_NumOfSamplesText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
        }

        protected virtual void DrawTimePerSampleText(System.Drawing.Graphics g)
        {
            m_TimePerSampleText.X = Width - 120;
            m_TimePerSampleText.Y = Height - (m_annotValueFont.Height + 5); 
            m_TimePerSampleText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
        }

        private void DrawStartStopText(System.Drawing.Graphics g)
        {
            XLeftText.X = Graticule.XMarginLeft / 2;
            XRightText.X = Width - 120;

            XLeftText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
            XRightText.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
        }
        #endregion Draw Custom Annotations

        #region Unit Conversion
        private string ConvertTimeUnit(double val)
        {
            string unit= "";
            if (val == 0 || val > 1)
                unit = "s";
            else if (val > 0.001)
                unit = "ms";
            else if (val > 0.000001)
                unit = "µs";
            else
                unit = "ns";
            return unit;
        }

        private double ConvertTimeValue(double val)
        {
            double value = 0;
            if (val == 0 || val > 1)
                value = val;
            else if (val > 0.001)
                value = val / 0.001;
            else if (val > 0.000001)
                value = val / 0.000001;
            else
                value = val / 1e-9;
            return value;
        }

        private string ConvertFreqUnit(double val)
        {
            string unit = "";
            if (val >= 1e9)
                unit = "GHz";
            else if (val >= 1e6)
                unit = "MHz";
            else if (val >= 1e3)
                unit = "kHz";
            else
                unit = "Hz";
            return unit;
        }

        private double ConvertFreqValue(double val)
        {
            double value = 0;
            if (val >= 1e9)
                value = val / 1e9;
            else if (val >= 1e6)
                value = val / 1e6;
            else if (val >= 1e3)
                value = val / 1e3;
            else
                value = val;
            return value;
        }
        #endregion Unit Conversion

        #region Draw Custom Annotations on the Graph

        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            // First, let the base class draw stuff
            base.OnDrawAfterData(e);

            // Only draw custom annotations if created
            if (m_triggerLine.Visible)
            {
                m_triggerLine.Draw(Coordinate, e.Graphics, true, -1);
            }

            if (m_burstStartLine.Visible)
            {
                m_burstStartLine.Draw(Coordinate, e.Graphics, true, -1);
            }

            if (m_burstStopLine.Visible)
            {
                m_burstStopLine.Draw(Coordinate, e.Graphics, true, -1);
            }

            if (m_rampUpStartLine.Visible)
            {
                m_rampUpStartLine.Draw(Coordinate, e.Graphics, true, -1);
            }

            if (m_rampUpStopLine.Visible)
            {
                m_rampUpStopLine.Draw(Coordinate, e.Graphics, true, -1);
            }

            if (m_rampDownStartLine.Visible)
            {
                m_rampDownStartLine.Draw(Coordinate, e.Graphics, true, -1);
            }

            if (m_rampDownStopLine.Visible)
            {
                m_rampDownStopLine.Draw(Coordinate, e.Graphics, true, -1);
            }

            if (DirtyMarker.Visible)
            {
                if (DirtyMarkerFont == null) DirtyMarkerFont = new System.Drawing.Font("Arial", 30);
                DirtyMarker.X = (int)(Width * 0.95);
                DirtyMarker.Y = Graticule.Yorig + 10;
                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }
        #endregion Draw Custom Annotations on the Graph

    }
}
