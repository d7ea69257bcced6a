/*
 * Builds a fixed-size WinForms panel of labels that shows OFDM WLAN results as a table. Each row
 * has a bold caption on the left, a Max value near x=154 and an Avg value near x=300, and each
 * value is followed by a unit label. Every value label starts as "---". Red "F" labels sit beside
 * the Avg EVM, Max freq, Max clock and Avg IQ offset cells. The constructor creates and places all
 * controls in one pass, and the fields are public, so code outside the class can change their
 * text.
 */
namespace Agilent.SA.Graph
{
    public class WLANQuadViewNumericResultsOFDM : MetricsDisplayBase
    {
        #region Label Variables
        /// <summary>
        /// Each field stays null until InitializeComponent assigns it.
        /// </summary>
        public System.Windows.Forms.Label Quad_Label;
        public System.Windows.Forms.Label label_AVG;
        public System.Windows.Forms.Label label_MAX;
        public System.Windows.Forms.Label Peak_label;
        public System.Windows.Forms.Label Max_Peak;
        public System.Windows.Forms.Label Avg_Peak;
        public System.Windows.Forms.Label label_Avg_Peak_dB;
        public System.Windows.Forms.Label Max_EVM;
        public System.Windows.Forms.Label Avg_EVM;
        public System.Windows.Forms.Label label_Max_EVM_dB;
        public System.Windows.Forms.Label label_Avg_EVM_dB;
        public System.Windows.Forms.Label Freq_label;
        public System.Windows.Forms.Label Clock_label;
        public System.Windows.Forms.Label Max_Freq;
        public System.Windows.Forms.Label Avg_Freq;
        public System.Windows.Forms.Label Max_Clock;
        public System.Windows.Forms.Label Avg_Clock;
        public System.Windows.Forms.Label EVM_label;
        /// <summary>
        /// Fail labels are created visible, in bold red, with the text "F"; this class never
        /// changes their visibility.
        /// </summary>
        public System.Windows.Forms.Label Fail_Avg_EVM;
        public System.Windows.Forms.Label Fail_Max_Freq;
        public System.Windows.Forms.Label Fail_Max_Clock;
        public System.Windows.Forms.Label label_Avg_IQ_Offset_dB;
        public System.Windows.Forms.Label label_Max_IQ_Offset_dB;
        public System.Windows.Forms.Label Avg_IQ_Offset;
        public System.Windows.Forms.Label Max_IQ_Offset;
        public System.Windows.Forms.Label Fail_Avg_IQ_Offset;
        public System.Windows.Forms.Label label_Avg_Quad_deg;
        public System.Windows.Forms.Label label_Max_Quad_deg;
        public System.Windows.Forms.Label Avg_Quad;
        public System.Windows.Forms.Label Max_Quad;
        public System.Windows.Forms.Label IQ_Gain_label;
        public System.Windows.Forms.Label Avg_Gain_Imb;
        public System.Windows.Forms.Label Max_Gain_Imb;
        public System.Windows.Forms.Label Avg_Gain_Imb_dB;
        public System.Windows.Forms.Label Max_Gain_Imb_dB;
        public System.Windows.Forms.Label label_Max_Peak_dB;
        public System.Windows.Forms.Label label_Max_Piolt_Evm_dB;
        public System.Windows.Forms.Label label_Avg_Piolt_Evm_dB;
        public System.Windows.Forms.Label Avg_Pilot_Evm;
        public System.Windows.Forms.Label Max_Pilot_Evm;
        public System.Windows.Forms.Label Pilot_EVM_Label;
        public System.Windows.Forms.Label label_Max_Data_Evm_dB;
        public System.Windows.Forms.Label label_Avg_Data_Evm_dB;
        public System.Windows.Forms.Label Avg_Data_Evm;
        public System.Windows.Forms.Label Max_Data_Evm;
        public System.Windows.Forms.Label Data_EVM_Label;
        public System.Windows.Forms.Label Avg_Peak_Power;
        public System.Windows.Forms.Label Max_Peak_Power;
        public System.Windows.Forms.Label Avg_Peak_Power_dBm;
        public System.Windows.Forms.Label Max_Peak_Power_dBm;
        public System.Windows.Forms.Label Peak_Power_label;
        public System.Windows.Forms.Label Avg_Avg_Power;
        public System.Windows.Forms.Label Max_Avg_Power;
        public System.Windows.Forms.Label Avg_Avg_Power_dBm;
        public System.Windows.Forms.Label Max_Avg_Power_dBm;
        public System.Windows.Forms.Label Avg_Power_label;
        public System.Windows.Forms.Label IQ_Offset_Label;
        #endregion

        /// <summary>
        /// Calling InitializeComponent here sets every label field before the constructor returns.
        /// </summary>
        public WLANQuadViewNumericResultsOFDM()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Layout is suspended while the 57 labels are created, styled and added, then resumed with
        /// false so no immediate layout pass is forced. The 442 by 317 size covers the Fail column,
        /// which ends at x=432 (407+25), and the lowest row, which ends at y=303 (280+23).
        /// </summary>
        private void InitializeComponent()
        {
            this.Quad_Label = new System.Windows.Forms.Label();
            this.IQ_Offset_Label = new System.Windows.Forms.Label();
            this.label_AVG = new System.Windows.Forms.Label();
            this.label_MAX = new System.Windows.Forms.Label();
            this.Peak_label = new System.Windows.Forms.Label();
            this.Max_Peak = new System.Windows.Forms.Label();
            this.Avg_Peak = new System.Windows.Forms.Label();
            this.label_Avg_Peak_dB = new System.Windows.Forms.Label();
            this.Max_EVM = new System.Windows.Forms.Label();
            this.Avg_EVM = new System.Windows.Forms.Label();
            this.label_Max_EVM_dB = new System.Windows.Forms.Label();
            this.label_Avg_EVM_dB = new System.Windows.Forms.Label();
            this.Freq_label = new System.Windows.Forms.Label();
            this.Clock_label = new System.Windows.Forms.Label();
            this.Max_Freq = new System.Windows.Forms.Label();
            this.Avg_Freq = new System.Windows.Forms.Label();
            this.Max_Clock = new System.Windows.Forms.Label();
            this.Avg_Clock = new System.Windows.Forms.Label();
            this.EVM_label = new System.Windows.Forms.Label();
            this.Fail_Avg_EVM = new System.Windows.Forms.Label();
            this.Fail_Max_Freq = new System.Windows.Forms.Label();
            this.Fail_Max_Clock = new System.Windows.Forms.Label();
            this.label_Avg_IQ_Offset_dB = new System.Windows.Forms.Label();
            this.label_Max_IQ_Offset_dB = new System.Windows.Forms.Label();
            this.Avg_IQ_Offset = new System.Windows.Forms.Label();
            this.Max_IQ_Offset = new System.Windows.Forms.Label();
            this.Fail_Avg_IQ_Offset = new System.Windows.Forms.Label();
            this.label_Avg_Quad_deg = new System.Windows.Forms.Label();
            this.label_Max_Quad_deg = new System.Windows.Forms.Label();
            this.Avg_Quad = new System.Windows.Forms.Label();
            this.Max_Quad = new System.Windows.Forms.Label();
            this.Avg_Gain_Imb = new System.Windows.Forms.Label();
            this.Max_Gain_Imb = new System.Windows.Forms.Label();
            this.Avg_Gain_Imb_dB = new System.Windows.Forms.Label();
            this.Max_Gain_Imb_dB = new System.Windows.Forms.Label();
            this.IQ_Gain_label = new System.Windows.Forms.Label();
            this.label_Max_Peak_dB = new System.Windows.Forms.Label();
            this.label_Max_Piolt_Evm_dB = new System.Windows.Forms.Label();
            this.label_Avg_Piolt_Evm_dB = new System.Windows.Forms.Label();
            this.Avg_Pilot_Evm = new System.Windows.Forms.Label();
            this.Max_Pilot_Evm = new System.Windows.Forms.Label();
            this.Pilot_EVM_Label = new System.Windows.Forms.Label();
            this.label_Max_Data_Evm_dB = new System.Windows.Forms.Label();
            this.label_Avg_Data_Evm_dB = new System.Windows.Forms.Label();
            this.Avg_Data_Evm = new System.Windows.Forms.Label();
            this.Max_Data_Evm = new System.Windows.Forms.Label();
            this.Data_EVM_Label = new System.Windows.Forms.Label();
            this.Avg_Peak_Power = new System.Windows.Forms.Label();
            this.Max_Peak_Power = new System.Windows.Forms.Label();
            this.Avg_Peak_Power_dBm = new System.Windows.Forms.Label();
            this.Max_Peak_Power_dBm = new System.Windows.Forms.Label();
            this.Peak_Power_label = new System.Windows.Forms.Label();
            this.Avg_Avg_Power = new System.Windows.Forms.Label();
            this.Max_Avg_Power = new System.Windows.Forms.Label();
            this.Avg_Avg_Power_dBm = new System.Windows.Forms.Label();
            this.Max_Avg_Power_dBm = new System.Windows.Forms.Label();
            this.Avg_Power_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Quad_Label
            // 
            this.Quad_Label.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Quad_Label.ForeColor = System.Drawing.Color.White;
            this.Quad_Label.Location = new System.Drawing.Point(9, 208);
            this.Quad_Label.Name = "Quad_Label";
            this.Quad_Label.Size = new System.Drawing.Size(124, 25);
            this.Quad_Label.TabIndex = 16;
            this.Quad_Label.Text = "Quad Skew:";
            // 
            // IQ_Offset_Label
            // 
            this.IQ_Offset_Label.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IQ_Offset_Label.ForeColor = System.Drawing.Color.White;
            this.IQ_Offset_Label.Location = new System.Drawing.Point(9, 184);
            this.IQ_Offset_Label.Name = "IQ_Offset_Label";
            this.IQ_Offset_Label.Size = new System.Drawing.Size(147, 25);
            this.IQ_Offset_Label.TabIndex = 17;
            this.IQ_Offset_Label.Text = "IQ Offset (CFL):";
            // 
            // label_AVG
            // 
            this.label_AVG.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG.ForeColor = System.Drawing.Color.White;
            this.label_AVG.Location = new System.Drawing.Point(328, 9);
            this.label_AVG.Name = "label_AVG";
            this.label_AVG.Size = new System.Drawing.Size(64, 23);
            this.label_AVG.TabIndex = 48;
            this.label_AVG.Text = "Avg";
            this.label_AVG.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_MAX
            // 
            this.label_MAX.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MAX.ForeColor = System.Drawing.Color.White;
            this.label_MAX.Location = new System.Drawing.Point(176, 9);
            this.label_MAX.Name = "label_MAX";
            this.label_MAX.Size = new System.Drawing.Size(64, 23);
            this.label_MAX.TabIndex = 47;
            this.label_MAX.Text = "Max";
            this.label_MAX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Peak_label
            // 
            this.Peak_label.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Peak_label.ForeColor = System.Drawing.Color.White;
            this.Peak_label.Location = new System.Drawing.Point(10, 61);
            this.Peak_label.Name = "Peak_label";
            this.Peak_label.Size = new System.Drawing.Size(114, 23);
            this.Peak_label.TabIndex = 49;
            this.Peak_label.Text = "Peak EVM:";
            // 
            // Max_Peak
            // 
            this.Max_Peak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak.ForeColor = System.Drawing.Color.White;
            this.Max_Peak.Location = new System.Drawing.Point(154, 61);
            this.Max_Peak.Name = "Max_Peak";
            this.Max_Peak.Size = new System.Drawing.Size(63, 23);
            this.Max_Peak.TabIndex = 51;
            this.Max_Peak.Text = "---";
            this.Max_Peak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Peak
            // 
            this.Avg_Peak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Peak.ForeColor = System.Drawing.Color.White;
            this.Avg_Peak.Location = new System.Drawing.Point(300, 61);
            this.Avg_Peak.Name = "Avg_Peak";
            this.Avg_Peak.Size = new System.Drawing.Size(63, 23);
            this.Avg_Peak.TabIndex = 52;
            this.Avg_Peak.Text = "---";
            this.Avg_Peak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Avg_Peak_dB
            // 
            this.label_Avg_Peak_dB.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Peak_dB.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Peak_dB.Location = new System.Drawing.Point(366, 61);
            this.label_Avg_Peak_dB.Name = "label_Avg_Peak_dB";
            this.label_Avg_Peak_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Avg_Peak_dB.TabIndex = 54;
            this.label_Avg_Peak_dB.Text = "dB";
            this.label_Avg_Peak_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_EVM
            // 
            this.Max_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_EVM.ForeColor = System.Drawing.Color.White;
            this.Max_EVM.Location = new System.Drawing.Point(154, 35);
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
            this.Avg_EVM.Location = new System.Drawing.Point(300, 35);
            this.Avg_EVM.Name = "Avg_EVM";
            this.Avg_EVM.Size = new System.Drawing.Size(63, 23);
            this.Avg_EVM.TabIndex = 56;
            this.Avg_EVM.Text = "---";
            this.Avg_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Max_EVM_dB
            // 
            this.label_Max_EVM_dB.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_EVM_dB.ForeColor = System.Drawing.Color.White;
            this.label_Max_EVM_dB.Location = new System.Drawing.Point(224, 35);
            this.label_Max_EVM_dB.Name = "label_Max_EVM_dB";
            this.label_Max_EVM_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Max_EVM_dB.TabIndex = 57;
            this.label_Max_EVM_dB.Text = "dB";
            this.label_Max_EVM_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Avg_EVM_dB
            // 
            this.label_Avg_EVM_dB.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_EVM_dB.ForeColor = System.Drawing.Color.White;
            this.label_Avg_EVM_dB.Location = new System.Drawing.Point(366, 35);
            this.label_Avg_EVM_dB.Name = "label_Avg_EVM_dB";
            this.label_Avg_EVM_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Avg_EVM_dB.TabIndex = 58;
            this.label_Avg_EVM_dB.Text = "dB";
            this.label_Avg_EVM_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Freq_label
            // 
            this.Freq_label.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Freq_label.ForeColor = System.Drawing.Color.White;
            this.Freq_label.Location = new System.Drawing.Point(9, 134);
            this.Freq_label.Name = "Freq_label";
            this.Freq_label.Size = new System.Drawing.Size(124, 23);
            this.Freq_label.TabIndex = 62;
            this.Freq_label.Text = "Freq Error:";
            // 
            // Clock_label
            // 
            this.Clock_label.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Clock_label.ForeColor = System.Drawing.Color.White;
            this.Clock_label.Location = new System.Drawing.Point(9, 158);
            this.Clock_label.Name = "Clock_label";
            this.Clock_label.Size = new System.Drawing.Size(124, 23);
            this.Clock_label.TabIndex = 63;
            this.Clock_label.Text = "Clock Error:";
            // 
            // Max_Freq
            // 
            this.Max_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Freq.ForeColor = System.Drawing.Color.White;
            this.Max_Freq.Location = new System.Drawing.Point(149, 134);
            this.Max_Freq.Name = "Max_Freq";
            this.Max_Freq.Size = new System.Drawing.Size(110, 23);
            this.Max_Freq.TabIndex = 64;
            this.Max_Freq.Text = "---";
            this.Max_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_Freq
            // 
            this.Avg_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Freq.ForeColor = System.Drawing.Color.White;
            this.Avg_Freq.Location = new System.Drawing.Point(296, 134);
            this.Avg_Freq.Name = "Avg_Freq";
            this.Avg_Freq.Size = new System.Drawing.Size(108, 23);
            this.Avg_Freq.TabIndex = 65;
            this.Avg_Freq.Text = "---";
            this.Avg_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_Clock
            // 
            this.Max_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Clock.ForeColor = System.Drawing.Color.White;
            this.Max_Clock.Location = new System.Drawing.Point(149, 158);
            this.Max_Clock.Name = "Max_Clock";
            this.Max_Clock.Size = new System.Drawing.Size(110, 23);
            this.Max_Clock.TabIndex = 66;
            this.Max_Clock.Text = "---";
            this.Max_Clock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_Clock
            // 
            this.Avg_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Clock.ForeColor = System.Drawing.Color.White;
            this.Avg_Clock.Location = new System.Drawing.Point(296, 158);
            this.Avg_Clock.Name = "Avg_Clock";
            this.Avg_Clock.Size = new System.Drawing.Size(107, 23);
            this.Avg_Clock.TabIndex = 67;
            this.Avg_Clock.Text = "---";
            this.Avg_Clock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EVM_label
            // 
            this.EVM_label.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EVM_label.ForeColor = System.Drawing.Color.White;
            this.EVM_label.Location = new System.Drawing.Point(10, 35);
            this.EVM_label.Name = "EVM_label";
            this.EVM_label.Size = new System.Drawing.Size(114, 23);
            this.EVM_label.TabIndex = 120;
            this.EVM_label.Text = "RMS EVM:";
            // 
            // Fail_Avg_EVM
            // 
            this.Fail_Avg_EVM.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Avg_EVM.ForeColor = System.Drawing.Color.Red;
            this.Fail_Avg_EVM.Location = new System.Drawing.Point(407, 38);
            this.Fail_Avg_EVM.Name = "Fail_Avg_EVM";
            this.Fail_Avg_EVM.Size = new System.Drawing.Size(25, 25);
            this.Fail_Avg_EVM.TabIndex = 131;
            this.Fail_Avg_EVM.Text = "F";
            // 
            // Fail_Max_Freq
            // 
            this.Fail_Max_Freq.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Max_Freq.ForeColor = System.Drawing.Color.Red;
            this.Fail_Max_Freq.Location = new System.Drawing.Point(268, 135);
            this.Fail_Max_Freq.Name = "Fail_Max_Freq";
            this.Fail_Max_Freq.Size = new System.Drawing.Size(25, 25);
            this.Fail_Max_Freq.TabIndex = 134;
            this.Fail_Max_Freq.Text = "F";
            // 
            // Fail_Max_Clock
            // 
            this.Fail_Max_Clock.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Max_Clock.ForeColor = System.Drawing.Color.Red;
            this.Fail_Max_Clock.Location = new System.Drawing.Point(268, 158);
            this.Fail_Max_Clock.Name = "Fail_Max_Clock";
            this.Fail_Max_Clock.Size = new System.Drawing.Size(25, 25);
            this.Fail_Max_Clock.TabIndex = 136;
            this.Fail_Max_Clock.Text = "F";
            // 
            // label_Avg_IQ_Offset_dB
            // 
            this.label_Avg_IQ_Offset_dB.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_IQ_Offset_dB.ForeColor = System.Drawing.Color.White;
            this.label_Avg_IQ_Offset_dB.Location = new System.Drawing.Point(366, 186);
            this.label_Avg_IQ_Offset_dB.Name = "label_Avg_IQ_Offset_dB";
            this.label_Avg_IQ_Offset_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Avg_IQ_Offset_dB.TabIndex = 141;
            this.label_Avg_IQ_Offset_dB.Text = "dB";
            this.label_Avg_IQ_Offset_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Max_IQ_Offset_dB
            // 
            this.label_Max_IQ_Offset_dB.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_IQ_Offset_dB.ForeColor = System.Drawing.Color.White;
            this.label_Max_IQ_Offset_dB.Location = new System.Drawing.Point(228, 186);
            this.label_Max_IQ_Offset_dB.Name = "label_Max_IQ_Offset_dB";
            this.label_Max_IQ_Offset_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Max_IQ_Offset_dB.TabIndex = 140;
            this.label_Max_IQ_Offset_dB.Text = "dB";
            this.label_Max_IQ_Offset_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_IQ_Offset
            // 
            this.Avg_IQ_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_IQ_Offset.ForeColor = System.Drawing.Color.White;
            this.Avg_IQ_Offset.Location = new System.Drawing.Point(300, 186);
            this.Avg_IQ_Offset.Name = "Avg_IQ_Offset";
            this.Avg_IQ_Offset.Size = new System.Drawing.Size(63, 23);
            this.Avg_IQ_Offset.TabIndex = 139;
            this.Avg_IQ_Offset.Text = "---";
            this.Avg_IQ_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_IQ_Offset
            // 
            this.Max_IQ_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_IQ_Offset.ForeColor = System.Drawing.Color.White;
            this.Max_IQ_Offset.Location = new System.Drawing.Point(152, 186);
            this.Max_IQ_Offset.Name = "Max_IQ_Offset";
            this.Max_IQ_Offset.Size = new System.Drawing.Size(68, 23);
            this.Max_IQ_Offset.TabIndex = 138;
            this.Max_IQ_Offset.Text = "---";
            this.Max_IQ_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Fail_Avg_IQ_Offset
            // 
            this.Fail_Avg_IQ_Offset.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Avg_IQ_Offset.ForeColor = System.Drawing.Color.Red;
            this.Fail_Avg_IQ_Offset.Location = new System.Drawing.Point(407, 188);
            this.Fail_Avg_IQ_Offset.Name = "Fail_Avg_IQ_Offset";
            this.Fail_Avg_IQ_Offset.Size = new System.Drawing.Size(25, 25);
            this.Fail_Avg_IQ_Offset.TabIndex = 142;
            this.Fail_Avg_IQ_Offset.Text = "F";
            // 
            // label_Avg_Quad_deg
            // 
            this.label_Avg_Quad_deg.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Quad_deg.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Quad_deg.Location = new System.Drawing.Point(366, 209);
            this.label_Avg_Quad_deg.Name = "label_Avg_Quad_deg";
            this.label_Avg_Quad_deg.Size = new System.Drawing.Size(45, 28);
            this.label_Avg_Quad_deg.TabIndex = 147;
            this.label_Avg_Quad_deg.Text = "deg";
            this.label_Avg_Quad_deg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Max_Quad_deg
            // 
            this.label_Max_Quad_deg.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Quad_deg.ForeColor = System.Drawing.Color.White;
            this.label_Max_Quad_deg.Location = new System.Drawing.Point(227, 208);
            this.label_Max_Quad_deg.Name = "label_Max_Quad_deg";
            this.label_Max_Quad_deg.Size = new System.Drawing.Size(45, 28);
            this.label_Max_Quad_deg.TabIndex = 146;
            this.label_Max_Quad_deg.Text = "deg";
            this.label_Max_Quad_deg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_Quad
            // 
            this.Avg_Quad.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Quad.ForeColor = System.Drawing.Color.White;
            this.Avg_Quad.Location = new System.Drawing.Point(300, 210);
            this.Avg_Quad.Name = "Avg_Quad";
            this.Avg_Quad.Size = new System.Drawing.Size(63, 23);
            this.Avg_Quad.TabIndex = 145;
            this.Avg_Quad.Text = "---";
            this.Avg_Quad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Quad
            // 
            this.Max_Quad.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Quad.ForeColor = System.Drawing.Color.White;
            this.Max_Quad.Location = new System.Drawing.Point(155, 210);
            this.Max_Quad.Name = "Max_Quad";
            this.Max_Quad.Size = new System.Drawing.Size(63, 23);
            this.Max_Quad.TabIndex = 144;
            this.Max_Quad.Text = "---";
            this.Max_Quad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Gain_Imb
            // 
            this.Avg_Gain_Imb.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Gain_Imb.ForeColor = System.Drawing.Color.White;
            this.Avg_Gain_Imb.Location = new System.Drawing.Point(300, 233);
            this.Avg_Gain_Imb.Name = "Avg_Gain_Imb";
            this.Avg_Gain_Imb.Size = new System.Drawing.Size(63, 23);
            this.Avg_Gain_Imb.TabIndex = 152;
            this.Avg_Gain_Imb.Text = "---";
            this.Avg_Gain_Imb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Gain_Imb
            // 
            this.Max_Gain_Imb.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Gain_Imb.ForeColor = System.Drawing.Color.White;
            this.Max_Gain_Imb.Location = new System.Drawing.Point(155, 232);
            this.Max_Gain_Imb.Name = "Max_Gain_Imb";
            this.Max_Gain_Imb.Size = new System.Drawing.Size(63, 23);
            this.Max_Gain_Imb.TabIndex = 151;
            this.Max_Gain_Imb.Text = "---";
            this.Max_Gain_Imb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Gain_Imb_dB
            // 
            this.Avg_Gain_Imb_dB.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Gain_Imb_dB.ForeColor = System.Drawing.Color.White;
            this.Avg_Gain_Imb_dB.Location = new System.Drawing.Point(366, 233);
            this.Avg_Gain_Imb_dB.Name = "Avg_Gain_Imb_dB";
            this.Avg_Gain_Imb_dB.Size = new System.Drawing.Size(36, 23);
            this.Avg_Gain_Imb_dB.TabIndex = 161;
            this.Avg_Gain_Imb_dB.Text = "dB";
            this.Avg_Gain_Imb_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_Gain_Imb_dB
            // 
            this.Max_Gain_Imb_dB.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Gain_Imb_dB.ForeColor = System.Drawing.Color.White;
            this.Max_Gain_Imb_dB.Location = new System.Drawing.Point(228, 233);
            this.Max_Gain_Imb_dB.Name = "Max_Gain_Imb_dB";
            this.Max_Gain_Imb_dB.Size = new System.Drawing.Size(35, 23);
            this.Max_Gain_Imb_dB.TabIndex = 160;
            this.Max_Gain_Imb_dB.Text = "dB";
            this.Max_Gain_Imb_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IQ_Gain_label
            // 
            this.IQ_Gain_label.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IQ_Gain_label.ForeColor = System.Drawing.Color.White;
            this.IQ_Gain_label.Location = new System.Drawing.Point(9, 231);
            this.IQ_Gain_label.Name = "IQ_Gain_label";
            this.IQ_Gain_label.Size = new System.Drawing.Size(124, 25);
            this.IQ_Gain_label.TabIndex = 150;
            this.IQ_Gain_label.Text = "IQ Gain Imb:";
            // 
            // label_Max_Peak_dB
            // 
            this.label_Max_Peak_dB.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Peak_dB.ForeColor = System.Drawing.Color.White;
            this.label_Max_Peak_dB.Location = new System.Drawing.Point(223, 61);
            this.label_Max_Peak_dB.Name = "label_Max_Peak_dB";
            this.label_Max_Peak_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Max_Peak_dB.TabIndex = 162;
            this.label_Max_Peak_dB.Text = "dB";
            this.label_Max_Peak_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Max_Piolt_Evm_dB
            // 
            this.label_Max_Piolt_Evm_dB.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Piolt_Evm_dB.ForeColor = System.Drawing.Color.White;
            this.label_Max_Piolt_Evm_dB.Location = new System.Drawing.Point(223, 86);
            this.label_Max_Piolt_Evm_dB.Name = "label_Max_Piolt_Evm_dB";
            this.label_Max_Piolt_Evm_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Max_Piolt_Evm_dB.TabIndex = 167;
            this.label_Max_Piolt_Evm_dB.Text = "dB";
            this.label_Max_Piolt_Evm_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Avg_Piolt_Evm_dB
            // 
            this.label_Avg_Piolt_Evm_dB.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Piolt_Evm_dB.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Piolt_Evm_dB.Location = new System.Drawing.Point(366, 86);
            this.label_Avg_Piolt_Evm_dB.Name = "label_Avg_Piolt_Evm_dB";
            this.label_Avg_Piolt_Evm_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Avg_Piolt_Evm_dB.TabIndex = 166;
            this.label_Avg_Piolt_Evm_dB.Text = "dB";
            this.label_Avg_Piolt_Evm_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_Pilot_Evm
            // 
            this.Avg_Pilot_Evm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Pilot_Evm.ForeColor = System.Drawing.Color.White;
            this.Avg_Pilot_Evm.Location = new System.Drawing.Point(300, 86);
            this.Avg_Pilot_Evm.Name = "Avg_Pilot_Evm";
            this.Avg_Pilot_Evm.Size = new System.Drawing.Size(63, 23);
            this.Avg_Pilot_Evm.TabIndex = 165;
            this.Avg_Pilot_Evm.Text = "---";
            this.Avg_Pilot_Evm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Pilot_Evm
            // 
            this.Max_Pilot_Evm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Pilot_Evm.ForeColor = System.Drawing.Color.White;
            this.Max_Pilot_Evm.Location = new System.Drawing.Point(154, 86);
            this.Max_Pilot_Evm.Name = "Max_Pilot_Evm";
            this.Max_Pilot_Evm.Size = new System.Drawing.Size(63, 23);
            this.Max_Pilot_Evm.TabIndex = 164;
            this.Max_Pilot_Evm.Text = "---";
            this.Max_Pilot_Evm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Pilot_EVM_Label
            // 
            this.Pilot_EVM_Label.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pilot_EVM_Label.ForeColor = System.Drawing.Color.White;
            this.Pilot_EVM_Label.Location = new System.Drawing.Point(9, 86);
            this.Pilot_EVM_Label.Name = "Pilot_EVM_Label";
            this.Pilot_EVM_Label.Size = new System.Drawing.Size(114, 23);
            this.Pilot_EVM_Label.TabIndex = 163;
            this.Pilot_EVM_Label.Text = "Pilot EVM:";
            // 
            // label_Max_Data_Evm_dB
            // 
            this.label_Max_Data_Evm_dB.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Data_Evm_dB.ForeColor = System.Drawing.Color.White;
            this.label_Max_Data_Evm_dB.Location = new System.Drawing.Point(224, 110);
            this.label_Max_Data_Evm_dB.Name = "label_Max_Data_Evm_dB";
            this.label_Max_Data_Evm_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Max_Data_Evm_dB.TabIndex = 172;
            this.label_Max_Data_Evm_dB.Text = "dB";
            this.label_Max_Data_Evm_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Avg_Data_Evm_dB
            // 
            this.label_Avg_Data_Evm_dB.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Data_Evm_dB.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Data_Evm_dB.Location = new System.Drawing.Point(366, 110);
            this.label_Avg_Data_Evm_dB.Name = "label_Avg_Data_Evm_dB";
            this.label_Avg_Data_Evm_dB.Size = new System.Drawing.Size(35, 23);
            this.label_Avg_Data_Evm_dB.TabIndex = 171;
            this.label_Avg_Data_Evm_dB.Text = "dB";
            this.label_Avg_Data_Evm_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_Data_Evm
            // 
            this.Avg_Data_Evm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Data_Evm.ForeColor = System.Drawing.Color.White;
            this.Avg_Data_Evm.Location = new System.Drawing.Point(301, 110);
            this.Avg_Data_Evm.Name = "Avg_Data_Evm";
            this.Avg_Data_Evm.Size = new System.Drawing.Size(63, 23);
            this.Avg_Data_Evm.TabIndex = 170;
            this.Avg_Data_Evm.Text = "---";
            this.Avg_Data_Evm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Data_Evm
            // 
            this.Max_Data_Evm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Data_Evm.ForeColor = System.Drawing.Color.White;
            this.Max_Data_Evm.Location = new System.Drawing.Point(155, 110);
            this.Max_Data_Evm.Name = "Max_Data_Evm";
            this.Max_Data_Evm.Size = new System.Drawing.Size(63, 23);
            this.Max_Data_Evm.TabIndex = 169;
            this.Max_Data_Evm.Text = "---";
            this.Max_Data_Evm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Data_EVM_Label
            // 
            this.Data_EVM_Label.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Data_EVM_Label.ForeColor = System.Drawing.Color.White;
            this.Data_EVM_Label.Location = new System.Drawing.Point(9, 110);
            this.Data_EVM_Label.Name = "Data_EVM_Label";
            this.Data_EVM_Label.Size = new System.Drawing.Size(114, 23);
            this.Data_EVM_Label.TabIndex = 168;
            this.Data_EVM_Label.Text = "Data EVM:";
            // 
            // Avg_Peak_Power
            // 
            this.Avg_Peak_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Peak_Power.ForeColor = System.Drawing.Color.White;
            this.Avg_Peak_Power.Location = new System.Drawing.Point(299, 257);
            this.Avg_Peak_Power.Name = "Avg_Peak_Power";
            this.Avg_Peak_Power.Size = new System.Drawing.Size(63, 23);
            this.Avg_Peak_Power.TabIndex = 175;
            this.Avg_Peak_Power.Text = "---";
            this.Avg_Peak_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Peak_Power
            // 
            this.Max_Peak_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak_Power.ForeColor = System.Drawing.Color.White;
            this.Max_Peak_Power.Location = new System.Drawing.Point(155, 256);
            this.Max_Peak_Power.Name = "Max_Peak_Power";
            this.Max_Peak_Power.Size = new System.Drawing.Size(63, 23);
            this.Max_Peak_Power.TabIndex = 174;
            this.Max_Peak_Power.Text = "---";
            this.Max_Peak_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Peak_Power_dBm
            // 
            this.Avg_Peak_Power_dBm.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Peak_Power_dBm.ForeColor = System.Drawing.Color.White;
            this.Avg_Peak_Power_dBm.Location = new System.Drawing.Point(365, 257);
            this.Avg_Peak_Power_dBm.Name = "Avg_Peak_Power_dBm";
            this.Avg_Peak_Power_dBm.Size = new System.Drawing.Size(46, 23);
            this.Avg_Peak_Power_dBm.TabIndex = 177;
            this.Avg_Peak_Power_dBm.Text = "dBm";
            this.Avg_Peak_Power_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_Peak_Power_dBm
            // 
            this.Max_Peak_Power_dBm.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak_Power_dBm.ForeColor = System.Drawing.Color.White;
            this.Max_Peak_Power_dBm.Location = new System.Drawing.Point(226, 257);
            this.Max_Peak_Power_dBm.Name = "Max_Peak_Power_dBm";
            this.Max_Peak_Power_dBm.Size = new System.Drawing.Size(50, 23);
            this.Max_Peak_Power_dBm.TabIndex = 176;
            this.Max_Peak_Power_dBm.Text = "dBm";
            this.Max_Peak_Power_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Peak_Power_label
            // 
            this.Peak_Power_label.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Peak_Power_label.ForeColor = System.Drawing.Color.White;
            this.Peak_Power_label.Location = new System.Drawing.Point(8, 255);
            this.Peak_Power_label.Name = "Peak_Power_label";
            this.Peak_Power_label.Size = new System.Drawing.Size(157, 25);
            this.Peak_Power_label.TabIndex = 173;
            this.Peak_Power_label.Text = "Peak Burst Power:";
            // 
            // Avg_Avg_Power
            // 
            this.Avg_Avg_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Avg_Power.ForeColor = System.Drawing.Color.White;
            this.Avg_Avg_Power.Location = new System.Drawing.Point(299, 280);
            this.Avg_Avg_Power.Name = "Avg_Avg_Power";
            this.Avg_Avg_Power.Size = new System.Drawing.Size(63, 23);
            this.Avg_Avg_Power.TabIndex = 180;
            this.Avg_Avg_Power.Text = "---";
            this.Avg_Avg_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Avg_Power
            // 
            this.Max_Avg_Power.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Avg_Power.ForeColor = System.Drawing.Color.White;
            this.Max_Avg_Power.Location = new System.Drawing.Point(154, 279);
            this.Max_Avg_Power.Name = "Max_Avg_Power";
            this.Max_Avg_Power.Size = new System.Drawing.Size(63, 23);
            this.Max_Avg_Power.TabIndex = 179;
            this.Max_Avg_Power.Text = "---";
            this.Max_Avg_Power.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Avg_Power_dBm
            // 
            this.Avg_Avg_Power_dBm.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Avg_Power_dBm.ForeColor = System.Drawing.Color.White;
            this.Avg_Avg_Power_dBm.Location = new System.Drawing.Point(365, 280);
            this.Avg_Avg_Power_dBm.Name = "Avg_Avg_Power_dBm";
            this.Avg_Avg_Power_dBm.Size = new System.Drawing.Size(46, 23);
            this.Avg_Avg_Power_dBm.TabIndex = 182;
            this.Avg_Avg_Power_dBm.Text = "dBm";
            this.Avg_Avg_Power_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_Avg_Power_dBm
            // 
            this.Max_Avg_Power_dBm.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Avg_Power_dBm.ForeColor = System.Drawing.Color.White;
            this.Max_Avg_Power_dBm.Location = new System.Drawing.Point(226, 280);
            this.Max_Avg_Power_dBm.Name = "Max_Avg_Power_dBm";
            this.Max_Avg_Power_dBm.Size = new System.Drawing.Size(50, 23);
            this.Max_Avg_Power_dBm.TabIndex = 181;
            this.Max_Avg_Power_dBm.Text = "dBm";
            this.Max_Avg_Power_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Avg_Power_label
            // 
            this.Avg_Power_label.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Power_label.ForeColor = System.Drawing.Color.White;
            this.Avg_Power_label.Location = new System.Drawing.Point(8, 278);
            this.Avg_Power_label.Name = "Avg_Power_label";
            this.Avg_Power_label.Size = new System.Drawing.Size(157, 25);
            this.Avg_Power_label.TabIndex = 178;
            this.Avg_Power_label.Text = "Avg Burst Power:";
            // 
            // WLANQuadViewNumericResultsOFDM
            // 
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.CausesValidation = false;
            this.Controls.Add(this.Avg_Avg_Power);
            this.Controls.Add(this.Max_Avg_Power);
            this.Controls.Add(this.Avg_Avg_Power_dBm);
            this.Controls.Add(this.Max_Avg_Power_dBm);
            this.Controls.Add(this.Avg_Power_label);
            this.Controls.Add(this.Avg_Peak_Power);
            this.Controls.Add(this.Max_Peak_Power);
            this.Controls.Add(this.Avg_Peak_Power_dBm);
            this.Controls.Add(this.Max_Peak_Power_dBm);
            this.Controls.Add(this.Peak_Power_label);
            this.Controls.Add(this.label_Max_Data_Evm_dB);
            this.Controls.Add(this.label_Avg_Data_Evm_dB);
            this.Controls.Add(this.Avg_Data_Evm);
            this.Controls.Add(this.Max_Data_Evm);
            this.Controls.Add(this.Data_EVM_Label);
            this.Controls.Add(this.label_Max_Piolt_Evm_dB);
            this.Controls.Add(this.label_Avg_Piolt_Evm_dB);
            this.Controls.Add(this.Avg_Pilot_Evm);
            this.Controls.Add(this.Max_Pilot_Evm);
            this.Controls.Add(this.Pilot_EVM_Label);
            this.Controls.Add(this.label_Max_Peak_dB);
            this.Controls.Add(this.Avg_Gain_Imb);
            this.Controls.Add(this.Max_Gain_Imb);
            this.Controls.Add(this.Avg_Gain_Imb_dB);
            this.Controls.Add(this.Max_Gain_Imb_dB);
            this.Controls.Add(this.IQ_Gain_label);
            this.Controls.Add(this.label_Avg_Quad_deg);
            this.Controls.Add(this.label_Max_Quad_deg);
            this.Controls.Add(this.Avg_Quad);
            this.Controls.Add(this.Max_Quad);
            this.Controls.Add(this.Fail_Avg_IQ_Offset);
            this.Controls.Add(this.label_Avg_IQ_Offset_dB);
            this.Controls.Add(this.label_Max_IQ_Offset_dB);
            this.Controls.Add(this.Avg_IQ_Offset);
            this.Controls.Add(this.Max_IQ_Offset);
            this.Controls.Add(this.Fail_Max_Clock);
            this.Controls.Add(this.Fail_Max_Freq);
            this.Controls.Add(this.Fail_Avg_EVM);
            this.Controls.Add(this.EVM_label);
            this.Controls.Add(this.Avg_Clock);
            this.Controls.Add(this.Max_Clock);
            this.Controls.Add(this.Avg_Freq);
            this.Controls.Add(this.Max_Freq);
            this.Controls.Add(this.Clock_label);
            this.Controls.Add(this.Freq_label);
            this.Controls.Add(this.label_Avg_EVM_dB);
            this.Controls.Add(this.label_Max_EVM_dB);
            this.Controls.Add(this.Avg_EVM);
            this.Controls.Add(this.Max_EVM);
            this.Controls.Add(this.label_Avg_Peak_dB);
            this.Controls.Add(this.Avg_Peak);
            this.Controls.Add(this.Max_Peak);
            this.Controls.Add(this.Peak_label);
            this.Controls.Add(this.label_AVG);
            this.Controls.Add(this.label_MAX);
            this.Controls.Add(this.Quad_Label);
            this.Controls.Add(this.IQ_Offset_Label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "WLANQuadViewNumericResultsOFDM";
            this.Size = new System.Drawing.Size(442, 317);
            this.ResumeLayout(false);
        }
    }
}
