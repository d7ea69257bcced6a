/*
 * Builds a fixed results panel from labels laid out as a grid. Row titles sit at x=10, Max values
 * near x=163 and Avg values near x=290, and each value is followed by its unit label. Values start
 * as "---", and the public label fields let other code write the results. Red "F" labels mark
 * rows, and the whole layout is created once by the constructor.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using Keysight.MDFBasedSignalAnalyzer;

namespace Agilent.SA.Graph
{
	public class WLANQuadViewNumericResultsDSSS : MetricsDisplayBase
	{
		/// <summary>
		/// label_AVG and label_MAX head the columns at y=13. The rows below are 26 px apart, for
		/// example RMS EVM at y=46 and Peak EVM at y=72.
		/// </summary>
		public Label label_AVG;
		public Label label_MAX;
		public Label Peak_label;
		public Label Max_Peak;
		public Label Avg_Peak;
		public Label label_Max_Peak_pct;
		public Label label_Avg_Peak_pct;
		public Label Max_EVM;
		public Label Avg_EVM;
		public Label label_Max_EVM_pct;
		public Label label_Avg_EVM_pct;
		private Label Freq_label;
		private Label Rms_Mag_Err_label;
		public Label Max_Freq;
		public Label Avg_Freq;
		public Label Max_Rms_Mag_Err;
		public Label Avg_Rms_Mag_Err;
		public Label label_Max_RmsMagErr_pct;
		public Label label_Avg_RmsMagErr_pct;
		private Label EVM_label;
		/// <summary>
		/// Shows a bold red "F" at x=398, right of the Avg unit label on its row.
		/// </summary>
		public Label Fail_Avg_EVM;
		/// <summary>
		/// Sits at x=270, between the Max and Avg frequency values, because the frequency row has
		/// wider value fields and no unit labels.
		/// </summary>
		public Label Fail_Max_Freq;
		#region IQ Offset
		public Label label_Avg_IQ_Offset_dB;
		public Label label_Max_IQ_Offset_dB;
		public Label Avg_IQ_Offset;
		public Label Max_IQ_Offset;
		public Label IQ_Offset_Label;
		#endregion
		#region DSSS 11n code updates
		private Label Chips_EVM_label;
		public Label Max_chips_EVM;
		public Label label_Max_Chips_Evm_pct;
		public Label Fail_Avg_Chips_Evm;
		public Label label_Avg_Chips_Evm_pct;
		public Label Avg_Chips_EVM;
		public Label label_Avg_RmsPhaseErr_deg;
		public Label label_Max_RmsPhaseErr_deg;
		public Label Avg_Rms_Phase_Err;
		public Label Max_Rms_Phase_Err;
		private Label Rms_Phase_Err_label;
		public Label Avg_Avg_Power;
		public Label Max_Avg_Power;
		public Label Avg_Avg_Power_dBm;
		public Label Max_Avg_Power_dBm;
		public Label Avg_Power_label;
		public Label Avg_Peak_Power;
		public Label Max_Peak_Power;
		public Label Avg_Peak_Power_dBm;
		public Label Max_Peak_Power_dBm;
		public Label Peak_Power_label;
		#endregion

		public WLANQuadViewNumericResultsDSSS()
		{
			// Label fields stay null until this call returns.
			InitializeComponent();
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			IQ_Offset_Label = new System.Windows.Forms.Label();
			label_AVG = new System.Windows.Forms.Label();
			label_MAX = new System.Windows.Forms.Label();
			Peak_label = new System.Windows.Forms.Label();
			Max_Peak = new System.Windows.Forms.Label();
			Avg_Peak = new System.Windows.Forms.Label();
			label_Max_Peak_pct = new System.Windows.Forms.Label();
			label_Avg_Peak_pct = new System.Windows.Forms.Label();
			Max_EVM = new System.Windows.Forms.Label();
			Avg_EVM = new System.Windows.Forms.Label();
			label_Max_EVM_pct = new System.Windows.Forms.Label();
			label_Avg_EVM_pct = new System.Windows.Forms.Label();
			Freq_label = new System.Windows.Forms.Label();
			Rms_Mag_Err_label = new System.Windows.Forms.Label();
			Max_Freq = new System.Windows.Forms.Label();
			Avg_Freq = new System.Windows.Forms.Label();
			Max_Rms_Mag_Err = new System.Windows.Forms.Label();
			Avg_Rms_Mag_Err = new System.Windows.Forms.Label();
			label_Max_RmsMagErr_pct = new System.Windows.Forms.Label();
			label_Avg_RmsMagErr_pct = new System.Windows.Forms.Label();
			EVM_label = new System.Windows.Forms.Label();
			Fail_Avg_EVM = new System.Windows.Forms.Label();
			Fail_Max_Freq = new System.Windows.Forms.Label();
			#region IQ Offset
			label_Avg_IQ_Offset_dB = new System.Windows.Forms.Label();
			label_Max_IQ_Offset_dB = new System.Windows.Forms.Label();
			Avg_IQ_Offset = new System.Windows.Forms.Label();
			Max_IQ_Offset = new System.Windows.Forms.Label();
			#endregion
			#region DSSS 11n fix updates
			Chips_EVM_label = new System.Windows.Forms.Label();
			Max_chips_EVM = new System.Windows.Forms.Label();
			label_Max_Chips_Evm_pct = new System.Windows.Forms.Label();
			Fail_Avg_Chips_Evm = new System.Windows.Forms.Label();
			label_Avg_Chips_Evm_pct = new System.Windows.Forms.Label();
			Avg_Chips_EVM = new System.Windows.Forms.Label();
			label_Avg_RmsPhaseErr_deg = new System.Windows.Forms.Label();
			label_Max_RmsPhaseErr_deg = new System.Windows.Forms.Label();
			Avg_Rms_Phase_Err = new System.Windows.Forms.Label();
			Max_Rms_Phase_Err = new System.Windows.Forms.Label();
			Rms_Phase_Err_label = new System.Windows.Forms.Label();
			Avg_Avg_Power = new System.Windows.Forms.Label();
			Max_Avg_Power = new System.Windows.Forms.Label();
			Avg_Avg_Power_dBm = new System.Windows.Forms.Label();
			Max_Avg_Power_dBm = new System.Windows.Forms.Label();
			Avg_Power_label = new System.Windows.Forms.Label();
			Avg_Peak_Power = new System.Windows.Forms.Label();
			Max_Peak_Power = new System.Windows.Forms.Label();
			Avg_Peak_Power_dBm = new System.Windows.Forms.Label();
			Max_Peak_Power_dBm = new System.Windows.Forms.Label();
			Peak_Power_label = new System.Windows.Forms.Label();
			#endregion
			SuspendLayout();
			#region DSSS 11n fix updates
			// 
			// IQ_Offset_Label
			// 
			IQ_Offset_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			IQ_Offset_Label.ForeColor = System.Drawing.Color.White;
			IQ_Offset_Label.Location = new System.Drawing.Point(10, 202);
			IQ_Offset_Label.Name = "IQ_Offset_Label";
			IQ_Offset_Label.Size = new System.Drawing.Size(107, 25);
			IQ_Offset_Label.TabIndex = 17;
			IQ_Offset_Label.Text = "IQ Offset:";
			#endregion
			// 
			// label_AVG
			// 
			label_AVG.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_AVG.ForeColor = System.Drawing.Color.White;
			label_AVG.Location = new System.Drawing.Point(319, 13);
			label_AVG.Name = "label_AVG";
			label_AVG.Size = new System.Drawing.Size(64, 23);
			label_AVG.TabIndex = 48;
			label_AVG.Text = "Avg";
			label_AVG.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_MAX
			// 
			label_MAX.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_MAX.ForeColor = System.Drawing.Color.White;
			label_MAX.Location = new System.Drawing.Point(185, 13);
			label_MAX.Name = "label_MAX";
			label_MAX.Size = new System.Drawing.Size(64, 23);
			label_MAX.TabIndex = 47;
			label_MAX.Text = "Max";
			label_MAX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Peak_label
			// 
			Peak_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Peak_label.ForeColor = System.Drawing.Color.White;
			Peak_label.Location = new System.Drawing.Point(10, 72);
			Peak_label.Name = "Peak_label";
			Peak_label.Size = new System.Drawing.Size(114, 23);
			Peak_label.TabIndex = 49;
			Peak_label.Text = "Peak EVM:";
			// 
			// Max_Peak
			// 
			Max_Peak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Max_Peak.ForeColor = System.Drawing.Color.White;
			Max_Peak.Location = new System.Drawing.Point(163, 72);
			Max_Peak.Name = "Max_Peak";
			Max_Peak.Size = new System.Drawing.Size(63, 23);
			Max_Peak.TabIndex = 51;
			Max_Peak.Text = "---";
			Max_Peak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Avg_Peak
			// 
			Avg_Peak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Avg_Peak.ForeColor = System.Drawing.Color.White;
			Avg_Peak.Location = new System.Drawing.Point(290, 72);
			Avg_Peak.Name = "Avg_Peak";
			Avg_Peak.Size = new System.Drawing.Size(63, 23);
			Avg_Peak.TabIndex = 52;
			Avg_Peak.Text = "---";
			Avg_Peak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_Max_Peak_pct
			// 
			label_Max_Peak_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_Max_Peak_pct.ForeColor = System.Drawing.Color.White;
			label_Max_Peak_pct.Location = new System.Drawing.Point(225, 72);
			label_Max_Peak_pct.Name = "label_Max_Peak_pct";
			label_Max_Peak_pct.Size = new System.Drawing.Size(35, 23);
			label_Max_Peak_pct.TabIndex = 53;
			label_Max_Peak_pct.Text = "%";
			label_Max_Peak_pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_Avg_Peak_pct
			// 
			label_Avg_Peak_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_Avg_Peak_pct.ForeColor = System.Drawing.Color.White;
			label_Avg_Peak_pct.Location = new System.Drawing.Point(357, 72);
			label_Avg_Peak_pct.Name = "label_Avg_Peak_pct";
			label_Avg_Peak_pct.Size = new System.Drawing.Size(44, 23);
			label_Avg_Peak_pct.TabIndex = 54;
			label_Avg_Peak_pct.Text = "%";
			label_Avg_Peak_pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Max_EVM
			// 
			Max_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Max_EVM.ForeColor = System.Drawing.Color.White;
			Max_EVM.Location = new System.Drawing.Point(163, 46);
			Max_EVM.Name = "Max_EVM";
			Max_EVM.Size = new System.Drawing.Size(63, 23);
			Max_EVM.TabIndex = 55;
			Max_EVM.Text = "---";
			Max_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Avg_EVM
			// 
			Avg_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Avg_EVM.ForeColor = System.Drawing.Color.White;
			Avg_EVM.Location = new System.Drawing.Point(290, 46);
			Avg_EVM.Name = "Avg_EVM";
			Avg_EVM.Size = new System.Drawing.Size(63, 23);
			Avg_EVM.TabIndex = 56;
			Avg_EVM.Text = "---";
			Avg_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_Max_EVM_pct
			// 
			label_Max_EVM_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_Max_EVM_pct.ForeColor = System.Drawing.Color.White;
			label_Max_EVM_pct.Location = new System.Drawing.Point(225, 46);
			label_Max_EVM_pct.Name = "label_Max_EVM_pct";
			label_Max_EVM_pct.Size = new System.Drawing.Size(35, 23);
			label_Max_EVM_pct.TabIndex = 57;
			label_Max_EVM_pct.Text = "%";
			label_Max_EVM_pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_Avg_EVM_pct
			// 
			label_Avg_EVM_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_Avg_EVM_pct.ForeColor = System.Drawing.Color.White;
			label_Avg_EVM_pct.Location = new System.Drawing.Point(357, 46);
			label_Avg_EVM_pct.Name = "label_Avg_EVM_pct";
			label_Avg_EVM_pct.Size = new System.Drawing.Size(35, 23);
			label_Avg_EVM_pct.TabIndex = 58;
			label_Avg_EVM_pct.Text = "%";
			label_Avg_EVM_pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Freq_label
			// 
			Freq_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Freq_label.ForeColor = System.Drawing.Color.White;
			Freq_label.Location = new System.Drawing.Point(10, 176);
			Freq_label.Name = "Freq_label";
			Freq_label.Size = new System.Drawing.Size(124, 24);
			Freq_label.TabIndex = 62;
			Freq_label.Text = "Freq Error:";
			// 
			// Rms_Mag_Err_label
			// 
			Rms_Mag_Err_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Rms_Mag_Err_label.ForeColor = System.Drawing.Color.White;
			Rms_Mag_Err_label.Location = new System.Drawing.Point(10, 124);
			Rms_Mag_Err_label.Name = "Rms_Mag_Err_label";
			Rms_Mag_Err_label.Size = new System.Drawing.Size(135, 23);
			Rms_Mag_Err_label.TabIndex = 63;
			Rms_Mag_Err_label.Text = "RMS Mag Error:";
			// 
			// Max_Freq
			// 
			Max_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Max_Freq.ForeColor = System.Drawing.Color.White;
			Max_Freq.Location = new System.Drawing.Point(146, 176);
			Max_Freq.Name = "Max_Freq";
			Max_Freq.Size = new System.Drawing.Size(110, 27);
			Max_Freq.TabIndex = 64;
			Max_Freq.Text = "---";
			Max_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Avg_Freq
			// 
			Avg_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Avg_Freq.ForeColor = System.Drawing.Color.White;
			Avg_Freq.Location = new System.Drawing.Point(289, 176);
			Avg_Freq.Name = "Avg_Freq";
			Avg_Freq.Size = new System.Drawing.Size(99, 20);
			Avg_Freq.TabIndex = 65;
			Avg_Freq.Text = "---";
			Avg_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Max_Rms_Mag_Err
			// 
			Max_Rms_Mag_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Max_Rms_Mag_Err.ForeColor = System.Drawing.Color.White;
			Max_Rms_Mag_Err.Location = new System.Drawing.Point(163, 124);
			Max_Rms_Mag_Err.Name = "Max_Rms_Mag_Err";
			Max_Rms_Mag_Err.Size = new System.Drawing.Size(63, 23);
			Max_Rms_Mag_Err.TabIndex = 66;
			Max_Rms_Mag_Err.Text = "---";
			Max_Rms_Mag_Err.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Avg_Rms_Mag_Err
			// 
			Avg_Rms_Mag_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Avg_Rms_Mag_Err.ForeColor = System.Drawing.Color.White;
			Avg_Rms_Mag_Err.Location = new System.Drawing.Point(290, 124);
			Avg_Rms_Mag_Err.Name = "Avg_Rms_Mag_Err";
			Avg_Rms_Mag_Err.Size = new System.Drawing.Size(63, 23);
			Avg_Rms_Mag_Err.TabIndex = 67;
			Avg_Rms_Mag_Err.Text = "---";
			Avg_Rms_Mag_Err.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_Max_RmsMagErr_pct
			// 
			label_Max_RmsMagErr_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_Max_RmsMagErr_pct.ForeColor = System.Drawing.Color.White;
			label_Max_RmsMagErr_pct.Location = new System.Drawing.Point(225, 124);
			label_Max_RmsMagErr_pct.Name = "label_Max_RmsMagErr_pct";
			label_Max_RmsMagErr_pct.Size = new System.Drawing.Size(44, 28);
			label_Max_RmsMagErr_pct.TabIndex = 70;
			label_Max_RmsMagErr_pct.Text = "%";
			label_Max_RmsMagErr_pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_Avg_RmsMagErr_pct
			// 
			label_Avg_RmsMagErr_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_Avg_RmsMagErr_pct.ForeColor = System.Drawing.Color.White;
			label_Avg_RmsMagErr_pct.Location = new System.Drawing.Point(357, 124);
			label_Avg_RmsMagErr_pct.Name = "label_Avg_RmsMagErr_pct";
			label_Avg_RmsMagErr_pct.Size = new System.Drawing.Size(35, 28);
			label_Avg_RmsMagErr_pct.TabIndex = 71;
			label_Avg_RmsMagErr_pct.Text = "%";
			label_Avg_RmsMagErr_pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EVM_label
			// 
			EVM_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			EVM_label.ForeColor = System.Drawing.Color.White;
			EVM_label.Location = new System.Drawing.Point(10, 46);
			EVM_label.Name = "EVM_label";
			EVM_label.Size = new System.Drawing.Size(114, 23);
			EVM_label.TabIndex = 120;
			EVM_label.Text = "RMS EVM:";
			// 
			// Fail_Avg_EVM
			// 
			Fail_Avg_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Fail_Avg_EVM.ForeColor = System.Drawing.Color.Red;
			Fail_Avg_EVM.Location = new System.Drawing.Point(398, 46);
			Fail_Avg_EVM.Name = "Fail_Avg_EVM";
			Fail_Avg_EVM.Size = new System.Drawing.Size(25, 25);
			Fail_Avg_EVM.TabIndex = 131;
			Fail_Avg_EVM.Text = "F";
			Fail_Avg_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Fail_Max_Freq
			// 
			Fail_Max_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Fail_Max_Freq.ForeColor = System.Drawing.Color.Red;
			Fail_Max_Freq.Location = new System.Drawing.Point(270, 176);
			Fail_Max_Freq.Name = "Fail_Max_Freq";
			Fail_Max_Freq.Size = new System.Drawing.Size(25, 25);
			Fail_Max_Freq.TabIndex = 134;
			Fail_Max_Freq.Text = "F";
			Fail_Max_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			#region IQ Offset
			// 
			// label_Avg_IQ_Offset_dB
			// 
			label_Avg_IQ_Offset_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_Avg_IQ_Offset_dB.ForeColor = System.Drawing.Color.White;
			label_Avg_IQ_Offset_dB.Location = new System.Drawing.Point(357, 202);
			label_Avg_IQ_Offset_dB.Name = "label_Avg_IQ_Offset_dB";
			label_Avg_IQ_Offset_dB.Size = new System.Drawing.Size(35, 23);
			label_Avg_IQ_Offset_dB.TabIndex = 141;
			label_Avg_IQ_Offset_dB.Text = "dB";
			label_Avg_IQ_Offset_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_Max_IQ_Offset_dB
			// 
			label_Max_IQ_Offset_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_Max_IQ_Offset_dB.ForeColor = System.Drawing.Color.White;
			label_Max_IQ_Offset_dB.Location = new System.Drawing.Point(225, 202);
			label_Max_IQ_Offset_dB.Name = "label_Max_IQ_Offset_dB";
			label_Max_IQ_Offset_dB.Size = new System.Drawing.Size(40, 23);
			label_Max_IQ_Offset_dB.TabIndex = 140;
			label_Max_IQ_Offset_dB.Text = "dB";
			label_Max_IQ_Offset_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Avg_IQ_Offset
			// 
			Avg_IQ_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Avg_IQ_Offset.ForeColor = System.Drawing.Color.White;
			Avg_IQ_Offset.Location = new System.Drawing.Point(290, 202);
			Avg_IQ_Offset.Name = "Avg_IQ_Offset";
			Avg_IQ_Offset.Size = new System.Drawing.Size(63, 23);
			Avg_IQ_Offset.TabIndex = 139;
			Avg_IQ_Offset.Text = "---";
			Avg_IQ_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// 
			// Max_IQ_Offset
			// 
			Max_IQ_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Max_IQ_Offset.ForeColor = System.Drawing.Color.White;
			Max_IQ_Offset.Location = new System.Drawing.Point(163, 202);
			Max_IQ_Offset.Name = "Max_IQ_Offset";
			Max_IQ_Offset.Size = new System.Drawing.Size(63, 23);
			Max_IQ_Offset.TabIndex = 138;
			Max_IQ_Offset.Text = "---";
			Max_IQ_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			#endregion
			#region DSSS 11n fix updates
			// 
			// Chips_EVM_label
			// 
			Chips_EVM_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Chips_EVM_label.ForeColor = System.Drawing.Color.White;
			Chips_EVM_label.Location = new System.Drawing.Point(10, 98);
			Chips_EVM_label.Name = "Chips_EVM_label";
			Chips_EVM_label.Size = new System.Drawing.Size(151, 23);
			Chips_EVM_label.TabIndex = 143;
			Chips_EVM_label.Text = "1k Chips EVM:";
			// 
			// Max_chips_EVM
			// 
			Max_chips_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Max_chips_EVM.ForeColor = System.Drawing.Color.White;
			Max_chips_EVM.Location = new System.Drawing.Point(163, 98);
			Max_chips_EVM.Name = "Max_chips_EVM";
			Max_chips_EVM.Size = new System.Drawing.Size(63, 23);
			Max_chips_EVM.TabIndex = 144;
			Max_chips_EVM.Text = "---";
			Max_chips_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_Max_Chips_Evm_pct
			// 
			label_Max_Chips_Evm_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_Max_Chips_Evm_pct.ForeColor = System.Drawing.Color.White;
			label_Max_Chips_Evm_pct.Location = new System.Drawing.Point(225, 98);
			label_Max_Chips_Evm_pct.Name = "label_Max_Chips_Evm_pct";
			label_Max_Chips_Evm_pct.Size = new System.Drawing.Size(26, 23);
			label_Max_Chips_Evm_pct.TabIndex = 145;
			label_Max_Chips_Evm_pct.Text = "%";
			label_Max_Chips_Evm_pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Fail_Avg_Chips_Evm
			// 
			Fail_Avg_Chips_Evm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Fail_Avg_Chips_Evm.ForeColor = System.Drawing.Color.Red;
			Fail_Avg_Chips_Evm.Location = new System.Drawing.Point(398, 98);
			Fail_Avg_Chips_Evm.Name = "Fail_Avg_Chips_Evm";
			Fail_Avg_Chips_Evm.Size = new System.Drawing.Size(25, 25);
			Fail_Avg_Chips_Evm.TabIndex = 146;
			Fail_Avg_Chips_Evm.Text = "F";
			Fail_Avg_Chips_Evm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_Avg_Chips_Evm_pct
			// 
			label_Avg_Chips_Evm_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_Avg_Chips_Evm_pct.ForeColor = System.Drawing.Color.White;
			label_Avg_Chips_Evm_pct.Location = new System.Drawing.Point(357, 98);
			label_Avg_Chips_Evm_pct.Name = "label_Avg_Chips_Evm_pct";
			label_Avg_Chips_Evm_pct.Size = new System.Drawing.Size(32, 23);
			label_Avg_Chips_Evm_pct.TabIndex = 148;
			label_Avg_Chips_Evm_pct.Text = "%";
			label_Avg_Chips_Evm_pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Avg_Chips_EVM
			// 
			Avg_Chips_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Avg_Chips_EVM.ForeColor = System.Drawing.Color.White;
			Avg_Chips_EVM.Location = new System.Drawing.Point(290, 98);
			Avg_Chips_EVM.Name = "Avg_Chips_EVM";
			Avg_Chips_EVM.Size = new System.Drawing.Size(63, 23);
			Avg_Chips_EVM.TabIndex = 147;
			Avg_Chips_EVM.Text = "---";
			Avg_Chips_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_Avg_RmsPhaseErr_deg
			// 
			label_Avg_RmsPhaseErr_deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_Avg_RmsPhaseErr_deg.ForeColor = System.Drawing.Color.White;
			label_Avg_RmsPhaseErr_deg.Location = new System.Drawing.Point(357, 150);
			label_Avg_RmsPhaseErr_deg.Name = "label_Avg_RmsPhaseErr_deg";
			label_Avg_RmsPhaseErr_deg.Size = new System.Drawing.Size(52, 25);
			label_Avg_RmsPhaseErr_deg.TabIndex = 153;
			label_Avg_RmsPhaseErr_deg.Text = "deg";
			label_Avg_RmsPhaseErr_deg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_Max_RmsPhaseErr_deg
			// 
			label_Max_RmsPhaseErr_deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label_Max_RmsPhaseErr_deg.ForeColor = System.Drawing.Color.White;
			label_Max_RmsPhaseErr_deg.Location = new System.Drawing.Point(225, 150);
			label_Max_RmsPhaseErr_deg.Name = "label_Max_RmsPhaseErr_deg";
			label_Max_RmsPhaseErr_deg.Size = new System.Drawing.Size(52, 21);
			label_Max_RmsPhaseErr_deg.TabIndex = 152;
			label_Max_RmsPhaseErr_deg.Text = "deg";
			label_Max_RmsPhaseErr_deg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Avg_Rms_Phase_Err
			// 
			Avg_Rms_Phase_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Avg_Rms_Phase_Err.ForeColor = System.Drawing.Color.White;
			Avg_Rms_Phase_Err.Location = new System.Drawing.Point(290, 150);
			Avg_Rms_Phase_Err.Name = "Avg_Rms_Phase_Err";
			Avg_Rms_Phase_Err.Size = new System.Drawing.Size(63, 23);
			Avg_Rms_Phase_Err.TabIndex = 151;
			Avg_Rms_Phase_Err.Text = "---";
			Avg_Rms_Phase_Err.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Max_Rms_Phase_Err
			// 
			Max_Rms_Phase_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Max_Rms_Phase_Err.ForeColor = System.Drawing.Color.White;
			Max_Rms_Phase_Err.Location = new System.Drawing.Point(163, 150);
			Max_Rms_Phase_Err.Name = "Max_Rms_Phase_Err";
			Max_Rms_Phase_Err.Size = new System.Drawing.Size(63, 23);
			Max_Rms_Phase_Err.TabIndex = 150;
			Max_Rms_Phase_Err.Text = "---";
			Max_Rms_Phase_Err.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Rms_Phase_Err_label
			// 
			Rms_Phase_Err_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Rms_Phase_Err_label.ForeColor = System.Drawing.Color.White;
			Rms_Phase_Err_label.Location = new System.Drawing.Point(10, 150);
			Rms_Phase_Err_label.Name = "Rms_Phase_Err_label";
			Rms_Phase_Err_label.Size = new System.Drawing.Size(151, 23);
			Rms_Phase_Err_label.TabIndex = 149;
			Rms_Phase_Err_label.Text = "RMS Phase Error:";
			// 
			// Avg_Avg_Power
			// 
			Avg_Avg_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Avg_Avg_Power.ForeColor = System.Drawing.Color.White;
			Avg_Avg_Power.Location = new System.Drawing.Point(290, 254);
			Avg_Avg_Power.Name = "Avg_Avg_Power";
			Avg_Avg_Power.Size = new System.Drawing.Size(63, 23);
			Avg_Avg_Power.TabIndex = 190;
			Avg_Avg_Power.Text = "---";
			Avg_Avg_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Max_Avg_Power
			// 
			Max_Avg_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Max_Avg_Power.ForeColor = System.Drawing.Color.White;
			Max_Avg_Power.Location = new System.Drawing.Point(163, 254);
			Max_Avg_Power.Name = "Max_Avg_Power";
			Max_Avg_Power.Size = new System.Drawing.Size(63, 23);
			Max_Avg_Power.TabIndex = 189;
			Max_Avg_Power.Text = "---";
			Max_Avg_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Avg_Avg_Power_dBm
			// 
			Avg_Avg_Power_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Avg_Avg_Power_dBm.ForeColor = System.Drawing.Color.White;
			Avg_Avg_Power_dBm.Location = new System.Drawing.Point(357, 254);
			Avg_Avg_Power_dBm.Name = "Avg_Avg_Power_dBm";
			Avg_Avg_Power_dBm.Size = new System.Drawing.Size(46, 23);
			Avg_Avg_Power_dBm.TabIndex = 192;
			Avg_Avg_Power_dBm.Text = "dBm";
			Avg_Avg_Power_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Max_Avg_Power_dBm
			// 
			Max_Avg_Power_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Max_Avg_Power_dBm.ForeColor = System.Drawing.Color.White;
			Max_Avg_Power_dBm.Location = new System.Drawing.Point(225, 254);
			Max_Avg_Power_dBm.Name = "Max_Avg_Power_dBm";
			Max_Avg_Power_dBm.Size = new System.Drawing.Size(50, 23);
			Max_Avg_Power_dBm.TabIndex = 191;
			Max_Avg_Power_dBm.Text = "dBm";
			Max_Avg_Power_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Avg_Power_label
			// 
			Avg_Power_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Avg_Power_label.ForeColor = System.Drawing.Color.White;
			Avg_Power_label.Location = new System.Drawing.Point(10, 254);
			Avg_Power_label.Name = "Avg_Power_label";
			Avg_Power_label.Size = new System.Drawing.Size(157, 25);
			Avg_Power_label.TabIndex = 188;
			Avg_Power_label.Text = "Avg Burst Power:";
			// 
			// Avg_Peak_Power
			// 
			Avg_Peak_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Avg_Peak_Power.ForeColor = System.Drawing.Color.White;
			Avg_Peak_Power.Location = new System.Drawing.Point(290, 228);
			Avg_Peak_Power.Name = "Avg_Peak_Power";
			Avg_Peak_Power.Size = new System.Drawing.Size(63, 23);
			Avg_Peak_Power.TabIndex = 185;
			Avg_Peak_Power.Text = "---";
			Avg_Peak_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Max_Peak_Power
			// 
			Max_Peak_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Max_Peak_Power.ForeColor = System.Drawing.Color.White;
			Max_Peak_Power.Location = new System.Drawing.Point(163, 228);
			Max_Peak_Power.Name = "Max_Peak_Power";
			Max_Peak_Power.Size = new System.Drawing.Size(63, 23);
			Max_Peak_Power.TabIndex = 184;
			Max_Peak_Power.Text = "---";
			Max_Peak_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Avg_Peak_Power_dBm
			// 
			Avg_Peak_Power_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Avg_Peak_Power_dBm.ForeColor = System.Drawing.Color.White;
			Avg_Peak_Power_dBm.Location = new System.Drawing.Point(357, 228);
			Avg_Peak_Power_dBm.Name = "Avg_Peak_Power_dBm";
			Avg_Peak_Power_dBm.Size = new System.Drawing.Size(46, 23);
			Avg_Peak_Power_dBm.TabIndex = 187;
			Avg_Peak_Power_dBm.Text = "dBm";
			Avg_Peak_Power_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Max_Peak_Power_dBm
			// 
			Max_Peak_Power_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Max_Peak_Power_dBm.ForeColor = System.Drawing.Color.White;
			Max_Peak_Power_dBm.Location = new System.Drawing.Point(225, 228);
			Max_Peak_Power_dBm.Name = "Max_Peak_Power_dBm";
			Max_Peak_Power_dBm.Size = new System.Drawing.Size(50, 23);
			Max_Peak_Power_dBm.TabIndex = 186;
			Max_Peak_Power_dBm.Text = "dBm";
			Max_Peak_Power_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Peak_Power_label
			// 
			Peak_Power_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Peak_Power_label.ForeColor = System.Drawing.Color.White;
			Peak_Power_label.Location = new System.Drawing.Point(10, 228);
			Peak_Power_label.Name = "Peak_Power_label";
			Peak_Power_label.Size = new System.Drawing.Size(157, 25);
			Peak_Power_label.TabIndex = 183;
			Peak_Power_label.Text = "Peak Burst Power:";
			#endregion
			// 
			// WLANQuadViewNumericResultsDSSS
			// 
			this.BackColor = System.Drawing.SystemColors.ControlText;

			CausesValidation = false;
			Controls.Add(Avg_Avg_Power);
			Controls.Add(Max_Avg_Power);
			Controls.Add(Avg_Avg_Power_dBm);
			Controls.Add(Max_Avg_Power_dBm);
			Controls.Add(Avg_Power_label);
			Controls.Add(Avg_Peak_Power);
			Controls.Add(Max_Peak_Power);
			Controls.Add(Avg_Peak_Power_dBm);
			Controls.Add(Max_Peak_Power_dBm);
			Controls.Add(Peak_Power_label);
			Controls.Add(label_Avg_RmsPhaseErr_deg);
			Controls.Add(label_Max_RmsPhaseErr_deg);
			Controls.Add(Avg_Rms_Phase_Err);
			Controls.Add(Max_Rms_Phase_Err);
			Controls.Add(Rms_Phase_Err_label);
			Controls.Add(label_Avg_Chips_Evm_pct);
			Controls.Add(Avg_Chips_EVM);
			Controls.Add(Fail_Avg_Chips_Evm);
			Controls.Add(label_Max_Chips_Evm_pct);
			Controls.Add(Max_chips_EVM);
			Controls.Add(Chips_EVM_label);
			#region IQ Offset
			Controls.Add(label_Avg_IQ_Offset_dB);
			Controls.Add(label_Max_IQ_Offset_dB);
			Controls.Add(Avg_IQ_Offset);
			Controls.Add(Max_IQ_Offset);
			#endregion
			Controls.Add(Fail_Max_Freq);
			Controls.Add(Fail_Avg_EVM);
			Controls.Add(EVM_label);
			Controls.Add(label_Avg_RmsMagErr_pct);
			Controls.Add(label_Max_RmsMagErr_pct);
			Controls.Add(Avg_Rms_Mag_Err);
			Controls.Add(Max_Rms_Mag_Err);
			Controls.Add(Avg_Freq);
			Controls.Add(Max_Freq);
			Controls.Add(Rms_Mag_Err_label);
			Controls.Add(Freq_label);
			Controls.Add(label_Avg_EVM_pct);
			Controls.Add(label_Max_EVM_pct);
			Controls.Add(Avg_EVM);
			Controls.Add(Max_EVM);
			Controls.Add(label_Avg_Peak_pct);
			Controls.Add(label_Max_Peak_pct);
			Controls.Add(Avg_Peak);
			Controls.Add(Max_Peak);
			Controls.Add(Peak_label);
			Controls.Add(label_AVG);
			Controls.Add(label_MAX);
			Controls.Add(IQ_Offset_Label);
			DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "WLANQuadViewNumericResultsDSSS";
			this.Size = new System.Drawing.Size(427, 300);
			ResumeLayout(false);

		}
	}
}
