/*
 * Builds and paints the channel power and OBW annotations shown under the spectrum grid, and keeps
 * the start/stop or center/span frequency displays that the graph writes through UpdateX. The
 * graph creates one instance, then copies its own fonts into TitleFont and ValueFont before each
 * Draw. OfdmaSpectrumXAnnot owns the four text displays, and its UseCenterFreq flag chooses which
 * pair of titles the two frequency displays carry.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Forms;
using Agilent.SA.Vxi.InstrumentConfiguration;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// This class prepares the annotations for Spectrum measurement
    /// </summary>
    public class OfdmaSpectrumStatus
    {
        private System.Drawing.Font m_valueFont;
        private Color m_color = Color.White;
        private System.Drawing.Font m_titleFont;
        private System.Drawing.Font m_centerFont;
        /// <summary>
        /// Holds the four annotation displays; Draw reads Chp and Obw from it, and UpdateX writes
        /// X1 and X2.
        /// </summary>
        private OfdmaSpectrumXAnnot m_xAxis;
        /// <summary>
        /// Horizontal pixel shift added to both the channel power and OBW positions in Draw.
        /// </summary>
        private int m_xOffset = 0;

        ///  Constructor
        public OfdmaSpectrumStatus(CoordMap map)
        {
            string arial = "Arial";
            m_titleFont = PenBrushFontFactory.GetFont(arial, 10, System.Drawing.FontStyle.Bold);
            m_valueFont = PenBrushFontFactory.GetFont(arial, 10, System.Drawing.FontStyle.Bold);
            m_centerFont = PenBrushFontFactory.GetFont(arial, 10, System.Drawing.FontStyle.Bold);

            m_xAxis = new OfdmaSpectrumXAnnot();
        }

        #region Properties

        /// <summary>
        /// Gets or sets the title font.
        /// </summary>
        public System.Drawing.Font TitleFont
        {
            get { return m_titleFont; }
            set { m_titleFont = value; }
        }

        /// <summary>
        /// Gets or sets the value font.
        /// </summary>
        public System.Drawing.Font ValueFont
        {
            get { return m_valueFont; }
            set { m_valueFont = value; }
        }

        /// <summary>
        /// The caller decides what the two values mean: start and stop, or center and span,
        /// matching the current UseCF setting.
        /// </summary>
        public void UpdateX(double x1, double x2)
        {
            m_xAxis.X1.Value = x1;
            m_xAxis.X2.Value = x2;
        }

        public bool UseCF
        {
            get { return m_xAxis.UseCenterFreq; }
            set { m_xAxis.UseCenterFreq = value; }
        }

        /// <summary>
        /// Gets X annotation
        /// </summary>
        public OfdmaSpectrumXAnnot XAxis
        {
            get { return m_xAxis; }
        }

        public int XOffset
        {
            get { return m_xOffset; }
            set { m_xOffset = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This method prepares the annotations
        /// </summary>
        public void Draw(Graphics g, GraticuleDisplay grid, int screenWidth, int screenHeight, bool annotationOn)
        {
            if (annotationOn == false)
                return;

            // Both annotations use one brush, made from the channel power display's text color.
            Color titleColor = ((SimpleTextDisplay)this.m_xAxis.Chp).TextColor;
            Brush b = PenBrushFontFactory.GetSolidBrush(titleColor);
            int ypos = grid.Yorig + grid.Height + 2;
            // Both annotations sit one title font height below the grid bottom plus 2; for
            // example, Yorig 40, Height 300 and a font height of 16 give ypos 342 and newypos 358.
            int newypos = ypos + m_titleFont.Height;
            ((SimpleTextDisplay)m_xAxis.Chp).DrawArea = new Rectangle(m_xOffset, newypos, 0, 0);
            // Channel power is anchored at XOffset; OBW, set next, starts halfway between the
            // screen width and grid.Xorig, so width 712 and Xorig 38 put it at x 375 plus XOffset.
            m_xAxis.Chp.DrawString(g, m_titleFont, m_valueFont, b, true);
            ((SimpleTextDisplay)m_xAxis.Obw).DrawArea = new Rectangle((int)(screenWidth + grid.Xorig) / 2 + m_xOffset, newypos, 0, 0);
            m_xAxis.Obw.DrawString(g, m_titleFont, m_valueFont, b, true);
        }
        #endregion 

    }

    public class OfdmaSpectrumXAnnot
    {
        private FreqDisplay m_x1;
        private FreqDisplay m_x2;
        private TextDisplay m_chp = new TextDisplay("Channel Power:", "dBm");
        private FreqDisplay m_obw = new FreqDisplay("OBW:");
        private string[] m_x1Title;
        private string[] m_x2Title;
        /// <summary>
        /// True selects the center/span titles (index 0) and false selects start/stop (index 1); it
        /// starts true even though the constructor names the displays Start and Stop.
        /// </summary>
        private bool m_useCf = true;

        public OfdmaSpectrumXAnnot()
        {
            // Index 0 of each array holds the center-mode title and index 1 the start/stop-mode
            // title; the UseCenterFreq setter picks between them.
            m_x1Title = new string[2];
            m_x1Title[0] = "Center";
            m_x1Title[1] = "Start";
            m_x2Title = new string[2];
            m_x2Title[0] = "Span";
            m_x2Title[1] = "Stop";

            // The display names stay Start and Stop until UseCenterFreq is assigned, because only
            // the setter renames them.
            m_x1 = new FreqDisplay(m_x1Title[1]);
            m_x2 = new FreqDisplay(m_x2Title[1]);
        }

        /// <summary>
        /// Gets X1 annotation
        /// </summary>
        public TextDisplay X1
        {
            get { return m_x1; }
        }

        /// <summary>
        /// Gets X2 annotation
        /// </summary>
        public TextDisplay X2
        {
            get { return m_x2; }
        }

        /// <summary>
        /// Gets the channel power annotation
        /// </summary>
        public TextDisplay Chp
        {
            get { return m_chp; }
        }

        /// <summary>
        /// Gets the occupied bandwidth annotation
        /// </summary>
        public TextDisplay Obw
        {
            get { return m_obw; }
        }

        /// <summary>
        /// Gets or sets the flag to indicate if center =cf or start/stop = cf
        /// </summary>
        public bool UseCenterFreq
        {
            get { return m_useCf; }
            set
            {
                // Renames both frequency displays in step, so X1 and X2 always carry titles from
                // the same mode.
                m_useCf = value;
                ((SimpleTextDisplay)m_x1).Name = (m_useCf) ? m_x1Title[0] : m_x1Title[1];
                ((SimpleTextDisplay)m_x2).Name = (m_useCf) ? m_x2Title[0] : m_x2Title[1];
            }
        }
    }
}
