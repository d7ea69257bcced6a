using System;
using System.Drawing;
using Agilent.SA.Graph.DrawEngine;
using System.ComponentModel;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Time-domain graph for the rising burst edge. Adds an always-visible IF bandwidth annotation
    /// and a replay marker.
    /// </summary>
    public class PvTRiseGraph : TimeDomainGraph
    {
        // Required designer variable.
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// This guard makes repeated Dispose calls do nothing after the first one.
        /// </summary>
        private bool m_isDisposed;

        private TextDisplay m_IFBWText;

        public PvTRiseGraph()
            : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            this.m_IFBWText = new TextDisplay("IFBWText", "Hz");
            this.m_IFBWText.Name = "Info Bw";
            this.m_IFBWText.Visible = true;
            this.m_IFBWText.FormatedString = "{0:F2}" + "Hz";
            this.m_IFBWText.FormatType = "F2";

            // Change colors for minhold and minhold-hot traces
            this.Traces[(int)TracesIndex.MinHold].NormalColor = Color.FromArgb(0x00, 0xFF, 0x00);
            this.Traces[(int)TracesIndex.MinHold].ViewColor = Color.DarkGreen;

            this.Traces[(int)TracesIndex.MinHoldHot].NormalColor = Color.FromArgb(0x00, 0xFF, 0x00);
            this.Traces[(int)TracesIndex.MinHoldHot].ViewColor = Color.DarkGreen;
        }

        protected override void Dispose(bool disposing)
        {
            if (m_isDisposed)
            {
                return;
            }

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);

            m_isDisposed = true;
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
            this.Name = "PvTRiseGraph";
            this.Size = new System.Drawing.Size(672, 336);
        }
        #endregion



        /// <summary>
        /// Sets/Gets IFBW Value
        /// </summary>
        public double IFBW
        {
            get { return m_IFBWText.Value; }
            set
            {
                // Only the scaled value is kept. For example, 2.5e6 is stored as 2.5 with unit
                // MHz, and the getter returns 2.5.
                this.m_IFBWText.Unit = ConvertFreqUnit(value);
                this.m_IFBWText.Value = ConvertFreqValue(value);
                m_IFBWText.DisplayValue = ConvertFreqValue(value);
                Refresh((Xsa.Presentation.DrawEngineBase.RefreshType)RefreshType.Overlay);
            }
        }

        /// <summary>
        /// Overload OnDrawAfterBackground function to add Custom annotations
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawAfterBackground(DrawTraceEventArgs e)
        {
            // The bandwidth text is only drawn once the control handle exists. Earlier paint
            // requests draw only the base background.
            base.OnDrawAfterBackground(e);

            // Make sure control is created before doing this.
            if (this.Created == false)
            {
                return;
            }

            DrawIFBWText(e.Graphics);                   // Draw IFBW text
        }

        /// <summary>
        /// Overload OnDrawAfterData function to add Custom annotations
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawAfterData(DrawTraceEventArgs e)
        {
            base.OnDrawAfterData(e);

            // Draw replay indicator if visible
            if (this.DirtyMarker.Visible)
            {
                // Create font if not done already
                if (this.DirtyMarkerFont == null)
                {
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }

                // Adjust Dirty data indicator position and draw
                DirtyMarker.X = (int)(this.Width * 0.9);
                DirtyMarker.Y = this.Graticule.Yorig + 10;
                DirtyMarker.DrawString(e.Graphics, this.DirtyMarkerFont, true);
            }
        }

        /// <summary>
        /// Displays the IFBW text at Left Bottom
        /// </summary>
        /// <param name="g"></param>
        private void DrawIFBWText(Graphics g)
        {
            this.m_IFBWText.X = this.XLeftText.X + 5;
            this.m_IFBWText.Y = this.Height - (m_annotTitleFont.Height + 5);
            // The brush comes from the factory on each paint, so the current theme color is always
            // used.
            this.m_IFBWText.DrawString(g, m_annotTitleFont, PenBrushFontFactory.GetSolidBrush(Themes.NormalAnnotColor), this.AnnotationOn);
        }

        /// <summary>
        /// Convert Frequency to unit(Hz, MHz and so on)
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private string ConvertFreqUnit(double val)
        {
            // Thresholds are inclusive and must match ConvertFreqValue. For example, 1e6 gives 1
            // MHz.
            if (val >= 1000000000.0)
                return "GHz";
            else if (val >= 1000000.0)
                return "MHz";
            else if (val >= 1000.0)
                return "kHz";
            else
                return "Hz";
        }

        /// <summary>
        /// Convert Frequency to value
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private double ConvertFreqValue(double val)
        {
            if (val >= 1000000000.0)
                return val / 1000000000.0;
            else if (val >= 1000000.0)
                return val / 1000000.0;
            else if (val >= 1000.0)
                return val / 1000.0;
            else
                return val;
        }
    }
}
