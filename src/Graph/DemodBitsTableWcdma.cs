/*
 * Shows demodulated bits as text, in a designer layout. A title label, a header text box and a
 * data text box are docked to the top on black, and a yellow "*" label serves as the dirty marker.
 * Callers fill the boxes through the exposed properties. OnPaint only matches the marker label's
 * visibility to m_dirtyMarker.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.SA.Graph 
{
	public class DemodBitsTableWcdma : MetricsDisplayBase
	{	
		public DemodBitsTableWcdma()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.m_labelTitle = new System.Windows.Forms.Label();
			this.m_dirtyMarkerLabel = new System.Windows.Forms.Label();
			this.m_richTextBoxHeader = new FlickerFreeRichTextBox();
			this.m_richTextBoxData = new FlickerFreeRichTextBox();
			this.SuspendLayout();
			// 
			// m_labelTitle
			// 
			this.m_labelTitle.BackColor = System.Drawing.Color.Black;
			this.m_labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_labelTitle.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.m_labelTitle.ForeColor = System.Drawing.Color.White;
			this.m_labelTitle.Location = new System.Drawing.Point(0, 0);
			this.m_labelTitle.Name = "m_labelTitle";
			this.m_labelTitle.Size = new System.Drawing.Size(688, 32);
			this.m_labelTitle.TabIndex = 3;
			this.m_labelTitle.Text = "Demod Bits";
			// 
			// m_dirtyMarkerLabel
			// 
			this.m_dirtyMarkerLabel.Font = new System.Drawing.Font("Arial", 30F, System.Drawing.FontStyle.Regular);
			this.m_dirtyMarkerLabel.ForeColor = System.Drawing.Color.Yellow;
			this.m_dirtyMarkerLabel.Location = new System.Drawing.Point(813, 17);
			this.m_dirtyMarkerLabel.Name = "m_dirtyMarkerLabel";
			this.m_dirtyMarkerLabel.Size = new System.Drawing.Size(40, 40);
			this.m_dirtyMarkerLabel.TabIndex = 0;
			this.m_dirtyMarkerLabel.Text = "*";
			this.m_dirtyMarkerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_richTextBoxHeader
			// 
			this.m_richTextBoxHeader.BackColor = System.Drawing.Color.Black;
			this.m_richTextBoxHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_richTextBoxHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_richTextBoxHeader.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.m_richTextBoxHeader.ForeColor = System.Drawing.Color.White;
			this.m_richTextBoxHeader.Location = new System.Drawing.Point(0, 32);
			this.m_richTextBoxHeader.Name = "m_richTextBoxHeader";
			this.m_richTextBoxHeader.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.m_richTextBoxHeader.Size = new System.Drawing.Size(688, 48);
			this.m_richTextBoxHeader.TabIndex = 4;
			this.m_richTextBoxHeader.Text = "Down Link DPCH  : TPC PILOT tDPCH(0)\n     or S-CCPCH :     PILOT tS-CCPCH(0)";
			// 
			// m_richTextBoxData
			// 
			this.m_richTextBoxData.BackColor = System.Drawing.Color.Black;
			this.m_richTextBoxData.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_richTextBoxData.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_richTextBoxData.Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.m_richTextBoxData.ForeColor = System.Drawing.Color.White;
			this.m_richTextBoxData.Location = new System.Drawing.Point(0, 80);
			this.m_richTextBoxData.Name = "m_richTextBoxData";
			this.m_richTextBoxData.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.m_richTextBoxData.Size = new System.Drawing.Size(688, 224);
			this.m_richTextBoxData.TabIndex = 5;
			this.m_richTextBoxData.Text = "Slot  I/Q    Demod Bits Data\n\n   0  I:     0000000000 0000000000\n      Q:     0" +
				"000000000 0000000000";
			// 
			// DemodBitsTableWcdma
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.m_richTextBoxData);
			this.Controls.Add(this.m_richTextBoxHeader);
			this.Controls.Add(this.m_dirtyMarkerLabel);
			this.Controls.Add(this.m_labelTitle);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Name = "DemodBitsTableWcdma";
			this.Size = new System.Drawing.Size(800, 312);
			this.ResumeLayout(false);

		}

		protected override void OnPaint(PaintEventArgs e) 
		{		 
			m_dirtyMarkerLabel.Visible = m_dirtyMarker.Visible;	
		}

		public Label LabelTitle
		{
			get{return m_labelTitle;}
		}
		public Label DirtyMarkerLabel
		{
			get{return m_dirtyMarkerLabel;}
		}
		public FlickerFreeRichTextBox RichTextBoxHeader 
		{
			get{return m_richTextBoxHeader;}
		}
		public FlickerFreeRichTextBox RichTextBoxData 
		{
			get{return m_richTextBoxData;}
		}

		// The component designer needs this field to manage the components.
		// Do not put UI objects in here.
		private System.Windows.Forms.Label m_labelTitle;
		private System.Windows.Forms.Label m_dirtyMarkerLabel;
		private FlickerFreeRichTextBox m_richTextBoxHeader;
		private FlickerFreeRichTextBox m_richTextBoxData;
		/// <summary>
		/// This stays null unless components are added, so Dispose checks it first.
		/// </summary>
		private System.ComponentModel.Container components = null;
	}
}
