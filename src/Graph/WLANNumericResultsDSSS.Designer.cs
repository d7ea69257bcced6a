namespace Agilent.SA.Graph
{
    partial class WLANNumericResultsDSSS
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_AVG = new System.Windows.Forms.Label();
            this.label_MAX = new System.Windows.Forms.Label();
            this.Peak_label = new System.Windows.Forms.Label();
            this.Max_Peak_EVM = new System.Windows.Forms.Label();
            this.Avg_Peak_EVM = new System.Windows.Forms.Label();
            this.label_Max_Peak_pct = new System.Windows.Forms.Label();
            this.label_Avg_Peak_pct = new System.Windows.Forms.Label();
            this.Max_EVM = new System.Windows.Forms.Label();
            this.Avg_EVM = new System.Windows.Forms.Label();
            this.label_Max_EVM_pct = new System.Windows.Forms.Label();
            this.label_Avg_EVM_pct = new System.Windows.Forms.Label();
            this.EVM_label = new System.Windows.Forms.Label();
            this.Fail_Avg_EVM = new System.Windows.Forms.Label();
            this.label_Limit = new System.Windows.Forms.Label();
            this.Avg_Power_label = new System.Windows.Forms.Label();
            this.Peak_Power_label = new System.Windows.Forms.Label();
            this.PAR_label = new System.Windows.Forms.Label();
            this.label_Avg_Pwr_dBm = new System.Windows.Forms.Label();
            this.Max_Avg_Burst_Pwr = new System.Windows.Forms.Label();
            this.Max_Peak_Burst_Pwr = new System.Windows.Forms.Label();
            this.label_Peak_Pwr_dBm = new System.Windows.Forms.Label();
            this.Max_PAR = new System.Windows.Forms.Label();
            this.label_Max_Peak_Index_chips = new System.Windows.Forms.Label();
            this.Max_Peak_EVM_Index = new System.Windows.Forms.Label();
            this.label_Peak_EVM_at = new System.Windows.Forms.Label();
            this.Limit_EVM = new System.Windows.Forms.Label();
            this.label_Limit_Peak = new System.Windows.Forms.Label();
            this.Max_Kchips_EVM = new System.Windows.Forms.Label();
            this.Avg_Kchips_EVM = new System.Windows.Forms.Label();
            this.label_Max_Kchips_EVM_pct = new System.Windows.Forms.Label();
            this.Limit_Kchips_EVM = new System.Windows.Forms.Label();
            this.label_Avg_Kchips_EVM_pct = new System.Windows.Forms.Label();
            this.KChip_EVM_label = new System.Windows.Forms.Label();
            this.Fail_Avg_Kchips_EVM = new System.Windows.Forms.Label();
            this.label_RMS_Mag_Err = new System.Windows.Forms.Label();
            this.Max_Peak_Mag_Err = new System.Windows.Forms.Label();
            this.Avg_Peak_Mag_Err = new System.Windows.Forms.Label();
            this.label_Max_Peak_Mag_Err_pct = new System.Windows.Forms.Label();
            this.label_Avg_Peak_Mag_Err_pct = new System.Windows.Forms.Label();
            this.label_Peak_Mag_Error = new System.Windows.Forms.Label();
            this.Max_RMS_Mag_Err = new System.Windows.Forms.Label();
            this.Avg_RMS_Mag_Err = new System.Windows.Forms.Label();
            this.label_Max_RMS_Mag_Err_pct = new System.Windows.Forms.Label();
            this.label_Avg_RMS_Mag_Err_pct = new System.Windows.Forms.Label();
            this.label_Limit_RMS_Mag = new System.Windows.Forms.Label();
            this.label_Limit_Peak_Mag = new System.Windows.Forms.Label();
            this.Max_Peak_Mag_Err_Index = new System.Windows.Forms.Label();
            this.label_Peak_Mag_Index_chips = new System.Windows.Forms.Label();
            this.label_Peak_Mag_at = new System.Windows.Forms.Label();
            this.label_RMS_Phase_Err = new System.Windows.Forms.Label();
            this.Max_Peak_Phase_Err = new System.Windows.Forms.Label();
            this.Avg_Peak_Phase_Err = new System.Windows.Forms.Label();
            this.label_Max_Peak_Phase_Err_deg = new System.Windows.Forms.Label();
            this.label_Avg_Peak_Phase_Err_deg = new System.Windows.Forms.Label();
            this.label_Peak_Phase_Err = new System.Windows.Forms.Label();
            this.Max_RMS_Phase_Err = new System.Windows.Forms.Label();
            this.Avg_RMS_Phase_Err = new System.Windows.Forms.Label();
            this.label_Max_RMS_Phase_Err_deg = new System.Windows.Forms.Label();
            this.label_Avg_RMS_Phase_Err_deg = new System.Windows.Forms.Label();
            this.Max_Peak_Phase_Err_Index = new System.Windows.Forms.Label();
            this.label_Peak_Phase_Err_Index_chips = new System.Windows.Forms.Label();
            this.label_Peak_Phase_at = new System.Windows.Forms.Label();
            this.label_Limit_RMS_Phase = new System.Windows.Forms.Label();
            this.label_Limit_Peak_Phase = new System.Windows.Forms.Label();
            this.Min_Carrier_Suppress = new System.Windows.Forms.Label();
            this.Avg_Carr_Suppress = new System.Windows.Forms.Label();
            this.label_Min_Carr_Suppres_dB = new System.Windows.Forms.Label();
            this.Limit_Carr_Suppress = new System.Windows.Forms.Label();
            this.label_Avg_Carr_Suppress_dB = new System.Windows.Forms.Label();
            this.label_Carrier_Suppression = new System.Windows.Forms.Label();
            this.Fail_Avg_Carr_Suppress = new System.Windows.Forms.Label();
            this.label_Min = new System.Windows.Forms.Label();
            this.PAR_dB = new System.Windows.Forms.Label();
            this.Max_Gain_Imb_dB = new System.Windows.Forms.Label();
            this.Avg_Gain_Imb_dB = new System.Windows.Forms.Label();
            this.label_Limit_Gain_Imb = new System.Windows.Forms.Label();
            this.label_Limit_IQ_Offset = new System.Windows.Forms.Label();
            this.label_Limit_Quad = new System.Windows.Forms.Label();
            this.Limit_Clock = new System.Windows.Forms.Label();
            this.Limit_Freq = new System.Windows.Forms.Label();
            this.Avg_Gain_Imb = new System.Windows.Forms.Label();
            this.Max_Gain_Imb = new System.Windows.Forms.Label();
            this.IQ_Gain_label = new System.Windows.Forms.Label();
            this.label_Avg_Quad_deg = new System.Windows.Forms.Label();
            this.label_Max_Quad_deg = new System.Windows.Forms.Label();
            this.Avg_Quad = new System.Windows.Forms.Label();
            this.Max_Quad = new System.Windows.Forms.Label();
            this.label_Avg_IQ_Offset_dB = new System.Windows.Forms.Label();
            this.label_Max_IQ_Offset_dB = new System.Windows.Forms.Label();
            this.Avg_IQ_Offset = new System.Windows.Forms.Label();
            this.Max_IQ_Offset = new System.Windows.Forms.Label();
            this.Fail_Max_Clock = new System.Windows.Forms.Label();
            this.Fail_Max_Freq = new System.Windows.Forms.Label();
            this.Avg_Clock = new System.Windows.Forms.Label();
            this.Max_Clock = new System.Windows.Forms.Label();
            this.Avg_Freq = new System.Windows.Forms.Label();
            this.Max_Freq = new System.Windows.Forms.Label();
            this.Clock_label = new System.Windows.Forms.Label();
            this.Freq_label = new System.Windows.Forms.Label();
            this.Quad_Label = new System.Windows.Forms.Label();
            this.IQ_Offset_Label = new System.Windows.Forms.Label();
            this.Mordalation_Format_label = new System.Windows.Forms.Label();
            this.Modulation_Format = new System.Windows.Forms.Label();
            this.Bit_Rate_Label = new System.Windows.Forms.Label();
            this.Bit_Rate = new System.Windows.Forms.Label();
            this.Bit_Rate_Unit = new System.Windows.Forms.Label();
            this.Avg_PAR_dB = new System.Windows.Forms.Label();
            this.Avg_PAR = new System.Windows.Forms.Label();
            this.label_Avg_Peak_Pwr_dBm = new System.Windows.Forms.Label();
            this.Avg_Peak_Burst_Pwr = new System.Windows.Forms.Label();
            this.label_Avg_Avg_Pwr_dBm = new System.Windows.Forms.Label();
            this.Avg_Avg_Burst_Pwr = new System.Windows.Forms.Label();
            this.Border_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_AVG
            // 
            this.label_AVG.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG.ForeColor = System.Drawing.Color.White;
            this.label_AVG.Location = new System.Drawing.Point(596, 15);
            this.label_AVG.Name = "label_AVG";
            this.label_AVG.Size = new System.Drawing.Size(64, 23);
            this.label_AVG.TabIndex = 48;
            this.label_AVG.Text = "Avg";
            this.label_AVG.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_MAX
            // 
            this.label_MAX.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX.ForeColor = System.Drawing.Color.White;
            this.label_MAX.Location = new System.Drawing.Point(317, 15);
            this.label_MAX.Name = "label_MAX";
            this.label_MAX.Size = new System.Drawing.Size(64, 23);
            this.label_MAX.TabIndex = 47;
            this.label_MAX.Text = "Max";
            this.label_MAX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Peak_label
            // 
            this.Peak_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Peak_label.ForeColor = System.Drawing.Color.White;
            this.Peak_label.Location = new System.Drawing.Point(10, 87);
            this.Peak_label.Name = "Peak_label";
            this.Peak_label.Size = new System.Drawing.Size(180, 23);
            this.Peak_label.TabIndex = 49;
            this.Peak_label.Text = "Peak EVM:";
            // 
            // Max_Peak_EVM
            // 
            this.Max_Peak_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak_EVM.ForeColor = System.Drawing.Color.White;
            this.Max_Peak_EVM.Location = new System.Drawing.Point(291, 87);
            this.Max_Peak_EVM.Name = "Max_Peak_EVM";
            this.Max_Peak_EVM.Size = new System.Drawing.Size(63, 23);
            this.Max_Peak_EVM.TabIndex = 51;
            this.Max_Peak_EVM.Text = "---";
            this.Max_Peak_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Peak_EVM
            // 
            this.Avg_Peak_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Peak_EVM.ForeColor = System.Drawing.Color.White;
            this.Avg_Peak_EVM.Location = new System.Drawing.Point(562, 87);
            this.Avg_Peak_EVM.Name = "Avg_Peak_EVM";
            this.Avg_Peak_EVM.Size = new System.Drawing.Size(63, 23);
            this.Avg_Peak_EVM.TabIndex = 52;
            this.Avg_Peak_EVM.Text = "---";
            this.Avg_Peak_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Max_Peak_pct
            // 
            this.label_Max_Peak_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Peak_pct.ForeColor = System.Drawing.Color.White;
            this.label_Max_Peak_pct.Location = new System.Drawing.Point(355, 87);
            this.label_Max_Peak_pct.Name = "label_Max_Peak_pct";
            this.label_Max_Peak_pct.Size = new System.Drawing.Size(35, 23);
            this.label_Max_Peak_pct.TabIndex = 53;
            this.label_Max_Peak_pct.Text = "%";
            this.label_Max_Peak_pct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Avg_Peak_pct
            // 
            this.label_Avg_Peak_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Peak_pct.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Peak_pct.Location = new System.Drawing.Point(631, 87);
            this.label_Avg_Peak_pct.Name = "label_Avg_Peak_pct";
            this.label_Avg_Peak_pct.Size = new System.Drawing.Size(35, 23);
            this.label_Avg_Peak_pct.TabIndex = 54;
            this.label_Avg_Peak_pct.Text = "%";
            this.label_Avg_Peak_pct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_EVM
            // 
            this.Max_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_EVM.ForeColor = System.Drawing.Color.White;
            this.Max_EVM.Location = new System.Drawing.Point(291, 54);
            this.Max_EVM.Name = "Max_EVM";
            this.Max_EVM.Size = new System.Drawing.Size(63, 23);
            this.Max_EVM.TabIndex = 55;
            this.Max_EVM.Text = "---";
            this.Max_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_EVM
            // 
            this.Avg_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_EVM.ForeColor = System.Drawing.Color.White;
            this.Avg_EVM.Location = new System.Drawing.Point(562, 54);
            this.Avg_EVM.Name = "Avg_EVM";
            this.Avg_EVM.Size = new System.Drawing.Size(63, 23);
            this.Avg_EVM.TabIndex = 56;
            this.Avg_EVM.Text = "---";
            this.Avg_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Max_EVM_pct
            // 
            this.label_Max_EVM_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_EVM_pct.ForeColor = System.Drawing.Color.White;
            this.label_Max_EVM_pct.Location = new System.Drawing.Point(355, 54);
            this.label_Max_EVM_pct.Name = "label_Max_EVM_pct";
            this.label_Max_EVM_pct.Size = new System.Drawing.Size(35, 23);
            this.label_Max_EVM_pct.TabIndex = 57;
            this.label_Max_EVM_pct.Text = "%";
            this.label_Max_EVM_pct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Avg_EVM_pct
            // 
            this.label_Avg_EVM_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_EVM_pct.ForeColor = System.Drawing.Color.White;
            this.label_Avg_EVM_pct.Location = new System.Drawing.Point(631, 54);
            this.label_Avg_EVM_pct.Name = "label_Avg_EVM_pct";
            this.label_Avg_EVM_pct.Size = new System.Drawing.Size(35, 23);
            this.label_Avg_EVM_pct.TabIndex = 58;
            this.label_Avg_EVM_pct.Text = "%";
            this.label_Avg_EVM_pct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EVM_label
            // 
            this.EVM_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EVM_label.ForeColor = System.Drawing.Color.White;
            this.EVM_label.Location = new System.Drawing.Point(10, 54);
            this.EVM_label.Name = "EVM_label";
            this.EVM_label.Size = new System.Drawing.Size(180, 23);
            this.EVM_label.TabIndex = 120;
            this.EVM_label.Text = "RMS EVM:";
            // 
            // Fail_Avg_EVM
            // 
            this.Fail_Avg_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Avg_EVM.ForeColor = System.Drawing.Color.Red;
            this.Fail_Avg_EVM.Location = new System.Drawing.Point(672, 54);
            this.Fail_Avg_EVM.Name = "Fail_Avg_EVM";
            this.Fail_Avg_EVM.Size = new System.Drawing.Size(25, 25);
            this.Fail_Avg_EVM.TabIndex = 131;
            this.Fail_Avg_EVM.Text = "F";
            this.Fail_Avg_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // label_Limit
            // 
            this.label_Limit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit.ForeColor = System.Drawing.Color.White;
            this.label_Limit.Location = new System.Drawing.Point(726, 15);
            this.label_Limit.Name = "label_Limit";
            this.label_Limit.Size = new System.Drawing.Size(64, 23);
            this.label_Limit.TabIndex = 132;
            this.label_Limit.Text = "Limit";
            this.label_Limit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Avg_Power_label
            // 
            this.Avg_Power_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Power_label.ForeColor = System.Drawing.Color.White;
            this.Avg_Power_label.Location = new System.Drawing.Point(10, 496);
            this.Avg_Power_label.Name = "Avg_Power_label";
            this.Avg_Power_label.Size = new System.Drawing.Size(180, 23);
            this.Avg_Power_label.TabIndex = 154;
            this.Avg_Power_label.Text = "Avg Burst Power:";
            this.Avg_Power_label.Click += new System.EventHandler(this.Avg_Power_label_Click);
            // 
            // Peak_Power_label
            // 
            this.Peak_Power_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Peak_Power_label.ForeColor = System.Drawing.Color.White;
            this.Peak_Power_label.Location = new System.Drawing.Point(10, 529);
            this.Peak_Power_label.Name = "Peak_Power_label";
            this.Peak_Power_label.Size = new System.Drawing.Size(190, 23);
            this.Peak_Power_label.TabIndex = 154;
            this.Peak_Power_label.Text = "Peak Burst Power:";
            this.Peak_Power_label.Click += new System.EventHandler(this.Peak_Power_label_Click);
            // 
            // PAR_label
            // 
            this.PAR_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PAR_label.ForeColor = System.Drawing.Color.White;
            this.PAR_label.Location = new System.Drawing.Point(10, 562);
            this.PAR_label.Name = "PAR_label";
            this.PAR_label.Size = new System.Drawing.Size(230, 23);
            this.PAR_label.TabIndex = 154;
            this.PAR_label.Text = "Peak-to-Avg Pwr Ratio:";
            this.PAR_label.Click += new System.EventHandler(this.PAR_label_Click);
            // 
            // label_Avg_Pwr_dBm
            // 
            this.label_Avg_Pwr_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Pwr_dBm.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Pwr_dBm.Location = new System.Drawing.Point(355, 496);
            this.label_Avg_Pwr_dBm.Name = "label_Avg_Pwr_dBm";
            this.label_Avg_Pwr_dBm.Size = new System.Drawing.Size(45, 23);
            this.label_Avg_Pwr_dBm.TabIndex = 156;
            this.label_Avg_Pwr_dBm.Text = "dBm";
            this.label_Avg_Pwr_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_Avg_Burst_Pwr
            // 
            this.Max_Avg_Burst_Pwr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Avg_Burst_Pwr.ForeColor = System.Drawing.Color.White;
            this.Max_Avg_Burst_Pwr.Location = new System.Drawing.Point(291, 496);
            this.Max_Avg_Burst_Pwr.Name = "Max_Avg_Burst_Pwr";
            this.Max_Avg_Burst_Pwr.Size = new System.Drawing.Size(63, 23);
            this.Max_Avg_Burst_Pwr.TabIndex = 155;
            this.Max_Avg_Burst_Pwr.Text = "---";
            this.Max_Avg_Burst_Pwr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Peak_Burst_Pwr
            // 
            this.Max_Peak_Burst_Pwr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak_Burst_Pwr.ForeColor = System.Drawing.Color.White;
            this.Max_Peak_Burst_Pwr.Location = new System.Drawing.Point(291, 529);
            this.Max_Peak_Burst_Pwr.Name = "Max_Peak_Burst_Pwr";
            this.Max_Peak_Burst_Pwr.Size = new System.Drawing.Size(63, 23);
            this.Max_Peak_Burst_Pwr.TabIndex = 155;
            this.Max_Peak_Burst_Pwr.Text = "---";
            this.Max_Peak_Burst_Pwr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Max_Peak_Burst_Pwr.Click += new System.EventHandler(this.Max_Peak_Burst_Pwr_Click);
            // 
            // label_Peak_Pwr_dBm
            // 
            this.label_Peak_Pwr_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Peak_Pwr_dBm.ForeColor = System.Drawing.Color.White;
            this.label_Peak_Pwr_dBm.Location = new System.Drawing.Point(355, 529);
            this.label_Peak_Pwr_dBm.Name = "label_Peak_Pwr_dBm";
            this.label_Peak_Pwr_dBm.Size = new System.Drawing.Size(45, 23);
            this.label_Peak_Pwr_dBm.TabIndex = 156;
            this.label_Peak_Pwr_dBm.Text = "dBm";
            this.label_Peak_Pwr_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Peak_Pwr_dBm.Click += new System.EventHandler(this.label_Peak_Pwr_dBm_Click);
            // 
            // Max_PAR
            // 
            this.Max_PAR.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_PAR.ForeColor = System.Drawing.Color.White;
            this.Max_PAR.Location = new System.Drawing.Point(291, 562);
            this.Max_PAR.Name = "Max_PAR";
            this.Max_PAR.Size = new System.Drawing.Size(63, 23);
            this.Max_PAR.TabIndex = 155;
            this.Max_PAR.Text = "---";
            this.Max_PAR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Max_PAR.Click += new System.EventHandler(this.Max_PAR_Click);
            // 
            // label_Max_Peak_Index_chips
            // 
            this.label_Max_Peak_Index_chips.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Peak_Index_chips.ForeColor = System.Drawing.Color.White;
            this.label_Max_Peak_Index_chips.Location = new System.Drawing.Point(422, 87);
            this.label_Max_Peak_Index_chips.Name = "label_Max_Peak_Index_chips";
            this.label_Max_Peak_Index_chips.Size = new System.Drawing.Size(50, 23);
            this.label_Max_Peak_Index_chips.TabIndex = 158;
            this.label_Max_Peak_Index_chips.Text = "chip";
            this.label_Max_Peak_Index_chips.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_Peak_EVM_Index
            // 
            this.Max_Peak_EVM_Index.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak_EVM_Index.ForeColor = System.Drawing.Color.White;
            this.Max_Peak_EVM_Index.Location = new System.Drawing.Point(481, 87);
            this.Max_Peak_EVM_Index.Name = "Max_Peak_EVM_Index";
            this.Max_Peak_EVM_Index.Size = new System.Drawing.Size(63, 23);
            this.Max_Peak_EVM_Index.TabIndex = 157;
            this.Max_Peak_EVM_Index.Text = "---";
            this.Max_Peak_EVM_Index.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Peak_EVM_at
            // 
            this.label_Peak_EVM_at.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Peak_EVM_at.ForeColor = System.Drawing.Color.White;
            this.label_Peak_EVM_at.Location = new System.Drawing.Point(387, 87);
            this.label_Peak_EVM_at.Name = "label_Peak_EVM_at";
            this.label_Peak_EVM_at.Size = new System.Drawing.Size(35, 23);
            this.label_Peak_EVM_at.TabIndex = 159;
            this.label_Peak_EVM_at.Text = "at";
            this.label_Peak_EVM_at.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Limit_EVM
            // 
            this.Limit_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Limit_EVM.ForeColor = System.Drawing.Color.White;
            this.Limit_EVM.Location = new System.Drawing.Point(703, 54);
            this.Limit_EVM.Name = "Limit_EVM";
            this.Limit_EVM.Size = new System.Drawing.Size(110, 23);
            this.Limit_EVM.TabIndex = 56;
            this.Limit_EVM.Text = "---";
            this.Limit_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Limit_Peak
            // 
            this.label_Limit_Peak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_Peak.ForeColor = System.Drawing.Color.White;
            this.label_Limit_Peak.Location = new System.Drawing.Point(734, 87);
            this.label_Limit_Peak.Name = "label_Limit_Peak";
            this.label_Limit_Peak.Size = new System.Drawing.Size(48, 23);
            this.label_Limit_Peak.TabIndex = 160;
            this.label_Limit_Peak.Text = "N/A";
            this.label_Limit_Peak.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_Kchips_EVM
            // 
            this.Max_Kchips_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Kchips_EVM.ForeColor = System.Drawing.Color.White;
            this.Max_Kchips_EVM.Location = new System.Drawing.Point(291, 120);
            this.Max_Kchips_EVM.Name = "Max_Kchips_EVM";
            this.Max_Kchips_EVM.Size = new System.Drawing.Size(63, 23);
            this.Max_Kchips_EVM.TabIndex = 55;
            this.Max_Kchips_EVM.Text = "---";
            this.Max_Kchips_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Kchips_EVM
            // 
            this.Avg_Kchips_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Kchips_EVM.ForeColor = System.Drawing.Color.White;
            this.Avg_Kchips_EVM.Location = new System.Drawing.Point(562, 120);
            this.Avg_Kchips_EVM.Name = "Avg_Kchips_EVM";
            this.Avg_Kchips_EVM.Size = new System.Drawing.Size(63, 23);
            this.Avg_Kchips_EVM.TabIndex = 56;
            this.Avg_Kchips_EVM.Text = "---";
            this.Avg_Kchips_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Max_Kchips_EVM_pct
            // 
            this.label_Max_Kchips_EVM_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Kchips_EVM_pct.ForeColor = System.Drawing.Color.White;
            this.label_Max_Kchips_EVM_pct.Location = new System.Drawing.Point(355, 120);
            this.label_Max_Kchips_EVM_pct.Name = "label_Max_Kchips_EVM_pct";
            this.label_Max_Kchips_EVM_pct.Size = new System.Drawing.Size(35, 23);
            this.label_Max_Kchips_EVM_pct.TabIndex = 57;
            this.label_Max_Kchips_EVM_pct.Text = "%";
            this.label_Max_Kchips_EVM_pct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Limit_Kchips_EVM
            // 
            this.Limit_Kchips_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Limit_Kchips_EVM.ForeColor = System.Drawing.Color.White;
            this.Limit_Kchips_EVM.Location = new System.Drawing.Point(703, 120);
            this.Limit_Kchips_EVM.Name = "Limit_Kchips_EVM";
            this.Limit_Kchips_EVM.Size = new System.Drawing.Size(110, 23);
            this.Limit_Kchips_EVM.TabIndex = 56;
            this.Limit_Kchips_EVM.Text = "---";
            this.Limit_Kchips_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Avg_Kchips_EVM_pct
            // 
            this.label_Avg_Kchips_EVM_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Kchips_EVM_pct.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Kchips_EVM_pct.Location = new System.Drawing.Point(631, 120);
            this.label_Avg_Kchips_EVM_pct.Name = "label_Avg_Kchips_EVM_pct";
            this.label_Avg_Kchips_EVM_pct.Size = new System.Drawing.Size(35, 23);
            this.label_Avg_Kchips_EVM_pct.TabIndex = 58;
            this.label_Avg_Kchips_EVM_pct.Text = "%";
            this.label_Avg_Kchips_EVM_pct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KChip_EVM_label
            // 
            this.KChip_EVM_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KChip_EVM_label.ForeColor = System.Drawing.Color.White;
            this.KChip_EVM_label.Location = new System.Drawing.Point(10, 120);
            this.KChip_EVM_label.Name = "KChip_EVM_label";
            this.KChip_EVM_label.Size = new System.Drawing.Size(279, 23);
            this.KChip_EVM_label.TabIndex = 120;
            this.KChip_EVM_label.Text = "1k Chips EVM:";
            // 
            // Fail_Avg_Kchips_EVM
            // 
            this.Fail_Avg_Kchips_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Avg_Kchips_EVM.ForeColor = System.Drawing.Color.Red;
            this.Fail_Avg_Kchips_EVM.Location = new System.Drawing.Point(672, 120);
            this.Fail_Avg_Kchips_EVM.Name = "Fail_Avg_Kchips_EVM";
            this.Fail_Avg_Kchips_EVM.Size = new System.Drawing.Size(25, 25);
            this.Fail_Avg_Kchips_EVM.TabIndex = 131;
            this.Fail_Avg_Kchips_EVM.Text = "F";
            this.Fail_Avg_Kchips_EVM.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label_RMS_Mag_Err
            // 
            this.label_RMS_Mag_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RMS_Mag_Err.ForeColor = System.Drawing.Color.White;
            this.label_RMS_Mag_Err.Location = new System.Drawing.Point(10, 153);
            this.label_RMS_Mag_Err.Name = "label_RMS_Mag_Err";
            this.label_RMS_Mag_Err.Size = new System.Drawing.Size(226, 25);
            this.label_RMS_Mag_Err.TabIndex = 16;
            this.label_RMS_Mag_Err.Text = "RMS Magnitude Error:";
            // 
            // Max_Peak_Mag_Err
            // 
            this.Max_Peak_Mag_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak_Mag_Err.ForeColor = System.Drawing.Color.White;
            this.Max_Peak_Mag_Err.Location = new System.Drawing.Point(291, 186);
            this.Max_Peak_Mag_Err.Name = "Max_Peak_Mag_Err";
            this.Max_Peak_Mag_Err.Size = new System.Drawing.Size(63, 23);
            this.Max_Peak_Mag_Err.TabIndex = 55;
            this.Max_Peak_Mag_Err.Text = "---";
            this.Max_Peak_Mag_Err.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Peak_Mag_Err
            // 
            this.Avg_Peak_Mag_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Peak_Mag_Err.ForeColor = System.Drawing.Color.White;
            this.Avg_Peak_Mag_Err.Location = new System.Drawing.Point(562, 186);
            this.Avg_Peak_Mag_Err.Name = "Avg_Peak_Mag_Err";
            this.Avg_Peak_Mag_Err.Size = new System.Drawing.Size(63, 23);
            this.Avg_Peak_Mag_Err.TabIndex = 56;
            this.Avg_Peak_Mag_Err.Text = "---";
            this.Avg_Peak_Mag_Err.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Max_Peak_Mag_Err_pct
            // 
            this.label_Max_Peak_Mag_Err_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Peak_Mag_Err_pct.ForeColor = System.Drawing.Color.White;
            this.label_Max_Peak_Mag_Err_pct.Location = new System.Drawing.Point(355, 186);
            this.label_Max_Peak_Mag_Err_pct.Name = "label_Max_Peak_Mag_Err_pct";
            this.label_Max_Peak_Mag_Err_pct.Size = new System.Drawing.Size(35, 23);
            this.label_Max_Peak_Mag_Err_pct.TabIndex = 57;
            this.label_Max_Peak_Mag_Err_pct.Text = "%";
            this.label_Max_Peak_Mag_Err_pct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Avg_Peak_Mag_Err_pct
            // 
            this.label_Avg_Peak_Mag_Err_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Peak_Mag_Err_pct.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Peak_Mag_Err_pct.Location = new System.Drawing.Point(631, 186);
            this.label_Avg_Peak_Mag_Err_pct.Name = "label_Avg_Peak_Mag_Err_pct";
            this.label_Avg_Peak_Mag_Err_pct.Size = new System.Drawing.Size(35, 23);
            this.label_Avg_Peak_Mag_Err_pct.TabIndex = 58;
            this.label_Avg_Peak_Mag_Err_pct.Text = "%";
            this.label_Avg_Peak_Mag_Err_pct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Peak_Mag_Error
            // 
            this.label_Peak_Mag_Error.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Peak_Mag_Error.ForeColor = System.Drawing.Color.White;
            this.label_Peak_Mag_Error.Location = new System.Drawing.Point(10, 186);
            this.label_Peak_Mag_Error.Name = "label_Peak_Mag_Error";
            this.label_Peak_Mag_Error.Size = new System.Drawing.Size(226, 23);
            this.label_Peak_Mag_Error.TabIndex = 120;
            this.label_Peak_Mag_Error.Text = "Peak Magnitude Error:";
            // 
            // Max_RMS_Mag_Err
            // 
            this.Max_RMS_Mag_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_RMS_Mag_Err.ForeColor = System.Drawing.Color.White;
            this.Max_RMS_Mag_Err.Location = new System.Drawing.Point(291, 155);
            this.Max_RMS_Mag_Err.Name = "Max_RMS_Mag_Err";
            this.Max_RMS_Mag_Err.Size = new System.Drawing.Size(63, 23);
            this.Max_RMS_Mag_Err.TabIndex = 144;
            this.Max_RMS_Mag_Err.Text = "---";
            this.Max_RMS_Mag_Err.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_RMS_Mag_Err
            // 
            this.Avg_RMS_Mag_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_RMS_Mag_Err.ForeColor = System.Drawing.Color.White;
            this.Avg_RMS_Mag_Err.Location = new System.Drawing.Point(562, 155);
            this.Avg_RMS_Mag_Err.Name = "Avg_RMS_Mag_Err";
            this.Avg_RMS_Mag_Err.Size = new System.Drawing.Size(63, 23);
            this.Avg_RMS_Mag_Err.TabIndex = 145;
            this.Avg_RMS_Mag_Err.Text = "---";
            this.Avg_RMS_Mag_Err.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Max_RMS_Mag_Err_pct
            // 
            this.label_Max_RMS_Mag_Err_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_RMS_Mag_Err_pct.ForeColor = System.Drawing.Color.White;
            this.label_Max_RMS_Mag_Err_pct.Location = new System.Drawing.Point(355, 150);
            this.label_Max_RMS_Mag_Err_pct.Name = "label_Max_RMS_Mag_Err_pct";
            this.label_Max_RMS_Mag_Err_pct.Size = new System.Drawing.Size(35, 28);
            this.label_Max_RMS_Mag_Err_pct.TabIndex = 146;
            this.label_Max_RMS_Mag_Err_pct.Text = "%";
            this.label_Max_RMS_Mag_Err_pct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Avg_RMS_Mag_Err_pct
            // 
            this.label_Avg_RMS_Mag_Err_pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_RMS_Mag_Err_pct.ForeColor = System.Drawing.Color.White;
            this.label_Avg_RMS_Mag_Err_pct.Location = new System.Drawing.Point(631, 150);
            this.label_Avg_RMS_Mag_Err_pct.Name = "label_Avg_RMS_Mag_Err_pct";
            this.label_Avg_RMS_Mag_Err_pct.Size = new System.Drawing.Size(35, 28);
            this.label_Avg_RMS_Mag_Err_pct.TabIndex = 147;
            this.label_Avg_RMS_Mag_Err_pct.Text = "%";
            this.label_Avg_RMS_Mag_Err_pct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Limit_RMS_Mag
            // 
            this.label_Limit_RMS_Mag.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_RMS_Mag.ForeColor = System.Drawing.Color.White;
            this.label_Limit_RMS_Mag.Location = new System.Drawing.Point(734, 155);
            this.label_Limit_RMS_Mag.Name = "label_Limit_RMS_Mag";
            this.label_Limit_RMS_Mag.Size = new System.Drawing.Size(48, 23);
            this.label_Limit_RMS_Mag.TabIndex = 167;
            this.label_Limit_RMS_Mag.Text = "N/A";
            this.label_Limit_RMS_Mag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Limit_Peak_Mag
            // 
            this.label_Limit_Peak_Mag.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_Peak_Mag.ForeColor = System.Drawing.Color.White;
            this.label_Limit_Peak_Mag.Location = new System.Drawing.Point(734, 186);
            this.label_Limit_Peak_Mag.Name = "label_Limit_Peak_Mag";
            this.label_Limit_Peak_Mag.Size = new System.Drawing.Size(48, 23);
            this.label_Limit_Peak_Mag.TabIndex = 167;
            this.label_Limit_Peak_Mag.Text = "N/A";
            this.label_Limit_Peak_Mag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_Peak_Mag_Err_Index
            // 
            this.Max_Peak_Mag_Err_Index.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak_Mag_Err_Index.ForeColor = System.Drawing.Color.White;
            this.Max_Peak_Mag_Err_Index.Location = new System.Drawing.Point(479, 186);
            this.Max_Peak_Mag_Err_Index.Name = "Max_Peak_Mag_Err_Index";
            this.Max_Peak_Mag_Err_Index.Size = new System.Drawing.Size(63, 23);
            this.Max_Peak_Mag_Err_Index.TabIndex = 157;
            this.Max_Peak_Mag_Err_Index.Text = "---";
            this.Max_Peak_Mag_Err_Index.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Peak_Mag_Index_chips
            // 
            this.label_Peak_Mag_Index_chips.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Peak_Mag_Index_chips.ForeColor = System.Drawing.Color.White;
            this.label_Peak_Mag_Index_chips.Location = new System.Drawing.Point(420, 186);
            this.label_Peak_Mag_Index_chips.Name = "label_Peak_Mag_Index_chips";
            this.label_Peak_Mag_Index_chips.Size = new System.Drawing.Size(50, 23);
            this.label_Peak_Mag_Index_chips.TabIndex = 158;
            this.label_Peak_Mag_Index_chips.Text = "chip";
            this.label_Peak_Mag_Index_chips.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Peak_Mag_at
            // 
            this.label_Peak_Mag_at.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Peak_Mag_at.ForeColor = System.Drawing.Color.White;
            this.label_Peak_Mag_at.Location = new System.Drawing.Point(389, 186);
            this.label_Peak_Mag_at.Name = "label_Peak_Mag_at";
            this.label_Peak_Mag_at.Size = new System.Drawing.Size(35, 23);
            this.label_Peak_Mag_at.TabIndex = 159;
            this.label_Peak_Mag_at.Text = "at";
            this.label_Peak_Mag_at.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RMS_Phase_Err
            // 
            this.label_RMS_Phase_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RMS_Phase_Err.ForeColor = System.Drawing.Color.White;
            this.label_RMS_Phase_Err.Location = new System.Drawing.Point(10, 219);
            this.label_RMS_Phase_Err.Name = "label_RMS_Phase_Err";
            this.label_RMS_Phase_Err.Size = new System.Drawing.Size(226, 25);
            this.label_RMS_Phase_Err.TabIndex = 16;
            this.label_RMS_Phase_Err.Text = "RMS Phase Error:";
            // 
            // Max_Peak_Phase_Err
            // 
            this.Max_Peak_Phase_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak_Phase_Err.ForeColor = System.Drawing.Color.White;
            this.Max_Peak_Phase_Err.Location = new System.Drawing.Point(291, 252);
            this.Max_Peak_Phase_Err.Name = "Max_Peak_Phase_Err";
            this.Max_Peak_Phase_Err.Size = new System.Drawing.Size(63, 23);
            this.Max_Peak_Phase_Err.TabIndex = 55;
            this.Max_Peak_Phase_Err.Text = "---";
            this.Max_Peak_Phase_Err.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Peak_Phase_Err
            // 
            this.Avg_Peak_Phase_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Peak_Phase_Err.ForeColor = System.Drawing.Color.White;
            this.Avg_Peak_Phase_Err.Location = new System.Drawing.Point(562, 252);
            this.Avg_Peak_Phase_Err.Name = "Avg_Peak_Phase_Err";
            this.Avg_Peak_Phase_Err.Size = new System.Drawing.Size(63, 23);
            this.Avg_Peak_Phase_Err.TabIndex = 56;
            this.Avg_Peak_Phase_Err.Text = "---";
            this.Avg_Peak_Phase_Err.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Max_Peak_Phase_Err_deg
            // 
            this.label_Max_Peak_Phase_Err_deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Peak_Phase_Err_deg.ForeColor = System.Drawing.Color.White;
            this.label_Max_Peak_Phase_Err_deg.Location = new System.Drawing.Point(355, 252);
            this.label_Max_Peak_Phase_Err_deg.Name = "label_Max_Peak_Phase_Err_deg";
            this.label_Max_Peak_Phase_Err_deg.Size = new System.Drawing.Size(45, 23);
            this.label_Max_Peak_Phase_Err_deg.TabIndex = 57;
            this.label_Max_Peak_Phase_Err_deg.Text = "deg";
            this.label_Max_Peak_Phase_Err_deg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Avg_Peak_Phase_Err_deg
            // 
            this.label_Avg_Peak_Phase_Err_deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Peak_Phase_Err_deg.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Peak_Phase_Err_deg.Location = new System.Drawing.Point(631, 252);
            this.label_Avg_Peak_Phase_Err_deg.Name = "label_Avg_Peak_Phase_Err_deg";
            this.label_Avg_Peak_Phase_Err_deg.Size = new System.Drawing.Size(45, 23);
            this.label_Avg_Peak_Phase_Err_deg.TabIndex = 58;
            this.label_Avg_Peak_Phase_Err_deg.Text = "deg";
            this.label_Avg_Peak_Phase_Err_deg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Peak_Phase_Err
            // 
            this.label_Peak_Phase_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Peak_Phase_Err.ForeColor = System.Drawing.Color.White;
            this.label_Peak_Phase_Err.Location = new System.Drawing.Point(10, 252);
            this.label_Peak_Phase_Err.Name = "label_Peak_Phase_Err";
            this.label_Peak_Phase_Err.Size = new System.Drawing.Size(226, 23);
            this.label_Peak_Phase_Err.TabIndex = 120;
            this.label_Peak_Phase_Err.Text = "Peak Phase Error:";
            // 
            // Max_RMS_Phase_Err
            // 
            this.Max_RMS_Phase_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_RMS_Phase_Err.ForeColor = System.Drawing.Color.White;
            this.Max_RMS_Phase_Err.Location = new System.Drawing.Point(291, 219);
            this.Max_RMS_Phase_Err.Name = "Max_RMS_Phase_Err";
            this.Max_RMS_Phase_Err.Size = new System.Drawing.Size(63, 23);
            this.Max_RMS_Phase_Err.TabIndex = 144;
            this.Max_RMS_Phase_Err.Text = "---";
            this.Max_RMS_Phase_Err.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_RMS_Phase_Err
            // 
            this.Avg_RMS_Phase_Err.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_RMS_Phase_Err.ForeColor = System.Drawing.Color.White;
            this.Avg_RMS_Phase_Err.Location = new System.Drawing.Point(562, 219);
            this.Avg_RMS_Phase_Err.Name = "Avg_RMS_Phase_Err";
            this.Avg_RMS_Phase_Err.Size = new System.Drawing.Size(63, 23);
            this.Avg_RMS_Phase_Err.TabIndex = 145;
            this.Avg_RMS_Phase_Err.Text = "---";
            this.Avg_RMS_Phase_Err.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Max_RMS_Phase_Err_deg
            // 
            this.label_Max_RMS_Phase_Err_deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_RMS_Phase_Err_deg.ForeColor = System.Drawing.Color.White;
            this.label_Max_RMS_Phase_Err_deg.Location = new System.Drawing.Point(355, 219);
            this.label_Max_RMS_Phase_Err_deg.Name = "label_Max_RMS_Phase_Err_deg";
            this.label_Max_RMS_Phase_Err_deg.Size = new System.Drawing.Size(45, 28);
            this.label_Max_RMS_Phase_Err_deg.TabIndex = 146;
            this.label_Max_RMS_Phase_Err_deg.Text = "deg";
            this.label_Max_RMS_Phase_Err_deg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Avg_RMS_Phase_Err_deg
            // 
            this.label_Avg_RMS_Phase_Err_deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_RMS_Phase_Err_deg.ForeColor = System.Drawing.Color.White;
            this.label_Avg_RMS_Phase_Err_deg.Location = new System.Drawing.Point(631, 219);
            this.label_Avg_RMS_Phase_Err_deg.Name = "label_Avg_RMS_Phase_Err_deg";
            this.label_Avg_RMS_Phase_Err_deg.Size = new System.Drawing.Size(45, 28);
            this.label_Avg_RMS_Phase_Err_deg.TabIndex = 147;
            this.label_Avg_RMS_Phase_Err_deg.Text = "deg";
            this.label_Avg_RMS_Phase_Err_deg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_Peak_Phase_Err_Index
            // 
            this.Max_Peak_Phase_Err_Index.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak_Phase_Err_Index.ForeColor = System.Drawing.Color.White;
            this.Max_Peak_Phase_Err_Index.Location = new System.Drawing.Point(479, 252);
            this.Max_Peak_Phase_Err_Index.Name = "Max_Peak_Phase_Err_Index";
            this.Max_Peak_Phase_Err_Index.Size = new System.Drawing.Size(63, 23);
            this.Max_Peak_Phase_Err_Index.TabIndex = 157;
            this.Max_Peak_Phase_Err_Index.Text = "---";
            this.Max_Peak_Phase_Err_Index.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Peak_Phase_Err_Index_chips
            // 
            this.label_Peak_Phase_Err_Index_chips.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Peak_Phase_Err_Index_chips.ForeColor = System.Drawing.Color.White;
            this.label_Peak_Phase_Err_Index_chips.Location = new System.Drawing.Point(422, 252);
            this.label_Peak_Phase_Err_Index_chips.Name = "label_Peak_Phase_Err_Index_chips";
            this.label_Peak_Phase_Err_Index_chips.Size = new System.Drawing.Size(50, 23);
            this.label_Peak_Phase_Err_Index_chips.TabIndex = 158;
            this.label_Peak_Phase_Err_Index_chips.Text = "chip";
            this.label_Peak_Phase_Err_Index_chips.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Peak_Phase_at
            // 
            this.label_Peak_Phase_at.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Peak_Phase_at.ForeColor = System.Drawing.Color.White;
            this.label_Peak_Phase_at.Location = new System.Drawing.Point(393, 252);
            this.label_Peak_Phase_at.Name = "label_Peak_Phase_at";
            this.label_Peak_Phase_at.Size = new System.Drawing.Size(35, 23);
            this.label_Peak_Phase_at.TabIndex = 159;
            this.label_Peak_Phase_at.Text = "at";
            this.label_Peak_Phase_at.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Limit_RMS_Phase
            // 
            this.label_Limit_RMS_Phase.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_RMS_Phase.ForeColor = System.Drawing.Color.White;
            this.label_Limit_RMS_Phase.Location = new System.Drawing.Point(734, 219);
            this.label_Limit_RMS_Phase.Name = "label_Limit_RMS_Phase";
            this.label_Limit_RMS_Phase.Size = new System.Drawing.Size(48, 23);
            this.label_Limit_RMS_Phase.TabIndex = 167;
            this.label_Limit_RMS_Phase.Text = "N/A";
            this.label_Limit_RMS_Phase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Limit_Peak_Phase
            // 
            this.label_Limit_Peak_Phase.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_Peak_Phase.ForeColor = System.Drawing.Color.White;
            this.label_Limit_Peak_Phase.Location = new System.Drawing.Point(734, 252);
            this.label_Limit_Peak_Phase.Name = "label_Limit_Peak_Phase";
            this.label_Limit_Peak_Phase.Size = new System.Drawing.Size(48, 23);
            this.label_Limit_Peak_Phase.TabIndex = 167;
            this.label_Limit_Peak_Phase.Text = "N/A";
            this.label_Limit_Peak_Phase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Min_Carrier_Suppress
            // 
            this.Min_Carrier_Suppress.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Min_Carrier_Suppress.ForeColor = System.Drawing.Color.Yellow;
            this.Min_Carrier_Suppress.Location = new System.Drawing.Point(291, 450);
            this.Min_Carrier_Suppress.Name = "Min_Carrier_Suppress";
            this.Min_Carrier_Suppress.Size = new System.Drawing.Size(63, 23);
            this.Min_Carrier_Suppress.TabIndex = 55;
            this.Min_Carrier_Suppress.Text = "---";
            this.Min_Carrier_Suppress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Carr_Suppress
            // 
            this.Avg_Carr_Suppress.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Carr_Suppress.ForeColor = System.Drawing.Color.White;
            this.Avg_Carr_Suppress.Location = new System.Drawing.Point(562, 450);
            this.Avg_Carr_Suppress.Name = "Avg_Carr_Suppress";
            this.Avg_Carr_Suppress.Size = new System.Drawing.Size(63, 23);
            this.Avg_Carr_Suppress.TabIndex = 56;
            this.Avg_Carr_Suppress.Text = "---";
            this.Avg_Carr_Suppress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Min_Carr_Suppres_dB
            // 
            this.label_Min_Carr_Suppres_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Min_Carr_Suppres_dB.ForeColor = System.Drawing.Color.Yellow;
            this.label_Min_Carr_Suppres_dB.Location = new System.Drawing.Point(355, 450);
            this.label_Min_Carr_Suppres_dB.Name = "label_Min_Carr_Suppres_dB";
            this.label_Min_Carr_Suppres_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Min_Carr_Suppres_dB.TabIndex = 57;
            this.label_Min_Carr_Suppres_dB.Text = "dB";
            this.label_Min_Carr_Suppres_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Limit_Carr_Suppress
            // 
            this.Limit_Carr_Suppress.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Limit_Carr_Suppress.ForeColor = System.Drawing.Color.White;
            this.Limit_Carr_Suppress.Location = new System.Drawing.Point(703, 450);
            this.Limit_Carr_Suppress.Name = "Limit_Carr_Suppress";
            this.Limit_Carr_Suppress.Size = new System.Drawing.Size(110, 23);
            this.Limit_Carr_Suppress.TabIndex = 56;
            this.Limit_Carr_Suppress.Text = "---";
            this.Limit_Carr_Suppress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Avg_Carr_Suppress_dB
            // 
            this.label_Avg_Carr_Suppress_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Carr_Suppress_dB.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Carr_Suppress_dB.Location = new System.Drawing.Point(631, 450);
            this.label_Avg_Carr_Suppress_dB.Name = "label_Avg_Carr_Suppress_dB";
            this.label_Avg_Carr_Suppress_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Avg_Carr_Suppress_dB.TabIndex = 58;
            this.label_Avg_Carr_Suppress_dB.Text = "dB";
            this.label_Avg_Carr_Suppress_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Carrier_Suppression
            // 
            this.label_Carrier_Suppression.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Carrier_Suppression.ForeColor = System.Drawing.Color.White;
            this.label_Carrier_Suppression.Location = new System.Drawing.Point(10, 450);
            this.label_Carrier_Suppression.Name = "label_Carrier_Suppression";
            this.label_Carrier_Suppression.Size = new System.Drawing.Size(226, 23);
            this.label_Carrier_Suppression.TabIndex = 120;
            this.label_Carrier_Suppression.Text = "Carrier Suppression:";
            // 
            // Fail_Avg_Carr_Suppress
            // 
            this.Fail_Avg_Carr_Suppress.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Avg_Carr_Suppress.ForeColor = System.Drawing.Color.Red;
            this.Fail_Avg_Carr_Suppress.Location = new System.Drawing.Point(675, 450);
            this.Fail_Avg_Carr_Suppress.Name = "Fail_Avg_Carr_Suppress";
            this.Fail_Avg_Carr_Suppress.Size = new System.Drawing.Size(25, 25);
            this.Fail_Avg_Carr_Suppress.TabIndex = 131;
            this.Fail_Avg_Carr_Suppress.Text = "F";
            this.Fail_Avg_Carr_Suppress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Min
            // 
            this.label_Min.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Min.ForeColor = System.Drawing.Color.Yellow;
            this.label_Min.Location = new System.Drawing.Point(370, 15);
            this.label_Min.Name = "label_Min";
            this.label_Min.Size = new System.Drawing.Size(64, 23);
            this.label_Min.TabIndex = 169;
            this.label_Min.Text = "(Min)";
            this.label_Min.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PAR_dB
            // 
            this.PAR_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PAR_dB.ForeColor = System.Drawing.Color.White;
            this.PAR_dB.Location = new System.Drawing.Point(355, 562);
            this.PAR_dB.Name = "PAR_dB";
            this.PAR_dB.Size = new System.Drawing.Size(35, 23);
            this.PAR_dB.TabIndex = 172;
            this.PAR_dB.Text = "dB";
            this.PAR_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.PAR_dB.Click += new System.EventHandler(this.PAR_dB_Click);
            // 
            // Max_Gain_Imb_dB
            // 
            this.Max_Gain_Imb_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Gain_Imb_dB.ForeColor = System.Drawing.Color.White;
            this.Max_Gain_Imb_dB.Location = new System.Drawing.Point(631, 417);
            this.Max_Gain_Imb_dB.Name = "Max_Gain_Imb_dB";
            this.Max_Gain_Imb_dB.Size = new System.Drawing.Size(35, 23);
            this.Max_Gain_Imb_dB.TabIndex = 200;
            this.Max_Gain_Imb_dB.Text = "dB";
            this.Max_Gain_Imb_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_Gain_Imb_dB
            // 
            this.Avg_Gain_Imb_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Gain_Imb_dB.ForeColor = System.Drawing.Color.White;
            this.Avg_Gain_Imb_dB.Location = new System.Drawing.Point(355, 417);
            this.Avg_Gain_Imb_dB.Name = "Avg_Gain_Imb_dB";
            this.Avg_Gain_Imb_dB.Size = new System.Drawing.Size(35, 23);
            this.Avg_Gain_Imb_dB.TabIndex = 199;
            this.Avg_Gain_Imb_dB.Text = "dB";
            this.Avg_Gain_Imb_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Limit_Gain_Imb
            // 
            this.label_Limit_Gain_Imb.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_Gain_Imb.ForeColor = System.Drawing.Color.White;
            this.label_Limit_Gain_Imb.Location = new System.Drawing.Point(734, 417);
            this.label_Limit_Gain_Imb.Name = "label_Limit_Gain_Imb";
            this.label_Limit_Gain_Imb.Size = new System.Drawing.Size(48, 23);
            this.label_Limit_Gain_Imb.TabIndex = 198;
            this.label_Limit_Gain_Imb.Text = "N/A";
            this.label_Limit_Gain_Imb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Limit_IQ_Offset
            // 
            this.label_Limit_IQ_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_IQ_Offset.ForeColor = System.Drawing.Color.White;
            this.label_Limit_IQ_Offset.Location = new System.Drawing.Point(734, 351);
            this.label_Limit_IQ_Offset.Name = "label_Limit_IQ_Offset";
            this.label_Limit_IQ_Offset.Size = new System.Drawing.Size(48, 23);
            this.label_Limit_IQ_Offset.TabIndex = 196;
            this.label_Limit_IQ_Offset.Text = "N/A";
            this.label_Limit_IQ_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Limit_Quad
            // 
            this.label_Limit_Quad.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_Quad.ForeColor = System.Drawing.Color.White;
            this.label_Limit_Quad.Location = new System.Drawing.Point(734, 384);
            this.label_Limit_Quad.Name = "label_Limit_Quad";
            this.label_Limit_Quad.Size = new System.Drawing.Size(48, 23);
            this.label_Limit_Quad.TabIndex = 197;
            this.label_Limit_Quad.Text = "N/A";
            this.label_Limit_Quad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Limit_Clock
            // 
            this.Limit_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Limit_Clock.ForeColor = System.Drawing.Color.White;
            this.Limit_Clock.Location = new System.Drawing.Point(703, 318);
            this.Limit_Clock.Name = "Limit_Clock";
            this.Limit_Clock.Size = new System.Drawing.Size(110, 23);
            this.Limit_Clock.TabIndex = 195;
            this.Limit_Clock.Text = "---";
            this.Limit_Clock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Limit_Freq
            // 
            this.Limit_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Limit_Freq.ForeColor = System.Drawing.Color.White;
            this.Limit_Freq.Location = new System.Drawing.Point(703, 285);
            this.Limit_Freq.Name = "Limit_Freq";
            this.Limit_Freq.Size = new System.Drawing.Size(110, 23);
            this.Limit_Freq.TabIndex = 194;
            this.Limit_Freq.Text = "---";
            this.Limit_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_Gain_Imb
            // 
            this.Avg_Gain_Imb.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Gain_Imb.ForeColor = System.Drawing.Color.White;
            this.Avg_Gain_Imb.Location = new System.Drawing.Point(562, 417);
            this.Avg_Gain_Imb.Name = "Avg_Gain_Imb";
            this.Avg_Gain_Imb.Size = new System.Drawing.Size(63, 23);
            this.Avg_Gain_Imb.TabIndex = 193;
            this.Avg_Gain_Imb.Text = "---";
            this.Avg_Gain_Imb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Gain_Imb
            // 
            this.Max_Gain_Imb.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Gain_Imb.ForeColor = System.Drawing.Color.White;
            this.Max_Gain_Imb.Location = new System.Drawing.Point(291, 417);
            this.Max_Gain_Imb.Name = "Max_Gain_Imb";
            this.Max_Gain_Imb.Size = new System.Drawing.Size(63, 23);
            this.Max_Gain_Imb.TabIndex = 192;
            this.Max_Gain_Imb.Text = "---";
            this.Max_Gain_Imb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IQ_Gain_label
            // 
            this.IQ_Gain_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IQ_Gain_label.ForeColor = System.Drawing.Color.White;
            this.IQ_Gain_label.Location = new System.Drawing.Point(10, 417);
            this.IQ_Gain_label.Name = "IQ_Gain_label";
            this.IQ_Gain_label.Size = new System.Drawing.Size(180, 25);
            this.IQ_Gain_label.TabIndex = 191;
            this.IQ_Gain_label.Text = "IQ Gain Imb:";
            // 
            // label_Avg_Quad_deg
            // 
            this.label_Avg_Quad_deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Quad_deg.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Quad_deg.Location = new System.Drawing.Point(631, 384);
            this.label_Avg_Quad_deg.Name = "label_Avg_Quad_deg";
            this.label_Avg_Quad_deg.Size = new System.Drawing.Size(45, 28);
            this.label_Avg_Quad_deg.TabIndex = 190;
            this.label_Avg_Quad_deg.Text = "deg";
            this.label_Avg_Quad_deg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Max_Quad_deg
            // 
            this.label_Max_Quad_deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Quad_deg.ForeColor = System.Drawing.Color.White;
            this.label_Max_Quad_deg.Location = new System.Drawing.Point(355, 384);
            this.label_Max_Quad_deg.Name = "label_Max_Quad_deg";
            this.label_Max_Quad_deg.Size = new System.Drawing.Size(45, 28);
            this.label_Max_Quad_deg.TabIndex = 189;
            this.label_Max_Quad_deg.Text = "deg";
            this.label_Max_Quad_deg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_Quad
            // 
            this.Avg_Quad.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Quad.ForeColor = System.Drawing.Color.White;
            this.Avg_Quad.Location = new System.Drawing.Point(562, 384);
            this.Avg_Quad.Name = "Avg_Quad";
            this.Avg_Quad.Size = new System.Drawing.Size(63, 23);
            this.Avg_Quad.TabIndex = 188;
            this.Avg_Quad.Text = "---";
            this.Avg_Quad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Quad
            // 
            this.Max_Quad.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Quad.ForeColor = System.Drawing.Color.White;
            this.Max_Quad.Location = new System.Drawing.Point(291, 384);
            this.Max_Quad.Name = "Max_Quad";
            this.Max_Quad.Size = new System.Drawing.Size(63, 23);
            this.Max_Quad.TabIndex = 187;
            this.Max_Quad.Text = "---";
            this.Max_Quad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Avg_IQ_Offset_dB
            // 
            this.label_Avg_IQ_Offset_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_IQ_Offset_dB.ForeColor = System.Drawing.Color.White;
            this.label_Avg_IQ_Offset_dB.Location = new System.Drawing.Point(631, 351);
            this.label_Avg_IQ_Offset_dB.Name = "label_Avg_IQ_Offset_dB";
            this.label_Avg_IQ_Offset_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Avg_IQ_Offset_dB.TabIndex = 186;
            this.label_Avg_IQ_Offset_dB.Text = "dB";
            this.label_Avg_IQ_Offset_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Max_IQ_Offset_dB
            // 
            this.label_Max_IQ_Offset_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_IQ_Offset_dB.ForeColor = System.Drawing.Color.White;
            this.label_Max_IQ_Offset_dB.Location = new System.Drawing.Point(355, 351);
            this.label_Max_IQ_Offset_dB.Name = "label_Max_IQ_Offset_dB";
            this.label_Max_IQ_Offset_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Max_IQ_Offset_dB.TabIndex = 185;
            this.label_Max_IQ_Offset_dB.Text = "dB";
            this.label_Max_IQ_Offset_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_IQ_Offset
            // 
            this.Avg_IQ_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_IQ_Offset.ForeColor = System.Drawing.Color.White;
            this.Avg_IQ_Offset.Location = new System.Drawing.Point(562, 351);
            this.Avg_IQ_Offset.Name = "Avg_IQ_Offset";
            this.Avg_IQ_Offset.Size = new System.Drawing.Size(63, 23);
            this.Avg_IQ_Offset.TabIndex = 184;
            this.Avg_IQ_Offset.Text = "---";
            this.Avg_IQ_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_IQ_Offset
            // 
            this.Max_IQ_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_IQ_Offset.ForeColor = System.Drawing.Color.White;
            this.Max_IQ_Offset.Location = new System.Drawing.Point(291, 351);
            this.Max_IQ_Offset.Name = "Max_IQ_Offset";
            this.Max_IQ_Offset.Size = new System.Drawing.Size(63, 23);
            this.Max_IQ_Offset.TabIndex = 183;
            this.Max_IQ_Offset.Text = "---";
            this.Max_IQ_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Fail_Max_Clock
            // 
            this.Fail_Max_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Max_Clock.ForeColor = System.Drawing.Color.Red;
            this.Fail_Max_Clock.Location = new System.Drawing.Point(401, 318);
            this.Fail_Max_Clock.Name = "Fail_Max_Clock";
            this.Fail_Max_Clock.Size = new System.Drawing.Size(25, 25);
            this.Fail_Max_Clock.TabIndex = 182;
            this.Fail_Max_Clock.Text = "F";
            this.Fail_Max_Clock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Fail_Max_Freq
            // 
            this.Fail_Max_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Max_Freq.ForeColor = System.Drawing.Color.Red;
            this.Fail_Max_Freq.Location = new System.Drawing.Point(399, 285);
            this.Fail_Max_Freq.Name = "Fail_Max_Freq";
            this.Fail_Max_Freq.Size = new System.Drawing.Size(25, 25);
            this.Fail_Max_Freq.TabIndex = 181;
            this.Fail_Max_Freq.Text = "F";
            this.Fail_Max_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_Clock
            // 
            this.Avg_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Clock.ForeColor = System.Drawing.Color.White;
            this.Avg_Clock.Location = new System.Drawing.Point(546, 318);
            this.Avg_Clock.Name = "Avg_Clock";
            this.Avg_Clock.Size = new System.Drawing.Size(125, 23);
            this.Avg_Clock.TabIndex = 180;
            this.Avg_Clock.Text = "---";
            this.Avg_Clock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Clock
            // 
            this.Max_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Clock.ForeColor = System.Drawing.Color.White;
            this.Max_Clock.Location = new System.Drawing.Point(270, 318);
            this.Max_Clock.Name = "Max_Clock";
            this.Max_Clock.Size = new System.Drawing.Size(125, 23);
            this.Max_Clock.TabIndex = 179;
            this.Max_Clock.Text = "---";
            this.Max_Clock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Freq
            // 
            this.Avg_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Freq.ForeColor = System.Drawing.Color.White;
            this.Avg_Freq.Location = new System.Drawing.Point(506, 285);
            this.Avg_Freq.Name = "Avg_Freq";
            this.Avg_Freq.Size = new System.Drawing.Size(165, 23);
            this.Avg_Freq.TabIndex = 178;
            this.Avg_Freq.Text = "---";
            this.Avg_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Freq
            // 
            this.Max_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Freq.ForeColor = System.Drawing.Color.White;
            this.Max_Freq.Location = new System.Drawing.Point(229, 285);
            this.Max_Freq.Name = "Max_Freq";
            this.Max_Freq.Size = new System.Drawing.Size(166, 23);
            this.Max_Freq.TabIndex = 177;
            this.Max_Freq.Text = "---";
            this.Max_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Clock_label
            // 
            this.Clock_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Clock_label.ForeColor = System.Drawing.Color.White;
            this.Clock_label.Location = new System.Drawing.Point(10, 318);
            this.Clock_label.Name = "Clock_label";
            this.Clock_label.Size = new System.Drawing.Size(180, 23);
            this.Clock_label.TabIndex = 176;
            this.Clock_label.Text = "Chip Clock Error:";
            // 
            // Freq_label
            // 
            this.Freq_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Freq_label.ForeColor = System.Drawing.Color.White;
            this.Freq_label.Location = new System.Drawing.Point(10, 285);
            this.Freq_label.Name = "Freq_label";
            this.Freq_label.Size = new System.Drawing.Size(180, 23);
            this.Freq_label.TabIndex = 175;
            this.Freq_label.Text = "Freq Error:";
            // 
            // Quad_Label
            // 
            this.Quad_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Quad_Label.ForeColor = System.Drawing.Color.White;
            this.Quad_Label.Location = new System.Drawing.Point(10, 384);
            this.Quad_Label.Name = "Quad_Label";
            this.Quad_Label.Size = new System.Drawing.Size(180, 25);
            this.Quad_Label.TabIndex = 173;
            this.Quad_Label.Text = "Quadrature Skew:";
            // 
            // IQ_Offset_Label
            // 
            this.IQ_Offset_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IQ_Offset_Label.ForeColor = System.Drawing.Color.White;
            this.IQ_Offset_Label.Location = new System.Drawing.Point(10, 351);
            this.IQ_Offset_Label.Name = "IQ_Offset_Label";
            this.IQ_Offset_Label.Size = new System.Drawing.Size(180, 25);
            this.IQ_Offset_Label.TabIndex = 174;
            this.IQ_Offset_Label.Text = "IQ Origin Offset:";
            // 
            // Mordalation_Format_label
            // 
            this.Mordalation_Format_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mordalation_Format_label.ForeColor = System.Drawing.Color.White;
            this.Mordalation_Format_label.Location = new System.Drawing.Point(10, 595);
            this.Mordalation_Format_label.Name = "Mordalation_Format_label";
            this.Mordalation_Format_label.Size = new System.Drawing.Size(230, 23);
            this.Mordalation_Format_label.TabIndex = 201;
            this.Mordalation_Format_label.Text = "Modulation Format:";
            this.Mordalation_Format_label.Click += new System.EventHandler(this.Mordalation_Format_label_Click);
            // 
            // Modulation_Format
            // 
            this.Modulation_Format.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Modulation_Format.ForeColor = System.Drawing.Color.White;
            this.Modulation_Format.Location = new System.Drawing.Point(283, 595);
            this.Modulation_Format.Name = "Modulation_Format";
            this.Modulation_Format.Size = new System.Drawing.Size(98, 23);
            this.Modulation_Format.TabIndex = 202;
            this.Modulation_Format.Text = "---";
            this.Modulation_Format.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Modulation_Format.Click += new System.EventHandler(this.Modulation_Format_Click);
            // 
            // Bit_Rate_Label
            // 
            this.Bit_Rate_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bit_Rate_Label.ForeColor = System.Drawing.Color.White;
            this.Bit_Rate_Label.Location = new System.Drawing.Point(480, 595);
            this.Bit_Rate_Label.Name = "Bit_Rate_Label";
            this.Bit_Rate_Label.Size = new System.Drawing.Size(78, 23);
            this.Bit_Rate_Label.TabIndex = 203;
            this.Bit_Rate_Label.Text = "Bit Rate:";
            this.Bit_Rate_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Bit_Rate_Label.Click += new System.EventHandler(this.Bit_Rate_Label_Click);
            // 
            // Bit_Rate
            // 
            this.Bit_Rate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bit_Rate.ForeColor = System.Drawing.Color.White;
            this.Bit_Rate.Location = new System.Drawing.Point(546, 595);
            this.Bit_Rate.Name = "Bit_Rate";
            this.Bit_Rate.Size = new System.Drawing.Size(82, 23);
            this.Bit_Rate.TabIndex = 204;
            this.Bit_Rate.Text = "-999.0";
            this.Bit_Rate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Bit_Rate.Click += new System.EventHandler(this.Bit_Rate_Click);
            // 
            // Bit_Rate_Unit
            // 
            this.Bit_Rate_Unit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bit_Rate_Unit.ForeColor = System.Drawing.Color.White;
            this.Bit_Rate_Unit.Location = new System.Drawing.Point(634, 595);
            this.Bit_Rate_Unit.Name = "Bit_Rate_Unit";
            this.Bit_Rate_Unit.Size = new System.Drawing.Size(63, 23);
            this.Bit_Rate_Unit.TabIndex = 205;
            this.Bit_Rate_Unit.Text = "Mbps";
            this.Bit_Rate_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Bit_Rate_Unit.Click += new System.EventHandler(this.Bit_Rate_Unit_Click);
            // 
            // Avg_PAR_dB
            // 
            this.Avg_PAR_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_PAR_dB.ForeColor = System.Drawing.Color.White;
            this.Avg_PAR_dB.Location = new System.Drawing.Point(631, 562);
            this.Avg_PAR_dB.Name = "Avg_PAR_dB";
            this.Avg_PAR_dB.Size = new System.Drawing.Size(35, 23);
            this.Avg_PAR_dB.TabIndex = 211;
            this.Avg_PAR_dB.Text = "dB";
            this.Avg_PAR_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Avg_PAR_dB.Click += new System.EventHandler(this.Avg_PAR_dB_Click);
            // 
            // Avg_PAR
            // 
            this.Avg_PAR.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_PAR.ForeColor = System.Drawing.Color.White;
            this.Avg_PAR.Location = new System.Drawing.Point(562, 562);
            this.Avg_PAR.Name = "Avg_PAR";
            this.Avg_PAR.Size = new System.Drawing.Size(63, 23);
            this.Avg_PAR.TabIndex = 210;
            this.Avg_PAR.Text = "---";
            this.Avg_PAR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Avg_PAR.Click += new System.EventHandler(this.Avg_PAR_Click);
            // 
            // label_Avg_Peak_Pwr_dBm
            // 
            this.label_Avg_Peak_Pwr_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Peak_Pwr_dBm.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Peak_Pwr_dBm.Location = new System.Drawing.Point(631, 529);
            this.label_Avg_Peak_Pwr_dBm.Name = "label_Avg_Peak_Pwr_dBm";
            this.label_Avg_Peak_Pwr_dBm.Size = new System.Drawing.Size(45, 23);
            this.label_Avg_Peak_Pwr_dBm.TabIndex = 209;
            this.label_Avg_Peak_Pwr_dBm.Text = "dBm";
            this.label_Avg_Peak_Pwr_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Avg_Peak_Pwr_dBm.Click += new System.EventHandler(this.label_Avg_Peak_Pwr_dBm_Click);
            // 
            // Avg_Peak_Burst_Pwr
            // 
            this.Avg_Peak_Burst_Pwr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Peak_Burst_Pwr.ForeColor = System.Drawing.Color.White;
            this.Avg_Peak_Burst_Pwr.Location = new System.Drawing.Point(562, 529);
            this.Avg_Peak_Burst_Pwr.Name = "Avg_Peak_Burst_Pwr";
            this.Avg_Peak_Burst_Pwr.Size = new System.Drawing.Size(63, 23);
            this.Avg_Peak_Burst_Pwr.TabIndex = 208;
            this.Avg_Peak_Burst_Pwr.Text = "---";
            this.Avg_Peak_Burst_Pwr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Avg_Peak_Burst_Pwr.Click += new System.EventHandler(this.Avg_Peak_Burst_Pwr_Click);
            // 
            // label_Avg_Avg_Pwr_dBm
            // 
            this.label_Avg_Avg_Pwr_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Avg_Pwr_dBm.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Avg_Pwr_dBm.Location = new System.Drawing.Point(631, 496);
            this.label_Avg_Avg_Pwr_dBm.Name = "label_Avg_Avg_Pwr_dBm";
            this.label_Avg_Avg_Pwr_dBm.Size = new System.Drawing.Size(45, 23);
            this.label_Avg_Avg_Pwr_dBm.TabIndex = 207;
            this.label_Avg_Avg_Pwr_dBm.Text = "dBm";
            this.label_Avg_Avg_Pwr_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_Avg_Burst_Pwr
            // 
            this.Avg_Avg_Burst_Pwr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Avg_Burst_Pwr.ForeColor = System.Drawing.Color.White;
            this.Avg_Avg_Burst_Pwr.Location = new System.Drawing.Point(562, 496);
            this.Avg_Avg_Burst_Pwr.Name = "Avg_Avg_Burst_Pwr";
            this.Avg_Avg_Burst_Pwr.Size = new System.Drawing.Size(63, 23);
            this.Avg_Avg_Burst_Pwr.TabIndex = 206;
            this.Avg_Avg_Burst_Pwr.Text = "---";
            this.Avg_Avg_Burst_Pwr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Border_Label
            // 
            this.Border_Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Border_Label.ForeColor = System.Drawing.Color.White;
            this.Border_Label.Location = new System.Drawing.Point(6, 469);
            this.Border_Label.Name = "Border_Label";
            this.Border_Label.Size = new System.Drawing.Size(840, 20);
            this.Border_Label.TabIndex = 242;
            this.Border_Label.Text = "______________________________________________________________________________________________________________________________________________________";
            this.Border_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WLANNumericResultsDSSS
            // 
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.CausesValidation = false;
            this.Controls.Add(this.Border_Label);
            this.Controls.Add(this.Avg_PAR_dB);
            this.Controls.Add(this.Avg_PAR);
            this.Controls.Add(this.label_Avg_Peak_Pwr_dBm);
            this.Controls.Add(this.Avg_Peak_Burst_Pwr);
            this.Controls.Add(this.label_Avg_Avg_Pwr_dBm);
            this.Controls.Add(this.Avg_Avg_Burst_Pwr);
            this.Controls.Add(this.Bit_Rate_Unit);
            this.Controls.Add(this.Bit_Rate);
            this.Controls.Add(this.Bit_Rate_Label);
            this.Controls.Add(this.Modulation_Format);
            this.Controls.Add(this.Mordalation_Format_label);
            this.Controls.Add(this.Max_Gain_Imb_dB);
            this.Controls.Add(this.Avg_Gain_Imb_dB);
            this.Controls.Add(this.label_Limit_Gain_Imb);
            this.Controls.Add(this.label_Limit_IQ_Offset);
            this.Controls.Add(this.label_Limit_Quad);
            this.Controls.Add(this.Limit_Clock);
            this.Controls.Add(this.Limit_Freq);
            this.Controls.Add(this.Avg_Gain_Imb);
            this.Controls.Add(this.Max_Gain_Imb);
            this.Controls.Add(this.IQ_Gain_label);
            this.Controls.Add(this.label_Avg_Quad_deg);
            this.Controls.Add(this.label_Max_Quad_deg);
            this.Controls.Add(this.Avg_Quad);
            this.Controls.Add(this.Max_Quad);
            this.Controls.Add(this.label_Avg_IQ_Offset_dB);
            this.Controls.Add(this.label_Max_IQ_Offset_dB);
            this.Controls.Add(this.Avg_IQ_Offset);
            this.Controls.Add(this.Max_IQ_Offset);
            this.Controls.Add(this.Fail_Max_Clock);
            this.Controls.Add(this.Fail_Max_Freq);
            this.Controls.Add(this.Avg_Clock);
            this.Controls.Add(this.Max_Clock);
            this.Controls.Add(this.Avg_Freq);
            this.Controls.Add(this.Max_Freq);
            this.Controls.Add(this.Clock_label);
            this.Controls.Add(this.Freq_label);
            this.Controls.Add(this.Quad_Label);
            this.Controls.Add(this.IQ_Offset_Label);
            this.Controls.Add(this.PAR_dB);
            this.Controls.Add(this.label_Min);
            this.Controls.Add(this.label_Limit_Peak_Phase);
            this.Controls.Add(this.label_Limit_Peak_Mag);
            this.Controls.Add(this.label_Limit_RMS_Phase);
            this.Controls.Add(this.label_Limit_RMS_Mag);
            this.Controls.Add(this.label_Limit_Peak);
            this.Controls.Add(this.label_Peak_Phase_at);
            this.Controls.Add(this.label_Peak_Mag_at);
            this.Controls.Add(this.label_Peak_EVM_at);
            this.Controls.Add(this.label_Peak_Phase_Err_Index_chips);
            this.Controls.Add(this.label_Peak_Mag_Index_chips);
            this.Controls.Add(this.Max_Peak_Phase_Err_Index);
            this.Controls.Add(this.Max_Peak_Mag_Err_Index);
            this.Controls.Add(this.label_Max_Peak_Index_chips);
            this.Controls.Add(this.Max_Peak_EVM_Index);
            this.Controls.Add(this.Max_PAR);
            this.Controls.Add(this.label_Peak_Pwr_dBm);
            this.Controls.Add(this.Max_Peak_Burst_Pwr);
            this.Controls.Add(this.label_Avg_Pwr_dBm);
            this.Controls.Add(this.Max_Avg_Burst_Pwr);
            this.Controls.Add(this.PAR_label);
            this.Controls.Add(this.Peak_Power_label);
            this.Controls.Add(this.Avg_Power_label);
            this.Controls.Add(this.label_Avg_RMS_Phase_Err_deg);
            this.Controls.Add(this.label_Avg_RMS_Mag_Err_pct);
            this.Controls.Add(this.label_Max_RMS_Phase_Err_deg);
            this.Controls.Add(this.label_Max_RMS_Mag_Err_pct);
            this.Controls.Add(this.Avg_RMS_Phase_Err);
            this.Controls.Add(this.Avg_RMS_Mag_Err);
            this.Controls.Add(this.Max_RMS_Phase_Err);
            this.Controls.Add(this.Max_RMS_Mag_Err);
            this.Controls.Add(this.label_Limit);
            this.Controls.Add(this.Fail_Avg_Carr_Suppress);
            this.Controls.Add(this.Fail_Avg_Kchips_EVM);
            this.Controls.Add(this.label_Peak_Phase_Err);
            this.Controls.Add(this.label_Peak_Mag_Error);
            this.Controls.Add(this.Fail_Avg_EVM);
            this.Controls.Add(this.label_Carrier_Suppression);
            this.Controls.Add(this.KChip_EVM_label);
            this.Controls.Add(this.EVM_label);
            this.Controls.Add(this.label_Avg_Peak_Phase_Err_deg);
            this.Controls.Add(this.label_Avg_Peak_Mag_Err_pct);
            this.Controls.Add(this.label_Avg_Carr_Suppress_dB);
            this.Controls.Add(this.label_Avg_Kchips_EVM_pct);
            this.Controls.Add(this.Limit_Carr_Suppress);
            this.Controls.Add(this.label_Max_Peak_Phase_Err_deg);
            this.Controls.Add(this.Limit_Kchips_EVM);
            this.Controls.Add(this.label_Max_Peak_Mag_Err_pct);
            this.Controls.Add(this.label_Avg_EVM_pct);
            this.Controls.Add(this.label_Min_Carr_Suppres_dB);
            this.Controls.Add(this.Avg_Peak_Phase_Err);
            this.Controls.Add(this.label_Max_Kchips_EVM_pct);
            this.Controls.Add(this.Avg_Peak_Mag_Err);
            this.Controls.Add(this.Limit_EVM);
            this.Controls.Add(this.Avg_Carr_Suppress);
            this.Controls.Add(this.Max_Peak_Phase_Err);
            this.Controls.Add(this.Avg_Kchips_EVM);
            this.Controls.Add(this.Max_Peak_Mag_Err);
            this.Controls.Add(this.Min_Carrier_Suppress);
            this.Controls.Add(this.label_Max_EVM_pct);
            this.Controls.Add(this.Max_Kchips_EVM);
            this.Controls.Add(this.Avg_EVM);
            this.Controls.Add(this.Max_EVM);
            this.Controls.Add(this.label_Avg_Peak_pct);
            this.Controls.Add(this.label_Max_Peak_pct);
            this.Controls.Add(this.Avg_Peak_EVM);
            this.Controls.Add(this.Max_Peak_EVM);
            this.Controls.Add(this.Peak_label);
            this.Controls.Add(this.label_RMS_Phase_Err);
            this.Controls.Add(this.label_AVG);
            this.Controls.Add(this.label_RMS_Mag_Err);
            this.Controls.Add(this.label_MAX);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "WLANNumericResultsDSSS";
            this.Size = new System.Drawing.Size(855, 649);
            this.Load += new System.EventHandler(this.WLANNumericResultsDSSS_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label label_AVG;
        public System.Windows.Forms.Label label_MAX;
        public System.Windows.Forms.Label Peak_label;
        public System.Windows.Forms.Label Max_Peak_EVM;
        public System.Windows.Forms.Label Avg_Peak_EVM;
        public System.Windows.Forms.Label label_Max_Peak_pct;
        public System.Windows.Forms.Label label_Avg_Peak_pct;
        public System.Windows.Forms.Label Max_EVM;
        public System.Windows.Forms.Label Avg_EVM;
        public System.Windows.Forms.Label label_Max_EVM_pct;
        public System.Windows.Forms.Label label_Avg_EVM_pct;
        public System.Windows.Forms.Label EVM_label;
        public System.Windows.Forms.Label Fail_Avg_EVM;
        public System.Windows.Forms.Label label_Limit;
        public System.Windows.Forms.Label Avg_Power_label;
        public System.Windows.Forms.Label Peak_Power_label;
        public System.Windows.Forms.Label PAR_label;
        public System.Windows.Forms.Label label_Avg_Pwr_dBm;
        public System.Windows.Forms.Label Max_Avg_Burst_Pwr;
        public System.Windows.Forms.Label Max_Peak_Burst_Pwr;
        public System.Windows.Forms.Label label_Peak_Pwr_dBm;
        public System.Windows.Forms.Label Max_PAR;
        public System.Windows.Forms.Label label_Max_Peak_Index_chips;
        public System.Windows.Forms.Label Max_Peak_EVM_Index;
        public System.Windows.Forms.Label label_Peak_EVM_at;
        public System.Windows.Forms.Label Limit_EVM;
        public System.Windows.Forms.Label label_Limit_Peak;
        public System.Windows.Forms.Label Max_Kchips_EVM;
        public System.Windows.Forms.Label Avg_Kchips_EVM;
        public System.Windows.Forms.Label label_Max_Kchips_EVM_pct;
        public System.Windows.Forms.Label Limit_Kchips_EVM;
        public System.Windows.Forms.Label label_Avg_Kchips_EVM_pct;
        public System.Windows.Forms.Label KChip_EVM_label;
        public System.Windows.Forms.Label Fail_Avg_Kchips_EVM;
        public System.Windows.Forms.Label label_RMS_Mag_Err;
        public System.Windows.Forms.Label Max_Peak_Mag_Err;
        public System.Windows.Forms.Label Avg_Peak_Mag_Err;
        public System.Windows.Forms.Label label_Max_Peak_Mag_Err_pct;
        public System.Windows.Forms.Label label_Avg_Peak_Mag_Err_pct;
        public System.Windows.Forms.Label label_Peak_Mag_Error;
        public System.Windows.Forms.Label Max_RMS_Mag_Err;
        public System.Windows.Forms.Label Avg_RMS_Mag_Err;
        public System.Windows.Forms.Label label_Max_RMS_Mag_Err_pct;
        public System.Windows.Forms.Label label_Avg_RMS_Mag_Err_pct;
        public System.Windows.Forms.Label label_Limit_RMS_Mag;
        public System.Windows.Forms.Label label_Limit_Peak_Mag;
        public System.Windows.Forms.Label Max_Peak_Mag_Err_Index;
        public System.Windows.Forms.Label label_Peak_Mag_Index_chips;
        public System.Windows.Forms.Label label_Peak_Mag_at;
        public System.Windows.Forms.Label label_RMS_Phase_Err;
        public System.Windows.Forms.Label Max_Peak_Phase_Err;
        public System.Windows.Forms.Label Avg_Peak_Phase_Err;
        public System.Windows.Forms.Label label_Max_Peak_Phase_Err_deg;
        public System.Windows.Forms.Label label_Avg_Peak_Phase_Err_deg;
        public System.Windows.Forms.Label label_Peak_Phase_Err;
        public System.Windows.Forms.Label Max_RMS_Phase_Err;
        public System.Windows.Forms.Label Avg_RMS_Phase_Err;
        public System.Windows.Forms.Label label_Max_RMS_Phase_Err_deg;
        public System.Windows.Forms.Label label_Avg_RMS_Phase_Err_deg;
        public System.Windows.Forms.Label Max_Peak_Phase_Err_Index;
        public System.Windows.Forms.Label label_Peak_Phase_Err_Index_chips;
        public System.Windows.Forms.Label label_Peak_Phase_at;
        public System.Windows.Forms.Label label_Limit_RMS_Phase;
        public System.Windows.Forms.Label label_Limit_Peak_Phase;
        public System.Windows.Forms.Label Min_Carrier_Suppress;
        public System.Windows.Forms.Label Avg_Carr_Suppress;
        public System.Windows.Forms.Label label_Min_Carr_Suppres_dB;
        public System.Windows.Forms.Label Limit_Carr_Suppress;
        public System.Windows.Forms.Label label_Avg_Carr_Suppress_dB;
        public System.Windows.Forms.Label label_Carrier_Suppression;
        public System.Windows.Forms.Label Fail_Avg_Carr_Suppress;
        public System.Windows.Forms.Label label_Min;
        public System.Windows.Forms.Label Max_Gain_Imb_dB;
        public System.Windows.Forms.Label Avg_Gain_Imb_dB;
        public System.Windows.Forms.Label label_Limit_Gain_Imb;
        public System.Windows.Forms.Label label_Limit_IQ_Offset;
        public System.Windows.Forms.Label label_Limit_Quad;
        public System.Windows.Forms.Label Limit_Clock;
        public System.Windows.Forms.Label Limit_Freq;
        public System.Windows.Forms.Label Avg_Gain_Imb;
        public System.Windows.Forms.Label Max_Gain_Imb;
        public System.Windows.Forms.Label IQ_Gain_label;
        public System.Windows.Forms.Label label_Avg_Quad_deg;
        public System.Windows.Forms.Label label_Max_Quad_deg;
        public System.Windows.Forms.Label Avg_Quad;
        public System.Windows.Forms.Label Max_Quad;
        public System.Windows.Forms.Label label_Avg_IQ_Offset_dB;
        public System.Windows.Forms.Label label_Max_IQ_Offset_dB;
        public System.Windows.Forms.Label Avg_IQ_Offset;
        public System.Windows.Forms.Label Max_IQ_Offset;
        public System.Windows.Forms.Label Fail_Max_Clock;
        public System.Windows.Forms.Label Fail_Max_Freq;
        public System.Windows.Forms.Label Avg_Clock;
        public System.Windows.Forms.Label Max_Clock;
        public System.Windows.Forms.Label Avg_Freq;
        public System.Windows.Forms.Label Max_Freq;
        public System.Windows.Forms.Label Clock_label;
        public System.Windows.Forms.Label Freq_label;
        public System.Windows.Forms.Label Quad_Label;
        public System.Windows.Forms.Label IQ_Offset_Label;
        public System.Windows.Forms.Label Mordalation_Format_label;
        public System.Windows.Forms.Label Modulation_Format;
        public System.Windows.Forms.Label Bit_Rate_Label;
        public System.Windows.Forms.Label Bit_Rate;
        public System.Windows.Forms.Label Bit_Rate_Unit;
        public System.Windows.Forms.Label Avg_PAR_dB;
        public System.Windows.Forms.Label Avg_PAR;
        public System.Windows.Forms.Label label_Avg_Peak_Pwr_dBm;
        public System.Windows.Forms.Label Avg_Peak_Burst_Pwr;
        public System.Windows.Forms.Label label_Avg_Avg_Pwr_dBm;
        public System.Windows.Forms.Label Avg_Avg_Burst_Pwr;
        public System.Windows.Forms.Label Border_Label;
        public System.Windows.Forms.Label PAR_dB;
    }
}
