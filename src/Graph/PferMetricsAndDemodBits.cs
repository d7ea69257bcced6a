/*
 * Builds and paints a Windows Forms pane that shows max and average modulation metrics above three
 * rows of demodulated bits. The designer-built labels and rich text boxes set the layout, and the
 * constructor reads their positions to place TextDisplay values that are drawn by hand in OnPaint.
 * The public double properties store values through SetTextDisplayValue, and OnPaint draws
 * whatever each TextDisplay holds at paint time. T0 offsets are stored in seconds and rescaled to
 * µs, ms or s only while they are drawn. Red "F" fail markers are created hidden; callers reach
 * them through the FailInd properties, and OnPaint moves each one beside either the Max or the Avg
 * value before drawing it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Summary description for metricsPane. This is the PFER version for Pferformance
    /// An instance of this pane displays the metrics and the demodulated bits
    /// </summary>
    public class PferMetricsAndDemodBits : MetricsDisplayBase
    {
        /// <summary>
        /// The three bit rows are filled by outside code through the DemodBitsRichTextBox
        /// properties; the designer text in them is only a sample pattern.
        /// </summary>
        private FlickerFreeRichTextBox m_demodBitsRichTextBox1;
        private FlickerFreeRichTextBox m_demodBitsRichTextBox2;
        private FlickerFreeRichTextBox m_demodBitsRichTextBox3;
        /// <summary>
        /// Column labels set above each bit row in steps of ten: 0–40 above row 1, 50–90 above row
        /// 2 and 100–140 above row 3, at x = 25, 182, 334, 486 and 642.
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
        private System.Windows.Forms.Label m_labelAvg;
        private System.Windows.Forms.Label m_labelMax;
        private System.Windows.Forms.Label m_labelT0Offset;
        private System.Windows.Forms.Label m_labelIqOriginOffset;
        private System.Windows.Forms.Label m_labelFreqError;
        private System.Windows.Forms.Label m_labelPhaseError;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the same three instances as the fields above, in row order. The constructor fills
        /// it after InitializeComponent; before that the entries would be null.
        /// </summary>
        private FlickerFreeRichTextBox[] m_demodBitsRichTextBox = new FlickerFreeRichTextBox[3];

        /// <summary>
        /// The metric values are TextDisplay objects, not child controls. They have no window of
        /// their own and appear only because OnPaint draws them.
        /// </summary>
        private TextDisplay m_maxRmsPhaseErr;

        /// <summary>
        /// Gets/sets the double representing the Rms Max Phase Error, which is an IViewModel and IViewerPaneControl
        /// </summary>
        public double MaxRmsPhaseErr
        {
            get { return m_maxRmsPhaseErr.Value; }
            // Callers use the getter and setter pairs the same way. A set goes through
            // SetTextDisplayValue, so the getter shows the new value only after that delegate has
            // run.
            set { SetTextDisplayValue(m_maxRmsPhaseErr, value); }
        }

        private TextDisplay m_maxPeakPhaseErr;

        /// <summary>
        /// Gets/sets the double representing the Max Peak Phase Error, which is a IViewModel and IViewerPaneControl
        /// </summary>
        public double MaxPeakPhaseErr
        {
            get { return m_maxPeakPhaseErr.Value; }
            set { SetTextDisplayValue(m_maxPeakPhaseErr, value); }
        }

        private TextDisplay m_maxPeakPhaseErrPosition;

        /// <summary>
        /// Gets/sets the double representing the Max Phase Error Symbol Position, which is a IViewModel and IViewerPaneControl
        /// </summary>
        public double MaxPeakPhaseSymbolPosition
        {
            get { return m_maxPeakPhaseErrPosition.Value; }
            set { SetTextDisplayValue(m_maxPeakPhaseErrPosition, value); }
        }

        private TextDisplay m_maxFreqError;

        /// <summary>
        /// Gets/sets the double representing the Max Freq Error, which is a IViewModel and IViewerPaneControl
        /// </summary>
        public double MaxFreqError
        {
            get { return m_maxFreqError.Value; }
            set { SetTextDisplayValue(m_maxFreqError, value); }
        }

        private TextDisplay m_maxIqOffset;

        /// <summary>
        /// Gets/sets the double representing the Max I/Q Offset, which is a IViewModel 
        /// </summary>
        public double MaxIqOffset
        {
            get { return m_maxIqOffset.Value; }
            set { SetTextDisplayValue(m_maxIqOffset, value); }
        }

        private TextDisplay m_maxT0Offset;

        /// <summary>
        /// Gets/sets the double representing the Max T0 Offset 
        /// </summary>
        public double MaxT0Offset
        {
            get { return m_maxT0Offset.Value; }
            set { SetTextDisplayValue(m_maxT0Offset, value); }
        }

        private TextDisplay m_avgRmsPhaseErr;

        /// <summary>
        /// Gets/sets the double representing the Avg RMS Phase Error, which is an IViewModel continuos
        /// </summary>
        public double AvgRmsPhaseErr
        {
            get { return m_avgRmsPhaseErr.Value; }
            set { SetTextDisplayValue(m_avgRmsPhaseErr, value); }
        }

        private TextDisplay m_avgPeakPhaseErr;

        /// <summary>
        /// Gets/sets the double representing the Avg Peak Phase Error, which is a IViewModel and IViewerPaneControl
        /// </summary>
        public double AvgPeakPhaseErr 
        {
            get { return m_avgPeakPhaseErr.Value; }
            set { SetTextDisplayValue(m_avgPeakPhaseErr, value); }
        }

        private TextDisplay m_avgPeakPhaseErrPosition;

        /// <summary>
        /// Gets/sets the double representing the Avg Peak Phase Error Position, which is a IViewModel and IViewerPaneControl
        /// </summary>
        public double AvgPeakPhaseSymbolPosition
        {
            get { return m_avgPeakPhaseErrPosition.Value; }
            set { SetTextDisplayValue(m_avgPeakPhaseErrPosition, value); }
        }

        private TextDisplay m_avgFreqError;

        /// <summary>
        /// Gets/sets the double representing the Freq Avg Error, which is a IViewModel and IViewerPaneControl
        /// </summary>
        public double AvgFreqError 
        {
            get { return m_avgFreqError.Value; }
            set { SetTextDisplayValue(m_avgFreqError, value); }
        }

        private TextDisplay m_avgIqOffset;

        /// <summary>
        /// Gets/sets the double representing the Avg I/Q Offset, which is an IViewModel continuos
        /// </summary>
        public double AvgIqOffset
        {
            get { return m_avgIqOffset.Value; }
            set { SetTextDisplayValue(m_avgIqOffset, value); }
        }

        private TextDisplay m_avgT0Offset;

        /// <summary>
        /// Gets/sets the double representing the Avg T0 Offset
        /// </summary>
        public double AvgT0Offset
        {
            get { return m_avgT0Offset.Value; }
            set { SetTextDisplayValue(m_avgT0Offset, value); }
        }

        private TextDisplay m_valueTsc;

        /// <summary>
        /// Gets/sets the int representing the Value Tsc, which is an IViewModel 
        /// </summary>
        public int TscValue
        {
            // When the setter stored NaN for the -999 case, this getter casts NaN to int.
            get { return (int)m_valueTsc.Value; }
            set 
            {
                // -999 is the sentinel for an invalid TSC. It is stored as NaN instead of the
                // number, so the pane does not show -999 as if it were a valid code.
                if (value == -999)
                {   //Case if modulation supplied to user but Demod fails
                    //DemodBits are being displayed
                    //-999 indicates that the TSC is invalid
                    SetTextDisplayValue(m_valueTsc, Double.NaN);
                }
                else
                {
                    SetTextDisplayValue(m_valueTsc, value); 
                }
            }
        }

        private System.Windows.Forms.Label m_labelTsc;

        //tall red fail indication markers for x_at_limit measurements
        //have their own SimpleDisplays to allow for support of new
        //Fail Indicator x_at_limit definitions. CR3631
        private SimpleTextDisplay m_failIndRmsPhaseErr;
        /// <summary>
        /// Only the constructor sets Visible on these markers, and it sets it to false. Showing a
        /// marker is up to whoever holds these references, and OnPaint draws only the visible ones.
        /// </summary>
        public SimpleTextDisplay FailIndRmsPhaseErr {  get { return m_failIndRmsPhaseErr;} }

        private SimpleTextDisplay m_failIndPeakPhaseErr;
        public SimpleTextDisplay FailIndPeakPhaseErr {  get { return m_failIndPeakPhaseErr;} }

        private SimpleTextDisplay m_failIndFreqErr;
        public SimpleTextDisplay FailIndFreqErr { get { return m_failIndFreqErr; } }

        /// <summary>
        /// Gets/sets whether fail indiactors are show in Max or Avg Display context
        /// displays
        /// </summary>
        private bool m_showFailAtMaxResult = true;
        /// <summary>
        /// Read only in OnPaint, so a change moves the fail markers at the next repaint. True puts
        /// them next to the Max column, false next to the Avg column.
        /// </summary>
        public bool ShowFailAtMaxResult
        {
            get { return m_showFailAtMaxResult; }
            set { m_showFailAtMaxResult = value; }
        }

        public PferMetricsAndDemodBits()
        {
            // Required for Windows.Forms Class Composition Designer support
            InitializeComponent();
            // OnPaint draws the values straight onto the control, so user painting with double
            // buffering is turned on to keep the repeated redraws from flickering.
            SetStyle(ControlStyles.UserPaint |
             ControlStyles.AllPaintingInWmPaint |
             ControlStyles.DoubleBuffer, true);
            // The rms, peak and "at bit" phase-error rows are 30 pixels apart, starting at the
            // Phase Error label's y.
            int yChange = 30;

            // x position of the left most TextDisplay in the row
            int xAxisMax = m_labelMax.Location.X;
            // x position of the right most TextDisplay in the row
            int xAxisAvg = m_labelAvg.Location.X;

            //Max/Avg Display Text positions
            int posY = m_labelPhaseError.Location.Y ;
            // With the designer layout the phase rows land at y = 40, 70 and 100. The Freq, I/Q
            // and T0 rows reuse their labels' y values of 160, 200 and 240.
            m_maxRmsPhaseErr    = new TextDisplay("", "° rms", xAxisMax, posY, 0, 0);
            m_maxRmsPhaseErr.FormatType = "F2";
            m_maxPeakPhaseErr = new TextDisplay("", "° pk", xAxisMax, posY + yChange, 0, 0);
            m_maxPeakPhaseErr.FormatType = "F2";
            m_maxPeakPhaseErrPosition = new TextDisplay("at bit ", "", xAxisMax, posY + 2 * yChange, 0, 0);
            m_maxPeakPhaseErrPosition.FormatType = "F2";
            m_maxFreqError = new TextDisplay("", "Hz", xAxisMax, m_labelFreqError.Location.Y, 0, 0);
            m_maxFreqError.FormatType = "F2";
            m_maxIqOffset = new TextDisplay("", "dBc", xAxisMax, m_labelIqOriginOffset.Location.Y, 0, 0);
            m_maxIqOffset.FormatType = "F2";
            m_maxT0Offset = new TextDisplay("", "s", xAxisMax, m_labelT0Offset.Location.Y, 0, 0);
            // The T0 displays use three fraction digits because TimeOffsetDraw rescales the value
            // to µs or ms before drawing.
            m_maxT0Offset.FormatType = "F3";

            m_avgRmsPhaseErr = new TextDisplay("", "° rms", xAxisAvg, posY, 0, 0);
            m_avgRmsPhaseErr.FormatType = "F2";
            m_avgPeakPhaseErr = new TextDisplay("", "° pk", xAxisAvg, posY + yChange, 0, 0);
            m_avgPeakPhaseErr.FormatType = "F2";
            m_avgPeakPhaseErrPosition = new TextDisplay("at bit ", "", xAxisAvg, posY + 2 * yChange, 0, 0);
            m_avgPeakPhaseErrPosition.FormatType = "F2";
            m_avgFreqError = new TextDisplay("", "Hz", xAxisAvg, m_labelFreqError.Location.Y, 0, 0);
            m_avgFreqError.FormatType = "F2";
            m_avgIqOffset = new TextDisplay("", "dBc", xAxisAvg, m_labelIqOriginOffset.Location.Y, 0, 0);
            m_avgIqOffset.FormatType = "F2";
            m_avgT0Offset = new TextDisplay("", "s", xAxisAvg, m_labelT0Offset.Location.Y, 0, 0);
            m_avgT0Offset.FormatType = "F3";

            //TSC Display
            const int spacer = 10;
            // Places the TSC value 10 pixels right of its label: 600 + 55 + 10 = 665.
            int xPos = m_labelTsc.Location.X + m_labelTsc.Width + spacer;
            m_valueTsc = new TextDisplay("", "", xPos, m_labelTsc.Location.Y, 0, 0);
            m_valueTsc.FormatType = "G";

            m_demodBitsRichTextBox[0] = m_demodBitsRichTextBox1;
            m_demodBitsRichTextBox[1] = m_demodBitsRichTextBox2;
            m_demodBitsRichTextBox[2] = m_demodBitsRichTextBox3;

            // All three markers start hidden at (0, 0). Their real position is set in OnPaint each
            // time they are drawn.
            m_failIndRmsPhaseErr = new SimpleTextDisplay("F", 0, 0, 0, 0);
            m_failIndRmsPhaseErr.Visible = false;
            m_failIndPeakPhaseErr = new SimpleTextDisplay("F", 0, 0, 0, 0);
            m_failIndPeakPhaseErr.Visible = false;
            m_failIndFreqErr = new SimpleTextDisplay("F", 0, 0, 0, 0);
            m_failIndFreqErr.Visible = false;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed components container is released here. The base class disposes the
            // child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_demodBitsRichTextBox1 = new Agilent.SA.Graph.FlickerFreeRichTextBox();
            this.m_labelSymLoc140 = new System.Windows.Forms.Label();
            this.m_labelSymLoc130 = new System.Windows.Forms.Label();
            this.m_labelSymLoc120 = new System.Windows.Forms.Label();
            this.m_labelSymLoc110 = new System.Windows.Forms.Label();
            this.m_labelSymLoc100 = new System.Windows.Forms.Label();
            this.m_labelSymLoc50 = new System.Windows.Forms.Label();
            this.m_labelSymLoc60 = new System.Windows.Forms.Label();
            this.m_labelSymLoc70 = new System.Windows.Forms.Label();
            this.m_labelSymLoc80 = new System.Windows.Forms.Label();
            this.m_labelSymLoc90 = new System.Windows.Forms.Label();
            this.m_labelSymLoc0 = new System.Windows.Forms.Label();
            this.m_labelSymLoc10 = new System.Windows.Forms.Label();
            this.m_labelSymLoc20 = new System.Windows.Forms.Label();
            this.m_labelSymLoc30 = new System.Windows.Forms.Label();
            this.m_labelSymLoc40 = new System.Windows.Forms.Label();
            this.m_labelDemodBits = new System.Windows.Forms.Label();
            this.m_labelTscHightlightNote = new System.Windows.Forms.Label();
            this.m_labelAvg = new System.Windows.Forms.Label();
            this.m_labelMax = new System.Windows.Forms.Label();
            this.m_labelT0Offset = new System.Windows.Forms.Label();
            this.m_labelIqOriginOffset = new System.Windows.Forms.Label();
            this.m_labelFreqError = new System.Windows.Forms.Label();
            this.m_labelPhaseError = new System.Windows.Forms.Label();
            this.m_demodBitsRichTextBox2 = new Agilent.SA.Graph.FlickerFreeRichTextBox();
            this.m_demodBitsRichTextBox3 = new Agilent.SA.Graph.FlickerFreeRichTextBox();
            this.m_labelTsc = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_demodBitsRichTextBox1
            // 
            this.m_demodBitsRichTextBox1.BackColor = System.Drawing.Color.Black;
            this.m_demodBitsRichTextBox1.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_demodBitsRichTextBox1.ForeColor = System.Drawing.Color.White;
            this.m_demodBitsRichTextBox1.Location = new System.Drawing.Point(26, 454);
            this.m_demodBitsRichTextBox1.Name = "m_demodBitsRichTextBox1";
            this.m_demodBitsRichTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.m_demodBitsRichTextBox1.Size = new System.Drawing.Size(738, 24);
            this.m_demodBitsRichTextBox1.TabIndex = 0;
            this.m_demodBitsRichTextBox1.Text = "0000000000    0000000000    0000000000    0000000000    0000000000";
            // 
            // m_labelSymLoc140
            // 
            this.m_labelSymLoc140.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc140.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc140.Location = new System.Drawing.Point(642, 546);
            this.m_labelSymLoc140.Name = "m_labelSymLoc140";
            this.m_labelSymLoc140.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc140.TabIndex = 13;
            this.m_labelSymLoc140.Text = "140";
            // 
            // m_labelSymLoc130
            // 
            this.m_labelSymLoc130.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc130.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc130.Location = new System.Drawing.Point(486, 546);
            this.m_labelSymLoc130.Name = "m_labelSymLoc130";
            this.m_labelSymLoc130.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc130.TabIndex = 14;
            this.m_labelSymLoc130.Text = "130";
            // 
            // m_labelSymLoc120
            // 
            this.m_labelSymLoc120.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_labelSymLoc120.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc120.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc120.Location = new System.Drawing.Point(334, 546);
            this.m_labelSymLoc120.Name = "m_labelSymLoc120";
            this.m_labelSymLoc120.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc120.TabIndex = 15;
            this.m_labelSymLoc120.Text = "120";
            // 
            // m_labelSymLoc110
            // 
            this.m_labelSymLoc110.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc110.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc110.Location = new System.Drawing.Point(182, 546);
            this.m_labelSymLoc110.Name = "m_labelSymLoc110";
            this.m_labelSymLoc110.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc110.TabIndex = 16;
            this.m_labelSymLoc110.Text = "110";
            // 
            // m_labelSymLoc100
            // 
            this.m_labelSymLoc100.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc100.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc100.Location = new System.Drawing.Point(25, 546);
            this.m_labelSymLoc100.Name = "m_labelSymLoc100";
            this.m_labelSymLoc100.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc100.TabIndex = 17;
            this.m_labelSymLoc100.Text = "100";
            // 
            // m_labelSymLoc50
            // 
            this.m_labelSymLoc50.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc50.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc50.Location = new System.Drawing.Point(25, 489);
            this.m_labelSymLoc50.Name = "m_labelSymLoc50";
            this.m_labelSymLoc50.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc50.TabIndex = 18;
            this.m_labelSymLoc50.Text = "50";
            // 
            // m_labelSymLoc60
            // 
            this.m_labelSymLoc60.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc60.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc60.Location = new System.Drawing.Point(182, 489);
            this.m_labelSymLoc60.Name = "m_labelSymLoc60";
            this.m_labelSymLoc60.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc60.TabIndex = 19;
            this.m_labelSymLoc60.Text = "60";
            // 
            // m_labelSymLoc70
            // 
            this.m_labelSymLoc70.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc70.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc70.Location = new System.Drawing.Point(334, 489);
            this.m_labelSymLoc70.Name = "m_labelSymLoc70";
            this.m_labelSymLoc70.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc70.TabIndex = 20;
            this.m_labelSymLoc70.Text = "70";
            // 
            // m_labelSymLoc80
            // 
            this.m_labelSymLoc80.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc80.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc80.Location = new System.Drawing.Point(486, 489);
            this.m_labelSymLoc80.Name = "m_labelSymLoc80";
            this.m_labelSymLoc80.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc80.TabIndex = 21;
            this.m_labelSymLoc80.Text = "80";
            // 
            // m_labelSymLoc90
            // 
            this.m_labelSymLoc90.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc90.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc90.Location = new System.Drawing.Point(642, 489);
            this.m_labelSymLoc90.Name = "m_labelSymLoc90";
            this.m_labelSymLoc90.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc90.TabIndex = 22;
            this.m_labelSymLoc90.Text = "90";
            // 
            // m_labelSymLoc0
            // 
            this.m_labelSymLoc0.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc0.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc0.Location = new System.Drawing.Point(25, 432);
            this.m_labelSymLoc0.Name = "m_labelSymLoc0";
            this.m_labelSymLoc0.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc0.TabIndex = 23;
            this.m_labelSymLoc0.Text = "0";
            // 
            // m_labelSymLoc10
            // 
            this.m_labelSymLoc10.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc10.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc10.Location = new System.Drawing.Point(182, 432);
            this.m_labelSymLoc10.Name = "m_labelSymLoc10";
            this.m_labelSymLoc10.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc10.TabIndex = 24;
            this.m_labelSymLoc10.Text = "10";
            // 
            // m_labelSymLoc20
            // 
            this.m_labelSymLoc20.CausesValidation = false;
            this.m_labelSymLoc20.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc20.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc20.Location = new System.Drawing.Point(334, 432);
            this.m_labelSymLoc20.Name = "m_labelSymLoc20";
            this.m_labelSymLoc20.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc20.TabIndex = 25;
            this.m_labelSymLoc20.Text = "20";
            // 
            // m_labelSymLoc30
            // 
            this.m_labelSymLoc30.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc30.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc30.Location = new System.Drawing.Point(486, 432);
            this.m_labelSymLoc30.Name = "m_labelSymLoc30";
            this.m_labelSymLoc30.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc30.TabIndex = 26;
            this.m_labelSymLoc30.Text = "30";
            // 
            // m_labelSymLoc40
            // 
            this.m_labelSymLoc40.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelSymLoc40.ForeColor = System.Drawing.Color.White;
            this.m_labelSymLoc40.Location = new System.Drawing.Point(642, 432);
            this.m_labelSymLoc40.Name = "m_labelSymLoc40";
            this.m_labelSymLoc40.Size = new System.Drawing.Size(48, 16);
            this.m_labelSymLoc40.TabIndex = 27;
            this.m_labelSymLoc40.Text = "40";
            // 
            // m_labelDemodBits
            // 
            this.m_labelDemodBits.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelDemodBits.ForeColor = System.Drawing.Color.White;
            this.m_labelDemodBits.Location = new System.Drawing.Point(20, 400);
            this.m_labelDemodBits.Name = "m_labelDemodBits";
            this.m_labelDemodBits.Size = new System.Drawing.Size(280, 23);
            this.m_labelDemodBits.TabIndex = 28;
            this.m_labelDemodBits.Text = "Demodulated Data Bits";
            // 
            // m_labelTscHightlightNote
            // 
            this.m_labelTscHightlightNote.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelTscHightlightNote.ForeColor = System.Drawing.Color.White;
            this.m_labelTscHightlightNote.Location = new System.Drawing.Point(450, 400);
            this.m_labelTscHightlightNote.Name = "m_labelTscHightlightNote";
            this.m_labelTscHightlightNote.Size = new System.Drawing.Size(238, 23);
            this.m_labelTscHightlightNote.TabIndex = 29;
            this.m_labelTscHightlightNote.Text = "Training Sequence Highlighted";
            // 
            // m_labelAvg
            // 
            this.m_labelAvg.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelAvg.ForeColor = System.Drawing.Color.White;
            this.m_labelAvg.Location = new System.Drawing.Point(400, 10);
            this.m_labelAvg.Name = "m_labelAvg";
            this.m_labelAvg.Size = new System.Drawing.Size(45, 25);
            this.m_labelAvg.TabIndex = 41;
            this.m_labelAvg.Text = "Avg";
            // 
            // m_labelMax
            // 
            this.m_labelMax.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelMax.ForeColor = System.Drawing.Color.White;
            this.m_labelMax.Location = new System.Drawing.Point(200, 10);
            this.m_labelMax.Name = "m_labelMax";
            this.m_labelMax.Size = new System.Drawing.Size(50, 25);
            this.m_labelMax.TabIndex = 40;
            this.m_labelMax.Text = "Max";
            // 
            // m_labelT0Offset
            // 
            this.m_labelT0Offset.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelT0Offset.ForeColor = System.Drawing.Color.White;
            this.m_labelT0Offset.Location = new System.Drawing.Point(20, 240);
            this.m_labelT0Offset.Name = "m_labelT0Offset";
            this.m_labelT0Offset.Size = new System.Drawing.Size(120, 25);
            this.m_labelT0Offset.TabIndex = 37;
            this.m_labelT0Offset.Text = "T0 Offset:";
            // 
            // m_labelIqOriginOffset
            // 
            this.m_labelIqOriginOffset.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelIqOriginOffset.ForeColor = System.Drawing.Color.White;
            this.m_labelIqOriginOffset.Location = new System.Drawing.Point(20, 200);
            this.m_labelIqOriginOffset.Name = "m_labelIqOriginOffset";
            this.m_labelIqOriginOffset.Size = new System.Drawing.Size(120, 25);
            this.m_labelIqOriginOffset.TabIndex = 36;
            this.m_labelIqOriginOffset.Text = "I/Q Offset:";
            // 
            // m_labelFreqError
            // 
            this.m_labelFreqError.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelFreqError.ForeColor = System.Drawing.Color.White;
            this.m_labelFreqError.Location = new System.Drawing.Point(20, 160);
            this.m_labelFreqError.Name = "m_labelFreqError";
            this.m_labelFreqError.Size = new System.Drawing.Size(120, 25);
            this.m_labelFreqError.TabIndex = 35;
            this.m_labelFreqError.Text = "Freq Error:";
            // 
            // m_labelPhaseError
            // 
            this.m_labelPhaseError.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelPhaseError.ForeColor = System.Drawing.Color.White;
            this.m_labelPhaseError.Location = new System.Drawing.Point(20, 40);
            this.m_labelPhaseError.Name = "m_labelPhaseError";
            this.m_labelPhaseError.Size = new System.Drawing.Size(130, 25);
            this.m_labelPhaseError.TabIndex = 34;
            this.m_labelPhaseError.Text = "Phase Error:";
            // 
            // m_demodBitsRichTextBox2
            // 
            this.m_demodBitsRichTextBox2.BackColor = System.Drawing.Color.Black;
            this.m_demodBitsRichTextBox2.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_demodBitsRichTextBox2.ForeColor = System.Drawing.Color.White;
            this.m_demodBitsRichTextBox2.Location = new System.Drawing.Point(26, 511);
            this.m_demodBitsRichTextBox2.Name = "m_demodBitsRichTextBox2";
            this.m_demodBitsRichTextBox2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.m_demodBitsRichTextBox2.Size = new System.Drawing.Size(738, 24);
            this.m_demodBitsRichTextBox2.TabIndex = 42;
            this.m_demodBitsRichTextBox2.Text = "0000000000    0000000000    0000000000    0000000000    0000000000";
            // 
            // m_demodBitsRichTextBox3
            // 
            this.m_demodBitsRichTextBox3.BackColor = System.Drawing.Color.Black;
            this.m_demodBitsRichTextBox3.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_demodBitsRichTextBox3.ForeColor = System.Drawing.Color.White;
            this.m_demodBitsRichTextBox3.Location = new System.Drawing.Point(26, 568);
            this.m_demodBitsRichTextBox3.Name = "m_demodBitsRichTextBox3";
            this.m_demodBitsRichTextBox3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.m_demodBitsRichTextBox3.Size = new System.Drawing.Size(738, 24);
            this.m_demodBitsRichTextBox3.TabIndex = 43;
            this.m_demodBitsRichTextBox3.Text = "0000000000    0000000000    0000000000    0000000000    00000000";
            // 
            // m_labelTsc
            // 
            this.m_labelTsc.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_labelTsc.ForeColor = System.Drawing.Color.White;
            this.m_labelTsc.Location = new System.Drawing.Point(600, 40);
            this.m_labelTsc.Name = "m_labelTsc";
            this.m_labelTsc.Size = new System.Drawing.Size(55, 25);
            this.m_labelTsc.TabIndex = 44;
            this.m_labelTsc.Text = "TSC:";
            // 
            // PferMetricsAndDemodBits
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_labelTsc);
            this.Controls.Add(this.m_demodBitsRichTextBox3);
            this.Controls.Add(this.m_demodBitsRichTextBox2);
            this.Controls.Add(this.m_labelAvg);
            this.Controls.Add(this.m_labelMax);
            this.Controls.Add(this.m_labelT0Offset);
            this.Controls.Add(this.m_labelIqOriginOffset);
            this.Controls.Add(this.m_labelFreqError);
            this.Controls.Add(this.m_labelPhaseError);
            this.Controls.Add(this.m_labelTscHightlightNote);
            this.Controls.Add(this.m_labelDemodBits);
            this.Controls.Add(this.m_labelSymLoc40);
            this.Controls.Add(this.m_labelSymLoc30);
            this.Controls.Add(this.m_labelSymLoc20);
            this.Controls.Add(this.m_labelSymLoc10);
            this.Controls.Add(this.m_labelSymLoc0);
            this.Controls.Add(this.m_labelSymLoc90);
            this.Controls.Add(this.m_labelSymLoc80);
            this.Controls.Add(this.m_labelSymLoc70);
            this.Controls.Add(this.m_labelSymLoc60);
            this.Controls.Add(this.m_labelSymLoc50);
            this.Controls.Add(this.m_labelSymLoc100);
            this.Controls.Add(this.m_labelSymLoc110);
            this.Controls.Add(this.m_labelSymLoc120);
            this.Controls.Add(this.m_labelSymLoc130);
            this.Controls.Add(this.m_labelSymLoc140);
            this.Controls.Add(this.m_demodBitsRichTextBox1);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "PferMetricsAndDemodBits";
            this.Size = new System.Drawing.Size(800, 608);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Horizontal offset from a value's left edge to its fail marker. With the designer layout
        /// that puts the marker at x = 340 in the Max column or x = 540 in the Avg column.
        /// </summary>
        private const int TEXT_VALUE_WIDTH  = 140; //for positioning failindicator

        /// <summary>
        /// Get the FlickerFreeRichTextBox list.
        /// </summary>
        public FlickerFreeRichTextBox[] DemodBitsRichTextBox
        {
            // Returns the array itself, not a copy, so a caller that writes to it changes what
            // later callers see.
            get { return m_demodBitsRichTextBox; }
        }

        /// <summary>
        /// Get the FlickerFreeRichTextBox (in the first line).
        /// </summary>
        public FlickerFreeRichTextBox DemodBitsRichTextBox1
        {
            get { return m_demodBitsRichTextBox1; }
        }

        /// <summary>
        /// Get the FlickerFreeRichTextBox (in the second line).
        /// </summary>
        public FlickerFreeRichTextBox DemodBitsRichTextBox2
        {
            get { return m_demodBitsRichTextBox2; }
        }

        /// <summary>
        /// Get the FlickerFreeRichTextBox (in the third line).
        /// </summary>
        public FlickerFreeRichTextBox DemodBitsRichTextBox3
        {
            get { return m_demodBitsRichTextBox3; }
        }

        /// <summary>
        /// Repaints every metric and any visible fail marker on each paint, reading the current
        /// TextDisplay values. The base class paints first, so this text is drawn over it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Skips custom drawing until the control's handle exists.
            if (Created)
            {
                System.Drawing.Font boldFont = PenBrushFontFactory.GetFont("Arial", 14, System.Drawing.FontStyle.Bold);
                System.Drawing.Font font = PenBrushFontFactory.GetFont("Arial", 14, System.Drawing.FontStyle.Regular);

                // Display the upper portion: Max and Avg results.
                m_maxRmsPhaseErr.DrawString(e.Graphics, boldFont, WhiteBrush, AnnotationOn);
                m_maxPeakPhaseErr.DrawString(e.Graphics, boldFont, WhiteBrush, AnnotationOn);
                m_maxPeakPhaseErrPosition.DrawString(e.Graphics, boldFont, WhiteBrush, AnnotationOn);
                m_maxFreqError.DrawString(e.Graphics, boldFont, WhiteBrush, AnnotationOn);
                m_maxIqOffset.DrawString(e.Graphics, boldFont, WhiteBrush, AnnotationOn);
                // The T0 rows go through TimeOffsetDraw, not DrawString, so their seconds value is
                // shown in a readable unit.
                TimeOffsetDraw(m_maxT0Offset, e.Graphics, boldFont);


                m_avgRmsPhaseErr.DrawString(e.Graphics, boldFont, WhiteBrush, AnnotationOn);
                m_avgPeakPhaseErr.DrawString(e.Graphics, boldFont, WhiteBrush, AnnotationOn);
                m_avgPeakPhaseErrPosition.DrawString(e.Graphics, boldFont, WhiteBrush, AnnotationOn);
                m_avgFreqError.DrawString(e.Graphics, boldFont, WhiteBrush, AnnotationOn);
                m_avgIqOffset.DrawString(e.Graphics, boldFont, WhiteBrush, AnnotationOn);
                TimeOffsetDraw(m_avgT0Offset, e.Graphics, boldFont);


                // The TSC value uses the regular font, not the bold one used for the metrics.
                m_valueTsc.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);

                //setting the red fail indicator to Max or Avg display to context
                //in this display so they don't conflict
                if (m_failIndRmsPhaseErr.Visible)
                {
                    // The marker position is recomputed on every paint, so a change to
                    // ShowFailAtMaxResult or to a value's X and Y is picked up at the next redraw.
                    if ( m_showFailAtMaxResult )
                    {
                        m_failIndRmsPhaseErr.X = m_maxRmsPhaseErr.X + TEXT_VALUE_WIDTH;
                        m_failIndRmsPhaseErr.Y = m_maxRmsPhaseErr.Y;
                    }
                    else
                    {
                        m_failIndRmsPhaseErr.X = m_avgRmsPhaseErr.X + TEXT_VALUE_WIDTH;
                        m_failIndRmsPhaseErr.Y = m_avgRmsPhaseErr.Y;
                    }
                    m_failIndRmsPhaseErr.DrawString(e.Graphics, boldFont, RedBrush, true);
                }
                if (m_failIndPeakPhaseErr.Visible)
                {
                    if (m_showFailAtMaxResult)
                    {
                        m_failIndPeakPhaseErr.X = m_maxPeakPhaseErr.X + TEXT_VALUE_WIDTH;
                        m_failIndPeakPhaseErr.Y = m_maxPeakPhaseErr.Y;
                    }
                    else
                    {
                        m_failIndPeakPhaseErr.X = m_avgPeakPhaseErr.X + TEXT_VALUE_WIDTH;
                        m_failIndPeakPhaseErr.Y = m_avgPeakPhaseErr.Y;
                    }
                    m_failIndPeakPhaseErr.DrawString(e.Graphics, boldFont, RedBrush, true);
                }
                if (m_failIndFreqErr.Visible)
                {
                    if (m_showFailAtMaxResult)
                    {
                        m_failIndFreqErr.X = m_maxFreqError.X + TEXT_VALUE_WIDTH;
                        m_failIndFreqErr.Y = m_maxFreqError.Y;
                    }
                    else
                    {
                        m_failIndFreqErr.X = m_avgFreqError.X + TEXT_VALUE_WIDTH;
                        m_failIndFreqErr.Y = m_avgFreqError.Y;
                    }
                    m_failIndFreqErr.DrawString(e.Graphics, boldFont, RedBrush, true);
                }

            }
        }

        /// <summary>
        /// Temporarily converts a value held in seconds to µs, ms or s, draws it, then puts the
        /// seconds value back. Any TextDisplay passed in must hold seconds.
        /// </summary>
        protected void TimeOffsetDraw(TextDisplay timeOffset, Graphics g, Font font)
        {
            // Remember that timeOffset in this context can be any TextDisplay
            // with matching endings of "unit 's'", "fracformat f3", and suffix "s"
            double seconds = timeOffset.Value;
            // Example: 2.5e-4 s is under 1e-3, so it becomes 250 with unit "µs". 0.0042 s becomes
            // 4.2 "ms". Exactly 1e-3 falls to the ms branch and exactly 1.0 to the s branch. NaN
            // fails both comparisons and is drawn with unit "s".
            if ( Math.Abs(timeOffset.Value) < 1e-3 )  // x < 1 ms
            {
                timeOffset.Value = timeOffset.Value * 1e6;
                timeOffset.Unit = "µs";
            }
            else if ( Math.Abs(timeOffset.Value) < 1.0 )  // 1 ms < x < 1000 ms
            {
                timeOffset.Value = timeOffset.Value * 1000.0;
                timeOffset.Unit = "ms";
            }
            else  // x > 1000 ms
            {
                // Seconds are drawn unscaled. The unit must still be reset here, because an
                // earlier paint may have left it as "µs" or "ms".
                timeOffset.Unit = "s";
            }
            timeOffset.DrawString(g, font, WhiteBrush, true);
            // Restores the stored seconds. Without this, the getters would return the scaled
            // number, and each repaint would multiply it again.
            timeOffset.Value = seconds;
        }

        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // Hands the assignment to ControlsHelper.SafeBeginInvoke as a delegate rather than
            // assigning directly. Every property setter in the class goes through here.
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(this, new MethodInvoker( () => t.Value = d));


        }
    }

}
