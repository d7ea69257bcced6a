/*
 * Shows decoded signal-field values as a fixed grid of white-on-black text labels inside a metrics
 * display panel. Each field has a caption label with a value label beside it, all built by
 * InitializeComponent when the control is constructed. Other code fills in results by setting the
 * Text of the value labels that the public properties return; this class never changes those texts
 * after setup.
 */
namespace Agilent.SA.Graph
{
    using System.Drawing;
    using System.Windows.Forms;
    using Agilent.SA.DataTypes;
    using Agilent.SA.Graph.DrawEngine;
    using Agilent.SA.Instrument.Shared;

    public class WlanAH1MHzFormatSigGraph : MetricsDisplayBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label m_SigInfo_Label;
        private System.Windows.Forms.Label m_Reserved_Display;
        private System.Windows.Forms.Label m_Reserved_Label;
        private System.Windows.Forms.Label m_STBC_Display;
        private System.Windows.Forms.Label m_STBC_Label;
        private System.Windows.Forms.Label m_Nsts_Display;
        private System.Windows.Forms.Label m_Nsts_Label;
        private System.Windows.Forms.Label m_ShortGI_Display;
        private System.Windows.Forms.Label m_ShortGI_Label;
        private System.Windows.Forms.Label m_Coding_Display;
        private System.Windows.Forms.Label m_Coding_Label;
        private System.Windows.Forms.Label m_MCS_Display;
        private System.Windows.Forms.Label m_MCS_Label;
        private System.Windows.Forms.Label m_Smoothing_Display;
        private System.Windows.Forms.Label m_Smoothing_Label;
        private System.Windows.Forms.Label m_Aggregation_Label;
        private System.Windows.Forms.Label m_Aggregation_Display;
        private System.Windows.Forms.Label m_Len_Display;
        private System.Windows.Forms.Label m_Len_Label;
        private System.Windows.Forms.Label m_ACK_Display;
        private System.Windows.Forms.Label m_ACK_Label;
        private System.Windows.Forms.Label m_Doppler_Display;
        private System.Windows.Forms.Label m_Doppler_Label;
        private System.Windows.Forms.Label m_NDP_Display;
        private System.Windows.Forms.Label m_NDP_Label;
        private System.Windows.Forms.Label m_CRC_Display;
        private System.Windows.Forms.Label m_CRC_Label;
        private System.Windows.Forms.Label m_Tail_label;
        private System.Windows.Forms.Label m_Tail_Display;

        /// <summary>
        /// Only the value labels are exposed, not the captions or the heading, so callers can
        /// change field text without reaching the layout.
        /// </summary>
        public System.Windows.Forms.Label Nsts_Display { get { return this.m_Nsts_Display; } }
        public System.Windows.Forms.Label ShortGI_Display { get { return this.m_ShortGI_Display; } }
        public System.Windows.Forms.Label Coding_Display { get { return this.m_Coding_Display; } }
        public System.Windows.Forms.Label STBC_Display { get { return this.m_STBC_Display; } }
        public System.Windows.Forms.Label Reserverd_Display { get { return this.m_Reserved_Display; } }
        public System.Windows.Forms.Label MCS_Display { get { return this.m_MCS_Display; } }
        public System.Windows.Forms.Label Aggregation_Display { get { return this.m_Aggregation_Display; } }
        public System.Windows.Forms.Label Length_Display { get { return this.m_Len_Display; } }
        public System.Windows.Forms.Label ACK_Display { get { return this.m_ACK_Display; } }
        public System.Windows.Forms.Label Smoothing_Display { get { return this.m_Smoothing_Display; } }
        public System.Windows.Forms.Label Doppler_Display { get { return this.m_Doppler_Display; } }
        public System.Windows.Forms.Label NDP_Display { get { return this.m_NDP_Display; } }
        public System.Windows.Forms.Label CRC_Display { get { return this.m_CRC_Display; } }
        public System.Windows.Forms.Label Tail_Display { get { return this.m_Tail_Display; } }

        public WlanAH1MHzFormatSigGraph()
        {
            // Runs before anything else, because every label field and every property getter
            // relies on the labels created here.
            InitializeComponent();
            return;
        }

        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases components; when disposing is false, other managed
            // objects must not be touched.
            if ((disposing == true) && components != null)
            {
                components.Dispose();
            }
            // Always chained, so the base control releases its own resources, including the child
            // labels added to Controls.
            base.Dispose(disposing);
            return;
        }

        /// <summary>
        /// Lays out a heading at y = 10 and rows of fields at y = 45, 79, 113 and 147, each value
        /// label placed to the right of its caption; for example, Length sits at (531, 79) and its
        /// value at (625, 79). SuspendLayout and ResumeLayout(false) bracket the setup, so the 29
        /// labels are added without a layout pass for each one.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_SigInfo_Label = new System.Windows.Forms.Label();
            this.m_Smoothing_Label = new System.Windows.Forms.Label();
            this.m_Smoothing_Display = new System.Windows.Forms.Label();
            this.m_Reserved_Display = new System.Windows.Forms.Label();
            this.m_Reserved_Label = new System.Windows.Forms.Label();
            this.m_STBC_Display = new System.Windows.Forms.Label();
            this.m_STBC_Label = new System.Windows.Forms.Label();
            this.m_Nsts_Display = new System.Windows.Forms.Label();
            this.m_Nsts_Label = new System.Windows.Forms.Label();
            this.m_ShortGI_Display = new System.Windows.Forms.Label();
            this.m_ShortGI_Label = new System.Windows.Forms.Label();
            this.m_Coding_Display = new System.Windows.Forms.Label();
            this.m_Coding_Label = new System.Windows.Forms.Label();
            this.m_CRC_Display = new System.Windows.Forms.Label();
            this.m_CRC_Label = new System.Windows.Forms.Label();
            this.m_Tail_label = new System.Windows.Forms.Label();
            this.m_Tail_Display = new System.Windows.Forms.Label();
            this.m_MCS_Display = new System.Windows.Forms.Label();
            this.m_MCS_Label = new System.Windows.Forms.Label();
            this.m_Doppler_Display = new System.Windows.Forms.Label();
            this.m_Doppler_Label = new System.Windows.Forms.Label();
            this.m_ACK_Display = new System.Windows.Forms.Label();
            this.m_ACK_Label = new System.Windows.Forms.Label();
            this.m_Len_Display = new System.Windows.Forms.Label();
            this.m_Len_Label = new System.Windows.Forms.Label();
            this.m_Aggregation_Label = new System.Windows.Forms.Label();
            this.m_Aggregation_Display = new System.Windows.Forms.Label();
            this.m_NDP_Display = new System.Windows.Forms.Label();
            this.m_NDP_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // m_SigInfo_Label
            this.m_SigInfo_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_SigInfo_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SigInfo_Label.ForeColor = System.Drawing.Color.White;
            this.m_SigInfo_Label.Location = new System.Drawing.Point(16, 10);
            this.m_SigInfo_Label.Name = "m_SigInfo_Label";
            this.m_SigInfo_Label.Size = new System.Drawing.Size(207, 32);
            this.m_SigInfo_Label.TabIndex = 14;
            this.m_SigInfo_Label.Text = "1MHz Format Sig Info";
            // m_Smoothing_Label
            this.m_Smoothing_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Smoothing_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Smoothing_Label.ForeColor = System.Drawing.Color.White;
            this.m_Smoothing_Label.Location = new System.Drawing.Point(331, 113);
            this.m_Smoothing_Label.Name = "m_Smoothing_Label";
            this.m_Smoothing_Label.Size = new System.Drawing.Size(110, 32);
            this.m_Smoothing_Label.TabIndex = 15;
            this.m_Smoothing_Label.Text = "Smoothing:";

            // m_Smoothing_Display
            this.m_Smoothing_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Smoothing_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Smoothing_Display.ForeColor = System.Drawing.Color.White;
            this.m_Smoothing_Display.Location = new System.Drawing.Point(443, 113);
            this.m_Smoothing_Display.Name = "m_Smoothing_Display";
            this.m_Smoothing_Display.Size = new System.Drawing.Size(54, 29);
            this.m_Smoothing_Display.TabIndex = 16;
            this.m_Smoothing_Display.Text = "0";
            // m_Reserved_Display
            this.m_Reserved_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Reserved_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Reserved_Display.ForeColor = System.Drawing.Color.White;
            this.m_Reserved_Display.Location = new System.Drawing.Point(107, 79);
            this.m_Reserved_Display.Name = "m_Reserved_Display";
            this.m_Reserved_Display.Size = new System.Drawing.Size(57, 32);
            this.m_Reserved_Display.TabIndex = 18;
            this.m_Reserved_Display.Text = "1";
            // m_Reserved_Label
            this.m_Reserved_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Reserved_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Reserved_Label.ForeColor = System.Drawing.Color.White;
            this.m_Reserved_Label.Location = new System.Drawing.Point(16, 79);
            this.m_Reserved_Label.Name = "m_Reserved_Label";
            this.m_Reserved_Label.Size = new System.Drawing.Size(94, 32);
            this.m_Reserved_Label.TabIndex = 17;
            this.m_Reserved_Label.Text = "Reserved:";
            // m_STBC_Display
            this.m_STBC_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_STBC_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_STBC_Display.ForeColor = System.Drawing.Color.White;
            this.m_STBC_Display.Location = new System.Drawing.Point(625, 45);
            this.m_STBC_Display.Name = "m_STBC_Display";
            this.m_STBC_Display.Size = new System.Drawing.Size(71, 32);
            this.m_STBC_Display.TabIndex = 20;
            this.m_STBC_Display.Text = "No";
            // m_STBC_Label
            this.m_STBC_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_STBC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_STBC_Label.ForeColor = System.Drawing.Color.White;
            this.m_STBC_Label.Location = new System.Drawing.Point(531, 45);
            this.m_STBC_Label.Name = "m_STBC_Label";
            this.m_STBC_Label.Size = new System.Drawing.Size(76, 32);
            this.m_STBC_Label.TabIndex = 19;
            this.m_STBC_Label.Text = "STBC:";
            // m_Nsts_Display
            this.m_Nsts_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Nsts_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Nsts_Display.ForeColor = System.Drawing.Color.White;
            this.m_Nsts_Display.Location = new System.Drawing.Point(107, 45);
            this.m_Nsts_Display.Name = "m_Nsts_Display";
            this.m_Nsts_Display.Size = new System.Drawing.Size(46, 32);
            this.m_Nsts_Display.TabIndex = 24;
            this.m_Nsts_Display.Text = "0";
            // m_Nsts_Label
            this.m_Nsts_Label.AccessibleDescription = "Not";
            this.m_Nsts_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Nsts_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Nsts_Label.ForeColor = System.Drawing.Color.White;
            this.m_Nsts_Label.Location = new System.Drawing.Point(16, 45);
            this.m_Nsts_Label.Name = "m_Nsts_Label";
            this.m_Nsts_Label.Size = new System.Drawing.Size(75, 32);
            this.m_Nsts_Label.TabIndex = 23;
            this.m_Nsts_Label.Text = "Nsts:";
            // m_ShortGI_Display
            this.m_ShortGI_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_ShortGI_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ShortGI_Display.ForeColor = System.Drawing.Color.White;
            this.m_ShortGI_Display.Location = new System.Drawing.Point(266, 45);
            this.m_ShortGI_Display.Name = "m_ShortGI_Display";
            this.m_ShortGI_Display.Size = new System.Drawing.Size(40, 32);
            this.m_ShortGI_Display.TabIndex = 32;
            this.m_ShortGI_Display.Text = "0";
            // m_ShortGI_Label
            this.m_ShortGI_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_ShortGI_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ShortGI_Label.ForeColor = System.Drawing.Color.White;
            this.m_ShortGI_Label.Location = new System.Drawing.Point(175, 45);
            this.m_ShortGI_Label.Name = "m_ShortGI_Label";
            this.m_ShortGI_Label.Size = new System.Drawing.Size(84, 32);
            this.m_ShortGI_Label.TabIndex = 31;
            this.m_ShortGI_Label.Text = "Short GI:";
            // m_Coding_Display
            this.m_Coding_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Coding_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Coding_Display.ForeColor = System.Drawing.Color.White;
            this.m_Coding_Display.Location = new System.Drawing.Point(443, 45);
            this.m_Coding_Display.Name = "m_Coding_Display";
            this.m_Coding_Display.Size = new System.Drawing.Size(70, 32);
            this.m_Coding_Display.TabIndex = 30;
            this.m_Coding_Display.Text = "LDPC";
            // m_Coding_Label
            this.m_Coding_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Coding_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Coding_Label.ForeColor = System.Drawing.Color.White;
            this.m_Coding_Label.Location = new System.Drawing.Point(331, 45);
            this.m_Coding_Label.Name = "m_Coding_Label";
            this.m_Coding_Label.Size = new System.Drawing.Size(92, 32);
            this.m_Coding_Label.TabIndex = 29;
            this.m_Coding_Label.Text = "Coding:";
            // m_CRC_Display
            this.m_CRC_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_CRC_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_CRC_Display.ForeColor = System.Drawing.Color.White;
            this.m_CRC_Display.Location = new System.Drawing.Point(442, 147);
            this.m_CRC_Display.Name = "m_CRC_Display";
            this.m_CRC_Display.Size = new System.Drawing.Size(71, 32);
            this.m_CRC_Display.TabIndex = 40;
            this.m_CRC_Display.Text = "0x0";
            // m_CRC_Label
            this.m_CRC_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_CRC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_CRC_Label.ForeColor = System.Drawing.Color.White;
            this.m_CRC_Label.Location = new System.Drawing.Point(331, 147);
            this.m_CRC_Label.Name = "m_CRC_Label";
            this.m_CRC_Label.Size = new System.Drawing.Size(92, 32);
            this.m_CRC_Label.TabIndex = 39;
            this.m_CRC_Label.Text = "CRC:";
            // m_Tail_label
            this.m_Tail_label.BackColor = System.Drawing.Color.Transparent;
            this.m_Tail_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Tail_label.ForeColor = System.Drawing.Color.White;
            this.m_Tail_label.Location = new System.Drawing.Point(531, 147);
            this.m_Tail_label.Name = "m_Tail_label";
            this.m_Tail_label.Size = new System.Drawing.Size(92, 32);
            this.m_Tail_label.TabIndex = 53;
            this.m_Tail_label.Text = "Tail:";
            // m_Tail_Display
            this.m_Tail_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Tail_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Tail_Display.ForeColor = System.Drawing.Color.White;
            this.m_Tail_Display.Location = new System.Drawing.Point(625, 147);
            this.m_Tail_Display.Name = "m_Tail_Display";
            this.m_Tail_Display.Size = new System.Drawing.Size(71, 32);
            this.m_Tail_Display.TabIndex = 54;
            this.m_Tail_Display.Text = "0x0";
            // m_MCS_Display
            this.m_MCS_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_MCS_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MCS_Display.ForeColor = System.Drawing.Color.White;
            this.m_MCS_Display.Location = new System.Drawing.Point(266, 79);
            this.m_MCS_Display.Name = "m_MCS_Display";
            this.m_MCS_Display.Size = new System.Drawing.Size(50, 32);
            this.m_MCS_Display.TabIndex = 56;
            this.m_MCS_Display.Text = "0";
            // m_MCS_Label
            this.m_MCS_Label.AccessibleDescription = "Not";
            this.m_MCS_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_MCS_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MCS_Label.ForeColor = System.Drawing.Color.White;
            this.m_MCS_Label.Location = new System.Drawing.Point(175, 79);
            this.m_MCS_Label.Name = "m_MCS_Label";
            this.m_MCS_Label.Size = new System.Drawing.Size(98, 32);
            this.m_MCS_Label.TabIndex = 55;
            this.m_MCS_Label.Text = "MCS:";
            // m_Doppler_Display
            this.m_Doppler_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Doppler_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Doppler_Display.ForeColor = System.Drawing.Color.White;
            this.m_Doppler_Display.Location = new System.Drawing.Point(625, 113);
            this.m_Doppler_Display.Name = "m_Doppler_Display";
            this.m_Doppler_Display.Size = new System.Drawing.Size(60, 32);
            this.m_Doppler_Display.TabIndex = 79;
            this.m_Doppler_Display.Text = "0";
            // m_Doppler_Label
            this.m_Doppler_Label.AccessibleDescription = "Not";
            this.m_Doppler_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Doppler_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Doppler_Label.ForeColor = System.Drawing.Color.White;
            this.m_Doppler_Label.Location = new System.Drawing.Point(531, 113);
            this.m_Doppler_Label.Name = "m_Doppler_Label";
            this.m_Doppler_Label.Size = new System.Drawing.Size(82, 32);
            this.m_Doppler_Label.TabIndex = 78;
            this.m_Doppler_Label.Text = "Doppler:";
            // m_ACK_Display
            this.m_ACK_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_ACK_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ACK_Display.ForeColor = System.Drawing.Color.White;
            this.m_ACK_Display.Location = new System.Drawing.Point(152, 113);
            this.m_ACK_Display.Name = "m_ACK_Display";
            this.m_ACK_Display.Size = new System.Drawing.Size(154, 32);
            this.m_ACK_Display.TabIndex = 75;
            this.m_ACK_Display.Text = "Normal Response";
            // m_ACK_Label
            this.m_ACK_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_ACK_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ACK_Label.ForeColor = System.Drawing.Color.White;
            this.m_ACK_Label.Location = new System.Drawing.Point(16, 113);
            this.m_ACK_Label.Name = "m_ACK_Label";
            this.m_ACK_Label.Size = new System.Drawing.Size(143, 32);
            this.m_ACK_Label.TabIndex = 74;
            this.m_ACK_Label.Text = "ACK Indication:";
            // m_Len_Display
            this.m_Len_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Len_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Len_Display.ForeColor = System.Drawing.Color.White;
            this.m_Len_Display.Location = new System.Drawing.Point(625, 79);
            this.m_Len_Display.Name = "m_Len_Display";
            this.m_Len_Display.Size = new System.Drawing.Size(108, 32);
            this.m_Len_Display.TabIndex = 71;
            this.m_Len_Display.Text = "-999";
            // m_Len_Label
            this.m_Len_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Len_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Len_Label.ForeColor = System.Drawing.Color.White;
            this.m_Len_Label.Location = new System.Drawing.Point(531, 79);
            this.m_Len_Label.Name = "m_Len_Label";
            this.m_Len_Label.Size = new System.Drawing.Size(71, 32);
            this.m_Len_Label.TabIndex = 70;
            this.m_Len_Label.Text = "Length:";
            // m_Aggregation_Label
            this.m_Aggregation_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Aggregation_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Aggregation_Label.ForeColor = System.Drawing.Color.White;
            this.m_Aggregation_Label.Location = new System.Drawing.Point(331, 79);
            this.m_Aggregation_Label.Name = "m_Aggregation_Label";
            this.m_Aggregation_Label.Size = new System.Drawing.Size(135, 32);
            this.m_Aggregation_Label.TabIndex = 70;
            this.m_Aggregation_Label.Text = "Aggregation:";
            // m_Aggregation_Display
            this.m_Aggregation_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Aggregation_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Aggregation_Display.ForeColor = System.Drawing.Color.White;
            this.m_Aggregation_Display.Location = new System.Drawing.Point(443, 79);
            this.m_Aggregation_Display.Name = "m_Aggregation_Display";
            this.m_Aggregation_Display.Size = new System.Drawing.Size(58, 32);
            this.m_Aggregation_Display.TabIndex = 71;
            this.m_Aggregation_Display.Text = "ON";
            // m_NDP_Display
            this.m_NDP_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_NDP_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_NDP_Display.ForeColor = System.Drawing.Color.White;
            this.m_NDP_Display.Location = new System.Drawing.Point(157, 147);
            this.m_NDP_Display.Name = "m_NDP_Display";
            this.m_NDP_Display.Size = new System.Drawing.Size(71, 32);
            this.m_NDP_Display.TabIndex = 81;
            this.m_NDP_Display.Text = "0";
            // m_NDP_Label
            this.m_NDP_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_NDP_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_NDP_Label.ForeColor = System.Drawing.Color.White;
            this.m_NDP_Label.Location = new System.Drawing.Point(16, 147);
            this.m_NDP_Label.Name = "m_NDP_Label";
            this.m_NDP_Label.Size = new System.Drawing.Size(141, 32);
            this.m_NDP_Label.TabIndex = 80;
            this.m_NDP_Label.Text = "NDP Indication:";
            // WlanAH1MHzFormatSigGraph

            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_NDP_Display);
            this.Controls.Add(this.m_NDP_Label);
            this.Controls.Add(this.m_Doppler_Display);
            this.Controls.Add(this.m_Doppler_Label);
            this.Controls.Add(this.m_ACK_Display);
            this.Controls.Add(this.m_ACK_Label);
            this.Controls.Add(this.m_Aggregation_Display);
            this.Controls.Add(this.m_Len_Display);
            this.Controls.Add(this.m_Aggregation_Label);
            this.Controls.Add(this.m_Len_Label);
            this.Controls.Add(this.m_MCS_Display);
            this.Controls.Add(this.m_MCS_Label);
            this.Controls.Add(this.m_Tail_Display);
            this.Controls.Add(this.m_Tail_label);
            this.Controls.Add(this.m_CRC_Display);
            this.Controls.Add(this.m_CRC_Label);
            this.Controls.Add(this.m_ShortGI_Display);
            this.Controls.Add(this.m_ShortGI_Label);
            this.Controls.Add(this.m_Coding_Display);
            this.Controls.Add(this.m_Coding_Label);
            this.Controls.Add(this.m_Nsts_Display);
            this.Controls.Add(this.m_Nsts_Label);
            this.Controls.Add(this.m_STBC_Display);
            this.Controls.Add(this.m_STBC_Label);
            this.Controls.Add(this.m_Reserved_Display);
            this.Controls.Add(this.m_Reserved_Label);
            this.Controls.Add(this.m_Smoothing_Display);
            this.Controls.Add(this.m_Smoothing_Label);
            this.Controls.Add(this.m_SigInfo_Label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "WlanAH1MHzFormatSigGraph";
            this.Size = new System.Drawing.Size(850, 366);
            this.ResumeLayout(false);

        }
    }
}
