namespace Agilent.SA.Graph
{
    public class WLANIqPolarNumericDisplayDSSS : MetricsDisplayBase
    {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Label PEAK_EVM_label;
        public System.Windows.Forms.Label AVG_EVM;
        public System.Windows.Forms.Label MAX_EVM;
        public System.Windows.Forms.Label FreqE_label;
        public System.Windows.Forms.Label label_MAX_EVM_pct;
        public System.Windows.Forms.Label label_AVG_EVM_pct;
        public System.Windows.Forms.Label EVM_label;
        public System.Windows.Forms.Label label_MAX_EVM;
        public System.Windows.Forms.Label label_AVG_EVM;
        public System.Windows.Forms.Label Fail_Avg_EVM;
        public System.Windows.Forms.Label label_AVG_PEAK;
        public System.Windows.Forms.Label label_MAX_PEAK;
        public System.Windows.Forms.Label label_Avg_Peak_pct;
        public System.Windows.Forms.Label label_MAX_Peak_pct;
        public System.Windows.Forms.Label AVG_PEAK;
        public System.Windows.Forms.Label MAX_PEAK;
        public System.Windows.Forms.Label Fail_MAX_Freq;
        public System.Windows.Forms.Label label_AVG_Freq;
        public System.Windows.Forms.Label label_MAX_Freq;
        public System.Windows.Forms.Label AVG_Freq;
        public System.Windows.Forms.Label MAX_Freq;
        public System.Windows.Forms.Label label_AVG_Offset;
        public System.Windows.Forms.Label label_MAX_Offset;
        public System.Windows.Forms.Label label_AVG_Offset_dB;
        public System.Windows.Forms.Label label_MAX_Offset_dB;
        public System.Windows.Forms.Label AVG_Offset;
        public System.Windows.Forms.Label MAX_Offset;
        public System.Windows.Forms.Label label_IQ_Offset;
        public System.Windows.Forms.Label Fail_Avg_1KChips;
        public System.Windows.Forms.Label label_AVG_1KChips;
        public System.Windows.Forms.Label label_MAX_1KChips;
        public System.Windows.Forms.Label label_AVG_1KChips_pct;
        public System.Windows.Forms.Label label_MAX_1KChips_pct;
        public System.Windows.Forms.Label AVG_1KChips;
        public System.Windows.Forms.Label MAX_1KChips;
        public System.Windows.Forms.Label label_1KChips_EVM;
        public System.Windows.Forms.Label label_AVG_Mag;
        public System.Windows.Forms.Label label_MAX_Mag;
        public System.Windows.Forms.Label label_AVG_Mag_pct;
        public System.Windows.Forms.Label label_MAX_Mag_pct;
        public System.Windows.Forms.Label AVG_Mag;
        public System.Windows.Forms.Label MAX_Mag;
        public System.Windows.Forms.Label label_Mag_Err;
        public System.Windows.Forms.Label label_AVG_Phase;
        public System.Windows.Forms.Label label_MAX_Phase;
        public System.Windows.Forms.Label label_AVG_Phase_deg;
        public System.Windows.Forms.Label label_MAX_Phase_deg;
        public System.Windows.Forms.Label AVG_Phase;
        public System.Windows.Forms.Label MAX_Phase;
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
        public System.Windows.Forms.Label label_RMS_Phase_Err;

        public WLANIqPolarNumericDisplayDSSS()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PEAK_EVM_label = new System.Windows.Forms.Label();
            this.AVG_EVM = new System.Windows.Forms.Label();
            this.MAX_EVM = new System.Windows.Forms.Label();
            this.FreqE_label = new System.Windows.Forms.Label();
            this.label_MAX_EVM_pct = new System.Windows.Forms.Label();
            this.label_AVG_EVM_pct = new System.Windows.Forms.Label();
            this.EVM_label = new System.Windows.Forms.Label();
            this.label_MAX_EVM = new System.Windows.Forms.Label();
            this.label_AVG_EVM = new System.Windows.Forms.Label();
            this.Fail_Avg_EVM = new System.Windows.Forms.Label();
            this.label_AVG_PEAK = new System.Windows.Forms.Label();
            this.label_MAX_PEAK = new System.Windows.Forms.Label();
            this.label_Avg_Peak_pct = new System.Windows.Forms.Label();
            this.label_MAX_Peak_pct = new System.Windows.Forms.Label();
            this.AVG_PEAK = new System.Windows.Forms.Label();
            this.MAX_PEAK = new System.Windows.Forms.Label();
            this.Fail_MAX_Freq = new System.Windows.Forms.Label();
            this.label_AVG_Freq = new System.Windows.Forms.Label();
            this.label_MAX_Freq = new System.Windows.Forms.Label();
            this.AVG_Freq = new System.Windows.Forms.Label();
            this.MAX_Freq = new System.Windows.Forms.Label();
            this.label_AVG_Offset = new System.Windows.Forms.Label();
            this.label_MAX_Offset = new System.Windows.Forms.Label();
            this.label_AVG_Offset_dB = new System.Windows.Forms.Label();
            this.label_MAX_Offset_dB = new System.Windows.Forms.Label();
            this.AVG_Offset = new System.Windows.Forms.Label();
            this.MAX_Offset = new System.Windows.Forms.Label();
            this.label_IQ_Offset = new System.Windows.Forms.Label();
            this.Fail_Avg_1KChips = new System.Windows.Forms.Label();
            this.label_AVG_1KChips = new System.Windows.Forms.Label();
            this.label_MAX_1KChips = new System.Windows.Forms.Label();
            this.label_AVG_1KChips_pct = new System.Windows.Forms.Label();
            this.label_MAX_1KChips_pct = new System.Windows.Forms.Label();
            this.AVG_1KChips = new System.Windows.Forms.Label();
            this.MAX_1KChips = new System.Windows.Forms.Label();
            this.label_1KChips_EVM = new System.Windows.Forms.Label();
            this.label_AVG_Mag = new System.Windows.Forms.Label();
            this.label_MAX_Mag = new System.Windows.Forms.Label();
            this.label_AVG_Mag_pct = new System.Windows.Forms.Label();
            this.label_MAX_Mag_pct = new System.Windows.Forms.Label();
            this.AVG_Mag = new System.Windows.Forms.Label();
            this.MAX_Mag = new System.Windows.Forms.Label();
            this.label_Mag_Err = new System.Windows.Forms.Label();
            this.label_AVG_Phase = new System.Windows.Forms.Label();
            this.label_MAX_Phase = new System.Windows.Forms.Label();
            this.label_AVG_Phase_deg = new System.Windows.Forms.Label();
            this.label_MAX_Phase_deg = new System.Windows.Forms.Label();
            this.AVG_Phase = new System.Windows.Forms.Label();
            this.MAX_Phase = new System.Windows.Forms.Label();
            this.label_RMS_Phase_Err = new System.Windows.Forms.Label();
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
            this.SuspendLayout();
            //
            // PEAK_EVM_label
            //
            this.PEAK_EVM_label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PEAK_EVM_label.ForeColor = System.Drawing.Color.White;
            this.PEAK_EVM_label.Location = new System.Drawing.Point(3, 77);
            this.PEAK_EVM_label.Name = "PEAK_EVM_label";
            this.PEAK_EVM_label.Size = new System.Drawing.Size(148, 23);
            this.PEAK_EVM_label.TabIndex = 5;
            this.PEAK_EVM_label.Text = "Peak EVM:";
            //
            // AVG_EVM
            //
            this.AVG_EVM.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AVG_EVM.ForeColor = System.Drawing.Color.White;
            this.AVG_EVM.Location = new System.Drawing.Point(131, 52);
            this.AVG_EVM.Name = "AVG_EVM";
            this.AVG_EVM.Size = new System.Drawing.Size(63, 23);
            this.AVG_EVM.TabIndex = 3;
            this.AVG_EVM.Text = "---";
            this.AVG_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // MAX_EVM
            //
            this.MAX_EVM.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAX_EVM.ForeColor = System.Drawing.Color.White;
            this.MAX_EVM.Location = new System.Drawing.Point(3, 52);
            this.MAX_EVM.Name = "MAX_EVM";
            this.MAX_EVM.Size = new System.Drawing.Size(63, 23);
            this.MAX_EVM.TabIndex = 2;
            this.MAX_EVM.Text = "---";
            this.MAX_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // FreqE_label
            //
            this.FreqE_label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FreqE_label.ForeColor = System.Drawing.Color.White;
            this.FreqE_label.Location = new System.Drawing.Point(3, 347);
            this.FreqE_label.Name = "FreqE_label";
            this.FreqE_label.Size = new System.Drawing.Size(109, 23);
            this.FreqE_label.TabIndex = 18;
            this.FreqE_label.Text = "Freq Error:";
            //
            // label_MAX_EVM_pct
            //
            this.label_MAX_EVM_pct.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_EVM_pct.ForeColor = System.Drawing.Color.White;
            this.label_MAX_EVM_pct.Location = new System.Drawing.Point(67, 52);
            this.label_MAX_EVM_pct.Name = "label_MAX_EVM_pct";
            this.label_MAX_EVM_pct.Size = new System.Drawing.Size(40, 23);
            this.label_MAX_EVM_pct.TabIndex = 34;
            this.label_MAX_EVM_pct.Text = "%";
            //
            // label_AVG_EVM_pct
            //
            this.label_AVG_EVM_pct.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG_EVM_pct.ForeColor = System.Drawing.Color.White;
            this.label_AVG_EVM_pct.Location = new System.Drawing.Point(197, 52);
            this.label_AVG_EVM_pct.Name = "label_AVG_EVM_pct";
            this.label_AVG_EVM_pct.Size = new System.Drawing.Size(43, 23);
            this.label_AVG_EVM_pct.TabIndex = 35;
            this.label_AVG_EVM_pct.Text = "%";
            //
            // EVM_label
            //
            this.EVM_label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EVM_label.ForeColor = System.Drawing.Color.White;
            this.EVM_label.Location = new System.Drawing.Point(3, 10);
            this.EVM_label.Name = "EVM_label";
            this.EVM_label.Size = new System.Drawing.Size(119, 23);
            this.EVM_label.TabIndex = 117;
            this.EVM_label.Text = "RMS EVM:";
            //
            // label_MAX_EVM
            //
            this.label_MAX_EVM.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_EVM.ForeColor = System.Drawing.Color.White;
            this.label_MAX_EVM.Location = new System.Drawing.Point(35, 31);
            this.label_MAX_EVM.Name = "label_MAX_EVM";
            this.label_MAX_EVM.Size = new System.Drawing.Size(71, 23);
            this.label_MAX_EVM.TabIndex = 121;
            this.label_MAX_EVM.Text = "Max";
            //
            // label_AVG_EVM
            //
            this.label_AVG_EVM.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG_EVM.ForeColor = System.Drawing.Color.White;
            this.label_AVG_EVM.Location = new System.Drawing.Point(165, 31);
            this.label_AVG_EVM.Name = "label_AVG_EVM";
            this.label_AVG_EVM.Size = new System.Drawing.Size(71, 23);
            this.label_AVG_EVM.TabIndex = 122;
            this.label_AVG_EVM.Text = "Avg";
            //
            // Fail_Avg_EVM
            //
            this.Fail_Avg_EVM.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Avg_EVM.ForeColor = System.Drawing.Color.Red;
            this.Fail_Avg_EVM.Location = new System.Drawing.Point(232, 52);
            this.Fail_Avg_EVM.Name = "Fail_Avg_EVM";
            this.Fail_Avg_EVM.Size = new System.Drawing.Size(17, 21);
            this.Fail_Avg_EVM.TabIndex = 123;
            this.Fail_Avg_EVM.Text = "F";
            //
            // label_AVG_PEAK
            //
            this.label_AVG_PEAK.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG_PEAK.ForeColor = System.Drawing.Color.White;
            this.label_AVG_PEAK.Location = new System.Drawing.Point(165, 99);
            this.label_AVG_PEAK.Name = "label_AVG_PEAK";
            this.label_AVG_PEAK.Size = new System.Drawing.Size(71, 22);
            this.label_AVG_PEAK.TabIndex = 130;
            this.label_AVG_PEAK.Text = "Avg";
            //
            // label_MAX_PEAK
            //
            this.label_MAX_PEAK.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_PEAK.ForeColor = System.Drawing.Color.White;
            this.label_MAX_PEAK.Location = new System.Drawing.Point(35, 99);
            this.label_MAX_PEAK.Name = "label_MAX_PEAK";
            this.label_MAX_PEAK.Size = new System.Drawing.Size(71, 22);
            this.label_MAX_PEAK.TabIndex = 129;
            this.label_MAX_PEAK.Text = "Max";
            //
            // label_Avg_Peak_pct
            //
            this.label_Avg_Peak_pct.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Peak_pct.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Peak_pct.Location = new System.Drawing.Point(197, 120);
            this.label_Avg_Peak_pct.Name = "label_Avg_Peak_pct";
            this.label_Avg_Peak_pct.Size = new System.Drawing.Size(43, 23);
            this.label_Avg_Peak_pct.TabIndex = 128;
            this.label_Avg_Peak_pct.Text = "%";
            //
            // label_MAX_Peak_pct
            //
            this.label_MAX_Peak_pct.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_Peak_pct.ForeColor = System.Drawing.Color.White;
            this.label_MAX_Peak_pct.Location = new System.Drawing.Point(67, 120);
            this.label_MAX_Peak_pct.Name = "label_MAX_Peak_pct";
            this.label_MAX_Peak_pct.Size = new System.Drawing.Size(40, 23);
            this.label_MAX_Peak_pct.TabIndex = 127;
            this.label_MAX_Peak_pct.Text = "%";
            //
            // AVG_PEAK
            //
            this.AVG_PEAK.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AVG_PEAK.ForeColor = System.Drawing.Color.White;
            this.AVG_PEAK.Location = new System.Drawing.Point(131, 120);
            this.AVG_PEAK.Name = "AVG_PEAK";
            this.AVG_PEAK.Size = new System.Drawing.Size(63, 23);
            this.AVG_PEAK.TabIndex = 126;
            this.AVG_PEAK.Text = "---";
            this.AVG_PEAK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // MAX_PEAK
            //
            this.MAX_PEAK.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAX_PEAK.ForeColor = System.Drawing.Color.White;
            this.MAX_PEAK.Location = new System.Drawing.Point(3, 120);
            this.MAX_PEAK.Name = "MAX_PEAK";
            this.MAX_PEAK.Size = new System.Drawing.Size(63, 23);
            this.MAX_PEAK.TabIndex = 125;
            this.MAX_PEAK.Text = "---";
            this.MAX_PEAK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // Fail_MAX_Freq
            //
            this.Fail_MAX_Freq.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_MAX_Freq.ForeColor = System.Drawing.Color.Red;
            this.Fail_MAX_Freq.Location = new System.Drawing.Point(113, 394);
            this.Fail_MAX_Freq.Name = "Fail_MAX_Freq";
            this.Fail_MAX_Freq.Size = new System.Drawing.Size(17, 21);
            this.Fail_MAX_Freq.TabIndex = 139;
            this.Fail_MAX_Freq.Text = "F";
            //
            // label_AVG_Freq
            //
            this.label_AVG_Freq.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG_Freq.ForeColor = System.Drawing.Color.White;
            this.label_AVG_Freq.Location = new System.Drawing.Point(165, 369);
            this.label_AVG_Freq.Name = "label_AVG_Freq";
            this.label_AVG_Freq.Size = new System.Drawing.Size(71, 23);
            this.label_AVG_Freq.TabIndex = 138;
            this.label_AVG_Freq.Text = "Avg";
            //
            // label_MAX_Freq
            //
            this.label_MAX_Freq.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_Freq.ForeColor = System.Drawing.Color.White;
            this.label_MAX_Freq.Location = new System.Drawing.Point(35, 369);
            this.label_MAX_Freq.Name = "label_MAX_Freq";
            this.label_MAX_Freq.Size = new System.Drawing.Size(71, 23);
            this.label_MAX_Freq.TabIndex = 137;
            this.label_MAX_Freq.Text = "Max";
            //
            // AVG_Freq
            //
            this.AVG_Freq.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AVG_Freq.ForeColor = System.Drawing.Color.White;
            this.AVG_Freq.Location = new System.Drawing.Point(131, 392);
            this.AVG_Freq.Name = "AVG_Freq";
            this.AVG_Freq.Size = new System.Drawing.Size(110, 23);
            this.AVG_Freq.TabIndex = 134;
            this.AVG_Freq.Text = "---";
            this.AVG_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // MAX_Freq
            //
            this.MAX_Freq.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAX_Freq.ForeColor = System.Drawing.Color.White;
            this.MAX_Freq.Location = new System.Drawing.Point(3, 392);
            this.MAX_Freq.Name = "MAX_Freq";
            this.MAX_Freq.Size = new System.Drawing.Size(110, 23);
            this.MAX_Freq.TabIndex = 133;
            this.MAX_Freq.Text = "---";
            this.MAX_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label_AVG_Offset
            //
            this.label_AVG_Offset.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG_Offset.ForeColor = System.Drawing.Color.White;
            this.label_AVG_Offset.Location = new System.Drawing.Point(165, 439);
            this.label_AVG_Offset.Name = "label_AVG_Offset";
            this.label_AVG_Offset.Size = new System.Drawing.Size(71, 23);
            this.label_AVG_Offset.TabIndex = 156;
            this.label_AVG_Offset.Text = "Avg";
            //
            // label_MAX_Offset
            //
            this.label_MAX_Offset.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_Offset.ForeColor = System.Drawing.Color.White;
            this.label_MAX_Offset.Location = new System.Drawing.Point(35, 439);
            this.label_MAX_Offset.Name = "label_MAX_Offset";
            this.label_MAX_Offset.Size = new System.Drawing.Size(71, 23);
            this.label_MAX_Offset.TabIndex = 155;
            this.label_MAX_Offset.Text = "Max";
            //
            // label_AVG_Offset_dB
            //
            this.label_AVG_Offset_dB.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG_Offset_dB.ForeColor = System.Drawing.Color.White;
            this.label_AVG_Offset_dB.Location = new System.Drawing.Point(197, 461);
            this.label_AVG_Offset_dB.Name = "label_AVG_Offset_dB";
            this.label_AVG_Offset_dB.Size = new System.Drawing.Size(43, 23);
            this.label_AVG_Offset_dB.TabIndex = 154;
            this.label_AVG_Offset_dB.Text = " dB";
            //
            // label_MAX_Offset_dB
            //
            this.label_MAX_Offset_dB.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_Offset_dB.ForeColor = System.Drawing.Color.White;
            this.label_MAX_Offset_dB.Location = new System.Drawing.Point(67, 461);
            this.label_MAX_Offset_dB.Name = "label_MAX_Offset_dB";
            this.label_MAX_Offset_dB.Size = new System.Drawing.Size(40, 23);
            this.label_MAX_Offset_dB.TabIndex = 153;
            this.label_MAX_Offset_dB.Text = " dB";
            //
            // AVG_Offset
            //
            this.AVG_Offset.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AVG_Offset.ForeColor = System.Drawing.Color.White;
            this.AVG_Offset.Location = new System.Drawing.Point(131, 461);
            this.AVG_Offset.Name = "AVG_Offset";
            this.AVG_Offset.Size = new System.Drawing.Size(63, 23);
            this.AVG_Offset.TabIndex = 152;
            this.AVG_Offset.Text = "---";
            this.AVG_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // MAX_Offset
            //
            this.MAX_Offset.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAX_Offset.ForeColor = System.Drawing.Color.White;
            this.MAX_Offset.Location = new System.Drawing.Point(3, 461);
            this.MAX_Offset.Name = "MAX_Offset";
            this.MAX_Offset.Size = new System.Drawing.Size(63, 23);
            this.MAX_Offset.TabIndex = 151;
            this.MAX_Offset.Text = "---";
            this.MAX_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_IQ_Offset
            //
            this.label_IQ_Offset.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_IQ_Offset.ForeColor = System.Drawing.Color.White;
            this.label_IQ_Offset.Location = new System.Drawing.Point(3, 416);
            this.label_IQ_Offset.Name = "label_IQ_Offset";
            this.label_IQ_Offset.Size = new System.Drawing.Size(191, 23);
            this.label_IQ_Offset.TabIndex = 150;
            this.label_IQ_Offset.Text = "IQ Origin Offset:";
            //
            // Fail_Avg_1KChips
            //
            this.Fail_Avg_1KChips.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Avg_1KChips.ForeColor = System.Drawing.Color.Red;
            this.Fail_Avg_1KChips.Location = new System.Drawing.Point(232, 190);
            this.Fail_Avg_1KChips.Name = "Fail_Avg_1KChips";
            this.Fail_Avg_1KChips.Size = new System.Drawing.Size(17, 21);
            this.Fail_Avg_1KChips.TabIndex = 166;
            this.Fail_Avg_1KChips.Text = "F";
            //
            // label_AVG_1KChips
            //
            this.label_AVG_1KChips.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG_1KChips.ForeColor = System.Drawing.Color.White;
            this.label_AVG_1KChips.Location = new System.Drawing.Point(165, 165);
            this.label_AVG_1KChips.Name = "label_AVG_1KChips";
            this.label_AVG_1KChips.Size = new System.Drawing.Size(71, 21);
            this.label_AVG_1KChips.TabIndex = 165;
            this.label_AVG_1KChips.Text = "Avg";
            //
            // label_MAX_1KChips
            //
            this.label_MAX_1KChips.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_1KChips.ForeColor = System.Drawing.Color.White;
            this.label_MAX_1KChips.Location = new System.Drawing.Point(35, 165);
            this.label_MAX_1KChips.Name = "label_MAX_1KChips";
            this.label_MAX_1KChips.Size = new System.Drawing.Size(71, 21);
            this.label_MAX_1KChips.TabIndex = 164;
            this.label_MAX_1KChips.Text = "Max";
            //
            // label_AVG_1KChips_pct
            //
            this.label_AVG_1KChips_pct.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG_1KChips_pct.ForeColor = System.Drawing.Color.White;
            this.label_AVG_1KChips_pct.Location = new System.Drawing.Point(193, 187);
            this.label_AVG_1KChips_pct.Name = "label_AVG_1KChips_pct";
            this.label_AVG_1KChips_pct.Size = new System.Drawing.Size(43, 23);
            this.label_AVG_1KChips_pct.TabIndex = 163;
            this.label_AVG_1KChips_pct.Text = "%";
            this.label_AVG_1KChips_pct.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label_MAX_1KChips_pct
            //
            this.label_MAX_1KChips_pct.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_1KChips_pct.ForeColor = System.Drawing.Color.White;
            this.label_MAX_1KChips_pct.Location = new System.Drawing.Point(67, 187);
            this.label_MAX_1KChips_pct.Name = "label_MAX_1KChips_pct";
            this.label_MAX_1KChips_pct.Size = new System.Drawing.Size(40, 23);
            this.label_MAX_1KChips_pct.TabIndex = 162;
            this.label_MAX_1KChips_pct.Text = "%";
            this.label_MAX_1KChips_pct.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // AVG_1KChips
            //
            this.AVG_1KChips.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AVG_1KChips.ForeColor = System.Drawing.Color.White;
            this.AVG_1KChips.Location = new System.Drawing.Point(131, 187);
            this.AVG_1KChips.Name = "AVG_1KChips";
            this.AVG_1KChips.Size = new System.Drawing.Size(63, 23);
            this.AVG_1KChips.TabIndex = 161;
            this.AVG_1KChips.Text = "---";
            this.AVG_1KChips.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // MAX_1KChips
            //
            this.MAX_1KChips.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAX_1KChips.ForeColor = System.Drawing.Color.White;
            this.MAX_1KChips.Location = new System.Drawing.Point(3, 187);
            this.MAX_1KChips.Name = "MAX_1KChips";
            this.MAX_1KChips.Size = new System.Drawing.Size(63, 23);
            this.MAX_1KChips.TabIndex = 160;
            this.MAX_1KChips.Text = "---";
            this.MAX_1KChips.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_1KChips_EVM
            //
            this.label_1KChips_EVM.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_1KChips_EVM.ForeColor = System.Drawing.Color.White;
            this.label_1KChips_EVM.Location = new System.Drawing.Point(3, 144);
            this.label_1KChips_EVM.Name = "label_1KChips_EVM";
            this.label_1KChips_EVM.Size = new System.Drawing.Size(277, 23);
            this.label_1KChips_EVM.TabIndex = 159;
            this.label_1KChips_EVM.Text = "1k Chips EVM:";
            //
            // label_AVG_Mag
            //
            this.label_AVG_Mag.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG_Mag.ForeColor = System.Drawing.Color.White;
            this.label_AVG_Mag.Location = new System.Drawing.Point(165, 232);
            this.label_AVG_Mag.Name = "label_AVG_Mag";
            this.label_AVG_Mag.Size = new System.Drawing.Size(71, 23);
            this.label_AVG_Mag.TabIndex = 174;
            this.label_AVG_Mag.Text = "Avg";
            //
            // label_MAX_Mag
            //
            this.label_MAX_Mag.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_Mag.ForeColor = System.Drawing.Color.White;
            this.label_MAX_Mag.Location = new System.Drawing.Point(35, 232);
            this.label_MAX_Mag.Name = "label_MAX_Mag";
            this.label_MAX_Mag.Size = new System.Drawing.Size(71, 23);
            this.label_MAX_Mag.TabIndex = 173;
            this.label_MAX_Mag.Text = "Max";
            //
            // label_AVG_Mag_pct
            //
            this.label_AVG_Mag_pct.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG_Mag_pct.ForeColor = System.Drawing.Color.White;
            this.label_AVG_Mag_pct.Location = new System.Drawing.Point(194, 252);
            this.label_AVG_Mag_pct.Name = "label_AVG_Mag_pct";
            this.label_AVG_Mag_pct.Size = new System.Drawing.Size(55, 23);
            this.label_AVG_Mag_pct.TabIndex = 172;
            this.label_AVG_Mag_pct.Text = "%";
            this.label_AVG_Mag_pct.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label_MAX_Mag_pct
            //
            this.label_MAX_Mag_pct.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_Mag_pct.ForeColor = System.Drawing.Color.White;
            this.label_MAX_Mag_pct.Location = new System.Drawing.Point(67, 252);
            this.label_MAX_Mag_pct.Name = "label_MAX_Mag_pct";
            this.label_MAX_Mag_pct.Size = new System.Drawing.Size(55, 23);
            this.label_MAX_Mag_pct.TabIndex = 171;
            this.label_MAX_Mag_pct.Text = "%";
            this.label_MAX_Mag_pct.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // AVG_Mag
            //
            this.AVG_Mag.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AVG_Mag.ForeColor = System.Drawing.Color.White;
            this.AVG_Mag.Location = new System.Drawing.Point(131, 252);
            this.AVG_Mag.Name = "AVG_Mag";
            this.AVG_Mag.Size = new System.Drawing.Size(63, 23);
            this.AVG_Mag.TabIndex = 170;
            this.AVG_Mag.Text = "---";
            this.AVG_Mag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // MAX_Mag
            //
            this.MAX_Mag.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAX_Mag.ForeColor = System.Drawing.Color.White;
            this.MAX_Mag.Location = new System.Drawing.Point(3, 252);
            this.MAX_Mag.Name = "MAX_Mag";
            this.MAX_Mag.Size = new System.Drawing.Size(63, 23);
            this.MAX_Mag.TabIndex = 169;
            this.MAX_Mag.Text = "---";
            this.MAX_Mag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_Mag_Err
            //
            this.label_Mag_Err.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Mag_Err.ForeColor = System.Drawing.Color.White;
            this.label_Mag_Err.Location = new System.Drawing.Point(3, 211);
            this.label_Mag_Err.Name = "label_Mag_Err";
            this.label_Mag_Err.Size = new System.Drawing.Size(222, 23);
            this.label_Mag_Err.TabIndex = 168;
            this.label_Mag_Err.Text = "RMS Mag Error:";
            //
            // label_AVG_Phase
            //
            this.label_AVG_Phase.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG_Phase.ForeColor = System.Drawing.Color.White;
            this.label_AVG_Phase.Location = new System.Drawing.Point(165, 299);
            this.label_AVG_Phase.Name = "label_AVG_Phase";
            this.label_AVG_Phase.Size = new System.Drawing.Size(71, 23);
            this.label_AVG_Phase.TabIndex = 181;
            this.label_AVG_Phase.Text = "Avg";
            //
            // label_MAX_Phase
            //
            this.label_MAX_Phase.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_Phase.ForeColor = System.Drawing.Color.White;
            this.label_MAX_Phase.Location = new System.Drawing.Point(35, 299);
            this.label_MAX_Phase.Name = "label_MAX_Phase";
            this.label_MAX_Phase.Size = new System.Drawing.Size(71, 23);
            this.label_MAX_Phase.TabIndex = 180;
            this.label_MAX_Phase.Text = "Max";
            //
            // label_AVG_Phase_deg
            //
            this.label_AVG_Phase_deg.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG_Phase_deg.ForeColor = System.Drawing.Color.White;
            this.label_AVG_Phase_deg.Location = new System.Drawing.Point(194, 323);
            this.label_AVG_Phase_deg.Name = "label_AVG_Phase_deg";
            this.label_AVG_Phase_deg.Size = new System.Drawing.Size(55, 23);
            this.label_AVG_Phase_deg.TabIndex = 179;
            this.label_AVG_Phase_deg.Text = "deg";
            this.label_AVG_Phase_deg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label_MAX_Phase_deg
            //
            this.label_MAX_Phase_deg.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_Phase_deg.ForeColor = System.Drawing.Color.White;
            this.label_MAX_Phase_deg.Location = new System.Drawing.Point(67, 323);
            this.label_MAX_Phase_deg.Name = "label_MAX_Phase_deg";
            this.label_MAX_Phase_deg.Size = new System.Drawing.Size(55, 23);
            this.label_MAX_Phase_deg.TabIndex = 178;
            this.label_MAX_Phase_deg.Text = "deg";
            this.label_MAX_Phase_deg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // AVG_Phase
            //
            this.AVG_Phase.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AVG_Phase.ForeColor = System.Drawing.Color.White;
            this.AVG_Phase.Location = new System.Drawing.Point(131, 323);
            this.AVG_Phase.Name = "AVG_Phase";
            this.AVG_Phase.Size = new System.Drawing.Size(63, 23);
            this.AVG_Phase.TabIndex = 177;
            this.AVG_Phase.Text = "---";
            this.AVG_Phase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // MAX_Phase
            //
            this.MAX_Phase.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAX_Phase.ForeColor = System.Drawing.Color.White;
            this.MAX_Phase.Location = new System.Drawing.Point(3, 323);
            this.MAX_Phase.Name = "MAX_Phase";
            this.MAX_Phase.Size = new System.Drawing.Size(63, 23);
            this.MAX_Phase.TabIndex = 176;
            this.MAX_Phase.Text = "---";
            this.MAX_Phase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label_RMS_Phase_Err
            //
            this.label_RMS_Phase_Err.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RMS_Phase_Err.ForeColor = System.Drawing.Color.White;
            this.label_RMS_Phase_Err.Location = new System.Drawing.Point(3, 278);
            this.label_RMS_Phase_Err.Name = "label_RMS_Phase_Err";
            this.label_RMS_Phase_Err.Size = new System.Drawing.Size(222, 23);
            this.label_RMS_Phase_Err.TabIndex = 175;
            this.label_RMS_Phase_Err.Text = "RMS Phase Error:";
            //
            // label_Avg_PeakPower
            //
            this.label_Avg_PeakPower.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_PeakPower.ForeColor = System.Drawing.Color.White;
            this.label_Avg_PeakPower.Location = new System.Drawing.Point(163, 506);
            this.label_Avg_PeakPower.Name = "label_Avg_PeakPower";
            this.label_Avg_PeakPower.Size = new System.Drawing.Size(71, 23);
            this.label_Avg_PeakPower.TabIndex = 188;
            this.label_Avg_PeakPower.Text = "Avg";
            //
            // label_MAX_PeakPower
            //
            this.label_MAX_PeakPower.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_PeakPower.ForeColor = System.Drawing.Color.White;
            this.label_MAX_PeakPower.Location = new System.Drawing.Point(33, 506);
            this.label_MAX_PeakPower.Name = "label_MAX_PeakPower";
            this.label_MAX_PeakPower.Size = new System.Drawing.Size(71, 23);
            this.label_MAX_PeakPower.TabIndex = 187;
            this.label_MAX_PeakPower.Text = "Max";
            //
            // label_Avg_PeakPower_dBm
            //
            this.label_Avg_PeakPower_dBm.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_PeakPower_dBm.ForeColor = System.Drawing.Color.White;
            this.label_Avg_PeakPower_dBm.Location = new System.Drawing.Point(195, 528);
            this.label_Avg_PeakPower_dBm.Name = "label_Avg_PeakPower_dBm";
            this.label_Avg_PeakPower_dBm.Size = new System.Drawing.Size(59, 23);
            this.label_Avg_PeakPower_dBm.TabIndex = 186;
            this.label_Avg_PeakPower_dBm.Text = " dBm";
            //
            // label_MAX_PeakPower_dBm
            //
            this.label_MAX_PeakPower_dBm.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_PeakPower_dBm.ForeColor = System.Drawing.Color.White;
            this.label_MAX_PeakPower_dBm.Location = new System.Drawing.Point(65, 528);
            this.label_MAX_PeakPower_dBm.Name = "label_MAX_PeakPower_dBm";
            this.label_MAX_PeakPower_dBm.Size = new System.Drawing.Size(46, 23);
            this.label_MAX_PeakPower_dBm.TabIndex = 185;
            this.label_MAX_PeakPower_dBm.Text = " dBm";
            //
            // AVG_Peak_Power
            //
            this.AVG_Peak_Power.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AVG_Peak_Power.ForeColor = System.Drawing.Color.White;
            this.AVG_Peak_Power.Location = new System.Drawing.Point(129, 528);
            this.AVG_Peak_Power.Name = "AVG_Peak_Power";
            this.AVG_Peak_Power.Size = new System.Drawing.Size(63, 23);
            this.AVG_Peak_Power.TabIndex = 184;
            this.AVG_Peak_Power.Text = "---";
            this.AVG_Peak_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // MAX_Peak_Power
            //
            this.MAX_Peak_Power.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAX_Peak_Power.ForeColor = System.Drawing.Color.White;
            this.MAX_Peak_Power.Location = new System.Drawing.Point(1, 528);
            this.MAX_Peak_Power.Name = "MAX_Peak_Power";
            this.MAX_Peak_Power.Size = new System.Drawing.Size(63, 23);
            this.MAX_Peak_Power.TabIndex = 183;
            this.MAX_Peak_Power.Text = "---";
            this.MAX_Peak_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // Label_Peak_Power
            //
            this.Label_Peak_Power.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Peak_Power.ForeColor = System.Drawing.Color.White;
            this.Label_Peak_Power.Location = new System.Drawing.Point(1, 486);
            this.Label_Peak_Power.Name = "Label_Peak_Power";
            this.Label_Peak_Power.Size = new System.Drawing.Size(238, 23);
            this.Label_Peak_Power.TabIndex = 182;
            this.Label_Peak_Power.Text = "Peak Burst Power:";
            //
            // label_Avg_AvgPower
            //
            this.label_Avg_AvgPower.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_AvgPower.ForeColor = System.Drawing.Color.White;
            this.label_Avg_AvgPower.Location = new System.Drawing.Point(163, 570);
            this.label_Avg_AvgPower.Name = "label_Avg_AvgPower";
            this.label_Avg_AvgPower.Size = new System.Drawing.Size(71, 23);
            this.label_Avg_AvgPower.TabIndex = 195;
            this.label_Avg_AvgPower.Text = "Avg";
            //
            // label_MAX_AvgPower
            //
            this.label_MAX_AvgPower.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_AvgPower.ForeColor = System.Drawing.Color.White;
            this.label_MAX_AvgPower.Location = new System.Drawing.Point(33, 570);
            this.label_MAX_AvgPower.Name = "label_MAX_AvgPower";
            this.label_MAX_AvgPower.Size = new System.Drawing.Size(71, 23);
            this.label_MAX_AvgPower.TabIndex = 194;
            this.label_MAX_AvgPower.Text = "Max";
            //
            // label_Avg_AvgPower_dBm
            //
            this.label_Avg_AvgPower_dBm.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_AvgPower_dBm.ForeColor = System.Drawing.Color.White;
            this.label_Avg_AvgPower_dBm.Location = new System.Drawing.Point(195, 592);
            this.label_Avg_AvgPower_dBm.Name = "label_Avg_AvgPower_dBm";
            this.label_Avg_AvgPower_dBm.Size = new System.Drawing.Size(49, 23);
            this.label_Avg_AvgPower_dBm.TabIndex = 193;
            this.label_Avg_AvgPower_dBm.Text = " dBm";
            //
            // label_MAX_AvgPower_dBm
            //
            this.label_MAX_AvgPower_dBm.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX_AvgPower_dBm.ForeColor = System.Drawing.Color.White;
            this.label_MAX_AvgPower_dBm.Location = new System.Drawing.Point(65, 592);
            this.label_MAX_AvgPower_dBm.Name = "label_MAX_AvgPower_dBm";
            this.label_MAX_AvgPower_dBm.Size = new System.Drawing.Size(58, 23);
            this.label_MAX_AvgPower_dBm.TabIndex = 192;
            this.label_MAX_AvgPower_dBm.Text = " dBm";
            //
            // AVG_Avg_Power
            //
            this.AVG_Avg_Power.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AVG_Avg_Power.ForeColor = System.Drawing.Color.White;
            this.AVG_Avg_Power.Location = new System.Drawing.Point(129, 592);
            this.AVG_Avg_Power.Name = "AVG_Avg_Power";
            this.AVG_Avg_Power.Size = new System.Drawing.Size(63, 23);
            this.AVG_Avg_Power.TabIndex = 191;
            this.AVG_Avg_Power.Text = "---";
            this.AVG_Avg_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // MAX_Avg_Power
            //
            this.MAX_Avg_Power.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MAX_Avg_Power.ForeColor = System.Drawing.Color.White;
            this.MAX_Avg_Power.Location = new System.Drawing.Point(1, 592);
            this.MAX_Avg_Power.Name = "MAX_Avg_Power";
            this.MAX_Avg_Power.Size = new System.Drawing.Size(63, 23);
            this.MAX_Avg_Power.TabIndex = 190;
            this.MAX_Avg_Power.Text = "---";
            this.MAX_Avg_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // Label_Avg_Power
            //
            this.Label_Avg_Power.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Avg_Power.ForeColor = System.Drawing.Color.White;
            this.Label_Avg_Power.Location = new System.Drawing.Point(1, 550);
            this.Label_Avg_Power.Name = "Label_Avg_Power";
            this.Label_Avg_Power.Size = new System.Drawing.Size(238, 23);
            this.Label_Avg_Power.TabIndex = 189;
            this.Label_Avg_Power.Text = "Avg Burst Power:";
            //
            // WLANIqPolarNumericDisplayDSSS
            //
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.CausesValidation = false;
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
            this.Controls.Add(this.label_AVG_Phase);
            this.Controls.Add(this.label_MAX_Phase);
            this.Controls.Add(this.label_AVG_Phase_deg);
            this.Controls.Add(this.label_MAX_Phase_deg);
            this.Controls.Add(this.AVG_Phase);
            this.Controls.Add(this.MAX_Phase);
            this.Controls.Add(this.label_RMS_Phase_Err);
            this.Controls.Add(this.label_AVG_Mag);
            this.Controls.Add(this.label_MAX_Mag);
            this.Controls.Add(this.label_AVG_Mag_pct);
            this.Controls.Add(this.label_MAX_Mag_pct);
            this.Controls.Add(this.AVG_Mag);
            this.Controls.Add(this.MAX_Mag);
            this.Controls.Add(this.label_Mag_Err);
            this.Controls.Add(this.Fail_Avg_1KChips);
            this.Controls.Add(this.label_AVG_1KChips);
            this.Controls.Add(this.label_MAX_1KChips);
            this.Controls.Add(this.label_AVG_1KChips_pct);
            this.Controls.Add(this.label_MAX_1KChips_pct);
            this.Controls.Add(this.AVG_1KChips);
            this.Controls.Add(this.MAX_1KChips);
            this.Controls.Add(this.label_1KChips_EVM);
            this.Controls.Add(this.label_AVG_Offset);
            this.Controls.Add(this.label_MAX_Offset);
            this.Controls.Add(this.label_AVG_Offset_dB);
            this.Controls.Add(this.label_MAX_Offset_dB);
            this.Controls.Add(this.AVG_Offset);
            this.Controls.Add(this.MAX_Offset);
            this.Controls.Add(this.label_IQ_Offset);
            this.Controls.Add(this.Fail_MAX_Freq);
            this.Controls.Add(this.label_AVG_Freq);
            this.Controls.Add(this.label_MAX_Freq);
            this.Controls.Add(this.AVG_Freq);
            this.Controls.Add(this.MAX_Freq);
            this.Controls.Add(this.label_AVG_PEAK);
            this.Controls.Add(this.label_MAX_PEAK);
            this.Controls.Add(this.label_Avg_Peak_pct);
            this.Controls.Add(this.label_MAX_Peak_pct);
            this.Controls.Add(this.AVG_PEAK);
            this.Controls.Add(this.MAX_PEAK);
            this.Controls.Add(this.Fail_Avg_EVM);
            this.Controls.Add(this.label_AVG_EVM);
            this.Controls.Add(this.label_MAX_EVM);
            this.Controls.Add(this.EVM_label);
            this.Controls.Add(this.label_AVG_EVM_pct);
            this.Controls.Add(this.label_MAX_EVM_pct);
            this.Controls.Add(this.PEAK_EVM_label);
            this.Controls.Add(this.AVG_EVM);
            this.Controls.Add(this.MAX_EVM);
            this.Controls.Add(this.FreqE_label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30f);
            this.Name = "WLANIqPolarNumericDisplayDSSS";
            this.Size = new System.Drawing.Size(289, 620);
            this.ResumeLayout(false);
        }
    }
}
