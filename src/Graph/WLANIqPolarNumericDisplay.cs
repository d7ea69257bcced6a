/*
 * Builds a fixed-layout numeric readout of signal measurements as a user control derived from
 * MetricsDisplayBase. The constructor runs InitializeComponent, which creates every label, places
 * it at an absolute position and adds it to Controls. Each measurement gets a bold heading, then a
 * left Max value and a right Avg value, each followed by a unit label, all in white 12-point Arial
 * on a dark background. Value labels start as "---" and are public so other code can write
 * readings into their Text. Some rows also carry a red "F" label beside one value.
 */
using System;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Summary description for WLANIqPolarNumericDisplay.
	/// </summary>
	public class WLANIqPolarNumericDisplay : MetricsDisplayBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Bold heading for the peak EVM rows; it is private because nothing outside this class
		/// needs to change its text.
		/// </summary>
		private System.Windows.Forms.Label PEAK_EVM_label;
		/// <summary>
		/// Avg column value for RMS EVM, right-aligned at x=131 so its number ends just before the
		/// " dB" label at x=197.
		/// </summary>
		public System.Windows.Forms.Label AVG_EVM;
		/// <summary>
		/// Max column counterpart at x=3, with its own " dB" label at x=67.
		/// </summary>
		public System.Windows.Forms.Label MAX_EVM;
		public System.Windows.Forms.Label FreqE_label;
		public System.Windows.Forms.Label label_MAX_EVM_dB;
		public System.Windows.Forms.Label label_AVG_EVM_dB;
		public System.Windows.Forms.Label EVM_label;
		public System.Windows.Forms.Label label_MAX_EVM;
		public System.Windows.Forms.Label label_AVG_EVM;
		public System.Windows.Forms.Label label_AVG_PEAK;
		public System.Windows.Forms.Label label_MAX_PEAK;
		public System.Windows.Forms.Label label_Avg_Peak_dB;
		public System.Windows.Forms.Label label_MAX_Peak_dB;
		public System.Windows.Forms.Label AVG_PEAK;
		public System.Windows.Forms.Label MAX_PEAK;
		/// <summary>
		/// Red "F" placed beside the Max frequency error value; it is visible as soon as the
		/// control is built.
		/// </summary>
		public System.Windows.Forms.Label Fail_MAX_Freq;
		public System.Windows.Forms.Label label_AVG_Freq;
		public System.Windows.Forms.Label label_MAX_Freq;
		public System.Windows.Forms.Label AVG_Freq;
		public System.Windows.Forms.Label MAX_Freq;
		public System.Windows.Forms.Label Fail_MAX_Clock;
		public System.Windows.Forms.Label label_AVG_Clock;
		public System.Windows.Forms.Label label_MAX_Clock;
		public System.Windows.Forms.Label AVG_Clock;
		public System.Windows.Forms.Label MAX_Clock;
		public System.Windows.Forms.Label label_Clock_Err;
		/// <summary>
		/// Unlike the frequency and clock flags, this one sits in the Avg column at x=239.
		/// </summary>
		public System.Windows.Forms.Label Fail_Avg_Offset;
		public System.Windows.Forms.Label label_AVG_Offset;
		public System.Windows.Forms.Label label_MAX_Offset;
		public System.Windows.Forms.Label label_AVG_Offset_dB;
		public System.Windows.Forms.Label label_MAX_Offset_dB;
		public System.Windows.Forms.Label AVG_Offset;
		public System.Windows.Forms.Label MAX_Offset;
		public System.Windows.Forms.Label label_IQ_Offset;
		public System.Windows.Forms.Label Label_Pilot_EVM_Avg;
		public System.Windows.Forms.Label Label_Pilot_Evm_Max;
		public System.Windows.Forms.Label Label_Avg_Pilot_EVM_dB;
		public System.Windows.Forms.Label Label_MAX_Pilot_EVM_dB;
		public System.Windows.Forms.Label Avg_Pilot_EVM;
		public System.Windows.Forms.Label MAX_Pilot_EVM;
		private System.Windows.Forms.Label Pilot_EVM_Label;
		public System.Windows.Forms.Label Label_Data_Evm_Avg;
		public System.Windows.Forms.Label Label_Data_Evm_Max;
		public System.Windows.Forms.Label Label_Avg_Data_EVM_dB;
		public System.Windows.Forms.Label Label_MAX_Data_EVM_dB;
		public System.Windows.Forms.Label Avg_Data_EVM;
		public System.Windows.Forms.Label MAX_Data_EVM;
		private System.Windows.Forms.Label Data_EVM_Label;
		public System.Windows.Forms.Label label_Avg_PeakPower;
		public System.Windows.Forms.Label label_MAX_PeakPower;
		public System.Windows.Forms.Label label_Avg_PeakPower_dBm;
		public System.Windows.Forms.Label label_MAX_PeakPower_dBm;
		public System.Windows.Forms.Label AVG_Peak_Power;
		public System.Windows.Forms.Label MAX_Peak_Power;
		public System.Windows.Forms.Label Label_Peak_Power;
		public System.Windows.Forms.Label label_Avg_AvgPower;
		public System.Windows.Forms.Label label_MAX_AvgPower;
		public System.Windows.Forms.Label label_Avg_AvgPower_dBm;
		public System.Windows.Forms.Label label_MAX_AvgPower_dBm;
		public System.Windows.Forms.Label AVG_Avg_Power;
		public System.Windows.Forms.Label MAX_Avg_Power;
		public System.Windows.Forms.Label Label_Avg_Power;
		public System.Windows.Forms.Label Fail_Avg_EVM;
		public System.Windows.Forms.Label Label_TimeOffset;
		/// <summary>
		/// Single reading with no Max/Avg pair; its unit label TimeOffsetUnit reads "µs".
		/// </summary>
		public System.Windows.Forms.Label TimeOffsetValue;
		public System.Windows.Forms.Label TimeOffsetUnit;
		public System.Windows.Forms.Label Label_RMS_UnusedToneError;
		public System.Windows.Forms.Label Label_Avg_UnusedToneError;
		public System.Windows.Forms.Label Label_Max_UnusedToneError;
		public System.Windows.Forms.Label AVG_UnusedToneError;
		public System.Windows.Forms.Label MAX_UnusedToneError;
		public System.Windows.Forms.Label Label_Avg_UnusedToneError_dB;
        public System.Windows.Forms.Label Label_MAX_UnusedToneError_dB;
		/// <summary>
		/// Heading for two rows: degrees (MAX_CPE_Deg, AVG_CPE_Deg) above percent-rms (MAX_CPE,
		/// AVG_CPE).
		/// </summary>
		public System.Windows.Forms.Label Label_RMS_CPE;
		public System.Windows.Forms.Label AVG_CPE;
		public System.Windows.Forms.Label MAX_CPE;
		public System.Windows.Forms.Label Label_Avg_CPE_PcntRMS;
		public System.Windows.Forms.Label Label_Max_CPE_PcntRMS;
		public System.Windows.Forms.Label AVG_CPE_Deg;
		public System.Windows.Forms.Label MAX_CPE_Deg;
		public System.Windows.Forms.Label Label_Avg_CPE_Deg;
		public System.Windows.Forms.Label Label_Max_CPE_Deg;

		#region Constructor and Destructor
		/// <summary>
		/// The whole layout is built here, so the public labels can be written as soon as
		/// construction returns.
		/// </summary>
		public WLANIqPolarNumericDisplay()
		{

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True only when called through Dispose() rather than from a finalizer, the one case
			// where managed objects such as the container may be touched.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so the base control still releases its own handle and child
			// controls.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.PEAK_EVM_label = new System.Windows.Forms.Label();
			this.AVG_EVM = new System.Windows.Forms.Label();
			this.MAX_EVM = new System.Windows.Forms.Label();
			this.FreqE_label = new System.Windows.Forms.Label();
			this.label_MAX_EVM_dB = new System.Windows.Forms.Label();
			this.label_AVG_EVM_dB = new System.Windows.Forms.Label();
			this.EVM_label = new System.Windows.Forms.Label();
			this.label_MAX_EVM = new System.Windows.Forms.Label();
			this.label_AVG_EVM = new System.Windows.Forms.Label();
			this.Fail_Avg_EVM = new System.Windows.Forms.Label();
			this.label_AVG_PEAK = new System.Windows.Forms.Label();
			this.label_MAX_PEAK = new System.Windows.Forms.Label();
			this.label_Avg_Peak_dB = new System.Windows.Forms.Label();
			this.label_MAX_Peak_dB = new System.Windows.Forms.Label();
			this.AVG_PEAK = new System.Windows.Forms.Label();
			this.MAX_PEAK = new System.Windows.Forms.Label();
			this.Fail_MAX_Freq = new System.Windows.Forms.Label();
			this.label_AVG_Freq = new System.Windows.Forms.Label();
			this.label_MAX_Freq = new System.Windows.Forms.Label();
			this.AVG_Freq = new System.Windows.Forms.Label();
			this.MAX_Freq = new System.Windows.Forms.Label();
			this.Fail_MAX_Clock = new System.Windows.Forms.Label();
			this.label_AVG_Clock = new System.Windows.Forms.Label();
			this.label_MAX_Clock = new System.Windows.Forms.Label();
			this.AVG_Clock = new System.Windows.Forms.Label();
			this.MAX_Clock = new System.Windows.Forms.Label();
			this.label_Clock_Err = new System.Windows.Forms.Label();
			this.Fail_Avg_Offset = new System.Windows.Forms.Label();
			this.label_AVG_Offset = new System.Windows.Forms.Label();
			this.label_MAX_Offset = new System.Windows.Forms.Label();
			this.label_AVG_Offset_dB = new System.Windows.Forms.Label();
			this.label_MAX_Offset_dB = new System.Windows.Forms.Label();
			this.AVG_Offset = new System.Windows.Forms.Label();
			this.MAX_Offset = new System.Windows.Forms.Label();
			this.label_IQ_Offset = new System.Windows.Forms.Label();
			this.Label_Pilot_EVM_Avg = new System.Windows.Forms.Label();
			this.Label_Pilot_Evm_Max = new System.Windows.Forms.Label();
			this.Label_Avg_Pilot_EVM_dB = new System.Windows.Forms.Label();
			this.Label_MAX_Pilot_EVM_dB = new System.Windows.Forms.Label();
			this.Avg_Pilot_EVM = new System.Windows.Forms.Label();
			this.MAX_Pilot_EVM = new System.Windows.Forms.Label();
			this.Pilot_EVM_Label = new System.Windows.Forms.Label();
			this.Label_Data_Evm_Avg = new System.Windows.Forms.Label();
			this.Label_Data_Evm_Max = new System.Windows.Forms.Label();
			this.Label_Avg_Data_EVM_dB = new System.Windows.Forms.Label();
			this.Label_MAX_Data_EVM_dB = new System.Windows.Forms.Label();
			this.Avg_Data_EVM = new System.Windows.Forms.Label();
			this.MAX_Data_EVM = new System.Windows.Forms.Label();
			this.Data_EVM_Label = new System.Windows.Forms.Label();
			this.label_Avg_PeakPower = new System.Windows.Forms.Label();
			this.label_MAX_PeakPower = new System.Windows.Forms.Label();
			this.label_Avg_PeakPower_dBm = new System.Windows.Forms.Label();
			this.label_MAX_PeakPower_dBm = new System.Windows.Forms.Label();
			this.AVG_Peak_Power = new System.Windows.Forms.Label();
			this.MAX_Peak_Power = new System.Windows.Forms.Label();
			this.Label_Peak_Power = new System.Windows.Forms.Label();
			this.label_Avg_AvgPower = new System.Windows.Forms.Label();
			this.label_MAX_AvgPower = new System.Windows.Forms.Label();
			this.label_Avg_AvgPower_dBm = new System.Windows.Forms.Label();
			this.label_MAX_AvgPower_dBm = new System.Windows.Forms.Label();
			this.AVG_Avg_Power = new System.Windows.Forms.Label();
			this.MAX_Avg_Power = new System.Windows.Forms.Label();
			this.Label_Avg_Power = new System.Windows.Forms.Label();
			this.Label_TimeOffset = new System.Windows.Forms.Label();
			this.TimeOffsetValue = new System.Windows.Forms.Label();
			this.TimeOffsetUnit = new System.Windows.Forms.Label();
			this.Label_RMS_UnusedToneError = new System.Windows.Forms.Label();
			this.Label_Avg_UnusedToneError = new System.Windows.Forms.Label();
			this.Label_Max_UnusedToneError = new System.Windows.Forms.Label();
			this.AVG_UnusedToneError = new System.Windows.Forms.Label();
			this.MAX_UnusedToneError = new System.Windows.Forms.Label();
			this.Label_Avg_UnusedToneError_dB = new System.Windows.Forms.Label();
			this.Label_MAX_UnusedToneError_dB = new System.Windows.Forms.Label();
			this.Label_RMS_CPE = new System.Windows.Forms.Label();
			this.AVG_CPE = new System.Windows.Forms.Label();
			this.MAX_CPE = new System.Windows.Forms.Label();
			this.Label_Avg_CPE_PcntRMS = new System.Windows.Forms.Label();
			this.Label_Max_CPE_PcntRMS = new System.Windows.Forms.Label();
			this.AVG_CPE_Deg = new System.Windows.Forms.Label();
			this.MAX_CPE_Deg = new System.Windows.Forms.Label();
			this.Label_Avg_CPE_Deg = new System.Windows.Forms.Label();
			this.Label_Max_CPE_Deg = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// PEAK_EVM_label
			// 
			this.PEAK_EVM_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PEAK_EVM_label.ForeColor = System.Drawing.Color.White;
			this.PEAK_EVM_label.Location = new System.Drawing.Point(3, 85);
			this.PEAK_EVM_label.Name = "PEAK_EVM_label";
			this.PEAK_EVM_label.Size = new System.Drawing.Size(148, 23);
			this.PEAK_EVM_label.TabIndex = 5;
			this.PEAK_EVM_label.Text = "Peak EVM:";
			// 
			// AVG_EVM
			// 
			this.AVG_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AVG_EVM.ForeColor = System.Drawing.Color.White;
			this.AVG_EVM.Location = new System.Drawing.Point(131, 61);
			this.AVG_EVM.Name = "AVG_EVM";
			this.AVG_EVM.Size = new System.Drawing.Size(63, 19);
			this.AVG_EVM.TabIndex = 3;
			this.AVG_EVM.Text = "---";
			this.AVG_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MAX_EVM
			// 
			this.MAX_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MAX_EVM.ForeColor = System.Drawing.Color.White;
			this.MAX_EVM.Location = new System.Drawing.Point(3, 61);
			this.MAX_EVM.Name = "MAX_EVM";
			this.MAX_EVM.Size = new System.Drawing.Size(63, 19);
			this.MAX_EVM.TabIndex = 2;
			this.MAX_EVM.Text = "---";
			this.MAX_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// FreqE_label
			// 
			this.FreqE_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FreqE_label.ForeColor = System.Drawing.Color.White;
			this.FreqE_label.Location = new System.Drawing.Point(3, 296);
			this.FreqE_label.Name = "FreqE_label";
			this.FreqE_label.Size = new System.Drawing.Size(222, 23);
			this.FreqE_label.TabIndex = 18;
			this.FreqE_label.Text = "Freq Error:";
			// 
			// label_MAX_EVM_dB
			// 
			this.label_MAX_EVM_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_MAX_EVM_dB.ForeColor = System.Drawing.Color.White;
			this.label_MAX_EVM_dB.Location = new System.Drawing.Point(67, 61);
			this.label_MAX_EVM_dB.Name = "label_MAX_EVM_dB";
			this.label_MAX_EVM_dB.Size = new System.Drawing.Size(40, 19);
			this.label_MAX_EVM_dB.TabIndex = 34;
			this.label_MAX_EVM_dB.Text = " dB";
			// 
			// label_AVG_EVM_dB
			// 
			this.label_AVG_EVM_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_AVG_EVM_dB.ForeColor = System.Drawing.Color.White;
			this.label_AVG_EVM_dB.Location = new System.Drawing.Point(197, 61);
			this.label_AVG_EVM_dB.Name = "label_AVG_EVM_dB";
			this.label_AVG_EVM_dB.Size = new System.Drawing.Size(43, 19);
			this.label_AVG_EVM_dB.TabIndex = 35;
			this.label_AVG_EVM_dB.Text = " dB";
			// 
			// EVM_label
			// 
			this.EVM_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.EVM_label.ForeColor = System.Drawing.Color.White;
			this.EVM_label.Location = new System.Drawing.Point(3, 16);
			this.EVM_label.Name = "EVM_label";
			this.EVM_label.Size = new System.Drawing.Size(119, 23);
			this.EVM_label.TabIndex = 117;
			this.EVM_label.Text = "RMS EVM:";
			// 
			// label_MAX_EVM
			// 
			this.label_MAX_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_MAX_EVM.ForeColor = System.Drawing.Color.White;
			this.label_MAX_EVM.Location = new System.Drawing.Point(35, 38);
			this.label_MAX_EVM.Name = "label_MAX_EVM";
			this.label_MAX_EVM.Size = new System.Drawing.Size(71, 23);
			this.label_MAX_EVM.TabIndex = 121;
			this.label_MAX_EVM.Text = "Max";
			// 
			// label_AVG_EVM
			// 
			this.label_AVG_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_AVG_EVM.ForeColor = System.Drawing.Color.White;
			this.label_AVG_EVM.Location = new System.Drawing.Point(165, 38);
			this.label_AVG_EVM.Name = "label_AVG_EVM";
			this.label_AVG_EVM.Size = new System.Drawing.Size(71, 23);
			this.label_AVG_EVM.TabIndex = 122;
			this.label_AVG_EVM.Text = "Avg";
			// 
			// Fail_Avg_EVM
			// 
			this.Fail_Avg_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Fail_Avg_EVM.ForeColor = System.Drawing.Color.Red;
			this.Fail_Avg_EVM.Location = new System.Drawing.Point(239, 61);
			this.Fail_Avg_EVM.Name = "Fail_Avg_EVM";
			this.Fail_Avg_EVM.Size = new System.Drawing.Size(17, 18);
			this.Fail_Avg_EVM.TabIndex = 124;
			this.Fail_Avg_EVM.Text = "F";
			// 
			// label_AVG_PEAK
			// 
			this.label_AVG_PEAK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_AVG_PEAK.ForeColor = System.Drawing.Color.White;
			this.label_AVG_PEAK.Location = new System.Drawing.Point(165, 107);
			this.label_AVG_PEAK.Name = "label_AVG_PEAK";
			this.label_AVG_PEAK.Size = new System.Drawing.Size(71, 23);
			this.label_AVG_PEAK.TabIndex = 130;
			this.label_AVG_PEAK.Text = "Avg";
			// 
			// label_MAX_PEAK
			// 
			this.label_MAX_PEAK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_MAX_PEAK.ForeColor = System.Drawing.Color.White;
			this.label_MAX_PEAK.Location = new System.Drawing.Point(35, 107);
			this.label_MAX_PEAK.Name = "label_MAX_PEAK";
			this.label_MAX_PEAK.Size = new System.Drawing.Size(71, 23);
			this.label_MAX_PEAK.TabIndex = 129;
			this.label_MAX_PEAK.Text = "Max";
			// 
			// label_Avg_Peak_dB
			// 
			this.label_Avg_Peak_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_Avg_Peak_dB.ForeColor = System.Drawing.Color.White;
			this.label_Avg_Peak_dB.Location = new System.Drawing.Point(197, 130);
			this.label_Avg_Peak_dB.Name = "label_Avg_Peak_dB";
			this.label_Avg_Peak_dB.Size = new System.Drawing.Size(43, 23);
			this.label_Avg_Peak_dB.TabIndex = 128;
			this.label_Avg_Peak_dB.Text = " dB";
			// 
			// label_MAX_Peak_dB
			// 
			this.label_MAX_Peak_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_MAX_Peak_dB.ForeColor = System.Drawing.Color.White;
			this.label_MAX_Peak_dB.Location = new System.Drawing.Point(67, 130);
			this.label_MAX_Peak_dB.Name = "label_MAX_Peak_dB";
			this.label_MAX_Peak_dB.Size = new System.Drawing.Size(40, 23);
			this.label_MAX_Peak_dB.TabIndex = 127;
			this.label_MAX_Peak_dB.Text = " dB";
			// 
			// AVG_PEAK
			// 
			this.AVG_PEAK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AVG_PEAK.ForeColor = System.Drawing.Color.White;
			this.AVG_PEAK.Location = new System.Drawing.Point(131, 130);
			this.AVG_PEAK.Name = "AVG_PEAK";
			this.AVG_PEAK.Size = new System.Drawing.Size(63, 23);
			this.AVG_PEAK.TabIndex = 126;
			this.AVG_PEAK.Text = "---";
			this.AVG_PEAK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MAX_PEAK
			// 
			this.MAX_PEAK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MAX_PEAK.ForeColor = System.Drawing.Color.White;
			this.MAX_PEAK.Location = new System.Drawing.Point(3, 130);
			this.MAX_PEAK.Name = "MAX_PEAK";
			this.MAX_PEAK.Size = new System.Drawing.Size(63, 23);
			this.MAX_PEAK.TabIndex = 125;
			this.MAX_PEAK.Text = "---";
			this.MAX_PEAK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Fail_MAX_Freq
			// 
			this.Fail_MAX_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Fail_MAX_Freq.ForeColor = System.Drawing.Color.Red;
			this.Fail_MAX_Freq.Location = new System.Drawing.Point(110, 341);
			this.Fail_MAX_Freq.Name = "Fail_MAX_Freq";
			this.Fail_MAX_Freq.Size = new System.Drawing.Size(17, 22);
			this.Fail_MAX_Freq.TabIndex = 140;
			this.Fail_MAX_Freq.Text = "F";
			// 
			// label_AVG_Freq
			// 
			this.label_AVG_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_AVG_Freq.ForeColor = System.Drawing.Color.White;
			this.label_AVG_Freq.Location = new System.Drawing.Point(165, 318);
			this.label_AVG_Freq.Name = "label_AVG_Freq";
			this.label_AVG_Freq.Size = new System.Drawing.Size(71, 23);
			this.label_AVG_Freq.TabIndex = 138;
			this.label_AVG_Freq.Text = "Avg";
			// 
			// label_MAX_Freq
			// 
			this.label_MAX_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_MAX_Freq.ForeColor = System.Drawing.Color.White;
			this.label_MAX_Freq.Location = new System.Drawing.Point(35, 318);
			this.label_MAX_Freq.Name = "label_MAX_Freq";
			this.label_MAX_Freq.Size = new System.Drawing.Size(71, 23);
			this.label_MAX_Freq.TabIndex = 137;
			this.label_MAX_Freq.Text = "Max";
			// 
			// AVG_Freq
			// 
			this.AVG_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AVG_Freq.ForeColor = System.Drawing.Color.White;
			this.AVG_Freq.Location = new System.Drawing.Point(131, 337);
			this.AVG_Freq.Name = "AVG_Freq";
			this.AVG_Freq.Size = new System.Drawing.Size(110, 23);
			this.AVG_Freq.TabIndex = 134;
			this.AVG_Freq.Text = "---";
			this.AVG_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MAX_Freq
			// 
			this.MAX_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MAX_Freq.ForeColor = System.Drawing.Color.White;
			this.MAX_Freq.Location = new System.Drawing.Point(3, 337);
			this.MAX_Freq.Name = "MAX_Freq";
			this.MAX_Freq.Size = new System.Drawing.Size(110, 23);
			this.MAX_Freq.TabIndex = 133;
			this.MAX_Freq.Text = "---";
			this.MAX_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Fail_MAX_Clock
			// 
			this.Fail_MAX_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Fail_MAX_Clock.ForeColor = System.Drawing.Color.Red;
			this.Fail_MAX_Clock.Location = new System.Drawing.Point(121, 405);
			this.Fail_MAX_Clock.Name = "Fail_MAX_Clock";
			this.Fail_MAX_Clock.Size = new System.Drawing.Size(17, 22);
			this.Fail_MAX_Clock.TabIndex = 149;
			this.Fail_MAX_Clock.Text = "F";
			// 
			// label_AVG_Clock
			// 
			this.label_AVG_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_AVG_Clock.ForeColor = System.Drawing.Color.White;
			this.label_AVG_Clock.Location = new System.Drawing.Point(165, 382);
			this.label_AVG_Clock.Name = "label_AVG_Clock";
			this.label_AVG_Clock.Size = new System.Drawing.Size(71, 23);
			this.label_AVG_Clock.TabIndex = 147;
			this.label_AVG_Clock.Text = "Avg";
			// 
			// label_MAX_Clock
			// 
			this.label_MAX_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_MAX_Clock.ForeColor = System.Drawing.Color.White;
			this.label_MAX_Clock.Location = new System.Drawing.Point(35, 382);
			this.label_MAX_Clock.Name = "label_MAX_Clock";
			this.label_MAX_Clock.Size = new System.Drawing.Size(71, 23);
			this.label_MAX_Clock.TabIndex = 146;
			this.label_MAX_Clock.Text = "Max";
			// 
			// AVG_Clock
			// 
			this.AVG_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AVG_Clock.ForeColor = System.Drawing.Color.White;
			this.AVG_Clock.Location = new System.Drawing.Point(131, 402);
			this.AVG_Clock.Name = "AVG_Clock";
			this.AVG_Clock.Size = new System.Drawing.Size(125, 23);
			this.AVG_Clock.TabIndex = 143;
			this.AVG_Clock.Text = "---";
			this.AVG_Clock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MAX_Clock
			// 
			this.MAX_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MAX_Clock.ForeColor = System.Drawing.Color.White;
			this.MAX_Clock.Location = new System.Drawing.Point(0, 402);
			this.MAX_Clock.Name = "MAX_Clock";
			this.MAX_Clock.Size = new System.Drawing.Size(125, 23);
			this.MAX_Clock.TabIndex = 142;
			this.MAX_Clock.Text = "---";
			this.MAX_Clock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_Clock_Err
			// 
			this.label_Clock_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_Clock_Err.ForeColor = System.Drawing.Color.White;
			this.label_Clock_Err.Location = new System.Drawing.Point(3, 360);
			this.label_Clock_Err.Name = "label_Clock_Err";
			this.label_Clock_Err.Size = new System.Drawing.Size(222, 23);
			this.label_Clock_Err.TabIndex = 141;
			this.label_Clock_Err.Text = "Symbol Clock Error:";
			// 
			// Fail_Avg_Offset
			// 
			this.Fail_Avg_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Fail_Avg_Offset.ForeColor = System.Drawing.Color.Red;
			this.Fail_Avg_Offset.Location = new System.Drawing.Point(239, 472);
			this.Fail_Avg_Offset.Name = "Fail_Avg_Offset";
			this.Fail_Avg_Offset.Size = new System.Drawing.Size(17, 22);
			this.Fail_Avg_Offset.TabIndex = 158;
			this.Fail_Avg_Offset.Text = "F";
			// 
			// label_AVG_Offset
			// 
			this.label_AVG_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_AVG_Offset.ForeColor = System.Drawing.Color.White;
			this.label_AVG_Offset.Location = new System.Drawing.Point(165, 447);
			this.label_AVG_Offset.Name = "label_AVG_Offset";
			this.label_AVG_Offset.Size = new System.Drawing.Size(71, 23);
			this.label_AVG_Offset.TabIndex = 156;
			this.label_AVG_Offset.Text = "Avg";
			// 
			// label_MAX_Offset
			// 
			this.label_MAX_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_MAX_Offset.ForeColor = System.Drawing.Color.White;
			this.label_MAX_Offset.Location = new System.Drawing.Point(35, 447);
			this.label_MAX_Offset.Name = "label_MAX_Offset";
			this.label_MAX_Offset.Size = new System.Drawing.Size(71, 23);
			this.label_MAX_Offset.TabIndex = 155;
			this.label_MAX_Offset.Text = "Max";
			// 
			// label_AVG_Offset_dB
			// 
			this.label_AVG_Offset_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_AVG_Offset_dB.ForeColor = System.Drawing.Color.White;
			this.label_AVG_Offset_dB.Location = new System.Drawing.Point(197, 469);
			this.label_AVG_Offset_dB.Name = "label_AVG_Offset_dB";
			this.label_AVG_Offset_dB.Size = new System.Drawing.Size(43, 23);
			this.label_AVG_Offset_dB.TabIndex = 154;
			this.label_AVG_Offset_dB.Text = " dB";
			// 
			// label_MAX_Offset_dB
			// 
			this.label_MAX_Offset_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_MAX_Offset_dB.ForeColor = System.Drawing.Color.White;
			this.label_MAX_Offset_dB.Location = new System.Drawing.Point(67, 469);
			this.label_MAX_Offset_dB.Name = "label_MAX_Offset_dB";
			this.label_MAX_Offset_dB.Size = new System.Drawing.Size(40, 23);
			this.label_MAX_Offset_dB.TabIndex = 153;
			this.label_MAX_Offset_dB.Text = " dB";
			// 
			// AVG_Offset
			// 
			this.AVG_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AVG_Offset.ForeColor = System.Drawing.Color.White;
			this.AVG_Offset.Location = new System.Drawing.Point(131, 469);
			this.AVG_Offset.Name = "AVG_Offset";
			this.AVG_Offset.Size = new System.Drawing.Size(63, 23);
			this.AVG_Offset.TabIndex = 152;
			this.AVG_Offset.Text = "---";
			this.AVG_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MAX_Offset
			// 
			this.MAX_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MAX_Offset.ForeColor = System.Drawing.Color.White;
			this.MAX_Offset.Location = new System.Drawing.Point(3, 469);
			this.MAX_Offset.Name = "MAX_Offset";
			this.MAX_Offset.Size = new System.Drawing.Size(63, 23);
			this.MAX_Offset.TabIndex = 151;
			this.MAX_Offset.Text = "---";
			this.MAX_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_IQ_Offset
			// 
			this.label_IQ_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_IQ_Offset.ForeColor = System.Drawing.Color.White;
			this.label_IQ_Offset.Location = new System.Drawing.Point(3, 425);
			this.label_IQ_Offset.Name = "label_IQ_Offset";
			this.label_IQ_Offset.Size = new System.Drawing.Size(238, 23);
			this.label_IQ_Offset.TabIndex = 150;
			this.label_IQ_Offset.Text = "IQ Origin Offset (CFL):";
			// 
			// Label_Pilot_EVM_Avg
			// 
			this.Label_Pilot_EVM_Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Pilot_EVM_Avg.ForeColor = System.Drawing.Color.White;
			this.Label_Pilot_EVM_Avg.Location = new System.Drawing.Point(166, 177);
			this.Label_Pilot_EVM_Avg.Name = "Label_Pilot_EVM_Avg";
			this.Label_Pilot_EVM_Avg.Size = new System.Drawing.Size(71, 23);
			this.Label_Pilot_EVM_Avg.TabIndex = 165;
			this.Label_Pilot_EVM_Avg.Text = "Avg";
			// 
			// Label_Pilot_Evm_Max
			// 
			this.Label_Pilot_Evm_Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Pilot_Evm_Max.ForeColor = System.Drawing.Color.White;
			this.Label_Pilot_Evm_Max.Location = new System.Drawing.Point(36, 177);
			this.Label_Pilot_Evm_Max.Name = "Label_Pilot_Evm_Max";
			this.Label_Pilot_Evm_Max.Size = new System.Drawing.Size(71, 23);
			this.Label_Pilot_Evm_Max.TabIndex = 164;
			this.Label_Pilot_Evm_Max.Text = "Max";
			// 
			// Label_Avg_Pilot_EVM_dB
			// 
			this.Label_Avg_Pilot_EVM_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Avg_Pilot_EVM_dB.ForeColor = System.Drawing.Color.White;
			this.Label_Avg_Pilot_EVM_dB.Location = new System.Drawing.Point(198, 201);
			this.Label_Avg_Pilot_EVM_dB.Name = "Label_Avg_Pilot_EVM_dB";
			this.Label_Avg_Pilot_EVM_dB.Size = new System.Drawing.Size(43, 23);
			this.Label_Avg_Pilot_EVM_dB.TabIndex = 163;
			this.Label_Avg_Pilot_EVM_dB.Text = " dB";
			// 
			// Label_MAX_Pilot_EVM_dB
			// 
			this.Label_MAX_Pilot_EVM_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_MAX_Pilot_EVM_dB.ForeColor = System.Drawing.Color.White;
			this.Label_MAX_Pilot_EVM_dB.Location = new System.Drawing.Point(68, 201);
			this.Label_MAX_Pilot_EVM_dB.Name = "Label_MAX_Pilot_EVM_dB";
			this.Label_MAX_Pilot_EVM_dB.Size = new System.Drawing.Size(40, 23);
			this.Label_MAX_Pilot_EVM_dB.TabIndex = 162;
			this.Label_MAX_Pilot_EVM_dB.Text = " dB";
			// 
			// Avg_Pilot_EVM
			// 
			this.Avg_Pilot_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Avg_Pilot_EVM.ForeColor = System.Drawing.Color.White;
			this.Avg_Pilot_EVM.Location = new System.Drawing.Point(132, 201);
			this.Avg_Pilot_EVM.Name = "Avg_Pilot_EVM";
			this.Avg_Pilot_EVM.Size = new System.Drawing.Size(63, 23);
			this.Avg_Pilot_EVM.TabIndex = 161;
			this.Avg_Pilot_EVM.Text = "---";
			this.Avg_Pilot_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MAX_Pilot_EVM
			// 
			this.MAX_Pilot_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MAX_Pilot_EVM.ForeColor = System.Drawing.Color.White;
			this.MAX_Pilot_EVM.Location = new System.Drawing.Point(4, 201);
			this.MAX_Pilot_EVM.Name = "MAX_Pilot_EVM";
			this.MAX_Pilot_EVM.Size = new System.Drawing.Size(63, 23);
			this.MAX_Pilot_EVM.TabIndex = 160;
			this.MAX_Pilot_EVM.Text = "---";
			this.MAX_Pilot_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Pilot_EVM_Label
			// 
			this.Pilot_EVM_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Pilot_EVM_Label.ForeColor = System.Drawing.Color.White;
			this.Pilot_EVM_Label.Location = new System.Drawing.Point(4, 156);
			this.Pilot_EVM_Label.Name = "Pilot_EVM_Label";
			this.Pilot_EVM_Label.Size = new System.Drawing.Size(148, 23);
			this.Pilot_EVM_Label.TabIndex = 159;
			this.Pilot_EVM_Label.Text = "Pilot EVM:";
			// 
			// Label_Data_Evm_Avg
			// 
			this.Label_Data_Evm_Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Data_Evm_Avg.ForeColor = System.Drawing.Color.White;
			this.Label_Data_Evm_Avg.Location = new System.Drawing.Point(168, 250);
			this.Label_Data_Evm_Avg.Name = "Label_Data_Evm_Avg";
			this.Label_Data_Evm_Avg.Size = new System.Drawing.Size(71, 23);
			this.Label_Data_Evm_Avg.TabIndex = 172;
			this.Label_Data_Evm_Avg.Text = "Avg";
			// 
			// Label_Data_Evm_Max
			// 
			this.Label_Data_Evm_Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Data_Evm_Max.ForeColor = System.Drawing.Color.White;
			this.Label_Data_Evm_Max.Location = new System.Drawing.Point(38, 250);
			this.Label_Data_Evm_Max.Name = "Label_Data_Evm_Max";
			this.Label_Data_Evm_Max.Size = new System.Drawing.Size(71, 23);
			this.Label_Data_Evm_Max.TabIndex = 171;
			this.Label_Data_Evm_Max.Text = "Max";
			// 
			// Label_Avg_Data_EVM_dB
			// 
			this.Label_Avg_Data_EVM_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Avg_Data_EVM_dB.ForeColor = System.Drawing.Color.White;
			this.Label_Avg_Data_EVM_dB.Location = new System.Drawing.Point(200, 270);
			this.Label_Avg_Data_EVM_dB.Name = "Label_Avg_Data_EVM_dB";
			this.Label_Avg_Data_EVM_dB.Size = new System.Drawing.Size(43, 23);
			this.Label_Avg_Data_EVM_dB.TabIndex = 170;
			this.Label_Avg_Data_EVM_dB.Text = " dB";
			// 
			// Label_MAX_Data_EVM_dB
			// 
			this.Label_MAX_Data_EVM_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_MAX_Data_EVM_dB.ForeColor = System.Drawing.Color.White;
			this.Label_MAX_Data_EVM_dB.Location = new System.Drawing.Point(70, 270);
			this.Label_MAX_Data_EVM_dB.Name = "Label_MAX_Data_EVM_dB";
			this.Label_MAX_Data_EVM_dB.Size = new System.Drawing.Size(40, 23);
			this.Label_MAX_Data_EVM_dB.TabIndex = 169;
			this.Label_MAX_Data_EVM_dB.Text = " dB";
			// 
			// Avg_Data_EVM
			// 
			this.Avg_Data_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Avg_Data_EVM.ForeColor = System.Drawing.Color.White;
			this.Avg_Data_EVM.Location = new System.Drawing.Point(134, 270);
			this.Avg_Data_EVM.Name = "Avg_Data_EVM";
			this.Avg_Data_EVM.Size = new System.Drawing.Size(63, 23);
			this.Avg_Data_EVM.TabIndex = 168;
			this.Avg_Data_EVM.Text = "---";
			this.Avg_Data_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MAX_Data_EVM
			// 
			this.MAX_Data_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MAX_Data_EVM.ForeColor = System.Drawing.Color.White;
			this.MAX_Data_EVM.Location = new System.Drawing.Point(6, 270);
			this.MAX_Data_EVM.Name = "MAX_Data_EVM";
			this.MAX_Data_EVM.Size = new System.Drawing.Size(63, 23);
			this.MAX_Data_EVM.TabIndex = 167;
			this.MAX_Data_EVM.Text = "---";
			this.MAX_Data_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Data_EVM_Label
			// 
			this.Data_EVM_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Data_EVM_Label.ForeColor = System.Drawing.Color.White;
			this.Data_EVM_Label.Location = new System.Drawing.Point(6, 227);
			this.Data_EVM_Label.Name = "Data_EVM_Label";
			this.Data_EVM_Label.Size = new System.Drawing.Size(148, 23);
			this.Data_EVM_Label.TabIndex = 166;
			this.Data_EVM_Label.Text = "Data EVM:";
			// 
			// label_Avg_PeakPower
			// 
			this.label_Avg_PeakPower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_Avg_PeakPower.ForeColor = System.Drawing.Color.White;
			this.label_Avg_PeakPower.Location = new System.Drawing.Point(165, 514);
			this.label_Avg_PeakPower.Name = "label_Avg_PeakPower";
			this.label_Avg_PeakPower.Size = new System.Drawing.Size(71, 23);
			this.label_Avg_PeakPower.TabIndex = 179;
			this.label_Avg_PeakPower.Text = "Avg";
			// 
			// label_MAX_PeakPower
			// 
			this.label_MAX_PeakPower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_MAX_PeakPower.ForeColor = System.Drawing.Color.White;
			this.label_MAX_PeakPower.Location = new System.Drawing.Point(35, 514);
			this.label_MAX_PeakPower.Name = "label_MAX_PeakPower";
			this.label_MAX_PeakPower.Size = new System.Drawing.Size(71, 23);
			this.label_MAX_PeakPower.TabIndex = 178;
			this.label_MAX_PeakPower.Text = "Max";
			// 
			// label_Avg_PeakPower_dBm
			// 
			this.label_Avg_PeakPower_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_Avg_PeakPower_dBm.ForeColor = System.Drawing.Color.White;
			this.label_Avg_PeakPower_dBm.Location = new System.Drawing.Point(197, 536);
			this.label_Avg_PeakPower_dBm.Name = "label_Avg_PeakPower_dBm";
			this.label_Avg_PeakPower_dBm.Size = new System.Drawing.Size(59, 23);
			this.label_Avg_PeakPower_dBm.TabIndex = 177;
			this.label_Avg_PeakPower_dBm.Text = " dBm";
			// 
			// label_MAX_PeakPower_dBm
			// 
			this.label_MAX_PeakPower_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_MAX_PeakPower_dBm.ForeColor = System.Drawing.Color.White;
			this.label_MAX_PeakPower_dBm.Location = new System.Drawing.Point(67, 536);
			this.label_MAX_PeakPower_dBm.Name = "label_MAX_PeakPower_dBm";
			this.label_MAX_PeakPower_dBm.Size = new System.Drawing.Size(46, 23);
			this.label_MAX_PeakPower_dBm.TabIndex = 176;
			this.label_MAX_PeakPower_dBm.Text = " dBm";
			// 
			// AVG_Peak_Power
			// 
			this.AVG_Peak_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AVG_Peak_Power.ForeColor = System.Drawing.Color.White;
			this.AVG_Peak_Power.Location = new System.Drawing.Point(131, 536);
			this.AVG_Peak_Power.Name = "AVG_Peak_Power";
			this.AVG_Peak_Power.Size = new System.Drawing.Size(63, 23);
			this.AVG_Peak_Power.TabIndex = 175;
			this.AVG_Peak_Power.Text = "---";
			this.AVG_Peak_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MAX_Peak_Power
			// 
			this.MAX_Peak_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MAX_Peak_Power.ForeColor = System.Drawing.Color.White;
			this.MAX_Peak_Power.Location = new System.Drawing.Point(3, 536);
			this.MAX_Peak_Power.Name = "MAX_Peak_Power";
			this.MAX_Peak_Power.Size = new System.Drawing.Size(63, 23);
			this.MAX_Peak_Power.TabIndex = 174;
			this.MAX_Peak_Power.Text = "---";
			this.MAX_Peak_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label_Peak_Power
			// 
			this.Label_Peak_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Peak_Power.ForeColor = System.Drawing.Color.White;
			this.Label_Peak_Power.Location = new System.Drawing.Point(3, 493);
			this.Label_Peak_Power.Name = "Label_Peak_Power";
			this.Label_Peak_Power.Size = new System.Drawing.Size(238, 23);
			this.Label_Peak_Power.TabIndex = 173;
			this.Label_Peak_Power.Text = "Peak Burst Power:";
			// 
			// label_Avg_AvgPower
			// 
			this.label_Avg_AvgPower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_Avg_AvgPower.ForeColor = System.Drawing.Color.White;
			this.label_Avg_AvgPower.Location = new System.Drawing.Point(256, 584);
			this.label_Avg_AvgPower.Name = "label_Avg_AvgPower";
			this.label_Avg_AvgPower.Size = new System.Drawing.Size(48, 23);
			this.label_Avg_AvgPower.TabIndex = 186;
			this.label_Avg_AvgPower.Text = "(Avg)";
			// 
			// label_MAX_AvgPower
			// 
			this.label_MAX_AvgPower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_MAX_AvgPower.ForeColor = System.Drawing.Color.White;
			this.label_MAX_AvgPower.Location = new System.Drawing.Point(92, 584);
			this.label_MAX_AvgPower.Name = "label_MAX_AvgPower";
			this.label_MAX_AvgPower.Size = new System.Drawing.Size(55, 23);
			this.label_MAX_AvgPower.TabIndex = 185;
			this.label_MAX_AvgPower.Text = "(Max)";
			// 
			// label_Avg_AvgPower_dBm
			// 
			this.label_Avg_AvgPower_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_Avg_AvgPower_dBm.ForeColor = System.Drawing.Color.White;
			this.label_Avg_AvgPower_dBm.Location = new System.Drawing.Point(215, 584);
			this.label_Avg_AvgPower_dBm.Name = "label_Avg_AvgPower_dBm";
			this.label_Avg_AvgPower_dBm.Size = new System.Drawing.Size(49, 23);
			this.label_Avg_AvgPower_dBm.TabIndex = 184;
			this.label_Avg_AvgPower_dBm.Text = " dBm";
			// 
			// label_MAX_AvgPower_dBm
			// 
			this.label_MAX_AvgPower_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label_MAX_AvgPower_dBm.ForeColor = System.Drawing.Color.White;
			this.label_MAX_AvgPower_dBm.Location = new System.Drawing.Point(52, 584);
			this.label_MAX_AvgPower_dBm.Name = "label_MAX_AvgPower_dBm";
			this.label_MAX_AvgPower_dBm.Size = new System.Drawing.Size(58, 23);
			this.label_MAX_AvgPower_dBm.TabIndex = 183;
			this.label_MAX_AvgPower_dBm.Text = " dBm";
			// 
			// AVG_Avg_Power
			// 
			this.AVG_Avg_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AVG_Avg_Power.ForeColor = System.Drawing.Color.White;
			this.AVG_Avg_Power.Location = new System.Drawing.Point(156, 581);
			this.AVG_Avg_Power.Name = "AVG_Avg_Power";
			this.AVG_Avg_Power.Size = new System.Drawing.Size(62, 23);
			this.AVG_Avg_Power.TabIndex = 182;
			this.AVG_Avg_Power.Text = "---";
			this.AVG_Avg_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MAX_Avg_Power
			// 
			this.MAX_Avg_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MAX_Avg_Power.ForeColor = System.Drawing.Color.White;
			this.MAX_Avg_Power.Location = new System.Drawing.Point(-9, 581);
			this.MAX_Avg_Power.Name = "MAX_Avg_Power";
			this.MAX_Avg_Power.Size = new System.Drawing.Size(63, 23);
			this.MAX_Avg_Power.TabIndex = 181;
			this.MAX_Avg_Power.Text = "---";
			this.MAX_Avg_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label_Avg_Power
			// 
			this.Label_Avg_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Avg_Power.ForeColor = System.Drawing.Color.White;
			this.Label_Avg_Power.Location = new System.Drawing.Point(0, 560);
			this.Label_Avg_Power.Name = "Label_Avg_Power";
			this.Label_Avg_Power.Size = new System.Drawing.Size(238, 23);
			this.Label_Avg_Power.TabIndex = 180;
			this.Label_Avg_Power.Text = "Avg Burst Power:";
			// 
			// Label_TimeOffset
			// 
			this.Label_TimeOffset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_TimeOffset.ForeColor = System.Drawing.Color.White;
			this.Label_TimeOffset.Location = new System.Drawing.Point(0, 614);
			this.Label_TimeOffset.Name = "Label_TimeOffset";
			this.Label_TimeOffset.Size = new System.Drawing.Size(114, 23);
			this.Label_TimeOffset.TabIndex = 190;
			this.Label_TimeOffset.Text = "Time Offset:";
			// 
			// TimeOffsetValue
			// 
			this.TimeOffsetValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TimeOffsetValue.ForeColor = System.Drawing.Color.White;
			this.TimeOffsetValue.Location = new System.Drawing.Point(110, 614);
			this.TimeOffsetValue.Name = "TimeOffsetValue";
			this.TimeOffsetValue.Size = new System.Drawing.Size(100, 23);
			this.TimeOffsetValue.TabIndex = 191;
			this.TimeOffsetValue.Text = "---";
			this.TimeOffsetValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TimeOffsetUnit
			// 
			this.TimeOffsetUnit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TimeOffsetUnit.ForeColor = System.Drawing.Color.White;
			this.TimeOffsetUnit.Location = new System.Drawing.Point(194, 614);
			this.TimeOffsetUnit.Name = "TimeOffsetUnit";
			this.TimeOffsetUnit.Size = new System.Drawing.Size(63, 23);
			this.TimeOffsetUnit.TabIndex = 191;
			this.TimeOffsetUnit.Text = "µs";
			this.TimeOffsetUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label_RMS_UnusedToneError
			// 
			this.Label_RMS_UnusedToneError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_RMS_UnusedToneError.ForeColor = System.Drawing.Color.White;
			this.Label_RMS_UnusedToneError.Location = new System.Drawing.Point(0, 723);
			this.Label_RMS_UnusedToneError.Name = "Label_RMS_UnusedToneError";
			this.Label_RMS_UnusedToneError.Size = new System.Drawing.Size(280, 23);
			this.Label_RMS_UnusedToneError.TabIndex = 200;
			this.Label_RMS_UnusedToneError.Text = "Peak RMS Unused Tone Error:";
			// 
			// Label_Avg_UnusedToneError
			// 
			this.Label_Avg_UnusedToneError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Avg_UnusedToneError.ForeColor = System.Drawing.Color.White;
			this.Label_Avg_UnusedToneError.Location = new System.Drawing.Point(233, 752);
			this.Label_Avg_UnusedToneError.Name = "Label_Avg_UnusedToneError";
			this.Label_Avg_UnusedToneError.Size = new System.Drawing.Size(48, 23);
			this.Label_Avg_UnusedToneError.TabIndex = 201;
			this.Label_Avg_UnusedToneError.Text = "(Avg)";
			// 
			// Label_Max_UnusedToneError
			// 
			this.Label_Max_UnusedToneError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Max_UnusedToneError.ForeColor = System.Drawing.Color.White;
			this.Label_Max_UnusedToneError.Location = new System.Drawing.Point(78, 752);
			this.Label_Max_UnusedToneError.Name = "Label_Max_UnusedToneError";
			this.Label_Max_UnusedToneError.Size = new System.Drawing.Size(49, 23);
			this.Label_Max_UnusedToneError.TabIndex = 202;
			this.Label_Max_UnusedToneError.Text = "(Max)";
			// 
			// AVG_UnusedToneError
			// 
			this.AVG_UnusedToneError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AVG_UnusedToneError.ForeColor = System.Drawing.Color.White;
			this.AVG_UnusedToneError.Location = new System.Drawing.Point(148, 749);
			this.AVG_UnusedToneError.Name = "AVG_UnusedToneError";
			this.AVG_UnusedToneError.Size = new System.Drawing.Size(63, 23);
			this.AVG_UnusedToneError.TabIndex = 203;
			this.AVG_UnusedToneError.Text = "---";
			this.AVG_UnusedToneError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MAX_UnusedToneError
			// 
			this.MAX_UnusedToneError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MAX_UnusedToneError.ForeColor = System.Drawing.Color.White;
			this.MAX_UnusedToneError.Location = new System.Drawing.Point(-7, 749);
			this.MAX_UnusedToneError.Name = "MAX_UnusedToneError";
			this.MAX_UnusedToneError.Size = new System.Drawing.Size(63, 23);
			this.MAX_UnusedToneError.TabIndex = 204;
			this.MAX_UnusedToneError.Text = "---";
			this.MAX_UnusedToneError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label_Avg_UnusedToneError_dB
			// 
			this.Label_Avg_UnusedToneError_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Avg_UnusedToneError_dB.ForeColor = System.Drawing.Color.White;
			this.Label_Avg_UnusedToneError_dB.Location = new System.Drawing.Point(206, 753);
			this.Label_Avg_UnusedToneError_dB.Name = "Label_Avg_UnusedToneError_dB";
			this.Label_Avg_UnusedToneError_dB.Size = new System.Drawing.Size(49, 23);
			this.Label_Avg_UnusedToneError_dB.TabIndex = 205;
			this.Label_Avg_UnusedToneError_dB.Text = " dB";
			// 
			// Label_MAX_UnusedToneError_dB
			// 
			this.Label_MAX_UnusedToneError_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_MAX_UnusedToneError_dB.ForeColor = System.Drawing.Color.White;
			this.Label_MAX_UnusedToneError_dB.Location = new System.Drawing.Point(51, 752);
			this.Label_MAX_UnusedToneError_dB.Name = "Label_MAX_UnusedToneError_dB";
			this.Label_MAX_UnusedToneError_dB.Size = new System.Drawing.Size(58, 23);
			this.Label_MAX_UnusedToneError_dB.TabIndex = 206;
			this.Label_MAX_UnusedToneError_dB.Text = " dB";
			// 
			// Label_RMS_CPE
			// 
			this.Label_RMS_CPE.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_RMS_CPE.ForeColor = System.Drawing.Color.White;
			this.Label_RMS_CPE.Location = new System.Drawing.Point(0, 642);
			this.Label_RMS_CPE.Name = "Label_RMS_CPE";
			this.Label_RMS_CPE.Size = new System.Drawing.Size(238, 23);
			this.Label_RMS_CPE.TabIndex = 200;
			this.Label_RMS_CPE.Text = "Common Pilot Error(CPE):";
			// 
			// AVG_CPE
			// 
			this.AVG_CPE.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AVG_CPE.ForeColor = System.Drawing.Color.White;
			this.AVG_CPE.Location = new System.Drawing.Point(157, 694);
			this.AVG_CPE.Name = "AVG_CPE";
			this.AVG_CPE.Size = new System.Drawing.Size(64, 23);
			this.AVG_CPE.TabIndex = 203;
			this.AVG_CPE.Text = "---";
			this.AVG_CPE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MAX_CPE
			// 
			this.MAX_CPE.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MAX_CPE.ForeColor = System.Drawing.Color.White;
			this.MAX_CPE.Location = new System.Drawing.Point(-7, 693);
			this.MAX_CPE.Name = "MAX_CPE";
			this.MAX_CPE.Size = new System.Drawing.Size(63, 23);
			this.MAX_CPE.TabIndex = 204;
			this.MAX_CPE.Text = "---";
			this.MAX_CPE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label_Avg_CPE_PcntRMS
			// 
			this.Label_Avg_CPE_PcntRMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Avg_CPE_PcntRMS.ForeColor = System.Drawing.Color.White;
			this.Label_Avg_CPE_PcntRMS.Location = new System.Drawing.Point(217, 698);
			this.Label_Avg_CPE_PcntRMS.Name = "Label_Avg_CPE_PcntRMS";
			this.Label_Avg_CPE_PcntRMS.Size = new System.Drawing.Size(97, 23);
			this.Label_Avg_CPE_PcntRMS.TabIndex = 205;
			this.Label_Avg_CPE_PcntRMS.Text = " %rms(Avg)";
			// 
			// Label_Max_CPE_PcntRMS
			// 
			this.Label_Max_CPE_PcntRMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Max_CPE_PcntRMS.ForeColor = System.Drawing.Color.White;
			this.Label_Max_CPE_PcntRMS.Location = new System.Drawing.Point(53, 696);
			this.Label_Max_CPE_PcntRMS.Name = "Label_Max_CPE_PcntRMS";
			this.Label_Max_CPE_PcntRMS.Size = new System.Drawing.Size(99, 23);
			this.Label_Max_CPE_PcntRMS.TabIndex = 206;
			this.Label_Max_CPE_PcntRMS.Text = " %rms(Max)";
			// 
			// AVG_CPE_Deg
			// 
			this.AVG_CPE_Deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AVG_CPE_Deg.ForeColor = System.Drawing.Color.White;
			this.AVG_CPE_Deg.Location = new System.Drawing.Point(140, 668);
			this.AVG_CPE_Deg.Name = "AVG_CPE_Deg";
			this.AVG_CPE_Deg.Size = new System.Drawing.Size(73, 23);
			this.AVG_CPE_Deg.TabIndex = 207;
			this.AVG_CPE_Deg.Text = "---";
			this.AVG_CPE_Deg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// MAX_CPE_Deg
			// 
			this.MAX_CPE_Deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MAX_CPE_Deg.ForeColor = System.Drawing.Color.White;
			this.MAX_CPE_Deg.Location = new System.Drawing.Point(-30, 666);
			this.MAX_CPE_Deg.Name = "MAX_CPE_Deg";
			this.MAX_CPE_Deg.Size = new System.Drawing.Size(86, 23);
			this.MAX_CPE_Deg.TabIndex = 208;
			this.MAX_CPE_Deg.Text = "---";
			this.MAX_CPE_Deg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label_Avg_CPE_Deg
			// 
			this.Label_Avg_CPE_Deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Avg_CPE_Deg.ForeColor = System.Drawing.Color.White;
			this.Label_Avg_CPE_Deg.Location = new System.Drawing.Point(211, 668);
			this.Label_Avg_CPE_Deg.Name = "Label_Avg_CPE_Deg";
			this.Label_Avg_CPE_Deg.Size = new System.Drawing.Size(77, 23);
			this.Label_Avg_CPE_Deg.TabIndex = 209;
			this.Label_Avg_CPE_Deg.Text = " deg(Avg)";
			// 
			// Label_Max_CPE_Deg
			// 
			this.Label_Max_CPE_Deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label_Max_CPE_Deg.ForeColor = System.Drawing.Color.White;
			this.Label_Max_CPE_Deg.Location = new System.Drawing.Point(54, 668);
			this.Label_Max_CPE_Deg.Name = "Label_Max_CPE_Deg";
			this.Label_Max_CPE_Deg.Size = new System.Drawing.Size(81, 23);
			this.Label_Max_CPE_Deg.TabIndex = 210;
			this.Label_Max_CPE_Deg.Text = " deg(Max)";
			// 
			// WLANIqPolarNumericDisplay
			// 
			this.AutoSize = true;
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.CausesValidation = false;
			this.Controls.Add(this.AVG_CPE_Deg);
			this.Controls.Add(this.MAX_CPE_Deg);
			this.Controls.Add(this.Label_Avg_CPE_Deg);
			this.Controls.Add(this.Label_Max_CPE_Deg);
			this.Controls.Add(this.label_Avg_AvgPower);
			this.Controls.Add(this.label_MAX_AvgPower);
			this.Controls.Add(this.label_Avg_AvgPower_dBm);
			this.Controls.Add(this.label_MAX_AvgPower_dBm);
			this.Controls.Add(this.AVG_Avg_Power);
			this.Controls.Add(this.MAX_Avg_Power);
			this.Controls.Add(this.Label_Avg_Power);
			this.Controls.Add(this.label_Avg_PeakPower);
			this.Controls.Add(this.label_MAX_PeakPower);
			this.Controls.Add(this.label_Avg_PeakPower_dBm);
			this.Controls.Add(this.label_MAX_PeakPower_dBm);
			this.Controls.Add(this.AVG_Peak_Power);
			this.Controls.Add(this.MAX_Peak_Power);
			this.Controls.Add(this.Label_Peak_Power);
			this.Controls.Add(this.Label_Data_Evm_Avg);
			this.Controls.Add(this.Label_Data_Evm_Max);
			this.Controls.Add(this.Label_Avg_Data_EVM_dB);
			this.Controls.Add(this.Label_MAX_Data_EVM_dB);
			this.Controls.Add(this.Avg_Data_EVM);
			this.Controls.Add(this.MAX_Data_EVM);
			this.Controls.Add(this.Data_EVM_Label);
			this.Controls.Add(this.Label_Pilot_EVM_Avg);
			this.Controls.Add(this.Label_Pilot_Evm_Max);
			this.Controls.Add(this.Label_Avg_Pilot_EVM_dB);
			this.Controls.Add(this.Label_MAX_Pilot_EVM_dB);
			this.Controls.Add(this.Avg_Pilot_EVM);
			this.Controls.Add(this.MAX_Pilot_EVM);
			this.Controls.Add(this.Pilot_EVM_Label);
			this.Controls.Add(this.Fail_Avg_Offset);
			this.Controls.Add(this.label_AVG_Offset);
			this.Controls.Add(this.label_MAX_Offset);
			this.Controls.Add(this.label_AVG_Offset_dB);
			this.Controls.Add(this.label_MAX_Offset_dB);
			this.Controls.Add(this.AVG_Offset);
			this.Controls.Add(this.MAX_Offset);
			this.Controls.Add(this.label_IQ_Offset);
			this.Controls.Add(this.Fail_MAX_Clock);
			this.Controls.Add(this.label_AVG_Clock);
			this.Controls.Add(this.label_MAX_Clock);
			this.Controls.Add(this.AVG_Clock);
			this.Controls.Add(this.MAX_Clock);
			this.Controls.Add(this.label_Clock_Err);
			this.Controls.Add(this.Fail_MAX_Freq);
			this.Controls.Add(this.label_AVG_Freq);
			this.Controls.Add(this.label_MAX_Freq);
			this.Controls.Add(this.AVG_Freq);
			this.Controls.Add(this.MAX_Freq);
			this.Controls.Add(this.label_AVG_PEAK);
			this.Controls.Add(this.label_MAX_PEAK);
			this.Controls.Add(this.label_Avg_Peak_dB);
			this.Controls.Add(this.label_MAX_Peak_dB);
			this.Controls.Add(this.AVG_PEAK);
			this.Controls.Add(this.MAX_PEAK);
			this.Controls.Add(this.Fail_Avg_EVM);
			this.Controls.Add(this.label_AVG_EVM);
			this.Controls.Add(this.label_MAX_EVM);
			this.Controls.Add(this.EVM_label);
			this.Controls.Add(this.label_AVG_EVM_dB);
			this.Controls.Add(this.label_MAX_EVM_dB);
			this.Controls.Add(this.PEAK_EVM_label);
			this.Controls.Add(this.AVG_EVM);
			this.Controls.Add(this.MAX_EVM);
			this.Controls.Add(this.FreqE_label);
			this.Controls.Add(this.Label_TimeOffset);
			this.Controls.Add(this.TimeOffsetValue);
			this.Controls.Add(this.TimeOffsetUnit);
			this.Controls.Add(this.Label_RMS_CPE);
			this.Controls.Add(this.AVG_CPE);
			this.Controls.Add(this.MAX_CPE);
			this.Controls.Add(this.Label_Avg_CPE_PcntRMS);
			this.Controls.Add(this.Label_Max_CPE_PcntRMS);
			this.Controls.Add(this.Label_RMS_UnusedToneError);
			this.Controls.Add(this.Label_Avg_UnusedToneError);
			this.Controls.Add(this.Label_Max_UnusedToneError);
			this.Controls.Add(this.AVG_UnusedToneError);
			this.Controls.Add(this.MAX_UnusedToneError);
			this.Controls.Add(this.Label_Avg_UnusedToneError_dB);
			this.Controls.Add(this.Label_MAX_UnusedToneError_dB);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "WLANIqPolarNumericDisplay";
			this.Size = new System.Drawing.Size(317, 795);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
