/*
 * Shows a frequency-error trace against time, with a linear hertz y axis and start/stop time
 * labels on the x axis. The constructor fixes the annotation layout once. Setting StartTime or
 * StopTime rescales those labels to s, ms, μs or ns through the paired unit and value converters.
 * After each data paint, the yellow dirty marker is drawn in a large font near the right edge. The
 * reference levels are only stored and returned by their properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Agilent.SA.Graph.DrawEngine;
using ScaleType = Agilent.SA.Graph.DrawEngine.ScaleType;
using Agilent.SA.Graph.DrawEngine.Shapes;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    public class WlanPreFreqErrGraph : TimeDomainGraph
    {
        #region Fields
        /// <summary>
        /// Container disposed by Dispose only on the disposing path and only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Raw start and stop times in seconds, kept before the labels are rescaled for display.
        /// </summary>
        double m_DisplayStart;
        double m_DisplayEnd;

        double m_YRefLevelTop;
        double m_YRefLevelBottom;

        #endregion

        /// <summary>
        /// Empty time readout placed as the marker readout's first line; the field keeps that same
        /// instance.
        /// </summary>
        TimeDisplay m_FirstLineRes;

        #region Constructors
        public WlanPreFreqErrGraph( )
        {
            InitializeComponent( );
            InitializeAnnotations( );
        }        

        private void InitializeAnnotations( )
        {
            // x axis
            this.Coordinate.XScale = ScaleType.Linear;
            XLeftText.Visible = true;
            XLeftText.X = Graticule.XMarginLeft / 2;
            XLeftText.FormatedString = "{0:F2}s";
            XLeftText.FormatType = "F2";

            XRightText.Visible = true;
            XRightText.X = (int)(Graticule.XMarginRight * 0.9);
            XRightText.FormatedString = "{0:F2}s";
            XRightText.FormatType = "F2";

            // MarkerDisplay
            m_FirstLineRes = new TimeDisplay("", 0, 0, 0, 0);
            MarkerReadOut.FirstLineText = m_FirstLineRes;

            // y axis
            Coordinate.YScale = ScaleType.Linear;//Just use Linear mode.
            Coordinate.TopClipPercent = 1.5;
            Graticule.ShowYScaleType = false;

            // Ref for Y.
            YRef.Visible = true;
            YRef.Unit = YUnitType.Hertz.ToString();
            YRef.Name = "Ref";
            YRef.FormatedString = "{0:F2}Hz";
            YRef.FormatType = "F2";
            YRef.X = YCenter.X;

            YRef.Y = (Graticule.YMarginTop - 2) * 2 / 3;
            YCenter.Visible = true;
            YCenter.Unit = YUnitType.Hertz.ToString();

            YCenter.Name = "Ref";
            YCenter.Y -= 10;//Leave the space with the textbox of the red dirty.
            // Yellow Dirty Marker
            DirtyMarker.Visible = true;
            DirtyMarker.TextColor = Color.Yellow;

            Traces[3].NormalColor = Color.DarkGreen;  // Drawing this trace in a different color so traces can be differentiated.                        
        }
        #endregion

        #region Methods
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent( )
        {
            this.DataAsStrings = new string[] { "" };
            this.GridText = new string[] { "" };
            this.IsChanged = false;
            this.Name = "WlanPreFreqErrGraph";
            this.Size = new System.Drawing.Size(600, 264);
            this.TitleFont = new System.Drawing.Font("Arial", 10F);
        }

        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            // Runs after the base paint so the marker text lands on top of the frame and traces.
            if (DirtyMarker.Visible)
            {
                // The font is created on the first paint and reused on later ones.
                if (DirtyMarkerFont == null)
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);

                // Position is recomputed on every paint from the current width, so it follows
                // resizes.
                DirtyMarker.X = (int)(Width * 0.95);
                DirtyMarker.Y = (Int32)(Graticule.Yorig + 10);
                DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }

        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // The assignment is wrapped in a delegate and handed to SafeBeginInvoke rather than
            // done directly, and d is captured for when that delegate runs.
            this.SafeBeginInvoke(new MethodInvoker(delegate()
            {
                t.Value = d;
            }));
        }

        public double StartTime
        {
            get { return XLeftText.Value; }
            // The getter returns the scaled label value, not seconds: setting 0.0025 stores 0.0025
            // in m_DisplayStart but reads back as 2.5.
            set
            {
                m_DisplayStart = value;
                XLeftText.Value = value;
                // The unit must be chosen before the value is rescaled; doing it after would pick
                // the unit from the already scaled number.
                XLeftText.Unit = ConvertTimeUnit(XLeftText.Value);
                XLeftText.Value = ConvertTimeValue(XLeftText.Value);
            }
        }

        public double StopTime
        {
            get { return XRightText.Value; }
            set
            {
                m_DisplayEnd = value;
                XRightText.Value = value;
                XRightText.Unit = ConvertTimeUnit(XRightText.Value);
                //Point stop time.
                XRightText.Value = ConvertTimeValue(XRightText.Value);
            }
        }

        public double YRefLevelTop
        {
            set { m_YRefLevelTop = value; }
            get { return m_YRefLevelTop; }
        }

        public double YRefLevelBottom
        {
            set { m_YRefLevelBottom = value; }
            get { return m_YRefLevelBottom; }
        }

        #endregion

        #region Unit convert
        /// <summary>
        /// Picks the unit by magnitude, ignoring sign. 0.0025 gives ms, and exactly 1 is not above
        /// 1, so it also gives ms. Zero and anything above 1 stay in s, and values at or below 1e-6
        /// fall to ns.
        /// </summary>
        private string ConvertTimeUnit(double val)
        {
            string X_Unit = "";
            double temp = Math.Abs(val);
            if (temp == 0 || temp > 1)
            {
                X_Unit = "s";
            }
            else if (temp > 1e-3)
            {
                X_Unit = "ms";
            }
            else if (temp > 1e-6)
            {
                X_Unit = "μs";
            }
            else
            {
                X_Unit = "ns";
            }
            return X_Unit;
        }

        /// <summary>
        /// Uses the same thresholds as ConvertTimeUnit so value and unit agree. 0.0025 becomes 2.5,
        /// 1 becomes 1000, and -3e-7 becomes -300 with its sign kept.
        /// </summary>
        private double ConvertTimeValue(double val)
        {
            double newval = 0;
            double temp = Math.Abs(val);
            if (temp == 0 || temp > 1)
            {
                newval = val;
            }
            else if (temp > 1e-3)
            {
                newval = val / 1e-3;
            }
            else if (temp > 1e-6)
            {
                newval = val / 1e-6;
            }
            else
            {
                newval = val / 1e-9;
            }

            return newval;
        }

        /// <summary>
        /// Thresholds are inclusive, unlike the time version: exactly 1e6 gives MHz, while 999
        /// stays in Hz.
        /// </summary>
        private string ConvertFreqUnit(double val)
        {
            string X_Unit = "";
            double temp = Math.Abs(val);

            if (temp >= 1e9)
            {
                X_Unit = "GHz";
            }
            else if (temp >= 1e6)
            {
                X_Unit = "MHz";
            }
            else if (temp >= 1e3)
            {
                X_Unit = "kHz";
            }
            else
            {
                X_Unit = "Hz";
            }

            return X_Unit;
        }

        /// <summary>
        /// Divides by the same boundary ConvertFreqUnit chose. 2.4e9 becomes 2.4 GHz, and -5e3
        /// becomes -5 kHz.
        /// </summary>
        private double ConvertFreqValue(double val)
        {
            double newval = 0;
            double temp = Math.Abs(val);

            if (temp >= 1e9)
            {
                newval = val / 1e9;
            }
            else if (temp >= 1e6)
            {
                newval = val / 1e6;
            }
            else if (temp >= 1e3)
            {
                newval = val / 1e3;
            }
            else
            {
                newval = val;
            }

            return newval;
        }
        #endregion

    }
}
