/*
 * Shows IQ gate power metrics as a fixed text panel: designer-placed Label controls give the
 * titles, and TextDisplay objects painted in OnPaint give the numbers. In the default mode it
 * paints mean power and peak-to-mean; dBFS mode replaces those with a dBFS value and positive and
 * negative ADC full-scale readings. Max and min point values are painted in both modes. Setting
 * DbFSMode toggles label visibility and number formats, and the first time it is set true it
 * creates the dBFS labels and displays. The four main value setters go through
 * SetTextDisplayValue, which also invalidates, while the dBFS setters only store the value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Summary description for TextGraph.
    /// </summary>
    public class IQWaveformTextGraph : MetricsDisplayBase
    {
        #region member variables
        /// <summary>
        /// Numbers painted directly in OnPaint rather than child controls, created with fixed units
        /// and coordinates in InitializeTextDisplay.
        /// </summary>
        private TextDisplay m_MeanPower;
        private TextDisplay m_PeakToMean;
        private TextDisplay m_MaxPower;
        private TextDisplay m_MinPower;

        /// <summary>
        /// Static title labels added as child controls in InitializeComponent.
        /// </summary>
        private Label m_MeanPwrText;
        private Label m_PkToMeanText;
        private Label m_CurrentDataText;//title text
        private Label m_MaxPtText;
        private Label m_MinPtText;
        
        #region GateCaptureForPowerAverage 
        /// <summary>
        /// Selects which set of numbers OnPaint draws; change it through DbFSMode so label
        /// visibility and formats follow.
        /// </summary>
        private bool m_dBFSMode = false;
        /// <summary>
        /// Null until DbFSMode is first set true; the dBFSVal, AdcFullScalePos and AdcFullScaleNeg
        /// properties rely on that having happened.
        /// </summary>
        private TextDisplay m_dBFSVal;
        private TextDisplay m_AdcFullScalePos;
        private TextDisplay m_AdcFullScaleNeg;
        private Label m_DbFSText;
        private Label m_AdcFullScalePosText;
        private Label m_AdcFullScaleNegText;
        #endregion
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public IQWaveformTextGraph()
            : base()
        {
            InitializeComponent();
            InitializeTextDisplay();

            // With all painting done in OnPaint and double buffering on, each Invalidate redraws
            // without a separate background erase.
            SetStyle(
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.UserPaint |
                ControlStyles.DoubleBuffer,
                true);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            m_MeanPwrText = new Label();
            m_CurrentDataText = new Label();
            m_PkToMeanText = new Label();
            m_MaxPtText = new Label();
            m_MinPtText = new Label();
            SuspendLayout();

            // 
            // MeanPowerText
            // 
            m_MeanPwrText.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            m_MeanPwrText.ForeColor = MetricsTextColor;
            m_MeanPwrText.Location = new System.Drawing.Point(48, 27);
            m_MeanPwrText.Name = "m_MeanPwrText";
            m_MeanPwrText.Size = new System.Drawing.Size(268, 24);
            m_MeanPwrText.TabIndex = 0;
            m_MeanPwrText.Text = "Mean Pwr (Entire Trace)";

            // 
            // Current Data Text
            // 
            m_CurrentDataText.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            m_CurrentDataText.ForeColor = MetricsTextColor;
            m_CurrentDataText.Location = new System.Drawing.Point(464, 27);
            m_CurrentDataText.Name = "m_CurrentDataText";
            m_CurrentDataText.Size = new System.Drawing.Size(128, 30);
            m_CurrentDataText.TabIndex = 1;
            m_CurrentDataText.Text = "Current Data";

            // 
            // PeakToMeanText
            // 
            m_PkToMeanText.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            m_PkToMeanText.ForeColor = SystemColors.Window;
            m_PkToMeanText.Location = new System.Drawing.Point(48, 107);
            m_PkToMeanText.Name = "m_PkToMeanText";
            m_PkToMeanText.Size = new System.Drawing.Size(112, 24);
            m_PkToMeanText.TabIndex = 2;
            m_PkToMeanText.Text = "Pk-to-Mean";

            // 
            // MaxPtText
            // 
            m_MaxPtText.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            m_MaxPtText.ForeColor = MetricsTextColor;
            m_MaxPtText.Location = new System.Drawing.Point(472, 75);
            m_MaxPtText.Name = "m_MaxPtText";
            m_MaxPtText.Size = new System.Drawing.Size(48, 24);
            m_MaxPtText.TabIndex = 3;
            m_MaxPtText.Text = "Max Pt";

            // 
            // MinPtText
            // 
            m_MinPtText.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            m_MinPtText.ForeColor = MetricsTextColor;
            m_MinPtText.Location = new System.Drawing.Point(472, 107);
            m_MinPtText.Name = "m_MinPtText";
            m_MinPtText.Size = new System.Drawing.Size(48, 24);
            m_MinPtText.TabIndex = 4;
            m_MinPtText.Text = "Min Pt";

            // 
            // IQWaveformTextGraph
            // 
            BackColor = MetricsBackColor;
            Controls.Add(m_MinPtText);
            Controls.Add(m_MaxPtText);
            Controls.Add(m_PkToMeanText);
            Controls.Add(m_CurrentDataText);
            Controls.Add(m_MeanPwrText);
            Name = "IQWaveformTextGraph";
            Size = new System.Drawing.Size(712, 176);
            ResumeLayout(false);
        }

        private void InitializeDBFSComponent()
        {
            // Runs only from InitializeDbFSMode while m_DbFSText is still null.
            m_DbFSText = new Label();
            m_AdcFullScalePosText = new Label();
            m_AdcFullScaleNegText = new Label();
            SuspendLayout();

            // 
            // DbFSText
            // 
            m_DbFSText.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            m_DbFSText.ForeColor = MetricsTextColor;
            // Same location as the Mean Pwr label, which is why InitializeDbFSMode hides that
            // label.
            m_DbFSText.Location = new System.Drawing.Point(48, 27);
            m_DbFSText.Name = "m_DbFSText";
            m_DbFSText.Size = new System.Drawing.Size(268, 24);
            m_DbFSText.TabIndex = 0;
            m_DbFSText.Text = "dBFS";

            // 
            // AdcFullScalePosText
            // 
            m_AdcFullScalePosText.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            m_AdcFullScalePosText.ForeColor = SystemColors.Window;
            // Occupies the Pk-to-Mean label's place; the negative label sits 23 pixels lower at Y
            // = 130.
            m_AdcFullScalePosText.Location = new System.Drawing.Point(48, 107);
            m_AdcFullScalePosText.Name = "m_PkToMeanText";
            m_AdcFullScalePosText.Size = new System.Drawing.Size(170, 24);
            m_AdcFullScalePosText.TabIndex = 2;
            m_AdcFullScalePosText.Text = "ADC Full Scale (+)";

            m_AdcFullScaleNegText.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            m_AdcFullScaleNegText.ForeColor = SystemColors.Window;
            m_AdcFullScaleNegText.Location = new System.Drawing.Point(48, 130);
            m_AdcFullScaleNegText.Name = "m_AdcFullScaleNegText";
            m_AdcFullScaleNegText.Size = new System.Drawing.Size(170, 24);
            m_AdcFullScaleNegText.TabIndex = 2;
            m_AdcFullScaleNegText.Text = "ADC Full Scale (-)";

            // 
            // IQWaveformTextGraph
            // 
            Controls.Add(m_DbFSText);
            Controls.Add(m_AdcFullScalePosText);
            Controls.Add(m_AdcFullScaleNegText);
            ResumeLayout(false);
        }
        #endregion

        #region member functions

        private void InitializeTextDisplay()
        {
            // Coordinates line up with the title labels: max and min share Y 75 and 107 with the
            // Max Pt and Min Pt labels.
            m_MeanPower = new TextDisplay("", "dBm", 72, 60, 0, 0);

            m_PeakToMean = new TextDisplay("", "dB", 150, 100, 0, 0);

            m_MaxPower = new TextDisplay("", "dBm", 515, 75, 0, 0);

            m_MinPower = new TextDisplay("", "dBm", 515, 107, 0, 0);
        }

        private void InitializeDefaultMode()
        {
            // Labels and values are created together in InitializeDbFSMode, so a non-null value
            // means its label exists; if dBFS mode was never entered there is nothing to hide.
            if (null != m_dBFSVal)
                m_DbFSText.Visible = false;
            if (null != m_AdcFullScalePos)
                m_AdcFullScalePosText.Visible = false;
            if (null != m_AdcFullScaleNeg)
                m_AdcFullScaleNegText.Visible = false;

            // Restores the G4 format and dBm unit that dBFS mode replaced.
            m_MaxPower.FormatType = "G4";
            m_MinPower.FormatType = "G4";

            m_MeanPwrText.Visible = true;
            m_PkToMeanText.Visible = true;
            m_MinPower.Unit = m_MaxPower.Unit = "dBm";
        }

        private void InitializeDbFSMode()
        {
            m_MeanPwrText.Visible = false;
            m_PkToMeanText.Visible = false;
            // Creation is lazy and guarded by null checks, so toggling modes repeatedly reuses the
            // same labels and displays instead of adding more controls.
            if(null == m_DbFSText)
                InitializeDBFSComponent();
            if (null == m_dBFSVal)
                m_dBFSVal = new TextDisplay("", "dB", 72, 60, 0, 0);
            if (null == m_AdcFullScalePos)
                m_AdcFullScalePos = new TextDisplay("", "", 225, 110, 0, 0);
            if (null == m_AdcFullScaleNeg)
                m_AdcFullScaleNeg = new TextDisplay("", "", 225, 135, 0, 0);

            // In dBFS mode max and min lose their dBm unit and switch to N0, matching the ADC
            // full-scale readings.
            m_MinPower.Unit = m_MaxPower.Unit = "";
            m_AdcFullScalePos.FormatType = "N0";
            m_AdcFullScaleNeg.FormatType = "N0";
            m_MaxPower.FormatType = "N0";
            m_MinPower.FormatType = "N0";

            m_DbFSText.Visible = true;
            m_AdcFullScalePosText.Visible = true;
            m_AdcFullScaleNegText.Visible = true;
        }

        #endregion
        /// <summary>
        /// OnPaint routine.
        /// </summary>
        /// <param name="e">paint event arguments</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (Created)
            {
                Font font20Bold = PenBrushFontFactory.GetFont("Arial", 20, FontStyle.Bold);

                Font font12Norm = PenBrushFontFactory.GetFont("Arial", 12, FontStyle.Regular);

                // Only the active mode's numbers are drawn, although the other mode's displays
                // keep their values.
                if (m_dBFSMode)
                {              
                    m_dBFSVal.DrawString(e.Graphics, font20Bold, this.WhiteBrush, AnnotationOn);
                    m_AdcFullScalePos.DrawString(e.Graphics, font12Norm, this.WhiteBrush, AnnotationOn);
                    m_AdcFullScaleNeg.DrawString(e.Graphics, font12Norm, this.WhiteBrush, AnnotationOn);
                }
                else
                {
                    m_MeanPower.DrawString(e.Graphics, font20Bold, this.WhiteBrush, AnnotationOn);
                    m_PeakToMean.DrawString(e.Graphics, font20Bold, this.WhiteBrush, AnnotationOn);
                }

                // Max and min points are drawn in both modes.
                m_MaxPower.DrawString(e.Graphics, font12Norm, this.WhiteBrush, AnnotationOn);
                m_MinPower.DrawString(e.Graphics, font12Norm, this.WhiteBrush, AnnotationOn);
            }
        }

        /// <summary>
        /// This method exists because TextDisplay doesn't update itself when the
        /// Value changes.  We need to update the units text when the value changes.
        /// </summary>
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // Value and Invalidate run in the same delegate, so the repaint is requested only
            // after the new value is stored.
            this.SafeBeginInvoke(delegate()
            {
                t.Value = d;
                Invalidate();
            });
        }


        /// <summary>
        /// Properties to set or get data for each TextDisplay of the IQ gate analysis
        /// </summary>
        public double MeanPower
        {
            get
            {
                return m_MeanPower.Value;
            }
            set
            {
                SetTextDisplayValue(m_MeanPower, value);
            }
        }
        public double PeakToMean
        {
            get
            {
                return m_PeakToMean.Value;
            }
            set
            {
                SetTextDisplayValue(m_PeakToMean, value);
            }
        }
        public double MaxPower
        {
            get
            {
                return m_MaxPower.Value;
            }
            set
            {
                SetTextDisplayValue(m_MaxPower, value);
            }
        }
        public double MinPower
        {
            get
            {
                return m_MinPower.Value;
            }
            set
            {
                SetTextDisplayValue(m_MinPower, value);
            }
        }

        #region GateCaptureForPowerAverage
        public bool DbFSMode
        {
            get
            {
                return m_dBFSMode;
            }
            set
            {
                // The flag is stored before the mode method runs; nothing here calls Invalidate,
                // so the painted numbers switch on the next repaint.
                m_dBFSMode = value;
                if (m_dBFSMode)
                    InitializeDbFSMode();
                else
                    InitializeDefaultMode();
            }
        }

        public double dBFSVal
        {
            get 
            { 
                return m_dBFSVal.Value;
            }
            set 
            {
                // Stores the value without calling Invalidate, unlike the SetTextDisplayValue
                // setters, so the new number appears on the next repaint.
                m_dBFSVal.Value = value;
            }
        }

        public double AdcFullScalePos
        {
            get
            {
                return m_AdcFullScalePos.Value;
            }
            set
            {
                m_AdcFullScalePos.Value = value;
            }
        }

        public double AdcFullScaleNeg
        {
            get
            {
                return m_AdcFullScaleNeg.Value;
            }
            set
            {
                m_AdcFullScaleNeg.Value = value;
            }
        }
        #endregion
    }
}
