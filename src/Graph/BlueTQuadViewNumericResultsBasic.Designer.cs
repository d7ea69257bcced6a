using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Agilent.SA.Vft.TMWindows;
using Agilent.SA.Framework.Extensions;
using Agilent.SA.Framework.Extensions.ExtendedTyping;
using Agilent.SA.Dsp;
using Agilent.SA.DataModels;
using Agilent.Cdf.UI.Controls;


namespace Agilent.SA.Graph
{

    public class BlueTQuadViewNumericResultsBasic : BlueTBaseNumericResultsBasic
    {

        public BlueTQuadViewNumericResultsBasic()
        {
            InitializeComponent();
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label_DF2vsLimit
            // 
            this.label_DF2vsLimit.AutoSize = true;
            this.label_DF2vsLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DF2vsLimit.ForeColor = System.Drawing.Color.White;
            this.label_DF2vsLimit.Location = new System.Drawing.Point( 3, 194 );
            this.label_DF2vsLimit.Size = new System.Drawing.Size( 39, 16 );
            this.label_DF2vsLimit.TabIndex = 16;
            this.label_DF2vsLimit.Text = "∆f2 >";
            // 
            // label_Avg
            //
            this.label_Avg.AutoSize = true;
            this.label_Avg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg.ForeColor = System.Drawing.Color.White;
            this.label_Avg.Location = new System.Drawing.Point( 367, 61 );
            this.label_Avg.Size = new System.Drawing.Size( 32, 16 );
            this.label_Avg.TabIndex = 48;
            this.label_Avg.Text = "Avg";
            this.label_Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_Max
            // 
            this.label_Max.AutoSize = true;
            this.label_Max.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Max.ForeColor = System.Drawing.Color.White;
            this.label_Max.Location = new System.Drawing.Point( 133, 61 );
            this.label_Max.Size = new System.Drawing.Size( 35, 16 );
            this.label_Max.TabIndex = 47;
            this.label_Max.Text = "Max";
            this.label_Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_PwrAvg
            // 
            this.max_PwrAvg.AutoSize = true;
            this.max_PwrAvg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_PwrAvg.ForeColor = System.Drawing.Color.White;
            this.max_PwrAvg.Location = new System.Drawing.Point( 117, 80 );
            this.max_PwrAvg.Size = new System.Drawing.Size( 20, 16 );
            this.max_PwrAvg.TabIndex = 55;
            this.max_PwrAvg.Text = "---";
            this.max_PwrAvg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_DF1Max
            // 
            this.label_DF1Max.AutoSize = true;
            this.label_DF1Max.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DF1Max.ForeColor = System.Drawing.Color.White;
            this.label_DF1Max.Location = new System.Drawing.Point( 3, 156 );
            this.label_DF1Max.Size = new System.Drawing.Size( 58, 16 );
            this.label_DF1Max.TabIndex = 62;
            this.label_DF1Max.Text = "∆f1 Max";
            // 
            // label_PwrGFSK
            // 
            this.label_PwrGFSK.AutoSize = true;
            this.label_PwrGFSK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PwrGFSK.ForeColor = System.Drawing.Color.White;
            this.label_PwrGFSK.Location = new System.Drawing.Point( 3, 175 );
            this.label_PwrGFSK.Size = new System.Drawing.Size( 58, 16 );
            this.label_PwrGFSK.TabIndex = 63;
            this.label_PwrGFSK.Text = "∆f2 Max";
            // 
            // label_DF2DF1Ratio
            // 
            this.label_DF2DF1Ratio.AutoSize = true;
            this.label_DF2DF1Ratio.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DF2DF1Ratio.ForeColor = System.Drawing.Color.White;
            this.label_DF2DF1Ratio.Location = new System.Drawing.Point( 3, 213 );
            this.label_DF2DF1Ratio.Size = new System.Drawing.Size( 58, 16 );
            this.label_DF2DF1Ratio.TabIndex = 150;
            this.label_DF2DF1Ratio.Text = "∆f2 / ∆f1";
            // 
            // label_DF2Avg
            // 
            this.label_DF2Avg.AutoSize = true;
            this.label_DF2Avg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DF2Avg.ForeColor = System.Drawing.Color.White;
            this.label_DF2Avg.Location = new System.Drawing.Point( 3, 137 );
            this.label_DF2Avg.Size = new System.Drawing.Size( 55, 16 );
            this.label_DF2Avg.TabIndex = 217;
            this.label_DF2Avg.Text = "∆f2 Avg";
            // 
            // label_DriftRate
            // 
            this.label_DriftRate.AutoSize = true;
            this.label_DriftRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DriftRate.ForeColor = System.Drawing.Color.White;
            this.label_DriftRate.Location = new System.Drawing.Point( 3, 251 );
            this.label_DriftRate.Size = new System.Drawing.Size( 98, 16 );
            this.label_DriftRate.TabIndex = 237;
            this.label_DriftRate.Text = "Max Drift Rate";
            // 
            // label_CFTolerance
            // 
            this.label_CFTolerance.AutoSize = true;
            this.label_CFTolerance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CFTolerance.ForeColor = System.Drawing.Color.White;
            this.label_CFTolerance.Location = new System.Drawing.Point( 3, 270 );
            this.label_CFTolerance.Size = new System.Drawing.Size( 37, 16 );
            this.label_CFTolerance.TabIndex = 245;
            this.label_CFTolerance.Text = "ICFT";
            // 
            // label_PacketType
            // 
            this.label_PacketType.AutoSize = true;
            this.label_PacketType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PacketType.ForeColor = System.Drawing.Color.White;
            this.label_PacketType.Location = new System.Drawing.Point( 3, 11 );
            this.label_PacketType.Size = new System.Drawing.Size( 85, 16 );
            this.label_PacketType.TabIndex = 248;
            this.label_PacketType.Text = "Packet Type";
            // 
            // label_PacketLength
            // 
            this.label_PacketLength.AutoSize = true;
            this.label_PacketLength.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PacketLength.ForeColor = System.Drawing.Color.White;
            this.label_PacketLength.Location = new System.Drawing.Point( 3, 30 );
            this.label_PacketLength.Size = new System.Drawing.Size( 108, 16 );
            this.label_PacketLength.TabIndex = 249;
            this.label_PacketLength.Text = "Payload Length";
            // 
            // label_Payload
            // 
            this.label_Payload.AutoSize = true;
            this.label_Payload.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Payload.ForeColor = System.Drawing.Color.White;
            this.label_Payload.Location = new System.Drawing.Point( 248, 11 );
            this.label_Payload.Size = new System.Drawing.Size( 60, 16 );
            this.label_Payload.TabIndex = 250;
            this.label_Payload.Text = "Payload";
            // 
            // min_PwrAvg
            // 
            this.min_PwrAvg.AutoSize = true;
            this.min_PwrAvg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_PwrAvg.ForeColor = System.Drawing.Color.White;
            this.min_PwrAvg.Location = new System.Drawing.Point( 232, 80 );
            this.min_PwrAvg.Size = new System.Drawing.Size( 20, 16 );
            this.min_PwrAvg.TabIndex = 251;
            this.min_PwrAvg.Text = "---";
            this.min_PwrAvg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_PwrAvg
            // 
            this.avg_PwrAvg.AutoSize = true;
            this.avg_PwrAvg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_PwrAvg.ForeColor = System.Drawing.Color.White;
            this.avg_PwrAvg.Location = new System.Drawing.Point( 349, 80 );
            this.avg_PwrAvg.Size = new System.Drawing.Size( 20, 16 );
            this.avg_PwrAvg.TabIndex = 252;
            this.avg_PwrAvg.Text = "---";
            this.avg_PwrAvg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_DF2vsLimit2
            // 
            this.label_DF2vsLimit2.AutoSize = true;
            this.label_DF2vsLimit2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DF2vsLimit2.ForeColor = System.Drawing.Color.White;
            this.label_DF2vsLimit2.Location = new System.Drawing.Point( 35, 194 );
            this.label_DF2vsLimit2.Size = new System.Drawing.Size( 53, 16 );
            this.label_DF2vsLimit2.TabIndex = 253;
            this.label_DF2vsLimit2.Text = "115KHz";
            // 
            // fail_Min_PwrAvg
            // 
            this.fail_Min_PwrAvg.AutoSize = true;
            this.fail_Min_PwrAvg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_PwrAvg.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_PwrAvg.Location = new System.Drawing.Point( 317, 80 );
            this.fail_Min_PwrAvg.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Min_PwrAvg.TabIndex = 254;
            this.fail_Min_PwrAvg.Text = "F";
            // 
            // fail_Max_PwrAvg
            // 
            this.fail_Max_PwrAvg.AutoSize = true;
            this.fail_Max_PwrAvg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_PwrAvg.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_PwrAvg.Location = new System.Drawing.Point( 200, 80 );
            this.fail_Max_PwrAvg.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Max_PwrAvg.TabIndex = 255;
            this.fail_Max_PwrAvg.Text = "F";
            // 
            // fail_Max_PwrPeak
            // 
            this.fail_Max_PwrPeak.AutoSize = true;
            this.fail_Max_PwrPeak.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_PwrPeak.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_PwrPeak.Location = new System.Drawing.Point( 200, 99 );
            this.fail_Max_PwrPeak.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Max_PwrPeak.TabIndex = 261;
            this.fail_Max_PwrPeak.Text = "F";
            // 
            // avg_PwrPeak
            // 
            this.avg_PwrPeak.AutoSize = true;
            this.avg_PwrPeak.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_PwrPeak.ForeColor = System.Drawing.Color.White;
            this.avg_PwrPeak.Location = new System.Drawing.Point( 349, 99 );
            this.avg_PwrPeak.Size = new System.Drawing.Size( 20, 16 );
            this.avg_PwrPeak.TabIndex = 259;
            this.avg_PwrPeak.Text = "---";
            this.avg_PwrPeak.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_PwrPeak
            // 
            this.min_PwrPeak.AutoSize = true;
            this.min_PwrPeak.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_PwrPeak.ForeColor = System.Drawing.Color.White;
            this.min_PwrPeak.Location = new System.Drawing.Point( 232, 99 );
            this.min_PwrPeak.Size = new System.Drawing.Size( 20, 16 );
            this.min_PwrPeak.TabIndex = 258;
            this.min_PwrPeak.Text = "---";
            this.min_PwrPeak.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_PwrPeak
            // 
            this.max_PwrPeak.AutoSize = true;
            this.max_PwrPeak.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_PwrPeak.ForeColor = System.Drawing.Color.White;
            this.max_PwrPeak.Location = new System.Drawing.Point( 117, 99 );
            this.max_PwrPeak.Size = new System.Drawing.Size( 20, 16 );
            this.max_PwrPeak.TabIndex = 256;
            this.max_PwrPeak.Text = "---";
            this.max_PwrPeak.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fail_Max_DF1Avg
            // 
            this.fail_Max_DF1Avg.AutoSize = true;
            this.fail_Max_DF1Avg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_DF1Avg.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_DF1Avg.Location = new System.Drawing.Point( 200, 118 );
            this.fail_Max_DF1Avg.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Max_DF1Avg.TabIndex = 267;
            this.fail_Max_DF1Avg.Text = "F";
            // 
            // fail_Min_DF1Avg
            // 
            this.fail_Min_DF1Avg.AutoSize = true;
            this.fail_Min_DF1Avg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_DF1Avg.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_DF1Avg.Location = new System.Drawing.Point( 317, 118 );
            this.fail_Min_DF1Avg.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Min_DF1Avg.TabIndex = 266;
            this.fail_Min_DF1Avg.Text = "F";
            // 
            // avg_DF1Avg
            // 
            this.avg_DF1Avg.AutoSize = true;
            this.avg_DF1Avg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DF1Avg.ForeColor = System.Drawing.Color.White;
            this.avg_DF1Avg.Location = new System.Drawing.Point( 349, 118 );
            this.avg_DF1Avg.Size = new System.Drawing.Size( 20, 16 );
            this.avg_DF1Avg.TabIndex = 265;
            this.avg_DF1Avg.Text = "---";
            this.avg_DF1Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DF1Avg
            // 
            this.min_DF1Avg.AutoSize = true;
            this.min_DF1Avg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DF1Avg.ForeColor = System.Drawing.Color.White;
            this.min_DF1Avg.Location = new System.Drawing.Point( 232, 118 );
            this.min_DF1Avg.Size = new System.Drawing.Size( 20, 16 );
            this.min_DF1Avg.TabIndex = 264;
            this.min_DF1Avg.Text = "---";
            this.min_DF1Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DF1Avg
            // 
            this.max_DF1Avg.AutoSize = true;
            this.max_DF1Avg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DF1Avg.ForeColor = System.Drawing.Color.White;
            this.max_DF1Avg.Location = new System.Drawing.Point( 117, 118 );
            this.max_DF1Avg.Size = new System.Drawing.Size( 20, 16 );
            this.max_DF1Avg.TabIndex = 262;
            this.max_DF1Avg.Text = "---";
            this.max_DF1Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_DF2Avg
            // 
            this.avg_DF2Avg.AutoSize = true;
            this.avg_DF2Avg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DF2Avg.ForeColor = System.Drawing.Color.White;
            this.avg_DF2Avg.Location = new System.Drawing.Point( 349, 137 );
            this.avg_DF2Avg.Size = new System.Drawing.Size( 20, 16 );
            this.avg_DF2Avg.TabIndex = 273;
            this.avg_DF2Avg.Text = "---";
            this.avg_DF2Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DF2Avg
            // 
            this.min_DF2Avg.AutoSize = true;
            this.min_DF2Avg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DF2Avg.ForeColor = System.Drawing.Color.White;
            this.min_DF2Avg.Location = new System.Drawing.Point( 232, 137 );
            this.min_DF2Avg.Size = new System.Drawing.Size( 20, 16 );
            this.min_DF2Avg.TabIndex = 272;
            this.min_DF2Avg.Text = "---";
            this.min_DF2Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DF2Avg
            // 
            this.max_DF2Avg.AutoSize = true;
            this.max_DF2Avg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DF2Avg.ForeColor = System.Drawing.Color.White;
            this.max_DF2Avg.Location = new System.Drawing.Point( 117, 137 );
            this.max_DF2Avg.Size = new System.Drawing.Size( 20, 16 );
            this.max_DF2Avg.TabIndex = 270;
            this.max_DF2Avg.Text = "---";
            this.max_DF2Avg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_DF1Max
            // 
            this.avg_DF1Max.AutoSize = true;
            this.avg_DF1Max.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DF1Max.ForeColor = System.Drawing.Color.White;
            this.avg_DF1Max.Location = new System.Drawing.Point( 349, 156 );
            this.avg_DF1Max.Size = new System.Drawing.Size( 20, 16 );
            this.avg_DF1Max.TabIndex = 280;
            this.avg_DF1Max.Text = "---";
            this.avg_DF1Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DF1Max
            // 
            this.min_DF1Max.AutoSize = true;
            this.min_DF1Max.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DF1Max.ForeColor = System.Drawing.Color.White;
            this.min_DF1Max.Location = new System.Drawing.Point( 232, 156 );
            this.min_DF1Max.Size = new System.Drawing.Size( 20, 16 );
            this.min_DF1Max.TabIndex = 279;
            this.min_DF1Max.Text = "---";
            this.min_DF1Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fail_Min_DF2Max
            // 
            this.fail_Min_DF2Max.AutoSize = true;
            this.fail_Min_DF2Max.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_DF2Max.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_DF2Max.Location = new System.Drawing.Point( 317, 175 );
            this.fail_Min_DF2Max.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Min_DF2Max.TabIndex = 278;
            this.fail_Min_DF2Max.Text = "F";
            // 
            // max_DF1Max
            // 
            this.max_DF1Max.AutoSize = true;
            this.max_DF1Max.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DF1Max.ForeColor = System.Drawing.Color.White;
            this.max_DF1Max.Location = new System.Drawing.Point( 117, 156 );
            this.max_DF1Max.Size = new System.Drawing.Size( 20, 16 );
            this.max_DF1Max.TabIndex = 277;
            this.max_DF1Max.Text = "---";
            this.max_DF1Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_DF2Max
            // 
            this.avg_DF2Max.AutoSize = true;
            this.avg_DF2Max.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DF2Max.ForeColor = System.Drawing.Color.White;
            this.avg_DF2Max.Location = new System.Drawing.Point( 349, 175 );
            this.avg_DF2Max.Size = new System.Drawing.Size( 20, 16 );
            this.avg_DF2Max.TabIndex = 288;
            this.avg_DF2Max.Text = "---";
            this.avg_DF2Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DF2Max
            // 
            this.min_DF2Max.AutoSize = true;
            this.min_DF2Max.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DF2Max.ForeColor = System.Drawing.Color.White;
            this.min_DF2Max.Location = new System.Drawing.Point( 232, 175 );
            this.min_DF2Max.Size = new System.Drawing.Size( 20, 16 );
            this.min_DF2Max.TabIndex = 287;
            this.min_DF2Max.Text = "---";
            this.min_DF2Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DF2Max
            // 
            this.max_DF2Max.AutoSize = true;
            this.max_DF2Max.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DF2Max.ForeColor = System.Drawing.Color.White;
            this.max_DF2Max.Location = new System.Drawing.Point( 117, 175 );
            this.max_DF2Max.Size = new System.Drawing.Size( 20, 16 );
            this.max_DF2Max.TabIndex = 285;
            this.max_DF2Max.Text = "---";
            this.max_DF2Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_DF2vsLimit
            // 
            this.avg_DF2vsLimit.AutoSize = true;
            this.avg_DF2vsLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DF2vsLimit.ForeColor = System.Drawing.Color.White;
            this.avg_DF2vsLimit.Location = new System.Drawing.Point( 349, 194 );
            this.avg_DF2vsLimit.Size = new System.Drawing.Size( 20, 16 );
            this.avg_DF2vsLimit.TabIndex = 294;
            this.avg_DF2vsLimit.Text = "---";
            this.avg_DF2vsLimit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DF2vsLimit
            // 
            this.min_DF2vsLimit.AutoSize = true;
            this.min_DF2vsLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DF2vsLimit.ForeColor = System.Drawing.Color.White;
            this.min_DF2vsLimit.Location = new System.Drawing.Point( 232, 194 );
            this.min_DF2vsLimit.Size = new System.Drawing.Size( 20, 16 );
            this.min_DF2vsLimit.TabIndex = 293;
            this.min_DF2vsLimit.Text = "---";
            this.min_DF2vsLimit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DF2vsLimit
            // 
            this.max_DF2vsLimit.AutoSize = true;
            this.max_DF2vsLimit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DF2vsLimit.ForeColor = System.Drawing.Color.White;
            this.max_DF2vsLimit.Location = new System.Drawing.Point( 117, 194 );
            this.max_DF2vsLimit.Size = new System.Drawing.Size( 20, 16 );
            this.max_DF2vsLimit.TabIndex = 291;
            this.max_DF2vsLimit.Text = "---";
            this.max_DF2vsLimit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fail_Min_DF2DF1Ratio
            // 
            this.fail_Min_DF2DF1Ratio.AutoSize = true;
            this.fail_Min_DF2DF1Ratio.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_DF2DF1Ratio.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_DF2DF1Ratio.Location = new System.Drawing.Point( 317, 213 );
            this.fail_Min_DF2DF1Ratio.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Min_DF2DF1Ratio.TabIndex = 299;
            this.fail_Min_DF2DF1Ratio.Text = "F";
            // 
            // avg_DF2DF1Ratio
            // 
            this.avg_DF2DF1Ratio.AutoSize = true;
            this.avg_DF2DF1Ratio.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DF2DF1Ratio.ForeColor = System.Drawing.Color.White;
            this.avg_DF2DF1Ratio.Location = new System.Drawing.Point( 349, 213 );
            this.avg_DF2DF1Ratio.Size = new System.Drawing.Size( 20, 16 );
            this.avg_DF2DF1Ratio.TabIndex = 298;
            this.avg_DF2DF1Ratio.Text = "---";
            this.avg_DF2DF1Ratio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DF2DF1Ratio
            // 
            this.min_DF2DF1Ratio.AutoSize = true;
            this.min_DF2DF1Ratio.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DF2DF1Ratio.ForeColor = System.Drawing.Color.White;
            this.min_DF2DF1Ratio.Location = new System.Drawing.Point( 232, 213 );
            this.min_DF2DF1Ratio.Size = new System.Drawing.Size( 20, 16 );
            this.min_DF2DF1Ratio.TabIndex = 297;
            this.min_DF2DF1Ratio.Text = "---";
            this.min_DF2DF1Ratio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DF2DF1Ratio
            // 
            this.max_DF2DF1Ratio.AutoSize = true;
            this.max_DF2DF1Ratio.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DF2DF1Ratio.ForeColor = System.Drawing.Color.White;
            this.max_DF2DF1Ratio.Location = new System.Drawing.Point( 117, 213 );
            this.max_DF2DF1Ratio.Size = new System.Drawing.Size( 20, 16 );
            this.max_DF2DF1Ratio.TabIndex = 295;
            this.max_DF2DF1Ratio.Text = "---";
            this.max_DF2DF1Ratio.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_FreqDrift
            // 
            this.avg_FreqDrift.AutoSize = true;
            this.avg_FreqDrift.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_FreqDrift.ForeColor = System.Drawing.Color.White;
            this.avg_FreqDrift.Location = new System.Drawing.Point( 349, 232 );
            this.avg_FreqDrift.Size = new System.Drawing.Size( 20, 16 );
            this.avg_FreqDrift.TabIndex = 305;
            this.avg_FreqDrift.Text = "---";
            this.avg_FreqDrift.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_FreqDrift
            // 
            this.min_FreqDrift.AutoSize = true;
            this.min_FreqDrift.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_FreqDrift.ForeColor = System.Drawing.Color.White;
            this.min_FreqDrift.Location = new System.Drawing.Point( 232, 232 );
            this.min_FreqDrift.Size = new System.Drawing.Size( 20, 16 );
            this.min_FreqDrift.TabIndex = 304;
            this.min_FreqDrift.Text = "---";
            this.min_FreqDrift.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_FreqDrift
            // 
            this.max_FreqDrift.AutoSize = true;
            this.max_FreqDrift.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_FreqDrift.ForeColor = System.Drawing.Color.White;
            this.max_FreqDrift.Location = new System.Drawing.Point( 117, 232 );
            this.max_FreqDrift.Size = new System.Drawing.Size( 20, 16 );
            this.max_FreqDrift.TabIndex = 303;
            this.max_FreqDrift.Text = "---";
            this.max_FreqDrift.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_DriftRate
            // 
            this.avg_DriftRate.AutoSize = true;
            this.avg_DriftRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DriftRate.ForeColor = System.Drawing.Color.White;
            this.avg_DriftRate.Location = new System.Drawing.Point( 349, 251 );
            this.avg_DriftRate.Size = new System.Drawing.Size( 20, 16 );
            this.avg_DriftRate.TabIndex = 309;
            this.avg_DriftRate.Text = "---";
            this.avg_DriftRate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DriftRate
            // 
            this.min_DriftRate.AutoSize = true;
            this.min_DriftRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DriftRate.ForeColor = System.Drawing.Color.White;
            this.min_DriftRate.Location = new System.Drawing.Point( 232, 251 );
            this.min_DriftRate.Size = new System.Drawing.Size( 20, 16 );
            this.min_DriftRate.TabIndex = 308;
            this.min_DriftRate.Text = "---";
            this.min_DriftRate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DriftRate
            // 
            this.max_DriftRate.AutoSize = true;
            this.max_DriftRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DriftRate.ForeColor = System.Drawing.Color.White;
            this.max_DriftRate.Location = new System.Drawing.Point( 117, 251 );
            this.max_DriftRate.Size = new System.Drawing.Size( 20, 16 );
            this.max_DriftRate.TabIndex = 307;
            this.max_DriftRate.Text = "---";
            this.max_DriftRate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_CFTolerance
            // 
            this.avg_CFTolerance.AutoSize = true;
            this.avg_CFTolerance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_CFTolerance.ForeColor = System.Drawing.Color.White;
            this.avg_CFTolerance.Location = new System.Drawing.Point( 349, 270 );
            this.avg_CFTolerance.Size = new System.Drawing.Size( 20, 16 );
            this.avg_CFTolerance.TabIndex = 313;
            this.avg_CFTolerance.Text = "---";
            this.avg_CFTolerance.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_CFTolerance
            // 
            this.min_CFTolerance.AutoSize = true;
            this.min_CFTolerance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_CFTolerance.ForeColor = System.Drawing.Color.White;
            this.min_CFTolerance.Location = new System.Drawing.Point( 232, 270 );
            this.min_CFTolerance.Size = new System.Drawing.Size( 20, 16 );
            this.min_CFTolerance.TabIndex = 312;
            this.min_CFTolerance.Text = "---";
            this.min_CFTolerance.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_CFTolerance
            // 
            this.max_CFTolerance.AutoSize = true;
            this.max_CFTolerance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_CFTolerance.ForeColor = System.Drawing.Color.White;
            this.max_CFTolerance.Location = new System.Drawing.Point( 117, 270 );
            this.max_CFTolerance.Size = new System.Drawing.Size( 20, 16 );
            this.max_CFTolerance.TabIndex = 311;
            this.max_CFTolerance.Text = "---";
            this.max_CFTolerance.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // value_PacketType
            // 
            this.value_PacketType.AutoSize = true;                        
            this.value_PacketType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.value_PacketType.ForeColor = System.Drawing.Color.White;
            this.value_PacketType.Location = new System.Drawing.Point ( 109, 11 );
            this.value_PacketType.Size = new System.Drawing.Size(20, 16);
            this.value_PacketType.TabIndex = 317;
            this.value_PacketType.Text = "---";
            this.value_PacketType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // value_PacketLength
            // 
            this.value_PacketLength.AutoSize = true;                        
            this.value_PacketLength.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.value_PacketLength.ForeColor = System.Drawing.Color.White;
            this.value_PacketLength.Location = new System.Drawing.Point ( 109, 30 );
            this.value_PacketLength.Size = new System.Drawing.Size(20, 16);
            this.value_PacketLength.TabIndex = 318;
            this.value_PacketLength.Text = "---";
            this.value_PacketLength.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // value_Payload
            // 
            this.value_Payload.AutoSize = true;
            this.value_Payload.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.value_Payload.ForeColor = System.Drawing.Color.White;
            this.value_Payload.Location = new System.Drawing.Point ( 309, 11 );
            this.value_Payload.Size = new System.Drawing.Size(20, 16);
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
            this.label_PwrAvg2.Location = new System.Drawing.Point(12, 85);
            this.label_PwrAvg2.Size = new System.Drawing.Size(30, 14);
            this.label_PwrAvg2.TabIndex = 326;
            this.label_PwrAvg2.Text = "AVG";
            // 
            // label_PwrAvg
            // 
            this.label_PwrAvg.AutoSize = true;
            this.label_PwrAvg.BackColor = System.Drawing.Color.Transparent;
            this.label_PwrAvg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PwrAvg.ForeColor = System.Drawing.Color.White;
            this.label_PwrAvg.Location = new System.Drawing.Point(3, 80);
            this.label_PwrAvg.Size = new System.Drawing.Size(17, 16);
            this.label_PwrAvg.TabIndex = 325;
            this.label_PwrAvg.Text = "P";
            // 
            // label_PwrPeak2
            // 
            this.label_PwrPeak2.AutoSize = true;
            this.label_PwrPeak2.BackColor = System.Drawing.Color.Transparent;
            this.label_PwrPeak2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label_PwrPeak2.ForeColor = System.Drawing.Color.White;
            this.label_PwrPeak2.Location = new System.Drawing.Point(12, 105);
            this.label_PwrPeak2.Size = new System.Drawing.Size(35, 14);
            this.label_PwrPeak2.TabIndex = 328;
            this.label_PwrPeak2.Text = "PEAK";
            // 
            // label_PwrPeak
            // 
            this.label_PwrPeak.AutoSize = true;
            this.label_PwrPeak.BackColor = System.Drawing.Color.Transparent;
            this.label_PwrPeak.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PwrPeak.ForeColor = System.Drawing.Color.White;
            this.label_PwrPeak.Location = new System.Drawing.Point(3, 99);
            this.label_PwrPeak.Size = new System.Drawing.Size(17, 16);
            this.label_PwrPeak.TabIndex = 327;
            this.label_PwrPeak.Text = "P";
            // 
            // label_DF1Avg
            // 
            this.label_DF1Avg.AutoSize = true;
            this.label_DF1Avg.BackColor = System.Drawing.Color.Transparent;
            this.label_DF1Avg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DF1Avg.ForeColor = System.Drawing.Color.White;
            this.label_DF1Avg.Location = new System.Drawing.Point(3, 118);
            this.label_DF1Avg.Size = new System.Drawing.Size(55, 16);
            this.label_DF1Avg.TabIndex = 329;
            this.label_DF1Avg.Text = "∆f1 Avg";
            // 
            // label_FreqDrift
            // 
            this.label_FreqDrift.AutoSize = true;
            this.label_FreqDrift.BackColor = System.Drawing.Color.Transparent;
            this.label_FreqDrift.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_FreqDrift.ForeColor = System.Drawing.Color.White;
            this.label_FreqDrift.Location = new System.Drawing.Point(3, 232);
            this.label_FreqDrift.Size = new System.Drawing.Size(67, 16);
            this.label_FreqDrift.TabIndex = 330;
            this.label_FreqDrift.Text = "Freq Drift";
            // 
            // fail_Max_FreqDrift
            // 
            this.fail_Max_FreqDrift.AutoSize = true;
            this.fail_Max_FreqDrift.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_FreqDrift.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_FreqDrift.Location = new System.Drawing.Point( 200, 232 );
            this.fail_Max_FreqDrift.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Max_FreqDrift.TabIndex = 333;
            this.fail_Max_FreqDrift.Text = "F";
            // 
            // fail_Min_FreqDrift
            // 
            this.fail_Min_FreqDrift.AutoSize = true;
            this.fail_Min_FreqDrift.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_FreqDrift.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_FreqDrift.Location = new System.Drawing.Point( 317, 232 );
            this.fail_Min_FreqDrift.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Min_FreqDrift.TabIndex = 332;
            this.fail_Min_FreqDrift.Text = "F";
            // 
            // fail_Max_DriftRate
            // 
            this.fail_Max_DriftRate.AutoSize = true;
            this.fail_Max_DriftRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_DriftRate.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_DriftRate.Location = new System.Drawing.Point( 200, 251 );
            this.fail_Max_DriftRate.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Max_DriftRate.TabIndex = 337;
            this.fail_Max_DriftRate.Text = "F";
            // 
            // fail_Min_DriftRate
            // 
            this.fail_Min_DriftRate.AutoSize = true;
            this.fail_Min_DriftRate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_DriftRate.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_DriftRate.Location = new System.Drawing.Point( 317, 251 );
            this.fail_Min_DriftRate.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Min_DriftRate.TabIndex = 336;
            this.fail_Min_DriftRate.Text = "F";
            // 
            // fail_Max_CFTolerance
            // 
            this.fail_Max_CFTolerance.AutoSize = true;
            this.fail_Max_CFTolerance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_CFTolerance.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_CFTolerance.Location = new System.Drawing.Point( 200, 270 );
            this.fail_Max_CFTolerance.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Max_CFTolerance.TabIndex = 340;
            this.fail_Max_CFTolerance.Text = "F";
            // 
            // fail_Min_CFTolerance
            // 
            this.fail_Min_CFTolerance.AutoSize = true;
            this.fail_Min_CFTolerance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_CFTolerance.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_CFTolerance.Location = new System.Drawing.Point( 317, 270 );
            this.fail_Min_CFTolerance.Size = new System.Drawing.Size( 16, 16 );
            this.fail_Min_CFTolerance.TabIndex = 339;
            this.fail_Min_CFTolerance.Text = "F";
            // 
            // label_Min
            // 
            this.label_Min.AutoSize = true;
            this.label_Min.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Min.ForeColor = System.Drawing.Color.White;
            this.label_Min.Location = new System.Drawing.Point( 259, 61 );
            this.label_Min.Size = new System.Drawing.Size( 31, 16 );
            this.label_Min.TabIndex = 244;
            this.label_Min.Text = "Min";
            this.label_Min.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            //
            // BlueTQuadViewNumericResultsBasic
            //
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.CausesValidation = false;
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
            this.Controls.Add(this.value_Payload);
            this.Controls.Add(this.value_PacketType);           
            this.Controls.Add(this.avg_CFTolerance);
            this.Controls.Add(this.min_CFTolerance);
            this.Controls.Add(this.max_CFTolerance);           
            this.Controls.Add(this.avg_DriftRate);
            this.Controls.Add(this.min_DriftRate);
            this.Controls.Add(this.max_DriftRate);
            this.Controls.Add(this.avg_FreqDrift);
            this.Controls.Add(this.min_FreqDrift);
            this.Controls.Add(this.max_FreqDrift);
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
            this.Controls.Add(this.avg_DF1Max);
            this.Controls.Add(this.min_DF1Max);
            this.Controls.Add(this.fail_Min_DF2Max);
            this.Controls.Add(this.max_DF1Max);
            this.Controls.Add(this.avg_DF2Avg);
            this.Controls.Add(this.min_DF2Avg);
            this.Controls.Add(this.max_DF2Avg);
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
            this.Controls.Add(this.label_PacketType);
            this.Controls.Add(this.label_CFTolerance);
            this.Controls.Add(this.label_Min);
            this.Controls.Add(this.label_DriftRate);
            this.Controls.Add(this.label_DF2Avg);
            this.Controls.Add(this.label_DF2DF1Ratio);
            this.Controls.Add(this.label_PwrGFSK);
            this.Controls.Add(this.label_DF1Max);
            this.Controls.Add(this.max_PwrAvg);
            this.Controls.Add(this.label_Avg);
            this.Controls.Add(this.label_Max);
            this.Controls.Add(this.label_DF2vsLimit);
            this.Controls.Add(this.label_PacketLength);
            this.Controls.Add(this.value_PacketLength);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BlueTQuadViewNumericResultsBasic";
            this.Size = new System.Drawing.Size( 855, 649 );
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
