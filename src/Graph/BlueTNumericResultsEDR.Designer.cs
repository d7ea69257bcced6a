namespace Agilent.SA.Graph
{
    /// <summary>
    /// Summary description for BlueTNumericResults.
    /// </summary>
    public class BlueTNumericResultsEDR : BlueTBaseNumericResultsEDR
    {
        public System.Windows.Forms.Label label_Limit;
        public  System.Windows.Forms.Label limit_OffsetILower;

        public System.Windows.Forms.Label limit_NA1;
        public System.Windows.Forms.Label limit_OffsetOLower;
        public System.Windows.Forms.Label limit_OffsetIplusOLower;
        public System.Windows.Forms.Label limit_DEVMrmsUpper;
        public System.Windows.Forms.Label limit_DEVMpeakUpper;
        public System.Windows.Forms.Label limit_NA2;
        public System.Windows.Forms.Label limit_PwrRelLower;
        public System.Windows.Forms.Label limit_NA3;
        public System.Windows.Forms.Label limit_NA4;
        public System.Windows.Forms.Label limit_NA5;
        public System.Windows.Forms.Label limit_OffsetIUpper;
        public System.Windows.Forms.Label limit_OffsetOUpper;
        public System.Windows.Forms.Label limit_OffsetIplusOUpper;
        public System.Windows.Forms.Label limit_PwrRelUpper;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label6;

        public System.Windows.Forms.Label Border_Label;

        public BlueTNumericResultsEDR()
        {
            this.InitializeComponent();
        }

		/// <summary>
        /// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
        private void InitializeComponent()
        {
            this.label_Limit = new System.Windows.Forms.Label();
            this.limit_OffsetILower = new System.Windows.Forms.Label();
            this.limit_NA1 = new System.Windows.Forms.Label();
            this.limit_OffsetOLower = new System.Windows.Forms.Label();
            this.limit_OffsetIplusOLower = new System.Windows.Forms.Label();
            this.limit_DEVMrmsUpper = new System.Windows.Forms.Label();
            this.limit_DEVMpeakUpper = new System.Windows.Forms.Label();
            this.limit_NA2 = new System.Windows.Forms.Label();
            this.limit_PwrRelLower = new System.Windows.Forms.Label();
            this.limit_NA3 = new System.Windows.Forms.Label();
            this.limit_NA4 = new System.Windows.Forms.Label();
            this.limit_NA5 = new System.Windows.Forms.Label();
            this.Border_Label = new System.Windows.Forms.Label();
            this.limit_OffsetIUpper = new System.Windows.Forms.Label();
            this.limit_OffsetOUpper = new System.Windows.Forms.Label();
            this.limit_OffsetIplusOUpper = new System.Windows.Forms.Label();
            this.limit_PwrRelUpper = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_PwrDPSK
            // 
            this.label_PwrDPSK.AutoSize = true;
            this.label_PwrDPSK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PwrDPSK.ForeColor = System.Drawing.Color.White;
            this.label_PwrDPSK.Location = new System.Drawing.Point(10, 275);
            this.label_PwrDPSK.Size = new System.Drawing.Size(121, 19);
            this.label_PwrDPSK.TabIndex = 16;
            this.label_PwrDPSK.Text = "DPSK Avg Pwr";
            // 
            // label_Avg
            // 
            this.label_Avg.AutoSize = true;
            this.label_Avg.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Avg.ForeColor = System.Drawing.Color.White;
            this.label_Avg.Location = new System.Drawing.Point(530, 26);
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
            this.label_Max.Location = new System.Drawing.Point(213, 26);
            this.label_Max.Size = new System.Drawing.Size(40, 19);
            this.label_Max.TabIndex = 47;
            this.label_Max.Text = "Max";
            this.label_Max.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_OffsetO
            // 
            this.label_OffsetO.AutoSize = true;
            this.label_OffsetO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_OffsetO.ForeColor = System.Drawing.Color.White;
            this.label_OffsetO.Location = new System.Drawing.Point(10, 100);
            this.label_OffsetO.Size = new System.Drawing.Size(111, 19);
            this.label_OffsetO.TabIndex = 49;
            this.label_OffsetO.Text = "Freq Offset ω";
            // 
            // max_OffsetI
            // 
            this.max_OffsetI.AutoSize = true;
            this.max_OffsetI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_OffsetI.ForeColor = System.Drawing.Color.White;
            this.max_OffsetI.Location = new System.Drawing.Point(190, 65);
            this.max_OffsetI.Size = new System.Drawing.Size(23, 18);
            this.max_OffsetI.TabIndex = 55;
            this.max_OffsetI.Text = "---";
            this.max_OffsetI.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_DEVMpeak
            // 
            this.label_DEVMpeak.AutoSize = true;
            this.label_DEVMpeak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DEVMpeak.ForeColor = System.Drawing.Color.White;
            this.label_DEVMpeak.Location = new System.Drawing.Point(10, 205);
            this.label_DEVMpeak.Size = new System.Drawing.Size(93, 19);
            this.label_DEVMpeak.TabIndex = 62;
            this.label_DEVMpeak.Text = "DEVMpeak";
            // 
            // label_PwrGFSK
            // 
            this.label_PwrGFSK.AutoSize = true;
            this.label_PwrGFSK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PwrGFSK.ForeColor = System.Drawing.Color.White;
            this.label_PwrGFSK.Location = new System.Drawing.Point(10, 240);
            this.label_PwrGFSK.Size = new System.Drawing.Size(120, 19);
            this.label_PwrGFSK.TabIndex = 63;
            this.label_PwrGFSK.Text = "GFSK Avg Pwr";
            // 
            // label_OffsetI
            // 
            this.label_OffsetI.AutoSize = true;
            this.label_OffsetI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_OffsetI.ForeColor = System.Drawing.Color.White;
            this.label_OffsetI.Location = new System.Drawing.Point(10, 65);
            this.label_OffsetI.Size = new System.Drawing.Size(111, 19);
            this.label_OffsetI.TabIndex = 120;
            this.label_OffsetI.Text = "Freq Offset ω";
            // 
            // label_BER
            // 
            this.label_BER.AutoSize = true;
            this.label_BER.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BER.ForeColor = System.Drawing.Color.White;
            this.label_BER.Location = new System.Drawing.Point(10, 345);
            this.label_BER.Size = new System.Drawing.Size(44, 19);
            this.label_BER.TabIndex = 150;
            this.label_BER.Text = "BER";
            // 
            // label_DEVM99
            // 
            this.label_DEVM99.AutoSize = true;
            this.label_DEVM99.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DEVM99.ForeColor = System.Drawing.Color.White;
            this.label_DEVM99.Location = new System.Drawing.Point(10, 510);
            this.label_DEVM99.Size = new System.Drawing.Size(94, 19);
            this.label_DEVM99.TabIndex = 154;
            this.label_DEVM99.Text = "99% DEVM";
            // 
            // label_OffsetIplusO
            // 
            this.label_OffsetIplusO.AutoSize = true;
            this.label_OffsetIplusO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_OffsetIplusO.ForeColor = System.Drawing.Color.White;
            this.label_OffsetIplusO.Location = new System.Drawing.Point(10, 135);
            this.label_OffsetIplusO.Size = new System.Drawing.Size(54, 19);
            this.label_OffsetIplusO.TabIndex = 211;
            this.label_OffsetIplusO.Text = "ω + ω";
            // 
            // label_DEVMrms
            // 
            this.label_DEVMrms.AutoSize = true;
            this.label_DEVMrms.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DEVMrms.ForeColor = System.Drawing.Color.White;
            this.label_DEVMrms.Location = new System.Drawing.Point(10, 170);
            this.label_DEVMrms.Size = new System.Drawing.Size(85, 19);
            this.label_DEVMrms.TabIndex = 217;
            this.label_DEVMrms.Text = "DEVMrms";
            // 
            // label_BitError
            // 
            this.label_BitError.AutoSize = true;
            this.label_BitError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BitError.ForeColor = System.Drawing.Color.White;
            this.label_BitError.Location = new System.Drawing.Point(10, 380);
            this.label_BitError.Size = new System.Drawing.Size(82, 19);
            this.label_BitError.TabIndex = 237;
            this.label_BitError.Text = "Bit Errors";
            // 
            // label_GuardIntvl
            // 
            this.label_GuardIntvl.AutoSize = true;
            this.label_GuardIntvl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_GuardIntvl.ForeColor = System.Drawing.Color.White;
            this.label_GuardIntvl.Location = new System.Drawing.Point(10, 415);
            this.label_GuardIntvl.Size = new System.Drawing.Size(116, 19);
            this.label_GuardIntvl.TabIndex = 245;
            this.label_GuardIntvl.Text = "Guard Interval";
            // 
            // label_PacketType
            // 
            this.label_PacketType.AutoSize = true;
            this.label_PacketType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PacketType.ForeColor = System.Drawing.Color.White;
            this.label_PacketType.Location = new System.Drawing.Point(10, 475);
            this.label_PacketType.Size = new System.Drawing.Size(102, 19);
            this.label_PacketType.TabIndex = 248;
            this.label_PacketType.Text = "Packet Type";
            // 
            // label_PacketLength
            // 
            this.label_PacketLength.AutoSize = true;
            this.label_PacketLength.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PacketLength.ForeColor = System.Drawing.Color.White;
            this.label_PacketLength.Location = new System.Drawing.Point(554, 475);
            this.label_PacketLength.Size = new System.Drawing.Size(119, 19);
            this.label_PacketLength.TabIndex = 249;
            this.label_PacketLength.Text = "Payload Length";
            // 
            // label_Payload
            // 
            this.label_Payload.AutoSize = true;
            this.label_Payload.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Payload.ForeColor = System.Drawing.Color.White;
            this.label_Payload.Location = new System.Drawing.Point(327, 475);
            this.label_Payload.Size = new System.Drawing.Size(71, 19);
            this.label_Payload.TabIndex = 250;
            this.label_Payload.Text = "Payload";
            // 
            // min_OffsetI
            // 
            this.min_OffsetI.AutoSize = true;
            this.min_OffsetI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_OffsetI.ForeColor = System.Drawing.Color.White;
            this.min_OffsetI.Location = new System.Drawing.Point(345, 65);
            this.min_OffsetI.Size = new System.Drawing.Size(23, 18);
            this.min_OffsetI.TabIndex = 251;
            this.min_OffsetI.Text = "---";
            this.min_OffsetI.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_OffsetI
            // 
            this.avg_OffsetI.AutoSize = true;
            this.avg_OffsetI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_OffsetI.ForeColor = System.Drawing.Color.White;
            this.avg_OffsetI.Location = new System.Drawing.Point(507, 65);
            this.avg_OffsetI.Size = new System.Drawing.Size(23, 18);
            this.avg_OffsetI.TabIndex = 252;
            this.avg_OffsetI.Text = "---";
            this.avg_OffsetI.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_PwrRel
            // 
            this.label_PwrRel.AutoSize = true;
            this.label_PwrRel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PwrRel.ForeColor = System.Drawing.Color.White;
            this.label_PwrRel.Location = new System.Drawing.Point(10, 310);
            this.label_PwrRel.Size = new System.Drawing.Size(100, 19);
            this.label_PwrRel.TabIndex = 253;
            this.label_PwrRel.Text = "Rel Avg Pwr";
            // 
            // fail_Min_OffsetI
            // 
            this.fail_Min_OffsetI.AutoSize = true;
            this.fail_Min_OffsetI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_OffsetI.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_OffsetI.Location = new System.Drawing.Point(435, 66);
            this.fail_Min_OffsetI.Size = new System.Drawing.Size(18, 18);
            this.fail_Min_OffsetI.TabIndex = 254;
            this.fail_Min_OffsetI.Text = "F";
            // 
            // fail_Max_OffsetI
            // 
            this.fail_Max_OffsetI.AutoSize = true;
            this.fail_Max_OffsetI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_OffsetI.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_OffsetI.Location = new System.Drawing.Point(280, 66);
            this.fail_Max_OffsetI.Size = new System.Drawing.Size(18, 18);
            this.fail_Max_OffsetI.TabIndex = 255;
            this.fail_Max_OffsetI.Text = "F";
            // 
            // fail_Max_OffsetO
            // 
            this.fail_Max_OffsetO.AutoSize = true;
            this.fail_Max_OffsetO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_OffsetO.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_OffsetO.Location = new System.Drawing.Point(280, 101);
            this.fail_Max_OffsetO.Size = new System.Drawing.Size(18, 18);
            this.fail_Max_OffsetO.TabIndex = 261;
            this.fail_Max_OffsetO.Text = "F";
            // 
            // fail_Min_OffsetO
            // 
            this.fail_Min_OffsetO.AutoSize = true;
            this.fail_Min_OffsetO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_OffsetO.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_OffsetO.Location = new System.Drawing.Point(435, 101);
            this.fail_Min_OffsetO.Size = new System.Drawing.Size(18, 18);
            this.fail_Min_OffsetO.TabIndex = 260;
            this.fail_Min_OffsetO.Text = "F";
            // 
            // avg_OffsetO
            // 
            this.avg_OffsetO.AutoSize = true;
            this.avg_OffsetO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_OffsetO.ForeColor = System.Drawing.Color.White;
            this.avg_OffsetO.Location = new System.Drawing.Point(507, 100);
            this.avg_OffsetO.Size = new System.Drawing.Size(23, 18);
            this.avg_OffsetO.TabIndex = 259;
            this.avg_OffsetO.Text = "---";
            this.avg_OffsetO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_OffsetO
            // 
            this.min_OffsetO.AutoSize = true;
            this.min_OffsetO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_OffsetO.ForeColor = System.Drawing.Color.White;
            this.min_OffsetO.Location = new System.Drawing.Point(345, 100);
            this.min_OffsetO.Size = new System.Drawing.Size(23, 18);
            this.min_OffsetO.TabIndex = 258;
            this.min_OffsetO.Text = "---";
            this.min_OffsetO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_OffsetO
            // 
            this.max_OffsetO.AutoSize = true;
            this.max_OffsetO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_OffsetO.ForeColor = System.Drawing.Color.White;
            this.max_OffsetO.Location = new System.Drawing.Point(190, 100);
            this.max_OffsetO.Size = new System.Drawing.Size(23, 18);
            this.max_OffsetO.TabIndex = 256;
            this.max_OffsetO.Text = "---";
            this.max_OffsetO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fail_Max_OffsetIplusO
            // 
            this.fail_Max_OffsetIplusO.AutoSize = true;
            this.fail_Max_OffsetIplusO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_OffsetIplusO.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_OffsetIplusO.Location = new System.Drawing.Point(280, 136);
            this.fail_Max_OffsetIplusO.Size = new System.Drawing.Size(18, 18);
            this.fail_Max_OffsetIplusO.TabIndex = 267;
            this.fail_Max_OffsetIplusO.Text = "F";
            // 
            // fail_Min_OffsetIplusO
            // 
            this.fail_Min_OffsetIplusO.AutoSize = true;
            this.fail_Min_OffsetIplusO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_OffsetIplusO.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_OffsetIplusO.Location = new System.Drawing.Point(435, 136);
            this.fail_Min_OffsetIplusO.Size = new System.Drawing.Size(18, 18);
            this.fail_Min_OffsetIplusO.TabIndex = 266;
            this.fail_Min_OffsetIplusO.Text = "F";
            // 
            // avg_OffsetIplusO
            // 
            this.avg_OffsetIplusO.AutoSize = true;
            this.avg_OffsetIplusO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_OffsetIplusO.ForeColor = System.Drawing.Color.White;
            this.avg_OffsetIplusO.Location = new System.Drawing.Point(507, 135);
            this.avg_OffsetIplusO.Size = new System.Drawing.Size(23, 18);
            this.avg_OffsetIplusO.TabIndex = 265;
            this.avg_OffsetIplusO.Text = "---";
            this.avg_OffsetIplusO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_OffsetIplusO
            // 
            this.min_OffsetIplusO.AutoSize = true;
            this.min_OffsetIplusO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_OffsetIplusO.ForeColor = System.Drawing.Color.White;
            this.min_OffsetIplusO.Location = new System.Drawing.Point(345, 135);
            this.min_OffsetIplusO.Size = new System.Drawing.Size(23, 18);
            this.min_OffsetIplusO.TabIndex = 264;
            this.min_OffsetIplusO.Text = "---";
            this.min_OffsetIplusO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_OffsetIplusO
            // 
            this.max_OffsetIplusO.AutoSize = true;
            this.max_OffsetIplusO.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_OffsetIplusO.ForeColor = System.Drawing.Color.White;
            this.max_OffsetIplusO.Location = new System.Drawing.Point(190, 135);
            this.max_OffsetIplusO.Size = new System.Drawing.Size(23, 18);
            this.max_OffsetIplusO.TabIndex = 262;
            this.max_OffsetIplusO.Text = "---";
            this.max_OffsetIplusO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fail_Max_DEVMrms
            // 
            this.fail_Max_DEVMrms.AutoSize = true;
            this.fail_Max_DEVMrms.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_DEVMrms.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_DEVMrms.Location = new System.Drawing.Point(280, 169);
            this.fail_Max_DEVMrms.Size = new System.Drawing.Size(18, 18);
            this.fail_Max_DEVMrms.TabIndex = 275;
            this.fail_Max_DEVMrms.Text = "F";
            // 
            // avg_DEVMrms
            // 
            this.avg_DEVMrms.AutoSize = true;
            this.avg_DEVMrms.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DEVMrms.ForeColor = System.Drawing.Color.White;
            this.avg_DEVMrms.Location = new System.Drawing.Point(507, 168);
            this.avg_DEVMrms.Size = new System.Drawing.Size(23, 18);
            this.avg_DEVMrms.TabIndex = 273;
            this.avg_DEVMrms.Text = "---";
            this.avg_DEVMrms.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DEVMrms
            // 
            this.min_DEVMrms.AutoSize = true;
            this.min_DEVMrms.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DEVMrms.ForeColor = System.Drawing.Color.White;
            this.min_DEVMrms.Location = new System.Drawing.Point(345, 168);
            this.min_DEVMrms.Size = new System.Drawing.Size(23, 18);
            this.min_DEVMrms.TabIndex = 272;
            this.min_DEVMrms.Text = "---";
            this.min_DEVMrms.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DEVMrms
            // 
            this.max_DEVMrms.AutoSize = true;
            this.max_DEVMrms.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DEVMrms.ForeColor = System.Drawing.Color.White;
            this.max_DEVMrms.Location = new System.Drawing.Point(190, 168);
            this.max_DEVMrms.Size = new System.Drawing.Size(23, 18);
            this.max_DEVMrms.TabIndex = 270;
            this.max_DEVMrms.Text = "---";
            this.max_DEVMrms.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fail_Max_DEVMpeak
            // 
            this.fail_Max_DEVMpeak.AutoSize = true;
            this.fail_Max_DEVMpeak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_DEVMpeak.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_DEVMpeak.Location = new System.Drawing.Point(280, 206);
            this.fail_Max_DEVMpeak.Size = new System.Drawing.Size(18, 18);
            this.fail_Max_DEVMpeak.TabIndex = 282;
            this.fail_Max_DEVMpeak.Text = "F";
            // 
            // avg_DEVMpeak
            // 
            this.avg_DEVMpeak.AutoSize = true;
            this.avg_DEVMpeak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_DEVMpeak.ForeColor = System.Drawing.Color.White;
            this.avg_DEVMpeak.Location = new System.Drawing.Point(507, 205);
            this.avg_DEVMpeak.Size = new System.Drawing.Size(23, 18);
            this.avg_DEVMpeak.TabIndex = 280;
            this.avg_DEVMpeak.Text = "---";
            this.avg_DEVMpeak.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_DEVMpeak
            // 
            this.min_DEVMpeak.AutoSize = true;
            this.min_DEVMpeak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_DEVMpeak.ForeColor = System.Drawing.Color.White;
            this.min_DEVMpeak.Location = new System.Drawing.Point(345, 205);
            this.min_DEVMpeak.Size = new System.Drawing.Size(23, 18);
            this.min_DEVMpeak.TabIndex = 279;
            this.min_DEVMpeak.Text = "---";
            this.min_DEVMpeak.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_DEVMpeak
            // 
            this.max_DEVMpeak.AutoSize = true;
            this.max_DEVMpeak.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_DEVMpeak.ForeColor = System.Drawing.Color.White;
            this.max_DEVMpeak.Location = new System.Drawing.Point(190, 205);
            this.max_DEVMpeak.Size = new System.Drawing.Size(23, 18);
            this.max_DEVMpeak.TabIndex = 277;
            this.max_DEVMpeak.Text = "---";
            this.max_DEVMpeak.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_PwrGFSK
            // 
            this.avg_PwrGFSK.AutoSize = true;
            this.avg_PwrGFSK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_PwrGFSK.ForeColor = System.Drawing.Color.White;
            this.avg_PwrGFSK.Location = new System.Drawing.Point(507, 240);
            this.avg_PwrGFSK.Size = new System.Drawing.Size(23, 18);
            this.avg_PwrGFSK.TabIndex = 288;
            this.avg_PwrGFSK.Text = "---";
            this.avg_PwrGFSK.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_PwrGFSK
            // 
            this.min_PwrGFSK.AutoSize = true;
            this.min_PwrGFSK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_PwrGFSK.ForeColor = System.Drawing.Color.White;
            this.min_PwrGFSK.Location = new System.Drawing.Point(345, 240);
            this.min_PwrGFSK.Size = new System.Drawing.Size(23, 18);
            this.min_PwrGFSK.TabIndex = 287;
            this.min_PwrGFSK.Text = "---";
            this.min_PwrGFSK.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_PwrGFSK
            // 
            this.max_PwrGFSK.AutoSize = true;
            this.max_PwrGFSK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_PwrGFSK.ForeColor = System.Drawing.Color.White;
            this.max_PwrGFSK.Location = new System.Drawing.Point(190, 240);
            this.max_PwrGFSK.Size = new System.Drawing.Size(23, 18);
            this.max_PwrGFSK.TabIndex = 285;
            this.max_PwrGFSK.Text = "---";
            this.max_PwrGFSK.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_PwrDPSK
            // 
            this.avg_PwrDPSK.AutoSize = true;
            this.avg_PwrDPSK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_PwrDPSK.ForeColor = System.Drawing.Color.White;
            this.avg_PwrDPSK.Location = new System.Drawing.Point(507, 278);
            this.avg_PwrDPSK.Size = new System.Drawing.Size(23, 18);
            this.avg_PwrDPSK.TabIndex = 294;
            this.avg_PwrDPSK.Text = "---";
            this.avg_PwrDPSK.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_PwrDPSK
            // 
            this.min_PwrDPSK.AutoSize = true;
            this.min_PwrDPSK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_PwrDPSK.ForeColor = System.Drawing.Color.White;
            this.min_PwrDPSK.Location = new System.Drawing.Point(345, 278);
            this.min_PwrDPSK.Size = new System.Drawing.Size(23, 18);
            this.min_PwrDPSK.TabIndex = 293;
            this.min_PwrDPSK.Text = "---";
            this.min_PwrDPSK.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_PwrDPSK
            // 
            this.max_PwrDPSK.AutoSize = true;
            this.max_PwrDPSK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_PwrDPSK.ForeColor = System.Drawing.Color.White;
            this.max_PwrDPSK.Location = new System.Drawing.Point(190, 278);
            this.max_PwrDPSK.Size = new System.Drawing.Size(23, 18);
            this.max_PwrDPSK.TabIndex = 291;
            this.max_PwrDPSK.Text = "---";
            this.max_PwrDPSK.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fail_Max_PwrRel
            // 
            this.fail_Max_PwrRel.AutoSize = true;
            this.fail_Max_PwrRel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Max_PwrRel.ForeColor = System.Drawing.Color.Red;
            this.fail_Max_PwrRel.Location = new System.Drawing.Point(280, 311);
            this.fail_Max_PwrRel.Size = new System.Drawing.Size(18, 18);
            this.fail_Max_PwrRel.TabIndex = 300;
            this.fail_Max_PwrRel.Text = "F";
            // 
            // fail_Min_PwrRel
            // 
            this.fail_Min_PwrRel.AutoSize = true;
            this.fail_Min_PwrRel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_Min_PwrRel.ForeColor = System.Drawing.Color.Red;
            this.fail_Min_PwrRel.Location = new System.Drawing.Point(435, 311);
            this.fail_Min_PwrRel.Size = new System.Drawing.Size(18, 18);
            this.fail_Min_PwrRel.TabIndex = 299;
            this.fail_Min_PwrRel.Text = "F";
            // 
            // avg_PwrRel
            // 
            this.avg_PwrRel.AutoSize = true;
            this.avg_PwrRel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_PwrRel.ForeColor = System.Drawing.Color.White;
            this.avg_PwrRel.Location = new System.Drawing.Point(507, 310);
            this.avg_PwrRel.Size = new System.Drawing.Size(23, 18);
            this.avg_PwrRel.TabIndex = 298;
            this.avg_PwrRel.Text = "---";
            this.avg_PwrRel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_PwrRel
            // 
            this.min_PwrRel.AutoSize = true;
            this.min_PwrRel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_PwrRel.ForeColor = System.Drawing.Color.White;
            this.min_PwrRel.Location = new System.Drawing.Point(345, 310);
            this.min_PwrRel.Size = new System.Drawing.Size(23, 18);
            this.min_PwrRel.TabIndex = 297;
            this.min_PwrRel.Text = "---";
            this.min_PwrRel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_PwrRel
            // 
            this.max_PwrRel.AutoSize = true;
            this.max_PwrRel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_PwrRel.ForeColor = System.Drawing.Color.White;
            this.max_PwrRel.Location = new System.Drawing.Point(190, 310);
            this.max_PwrRel.Size = new System.Drawing.Size(23, 18);
            this.max_PwrRel.TabIndex = 295;
            this.max_PwrRel.Text = "---";
            this.max_PwrRel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_BER
            // 
            this.avg_BER.AutoSize = true;
            this.avg_BER.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_BER.ForeColor = System.Drawing.Color.White;
            this.avg_BER.Location = new System.Drawing.Point(507, 345);
            this.avg_BER.Size = new System.Drawing.Size(23, 18);
            this.avg_BER.TabIndex = 305;
            this.avg_BER.Text = "---";
            this.avg_BER.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_BER
            // 
            this.min_BER.AutoSize = true;
            this.min_BER.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_BER.ForeColor = System.Drawing.Color.White;
            this.min_BER.Location = new System.Drawing.Point(345, 345);
            this.min_BER.Size = new System.Drawing.Size(23, 18);
            this.min_BER.TabIndex = 304;
            this.min_BER.Text = "---";
            this.min_BER.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_BER
            // 
            this.max_BER.AutoSize = true;
            this.max_BER.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_BER.ForeColor = System.Drawing.Color.White;
            this.max_BER.Location = new System.Drawing.Point(190, 345);
            this.max_BER.Size = new System.Drawing.Size(23, 18);
            this.max_BER.TabIndex = 303;
            this.max_BER.Text = "---";
            this.max_BER.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_BitError
            // 
            this.avg_BitError.AutoSize = true;
            this.avg_BitError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_BitError.ForeColor = System.Drawing.Color.White;
            this.avg_BitError.Location = new System.Drawing.Point(507, 380);
            this.avg_BitError.Size = new System.Drawing.Size(23, 18);
            this.avg_BitError.TabIndex = 309;
            this.avg_BitError.Text = "---";
            this.avg_BitError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_BitError
            // 
            this.min_BitError.AutoSize = true;
            this.min_BitError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_BitError.ForeColor = System.Drawing.Color.White;
            this.min_BitError.Location = new System.Drawing.Point(345, 380);
            this.min_BitError.Size = new System.Drawing.Size(23, 18);
            this.min_BitError.TabIndex = 308;
            this.min_BitError.Text = "---";
            this.min_BitError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_BitError
            // 
            this.max_BitError.AutoSize = true;
            this.max_BitError.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_BitError.ForeColor = System.Drawing.Color.White;
            this.max_BitError.Location = new System.Drawing.Point(190, 380);
            this.max_BitError.Size = new System.Drawing.Size(23, 18);
            this.max_BitError.TabIndex = 307;
            this.max_BitError.Text = "---";
            this.max_BitError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // avg_GaurdIntvl
            // 
            this.avg_GaurdIntvl.AutoSize = true;
            this.avg_GaurdIntvl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.avg_GaurdIntvl.ForeColor = System.Drawing.Color.White;
            this.avg_GaurdIntvl.Location = new System.Drawing.Point(507, 415);
            this.avg_GaurdIntvl.Size = new System.Drawing.Size(23, 18);
            this.avg_GaurdIntvl.TabIndex = 313;
            this.avg_GaurdIntvl.Text = "---";
            this.avg_GaurdIntvl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // min_GaurdIntvl
            // 
            this.min_GaurdIntvl.AutoSize = true;
            this.min_GaurdIntvl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.min_GaurdIntvl.ForeColor = System.Drawing.Color.White;
            this.min_GaurdIntvl.Location = new System.Drawing.Point(345, 415);
            this.min_GaurdIntvl.Size = new System.Drawing.Size(23, 18);
            this.min_GaurdIntvl.TabIndex = 312;
            this.min_GaurdIntvl.Text = "---";
            this.min_GaurdIntvl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // max_GaurdIntvl
            // 
            this.max_GaurdIntvl.AutoSize = true;
            this.max_GaurdIntvl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.max_GaurdIntvl.ForeColor = System.Drawing.Color.White;
            this.max_GaurdIntvl.Location = new System.Drawing.Point(190, 415);
            this.max_GaurdIntvl.Size = new System.Drawing.Size(23, 18);
            this.max_GaurdIntvl.TabIndex = 311;
            this.max_GaurdIntvl.Text = "---";
            this.max_GaurdIntvl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // value_DEVM99
            // 
            this.value_DEVM99.AutoSize = true;
            this.value_DEVM99.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.value_DEVM99.ForeColor = System.Drawing.Color.White;
            this.value_DEVM99.Location = new System.Drawing.Point(141, 510);
            this.value_DEVM99.Size = new System.Drawing.Size(23, 18);
            this.value_DEVM99.TabIndex = 314;
            this.value_DEVM99.Text = "---";
            this.value_DEVM99.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fail_DEVM99
            // 
            this.fail_DEVM99.AutoSize = true;
            this.fail_DEVM99.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fail_DEVM99.ForeColor = System.Drawing.Color.Red;
            this.fail_DEVM99.Location = new System.Drawing.Point(198, 510);
            this.fail_DEVM99.Size = new System.Drawing.Size(18, 18);
            this.fail_DEVM99.TabIndex = 315;
            this.fail_DEVM99.Text = "F";
            // 
            // value_PacketType
            // 
            this.value_PacketType.AutoSize = true;
            this.value_PacketType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.value_PacketType.ForeColor = System.Drawing.Color.White;
            this.value_PacketType.Location = new System.Drawing.Point(141, 475);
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
            this.value_PacketLength.Location = new System.Drawing.Point(703, 475);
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
            this.value_Payload.Location = new System.Drawing.Point(414, 475);
            this.value_Payload.Size = new System.Drawing.Size(23, 18);
            this.value_Payload.TabIndex = 319;
            this.value_Payload.Text = "---";
            this.value_Payload.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_OffsetI2
            // 
            this.label_OffsetI2.AutoSize = true;
            this.label_OffsetI2.BackColor = System.Drawing.Color.Transparent;
            this.label_OffsetI2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_OffsetI2.ForeColor = System.Drawing.Color.White;
            this.label_OffsetI2.Location = new System.Drawing.Point(114, 76);
            this.label_OffsetI2.Size = new System.Drawing.Size(10, 14);
            this.label_OffsetI2.TabIndex = 320;
            this.label_OffsetI2.Text = "i";
            // 
            // label_OffsetO2
            // 
            this.label_OffsetO2.AutoSize = true;
            this.label_OffsetO2.BackColor = System.Drawing.Color.Transparent;
            this.label_OffsetO2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_OffsetO2.ForeColor = System.Drawing.Color.White;
            this.label_OffsetO2.Location = new System.Drawing.Point(113, 111);
            this.label_OffsetO2.Size = new System.Drawing.Size(14, 14);
            this.label_OffsetO2.TabIndex = 321;
            this.label_OffsetO2.Text = "o";
            // 
            // label_OffsetIplusO2
            // 
            this.label_OffsetIplusO2.AutoSize = true;
            this.label_OffsetIplusO2.BackColor = System.Drawing.Color.Transparent;
            this.label_OffsetIplusO2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_OffsetIplusO2.ForeColor = System.Drawing.Color.White;
            this.label_OffsetIplusO2.Location = new System.Drawing.Point(24, 147);
            this.label_OffsetIplusO2.Size = new System.Drawing.Size(10, 14);
            this.label_OffsetIplusO2.TabIndex = 322;
            this.label_OffsetIplusO2.Text = "i";
            // 
            // label_OffsetIplusO3
            // 
            this.label_OffsetIplusO3.AutoSize = true;
            this.label_OffsetIplusO3.BackColor = System.Drawing.Color.Transparent;
            this.label_OffsetIplusO3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_OffsetIplusO3.ForeColor = System.Drawing.Color.White;
            this.label_OffsetIplusO3.Location = new System.Drawing.Point(56, 146);
            this.label_OffsetIplusO3.Size = new System.Drawing.Size(14, 14);
            this.label_OffsetIplusO3.TabIndex = 323;
            this.label_OffsetIplusO3.Text = "o";
            // 
            // label_DEVM99Rate
            // 
            this.label_DEVM99Rate.AutoSize = true;
            this.label_DEVM99Rate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DEVM99Rate.ForeColor = System.Drawing.Color.White;
            this.label_DEVM99Rate.Location = new System.Drawing.Point(266, 510);
            this.label_DEVM99Rate.Size = new System.Drawing.Size(133, 19);
            this.label_DEVM99Rate.TabIndex = 247;
            this.label_DEVM99Rate.Text = "99% DEVM Rate";
            // 
            // value_DEVMRate
            // 
            this.value_DEVMRate.AutoSize = true;
            this.value_DEVMRate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.value_DEVMRate.ForeColor = System.Drawing.Color.White;
            this.value_DEVMRate.Location = new System.Drawing.Point(414, 511);
            this.value_DEVMRate.Size = new System.Drawing.Size(23, 18);
            this.value_DEVMRate.TabIndex = 316;
            this.value_DEVMRate.Text = "---";
            this.value_DEVMRate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_Min
            // 
            this.label_Min.AutoSize = true;
            this.label_Min.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Min.ForeColor = System.Drawing.Color.White;
            this.label_Min.Location = new System.Drawing.Point(362, 26);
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
            // limit_OffsetILower
            // 
            this.limit_OffsetILower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_OffsetILower.ForeColor = System.Drawing.Color.White;
            this.limit_OffsetILower.Location = new System.Drawing.Point(613, 65);
            this.limit_OffsetILower.Name = "limit_OffsetILower";
            this.limit_OffsetILower.Size = new System.Drawing.Size(123, 18);
            this.limit_OffsetILower.TabIndex = 56;
            this.limit_OffsetILower.Text = "---";
            this.limit_OffsetILower.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // limit_NA1
            // 
            this.limit_NA1.AutoSize = true;
            this.limit_NA1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_NA1.ForeColor = System.Drawing.Color.White;
            this.limit_NA1.Location = new System.Drawing.Point(727, 240);
            this.limit_NA1.Name = "limit_NA1";
            this.limit_NA1.Size = new System.Drawing.Size(34, 18);
            this.limit_NA1.TabIndex = 222;
            this.limit_NA1.Text = "N/A";
            this.limit_NA1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // limit_OffsetOLower
            // 
            this.limit_OffsetOLower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_OffsetOLower.ForeColor = System.Drawing.Color.White;
            this.limit_OffsetOLower.Location = new System.Drawing.Point(619, 100);
            this.limit_OffsetOLower.Name = "limit_OffsetOLower";
            this.limit_OffsetOLower.Size = new System.Drawing.Size(117, 18);
            this.limit_OffsetOLower.TabIndex = 268;
            this.limit_OffsetOLower.Text = "---";
            this.limit_OffsetOLower.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // limit_OffsetIplusOLower
            // 
            this.limit_OffsetIplusOLower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_OffsetIplusOLower.ForeColor = System.Drawing.Color.White;
            this.limit_OffsetIplusOLower.Location = new System.Drawing.Point(622, 135);
            this.limit_OffsetIplusOLower.Name = "limit_OffsetIplusOLower";
            this.limit_OffsetIplusOLower.Size = new System.Drawing.Size(114, 18);
            this.limit_OffsetIplusOLower.TabIndex = 269;
            this.limit_OffsetIplusOLower.Text = "---";
            this.limit_OffsetIplusOLower.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // limit_DEVMrmsUpper
            // 
            this.limit_DEVMrmsUpper.AutoSize = true;
            this.limit_DEVMrmsUpper.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_DEVMrmsUpper.ForeColor = System.Drawing.Color.White;
            this.limit_DEVMrmsUpper.Location = new System.Drawing.Point(746, 168);
            this.limit_DEVMrmsUpper.Name = "limit_DEVMrmsUpper";
            this.limit_DEVMrmsUpper.Size = new System.Drawing.Size(23, 18);
            this.limit_DEVMrmsUpper.TabIndex = 276;
            this.limit_DEVMrmsUpper.Text = "---";
            // 
            // limit_DEVMpeakUpper
            // 
            this.limit_DEVMpeakUpper.AutoSize = true;
            this.limit_DEVMpeakUpper.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_DEVMpeakUpper.ForeColor = System.Drawing.Color.White;
            this.limit_DEVMpeakUpper.Location = new System.Drawing.Point(746, 205);
            this.limit_DEVMpeakUpper.Name = "limit_DEVMpeakUpper";
            this.limit_DEVMpeakUpper.Size = new System.Drawing.Size(23, 18);
            this.limit_DEVMpeakUpper.TabIndex = 283;
            this.limit_DEVMpeakUpper.Text = "---";
            // 
            // limit_NA2
            // 
            this.limit_NA2.AutoSize = true;
            this.limit_NA2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_NA2.ForeColor = System.Drawing.Color.White;
            this.limit_NA2.Location = new System.Drawing.Point(727, 275);
            this.limit_NA2.Name = "limit_NA2";
            this.limit_NA2.Size = new System.Drawing.Size(34, 18);
            this.limit_NA2.TabIndex = 284;
            this.limit_NA2.Text = "N/A";
            this.limit_NA2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // limit_PwrRelLower
            // 
            this.limit_PwrRelLower.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_PwrRelLower.ForeColor = System.Drawing.Color.White;
            this.limit_PwrRelLower.Location = new System.Drawing.Point(610, 311);
            this.limit_PwrRelLower.Name = "limit_PwrRelLower";
            this.limit_PwrRelLower.Size = new System.Drawing.Size(126, 18);
            this.limit_PwrRelLower.TabIndex = 301;
            this.limit_PwrRelLower.Text = "---";
            this.limit_PwrRelLower.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // limit_NA3
            // 
            this.limit_NA3.AutoSize = true;
            this.limit_NA3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_NA3.ForeColor = System.Drawing.Color.White;
            this.limit_NA3.Location = new System.Drawing.Point(727, 345);
            this.limit_NA3.Name = "limit_NA3";
            this.limit_NA3.Size = new System.Drawing.Size(34, 18);
            this.limit_NA3.TabIndex = 302;
            this.limit_NA3.Text = "N/A";
            this.limit_NA3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // limit_NA4
            // 
            this.limit_NA4.AutoSize = true;
            this.limit_NA4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_NA4.ForeColor = System.Drawing.Color.White;
            this.limit_NA4.Location = new System.Drawing.Point(727, 380);
            this.limit_NA4.Name = "limit_NA4";
            this.limit_NA4.Size = new System.Drawing.Size(34, 18);
            this.limit_NA4.TabIndex = 306;
            this.limit_NA4.Text = "N/A";
            this.limit_NA4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // limit_NA5
            // 
            this.limit_NA5.AutoSize = true;
            this.limit_NA5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_NA5.ForeColor = System.Drawing.Color.White;
            this.limit_NA5.Location = new System.Drawing.Point(727, 415);
            this.limit_NA5.Name = "limit_NA5";
            this.limit_NA5.Size = new System.Drawing.Size(34, 18);
            this.limit_NA5.TabIndex = 310;
            this.limit_NA5.Text = "N/A";
            this.limit_NA5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Border_Label
            // 
            this.Border_Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Border_Label.ForeColor = System.Drawing.Color.White;
            this.Border_Label.Location = new System.Drawing.Point(-2, 440);
            this.Border_Label.Name = "Border_Label";
            this.Border_Label.Size = new System.Drawing.Size(840, 20);
            this.Border_Label.TabIndex = 324;
            this.Border_Label.Text = "______________________________________________________________________________________________________________________________________________________";
            this.Border_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // limit_OffsetIUpper
            // 
            this.limit_OffsetIUpper.AutoSize = true;
            this.limit_OffsetIUpper.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_OffsetIUpper.ForeColor = System.Drawing.Color.White;
            this.limit_OffsetIUpper.Location = new System.Drawing.Point(746, 66);
            this.limit_OffsetIUpper.Name = "limit_OffsetIUpper";
            this.limit_OffsetIUpper.Size = new System.Drawing.Size(23, 18);
            this.limit_OffsetIUpper.TabIndex = 325;
            this.limit_OffsetIUpper.Text = "---";
            // 
            // limit_OffsetOUpper
            // 
            this.limit_OffsetOUpper.AutoSize = true;
            this.limit_OffsetOUpper.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_OffsetOUpper.ForeColor = System.Drawing.Color.White;
            this.limit_OffsetOUpper.Location = new System.Drawing.Point(746, 101);
            this.limit_OffsetOUpper.Name = "limit_OffsetOUpper";
            this.limit_OffsetOUpper.Size = new System.Drawing.Size(23, 18);
            this.limit_OffsetOUpper.TabIndex = 326;
            this.limit_OffsetOUpper.Text = "---";
            // 
            // limit_OffsetIplusOUpper
            // 
            this.limit_OffsetIplusOUpper.AutoSize = true;
            this.limit_OffsetIplusOUpper.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_OffsetIplusOUpper.ForeColor = System.Drawing.Color.White;
            this.limit_OffsetIplusOUpper.Location = new System.Drawing.Point(746, 135);
            this.limit_OffsetIplusOUpper.Name = "limit_OffsetIplusOUpper";
            this.limit_OffsetIplusOUpper.Size = new System.Drawing.Size(23, 18);
            this.limit_OffsetIplusOUpper.TabIndex = 327;
            this.limit_OffsetIplusOUpper.Text = "---";
            // 
            // limit_PwrRelUpper
            // 
            this.limit_PwrRelUpper.AutoSize = true;
            this.limit_PwrRelUpper.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limit_PwrRelUpper.ForeColor = System.Drawing.Color.White;
            this.limit_PwrRelUpper.Location = new System.Drawing.Point(746, 310);
            this.limit_PwrRelUpper.Name = "limit_PwrRelUpper";
            this.limit_PwrRelUpper.Size = new System.Drawing.Size(23, 18);
            this.limit_PwrRelUpper.TabIndex = 328;
            this.limit_PwrRelUpper.Text = "---";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(736, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 18);
            this.label1.TabIndex = 329;
            this.label1.Text = ",";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(736, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 18);
            this.label2.TabIndex = 330;
            this.label2.Text = ",";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(736, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 18);
            this.label3.TabIndex = 331;
            this.label3.Text = ",";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(733, 310);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 18);
            this.label4.TabIndex = 332;
            this.label4.Text = ",";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(708, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 18);
            this.label5.TabIndex = 333;
            this.label5.Text = "<=";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(708, 206);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 18);
            this.label6.TabIndex = 334;
            this.label6.Text = "<=";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BlueTNumericResultsEDR
            // 
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.CausesValidation = false;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.limit_PwrRelUpper);
            this.Controls.Add(this.limit_OffsetIplusOUpper);
            this.Controls.Add(this.limit_OffsetOUpper);
            this.Controls.Add(this.limit_OffsetIUpper);
            this.Controls.Add(this.value_DEVMRate);
            this.Controls.Add(this.label_DEVM99Rate);
            this.Controls.Add(this.fail_DEVM99);
            this.Controls.Add(this.label_DEVM99);
            this.Controls.Add(this.value_DEVM99);
            this.Controls.Add(this.value_PacketType);
            this.Controls.Add(this.label_PacketType);
            this.Controls.Add(this.Border_Label);
            this.Controls.Add(this.label_OffsetIplusO3);
            this.Controls.Add(this.label_OffsetIplusO2);
            this.Controls.Add(this.label_OffsetO2);
            this.Controls.Add(this.label_OffsetI2);
            this.Controls.Add(this.avg_GaurdIntvl);
            this.Controls.Add(this.value_PacketLength);
            this.Controls.Add(this.label_PacketLength);
            this.Controls.Add(this.min_GaurdIntvl);
            this.Controls.Add(this.max_GaurdIntvl);
            this.Controls.Add(this.value_Payload);
            this.Controls.Add(this.limit_NA5);
            this.Controls.Add(this.avg_BitError);
            this.Controls.Add(this.min_BitError);
            this.Controls.Add(this.max_BitError);
            this.Controls.Add(this.limit_NA4);
            this.Controls.Add(this.avg_BER);
            this.Controls.Add(this.label_Payload);
            this.Controls.Add(this.min_BER);
            this.Controls.Add(this.max_BER);
            this.Controls.Add(this.limit_NA3);
            this.Controls.Add(this.limit_PwrRelLower);
            this.Controls.Add(this.fail_Max_PwrRel);
            this.Controls.Add(this.fail_Min_PwrRel);
            this.Controls.Add(this.avg_PwrRel);
            this.Controls.Add(this.min_PwrRel);
            this.Controls.Add(this.max_PwrRel);
            this.Controls.Add(this.avg_PwrDPSK);
            this.Controls.Add(this.min_PwrDPSK);
            this.Controls.Add(this.max_PwrDPSK);
            this.Controls.Add(this.avg_PwrGFSK);
            this.Controls.Add(this.min_PwrGFSK);
            this.Controls.Add(this.max_PwrGFSK);
            this.Controls.Add(this.limit_NA2);
            this.Controls.Add(this.limit_DEVMpeakUpper);
            this.Controls.Add(this.fail_Max_DEVMpeak);
            this.Controls.Add(this.avg_DEVMpeak);
            this.Controls.Add(this.min_DEVMpeak);
            this.Controls.Add(this.max_DEVMpeak);
            this.Controls.Add(this.limit_DEVMrmsUpper);
            this.Controls.Add(this.fail_Max_DEVMrms);
            this.Controls.Add(this.avg_DEVMrms);
            this.Controls.Add(this.min_DEVMrms);
            this.Controls.Add(this.max_DEVMrms);
            this.Controls.Add(this.limit_OffsetIplusOLower);
            this.Controls.Add(this.limit_OffsetOLower);
            this.Controls.Add(this.fail_Max_OffsetIplusO);
            this.Controls.Add(this.fail_Min_OffsetIplusO);
            this.Controls.Add(this.avg_OffsetIplusO);
            this.Controls.Add(this.min_OffsetIplusO);
            this.Controls.Add(this.max_OffsetIplusO);
            this.Controls.Add(this.fail_Max_OffsetO);
            this.Controls.Add(this.fail_Min_OffsetO);
            this.Controls.Add(this.avg_OffsetO);
            this.Controls.Add(this.min_OffsetO);
            this.Controls.Add(this.max_OffsetO);
            this.Controls.Add(this.fail_Max_OffsetI);
            this.Controls.Add(this.fail_Min_OffsetI);
            this.Controls.Add(this.label_PwrRel);
            this.Controls.Add(this.avg_OffsetI);
            this.Controls.Add(this.min_OffsetI);
            this.Controls.Add(this.label_GuardIntvl);
            this.Controls.Add(this.label_Min);
            this.Controls.Add(this.label_BitError);
            this.Controls.Add(this.limit_NA1);
            this.Controls.Add(this.label_DEVMrms);
            this.Controls.Add(this.label_OffsetIplusO);
            this.Controls.Add(this.label_BER);
            this.Controls.Add(this.label_Limit);
            this.Controls.Add(this.label_OffsetI);
            this.Controls.Add(this.label_PwrGFSK);
            this.Controls.Add(this.label_DEVMpeak);
            this.Controls.Add(this.limit_OffsetILower);
            this.Controls.Add(this.max_OffsetI);
            this.Controls.Add(this.label_OffsetO);
            this.Controls.Add(this.label_Avg);
            this.Controls.Add(this.label_Max);
            this.Controls.Add(this.label_PwrDPSK);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BlueTNumericResultsEDR";
            this.Size = new System.Drawing.Size(855, 649);
            this.Controls.SetChildIndex(this.label_PwrDPSK, 0);
            this.Controls.SetChildIndex(this.label_Max, 0);
            this.Controls.SetChildIndex(this.label_Avg, 0);
            this.Controls.SetChildIndex(this.label_OffsetO, 0);
            this.Controls.SetChildIndex(this.max_OffsetI, 0);
            this.Controls.SetChildIndex(this.limit_OffsetILower, 0);
            this.Controls.SetChildIndex(this.label_DEVMpeak, 0);
            this.Controls.SetChildIndex(this.label_PwrGFSK, 0);
            this.Controls.SetChildIndex(this.label_OffsetI, 0);
            this.Controls.SetChildIndex(this.label_Limit, 0);
            this.Controls.SetChildIndex(this.label_BER, 0);
            this.Controls.SetChildIndex(this.label_OffsetIplusO, 0);
            this.Controls.SetChildIndex(this.label_DEVMrms, 0);
            this.Controls.SetChildIndex(this.limit_NA1, 0);
            this.Controls.SetChildIndex(this.label_BitError, 0);
            this.Controls.SetChildIndex(this.label_Min, 0);
            this.Controls.SetChildIndex(this.label_GuardIntvl, 0);
            this.Controls.SetChildIndex(this.min_OffsetI, 0);
            this.Controls.SetChildIndex(this.avg_OffsetI, 0);
            this.Controls.SetChildIndex(this.label_PwrRel, 0);
            this.Controls.SetChildIndex(this.fail_Min_OffsetI, 0);
            this.Controls.SetChildIndex(this.fail_Max_OffsetI, 0);
            this.Controls.SetChildIndex(this.max_OffsetO, 0);
            this.Controls.SetChildIndex(this.min_OffsetO, 0);
            this.Controls.SetChildIndex(this.avg_OffsetO, 0);
            this.Controls.SetChildIndex(this.fail_Min_OffsetO, 0);
            this.Controls.SetChildIndex(this.fail_Max_OffsetO, 0);
            this.Controls.SetChildIndex(this.max_OffsetIplusO, 0);
            this.Controls.SetChildIndex(this.min_OffsetIplusO, 0);
            this.Controls.SetChildIndex(this.avg_OffsetIplusO, 0);
            this.Controls.SetChildIndex(this.fail_Min_OffsetIplusO, 0);
            this.Controls.SetChildIndex(this.fail_Max_OffsetIplusO, 0);
            this.Controls.SetChildIndex(this.limit_OffsetOLower, 0);
            this.Controls.SetChildIndex(this.limit_OffsetIplusOLower, 0);
            this.Controls.SetChildIndex(this.max_DEVMrms, 0);
            this.Controls.SetChildIndex(this.min_DEVMrms, 0);
            this.Controls.SetChildIndex(this.avg_DEVMrms, 0);
            this.Controls.SetChildIndex(this.fail_Max_DEVMrms, 0);
            this.Controls.SetChildIndex(this.limit_DEVMrmsUpper, 0);
            this.Controls.SetChildIndex(this.max_DEVMpeak, 0);
            this.Controls.SetChildIndex(this.min_DEVMpeak, 0);
            this.Controls.SetChildIndex(this.avg_DEVMpeak, 0);
            this.Controls.SetChildIndex(this.fail_Max_DEVMpeak, 0);
            this.Controls.SetChildIndex(this.limit_DEVMpeakUpper, 0);
            this.Controls.SetChildIndex(this.limit_NA2, 0);
            this.Controls.SetChildIndex(this.max_PwrGFSK, 0);
            this.Controls.SetChildIndex(this.min_PwrGFSK, 0);
            this.Controls.SetChildIndex(this.avg_PwrGFSK, 0);
            this.Controls.SetChildIndex(this.max_PwrDPSK, 0);
            this.Controls.SetChildIndex(this.min_PwrDPSK, 0);
            this.Controls.SetChildIndex(this.avg_PwrDPSK, 0);
            this.Controls.SetChildIndex(this.max_PwrRel, 0);
            this.Controls.SetChildIndex(this.min_PwrRel, 0);
            this.Controls.SetChildIndex(this.avg_PwrRel, 0);
            this.Controls.SetChildIndex(this.fail_Min_PwrRel, 0);
            this.Controls.SetChildIndex(this.fail_Max_PwrRel, 0);
            this.Controls.SetChildIndex(this.limit_PwrRelLower, 0);
            this.Controls.SetChildIndex(this.limit_NA3, 0);
            this.Controls.SetChildIndex(this.max_BER, 0);
            this.Controls.SetChildIndex(this.min_BER, 0);
            this.Controls.SetChildIndex(this.label_Payload, 0);
            this.Controls.SetChildIndex(this.avg_BER, 0);
            this.Controls.SetChildIndex(this.limit_NA4, 0);
            this.Controls.SetChildIndex(this.max_BitError, 0);
            this.Controls.SetChildIndex(this.min_BitError, 0);
            this.Controls.SetChildIndex(this.avg_BitError, 0);
            this.Controls.SetChildIndex(this.limit_NA5, 0);
            this.Controls.SetChildIndex(this.value_Payload, 0);
            this.Controls.SetChildIndex(this.max_GaurdIntvl, 0);
            this.Controls.SetChildIndex(this.min_GaurdIntvl, 0);
            this.Controls.SetChildIndex(this.label_PacketLength, 0);
            this.Controls.SetChildIndex(this.value_PacketLength, 0);
            this.Controls.SetChildIndex(this.avg_GaurdIntvl, 0);
            this.Controls.SetChildIndex(this.label_OffsetI2, 0);
            this.Controls.SetChildIndex(this.label_OffsetO2, 0);
            this.Controls.SetChildIndex(this.label_OffsetIplusO2, 0);
            this.Controls.SetChildIndex(this.label_OffsetIplusO3, 0);
            this.Controls.SetChildIndex(this.Border_Label, 0);
            this.Controls.SetChildIndex(this.label_PacketType, 0);
            this.Controls.SetChildIndex(this.value_PacketType, 0);
            this.Controls.SetChildIndex(this.value_DEVM99, 0);
            this.Controls.SetChildIndex(this.label_DEVM99, 0);
            this.Controls.SetChildIndex(this.fail_DEVM99, 0);
            this.Controls.SetChildIndex(this.label_DEVM99Rate, 0);
            this.Controls.SetChildIndex(this.value_DEVMRate, 0);
            this.Controls.SetChildIndex(this.limit_OffsetIUpper, 0);
            this.Controls.SetChildIndex(this.limit_OffsetOUpper, 0);
            this.Controls.SetChildIndex(this.limit_OffsetIplusOUpper, 0);
            this.Controls.SetChildIndex(this.limit_PwrRelUpper, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
