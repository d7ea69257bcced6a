/*
 * Lays out a black control for EDGE EVM results: static labels and three rows of demodulated bits
 * come from InitializeComponent, and the numeric values and fail marks are drawn by hand in
 * OnPaint. The constructor must run InitializeComponent first, because every TextDisplay takes its
 * position from a designer label (columns from the Max and Avg headers, rows from each metric
 * label). OnPaint draws each value in bold Arial 14 white. It then draws a red "F" beside the Avg
 * column for each fail indicator whose Visible is set. Nothing here sets value text; outside code
 * reaches the displays, indicators and rich text boxes through read-only properties.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Agilent.SA.Graph.Drawing;
using SGCommon = Agilent.SA.Graph.Drawing.Common;
using Agilent.SA.Server.DisplayShare;
using Agilent.SA.FrameworkShare;
using Agilent.SA.Common;
using Agilent.SA.Graph.DrawEngine;
using Agilent.Cdf.Api.Hardware.FrontPanel;
using Agilent.SA.MainApplication;
using Agilent.SA.Instrument;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Metrics and demodulated bits display for EDGE EVM.
    /// </summary>
    public class MetricsAndDemodBitsEdgeEvm : MetricsDisplayBase
    {
        /// <summary>
        /// First of three demodulated-bit rows, placed at y 472; the constructor also stores it in
        /// slot 0 of the array below.
        /// </summary>
        FlickerFreeRichTextBox m_demodBitsRichTextBox1;
        /// <summary>
        /// Color can not be changed by the user, for future needs hold an array of RichTextBox.
        /// </summary>
        FlickerFreeRichTextBox[] m_demodBitsRichTextBox = new FlickerFreeRichTextBox[3];
        /// <summary>
        /// Rows two and three sit at y 529 and 586, 57 pixels apart, matching the spacing of the
        /// symbol-location label rows.
        /// </summary>
        FlickerFreeRichTextBox m_demodBitsRichTextBox2;
        FlickerFreeRichTextBox m_demodBitsRichTextBox3;

        /// <summary>
        /// Fixed column captions, five per row at x 24, 181, 333, 485 and 641. Rows at y 450, 507
        /// and 564 carry 0–40, 50–90 and 100–140, each 22 pixels above its bit row.
        /// </summary>
        private System.Windows.Forms.Label m_labelSymLoc0;
        private System.Windows.Forms.Label m_labelSymLoc10;
        private System.Windows.Forms.Label m_labelSymLoc20;
        private System.Windows.Forms.Label m_labelSymLoc30;
        private System.Windows.Forms.Label m_labelSymLoc140;
        private System.Windows.Forms.Label m_labelSymLoc130;
        private System.Windows.Forms.Label m_labelSymLoc120;
        private System.Windows.Forms.Label m_labelSymLoc110;
        private System.Windows.Forms.Label m_labelSymLoc100;
        private System.Windows.Forms.Label m_labelSymLoc50;
        private System.Windows.Forms.Label m_labelSymLoc60;
        private System.Windows.Forms.Label m_labelSymLoc70;
        private System.Windows.Forms.Label m_labelSymLoc80;
        private System.Windows.Forms.Label m_labelSymLoc90;
        private System.Windows.Forms.Label m_labelSymLoc40;
        private System.Windows.Forms.Label m_labelDemodBits;
        private System.Windows.Forms.Label m_labelTscHightlightNote;
        /// <summary>
        /// The X of this header (368) is the Avg value column and also the base X for every fail
        /// indicator.
        /// </summary>
        private System.Windows.Forms.Label m_labelAvg;
        /// <summary>
        /// The X of this header (209) is the Max value column.
        /// </summary>
        private System.Windows.Forms.Label m_labelMax;
        private System.Windows.Forms.Label m_labelAmPmOffset;
        private System.Windows.Forms.Label m_labelAmplitudeDroop;
        private System.Windows.Forms.Label m_labelT0Offset;
        private System.Windows.Forms.Label m_labelIqOriginOffset;
        private System.Windows.Forms.Label m_labelFreqError;
        private System.Windows.Forms.Label m_labelPhaseError;
        /// <summary>
        /// The Y of this label (46) anchors the first of the three EVM rows built in the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.Label m_labelEvm;
        private System.Windows.Forms.Label m_label95PercentTitleEvm;
        private System.Windows.Forms.Label m_labelMagError;
        /// <summary>
        /// The location and width of this label decide where the TSC value is drawn.
        /// </summary>
        private System.Windows.Forms.Label m_labelTsc;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // display values
        TextDisplay m_valueEvmRmsMax;
        /// <summary>
        /// Max and Avg displays come in pairs that share a row Y and differ only in column X.
        /// </summary>
        TextDisplay m_valueEvmRmsAvg;
        TextDisplay m_valueEvmPeakMax;
        TextDisplay m_valueEvmPeakAvg;
        TextDisplay m_valuePeakEvmSymbolLocation;
        TextDisplay m_value95PercentEvm;
        TextDisplay m_valueMagErrorAvg;
        TextDisplay m_valuePhaseErrorAvg;
        TextDisplay m_valueFreqErrorAvg;
        TextDisplay m_valueMagErrorMax;
        TextDisplay m_valuePhaseErrorMax;
        TextDisplay m_valueFreqErrorMax;
        TextDisplay m_valueIqOriginOffset;
        TextDisplay m_valueAmplitudeDroop;
        TextDisplay m_valueT0OffsetSec;
        TextDisplay m_valueAmPmOffsetSec;
        TextDisplay m_valueT0OffsetSymb;
        TextDisplay m_valueAmPmOffsetSymb;
        TextDisplay m_valueTsc;
        /// <summary>
        /// Each indicator shows the text "F". Their X and Y are not set at construction; OnPaint
        /// assigns them on each paint.
        /// </summary>
        SimpleTextDisplay m_failIndEvmRms;
        SimpleTextDisplay m_failIndEvmPeak;
        SimpleTextDisplay m_failIndEvm95Tile;
        SimpleTextDisplay m_failIndIqOffset;
        SimpleTextDisplay m_failIndFreqErr;
        /// <summary>
        /// Horizontal distance from the Avg header to the fail indicators: 368 + 150 gives x 518.
        /// </summary>
        public const int TEXT_VALUE_WIDTH = 150;
       
        /// <summary>
        /// Initializes a new instance of the <see cref="MetricsAndDemodBitsEdgeEvm"/> class.
        /// </summary>
        public MetricsAndDemodBitsEdgeEvm()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();

            // User painting with double buffering means the values and indicators drawn in OnPaint
            // are composed off-screen, and background erasing is left to the paint pass.
            SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);

            // With the EVM label at y 46, the rows fall at 46 (rms), 71 (peak) and 96 (peak symbol
            // location).
            const int rowHtPix = 25;
            int column2X = m_labelMax.Location.X;
            int column3X = m_labelAvg.Location.X;
            int row1Y = m_labelEvm.Location.Y;
            int row2Y = row1Y + rowHtPix;
            int row3Y = row2Y + rowHtPix;
            // Gap between the TSC label's right edge and its value: 569 + 64 + 10 puts the value
            // at x 643.
            int textLeftMargin = 10;

           
            // make the display values
            m_valueEvmRmsMax = new TextDisplay("", "% rms", column2X, row1Y);
            m_valueEvmRmsAvg = new TextDisplay("", "% rms", column3X, row1Y);

            m_valueEvmPeakMax = new TextDisplay("", "% pk", column2X, row2Y);
            m_valueEvmPeakAvg = new TextDisplay("", "% pk", column3X, row2Y);
            // The peak symbol location has only a Max-column entry and no unit text.
            m_valuePeakEvmSymbolLocation = new TextDisplay("", "", column2X, row3Y);

            // 95th-percentile EVM appears only in the Avg column, on the row of its label (y 137).
            m_value95PercentEvm = new TextDisplay("", "%", column3X, m_label95PercentTitleEvm.Location.Y);

            // Error values take the Y of their own labels rather than rowHtPix steps, because
            // those labels are not evenly spaced from the EVM rows.
            m_valueMagErrorAvg = new TextDisplay("", "%", column3X, m_labelMagError.Location.Y);
            m_valuePhaseErrorAvg = new TextDisplay("", "°", column3X, m_labelPhaseError.Location.Y);
            m_valueFreqErrorAvg = new TextDisplay("", "Hz", column3X, m_labelFreqError.Location.Y);


            m_valueMagErrorMax = new TextDisplay("", "%", column2X, m_labelMagError.Location.Y);
            m_valuePhaseErrorMax = new TextDisplay("", "°", column2X, m_labelPhaseError.Location.Y);
            m_valueFreqErrorMax = new TextDisplay("", "Hz", column2X, m_labelFreqError.Location.Y);

            // Origin offset and droop appear only in the Avg column.
            m_valueIqOriginOffset = new TextDisplay("", "dBc", column3X, m_labelIqOriginOffset.Location.Y);
            m_valueAmplitudeDroop = new TextDisplay("", "dB", column3X, m_labelAmplitudeDroop.Location.Y);

            // T0 and AM PM offsets each show twice: a time value in the Max column ("s" and "µs")
            // and a symbol count in the Avg column.
            m_valueT0OffsetSec = new TextDisplay("", "s", column2X, m_labelT0Offset.Location.Y);
            m_valueAmPmOffsetSec = new TextDisplay("", "µs", column2X, m_labelAmPmOffset.Location.Y);
            m_valueT0OffsetSymb = new TextDisplay("", "symb", column3X, m_labelT0Offset.Location.Y);
            m_valueAmPmOffsetSymb = new TextDisplay("", "symb", column3X, m_labelAmPmOffset.Location.Y);

            // Placed right after the TSC label on the same row, instead of in the Max/Avg grid.
            m_valueTsc = new TextDisplay("", "", m_labelTsc.Location.X + m_labelTsc.Width + textLeftMargin, m_labelTsc.Location.Y);

            // Set to real Demode Bits Rich text for TDMA grahicles in edge evm.
            m_demodBitsRichTextBox[0] = m_demodBitsRichTextBox1;
            // The array is filled only after InitializeComponent has created the boxes; until then
            // its three slots are null.
            m_demodBitsRichTextBox[1] = m_demodBitsRichTextBox2;
            m_demodBitsRichTextBox[2] = m_demodBitsRichTextBox3;

            // Set vulue of the Pass/Fail indicator for EDGE greaticule
            m_failIndEvmRms = new SimpleTextDisplay("F");
            // All five indicators start with the same text. Which ones are shown is decided only
            // by their Visible flag at paint time.
            m_failIndEvmPeak = new SimpleTextDisplay("F");
            m_failIndEvm95Tile = new SimpleTextDisplay("F");
            m_failIndIqOffset = new SimpleTextDisplay("F");
            m_failIndFreqErr = new SimpleTextDisplay("F");
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                // Skips the container when none was assigned.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class always gets its dispose call, whatever the value of disposing.
            base.Dispose( disposing );
        }

        //////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Handles Windows OnPaint events for the overall graticule.
        /// Draws the metric values and the fail indicators.
        /// </summary>
        /// <param name="e">Specifies the PaintEventArgs object</param>
        //////////////////////////////////////////////////////////////////////////////////
        protected override void OnPaint(PaintEventArgs e)
        {
           

            // Base painting runs first, so the text drawn below lands on top of it.
            base.OnPaint(e);
            // Nothing is drawn until the window handle exists.
            if (Created)
            {
                // The font is fetched from the factory on each paint instead of being held in a
                // field.
                Font arial14 = PenBrushFontFactory.GetFont("Arial", 14, FontStyle.Bold);

                // Every value draw passes the inherited AnnotationOn flag, while the fail
                // indicators below always pass true.
                m_valueEvmRmsMax.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);
                m_valueEvmRmsAvg.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);

                m_valueEvmPeakMax.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);
                m_valueEvmPeakAvg.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);
                m_valuePeakEvmSymbolLocation.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);

                m_value95PercentEvm.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);

                m_valueMagErrorAvg.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);
                m_valuePhaseErrorAvg.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);
                m_valueFreqErrorAvg.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);

                m_valueMagErrorMax.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);
                m_valuePhaseErrorMax.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);
                m_valueFreqErrorMax.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);

                m_valueIqOriginOffset.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);
                m_valueAmplitudeDroop.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);

                m_valueT0OffsetSec.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);
                m_valueAmPmOffsetSec.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);
                m_valueT0OffsetSymb.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);
                m_valueAmPmOffsetSymb.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);

                m_valueTsc.DrawString(e.Graphics, arial14, WhiteBrush, AnnotationOn);

                // Shared X for every indicator, for example 368 + 150 = 518.
                int failIndsOffsetX = m_labelAvg.Location.X + TEXT_VALUE_WIDTH;

                // Each indicator is drawn only when visible. Its X and Y are rewritten on every
                // paint, so any position set from outside is overwritten.
                if(m_failIndEvmRms.Visible)
                {
                    m_failIndEvmRms.X = failIndsOffsetX;
                    // Y is copied from the matching Avg value, so the mark lines up with the row
                    // it flags.
                    m_failIndEvmRms.Y = m_valueEvmRmsAvg.Y;
                    m_failIndEvmRms.DrawString(e.Graphics, arial14, RedBrush, true);
                }

                if(m_failIndEvmPeak.Visible)
                {
                    m_failIndEvmPeak.X = failIndsOffsetX;
                    m_failIndEvmPeak.Y = m_valueEvmPeakAvg.Y;
                    m_failIndEvmPeak.DrawString(e.Graphics, arial14, RedBrush, true);
                }

                if(m_failIndEvm95Tile.Visible)
                {
                    m_failIndEvm95Tile.X = failIndsOffsetX;
                    // The 95th-percentile mark follows that value's row (y 137).
                    m_failIndEvm95Tile.Y = m_value95PercentEvm.Y;
                    m_failIndEvm95Tile.DrawString(e.Graphics, arial14, RedBrush, true);
                }

                if(m_failIndIqOffset.Visible)
                {
                    m_failIndIqOffset.X = failIndsOffsetX;
                    // The I/Q offset mark follows the origin-offset row (y 257).
                    m_failIndIqOffset.Y = m_valueIqOriginOffset.Y;
                    m_failIndIqOffset.DrawString(e.Graphics, arial14, RedBrush, true);
                }

                if(m_failIndFreqErr.Visible)
                {
                    m_failIndFreqErr.X = failIndsOffsetX;
                    // The frequency-error mark uses the Avg frequency-error row (y 227).
                    m_failIndFreqErr.Y = m_valueFreqErrorAvg.Y;
                    m_failIndFreqErr.DrawString(e.Graphics, arial14, RedBrush, true);
                }

            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            m_demodBitsRichTextBox1 = new FlickerFreeRichTextBox();
            m_labelSymLoc140 = new System.Windows.Forms.Label();
            m_labelSymLoc130 = new System.Windows.Forms.Label();
            m_labelSymLoc120 = new System.Windows.Forms.Label();
            m_labelSymLoc110 = new System.Windows.Forms.Label();
            m_labelSymLoc100 = new System.Windows.Forms.Label();
            m_labelSymLoc50 = new System.Windows.Forms.Label();
            m_labelSymLoc60 = new System.Windows.Forms.Label();
            m_labelSymLoc70 = new System.Windows.Forms.Label();
            m_labelSymLoc80 = new System.Windows.Forms.Label();
            m_labelSymLoc90 = new System.Windows.Forms.Label();
            m_labelSymLoc0 = new System.Windows.Forms.Label();
            m_labelSymLoc10 = new System.Windows.Forms.Label();
            m_labelSymLoc20 = new System.Windows.Forms.Label();
            m_labelSymLoc30 = new System.Windows.Forms.Label();
            m_labelSymLoc40 = new System.Windows.Forms.Label();
            m_labelDemodBits = new System.Windows.Forms.Label();
            m_labelTscHightlightNote = new System.Windows.Forms.Label();
            m_labelAvg = new System.Windows.Forms.Label();
            m_labelMax = new System.Windows.Forms.Label();
            m_labelAmPmOffset = new System.Windows.Forms.Label();
            m_labelAmplitudeDroop = new System.Windows.Forms.Label();
            m_labelT0Offset = new System.Windows.Forms.Label();
            m_labelIqOriginOffset = new System.Windows.Forms.Label();
            m_labelFreqError = new System.Windows.Forms.Label();
            m_labelPhaseError = new System.Windows.Forms.Label();
            m_labelEvm = new System.Windows.Forms.Label();
            m_label95PercentTitleEvm = new System.Windows.Forms.Label();
            m_labelMagError = new System.Windows.Forms.Label();
            m_demodBitsRichTextBox2 = new FlickerFreeRichTextBox();
            m_demodBitsRichTextBox3 = new FlickerFreeRichTextBox();
            m_labelTsc = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // m_demodBitsRichTextBox1
            // 
            m_demodBitsRichTextBox1.BackColor = Color.Black;
            m_demodBitsRichTextBox1.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_demodBitsRichTextBox1.ForeColor = Color.White;
            m_demodBitsRichTextBox1.Location = new Point(25, 472);
            m_demodBitsRichTextBox1.Name = "m_demodBitsRichTextBox1";
            m_demodBitsRichTextBox1.ScrollBars = RichTextBoxScrollBars.None;
            m_demodBitsRichTextBox1.Size = new Size(738, 24);
            m_demodBitsRichTextBox1.TabIndex = 0;
            m_demodBitsRichTextBox1.Text = "0347223656    5044147027    5546416741    7760367613    4620224732";
            // 
            // m_labelSymLoc140
            // 
            m_labelSymLoc140.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc140.ForeColor = Color.White;
            m_labelSymLoc140.Location = new Point(641, 564);
            m_labelSymLoc140.Name = "m_labelSymLoc140";
            m_labelSymLoc140.Size = new Size(48, 16);
            m_labelSymLoc140.TabIndex = 13;
            m_labelSymLoc140.Text = "140";
            // 
            // m_labelSymLoc130
            // 
            m_labelSymLoc130.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc130.ForeColor = Color.White;
            m_labelSymLoc130.Location = new Point(485, 564);
            m_labelSymLoc130.Name = "m_labelSymLoc130";
            m_labelSymLoc130.Size = new Size(48, 16);
            m_labelSymLoc130.TabIndex = 14;
            m_labelSymLoc130.Text = "130";
            // 
            // m_labelSymLoc120
            // 
            m_labelSymLoc120.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc120.ForeColor = Color.White;
            m_labelSymLoc120.Location = new Point(333, 564);
            m_labelSymLoc120.Name = "m_labelSymLoc120";
            m_labelSymLoc120.RightToLeft = RightToLeft.No;
            m_labelSymLoc120.Size = new Size(48, 16);
            m_labelSymLoc120.TabIndex = 15;
            m_labelSymLoc120.Text = "120";
            // 
            // m_labelSymLoc110
            // 
            m_labelSymLoc110.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc110.ForeColor = Color.White;
            m_labelSymLoc110.Location = new Point(181, 564);
            m_labelSymLoc110.Name = "m_labelSymLoc110";
            m_labelSymLoc110.Size = new Size(48, 16);
            m_labelSymLoc110.TabIndex = 16;
            m_labelSymLoc110.Text = "110";
            // 
            // m_labelSymLoc100
            // 
            m_labelSymLoc100.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc100.ForeColor = Color.White;
            m_labelSymLoc100.Location = new Point(24, 564);
            m_labelSymLoc100.Name = "m_labelSymLoc100";
            m_labelSymLoc100.Size = new Size(48, 16);
            m_labelSymLoc100.TabIndex = 17;
            m_labelSymLoc100.Text = "100";
            // 
            // m_labelSymLoc50
            // 
            m_labelSymLoc50.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc50.ForeColor = Color.White;
            m_labelSymLoc50.Location = new Point(24, 507);
            m_labelSymLoc50.Name = "m_labelSymLoc50";
            m_labelSymLoc50.Size = new Size(48, 16);
            m_labelSymLoc50.TabIndex = 18;
            m_labelSymLoc50.Text = "50";
            // 
            // m_labelSymLoc60
            // 
            m_labelSymLoc60.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc60.ForeColor = Color.White;
            m_labelSymLoc60.Location = new Point(181, 507);
            m_labelSymLoc60.Name = "m_labelSymLoc60";
            m_labelSymLoc60.Size = new Size(48, 16);
            m_labelSymLoc60.TabIndex = 19;
            m_labelSymLoc60.Text = "60";
            // 
            // m_labelSymLoc70
            // 
            m_labelSymLoc70.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc70.ForeColor = Color.White;
            m_labelSymLoc70.Location = new Point(333, 507);
            m_labelSymLoc70.Name = "m_labelSymLoc70";
            m_labelSymLoc70.Size = new Size(48, 16);
            m_labelSymLoc70.TabIndex = 20;
            m_labelSymLoc70.Text = "70";
            // 
            // m_labelSymLoc80
            // 
            m_labelSymLoc80.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc80.ForeColor = Color.White;
            m_labelSymLoc80.Location = new Point(485, 507);
            m_labelSymLoc80.Name = "m_labelSymLoc80";
            m_labelSymLoc80.Size = new Size(48, 16);
            m_labelSymLoc80.TabIndex = 21;
            m_labelSymLoc80.Text = "80";
            // 
            // m_labelSymLoc90
            // 
            m_labelSymLoc90.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc90.ForeColor = Color.White;
            m_labelSymLoc90.Location = new Point(641, 507);
            m_labelSymLoc90.Name = "m_labelSymLoc90";
            m_labelSymLoc90.Size = new Size(48, 16);
            m_labelSymLoc90.TabIndex = 22;
            m_labelSymLoc90.Text = "90";
            // 
            // m_labelSymLoc0
            // 
            m_labelSymLoc0.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc0.ForeColor = Color.White;
            m_labelSymLoc0.Location = new Point(24, 450);
            m_labelSymLoc0.Name = "m_labelSymLoc0";
            m_labelSymLoc0.Size = new Size(48, 16);
            m_labelSymLoc0.TabIndex = 23;
            m_labelSymLoc0.Text = "0";
            // 
            // m_labelSymLoc10
            // 
            m_labelSymLoc10.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc10.ForeColor = Color.White;
            m_labelSymLoc10.Location = new Point(181, 450);
            m_labelSymLoc10.Name = "m_labelSymLoc10";
            m_labelSymLoc10.Size = new Size(48, 16);
            m_labelSymLoc10.TabIndex = 24;
            m_labelSymLoc10.Text = "10";
            // 
            // m_labelSymLoc20
            // 
            m_labelSymLoc20.CausesValidation = false;
            m_labelSymLoc20.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc20.ForeColor = Color.White;
            m_labelSymLoc20.Location = new Point(333, 450);
            m_labelSymLoc20.Name = "m_labelSymLoc20";
            m_labelSymLoc20.Size = new Size(48, 16);
            m_labelSymLoc20.TabIndex = 25;
            m_labelSymLoc20.Text = "20";
            // 
            // m_labelSymLoc30
            // 
            m_labelSymLoc30.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc30.ForeColor = Color.White;
            m_labelSymLoc30.Location = new Point(485, 450);
            m_labelSymLoc30.Name = "m_labelSymLoc30";
            m_labelSymLoc30.Size = new Size(48, 16);
            m_labelSymLoc30.TabIndex = 26;
            m_labelSymLoc30.Text = "30";
            // 
            // m_labelSymLoc40
            // 
            m_labelSymLoc40.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelSymLoc40.ForeColor = Color.White;
            m_labelSymLoc40.Location = new Point(641, 450);
            m_labelSymLoc40.Name = "m_labelSymLoc40";
            m_labelSymLoc40.Size = new Size(48, 16);
            m_labelSymLoc40.TabIndex = 27;
            m_labelSymLoc40.Text = "40";
            // 
            // m_labelDemodBits
            // 
            m_labelDemodBits.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_labelDemodBits.ForeColor = Color.White;
            m_labelDemodBits.Location = new Point(19, 411);
            m_labelDemodBits.Name = "m_labelDemodBits";
            m_labelDemodBits.Size = new Size(280, 23);
            m_labelDemodBits.TabIndex = 28;
            m_labelDemodBits.Text = "Demodulated Data Bits (octal)";
            // 
            // m_labelTscHightlightNote
            // 
            m_labelTscHightlightNote.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_labelTscHightlightNote.ForeColor = Color.White;
            m_labelTscHightlightNote.Location = new Point(305, 417);
            m_labelTscHightlightNote.Name = "m_labelTscHightlightNote";
            m_labelTscHightlightNote.Size = new Size(238, 23);
            m_labelTscHightlightNote.TabIndex = 29;
            m_labelTscHightlightNote.Text = "Training Sequence Highlighted";
            // 
            // m_labelAvg
            // 
            m_labelAvg.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_labelAvg.ForeColor = Color.White;
            m_labelAvg.Location = new Point(368, 6);
            m_labelAvg.Name = "m_labelAvg";
            m_labelAvg.Size = new Size(44, 23);
            m_labelAvg.TabIndex = 41;
            m_labelAvg.Text = "Avg";
            // 
            // m_labelMax
            // 
            m_labelMax.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_labelMax.ForeColor = Color.White;
            m_labelMax.Location = new Point(209, 6);
            m_labelMax.Name = "m_labelMax";
            m_labelMax.Size = new Size(58, 23);
            m_labelMax.TabIndex = 40;
            m_labelMax.Text = "Max";
            // 
            // m_labelAmPmOffset
            // 
            m_labelAmPmOffset.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_labelAmPmOffset.ForeColor = Color.White;
            m_labelAmPmOffset.Location = new Point(19, 373);
            m_labelAmPmOffset.Name = "m_labelAmPmOffset";
            m_labelAmPmOffset.Size = new Size(148, 23);
            m_labelAmPmOffset.TabIndex = 39;
            m_labelAmPmOffset.Text = "AM PM Offset:";
            // 
            // m_labelAmplitudeDroop
            // 
            m_labelAmplitudeDroop.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_labelAmplitudeDroop.ForeColor = Color.White;
            m_labelAmplitudeDroop.Location = new Point(19, 287);
            m_labelAmplitudeDroop.Name = "m_labelAmplitudeDroop";
            m_labelAmplitudeDroop.Size = new Size(176, 24);
            m_labelAmplitudeDroop.TabIndex = 38;
            m_labelAmplitudeDroop.Text = "Amplitude Droop:";
            // 
            // m_labelT0Offset
            // 
            m_labelT0Offset.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_labelT0Offset.ForeColor = Color.White;
            m_labelT0Offset.Location = new Point(19, 344);
            m_labelT0Offset.Name = "m_labelT0Offset";
            m_labelT0Offset.Size = new Size(104, 23);
            m_labelT0Offset.TabIndex = 37;
            m_labelT0Offset.Text = "T0 Offset:";
            // 
            // m_labelIqOriginOffset
            // 
            m_labelIqOriginOffset.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_labelIqOriginOffset.ForeColor = Color.White;
            m_labelIqOriginOffset.Location = new Point(19, 257);
            m_labelIqOriginOffset.Name = "m_labelIqOriginOffset";
            m_labelIqOriginOffset.Size = new Size(168, 24);
            m_labelIqOriginOffset.TabIndex = 36;
            m_labelIqOriginOffset.Text = "I/Q Origin Offset:";
            // 
            // m_labelFreqError
            // 
            m_labelFreqError.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_labelFreqError.ForeColor = Color.White;
            m_labelFreqError.Location = new Point(19, 227);
            m_labelFreqError.Name = "m_labelFreqError";
            m_labelFreqError.Size = new Size(173, 24);
            m_labelFreqError.TabIndex = 35;
            m_labelFreqError.Text = "Frequency Error:";
            // 
            // m_labelPhaseError
            // 
            m_labelPhaseError.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_labelPhaseError.ForeColor = Color.White;
            m_labelPhaseError.Location = new Point(19, 197);
            m_labelPhaseError.Name = "m_labelPhaseError";
            m_labelPhaseError.Size = new Size(144, 24);
            m_labelPhaseError.TabIndex = 34;
            m_labelPhaseError.Text = "Phase Error:";
            // 
            // m_labelEvm
            // 
            m_labelEvm.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_labelEvm.ForeColor = Color.White;
            m_labelEvm.Location = new Point(19, 46);
            m_labelEvm.Name = "m_labelEvm";
            m_labelEvm.Size = new Size(64, 23);
            m_labelEvm.TabIndex = 31;
            m_labelEvm.Text = "EVM:";
            // 
            // m_label95PercentTitleEvm
            // 
            m_label95PercentTitleEvm.BackColor = Color.Black;
            m_label95PercentTitleEvm.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_label95PercentTitleEvm.ForeColor = Color.White;
            m_label95PercentTitleEvm.Location = new Point(19, 137);
            m_label95PercentTitleEvm.Name = "m_label95PercentTitleEvm";
            m_label95PercentTitleEvm.Size = new Size(136, 24);
            m_label95PercentTitleEvm.TabIndex = 30;
            m_label95PercentTitleEvm.Text = "95%ile EVM:";
            // 
            // m_labelMagError
            // 
            m_labelMagError.BackColor = Color.Black;
            m_labelMagError.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_labelMagError.ForeColor = Color.White;
            m_labelMagError.Location = new Point(19, 167);
            m_labelMagError.Name = "m_labelMagError";
            m_labelMagError.Size = new Size(176, 24);
            m_labelMagError.TabIndex = 33;
            m_labelMagError.Text = "Magnitude Error:";
            // 
            // m_demodBitsRichTextBox2
            // 
            m_demodBitsRichTextBox2.BackColor = Color.Black;
            m_demodBitsRichTextBox2.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_demodBitsRichTextBox2.ForeColor = Color.White;
            m_demodBitsRichTextBox2.Location = new Point(25, 529);
            m_demodBitsRichTextBox2.Name = "m_demodBitsRichTextBox2";
            m_demodBitsRichTextBox2.ScrollBars = RichTextBoxScrollBars.None;
            m_demodBitsRichTextBox2.Size = new Size(738, 24);
            m_demodBitsRichTextBox2.TabIndex = 42;
            m_demodBitsRichTextBox2.Text = "0347223656    5044147027    5546416741    7760367613    4620224732";
            // 
            // m_demodBitsRichTextBox3
            // 
            m_demodBitsRichTextBox3.BackColor = Color.Black;
            m_demodBitsRichTextBox3.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            m_demodBitsRichTextBox3.ForeColor = Color.White;
            m_demodBitsRichTextBox3.Location = new Point(25, 586);
            m_demodBitsRichTextBox3.Name = "m_demodBitsRichTextBox3";
            m_demodBitsRichTextBox3.ScrollBars = RichTextBoxScrollBars.None;
            m_demodBitsRichTextBox3.Size = new Size(738, 24);
            m_demodBitsRichTextBox3.TabIndex = 43;
            m_demodBitsRichTextBox3.Text = "0347223656    5044147027    5546416741    7760367613    4620224732";
            // 
            // m_labelTsc
            // 
            m_labelTsc.BackColor = Color.Black;
            m_labelTsc.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            m_labelTsc.ForeColor = Color.White;
            m_labelTsc.Location = new Point(569, 45);
            m_labelTsc.Name = "m_labelTsc";
            m_labelTsc.Size = new Size(64, 24);
            m_labelTsc.TabIndex = 44;
            m_labelTsc.Text = "TSC:";
            // 
            // MetricsAndDemodBitsEdgeEvm
            // 
            BackColor = Color.Black;
            Controls.Add(m_labelTsc);
            Controls.Add(m_demodBitsRichTextBox3);
            Controls.Add(m_demodBitsRichTextBox2);
            Controls.Add(m_labelAvg);
            Controls.Add(m_labelMax);
            Controls.Add(m_labelAmPmOffset);
            Controls.Add(m_labelAmplitudeDroop);
            Controls.Add(m_labelT0Offset);
            Controls.Add(m_labelIqOriginOffset);
            Controls.Add(m_labelFreqError);
            Controls.Add(m_labelPhaseError);
            Controls.Add(m_labelMagError);
            Controls.Add(m_labelEvm);
            Controls.Add(m_label95PercentTitleEvm);
            Controls.Add(m_labelTscHightlightNote);
            Controls.Add(m_labelDemodBits);
            Controls.Add(m_labelSymLoc40);
            Controls.Add(m_labelSymLoc30);
            Controls.Add(m_labelSymLoc20);
            Controls.Add(m_labelSymLoc10);
            Controls.Add(m_labelSymLoc0);
            Controls.Add(m_labelSymLoc90);
            Controls.Add(m_labelSymLoc80);
            Controls.Add(m_labelSymLoc70);
            Controls.Add(m_labelSymLoc60);
            Controls.Add(m_labelSymLoc50);
            Controls.Add(m_labelSymLoc100);
            Controls.Add(m_labelSymLoc110);
            Controls.Add(m_labelSymLoc120);
            Controls.Add(m_labelSymLoc130);
            Controls.Add(m_labelSymLoc140);
            Controls.Add(m_demodBitsRichTextBox1);
            DirtyMarkerFont = new Font("Arial", 30F);
            Name = "MetricsAndDemodBitsEdgeEvm";
            Size = new Size(805, 633);
            ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// A RichTextBox instance that holds the text to be displayed.
        /// </summary>
        public FlickerFreeRichTextBox[] DemodBitsRichTextBox
        {
            // Returns the control's own array, not a copy, so replacing an element here changes
            // what this control holds.
            get
            {
                return this.m_demodBitsRichTextBox;
            }
        }

      
        #region Properties

        /// <summary>
        /// Same instance as slot 0 of the array above; the two accessors share each box.
        /// </summary>
        public FlickerFreeRichTextBox DemodBitsRichTextBox1
        {
            get 
            { 
                return this.m_demodBitsRichTextBox1;
            }
        }

        public FlickerFreeRichTextBox DemodBitsRichTextBox2
        {
            get
            {
                return this.m_demodBitsRichTextBox2;
            }
        }

        public FlickerFreeRichTextBox DemodBitsRichTextBox3
        {
            get
            {
                return this.m_demodBitsRichTextBox3;
            }
        }

        /// <summary>
        /// Each display getter hands back the object that OnPaint draws, so changes made through it
        /// show on the next paint of this control.
        /// </summary>
        public TextDisplay ValueEvmRmsMax
        {
            get { return m_valueEvmRmsMax; }
        }

        public TextDisplay ValueEvmRmsAvg
        {
            get { return m_valueEvmRmsAvg; }
        }

        public TextDisplay ValueEvmPeakMax
        {
            get { return m_valueEvmPeakMax; }
        }

        public TextDisplay ValueEvmPeakAvg
        {
            get { return m_valueEvmPeakAvg; }
        }

        public TextDisplay ValuePeakEvmSymbolLocation
        {
            get { return m_valuePeakEvmSymbolLocation; }
        }

        public TextDisplay Value95PercentEvm
        {
            get { return m_value95PercentEvm; }
        }

        public TextDisplay ValueMagErrorAvg
        {
            get { return m_valueMagErrorAvg; }
        }

        public TextDisplay ValuePhaseErrorAvg
        {
            get { return m_valuePhaseErrorAvg; }
        }

        public TextDisplay ValueFreqErrorAvg
        {
            get { return m_valueFreqErrorAvg; }
        }

        public TextDisplay ValueMagErrorMax
        {
            get { return m_valueMagErrorMax; }
        }

        public TextDisplay ValuePhaseErrorMax
        {
            get { return m_valuePhaseErrorMax; }
        }

        public TextDisplay ValueFreqErrorMax
        {
            get { return m_valueFreqErrorMax; }
        }

        public TextDisplay ValueIqOriginOffset
        {
            get{ return this.m_valueIqOriginOffset; }
        }

        public TextDisplay ValueAmplitudeDroop
        {
            get{return this.m_valueAmplitudeDroop;}
        }

        public TextDisplay ValueT0OffsetSec
        {
            get { return m_valueT0OffsetSec; }
        }

        public TextDisplay ValueAmPmOffsetSec
        {
            get { return m_valueAmPmOffsetSec; }
        }

        public TextDisplay ValueT0OffsetSymb
        {
            get { return m_valueT0OffsetSymb; }
        }

        public TextDisplay ValueAmPmOffsetSymb
        {
            get { return m_valueAmPmOffsetSymb; }
        }
        /// <summary>
        /// The TSC display drawn beside the TSC label.
        /// </summary>
        public TextDisplay ValueTsc
        {
            get { return m_valueTsc; }
        }

        // Pass/Fail indicator properties
        public SimpleTextDisplay FailIndEvmRms
        {
            // Visible on the returned indicator is the only field OnPaint reads before drawing; X
            // and Y are overwritten there.
            get 
            { 
                
                return m_failIndEvmRms;
            }
        }

        public SimpleTextDisplay FailIndEvmPeak
        {
            get { return m_failIndEvmPeak; }
        }

        public SimpleTextDisplay FailIndEvm95Tile
        {
            get { return m_failIndEvm95Tile; }
        }

        public SimpleTextDisplay FailIndIqOffset
        {
            get { return m_failIndIqOffset; }
        }

        public SimpleTextDisplay FailIndFreqErr
        {
            get { return m_failIndFreqErr; }
        }
        #endregion
    }
}
