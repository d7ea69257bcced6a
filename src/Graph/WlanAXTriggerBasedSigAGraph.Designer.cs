using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    public class WlanAXTriggerBasedSigAGraph : MetricsDisplayBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label m_Format_Label;
        private System.Windows.Forms.Label m_Bandwidth_Value;
        private System.Windows.Forms.Label m_Bandwidth_Label;
        private System.Windows.Forms.Label m_CRC_Value;
        private System.Windows.Forms.Label m_CRC_Label;
        private System.Windows.Forms.Label m_Tail_label;
        private System.Windows.Forms.Label m_Tail_Value;
        private System.Windows.Forms.Label m_SigInfo_Label;
        private System.Windows.Forms.Label m_Format_Value;
        private System.Windows.Forms.Label m_BssColor_Value;
        private System.Windows.Forms.Label m_BssColor_label;
        private System.Windows.Forms.Label m_SpatialReuse1_Value;
        private System.Windows.Forms.Label m_SpatialReuse1_label;
        private System.Windows.Forms.Label m_TxopDuration_Value;
        private System.Windows.Forms.Label m_TxopDuration_label;
        private System.Windows.Forms.Label m_SpatialReuse2_Value;
        private System.Windows.Forms.Label m_SpatialReuse2_label;
        private System.Windows.Forms.Label m_SpatialReuse4_Value;
        private System.Windows.Forms.Label m_SpatialReuse4_label;
        private System.Windows.Forms.Label m_SpatialReuse3_Value;
        private System.Windows.Forms.Label m_SpatialReuse3_label;
        private System.Windows.Forms.Label m_DataRateUnit_Label;
        private System.Windows.Forms.Label m_LSigTail_Display;
        private System.Windows.Forms.Label m_LSigTail_Label;
        private System.Windows.Forms.Label m_LParity_Display;
        private System.Windows.Forms.Label m_LParity_Label;
        private System.Windows.Forms.Label m_LDataLen_Display;
        private System.Windows.Forms.Label m_LDataLen_Label;
        private System.Windows.Forms.Label m_LSigReserved_Display;
        private System.Windows.Forms.Label m_LSigReserved_Label;
        private System.Windows.Forms.Label m_LDataRate_Display;
        private System.Windows.Forms.Label m_LDataRate_Label;
        private System.Windows.Forms.Label m_OfdmLSigInfo_Label;
        private System.Windows.Forms.Label m_PEDuration_Value;
        private System.Windows.Forms.Label m_PEDuration_Label;

        public System.Windows.Forms.Label Format_Label { get { return m_Format_Label; } }
        public System.Windows.Forms.Label Bandwidth_Value { get { return m_Bandwidth_Value; } }
        public System.Windows.Forms.Label Bandwidth_Label { get { return m_Bandwidth_Label; } }
        public System.Windows.Forms.Label CRC_Value { get { return m_CRC_Value; } }
        public System.Windows.Forms.Label CRC_Label { get { return m_CRC_Label; } }
        public System.Windows.Forms.Label Tail_label { get { return m_Tail_label; } }
        public System.Windows.Forms.Label Tail_Value { get { return m_Tail_Value; } }
        public System.Windows.Forms.Label SigInfo_Label { get { return m_SigInfo_Label; } }
        public System.Windows.Forms.Label Format_Value { get { return m_Format_Value; } }
        public System.Windows.Forms.Label BssColor_Value { get { return m_BssColor_Value; } }
        public System.Windows.Forms.Label BssColor_label { get { return m_BssColor_label; } }
        public System.Windows.Forms.Label SpatialReuse1_Value { get { return m_SpatialReuse1_Value; } }
        public System.Windows.Forms.Label SpatialReuse1_label { get { return m_SpatialReuse1_label; } }
        public System.Windows.Forms.Label TxopDuration_Value { get { return m_TxopDuration_Value; } }
        public System.Windows.Forms.Label TxopDuration_label { get { return m_TxopDuration_label; } }
        public System.Windows.Forms.Label SpatialReuse2_Value { get { return m_SpatialReuse2_Value; } }
        public System.Windows.Forms.Label SpatialReuse2_label { get { return m_SpatialReuse2_label; } }
        public System.Windows.Forms.Label SpatialReuse4_Value { get { return m_SpatialReuse4_Value; } }
        public System.Windows.Forms.Label SpatialReuse4_label { get { return m_SpatialReuse4_label; } }
        public System.Windows.Forms.Label SpatialReuse3_Value { get { return m_SpatialReuse3_Value; } }
        public System.Windows.Forms.Label SpatialReuse3_label { get { return m_SpatialReuse3_label; } }
        public System.Windows.Forms.Label LSigTail_Display { get { return m_LSigTail_Display; } }
        public System.Windows.Forms.Label LParity_Display { get { return m_LParity_Display; } }
        public System.Windows.Forms.Label LDataLen_Display { get { return m_LDataLen_Display; } }
        public System.Windows.Forms.Label LSigReserved_Display { get { return m_LSigReserved_Display; } }
        public System.Windows.Forms.Label LDataRate_Display { get { return m_LDataRate_Display; } }
        public System.Windows.Forms.Label PEDuration_Value { get { return m_PEDuration_Value; } }
        public System.Windows.Forms.Label PEDuration_label { get { return m_PEDuration_Label; } }

        public WlanAXTriggerBasedSigAGraph() { InitializeComponent(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            m_Format_Label = new System.Windows.Forms.Label();
            m_Bandwidth_Value = new System.Windows.Forms.Label();
            m_Bandwidth_Label = new System.Windows.Forms.Label();
            m_CRC_Value = new System.Windows.Forms.Label();
            m_CRC_Label = new System.Windows.Forms.Label();
            m_Tail_label = new System.Windows.Forms.Label();
            m_Tail_Value = new System.Windows.Forms.Label();
            m_SigInfo_Label = new System.Windows.Forms.Label();
            m_Format_Value = new System.Windows.Forms.Label();
            m_BssColor_Value = new System.Windows.Forms.Label();
            m_BssColor_label = new System.Windows.Forms.Label();
            m_SpatialReuse1_Value = new System.Windows.Forms.Label();
            m_SpatialReuse1_label = new System.Windows.Forms.Label();
            m_TxopDuration_Value = new System.Windows.Forms.Label();
            m_TxopDuration_label = new System.Windows.Forms.Label();
            m_SpatialReuse2_Value = new System.Windows.Forms.Label();
            m_SpatialReuse2_label = new System.Windows.Forms.Label();
            m_SpatialReuse4_Value = new System.Windows.Forms.Label();
            m_SpatialReuse4_label = new System.Windows.Forms.Label();
            m_SpatialReuse3_Value = new System.Windows.Forms.Label();
            m_SpatialReuse3_label = new System.Windows.Forms.Label();
            m_DataRateUnit_Label = new System.Windows.Forms.Label();
            m_LSigTail_Display = new System.Windows.Forms.Label();
            m_LSigTail_Label = new System.Windows.Forms.Label();
            m_LParity_Display = new System.Windows.Forms.Label();
            m_LParity_Label = new System.Windows.Forms.Label();
            m_LDataLen_Display = new System.Windows.Forms.Label();
            m_LDataLen_Label = new System.Windows.Forms.Label();
            m_LSigReserved_Display = new System.Windows.Forms.Label();
            m_LSigReserved_Label = new System.Windows.Forms.Label();
            m_LDataRate_Display = new System.Windows.Forms.Label();
            m_LDataRate_Label = new System.Windows.Forms.Label();
            m_OfdmLSigInfo_Label = new System.Windows.Forms.Label();
            m_PEDuration_Value = new System.Windows.Forms.Label();
            m_PEDuration_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_Format_Label
            // 
            this.m_Format_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Format_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_Format_Label.ForeColor = System.Drawing.Color.White;
            this.m_Format_Label.Location = new System.Drawing.Point(17, 42);
            this.m_Format_Label.Name = "m_Format_Label";
            this.m_Format_Label.Size = new System.Drawing.Size(71, 32);
            this.m_Format_Label.TabIndex = 15;
            this.m_Format_Label.Text = "Format:";
            // 
            // m_Bandwidth_Value
            // 
            this.m_Bandwidth_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_Bandwidth_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_Bandwidth_Value.ForeColor = System.Drawing.Color.White;
            this.m_Bandwidth_Value.Location = new System.Drawing.Point(521, 74);
            this.m_Bandwidth_Value.Name = "m_Bandwidth_Value";
            this.m_Bandwidth_Value.Size = new System.Drawing.Size(56, 32);
            this.m_Bandwidth_Value.TabIndex = 30;
            this.m_Bandwidth_Value.Text = "0";
            // 
            // m_Bandwidth_Label
            // 
            this.m_Bandwidth_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Bandwidth_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_Bandwidth_Label.ForeColor = System.Drawing.Color.White;
            this.m_Bandwidth_Label.Location = new System.Drawing.Point(395, 74);
            this.m_Bandwidth_Label.Name = "m_Bandwidth_Label";
            this.m_Bandwidth_Label.Size = new System.Drawing.Size(114, 32);
            this.m_Bandwidth_Label.TabIndex = 29;
            this.m_Bandwidth_Label.Text = "Bandwidth:";
            // 
            // m_CRC_Value
            // 
            this.m_CRC_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_CRC_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_CRC_Value.ForeColor = System.Drawing.Color.White;
            this.m_CRC_Value.Location = new System.Drawing.Point(315, 106);
            this.m_CRC_Value.Name = "m_CRC_Value";
            this.m_CRC_Value.Size = new System.Drawing.Size(45, 32);
            this.m_CRC_Value.TabIndex = 40;
            this.m_CRC_Value.Text = "0x0";
            // 
            // m_CRC_Label
            // 
            this.m_CRC_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_CRC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_CRC_Label.ForeColor = System.Drawing.Color.White;
            this.m_CRC_Label.Location = new System.Drawing.Point(246, 106);
            this.m_CRC_Label.Name = "m_CRC_Label";
            this.m_CRC_Label.Size = new System.Drawing.Size(92, 32);
            this.m_CRC_Label.TabIndex = 39;
            this.m_CRC_Label.Text = "CRC:";
            // 
            // m_Tail_label
            // 
            this.m_Tail_label.BackColor = System.Drawing.Color.Transparent;
            this.m_Tail_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_Tail_label.ForeColor = System.Drawing.Color.White;
            this.m_Tail_label.Location = new System.Drawing.Point(385, 106);
            this.m_Tail_label.Name = "m_Tail_label";
            this.m_Tail_label.Size = new System.Drawing.Size(92, 32);
            this.m_Tail_label.TabIndex = 53;
            this.m_Tail_label.Text = "Tail:";
            // 
            // m_Tail_Value
            // 
            this.m_Tail_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_Tail_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_Tail_Value.ForeColor = System.Drawing.Color.White;
            this.m_Tail_Value.Location = new System.Drawing.Point(442, 107);
            this.m_Tail_Value.Name = "m_Tail_Value";
            this.m_Tail_Value.Size = new System.Drawing.Size(71, 32);
            this.m_Tail_Value.TabIndex = 54;
            this.m_Tail_Value.Text = "0x0";
            // 
            // m_SigInfo_Label
            // 
            this.m_SigInfo_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_SigInfo_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SigInfo_Label.ForeColor = System.Drawing.Color.White;
            this.m_SigInfo_Label.Location = new System.Drawing.Point(16, 10);
            this.m_SigInfo_Label.Name = "m_SigInfo_Label";
            this.m_SigInfo_Label.Size = new System.Drawing.Size(307, 32);
            this.m_SigInfo_Label.TabIndex = 14;
            this.m_SigInfo_Label.Text = "Trigger-based SIG-A Fields";
            // 
            // m_Format_Value
            // 
            this.m_Format_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_Format_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_Format_Value.ForeColor = System.Drawing.Color.White;
            this.m_Format_Value.Location = new System.Drawing.Point(94, 42);
            this.m_Format_Value.Name = "m_Format_Value";
            this.m_Format_Value.Size = new System.Drawing.Size(45, 32);
            this.m_Format_Value.TabIndex = 80;
            this.m_Format_Value.Text = "0";
            // 
            // m_BssColor_Value
            // 
            this.m_BssColor_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_BssColor_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_BssColor_Value.ForeColor = System.Drawing.Color.White;
            this.m_BssColor_Value.Location = new System.Drawing.Point(227, 42);
            this.m_BssColor_Value.Name = "m_BssColor_Value";
            this.m_BssColor_Value.Size = new System.Drawing.Size(71, 32);
            this.m_BssColor_Value.TabIndex = 86;
            this.m_BssColor_Value.Text = "0";
            // 
            // m_BssColor_label
            // 
            this.m_BssColor_label.AccessibleDescription = "Not";
            this.m_BssColor_label.BackColor = System.Drawing.Color.Transparent;
            this.m_BssColor_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_BssColor_label.ForeColor = System.Drawing.Color.White;
            this.m_BssColor_label.Location = new System.Drawing.Point(123, 42);
            this.m_BssColor_label.Name = "m_BssColor_label";
            this.m_BssColor_label.Size = new System.Drawing.Size(98, 32);
            this.m_BssColor_label.TabIndex = 85;
            this.m_BssColor_label.Text = "BSS Color:";
            // 
            // m_SpatialReuse1_Value
            // 
            this.m_SpatialReuse1_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_SpatialReuse1_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SpatialReuse1_Value.ForeColor = System.Drawing.Color.White;
            this.m_SpatialReuse1_Value.Location = new System.Drawing.Point(407, 42);
            this.m_SpatialReuse1_Value.Name = "m_SpatialReuse1_Value";
            this.m_SpatialReuse1_Value.Size = new System.Drawing.Size(48, 32);
            this.m_SpatialReuse1_Value.TabIndex = 88;
            this.m_SpatialReuse1_Value.Text = "0";
            // 
            // m_SpatialReuse1_label
            // 
            this.m_SpatialReuse1_label.AccessibleDescription = "Not";
            this.m_SpatialReuse1_label.BackColor = System.Drawing.Color.Transparent;
            this.m_SpatialReuse1_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SpatialReuse1_label.ForeColor = System.Drawing.Color.White;
            this.m_SpatialReuse1_label.Location = new System.Drawing.Point(258, 42);
            this.m_SpatialReuse1_label.Name = "m_SpatialReuse1_label";
            this.m_SpatialReuse1_label.Size = new System.Drawing.Size(133, 32);
            this.m_SpatialReuse1_label.TabIndex = 87;
            this.m_SpatialReuse1_label.Text = "Spatial Reuse 1:";
            // 
            // m_TxopDuration_Value
            // 
            this.m_TxopDuration_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_TxopDuration_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_TxopDuration_Value.ForeColor = System.Drawing.Color.White;
            this.m_TxopDuration_Value.Location = new System.Drawing.Point(165, 106);
            this.m_TxopDuration_Value.Name = "m_TxopDuration_Value";
            this.m_TxopDuration_Value.Size = new System.Drawing.Size(75, 32);
            this.m_TxopDuration_Value.TabIndex = 92;
            this.m_TxopDuration_Value.Text = "0 us";
            // 
            // m_TxopDuration_label
            // 
            this.m_TxopDuration_label.AccessibleDescription = "Not";
            this.m_TxopDuration_label.BackColor = System.Drawing.Color.Transparent;
            this.m_TxopDuration_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_TxopDuration_label.ForeColor = System.Drawing.Color.White;
            this.m_TxopDuration_label.Location = new System.Drawing.Point(17, 106);
            this.m_TxopDuration_label.Name = "m_TxopDuration_label";
            this.m_TxopDuration_label.Size = new System.Drawing.Size(142, 32);
            this.m_TxopDuration_label.TabIndex = 91;
            this.m_TxopDuration_label.Text = "TXOP Duration:";
            // 
            // m_SpatialReuse2_Value
            // 
            this.m_SpatialReuse2_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_SpatialReuse2_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SpatialReuse2_Value.ForeColor = System.Drawing.Color.White;
            this.m_SpatialReuse2_Value.Location = new System.Drawing.Point(593, 42);
            this.m_SpatialReuse2_Value.Name = "m_SpatialReuse2_Value";
            this.m_SpatialReuse2_Value.Size = new System.Drawing.Size(48, 32);
            this.m_SpatialReuse2_Value.TabIndex = 102;
            this.m_SpatialReuse2_Value.Text = "0";
            // 
            // m_SpatialReuse2_label
            // 
            this.m_SpatialReuse2_label.AccessibleDescription = "Not";
            this.m_SpatialReuse2_label.BackColor = System.Drawing.Color.Transparent;
            this.m_SpatialReuse2_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SpatialReuse2_label.ForeColor = System.Drawing.Color.White;
            this.m_SpatialReuse2_label.Location = new System.Drawing.Point(444, 42);
            this.m_SpatialReuse2_label.Name = "m_SpatialReuse2_label";
            this.m_SpatialReuse2_label.Size = new System.Drawing.Size(133, 32);
            this.m_SpatialReuse2_label.TabIndex = 101;
            this.m_SpatialReuse2_label.Text = "Spatial Reuse 2:";
            // 
            // m_SpatialReuse4_Value
            // 
            this.m_SpatialReuse4_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_SpatialReuse4_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SpatialReuse4_Value.ForeColor = System.Drawing.Color.White;
            this.m_SpatialReuse4_Value.Location = new System.Drawing.Point(350, 74);
            this.m_SpatialReuse4_Value.Name = "m_SpatialReuse4_Value";
            this.m_SpatialReuse4_Value.Size = new System.Drawing.Size(48, 32);
            this.m_SpatialReuse4_Value.TabIndex = 106;
            this.m_SpatialReuse4_Value.Text = "0";
            // 
            // m_SpatialReuse4_label
            // 
            this.m_SpatialReuse4_label.AccessibleDescription = "Not";
            this.m_SpatialReuse4_label.BackColor = System.Drawing.Color.Transparent;
            this.m_SpatialReuse4_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SpatialReuse4_label.ForeColor = System.Drawing.Color.White;
            this.m_SpatialReuse4_label.Location = new System.Drawing.Point(201, 74);
            this.m_SpatialReuse4_label.Name = "m_SpatialReuse4_label";
            this.m_SpatialReuse4_label.Size = new System.Drawing.Size(133, 32);
            this.m_SpatialReuse4_label.TabIndex = 105;
            this.m_SpatialReuse4_label.Text = "Spatial Reuse 4:";
            // 
            // m_SpatialReuse3_Value
            // 
            this.m_SpatialReuse3_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_SpatialReuse3_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SpatialReuse3_Value.ForeColor = System.Drawing.Color.White;
            this.m_SpatialReuse3_Value.Location = new System.Drawing.Point(164, 74);
            this.m_SpatialReuse3_Value.Name = "m_SpatialReuse3_Value";
            this.m_SpatialReuse3_Value.Size = new System.Drawing.Size(48, 32);
            this.m_SpatialReuse3_Value.TabIndex = 104;
            this.m_SpatialReuse3_Value.Text = "0";
            // 
            // m_SpatialReuse3_label
            // 
            this.m_SpatialReuse3_label.AccessibleDescription = "Not";
            this.m_SpatialReuse3_label.BackColor = System.Drawing.Color.Transparent;
            this.m_SpatialReuse3_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_SpatialReuse3_label.ForeColor = System.Drawing.Color.White;
            this.m_SpatialReuse3_label.Location = new System.Drawing.Point(15, 74);
            this.m_SpatialReuse3_label.Name = "m_SpatialReuse3_label";
            this.m_SpatialReuse3_label.Size = new System.Drawing.Size(133, 32);
            this.m_SpatialReuse3_label.TabIndex = 103;
            this.m_SpatialReuse3_label.Text = "Spatial Reuse 3:";
            // 
            // m_DataRateUnit_Label
            // 
            this.m_DataRateUnit_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_DataRateUnit_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_DataRateUnit_Label.ForeColor = System.Drawing.Color.White;
            this.m_DataRateUnit_Label.Location = new System.Drawing.Point(103, 174);
            this.m_DataRateUnit_Label.Name = "m_DataRateUnit_Label";
            this.m_DataRateUnit_Label.Size = new System.Drawing.Size(68, 32);
            this.m_DataRateUnit_Label.TabIndex = 118;
            this.m_DataRateUnit_Label.Text = "MBits/s";
            // 
            // m_LSigTail_Display
            // 
            this.m_LSigTail_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_LSigTail_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_LSigTail_Display.ForeColor = System.Drawing.Color.White;
            this.m_LSigTail_Display.Location = new System.Drawing.Point(711, 174);
            this.m_LSigTail_Display.Name = "m_LSigTail_Display";
            this.m_LSigTail_Display.Size = new System.Drawing.Size(115, 32);
            this.m_LSigTail_Display.TabIndex = 117;
            this.m_LSigTail_Display.Text = "0x0";
            // 
            // m_LSigTail_Label
            // 
            this.m_LSigTail_Label.AccessibleDescription = "Not";
            this.m_LSigTail_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_LSigTail_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_LSigTail_Label.ForeColor = System.Drawing.Color.White;
            this.m_LSigTail_Label.Location = new System.Drawing.Point(652, 174);
            this.m_LSigTail_Label.Name = "m_LSigTail_Label";
            this.m_LSigTail_Label.Size = new System.Drawing.Size(53, 32);
            this.m_LSigTail_Label.TabIndex = 116;
            this.m_LSigTail_Label.Text = "Tail:";
            // 
            // m_LParity_Display
            // 
            this.m_LParity_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_LParity_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_LParity_Display.ForeColor = System.Drawing.Color.White;
            this.m_LParity_Display.Location = new System.Drawing.Point(584, 174);
            this.m_LParity_Display.Name = "m_LParity_Display";
            this.m_LParity_Display.Size = new System.Drawing.Size(56, 32);
            this.m_LParity_Display.TabIndex = 115;
            this.m_LParity_Display.Text = "1";
            // 
            // m_LParity_Label
            // 
            this.m_LParity_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_LParity_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_LParity_Label.ForeColor = System.Drawing.Color.White;
            this.m_LParity_Label.Location = new System.Drawing.Point(495, 174);
            this.m_LParity_Label.Name = "m_LParity_Label";
            this.m_LParity_Label.Size = new System.Drawing.Size(112, 32);
            this.m_LParity_Label.TabIndex = 114;
            this.m_LParity_Label.Text = "Parity:";
            // 
            // m_LDataLen_Display
            // 
            this.m_LDataLen_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_LDataLen_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_LDataLen_Display.ForeColor = System.Drawing.Color.White;
            this.m_LDataLen_Display.Location = new System.Drawing.Point(420, 174);
            this.m_LDataLen_Display.Name = "m_LDataLen_Display";
            this.m_LDataLen_Display.Size = new System.Drawing.Size(71, 32);
            this.m_LDataLen_Display.TabIndex = 113;
            this.m_LDataLen_Display.Text = "255";
            // 
            // m_LDataLen_Label
            // 
            this.m_LDataLen_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_LDataLen_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_LDataLen_Label.ForeColor = System.Drawing.Color.White;
            this.m_LDataLen_Label.Location = new System.Drawing.Point(331, 174);
            this.m_LDataLen_Label.Name = "m_LDataLen_Label";
            this.m_LDataLen_Label.Size = new System.Drawing.Size(59, 32);
            this.m_LDataLen_Label.TabIndex = 112;
            this.m_LDataLen_Label.Text = "Len:";
            // 
            // m_LSigReserved_Display
            // 
            this.m_LSigReserved_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_LSigReserved_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_LSigReserved_Display.ForeColor = System.Drawing.Color.White;
            this.m_LSigReserved_Display.Location = new System.Drawing.Point(274, 174);
            this.m_LSigReserved_Display.Name = "m_LSigReserved_Display";
            this.m_LSigReserved_Display.Size = new System.Drawing.Size(85, 32);
            this.m_LSigReserved_Display.TabIndex = 111;
            this.m_LSigReserved_Display.Text = "0";
            // 
            // m_LSigReserved_Label
            // 
            this.m_LSigReserved_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_LSigReserved_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_LSigReserved_Label.ForeColor = System.Drawing.Color.White;
            this.m_LSigReserved_Label.Location = new System.Drawing.Point(177, 174);
            this.m_LSigReserved_Label.Name = "m_LSigReserved_Label";
            this.m_LSigReserved_Label.Size = new System.Drawing.Size(98, 32);
            this.m_LSigReserved_Label.TabIndex = 110;
            this.m_LSigReserved_Label.Text = "Reserved:";
            // 
            // m_LDataRate_Display
            // 
            this.m_LDataRate_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_LDataRate_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_LDataRate_Display.ForeColor = System.Drawing.Color.White;
            this.m_LDataRate_Display.Location = new System.Drawing.Point(65, 174);
            this.m_LDataRate_Display.Name = "m_LDataRate_Display";
            this.m_LDataRate_Display.Size = new System.Drawing.Size(54, 32);
            this.m_LDataRate_Display.TabIndex = 109;
            this.m_LDataRate_Display.Text = "-999";
            // 
            // m_LDataRate_Label
            // 
            this.m_LDataRate_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_LDataRate_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_LDataRate_Label.ForeColor = System.Drawing.Color.White;
            this.m_LDataRate_Label.Location = new System.Drawing.Point(15, 174);
            this.m_LDataRate_Label.Name = "m_LDataRate_Label";
            this.m_LDataRate_Label.Size = new System.Drawing.Size(63, 32);
            this.m_LDataRate_Label.TabIndex = 108;
            this.m_LDataRate_Label.Text = "Rate:";
            // 
            // m_OfdmLSigInfo_Label
            // 
            this.m_OfdmLSigInfo_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_OfdmLSigInfo_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_OfdmLSigInfo_Label.ForeColor = System.Drawing.Color.White;
            this.m_OfdmLSigInfo_Label.Location = new System.Drawing.Point(15, 142);
            this.m_OfdmLSigInfo_Label.Name = "m_OfdmLSigInfo_Label";
            this.m_OfdmLSigInfo_Label.Size = new System.Drawing.Size(207, 32);
            this.m_OfdmLSigInfo_Label.TabIndex = 107;
            this.m_OfdmLSigInfo_Label.Text = "OFDM L-Sig Info";
            // 
            // m_PEDuration_Value
            // 
            this.m_PEDuration_Value.BackColor = System.Drawing.Color.Transparent;
            this.m_PEDuration_Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PEDuration_Value.ForeColor = System.Drawing.Color.White;
            this.m_PEDuration_Value.Location = new System.Drawing.Point(626, 105);
            this.m_PEDuration_Value.Name = "m_PEDuration_Value";
            this.m_PEDuration_Value.Size = new System.Drawing.Size(67, 32);
            this.m_PEDuration_Value.TabIndex = 124;
            this.m_PEDuration_Value.Text = "0 us";
            // 
            // m_PEDuration_Label
            // 
            this.m_PEDuration_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_PEDuration_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_PEDuration_Label.ForeColor = System.Drawing.Color.White;
            this.m_PEDuration_Label.Location = new System.Drawing.Point(503, 107);
            this.m_PEDuration_Label.Name = "m_PEDuration_Label";
            this.m_PEDuration_Label.Size = new System.Drawing.Size(150, 32);
            this.m_PEDuration_Label.TabIndex = 123;
            this.m_PEDuration_Label.Text = "PE Duration:";

            // 
            // WlanAXTriggerBasedSigAGraph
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
            this.Controls.Add(this.m_SpatialReuse4_Value);
            this.Controls.Add(this.m_SpatialReuse4_label);
            this.Controls.Add(this.m_SpatialReuse3_Value);
            this.Controls.Add(this.m_SpatialReuse3_label);
            this.Controls.Add(this.m_SpatialReuse2_Value);
            this.Controls.Add(this.m_SpatialReuse2_label);
            this.Controls.Add(this.m_TxopDuration_Value);
            this.Controls.Add(this.m_TxopDuration_label);
            this.Controls.Add(this.m_SpatialReuse1_Value);
            this.Controls.Add(this.m_SpatialReuse1_label);
            this.Controls.Add(this.m_BssColor_Value);
            this.Controls.Add(this.m_BssColor_label);
            this.Controls.Add(this.m_Format_Value);
            this.Controls.Add(this.m_Tail_Value);
            this.Controls.Add(this.m_Tail_label);
            this.Controls.Add(this.m_CRC_Value);
            this.Controls.Add(this.m_CRC_Label);
            this.Controls.Add(this.m_Bandwidth_Value);
            this.Controls.Add(this.m_Bandwidth_Label);
            this.Controls.Add(this.m_Format_Label);
            this.Controls.Add(this.m_SigInfo_Label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "WlanAXTriggerBasedSigAGraph";
            this.Size = new System.Drawing.Size(850, 366);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
