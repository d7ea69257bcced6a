/*
 * Builds a fixed grid of white-on-dark labels: measurement rows with Max, Min and Avg columns that
 * start as "---", red "F" markers, and a Limit column where lower and upper bounds are joined by
 * comma labels or prefixed by "<=" or ">=".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    public class BlueTNumericResultsBasic : BlueTBaseNumericResultsBasic
    {
        public Label label_Limit;

        public Label limit_PwrAvgLower;
        public Label limit_NA1;
        public Label limit_PwrPeakUpper;
        public Label limit_DF1AvgLower;
        public Label limit_DF2MaxLower;
        public Label limit_DF2DF1RatioLower;
        public Label limit_FreqDriftLower;
        public Label limit_DriftRateLower;
        /// <summary>
        /// Lower-limit labels with a fixed width end at the comma column (x=740). For example, 617
        /// + 117 = 734.
        /// </summary>
        public Label limit_CFToleranceLower;
        public Label Border_Label;
        public Label limit_NA2; 
        public Label limit_PwrAvgUpper;
        public Label limit_DF1AvgUpper;
        public Label limit_FreqDriftUpper;
        public Label limit_DriftRateUpper;
        public Label limit_CFToleranceUpper;
        public Label label1;
        public Label label2;
        public Label label3;
        public Label label4;
        public Label label5;
        public Label label6;
        public Label label7;
        public Label label8;
        public Label limit_NA3;

        public BlueTNumericResultsBasic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each SetChildIndex(…, 0) call moves that control to the front, so label8 ends up
        /// frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Limit = new System.Windows.Forms.Label();
            this.limit_PwrAvgLower = new System.Windows.Forms.Label();
            this.limit_NA1 = new System.Windows.Forms.Label();
            this.limit_PwrPeakUpper = new System.Windows.Forms.Label();
            this.limit_DF1AvgLower = new System.Windows.Forms.Label();
            this.limit_DF2MaxLower = new System.Windows.Forms.Label();
            this.limit_DF2DF1RatioLower = new System.Windows.Forms.Label();
            this.limit_FreqDriftLower = new System.Windows.Forms.Label();
            this.limit_DriftRateLower = new System.Windows.Forms.Label();
            this.limit_CFToleranceLower = new System.Windows.Forms.Label();
            this.Border_Label = new System.Windows.Forms.Label();
            this.limit_NA2 = new System.Windows.Forms.Label();
            this.limit_NA3 = new System.Windows.Forms.Label();
            this.limit_PwrAvgUpper = new System.Windows.Forms.Label();
            this.limit_DF1AvgUpper = new System.Windows.Forms.Label();
            this.limit_FreqDriftUpper = new System.Windows.Forms.Label();
            this.limit_DriftRateUpper = new System.Windows.Forms.Label();
            this.limit_CFToleranceUpper = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_DF2vsLimit
            // 
            this.label_DF2vsLimit.AutoSize = true;
            this.label_DF2vsLimit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DF2vsLimit.ForeColor = System.Drawing.Color.White;
            this.label_DF2vsLimit.Location = new System.Drawing.Point(10, 275);
            this.label_DF2vsLimit.Size = new System.Drawing.Size(45, 19);
            this.label_DF2vsLimit.TabIndex = 16;
            this.label_DF2vsLimit.Text = "∆f2 >";
            // 
            // label_Avg
            // 
            this.label_Avg.AutoSize = true;
            this.label_Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg.ForeColor = System.Drawing.Color.White;
            this.label_Avg.Location = new System.Drawing.Point(525, 26);
            this.label_Avg.Size = new System.Drawing.Size(38, 19);
            this.label_Avg.TabIndex = 48;
            this.label_Avg.Text = "Avg";
            this.label_Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_Max
            // 
            this.label_Max.AutoSize = true;
            this.label_Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max.ForeColor = System.Drawing.Color.White;
            this.label_Max.Location = new System.Drawing.Point(207, 26);
            this.label_Max.Size = new System.Drawing.Size(40, 19);
            this.label_Max.TabIndex = 47;
            this.label_Max.Text = "Max";
            this.label_Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_PwrAvg
            // 
            this.max_PwrAvg.AutoSize = true;
            this.max_PwrAvg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_PwrAvg.ForeColor = System.Drawing.Color.White;
            this.max_PwrAvg.Location = new System.Drawing.Point(190, 65);
            this.max_PwrAvg.Size = new System.Drawing.Size(23, 18);
            this.max_PwrAvg.TabIndex = 55;
            this.max_PwrAvg.Text = "---";
            this.max_PwrAvg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_DF1Max
            // 
            this.label_DF1Max.AutoSize = true;
            this.label_DF1Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DF1Max.ForeColor = System.Drawing.Color.White;
            this.label_DF1Max.Location = new System.Drawing.Point(10, 205);
            this.label_DF1Max.Size = new System.Drawing.Size(67, 19);
            this.label_DF1Max.TabIndex = 62;
            this.label_DF1Max.Text = "∆f1 Max";
            // 
            // label_PwrGFSK
            // 
            this.label_PwrGFSK.AutoSize = true;
            this.label_PwrGFSK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PwrGFSK.ForeColor = System.Drawing.Color.White;
            this.label_PwrGFSK.Location = new System.Drawing.Point(10, 240);
            this.label_PwrGFSK.Size = new System.Drawing.Size(67, 19);
            this.label_PwrGFSK.TabIndex = 63;
            this.label_PwrGFSK.Text = "∆f2 Max";
            // 
            // label_DF2DF1Ratio
            // 
            this.label_DF2DF1Ratio.AutoSize = true;
            this.label_DF2DF1Ratio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DF2DF1Ratio.ForeColor = System.Drawing.Color.White;
            this.label_DF2DF1Ratio.Location = new System.Drawing.Point(10, 310);
            this.label_DF2DF1Ratio.Size = new System.Drawing.Size(67, 19);
            this.label_DF2DF1Ratio.TabIndex = 150;
            this.label_DF2DF1Ratio.Text = "∆f2 / ∆f1";
            // 
            // label_DF2Avg
            // 
            this.label_DF2Avg.AutoSize = true;
            this.label_DF2Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DF2Avg.ForeColor = System.Drawing.Color.White;
            this.label_DF2Avg.Location = new System.Drawing.Point(10, 170);
            this.label_DF2Avg.Size = new System.Drawing.Size(64, 19);
            this.label_DF2Avg.TabIndex = 217;
            this.label_DF2Avg.Text = "∆f2 Avg";
            // 
            // label_DriftRate
            // 
            this.label_DriftRate.AutoSize = true;
            this.label_DriftRate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DriftRate.ForeColor = System.Drawing.Color.White;
            this.label_DriftRate.Location = new System.Drawing.Point(10, 380);
            this.label_DriftRate.Size = new System.Drawing.Size(115, 19);
            this.label_DriftRate.TabIndex = 237;
            this.label_DriftRate.Text = "Max Drift Rate";
            // 
            // label_CFTolerance
            // 
            this.label_CFTolerance.AutoSize = true;
            this.label_CFTolerance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CFTolerance.ForeColor = System.Drawing.Color.White;
            this.label_CFTolerance.Location = new System.Drawing.Point(10, 415);
            this.label_CFTolerance.Size = new System.Drawing.Size(45, 19);
            this.label_CFTolerance.TabIndex = 245;
            this.label_CFTolerance.Text = "ICFT";
            // 
            // label_PacketType
            // 
            this.label_PacketType.AutoSize = true;
            this.label_PacketType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PacketType.ForeColor = System.Drawing.Color.White;
            this.label_PacketType.Location = new System.Drawing.Point(10, 473);
            this.label_PacketType.Size = new System.Drawing.Size(102, 19);
            this.label_PacketType.TabIndex = 248;
            this.label_PacketType.Text = "Packet Type";
            // 
            // label_PacketLength
            // 
            this.label_PacketLength.AutoSize = true;
            this.label_PacketLength.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PacketLength.ForeColor = System.Drawing.Color.White;
            this.label_PacketLength.Location = new System.Drawing.Point(415, 473);
            this.label_PacketLength.Size = new System.Drawing.Size(129, 19);
            this.label_PacketLength.TabIndex = 249;
            this.label_PacketLength.Text = "Payload Length";
            // 
            // label_Payload
            // 
            this.label_Payload.AutoSize = true;
            this.label_Payload.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Payload.ForeColor = System.Drawing.Color.White;
            this.label_Payload.Location = new System.Drawing.Point(10, 503);
            this.label_Payload.Size = new System.Drawing.Size(71, 19);
            this.label_Payload.TabIndex = 250;
            this.label_Payload.Text = "Payload";
            // 
            // min_PwrAvg
            // 
            this.min_PwrAvg.AutoSize = true;
            this.min_PwrAvg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_PwrAvg.ForeColor = System.Drawing.Color.White;
            this.min_PwrAvg.Location = new System.Drawing.Point(345, 65);
            this.min_PwrAvg.Size = new System.Drawing.Size(23, 18);
            this.min_PwrAvg.TabIndex = 251;
            this.min_PwrAvg.Text = "---";
            this.min_PwrAvg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_PwrAvg
            // 
            this.avg_PwrAvg.AutoSize = true;
            this.avg_PwrAvg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_PwrAvg.ForeColor = System.Drawing.Color.White;
            this.avg_PwrAvg.Location = new System.Drawing.Point(506, 65);
            this.avg_PwrAvg.Size = new System.Drawing.Size(23, 18);
            this.avg_PwrAvg.TabIndex = 252;
            this.avg_PwrAvg.Text = "---";
            this.avg_PwrAvg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_DF2vsLimit2
            // 
            this.label_DF2vsLimit2.AutoSize = true;
            this.label_DF2vsLimit2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DF2vsLimit2.ForeColor = System.Drawing.Color.White;
            this.label_DF2vsLimit2.Location = new System.Drawing.Point(50, 275);
            this.label_DF2vsLimit2.Size = new System.Drawing.Size(68, 19);
            this.label_DF2vsLimit2.TabIndex = 253;
            this.label_DF2vsLimit2.Text = "115KHz";
            // 
            // fail_Min_PwrAvg
            // 
            this.fail_Min_PwrAvg.AutoSize = true;
            this.fail_Min_PwrAvg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_PwrAvg.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_PwrAvg.Location = new System.Drawing.Point(440, 66);
            this.fail_Min_PwrAvg.Size = new System.Drawing.Size(18, 18);
            this.fail_Min_PwrAvg.TabIndex = 254;
            this.fail_Min_PwrAvg.Text = "F";
            // 
            // fail_Max_PwrAvg
            // 
            this.fail_Max_PwrAvg.AutoSize = true;
            this.fail_Max_PwrAvg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_PwrAvg.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_PwrAvg.Location = new System.Drawing.Point(285, 65);
            this.fail_Max_PwrAvg.Size = new System.Drawing.Size(18, 18);
            this.fail_Max_PwrAvg.TabIndex = 255;
            this.fail_Max_PwrAvg.Text = "F";
            // 
            // fail_Max_PwrPeak
            // 
            this.fail_Max_PwrPeak.AutoSize = true;
            this.fail_Max_PwrPeak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_PwrPeak.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_PwrPeak.Location = new System.Drawing.Point(285, 101);
            this.fail_Max_PwrPeak.Size = new System.Drawing.Size(18, 18);
            this.fail_Max_PwrPeak.TabIndex = 261;
            this.fail_Max_PwrPeak.Text = "F";
            // 
            // avg_PwrPeak
            // 
            this.avg_PwrPeak.AutoSize = true;
            this.avg_PwrPeak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_PwrPeak.ForeColor = System.Drawing.Color.White;
            this.avg_PwrPeak.Location = new System.Drawing.Point(506, 100);
            this.avg_PwrPeak.Size = new System.Drawing.Size(23, 18);
            this.avg_PwrPeak.TabIndex = 259;
            this.avg_PwrPeak.Text = "---";
            this.avg_PwrPeak.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_PwrPeak
            // 
            this.min_PwrPeak.AutoSize = true;
            this.min_PwrPeak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_PwrPeak.ForeColor = System.Drawing.Color.White;
            this.min_PwrPeak.Location = new System.Drawing.Point(345, 100);
            this.min_PwrPeak.Size = new System.Drawing.Size(23, 18);
            this.min_PwrPeak.TabIndex = 258;
            this.min_PwrPeak.Text = "---";
            this.min_PwrPeak.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_PwrPeak
            // 
            this.max_PwrPeak.AutoSize = true;
            this.max_PwrPeak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_PwrPeak.ForeColor = System.Drawing.Color.White;
            this.max_PwrPeak.Location = new System.Drawing.Point(190, 100);
            this.max_PwrPeak.Size = new System.Drawing.Size(23, 18);
            this.max_PwrPeak.TabIndex = 256;
            this.max_PwrPeak.Text = "---";
            this.max_PwrPeak.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fail_Max_DF1Avg
            // 
            this.fail_Max_DF1Avg.AutoSize = true;
            this.fail_Max_DF1Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_DF1Avg.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_DF1Avg.Location = new System.Drawing.Point(285, 136);
            this.fail_Max_DF1Avg.Size = new System.Drawing.Size(18, 18);
            this.fail_Max_DF1Avg.TabIndex = 267;
            this.fail_Max_DF1Avg.Text = "F";
            // 
            // fail_Min_DF1Avg
            // 
            this.fail_Min_DF1Avg.AutoSize = true;
            this.fail_Min_DF1Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_DF1Avg.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_DF1Avg.Location = new System.Drawing.Point(440, 136);
            this.fail_Min_DF1Avg.Size = new System.Drawing.Size(18, 18);
            this.fail_Min_DF1Avg.TabIndex = 266;
            this.fail_Min_DF1Avg.Text = "F";
            // 
            // avg_DF1Avg
            // 
            this.avg_DF1Avg.AutoSize = true;
            this.avg_DF1Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DF1Avg.ForeColor = System.Drawing.Color.White;
            this.avg_DF1Avg.Location = new System.Drawing.Point(506, 135);
            this.avg_DF1Avg.Size = new System.Drawing.Size(23, 18);
            this.avg_DF1Avg.TabIndex = 265;
            this.avg_DF1Avg.Text = "---";
            this.avg_DF1Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DF1Avg
            // 
            this.min_DF1Avg.AutoSize = true;
            this.min_DF1Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DF1Avg.ForeColor = System.Drawing.Color.White;
            this.min_DF1Avg.Location = new System.Drawing.Point(345, 135);
            this.min_DF1Avg.Size = new System.Drawing.Size(23, 18);
            this.min_DF1Avg.TabIndex = 264;
            this.min_DF1Avg.Text = "---";
            this.min_DF1Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DF1Avg
            // 
            this.max_DF1Avg.AutoSize = true;
            this.max_DF1Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DF1Avg.ForeColor = System.Drawing.Color.White;
            this.max_DF1Avg.Location = new System.Drawing.Point(190, 135);
            this.max_DF1Avg.Size = new System.Drawing.Size(23, 18);
            this.max_DF1Avg.TabIndex = 262;
            this.max_DF1Avg.Text = "---";
            this.max_DF1Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_DF2Avg
            // 
            this.avg_DF2Avg.AutoSize = true;
            this.avg_DF2Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DF2Avg.ForeColor = System.Drawing.Color.White;
            this.avg_DF2Avg.Location = new System.Drawing.Point(506, 168);
            this.avg_DF2Avg.Size = new System.Drawing.Size(23, 18);
            this.avg_DF2Avg.TabIndex = 273;
            this.avg_DF2Avg.Text = "---";
            this.avg_DF2Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DF2Avg
            // 
            this.min_DF2Avg.AutoSize = true;
            this.min_DF2Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DF2Avg.ForeColor = System.Drawing.Color.White;
            this.min_DF2Avg.Location = new System.Drawing.Point(345, 168);
            this.min_DF2Avg.Size = new System.Drawing.Size(23, 18);
            this.min_DF2Avg.TabIndex = 272;
            this.min_DF2Avg.Text = "---";
            this.min_DF2Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DF2Avg
            // 
            this.max_DF2Avg.AutoSize = true;
            this.max_DF2Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DF2Avg.ForeColor = System.Drawing.Color.White;
            this.max_DF2Avg.Location = new System.Drawing.Point(190, 168);
            this.max_DF2Avg.Size = new System.Drawing.Size(23, 18);
            this.max_DF2Avg.TabIndex = 270;
            this.max_DF2Avg.Text = "---";
            this.max_DF2Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_DF1Max
            // 
            this.avg_DF1Max.AutoSize = true;
            this.avg_DF1Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DF1Max.ForeColor = System.Drawing.Color.White;
            this.avg_DF1Max.Location = new System.Drawing.Point(506, 205);
            this.avg_DF1Max.Size = new System.Drawing.Size(23, 18);
            this.avg_DF1Max.TabIndex = 280;
            this.avg_DF1Max.Text = "---";
            this.avg_DF1Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DF1Max
            // 
            this.min_DF1Max.AutoSize = true;
            this.min_DF1Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DF1Max.ForeColor = System.Drawing.Color.White;
            this.min_DF1Max.Location = new System.Drawing.Point(345, 205);
            this.min_DF1Max.Size = new System.Drawing.Size(23, 18);
            this.min_DF1Max.TabIndex = 279;
            this.min_DF1Max.Text = "---";
            this.min_DF1Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fail_Min_DF2Max
            // 
            this.fail_Min_DF2Max.AutoSize = true;
            this.fail_Min_DF2Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_DF2Max.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_DF2Max.Location = new System.Drawing.Point(439, 241);
            this.fail_Min_DF2Max.Size = new System.Drawing.Size(18, 18);
            this.fail_Min_DF2Max.TabIndex = 278;
            this.fail_Min_DF2Max.Text = "F";
            // 
            // max_DF1Max
            // 
            this.max_DF1Max.AutoSize = true;
            this.max_DF1Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DF1Max.ForeColor = System.Drawing.Color.White;
            this.max_DF1Max.Location = new System.Drawing.Point(190, 205);
            this.max_DF1Max.Size = new System.Drawing.Size(23, 18);
            this.max_DF1Max.TabIndex = 277;
            this.max_DF1Max.Text = "---";
            this.max_DF1Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_DF2Max
            // 
            this.avg_DF2Max.AutoSize = true;
            this.avg_DF2Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DF2Max.ForeColor = System.Drawing.Color.White;
            this.avg_DF2Max.Location = new System.Drawing.Point(506, 240);
            this.avg_DF2Max.Size = new System.Drawing.Size(23, 18);
            this.avg_DF2Max.TabIndex = 288;
            this.avg_DF2Max.Text = "---";
            this.avg_DF2Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DF2Max
            // 
            this.min_DF2Max.AutoSize = true;
            this.min_DF2Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DF2Max.ForeColor = System.Drawing.Color.White;
            this.min_DF2Max.Location = new System.Drawing.Point(345, 240);
            this.min_DF2Max.Size = new System.Drawing.Size(23, 18);
            this.min_DF2Max.TabIndex = 287;
            this.min_DF2Max.Text = "---";
            this.min_DF2Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DF2Max
            // 
            this.max_DF2Max.AutoSize = true;
            this.max_DF2Max.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DF2Max.ForeColor = System.Drawing.Color.White;
            this.max_DF2Max.Location = new System.Drawing.Point(190, 240);
            this.max_DF2Max.Size = new System.Drawing.Size(23, 18);
            this.max_DF2Max.TabIndex = 285;
            this.max_DF2Max.Text = "---";
            this.max_DF2Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_DF2vsLimit
            // 
            this.avg_DF2vsLimit.AutoSize = true;
            this.avg_DF2vsLimit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DF2vsLimit.ForeColor = System.Drawing.Color.White;
            this.avg_DF2vsLimit.Location = new System.Drawing.Point(506, 278);
            this.avg_DF2vsLimit.Size = new System.Drawing.Size(23, 18);
            this.avg_DF2vsLimit.TabIndex = 294;
            this.avg_DF2vsLimit.Text = "---";
            this.avg_DF2vsLimit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DF2vsLimit
            // 
            this.min_DF2vsLimit.AutoSize = true;
            this.min_DF2vsLimit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DF2vsLimit.ForeColor = System.Drawing.Color.White;
            this.min_DF2vsLimit.Location = new System.Drawing.Point(345, 278);
            this.min_DF2vsLimit.Size = new System.Drawing.Size(23, 18);
            this.min_DF2vsLimit.TabIndex = 293;
            this.min_DF2vsLimit.Text = "---";
            this.min_DF2vsLimit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DF2vsLimit
            // 
            this.max_DF2vsLimit.AutoSize = true;
            this.max_DF2vsLimit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DF2vsLimit.ForeColor = System.Drawing.Color.White;
            this.max_DF2vsLimit.Location = new System.Drawing.Point(190, 278);
            this.max_DF2vsLimit.Size = new System.Drawing.Size(23, 18);
            this.max_DF2vsLimit.TabIndex = 291;
            this.max_DF2vsLimit.Text = "---";
            this.max_DF2vsLimit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fail_Min_DF2DF1Ratio
            // 
            this.fail_Min_DF2DF1Ratio.AutoSize = true;
            this.fail_Min_DF2DF1Ratio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_DF2DF1Ratio.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_DF2DF1Ratio.Location = new System.Drawing.Point(440, 311);
            this.fail_Min_DF2DF1Ratio.Size = new System.Drawing.Size(18, 18);
            this.fail_Min_DF2DF1Ratio.TabIndex = 299;
            this.fail_Min_DF2DF1Ratio.Text = "F";
            // 
            // avg_DF2DF1Ratio
            // 
            this.avg_DF2DF1Ratio.AutoSize = true;
            this.avg_DF2DF1Ratio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DF2DF1Ratio.ForeColor = System.Drawing.Color.White;
            this.avg_DF2DF1Ratio.Location = new System.Drawing.Point(506, 310);
            this.avg_DF2DF1Ratio.Size = new System.Drawing.Size(23, 18);
            this.avg_DF2DF1Ratio.TabIndex = 298;
            this.avg_DF2DF1Ratio.Text = "---";
            this.avg_DF2DF1Ratio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DF2DF1Ratio
            // 
            this.min_DF2DF1Ratio.AutoSize = true;
            this.min_DF2DF1Ratio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DF2DF1Ratio.ForeColor = System.Drawing.Color.White;
            this.min_DF2DF1Ratio.Location = new System.Drawing.Point(345, 310);
            this.min_DF2DF1Ratio.Size = new System.Drawing.Size(23, 18);
            this.min_DF2DF1Ratio.TabIndex = 297;
            this.min_DF2DF1Ratio.Text = "---";
            this.min_DF2DF1Ratio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DF2DF1Ratio
            // 
            this.max_DF2DF1Ratio.AutoSize = true;
            this.max_DF2DF1Ratio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DF2DF1Ratio.ForeColor = System.Drawing.Color.White;
            this.max_DF2DF1Ratio.Location = new System.Drawing.Point(190, 310);
            this.max_DF2DF1Ratio.Size = new System.Drawing.Size(23, 18);
            this.max_DF2DF1Ratio.TabIndex = 295;
            this.max_DF2DF1Ratio.Text = "---";
            this.max_DF2DF1Ratio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_FreqDrift
            // 
            this.avg_FreqDrift.AutoSize = true;
            this.avg_FreqDrift.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_FreqDrift.ForeColor = System.Drawing.Color.White;
            this.avg_FreqDrift.Location = new System.Drawing.Point(506, 345);
            this.avg_FreqDrift.Size = new System.Drawing.Size(23, 18);
            this.avg_FreqDrift.TabIndex = 305;
            this.avg_FreqDrift.Text = "---";
            this.avg_FreqDrift.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_FreqDrift
            // 
            this.min_FreqDrift.AutoSize = true;
            this.min_FreqDrift.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_FreqDrift.ForeColor = System.Drawing.Color.White;
            this.min_FreqDrift.Location = new System.Drawing.Point(345, 345);
            this.min_FreqDrift.Size = new System.Drawing.Size(23, 18);
            this.min_FreqDrift.TabIndex = 304;
            this.min_FreqDrift.Text = "---";
            this.min_FreqDrift.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_FreqDrift
            // 
            this.max_FreqDrift.AutoSize = true;
            this.max_FreqDrift.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_FreqDrift.ForeColor = System.Drawing.Color.White;
            this.max_FreqDrift.Location = new System.Drawing.Point(190, 345);
            this.max_FreqDrift.Size = new System.Drawing.Size(23, 18);
            this.max_FreqDrift.TabIndex = 303;
            this.max_FreqDrift.Text = "---";
            this.max_FreqDrift.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_DriftRate
            // 
            this.avg_DriftRate.AutoSize = true;
            this.avg_DriftRate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DriftRate.ForeColor = System.Drawing.Color.White;
            this.avg_DriftRate.Location = new System.Drawing.Point(506, 380);
            this.avg_DriftRate.Size = new System.Drawing.Size(23, 18);
            this.avg_DriftRate.TabIndex = 309;
            this.avg_DriftRate.Text = "---";
            this.avg_DriftRate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DriftRate
            // 
            this.min_DriftRate.AutoSize = true;
            this.min_DriftRate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DriftRate.ForeColor = System.Drawing.Color.White;
            this.min_DriftRate.Location = new System.Drawing.Point(345, 380);
            this.min_DriftRate.Size = new System.Drawing.Size(23, 18);
            this.min_DriftRate.TabIndex = 308;
            this.min_DriftRate.Text = "---";
            this.min_DriftRate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DriftRate
            // 
            this.max_DriftRate.AutoSize = true;
            this.max_DriftRate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DriftRate.ForeColor = System.Drawing.Color.White;
            this.max_DriftRate.Location = new System.Drawing.Point(190, 380);
            this.max_DriftRate.Size = new System.Drawing.Size(23, 18);
            this.max_DriftRate.TabIndex = 307;
            this.max_DriftRate.Text = "---";
            this.max_DriftRate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_CFTolerance
            // 
            this.avg_CFTolerance.AutoSize = true;
            this.avg_CFTolerance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_CFTolerance.ForeColor = System.Drawing.Color.White;
            this.avg_CFTolerance.Location = new System.Drawing.Point(506, 415);
            this.avg_CFTolerance.Size = new System.Drawing.Size(23, 18);
            this.avg_CFTolerance.TabIndex = 313;
            this.avg_CFTolerance.Text = "---";
            this.avg_CFTolerance.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_CFTolerance
            // 
            this.min_CFTolerance.AutoSize = true;
            this.min_CFTolerance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_CFTolerance.ForeColor = System.Drawing.Color.White;
            this.min_CFTolerance.Location = new System.Drawing.Point(345, 415);
            this.min_CFTolerance.Size = new System.Drawing.Size(23, 18);
            this.min_CFTolerance.TabIndex = 312;
            this.min_CFTolerance.Text = "---";
            this.min_CFTolerance.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_CFTolerance
            // 
            this.max_CFTolerance.AutoSize = true;
            this.max_CFTolerance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_CFTolerance.ForeColor = System.Drawing.Color.White;
            this.max_CFTolerance.Location = new System.Drawing.Point(190, 415);
            this.max_CFTolerance.Size = new System.Drawing.Size(23, 18);
            this.max_CFTolerance.TabIndex = 311;
            this.max_CFTolerance.Text = "---";
            this.max_CFTolerance.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // value_PacketType
            // 
            this.value_PacketType.AutoSize = true;
            this.value_PacketType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.value_PacketType.ForeColor = System.Drawing.Color.White;
            this.value_PacketType.Location = new System.Drawing.Point(150, 473);
            this.value_PacketType.Size = new System.Drawing.Size(23, 18);
            this.value_PacketType.TabIndex = 317;
            this.value_PacketType.Text = "---";
            this.value_PacketType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // value_PacketLength
            // 
            this.value_PacketLength.AutoSize = true;
            this.value_PacketLength.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.value_PacketLength.ForeColor = System.Drawing.Color.White;
            this.value_PacketLength.Location = new System.Drawing.Point(549, 473);
            this.value_PacketLength.Size = new System.Drawing.Size(23, 18);
            this.value_PacketLength.TabIndex = 318;
            this.value_PacketLength.Text = "---";
            this.value_PacketLength.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // value_Payload
            // 
            this.value_Payload.AutoSize = true;
            this.value_Payload.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.value_Payload.ForeColor = System.Drawing.Color.White;
            this.value_Payload.Location = new System.Drawing.Point(150, 504);
            this.value_Payload.Size = new System.Drawing.Size(23, 18);
            this.value_Payload.TabIndex = 319;
            this.value_Payload.Text = "---";
            this.value_Payload.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_PwrAvg2
            // 
            this.label_PwrAvg2.AutoSize = true;
            this.label_PwrAvg2.BackColor = System.Drawing.Color.Transparent;
            this.label_PwrAvg2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_PwrAvg2.ForeColor = System.Drawing.Color.White;
            this.label_PwrAvg2.Location = new System.Drawing.Point(22, 76);
            this.label_PwrAvg2.Size = new System.Drawing.Size(30, 14);
            this.label_PwrAvg2.TabIndex = 326;
            this.label_PwrAvg2.Text = "AVG";
            // 
            // label_PwrAvg
            // 
            this.label_PwrAvg.AutoSize = true;
            this.label_PwrAvg.BackColor = System.Drawing.Color.Transparent;
            this.label_PwrAvg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PwrAvg.ForeColor = System.Drawing.Color.White;
            this.label_PwrAvg.Location = new System.Drawing.Point(10, 65);
            this.label_PwrAvg.Size = new System.Drawing.Size(20, 19);
            this.label_PwrAvg.TabIndex = 325;
            this.label_PwrAvg.Text = "P";
            // 
            // label_PwrPeak2
            // 
            this.label_PwrPeak2.AutoSize = true;
            this.label_PwrPeak2.BackColor = System.Drawing.Color.Transparent;
            this.label_PwrPeak2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_PwrPeak2.ForeColor = System.Drawing.Color.White;
            this.label_PwrPeak2.Location = new System.Drawing.Point(23, 112);
            this.label_PwrPeak2.Size = new System.Drawing.Size(35, 14);
            this.label_PwrPeak2.TabIndex = 328;
            this.label_PwrPeak2.Text = "PEAK";
            // 
            // label_PwrPeak
            // 
            this.label_PwrPeak.AutoSize = true;
            this.label_PwrPeak.BackColor = System.Drawing.Color.Transparent;
            this.label_PwrPeak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PwrPeak.ForeColor = System.Drawing.Color.White;
            this.label_PwrPeak.Location = new System.Drawing.Point(10, 100);
            this.label_PwrPeak.Size = new System.Drawing.Size(20, 19);
            this.label_PwrPeak.TabIndex = 327;
            this.label_PwrPeak.Text = "P";
            // 
            // label_DF1Avg
            // 
            this.label_DF1Avg.AutoSize = true;
            this.label_DF1Avg.BackColor = System.Drawing.Color.Transparent;
            this.label_DF1Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DF1Avg.ForeColor = System.Drawing.Color.White;
            this.label_DF1Avg.Location = new System.Drawing.Point(10, 135);
            this.label_DF1Avg.Size = new System.Drawing.Size(64, 19);
            this.label_DF1Avg.TabIndex = 329;
            this.label_DF1Avg.Text = "∆f1 Avg";
            // 
            // label_FreqDrift
            // 
            this.label_FreqDrift.AutoSize = true;
            this.label_FreqDrift.BackColor = System.Drawing.Color.Transparent;
            this.label_FreqDrift.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FreqDrift.ForeColor = System.Drawing.Color.White;
            this.label_FreqDrift.Location = new System.Drawing.Point(10, 345);
            this.label_FreqDrift.Size = new System.Drawing.Size(80, 19);
            this.label_FreqDrift.TabIndex = 330;
            this.label_FreqDrift.Text = "Freq Drift";
            // 
            // fail_Max_FreqDrift
            // 
            this.fail_Max_FreqDrift.AutoSize = true;
            this.fail_Max_FreqDrift.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_FreqDrift.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_FreqDrift.Location = new System.Drawing.Point(285, 344);
            this.fail_Max_FreqDrift.Size = new System.Drawing.Size(18, 18);
            this.fail_Max_FreqDrift.TabIndex = 333;
            this.fail_Max_FreqDrift.Text = "F";
            // 
            // fail_Min_FreqDrift
            // 
            this.fail_Min_FreqDrift.AutoSize = true;
            this.fail_Min_FreqDrift.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_FreqDrift.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_FreqDrift.Location = new System.Drawing.Point(440, 344);
            this.fail_Min_FreqDrift.Size = new System.Drawing.Size(18, 18);
            this.fail_Min_FreqDrift.TabIndex = 332;
            this.fail_Min_FreqDrift.Text = "F";
            // 
            // fail_Max_DriftRate
            // 
            this.fail_Max_DriftRate.AutoSize = true;
            this.fail_Max_DriftRate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_DriftRate.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_DriftRate.Location = new System.Drawing.Point(285, 381);
            this.fail_Max_DriftRate.Size = new System.Drawing.Size(18, 18);
            this.fail_Max_DriftRate.TabIndex = 337;
            this.fail_Max_DriftRate.Text = "F";
            // 
            // fail_Min_DriftRate
            // 
            this.fail_Min_DriftRate.AutoSize = true;
            this.fail_Min_DriftRate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_DriftRate.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_DriftRate.Location = new System.Drawing.Point(440, 381);
            this.fail_Min_DriftRate.Size = new System.Drawing.Size(18, 18);
            this.fail_Min_DriftRate.TabIndex = 336;
            this.fail_Min_DriftRate.Text = "F";
            // 
            // fail_Max_CFTolerance
            // 
            this.fail_Max_CFTolerance.AutoSize = true;
            this.fail_Max_CFTolerance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_CFTolerance.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_CFTolerance.Location = new System.Drawing.Point(284, 416);
            this.fail_Max_CFTolerance.Size = new System.Drawing.Size(18, 18);
            this.fail_Max_CFTolerance.TabIndex = 340;
            this.fail_Max_CFTolerance.Text = "F";
            // 
            // fail_Min_CFTolerance
            // 
            this.fail_Min_CFTolerance.AutoSize = true;
            this.fail_Min_CFTolerance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_CFTolerance.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_CFTolerance.Location = new System.Drawing.Point(439, 416);
            this.fail_Min_CFTolerance.Size = new System.Drawing.Size(18, 18);
            this.fail_Min_CFTolerance.TabIndex = 339;
            this.fail_Min_CFTolerance.Text = "F";
            // 
            // label_Min
            // 
            this.label_Min.AutoSize = true;
            this.label_Min.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Min.ForeColor = System.Drawing.Color.White;
            this.label_Min.Location = new System.Drawing.Point(370, 26);
            this.label_Min.Size = new System.Drawing.Size(36, 19);
            this.label_Min.TabIndex = 244;
            this.label_Min.Text = "Min";
            this.label_Min.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_Limit
            // 
            this.label_Limit.AutoSize = true;
            this.label_Limit.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Limit.ForeColor = System.Drawing.Color.White;
            this.label_Limit.Location = new System.Drawing.Point(715, 26);
            this.label_Limit.Name = "label_Limit";
            this.label_Limit.Size = new System.Drawing.Size(46, 19);
            this.label_Limit.TabIndex = 132;
            this.label_Limit.Text = "Limit";
            this.label_Limit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // limit_PwrAvgLower
            // 
            this.limit_PwrAvgLower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_PwrAvgLower.ForeColor = System.Drawing.Color.White;
            this.limit_PwrAvgLower.Location = new System.Drawing.Point(617, 66);
            this.limit_PwrAvgLower.Name = "limit_PwrAvgLower";
            this.limit_PwrAvgLower.RightToLeft = RightToLeft.No;
            this.limit_PwrAvgLower.Size = new System.Drawing.Size(117, 18);
            this.limit_PwrAvgLower.TabIndex = 56;
            this.limit_PwrAvgLower.Text = "---";
            this.limit_PwrAvgLower.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // limit_NA1
            // 
            this.limit_NA1.AutoSize = true;
            this.limit_NA1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_NA1.ForeColor = System.Drawing.Color.White;
            this.limit_NA1.Location = new System.Drawing.Point(715, 205);
            this.limit_NA1.Name = "limit_NA1";
            this.limit_NA1.Size = new System.Drawing.Size(34, 18);
            this.limit_NA1.TabIndex = 222;
            this.limit_NA1.Text = "N/A";
            this.limit_NA1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // limit_PwrPeakUpper
            // 
            this.limit_PwrPeakUpper.AutoSize = true;
            this.limit_PwrPeakUpper.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_PwrPeakUpper.ForeColor = System.Drawing.Color.White;
            this.limit_PwrPeakUpper.Location = new System.Drawing.Point(750, 100);
            this.limit_PwrPeakUpper.Name = "limit_PwrPeakUpper";
            this.limit_PwrPeakUpper.Size = new System.Drawing.Size(23, 18);
            this.limit_PwrPeakUpper.TabIndex = 268;
            this.limit_PwrPeakUpper.Text = "---";
            // 
            // limit_DF1AvgLower
            // 
            this.limit_DF1AvgLower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_DF1AvgLower.ForeColor = System.Drawing.Color.White;
            this.limit_DF1AvgLower.Location = new System.Drawing.Point(608, 135);
            this.limit_DF1AvgLower.Name = "limit_DF1AvgLower";
            this.limit_DF1AvgLower.Size = new System.Drawing.Size(131, 18);
            this.limit_DF1AvgLower.TabIndex = 269;
            this.limit_DF1AvgLower.Text = "---";
            this.limit_DF1AvgLower.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // limit_DF2MaxLower
            // 
            this.limit_DF2MaxLower.AutoSize = true;
            this.limit_DF2MaxLower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_DF2MaxLower.ForeColor = System.Drawing.Color.White;
            this.limit_DF2MaxLower.Location = new System.Drawing.Point(750, 240);
            this.limit_DF2MaxLower.Name = "limit_DF2MaxLower";
            this.limit_DF2MaxLower.Size = new System.Drawing.Size(23, 18);
            this.limit_DF2MaxLower.TabIndex = 283;
            this.limit_DF2MaxLower.Text = "---";
            // 
            // limit_DF2DF1RatioLower
            // 
            this.limit_DF2DF1RatioLower.AutoSize = true;
            this.limit_DF2DF1RatioLower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_DF2DF1RatioLower.ForeColor = System.Drawing.Color.White;
            this.limit_DF2DF1RatioLower.Location = new System.Drawing.Point(750, 310);
            this.limit_DF2DF1RatioLower.Name = "limit_DF2DF1RatioLower";
            this.limit_DF2DF1RatioLower.Size = new System.Drawing.Size(23, 18);
            this.limit_DF2DF1RatioLower.TabIndex = 301;
            this.limit_DF2DF1RatioLower.Text = "---";
            // 
            // limit_FreqDriftLower
            // 
            this.limit_FreqDriftLower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_FreqDriftLower.ForeColor = System.Drawing.Color.White;
            this.limit_FreqDriftLower.Location = new System.Drawing.Point(611, 345);
            this.limit_FreqDriftLower.Name = "limit_FreqDriftLower";
            this.limit_FreqDriftLower.Size = new System.Drawing.Size(128, 18);
            this.limit_FreqDriftLower.TabIndex = 302;
            this.limit_FreqDriftLower.Text = "---";
            this.limit_FreqDriftLower.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // limit_DriftRateLower
            // 
            this.limit_DriftRateLower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_DriftRateLower.ForeColor = System.Drawing.Color.White;
            this.limit_DriftRateLower.Location = new System.Drawing.Point(614, 380);
            this.limit_DriftRateLower.Name = "limit_DriftRateLower";
            this.limit_DriftRateLower.Size = new System.Drawing.Size(125, 18);
            this.limit_DriftRateLower.TabIndex = 306;
            this.limit_DriftRateLower.Text = "---";
            this.limit_DriftRateLower.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // limit_CFToleranceLower
            // 
            this.limit_CFToleranceLower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_CFToleranceLower.ForeColor = System.Drawing.Color.White;
            this.limit_CFToleranceLower.Location = new System.Drawing.Point(611, 415);
            this.limit_CFToleranceLower.Name = "limit_CFToleranceLower";
            this.limit_CFToleranceLower.Size = new System.Drawing.Size(128, 18);
            this.limit_CFToleranceLower.TabIndex = 310;
            this.limit_CFToleranceLower.Text = "---";
            this.limit_CFToleranceLower.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Border_Label
            // 
            this.Border_Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Border_Label.ForeColor = System.Drawing.Color.White;
            this.Border_Label.Location = new System.Drawing.Point(3, 440);
            this.Border_Label.Name = "Border_Label";
            this.Border_Label.Size = new System.Drawing.Size(840, 20);
            this.Border_Label.TabIndex = 324;
            this.Border_Label.Text = "______________________________________________________________________________________________________________________________________________________";
            this.Border_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // limit_NA2
            // 
            this.limit_NA2.AutoSize = true;
            this.limit_NA2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_NA2.ForeColor = System.Drawing.Color.White;
            this.limit_NA2.Location = new System.Drawing.Point(715, 168);
            this.limit_NA2.Name = "limit_NA2";
            this.limit_NA2.Size = new System.Drawing.Size(34, 18);
            this.limit_NA2.TabIndex = 341;
            this.limit_NA2.Text = "N/A";
            this.limit_NA2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // limit_NA3
            // 
            this.limit_NA3.AutoSize = true;
            this.limit_NA3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_NA3.ForeColor = System.Drawing.Color.White;
            this.limit_NA3.Location = new System.Drawing.Point(715, 275);
            this.limit_NA3.Name = "limit_NA3";
            this.limit_NA3.Size = new System.Drawing.Size(34, 18);
            this.limit_NA3.TabIndex = 342;
            this.limit_NA3.Text = "N/A";
            this.limit_NA3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // limit_PwrAvgUpper
            // 
            this.limit_PwrAvgUpper.AutoSize = true;
            this.limit_PwrAvgUpper.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_PwrAvgUpper.ForeColor = System.Drawing.Color.White;
            this.limit_PwrAvgUpper.Location = new System.Drawing.Point(750, 65);
            this.limit_PwrAvgUpper.Name = "limit_PwrAvgUpper";
            this.limit_PwrAvgUpper.Size = new System.Drawing.Size(23, 18);
            this.limit_PwrAvgUpper.TabIndex = 343;
            this.limit_PwrAvgUpper.Text = "---";
            // 
            // limit_DF1AvgUpper
            // 
            this.limit_DF1AvgUpper.AutoSize = true;
            this.limit_DF1AvgUpper.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_DF1AvgUpper.ForeColor = System.Drawing.Color.White;
            this.limit_DF1AvgUpper.Location = new System.Drawing.Point(750, 135);
            this.limit_DF1AvgUpper.Name = "limit_DF1AvgUpper";
            this.limit_DF1AvgUpper.Size = new System.Drawing.Size(23, 18);
            this.limit_DF1AvgUpper.TabIndex = 344;
            this.limit_DF1AvgUpper.Text = "---";
            // 
            // limit_FreqDriftUpper
            // 
            this.limit_FreqDriftUpper.AutoSize = true;
            this.limit_FreqDriftUpper.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_FreqDriftUpper.ForeColor = System.Drawing.Color.White;
            this.limit_FreqDriftUpper.Location = new System.Drawing.Point(750, 345);
            this.limit_FreqDriftUpper.Name = "limit_FreqDriftUpper";
            this.limit_FreqDriftUpper.Size = new System.Drawing.Size(23, 18);
            this.limit_FreqDriftUpper.TabIndex = 345;
            this.limit_FreqDriftUpper.Text = "---";
            // 
            // limit_DriftRateUpper
            // 
            this.limit_DriftRateUpper.AutoSize = true;
            this.limit_DriftRateUpper.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_DriftRateUpper.ForeColor = System.Drawing.Color.White;
            this.limit_DriftRateUpper.Location = new System.Drawing.Point(750, 380);
            this.limit_DriftRateUpper.Name = "limit_DriftRateUpper";
            this.limit_DriftRateUpper.Size = new System.Drawing.Size(23, 18);
            this.limit_DriftRateUpper.TabIndex = 346;
            this.limit_DriftRateUpper.Text = "---";
            // 
            // limit_CFToleranceUpper
            // 
            this.limit_CFToleranceUpper.AutoSize = true;
            this.limit_CFToleranceUpper.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_CFToleranceUpper.ForeColor = System.Drawing.Color.White;
            this.limit_CFToleranceUpper.Location = new System.Drawing.Point(750, 415);
            this.limit_CFToleranceUpper.Name = "limit_CFToleranceUpper";
            this.limit_CFToleranceUpper.Size = new System.Drawing.Size(23, 18);
            this.limit_CFToleranceUpper.TabIndex = 347;
            this.limit_CFToleranceUpper.Text = "---";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(740, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 18);
            this.label1.TabIndex = 348;
            this.label1.Text = ",";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(740, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 18);
            this.label2.TabIndex = 349;
            this.label2.Text = ",";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(740, 345);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 18);
            this.label3.TabIndex = 350;
            this.label3.Text = ",";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(740, 380);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 18);
            this.label4.TabIndex = 351;
            this.label4.Text = ",";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(740, 416);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 18);
            this.label5.TabIndex = 352;
            this.label5.Text = ",";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(723, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 18);
            this.label6.TabIndex = 353;
            this.label6.Text = "<=";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(723, 310);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 18);
            this.label7.TabIndex = 354;
            this.label7.Text = ">=";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(723, 241);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 18);
            this.label8.TabIndex = 355;
            this.label8.Text = ">=";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BlueTNumericResultsBasic
            // 
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.CausesValidation = false;
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.limit_CFToleranceUpper);
            this.Controls.Add(this.limit_DriftRateUpper);
            this.Controls.Add(this.limit_FreqDriftUpper);
            this.Controls.Add(this.limit_DF1AvgUpper);
            this.Controls.Add(this.limit_PwrAvgUpper);
            this.Controls.Add(this.limit_NA3);
            this.Controls.Add(this.limit_NA2);
            this.Controls.Add(this.fail_Max_CFTolerance);
            this.Controls.Add(this.fail_Min_CFTolerance);
            this.Controls.Add(this.fail_Max_DriftRate);
            this.Controls.Add(this.fail_Min_DriftRate);
            this.Controls.Add(this.fail_Max_FreqDrift);
            this.Controls.Add(this.fail_Min_FreqDrift);
            this.Controls.Add(this.label_FreqDrift);
            this.Controls.Add(this.label_DF1Avg);
            this.Controls.Add(this.label_PwrPeak2);
            this.Controls.Add(this.label_PwrPeak);
            this.Controls.Add(this.label_PwrAvg2);
            this.Controls.Add(this.label_PwrAvg);
            this.Controls.Add(this.Border_Label);
            this.Controls.Add(this.value_Payload);
            this.Controls.Add(this.value_PacketLength);
            this.Controls.Add(this.value_PacketType);
            this.Controls.Add(this.avg_CFTolerance);
            this.Controls.Add(this.min_CFTolerance);
            this.Controls.Add(this.max_CFTolerance);
            this.Controls.Add(this.limit_CFToleranceLower);
            this.Controls.Add(this.avg_DriftRate);
            this.Controls.Add(this.min_DriftRate);
            this.Controls.Add(this.max_DriftRate);
            this.Controls.Add(this.limit_DriftRateLower);
            this.Controls.Add(this.avg_FreqDrift);
            this.Controls.Add(this.min_FreqDrift);
            this.Controls.Add(this.max_FreqDrift);
            this.Controls.Add(this.limit_FreqDriftLower);
            this.Controls.Add(this.limit_DF2DF1RatioLower);
            this.Controls.Add(this.fail_Min_DF2DF1Ratio);
            this.Controls.Add(this.avg_DF2DF1Ratio);
            this.Controls.Add(this.min_DF2DF1Ratio);
            this.Controls.Add(this.max_DF2DF1Ratio);
            this.Controls.Add(this.avg_DF2vsLimit);
            this.Controls.Add(this.min_DF2vsLimit);
            this.Controls.Add(this.max_DF2vsLimit);
            this.Controls.Add(this.avg_DF2Max);
            this.Controls.Add(this.min_DF2Max);
            this.Controls.Add(this.max_DF2Max);
            this.Controls.Add(this.limit_DF2MaxLower);
            this.Controls.Add(this.avg_DF1Max);
            this.Controls.Add(this.min_DF1Max);
            this.Controls.Add(this.fail_Min_DF2Max);
            this.Controls.Add(this.max_DF1Max);
            this.Controls.Add(this.avg_DF2Avg);
            this.Controls.Add(this.min_DF2Avg);
            this.Controls.Add(this.max_DF2Avg);
            this.Controls.Add(this.limit_DF1AvgLower);
            this.Controls.Add(this.limit_PwrPeakUpper);
            this.Controls.Add(this.fail_Max_DF1Avg);
            this.Controls.Add(this.fail_Min_DF1Avg);
            this.Controls.Add(this.avg_DF1Avg);
            this.Controls.Add(this.min_DF1Avg);
            this.Controls.Add(this.max_DF1Avg);
            this.Controls.Add(this.fail_Max_PwrPeak);
            this.Controls.Add(this.avg_PwrPeak);
            this.Controls.Add(this.min_PwrPeak);
            this.Controls.Add(this.max_PwrPeak);
            this.Controls.Add(this.fail_Max_PwrAvg);
            this.Controls.Add(this.fail_Min_PwrAvg);
            this.Controls.Add(this.label_DF2vsLimit2);
            this.Controls.Add(this.avg_PwrAvg);
            this.Controls.Add(this.min_PwrAvg);
            this.Controls.Add(this.label_Payload);
            this.Controls.Add(this.label_PacketLength);
            this.Controls.Add(this.label_PacketType);
            this.Controls.Add(this.label_CFTolerance);
            this.Controls.Add(this.label_Min);
            this.Controls.Add(this.label_DriftRate);
            this.Controls.Add(this.limit_NA1);
            this.Controls.Add(this.label_DF2Avg);
            this.Controls.Add(this.label_DF2DF1Ratio);
            this.Controls.Add(this.label_Limit);
            this.Controls.Add(this.label_PwrGFSK);
            this.Controls.Add(this.label_DF1Max);
            this.Controls.Add(this.limit_PwrAvgLower);
            this.Controls.Add(this.max_PwrAvg);
            this.Controls.Add(this.label_Avg);
            this.Controls.Add(this.label_Max);
            this.Controls.Add(this.label_DF2vsLimit);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BlueTNumericResultsBasic";
            this.Size = new System.Drawing.Size(855, 649);
            this.Controls.SetChildIndex(this.label_DF2vsLimit, 0);
            this.Controls.SetChildIndex(this.label_Max, 0);
            this.Controls.SetChildIndex(this.label_Avg, 0);
            this.Controls.SetChildIndex(this.max_PwrAvg, 0);
            this.Controls.SetChildIndex(this.limit_PwrAvgLower, 0);
            this.Controls.SetChildIndex(this.label_DF1Max, 0);
            this.Controls.SetChildIndex(this.label_PwrGFSK, 0);
            this.Controls.SetChildIndex(this.label_Limit, 0);
            this.Controls.SetChildIndex(this.label_DF2DF1Ratio, 0);
            this.Controls.SetChildIndex(this.label_DF2Avg, 0);
            this.Controls.SetChildIndex(this.limit_NA1, 0);
            this.Controls.SetChildIndex(this.label_DriftRate, 0);
            this.Controls.SetChildIndex(this.label_Min, 0);
            this.Controls.SetChildIndex(this.label_CFTolerance, 0);
            this.Controls.SetChildIndex(this.label_PacketType, 0);
            this.Controls.SetChildIndex(this.label_PacketLength, 0);
            this.Controls.SetChildIndex(this.label_Payload, 0);
            this.Controls.SetChildIndex(this.min_PwrAvg, 0);
            this.Controls.SetChildIndex(this.avg_PwrAvg, 0);
            this.Controls.SetChildIndex(this.label_DF2vsLimit2, 0);
            this.Controls.SetChildIndex(this.fail_Min_PwrAvg, 0);
            this.Controls.SetChildIndex(this.fail_Max_PwrAvg, 0);
            this.Controls.SetChildIndex(this.max_PwrPeak, 0);
            this.Controls.SetChildIndex(this.min_PwrPeak, 0);
            this.Controls.SetChildIndex(this.avg_PwrPeak, 0);
            this.Controls.SetChildIndex(this.fail_Max_PwrPeak, 0);
            this.Controls.SetChildIndex(this.max_DF1Avg, 0);
            this.Controls.SetChildIndex(this.min_DF1Avg, 0);
            this.Controls.SetChildIndex(this.avg_DF1Avg, 0);
            this.Controls.SetChildIndex(this.fail_Min_DF1Avg, 0);
            this.Controls.SetChildIndex(this.fail_Max_DF1Avg, 0);
            this.Controls.SetChildIndex(this.limit_PwrPeakUpper, 0);
            this.Controls.SetChildIndex(this.limit_DF1AvgLower, 0);
            this.Controls.SetChildIndex(this.max_DF2Avg, 0);
            this.Controls.SetChildIndex(this.min_DF2Avg, 0);
            this.Controls.SetChildIndex(this.avg_DF2Avg, 0);
            this.Controls.SetChildIndex(this.max_DF1Max, 0);
            this.Controls.SetChildIndex(this.fail_Min_DF2Max, 0);
            this.Controls.SetChildIndex(this.min_DF1Max, 0);
            this.Controls.SetChildIndex(this.avg_DF1Max, 0);
            this.Controls.SetChildIndex(this.limit_DF2MaxLower, 0);
            this.Controls.SetChildIndex(this.max_DF2Max, 0);
            this.Controls.SetChildIndex(this.min_DF2Max, 0);
            this.Controls.SetChildIndex(this.avg_DF2Max, 0);
            this.Controls.SetChildIndex(this.max_DF2vsLimit, 0);
            this.Controls.SetChildIndex(this.min_DF2vsLimit, 0);
            this.Controls.SetChildIndex(this.avg_DF2vsLimit, 0);
            this.Controls.SetChildIndex(this.max_DF2DF1Ratio, 0);
            this.Controls.SetChildIndex(this.min_DF2DF1Ratio, 0);
            this.Controls.SetChildIndex(this.avg_DF2DF1Ratio, 0);
            this.Controls.SetChildIndex(this.fail_Min_DF2DF1Ratio, 0);
            this.Controls.SetChildIndex(this.limit_DF2DF1RatioLower, 0);
            this.Controls.SetChildIndex(this.limit_FreqDriftLower, 0);
            this.Controls.SetChildIndex(this.max_FreqDrift, 0);
            this.Controls.SetChildIndex(this.min_FreqDrift, 0);
            this.Controls.SetChildIndex(this.avg_FreqDrift, 0);
            this.Controls.SetChildIndex(this.limit_DriftRateLower, 0);
            this.Controls.SetChildIndex(this.max_DriftRate, 0);
            this.Controls.SetChildIndex(this.min_DriftRate, 0);
            this.Controls.SetChildIndex(this.avg_DriftRate, 0);
            this.Controls.SetChildIndex(this.limit_CFToleranceLower, 0);
            this.Controls.SetChildIndex(this.max_CFTolerance, 0);
            this.Controls.SetChildIndex(this.min_CFTolerance, 0);
            this.Controls.SetChildIndex(this.avg_CFTolerance, 0);
            this.Controls.SetChildIndex(this.value_PacketType, 0);
            this.Controls.SetChildIndex(this.value_PacketLength, 0);
            this.Controls.SetChildIndex(this.value_Payload, 0);
            this.Controls.SetChildIndex(this.Border_Label, 0);
            this.Controls.SetChildIndex(this.label_PwrAvg, 0);
            this.Controls.SetChildIndex(this.label_PwrAvg2, 0);
            this.Controls.SetChildIndex(this.label_PwrPeak, 0);
            this.Controls.SetChildIndex(this.label_PwrPeak2, 0);
            this.Controls.SetChildIndex(this.label_DF1Avg, 0);
            this.Controls.SetChildIndex(this.label_FreqDrift, 0);
            this.Controls.SetChildIndex(this.fail_Min_FreqDrift, 0);
            this.Controls.SetChildIndex(this.fail_Max_FreqDrift, 0);
            this.Controls.SetChildIndex(this.fail_Min_DriftRate, 0);
            this.Controls.SetChildIndex(this.fail_Max_DriftRate, 0);
            this.Controls.SetChildIndex(this.fail_Min_CFTolerance, 0);
            this.Controls.SetChildIndex(this.fail_Max_CFTolerance, 0);
            this.Controls.SetChildIndex(this.limit_NA2, 0);
            this.Controls.SetChildIndex(this.limit_NA3, 0);
            this.Controls.SetChildIndex(this.limit_PwrAvgUpper, 0);
            this.Controls.SetChildIndex(this.limit_DF1AvgUpper, 0);
            this.Controls.SetChildIndex(this.limit_FreqDriftUpper, 0);
            this.Controls.SetChildIndex(this.limit_DriftRateUpper, 0);
            this.Controls.SetChildIndex(this.limit_CFToleranceUpper, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
