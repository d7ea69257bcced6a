/*
 * Draws numeric-position text markers for up to MAX_ROW signals over a data display, each placed
 * at a data-space point converted to pixels. Callers fill Signals and ShowAnnot, set NumSignals
 * and SelectedSignal, then call Draw. Draw makes two passes: the first positions and draws every
 * shown marker in the theme's unselected colour, and the second redraws the selected one in its
 * highlight colour at the position the first pass just set, so it lands on top.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Agilent.SA.Types;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Lets you overlay signal numbers at arbitrary points on the data display.
	/// </summary>
	public class SignalListAnnotation
	{
        /// <summary>
        /// Size of every per-signal array; NumSignals must not exceed this or the length of arrays
        /// assigned to Signals and ShowAnnot, since Draw indexes them up to NumSignals - 1.
        /// </summary>
        public const int MAX_ROW = 2000;
	    private int	     m_numSignals;
		private int	    m_selectedSignal;
        private PointD[] m_signals;
        private bool[] m_showAnnot;

        private Font m_signalAnnotFont;
        private SimpleTextDisplay[] m_signalText;

        /// <summary>
        /// Indexed by the Themes value cast to int; a Themes value beyond the table takes the
        /// first colour.
        /// </summary>
        private static readonly Color[] unselectedSig =
            new Color[] { Color.White, Color.Black, Color.FromArgb(211, 211, 211), Color.Black };
        /// <summary>
        /// Highlight colours, indexed the same way as the unselected table; index 2, for example,
        /// gives light grey (224, 224, 224) instead of (211, 211, 211).
        /// </summary>
        private static readonly Color[] selectedSig =
            new Color[] { Color.Lime, Color.Lime, Color.FromArgb(224, 224, 224), Color.Black };
        private Themes m_themes;
        public Themes Themes
        {
            get { return m_themes; }
            set { m_themes = value; }
        }

        public SignalListAnnotation()
		{
			m_numSignals  = 0;
            m_selectedSignal = 0;

            m_signals = new PointD[MAX_ROW];
            m_showAnnot = new bool[MAX_ROW];

            for (int i = 0; i < MAX_ROW; i++)
            {
                // NaN coordinates mark slots that have not been given a position yet.
                m_signals[i] = new PointD(Double.NaN, Double.NaN);
            }

			m_signalAnnotFont = new Font("Arial", 10, FontStyle.Regular);

            m_signalText = new SimpleTextDisplay[MAX_ROW];
            for (int i = 0; i < m_signalText.Length; i++)
            {
                // Every marker is created with the same text and a zero position; Draw overwrites
                // the position before drawing.
                m_signalText[i] = new SimpleTextDisplay("X", 0, 0, 0, 0);
            }

		}

        #region properties

        public int NumSignals
        {
            get { return m_numSignals; }
            set { m_numSignals = value; }
        }
        public int SelectedSignal
        {
            get { return m_selectedSignal; }
            set { m_selectedSignal = value; }
        }
        public PointD[] Signals
        {
            get { return m_signals; }
            // Replacing this array does not resize m_signalText, which stays at MAX_ROW entries.
            set { m_signals = value; }
        }
        public bool[] ShowAnnot
        {
            get { return m_showAnnot; }
            set { m_showAnnot = value; }
        }

        #endregion


        public void Draw(DisplayBase display, Graphics graph)
        {
            // Pixel offsets that shift each marker's text 5 pixels left and 7 pixels up from the
            // transformed point.
            int cX = -5;
            int cY = -7;
            // Falls back to index 0 when the theme is past the table, e.g. a value of 4 fails 4 <
            // 4 and uses the first colours.
            int theme = (int)m_themes < unselectedSig.Length ? (int)m_themes : 0;
           
            // Draw unselected sigs
            for (int i = 0; i < m_numSignals; i++)
            {
                if (m_showAnnot[i])
                {
                    m_signalText[i].X = display.Coordinate.XTransform(Signals[i].X) + cX; 
                    m_signalText[i].Y = display.Coordinate.YTransform(Signals[i].Y) + cY;
                    using (Brush brush = new SolidBrush(unselectedSig[theme]))
                        m_signalText[i].DrawString(graph, m_signalAnnotFont, brush, true);
                }
            }

            // Draw selected sig on top of unselected
            for (int i = 0; i < m_numSignals; i++)
            {
                // Relies on the position set for this entry in the first loop, so it only redraws
                // and does not recompute coordinates; nothing is drawn if the selected signal is
                // hidden or not below NumSignals.
                if (m_showAnnot[i] && i == m_selectedSignal)
                {
                    using (Brush brush = new SolidBrush(selectedSig[theme]))
                        m_signalText[i].DrawString(graph, m_signalAnnotFont, brush, true);
                }
            }
        }
	}
}
