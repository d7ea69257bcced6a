/*
 * A Windows Forms control derived from MetricsDisplayBase that lays out a fixed 840 by 616 grid of
 * labels for the EVM, MER, Mag Err, Phase Err, Freq Err, IQ Offset, Quad Err, Gain Imb, Clock Err
 * and Tx Power readouts. Each row pairs a bold caption with value and unit labels, and the peak
 * rows add a position label. Value labels start as dashes and position labels as "????" until
 * something sets their Text through the public fields. The constructor builds the whole layout in
 * InitializeComponent, and OnPaint then draws the base class's dirty marker over it when that
 * marker is visible. The hidden SNR row sits at the same y of 519 as the Clock Err row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Summary description for DigitalCATVIqPolarViewResultMetrics.
	/// </summary>
	[DesignerCategory("")]

    /// <summary>DigitalCATVIqPolarViewResultMetrics class</summary>
    public class DigitalCATVIqPolarViewResultMetrics : Agilent.SA.Graph.MetricsDisplayBase
	{
		/// <summary>
		/// Designer container for non-visual components. InitializeComponent never assigns it, so
		/// it stays null, and Dispose checks for null before using it.
		/// </summary>
		private System.ComponentModel.Container components = null;
        #region Control

        /// <summary>_PeakPhaseErrPosition control</summary>
        public System.Windows.Forms.Label _PeakPhaseErrPosition;

        /// <summary>_PeakPhaseErr control</summary>
        public System.Windows.Forms.Label _PeakPhaseErr;

        /// <summary>_RmsPhaseErr control</summary>
        public System.Windows.Forms.Label _RmsPhaseErr;

        /// <summary>
        /// Caption for the phase error row. Unlike the value and unit labels, it is private, so
        /// only this control can change its text.
        /// </summary>
        private System.Windows.Forms.Label _PhaseErrLabel;

        /// <summary>_PeakMagErrPosition control</summary>
        public System.Windows.Forms.Label _PeakMagErrPosition;

        /// <summary>_PeakMagErr control</summary>
        public System.Windows.Forms.Label _PeakMagErr;

        /// <summary>_RmsMagErr control</summary>
        public System.Windows.Forms.Label _RmsMagErr;

        /// <summary>
        /// Private caption for the magnitude error row. Its text is fixed at "Mag Err:" by
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label _MagErrLabel;

        /// <summary>_PeakMerPosition control</summary>
        public System.Windows.Forms.Label _PeakMerPosition;

        /// <summary>_PeakMer control</summary>
        public System.Windows.Forms.Label _PeakMer;

        /// <summary>_RmsMer control</summary>
        public System.Windows.Forms.Label _RmsMer;

        /// <summary>
        /// Private caption for the MER row. Its text is fixed at "MER (SNR):", and the RMS and peak
        /// MER value labels sit beside it and below it.
        /// </summary>
        private System.Windows.Forms.Label _MerLabel;

        /// <summary>_PeakEvmPosition control</summary>
        public System.Windows.Forms.Label _PeakEvmPosition;

        /// <summary>_PeakEvm control</summary>
        public System.Windows.Forms.Label _PeakEvm;

        /// <summary>_RmsEvm control</summary>
        public System.Windows.Forms.Label _RmsEvm;

        /// <summary>
        /// Private caption for the EVM row. The smaller EVMRef label is placed right after it at x
        /// 59 and shows "(/Smax)".
        /// </summary>
        private System.Windows.Forms.Label _EvmLabel;

        /// <summary>_FreqErrLabel control</summary>
        public System.Windows.Forms.Label _FreqErrLabel;

        /// <summary>_RmsFreqErr control</summary>
        public System.Windows.Forms.Label _RmsFreqErr;

        /// <summary>_RmsEvmUnit control</summary>
        public System.Windows.Forms.Label _RmsEvmUnit;

        /// <summary>_PeakEvmUnit control</summary>
        public System.Windows.Forms.Label _PeakEvmUnit;

        /// <summary>_RmsMerUnit control</summary>
        public System.Windows.Forms.Label _RmsMerUnit;

        /// <summary>_PeakMerUnit control</summary>
        public System.Windows.Forms.Label _PeakMerUnit;

        /// <summary>_RmsMagErrUnit control</summary>
        public System.Windows.Forms.Label _RmsMagErrUnit;

        /// <summary>_PeakMagErrUnit control</summary>
        public System.Windows.Forms.Label _PeakMagErrUnit;

        /// <summary>_RmsPhaseErrUnit control</summary>
        public System.Windows.Forms.Label _RmsPhaseErrUnit;

        /// <summary>_PeakPhaseErrUnit control</summary>
        public System.Windows.Forms.Label _PeakPhaseErrUnit;

        /// <summary>_IQOffsetLabel control</summary>
        public System.Windows.Forms.Label _IQOffsetLabel;

        /// <summary>_IQOffset control</summary>
        public System.Windows.Forms.Label _IQOffset;

        /// <summary>_QuadErr control</summary>
        public System.Windows.Forms.Label _QuadErr;

        /// <summary>_QuadErrLabel control</summary>
        public System.Windows.Forms.Label _QuadErrLabel;

        /// <summary>_GainImb control</summary>
        public System.Windows.Forms.Label _GainImb;

        /// <summary>_GainImbLabel control</summary>
        public System.Windows.Forms.Label _GainImbLabel;

        /// <summary>_RmsFreqErrUnit control</summary>
        public System.Windows.Forms.Label _RmsFreqErrUnit;

        /// <summary>_IQOffsetUnit control</summary>
        public System.Windows.Forms.Label _IQOffsetUnit;

        /// <summary>_QuadErrUnit control</summary>
        public System.Windows.Forms.Label _QuadErrUnit;

        /// <summary>_GainImbUnit control</summary>
        public System.Windows.Forms.Label _GainImbUnit;

        /// <summary>_SnrUnit control</summary>
        public System.Windows.Forms.Label _SnrUnit;

        /// <summary>_Snr control</summary>
        public System.Windows.Forms.Label _Snr;

        /// <summary>_SnrLabel control</summary>
        public System.Windows.Forms.Label _SnrLabel;

        /// <summary>_ClkError control</summary>
        public System.Windows.Forms.Label _ClkError;

        /// <summary>_ClkErrLabel control</summary>
        public System.Windows.Forms.Label _ClkErrLabel;

        /// <summary>_TxPower control</summary>
        public System.Windows.Forms.Label _TxPower;

        /// <summary>_TxPwrLabel control</summary>
        public System.Windows.Forms.Label _TxPwrLabel;

        /// <summary>_ClkErrUnit control</summary>
        public System.Windows.Forms.Label _ClkErrUnit;

        /// <summary>EVM Ref control</summary>
        public System.Windows.Forms.Label EVMRef;
        #endregion

        /// <summary>
        /// Every label field is null until InitializeComponent runs, so any code that touches the
        /// public labels must run after construction finishes.
        /// </summary>
        public DigitalCATVIqPolarViewResultMetrics()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // A true value means the call came from Dispose(), not the finalizer, so only then is
            // it valid to release other managed objects.
            if( disposing )
            {
                // The null check guards the case where no component was ever added to the
                // container.
                if(components != null)
                {
                    // Releases any non-visual components the designer placed in the container.
                    components.Dispose();
                }
            }
            // The base call always runs, whichever branch was taken. Through Control disposal it
            // also releases the child labels added to Controls.
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this._PeakPhaseErrPosition = new System.Windows.Forms.Label();
            this._PeakPhaseErr = new System.Windows.Forms.Label();
            this._RmsPhaseErr = new System.Windows.Forms.Label();
            this._PhaseErrLabel = new System.Windows.Forms.Label();
            this._PeakMagErrPosition = new System.Windows.Forms.Label();
            this._PeakMagErr = new System.Windows.Forms.Label();
            this._RmsMagErr = new System.Windows.Forms.Label();
            this._MagErrLabel = new System.Windows.Forms.Label();
            this._PeakMerPosition = new System.Windows.Forms.Label();
            this._PeakMer = new System.Windows.Forms.Label();
            this._RmsMer = new System.Windows.Forms.Label();
            this._MerLabel = new System.Windows.Forms.Label();
            this._PeakEvmPosition = new System.Windows.Forms.Label();
            this._PeakEvm = new System.Windows.Forms.Label();
            this._RmsEvm = new System.Windows.Forms.Label();
            this._FreqErrLabel = new System.Windows.Forms.Label();
            this._RmsFreqErr = new System.Windows.Forms.Label();
            this._RmsEvmUnit = new System.Windows.Forms.Label();
            this._PeakEvmUnit = new System.Windows.Forms.Label();
            this._RmsMerUnit = new System.Windows.Forms.Label();
            this._PeakMerUnit = new System.Windows.Forms.Label();
            this._RmsMagErrUnit = new System.Windows.Forms.Label();
            this._PeakMagErrUnit = new System.Windows.Forms.Label();
            this._RmsPhaseErrUnit = new System.Windows.Forms.Label();
            this._PeakPhaseErrUnit = new System.Windows.Forms.Label();
            this._EvmLabel = new System.Windows.Forms.Label();
            this._IQOffsetLabel = new System.Windows.Forms.Label();
            this._IQOffset = new System.Windows.Forms.Label();
            this._QuadErr = new System.Windows.Forms.Label();
            this._QuadErrLabel = new System.Windows.Forms.Label();
            this._GainImb = new System.Windows.Forms.Label();
            this._GainImbLabel = new System.Windows.Forms.Label();
            this._RmsFreqErrUnit = new System.Windows.Forms.Label();
            this._IQOffsetUnit = new System.Windows.Forms.Label();
            this._QuadErrUnit = new System.Windows.Forms.Label();
            this._GainImbUnit = new System.Windows.Forms.Label();
            this._SnrUnit = new System.Windows.Forms.Label();
            this._Snr = new System.Windows.Forms.Label();
            this._SnrLabel = new System.Windows.Forms.Label();
            this._ClkError = new System.Windows.Forms.Label();
            this._ClkErrLabel = new System.Windows.Forms.Label();
            this.EVMRef = new System.Windows.Forms.Label();
            this._TxPower = new System.Windows.Forms.Label();
            this._TxPwrLabel = new System.Windows.Forms.Label();
            this._ClkErrUnit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _PeakPhaseErrPosition
            // 
            this._PeakPhaseErrPosition.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakPhaseErrPosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakPhaseErrPosition.Location = new System.Drawing.Point(219, 299);
            this._PeakPhaseErrPosition.Name = "_PeakPhaseErrPosition";
            this._PeakPhaseErrPosition.Size = new System.Drawing.Size(75, 23);
            this._PeakPhaseErrPosition.TabIndex = 16;
            this._PeakPhaseErrPosition.Text = "????";
            this._PeakPhaseErrPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PeakPhaseErr
            // 
            this._PeakPhaseErr.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakPhaseErr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakPhaseErr.Location = new System.Drawing.Point(7, 299);
            this._PeakPhaseErr.Name = "_PeakPhaseErr";
            this._PeakPhaseErr.Size = new System.Drawing.Size(75, 23);
            this._PeakPhaseErr.TabIndex = 15;
            this._PeakPhaseErr.Text = "-------";
            this._PeakPhaseErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _RmsPhaseErr
            // 
            this._RmsPhaseErr.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsPhaseErr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsPhaseErr.Location = new System.Drawing.Point(120, 264);
            this._RmsPhaseErr.Name = "_RmsPhaseErr";
            this._RmsPhaseErr.Size = new System.Drawing.Size(60, 23);
            this._RmsPhaseErr.TabIndex = 14;
            this._RmsPhaseErr.Text = "-------";
            this._RmsPhaseErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _PhaseErrLabel
            // 
            this._PhaseErrLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PhaseErrLabel.ForeColor = System.Drawing.Color.White;
            this._PhaseErrLabel.Location = new System.Drawing.Point(3, 264);
            this._PhaseErrLabel.Name = "_PhaseErrLabel";
            this._PhaseErrLabel.Size = new System.Drawing.Size(117, 23);
            this._PhaseErrLabel.TabIndex = 13;
            this._PhaseErrLabel.Text = "Phase Err:";
            // 

            // _PeakMagErrPosition
            // 
            this._PeakMagErrPosition.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakMagErrPosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakMagErrPosition.Location = new System.Drawing.Point(219, 221);
            this._PeakMagErrPosition.Name = "_PeakMagErrPosition";
            this._PeakMagErrPosition.Size = new System.Drawing.Size(75, 23);
            this._PeakMagErrPosition.TabIndex = 12;
            this._PeakMagErrPosition.Text = "????";
            this._PeakMagErrPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PeakMagErr
            // 
            this._PeakMagErr.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakMagErr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakMagErr.Location = new System.Drawing.Point(7, 221);
            this._PeakMagErr.Name = "_PeakMagErr";
            this._PeakMagErr.Size = new System.Drawing.Size(75, 23);
            this._PeakMagErr.TabIndex = 11;
            this._PeakMagErr.Text = "-------";
            this._PeakMagErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _RmsMagErr
            // 
            this._RmsMagErr.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsMagErr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsMagErr.Location = new System.Drawing.Point(120, 186);
            this._RmsMagErr.Name = "_RmsMagErr";
            this._RmsMagErr.Size = new System.Drawing.Size(60, 23);
            this._RmsMagErr.TabIndex = 10;
            this._RmsMagErr.Text = "-------";
            this._RmsMagErr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _MagErrLabel
            // 
            this._MagErrLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._MagErrLabel.ForeColor = System.Drawing.Color.White;
            this._MagErrLabel.Location = new System.Drawing.Point(3, 186);
            this._MagErrLabel.Name = "_MagErrLabel";
            this._MagErrLabel.Size = new System.Drawing.Size(117, 23);
            this._MagErrLabel.TabIndex = 9;
            this._MagErrLabel.Text = "Mag Err:";
            // 
            // _PeakMerPosition
            // 
            this._PeakMerPosition.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakMerPosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakMerPosition.Location = new System.Drawing.Point(219, 142);
            this._PeakMerPosition.Name = "_PeakMerPosition";
            this._PeakMerPosition.Size = new System.Drawing.Size(75, 23);
            this._PeakMerPosition.TabIndex = 8;
            this._PeakMerPosition.Text = "????";
            this._PeakMerPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PeakMer
            // 
            this._PeakMer.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakMer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakMer.Location = new System.Drawing.Point(10, 142);
            this._PeakMer.Name = "_PeakMer";
            this._PeakMer.Size = new System.Drawing.Size(75, 23);
            this._PeakMer.TabIndex = 7;
            this._PeakMer.Text = "-------";
            this._PeakMer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _RmsMer
            // 
            this._RmsMer.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsMer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsMer.Location = new System.Drawing.Point(120, 107);
            this._RmsMer.Name = "_RmsMer";
            this._RmsMer.Size = new System.Drawing.Size(60, 23);
            this._RmsMer.TabIndex = 6;
            this._RmsMer.Text = "-------";
            this._RmsMer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _MerLabel
            // 
            this._MerLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._MerLabel.ForeColor = System.Drawing.Color.White;
            this._MerLabel.Location = new System.Drawing.Point(3, 107);
            this._MerLabel.Name = "_MerLabel";
            this._MerLabel.Size = new System.Drawing.Size(117, 23);
            this._MerLabel.TabIndex = 5;
            this._MerLabel.Text = "MER (SNR):";
            // 
            // _PeakEvmPosition
            // 
            this._PeakEvmPosition.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakEvmPosition.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakEvmPosition.Location = new System.Drawing.Point(219, 65);
            this._PeakEvmPosition.Name = "_PeakEvmPosition";
            this._PeakEvmPosition.Size = new System.Drawing.Size(75, 23);
            this._PeakEvmPosition.TabIndex = 4;
            this._PeakEvmPosition.Text = "????";
            this._PeakEvmPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _PeakEvm
            // 
            this._PeakEvm.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakEvm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakEvm.Location = new System.Drawing.Point(10, 65);
            this._PeakEvm.Name = "_PeakEvm";
            this._PeakEvm.Size = new System.Drawing.Size(75, 23);
            this._PeakEvm.TabIndex = 3;
            this._PeakEvm.Text = "-------";
            this._PeakEvm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _RmsEvm
            // 
            this._RmsEvm.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsEvm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsEvm.Location = new System.Drawing.Point(120, 30);
            this._RmsEvm.Name = "_RmsEvm";
            this._RmsEvm.Size = new System.Drawing.Size(60, 23);
            this._RmsEvm.TabIndex = 2;
            this._RmsEvm.Text = "-------";
            this._RmsEvm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _FreqErrLabel
            // 
            this._FreqErrLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._FreqErrLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._FreqErrLabel.Location = new System.Drawing.Point(3, 344);
            this._FreqErrLabel.Name = "_FreqErrLabel";
            this._FreqErrLabel.Size = new System.Drawing.Size(110, 23);
            this._FreqErrLabel.TabIndex = 18;
            this._FreqErrLabel.Text = "Freq Err:";
            // 
            // _RmsFreqErr
            // 
            this._RmsFreqErr.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsFreqErr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsFreqErr.Location = new System.Drawing.Point(115, 344);
            this._RmsFreqErr.Name = "_RmsFreqErr";
            this._RmsFreqErr.Size = new System.Drawing.Size(80, 23);
            this._RmsFreqErr.TabIndex = 17;
            this._RmsFreqErr.Text = "--------";
            this._RmsFreqErr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _RmsEvmUnit
            // 
            this._RmsEvmUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsEvmUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsEvmUnit.Location = new System.Drawing.Point(186, 30);
            this._RmsEvmUnit.Name = "_RmsEvmUnit";
            this._RmsEvmUnit.Size = new System.Drawing.Size(64, 23);
            this._RmsEvmUnit.TabIndex = 34;
            this._RmsEvmUnit.Text = "%";
            // 
            // _PeakEvmUnit
            // 
            this._PeakEvmUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakEvmUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakEvmUnit.Location = new System.Drawing.Point(92, 65);
            this._PeakEvmUnit.Name = "_PeakEvmUnit";
            this._PeakEvmUnit.Size = new System.Drawing.Size(130, 23);
            this._PeakEvmUnit.TabIndex = 35;
            this._PeakEvmUnit.Text = " % pk at sym";
            // 
            // _RmsMerUnit
            // 
            this._RmsMerUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsMerUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsMerUnit.Location = new System.Drawing.Point(186, 107);
            this._RmsMerUnit.Name = "_RmsMerUnit";
            this._RmsMerUnit.Size = new System.Drawing.Size(38, 23);
            this._RmsMerUnit.TabIndex = 36;
            this._RmsMerUnit.Text = "dB";
            // 
            // _PeakMerUnit
            // 
            this._PeakMerUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakMerUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakMerUnit.Location = new System.Drawing.Point(92, 142);
            this._PeakMerUnit.Name = "_PeakMerUnit";
            this._PeakMerUnit.Size = new System.Drawing.Size(130, 23);
            this._PeakMerUnit.TabIndex = 37;
            this._PeakMerUnit.Text = "dB pk at sym";
            // 
            // _RmsMagErrUnit
            // 
            this._RmsMagErrUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsMagErrUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsMagErrUnit.Location = new System.Drawing.Point(186, 186);
            this._RmsMagErrUnit.Name = "_RmsMagErrUnit";
            this._RmsMagErrUnit.Size = new System.Drawing.Size(64, 23);
            this._RmsMagErrUnit.TabIndex = 38;
            this._RmsMagErrUnit.Text = "%";
            // 
            // _PeakMagErrUnit
            // 
            this._PeakMagErrUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakMagErrUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakMagErrUnit.Location = new System.Drawing.Point(92, 221);
            this._PeakMagErrUnit.Name = "_PeakMagErrUnit";
            this._PeakMagErrUnit.Size = new System.Drawing.Size(130, 23);
            this._PeakMagErrUnit.TabIndex = 39;
            this._PeakMagErrUnit.Text = " % pk at sym";
            // 
            // _RmsPhaseErrUnit
            // 
            this._RmsPhaseErrUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsPhaseErrUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsPhaseErrUnit.Location = new System.Drawing.Point(186, 264);
            this._RmsPhaseErrUnit.Name = "_RmsPhaseErrUnit";
            this._RmsPhaseErrUnit.Size = new System.Drawing.Size(80, 23);
            this._RmsPhaseErrUnit.TabIndex = 40;
            this._RmsPhaseErrUnit.Text = "deg";
            // 
            // _PeakPhaseErrUnit
            // 
            this._PeakPhaseErrUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._PeakPhaseErrUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._PeakPhaseErrUnit.Location = new System.Drawing.Point(92, 299);
            this._PeakPhaseErrUnit.Name = "_PeakPhaseErrUnit";
            this._PeakPhaseErrUnit.Size = new System.Drawing.Size(130, 23);
            this._PeakPhaseErrUnit.TabIndex = 41;
            this._PeakPhaseErrUnit.Text = "deg pk at sym";
            // 
            // _EvmLabel
            // 
            this._EvmLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._EvmLabel.ForeColor = System.Drawing.Color.White;
            this._EvmLabel.Location = new System.Drawing.Point(3, 30);
            this._EvmLabel.Name = "_EvmLabel";
            this._EvmLabel.Size = new System.Drawing.Size(63, 23);
            this._EvmLabel.TabIndex = 117;
            this._EvmLabel.Text = "EVM:";
            // 
            // _IQOffsetLabel
            // 
            this._IQOffsetLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._IQOffsetLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._IQOffsetLabel.Location = new System.Drawing.Point(3, 389);
            this._IQOffsetLabel.Name = "_IQOffsetLabel";
            this._IQOffsetLabel.Size = new System.Drawing.Size(110, 23);
            this._IQOffsetLabel.TabIndex = 121;
            this._IQOffsetLabel.Text = "IQ Offset:";
            // 
            // _IQOffset
            // 
            this._IQOffset.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._IQOffset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._IQOffset.Location = new System.Drawing.Point(115, 389);
            this._IQOffset.Name = "_IQOffset";
            this._IQOffset.Size = new System.Drawing.Size(80, 23);
            this._IQOffset.TabIndex = 122;
            this._IQOffset.Text = "-------";
            this._IQOffset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _QuadErr
            // 
            this._QuadErr.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._QuadErr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._QuadErr.Location = new System.Drawing.Point(115, 433);
            this._QuadErr.Name = "_QuadErr";
            this._QuadErr.Size = new System.Drawing.Size(80, 23);
            this._QuadErr.TabIndex = 124;
            this._QuadErr.Text = "-------";
            this._QuadErr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _QuadErrLabel
            // 
            this._QuadErrLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._QuadErrLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._QuadErrLabel.Location = new System.Drawing.Point(3, 433);
            this._QuadErrLabel.Name = "_QuadErrLabel";
            this._QuadErrLabel.Size = new System.Drawing.Size(110, 23);
            this._QuadErrLabel.TabIndex = 123;
            this._QuadErrLabel.Text = "Quad Err:";
            // 
            // _GainImb
            // 
            this._GainImb.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._GainImb.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._GainImb.Location = new System.Drawing.Point(115, 476);
            this._GainImb.Name = "_GainImb";
            this._GainImb.Size = new System.Drawing.Size(80, 23);
            this._GainImb.TabIndex = 126;
            this._GainImb.Text = "-------";
            this._GainImb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _GainImbLabel
            // 
            this._GainImbLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._GainImbLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._GainImbLabel.Location = new System.Drawing.Point(3, 476);
            this._GainImbLabel.Name = "_GainImbLabel";
            this._GainImbLabel.Size = new System.Drawing.Size(110, 23);
            this._GainImbLabel.TabIndex = 125;
            this._GainImbLabel.Text = "Gain Imb:";
            // 
            // _RmsFreqErrUnit
            // 
            this._RmsFreqErrUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._RmsFreqErrUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._RmsFreqErrUnit.Location = new System.Drawing.Point(202, 344);
            this._RmsFreqErrUnit.Name = "_RmsFreqErrUnit";
            this._RmsFreqErrUnit.Size = new System.Drawing.Size(50, 23);
            this._RmsFreqErrUnit.TabIndex = 127;
            this._RmsFreqErrUnit.Text = "Hz";
            this._RmsFreqErrUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _IQOffsetUnit
            // 
            this._IQOffsetUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._IQOffsetUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._IQOffsetUnit.Location = new System.Drawing.Point(202, 389);
            this._IQOffsetUnit.Name = "_IQOffsetUnit";
            this._IQOffsetUnit.Size = new System.Drawing.Size(50, 23);
            this._IQOffsetUnit.TabIndex = 128;
            this._IQOffsetUnit.Text = "dB";
            this._IQOffsetUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _QuadErrUnit
            // 
            this._QuadErrUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._QuadErrUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._QuadErrUnit.Location = new System.Drawing.Point(202, 433);
            this._QuadErrUnit.Name = "_QuadErrUnit";
            this._QuadErrUnit.Size = new System.Drawing.Size(50, 23);
            this._QuadErrUnit.TabIndex = 129;
            this._QuadErrUnit.Text = "deg";
            this._QuadErrUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _GainImbUnit
            // 
            this._GainImbUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._GainImbUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._GainImbUnit.Location = new System.Drawing.Point(202, 476);
            this._GainImbUnit.Name = "_GainImbUnit";
            this._GainImbUnit.Size = new System.Drawing.Size(50, 23);
            this._GainImbUnit.TabIndex = 130;
            this._GainImbUnit.Text = "dB";
            this._GainImbUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _SnrUnit
            // 
            this._SnrUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._SnrUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._SnrUnit.Location = new System.Drawing.Point(202, 519);
            this._SnrUnit.Name = "_SnrUnit";
            this._SnrUnit.Size = new System.Drawing.Size(50, 23);
            this._SnrUnit.TabIndex = 133;
            this._SnrUnit.Text = "dB";
            this._SnrUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._SnrUnit.Visible = false;
            // 
            // _Snr
            // 
            this._Snr.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._Snr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._Snr.Location = new System.Drawing.Point(115, 519);
            this._Snr.Name = "_Snr";
            this._Snr.Size = new System.Drawing.Size(80, 23);
            this._Snr.TabIndex = 132;
            this._Snr.Text = "-------";
            this._Snr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._Snr.Visible = false;
            // 
            // _SnrLabel
            // 
            this._SnrLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._SnrLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._SnrLabel.Location = new System.Drawing.Point(3, 519);
            this._SnrLabel.Name = "_SnrLabel";
            this._SnrLabel.Size = new System.Drawing.Size(110, 23);
            this._SnrLabel.TabIndex = 131;
            this._SnrLabel.Text = "SNR:";
            this._SnrLabel.Visible = false;
            // 
            // _ClkError
            // 
            this._ClkError.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ClkError.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._ClkError.Location = new System.Drawing.Point(115, 519);
            this._ClkError.Name = "_ClkError";
            this._ClkError.Size = new System.Drawing.Size(80, 23);
            this._ClkError.TabIndex = 135;
            this._ClkError.Text = "-------";
            this._ClkError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _ClkErrLabel
            // 
            this._ClkErrLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ClkErrLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._ClkErrLabel.Location = new System.Drawing.Point(3, 519);
            this._ClkErrLabel.Name = "_ClkErrLabel";
            this._ClkErrLabel.Size = new System.Drawing.Size(110, 23);
            this._ClkErrLabel.TabIndex = 134;
            this._ClkErrLabel.Text = "Clock Err:";
            // 
            // EVMRef
            // 
            this.EVMRef.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.EVMRef.ForeColor = System.Drawing.Color.White;
            this.EVMRef.Location = new System.Drawing.Point(59, 30);
            this.EVMRef.Name = "EVMRef";
            this.EVMRef.Size = new System.Drawing.Size(54, 23);
            this.EVMRef.TabIndex = 222;
            this.EVMRef.Text = "(/Smax)";
            this.EVMRef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _TxPower
            // 
            this._TxPower.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._TxPower.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._TxPower.Location = new System.Drawing.Point(115, 562);
            this._TxPower.Name = "_TxPower";
            this._TxPower.Size = new System.Drawing.Size(127, 23);
            this._TxPower.TabIndex = 224;
            this._TxPower.Text = "-------";
            this._TxPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _TxPwrLabel
            // 
            this._TxPwrLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._TxPwrLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._TxPwrLabel.Location = new System.Drawing.Point(3, 562);
            this._TxPwrLabel.Name = "_TxPwrLabel";
            this._TxPwrLabel.Size = new System.Drawing.Size(110, 23);
            this._TxPwrLabel.TabIndex = 223;
            this._TxPwrLabel.Text = "Tx Power:";
            // 
            // _ClkErrUnit
            // 
            this._ClkErrUnit.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this._ClkErrUnit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this._ClkErrUnit.Location = new System.Drawing.Point(202, 519);
            this._ClkErrUnit.Name = "_ClkErrUnit";
            this._ClkErrUnit.Size = new System.Drawing.Size(50, 23);
            this._ClkErrUnit.TabIndex = 225;
            this._ClkErrUnit.Text = "Hz";
            this._ClkErrUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DigitalCATVIqPolarViewResultMetrics
            // 
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.CausesValidation = false;
            this.Controls.Add(this._ClkErrUnit);
            this.Controls.Add(this._TxPower);
            this.Controls.Add(this._TxPwrLabel);
            this.Controls.Add(this.EVMRef);
            this.Controls.Add(this._ClkError);
            this.Controls.Add(this._ClkErrLabel);
            this.Controls.Add(this._SnrUnit);
            this.Controls.Add(this._Snr);
            this.Controls.Add(this._SnrLabel);
            this.Controls.Add(this._GainImbUnit);
            this.Controls.Add(this._QuadErrUnit);
            this.Controls.Add(this._IQOffsetUnit);
            this.Controls.Add(this._RmsFreqErrUnit);
            this.Controls.Add(this._GainImb);
            this.Controls.Add(this._GainImbLabel);
            this.Controls.Add(this._QuadErr);
            this.Controls.Add(this._QuadErrLabel);
            this.Controls.Add(this._IQOffset);
            this.Controls.Add(this._IQOffsetLabel);
            this.Controls.Add(this._EvmLabel);
            this.Controls.Add(this._PeakPhaseErrUnit);
            this.Controls.Add(this._RmsPhaseErrUnit);
            this.Controls.Add(this._PeakMagErrUnit);
            this.Controls.Add(this._RmsMagErrUnit);
            this.Controls.Add(this._PeakMerUnit);
            this.Controls.Add(this._RmsMerUnit);
            this.Controls.Add(this._PeakEvmUnit);
            this.Controls.Add(this._RmsEvmUnit);
            this.Controls.Add(this._PeakPhaseErrPosition);
            this.Controls.Add(this._PeakPhaseErr);
            this.Controls.Add(this._RmsPhaseErr);
            this.Controls.Add(this._PhaseErrLabel);
            this.Controls.Add(this._PeakMagErrPosition);
            this.Controls.Add(this._PeakMagErr);
            this.Controls.Add(this._RmsMagErr);
            this.Controls.Add(this._MagErrLabel);
            this.Controls.Add(this._PeakMerPosition);
            this.Controls.Add(this._PeakMer);
            this.Controls.Add(this._RmsMer);
            this.Controls.Add(this._MerLabel);
            this.Controls.Add(this._PeakEvmPosition);
            this.Controls.Add(this._PeakEvm);
            this.Controls.Add(this._RmsEvm);
            this.Controls.Add(this._RmsFreqErr);
            this.Controls.Add(this._FreqErrLabel);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "DigitalCATVIqPolarViewResultMetrics";
            this.Size = new System.Drawing.Size(840, 616);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// OnPaint
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Call the parent
            base.OnPaint(e);

            // Test for the case where we should draw the dirty marker font text
            if (Created && m_dirtyMarker.Visible)
            {
                // If the specific font is null, attempt to update it now
                if (m_dirtyMarkerFont == null)
                    m_dirtyMarkerFont = new Font("Arial", 30);

                // Do a quick and ugly display update
                m_dirtyMarker.X = 250;
                // The marker position is reset on every paint to x 250, y 10, so any position set
                // elsewhere is overwritten before drawing.
                m_dirtyMarker.Y = 10;
                // The marker is drawn after base.OnPaint, so it lands on top of whatever the base
                // class painted. It uses the font created above if none was set.
                m_dirtyMarker.DrawString(e.Graphics, m_dirtyMarkerFont, true);
            }
        }
    }
}
