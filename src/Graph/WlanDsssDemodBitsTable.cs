/*
 * A WinForms control that stacks a title, a yellow asterisk marker and three black, monospaced
 * rich text boxes for preamble, header and data bits, with a "PSDU Data:" label over the data box.
 * The initial text shows the row layout: a bit offset stepping by 48, then six 8-bit groups.
 * Callers write the bits through the read-only properties, and each repaint syncs the asterisk
 * with the base class's m_dirtyMarker.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Shows the demodulated preamble, header and data bits of a DSSS burst.
	/// </summary>
	public class WlanDsssDemodBitsTable : MetricsDisplayBase
	{
		#region Fields

		private Label m_labelTitle;
		private Label m_dirtyMarkerLabel;
        private FlickerFreeRichTextBox m_plcpPreambleBits;
        private FlickerFreeRichTextBox m_psduDataBits;
        private FlickerFreeRichTextBox m_plcpHeaderBits;
        public Label DataHeader;

		private System.ComponentModel.Container components = null;

		#endregion

		#region Constructors and destructors

		/// <summary>
		/// Initializes an instance of the class.
		/// </summary>
		public WlanDsssDemodBitsTable()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; the base call runs
			// either way.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
		#region Component designer generated code

		private void InitializeComponent()
		{
            this.m_labelTitle = new System.Windows.Forms.Label();
            this.m_dirtyMarkerLabel = new System.Windows.Forms.Label();
            this.m_plcpPreambleBits = new FlickerFreeRichTextBox();
            this.m_psduDataBits = new FlickerFreeRichTextBox();
            this.m_plcpHeaderBits = new FlickerFreeRichTextBox();
            this.DataHeader = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_labelTitle
            // 
            this.m_labelTitle.BackColor = System.Drawing.Color.Black;
            this.m_labelTitle.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.m_labelTitle.ForeColor = System.Drawing.Color.White;
            this.m_labelTitle.Location = new System.Drawing.Point(0, 0);
            this.m_labelTitle.Name = "m_labelTitle";
            this.m_labelTitle.Size = new System.Drawing.Size(242, 32);
            this.m_labelTitle.TabIndex = 3;
            this.m_labelTitle.Text = "Demod Bits";
            // 
            // m_dirtyMarkerLabel
            // 
            this.m_dirtyMarkerLabel.Font = new System.Drawing.Font("Arial", 30F);
            this.m_dirtyMarkerLabel.ForeColor = System.Drawing.Color.Yellow;
            this.m_dirtyMarkerLabel.Location = new System.Drawing.Point(813, 17);
            this.m_dirtyMarkerLabel.Name = "m_dirtyMarkerLabel";
            this.m_dirtyMarkerLabel.Size = new System.Drawing.Size(40, 40);
            this.m_dirtyMarkerLabel.TabIndex = 0;
            this.m_dirtyMarkerLabel.Text = "*";
            this.m_dirtyMarkerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_plcpPreambleBits
            // 
            this.m_plcpPreambleBits.BackColor = System.Drawing.Color.Black;
            this.m_plcpPreambleBits.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_plcpPreambleBits.Font = new System.Drawing.Font("Courier New", 14F);
            this.m_plcpPreambleBits.ForeColor = System.Drawing.Color.White;
            this.m_plcpPreambleBits.Location = new System.Drawing.Point(0, 31);
            this.m_plcpPreambleBits.Name = "m_plcpPreambleBits";
            this.m_plcpPreambleBits.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.m_plcpPreambleBits.Size = new System.Drawing.Size(797, 83);
            this.m_plcpPreambleBits.TabIndex = 5;
            this.m_plcpPreambleBits.Text = "PLCP Preamble:\n   0  :  00000000 00000000 00000000 00000000 00000000 00000000 \n " +
                " 48  :  00000000 00000000 00000000 00000000 00000000 00000000\n  96  :  00000000" +
                "";
            // 
            // m_psduDataBits
            // 
            this.m_psduDataBits.BackColor = System.Drawing.Color.Black;
            this.m_psduDataBits.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_psduDataBits.Font = new System.Drawing.Font("Courier New", 14F);
            this.m_psduDataBits.ForeColor = System.Drawing.Color.White;
            this.m_psduDataBits.Location = new System.Drawing.Point(0, 209);
            this.m_psduDataBits.Name = "m_psduDataBits";
            this.m_psduDataBits.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.m_psduDataBits.Size = new System.Drawing.Size(800, 321);
            this.m_psduDataBits.TabIndex = 6;
            this.m_psduDataBits.Text = "   0  :  00000000 00000000 00000000 00000000 00000000 00000000 \n  48  :  0000000" +
                "0 00000000 00000000 00000000 00000000 00000000\n";
            // 
            // m_plcpHeaderBits
            // 
            this.m_plcpHeaderBits.BackColor = System.Drawing.Color.Black;
            this.m_plcpHeaderBits.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_plcpHeaderBits.Font = new System.Drawing.Font("Courier New", 14F);
            this.m_plcpHeaderBits.ForeColor = System.Drawing.Color.White;
            this.m_plcpHeaderBits.Location = new System.Drawing.Point(0, 117);
            this.m_plcpHeaderBits.Name = "m_plcpHeaderBits";
            this.m_plcpHeaderBits.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.m_plcpHeaderBits.Size = new System.Drawing.Size(797, 67);
            this.m_plcpHeaderBits.TabIndex = 7;
            this.m_plcpHeaderBits.Text = "PLCP Header:\n   0  :  00000000 00000000 00000000 00000000 00000000 00000000 \n  " +
                "48  :  00000000 00000000 00000000 00000000 00000000 00000000\n";
            // 
            // DataHeader
            // 
            this.DataHeader.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataHeader.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DataHeader.Location = new System.Drawing.Point(-2, 183);
            this.DataHeader.Name = "DataHeader";
            this.DataHeader.Size = new System.Drawing.Size(272, 23);
            this.DataHeader.TabIndex = 8;
            this.DataHeader.Text = "PSDU Data:";
            // 
            // WlanDsssDemodBitsTable
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.DataHeader);
            this.Controls.Add(this.m_plcpHeaderBits);
            this.Controls.Add(this.m_plcpPreambleBits);
            this.Controls.Add(this.m_psduDataBits);
            this.Controls.Add(this.m_dirtyMarkerLabel);
            this.Controls.Add(this.m_labelTitle);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "WlanDsssDemodBitsTable";
            this.Size = new System.Drawing.Size(800, 530);
            this.ResumeLayout(false);

		}

		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			// Copies the base marker's visibility on every repaint.
			m_dirtyMarkerLabel.Visible = m_dirtyMarker.Visible;
		}

		#region Properties

		public Label LabelTitle
		{
			get { return m_labelTitle; }
		}

		public Label DirtyMarkerLabel
		{
			get { return m_dirtyMarkerLabel; }
		}
        /// <summary>
        /// These fields are set once in InitializeComponent, so after construction these getters
        /// don't return null.
        /// </summary>
        public FlickerFreeRichTextBox PLCPPreambleBits
		{
            get { return m_plcpPreambleBits; }
		}
        public FlickerFreeRichTextBox PLCPHeaderBits
        {
            get { return m_plcpHeaderBits; }
        }
        public FlickerFreeRichTextBox PSDUDataBits
		{
            get { return m_psduDataBits; }
		}

		#endregion
	}
}
