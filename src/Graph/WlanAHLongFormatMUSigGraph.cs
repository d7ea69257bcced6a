/*
 * Shows signal-field values as a black panel of white text, with a "Long Format SigA Info" block
 * of caption and value labels in four rows and a "Long Format SigB Info" block with one row below
 * it. The constructor runs InitializeComponent, which creates, styles and positions each label and
 * adds it to Controls. Captions have no accessors. Other code fills the panel by setting the Text
 * of the value labels exposed through the read-only properties. Until then each value label keeps
 * its designer text, such as "0", "0x0", "1MHz" or "-999".
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// The base class's DirtyMarkerFont is set to 30-point Arial during initialization.
    /// </summary>
    public class WlanAHLongFormatMUSigGraph : MetricsDisplayBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The two heading labels, m_SigInfo_Label and m_SigInfo2_Label, use 14.25-point text, and
        /// every other label uses 12-point.
        /// </summary>
        private System.Windows.Forms.Label m_SigInfo_Label;
        /// <summary>
        /// Each *_Display field holds the value drawn to the right of its *_Label caption on the
        /// same row.
        /// </summary>
        private System.Windows.Forms.Label m_SUMU_Display;
        private System.Windows.Forms.Label m_SUMU_Label;
        private System.Windows.Forms.Label m_STBC_Display;
        private System.Windows.Forms.Label m_STBC_Label;
        /// <summary>
        /// There are three separate Reserved value labels: this one in the first SigA row,
        /// m_Reserved2_Display in the third SigA row and m_Reserved3_Display in the SigB row, and
        /// each starts with text "1".
        /// </summary>
        private System.Windows.Forms.Label m_Reserved_Display;
        private System.Windows.Forms.Label m_Reserved_Label;
        private System.Windows.Forms.Label m_Nsts_Display;
        private System.Windows.Forms.Label m_Nsts_Label;
        private System.Windows.Forms.Label m_BW_Display;
        private System.Windows.Forms.Label m_BW_Label;
        private System.Windows.Forms.Label m_Gid_Display;
        private System.Windows.Forms.Label m_Gid_Label;
        private System.Windows.Forms.Label m_ShortGI_Display;
        private System.Windows.Forms.Label m_ShortGI_Label;
        private System.Windows.Forms.Label m_Coding_Display;
        private System.Windows.Forms.Label m_Coding_Label;
        private System.Windows.Forms.Label m_Coding2_Display;
        private System.Windows.Forms.Label m_Coding2_Label;
        private System.Windows.Forms.Label m_Reserved2_Display;
        private System.Windows.Forms.Label m_Reserved2_Label;
        private System.Windows.Forms.Label m_Len_Display;
        private System.Windows.Forms.Label m_Len_Label;
        private System.Windows.Forms.Label m_ACK_Display;
        private System.Windows.Forms.Label m_ACK_Label;
        private System.Windows.Forms.Label m_Doppler_Display;
        private System.Windows.Forms.Label m_Doppler_Label;
        /// <summary>
        /// m_CRC_Display and m_Tail_Display are in the SigA block at y 147. m_SigBCRC_Display and
        /// m_SigBTail_Display are in the SigB row at y 222. Their captions read the same "CRC:" and
        /// "Tail:", so pick the field by block, not by caption.
        /// </summary>
        private System.Windows.Forms.Label m_CRC_Display;
        private System.Windows.Forms.Label m_CRC_Label;
        private System.Windows.Forms.Label m_Tail_label;
        private System.Windows.Forms.Label m_Tail_Display;
        private System.Windows.Forms.Label m_SigInfo2_Label;
        private System.Windows.Forms.Label m_MSC_Display;
        private System.Windows.Forms.Label m_MCS_Label;
        private System.Windows.Forms.Label m_Reserved3_Display;
        private System.Windows.Forms.Label m_Reserved3_Label;
        private System.Windows.Forms.Label m_SigBCRC_Display;
        private System.Windows.Forms.Label m_SigBCRC_Label;
        private System.Windows.Forms.Label m_SigBTail_Display;
        private Label m_SigBTail_Label;

        /// <summary>
        /// The property name reverses the field name: MUSU_Display returns m_SUMU_Display, the
        /// value beside the "MU/SU:" caption.
        /// </summary>
        public Label MUSU_Display
        {
            get { return m_SUMU_Display; }
        }
        public Label STBC_Display
        {
            get { return m_STBC_Display; }
        }
        public Label Reserved_Display
        {
            get { return m_Reserved_Display; }
        }
        public Label Nsts_Display
        {
            get { return m_Nsts_Display; }
        }
        public Label BW_Display
        {
            get { return m_BW_Display; }
        }
        public Label GID_Display
        {
            get { return m_Gid_Display; }
        }
        public Label ShortGI_Display
        {
            get { return m_ShortGI_Display; }
        }
        /// <summary>
        /// Coding1_Display returns m_Coding_Display, the value beside "Coding-I:", and
        /// Coding2_Display returns the one beside "Coding-II:".
        /// </summary>
        public Label Coding1_Display
        {
            get { return m_Coding_Display; }
        }
        public Label Coding2_Display
        {
            get { return m_Coding2_Display; }
        }
        public Label Reserved2_Display
        {
            get { return m_Reserved2_Display; }
        }
        public Label Length_Display
        {
            get { return m_Len_Display; }
        }
        public Label ACK_Display
        {
            get { return m_ACK_Display; }
        }
        public Label Doppler_Display
        {
            get { return m_Doppler_Display; }
        }
        public Label CRC_Display
        {
            get { return m_CRC_Display; }
        }
        public Label Tail_Display
        {
            get { return m_Tail_Display; }
        }
        /// <summary>
        /// MCS_Display returns m_MSC_Display, the value beside the "MCS:" caption in the SigB row.
        /// </summary>
        public Label MCS_Display
        {
            get { return m_MSC_Display; }
        }
        public Label Reserved3_Display
        {
            get { return m_Reserved3_Display; }
        }
        public Label SigBCRC_Display
        {
            get { return m_SigBCRC_Display; }
        }
        public Label SigBTail_Display
        {
            get { return m_SigBTail_Display; }
        }

        public WlanAHLongFormatMUSigGraph()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The components container is disposed only when disposing is true and it exists. The base
        /// call then releases the control, including the labels added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_SigInfo_Label = new System.Windows.Forms.Label();
            this.m_SUMU_Label = new System.Windows.Forms.Label();
            this.m_SUMU_Display = new System.Windows.Forms.Label();
            this.m_Reserved_Display = new System.Windows.Forms.Label();
            this.m_Reserved_Label = new System.Windows.Forms.Label();
            this.m_STBC_Display = new System.Windows.Forms.Label();
            this.m_STBC_Label = new System.Windows.Forms.Label();
            this.m_BW_Display = new System.Windows.Forms.Label();
            this.m_BW_Label = new System.Windows.Forms.Label();
            this.m_Nsts_Display = new System.Windows.Forms.Label();
            this.m_Nsts_Label = new System.Windows.Forms.Label();
            this.m_ShortGI_Display = new System.Windows.Forms.Label();
            this.m_ShortGI_Label = new System.Windows.Forms.Label();
            this.m_Coding_Display = new System.Windows.Forms.Label();
            this.m_Coding_Label = new System.Windows.Forms.Label();
            this.m_Reserved2_Display = new System.Windows.Forms.Label();
            this.m_Reserved2_Label = new System.Windows.Forms.Label();
            this.m_Gid_Display = new System.Windows.Forms.Label();
            this.m_Gid_Label = new System.Windows.Forms.Label();
            this.m_CRC_Display = new System.Windows.Forms.Label();
            this.m_CRC_Label = new System.Windows.Forms.Label();
            this.m_Tail_label = new System.Windows.Forms.Label();
            this.m_Tail_Display = new System.Windows.Forms.Label();
            this.m_Coding2_Display = new System.Windows.Forms.Label();
            this.m_MCS_Label = new System.Windows.Forms.Label();
            this.m_Doppler_Display = new System.Windows.Forms.Label();
            this.m_Doppler_Label = new System.Windows.Forms.Label();
            this.m_ACK_Display = new System.Windows.Forms.Label();
            this.m_ACK_Label = new System.Windows.Forms.Label();
            this.m_Len_Display = new System.Windows.Forms.Label();
            this.m_Len_Label = new System.Windows.Forms.Label();
            this.m_SigBTail_Display = new System.Windows.Forms.Label();
            this.m_SigBTail_Label = new System.Windows.Forms.Label();
            this.m_SigBCRC_Label = new System.Windows.Forms.Label();
            this.m_Reserved3_Display = new System.Windows.Forms.Label();
            this.m_Reserved3_Label = new System.Windows.Forms.Label();
            this.m_SigInfo2_Label = new System.Windows.Forms.Label();
            this.m_SigBCRC_Display = new System.Windows.Forms.Label();
            this.m_MSC_Display = new System.Windows.Forms.Label();
            this.m_Coding2_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_SigInfo_Label
            // 
            this.m_SigInfo_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_SigInfo_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SigInfo_Label.ForeColor = System.Drawing.Color.White;
            this.m_SigInfo_Label.Location = new System.Drawing.Point(16, 10);
            this.m_SigInfo_Label.Name = "m_SigInfo_Label";
            this.m_SigInfo_Label.Size = new System.Drawing.Size(307, 32);
            this.m_SigInfo_Label.TabIndex = 14;
            this.m_SigInfo_Label.Text = "Long Format SigA Info";
            // 
            // m_SUMU_Label
            // 
            this.m_SUMU_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_SUMU_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SUMU_Label.ForeColor = System.Drawing.Color.White;
            this.m_SUMU_Label.Location = new System.Drawing.Point(16, 45);
            this.m_SUMU_Label.Name = "m_SUMU_Label";
            this.m_SUMU_Label.Size = new System.Drawing.Size(71, 32);
            this.m_SUMU_Label.TabIndex = 15;
            this.m_SUMU_Label.Text = "MU/SU:";
            // 
            // m_SUMU_Display
            // 
            this.m_SUMU_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_SUMU_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SUMU_Display.ForeColor = System.Drawing.Color.White;
            this.m_SUMU_Display.Location = new System.Drawing.Point(107, 45);
            this.m_SUMU_Display.Name = "m_SUMU_Display";
            this.m_SUMU_Display.Size = new System.Drawing.Size(54, 29);
            this.m_SUMU_Display.TabIndex = 16;
            this.m_SUMU_Display.Text = "0";
            // 
            // m_Reserved_Display
            // 
            this.m_Reserved_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Reserved_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Reserved_Display.ForeColor = System.Drawing.Color.White;
            this.m_Reserved_Display.Location = new System.Drawing.Point(441, 45);
            this.m_Reserved_Display.Name = "m_Reserved_Display";
            this.m_Reserved_Display.Size = new System.Drawing.Size(57, 32);
            this.m_Reserved_Display.TabIndex = 18;
            this.m_Reserved_Display.Text = "1";
            // 
            // m_Reserved_Label
            // 
            this.m_Reserved_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Reserved_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Reserved_Label.ForeColor = System.Drawing.Color.White;
            this.m_Reserved_Label.Location = new System.Drawing.Point(346, 45);
            this.m_Reserved_Label.Name = "m_Reserved_Label";
            this.m_Reserved_Label.Size = new System.Drawing.Size(94, 32);
            this.m_Reserved_Label.TabIndex = 17;
            this.m_Reserved_Label.Text = "Reserved:";
            // 
            // m_STBC_Display
            // 
            this.m_STBC_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_STBC_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_STBC_Display.ForeColor = System.Drawing.Color.White;
            this.m_STBC_Display.Location = new System.Drawing.Point(264, 45);
            this.m_STBC_Display.Name = "m_STBC_Display";
            this.m_STBC_Display.Size = new System.Drawing.Size(71, 32);
            this.m_STBC_Display.TabIndex = 20;
            this.m_STBC_Display.Text = "No";
            // 
            // m_STBC_Label
            // 
            this.m_STBC_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_STBC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_STBC_Label.ForeColor = System.Drawing.Color.White;
            this.m_STBC_Label.Location = new System.Drawing.Point(175, 45);
            this.m_STBC_Label.Name = "m_STBC_Label";
            this.m_STBC_Label.Size = new System.Drawing.Size(76, 32);
            this.m_STBC_Label.TabIndex = 19;
            this.m_STBC_Label.Text = "STBC:";
            // 
            // m_BW_Display
            // 
            this.m_BW_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_BW_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_BW_Display.ForeColor = System.Drawing.Color.White;
            this.m_BW_Display.Location = new System.Drawing.Point(107, 79);
            this.m_BW_Display.Name = "m_BW_Display";
            this.m_BW_Display.Size = new System.Drawing.Size(69, 32);
            this.m_BW_Display.TabIndex = 22;
            this.m_BW_Display.Text = "1MHz";
            // 
            // m_BW_Label
            // 
            this.m_BW_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_BW_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_BW_Label.ForeColor = System.Drawing.Color.White;
            this.m_BW_Label.Location = new System.Drawing.Point(16, 79);
            this.m_BW_Label.Name = "m_BW_Label";
            this.m_BW_Label.Size = new System.Drawing.Size(84, 32);
            this.m_BW_Label.TabIndex = 21;
            this.m_BW_Label.Text = "BW:";
            // 
            // m_Nsts_Display
            // 
            this.m_Nsts_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Nsts_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Nsts_Display.ForeColor = System.Drawing.Color.White;
            this.m_Nsts_Display.Location = new System.Drawing.Point(624, 45);
            this.m_Nsts_Display.Name = "m_Nsts_Display";
            this.m_Nsts_Display.Size = new System.Drawing.Size(91, 32);
            this.m_Nsts_Display.TabIndex = 24;
            this.m_Nsts_Display.Text = "0";
            // 
            // m_Nsts_Label
            // 
            this.m_Nsts_Label.AccessibleDescription = "Not";
            this.m_Nsts_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Nsts_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Nsts_Label.ForeColor = System.Drawing.Color.White;
            this.m_Nsts_Label.Location = new System.Drawing.Point(524, 45);
            this.m_Nsts_Label.Name = "m_Nsts_Label";
            this.m_Nsts_Label.Size = new System.Drawing.Size(75, 32);
            this.m_Nsts_Label.TabIndex = 23;
            this.m_Nsts_Label.Text = "Nsts:";
            // 
            // m_ShortGI_Display
            // 
            this.m_ShortGI_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_ShortGI_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ShortGI_Display.ForeColor = System.Drawing.Color.White;
            this.m_ShortGI_Display.Location = new System.Drawing.Point(441, 79);
            this.m_ShortGI_Display.Name = "m_ShortGI_Display";
            this.m_ShortGI_Display.Size = new System.Drawing.Size(40, 32);
            this.m_ShortGI_Display.TabIndex = 32;
            this.m_ShortGI_Display.Text = "0";
            // 
            // m_ShortGI_Label
            // 
            this.m_ShortGI_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_ShortGI_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ShortGI_Label.ForeColor = System.Drawing.Color.White;
            this.m_ShortGI_Label.Location = new System.Drawing.Point(346, 79);
            this.m_ShortGI_Label.Name = "m_ShortGI_Label";
            this.m_ShortGI_Label.Size = new System.Drawing.Size(84, 32);
            this.m_ShortGI_Label.TabIndex = 31;
            this.m_ShortGI_Label.Text = "Short GI:";
            // 
            // m_Coding_Display
            // 
            this.m_Coding_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Coding_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Coding_Display.ForeColor = System.Drawing.Color.White;
            this.m_Coding_Display.Location = new System.Drawing.Point(626, 79);
            this.m_Coding_Display.Name = "m_Coding_Display";
            this.m_Coding_Display.Size = new System.Drawing.Size(87, 32);
            this.m_Coding_Display.TabIndex = 30;
            this.m_Coding_Display.Text = "0";
            // 
            // m_Coding_Label
            // 
            this.m_Coding_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Coding_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Coding_Label.ForeColor = System.Drawing.Color.White;
            this.m_Coding_Label.Location = new System.Drawing.Point(524, 79);
            this.m_Coding_Label.Name = "m_Coding_Label";
            this.m_Coding_Label.Size = new System.Drawing.Size(92, 32);
            this.m_Coding_Label.TabIndex = 29;
            this.m_Coding_Label.Text = "Coding-I:";
            // 
            // m_Reserved2_Display
            // 
            this.m_Reserved2_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Reserved2_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Reserved2_Display.ForeColor = System.Drawing.Color.White;
            this.m_Reserved2_Display.Location = new System.Drawing.Point(264, 111);
            this.m_Reserved2_Display.Name = "m_Reserved2_Display";
            this.m_Reserved2_Display.Size = new System.Drawing.Size(85, 32);
            this.m_Reserved2_Display.TabIndex = 28;
            this.m_Reserved2_Display.Text = "1";
            // 
            // m_Reserved2_Label
            // 
            this.m_Reserved2_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Reserved2_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Reserved2_Label.ForeColor = System.Drawing.Color.White;
            this.m_Reserved2_Label.Location = new System.Drawing.Point(174, 111);
            this.m_Reserved2_Label.Name = "m_Reserved2_Label";
            this.m_Reserved2_Label.Size = new System.Drawing.Size(93, 32);
            this.m_Reserved2_Label.TabIndex = 27;
            this.m_Reserved2_Label.Text = "Reserved:";
            // 
            // m_Gid_Display
            // 
            this.m_Gid_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Gid_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Gid_Display.ForeColor = System.Drawing.Color.White;
            this.m_Gid_Display.Location = new System.Drawing.Point(264, 79);
            this.m_Gid_Display.Name = "m_Gid_Display";
            this.m_Gid_Display.Size = new System.Drawing.Size(39, 32);
            this.m_Gid_Display.TabIndex = 26;
            this.m_Gid_Display.Text = "0";
            // 
            // m_Gid_Label
            // 
            this.m_Gid_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Gid_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Gid_Label.ForeColor = System.Drawing.Color.White;
            this.m_Gid_Label.Location = new System.Drawing.Point(175, 79);
            this.m_Gid_Label.Name = "m_Gid_Label";
            this.m_Gid_Label.Size = new System.Drawing.Size(63, 32);
            this.m_Gid_Label.TabIndex = 25;
            this.m_Gid_Label.Text = "GID:";
            // 
            // m_CRC_Display
            // 
            this.m_CRC_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_CRC_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_CRC_Display.ForeColor = System.Drawing.Color.White;
            this.m_CRC_Display.Location = new System.Drawing.Point(264, 147);
            this.m_CRC_Display.Name = "m_CRC_Display";
            this.m_CRC_Display.Size = new System.Drawing.Size(71, 32);
            this.m_CRC_Display.TabIndex = 40;
            this.m_CRC_Display.Text = "0x0";
            // 
            // m_CRC_Label
            // 
            this.m_CRC_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_CRC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_CRC_Label.ForeColor = System.Drawing.Color.White;
            this.m_CRC_Label.Location = new System.Drawing.Point(175, 147);
            this.m_CRC_Label.Name = "m_CRC_Label";
            this.m_CRC_Label.Size = new System.Drawing.Size(92, 32);
            this.m_CRC_Label.TabIndex = 39;
            this.m_CRC_Label.Text = "CRC:";
            // 
            // m_Tail_label
            // 
            this.m_Tail_label.BackColor = System.Drawing.Color.Transparent;
            this.m_Tail_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Tail_label.ForeColor = System.Drawing.Color.White;
            this.m_Tail_label.Location = new System.Drawing.Point(346, 147);
            this.m_Tail_label.Name = "m_Tail_label";
            this.m_Tail_label.Size = new System.Drawing.Size(92, 32);
            this.m_Tail_label.TabIndex = 53;
            this.m_Tail_label.Text = "Tail:";
            // 
            // m_Tail_Display
            // 
            this.m_Tail_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Tail_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Tail_Display.ForeColor = System.Drawing.Color.White;
            this.m_Tail_Display.Location = new System.Drawing.Point(441, 147);
            this.m_Tail_Display.Name = "m_Tail_Display";
            this.m_Tail_Display.Size = new System.Drawing.Size(71, 32);
            this.m_Tail_Display.TabIndex = 54;
            this.m_Tail_Display.Text = "0x0";
            // 
            // m_Coding2_Display
            // 
            this.m_Coding2_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Coding2_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Coding2_Display.ForeColor = System.Drawing.Color.White;
            this.m_Coding2_Display.Location = new System.Drawing.Point(107, 113);
            this.m_Coding2_Display.Name = "m_Coding2_Display";
            this.m_Coding2_Display.Size = new System.Drawing.Size(50, 32);
            this.m_Coding2_Display.TabIndex = 56;
            this.m_Coding2_Display.Text = "0";
            // 
            // m_MCS_Label
            // 
            this.m_MCS_Label.AccessibleDescription = "Not";
            this.m_MCS_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_MCS_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MCS_Label.ForeColor = System.Drawing.Color.White;
            this.m_MCS_Label.Location = new System.Drawing.Point(16, 222);
            this.m_MCS_Label.Name = "m_MCS_Label";
            this.m_MCS_Label.Size = new System.Drawing.Size(75, 28);
            this.m_MCS_Label.TabIndex = 85;
            this.m_MCS_Label.Text = "MCS:";
            // 
            // m_Doppler_Display
            // 
            this.m_Doppler_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Doppler_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Doppler_Display.ForeColor = System.Drawing.Color.White;
            this.m_Doppler_Display.Location = new System.Drawing.Point(107, 147);
            this.m_Doppler_Display.Name = "m_Doppler_Display";
            this.m_Doppler_Display.Size = new System.Drawing.Size(60, 32);
            this.m_Doppler_Display.TabIndex = 79;
            this.m_Doppler_Display.Text = "0";
            // 
            // m_Doppler_Label
            // 
            this.m_Doppler_Label.AccessibleDescription = "Not";
            this.m_Doppler_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Doppler_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Doppler_Label.ForeColor = System.Drawing.Color.White;
            this.m_Doppler_Label.Location = new System.Drawing.Point(16, 147);
            this.m_Doppler_Label.Name = "m_Doppler_Label";
            this.m_Doppler_Label.Size = new System.Drawing.Size(82, 32);
            this.m_Doppler_Label.TabIndex = 78;
            this.m_Doppler_Label.Text = "Doppler:";
            // 
            // m_ACK_Display
            // 
            this.m_ACK_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_ACK_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ACK_Display.ForeColor = System.Drawing.Color.White;
            this.m_ACK_Display.Location = new System.Drawing.Point(655, 111);
            this.m_ACK_Display.Name = "m_ACK_Display";
            this.m_ACK_Display.Size = new System.Drawing.Size(134, 32);
            this.m_ACK_Display.TabIndex = 75;
            this.m_ACK_Display.Text = "No Response";
            // 
            // m_ACK_Label
            // 
            this.m_ACK_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_ACK_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_ACK_Label.ForeColor = System.Drawing.Color.White;
            this.m_ACK_Label.Location = new System.Drawing.Point(524, 111);
            this.m_ACK_Label.Name = "m_ACK_Label";
            this.m_ACK_Label.Size = new System.Drawing.Size(143, 32);
            this.m_ACK_Label.TabIndex = 74;
            this.m_ACK_Label.Text = "ACK Indication:";
            // 
            // m_Len_Display
            // 
            this.m_Len_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Len_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Len_Display.ForeColor = System.Drawing.Color.White;
            this.m_Len_Display.Location = new System.Drawing.Point(441, 115);
            this.m_Len_Display.Name = "m_Len_Display";
            this.m_Len_Display.Size = new System.Drawing.Size(78, 32);
            this.m_Len_Display.TabIndex = 71;
            this.m_Len_Display.Text = "-999";
            // 
            // m_Len_Label
            // 
            this.m_Len_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Len_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Len_Label.ForeColor = System.Drawing.Color.White;
            this.m_Len_Label.Location = new System.Drawing.Point(346, 115);
            this.m_Len_Label.Name = "m_Len_Label";
            this.m_Len_Label.Size = new System.Drawing.Size(71, 32);
            this.m_Len_Label.TabIndex = 70;
            this.m_Len_Label.Text = "Length:";
            // 
            // m_SigBTail_Display
            // 
            this.m_SigBTail_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_SigBTail_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SigBTail_Display.ForeColor = System.Drawing.Color.White;
            this.m_SigBTail_Display.Location = new System.Drawing.Point(598, 222);
            this.m_SigBTail_Display.Name = "m_SigBTail_Display";
            this.m_SigBTail_Display.Size = new System.Drawing.Size(71, 32);
            this.m_SigBTail_Display.TabIndex = 84;
            this.m_SigBTail_Display.Text = "0x0";
            // 
            // m_SigBTail_Label
            // 
            this.m_SigBTail_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_SigBTail_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SigBTail_Label.ForeColor = System.Drawing.Color.White;
            this.m_SigBTail_Label.Location = new System.Drawing.Point(524, 222);
            this.m_SigBTail_Label.Name = "m_SigBTail_Label";
            this.m_SigBTail_Label.Size = new System.Drawing.Size(92, 32);
            this.m_SigBTail_Label.TabIndex = 83;
            this.m_SigBTail_Label.Text = "Tail:";
            // 
            // m_SigBCRC_Label
            // 
            this.m_SigBCRC_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_SigBCRC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SigBCRC_Label.ForeColor = System.Drawing.Color.White;
            this.m_SigBCRC_Label.Location = new System.Drawing.Point(346, 222);
            this.m_SigBCRC_Label.Name = "m_SigBCRC_Label";
            this.m_SigBCRC_Label.Size = new System.Drawing.Size(92, 32);
            this.m_SigBCRC_Label.TabIndex = 82;
            this.m_SigBCRC_Label.Text = "CRC:";
            // 
            // m_Reserved3_Display
            // 
            this.m_Reserved3_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_Reserved3_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Reserved3_Display.ForeColor = System.Drawing.Color.White;
            this.m_Reserved3_Display.Location = new System.Drawing.Point(264, 222);
            this.m_Reserved3_Display.Name = "m_Reserved3_Display";
            this.m_Reserved3_Display.Size = new System.Drawing.Size(85, 32);
            this.m_Reserved3_Display.TabIndex = 81;
            this.m_Reserved3_Display.Text = "1";
            // 
            // m_Reserved3_Label
            // 
            this.m_Reserved3_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Reserved3_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Reserved3_Label.ForeColor = System.Drawing.Color.White;
            this.m_Reserved3_Label.Location = new System.Drawing.Point(174, 222);
            this.m_Reserved3_Label.Name = "m_Reserved3_Label";
            this.m_Reserved3_Label.Size = new System.Drawing.Size(93, 32);
            this.m_Reserved3_Label.TabIndex = 80;
            this.m_Reserved3_Label.Text = "Reserved:";
            // 
            // m_SigInfo2_Label
            // 
            this.m_SigInfo2_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_SigInfo2_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SigInfo2_Label.ForeColor = System.Drawing.Color.White;
            this.m_SigInfo2_Label.Location = new System.Drawing.Point(16, 187);
            this.m_SigInfo2_Label.Name = "m_SigInfo2_Label";
            this.m_SigInfo2_Label.Size = new System.Drawing.Size(307, 32);
            this.m_SigInfo2_Label.TabIndex = 87;
            this.m_SigInfo2_Label.Text = "Long Format SigB Info";
            // 
            // m_SigBCRC_Display
            // 
            this.m_SigBCRC_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_SigBCRC_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_SigBCRC_Display.ForeColor = System.Drawing.Color.White;
            this.m_SigBCRC_Display.Location = new System.Drawing.Point(422, 222);
            this.m_SigBCRC_Display.Name = "m_SigBCRC_Display";
            this.m_SigBCRC_Display.Size = new System.Drawing.Size(71, 32);
            this.m_SigBCRC_Display.TabIndex = 88;
            this.m_SigBCRC_Display.Text = "0x0";
            // 
            // m_MSC_Display
            // 
            this.m_MSC_Display.BackColor = System.Drawing.Color.Transparent;
            this.m_MSC_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MSC_Display.ForeColor = System.Drawing.Color.White;
            this.m_MSC_Display.Location = new System.Drawing.Point(96, 222);
            this.m_MSC_Display.Name = "m_MSC_Display";
            this.m_MSC_Display.Size = new System.Drawing.Size(71, 32);
            this.m_MSC_Display.TabIndex = 89;
            this.m_MSC_Display.Text = "0";
            // 
            // m_Coding2_Label
            // 
            this.m_Coding2_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_Coding2_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_Coding2_Label.ForeColor = System.Drawing.Color.White;
            this.m_Coding2_Label.Location = new System.Drawing.Point(16, 111);
            this.m_Coding2_Label.Name = "m_Coding2_Label";
            this.m_Coding2_Label.Size = new System.Drawing.Size(92, 32);
            this.m_Coding2_Label.TabIndex = 90;
            this.m_Coding2_Label.Text = "Coding-II:";
            // 
            // WlanAHLongFormatMUSigGraph
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_Coding2_Label);
            this.Controls.Add(this.m_MSC_Display);
            this.Controls.Add(this.m_SigBCRC_Display);
            this.Controls.Add(this.m_SigInfo2_Label);
            this.Controls.Add(this.m_SigBTail_Display);
            this.Controls.Add(this.m_SigBTail_Label);
            this.Controls.Add(this.m_SigBCRC_Label);
            this.Controls.Add(this.m_Reserved3_Display);
            this.Controls.Add(this.m_Reserved3_Label);
            this.Controls.Add(this.m_Doppler_Display);
            this.Controls.Add(this.m_Doppler_Label);
            this.Controls.Add(this.m_ACK_Display);
            this.Controls.Add(this.m_ACK_Label);
            this.Controls.Add(this.m_Len_Display);
            this.Controls.Add(this.m_Len_Label);
            this.Controls.Add(this.m_Coding2_Display);
            this.Controls.Add(this.m_MCS_Label);
            this.Controls.Add(this.m_Tail_Display);
            this.Controls.Add(this.m_Tail_label);
            this.Controls.Add(this.m_CRC_Display);
            this.Controls.Add(this.m_CRC_Label);
            this.Controls.Add(this.m_ShortGI_Display);
            this.Controls.Add(this.m_ShortGI_Label);
            this.Controls.Add(this.m_Coding_Display);
            this.Controls.Add(this.m_Coding_Label);
            this.Controls.Add(this.m_Reserved2_Display);
            this.Controls.Add(this.m_Reserved2_Label);
            this.Controls.Add(this.m_Gid_Display);
            this.Controls.Add(this.m_Gid_Label);
            this.Controls.Add(this.m_Nsts_Display);
            this.Controls.Add(this.m_Nsts_Label);
            this.Controls.Add(this.m_BW_Display);
            this.Controls.Add(this.m_BW_Label);
            this.Controls.Add(this.m_STBC_Display);
            this.Controls.Add(this.m_STBC_Label);
            this.Controls.Add(this.m_Reserved_Display);
            this.Controls.Add(this.m_Reserved_Label);
            this.Controls.Add(this.m_SUMU_Display);
            this.Controls.Add(this.m_SUMU_Label);
            this.Controls.Add(this.m_SigInfo_Label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "WlanAHLongFormatMUSigGraph";
            this.Size = new System.Drawing.Size(850, 366);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
