/*
 * Builds a WinForms panel, derived from MetricsDisplayBase, that shows OFDM WLAN results as a
 * fixed grid of Labels. Each row holds a bold title at x=10, a Max value and unit near x=235–301,
 * an Avg value and unit near x=493–562, and a Limit cell near x=680–703. The constructor runs
 * InitializeComponent. That method creates every label, gives each its font, position, size and
 * starting text ("---", "N/A", "F" or a unit), and adds them all to Controls between SuspendLayout
 * and ResumeLayout. The fields are public, and nothing in this class changes their text after
 * construction.
 */
#region [ Using Directives ]
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.FrameworkCore;
using Agilent.SA.FrameworkCore.Util;
using Agilent.SA.Mapping;
#endregion

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Numeric results display for OFDM WLAN measurements.
    /// </summary>
    public class WLANNumericResultsOFDM : MetricsDisplayBase
    {
        /// <summary>
        /// Controls
        /// </summary>
        public Label Quad_Label;
        /// <summary>
        /// Column headers at y=15. Moving a header means also moving the value and unit labels
        /// below it, which are placed by absolute coordinates.
        /// </summary>
        public Label label_AVG;
        public Label label_MAX;
        public Label Peak_label;
        public Label Max_Peak;
        public Label Avg_Peak;
        public Label Max_EVM;
        public Label Avg_EVM;
        public Label Freq_label;
        public Label Clock_label;
        public Label Max_Freq;
        public Label Avg_Freq;
        public Label Max_Clock;
        public Label Avg_Clock;
        public Label EVM_label;
        /// <summary>
        /// The Fail_ labels are red "F" markers placed just right of the value they flag. They
        /// start with "F" already set, and nothing shown here hides them.
        /// </summary>
        public Label Fail_Avg_EVM;
        public Label label_Limit;
        public Label Fail_Max_Freq;
        public Label Fail_Max_Clock;
        public Label label_Avg_IQ_Offset_dB;
        public Label label_Max_IQ_Offset_dB;
        public Label Avg_IQ_Offset;
        public Label Max_IQ_Offset;
        public Label Fail_Avg_IQ_Offset;
        public Label label_Avg_Quad_deg;
        public Label label_Max_Quad_deg;
        public Label Avg_Quad;
        public Label Max_Quad;
        public Label Avg_Gain_Imb;
        public Label Max_Gain_Imb;
        public Label IQ_Gain_label;
        public Label Avg_Power_label;
        public Label Peak_Power_label;
        public Label PAR_label;
        public Label label_Max_Avg_Pwr_dBm;
        public Label Max_Avg_Burst_Pwr;
        public Label Max_Peak_Burst_Pwr;
        public Label label_Max_Peak_Pwr_dBm;
        public Label Max_PAR;
        public Label Max_Peak_Index;
        public Label label_At;
        /// <summary>
        /// Limit_ labels are 110 wide at x=680 and start as "---". The label_Limit_ labels are 64
        /// wide at x=703 and start as "N/A".
        /// </summary>
        public Label Limit_EVM;
        public Label label_Limit_Peak;
        public Label Limit_Freq;
        public Label Limit_Clock;
        public Label Limit_IQ_Offset;
        public Label label_Limit_Quad;
        public Label label_Limit_Gain_Imb;
        /// <summary>
        /// Each EVM metric takes two rows 30 pixels apart: a dB row and a % row below it. RMS uses
        /// y=50/80, Peak y=110/140, Pilot y=170/200 and Data y=230/260.
        /// </summary>
        public Label Max_Peak_EVM;
        public Label Avg_Peak_EVM;
        public Label label_Max_EVM_dB;
        public Label label_Max_Peak_EVM_dB;
        public Label label_Avg_EVM_dB;
        public Label label_Avg_Peak_EVM_dB;
        /// <summary>
        /// These three labels follow the Max peak value to read "&lt;value&gt; dB at sym
        /// &lt;index&gt;". The index label is left-aligned so its digits sit next to "sym".
        /// </summary>
        public Label label_Peak_EVM_at;
        public Label label_Max_Peak_Index_sym;
        public Label Max_Peak_EVM_Index;
        public Label Avg_Gain_Imb_dB;
        public Label Max_Gain_Imb_dB;
        public Label Max_PAR_dB;
        public Label label_Avg_Avg_Pwr_dBm;
        public Label Avg_Avg_Burst_Pwr;
        public Label label_Avg_Peak_Pwr_dBm;
        public Label Avg_Peak_Burst_Pwr;
        public Label Avg_PAR_dB;
        public Label Avg_PAR;
        public Label Bit_Rate_Unit;
        public Label Bit_Rate_Label;
        public Label Modulation_Format;
        public Label Mordalation_Format_label;
        /// <summary>
        /// Starts as "-999.0" rather than the "---" used by the other value labels.
        /// </summary>
        public Label Bit_Rate;

        public Label label_Limit_Pilot;
        public Label Label_Avg_Pilot_Evm_dB;
        public Label Label_Max_Pilot_Evm_dB;
        public Label Avg_Pilot_EVM;
        public Label Pilot_EVM_Label;
        public Label label_Limit_Data;
        public Label Label_Avg_Data_Evm_dB;
        public Label Label_Max_Data_Evm_dB;
        public Label Avg_Data_EVM;
        public Label Max_Data_EVM;
        public Label Data_Evm_Label;
        public Label Max_Pilot_EVM;

        public Label label_Avg_EVM_Pct;
        public Label label_Max_EVM_Pct;
        public Label Avg_EVM_Pct;
        public Label Max_EVM_Pct;
        public Label label_Avg_Peak_EVM_Pct;
        public Label label_Max_Peak_EVM_Pct;
        public Label Avg_Peak_EVM_Pct;
        public Label Max_Peak_EVM_Pct;
        public Label Label_Avg_Pilot_Evm_Pct;
        public Label Label_Max_Pilot_Evm_Pct;
        public Label Avg_Pilot_EVM_Pct;
        public Label Max_Pilot_EVM_Pct;

        /// <summary>
        /// Uses the wider 125/143-pixel value labels of the Freq and Clock rows, with no separate
        /// unit label.
        /// </summary>
        public Label IQ_Time_Skew_label;
        public Label Max_IQ_Time_Skew;
        public Label Avg_IQ_Time_Skew;

        /// <summary>
        /// Draws a row of underscores 840 wide at y=465 as a rule between the modulation-quality
        /// rows and the power rows that start at y=480.
        /// </summary>
        public Label Border_Label;

        public Label Label_Avg_Data_Evm_Pct;
        public Label Label_Max_Data_Evm_Pct;
        public Label Avg_Data_EVM_Pct;
        public Label Max_Data_EVM_Pct;

        public Label label_Limit_IQ_Time_Skew;

        public Label IQ_Offset_Label;

        // new for OFDM

        public Label Label_CPE;
        /// <summary>
        /// CPE row at y=585. Its unit labels carry a leading space, " %rms".
        /// </summary>
        public Label Value_CPE_Max;
        public Label Value_CPE_Avg;
        public Label Unit_CPE_Avg_PcntRMS;
        public Label Unit_CPE_Max_PcntRMS;
        public Label Limit_CPE_Max;

        /// <summary>
        /// Unused-tone rows use 11pt text. The RU index sits on a second line at y=630, within the
        /// panel's 649-pixel height.
        /// </summary>
        public Label Label_UnusedToneError;
        public Label Value_UnusedToneError_Max;
        public Label Value_UnusedToneError_Avg;
        public Label Unit_UnusedToneError_Max_dB;
        public Label Unit_UnusedToneError_Avg_dB;
        public Label Label_UnusedToneError_Max_At;
        public Label Label_UnusedToneError_Max_Sym;
        public Label Value_UnusedToneError_Max_SymIdx;
        public Label Label_UnusedToneError_Max_Ru;
        public Label Value_UnusedToneError_Max_RuIdx;
        public Label Limit_UnusedToneError_Max;

        /// <summary>
        /// WLANNumericResultsOFDM
        /// </summary>
        public WLANNumericResultsOFDM()
        {
            // All layout is set in InitializeComponent. Without this call every label field stays
            // null.
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.Quad_Label = new System.Windows.Forms.Label();
            this.IQ_Offset_Label = new System.Windows.Forms.Label();
            this.label_AVG = new System.Windows.Forms.Label();
            this.label_MAX = new System.Windows.Forms.Label();
            this.Peak_label = new System.Windows.Forms.Label();
            this.Max_EVM = new System.Windows.Forms.Label();
            this.Avg_EVM = new System.Windows.Forms.Label();
            this.Freq_label = new System.Windows.Forms.Label();
            this.Clock_label = new System.Windows.Forms.Label();
            this.Max_Freq = new System.Windows.Forms.Label();
            this.Avg_Freq = new System.Windows.Forms.Label();
            this.Max_Clock = new System.Windows.Forms.Label();
            this.Avg_Clock = new System.Windows.Forms.Label();
            this.EVM_label = new System.Windows.Forms.Label();
            this.Fail_Avg_EVM = new System.Windows.Forms.Label();
            this.label_Limit = new System.Windows.Forms.Label();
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
            this.IQ_Gain_label = new System.Windows.Forms.Label();
            this.Avg_Power_label = new System.Windows.Forms.Label();
            this.Peak_Power_label = new System.Windows.Forms.Label();
            this.PAR_label = new System.Windows.Forms.Label();
            this.label_Max_Avg_Pwr_dBm = new System.Windows.Forms.Label();
            this.Max_Avg_Burst_Pwr = new System.Windows.Forms.Label();
            this.Max_Peak_Burst_Pwr = new System.Windows.Forms.Label();
            this.label_Max_Peak_Pwr_dBm = new System.Windows.Forms.Label();
            this.Max_PAR = new System.Windows.Forms.Label();
            this.Limit_EVM = new System.Windows.Forms.Label();
            this.label_Limit_Peak = new System.Windows.Forms.Label();
            this.Limit_Freq = new System.Windows.Forms.Label();
            this.Limit_Clock = new System.Windows.Forms.Label();
            this.Limit_IQ_Offset = new System.Windows.Forms.Label();
            this.label_Limit_Quad = new System.Windows.Forms.Label();
            this.label_Limit_Gain_Imb = new System.Windows.Forms.Label();
            this.Max_Peak_EVM = new System.Windows.Forms.Label();
            this.Avg_Peak_EVM = new System.Windows.Forms.Label();
            this.label_Max_EVM_dB = new System.Windows.Forms.Label();
            this.label_Max_Peak_EVM_dB = new System.Windows.Forms.Label();
            this.label_Avg_EVM_dB = new System.Windows.Forms.Label();
            this.label_Avg_Peak_EVM_dB = new System.Windows.Forms.Label();
            this.label_Peak_EVM_at = new System.Windows.Forms.Label();
            this.label_Max_Peak_Index_sym = new System.Windows.Forms.Label();
            this.Max_Peak_EVM_Index = new System.Windows.Forms.Label();
            this.Avg_Gain_Imb_dB = new System.Windows.Forms.Label();
            this.Max_Gain_Imb_dB = new System.Windows.Forms.Label();
            this.Max_PAR_dB = new System.Windows.Forms.Label();
            this.label_Avg_Avg_Pwr_dBm = new System.Windows.Forms.Label();
            this.Avg_Avg_Burst_Pwr = new System.Windows.Forms.Label();
            this.label_Avg_Peak_Pwr_dBm = new System.Windows.Forms.Label();
            this.Avg_Peak_Burst_Pwr = new System.Windows.Forms.Label();
            this.Avg_PAR_dB = new System.Windows.Forms.Label();
            this.Avg_PAR = new System.Windows.Forms.Label();
            this.Bit_Rate_Unit = new System.Windows.Forms.Label();
            this.Bit_Rate_Label = new System.Windows.Forms.Label();
            this.Modulation_Format = new System.Windows.Forms.Label();
            this.Mordalation_Format_label = new System.Windows.Forms.Label();
            this.Bit_Rate = new System.Windows.Forms.Label();

            this.Avg_Pilot_EVM = new System.Windows.Forms.Label();
            this.Pilot_EVM_Label = new System.Windows.Forms.Label();
            this.Data_Evm_Label = new System.Windows.Forms.Label();
            this.Max_Data_EVM = new System.Windows.Forms.Label();
            this.Max_Pilot_EVM = new System.Windows.Forms.Label();

            this.label_Limit_Pilot = new System.Windows.Forms.Label();
            this.Label_Avg_Pilot_Evm_dB = new System.Windows.Forms.Label();
            this.Label_Max_Pilot_Evm_dB = new System.Windows.Forms.Label();
            this.label_Limit_Data = new System.Windows.Forms.Label();
            this.Label_Avg_Data_Evm_dB = new System.Windows.Forms.Label();
            this.Label_Max_Data_Evm_dB = new System.Windows.Forms.Label();
            this.Avg_Data_EVM = new System.Windows.Forms.Label();

 
            this.label_Avg_EVM_Pct = new System.Windows.Forms.Label();
            this.label_Max_EVM_Pct = new System.Windows.Forms.Label();
            this.Avg_EVM_Pct = new System.Windows.Forms.Label();
            this.Max_EVM_Pct = new System.Windows.Forms.Label();
            this.label_Avg_Peak_EVM_Pct = new System.Windows.Forms.Label();
            this.label_Max_Peak_EVM_Pct = new System.Windows.Forms.Label();
            this.Avg_Peak_EVM_Pct = new System.Windows.Forms.Label();
            this.Max_Peak_EVM_Pct = new System.Windows.Forms.Label();
            this.Label_Avg_Pilot_Evm_Pct = new System.Windows.Forms.Label();
            this.Label_Max_Pilot_Evm_Pct = new System.Windows.Forms.Label();
            this.Avg_Pilot_EVM_Pct = new System.Windows.Forms.Label();
            this.Max_Pilot_EVM_Pct = new System.Windows.Forms.Label();

            this.IQ_Time_Skew_label = new System.Windows.Forms.Label();
            this.Max_IQ_Time_Skew = new System.Windows.Forms.Label();
            this.Avg_IQ_Time_Skew = new System.Windows.Forms.Label();

            this.Border_Label = new System.Windows.Forms.Label();

            this.Label_Avg_Data_Evm_Pct = new System.Windows.Forms.Label();
            this.Label_Max_Data_Evm_Pct = new System.Windows.Forms.Label();
            this.Avg_Data_EVM_Pct = new System.Windows.Forms.Label();
            this.Max_Data_EVM_Pct = new System.Windows.Forms.Label();

            this.label_Limit_IQ_Time_Skew = new System.Windows.Forms.Label();
            // new for OFDM
            this.Label_CPE = new System.Windows.Forms.Label();
            this.Value_CPE_Max = new System.Windows.Forms.Label();
            this.Value_CPE_Avg = new System.Windows.Forms.Label();
            this.Unit_CPE_Avg_PcntRMS = new System.Windows.Forms.Label();
            this.Unit_CPE_Max_PcntRMS = new System.Windows.Forms.Label();
            this.Limit_CPE_Max = new System.Windows.Forms.Label();

            this.Label_UnusedToneError = new System.Windows.Forms.Label();
            this.Value_UnusedToneError_Max = new System.Windows.Forms.Label();
            this.Value_UnusedToneError_Avg = new System.Windows.Forms.Label();
            this.Unit_UnusedToneError_Max_dB = new System.Windows.Forms.Label();
            this.Unit_UnusedToneError_Avg_dB = new System.Windows.Forms.Label();
            this.Label_UnusedToneError_Max_At = new System.Windows.Forms.Label();
            this.Label_UnusedToneError_Max_Sym = new System.Windows.Forms.Label();
            this.Value_UnusedToneError_Max_SymIdx = new System.Windows.Forms.Label();
            this.Label_UnusedToneError_Max_Ru = new System.Windows.Forms.Label();
            this.Value_UnusedToneError_Max_RuIdx = new System.Windows.Forms.Label();
            this.Limit_UnusedToneError_Max = new System.Windows.Forms.Label();

            this.SuspendLayout();
            // 
            // Quad_Label
            // 
            this.Quad_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Quad_Label.ForeColor = System.Drawing.Color.White;
            this.Quad_Label.Location = new System.Drawing.Point(10, 387);
            this.Quad_Label.Name = "Quad_Label";
            this.Quad_Label.Size = new System.Drawing.Size(180, 23);
            this.Quad_Label.TabIndex = 16;
            this.Quad_Label.Text = "Quadrature Skew:";
            this.Quad_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IQ_Offset_Label
            // 
            this.IQ_Offset_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IQ_Offset_Label.ForeColor = System.Drawing.Color.White;
            this.IQ_Offset_Label.Location = new System.Drawing.Point(10, 360);
            this.IQ_Offset_Label.Name = "IQ_Offset_Label";
            this.IQ_Offset_Label.Size = new System.Drawing.Size(230, 23);
            this.IQ_Offset_Label.TabIndex = 17;
            this.IQ_Offset_Label.Text = "IQ Origin Offset (CFL):";
            this.IQ_Offset_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_AVG
            // 
            this.label_AVG.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_AVG.ForeColor = System.Drawing.Color.White;
            this.label_AVG.Location = new System.Drawing.Point(529, 15);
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
            this.label_MAX.Location = new System.Drawing.Point(261, 15);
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
            this.Peak_label.Location = new System.Drawing.Point(10, 110);
            this.Peak_label.Name = "Peak_label";
            this.Peak_label.Size = new System.Drawing.Size(180, 23);
            this.Peak_label.TabIndex = 49;
            this.Peak_label.Text = "Peak EVM:";
            this.Peak_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Max_EVM
            // 
            this.Max_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_EVM.ForeColor = System.Drawing.Color.White;
            this.Max_EVM.Location = new System.Drawing.Point(235, 50);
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
            this.Avg_EVM.Location = new System.Drawing.Point(493, 50);
            this.Avg_EVM.Name = "Avg_EVM";
            this.Avg_EVM.Size = new System.Drawing.Size(63, 23);
            this.Avg_EVM.TabIndex = 56;
            this.Avg_EVM.Text = "---";
            this.Avg_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Freq_label
            // 
            this.Freq_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Freq_label.ForeColor = System.Drawing.Color.White;
            this.Freq_label.Location = new System.Drawing.Point(10, 293);
            this.Freq_label.Name = "Freq_label";
            this.Freq_label.Size = new System.Drawing.Size(180, 23);
            this.Freq_label.TabIndex = 62;
            this.Freq_label.Text = "Freq Error:";
            this.Freq_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Clock_label
            // 
            this.Clock_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Clock_label.ForeColor = System.Drawing.Color.White;
            this.Clock_label.Location = new System.Drawing.Point(10, 326);
            this.Clock_label.Name = "Clock_label";
            this.Clock_label.Size = new System.Drawing.Size(180, 23);
            this.Clock_label.TabIndex = 63;
            this.Clock_label.Text = "Symbol Clock Error:";
            this.Clock_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Max_Freq
            // 
            this.Max_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Freq.ForeColor = System.Drawing.Color.White;
            this.Max_Freq.Location = new System.Drawing.Point(209, 293);
            this.Max_Freq.Name = "Max_Freq";
            this.Max_Freq.Size = new System.Drawing.Size(125, 23);
            this.Max_Freq.TabIndex = 64;
            this.Max_Freq.Text = "---";
            this.Max_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Freq
            // 
            this.Avg_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Freq.ForeColor = System.Drawing.Color.White;
            this.Avg_Freq.Location = new System.Drawing.Point(441, 293);
            this.Avg_Freq.Name = "Avg_Freq";
            this.Avg_Freq.Size = new System.Drawing.Size(143, 23);
            this.Avg_Freq.TabIndex = 65;
            this.Avg_Freq.Text = "---";
            this.Avg_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Clock
            // 
            this.Max_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Clock.ForeColor = System.Drawing.Color.White;
            this.Max_Clock.Location = new System.Drawing.Point(209, 326);
            this.Max_Clock.Name = "Max_Clock";
            this.Max_Clock.Size = new System.Drawing.Size(125, 23);
            this.Max_Clock.TabIndex = 66;
            this.Max_Clock.Text = "---";
            this.Max_Clock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Clock
            // 
            this.Avg_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Clock.ForeColor = System.Drawing.Color.White;
            this.Avg_Clock.Location = new System.Drawing.Point(454, 326);
            this.Avg_Clock.Name = "Avg_Clock";
            this.Avg_Clock.Size = new System.Drawing.Size(143, 23);
            this.Avg_Clock.TabIndex = 67;
            this.Avg_Clock.Text = "---";
            this.Avg_Clock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EVM_label
            // 
            this.EVM_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EVM_label.ForeColor = System.Drawing.Color.White;
            this.EVM_label.Location = new System.Drawing.Point(10, 50);
            this.EVM_label.Name = "EVM_label";
            this.EVM_label.Size = new System.Drawing.Size(180, 23);
            this.EVM_label.TabIndex = 120;
            this.EVM_label.Text = "RMS EVM:";
            // 
            // Fail_Avg_EVM
            // 
            this.Fail_Avg_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Avg_EVM.ForeColor = System.Drawing.Color.Red;
            this.Fail_Avg_EVM.Location = new System.Drawing.Point(609, 50);
            this.Fail_Avg_EVM.Name = "Fail_Avg_EVM";
            this.Fail_Avg_EVM.Size = new System.Drawing.Size(25, 23);
            this.Fail_Avg_EVM.TabIndex = 131;
            this.Fail_Avg_EVM.Text = "F";
            this.Fail_Avg_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Limit
            // 
            this.label_Limit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit.ForeColor = System.Drawing.Color.White;
            this.label_Limit.Location = new System.Drawing.Point(703, 15);
            this.label_Limit.Name = "label_Limit";
            this.label_Limit.Size = new System.Drawing.Size(64, 23);
            this.label_Limit.TabIndex = 132;
            this.label_Limit.Text = "Limit";
            this.label_Limit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Fail_Max_Freq
            // 
            this.Fail_Max_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Max_Freq.ForeColor = System.Drawing.Color.Red;
            this.Fail_Max_Freq.Location = new System.Drawing.Point(334, 293);
            this.Fail_Max_Freq.Name = "Fail_Max_Freq";
            this.Fail_Max_Freq.Size = new System.Drawing.Size(25, 23);
            this.Fail_Max_Freq.TabIndex = 134;
            this.Fail_Max_Freq.Text = "F";
            this.Fail_Max_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Fail_Max_Clock
            // 
            this.Fail_Max_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Max_Clock.ForeColor = System.Drawing.Color.Red;
            this.Fail_Max_Clock.Location = new System.Drawing.Point(335, 326);
            this.Fail_Max_Clock.Name = "Fail_Max_Clock";
            this.Fail_Max_Clock.Size = new System.Drawing.Size(25, 23);
            this.Fail_Max_Clock.TabIndex = 136;
            this.Fail_Max_Clock.Text = "F";
            this.Fail_Max_Clock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Avg_IQ_Offset_dB
            // 
            this.label_Avg_IQ_Offset_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_IQ_Offset_dB.ForeColor = System.Drawing.Color.White;
            this.label_Avg_IQ_Offset_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Avg_IQ_Offset_dB.Location = new System.Drawing.Point(562, 360);
            this.label_Avg_IQ_Offset_dB.Name = "label_Avg_IQ_Offset_dB";
            this.label_Avg_IQ_Offset_dB.Size = new System.Drawing.Size(34, 23);
            this.label_Avg_IQ_Offset_dB.TabIndex = 141;
            this.label_Avg_IQ_Offset_dB.Text = "dB";
            this.label_Avg_IQ_Offset_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Max_IQ_Offset_dB
            // 
            this.label_Max_IQ_Offset_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_IQ_Offset_dB.ForeColor = System.Drawing.Color.White;
            this.label_Max_IQ_Offset_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Max_IQ_Offset_dB.Location = new System.Drawing.Point(301, 360);
            this.label_Max_IQ_Offset_dB.Name = "label_Max_IQ_Offset_dB";
            this.label_Max_IQ_Offset_dB.Size = new System.Drawing.Size(34, 23);
            this.label_Max_IQ_Offset_dB.TabIndex = 140;
            this.label_Max_IQ_Offset_dB.Text = "dB";
            this.label_Max_IQ_Offset_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_IQ_Offset
            // 
            this.Avg_IQ_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_IQ_Offset.ForeColor = System.Drawing.Color.White;
            this.Avg_IQ_Offset.Location = new System.Drawing.Point(493, 360);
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
            this.Max_IQ_Offset.Location = new System.Drawing.Point(235, 360);
            this.Max_IQ_Offset.Name = "Max_IQ_Offset";
            this.Max_IQ_Offset.Size = new System.Drawing.Size(63, 23);
            this.Max_IQ_Offset.TabIndex = 138;
            this.Max_IQ_Offset.Text = "---";
            this.Max_IQ_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Fail_Avg_IQ_Offset
            // 
            this.Fail_Avg_IQ_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fail_Avg_IQ_Offset.ForeColor = System.Drawing.Color.Red;
            this.Fail_Avg_IQ_Offset.Location = new System.Drawing.Point(609, 361);
            this.Fail_Avg_IQ_Offset.Name = "Fail_Avg_IQ_Offset";
            this.Fail_Avg_IQ_Offset.Size = new System.Drawing.Size(25, 23);
            this.Fail_Avg_IQ_Offset.TabIndex = 142;
            this.Fail_Avg_IQ_Offset.Text = "F";
            // 
            // label_Avg_Quad_deg
            // 
            this.label_Avg_Quad_deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Quad_deg.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Quad_deg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Avg_Quad_deg.Location = new System.Drawing.Point(562, 387);
            this.label_Avg_Quad_deg.Name = "label_Avg_Quad_deg";
            this.label_Avg_Quad_deg.Size = new System.Drawing.Size(40, 23);
            this.label_Avg_Quad_deg.TabIndex = 147;
            this.label_Avg_Quad_deg.Text = "deg";
            this.label_Avg_Quad_deg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Max_Quad_deg
            // 
            this.label_Max_Quad_deg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Quad_deg.ForeColor = System.Drawing.Color.White;
            this.label_Max_Quad_deg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Max_Quad_deg.Location = new System.Drawing.Point(301, 387);
            this.label_Max_Quad_deg.Name = "label_Max_Quad_deg";
            this.label_Max_Quad_deg.Size = new System.Drawing.Size(40, 23);
            this.label_Max_Quad_deg.TabIndex = 146;
            this.label_Max_Quad_deg.Text = "deg";
            this.label_Max_Quad_deg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_Quad
            // 
            this.Avg_Quad.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Quad.ForeColor = System.Drawing.Color.White;
            this.Avg_Quad.Location = new System.Drawing.Point(493, 387);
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
            this.Max_Quad.Location = new System.Drawing.Point(235, 387);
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
            this.Avg_Gain_Imb.Location = new System.Drawing.Point(493, 414);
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
            this.Max_Gain_Imb.Location = new System.Drawing.Point(235, 414);
            this.Max_Gain_Imb.Name = "Max_Gain_Imb";
            this.Max_Gain_Imb.Size = new System.Drawing.Size(63, 23);
            this.Max_Gain_Imb.TabIndex = 151;
            this.Max_Gain_Imb.Text = "---";
            this.Max_Gain_Imb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IQ_Gain_label
            // 
            this.IQ_Gain_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IQ_Gain_label.ForeColor = System.Drawing.Color.White;
            this.IQ_Gain_label.Location = new System.Drawing.Point(10, 414);
            this.IQ_Gain_label.Name = "IQ_Gain_label";
            this.IQ_Gain_label.Size = new System.Drawing.Size(180, 23);
            this.IQ_Gain_label.TabIndex = 150;
            this.IQ_Gain_label.Text = "IQ Gain Imb:";
            this.IQ_Gain_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_Power_label
            // 
            this.Avg_Power_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Power_label.ForeColor = System.Drawing.Color.White;
            this.Avg_Power_label.Location = new System.Drawing.Point(10, 480);
            this.Avg_Power_label.Name = "Avg_Power_label";
            this.Avg_Power_label.Size = new System.Drawing.Size(180, 23);
            this.Avg_Power_label.TabIndex = 154;
            this.Avg_Power_label.Text = "Avg Burst Power:";
            this.Avg_Power_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Peak_Power_label
            // 
            this.Peak_Power_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Peak_Power_label.ForeColor = System.Drawing.Color.White;
            this.Peak_Power_label.Location = new System.Drawing.Point(10, 507);
            this.Peak_Power_label.Name = "Peak_Power_label";
            this.Peak_Power_label.Size = new System.Drawing.Size(190, 23);
            this.Peak_Power_label.TabIndex = 154;
            this.Peak_Power_label.Text = "Peak Burst Power:";
            this.Peak_Power_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PAR_label
            // 
            this.PAR_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PAR_label.ForeColor = System.Drawing.Color.White;
            this.PAR_label.Location = new System.Drawing.Point(10, 534);
            this.PAR_label.Name = "PAR_label";
            this.PAR_label.Size = new System.Drawing.Size(230, 23);
            this.PAR_label.TabIndex = 154;
            this.PAR_label.Text = "Peak-to-Avg Pwr Ratio:";
            this.PAR_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Max_Avg_Pwr_dBm
            // 
            this.label_Max_Avg_Pwr_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Avg_Pwr_dBm.ForeColor = System.Drawing.Color.White;
            this.label_Max_Avg_Pwr_dBm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Max_Avg_Pwr_dBm.Location = new System.Drawing.Point(301, 480);
            this.label_Max_Avg_Pwr_dBm.Name = "label_Max_Avg_Pwr_dBm";
            this.label_Max_Avg_Pwr_dBm.Size = new System.Drawing.Size(45, 23);
            this.label_Max_Avg_Pwr_dBm.TabIndex = 156;
            this.label_Max_Avg_Pwr_dBm.Text = "dBm";
            this.label_Max_Avg_Pwr_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Max_Avg_Burst_Pwr
            // 
            this.Max_Avg_Burst_Pwr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Avg_Burst_Pwr.ForeColor = System.Drawing.Color.White;
            this.Max_Avg_Burst_Pwr.Location = new System.Drawing.Point(235, 480);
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
            this.Max_Peak_Burst_Pwr.Location = new System.Drawing.Point(235, 507);
            this.Max_Peak_Burst_Pwr.Name = "Max_Peak_Burst_Pwr";
            this.Max_Peak_Burst_Pwr.Size = new System.Drawing.Size(63, 23);
            this.Max_Peak_Burst_Pwr.TabIndex = 155;
            this.Max_Peak_Burst_Pwr.Text = "---";
            this.Max_Peak_Burst_Pwr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Max_Peak_Pwr_dBm
            // 
            this.label_Max_Peak_Pwr_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Peak_Pwr_dBm.ForeColor = System.Drawing.Color.White;
            this.label_Max_Peak_Pwr_dBm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Max_Peak_Pwr_dBm.Location = new System.Drawing.Point(301, 507);
            this.label_Max_Peak_Pwr_dBm.Name = "label_Max_Peak_Pwr_dBm";
            this.label_Max_Peak_Pwr_dBm.Size = new System.Drawing.Size(45, 23);
            this.label_Max_Peak_Pwr_dBm.TabIndex = 156;
            this.label_Max_Peak_Pwr_dBm.Text = "dBm";
            this.label_Max_Peak_Pwr_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Max_PAR
            // 
            this.Max_PAR.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_PAR.ForeColor = System.Drawing.Color.White;
            this.Max_PAR.Location = new System.Drawing.Point(235, 534);
            this.Max_PAR.Name = "Max_PAR";
            this.Max_PAR.Size = new System.Drawing.Size(63, 23);
            this.Max_PAR.TabIndex = 155;
            this.Max_PAR.Text = "---";
            this.Max_PAR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Limit_EVM
            // 
            this.Limit_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Limit_EVM.ForeColor = System.Drawing.Color.White;
            this.Limit_EVM.Location = new System.Drawing.Point(680, 50);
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
            this.label_Limit_Peak.Location = new System.Drawing.Point(703, 110);
            this.label_Limit_Peak.Name = "label_Limit_Peak";
            this.label_Limit_Peak.Size = new System.Drawing.Size(64, 23);
            this.label_Limit_Peak.TabIndex = 160;
            this.label_Limit_Peak.Text = "N/A";
            this.label_Limit_Peak.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Limit_Freq
            // 
            this.Limit_Freq.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Limit_Freq.ForeColor = System.Drawing.Color.White;
            this.Limit_Freq.Location = new System.Drawing.Point(680, 293);
            this.Limit_Freq.Name = "Limit_Freq";
            this.Limit_Freq.Size = new System.Drawing.Size(110, 23);
            this.Limit_Freq.TabIndex = 161;
            this.Limit_Freq.Text = "---";
            this.Limit_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Limit_Clock
            // 
            this.Limit_Clock.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Limit_Clock.ForeColor = System.Drawing.Color.White;
            this.Limit_Clock.Location = new System.Drawing.Point(680, 326);
            this.Limit_Clock.Name = "Limit_Clock";
            this.Limit_Clock.Size = new System.Drawing.Size(110, 23);
            this.Limit_Clock.TabIndex = 163;
            this.Limit_Clock.Text = "---";
            this.Limit_Clock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Limit_IQ_Offset
            // 
            this.Limit_IQ_Offset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Limit_IQ_Offset.ForeColor = System.Drawing.Color.White;
            this.Limit_IQ_Offset.Location = new System.Drawing.Point(680, 360);
            this.Limit_IQ_Offset.Name = "Limit_IQ_Offset";
            this.Limit_IQ_Offset.Size = new System.Drawing.Size(110, 23);
            this.Limit_IQ_Offset.TabIndex = 165;
            this.Limit_IQ_Offset.Text = "---";
            this.Limit_IQ_Offset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Limit_Quad
            // 
            this.label_Limit_Quad.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_Quad.ForeColor = System.Drawing.Color.White;
            this.label_Limit_Quad.Location = new System.Drawing.Point(703, 387);
            this.label_Limit_Quad.Name = "label_Limit_Quad";
            this.label_Limit_Quad.Size = new System.Drawing.Size(64, 23);
            this.label_Limit_Quad.TabIndex = 167;
            this.label_Limit_Quad.Text = "N/A";
            this.label_Limit_Quad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Limit_Gain_Imb
            // 
            this.label_Limit_Gain_Imb.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_Gain_Imb.ForeColor = System.Drawing.Color.White;
            this.label_Limit_Gain_Imb.Location = new System.Drawing.Point(703, 414);
            this.label_Limit_Gain_Imb.Name = "label_Limit_Gain_Imb";
            this.label_Limit_Gain_Imb.Size = new System.Drawing.Size(64, 23);
            this.label_Limit_Gain_Imb.TabIndex = 168;
            this.label_Limit_Gain_Imb.Text = "N/A";
            this.label_Limit_Gain_Imb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_Peak_EVM
            // 
            this.Max_Peak_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak_EVM.ForeColor = System.Drawing.Color.White;
            this.Max_Peak_EVM.Location = new System.Drawing.Point(235, 110);
            this.Max_Peak_EVM.Name = "Max_Peak_EVM";
            this.Max_Peak_EVM.Size = new System.Drawing.Size(63, 23);
            this.Max_Peak_EVM.TabIndex = 55;
            this.Max_Peak_EVM.Text = "---";
            this.Max_Peak_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_Peak_EVM
            // 
            this.Avg_Peak_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Peak_EVM.ForeColor = System.Drawing.Color.White;
            this.Avg_Peak_EVM.Location = new System.Drawing.Point(493, 110);
            this.Avg_Peak_EVM.Name = "Avg_Peak_EVM";
            this.Avg_Peak_EVM.Size = new System.Drawing.Size(63, 23);
            this.Avg_Peak_EVM.TabIndex = 56;
            this.Avg_Peak_EVM.Text = "---";
            this.Avg_Peak_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Max_EVM_dB
            // 
            this.label_Max_EVM_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_EVM_dB.ForeColor = System.Drawing.Color.White;
            this.label_Max_EVM_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Max_EVM_dB.Location = new System.Drawing.Point(301, 50);
            this.label_Max_EVM_dB.Name = "label_Max_EVM_dB";
            this.label_Max_EVM_dB.Size = new System.Drawing.Size(34, 23);
            this.label_Max_EVM_dB.TabIndex = 140;
            this.label_Max_EVM_dB.Text = "dB";
            this.label_Max_EVM_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Max_Peak_EVM_dB
            // 
            this.label_Max_Peak_EVM_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Peak_EVM_dB.ForeColor = System.Drawing.Color.White;
            this.label_Max_Peak_EVM_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Max_Peak_EVM_dB.Location = new System.Drawing.Point(301, 110);
            this.label_Max_Peak_EVM_dB.Name = "label_Max_Peak_EVM_dB";
            this.label_Max_Peak_EVM_dB.Size = new System.Drawing.Size(34, 23);
            this.label_Max_Peak_EVM_dB.TabIndex = 140;
            this.label_Max_Peak_EVM_dB.Text = "dB";
            this.label_Max_Peak_EVM_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Avg_EVM_dB
            // 
            this.label_Avg_EVM_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_EVM_dB.ForeColor = System.Drawing.Color.White;
            this.label_Avg_EVM_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Avg_EVM_dB.Location = new System.Drawing.Point(562, 50);
            this.label_Avg_EVM_dB.Name = "label_Avg_EVM_dB";
            this.label_Avg_EVM_dB.Size = new System.Drawing.Size(34, 23);
            this.label_Avg_EVM_dB.TabIndex = 140;
            this.label_Avg_EVM_dB.Text = "dB";
            this.label_Avg_EVM_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Avg_Peak_EVM_dB
            // 
            this.label_Avg_Peak_EVM_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Peak_EVM_dB.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Peak_EVM_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Avg_Peak_EVM_dB.Location = new System.Drawing.Point(564, 110);
            this.label_Avg_Peak_EVM_dB.Name = "label_Avg_Peak_EVM_dB";
            this.label_Avg_Peak_EVM_dB.Size = new System.Drawing.Size(34, 23);
            this.label_Avg_Peak_EVM_dB.TabIndex = 140;
            this.label_Avg_Peak_EVM_dB.Text = "dB";
            this.label_Avg_Peak_EVM_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Peak_EVM_at
            // 
            this.label_Peak_EVM_at.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Peak_EVM_at.ForeColor = System.Drawing.Color.White;
            this.label_Peak_EVM_at.Location = new System.Drawing.Point(338, 110);
            this.label_Peak_EVM_at.Name = "label_Peak_EVM_at";
            this.label_Peak_EVM_at.Size = new System.Drawing.Size(35, 23);
            this.label_Peak_EVM_at.TabIndex = 171;
            this.label_Peak_EVM_at.Text = "at";
            this.label_Peak_EVM_at.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Max_Peak_Index_sym
            // 
            this.label_Max_Peak_Index_sym.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Peak_Index_sym.ForeColor = System.Drawing.Color.White;
            this.label_Max_Peak_Index_sym.Location = new System.Drawing.Point(369, 110);
            this.label_Max_Peak_Index_sym.Name = "label_Max_Peak_Index_sym";
            this.label_Max_Peak_Index_sym.Size = new System.Drawing.Size(48, 23);
            this.label_Max_Peak_Index_sym.TabIndex = 170;
            this.label_Max_Peak_Index_sym.Text = "sym";
            this.label_Max_Peak_Index_sym.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Max_Peak_EVM_Index
            // 
            this.Max_Peak_EVM_Index.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak_EVM_Index.ForeColor = System.Drawing.Color.White;
            this.Max_Peak_EVM_Index.Location = new System.Drawing.Point(418, 110);
            this.Max_Peak_EVM_Index.Name = "Max_Peak_EVM_Index";
            this.Max_Peak_EVM_Index.Size = new System.Drawing.Size(55, 23);
            this.Max_Peak_EVM_Index.TabIndex = 169;
            this.Max_Peak_EVM_Index.Text = "---";
            this.Max_Peak_EVM_Index.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_Gain_Imb_dB
            // 
            this.Avg_Gain_Imb_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Gain_Imb_dB.ForeColor = System.Drawing.Color.White;
            this.Avg_Gain_Imb_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Avg_Gain_Imb_dB.Location = new System.Drawing.Point(301, 414);
            this.Avg_Gain_Imb_dB.Name = "Avg_Gain_Imb_dB";
            this.Avg_Gain_Imb_dB.Size = new System.Drawing.Size(34, 23);
            this.Avg_Gain_Imb_dB.TabIndex = 172;
            this.Avg_Gain_Imb_dB.Text = "dB";
            this.Avg_Gain_Imb_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Max_Gain_Imb_dB
            // 
            this.Max_Gain_Imb_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Gain_Imb_dB.ForeColor = System.Drawing.Color.White;
            this.Max_Gain_Imb_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Max_Gain_Imb_dB.Location = new System.Drawing.Point(562, 414);
            this.Max_Gain_Imb_dB.Name = "Max_Gain_Imb_dB";
            this.Max_Gain_Imb_dB.Size = new System.Drawing.Size(34, 23);
            this.Max_Gain_Imb_dB.TabIndex = 173;
            this.Max_Gain_Imb_dB.Text = "dB";
            this.Max_Gain_Imb_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Max_PAR_dB
            // 
            this.Max_PAR_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_PAR_dB.ForeColor = System.Drawing.Color.White;
            this.Max_PAR_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Max_PAR_dB.Location = new System.Drawing.Point(301, 534);
            this.Max_PAR_dB.Name = "Max_PAR_dB";
            this.Max_PAR_dB.Size = new System.Drawing.Size(34, 23);
            this.Max_PAR_dB.TabIndex = 174;
            this.Max_PAR_dB.Text = "dB";
            this.Max_PAR_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Avg_Avg_Pwr_dBm
            // 
            this.label_Avg_Avg_Pwr_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Avg_Pwr_dBm.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Avg_Pwr_dBm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Avg_Avg_Pwr_dBm.Location = new System.Drawing.Point(562, 480);
            this.label_Avg_Avg_Pwr_dBm.Name = "label_Avg_Avg_Pwr_dBm";
            this.label_Avg_Avg_Pwr_dBm.Size = new System.Drawing.Size(70, 23);
            this.label_Avg_Avg_Pwr_dBm.TabIndex = 176;
            this.label_Avg_Avg_Pwr_dBm.Text = "dBm";
            this.label_Avg_Avg_Pwr_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_Avg_Burst_Pwr
            // 
            this.Avg_Avg_Burst_Pwr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Avg_Burst_Pwr.ForeColor = System.Drawing.Color.White;
            this.Avg_Avg_Burst_Pwr.Location = new System.Drawing.Point(493, 480);
            this.Avg_Avg_Burst_Pwr.Name = "Avg_Avg_Burst_Pwr";
            this.Avg_Avg_Burst_Pwr.Size = new System.Drawing.Size(63, 23);
            this.Avg_Avg_Burst_Pwr.TabIndex = 175;
            this.Avg_Avg_Burst_Pwr.Text = "---";
            this.Avg_Avg_Burst_Pwr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Avg_Peak_Pwr_dBm
            // 
            this.label_Avg_Peak_Pwr_dBm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Peak_Pwr_dBm.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Peak_Pwr_dBm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Avg_Peak_Pwr_dBm.Location = new System.Drawing.Point(562, 507);
            this.label_Avg_Peak_Pwr_dBm.Name = "label_Avg_Peak_Pwr_dBm";
            this.label_Avg_Peak_Pwr_dBm.Size = new System.Drawing.Size(45, 23);
            this.label_Avg_Peak_Pwr_dBm.TabIndex = 178;
            this.label_Avg_Peak_Pwr_dBm.Text = "dBm";
            this.label_Avg_Peak_Pwr_dBm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_Peak_Burst_Pwr
            // 
            this.Avg_Peak_Burst_Pwr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Peak_Burst_Pwr.ForeColor = System.Drawing.Color.White;
            this.Avg_Peak_Burst_Pwr.Location = new System.Drawing.Point(493, 507);
            this.Avg_Peak_Burst_Pwr.Name = "Avg_Peak_Burst_Pwr";
            this.Avg_Peak_Burst_Pwr.Size = new System.Drawing.Size(63, 23);
            this.Avg_Peak_Burst_Pwr.TabIndex = 177;
            this.Avg_Peak_Burst_Pwr.Text = "---";
            this.Avg_Peak_Burst_Pwr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_PAR_dB
            // 
            this.Avg_PAR_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_PAR_dB.ForeColor = System.Drawing.Color.White;
            this.Avg_PAR_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Avg_PAR_dB.Location = new System.Drawing.Point(562, 534);
            this.Avg_PAR_dB.Name = "Avg_PAR_dB";
            this.Avg_PAR_dB.Size = new System.Drawing.Size(34, 23);
            this.Avg_PAR_dB.TabIndex = 180;
            this.Avg_PAR_dB.Text = "dB";
            this.Avg_PAR_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_PAR
            // 
            this.Avg_PAR.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_PAR.ForeColor = System.Drawing.Color.White;
            this.Avg_PAR.Location = new System.Drawing.Point(493, 534);
            this.Avg_PAR.Name = "Avg_PAR";
            this.Avg_PAR.Size = new System.Drawing.Size(63, 23);
            this.Avg_PAR.TabIndex = 179;
            this.Avg_PAR.Text = "---";
            this.Avg_PAR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Bit_Rate_Unit
            // 
            this.Bit_Rate_Unit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bit_Rate_Unit.ForeColor = System.Drawing.Color.White;
            this.Bit_Rate_Unit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Bit_Rate_Unit.Location = new System.Drawing.Point(564, 561);
            this.Bit_Rate_Unit.Name = "Bit_Rate_Unit";
            this.Bit_Rate_Unit.Size = new System.Drawing.Size(65, 23);
            this.Bit_Rate_Unit.TabIndex = 209;
            this.Bit_Rate_Unit.Text = "Mbps";
            this.Bit_Rate_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Bit_Rate_Label
            // 
            this.Bit_Rate_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bit_Rate_Label.ForeColor = System.Drawing.Color.White;
            this.Bit_Rate_Label.Location = new System.Drawing.Point(422, 561);
            this.Bit_Rate_Label.Name = "Bit_Rate_Label";
            this.Bit_Rate_Label.Size = new System.Drawing.Size(97, 23);
            this.Bit_Rate_Label.TabIndex = 208;
            this.Bit_Rate_Label.Text = "Bit Rate:";
            this.Bit_Rate_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Modulation_Format
            // 
            this.Modulation_Format.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Modulation_Format.ForeColor = System.Drawing.Color.White;
            this.Modulation_Format.Location = new System.Drawing.Point(203, 561);
            this.Modulation_Format.Name = "Modulation_Format";
            this.Modulation_Format.Size = new System.Drawing.Size(113, 23);
            this.Modulation_Format.TabIndex = 207;
            this.Modulation_Format.Text = "---";
            this.Modulation_Format.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Mordalation_Format_label
            // 
            this.Mordalation_Format_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mordalation_Format_label.ForeColor = System.Drawing.Color.White;
            this.Mordalation_Format_label.Location = new System.Drawing.Point(10, 561);
            this.Mordalation_Format_label.Name = "Mordalation_Format_label";
            this.Mordalation_Format_label.Size = new System.Drawing.Size(230, 23);
            this.Mordalation_Format_label.TabIndex = 206;
            this.Mordalation_Format_label.Text = "Modulation Format:";
            this.Mordalation_Format_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Bit_Rate
            // 
            this.Bit_Rate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bit_Rate.ForeColor = System.Drawing.Color.White;
            this.Bit_Rate.Location = new System.Drawing.Point(493, 561);
            this.Bit_Rate.Name = "Bit_Rate";
            this.Bit_Rate.Size = new System.Drawing.Size(68, 23);
            this.Bit_Rate.TabIndex = 210;
            this.Bit_Rate.Text = "-999.0";
            this.Bit_Rate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Limit_Pilot
            // 
            this.label_Limit_Pilot.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_Pilot.ForeColor = System.Drawing.Color.White;
            this.label_Limit_Pilot.Location = new System.Drawing.Point(703, 170);
            this.label_Limit_Pilot.Name = "label_Limit_Pilot";
            this.label_Limit_Pilot.Size = new System.Drawing.Size(64, 23);
            this.label_Limit_Pilot.TabIndex = 216;
            this.label_Limit_Pilot.Text = "N/A";
            this.label_Limit_Pilot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Avg_Pilot_Evm_dB
            // 
            this.Label_Avg_Pilot_Evm_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Avg_Pilot_Evm_dB.ForeColor = System.Drawing.Color.White;
            this.Label_Avg_Pilot_Evm_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Avg_Pilot_Evm_dB.Location = new System.Drawing.Point(562, 170);
            this.Label_Avg_Pilot_Evm_dB.Name = "Label_Avg_Pilot_Evm_dB";
            this.Label_Avg_Pilot_Evm_dB.Size = new System.Drawing.Size(34, 23);
            this.Label_Avg_Pilot_Evm_dB.TabIndex = 214;
            this.Label_Avg_Pilot_Evm_dB.Text = "dB";
            this.Label_Avg_Pilot_Evm_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Max_Pilot_Evm_dB
            // 
            this.Label_Max_Pilot_Evm_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Max_Pilot_Evm_dB.ForeColor = System.Drawing.Color.White;
            this.Label_Max_Pilot_Evm_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Max_Pilot_Evm_dB.Location = new System.Drawing.Point(301, 170);
            this.Label_Max_Pilot_Evm_dB.Name = "Label_Max_Pilot_Evm_dB";
            this.Label_Max_Pilot_Evm_dB.Size = new System.Drawing.Size(34, 23);
            this.Label_Max_Pilot_Evm_dB.TabIndex = 215;
            this.Label_Max_Pilot_Evm_dB.Text = "dB";
            this.Label_Max_Pilot_Evm_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_Pilot_EVM
            // 
            this.Avg_Pilot_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Pilot_EVM.ForeColor = System.Drawing.Color.White;
            this.Avg_Pilot_EVM.Location = new System.Drawing.Point(493, 170);
            this.Avg_Pilot_EVM.Name = "Avg_Pilot_EVM";
            this.Avg_Pilot_EVM.Size = new System.Drawing.Size(63, 23);
            this.Avg_Pilot_EVM.TabIndex = 213;
            this.Avg_Pilot_EVM.Text = "---";
            this.Avg_Pilot_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Pilot_EVM_Label
            // 
            this.Pilot_EVM_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Pilot_EVM_Label.ForeColor = System.Drawing.Color.White;
            this.Pilot_EVM_Label.Location = new System.Drawing.Point(10, 170);
            this.Pilot_EVM_Label.Name = "Pilot_EVM_Label";
            this.Pilot_EVM_Label.Size = new System.Drawing.Size(180, 23);
            this.Pilot_EVM_Label.TabIndex = 211;
            this.Pilot_EVM_Label.Text = "Pilot EVM:";
            this.Pilot_EVM_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Limit_Data
            // 
            this.label_Limit_Data.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_Data.ForeColor = System.Drawing.Color.White;
            this.label_Limit_Data.Location = new System.Drawing.Point(703, 230);
            this.label_Limit_Data.Name = "label_Limit_Data";
            this.label_Limit_Data.Size = new System.Drawing.Size(64, 23);
            this.label_Limit_Data.TabIndex = 222;
            this.label_Limit_Data.Text = "N/A";
            this.label_Limit_Data.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Avg_Data_Evm_dB
            // 
            this.Label_Avg_Data_Evm_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Avg_Data_Evm_dB.ForeColor = System.Drawing.Color.White;
            this.Label_Avg_Data_Evm_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Avg_Data_Evm_dB.Location = new System.Drawing.Point(562, 230);
            this.Label_Avg_Data_Evm_dB.Name = "Label_Avg_Data_Evm_dB";
            this.Label_Avg_Data_Evm_dB.Size = new System.Drawing.Size(34, 23);
            this.Label_Avg_Data_Evm_dB.TabIndex = 220;
            this.Label_Avg_Data_Evm_dB.Text = "dB";
            this.Label_Avg_Data_Evm_dB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Max_Data_Evm_dB
            // 
            this.Label_Max_Data_Evm_dB.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Max_Data_Evm_dB.ForeColor = System.Drawing.Color.White;
            this.Label_Max_Data_Evm_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Max_Data_Evm_dB.Location = new System.Drawing.Point(301, 230);
            this.Label_Max_Data_Evm_dB.Name = "Label_Max_Data_Evm_dB";
            this.Label_Max_Data_Evm_dB.Size = new System.Drawing.Size(34, 23);
            this.Label_Max_Data_Evm_dB.TabIndex = 221;
            this.Label_Max_Data_Evm_dB.Text = "dB";
            this.Label_Max_Data_Evm_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_Data_EVM
            // 
            this.Avg_Data_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Data_EVM.ForeColor = System.Drawing.Color.White;
            this.Avg_Data_EVM.Location = new System.Drawing.Point(493, 230);
            this.Avg_Data_EVM.Name = "Avg_Data_EVM";
            this.Avg_Data_EVM.Size = new System.Drawing.Size(63, 23);
            this.Avg_Data_EVM.TabIndex = 219;
            this.Avg_Data_EVM.Text = "---";
            this.Avg_Data_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Data_EVM
            // 
            this.Max_Data_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Data_EVM.ForeColor = System.Drawing.Color.White;
            this.Max_Data_EVM.Location = new System.Drawing.Point(235, 230);
            this.Max_Data_EVM.Name = "Max_Data_EVM";
            this.Max_Data_EVM.Size = new System.Drawing.Size(63, 23);
            this.Max_Data_EVM.TabIndex = 218;
            this.Max_Data_EVM.Text = "---";
            this.Max_Data_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Data_Evm_Label
            // 
            this.Data_Evm_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Data_Evm_Label.ForeColor = System.Drawing.Color.White;
            this.Data_Evm_Label.Location = new System.Drawing.Point(10, 230);
            this.Data_Evm_Label.Name = "Data_Evm_Label";
            this.Data_Evm_Label.Size = new System.Drawing.Size(180, 23);
            this.Data_Evm_Label.TabIndex = 217;
            this.Data_Evm_Label.Text = "Data EVM:";
            this.Data_Evm_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Max_Pilot_EVM
            // 
            this.Max_Pilot_EVM.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Pilot_EVM.ForeColor = System.Drawing.Color.White;
            this.Max_Pilot_EVM.Location = new System.Drawing.Point(235, 170);
            this.Max_Pilot_EVM.Name = "Max_Pilot_EVM";
            this.Max_Pilot_EVM.Size = new System.Drawing.Size(63, 23);
            this.Max_Pilot_EVM.TabIndex = 212;
            this.Max_Pilot_EVM.Text = "---";
            this.Max_Pilot_EVM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Avg_EVM_Pct
            // 
            this.label_Avg_EVM_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_EVM_Pct.ForeColor = System.Drawing.Color.White;
            this.label_Avg_EVM_Pct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Avg_EVM_Pct.Location = new System.Drawing.Point(562, 80);
            this.label_Avg_EVM_Pct.Name = "label_Avg_EVM_Pct";
            this.label_Avg_EVM_Pct.Size = new System.Drawing.Size(34, 23);
            this.label_Avg_EVM_Pct.TabIndex = 226;
            this.label_Avg_EVM_Pct.Text = "%";
            this.label_Avg_EVM_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Max_EVM_Pct
            // 
            this.label_Max_EVM_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_EVM_Pct.ForeColor = System.Drawing.Color.White;
            this.label_Max_EVM_Pct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Max_EVM_Pct.Location = new System.Drawing.Point(301, 80);
            this.label_Max_EVM_Pct.Name = "label_Max_EVM_Pct";
            this.label_Max_EVM_Pct.Size = new System.Drawing.Size(34, 23);
            this.label_Max_EVM_Pct.TabIndex = 227;
            this.label_Max_EVM_Pct.Text = "%";
            this.label_Max_EVM_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_EVM_Pct
            // 
            this.Avg_EVM_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_EVM_Pct.ForeColor = System.Drawing.Color.White;
            this.Avg_EVM_Pct.Location = new System.Drawing.Point(493, 80);
            this.Avg_EVM_Pct.Name = "Avg_EVM_Pct";
            this.Avg_EVM_Pct.Size = new System.Drawing.Size(63, 23);
            this.Avg_EVM_Pct.TabIndex = 225;
            this.Avg_EVM_Pct.Text = "---";
            this.Avg_EVM_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_EVM_Pct
            // 
            this.Max_EVM_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_EVM_Pct.ForeColor = System.Drawing.Color.White;
            this.Max_EVM_Pct.Location = new System.Drawing.Point(235, 80);
            this.Max_EVM_Pct.Name = "Max_EVM_Pct";
            this.Max_EVM_Pct.Size = new System.Drawing.Size(63, 23);
            this.Max_EVM_Pct.TabIndex = 224;
            this.Max_EVM_Pct.Text = "---";
            this.Max_EVM_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Avg_Peak_EVM_Pct
            // 
            this.label_Avg_Peak_EVM_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg_Peak_EVM_Pct.ForeColor = System.Drawing.Color.White;
            this.label_Avg_Peak_EVM_Pct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Avg_Peak_EVM_Pct.Location = new System.Drawing.Point(562, 140);
            this.label_Avg_Peak_EVM_Pct.Name = "label_Avg_Peak_EVM_Pct";
            this.label_Avg_Peak_EVM_Pct.Size = new System.Drawing.Size(34, 23);
            this.label_Avg_Peak_EVM_Pct.TabIndex = 231;
            this.label_Avg_Peak_EVM_Pct.Text = "%";
            this.label_Avg_Peak_EVM_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Max_Peak_EVM_Pct
            // 
            this.label_Max_Peak_EVM_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max_Peak_EVM_Pct.ForeColor = System.Drawing.Color.White;
            this.label_Max_Peak_EVM_Pct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Max_Peak_EVM_Pct.Location = new System.Drawing.Point(301, 140);
            this.label_Max_Peak_EVM_Pct.Name = "label_Max_Peak_EVM_Pct";
            this.label_Max_Peak_EVM_Pct.Size = new System.Drawing.Size(34, 23);
            this.label_Max_Peak_EVM_Pct.TabIndex = 232;
            this.label_Max_Peak_EVM_Pct.Text = "%";
            this.label_Max_Peak_EVM_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_Peak_EVM_Pct
            // 
            this.Avg_Peak_EVM_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Peak_EVM_Pct.ForeColor = System.Drawing.Color.White;
            this.Avg_Peak_EVM_Pct.Location = new System.Drawing.Point(493, 140);
            this.Avg_Peak_EVM_Pct.Name = "Avg_Peak_EVM_Pct";
            this.Avg_Peak_EVM_Pct.Size = new System.Drawing.Size(63, 23);
            this.Avg_Peak_EVM_Pct.TabIndex = 230;
            this.Avg_Peak_EVM_Pct.Text = "---";
            this.Avg_Peak_EVM_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Peak_EVM_Pct
            // 
            this.Max_Peak_EVM_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Peak_EVM_Pct.ForeColor = System.Drawing.Color.White;
            this.Max_Peak_EVM_Pct.Location = new System.Drawing.Point(235, 140);
            this.Max_Peak_EVM_Pct.Name = "Max_Peak_EVM_Pct";
            this.Max_Peak_EVM_Pct.Size = new System.Drawing.Size(63, 23);
            this.Max_Peak_EVM_Pct.TabIndex = 229;
            this.Max_Peak_EVM_Pct.Text = "---";
            this.Max_Peak_EVM_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_Avg_Pilot_Evm_Pct
            // 
            this.Label_Avg_Pilot_Evm_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Avg_Pilot_Evm_Pct.ForeColor = System.Drawing.Color.White;
            this.Label_Avg_Pilot_Evm_Pct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Avg_Pilot_Evm_Pct.Location = new System.Drawing.Point(562, 200);
            this.Label_Avg_Pilot_Evm_Pct.Name = "Label_Avg_Pilot_Evm_Pct";
            this.Label_Avg_Pilot_Evm_Pct.Size = new System.Drawing.Size(34, 23);
            this.Label_Avg_Pilot_Evm_Pct.TabIndex = 235;
            this.Label_Avg_Pilot_Evm_Pct.Text = "%";
            this.Label_Avg_Pilot_Evm_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Max_Pilot_Evm_Pct
            // 
            this.Label_Max_Pilot_Evm_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Max_Pilot_Evm_Pct.ForeColor = System.Drawing.Color.White;
            this.Label_Max_Pilot_Evm_Pct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Max_Pilot_Evm_Pct.Location = new System.Drawing.Point(301, 200);
            this.Label_Max_Pilot_Evm_Pct.Name = "Label_Max_Pilot_Evm_Pct";
            this.Label_Max_Pilot_Evm_Pct.Size = new System.Drawing.Size(34, 23);
            this.Label_Max_Pilot_Evm_Pct.TabIndex = 236;
            this.Label_Max_Pilot_Evm_Pct.Text = "%";
            this.Label_Max_Pilot_Evm_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_Pilot_EVM_Pct
            // 
            this.Avg_Pilot_EVM_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Pilot_EVM_Pct.ForeColor = System.Drawing.Color.White;
            this.Avg_Pilot_EVM_Pct.Location = new System.Drawing.Point(493, 200);
            this.Avg_Pilot_EVM_Pct.Name = "Avg_Pilot_EVM_Pct";
            this.Avg_Pilot_EVM_Pct.Size = new System.Drawing.Size(63, 23);
            this.Avg_Pilot_EVM_Pct.TabIndex = 234;
            this.Avg_Pilot_EVM_Pct.Text = "---";
            this.Avg_Pilot_EVM_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Pilot_EVM_Pct
            // 
            this.Max_Pilot_EVM_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Pilot_EVM_Pct.ForeColor = System.Drawing.Color.White;
            this.Max_Pilot_EVM_Pct.Location = new System.Drawing.Point(235, 200);
            this.Max_Pilot_EVM_Pct.Name = "Max_Pilot_EVM_Pct";
            this.Max_Pilot_EVM_Pct.Size = new System.Drawing.Size(63, 23);
            this.Max_Pilot_EVM_Pct.TabIndex = 233;
            this.Max_Pilot_EVM_Pct.Text = "---";
            this.Max_Pilot_EVM_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IQ_Time_Skew_label
            // 
            this.IQ_Time_Skew_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IQ_Time_Skew_label.ForeColor = System.Drawing.Color.White;
            this.IQ_Time_Skew_label.Location = new System.Drawing.Point(10, 441);
            this.IQ_Time_Skew_label.Name = "IQ_Time_Skew_label";
            this.IQ_Time_Skew_label.Size = new System.Drawing.Size(180, 23);
            this.IQ_Time_Skew_label.TabIndex = 237;
            this.IQ_Time_Skew_label.Text = "IQ Time Skew:";
            this.IQ_Time_Skew_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Max_IQ_Time_Skew
            // 
            this.Max_IQ_Time_Skew.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_IQ_Time_Skew.ForeColor = System.Drawing.Color.White;
            this.Max_IQ_Time_Skew.Location = new System.Drawing.Point(195, 441);
            this.Max_IQ_Time_Skew.Name = "Max_IQ_Time_Skew";
            this.Max_IQ_Time_Skew.Size = new System.Drawing.Size(125, 23);
            this.Max_IQ_Time_Skew.TabIndex = 238;
            this.Max_IQ_Time_Skew.Text = "---";
            this.Max_IQ_Time_Skew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Avg_IQ_Time_Skew
            // 
            this.Avg_IQ_Time_Skew.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_IQ_Time_Skew.ForeColor = System.Drawing.Color.White;
            this.Avg_IQ_Time_Skew.Location = new System.Drawing.Point(442, 441);
            this.Avg_IQ_Time_Skew.Name = "Avg_IQ_Time_Skew";
            this.Avg_IQ_Time_Skew.Size = new System.Drawing.Size(143, 23);
            this.Avg_IQ_Time_Skew.TabIndex = 239;
            this.Avg_IQ_Time_Skew.Text = "---";
            this.Avg_IQ_Time_Skew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Border_Label
            // 
            this.Border_Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Border_Label.ForeColor = System.Drawing.Color.White;
            this.Border_Label.Location = new System.Drawing.Point(0, 465);
            this.Border_Label.Name = "Border_Label";
            this.Border_Label.Size = new System.Drawing.Size(840, 16);
            this.Border_Label.TabIndex = 241;
            this.Border_Label.Text = "____________________________________________________________________________________________________________________________________________________________";
            this.Border_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Avg_Data_Evm_Pct
            // 
            this.Label_Avg_Data_Evm_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Avg_Data_Evm_Pct.ForeColor = System.Drawing.Color.White;
            this.Label_Avg_Data_Evm_Pct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Avg_Data_Evm_Pct.Location = new System.Drawing.Point(562, 260);
            this.Label_Avg_Data_Evm_Pct.Name = "Label_Avg_Data_Evm_Pct";
            this.Label_Avg_Data_Evm_Pct.Size = new System.Drawing.Size(34, 23);
            this.Label_Avg_Data_Evm_Pct.TabIndex = 244;
            this.Label_Avg_Data_Evm_Pct.Text = "%";
            this.Label_Avg_Data_Evm_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Max_Data_Evm_Pct
            // 
            this.Label_Max_Data_Evm_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Max_Data_Evm_Pct.ForeColor = System.Drawing.Color.White;
            this.Label_Max_Data_Evm_Pct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Max_Data_Evm_Pct.Location = new System.Drawing.Point(301, 260);
            this.Label_Max_Data_Evm_Pct.Name = "Label_Max_Data_Evm_Pct";
            this.Label_Max_Data_Evm_Pct.Size = new System.Drawing.Size(34, 23);
            this.Label_Max_Data_Evm_Pct.TabIndex = 245;
            this.Label_Max_Data_Evm_Pct.Text = "%";
            this.Label_Max_Data_Evm_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Avg_Data_EVM_Pct
            // 
            this.Avg_Data_EVM_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Avg_Data_EVM_Pct.ForeColor = System.Drawing.Color.White;
            this.Avg_Data_EVM_Pct.Location = new System.Drawing.Point(493, 260);
            this.Avg_Data_EVM_Pct.Name = "Avg_Data_EVM_Pct";
            this.Avg_Data_EVM_Pct.Size = new System.Drawing.Size(63, 23);
            this.Avg_Data_EVM_Pct.TabIndex = 243;
            this.Avg_Data_EVM_Pct.Text = "---";
            this.Avg_Data_EVM_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Max_Data_EVM_Pct
            // 
            this.Max_Data_EVM_Pct.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Max_Data_EVM_Pct.ForeColor = System.Drawing.Color.White;
            this.Max_Data_EVM_Pct.Location = new System.Drawing.Point(235, 260);
            this.Max_Data_EVM_Pct.Name = "Max_Data_EVM_Pct";
            this.Max_Data_EVM_Pct.Size = new System.Drawing.Size(63, 23);
            this.Max_Data_EVM_Pct.TabIndex = 242;
            this.Max_Data_EVM_Pct.Text = "---";
            this.Max_Data_EVM_Pct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Limit_IQ_Time_Skew
            // 
            this.label_Limit_IQ_Time_Skew.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit_IQ_Time_Skew.ForeColor = System.Drawing.Color.White;
            this.label_Limit_IQ_Time_Skew.Location = new System.Drawing.Point(703, 441);
            this.label_Limit_IQ_Time_Skew.Name = "label_Limit_IQ_Time_Skew";
            this.label_Limit_IQ_Time_Skew.Size = new System.Drawing.Size(64, 23);
            this.label_Limit_IQ_Time_Skew.TabIndex = 240;
            this.label_Limit_IQ_Time_Skew.Text = "N/A";
            this.label_Limit_IQ_Time_Skew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            //
            // New additions for OFDM
            //
            // Label_CPE
            //
            this.Label_CPE.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_CPE.ForeColor = System.Drawing.Color.White;
            this.Label_CPE.Location = new System.Drawing.Point(10, 585);
            this.Label_CPE.Name = "Label_CPE";
            this.Label_CPE.Size = new System.Drawing.Size(230, 23);
            this.Label_CPE.TabIndex = 500;
            this.Label_CPE.Text = "Common Pilot Error(CPE):";
            this.Label_CPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // Value_CPE_Max
            //
            this.Value_CPE_Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Value_CPE_Max.ForeColor = System.Drawing.Color.White;
            this.Value_CPE_Max.Location = new System.Drawing.Point(235, 585);
            this.Value_CPE_Max.Name = "Value_CPE_Max";
            this.Value_CPE_Max.Size = new System.Drawing.Size(63, 23);
            this.Value_CPE_Max.TabIndex = 501;
            this.Value_CPE_Max.Text = "---";
            this.Value_CPE_Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // Unit_CPE_Max_PcntRMS
            //
            this.Unit_CPE_Max_PcntRMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Unit_CPE_Max_PcntRMS.ForeColor = System.Drawing.Color.White;
            this.Unit_CPE_Max_PcntRMS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Unit_CPE_Max_PcntRMS.Location = new System.Drawing.Point(301, 585);
            this.Unit_CPE_Max_PcntRMS.Name = "Unit_CPE_Max_PcntRMS";
            this.Unit_CPE_Max_PcntRMS.Size = new System.Drawing.Size(64, 23);
            this.Unit_CPE_Max_PcntRMS.TabIndex = 502;
            this.Unit_CPE_Max_PcntRMS.Text = " %rms";
            this.Unit_CPE_Max_PcntRMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // Value_CPE_Avg
            //
            this.Value_CPE_Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Value_CPE_Avg.ForeColor = System.Drawing.Color.White;
            this.Value_CPE_Avg.Location = new System.Drawing.Point(493, 585);
            this.Value_CPE_Avg.Name = "Value_CPE_Avg";
            this.Value_CPE_Avg.Size = new System.Drawing.Size(63, 23);
            this.Value_CPE_Avg.TabIndex = 503;
            this.Value_CPE_Avg.Text = "---";
            this.Value_CPE_Avg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // Unit_CPE_Avg_PcntRMS
            //
            this.Unit_CPE_Avg_PcntRMS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Unit_CPE_Avg_PcntRMS.ForeColor = System.Drawing.Color.White;
            this.Unit_CPE_Avg_PcntRMS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Unit_CPE_Avg_PcntRMS.Location = new System.Drawing.Point(562, 585);
            this.Unit_CPE_Avg_PcntRMS.Name = "Unit_CPE_Avg_PcntRMS";
            this.Unit_CPE_Avg_PcntRMS.Size = new System.Drawing.Size(64, 23);
            this.Unit_CPE_Avg_PcntRMS.TabIndex = 504;
            this.Unit_CPE_Avg_PcntRMS.Text = " %rms";
            this.Unit_CPE_Avg_PcntRMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // Limit_CPE_Max
            //
            this.Limit_CPE_Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Limit_CPE_Max.ForeColor = System.Drawing.Color.White;
            this.Limit_CPE_Max.Location = new System.Drawing.Point(680, 585);
            this.Limit_CPE_Max.Name = "Limit_CPE_Max";
            this.Limit_CPE_Max.Size = new System.Drawing.Size(110, 23);
            this.Limit_CPE_Max.TabIndex = 505;
            this.Limit_CPE_Max.Text = "N/A";
            this.Limit_CPE_Max.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // Label_UnusedToneError
            //
            this.Label_UnusedToneError.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_UnusedToneError.ForeColor = System.Drawing.Color.White;
            this.Label_UnusedToneError.Location = new System.Drawing.Point(0, 610);
            this.Label_UnusedToneError.Name = "Label_UnusedToneError";
            this.Label_UnusedToneError.Size = new System.Drawing.Size(240, 23);
            this.Label_UnusedToneError.TabIndex = 510;
            this.Label_UnusedToneError.Text = "Peak RMS Unused Tone Error:";
            this.Label_UnusedToneError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // Value_UnusedToneError_Max
            //
            this.Value_UnusedToneError_Max.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Value_UnusedToneError_Max.ForeColor = System.Drawing.Color.White;
            this.Value_UnusedToneError_Max.Location = new System.Drawing.Point(235, 610);
            this.Value_UnusedToneError_Max.Name = "Value_UnusedToneError_Max";
            this.Value_UnusedToneError_Max.Size = new System.Drawing.Size(63, 23);
            this.Value_UnusedToneError_Max.TabIndex = 511;
            this.Value_UnusedToneError_Max.Text = "---";
            this.Value_UnusedToneError_Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // Unit_UnusedToneError_Max_dB
            //
            this.Unit_UnusedToneError_Max_dB.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Unit_UnusedToneError_Max_dB.ForeColor = System.Drawing.Color.White;
            this.Unit_UnusedToneError_Max_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Unit_UnusedToneError_Max_dB.Location = new System.Drawing.Point(301, 610);
            this.Unit_UnusedToneError_Max_dB.Name = "Unit_UnusedToneError_Max_dB";
            this.Unit_UnusedToneError_Max_dB.Size = new System.Drawing.Size(35, 23);
            this.Unit_UnusedToneError_Max_dB.TabIndex = 512;
            this.Unit_UnusedToneError_Max_dB.Text = " dB";
            this.Unit_UnusedToneError_Max_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // Label_UnusedToneError_Max_At
            //
            this.Label_UnusedToneError_Max_At.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_UnusedToneError_Max_At.ForeColor = System.Drawing.Color.White;
            this.Label_UnusedToneError_Max_At.Location = new System.Drawing.Point(333, 610);
            this.Label_UnusedToneError_Max_At.Name = "Label_UnusedToneError_Max_At";
            this.Label_UnusedToneError_Max_At.Size = new System.Drawing.Size(35, 23);
            this.Label_UnusedToneError_Max_At.TabIndex = 513;
            this.Label_UnusedToneError_Max_At.Text = "at";
            this.Label_UnusedToneError_Max_At.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // Label_UnusedToneError_Max_Sym
            //
            this.Label_UnusedToneError_Max_Sym.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_UnusedToneError_Max_Sym.ForeColor = System.Drawing.Color.White;
            this.Label_UnusedToneError_Max_Sym.Location = new System.Drawing.Point(369, 610);
            this.Label_UnusedToneError_Max_Sym.Name = "Label_UnusedToneError_Max_Sym";
            this.Label_UnusedToneError_Max_Sym.Size = new System.Drawing.Size(35, 23);
            this.Label_UnusedToneError_Max_Sym.TabIndex = 514;
            this.Label_UnusedToneError_Max_Sym.Text = "sym";
            this.Label_UnusedToneError_Max_Sym.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // Value_UnusedToneError_Max_SymIdx
            //
            this.Value_UnusedToneError_Max_SymIdx.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Value_UnusedToneError_Max_SymIdx.ForeColor = System.Drawing.Color.White;
            this.Value_UnusedToneError_Max_SymIdx.Location = new System.Drawing.Point(395, 610);
            this.Value_UnusedToneError_Max_SymIdx.Name = "Value_UnusedToneError_Max_SymIdx";
            this.Value_UnusedToneError_Max_SymIdx.Size = new System.Drawing.Size(58, 23);
            this.Value_UnusedToneError_Max_SymIdx.TabIndex = 515;
            this.Value_UnusedToneError_Max_SymIdx.Text = "---";
            this.Value_UnusedToneError_Max_SymIdx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // Label_UnusedToneError_Max_Ru
            //
            this.Label_UnusedToneError_Max_Ru.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_UnusedToneError_Max_Ru.ForeColor = System.Drawing.Color.White;
            this.Label_UnusedToneError_Max_Ru.Location = new System.Drawing.Point(369, 630);
            this.Label_UnusedToneError_Max_Ru.Name = "Label_UnusedToneError_Max_Ru";
            this.Label_UnusedToneError_Max_Ru.Size = new System.Drawing.Size(30, 23);
            this.Label_UnusedToneError_Max_Ru.TabIndex = 515;
            this.Label_UnusedToneError_Max_Ru.Text = "RU";
            this.Label_UnusedToneError_Max_Ru.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // Value_UnusedToneError_Max_RuIdx
            //
            this.Value_UnusedToneError_Max_RuIdx.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Value_UnusedToneError_Max_RuIdx.ForeColor = System.Drawing.Color.White;
            this.Value_UnusedToneError_Max_RuIdx.Location = new System.Drawing.Point(396, 630);
            this.Value_UnusedToneError_Max_RuIdx.Name = "Value_UnusedToneError_Max_RuIdx";
            this.Value_UnusedToneError_Max_RuIdx.Size = new System.Drawing.Size(58, 23);
            this.Value_UnusedToneError_Max_RuIdx.TabIndex = 516;
            this.Value_UnusedToneError_Max_RuIdx.Text = "---";
            this.Value_UnusedToneError_Max_RuIdx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // Value_UnusedToneError_Avg
            //
            this.Value_UnusedToneError_Avg.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Value_UnusedToneError_Avg.ForeColor = System.Drawing.Color.White;
            this.Value_UnusedToneError_Avg.Location = new System.Drawing.Point(493, 610);
            this.Value_UnusedToneError_Avg.Name = "Value_UnusedToneError_Avg";
            this.Value_UnusedToneError_Avg.Size = new System.Drawing.Size(63, 23);
            this.Value_UnusedToneError_Avg.TabIndex = 517;
            this.Value_UnusedToneError_Avg.Text = "---";
            this.Value_UnusedToneError_Avg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // Unit_UnusedToneError_Avg_dB
            //
            this.Unit_UnusedToneError_Avg_dB.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Unit_UnusedToneError_Avg_dB.ForeColor = System.Drawing.Color.White;
            this.Unit_UnusedToneError_Avg_dB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Unit_UnusedToneError_Avg_dB.Location = new System.Drawing.Point(562, 610);
            this.Unit_UnusedToneError_Avg_dB.Name = "Unit_UnusedToneError_Avg_dB";
            this.Unit_UnusedToneError_Avg_dB.Size = new System.Drawing.Size(35, 23);
            this.Unit_UnusedToneError_Avg_dB.TabIndex = 518;
            this.Unit_UnusedToneError_Avg_dB.Text = " dB";
            this.Unit_UnusedToneError_Avg_dB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Limit_UnusedToneError_Max
            //
            this.Limit_UnusedToneError_Max.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Limit_UnusedToneError_Max.ForeColor = System.Drawing.Color.White;
            this.Limit_UnusedToneError_Max.Location = new System.Drawing.Point(680, 610);
            this.Limit_UnusedToneError_Max.Name = "Limit_UnusedToneError_Max";
            this.Limit_UnusedToneError_Max.Size = new System.Drawing.Size(110, 23);
            this.Limit_UnusedToneError_Max.TabIndex = 519;
            this.Limit_UnusedToneError_Max.Text = "N/A";
            this.Limit_UnusedToneError_Max.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // WLANNumericResultsOFDM
            // 
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.CausesValidation = false;
            this.Controls.Add(this.Label_Avg_Data_Evm_Pct);
            this.Controls.Add(this.Label_Max_Data_Evm_Pct);
            this.Controls.Add(this.Avg_Data_EVM_Pct);
            this.Controls.Add(this.Max_Data_EVM_Pct);
            this.Controls.Add(this.Border_Label);
            this.Controls.Add(this.label_Limit_IQ_Time_Skew);
            this.Controls.Add(this.Avg_IQ_Time_Skew);
            this.Controls.Add(this.Max_IQ_Time_Skew);
            this.Controls.Add(this.IQ_Time_Skew_label);
            this.Controls.Add(this.Label_Avg_Pilot_Evm_Pct);
            this.Controls.Add(this.Label_Max_Pilot_Evm_Pct);
            this.Controls.Add(this.Avg_Pilot_EVM_Pct);
            this.Controls.Add(this.Max_Pilot_EVM_Pct);
            this.Controls.Add(this.label_Avg_Peak_EVM_Pct);
            this.Controls.Add(this.label_Max_Peak_EVM_Pct);
            this.Controls.Add(this.Avg_Peak_EVM_Pct);
            this.Controls.Add(this.Max_Peak_EVM_Pct);
            this.Controls.Add(this.label_Avg_EVM_Pct);
            this.Controls.Add(this.label_Max_EVM_Pct);
            this.Controls.Add(this.Avg_EVM_Pct);
            this.Controls.Add(this.Max_EVM_Pct);
            this.Controls.Add(this.label_Limit_Data);
            this.Controls.Add(this.Label_Avg_Data_Evm_dB);
            this.Controls.Add(this.Label_Max_Data_Evm_dB);
            this.Controls.Add(this.Avg_Data_EVM);
            this.Controls.Add(this.Max_Data_EVM);
            this.Controls.Add(this.Data_Evm_Label);
            this.Controls.Add(this.label_Limit_Pilot);
            this.Controls.Add(this.Label_Avg_Pilot_Evm_dB);
            this.Controls.Add(this.Label_Max_Pilot_Evm_dB);
            this.Controls.Add(this.Avg_Pilot_EVM);
            this.Controls.Add(this.Max_Pilot_EVM);
            this.Controls.Add(this.Pilot_EVM_Label);
            this.Controls.Add(this.Bit_Rate);
            this.Controls.Add(this.Bit_Rate_Unit);
            this.Controls.Add(this.Bit_Rate_Label);
            this.Controls.Add(this.Modulation_Format);
            this.Controls.Add(this.Mordalation_Format_label);
            this.Controls.Add(this.Avg_PAR_dB);
            this.Controls.Add(this.Avg_PAR);
            this.Controls.Add(this.label_Avg_Peak_Pwr_dBm);
            this.Controls.Add(this.Avg_Peak_Burst_Pwr);
            this.Controls.Add(this.label_Avg_Avg_Pwr_dBm);
            this.Controls.Add(this.Avg_Avg_Burst_Pwr);
            this.Controls.Add(this.Max_PAR_dB);
            this.Controls.Add(this.Max_Gain_Imb_dB);
            this.Controls.Add(this.Avg_Gain_Imb_dB);
            this.Controls.Add(this.label_Peak_EVM_at);
            this.Controls.Add(this.label_Max_Peak_Index_sym);
            this.Controls.Add(this.Max_Peak_EVM_Index);
            this.Controls.Add(this.label_Limit_Gain_Imb);
            this.Controls.Add(this.label_Limit_Quad);
            this.Controls.Add(this.Limit_IQ_Offset);
            this.Controls.Add(this.Limit_Clock);
            this.Controls.Add(this.Limit_Freq);
            this.Controls.Add(this.label_Limit_Peak);
            this.Controls.Add(this.Max_PAR);
            this.Controls.Add(this.label_Max_Peak_Pwr_dBm);
            this.Controls.Add(this.Max_Peak_Burst_Pwr);
            this.Controls.Add(this.label_Max_Avg_Pwr_dBm);
            this.Controls.Add(this.Max_Avg_Burst_Pwr);
            this.Controls.Add(this.PAR_label);
            this.Controls.Add(this.Peak_Power_label);
            this.Controls.Add(this.Avg_Power_label);
            this.Controls.Add(this.Avg_Gain_Imb);
            this.Controls.Add(this.Max_Gain_Imb);
            this.Controls.Add(this.IQ_Gain_label);
            this.Controls.Add(this.label_Avg_Quad_deg);
            this.Controls.Add(this.label_Max_Quad_deg);
            this.Controls.Add(this.Avg_Quad);
            this.Controls.Add(this.Max_Quad);
            this.Controls.Add(this.Fail_Avg_IQ_Offset);
            this.Controls.Add(this.label_Avg_IQ_Offset_dB);
            this.Controls.Add(this.label_Avg_Peak_EVM_dB);
            this.Controls.Add(this.label_Avg_EVM_dB);
            this.Controls.Add(this.label_Max_Peak_EVM_dB);
            this.Controls.Add(this.label_Max_EVM_dB);
            this.Controls.Add(this.label_Max_IQ_Offset_dB);
            this.Controls.Add(this.Avg_IQ_Offset);
            this.Controls.Add(this.Max_IQ_Offset);
            this.Controls.Add(this.Fail_Max_Clock);
            this.Controls.Add(this.Fail_Max_Freq);
            this.Controls.Add(this.label_Limit);
            this.Controls.Add(this.Fail_Avg_EVM);
            this.Controls.Add(this.EVM_label);
            this.Controls.Add(this.Avg_Clock);
            this.Controls.Add(this.Max_Clock);
            this.Controls.Add(this.Avg_Freq);
            this.Controls.Add(this.Max_Freq);
            this.Controls.Add(this.Clock_label);
            this.Controls.Add(this.Freq_label);
            this.Controls.Add(this.Limit_EVM);
            this.Controls.Add(this.Avg_Peak_EVM);
            this.Controls.Add(this.Max_Peak_EVM);
            this.Controls.Add(this.Avg_EVM);
            this.Controls.Add(this.Max_EVM);
            this.Controls.Add(this.Peak_label);
            this.Controls.Add(this.label_AVG);
            this.Controls.Add(this.label_MAX);
            this.Controls.Add(this.Quad_Label);
            this.Controls.Add(this.IQ_Offset_Label);
            this.Controls.Add(this.Label_CPE);
            this.Controls.Add(this.Value_CPE_Max);
            this.Controls.Add(this.Value_CPE_Avg);
            this.Controls.Add(this.Unit_CPE_Avg_PcntRMS);
            this.Controls.Add(this.Unit_CPE_Max_PcntRMS);
            this.Controls.Add(this.Limit_CPE_Max);

            this.Controls.Add(this.Label_UnusedToneError);
            this.Controls.Add(this.Value_UnusedToneError_Max);
            this.Controls.Add(this.Value_UnusedToneError_Avg);
            this.Controls.Add(this.Unit_UnusedToneError_Max_dB);
            this.Controls.Add(this.Unit_UnusedToneError_Avg_dB);
            this.Controls.Add(this.Label_UnusedToneError_Max_At);
            this.Controls.Add(this.Label_UnusedToneError_Max_Sym);
            this.Controls.Add(this.Value_UnusedToneError_Max_SymIdx);
            this.Controls.Add(this.Label_UnusedToneError_Max_Ru);
            this.Controls.Add(this.Value_UnusedToneError_Max_RuIdx);
            this.Controls.Add(this.Limit_UnusedToneError_Max);

            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "WLANNumericResultsOFDM";
            this.Size = new System.Drawing.Size(855, 649);
            this.ResumeLayout(false);

        }

    }
}
