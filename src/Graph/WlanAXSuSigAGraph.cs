/*
 * Builds a fixed 850 by 366 black panel of white text labels for SU/Extended Range SU SIG-A fields
 * plus an OFDM L-Sig section, on top of MetricsDisplayBase. The constructor runs
 * InitializeComponent, which creates each label, sets its font, position, size and initial text,
 * and adds them all to Controls between SuspendLayout and ResumeLayout. Most fields come as a
 * caption/value label pair. Read-only properties hand out the label objects so holders of the
 * graph can change their Text, since no code in this class writes new values after construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.FrameworkPresentationCommon.UserInterface;
using Agilent.SA.FrameworkPresentationCommon.Utilities;
using Agilent.SA.MessageCatalog;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Data;
using Agilent.SA.FrameworkCore.Metrics;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Implementation of a graph that displays the WLAN AX SU/ER SU SIG-A field values measured by the instrument.
	/// </summary>
	public class WlanAXSuSigAGraph : MetricsDisplayBase
	{
		#region >>> Re-Definitions <<<<<<<<<<<<<<<<<<

		/// <summary>
		/// Caption labels use 12pt bold Arial and value labels use regular weight. Each value sits
		/// just right of its caption on the same row: Format spans x 17 to 88 at y 42, and its
		/// value starts at x 94.
		/// </summary>
		private Label m_Format_Label;
		public Label Format_Label
		{
			get { return m_Format_Label; }
		}

		private Label m_Format_Value;
		public Label Format_Value
		{
			get { return m_Format_Value; }
		}

		private Label m_BeamChange_Label;
		public Label BeamChange_Label
		{
			get { return m_BeamChange_Label; }
		}

		private Label m_BeamChange_Value;
		public Label BeamChange_Value
		{
			get { return m_BeamChange_Value; }
		}

        /// <summary>
        /// The STBC pair sits at the right end of the y 116 row, with the caption at x 665 and the
        /// value at x 738. The value's initial text is "0" followed by a line break, as is
        /// TXBF_Value's.
        /// </summary>
        private Label m_STBC_Value;
        public Label STBC_Value
	    {
	        get { return m_STBC_Value; }
	    }

        private Label m_STBC_Label;  
        public Label STBC_Label
	    {
	        get { return m_STBC_Label; }
	    }

        private Label m_Nsts_Value;
        public Label Nsts_Value
	    {
	        get { return m_Nsts_Value; }
	    }

	    private Label m_Nsts_Label;  
        public Label Nsts_Label
	    {
	        get { return m_Nsts_Label; }
	    }

        private Label m_Coding_Value;
        public Label Coding_Value
        {
            get { return m_Coding_Value; }
        }

        private Label m_Coding_Label;
        public Label Coding_Label
	    {
	        get { return m_Coding_Label; }
	    }

        private Label m_MCS_Value;
        public Label MCS_Value
	    {
	        get { return m_MCS_Value; }
	    }

        private Label m_MCS_Label;
        public Label MCS_Label
        {
            get { return m_MCS_Label; }
        }

        /// <summary>
        /// The caption is 206 px wide starting at x 142, so it ends at x 348. The value starts at x
        /// 376, leaving room for the long "Pre-FEC Padding Factor:" text.
        /// </summary>
        private Label m_PreFECPaddingFactor_Value;
        public Label PreFECPaddingFactor_Value
	    {
	        get { return m_PreFECPaddingFactor_Value; }
	    }

        private Label m_PreFECPaddingFactor_Label;
        public Label PreFECPaddingFactor_Label
	    {
	        get { return m_PreFECPaddingFactor_Label; }
	    }

        private Label m_Doppler_Value;
        public Label Doppler_Value
	    {
	        get { return m_Doppler_Value; }
	    }

        private Label m_Doppler_Label;
        public Label Doppler_Label
	    {
	        get { return m_Doppler_Label; }
	    }

        private Label m_CRC_Value;
        public Label CRC_Value
	    {
	        get { return m_CRC_Value; }
	    }

	    private Label m_CRC_Label;

        public Label CRC_Label
	    {
	        get { return m_CRC_Label; }
	    }

        private Label m_Tail_label;
        public Label Tail_label
	    {
	        get { return m_Tail_label; }
	    }

        private Label m_Tail_Value;
        public Label Tail_Value
	    {
	        get { return m_Tail_Value; }
	    }

	    private Label m_SigInfo_Label;

        public Label SigInfo_Label
	    {
	        get { return m_SigInfo_Label; }
	    }

        private Label m_UlDl_label;  
        public Label UlDl_label
	    {
	        get { return m_UlDl_label; }
	    }

        private Label m_UlDl_Value;
        public Label UlDl_Value
	    {
	        get { return m_UlDl_Value; }
	    }

	    private Label m_DCM_Value;

        public Label DCM_Value
	    {
	        get { return m_DCM_Value; }
	    }

	    private Label m_DCM_label;

        public Label DCM_label
	    {
	        get { return m_DCM_label; }
	    }

        private Label m_BssColor_Value;

        public Label BssColor_Value
	    {
	        get { return m_BssColor_Value; }
	    }

        private Label m_BssColor_label;  
        public Label BssColor_label
	    {
	        get { return m_BssColor_label; }
	    }

        private Label m_SpatialReuse_Value;

        public Label SpatialReuse_Value
	    {
	        get { return m_SpatialReuse_Value; }
	    }

        private Label m_SpatialReuse_label;  
        public Label SpatialReuse_label
	    {
	        get { return m_SpatialReuse_label; }
	    }

        private Label m_GILTFSize_Value;

        public Label GILTFSize_Value
	    {
	        get { return m_GILTFSize_Value; }
	    }

        private Label m_GILTFSize_label;  
        public Label GILTFSize_label
	    {
	        get { return m_GILTFSize_label; }
	    }

        private Label m_TxopDuration_Value;
		public Label TxopDuration_Value
	    {
            get { return m_TxopDuration_Value; }
	    }

        private Label m_TxopDuration_label;  
        public Label TxopDuration_label
	    {
	        get { return m_TxopDuration_label; }
	    }

        private Label m_LDPCExtralSymbol_Value;

        public Label LDPCExtralSymbol_Value
	    {
	        get { return m_LDPCExtralSymbol_Value; }
	    }

        private Label m_LDPCExtralSymbol_label;
        public Label LDPCExtralSymbol_label
	    {
	        get { return m_LDPCExtralSymbol_label; }
	    }

        private Label m_TXBF_Value;

        public Label TXBF_Value
	    {
	        get { return m_TXBF_Value; }
	    }

	    private Label m_TXBF_label;

        public Label TXBF_label
	    {
	        get { return m_TXBF_label; }
	    }

        private Label m_PEDisambiguity_Value;

        public Label PEDisambiguity_Value
	    {
	        get { return m_PEDisambiguity_Value; }
	    }

        private Label m_PEDisambiguity_label;  
        public Label PEDisambiguity_label
	    {
	        get { return m_PEDisambiguity_label; }
	    }

        /// <summary>
        /// Bandwidth_Value is 172 px wide, wider than the other values, and starts with the text
        /// "20 MHz".
        /// </summary>
        private Label m_Bandwidth_Label;
        public Label Bandwidth_Label
	    {
	        get { return m_Bandwidth_Label; }
	    }

        private Label m_Bandwidth_Value;
        public Label Bandwidth_Value
	    {
            get { return m_Bandwidth_Value; }
	    }

        /// <summary>
        /// This unit caption and the L-Sig captions below that have no property can only be reached
        /// from inside this class.
        /// </summary>
        private Label m_DataRateUnit_Label;

        /// <summary>
        /// The L-Sig display labels use bold font like their captions and sit on row y 273, under
        /// the "OFDM L-Sig Info" heading at y 241.
        /// </summary>
        private Label m_LSigTail_Display;

        public Label LSigTail_Display
	    {
	        get { return m_LSigTail_Display; }
	    }

	    private Label m_LSigTail_Label;
        private Label m_LParity_Display;

        public Label LParity_Display
	    {
	        get { return m_LParity_Display; }
	    }

	    private Label m_LParity_Label;

        private Label m_LDataLen_Display;

        public Label LDataLen_Display
	    {
	        get { return m_LDataLen_Display; }
	    }

        private Label m_LDataLen_Label;

        private Label m_LSigReserved_Display;

        public Label LSigReserved_Display
	    {
	        get { return m_LSigReserved_Display; }
	    }

        private Label m_LSigReserved_Label;
        private Label m_LDataRate_Display;

        public Label LDataRate_Display
	    {
	        get { return m_LDataRate_Display; }
	    }

        private Label m_LDataRate_Label;
        private Label m_OfdmLSigInfo_Label;

        private Label m_PEDuration_Value;
        public Label PEDuration_Value
        {
            get { return m_PEDuration_Value; }
        }

        private Label m_PEDuration_Label;
        /// <summary>
        /// The property name ends in a lower-case "label" while the field ends in "Label". Both
        /// refer to the same label object.
        /// </summary>
        public Label PEDuration_label
        {
            get { return m_PEDuration_Label; }
        }

        #endregion
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null. The labels are
        /// released through Controls when the base class disposes.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Every label field and property is null until this constructor has run
		/// InitializeComponent. After that, each property returns the same label for the life of
		/// the control.
		/// </summary>
		public WlanAXSuSigAGraph()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// A true value means Dispose was called from code and managed objects may be released.
			// A false value means finalization, and this branch is skipped.
			if( disposing )
			{
				// The null check is needed because nothing here ever creates components.
				if (components != null)
					components.Dispose();
			}
			// This call must run on both paths. It lets the base control free its handle and
			// dispose the child labels added to Controls.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.m_Format_Label = new System.Windows.Forms.Label();
            this.m_STBC_Value = new System.Windows.Forms.Label();
            this.m_STBC_Label = new System.Windows.Forms.Label();
            this.m_Nsts_Value = new System.Windows.Forms.Label();
            this.m_Nsts_Label = new System.Windows.Forms.Label();
            this.m_Coding_Value = new System.Windows.Forms.Label();
            this.m_Coding_Label = new System.Windows.Forms.Label();
            this.m_CRC_Value = new System.Windows.Forms.Label();
            this.m_CRC_Label = new System.Windows.Forms.Label();
            this.m_PreFECPaddingFactor_Value = new System.Windows.Forms.Label();
            this.m_PreFECPaddingFactor_Label = new System.Windows.Forms.Label();
            this.m_BeamChange_Value = new System.Windows.Forms.Label();
            this.m_BeamChange_Label = new System.Windows.Forms.Label();
            this.m_Tail_label = new System.Windows.Forms.Label();
            this.m_Tail_Value = new System.Windows.Forms.Label();
            this.m_MCS_Value = new System.Windows.Forms.Label();
            this.m_MCS_Label = new System.Windows.Forms.Label();
            this.m_Doppler_Value = new System.Windows.Forms.Label();
            this.m_Doppler_Label = new System.Windows.Forms.Label();
            this.m_SigInfo_Label = new System.Windows.Forms.Label();
            this.m_Format_Value = new System.Windows.Forms.Label();
            this.m_UlDl_label = new System.Windows.Forms.Label();
            this.m_UlDl_Value = new System.Windows.Forms.Label();
            this.m_DCM_Value = new System.Windows.Forms.Label();
            this.m_DCM_label = new System.Windows.Forms.Label();
            this.m_BssColor_Value = new System.Windows.Forms.Label();
            this.m_BssColor_label = new System.Windows.Forms.Label();
            this.m_SpatialReuse_Value = new System.Windows.Forms.Label();
            this.m_SpatialReuse_label = new System.Windows.Forms.Label();
            this.m_GILTFSize_Value = new System.Windows.Forms.Label();
            this.m_GILTFSize_label = new System.Windows.Forms.Label();
            this.m_TxopDuration_Value = new System.Windows.Forms.Label();
            this.m_TxopDuration_label = new System.Windows.Forms.Label();
            this.m_LDPCExtralSymbol_Value = new System.Windows.Forms.Label();
            this.m_LDPCExtralSymbol_label = new System.Windows.Forms.Label();
            this.m_TXBF_Value = new System.Windows.Forms.Label();
            this.m_TXBF_label = new System.Windows.Forms.Label();
            this.m_PEDisambiguity_Value = new System.Windows.Forms.Label();
            this.m_PEDisambiguity_label = new System.Windows.Forms.Label();
            this.m_Bandwidth_Label = new System.Windows.Forms.Label();
            this.m_Bandwidth_Value = new System.Windows.Forms.Label();
            this.m_DataRateUnit_Label = new System.Windows.Forms.Label();
            this.m_LSigTail_Display = new System.Windows.Forms.Label();
            this.m_LSigTail_Label = new System.Windows.Forms.Label();
            this.m_LParity_Display = new System.Windows.Forms.Label();
            this.m_LParity_Label = new System.Windows.Forms.Label();
            this.m_LDataLen_Display = new System.Windows.Forms.Label();
            this.m_LDataLen_Label = new System.Windows.Forms.Label();
            this.m_LSigReserved_Display = new System.Windows.Forms.Label();
            this.m_LSigReserved_Label = new System.Windows.Forms.Label();
            this.m_LDataRate_Display = new System.Windows.Forms.Label();
            this.m_LDataRate_Label = new System.Windows.Forms.Label();
            this.m_OfdmLSigInfo_Label = new System.Windows.Forms.Label();
            this.m_PEDuration_Value = new System.Windows.Forms.Label();
            this.m_PEDuration_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_Format_Label
            // 
            this.m_Format_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Format_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Format_Label.ForeColor = System.Drawing.Color.White;
            this.m_Format_Label.Location = new System.Drawing.Point(17, 42);
            this.m_Format_Label.Name = "m_Format_Label";
            this.m_Format_Label.Size = new System.Drawing.Size(71, 32);
            this.m_Format_Label.TabIndex = 15;
            this.m_Format_Label.Text = "Format:";
            // 
            // m_STBC_Value
            // 
            this.m_STBC_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_STBC_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_STBC_Value.ForeColor = System.Drawing.Color.White;
            this.m_STBC_Value.Location = new System.Drawing.Point(738, 116);
            this.m_STBC_Value.Name = "m_STBC_Value";
            this.m_STBC_Value.Size = new System.Drawing.Size(71, 32);
            this.m_STBC_Value.TabIndex = 20;
            this.m_STBC_Value.Text = "0\r\n";
            // 
            // m_STBC_Label
            // 
            this.m_STBC_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_STBC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_STBC_Label.ForeColor = System.Drawing.Color.White;
            this.m_STBC_Label.Location = new System.Drawing.Point(665, 116);
            this.m_STBC_Label.Name = "m_STBC_Label";
            this.m_STBC_Label.Size = new System.Drawing.Size(76, 32);
            this.m_STBC_Label.TabIndex = 19;
            this.m_STBC_Label.Text = "STBC:";
            // 
            // m_Nsts_Value
            // 
            this.m_Nsts_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_Nsts_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Nsts_Value.ForeColor = System.Drawing.Color.White;
            this.m_Nsts_Value.Location = new System.Drawing.Point(703, 80);
            this.m_Nsts_Value.Name = "m_Nsts_Value";
            this.m_Nsts_Value.Size = new System.Drawing.Size(29, 32);
            this.m_Nsts_Value.TabIndex = 24;
            this.m_Nsts_Value.Text = "0";
            // 
            // m_Nsts_Label
            // 
            this.m_Nsts_Label.AccessibleDescription = "Not";
            this.m_Nsts_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Nsts_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Nsts_Label.ForeColor = System.Drawing.Color.White;
            this.m_Nsts_Label.Location = new System.Drawing.Point(635, 79);
            this.m_Nsts_Label.Name = "m_Nsts_Label";
            this.m_Nsts_Label.Size = new System.Drawing.Size(70, 32);
            this.m_Nsts_Label.TabIndex = 23;
            this.m_Nsts_Label.Text = "Nsts:";
            // 
            // m_Coding_Value
            // 
            this.m_Coding_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_Coding_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Coding_Value.ForeColor = System.Drawing.Color.White;
            this.m_Coding_Value.Location = new System.Drawing.Point(323, 116);
            this.m_Coding_Value.Name = "m_Coding_Value";
            this.m_Coding_Value.Size = new System.Drawing.Size(56, 32);
            this.m_Coding_Value.TabIndex = 30;
            this.m_Coding_Value.Text = "LDPC";
            // 
            // m_Coding_Label
            // 
            this.m_Coding_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Coding_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Coding_Label.ForeColor = System.Drawing.Color.White;
            this.m_Coding_Label.Location = new System.Drawing.Point(242, 116);
            this.m_Coding_Label.Name = "m_Coding_Label";
            this.m_Coding_Label.Size = new System.Drawing.Size(92, 32);
            this.m_Coding_Label.TabIndex = 29;
            this.m_Coding_Label.Text = "Coding:";
            // 
            // m_CRC_Value
            // 
            this.m_CRC_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_CRC_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_CRC_Value.ForeColor = System.Drawing.Color.White;
            this.m_CRC_Value.Location = new System.Drawing.Point(100, 203);
            this.m_CRC_Value.Name = "m_CRC_Value";
            this.m_CRC_Value.Size = new System.Drawing.Size(45, 32);
            this.m_CRC_Value.TabIndex = 40;
            this.m_CRC_Value.Text = "0x0";
            // 
            // m_CRC_Label
            // 
            this.m_CRC_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_CRC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_CRC_Label.ForeColor = System.Drawing.Color.White;
            this.m_CRC_Label.Location = new System.Drawing.Point(22, 203);
            this.m_CRC_Label.Name = "m_CRC_Label";
            this.m_CRC_Label.Size = new System.Drawing.Size(92, 32);
            this.m_CRC_Label.TabIndex = 39;
            this.m_CRC_Label.Text = "CRC:";
            // 
            // m_PreFECPaddingFactor_Value
            // 
            this.m_PreFECPaddingFactor_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_PreFECPaddingFactor_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_PreFECPaddingFactor_Value.ForeColor = System.Drawing.Color.White;
            this.m_PreFECPaddingFactor_Value.Location = new System.Drawing.Point(376, 159);
            this.m_PreFECPaddingFactor_Value.Name = "m_PreFECPaddingFactor_Value";
            this.m_PreFECPaddingFactor_Value.Size = new System.Drawing.Size(47, 32);
            this.m_PreFECPaddingFactor_Value.TabIndex = 38;
            this.m_PreFECPaddingFactor_Value.Text = "0";
            // 
            // m_PreFECPaddingFactor_Label
            // 
            this.m_PreFECPaddingFactor_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_PreFECPaddingFactor_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_PreFECPaddingFactor_Label.ForeColor = System.Drawing.Color.White;
            this.m_PreFECPaddingFactor_Label.Location = new System.Drawing.Point(142, 157);
            this.m_PreFECPaddingFactor_Label.Name = "m_PreFECPaddingFactor_Label";
            this.m_PreFECPaddingFactor_Label.Size = new System.Drawing.Size(206, 32);
            this.m_PreFECPaddingFactor_Label.TabIndex = 37;
            this.m_PreFECPaddingFactor_Label.Text = "Pre-FEC Padding Factor:";
            // 
            // m_BeamChange_Value
            // 
            this.m_BeamChange_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_BeamChange_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_BeamChange_Value.ForeColor = System.Drawing.Color.White;
            this.m_BeamChange_Value.Location = new System.Drawing.Point(273, 42);
            this.m_BeamChange_Value.Name = "m_BeamChange_Value";
            this.m_BeamChange_Value.Size = new System.Drawing.Size(42, 32);
            this.m_BeamChange_Value.TabIndex = 36;
            this.m_BeamChange_Value.Text = "0";
            // 
            // m_BeamChange_Label
            // 
            this.m_BeamChange_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_BeamChange_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_BeamChange_Label.ForeColor = System.Drawing.Color.White;
            this.m_BeamChange_Label.Location = new System.Drawing.Point(145, 42);
            this.m_BeamChange_Label.Name = "m_BeamChange_Label";
            this.m_BeamChange_Label.Size = new System.Drawing.Size(122, 32);
            this.m_BeamChange_Label.TabIndex = 35;
            this.m_BeamChange_Label.Text = "Beam change:";
            // 
            // m_Tail_label
            // 
            this.m_Tail_label.BackColor = System.Drawing.Color.Transparent;
            this.m_Tail_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Tail_label.ForeColor = System.Drawing.Color.White;
            this.m_Tail_label.Location = new System.Drawing.Point(155, 203);
            this.m_Tail_label.Name = "m_Tail_label";
            this.m_Tail_label.Size = new System.Drawing.Size(92, 32);
            this.m_Tail_label.TabIndex = 53;
            this.m_Tail_label.Text = "Tail:";
            // 
            // m_Tail_Value
            // 
            this.m_Tail_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_Tail_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Tail_Value.ForeColor = System.Drawing.Color.White;
            this.m_Tail_Value.Location = new System.Drawing.Point(238, 203);
            this.m_Tail_Value.Name = "m_Tail_Value";
            this.m_Tail_Value.Size = new System.Drawing.Size(71, 32);
            this.m_Tail_Value.TabIndex = 54;
            this.m_Tail_Value.Text = "0x0";
            // 
            // m_MCS_Value
            // 
            this.m_MCS_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_MCS_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MCS_Value.ForeColor = System.Drawing.Color.White;
            this.m_MCS_Value.Location = new System.Drawing.Point(474, 41);
            this.m_MCS_Value.Name = "m_MCS_Value";
            this.m_MCS_Value.Size = new System.Drawing.Size(47, 32);
            this.m_MCS_Value.TabIndex = 56;
            this.m_MCS_Value.Text = "0";
            // 
            // m_MCS_Label
            // 
            this.m_MCS_Label.AccessibleDescription = "Not";
            this.m_MCS_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_MCS_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MCS_Label.ForeColor = System.Drawing.Color.White;
            this.m_MCS_Label.Location = new System.Drawing.Point(419, 42);
            this.m_MCS_Label.Name = "m_MCS_Label";
            this.m_MCS_Label.Size = new System.Drawing.Size(60, 32);
            this.m_MCS_Label.TabIndex = 55;
            this.m_MCS_Label.Text = "MCS:";
            // 
            // m_Doppler_Value
            // 
            this.m_Doppler_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_Doppler_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Doppler_Value.ForeColor = System.Drawing.Color.White;
            this.m_Doppler_Value.Location = new System.Drawing.Point(722, 159);
            this.m_Doppler_Value.Name = "m_Doppler_Value";
            this.m_Doppler_Value.Size = new System.Drawing.Size(53, 32);
            this.m_Doppler_Value.TabIndex = 79;
            this.m_Doppler_Value.Text = "0";
            // 
            // m_Doppler_Label
            // 
            this.m_Doppler_Label.AccessibleDescription = "Not";
            this.m_Doppler_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Doppler_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Doppler_Label.ForeColor = System.Drawing.Color.White;
            this.m_Doppler_Label.Location = new System.Drawing.Point(632, 159);
            this.m_Doppler_Label.Name = "m_Doppler_Label";
            this.m_Doppler_Label.Size = new System.Drawing.Size(82, 32);
            this.m_Doppler_Label.TabIndex = 78;
            this.m_Doppler_Label.Text = "Doppler:";
            // 
            // m_SigInfo_Label
            // 
            this.m_SigInfo_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_SigInfo_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SigInfo_Label.ForeColor = System.Drawing.Color.White;
            this.m_SigInfo_Label.Location = new System.Drawing.Point(16, 10);
            this.m_SigInfo_Label.Name = "m_SigInfo_Label";
            this.m_SigInfo_Label.Size = new System.Drawing.Size(377, 32);
            this.m_SigInfo_Label.TabIndex = 14;
            this.m_SigInfo_Label.Text = "SU/Extended Range SU SIG-A Fields";
            // 
            // m_Format_Value
            // 
            this.m_Format_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_Format_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Format_Value.ForeColor = System.Drawing.Color.White;
            this.m_Format_Value.Location = new System.Drawing.Point(94, 42);
            this.m_Format_Value.Name = "m_Format_Value";
            this.m_Format_Value.Size = new System.Drawing.Size(45, 32);
            this.m_Format_Value.TabIndex = 80;
            this.m_Format_Value.Text = "0";
            // 
            // m_UlDl_label
            // 
            this.m_UlDl_label.BackColor = System.Drawing.Color.Transparent;
            this.m_UlDl_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_UlDl_label.ForeColor = System.Drawing.Color.White;
            this.m_UlDl_label.Location = new System.Drawing.Point(312, 42);
            this.m_UlDl_label.Name = "m_UlDl_label";
            this.m_UlDl_label.Size = new System.Drawing.Size(81, 32);
            this.m_UlDl_label.TabIndex = 81;
            this.m_UlDl_label.Text = "UL/DL:";
            // 
            // m_UlDl_Value
            // 
            this.m_UlDl_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_UlDl_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_UlDl_Value.ForeColor = System.Drawing.Color.White;
            this.m_UlDl_Value.Location = new System.Drawing.Point(377, 42);
            this.m_UlDl_Value.Name = "m_UlDl_Value";
            this.m_UlDl_Value.Size = new System.Drawing.Size(32, 32);
            this.m_UlDl_Value.TabIndex = 82;
            this.m_UlDl_Value.Text = "DL";
            // 
            // m_DCM_Value
            // 
            this.m_DCM_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_DCM_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_DCM_Value.ForeColor = System.Drawing.Color.White;
            this.m_DCM_Value.Location = new System.Drawing.Point(582, 40);
            this.m_DCM_Value.Name = "m_DCM_Value";
            this.m_DCM_Value.Size = new System.Drawing.Size(31, 32);
            this.m_DCM_Value.TabIndex = 84;
            this.m_DCM_Value.Text = "0";
            // 
            // m_DCM_label
            // 
            this.m_DCM_label.AccessibleDescription = "Not";
            this.m_DCM_label.BackColor = System.Drawing.Color.Transparent;
            this.m_DCM_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_DCM_label.ForeColor = System.Drawing.Color.White;
            this.m_DCM_label.Location = new System.Drawing.Point(513, 41);
            this.m_DCM_label.Name = "m_DCM_label";
            this.m_DCM_label.Size = new System.Drawing.Size(60, 32);
            this.m_DCM_label.TabIndex = 83;
            this.m_DCM_label.Text = "DCM:";
            // 
            // m_BssColor_Value
            // 
            this.m_BssColor_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_BssColor_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_BssColor_Value.ForeColor = System.Drawing.Color.White;
            this.m_BssColor_Value.Location = new System.Drawing.Point(722, 40);
            this.m_BssColor_Value.Name = "m_BssColor_Value";
            this.m_BssColor_Value.Size = new System.Drawing.Size(71, 32);
            this.m_BssColor_Value.TabIndex = 86;
            this.m_BssColor_Value.Text = "0";
            // 
            // m_BssColor_label
            // 
            this.m_BssColor_label.AccessibleDescription = "Not";
            this.m_BssColor_label.BackColor = System.Drawing.Color.Transparent;
            this.m_BssColor_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_BssColor_label.ForeColor = System.Drawing.Color.White;
            this.m_BssColor_label.Location = new System.Drawing.Point(618, 40);
            this.m_BssColor_label.Name = "m_BssColor_label";
            this.m_BssColor_label.Size = new System.Drawing.Size(98, 32);
            this.m_BssColor_label.TabIndex = 85;
            this.m_BssColor_label.Text = "BSS Color:";
            // 
            // m_SpatialReuse_Value
            // 
            this.m_SpatialReuse_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_SpatialReuse_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SpatialReuse_Value.ForeColor = System.Drawing.Color.White;
            this.m_SpatialReuse_Value.Location = new System.Drawing.Point(139, 79);
            this.m_SpatialReuse_Value.Name = "m_SpatialReuse_Value";
            this.m_SpatialReuse_Value.Size = new System.Drawing.Size(48, 32);
            this.m_SpatialReuse_Value.TabIndex = 88;
            this.m_SpatialReuse_Value.Text = "n/a";
            // 
            // m_SpatialReuse_label
            // 
            this.m_SpatialReuse_label.AccessibleDescription = "Not";
            this.m_SpatialReuse_label.BackColor = System.Drawing.Color.Transparent;
            this.m_SpatialReuse_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SpatialReuse_label.ForeColor = System.Drawing.Color.White;
            this.m_SpatialReuse_label.Location = new System.Drawing.Point(17, 79);
            this.m_SpatialReuse_label.Name = "m_SpatialReuse_label";
            this.m_SpatialReuse_label.Size = new System.Drawing.Size(122, 32);
            this.m_SpatialReuse_label.TabIndex = 87;
            this.m_SpatialReuse_label.Text = "Spatial Reuse:";
            // 
            // m_GILTFSize_Value
            // 
            this.m_GILTFSize_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_GILTFSize_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_GILTFSize_Value.ForeColor = System.Drawing.Color.White;
            this.m_GILTFSize_Value.Location = new System.Drawing.Point(585, 79);
            this.m_GILTFSize_Value.Name = "m_GILTFSize_Value";
            this.m_GILTFSize_Value.Size = new System.Drawing.Size(48, 32);
            this.m_GILTFSize_Value.TabIndex = 90;
            this.m_GILTFSize_Value.Text = "0";
            // 
            // m_GILTFSize_label
            // 
            this.m_GILTFSize_label.AccessibleDescription = "Not";
            this.m_GILTFSize_label.BackColor = System.Drawing.Color.Transparent;
            this.m_GILTFSize_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_GILTFSize_label.ForeColor = System.Drawing.Color.White;
            this.m_GILTFSize_label.Location = new System.Drawing.Point(463, 79);
            this.m_GILTFSize_label.Name = "m_GILTFSize_label";
            this.m_GILTFSize_label.Size = new System.Drawing.Size(122, 32);
            this.m_GILTFSize_label.TabIndex = 89;
            this.m_GILTFSize_label.Text = "GI+LTF Size:";
            // 
            // m_TxopDuration_Value
            // 
            this.m_TxopDuration_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_TxopDuration_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TxopDuration_Value.ForeColor = System.Drawing.Color.White;
            this.m_TxopDuration_Value.Location = new System.Drawing.Point(165, 116);
            this.m_TxopDuration_Value.Name = "m_TxopDuration_Value";
            this.m_TxopDuration_Value.Size = new System.Drawing.Size(71, 32);
            this.m_TxopDuration_Value.TabIndex = 92;
            this.m_TxopDuration_Value.Text = "0 us";
            // 
            // m_TxopDuration_label
            // 
            this.m_TxopDuration_label.AccessibleDescription = "Not";
            this.m_TxopDuration_label.BackColor = System.Drawing.Color.Transparent;
            this.m_TxopDuration_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TxopDuration_label.ForeColor = System.Drawing.Color.White;
            this.m_TxopDuration_label.Location = new System.Drawing.Point(17, 116);
            this.m_TxopDuration_label.Name = "m_TxopDuration_label";
            this.m_TxopDuration_label.Size = new System.Drawing.Size(142, 32);
            this.m_TxopDuration_label.TabIndex = 91;
            this.m_TxopDuration_label.Text = "TXOP Duration:";
            // 
            // m_LDPCExtralSymbol_Value
            // 
            this.m_LDPCExtralSymbol_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_LDPCExtralSymbol_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LDPCExtralSymbol_Value.ForeColor = System.Drawing.Color.White;
            this.m_LDPCExtralSymbol_Value.Location = new System.Drawing.Point(614, 116);
            this.m_LDPCExtralSymbol_Value.Name = "m_LDPCExtralSymbol_Value";
            this.m_LDPCExtralSymbol_Value.Size = new System.Drawing.Size(48, 32);
            this.m_LDPCExtralSymbol_Value.TabIndex = 96;
            this.m_LDPCExtralSymbol_Value.Text = "0";
            // 
            // m_LDPCExtralSymbol_label
            // 
            this.m_LDPCExtralSymbol_label.AccessibleDescription = "Not";
            this.m_LDPCExtralSymbol_label.BackColor = System.Drawing.Color.Transparent;
            this.m_LDPCExtralSymbol_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LDPCExtralSymbol_label.ForeColor = System.Drawing.Color.White;
            this.m_LDPCExtralSymbol_label.Location = new System.Drawing.Point(391, 116);
            this.m_LDPCExtralSymbol_label.Name = "m_LDPCExtralSymbol_label";
            this.m_LDPCExtralSymbol_label.Size = new System.Drawing.Size(212, 32);
            this.m_LDPCExtralSymbol_label.TabIndex = 95;
            this.m_LDPCExtralSymbol_label.Text = "LDPC Extral Symbol:";
            // 
            // m_TXBF_Value
            // 
            this.m_TXBF_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_TXBF_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TXBF_Value.ForeColor = System.Drawing.Color.White;
            this.m_TXBF_Value.Location = new System.Drawing.Point(89, 157);
            this.m_TXBF_Value.Name = "m_TXBF_Value";
            this.m_TXBF_Value.Size = new System.Drawing.Size(54, 32);
            this.m_TXBF_Value.TabIndex = 98;
            this.m_TXBF_Value.Text = "0\r\n";
            // 
            // m_TXBF_label
            // 
            this.m_TXBF_label.BackColor = System.Drawing.Color.Transparent;
            this.m_TXBF_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TXBF_label.ForeColor = System.Drawing.Color.White;
            this.m_TXBF_label.Location = new System.Drawing.Point(20, 159);
            this.m_TXBF_label.Name = "m_TXBF_label";
            this.m_TXBF_label.Size = new System.Drawing.Size(76, 32);
            this.m_TXBF_label.TabIndex = 97;
            this.m_TXBF_label.Text = "TXBF:";
            // 
            // m_PEDisambiguity_Value
            // 
            this.m_PEDisambiguity_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_PEDisambiguity_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_PEDisambiguity_Value.ForeColor = System.Drawing.Color.White;
            this.m_PEDisambiguity_Value.Location = new System.Drawing.Point(583, 159);
            this.m_PEDisambiguity_Value.Name = "m_PEDisambiguity_Value";
            this.m_PEDisambiguity_Value.Size = new System.Drawing.Size(54, 32);
            this.m_PEDisambiguity_Value.TabIndex = 100;
            this.m_PEDisambiguity_Value.Text = "0";
            // 
            // m_PEDisambiguity_label
            // 
            this.m_PEDisambiguity_label.BackColor = System.Drawing.Color.Transparent;
            this.m_PEDisambiguity_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_PEDisambiguity_label.ForeColor = System.Drawing.Color.White;
            this.m_PEDisambiguity_label.Location = new System.Drawing.Point(435, 157);
            this.m_PEDisambiguity_label.Name = "m_PEDisambiguity_label";
            this.m_PEDisambiguity_label.Size = new System.Drawing.Size(150, 32);
            this.m_PEDisambiguity_label.TabIndex = 99;
            this.m_PEDisambiguity_label.Text = "PE Disambiguity:";
            // 
            // m_Bandwidth_Label
            // 
            this.m_Bandwidth_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Bandwidth_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Bandwidth_Label.ForeColor = System.Drawing.Color.White;
            this.m_Bandwidth_Label.Location = new System.Drawing.Point(175, 79);
            this.m_Bandwidth_Label.Name = "m_Bandwidth_Label";
            this.m_Bandwidth_Label.Size = new System.Drawing.Size(104, 32);
            this.m_Bandwidth_Label.TabIndex = 101;
            this.m_Bandwidth_Label.Text = "Bandwidth:";
            // 
            // m_Bandwidth_Value
            // 
            this.m_Bandwidth_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_Bandwidth_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Bandwidth_Value.ForeColor = System.Drawing.Color.White;
            this.m_Bandwidth_Value.Location = new System.Drawing.Point(285, 79);
            this.m_Bandwidth_Value.Name = "m_Bandwidth_Value";
            this.m_Bandwidth_Value.Size = new System.Drawing.Size(172, 32);
            this.m_Bandwidth_Value.TabIndex = 102;
            this.m_Bandwidth_Value.Text = "20 MHz";
            // 
            // m_DataRateUnit_Label
            // 
            this.m_DataRateUnit_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_DataRateUnit_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_DataRateUnit_Label.ForeColor = System.Drawing.Color.White;
            this.m_DataRateUnit_Label.Location = new System.Drawing.Point(108, 273);
            this.m_DataRateUnit_Label.Name = "m_DataRateUnit_Label";
            this.m_DataRateUnit_Label.Size = new System.Drawing.Size(68, 32);
            this.m_DataRateUnit_Label.TabIndex = 114;
            this.m_DataRateUnit_Label.Text = "MBits/s";
            // 
            // m_LSigTail_Display
            // 
            this.m_LSigTail_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_LSigTail_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LSigTail_Display.ForeColor = System.Drawing.Color.White;
            this.m_LSigTail_Display.Location = new System.Drawing.Point(716, 273);
            this.m_LSigTail_Display.Name = "m_LSigTail_Display";
            this.m_LSigTail_Display.Size = new System.Drawing.Size(115, 32);
            this.m_LSigTail_Display.TabIndex = 113;
            this.m_LSigTail_Display.Text = "0x0";
            // 
            // m_LSigTail_Label
            // 
            this.m_LSigTail_Label.AccessibleDescription = "Not";
            this.m_LSigTail_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_LSigTail_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LSigTail_Label.ForeColor = System.Drawing.Color.White;
            this.m_LSigTail_Label.Location = new System.Drawing.Point(657, 273);
            this.m_LSigTail_Label.Name = "m_LSigTail_Label";
            this.m_LSigTail_Label.Size = new System.Drawing.Size(53, 32);
            this.m_LSigTail_Label.TabIndex = 112;
            this.m_LSigTail_Label.Text = "Tail:";
            // 
            // m_LParity_Display
            // 
            this.m_LParity_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_LParity_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LParity_Display.ForeColor = System.Drawing.Color.White;
            this.m_LParity_Display.Location = new System.Drawing.Point(589, 273);
            this.m_LParity_Display.Name = "m_LParity_Display";
            this.m_LParity_Display.Size = new System.Drawing.Size(56, 32);
            this.m_LParity_Display.TabIndex = 111;
            this.m_LParity_Display.Text = "1";
            // 
            // m_LParity_Label
            // 
            this.m_LParity_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_LParity_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LParity_Label.ForeColor = System.Drawing.Color.White;
            this.m_LParity_Label.Location = new System.Drawing.Point(500, 273);
            this.m_LParity_Label.Name = "m_LParity_Label";
            this.m_LParity_Label.Size = new System.Drawing.Size(112, 32);
            this.m_LParity_Label.TabIndex = 110;
            this.m_LParity_Label.Text = "Parity:";
            // 
            // m_LDataLen_Display
            // 
            this.m_LDataLen_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_LDataLen_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LDataLen_Display.ForeColor = System.Drawing.Color.White;
            this.m_LDataLen_Display.Location = new System.Drawing.Point(425, 273);
            this.m_LDataLen_Display.Name = "m_LDataLen_Display";
            this.m_LDataLen_Display.Size = new System.Drawing.Size(71, 32);
            this.m_LDataLen_Display.TabIndex = 109;
            this.m_LDataLen_Display.Text = "255";
            // 
            // m_LDataLen_Label
            // 
            this.m_LDataLen_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_LDataLen_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LDataLen_Label.ForeColor = System.Drawing.Color.White;
            this.m_LDataLen_Label.Location = new System.Drawing.Point(336, 273);
            this.m_LDataLen_Label.Name = "m_LDataLen_Label";
            this.m_LDataLen_Label.Size = new System.Drawing.Size(59, 32);
            this.m_LDataLen_Label.TabIndex = 108;
            this.m_LDataLen_Label.Text = "Len:";
            // 
            // m_LSigReserved_Display
            // 
            this.m_LSigReserved_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_LSigReserved_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LSigReserved_Display.ForeColor = System.Drawing.Color.White;
            this.m_LSigReserved_Display.Location = new System.Drawing.Point(279, 273);
            this.m_LSigReserved_Display.Name = "m_LSigReserved_Display";
            this.m_LSigReserved_Display.Size = new System.Drawing.Size(85, 32);
            this.m_LSigReserved_Display.TabIndex = 107;
            this.m_LSigReserved_Display.Text = "0";
            // 
            // m_LSigReserved_Label
            // 
            this.m_LSigReserved_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_LSigReserved_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LSigReserved_Label.ForeColor = System.Drawing.Color.White;
            this.m_LSigReserved_Label.Location = new System.Drawing.Point(182, 273);
            this.m_LSigReserved_Label.Name = "m_LSigReserved_Label";
            this.m_LSigReserved_Label.Size = new System.Drawing.Size(98, 32);
            this.m_LSigReserved_Label.TabIndex = 106;
            this.m_LSigReserved_Label.Text = "Reserved:";
            // 
            // m_LDataRate_Display
            // 
            this.m_LDataRate_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_LDataRate_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LDataRate_Display.ForeColor = System.Drawing.Color.White;
            this.m_LDataRate_Display.Location = new System.Drawing.Point(70, 273);
            this.m_LDataRate_Display.Name = "m_LDataRate_Display";
            this.m_LDataRate_Display.Size = new System.Drawing.Size(54, 32);
            this.m_LDataRate_Display.TabIndex = 105;
            this.m_LDataRate_Display.Text = "-999";
            // 
            // m_LDataRate_Label
            // 
            this.m_LDataRate_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_LDataRate_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_LDataRate_Label.ForeColor = System.Drawing.Color.White;
            this.m_LDataRate_Label.Location = new System.Drawing.Point(20, 273);
            this.m_LDataRate_Label.Name = "m_LDataRate_Label";
            this.m_LDataRate_Label.Size = new System.Drawing.Size(63, 32);
            this.m_LDataRate_Label.TabIndex = 104;
            this.m_LDataRate_Label.Text = "Rate:";
            // 
            // m_OfdmLSigInfo_Label
            // 
            this.m_OfdmLSigInfo_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_OfdmLSigInfo_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_OfdmLSigInfo_Label.ForeColor = System.Drawing.Color.White;
            this.m_OfdmLSigInfo_Label.Location = new System.Drawing.Point(20, 241);
            this.m_OfdmLSigInfo_Label.Name = "m_OfdmLSigInfo_Label";
            this.m_OfdmLSigInfo_Label.Size = new System.Drawing.Size(207, 32);
            this.m_OfdmLSigInfo_Label.TabIndex = 103;
            this.m_OfdmLSigInfo_Label.Text = "OFDM L-Sig Info";
            // 
            // m_PEDuration_Value
            // 
            this.m_PEDuration_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_PEDuration_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_PEDuration_Value.ForeColor = System.Drawing.Color.White;
            this.m_PEDuration_Value.Location = new System.Drawing.Point(419, 203);
            this.m_PEDuration_Value.Name = "m_PEDuration_Value";
            this.m_PEDuration_Value.Size = new System.Drawing.Size(67, 32);
            this.m_PEDuration_Value.TabIndex = 122;
            this.m_PEDuration_Value.Text = "0 us";
            // 
            // m_PEDuration_Label
            // 
            this.m_PEDuration_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_PEDuration_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_PEDuration_Label.ForeColor = System.Drawing.Color.White;
            this.m_PEDuration_Label.Location = new System.Drawing.Point(296, 205);
            this.m_PEDuration_Label.Name = "m_PEDuration_Label";
            this.m_PEDuration_Label.Size = new System.Drawing.Size(150, 32);
            this.m_PEDuration_Label.TabIndex = 121;
            this.m_PEDuration_Label.Text = "PE Duration:";
            // 
            // WlanAXSuSigAGraph
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_PEDuration_Value);
            this.Controls.Add(this.m_PEDuration_Label);
            this.Controls.Add(this.m_DataRateUnit_Label);
            this.Controls.Add(this.m_LSigTail_Display);
            this.Controls.Add(this.m_LSigTail_Label);
            this.Controls.Add(this.m_LParity_Display);
            this.Controls.Add(this.m_LParity_Label);
            this.Controls.Add(this.m_LDataLen_Display);
            this.Controls.Add(this.m_LDataLen_Label);
            this.Controls.Add(this.m_LSigReserved_Display);
            this.Controls.Add(this.m_LSigReserved_Label);
            this.Controls.Add(this.m_LDataRate_Display);
            this.Controls.Add(this.m_LDataRate_Label);
            this.Controls.Add(this.m_OfdmLSigInfo_Label);
            this.Controls.Add(this.m_Bandwidth_Value);
            this.Controls.Add(this.m_Bandwidth_Label);
            this.Controls.Add(this.m_PEDisambiguity_Value);
            this.Controls.Add(this.m_PEDisambiguity_label);
            this.Controls.Add(this.m_TXBF_Value);
            this.Controls.Add(this.m_TXBF_label);
            this.Controls.Add(this.m_LDPCExtralSymbol_Value);
            this.Controls.Add(this.m_LDPCExtralSymbol_label);
            this.Controls.Add(this.m_TxopDuration_Value);
            this.Controls.Add(this.m_TxopDuration_label);
            this.Controls.Add(this.m_GILTFSize_Value);
            this.Controls.Add(this.m_GILTFSize_label);
            this.Controls.Add(this.m_SpatialReuse_Value);
            this.Controls.Add(this.m_SpatialReuse_label);
            this.Controls.Add(this.m_BssColor_Value);
            this.Controls.Add(this.m_BssColor_label);
            this.Controls.Add(this.m_DCM_Value);
            this.Controls.Add(this.m_DCM_label);
            this.Controls.Add(this.m_UlDl_Value);
            this.Controls.Add(this.m_UlDl_label);
            this.Controls.Add(this.m_Format_Value);
            this.Controls.Add(this.m_Doppler_Value);
            this.Controls.Add(this.m_Doppler_Label);
            this.Controls.Add(this.m_MCS_Value);
            this.Controls.Add(this.m_MCS_Label);
            this.Controls.Add(this.m_Tail_Value);
            this.Controls.Add(this.m_Tail_label);
            this.Controls.Add(this.m_CRC_Value);
            this.Controls.Add(this.m_CRC_Label);
            this.Controls.Add(this.m_PreFECPaddingFactor_Value);
            this.Controls.Add(this.m_PreFECPaddingFactor_Label);
            this.Controls.Add(this.m_BeamChange_Value);
            this.Controls.Add(this.m_BeamChange_Label);
            this.Controls.Add(this.m_Coding_Value);
            this.Controls.Add(this.m_Coding_Label);
            this.Controls.Add(this.m_Nsts_Value);
            this.Controls.Add(this.m_Nsts_Label);
            this.Controls.Add(this.m_STBC_Value);
            this.Controls.Add(this.m_STBC_Label);
            this.Controls.Add(this.m_Format_Label);
            this.Controls.Add(this.m_SigInfo_Label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "WlanAXSuSigAGraph";
            this.Size = new System.Drawing.Size(850, 366);
            this.ResumeLayout(false);

		}
		#endregion

        
	}

}
