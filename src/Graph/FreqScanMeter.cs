using Agilent.SA.Types;
using System.Drawing;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Util;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// The Meter dispaly that can be added to a SpectrumAnalyzer to displaye Bar graph for power measurement.
    /// To turn off the displaying scaler at the bottom of the graph,invoke method TurnOffScreenAnnotation().
    /// To turn on the displaying scaler, invoke method TurnOnScreenAnnotation().
    /// </summary>
    public class FreqScanMeter : Meter
    {
        private FreqDisplay m_freqText;
        private SimpleTextDisplay m_unitText;
        /// <summary>
        /// These are the default margins that leave room for the text above and below the bar
        /// graph; TurnOnScreenAnnotation restores them.
        /// </summary>
        private const int Y_MARGIN_TOP = 50;
        private const int Y_MARGIN_BOTTOM = 50;
        private bool m_textVisible = true;

        public FreqScanMeter()
        {
            this.Graticule.YMarginTop = Y_MARGIN_TOP;
            this.Graticule.YMarginBottom = Y_MARGIN_BOTTOM;
            m_freqText = new FreqDisplay("Frequency ");
            m_freqText.FormatedString = "{0:F12}Hz";
            // The width and height are fixed sizes; OnDrawAfterData places this text again on
            // every draw.
            m_unitText = new SimpleTextDisplay("CurrentPowerUnit", 670, Graticule.YMarginTop + 566, 120, 50);
        }

        /// <summary>
        /// Sets the detected frequency at the POSITION TWO the graticule.
        /// </summary>
        public double DetFreq
        {
            set { m_freqText.Value = value; }
        }

        /// <summary>
        /// Set/Get the bool value of whether the text including the power value, frequency, and the measuremnet unit should be displayed
        /// and bar graph information is turn off.
        /// </summary>
        public bool TextVisible
        {
            get { return m_textVisible; }
            set { m_textVisible = value; }
        }

        /// <summary>
        /// Set/Get the Y-Axis unit of the scanner peak search measurement, which is usually dBm and V.
        /// </summary>
        public string YAxisUnit
        {
            set { m_unitText.Name = value; }
            get { return m_unitText.Name; }
        }


  
        protected override void OnDrawBeforeData(DrawTraceEventArgs e)
        {
            base.OnDrawBeforeData(e);
            // The top margin grows slowly with height, for example 50 + (791 - 91) / 70 = 60. This
            // also overrides a margin of 0 set by TurnOffScreenAnnotation.
            Graticule.YMarginTop = 50 + (Height - 91) / 70;
        }

        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {           
            base.OnDrawAfterData(e);
           
            m_freqText.X = Graticule.DrawArea.Left + 20;
            m_freqText.Y = Graticule.Yorig - 53;

            // The three channel columns are 58 pixels apart, and the detector labels are offset 5
            // pixels further right than the power values.
            m_maxPowerText[0].X = Graticule.DrawArea.Left + 20;
            m_maxPowerText[1].X = Graticule.DrawArea.Left + 78;
            m_maxPowerText[2].X = Graticule.DrawArea.Left + 136;
            m_maxPowerText[0].Y = m_maxPowerText[1].Y = m_maxPowerText[2].Y = Graticule.Yorig - 18;
            m_currPowerText[0].X = Graticule.DrawArea.Left + 20;
            m_currPowerText[1].X = Graticule.DrawArea.Left + 78;
            m_currPowerText[2].X = Graticule.DrawArea.Left +136;
            m_currPowerText[0].Y = m_currPowerText[1].Y = m_currPowerText[2].Y = Graticule.Yorig + Graticule.Height + 2;
            m_detTypeText[0].X = Graticule.DrawArea.Left + 25;
            m_detTypeText[1].X = Graticule.DrawArea.Left + 83;
            m_detTypeText[2].X = Graticule.DrawArea.Left + 141;
            m_detTypeText[0].Y = m_detTypeText[1].Y = m_detTypeText[2].Y = Graticule.Yorig - 35;

            // Exactly three channels are handled, so the meter arrays must hold at least three
            // entries.
            for(int i=0; i<3; i++)
            {
                m_maxPowerText[i].UseExternalFormat = true;
                m_maxPowerText[i].FormatedString = m_maxPowerTxt[i];
                //limit the number of decimal digits shown in the meter screen
                if (m_maxPowerText[i].FormatedString.IndexOf(".") != -1 && m_maxPowerText[i].FormatedString.Length - m_maxPowerText[i].FormatedString.IndexOf(".") - 1 > 4)
                {
                    m_maxPowerText[i].FormatedString = m_maxPowerText[i].FormatedString.Substring(0, 6);
                }

                m_currPowerText[i].UseExternalFormat = true;
                m_currPowerText[i].FormatedString = m_currPowerTxt[i];
                //limit the number of decimal digits shown in the meter screen
                if (m_currPowerText[i].FormatedString.IndexOf(".") != -1 && m_currPowerText[i].FormatedString.Length - m_currPowerText[i].FormatedString.IndexOf(".") - 1 > 4)
                {
                    m_currPowerText[i].FormatedString = m_currPowerText[i].FormatedString.Substring(0, 6);
                }

                m_detTypeText[i].Name = GetDetectorType(m_detectorType[i]);
            }

            Font annotationsFirst = PenBrushFontFactory.GetFont("Arial", 12f, FontStyle.Bold);
            Font annotationsSecond = PenBrushFontFactory.GetFont("Arial", 10f, FontStyle.Regular);
            Brush annotColor = PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor);

            if (m_textVisible)
            {
                m_freqText.DrawString(e.Graphics, annotationsFirst, annotColor, AnnotationOn);
                for (int i = 0; i < 3; i++)
                {
                    // Text is drawn only for channels whose bar graph is on, and each channel uses
                    // its own brush color.
                    if (BarGraphState[i])
                    {
                        m_detTypeText[i].DrawString(e.Graphics, annotationsSecond, m_powerBrush[i], AnnotationOn);
                        m_maxPowerText[i].DrawString(e.Graphics, annotationsFirst, m_powerBrush[i], AnnotationOn);
                        m_currPowerText[i].DrawString(e.Graphics, annotationsFirst, m_powerBrush[i], AnnotationOn);
                    }
                }
            }

            m_unitText.X = Graticule.DrawArea.Left + 55;
            m_unitText.Y = Graticule.Yorig + Graticule.Height + 25;
            // The unit is drawn even when TextVisible is false.
            m_unitText.DrawString(e.Graphics, annotationsFirst, annotColor, AnnotationOn);
        }

        /// <summary>
        /// Displaying the scanner information of the power value, the frequency and the Y-axis unit at the bottom of the graph.
        /// </summary>
        public void TurnOnScreenAnnotation()
        {
            Graticule.YMarginTop = Y_MARGIN_TOP;
            Graticule.YMarginBottom = Y_MARGIN_BOTTOM;
            m_textVisible = true;
        }

        /// <summary>
        /// Turn off and not display the scanner information of the power value, the frequency and the Y-axis unit at the bottom of the graph.
        /// </summary>
        public void TurnOffScreenAnnotation()
        {
            // A zero margin gives the graticule the full height, but OnDrawBeforeData resets the
            // top margin on every draw.
            Graticule.YMarginTop = 0;
            Graticule.YMarginBottom = 0;
            m_textVisible = false;
        }
    }
}
