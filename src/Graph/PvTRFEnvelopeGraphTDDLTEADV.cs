using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Utils;
using Xsa.Presentation.DrawEngineBase;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Differs from the base graph only in where the Time Per Sample label is drawn.
    /// </summary>
    public class PvTRFEnvelopeGraphTDDLTEADV : PvTRFEnvelopeGraphTDDLTE
    {
        public PvTRFEnvelopeGraphTDDLTEADV()
            : base()
        {

        }
        protected override void DrawTimePerSampleText(System.Drawing.Graphics g)
        {
            //The Time Per Sample text would conflict with the NSA windows in LTE ADV
            //so move it to the left by 40 pixels
            TimePerSampleTextDisplay.X = Width - 160;
            // Same bottom-row baseline as the other footer labels, so Time Per Sample stays
            // aligned with the filter type and sample count text.
            TimePerSampleTextDisplay.Y = Height - (m_annotValueFont.Height + 5); 
            TimePerSampleTextDisplay.DrawString(g, m_annotTitleFont, m_TextBrush, AnnotationOn);
        }
    }
}
