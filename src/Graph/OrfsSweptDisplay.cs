/*
 * Shows the result values of a swept measurement as a fixed black panel of header labels and
 * painted values. InitializeComponent builds the labels, and InitializeResultsTextDisplay then
 * places TextDisplay objects by those labels' positions, so it must run second. Public setters
 * feed values in: the Res* values and the visibility switches go through
 * ControlsHelper.SafeBeginInvoke, while the others write directly. OnPaint draws every TextDisplay
 * itself, picking one of three reference-power layouts from m_isMcsEnabled and m_isRefPowerAuto.
 * The visibility flags are shared between the setters and OnPaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Utils;
using Keysight.SA.Utilities.Controls;

namespace Agilent.SA.Graph
{   
    /// <summary>
    /// The labels are ordinary child controls, but the value displays are not controls and appear
    /// only through OnPaint; MetricsTextColor comes from MetricsDisplayBase.
    /// </summary>
    public class OrfsSweptDisplay : MetricsDisplayBase
    {
         #region Fields

        /// <summary>
        /// Placed at the same point as m_resDeltaFromLimit (648, 93) and drawn with RedBrush
        /// instead of WhiteBrush.
        /// </summary>
        private SimpleTextDisplay m_failMark;
        private Label m_titleLabel;
        private Label m_worstFrequencyLabel;
        private Label m_deltaFromLimitLabel;
        private Label m_powerLabel;
        private Label m_offsetFrequencyLabel;
        private Label m_referencePowerLabel;
        private Label m_deltaFromReferenceLabel;
        private Label m_powerControlLevelLabel;
        private Label m_powerControlLevelState;
        /// <summary>
        /// Assigned only inside the delegate in SetPowerControlLevelVisible, not in the property
        /// setter, and read by OnPaint to decide whether the level is drawn.
        /// </summary>
        private bool m_powerControlLevelVisible;
        private Label m_numOfExceptionsLabel;
        private Label m_mcBtsClassLabel;
        private Label m_mcBtsClass;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Chooses which reference-power displays OnPaint draws; false selects m_resReferencePower
        /// and m_referenceResBw.
        /// </summary>
        private bool m_isMcsEnabled;
        private bool m_isWideband;
        /// <summary>
        /// Starts true, so the MCS layout with carrier and frequency is drawn until told otherwise;
        /// only consulted when m_isMcsEnabled is set.
        /// </summary>
        private bool m_isRefPowerAuto = true;
        private bool m_isNumOfExceptionsVisible = false;

        #region Simple Text Displays
        private TextDisplay m_powerControlLevel;
        private TextDisplay m_numOfExceptions;
        private TextDisplay m_resReferencePower;
        private TextDisplay m_referenceResBw;
        //Display for McS measurement definition
        private TextDisplay m_referencePowerForMcs;
        /// <summary>
        /// This display and m_referenceResBwForMcs2 share one position; OnPaint draws exactly one
        /// of them, depending on m_isRefPowerAuto.
        /// </summary>
        private TextDisplay m_referenceResBwForMcs;
        private TextDisplay m_referenceResBwForMcs2;
        private TextDisplay m_refCarrier;
        private TextDisplay m_referenceFreqForMcs;
        
        /// <summary>
        /// The five result displays share the row below the header labels and are drawn in every
        /// mode.
        /// </summary>
        private TextDisplay m_resWorstFrequency;
        private TextDisplay m_resOffsetFrequency;
        private TextDisplay m_resAbsolutePower;
        private TextDisplay m_resDeltaFromLimit;
        private TextDisplay m_resDeltaFromReference;

        #endregion 

        #endregion

        /// <summary>
        /// Set TitleLabelText.
        /// </summary>
        public string TitleLabelText
        {
            set { m_titleLabel.Text = value; }
        }

        /// <summary>
        /// Set PowerControlLevel
        /// </summary>
        public int PowerControlLevel
        {
            // Writes the value directly, without SafeBeginInvoke; it shows the next time OnPaint
            // runs.
            set { m_powerControlLevel.Value = value; }
        }

        /// <summary>
        /// Set Res_ReferencePower
        /// </summary>
        public double ResReferencePower
        {
            set { m_resReferencePower.Value = value; }
        }

        /// <summary>
        /// Set Reference_RBW
        /// </summary>
        public double ReferencePowerResBw
        {
            set { m_referenceResBw.Value = value; }
        }

        /// <summary>
        /// Set RefPower for MCS
        /// </summary>
        public double ReferencePowerForMcs
        {
            set { m_referencePowerForMcs.Value = value; }
        }

        /// <summary>
        /// Set RefRBW for MCS
        /// </summary>
        public double ReferencePowerResBwForMcs
        {
            set { m_referenceResBwForMcs.Value = value; }
        }

        /// <summary>
        /// Set RefRBW for MCS
        /// </summary>
        public double ReferencePowerResBwForMcs2
        {
            set { m_referenceResBwForMcs2.Value = value; }
        }

        /// <summary>
        /// Set Ref Carrier Value
        /// </summary>
        public int RefCarrier
        {
            set { m_refCarrier.Value = value; }
        }

        /// <summary>
        /// Set ReferenceFreq for MCS
        /// </summary>
        public double ReferenceFreqForMcs
        {
            set { m_referenceFreqForMcs.Value = value; }
        }

        /// <summary>
        /// Set Res_WorstFrequencyMhz value .
        /// </summary>
        public double ResWorstFrequencyMhz
        {
            get { return m_resWorstFrequency.Value; }
            // The setter queues the write through SetTextDisplayValue, while the getter reads the
            // field directly, so a get right after a set may still return the earlier value.
            set { SetTextDisplayValue(m_resWorstFrequency, value); }
        }

        /// <summary>
        /// Set Res_OffsetFrequencyKhz value .
        /// </summary>
        public double ResOffsetFrequencyKhz
        {
            get { return m_resOffsetFrequency.Value; }
            set { SetTextDisplayValue(m_resOffsetFrequency, value); }
        }

        /// <summary>
        /// Set Res_AbsolutePowerDbm value .
        /// </summary>
        public double ResAbsolutePowerDbm
        {
            get { return m_resAbsolutePower.Value; }
            set { SetTextDisplayValue(m_resAbsolutePower, value); }
        }

        /// <summary>
        /// Set Res_DeltaFromLimitDb value .
        /// </summary>
        public double ResDeltaFromLimitDb
        {
            get { return m_resDeltaFromLimit.Value; }
            set { SetTextDisplayValue(m_resDeltaFromLimit, value); }
        }

        /// <summary>
        /// Set Res_DeltaFromReferenceDb value .
        /// </summary>
        public double ResDeltaFromReferenceDb
        {
            get { return m_resDeltaFromReference.Value; }
            set { SetTextDisplayValue(m_resDeltaFromReference, value); }
        }

        /// <summary>
        /// Set Fail Mark
        /// </summary>
        public bool ResultFailed
        {
            // Only toggles the "F" mark's Visible flag; OnPaint still passes it to DrawString on
            // every paint.
            set { m_failMark.Visible = value; }
        }

        public bool PowerControlLevelVisible
        {
            get { return m_powerControlLevelVisible; }
            // Goes through SetPowerControlLevelVisible so the label, the state label, the value
            // display and the flag all change in one delegate.
            set { SetPowerControlLevelVisible(value); }
        }

        public string PowerControlLevelStateText
        {
            get { return m_powerControlLevelState.Text; }
            // This label starts hidden in InitializeComponent and becomes visible only through
            // PowerControlLevelVisible.
            set { m_powerControlLevelState.Text = value ; }
        }

        /// <summary>
        /// Set number of exceptions
        /// </summary>
        public int NumOfExceptions
        {
            set
            {
               m_numOfExceptions.Value=value;
            }
        }

        /// <summary>
        /// Get Set number of exceptions visibility
        /// </summary>
        public bool IsNumOfExceptionsVisible
        {
            get
            {
                return m_isNumOfExceptionsVisible;
            }
            set
            {
                // The getter returns the backing flag, which changes only once the queued delegate
                // in SetNumOfExceptionsVisible runs.
                SetNumOfExceptionsVisible(value);
            }
        }

        /// <summary>
        /// Is Multi Carrier mode enabled. True when MC measMethod checked.
        /// </summary>
        public bool IsMcsEnabled
        {
            // Write-only; it takes effect on the next paint, when OnPaint branches on it.
            set { m_isMcsEnabled = value; }
        }

        /// <summary>
        /// Get Set True when instrument measures wideband carrier
        /// </summary>
        public bool IsWideband
        {
            get { return m_isWideband; }
            set { m_isWideband = value; }
        }

        /// <summary>
        /// Get Set True when reference power is auto
        /// </summary>
        public bool IsRefPowerAuto
        {
            get { return m_isRefPowerAuto; }
            set { m_isRefPowerAuto = value; }
        }

        /// <summary>
        /// Set MC BTS Class 
        /// </summary>
        public string MCBtsClassText
        {
            set { m_mcBtsClass.Text = value; }
        }

        /// <summary>
        /// Visible MC BTS Class 
        /// </summary>
        public bool MCBtsClassVisible
        {
            // No backing flag is kept, so there is no getter; visibility lives only on the two
            // labels.
            set { SetMCBtsClassVisible(value); }
        }

        /// <summary>
        /// OrfsSweptDisplay constructor
        /// </summary>
        public OrfsSweptDisplay()
        {
            // Must come first: InitializeResultsTextDisplay and the lines below read label fields
            // that are null until it runs.
            InitializeComponent();

            //Text
            m_deltaFromLimitLabel.Text = "Δ " + SoftpanelResources.FromLimit;
            // Replaces the designer text with the same resource text prefixed by the delta sign.
            m_deltaFromReferenceLabel.Text = "Δ " + SoftpanelResources.FromRef;

            //Title Text color 
            m_titleLabel.ForeColor = base.MetricsTextColor;
            // Replaces the designer's white with the base class colour; the two MC BTS class
            // labels are not included and keep white.
            m_powerControlLevelState.ForeColor = base.MetricsTextColor;
            m_powerControlLevelLabel.ForeColor = base.MetricsTextColor;
            m_worstFrequencyLabel.ForeColor = base.MetricsTextColor;
            m_deltaFromLimitLabel.ForeColor = base.MetricsTextColor;
            m_powerLabel.ForeColor = base.MetricsTextColor;
            m_offsetFrequencyLabel.ForeColor = base.MetricsTextColor;
            m_referencePowerLabel.ForeColor = base.MetricsTextColor;
            m_deltaFromReferenceLabel.ForeColor = base.MetricsTextColor;
            m_numOfExceptionsLabel.ForeColor = base.MetricsTextColor;

            //Results TextDisplays Initialization
            InitializeResultsTextDisplay();

            // The values are painted in OnPaint, so user painting with double buffering is enabled
            // to avoid flicker when they redraw.
            base.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created and disposal is explicit, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.m_titleLabel = new System.Windows.Forms.Label();
            this.m_worstFrequencyLabel = new System.Windows.Forms.Label();
            this.m_deltaFromLimitLabel = new System.Windows.Forms.Label();
            this.m_powerLabel = new System.Windows.Forms.Label();
            this.m_offsetFrequencyLabel = new System.Windows.Forms.Label();
            this.m_referencePowerLabel = new System.Windows.Forms.Label();
            this.m_deltaFromReferenceLabel = new System.Windows.Forms.Label();
            this.m_powerControlLevelLabel = new System.Windows.Forms.Label();
            this.m_powerControlLevelState = new System.Windows.Forms.Label();
            this.m_numOfExceptionsLabel = new System.Windows.Forms.Label();
            this.m_mcBtsClassLabel = new System.Windows.Forms.Label();
            this.m_mcBtsClass = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // 
            // m_titleLabel
            // 
            this.m_titleLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_titleLabel.ForeColor = System.Drawing.Color.White;
            this.m_titleLabel.Location = new System.Drawing.Point(16, 16);
            this.m_titleLabel.Name = "m_titleLabel";
            this.m_titleLabel.Size = new System.Drawing.Size(168, 24);
            this.m_titleLabel.TabIndex = 0;
            this.m_titleLabel.Text = SoftpanelResources.Modulation;
            // 
            // m_worstFrequencyLabel
            // 
            this.m_worstFrequencyLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_worstFrequencyLabel.ForeColor = System.Drawing.Color.White;
            this.m_worstFrequencyLabel.Location = new System.Drawing.Point(64, 68);
            this.m_worstFrequencyLabel.Name = "m_worstFrequencyLabel";
            this.m_worstFrequencyLabel.Size = new System.Drawing.Size(96, 24);
            this.m_worstFrequencyLabel.TabIndex = 1;
            this.m_worstFrequencyLabel.Text = SoftpanelResources.WorstFreq;
            // 
            // m_deltaFromLimitLabel
            // 
            this.m_deltaFromLimitLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_deltaFromLimitLabel.ForeColor = System.Drawing.Color.White;
            this.m_deltaFromLimitLabel.Location = new System.Drawing.Point(540, 68);
            this.m_deltaFromLimitLabel.Name = "m_deltaFromLimitLabel";
            this.m_deltaFromLimitLabel.Size = new System.Drawing.Size(108, 20);
            this.m_deltaFromLimitLabel.TabIndex = 3;
            this.m_deltaFromLimitLabel.Text = SoftpanelResources.FromLimit;
            // 
            // m_powerLabel
            // 
            this.m_powerLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_powerLabel.ForeColor = System.Drawing.Color.White;
            this.m_powerLabel.Location = new System.Drawing.Point(408, 68);
            this.m_powerLabel.Name = "m_powerLabel";
            this.m_powerLabel.Size = new System.Drawing.Size(60, 20);
            this.m_powerLabel.TabIndex = 4;
            this.m_powerLabel.Text = SoftpanelResources.Power;
            // 
            // m_offsetFrequencyLabel
            // 
            this.m_offsetFrequencyLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_offsetFrequencyLabel.ForeColor = System.Drawing.Color.White;
            this.m_offsetFrequencyLabel.Location = new System.Drawing.Point(224, 68);
            this.m_offsetFrequencyLabel.Name = "m_offsetFrequencyLabel";
            this.m_offsetFrequencyLabel.Size = new System.Drawing.Size(96, 24);
            this.m_offsetFrequencyLabel.TabIndex = 5;
            this.m_offsetFrequencyLabel.Text = SoftpanelResources.OffsetFreq;
            // 
            // m_referencePowerLabel
            // 
            this.m_referencePowerLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_referencePowerLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_referencePowerLabel.ForeColor = System.Drawing.Color.White;
            this.m_referencePowerLabel.Location = new System.Drawing.Point(240, 43);
            this.m_referencePowerLabel.Name = "m_referencePowerLabel";
            this.m_referencePowerLabel.Size = new System.Drawing.Size(108, 25);
            this.m_referencePowerLabel.TabIndex = 13;
            this.m_referencePowerLabel.Text = SoftpanelResources.RefPower + ": ";
            // 
            // m_deltaFromReferenceLabel
            // 
            this.m_deltaFromReferenceLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_deltaFromReferenceLabel.ForeColor = System.Drawing.Color.White;
            this.m_deltaFromReferenceLabel.Location = new System.Drawing.Point(688, 68);
            this.m_deltaFromReferenceLabel.Name = "m_deltaFromReferenceLabel";
            this.m_deltaFromReferenceLabel.Size = new System.Drawing.Size(104, 20);
            this.m_deltaFromReferenceLabel.TabIndex = 14;
            this.m_deltaFromReferenceLabel.Text = SoftpanelResources.FromRef;
            // 
            // m_powerControlLevelLabel
            // 
            this.m_powerControlLevelLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_powerControlLevelLabel.ForeColor = System.Drawing.Color.White;
            this.m_powerControlLevelLabel.Location = new System.Drawing.Point(600, 16);
            this.m_powerControlLevelLabel.Name = "m_powerControlLevelLabel";
            this.m_powerControlLevelLabel.Size = new System.Drawing.Size(45, 16);
            this.m_powerControlLevelLabel.TabIndex = 16;
            this.m_powerControlLevelLabel.Text = SoftpanelResources.PCL + ": ";
            // 
            // m_powerControlLevelState
            // 
            this.m_powerControlLevelState.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_powerControlLevelState.ForeColor = System.Drawing.Color.White;
            this.m_powerControlLevelState.Location = new System.Drawing.Point(694, 16);
            this.m_powerControlLevelState.Name = "m_powerControlLevelState";
            this.m_powerControlLevelState.Size = new System.Drawing.Size(100, 20);
            this.m_powerControlLevelState.TabIndex = 17;
            this.m_powerControlLevelState.Text = SoftpanelResources.AutoRangePascalCase;
            this.m_powerControlLevelState.Visible = false;
            // 
            // m_numOfExceptionsLabel
            // 
            this.m_numOfExceptionsLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_numOfExceptionsLabel.ForeColor = System.Drawing.Color.White;
            this.m_numOfExceptionsLabel.Location = new System.Drawing.Point(340, 16);
            this.m_numOfExceptionsLabel.Name = "m_numOfExceptionsLabel";
            this.m_numOfExceptionsLabel.Size = new System.Drawing.Size(140, 20);
            this.m_numOfExceptionsLabel.TabIndex = 18;
            this.m_numOfExceptionsLabel.Text = SoftpanelResources.NumberOfExceptions + ": ";
            // 
            // m_mcBtsClassLabel
            // 
            this.m_mcBtsClassLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_mcBtsClassLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_mcBtsClassLabel.ForeColor = System.Drawing.Color.White;
            this.m_mcBtsClassLabel.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLabelLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_mcBtsClassLabel.Name = "m_mcBtsClassLabel";
            this.m_mcBtsClassLabel.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.MCBtsClassLabelLength, 18);
            this.m_mcBtsClassLabel.Text = SoftpanelResources.MCBTSClass + ": ";
            // 
            // m_mcBtsClass
            // 
            this.m_mcBtsClass.BackColor = System.Drawing.Color.Transparent;
            this.m_mcBtsClass.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.m_mcBtsClass.ForeColor = System.Drawing.Color.White;
            this.m_mcBtsClass.Location = new System.Drawing.Point(OrfsDisplayCommonHelper.MCBtsClassLocationX, OrfsDisplayCommonHelper.FirstLineLocationY);
            this.m_mcBtsClass.Name = "m_mcBtsClass";
            this.m_mcBtsClass.Size = new System.Drawing.Size(OrfsDisplayCommonHelper.MCBtsClassLength, 18);
            this.m_mcBtsClass.Text = EnumDisplayNames.WideArea;
            

            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_numOfExceptionsLabel);
            this.Controls.Add(this.m_powerControlLevelState);
            this.Controls.Add(this.m_powerControlLevelLabel);
            this.Controls.Add(this.m_deltaFromReferenceLabel);
            this.Controls.Add(this.m_referencePowerLabel);
            this.Controls.Add(this.m_offsetFrequencyLabel);
            this.Controls.Add(this.m_powerLabel);
            this.Controls.Add(this.m_deltaFromLimitLabel);
            this.Controls.Add(this.m_worstFrequencyLabel);
            this.Controls.Add(this.m_titleLabel);
            this.Controls.Add(this.m_mcBtsClassLabel);
            this.Controls.Add(this.m_mcBtsClass);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "OrfsSweptDisplay";
            this.Size = new System.Drawing.Size(832, 176);
            this.ResumeLayout(false);
        }

        #endregion

        #region helper function

        //Initializes results of TextDisplay
        private void InitializeResultsTextDisplay()
        {
            // With the designer layout this gives 43 for the reference row and 68 + 25 = 93 for
            // the result row under the headers.
            int fromReferenceLabelYLocation = m_referencePowerLabel.Location.Y;
            int resHeaderLocationY = m_worstFrequencyLabel.Location.Y + 25;

            // Placed 22 pixels past the label's right edge: 340 + 140 + 22 = 502, at y 16.
            this.m_numOfExceptions = new TextDisplay("", "", m_numOfExceptionsLabel.Location.X + m_numOfExceptionsLabel.Width + 22, m_numOfExceptionsLabel.Location.Y, 0, 0);
            this.m_numOfExceptions.TextAlign = StringAlignment.Far;
            // Uses a fixed 68-pixel offset rather than the label width: 600 + 68 = 668, at y 16.
            this.m_powerControlLevel = new TextDisplay("", "", m_powerControlLevelLabel.Location.X + 68, m_powerControlLevelLabel.Location.Y, 0, 0);
            this.m_powerControlLevel.TextAlign = StringAlignment.Far;
            // Non-MCS reference power at 240 + 108 + 110 = 458; the RBW below sits at 240 + 108 +
            // 180 = 528, both at y 43.
            this.m_resReferencePower = new TextDisplay("", "dBm /", m_referencePowerLabel.Location.X + m_referencePowerLabel.Width + 110, fromReferenceLabelYLocation, 0, 0);
            this.m_resReferencePower.TextAlign = StringAlignment.Far;
            this.m_resReferencePower.FormatType = "F2";
            this.m_referenceResBw = new TextDisplay("", "kHz", m_referencePowerLabel.Location.X + m_referencePowerLabel.Width + 180, fromReferenceLabelYLocation, 0, 0);
            this.m_referenceResBw.TextAlign = StringAlignment.Far;

            //Display for McS measurement definition
            this.m_referencePowerForMcs = new TextDisplay("", "dBm / ", m_referencePowerLabel.Location.X + 195, m_referencePowerLabel.Location.Y, 0, 0);
            this.m_referencePowerForMcs.TextAlign = StringAlignment.Far;
            this.m_referencePowerForMcs.FormatType = "F2";
            // The MCS displays use fixed offsets from the label's X only (435, 560, 560, 600,
            // 695), not its width, so resizing the label does not move them.
            this.m_referenceResBwForMcs = new TextDisplay("", "kHz (" + SoftpanelResources.Carrier + " ", m_referencePowerLabel.Location.X + 320, m_referencePowerLabel.Location.Y, 0, 0);
            this.m_referenceResBwForMcs.TextAlign = StringAlignment.Far;
            this.m_referenceResBwForMcs2 = new TextDisplay("", "kHz", m_referencePowerLabel.Location.X + 320, m_referencePowerLabel.Location.Y, 0, 0);
            this.m_referenceResBwForMcs2.TextAlign = StringAlignment.Far;
            // Drawn only in the auto reference case, between the RBW text ending in the carrier
            // word and the frequency.
            this.m_refCarrier = new TextDisplay("", " at ", m_referencePowerLabel.Location.X + 360, m_referencePowerLabel.Location.Y, 0, 0);
            this.m_refCarrier.TextAlign = StringAlignment.Far;
            this.m_referenceFreqForMcs = new TextDisplay("", "MHz) ", m_referencePowerLabel.Location.X + 455, m_referencePowerLabel.Location.Y, 0, 0);
            this.m_referenceFreqForMcs.TextAlign = StringAlignment.Far;
            this.m_referenceFreqForMcs.FormatType = "F1";
           
            // x is the header label's right edge (64 + 96 = 160) with Far alignment, so each value
            // lines up under its header at y 93.
            this.m_resWorstFrequency = new TextDisplay("", "MHz", m_worstFrequencyLabel.Location.X + m_worstFrequencyLabel.Width, resHeaderLocationY, 0, 0);
            this.m_resWorstFrequency.TextAlign = StringAlignment.Far;
            this.m_resWorstFrequency.FormatType = "F3";
            this.m_resOffsetFrequency = new TextDisplay("", "kHz", m_offsetFrequencyLabel.Location.X + m_offsetFrequencyLabel.Width, resHeaderLocationY, 0, 0);
            this.m_resOffsetFrequency.TextAlign = StringAlignment.Far;
            this.m_resOffsetFrequency.FormatType = "F3";
            this.m_resAbsolutePower = new TextDisplay("", "dBm", m_powerLabel.Location.X + m_powerLabel.Width, resHeaderLocationY, 0, 0);
            this.m_resAbsolutePower.TextAlign = StringAlignment.Far;
            this.m_resAbsolutePower.FormatType = "F2";
            // Right edge of the limit header: 540 + 108 = 648; the delta-from-reference display
            // below uses 688 + 104 = 792.
            this.m_resDeltaFromLimit = new TextDisplay("", "dB", m_deltaFromLimitLabel.Location.X + m_deltaFromLimitLabel.Width, resHeaderLocationY, 0, 0);
            this.m_resDeltaFromLimit.TextAlign = StringAlignment.Far;
            this.m_resDeltaFromLimit.FormatType = "F2";
            this.m_resDeltaFromReference = new TextDisplay("", "dB", m_deltaFromReferenceLabel.Location.X + m_deltaFromReferenceLabel.Width, resHeaderLocationY, 0, 0);
            this.m_resDeltaFromReference.TextAlign = StringAlignment.Far;
            this.m_resDeltaFromReference.FormatType = "F2";

            // Uses the same point as m_resDeltaFromLimit, so when shown the red "F" shares that
            // value's place.
            this.m_failMark = new SimpleTextDisplay("F", m_deltaFromLimitLabel.Location.X + m_deltaFromLimitLabel.Width, resHeaderLocationY, 0, 0);
        }
        #endregion

        /// <summary>
        /// Paint control
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Skips drawing until the control's handle exists, so the base class still paints but
            // no values are drawn on early paints.
            if (Created)
            {
                Font titleFont = PenBrushFontFactory.GetFont("Arial", 12.0f, FontStyle.Bold);
                Font resultFont = PenBrushFontFactory.GetFont("Arial", 14.0f, FontStyle.Regular);

                // Unlike the others, this draw call combines the visibility flag with
                // AnnotationOn, so the level is drawn only when both are true.
                this.m_powerControlLevel.DrawString(e.Graphics, titleFont, WhiteBrush, m_powerControlLevelVisible && AnnotationOn);

                // When the flag is false this display is skipped entirely rather than drawn with a
                // false flag.
                if (m_isNumOfExceptionsVisible)
                {
                    this.m_numOfExceptions.DrawString(e.Graphics, titleFont, WhiteBrush, AnnotationOn);
                }

                // MCS mode draws the reference power plus either the full carrier annotation or
                // the plain RBW, never the non-MCS pair.
                if (m_isMcsEnabled)
                {

                    this.m_referencePowerForMcs.DrawString(e.Graphics, titleFont, WhiteBrush, AnnotationOn);
                    // Auto reference reads as power / RBW (carrier N at F MHz); manual reference
                    // shows only power / RBW at the same x, 560.
                    if (m_isRefPowerAuto)
                    {
                        this.m_referenceResBwForMcs.DrawString(e.Graphics, titleFont, WhiteBrush, AnnotationOn);
                        this.m_refCarrier.DrawString(e.Graphics, titleFont, WhiteBrush, AnnotationOn);
                        this.m_referenceFreqForMcs.DrawString(e.Graphics, titleFont, WhiteBrush, AnnotationOn);
                    }
                    else
                    {
                        this.m_referenceResBwForMcs2.DrawString(e.Graphics, titleFont, WhiteBrush, AnnotationOn);
                    }
                }
                else
                {

                    this.m_resReferencePower.DrawString(e.Graphics, titleFont, WhiteBrush, AnnotationOn);
                    this.m_referenceResBw.DrawString(e.Graphics, titleFont, WhiteBrush, AnnotationOn);
                }

                // The result row and fail mark are drawn in every mode, using the larger 14-point
                // regular font.
                this.m_resWorstFrequency.DrawString(e.Graphics, resultFont, WhiteBrush, AnnotationOn);
                this.m_resOffsetFrequency.DrawString(e.Graphics, resultFont, WhiteBrush, AnnotationOn);
                this.m_resDeltaFromReference.DrawString(e.Graphics, resultFont, WhiteBrush, AnnotationOn);
                this.m_resAbsolutePower.DrawString(e.Graphics, resultFont, WhiteBrush, AnnotationOn);
                this.m_resDeltaFromLimit.DrawString(e.Graphics, resultFont, WhiteBrush, AnnotationOn);
                this.m_failMark.DrawString(e.Graphics, resultFont, RedBrush, AnnotationOn);
            }
        }
  
        /// <summary>
        /// Set TextDisplay value .
        /// </summary>
        private void SetTextDisplayValue(TextDisplay t, double d)
        {
            // The lambda captures both the target display and the value, so each call queues its
            // own assignment through SafeBeginInvoke on this control.
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() => { t.Value = d; }));
        }

        /// <summary>
        /// Set Power Control Level Visible
        /// </summary>
        private void SetPowerControlLevelVisible(bool b)
        {
            // The flag is set in the same delegate as the controls, so OnPaint and the getter
            // agree with the controls once it has run.
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() =>
            {
                this.m_powerControlLevelState.Visible = b;
                this.m_powerControlLevelLabel.Visible = b;
                this.m_powerControlLevel.Visible = b;
                m_powerControlLevelVisible = b;
            }));
        }

        /// <summary>
        /// Set MC BTS Class Visible
        /// </summary>
        private void SetMCBtsClassVisible(bool b)
        {
            // Both labels change together; nothing else in this class reads their visibility.
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() =>
            {
                this.m_mcBtsClass.Visible = b;
                this.m_mcBtsClassLabel.Visible = b;
            }));
        }

        ///<summary>
        /// Set NumOfExceptions Visible
        ///</summary>
        private void SetNumOfExceptionsVisible(bool b)
        {
            // The label, the painted value and the flag OnPaint checks change together; the flag
            // alone decides whether the count is drawn.
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(() =>
            {
                this.m_numOfExceptionsLabel.Visible = b;
                this.m_numOfExceptions.Visible = b;
                m_isNumOfExceptionsVisible = b;
            }));
        }
	}
}
