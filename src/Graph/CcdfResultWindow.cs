/*
 * Shows CCDF results as fixed text on a black 300 by 608 panel: WinForms labels name each row, and
 * TextDisplay and SimpleTextDisplay objects draw the numbers beside them. The constructor builds
 * the labels through InitializeComponent, then creates each value display at a fixed position with
 * right alignment and two-decimal formatting, and gives it an initial number. Callers write
 * results through the double properties, which pass straight through to the displays. Time-slot
 * text goes through write-only string properties that route to SetSimpleTextDisplayValue. OnPaint
 * draws every display with the base class's white brush and annotation flag, then draws the dirty
 * marker when it is visible.
 */
#region


namespace Agilent.SA.Graph
{
    using Agilent.SA.Instrument.Shared;
    using Agilent.SA.UIFramework;
    using Agilent.SA.Utils;

    using System.Drawing;

    using System.Windows.Forms;

#endregion
    
    /// <summary>
    /// Derives from MetricsDisplayBase, which supplies WhiteBrush, AnnotationOn, DirtyMarker and
    /// DirtyMarkerFont used in OnPaint.
    /// </summary>
    public class CcdfResultWindow : MetricsDisplayBase
    {
        #region Private Fields
        private TextDisplay m_AvgPowDbmValue;
        private TextDisplay m_AvgPowPercentValue;
        private TextDisplay m_TenPerValue;
        private TextDisplay m_OnePerValue;
        private TextDisplay m_OneTenthPerValue;
        private TextDisplay m_OneHundredthPerValue;
        private TextDisplay m_OneThousandthPerValue;
        private TextDisplay m_OneTenThousandthPerValue;
        private TextDisplay m_PeakRelValue;
        private TextDisplay m_PeakAbsValue;
        /// <summary>
        /// Time-slot displays hold plain strings rather than numbers; SetSimpleTextDisplayValue
        /// stores their text in Name.
        /// </summary>
        private SimpleTextDisplay m_TimeSlot;
        private SimpleTextDisplay m_TimeSlotState;
        private delegate void SetSimpleTextDisplayValue_Delegate(SimpleTextDisplay t, string s);
        private SetSimpleTextDisplayValue_Delegate m_SetSimpleTextDisplayValue_Delegate;
        #endregion

        #region Controls
        private Label avgPowLabel;
        private Label tenPerLabel;
        private Label onePerLabel;
        private Label oneTenthPerLabel;
        private Label oneHundredthPerLabel;
        private Label oneThousandthPerLabel;
        private Label oneTenThousandthPerLabel;
        private Label peakLabel;
        #endregion

        #region Constructor
        public CcdfResultWindow()
        {            
            this.InitializeComponent();
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer lets OnPaint draw into an
            // off-screen buffer, so frequent value updates do not flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);            
            // The average-power pair sits below the bold Average Power label and is drawn in
            // larger fonts than the other rows (22 and 20 point bold in OnPaint).
            m_AvgPowDbmValue = new TextDisplay("", "dBm", 200, 80, 0, 0);
            m_AvgPowDbmValue.TextAlign = StringAlignment.Far;
            // FormatType takes the standard .NET numeric format string F2, which renders 4.5 as
            // 4.50.
            m_AvgPowDbmValue.FormatType = "F2";

            m_AvgPowPercentValue = new TextDisplay("", "% at 0dB", 250, 130, 0, 0);
            m_AvgPowPercentValue.TextAlign = StringAlignment.Far;
            m_AvgPowPercentValue.FormatType = "F2";

            // From this row down, the fourth argument equals the Y of the matching label (290,
            // 327, 364, 401, 438, 475, 512), so each number shares a row with its label, 37 pixels
            // apart.
            m_TenPerValue = new TextDisplay("", "dB", 232, 290, 0, 0);
            m_TenPerValue.TextAlign = StringAlignment.Far;
            m_TenPerValue.FormatType = "F2";

            m_OnePerValue = new TextDisplay("", "dB", 232, 327, 0, 0);
            m_OnePerValue.TextAlign = StringAlignment.Far;
            m_OnePerValue.FormatType = "F2";

            m_OneTenthPerValue = new TextDisplay("", "dB", 232, 364, 0, 0);
            m_OneTenthPerValue.TextAlign = StringAlignment.Far;
            m_OneTenthPerValue.FormatType = "F2";

            m_OneHundredthPerValue = new TextDisplay("", "dB", 232, 401, 0, 0);
            m_OneHundredthPerValue.TextAlign = StringAlignment.Far;
            m_OneHundredthPerValue.FormatType = "F2";            

            m_OneThousandthPerValue = new TextDisplay("", "dB", 232, 438, 0, 0);
            m_OneThousandthPerValue.TextAlign = StringAlignment.Far;
            m_OneThousandthPerValue.FormatType = "F2";

            m_OneTenThousandthPerValue = new TextDisplay("", "dB", 232, 475, 0, 0);
            m_OneTenThousandthPerValue.TextAlign = StringAlignment.Far;
            m_OneTenThousandthPerValue.FormatType = "F2";

            m_PeakRelValue = new TextDisplay("", "dB", 232, 512, 0, 0);
            m_PeakRelValue.TextAlign = StringAlignment.Far;
            m_PeakRelValue.FormatType = "F2";

            // The absolute peak has no label of its own; it sits 28 pixels under the relative peak
            // on the Peak row.
            m_PeakAbsValue = new TextDisplay("", "dBm", 232, 540, 0, 0);
            m_PeakAbsValue.TextAlign = StringAlignment.Far;
            m_PeakAbsValue.FormatType = "F2";

            // Both time-slot texts share row 578, below every numeric row and inside the 608-pixel
            // height set in InitializeComponent.
            m_TimeSlot = new SimpleTextDisplay("", 70, 578, 0, 0);            
            m_TimeSlot.TextAlign = StringAlignment.Far;

            m_TimeSlotState = new SimpleTextDisplay("", 212, 578, 0, 0);
            m_TimeSlotState.TextAlign = StringAlignment.Far;

            
            // Initial numbers shown until callers write the properties.
            m_AvgPowDbmValue.Value = -10.43;
            m_AvgPowPercentValue.Value = 40.32;            
            m_TenPerValue.Value = 4.5;
            m_OnePerValue.Value = 5.29;
            m_OneTenthPerValue.Value = 9.29;
            m_OneHundredthPerValue.Value = 1.49;
            m_OneThousandthPerValue.Value = 3.49;
            m_OneTenThousandthPerValue.Value = 5.29;
            m_PeakRelValue.Value = 2.59;
            m_PeakAbsValue.Value = 5.49;

            m_SetSimpleTextDisplayValue_Delegate = new SetSimpleTextDisplayValue_Delegate(SetSimpleTextDisplayValue);

        }

        /// <summary>
        /// Builds the eight row labels, all 18-point white text at X 20, with only Average Power in
        /// bold. SuspendLayout and ResumeLayout(false) keep layout from running while the labels
        /// are added one by one. The labels are child controls, while the values are painted
        /// directly in OnPaint.
        /// </summary>
        private void InitializeComponent()
        {
            this.avgPowLabel = new System.Windows.Forms.Label();
            this.tenPerLabel = new System.Windows.Forms.Label();
            this.onePerLabel = new System.Windows.Forms.Label();
            this.oneTenthPerLabel = new System.Windows.Forms.Label();
            this.oneHundredthPerLabel = new System.Windows.Forms.Label();
            this.oneThousandthPerLabel = new System.Windows.Forms.Label();
            this.oneTenThousandthPerLabel = new System.Windows.Forms.Label();
            this.peakLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // avgPowLabel
            // 
            this.avgPowLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.avgPowLabel.ForeColor = System.Drawing.Color.White;
            this.avgPowLabel.Location = new System.Drawing.Point(20, 20);
            this.avgPowLabel.Name = "avgPowLabel";
            this.avgPowLabel.Size = new System.Drawing.Size(195, 32);
            this.avgPowLabel.TabIndex = 0;
            this.avgPowLabel.Text = "Average Power";
            this.avgPowLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tenPerLabel
            // 
            this.tenPerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tenPerLabel.ForeColor = System.Drawing.Color.White;
            this.tenPerLabel.Location = new System.Drawing.Point(20, 290);
            this.tenPerLabel.Name = "tenPerLabel";
            this.tenPerLabel.Size = new System.Drawing.Size(92, 30);
            this.tenPerLabel.TabIndex = 1;
            this.tenPerLabel.Text = "10.0 %";
            // 
            // onePerLabel
            // 
            this.onePerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.onePerLabel.ForeColor = System.Drawing.Color.White;
            this.onePerLabel.Location = new System.Drawing.Point(20, 327);
            this.onePerLabel.Name = "onePerLabel";
            this.onePerLabel.Size = new System.Drawing.Size(76, 30);
            this.onePerLabel.TabIndex = 2;
            this.onePerLabel.Text = "1.0 %";
            // 
            // oneTenthPerLabel
            // 
            this.oneTenthPerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.oneTenthPerLabel.ForeColor = System.Drawing.Color.White;
            this.oneTenthPerLabel.Location = new System.Drawing.Point(20, 364);
            this.oneTenthPerLabel.Name = "oneTenthPerLabel";
            this.oneTenthPerLabel.Size = new System.Drawing.Size(76, 30);
            this.oneTenthPerLabel.TabIndex = 3;
            this.oneTenthPerLabel.Text = "0.1 %";
            // 
            // oneHundredthPerLabel
            // 
            this.oneHundredthPerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.oneHundredthPerLabel.ForeColor = System.Drawing.Color.White;
            this.oneHundredthPerLabel.Location = new System.Drawing.Point(20, 401);
            this.oneHundredthPerLabel.Name = "oneHundredthPerLabel";
            this.oneHundredthPerLabel.Size = new System.Drawing.Size(86, 30);
            this.oneHundredthPerLabel.TabIndex = 4;
            this.oneHundredthPerLabel.Text = "0.01 %";
            // 
            // oneThousandthPerLabel
            // 
            this.oneThousandthPerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.oneThousandthPerLabel.ForeColor = System.Drawing.Color.White;
            this.oneThousandthPerLabel.Location = new System.Drawing.Point(20, 438);
            this.oneThousandthPerLabel.Name = "oneThousandthPerLabel";
            this.oneThousandthPerLabel.Size = new System.Drawing.Size(99, 30);
            this.oneThousandthPerLabel.TabIndex = 5;
            this.oneThousandthPerLabel.Text = "0.001 %";
            // 
            // oneTenThousandthPerLabel
            // 
            this.oneTenThousandthPerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.oneTenThousandthPerLabel.ForeColor = System.Drawing.Color.White;
            this.oneTenThousandthPerLabel.Location = new System.Drawing.Point(20, 475);
            this.oneTenThousandthPerLabel.Name = "oneTenThousandthPerLabel";
            this.oneTenThousandthPerLabel.Size = new System.Drawing.Size(113, 30);
            this.oneTenThousandthPerLabel.TabIndex = 6;
            this.oneTenThousandthPerLabel.Text = "0.0001 %";
            // 
            // peakLabel
            // 
            this.peakLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.peakLabel.ForeColor = System.Drawing.Color.White;
            this.peakLabel.Location = new System.Drawing.Point(20, 512);
            this.peakLabel.Name = "peakLabel";
            this.peakLabel.Size = new System.Drawing.Size(73, 30);
            this.peakLabel.TabIndex = 7;
            this.peakLabel.Text = "Peak";
            // 
            // CcdfResultWindow
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.peakLabel);
            this.Controls.Add(this.oneTenThousandthPerLabel);
            this.Controls.Add(this.oneThousandthPerLabel);
            this.Controls.Add(this.oneHundredthPerLabel);
            this.Controls.Add(this.oneTenthPerLabel);
            this.Controls.Add(this.onePerLabel);
            this.Controls.Add(this.tenPerLabel);
            this.Controls.Add(this.avgPowLabel);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "CcdfResultWindow";
            this.Size = new System.Drawing.Size(300, 608);
            this.ResumeLayout(false);

        }
        #endregion

        #region Public properties
        /// <summary>
        /// Each numeric property reads and writes its display's Value directly; the setter itself
        /// calls no Invalidate, so a new number appears on the window's next paint.
        /// </summary>
        public double AvgPowDbmValue
        {
            get { return m_AvgPowDbmValue.Value; }
            set { m_AvgPowDbmValue.Value = value; }
        }

        public double AvgPowPercentValue
        {
            get { return m_AvgPowPercentValue.Value; }
            set { m_AvgPowPercentValue.Value = value; }
        }

        public double TenPerValue
        {
            get { return m_TenPerValue.Value; }
            set { m_TenPerValue.Value = value; }
        }
        public double OnePerValue
        {
            get { return m_OnePerValue.Value; }
            set { m_OnePerValue.Value = value; }
        }
        public double OneTenthPerValue
        {
            get { return m_OneTenthPerValue.Value; }
            set { m_OneTenthPerValue.Value = value; }
        }
        public double OneHundredthPerValue
        {
            get { return m_OneHundredthPerValue.Value; }
            set { m_OneHundredthPerValue.Value = value; }
        }
        public double OneThousandthPerValue
        {
            get { return m_OneThousandthPerValue.Value; }
            set { m_OneThousandthPerValue.Value = value; }
        }
        public double OneTenThousandthPerValue
        {
            get { return m_OneTenThousandthPerValue.Value; }
            set { m_OneTenThousandthPerValue.Value = value; }
        }
        public double PeakRelValue
        {
            get { return m_PeakRelValue.Value; }
            set { m_PeakRelValue.Value = value; }
        }
        public double PeakAbsValue
        {
            get { return m_PeakAbsValue.Value; }
            set { m_PeakAbsValue.Value = value; }
        }
        /// <summary>
        /// Write-only; writing the same text twice is ignored inside SetSimpleTextDisplayValue, so
        /// no repaint is queued.
        /// </summary>
        public string TimeSlot
        {
            set {
                SetSimpleTextDisplayValue(m_TimeSlot, value);
            }
        }
        public string TimeSlotState
        {
            set {
                SetSimpleTextDisplayValue(m_TimeSlotState, value);
            }
        }
        #endregion

        #region Paint Routine
        /// <summary>
        /// Draws nothing of its own until the window handle exists (Created). Fonts are fetched
        /// from PenBrushFontFactory on every paint: 22 bold for dBm average, 20 bold for the
        /// percentage, 18 regular for the rest.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Created)
            {
                Font font = PenBrushFontFactory.GetFont("Arial", 22.0f,FontStyle.Bold);
                Font font20 = PenBrushFontFactory.GetFont("Arial", 20.0f, FontStyle.Bold);
                Font font18 = PenBrushFontFactory.GetFont("Arial", 18.0f, FontStyle.Regular);
                
                // m_TimeSlot and m_TimeSlotState are drawn here along with the values.
                m_AvgPowDbmValue.DrawString(e.Graphics, font, WhiteBrush, AnnotationOn);
                m_AvgPowPercentValue.DrawString(e.Graphics, font20, WhiteBrush, AnnotationOn);
                m_TenPerValue.DrawString(e.Graphics, font18, WhiteBrush, AnnotationOn);
                m_OnePerValue.DrawString(e.Graphics, font18, WhiteBrush, AnnotationOn);
                m_OneTenthPerValue.DrawString(e.Graphics, font18, WhiteBrush, AnnotationOn);
                m_OneHundredthPerValue.DrawString(e.Graphics, font18, WhiteBrush, AnnotationOn);
                m_OneThousandthPerValue.DrawString(e.Graphics, font18, WhiteBrush, AnnotationOn);
                m_OneTenThousandthPerValue.DrawString(e.Graphics, font18, WhiteBrush, AnnotationOn);
                m_PeakRelValue.DrawString(e.Graphics, font18, WhiteBrush, AnnotationOn);
                m_PeakAbsValue.DrawString(e.Graphics, font18, WhiteBrush, AnnotationOn);
                m_TimeSlot.DrawString(e.Graphics, font18, WhiteBrush, AnnotationOn);
                m_TimeSlotState.DrawString(e.Graphics, font18, WhiteBrush, AnnotationOn);
                
                if (DirtyMarker.Visible)
                {
                    // InitializeComponent already sets DirtyMarkerFont, so this fallback only
                    // applies if it has been cleared since.
                    if (null == DirtyMarkerFont)
                    {
                        DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30.0f);
                    }

                    // The marker goes at 90 percent of the current width, truncated: a 300-pixel
                    // window gives X 270, Y 10.
                    DirtyMarker.X = (int)(Width * 0.9);
                    DirtyMarker.Y = 10;
                    DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
                }
            }

        }
        #endregion
       

        /// <summary>
        /// The comparison, the Name write and the repaint all run inside the delegate handed to
        /// ControlsHelper.SafeBeginInvoke, so the text and the Invalidate call stay together.
        /// </summary>
        private void SetSimpleTextDisplayValue(SimpleTextDisplay t, string s)
        {
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate ()
                {
                    // No change so don't need to update
                    if (s == t.Name)
                    {
                        return;
                    }
                    t.Name = s;
                    // Invalidate(false) repaints this window without invalidating its child
                    // labels, which do not change with the time-slot text.
                    this.Invalidate(false);
                }));
        }

    }

}
