/*
 * Shows a panel of EVM, phase-error and other modulation measurement values next to labels that
 * the designer places. The constructor first builds the labels in InitializeComponent, then uses
 * their locations to place each TextDisplay value and to fix the value column. For that reason
 * InitializeComponent has to run before any label location is read. OnPaint draws every value in
 * Arial 12 bold white, then draws each visible "F" indicator in red beside its row, working out
 * the indicator positions again on each paint. Other code gets the display objects through
 * getter-only properties, and DrawDirtyMarker draws the base class's marker near the top right.
 */
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Derives from MetricsDisplayBase, which supplies the brushes, AnnotationOn, Created and the
	/// dirty-marker members used below.
	/// </summary>
	public class ConstellationMetricsEdgeEvm : MetricsDisplayBase
	{
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The labels must exist before the layout arithmetic below runs, because reading
        /// m_labelMax.Location on a null label would throw.
        /// </summary>
        public ConstellationMetricsEdgeEvm()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Set the user-painting style. DON'T USE NONE!
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer, true);

            // percentOffsetY is added straight to pixel coordinates as a 25-pixel row step, and
            // percentOffsetX is added to an X coordinate, so neither one works as a percentage.
            int percentOffsetX = 0;  // % offset
            int percentOffsetY = 25; // % offset, OK
            // With the designer values (Max label at 0,40 and Avg label at 104,40), the Max column
            // is X 0 and the Avg column is X 104.
            int maxOffsetX = m_labelMax.Location.X;
            int avgOffsetX = m_labelAvg.Location.X;
            // The rows step down by 25 from the Avg label's Y of 40, giving rms at 65, peak at 90
            // and the peak-symbol-location row at 115.
            int rmsOffsetY = m_labelAvg.Location.Y + percentOffsetY;
            int peakOffsetY = rmsOffsetY + percentOffsetY;
            int peakLocOffsetY = peakOffsetY + percentOffsetY;

            m_valueEvmRmsMax = new TextDisplay("", "% rms", maxOffsetX, rmsOffsetY);
            m_valueEvmRmsAvg = new TextDisplay("", "% rms", avgOffsetX, rmsOffsetY);
            m_valueEvmPeakMax = new TextDisplay("", "% pk", maxOffsetX, peakOffsetY);
            m_valueEvmPeakAvg = new TextDisplay("", "% pk", avgOffsetX, peakOffsetY);

            // The symbol-location row has one display only, which sits in the Max column.
            m_valuePeakEvmSymbolLocation = new TextDisplay("", "", maxOffsetX, peakLocOffsetY);

            // The phase-error rows are anchored to the second Avg label (Y 231), giving rms at
            // 256, peak at 281 and location at 306. Their X columns still come from the first
            // Max/Avg labels, so they are 0 and 104.
            int phaseOffsetY = m_labelAvg2.Location.Y + percentOffsetY;
            int peakPhaseOffsetY = phaseOffsetY + percentOffsetY;
            int peakPhaseLocOffsetY = peakPhaseOffsetY + percentOffsetY;
            m_valuePhaseErrRmsMax = new TextDisplay("", "° rms", maxOffsetX, phaseOffsetY);
            m_valuePhaseErrRmsAvg = new TextDisplay("", "° rms", avgOffsetX, phaseOffsetY);
            m_valuePhaseErrPeakMax = new TextDisplay("", "° pk", maxOffsetX, peakPhaseOffsetY);
            m_valuePhaseErrPeakAvg = new TextDisplay("", "° pk", avgOffsetX, peakPhaseOffsetY);

            m_valuePeakPhaseErrSymbolLocation = new TextDisplay("", "", maxOffsetX, peakPhaseLocOffsetY);

            // The value column starts at the right edge of the 95%ile title label: 0 + 112 + 0 =
            // 112 with the designer sizes.
            int xOffsetNormalResult = m_label95PercentTitleEvm.Location.X + m_label95PercentTitleEvm.Width + percentOffsetX;
            // This X is stored so it can be read through XLocationNormalResult.
            m_xLocationNormalResult = xOffsetNormalResult;
            m_value95PercentEvm = new TextDisplay("", "%", xOffsetNormalResult, m_label95PercentTitleEvm.Location.Y);
            m_valueMagError = new TextDisplay("", "%", xOffsetNormalResult, m_labelMagError.Location.Y);
            m_valuePhaseError = new TextDisplay("", "°", xOffsetNormalResult, m_labelPhaseError.Location.Y);
            m_valueFreqError = new TextDisplay("", "Hz", xOffsetNormalResult, m_labelFreqError.Location.Y);
            m_valueIqOriginOffset = new TextDisplay("", "dB", xOffsetNormalResult, m_labelIqOriginOffset.Location.Y);
			// The amplitude-droop value takes its Y from m_labelSymbolLength (425), not from
			// m_labelAmplitudeDroop (401).
			m_valueAmplitudeDroop = new TextDisplay("", "dB", xOffsetNormalResult, m_labelSymbolLength.Location.Y);
			m_valueTsc = new TextDisplay("", "", xOffsetNormalResult, m_labelTsc.Location.Y);
            m_valueT0Offset = new TextDisplay("", "µs", xOffsetNormalResult, m_labelT0Offset.Location.Y);
            m_valueAmPmOffset = new TextDisplay("", "µs", xOffsetNormalResult, m_labelAmPmOffset.Location.Y);
            // The modulation-scheme value is shifted 10 pixels further right, to X 122.
            m_valueModScheme = new TextDisplay("", "", xOffsetNormalResult + 10, m_labelModScheme.Location.Y);

            // Each fail indicator starts visible with the text "F". Its X and Y are not set here
            // because OnPaint assigns them on every paint.
            m_failIndEvmRms = new SimpleTextDisplay("F");
            m_failIndEvmRms.Visible = true;
            m_failIndEvmPeak = new SimpleTextDisplay("F");
            m_failIndEvmPeak.Visible = true;
            m_failIndEvm95Tile = new SimpleTextDisplay("F");
            m_failIndEvm95Tile.Visible = true;
            m_failIndPhaseErrRms = new SimpleTextDisplay("F");
            m_failIndPhaseErrRms.Visible = true;
            m_failIndPhaseErrPeak = new SimpleTextDisplay("F");
            m_failIndPhaseErrPeak.Visible = true;
            m_failIndIqOffset = new SimpleTextDisplay("F");
            m_failIndIqOffset.Visible = true;
            m_failIndFreqErr = new SimpleTextDisplay("F");
            m_failIndFreqErr.Visible = true;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose; a finalizer call
            // (disposing false) leaves managed objects alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The base OnPaint runs first, so anything it draws sits under the values drawn here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint (e);

            // Nothing is drawn until the control's window handle exists.
            if (Created)
            {
                // Use Arial 12 bold for all values.
                System.Drawing.Font ourFont = PenBrushFontFactory.GetFont("Arial", 12, System.Drawing.FontStyle.Bold);
                // ValueEvmRmsMax
                ValueEvmRmsMax.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValueEvmRmsAvg
                ValueEvmRmsAvg.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValueEvmPeakMax
                ValueEvmPeakMax.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValueEvmPeakAvg
                ValueEvmPeakAvg.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValuePeakEvmSymbolLocation
                ValuePeakEvmSymbolLocation.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValuePhaseErrRmsMax
                ValuePhaseErrRmsMax.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValuePhaseErrRmsAvg
                ValuePhaseErrRmsAvg.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValuePhaseErrPeakMax
                ValuePhaseErrPeakMax.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // m_valuePhaseErrPeakAvg
                ValuePhaseErrPeakAvg.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValuePeakPhaseErrSymbolLocation
                ValuePeakPhaseErrSymbolLocation.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                ///// Normal values

                // Value95PercentEvm
                Value95PercentEvm.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValueMagError
                ValueMagError.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValuePhaseError
                ValuePhaseError.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValueFreqError
                ValueFreqError.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValueIqOriginOffset
                ValueIqOriginOffset.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValueTsc
                ValueTsc.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValueAmplitudeDroop
                ValueAmplitudeDroop.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValueT0Offset
                ValueT0Offset.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValueAmPmOffset
                ValueAmPmOffset.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // ValueModScheme
                ValueModScheme.DrawString(e.Graphics, ourFont, WhiteBrush, AnnotationOn);

                // FailIndEvmRms
                int failIndXOffset = (int)((float)Width * 0.90);
                // The EVM, I/Q and frequency indicators sit at 90% of the current width, which is
                // recomputed on each paint so they follow resizes: the default width of 216 gives
                // (int)194.4 = 194. The phase indicators use the Max label's X plus 90, which is X
                // 90.
                int failPhaseIndXOffset = m_labelMax.Location.X + 90;


                // A single local is reused for each indicator. Each visible indicator takes the Y
                // of the value it flags, read from that display at paint time.
                SimpleTextDisplay curSimpleTextDisplay;
                if (FailIndEvmRms.Visible)
                {
                    curSimpleTextDisplay = FailIndEvmRms;
                    curSimpleTextDisplay.X = failIndXOffset;
                    curSimpleTextDisplay.Y = ValueEvmRmsAvg.Y;
                    // Fail indicators use RedBrush, so they stand apart from the white values.
                    curSimpleTextDisplay.DrawString(e.Graphics, ourFont, RedBrush, true);
                }

                // FailIndEvmPeak
                if (FailIndEvmPeak.Visible)
                {
                    curSimpleTextDisplay = FailIndEvmPeak;
                    curSimpleTextDisplay.X = failIndXOffset;
                    curSimpleTextDisplay.Y = ValueEvmPeakAvg.Y;
                    curSimpleTextDisplay.DrawString(e.Graphics, ourFont, RedBrush, true);
                }

                // FailIndEvm95Tile
                if (FailIndEvm95Tile.Visible)
                {
                    curSimpleTextDisplay = FailIndEvm95Tile;
                    curSimpleTextDisplay.X = failIndXOffset;
                    curSimpleTextDisplay.Y = Value95PercentEvm.Y;
                    // The 95%ile indicator lines up with the 95%ile value row, which is Y 152.
                    curSimpleTextDisplay.DrawString(e.Graphics, ourFont, RedBrush, true);
                 }

                // FailIndPhaseErrRms
                if (FailIndPhaseErrRms.Visible)
                {
                    curSimpleTextDisplay = FailIndPhaseErrRms;
                    // The phase indicators use the fixed column X rather than the width-based X,
                    // so they stay inside the phase rows' layout when the control is resized.
                    curSimpleTextDisplay.X = failPhaseIndXOffset;
                    curSimpleTextDisplay.Y = ValuePhaseErrRmsAvg.Y;
                    curSimpleTextDisplay.DrawString(e.Graphics, ourFont, RedBrush, true);
                }

                // FailIndPhaseErrPeak
                if (FailIndPhaseErrPeak.Visible)
                {
                    curSimpleTextDisplay = FailIndPhaseErrPeak;
                    curSimpleTextDisplay.X = failPhaseIndXOffset;
                    curSimpleTextDisplay.Y = ValuePhaseErrPeakAvg.Y;
                    curSimpleTextDisplay.DrawString(e.Graphics, ourFont, RedBrush, true);
                }

                // FailIndIqOffset
                if (FailIndIqOffset.Visible)
                {
                    // The I/Q offset indicator follows ValueIqOriginOffset's Y, which is 372 with
                    // the designer layout.
                    curSimpleTextDisplay = FailIndIqOffset;
                    curSimpleTextDisplay.X = failIndXOffset;
                    curSimpleTextDisplay.Y = ValueIqOriginOffset.Y;
                    curSimpleTextDisplay.DrawString(e.Graphics, ourFont, RedBrush, true);
                }

                // FailIndFreqErr
                if (FailIndFreqErr.Visible)
                {
                    // The frequency indicator follows ValueFreqError's Y, which is 343.
                    curSimpleTextDisplay = FailIndFreqErr;
                    curSimpleTextDisplay.X = failIndXOffset;
                    curSimpleTextDisplay.Y = ValueFreqError.Y;
                    curSimpleTextDisplay.DrawString(e.Graphics, ourFont, RedBrush, true);
                }
            }
        }

        /// <summary>
        /// Replaces the base marker drawing so the marker appears at the same 90%-width X as the
        /// fail indicators, 10 pixels from the top.
        /// </summary>
        protected override void DrawDirtyMarker (PaintEventArgs e)
        {
            SimpleTextDisplay curSimpleTextDisplay;
            if (DirtyMarker.Visible)
            {
                // InitializeComponent already sets an Arial 30 font, so this branch only runs if
                // the font has been set back to null. The font is then fetched again from the
                // factory.
                if (DirtyMarkerFont == null)
                {
                    DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                }

                int failIndXOffset = (int)((float)Width * 0.90);
                curSimpleTextDisplay = DirtyMarker;
                curSimpleTextDisplay.X = failIndXOffset;
                curSimpleTextDisplay.Y = 10;
                curSimpleTextDisplay.DrawString(e.Graphics, DirtyMarkerFont, true);
            }
        }



        ////////////////////////////////////////////////
        // Data members
        private Label m_labelAvg;
        /// <summary>
        /// Together with m_labelAvg, this sets the two X columns of the EVM and phase-error value
        /// rows. Its X plus 90 also places the phase fail indicators.
        /// </summary>
        private Label m_labelMax;
        private Label m_labelAmPm;
        private Label m_labelAmplitudeDroop;
        private Label m_labelT0Offset;
        private Label m_labelIqOriginOffset;
        /// <summary>
        /// The frequency-error value and its fail indicator both use this label's Y.
        /// </summary>
        private Label m_labelFreqError;
        private Label m_labelPhaseError;
        private Label m_labelMagError;
        private Label m_labelEvm;

        /// <summary>
        /// This label's right edge sets the X of every value in the lower column.
        /// </summary>
        private Label m_label95PercentTitleEvm;
        private Label m_labelTsc;
        /// <summary>
        /// The designer gives this label no Text. It is the only label exposed through a property,
        /// and its Y places the amplitude-droop value.
        /// </summary>
        private Label m_labelSymbolLength;
        private Label m_labelAmPmOffset;
        private Label m_labelModScheme;
        private Label m_labelMax2;
        /// <summary>
        /// The phase-error rms, peak and location rows are stepped down from this label's Y.
        /// </summary>
        private Label m_labelAvg2;

        /// <summary>
        /// Returns the label itself, so callers can change its text or other properties directly.
        /// </summary>
        public Label LabelSymbolLength
        {
            get { return m_labelSymbolLength; }
        }

        private TextDisplay m_valueEvmRmsMax;

        /// <summary>
        /// Each value property returns the one TextDisplay built in the constructor. Callers always
        /// get the same instance that OnPaint draws.
        /// </summary>
        public TextDisplay ValueEvmRmsMax
        {
            get { return m_valueEvmRmsMax; }
        }

        private TextDisplay m_valueEvmRmsAvg;

        public TextDisplay ValueEvmRmsAvg
        {
            get { return m_valueEvmRmsAvg; }
        }

        private TextDisplay m_valueEvmPeakMax;

        public TextDisplay ValueEvmPeakMax
        {
            get { return m_valueEvmPeakMax; }
        }

        private TextDisplay m_valueEvmPeakAvg;

        public TextDisplay ValueEvmPeakAvg
        {
            get { return m_valueEvmPeakAvg; }
        }

        /// <summary>
        /// Has an empty unit string, unlike the rms and peak displays.
        /// </summary>
        private TextDisplay m_valuePeakEvmSymbolLocation;

        public TextDisplay ValuePeakEvmSymbolLocation
        {
            get { return m_valuePeakEvmSymbolLocation; }
        }

        private TextDisplay m_valuePhaseErrRmsMax;

        public TextDisplay ValuePhaseErrRmsMax
        {
            get { return m_valuePhaseErrRmsMax; }
        }

        private TextDisplay m_valuePhaseErrRmsAvg;

        public TextDisplay ValuePhaseErrRmsAvg
        {
            get { return m_valuePhaseErrRmsAvg; }
        }

        private TextDisplay m_valuePhaseErrPeakMax;

        public TextDisplay ValuePhaseErrPeakMax
        {
            get { return m_valuePhaseErrPeakMax; }
        }

        private TextDisplay m_valuePhaseErrPeakAvg;

        public TextDisplay ValuePhaseErrPeakAvg
        {
            get { return m_valuePhaseErrPeakAvg; }
        }

        private TextDisplay m_valuePeakPhaseErrSymbolLocation;

        public TextDisplay ValuePeakPhaseErrSymbolLocation
        {
            get { return m_valuePeakPhaseErrSymbolLocation; }
        }

        private TextDisplay m_value95PercentEvm;

        public TextDisplay Value95PercentEvm
        {
            get { return m_value95PercentEvm; }
        }

        private TextDisplay m_valueMagError;

        public TextDisplay ValueMagError
        {
            get { return m_valueMagError; }
        }

        private TextDisplay m_valuePhaseError;

        public TextDisplay ValuePhaseError
        {
            get { return m_valuePhaseError; }
        }

        private TextDisplay m_valueFreqError;

        public TextDisplay ValueFreqError
        {
            get { return m_valueFreqError; }
        }

        private TextDisplay m_valueIqOriginOffset;

        public TextDisplay ValueIqOriginOffset
        {
            get { return m_valueIqOriginOffset; }
        }

        private TextDisplay m_valueAmplitudeDroop;

        public TextDisplay ValueAmplitudeDroop
        {
            get { return m_valueAmplitudeDroop; }
        }

		/// <summary>
		/// Positioned at the TSC label's Y with an empty unit string.
		/// </summary>
		private TextDisplay m_valueTsc;

		public TextDisplay ValueTsc
		{
			get { return m_valueTsc; }
		}

		private TextDisplay m_valueT0Offset;

        public TextDisplay ValueT0Offset
        {
            get { return m_valueT0Offset; }
        }

        private TextDisplay m_valueAmPmOffset;

        public TextDisplay ValueAmPmOffset
        {
            get { return m_valueAmPmOffset; }
        }

        private TextDisplay m_valueModScheme;

        public TextDisplay ValueModScheme
        {
            get { return m_valueModScheme; }
        }

        /// <summary>
        /// Fail indicators are drawn only while their Visible flag is true, and that flag starts as
        /// true. Other code reaches the flag through these getters.
        /// </summary>
        private SimpleTextDisplay m_failIndEvmRms;

        public SimpleTextDisplay FailIndEvmRms
        {
            get { return m_failIndEvmRms; }
        }

        private SimpleTextDisplay m_failIndEvmPeak;

        public SimpleTextDisplay FailIndEvmPeak
        {
            get { return m_failIndEvmPeak; }
        }

        private SimpleTextDisplay m_failIndEvm95Tile;

        public SimpleTextDisplay FailIndEvm95Tile
        {
            get { return m_failIndEvm95Tile; }
        }

        private SimpleTextDisplay m_failIndPhaseErrRms;

        public SimpleTextDisplay FailIndPhaseErrRms
        {
            get { return m_failIndPhaseErrRms; }
        }

        private SimpleTextDisplay m_failIndPhaseErrPeak;

        public SimpleTextDisplay FailIndPhaseErrPeak
        {
            get { return m_failIndPhaseErrPeak; }
        }

        private SimpleTextDisplay m_failIndIqOffset;

        public SimpleTextDisplay FailIndIqOffset
        {
            get { return m_failIndIqOffset; }
        }

        private SimpleTextDisplay m_failIndFreqErr;

        public SimpleTextDisplay FailIndFreqErr
        {
            get { return m_failIndFreqErr; }
        }

        /// <summary>
        /// Set once in the constructor from the 95%ile label's right edge (112). It is not
        /// recomputed if the label is moved later.
        /// </summary>
        private int m_xLocationNormalResult;

        public int XLocationNormalResult
        {
            get { return m_xLocationNormalResult; }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.m_labelAvg = new System.Windows.Forms.Label();
			this.m_labelMax = new System.Windows.Forms.Label();
			this.m_labelAmPm = new System.Windows.Forms.Label();
			this.m_labelAmplitudeDroop = new System.Windows.Forms.Label();
			this.m_labelT0Offset = new System.Windows.Forms.Label();
			this.m_labelIqOriginOffset = new System.Windows.Forms.Label();
			this.m_labelFreqError = new System.Windows.Forms.Label();
			this.m_labelPhaseError = new System.Windows.Forms.Label();
			this.m_labelMagError = new System.Windows.Forms.Label();
			this.m_labelEvm = new System.Windows.Forms.Label();
			this.m_label95PercentTitleEvm = new System.Windows.Forms.Label();
			this.m_labelTsc = new System.Windows.Forms.Label();
			this.m_labelSymbolLength = new System.Windows.Forms.Label();
			this.m_labelAmPmOffset = new System.Windows.Forms.Label();
			this.m_labelModScheme = new System.Windows.Forms.Label();
			this.m_labelMax2 = new System.Windows.Forms.Label();
			this.m_labelAvg2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_labelAvg
			// 
			this.m_labelAvg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelAvg.ForeColor = System.Drawing.Color.White;
			this.m_labelAvg.Location = new System.Drawing.Point(104, 40);
			this.m_labelAvg.Name = "m_labelAvg";
			this.m_labelAvg.Size = new System.Drawing.Size(44, 23);
			this.m_labelAvg.TabIndex = 32;
			this.m_labelAvg.Text = "Avg";
			// 
			// m_labelMax
			// 
			this.m_labelMax.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelMax.ForeColor = System.Drawing.Color.White;
			this.m_labelMax.Location = new System.Drawing.Point(0, 40);
			this.m_labelMax.Name = "m_labelMax";
			this.m_labelMax.Size = new System.Drawing.Size(44, 23);
			this.m_labelMax.TabIndex = 31;
			this.m_labelMax.Text = "Max";
			// 
			// m_labelAmPm
			// 
			this.m_labelAmPm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelAmPm.ForeColor = System.Drawing.Color.White;
			this.m_labelAmPm.Location = new System.Drawing.Point(0, 518);
			this.m_labelAmPm.Name = "m_labelAmPm";
			this.m_labelAmPm.Size = new System.Drawing.Size(64, 16);
			this.m_labelAmPm.TabIndex = 30;
			this.m_labelAmPm.Text = "AM PM";
			// 
			// m_labelAmplitudeDroop
			// 
			this.m_labelAmplitudeDroop.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelAmplitudeDroop.ForeColor = System.Drawing.Color.White;
			this.m_labelAmplitudeDroop.Location = new System.Drawing.Point(0, 401);
			this.m_labelAmplitudeDroop.Name = "m_labelAmplitudeDroop";
			this.m_labelAmplitudeDroop.Size = new System.Drawing.Size(150, 24);
			this.m_labelAmplitudeDroop.TabIndex = 29;
			this.m_labelAmplitudeDroop.Text = "Amplitude Droop:";
			// 
			// m_labelT0Offset
			// 
			this.m_labelT0Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelT0Offset.ForeColor = System.Drawing.Color.White;
			this.m_labelT0Offset.Location = new System.Drawing.Point(0, 490);
			this.m_labelT0Offset.Name = "m_labelT0Offset";
			this.m_labelT0Offset.Size = new System.Drawing.Size(88, 23);
			this.m_labelT0Offset.TabIndex = 28;
			this.m_labelT0Offset.Text = "T0 Offset:";
			// 
			// m_labelIqOriginOffset
			// 
			this.m_labelIqOriginOffset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelIqOriginOffset.ForeColor = System.Drawing.Color.White;
			this.m_labelIqOriginOffset.Location = new System.Drawing.Point(0, 372);
			this.m_labelIqOriginOffset.Name = "m_labelIqOriginOffset";
			this.m_labelIqOriginOffset.Size = new System.Drawing.Size(88, 24);
			this.m_labelIqOriginOffset.TabIndex = 27;
			this.m_labelIqOriginOffset.Text = "I/Q Offset:";
			// 
			// m_labelFreqError
			// 
			this.m_labelFreqError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelFreqError.ForeColor = System.Drawing.Color.White;
			this.m_labelFreqError.Location = new System.Drawing.Point(0, 343);
			this.m_labelFreqError.Name = "m_labelFreqError";
			this.m_labelFreqError.Size = new System.Drawing.Size(96, 24);
			this.m_labelFreqError.TabIndex = 26;
			this.m_labelFreqError.Text = "Freq Error:";
			// 
			// m_labelPhaseError
			// 
			this.m_labelPhaseError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelPhaseError.ForeColor = System.Drawing.Color.White;
			this.m_labelPhaseError.Location = new System.Drawing.Point(0, 212);
			this.m_labelPhaseError.Name = "m_labelPhaseError";
			this.m_labelPhaseError.Size = new System.Drawing.Size(112, 24);
			this.m_labelPhaseError.TabIndex = 25;
			this.m_labelPhaseError.Text = "Phase Error:";
			// 
			// m_labelMagError
			// 
			this.m_labelMagError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelMagError.ForeColor = System.Drawing.Color.White;
			this.m_labelMagError.Location = new System.Drawing.Point(0, 176);
			this.m_labelMagError.Name = "m_labelMagError";
			this.m_labelMagError.Size = new System.Drawing.Size(96, 24);
			this.m_labelMagError.TabIndex = 24;
			this.m_labelMagError.Text = "Mag Error:";
			// 
			// m_labelEvm
			// 
			this.m_labelEvm.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelEvm.ForeColor = System.Drawing.Color.White;
			this.m_labelEvm.Location = new System.Drawing.Point(0, 8);
			this.m_labelEvm.Name = "m_labelEvm";
			this.m_labelEvm.Size = new System.Drawing.Size(64, 23);
			this.m_labelEvm.TabIndex = 23;
			this.m_labelEvm.Text = "EVM:";
			// 
			// m_label95PercentTitleEvm
			// 
			this.m_label95PercentTitleEvm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_label95PercentTitleEvm.ForeColor = System.Drawing.Color.White;
			this.m_label95PercentTitleEvm.Location = new System.Drawing.Point(0, 152);
			this.m_label95PercentTitleEvm.Name = "m_label95PercentTitleEvm";
			this.m_label95PercentTitleEvm.Size = new System.Drawing.Size(112, 24);
			this.m_label95PercentTitleEvm.TabIndex = 22;
			this.m_label95PercentTitleEvm.Text = "95%ile EVM:";
			// 
			// m_labelTsc
			// 
			this.m_labelTsc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelTsc.ForeColor = System.Drawing.Color.White;
			this.m_labelTsc.Location = new System.Drawing.Point(0, 458);
			this.m_labelTsc.Name = "m_labelTsc";
			this.m_labelTsc.Size = new System.Drawing.Size(48, 23);
			this.m_labelTsc.TabIndex = 33;
			this.m_labelTsc.Text = "TSC:";
			// 
			// m_labelSymbolLength
			// 
			this.m_labelSymbolLength.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelSymbolLength.ForeColor = System.Drawing.Color.White;
			this.m_labelSymbolLength.Location = new System.Drawing.Point(0, 425);
			this.m_labelSymbolLength.Name = "m_labelSymbolLength";
			this.m_labelSymbolLength.Size = new System.Drawing.Size(104, 24);
			this.m_labelSymbolLength.TabIndex = 34;
			// 
			// m_labelAmPmOffset
			// 
			this.m_labelAmPmOffset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelAmPmOffset.ForeColor = System.Drawing.Color.White;
			this.m_labelAmPmOffset.Location = new System.Drawing.Point(0, 542);
			this.m_labelAmPmOffset.Name = "m_labelAmPmOffset";
			this.m_labelAmPmOffset.Size = new System.Drawing.Size(64, 16);
			this.m_labelAmPmOffset.TabIndex = 35;
			this.m_labelAmPmOffset.Text = "Offset:";
			// 
			// m_labelModScheme
			// 
			this.m_labelModScheme.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelModScheme.ForeColor = System.Drawing.Color.White;
			this.m_labelModScheme.Location = new System.Drawing.Point(0, 568);
			this.m_labelModScheme.Name = "m_labelModScheme";
			this.m_labelModScheme.Size = new System.Drawing.Size(120, 16);
			this.m_labelModScheme.TabIndex = 35;
			this.m_labelModScheme.Text = "Mod Scheme:";
			// 
			// m_labelMax2
			// 
			this.m_labelMax2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelMax2.ForeColor = System.Drawing.Color.White;
			this.m_labelMax2.Location = new System.Drawing.Point(2, 231);
			this.m_labelMax2.Name = "m_labelMax2";
			this.m_labelMax2.Size = new System.Drawing.Size(44, 23);
			this.m_labelMax2.TabIndex = 31;
			this.m_labelMax2.Text = "Max";
			// 
			// m_labelAvg2
			// 
			this.m_labelAvg2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_labelAvg2.ForeColor = System.Drawing.Color.White;
			this.m_labelAvg2.Location = new System.Drawing.Point(106, 231);
			this.m_labelAvg2.Name = "m_labelAvg2";
			this.m_labelAvg2.Size = new System.Drawing.Size(44, 23);
			this.m_labelAvg2.TabIndex = 32;
			this.m_labelAvg2.Text = "Avg";
			// 
			// ConstellationMetricsEdgeEvm
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.m_labelModScheme);
			this.Controls.Add(this.m_labelAmPmOffset);
			this.Controls.Add(this.m_labelSymbolLength);
			this.Controls.Add(this.m_labelTsc);
			this.Controls.Add(this.m_labelAvg2);
			this.Controls.Add(this.m_labelMax2);
			this.Controls.Add(this.m_labelAvg);
			this.Controls.Add(this.m_labelMax);
			this.Controls.Add(this.m_labelAmPm);
			this.Controls.Add(this.m_labelAmplitudeDroop);
			this.Controls.Add(this.m_labelT0Offset);
			this.Controls.Add(this.m_labelIqOriginOffset);
			this.Controls.Add(this.m_labelFreqError);
			this.Controls.Add(this.m_labelPhaseError);
			this.Controls.Add(this.m_labelMagError);
			this.Controls.Add(this.m_labelEvm);
			this.Controls.Add(this.m_label95PercentTitleEvm);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "ConstellationMetricsEdgeEvm";
			this.Size = new System.Drawing.Size(216, 600);
			this.ResumeLayout(false);

        }
        #endregion

    }
}
