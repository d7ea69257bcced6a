/*
 * Builds a black, double-buffered WinForms panel of white text that shows WCDMA uplink code domain
 * power readouts. InitializeComponent creates fixed Label captions as child controls, and the
 * constructor then places TextDisplay value fields using those captions' locations and sizes. The
 * labels paint themselves, while OnPaint draws every value field by hand once the control's handle
 * exists. Two sets of captions share the same screen spots, and one set starts hidden. Read-only
 * properties hand out each caption and value field, so callers can reach the same instances that
 * get painted.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Class for displaying the current code domain power (CDP) values on block two.
    /// </summary>
    public class CdpMetricsWcdmaUplink : MetricsDisplayBase
    {
        #region Member Variables

        /// <summary>
        /// Captions that start visible; InitializeComponent creates each one as a child control.
        /// The constructor reads their Location and Size to anchor the value fields, so all of them
        /// must exist before any layout code runs.
        /// </summary>
        private System.Windows.Forms.Label m_labelTotalPower;
        private System.Windows.Forms.Label m_labelTotalActiveCh;
        private System.Windows.Forms.Label m_labelDpcchBeta;
        private System.Windows.Forms.Label m_labelDpdchBeta;
        private System.Windows.Forms.Label m_labelDpcchPower;
        private System.Windows.Forms.Label m_labelHsDpcchBeta;
        private System.Windows.Forms.Label m_labelNumOfActiveCh;
        private System.Windows.Forms.Label m_labelQMaxInacactiveCh;
        /// <summary>
        /// Besides captioning its row, this label's width (160) sets the x of the whole I/Q active
        /// and inactive value column: 392 + 160 + 10 = 562.
        /// </summary>
        private System.Windows.Forms.Label m_labelQAvgActiveCh;
        private System.Windows.Forms.Label m_labelIMaxInactiveCh;
        private System.Windows.Forms.Label m_labelIAvgActiveCh;

        /// <summary>
        /// Value fields drawn by OnPaint rather than hosted as controls. Each is created with an
        /// empty first argument and anchored at a point taken from a caption. Moving a caption in
        /// InitializeComponent therefore moves its value with it.
        /// </summary>
        private TextDisplay m_valueTotalPower;
        private TextDisplay m_valueTotalActiveCh;
        private TextDisplay m_valueDpcchPower;
        private TextDisplay m_valueDpcchBeta;
        private TextDisplay m_valueHsDpcchBeta;
        /// <summary>
        /// Left member of the HS-DPCCH pair at (218,96); its partner m_valueHsDpcchBeta sits 75
        /// pixels to the right at 293.
        /// </summary>
        private TextDisplay m_valueChInfoHsDpcch;
        /// <summary>
        /// The six DPDCH slots form three column pairs of two rows, ordered left to right as C1/C2,
        /// C5/C6, C3/C4, with the odd-numbered slot on top. Each ChInfo field has a value partner
        /// 85 pixels to its right.
        /// </summary>
        private TextDisplay m_valueChInfoC1;
        private TextDisplay m_valueChInfoC2;
        private TextDisplay m_valueChInfoC3;
        private TextDisplay m_valueChInfoC4;
        private TextDisplay m_valueChInfoC5;
        private TextDisplay m_valueChInfoC6;
        private TextDisplay m_valueC1;
        private TextDisplay m_valueC2;
        private TextDisplay m_valueC3;
        private TextDisplay m_valueC4;
        private TextDisplay m_valueC5;
        private TextDisplay m_valueC6;
        /// <summary>
        /// The I/Q active and inactive fields all sit at x 562, on their captions' rows at y 16,
        /// 32, 56 and 72.
        /// </summary>
        private TextDisplay m_valueIAvgActiveCh;
        private TextDisplay m_valueIMaxInactiveCh;
        private TextDisplay m_valueQAvgActiveCh;
        private TextDisplay m_valueQMaxInactiveCh;
        /// <summary>
        /// Placed at x = 392 + 160 + 10 = 562 on y 95, the same x as the I/Q fields and one row
        /// below them.
        /// </summary>
        private TextDisplay m_valueNumOfActiveCh;

        /// <summary>
        /// Alternative captions. The four I/Q Ch captions and the four control/data/preamble
        /// captions start hidden. They sit on the same points as visible captions, for example
        /// IMaxCh and IAvgActiveCh both at (392,16), and ControlPartPower and DpcchPower both at
        /// (40,64). The E-DPCCH and E-DPDCH captions start visible and share the row at y 160.
        /// </summary>
        private System.Windows.Forms.Label m_labelEDpcchBeta;
        private System.Windows.Forms.Label m_labelEDpdchBeta;
        private System.Windows.Forms.Label m_labelIMaxCh;
        private System.Windows.Forms.Label m_labelIAvgCh;
        private System.Windows.Forms.Label m_labelQMaxCh;
        private System.Windows.Forms.Label m_labelQAvgCh;
        /// <summary>
        /// Although hidden, this caption's width (168) sets the x of column 1 in the constructor,
        /// so changing its Size in InitializeComponent shifts about a dozen value fields.
        /// </summary>
        private System.Windows.Forms.Label m_labelControlPartPower;
        private System.Windows.Forms.Label m_labelControlPartBeta;
        private System.Windows.Forms.Label m_labelDataPartBeta;
        private System.Windows.Forms.Label m_labelPreambleSignature;

        private TextDisplay m_valueEDpcchBeta;
        private TextDisplay m_valueEdpdchBeta1I;
        private TextDisplay m_valueEdpdchBeta1Q;
        private TextDisplay m_valueEdpdchBeta2I;
        private TextDisplay m_valueEdpdchBeta2Q;
        private TextDisplay m_valueChInfoEdpdchBeta1I;
        private TextDisplay m_valueChInfoEdpdchBeta1Q;
        private TextDisplay m_valueChInfoEdpdchBeta2I;
        private TextDisplay m_valueChInfoEdpdchBeta2Q;
        /// <summary>
        /// The I/Q Ch set lands on the same x (562) and nearly the same rows (16, 32, 56, 71) as
        /// the I/Q active/inactive set, so the two sets overlap on screen.
        /// </summary>
        private TextDisplay m_valueIMaxCh;
        private TextDisplay m_valueIAvgCh;
        private TextDisplay m_valueQMaxCh;
        private TextDisplay m_valueQAvgCh;
        /// <summary>
        /// The control part set sits at x 218 on y 64, 80, 96 and 120. Those are the same points as
        /// the DPCCH Power, DPCCH Beta, HS-DPCCH info and first DPDCH info fields.
        /// </summary>
        private TextDisplay m_valueControlPartPower;
        private TextDisplay m_valueControlPartBeta;
        private TextDisplay m_valueDataPartBeta;
        private TextDisplay m_valuePreambleSignature;

        #endregion // Member Variables

        #region Construction and Destruction

        /// <summary>
        /// CdpMetricsWcdmaUplink class default constructor.
        /// </summary>
        public CdpMetricsWcdmaUplink()
            : base()
        {
            // InitializeComponent must run first. Every placement below reads the Location or Size
            // of a label it creates, so running the layout before it would throw
            // NullReferenceException on the first read.
            InitializeComponent();
            // The value fields are drawn in OnPaint, so the control paints itself (UserPaint),
            // skips a separate background erase (AllPaintingInWmPaint) and renders off-screen
            // before copying to the screen (DoubleBuffer). This keeps the many DrawString calls
            // from flickering.
            SetStyle(ControlStyles.UserPaint 
                | ControlStyles.AllPaintingInWmPaint 
                | ControlStyles.DoubleBuffer, true);

            // Gap in pixels between a caption's right edge and its value field, also used between
            // the entries of the DPDCH and E-DPDCH grids.
            const int deltaWidth = 10;
            // distance between the two text rows in the first column 
            // and second column
            const int deltaHeight = 2;
            // x is reassigned for each column block from that block's own caption. Only inside the
            // DPDCH and E-DPDCH grids does it advance by a fixed stride from its previous value.
            int x;
            int y;
            // Second grid row: caption top plus caption height plus deltaHeight.
            int y1;
            // Width reserved for the left entry of a grid pair. Adding deltaWidth gives the
            // 85-pixel step from a ChInfo field to its value partner.
            int col2DeltaX = 75;
            // Width reserved for the right entry. Both widths plus two gaps make the grid stride
            // 75 + 10 + 75 + 10 = 170 pixels.
            int col3DeltaX = 75; 

            /* Row1: Total Power */
            x = m_labelTotalPower.Location.X 
                + m_labelControlPartPower.Size.Width + deltaWidth;
            // Column 1 x = 40 + 168 + 10 = 218. This uses the ControlPartPower caption width (168)
            // instead of Total Power's own width (128), so these fields share one left edge with
            // the control part fields. This field passes dBm as its second argument, while the
            // others pass dBc or an empty string.
            m_valueTotalPower = new TextDisplay(
                "", "dBm",
                x,
                m_labelTotalPower.Location.Y, 0, 0);

            /* Row2: Total Active Ch */
            m_valueTotalActiveCh = new TextDisplay(
                "", "dBc",
                x,
                m_labelTotalActiveCh.Location.Y, 0, 0);

            /* Row3: DPCCH Power */
            m_valueDpcchPower = new TextDisplay(
                "", "dBc",
                x,
                m_labelDpcchPower.Location.Y, 0, 0);

            /* Row4: DPCCH Beta */
            m_valueDpcchBeta = new TextDisplay(
                "",
                "",
                x,
                m_labelDpcchBeta.Location.Y,
                0, 0);

            /* Row5: HS-DPCCH Beta */
            m_valueChInfoHsDpcch = new TextDisplay(
                "",
                "",
                x,
                m_labelHsDpcchBeta.Location.Y,
                0, 0);

            // Placed col2DeltaX right of the info field with no deltaWidth gap: 218 + 75 = 293 on
            // y 96. This differs from the 85-pixel step used in the DPDCH grid.
            m_valueHsDpcchBeta = new TextDisplay(
                "", "",
                x + col2DeltaX,
                m_labelHsDpcchBeta.Location.Y, 0, 0);          

            /* Calculate position for column 2 */
            x = m_labelNumOfActiveCh.Location.X 
                + m_labelNumOfActiveCh.Size.Width
                + deltaWidth;

           /* Column2 Row1: Num of Active Ch */
            m_valueNumOfActiveCh = new TextDisplay("", "",
                x,
                m_labelNumOfActiveCh.Location.Y, 0, 0);

            /* Row6: DPDCH Bata x, x+75 */
            /* C1 C5 C3
               C2 C6 C4
               */
            y = m_labelDpdchBeta.Location.Y;
            // The bottom row sits just under the caption: 120 + 15 + 2 = 137.
            y1 = m_labelDpdchBeta.Location.Y + m_labelDpdchBeta.Size.Height + deltaHeight;
            // The first grid column starts at 40 + 168 + 10 = 218, matching column 1.
            x = m_labelDpdchBeta.Location.X + m_labelDpdchBeta.Size.Width + deltaWidth;
            m_valueChInfoC1 = new TextDisplay("", "", x, y, 0, 0);
            m_valueChInfoC2 = new TextDisplay("", "", x, y1, 0, 0);

            // Advance one stride: 218 + 170 = 388 for the C5/C6 info pair.
            x = x + col2DeltaX + deltaWidth + col3DeltaX + deltaWidth;
            m_valueChInfoC5 = new TextDisplay("", "", x, y, 0, 0);
            m_valueChInfoC6 = new TextDisplay("", "", x, y1, 0, 0);

            // Another stride: 388 + 170 = 558 for the C3/C4 info pair.
            x = x + col2DeltaX + deltaWidth + col3DeltaX + deltaWidth;
            m_valueChInfoC3 = new TextDisplay("", "", x, y, 0, 0);
            m_valueChInfoC4 = new TextDisplay("", "", x, y1, 0, 0);

            // Value fields restart from the caption plus one pair step: 218 + 85 = 303 for C1/C2.
            // The same stride then gives 473 for C5/C6 and 643 for C3/C4, so each value sits 85
            // pixels right of its info partner.
            x = m_labelDpdchBeta.Location.X 
                + m_labelDpdchBeta.Size.Width 
                + deltaWidth + col2DeltaX + deltaWidth;
            m_valueC1 = new TextDisplay("", "", x, y, 0, 0);
            m_valueC2 = new TextDisplay("", "", x, y1, 0, 0);

            x = x + col2DeltaX + deltaWidth + col3DeltaX + deltaWidth;
            m_valueC5 = new TextDisplay("", "", x, y, 0, 0);
            m_valueC6 = new TextDisplay("", "", x, y1, 0, 0);

            x = x + col2DeltaX + deltaWidth + col3DeltaX + deltaWidth;
            m_valueC3 = new TextDisplay("", "", x, y, 0, 0);
            m_valueC4 = new TextDisplay("", "", x, y1, 0, 0);

            /* Row7: E-DPCCH Beta */
            x = m_labelEDpcchBeta.Location.X + m_labelEDpcchBeta.Size.Width + deltaWidth;
            // x = 40 + 128 + 10 = 178 on y 160, left of the E-DPDCH caption, which starts at x 272
            // on the same row.
            m_valueEDpcchBeta = new TextDisplay("","",x,m_labelEDpcchBeta.Location.Y,0,0);
            
            /* Row8: E-DPDCH Bata x, x+75 */
            /* E-DPDCH betaI x E-DPDCH betaI, E-DPDCH betaI x E-DPDCH betaQ
               E-DPDCH betaQ x E-DPDCH betaI  E-DPDCH betaQ x E-DPDCH betaQ 
               */
            y = m_labelEDpdchBeta.Location.Y;
            y1 = m_labelEDpdchBeta.Location.Y + m_labelEDpdchBeta.Size.Height + deltaHeight;
            // x = 272 + 128 + 10 = 410 for the Beta1 info pair.
            x = m_labelEDpdchBeta.Location.X + m_labelEDpdchBeta.Size.Width + deltaWidth;
            m_valueChInfoEdpdchBeta1I = new TextDisplay("", "", x, y, 0, 0);
            m_valueChInfoEdpdchBeta1Q = new TextDisplay("", "", x, y1, 0, 0);

            // One stride on: 410 + 170 = 580 for the Beta2 info pair.
            x = x + col2DeltaX + deltaWidth + col3DeltaX + deltaWidth;
            m_valueChInfoEdpdchBeta2I = new TextDisplay("", "", x, y, 0, 0);
            m_valueChInfoEdpdchBeta2Q = new TextDisplay("", "", x, y1, 0, 0);

            // Value partners sit 85 pixels right of their info fields: 410 + 85 = 495 for Beta1.
            x = m_labelEDpdchBeta.Location.X 
                + m_labelEDpdchBeta.Size.Width 
                + deltaWidth + col2DeltaX + deltaWidth;
            m_valueEdpdchBeta1I = new TextDisplay("", "", x, y, 0, 0);
            m_valueEdpdchBeta1Q = new TextDisplay("", "", x, y1, 0, 0);

            // 495 + 170 = 665 for the Beta2 values, the rightmost fields in the 752-pixel-wide
            // control.
            x = x + col2DeltaX + deltaWidth + col3DeltaX + deltaWidth;
            m_valueEdpdchBeta2I = new TextDisplay("", "", x, y, 0, 0);
            m_valueEdpdchBeta2Q = new TextDisplay("", "", x, y1, 0, 0);

            /* Calculate position for column 3 */
            x = m_labelIAvgActiveCh.Location.X 
                + m_labelQMaxInacactiveCh.Size.Width
                + deltaWidth;
            /* Column3 Row1 I Avg Active Ch */
            m_valueIAvgActiveCh = new TextDisplay(
                "", "dBc",
                x,
                m_labelIAvgActiveCh.Location.Y, 0, 0);
            /* Column3 Row2 I Max Inactive Ch */
            m_valueIMaxInactiveCh = new TextDisplay("", "dBc",  
                x,
                m_labelIMaxInactiveCh.Location.Y, 0, 0);
            /* Column3 Row3 Q Avg Active Ch */
            m_valueQAvgActiveCh = new TextDisplay("", "dBc",
                x,
                m_labelQAvgActiveCh.Location.Y,0,0);
            /* Column3 Row4 Q Max Inactive Ch */
            m_valueQMaxInactiveCh = new TextDisplay("", "dBc",
                x,
                m_labelQMaxInacactiveCh.Location.Y, 0, 0);

            /* Calculate position for column 3 */
            x = m_labelIMaxCh.Location.X
                + m_labelQMaxCh.Size.Width
                + deltaWidth;
            /* Column3 Row1 I Max Ch */
            m_valueIMaxCh = new TextDisplay(
                "", "dBc",
                x,
                m_labelIMaxCh.Location.Y, 0, 0);
            /* Column3 Row2 I Avg Ch */
            m_valueIAvgCh = new TextDisplay("", "dBc",
                x,
                m_labelIAvgCh.Location.Y, 0, 0);
            /* Column3 Row3 Q Max Ch */
            m_valueQMaxCh = new TextDisplay("", "dBc",
                x,
                m_labelQMaxCh.Location.Y, 0, 0);
            /* Column3 Row4 Q Avg Ch */
            m_valueQAvgCh = new TextDisplay("", "dBc",
                x,
                m_labelQAvgCh.Location.Y, 0, 0);

            /* Calculate position for column 1 */
            x = m_labelTotalPower.Location.X
                + m_labelControlPartPower.Size.Width + deltaWidth;
            
            /* Row1: control part power*/
            m_valueControlPartPower = new TextDisplay(
                "",
                "dBc",
                x,
                m_labelControlPartPower.Location.Y,
                0,
                0);

            /* Row2: control part beta */
            m_valueControlPartBeta = new TextDisplay(
                "",
                "",
                x,
                m_labelControlPartBeta.Location.Y,
                0,
                0);

            /* Row3: data part DPCCH Beta  */
            m_valueDataPartBeta = new TextDisplay(
                "",
                "",
                x,
                m_labelDataPartBeta.Location.Y,
                0,
                0);

            /* Row4: preamble signature  */
            m_valuePreambleSignature = new TextDisplay(
                "",
                "",
                x,
                m_labelPreambleSignature.Location.Y,
                0,
                0);

        }

        /// <summary>
        /// Initialize the UserControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_labelTotalPower = new System.Windows.Forms.Label();
            this.m_labelTotalActiveCh = new System.Windows.Forms.Label();
            this.m_labelNumOfActiveCh = new System.Windows.Forms.Label();
            this.m_labelQMaxInacactiveCh = new System.Windows.Forms.Label();
            this.m_labelQAvgActiveCh = new System.Windows.Forms.Label();
            this.m_labelIMaxInactiveCh = new System.Windows.Forms.Label();
            this.m_labelIAvgActiveCh = new System.Windows.Forms.Label();
            this.m_labelDpcchPower = new System.Windows.Forms.Label();
            this.m_labelDpcchBeta = new System.Windows.Forms.Label();
            this.m_labelHsDpcchBeta = new System.Windows.Forms.Label();
            this.m_labelDpdchBeta = new System.Windows.Forms.Label();
            this.m_labelEDpcchBeta = new System.Windows.Forms.Label();
            this.m_labelEDpdchBeta = new System.Windows.Forms.Label();
            this.m_labelIMaxCh = new System.Windows.Forms.Label();
            this.m_labelIAvgCh = new System.Windows.Forms.Label();
            this.m_labelQMaxCh = new System.Windows.Forms.Label();
            this.m_labelQAvgCh = new System.Windows.Forms.Label();
            this.m_labelControlPartPower = new System.Windows.Forms.Label();
            this.m_labelControlPartBeta = new System.Windows.Forms.Label();
            this.m_labelDataPartBeta = new System.Windows.Forms.Label();
            this.m_labelPreambleSignature = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_labelTotalPower
            // 
            this.m_labelTotalPower.Font = new System.Drawing.Font("Arial", 14F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelTotalPower.ForeColor = System.Drawing.Color.White;
            this.m_labelTotalPower.Location = new System.Drawing.Point(40, 8);
            this.m_labelTotalPower.Name = "m_labelTotalPower";
            this.m_labelTotalPower.Size = new System.Drawing.Size(128, 24);
            this.m_labelTotalPower.TabIndex = 5;
            this.m_labelTotalPower.Text = "Total Power:";
            // 
            // m_labelTotalActiveCh
            // 
            this.m_labelTotalActiveCh.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelTotalActiveCh.ForeColor = System.Drawing.Color.White;
            this.m_labelTotalActiveCh.Location = new System.Drawing.Point(40, 48);
            this.m_labelTotalActiveCh.Name = "m_labelTotalActiveCh";
            this.m_labelTotalActiveCh.Size = new System.Drawing.Size(168, 15);
            this.m_labelTotalActiveCh.TabIndex = 6;
            this.m_labelTotalActiveCh.Text = "Total Active Ch:";
            // 
            // m_labelNumOfActiveCh
            // 
            this.m_labelNumOfActiveCh.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelNumOfActiveCh.ForeColor = System.Drawing.Color.White;
            this.m_labelNumOfActiveCh.Location = new System.Drawing.Point(392, 95);
            this.m_labelNumOfActiveCh.Name = "m_labelNumOfActiveCh";
            this.m_labelNumOfActiveCh.Size = new System.Drawing.Size(160, 15);
            this.m_labelNumOfActiveCh.TabIndex = 14;
            this.m_labelNumOfActiveCh.Text = "Num of Active Ch:";
            // 
            // m_labelQMaxInacactiveCh
            // 
            this.m_labelQMaxInacactiveCh.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelQMaxInacactiveCh.ForeColor = System.Drawing.Color.White;
            this.m_labelQMaxInacactiveCh.Location = new System.Drawing.Point(392, 72);
            this.m_labelQMaxInacactiveCh.Name = "m_labelQMaxInacactiveCh";
            this.m_labelQMaxInacactiveCh.Size = new System.Drawing.Size(160, 15);
            this.m_labelQMaxInacactiveCh.TabIndex = 18;
            this.m_labelQMaxInacactiveCh.Text = "Q Max Inactive Ch:";
            // 
            // m_labelQAvgActiveCh
            // 
            this.m_labelQAvgActiveCh.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelQAvgActiveCh.ForeColor = System.Drawing.Color.White;
            this.m_labelQAvgActiveCh.Location = new System.Drawing.Point(392, 56);
            this.m_labelQAvgActiveCh.Name = "m_labelQAvgActiveCh";
            this.m_labelQAvgActiveCh.Size = new System.Drawing.Size(160, 15);
            this.m_labelQAvgActiveCh.TabIndex = 17;
            this.m_labelQAvgActiveCh.Text = "Q Avg Active Ch:";
            // 
            // m_labelIMaxInactiveCh
            // 
            this.m_labelIMaxInactiveCh.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelIMaxInactiveCh.ForeColor = System.Drawing.Color.White;
            this.m_labelIMaxInactiveCh.Location = new System.Drawing.Point(392, 32);
            this.m_labelIMaxInactiveCh.Name = "m_labelIMaxInactiveCh";
            this.m_labelIMaxInactiveCh.Size = new System.Drawing.Size(160, 15);
            this.m_labelIMaxInactiveCh.TabIndex = 16;
            this.m_labelIMaxInactiveCh.Text = "I Max Inactive Ch:";
            // 
            // m_labelIAvgActiveCh
            // 
            this.m_labelIAvgActiveCh.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelIAvgActiveCh.ForeColor = System.Drawing.Color.White;
            this.m_labelIAvgActiveCh.Location = new System.Drawing.Point(392, 16);
            this.m_labelIAvgActiveCh.Name = "m_labelIAvgActiveCh";
            this.m_labelIAvgActiveCh.Size = new System.Drawing.Size(160, 15);
            this.m_labelIAvgActiveCh.TabIndex = 15;
            this.m_labelIAvgActiveCh.Text = "I Avg Active Ch:";
            // 
            // m_labelDpcchPower
            // 
            this.m_labelDpcchPower.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelDpcchPower.ForeColor = System.Drawing.Color.White;
            this.m_labelDpcchPower.Location = new System.Drawing.Point(40, 64);
            this.m_labelDpcchPower.Name = "m_labelDpcchPower";
            this.m_labelDpcchPower.Size = new System.Drawing.Size(168, 15);
            this.m_labelDpcchPower.TabIndex = 19;
            this.m_labelDpcchPower.Text = "DPCCH Power:";
            // 
            // m_labelDpcchBeta
            // 
            this.m_labelDpcchBeta.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelDpcchBeta.ForeColor = System.Drawing.Color.White;
            this.m_labelDpcchBeta.Location = new System.Drawing.Point(40, 80);
            this.m_labelDpcchBeta.Name = "m_labelDpcchBeta";
            this.m_labelDpcchBeta.Size = new System.Drawing.Size(168, 15);
            this.m_labelDpcchBeta.TabIndex = 20;
            this.m_labelDpcchBeta.Text = "DPCCH Beta:";
            // 
            // m_labelHsDpcchBeta
            // 
            this.m_labelHsDpcchBeta.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelHsDpcchBeta.ForeColor = System.Drawing.Color.White;
            this.m_labelHsDpcchBeta.Location = new System.Drawing.Point(40, 96);
            this.m_labelHsDpcchBeta.Name = "m_labelHsDpcchBeta";
            this.m_labelHsDpcchBeta.Size = new System.Drawing.Size(168, 18);
            this.m_labelHsDpcchBeta.TabIndex = 21;
            this.m_labelHsDpcchBeta.Text = "HS-DPCCH Beta:";
            // 
            // m_labelDpdchBeta
            // 
            this.m_labelDpdchBeta.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelDpdchBeta.ForeColor = System.Drawing.Color.White;
            this.m_labelDpdchBeta.Location = new System.Drawing.Point(40, 120);
            this.m_labelDpdchBeta.Name = "m_labelDpdchBeta";
            this.m_labelDpdchBeta.Size = new System.Drawing.Size(168, 15);
            this.m_labelDpdchBeta.TabIndex = 22;
            this.m_labelDpdchBeta.Text = "DPDCH Beta:";
            // 
            // m_labelEDpcchBeta
            // 
            this.m_labelEDpcchBeta.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelEDpcchBeta.ForeColor = System.Drawing.Color.White;
            this.m_labelEDpcchBeta.Location = new System.Drawing.Point(40, 160);
            this.m_labelEDpcchBeta.Name = "m_labelEDpcchBeta";
            this.m_labelEDpcchBeta.Size = new System.Drawing.Size(128, 15);
            this.m_labelEDpcchBeta.TabIndex = 29;
            this.m_labelEDpcchBeta.Text = "E-DPCCH Beta:";
            // 
            // m_labelEDpdchBeta
            // 
            this.m_labelEDpdchBeta.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelEDpdchBeta.ForeColor = System.Drawing.Color.White;
            this.m_labelEDpdchBeta.Location = new System.Drawing.Point(272, 160);
            this.m_labelEDpdchBeta.Name = "m_labelEDpdchBeta";
            this.m_labelEDpdchBeta.Size = new System.Drawing.Size(128, 15);
            this.m_labelEDpdchBeta.TabIndex = 30;
            this.m_labelEDpdchBeta.Text = "E-DPDCH Beta:";
            // 
            // m_labelIMaxCh
            // 
            this.m_labelIMaxCh.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelIMaxCh.ForeColor = System.Drawing.Color.White;
            this.m_labelIMaxCh.Location = new System.Drawing.Point(392, 16);
            this.m_labelIMaxCh.Name = "m_labelIMaxCh";
            this.m_labelIMaxCh.Size = new System.Drawing.Size(160, 16);
            this.m_labelIMaxCh.TabIndex = 35;
            this.m_labelIMaxCh.Text = "I Max Ch:";
            // we need to hide, as visible is not hide right. So just 
            // initialize them to be hide. The text display will display
            // the visible string.
            this.m_labelIMaxCh.Visible = false;
            // 
            // m_labelIAvgCh
            // 
            this.m_labelIAvgCh.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelIAvgCh.ForeColor = System.Drawing.Color.White;
            this.m_labelIAvgCh.Location = new System.Drawing.Point(392, 32);
            this.m_labelIAvgCh.Name = "m_labelIAvgCh";
            this.m_labelIAvgCh.Size = new System.Drawing.Size(160, 24);
            this.m_labelIAvgCh.TabIndex = 36;
            this.m_labelIAvgCh.Text = "I Avg Ch:";
            this.m_labelIAvgCh.Visible = false;
            // 
            // m_labelQMaxCh
            // 
            this.m_labelQMaxCh.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelQMaxCh.ForeColor = System.Drawing.Color.White;
            this.m_labelQMaxCh.Location = new System.Drawing.Point(392, 56);
            this.m_labelQMaxCh.Name = "m_labelQMaxCh";
            this.m_labelQMaxCh.Size = new System.Drawing.Size(160, 15);
            this.m_labelQMaxCh.TabIndex = 37;
            this.m_labelQMaxCh.Text = "Q Max Ch:";
            this.m_labelQMaxCh.Visible = false;
            // 
            // m_labelQAvgCh
            // 
            this.m_labelQAvgCh.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelQAvgCh.ForeColor = System.Drawing.Color.White;
            this.m_labelQAvgCh.Location = new System.Drawing.Point(392, 71);
            this.m_labelQAvgCh.Name = "m_labelQAvgCh";
            this.m_labelQAvgCh.Size = new System.Drawing.Size(160, 24);
            this.m_labelQAvgCh.TabIndex = 38;
            this.m_labelQAvgCh.Text = "Q Avg Ch:";
            this.m_labelQAvgCh.Visible = false;
            // 
            // m_labelControlPartPower
            // 
            this.m_labelControlPartPower.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelControlPartPower.ForeColor = System.Drawing.Color.White;
            this.m_labelControlPartPower.Location = new System.Drawing.Point(40, 64);
            this.m_labelControlPartPower.Name = "m_labelControlPartPower";
            this.m_labelControlPartPower.Size = new System.Drawing.Size(168, 15);
            this.m_labelControlPartPower.TabIndex = 39;
            this.m_labelControlPartPower.Text = "Control Part Power:";
            this.m_labelControlPartPower.Visible = false;
            // 
            // m_labelControlPartBeta
            // 
            this.m_labelControlPartBeta.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelControlPartBeta.ForeColor = System.Drawing.Color.White;
            this.m_labelControlPartBeta.Location = new System.Drawing.Point(40, 80);
            this.m_labelControlPartBeta.Name = "m_labelControlPartBeta";
            this.m_labelControlPartBeta.Size = new System.Drawing.Size(168, 15);
            this.m_labelControlPartBeta.TabIndex = 40;
            this.m_labelControlPartBeta.Text = "Control Part Beta:";
            this.m_labelControlPartBeta.Visible = false;
            // 
            // m_labelDataPartBeta
            // 
            this.m_labelDataPartBeta.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelDataPartBeta.ForeColor = System.Drawing.Color.White;
            this.m_labelDataPartBeta.Location = new System.Drawing.Point(40, 96);
            this.m_labelDataPartBeta.Name = "m_labelDataPartBeta";
            this.m_labelDataPartBeta.Size = new System.Drawing.Size(168, 18);
            this.m_labelDataPartBeta.TabIndex = 41;
            this.m_labelDataPartBeta.Text = "Data Part Beta:";
            this.m_labelDataPartBeta.Visible = false;
            // 
            // m_labelPreambleSignature
            // 
            this.m_labelPreambleSignature.Font = new System.Drawing.Font("Arial", 12F, 
                (System.Drawing.FontStyle.Bold), 
                (System.Drawing.GraphicsUnit.Point), ((System.Byte)(0)));
            this.m_labelPreambleSignature.ForeColor = System.Drawing.Color.White;
            this.m_labelPreambleSignature.Location = new System.Drawing.Point(40, 120);
            this.m_labelPreambleSignature.Name = "m_labelPreambleSignature";
            this.m_labelPreambleSignature.Size = new System.Drawing.Size(168, 24);
            this.m_labelPreambleSignature.TabIndex = 42;
            this.m_labelPreambleSignature.Text = "Preamble Signature:";
            this.m_labelPreambleSignature.Visible = false;
            // 
            // CdpMetricsWcdmaUplink
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_labelPreambleSignature);
            this.Controls.Add(this.m_labelDataPartBeta);
            this.Controls.Add(this.m_labelControlPartBeta);
            this.Controls.Add(this.m_labelControlPartPower);
            this.Controls.Add(this.m_labelQAvgCh);
            this.Controls.Add(this.m_labelQMaxCh);
            this.Controls.Add(this.m_labelIAvgCh);
            this.Controls.Add(this.m_labelIMaxCh);
            this.Controls.Add(this.m_labelEDpdchBeta);
            this.Controls.Add(this.m_labelEDpcchBeta);
            this.Controls.Add(this.m_labelDpdchBeta);
            this.Controls.Add(this.m_labelHsDpcchBeta);
            this.Controls.Add(this.m_labelDpcchBeta);
            this.Controls.Add(this.m_labelDpcchPower);
            this.Controls.Add(this.m_labelQMaxInacactiveCh);
            this.Controls.Add(this.m_labelQAvgActiveCh);
            this.Controls.Add(this.m_labelIMaxInactiveCh);
            this.Controls.Add(this.m_labelIAvgActiveCh);
            this.Controls.Add(this.m_labelNumOfActiveCh);
            this.Controls.Add(this.m_labelTotalActiveCh);
            this.Controls.Add(this.m_labelTotalPower);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "CdpMetricsWcdmaUplink";
            this.Size = new System.Drawing.Size(752, 216);
            this.Load += new System.EventHandler(this.CdpMetricsWcdmaUplink_Load);
            this.ResumeLayout(false);

        }

        #endregion // Construction and Destruction

        #region Event Handlers

        // Paint the UserControl.
        protected override void OnPaint(PaintEventArgs e)
        {
            // Calling the base first lets its painting and any Paint handlers run before the
            // values are drawn over them.
            base.OnPaint(e);
            // Created becomes true once the window handle exists. Before that, only the base
            // painting above happens.
            if (Created == true)
            {
                // 14 pt bold matches the Total Power caption. Every other field uses 12 pt bold,
                // matching the rest of the captions.
                Font font14 = PenBrushFontFactory.GetFont("Arial", 14F, FontStyle.Bold);
                // All 40 value fields are drawn on every paint, including both members of each
                // overlapping pair. If both fields of a shared spot hold text, the two strings are
                // drawn on top of each other.
                Font font12 = PenBrushFontFactory.GetFont("Arial", 12F, FontStyle.Bold);
                 
                ((SimpleTextDisplay)m_valueTotalPower).DrawString(e.Graphics, font14, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueTotalActiveCh).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueDpcchPower).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueDpcchBeta).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueHsDpcchBeta).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueChInfoHsDpcch).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                
                /* DPDCH Beta */
                ((SimpleTextDisplay)m_valueChInfoC1).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueChInfoC2).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueChInfoC3).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueChInfoC4).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueChInfoC5).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueChInfoC6).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueC1).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueC2).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueC3).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueC4).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueC5).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueC6).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);

                /* Column3 */
                ((SimpleTextDisplay)m_valueIAvgActiveCh).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueIMaxInactiveCh).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueQAvgActiveCh).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueQMaxInactiveCh).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);

                /* Column2 */
                ((SimpleTextDisplay)m_valueNumOfActiveCh).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);

                // E-DPDCH stuff
                ((SimpleTextDisplay)m_valueChInfoEdpdchBeta1I).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueChInfoEdpdchBeta1Q).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueChInfoEdpdchBeta2I).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueChInfoEdpdchBeta2Q).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);

                ((SimpleTextDisplay)m_valueEDpcchBeta).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueEdpdchBeta1I).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueEdpdchBeta1Q).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueEdpdchBeta2I).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueEdpdchBeta2Q).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);

                ((SimpleTextDisplay)m_valueIMaxCh).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueIAvgCh).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueQMaxCh).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueQAvgCh).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);

                ((SimpleTextDisplay)m_valueControlPartPower).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueControlPartBeta).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valueDataPartBeta).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
                ((SimpleTextDisplay)m_valuePreambleSignature).DrawString(e.Graphics, font12, WhiteBrush, AnnotationOn);
            }
        }

        #endregion // Event Handlers

        #region Public Properties

        /// <summary>
        /// Get the Total Power label.
        /// </summary>
        public System.Windows.Forms.Label LabelTotalPower
        {
            get
            {
                // Returns the child control created in InitializeComponent. The field is private
                // and assigned only there, so each call yields the same instance, and changes to
                // its Text or Visible show directly on the panel.
                return m_labelTotalPower;
            }
        }

        /// <summary>
        /// Get the Total Active Ch label.
        /// </summary>
        public System.Windows.Forms.Label LabelTotalActiveCh
        {
            get
            {
                return m_labelTotalActiveCh;
            }
        }

        /// <summary>
        /// Get the DPCCH Beta label.
        /// </summary>
        public System.Windows.Forms.Label LabelDpcchBeta
        {
            get
            {
                return m_labelDpcchBeta;
            }
        }

        /// <summary>
        /// Get the DPDCH Beta label.
        /// </summary>
        public System.Windows.Forms.Label LabelDpdchBeta
        {
            get
            {
                return m_labelDpdchBeta;
            }
        }

        /// <summary>
        /// Get the DPCCH Power label.
        /// </summary>
        public System.Windows.Forms.Label LabelDpcchPower
        {
            get
            {
                // This caption shares its point (40,64) with the hidden Control Part Power
                // caption.
                return m_labelDpcchPower;
            }
        }

        /// <summary>
        /// Get the HS DPCCH Beta label.
        /// </summary>
        public System.Windows.Forms.Label LabelHsDpcchBeta
        {
            get
            {
                return m_labelHsDpcchBeta;
            }
        }

        /// <summary>
        /// Get the Num Of Active Ch label.
        /// </summary>
        public System.Windows.Forms.Label LabelNumOfActiveCh
        {
            get
            {
                return m_labelNumOfActiveCh;
            }
        }

        /// <summary>
        /// Get the Q Max Inacactive Ch label.
        /// </summary>
        public System.Windows.Forms.Label LabelQMaxInacactiveCh
        {
            get
            {
                return m_labelQMaxInacactiveCh;
            }
        }

        /// <summary>
        /// Get the Q Avg Active Ch label.
        /// </summary>
        public System.Windows.Forms.Label LabelQAvgActiveCh
        {
            get
            {
                return m_labelQAvgActiveCh;
            }
        }

        /// <summary>
        /// Get the I Max Inactive Ch label.
        /// </summary>
        public System.Windows.Forms.Label LabelIMaxInactiveCh
        {
            get
            {
                return m_labelIMaxInactiveCh;
            }
        }

        /// <summary>
        /// Get the I Avg Active Ch label.
        /// </summary>
        public System.Windows.Forms.Label LabelIAvgActiveCh
        {
            get
            {
                return m_labelIAvgActiveCh;
            }
        }
          /// <summary>
        /// Get the E-DPCCH Beta label.
        /// </summary>
        public System.Windows.Forms.Label LabelEDpcchBeta
        {
            get
            {
                return m_labelEDpcchBeta;
            }
        }

        /// <summary>
        /// Get the E-DPDCH Beta label.
        /// </summary>
        public System.Windows.Forms.Label LabelEDpdchBeta
        {
            get
            {
                return m_labelEDpdchBeta;
            }
        }

        /// <summary>
        /// Get the I Max Ch label.
        /// </summary>
        public System.Windows.Forms.Label LabelIMaxCh
        {
            get
            {
                return m_labelIMaxCh;
            }
        }

        /// <summary>
        /// Get the I Avg Ch label.
        /// </summary>
        public System.Windows.Forms.Label LabelIAvgCh
        {
            get
            {
                return m_labelIAvgCh;
            }
        }
      
        /// <summary>
        /// Get the Q Max Ch label.
        /// </summary>
        public System.Windows.Forms.Label LabelQMaxCh
        {
            get
            {
                return m_labelQMaxCh;
            }
        }

        /// <summary>
        /// Get the Q Avg Ch label.
        /// </summary>
        public System.Windows.Forms.Label LabelQAvgCh
        {
            get
            {
                return m_labelQAvgCh;
            }
        }

        /// <summary>
        /// Get the control part power label.
        /// </summary>
        public System.Windows.Forms.Label LabelControlPartPower
        {
            get
            {
                // This caption starts hidden, yet its width set the x of column 1 in the
                // constructor. Changing its Size through this property afterwards does not move
                // any value field, because positions are computed only once.
                return m_labelControlPartPower;
            }
        }
        /// <summary>
        /// Get the control part beta label.
        /// </summary>
        public System.Windows.Forms.Label LabelControlPartBeta
        {
            get
            {
                return m_labelControlPartBeta;
            }
        }

        /// <summary>
        /// Get the data part DPCCH beta label.
        /// </summary>
        public System.Windows.Forms.Label LabelDataPartBeta
        {
            get
            {
                // Shares (40,96) with the HS-DPCCH Beta caption.
                return m_labelDataPartBeta;
            }
        }

        /// <summary>
        /// Get the preamble signature label.
        /// </summary>
        public System.Windows.Forms.Label LabelPreambleSignature
        {
            get
            {
                // Shares (40,120) with the DPDCH Beta caption.
                return m_labelPreambleSignature;
            }
        }

        /// <summary>
        /// Get the Total Power value.
        /// </summary>
        public TextDisplay ValueTotalPower
        {
            get
            {
                // Value fields are positioned once in the constructor, and OnPaint draws whatever
                // the returned object holds at that fixed point.
                return m_valueTotalPower;
            }
        }

        /// <summary>
        /// Get the Total Active Ch value.
        /// </summary>
        public TextDisplay ValueTotalActiveCh
        {
            get
            {
                return m_valueTotalActiveCh;
            }
        }

        /// <summary>
        /// Get the DPCCH Power value.
        /// </summary>
        public TextDisplay ValueDpcchPower
        {
            get
            {
                return m_valueDpcchPower;
            }
        }


        /// <summary>
        /// Get the DPCCH Beta value.
        /// </summary>
        public TextDisplay ValueDpcchBeta
        {
            get
            {
                return m_valueDpcchBeta;
            }
        }

        /// <summary>
        /// Get the HS-DPCCH Beta value.
        /// </summary>
        public TextDisplay ValueHsDpcchBeta
        {
            get
            {
                return m_valueHsDpcchBeta;
            }
        }

        /// <summary>
        /// Get the ChInfo HS-DPCCH value.
        /// </summary>
        public TextDisplay ValueChInfoHsDpcch
        {
            get
            {
                // Left field of the HS-DPCCH pair at (218,96), 75 pixels left of ValueHsDpcchBeta.
                return m_valueChInfoHsDpcch;
            }
        }

        /// <summary>
        /// Get the C1 beta value.
        /// </summary>
        public TextDisplay ValueChInfoC1
        {
            get
            {
                // Top-left slot of the DPDCH grid at (218,120); its value partner ValueC1 is at
                // (303,120).
                return m_valueChInfoC1;
            }
        }

        /// <summary>
        /// Get the C2 beta value.
        /// </summary>
        public TextDisplay ValueChInfoC2
        {
            get
            {
                // Bottom-left slot at (218,137), paired with ValueC2 at (303,137).
                return m_valueChInfoC2;
            }
        }

        /// <summary>
        /// Get the C3 beta value.
        /// </summary>
        public TextDisplay ValueChInfoC3
        {
            get
            {
                // Top slot of the rightmost pair at (558,120); ValueC3 is at (643,120).
                return m_valueChInfoC3;
            }
        }

        /// <summary>
        /// Get the C4 beta value.
        /// </summary>
        public TextDisplay ValueChInfoC4
        {
            get
            {
                return m_valueChInfoC4;
            }
        }

        /// <summary>
        /// Get the C5 beta value.
        /// </summary>
        public TextDisplay ValueChInfoC5
        {
            get
            {
                // Top slot of the middle pair at (388,120); ValueC5 is at (473,120).
                return m_valueChInfoC5;
            }
        }

        /// <summary>
        /// Get the C6 beta value.
        /// </summary>
        public TextDisplay ValueChInfoC6
        {
            get
            {
                return m_valueChInfoC6;
            }
        }

        /// <summary>
        /// Get the C1 beta value.
        /// </summary>
        public TextDisplay ValueC1
        {
            get
            {
                // Right of ValueChInfoC1, at (303,120).
                return m_valueC1;
            }
        }
        /// <summary>
        /// Get the C2 beta value.
        /// </summary>
        public TextDisplay ValueC2
        {
            get
            {
                return m_valueC2;
            }
        }
        /// <summary>
        /// Get the C3 beta value.
        /// </summary>
        public TextDisplay ValueC3
        {
            get
            {
                return m_valueC3;
            }
        }
        /// <summary>
        /// Get the C4 beta value.
        /// </summary>
        public TextDisplay ValueC4
        {
            get
            {
                return m_valueC4;
            }
        }

        /// <summary>
        /// Get the C5 beta value.
        /// </summary>
        public TextDisplay ValueC5
        {
            get
            {
                return m_valueC5;
            }
        }
        /// <summary>
        /// Get the C6 beta value.
        /// </summary>
        public TextDisplay ValueC6
        {
            get
            {
                return m_valueC6;
            }
        }

        /// <summary>
        /// Get the I Avg Active Ch value.
        /// </summary>
        public TextDisplay ValueIAvgActiveCh
        {
            get
            {
                // Drawn at (562,16), the same point as ValueIMaxCh.
                return m_valueIAvgActiveCh;
            }
        }

        /// <summary>
        /// Get the I Max Inactive Ch value.
        /// </summary>
        public TextDisplay ValueIMaxInactiveCh
        {
            get
            {
                // Drawn at (562,32), the same point as ValueIAvgCh.
                return m_valueIMaxInactiveCh;
            }
        }

        /// <summary>
        /// Get the Q AVg Active Ch value.
        /// </summary>
        public TextDisplay ValueQAvgActiveCh
        {
            get
            {
                return m_valueQAvgActiveCh;
            }
        }

        /// <summary>
        /// Get the Q Max Inactive Ch value.
        /// </summary>
        public TextDisplay ValueQMaxInactiveCh
        {
            get
            {
                return m_valueQMaxInactiveCh;
            }
        }

        /// <summary>
        /// Get the Num Of Active Ch value.
        /// </summary>
        public TextDisplay ValueNumOfActiveCh
        {
            get
            {
                // Drawn at (562,95).
                return m_valueNumOfActiveCh;
            }
        }

        /// <summary>
        /// Get the E-DPCCH Beta value.
        /// </summary>
        public TextDisplay ValueEDpcchBeta
        {
            get
            {
                // Drawn at (178,160).
                return m_valueEDpcchBeta;
            }
        }

        /// <summary>
        /// Get the E-DPDCH chnInfo Beta1I value.
        /// </summary>
        public TextDisplay ValueChInfoEdpdchBeta1I
        {
            get
            {
                // Drawn at (410,160); ValueChInfoEdpdchBeta1Q sits below it at (410,177).
                return m_valueChInfoEdpdchBeta1I;
            }
        }

        /// <summary>
        /// Get the E-DPDCH chnInfo Beta1Q value.
        /// </summary>
        public TextDisplay ValueChInfoEdpdchBeta1Q
        {
            get
            {
                return m_valueChInfoEdpdchBeta1Q;
            }
        }
        /// <summary>
        /// Get the E-DPDCH chnInfo Beta2I value.
        /// </summary>
        public TextDisplay ValueChInfoEdpdchBeta2I
        {
            get
            {
                return m_valueChInfoEdpdchBeta2I;
            }
        }
        /// <summary>
        /// Get the E-DPDCH chnInfo Beta2Q value.
        /// </summary>
        public TextDisplay ValueChInfoEdpdchBeta2Q
        {
            get
            {
                return m_valueChInfoEdpdchBeta2Q;
            }
        }

        /// <summary>
        /// Get the E-DPDCH Beta1I value.
        /// </summary>
        public TextDisplay ValueEdpdchBeta1I
        {
            get
            {
                // Drawn at (495,160), 85 pixels right of ValueChInfoEdpdchBeta1I.
                return m_valueEdpdchBeta1I;
            }
        }
        /// <summary>
        /// Get the E-DPDCH Beta1Q value.
        /// </summary>
        public TextDisplay ValueEdpdchBeta1Q
        {
            get
            {
                return m_valueEdpdchBeta1Q;
            }
        }
        /// <summary>
        /// Get the E-DPDCH Beta2I value.
        /// </summary>
        public TextDisplay ValueEdpdchBeta2I
        {
            get
            {
                // Drawn at (665,160).
                return m_valueEdpdchBeta2I;
            }
        }
        /// <summary>
        /// Get the E-DPDCH Beta2Q value.
        /// </summary>
        public TextDisplay ValueEdpdchBeta2Q
        {
            get
            {
                return m_valueEdpdchBeta2Q;
            }
        }

        /// <summary>
        /// Get the I Max Ch value.
        /// </summary>
        public TextDisplay ValueIMaxCh
        {
            get
            {
                // Drawn at (562,16), sharing the spot with ValueIAvgActiveCh.
                return m_valueIMaxCh;
            }
        }

        /// <summary>
        /// Get the I Avg Ch value.
        /// </summary>
        public TextDisplay ValueIAvgCh
        {
            get
            {
                return m_valueIAvgCh;
            }
        }

        /// <summary>
        /// Get the Q Max Ch value.
        /// </summary>
        public TextDisplay ValueQMaxCh
        {
            get
            {
                // Drawn at (562,56), the same point as ValueQAvgActiveCh.
                return m_valueQMaxCh;
            }
        }

        /// <summary>
        /// Get the Q Avg Ch value.
        /// </summary>
        public TextDisplay ValueQAvgCh
        {
            get
            {
                // Drawn at (562,71), one pixel above ValueQMaxInactiveCh at 72.
                return m_valueQAvgCh;
            }
        }

        /// <summary>
        /// Get the control part power value.
        /// </summary>
        public TextDisplay ValueControlPartPower
        {
            get
            {
                // Drawn at (218,64), the same point as ValueDpcchPower.
                return m_valueControlPartPower;
            }
        }

        /// <summary>
        /// Get the control part beta value.
        /// </summary>
        public TextDisplay ValueControlPartBeta
        {
            get
            {
                // Drawn at (218,80), the same point as ValueDpcchBeta.
                return m_valueControlPartBeta;
            }
        }

        /// <summary>
        /// Get the data part DPCCH beta value.
        /// </summary>
        public TextDisplay ValueDataPartBeta
        {
            get
            {
                // Drawn at (218,96), the same point as ValueChInfoHsDpcch.
                return m_valueDataPartBeta;
            }
        }

        /// <summary>
        /// Get the preamble signature value.
        /// </summary>
        public TextDisplay ValuePreambleSignature
        {
            get
            {
                // Drawn at (218,120), the same point as ValueChInfoC1.
                return m_valuePreambleSignature;
            }
        }
        #endregion // Public Properties

        /// <summary>
        /// Attached to Load by InitializeComponent. The body is empty, so loading adds nothing
        /// beyond what the base class and any other Load subscribers do.
        /// </summary>
        private void CdpMetricsWcdmaUplink_Load(object sender, System.EventArgs e)
        {

        }
    }
}
