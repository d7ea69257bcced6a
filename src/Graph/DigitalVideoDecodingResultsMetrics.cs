/*
 * Shows a fixed table of TPS decoding results in Windows Forms. The constructor calls
 * InitializeComponent, which creates every label, sets its font, colour, position and text, and
 * adds it to Controls. Rows line up by shared Y values. Columns sit at X 30 (bit numbers), 170
 * (bit values), 305 (captions), 515 (decoded values) and 675 (settings). Value labels start as
 * "---" and are public, so code outside the class can set their Text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
	[DesignerCategory("")]
	public class DigitalVideoDecodingResultsMetrics : MetricsDisplayBase
	{
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Heads the bit number column; each b.._label below it is one row, starting at y 117.
		/// </summary>
		public System.Windows.Forms.Label BitNumber_label;
		public System.Windows.Forms.Label b17to22_label;
		public System.Windows.Forms.Label b23to24_label;
		public System.Windows.Forms.Label b25to26label;
		public System.Windows.Forms.Label b27_label;
		public System.Windows.Forms.Label b28to29_label;
		public System.Windows.Forms.Label b30to32_label;
		public System.Windows.Forms.Label b33to35_label;
		public System.Windows.Forms.Label b36to37_label;
		public System.Windows.Forms.Label b38to39_label;
		public System.Windows.Forms.Label b40to47_label;
        public System.Windows.Forms.Label b48_label;
		public System.Windows.Forms.Label b49_label;
		/// <summary>
		/// Heads the bit value column; each B..Value sits on the same row as its b.._label.
		/// </summary>
		public System.Windows.Forms.Label BitValue_label;
		public System.Windows.Forms.Label B17to22Value;
		public System.Windows.Forms.Label B23to24Value;
		public System.Windows.Forms.Label B25to26Value;
		public System.Windows.Forms.Label B27Value;
		public System.Windows.Forms.Label B28to29Value;
		public System.Windows.Forms.Label B30to32Value;
		public System.Windows.Forms.Label B33to35Value;
		public System.Windows.Forms.Label B36to37Value;
		public System.Windows.Forms.Label B38to39Value;
        public System.Windows.Forms.Label B40to47Value;
        public System.Windows.Forms.Label B48Value;
		public System.Windows.Forms.Label B49Value;
		/// <summary>
		/// Its text is "TPS" and it heads the decoded value column at x 515; the "Information"
		/// heading over x 305 is label3.
		/// </summary>
		public System.Windows.Forms.Label Information_label;
		public System.Windows.Forms.Label TPSLength_label;
		public System.Windows.Forms.Label FrameNum_label;
		public System.Windows.Forms.Label Constellation_label;
		public System.Windows.Forms.Label Interleaver_label;
		public System.Windows.Forms.Label Hierarchy_label;
		public System.Windows.Forms.Label HPCodeRate_label;
		public System.Windows.Forms.Label LPCodeRate_label;
		public System.Windows.Forms.Label GI_label;
		public System.Windows.Forms.Label TransmissionMode_label;
		public System.Windows.Forms.Label TimeSlicing;
		public System.Windows.Forms.Label MPE;
		private System.Windows.Forms.Splitter splitter1;
		/// <summary>
		/// Captions from here through TransmissionMode keep fixed text; each row's value is the
		/// _label field at x 515 with the same Y.
		/// </summary>
		public System.Windows.Forms.Label TPSLength;
		public System.Windows.Forms.Label FrameIndex;
		public System.Windows.Forms.Label CellIdentifierBits;
		public System.Windows.Forms.Label Constellation;
		public System.Windows.Forms.Label InterleaverType;
		public System.Windows.Forms.Label HPCodeRate;
		public System.Windows.Forms.Label LPCodeRate;
		public System.Windows.Forms.Label GI;
		public System.Windows.Forms.Label TransmissionMode;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label HierarchicalType;
		/// <summary>
		/// The _Preset labels make up the settings column at x 675, and only some rows have one.
		/// </summary>
		public System.Windows.Forms.Label Interleaver_Preset;
		public System.Windows.Forms.Label Transmission_Preset;
		public System.Windows.Forms.Label HPCodeRate_Preset;
		public System.Windows.Forms.Label LPCodeRate_Preset;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label CellIdentifier_label;
		public System.Windows.Forms.Label TimeSlicing_label;
		public System.Windows.Forms.Label MPE_label;
		public System.Windows.Forms.Label Constellation_Preset;
		public System.Windows.Forms.Label GI_Preset;
		public System.Windows.Forms.Label Mode_Preset;
		/// <summary>
		/// A two-pixel line at y 498 that separates the table from the cell ID row.
		/// </summary>
		public System.Windows.Forms.Panel m_Border;
		public System.Windows.Forms.Label CellIdentifierLabel;
		/// <summary>
		/// CellIDHex and CellIDDec show the cell ID in two forms, split by the "/" in label2.
		/// </summary>
		public System.Windows.Forms.Label CellIDHex;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label CellIDDec;
		public System.Windows.Forms.Label DecodingResults_label;
		#region Class Code

		public DigitalVideoDecodingResultsMetrics()
		{
			InitializeComponent();
		}

		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// base.Dispose also disposes the child controls added to Controls.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// A new row must use the same Y in every column. ResumeLayout(false) ends the suspended
		/// block without forcing an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.DecodingResults_label = new System.Windows.Forms.Label();
			this.BitNumber_label = new System.Windows.Forms.Label();
			this.b17to22_label = new System.Windows.Forms.Label();
			this.b23to24_label = new System.Windows.Forms.Label();
			this.b25to26label = new System.Windows.Forms.Label();
			this.b27_label = new System.Windows.Forms.Label();
			this.b28to29_label = new System.Windows.Forms.Label();
			this.b30to32_label = new System.Windows.Forms.Label();
			this.b33to35_label = new System.Windows.Forms.Label();
			this.b36to37_label = new System.Windows.Forms.Label();
			this.b38to39_label = new System.Windows.Forms.Label();
            this.b40to47_label = new System.Windows.Forms.Label();
            this.b48_label = new System.Windows.Forms.Label();
			this.b49_label = new System.Windows.Forms.Label();
			this.BitValue_label = new System.Windows.Forms.Label();
			this.B17to22Value = new System.Windows.Forms.Label();
			this.B23to24Value = new System.Windows.Forms.Label();
			this.B25to26Value = new System.Windows.Forms.Label();
			this.B27Value = new System.Windows.Forms.Label();
			this.B28to29Value = new System.Windows.Forms.Label();
			this.B30to32Value = new System.Windows.Forms.Label();
			this.B33to35Value = new System.Windows.Forms.Label();
			this.B36to37Value = new System.Windows.Forms.Label();
            this.B38to39Value = new System.Windows.Forms.Label();
            this.B40to47Value = new System.Windows.Forms.Label();
            this.B48Value = new System.Windows.Forms.Label();
			this.B49Value = new System.Windows.Forms.Label();
			this.Information_label = new System.Windows.Forms.Label();
			this.TPSLength_label = new System.Windows.Forms.Label();
			this.FrameNum_label = new System.Windows.Forms.Label();
			this.Constellation_label = new System.Windows.Forms.Label();
			this.Interleaver_label = new System.Windows.Forms.Label();
			this.Hierarchy_label = new System.Windows.Forms.Label();
			this.HPCodeRate_label = new System.Windows.Forms.Label();
			this.LPCodeRate_label = new System.Windows.Forms.Label();
			this.GI_label = new System.Windows.Forms.Label();
			this.TransmissionMode_label = new System.Windows.Forms.Label();
			this.TimeSlicing = new System.Windows.Forms.Label();
			this.MPE = new System.Windows.Forms.Label();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.TPSLength = new System.Windows.Forms.Label();
			this.FrameIndex = new System.Windows.Forms.Label();
			this.CellIdentifierBits = new System.Windows.Forms.Label();
			this.Constellation = new System.Windows.Forms.Label();
			this.InterleaverType = new System.Windows.Forms.Label();
			this.HPCodeRate = new System.Windows.Forms.Label();
			this.LPCodeRate = new System.Windows.Forms.Label();
			this.GI = new System.Windows.Forms.Label();
			this.TransmissionMode = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.HierarchicalType = new System.Windows.Forms.Label();
			this.Interleaver_Preset = new System.Windows.Forms.Label();
			this.Transmission_Preset = new System.Windows.Forms.Label();
			this.HPCodeRate_Preset = new System.Windows.Forms.Label();
			this.LPCodeRate_Preset = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.CellIdentifier_label = new System.Windows.Forms.Label();
			this.TimeSlicing_label = new System.Windows.Forms.Label();
			this.MPE_label = new System.Windows.Forms.Label();
			this.Constellation_Preset = new System.Windows.Forms.Label();
			this.GI_Preset = new System.Windows.Forms.Label();
			this.Mode_Preset = new System.Windows.Forms.Label();
			this.m_Border = new System.Windows.Forms.Panel();
			this.CellIdentifierLabel = new System.Windows.Forms.Label();
			this.CellIDHex = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.CellIDDec = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// DecodingResults_label
			// 
			this.DecodingResults_label.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DecodingResults_label.ForeColor = System.Drawing.Color.Aqua;
			this.DecodingResults_label.Location = new System.Drawing.Point(275, 35);
			this.DecodingResults_label.Name = "DecodingResults_label";
			this.DecodingResults_label.Size = new System.Drawing.Size(280, 30);
			this.DecodingResults_label.TabIndex = 0;
			this.DecodingResults_label.Text = "TPS Decoding Results";
			this.DecodingResults_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// BitNumber_label
			// 
			this.BitNumber_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.BitNumber_label.ForeColor = System.Drawing.Color.White;
			this.BitNumber_label.Location = new System.Drawing.Point(30, 85);
			this.BitNumber_label.Name = "BitNumber_label";
			this.BitNumber_label.Size = new System.Drawing.Size(98, 23);
			this.BitNumber_label.TabIndex = 1;
			this.BitNumber_label.Text = "Bit number";
			this.BitNumber_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b17to22_label
			// 
			this.b17to22_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b17to22_label.ForeColor = System.Drawing.Color.White;
			this.b17to22_label.Location = new System.Drawing.Point(30, 117);
			this.b17to22_label.Name = "b17to22_label";
			this.b17to22_label.Size = new System.Drawing.Size(94, 23);
			this.b17to22_label.TabIndex = 2;
			this.b17to22_label.Text = "17 to 22";
			this.b17to22_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b23to24_label
			// 
			this.b23to24_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b23to24_label.ForeColor = System.Drawing.Color.White;
			this.b23to24_label.Location = new System.Drawing.Point(30, 146);
			this.b23to24_label.Name = "b23to24_label";
			this.b23to24_label.Size = new System.Drawing.Size(94, 23);
			this.b23to24_label.TabIndex = 3;
			this.b23to24_label.Text = "23, 24";
			this.b23to24_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b25to26label
			// 
			this.b25to26label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b25to26label.ForeColor = System.Drawing.Color.White;
			this.b25to26label.Location = new System.Drawing.Point(30, 177);
			this.b25to26label.Name = "b25to26label";
			this.b25to26label.Size = new System.Drawing.Size(94, 23);
			this.b25to26label.TabIndex = 4;
			this.b25to26label.Text = "25, 26";
			this.b25to26label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b27_label
			// 
			this.b27_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b27_label.ForeColor = System.Drawing.Color.White;
			this.b27_label.Location = new System.Drawing.Point(30, 207);
			this.b27_label.Name = "b27_label";
			this.b27_label.Size = new System.Drawing.Size(94, 23);
			this.b27_label.TabIndex = 5;
			this.b27_label.Text = "27";
			this.b27_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b28to29_label
			// 
			this.b28to29_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b28to29_label.ForeColor = System.Drawing.Color.White;
			this.b28to29_label.Location = new System.Drawing.Point(30, 236);
			this.b28to29_label.Name = "b28to29_label";
			this.b28to29_label.Size = new System.Drawing.Size(94, 23);
			this.b28to29_label.TabIndex = 6;
			this.b28to29_label.Text = "28, 29";
			this.b28to29_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b30to32_label
			// 
			this.b30to32_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b30to32_label.ForeColor = System.Drawing.Color.White;
			this.b30to32_label.Location = new System.Drawing.Point(30, 267);
			this.b30to32_label.Name = "b30to32_label";
			this.b30to32_label.Size = new System.Drawing.Size(94, 23);
			this.b30to32_label.TabIndex = 7;
			this.b30to32_label.Text = "30 to 32";
			this.b30to32_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b33to35_label
			// 
			this.b33to35_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b33to35_label.ForeColor = System.Drawing.Color.White;
			this.b33to35_label.Location = new System.Drawing.Point(30, 299);
			this.b33to35_label.Name = "b33to35_label";
			this.b33to35_label.Size = new System.Drawing.Size(94, 23);
			this.b33to35_label.TabIndex = 8;
			this.b33to35_label.Text = "33 to 35";
			this.b33to35_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b36to37_label
			// 
			this.b36to37_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b36to37_label.ForeColor = System.Drawing.Color.White;
			this.b36to37_label.Location = new System.Drawing.Point(30, 329);
			this.b36to37_label.Name = "b36to37_label";
			this.b36to37_label.Size = new System.Drawing.Size(94, 23);
			this.b36to37_label.TabIndex = 9;
			this.b36to37_label.Text = "36, 37";
			this.b36to37_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b38to39_label
			// 
			this.b38to39_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b38to39_label.ForeColor = System.Drawing.Color.White;
			this.b38to39_label.Location = new System.Drawing.Point(30, 360);
			this.b38to39_label.Name = "b38to39_label";
			this.b38to39_label.Size = new System.Drawing.Size(94, 23);
			this.b38to39_label.TabIndex = 10;
			this.b38to39_label.Text = "38, 39";
			this.b38to39_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b40to47_label
			// 
			this.b40to47_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b40to47_label.ForeColor = System.Drawing.Color.White;
			this.b40to47_label.Location = new System.Drawing.Point(30, 390);
			this.b40to47_label.Name = "b40to47_label";
			this.b40to47_label.Size = new System.Drawing.Size(94, 23);
			this.b40to47_label.TabIndex = 11;
			this.b40to47_label.Text = "40 to 47";
			this.b40to47_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b48_label
			// 
			this.b48_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b48_label.ForeColor = System.Drawing.Color.White;
			this.b48_label.Location = new System.Drawing.Point(30, 422);
			this.b48_label.Name = "b48_label";
			this.b48_label.Size = new System.Drawing.Size(94, 23);
			this.b48_label.TabIndex = 12;
			this.b48_label.Text = "48";
			this.b48_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b49_label
			// 
			this.b49_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b49_label.ForeColor = System.Drawing.Color.White;
			this.b49_label.Location = new System.Drawing.Point(30, 450);
			this.b49_label.Name = "b49_label";
			this.b49_label.Size = new System.Drawing.Size(94, 23);
			this.b49_label.TabIndex = 13;
			this.b49_label.Text = "49";
			this.b49_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BitValue_label
			// 
			this.BitValue_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.BitValue_label.ForeColor = System.Drawing.Color.White;
			this.BitValue_label.Location = new System.Drawing.Point(170, 85);
			this.BitValue_label.Name = "BitValue_label";
			this.BitValue_label.Size = new System.Drawing.Size(98, 23);
			this.BitValue_label.TabIndex = 14;
			this.BitValue_label.Text = "Bit value";
			this.BitValue_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B17to22Value
			// 
			this.B17to22Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.B17to22Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B17to22Value.Location = new System.Drawing.Point(170, 117);
			this.B17to22Value.Name = "B17to22Value";
			this.B17to22Value.Size = new System.Drawing.Size(94, 23);
			this.B17to22Value.TabIndex = 15;
			this.B17to22Value.Text = "---";
			this.B17to22Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B23to24Value
			// 
			this.B23to24Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.B23to24Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B23to24Value.Location = new System.Drawing.Point(170, 146);
			this.B23to24Value.Name = "B23to24Value";
			this.B23to24Value.Size = new System.Drawing.Size(94, 23);
			this.B23to24Value.TabIndex = 16;
			this.B23to24Value.Text = "---";
			this.B23to24Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B25to26Value
			// 
			this.B25to26Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.B25to26Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B25to26Value.Location = new System.Drawing.Point(170, 177);
			this.B25to26Value.Name = "B25to26Value";
			this.B25to26Value.Size = new System.Drawing.Size(94, 23);
			this.B25to26Value.TabIndex = 17;
			this.B25to26Value.Text = "---";
			this.B25to26Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B27Value
			// 
			this.B27Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.B27Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B27Value.Location = new System.Drawing.Point(170, 207);
			this.B27Value.Name = "B27Value";
			this.B27Value.Size = new System.Drawing.Size(94, 23);
			this.B27Value.TabIndex = 18;
			this.B27Value.Text = "---";
			this.B27Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B28to29Value
			// 
			this.B28to29Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.B28to29Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B28to29Value.Location = new System.Drawing.Point(170, 236);
			this.B28to29Value.Name = "B28to29Value";
			this.B28to29Value.Size = new System.Drawing.Size(94, 23);
			this.B28to29Value.TabIndex = 19;
			this.B28to29Value.Text = "---";
			this.B28to29Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B30to32Value
			// 
			this.B30to32Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.B30to32Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B30to32Value.Location = new System.Drawing.Point(170, 267);
			this.B30to32Value.Name = "B30to32Value";
			this.B30to32Value.Size = new System.Drawing.Size(94, 23);
			this.B30to32Value.TabIndex = 20;
			this.B30to32Value.Text = "---";
			this.B30to32Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B33to35Value
			// 
			this.B33to35Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.B33to35Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B33to35Value.Location = new System.Drawing.Point(170, 299);
			this.B33to35Value.Name = "B33to35Value";
			this.B33to35Value.Size = new System.Drawing.Size(94, 23);
			this.B33to35Value.TabIndex = 21;
			this.B33to35Value.Text = "---";
			this.B33to35Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B36to37Value
			// 
			this.B36to37Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.B36to37Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B36to37Value.Location = new System.Drawing.Point(170, 329);
			this.B36to37Value.Name = "B36to37Value";
			this.B36to37Value.Size = new System.Drawing.Size(94, 23);
			this.B36to37Value.TabIndex = 22;
			this.B36to37Value.Text = "---";
			this.B36to37Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B38to39Value
			// 
			this.B38to39Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.B38to39Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B38to39Value.Location = new System.Drawing.Point(170, 360);
			this.B38to39Value.Name = "B38to39Value";
			this.B38to39Value.Size = new System.Drawing.Size(94, 23);
			this.B38to39Value.TabIndex = 23;
			this.B38to39Value.Text = "---";
			this.B38to39Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B40to47Value
			// 
			this.B40to47Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.B40to47Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B40to47Value.Location = new System.Drawing.Point(170, 390);
			this.B40to47Value.Name = "B40to47Value";
			this.B40to47Value.Size = new System.Drawing.Size(94, 23);
			this.B40to47Value.TabIndex = 24;
			this.B40to47Value.Text = "---";
			this.B40to47Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B48Value
			// 
			this.B48Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.B48Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B48Value.Location = new System.Drawing.Point(170, 422);
			this.B48Value.Name = "B48Value";
			this.B48Value.Size = new System.Drawing.Size(94, 23);
			this.B48Value.TabIndex = 25;
			this.B48Value.Text = "---";
			this.B48Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B49Value
			// 
			this.B49Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.B49Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B49Value.Location = new System.Drawing.Point(170, 454);
			this.B49Value.Name = "B49Value";
			this.B49Value.Size = new System.Drawing.Size(94, 23);
			this.B49Value.TabIndex = 26;
			this.B49Value.Text = "---";
			this.B49Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Information_label
			// 
			this.Information_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.Information_label.ForeColor = System.Drawing.Color.White;
			this.Information_label.Location = new System.Drawing.Point(515, 85);
			this.Information_label.Name = "Information_label";
			this.Information_label.Size = new System.Drawing.Size(98, 23);
			this.Information_label.TabIndex = 27;
			this.Information_label.Text = "TPS";
			this.Information_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TPSLength_label
			// 
			this.TPSLength_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TPSLength_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.TPSLength_label.Location = new System.Drawing.Point(515, 117);
			this.TPSLength_label.Name = "TPSLength_label";
			this.TPSLength_label.Size = new System.Drawing.Size(150, 23);
			this.TPSLength_label.TabIndex = 28;
			this.TPSLength_label.Text = "---";
			this.TPSLength_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrameNum_label
			// 
			this.FrameNum_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FrameNum_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.FrameNum_label.Location = new System.Drawing.Point(515, 146);
			this.FrameNum_label.Name = "FrameNum_label";
			this.FrameNum_label.Size = new System.Drawing.Size(150, 23);
			this.FrameNum_label.TabIndex = 29;
			this.FrameNum_label.Text = "---";
			this.FrameNum_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Constellation_label
			// 
			this.Constellation_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Constellation_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Constellation_label.Location = new System.Drawing.Point(515, 177);
			this.Constellation_label.Name = "Constellation_label";
			this.Constellation_label.Size = new System.Drawing.Size(150, 23);
			this.Constellation_label.TabIndex = 30;
			this.Constellation_label.Text = "---";
			this.Constellation_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Interleaver_label
			// 
			this.Interleaver_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Interleaver_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Interleaver_label.Location = new System.Drawing.Point(515, 207);
			this.Interleaver_label.Name = "Interleaver_label";
			this.Interleaver_label.Size = new System.Drawing.Size(150, 23);
			this.Interleaver_label.TabIndex = 31;
			this.Interleaver_label.Text = "---";
			this.Interleaver_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Hierarchy_label
			// 
			this.Hierarchy_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Hierarchy_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Hierarchy_label.Location = new System.Drawing.Point(515, 236);
			this.Hierarchy_label.Name = "Hierarchy_label";
			this.Hierarchy_label.Size = new System.Drawing.Size(150, 23);
			this.Hierarchy_label.TabIndex = 32;
			this.Hierarchy_label.Text = "---";
			this.Hierarchy_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// HPCodeRate_label
			// 
			this.HPCodeRate_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HPCodeRate_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.HPCodeRate_label.Location = new System.Drawing.Point(515, 267);
			this.HPCodeRate_label.Name = "HPCodeRate_label";
			this.HPCodeRate_label.Size = new System.Drawing.Size(150, 23);
			this.HPCodeRate_label.TabIndex = 33;
			this.HPCodeRate_label.Text = "---";
			this.HPCodeRate_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LPCodeRate_label
			// 
			this.LPCodeRate_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LPCodeRate_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.LPCodeRate_label.Location = new System.Drawing.Point(515, 299);
			this.LPCodeRate_label.Name = "LPCodeRate_label";
			this.LPCodeRate_label.Size = new System.Drawing.Size(150, 23);
			this.LPCodeRate_label.TabIndex = 34;
			this.LPCodeRate_label.Text = "---";
			this.LPCodeRate_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GI_label
			// 
			this.GI_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.GI_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GI_label.Location = new System.Drawing.Point(515, 329);
			this.GI_label.Name = "GI_label";
			this.GI_label.Size = new System.Drawing.Size(150, 23);
			this.GI_label.TabIndex = 35;
			this.GI_label.Text = "---";
			this.GI_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TransmissionMode_label
			// 
			this.TransmissionMode_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TransmissionMode_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.TransmissionMode_label.Location = new System.Drawing.Point(515, 360);
			this.TransmissionMode_label.Name = "TransmissionMode_label";
			this.TransmissionMode_label.Size = new System.Drawing.Size(150, 23);
			this.TransmissionMode_label.TabIndex = 36;
			this.TransmissionMode_label.Text = "---";
			this.TransmissionMode_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
						// TimeSlicing
						// 
						this.TimeSlicing.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TimeSlicing.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.TimeSlicing.Location = new System.Drawing.Point(305, 422);
			this.TimeSlicing.Name = "TimeSlicing";
			this.TimeSlicing.Size = new System.Drawing.Size(140, 23);
			this.TimeSlicing.TabIndex = 38;
			this.TimeSlicing.Text = "Time Slicing";
			this.TimeSlicing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MPE
			// 
			this.MPE.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.MPE.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.MPE.Location = new System.Drawing.Point(305, 454);
			this.MPE.Name = "MPE";
			this.MPE.Size = new System.Drawing.Size(140, 23);
			this.MPE.TabIndex = 39;
			this.MPE.Text = "MPE-FEC";
			this.MPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 578);
			this.splitter1.TabIndex = 40;
			this.splitter1.TabStop = false;
			// 
			// TPSLength
			// 
			this.TPSLength.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TPSLength.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.TPSLength.Location = new System.Drawing.Point(305, 117);
			this.TPSLength.Name = "TPSLength";
			this.TPSLength.Size = new System.Drawing.Size(140, 23);
			this.TPSLength.TabIndex = 44;
			this.TPSLength.Text = "Length";
			this.TPSLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrameIndex
			// 
			this.FrameIndex.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FrameIndex.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.FrameIndex.Location = new System.Drawing.Point(305, 146);
			this.FrameIndex.Name = "FrameIndex";
			this.FrameIndex.Size = new System.Drawing.Size(140, 23);
			this.FrameIndex.TabIndex = 45;
			this.FrameIndex.Text = "Frame Index";
			this.FrameIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CellIdentifierBits
			// 
			this.CellIdentifierBits.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CellIdentifierBits.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.CellIdentifierBits.Location = new System.Drawing.Point(305, 390);
			this.CellIdentifierBits.Name = "CellIdentifierBits";
			this.CellIdentifierBits.Size = new System.Drawing.Size(140, 23);
			this.CellIdentifierBits.TabIndex = 47;
			this.CellIdentifierBits.Text = "Cell Identifier Bits";
			this.CellIdentifierBits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Constellation
			// 
			this.Constellation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Constellation.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Constellation.Location = new System.Drawing.Point(305, 177);
			this.Constellation.Name = "Constellation";
			this.Constellation.Size = new System.Drawing.Size(140, 23);
			this.Constellation.TabIndex = 48;
			this.Constellation.Text = "Constellation";
			this.Constellation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// InterleaverType
			// 
			this.InterleaverType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.InterleaverType.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.InterleaverType.Location = new System.Drawing.Point(305, 207);
			this.InterleaverType.Name = "InterleaverType";
			this.InterleaverType.Size = new System.Drawing.Size(140, 23);
			this.InterleaverType.TabIndex = 49;
			this.InterleaverType.Text = "Interleaver Type";
			this.InterleaverType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// HPCodeRate
			// 
			this.HPCodeRate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HPCodeRate.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.HPCodeRate.Location = new System.Drawing.Point(305, 267);
			this.HPCodeRate.Name = "HPCodeRate";
			this.HPCodeRate.Size = new System.Drawing.Size(140, 23);
			this.HPCodeRate.TabIndex = 50;
			this.HPCodeRate.Text = "HP Code Rate";
			this.HPCodeRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LPCodeRate
			// 
			this.LPCodeRate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.LPCodeRate.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.LPCodeRate.Location = new System.Drawing.Point(305, 299);
			this.LPCodeRate.Name = "LPCodeRate";
			this.LPCodeRate.Size = new System.Drawing.Size(140, 23);
			this.LPCodeRate.TabIndex = 51;
			this.LPCodeRate.Text = "LP Code Rate";
			this.LPCodeRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// GI
			// 
			this.GI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.GI.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.GI.Location = new System.Drawing.Point(305, 329);
			this.GI.Name = "GI";
			this.GI.Size = new System.Drawing.Size(140, 23);
			this.GI.TabIndex = 52;
			this.GI.Text = "Guard Interval";
			this.GI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// TransmissionMode
			// 
			this.TransmissionMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TransmissionMode.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.TransmissionMode.Location = new System.Drawing.Point(305, 360);
			this.TransmissionMode.Name = "TransmissionMode";
			this.TransmissionMode.Size = new System.Drawing.Size(140, 23);
			this.TransmissionMode.TabIndex = 53;
			this.TransmissionMode.Text = "Mode";
			this.TransmissionMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(675, 85);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(98, 23);
			this.label1.TabIndex = 54;
			this.label1.Text = "Settings";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
						// HierarchicalType
						// 
						this.HierarchicalType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HierarchicalType.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.HierarchicalType.Location = new System.Drawing.Point(305, 236);
			this.HierarchicalType.Name = "HierarchicalType";
			this.HierarchicalType.Size = new System.Drawing.Size(140, 23);
			this.HierarchicalType.TabIndex = 55;
			this.HierarchicalType.Text = "Transmission";
			this.HierarchicalType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
						// Interleaver_Preset
						// 
						this.Interleaver_Preset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.Interleaver_Preset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.Interleaver_Preset.Location = new System.Drawing.Point(675, 207);
						this.Interleaver_Preset.Name = "Interleaver_Preset";
						this.Interleaver_Preset.Size = new System.Drawing.Size(150, 23);
						this.Interleaver_Preset.TabIndex = 57;
						this.Interleaver_Preset.Text = "---";
						this.Interleaver_Preset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// Transmission_Preset
						// 
						this.Transmission_Preset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.Transmission_Preset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.Transmission_Preset.Location = new System.Drawing.Point(675, 236);
						this.Transmission_Preset.Name = "Transmission_Preset";
						this.Transmission_Preset.Size = new System.Drawing.Size(150, 23);
						this.Transmission_Preset.TabIndex = 58;
						this.Transmission_Preset.Text = "---";
						this.Transmission_Preset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// HPCodeRate_Preset
						// 
						this.HPCodeRate_Preset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.HPCodeRate_Preset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.HPCodeRate_Preset.Location = new System.Drawing.Point(675, 267);
						this.HPCodeRate_Preset.Name = "HPCodeRate_Preset";
						this.HPCodeRate_Preset.Size = new System.Drawing.Size(150, 23);
						this.HPCodeRate_Preset.TabIndex = 59;
						this.HPCodeRate_Preset.Text = "---";
						this.HPCodeRate_Preset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// LPCodeRate_Preset
						// 
						this.LPCodeRate_Preset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.LPCodeRate_Preset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.LPCodeRate_Preset.Location = new System.Drawing.Point(675, 299);
						this.LPCodeRate_Preset.Name = "LPCodeRate_Preset";
						this.LPCodeRate_Preset.Size = new System.Drawing.Size(150, 23);
						this.LPCodeRate_Preset.TabIndex = 60;
						this.LPCodeRate_Preset.Text = "---";
						this.LPCodeRate_Preset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// label3
						// 
						this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
						this.label3.ForeColor = System.Drawing.Color.White;
						this.label3.Location = new System.Drawing.Point(305, 85);
						this.label3.Name = "label3";
						this.label3.Size = new System.Drawing.Size(98, 23);
						this.label3.TabIndex = 61;
						this.label3.Text = "Information";
						this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// CellIdentifier_label
						// 
						this.CellIdentifier_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.CellIdentifier_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.CellIdentifier_label.Location = new System.Drawing.Point(515, 390);
						this.CellIdentifier_label.Name = "CellIdentifier_label";
						this.CellIdentifier_label.Size = new System.Drawing.Size(150, 23);
						this.CellIdentifier_label.TabIndex = 62;
						this.CellIdentifier_label.Text = "---";
						this.CellIdentifier_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// TimeSlicing_label
						// 
						this.TimeSlicing_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.TimeSlicing_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.TimeSlicing_label.Location = new System.Drawing.Point(515, 422);
						this.TimeSlicing_label.Name = "TimeSlicing_label";
						this.TimeSlicing_label.Size = new System.Drawing.Size(150, 23);
						this.TimeSlicing_label.TabIndex = 63;
						this.TimeSlicing_label.Text = "---";
						this.TimeSlicing_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// MPE_label
						// 
						this.MPE_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.MPE_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.MPE_label.Location = new System.Drawing.Point(515, 454);
						this.MPE_label.Name = "MPE_label";
						this.MPE_label.Size = new System.Drawing.Size(150, 23);
						this.MPE_label.TabIndex = 64;
						this.MPE_label.Text = "---";
						this.MPE_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// Constellation_Preset
						// 
						this.Constellation_Preset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.Constellation_Preset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.Constellation_Preset.Location = new System.Drawing.Point(675, 177);
						this.Constellation_Preset.Name = "Constellation_Preset";
						this.Constellation_Preset.Size = new System.Drawing.Size(150, 23);
						this.Constellation_Preset.TabIndex = 65;
						this.Constellation_Preset.Text = "---";
						this.Constellation_Preset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// GI_Preset
						// 
						this.GI_Preset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.GI_Preset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.GI_Preset.Location = new System.Drawing.Point(675, 329);
						this.GI_Preset.Name = "GI_Preset";
						this.GI_Preset.Size = new System.Drawing.Size(150, 23);
						this.GI_Preset.TabIndex = 66;
						this.GI_Preset.Text = "---";
						this.GI_Preset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// Mode_Preset
						// 
						this.Mode_Preset.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.Mode_Preset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.Mode_Preset.Location = new System.Drawing.Point(675, 360);
						this.Mode_Preset.Name = "Mode_Preset";
						this.Mode_Preset.Size = new System.Drawing.Size(150, 23);
						this.Mode_Preset.TabIndex = 67;
						this.Mode_Preset.Text = "---";
						this.Mode_Preset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// m_Border
						// 
						this.m_Border.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.m_Border.Location = new System.Drawing.Point(0, 498);
						this.m_Border.Name = "m_Border";
						this.m_Border.Size = new System.Drawing.Size(860, 2);
						this.m_Border.TabIndex = 68;
						// 
						// CellIdentifierLabel
						// 
						this.CellIdentifierLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.CellIdentifierLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.CellIdentifierLabel.Location = new System.Drawing.Point(30, 523);
						this.CellIdentifierLabel.Name = "CellIdentifierLabel";
						this.CellIdentifierLabel.Size = new System.Drawing.Size(142, 23);
						this.CellIdentifierLabel.TabIndex = 69;
						this.CellIdentifierLabel.Text = "Cell ID (hex/dec):";
						this.CellIdentifierLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// CellIDHex
						// 
						this.CellIDHex.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.CellIDHex.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.CellIDHex.Location = new System.Drawing.Point(173, 523);
						this.CellIDHex.Name = "CellIDHex";
						this.CellIDHex.Size = new System.Drawing.Size(87, 23);
						this.CellIDHex.TabIndex = 70;
						this.CellIDHex.Text = "---";
						this.CellIDHex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
						// 
						// label2
						// 
						this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
						this.label2.ForeColor = System.Drawing.Color.White;
						this.label2.Location = new System.Drawing.Point(266, 523);
						this.label2.Name = "label2";
						this.label2.Size = new System.Drawing.Size(16, 23);
						this.label2.TabIndex = 71;
						this.label2.Text = "/";
						this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						// 
						// CellIDDec
						// 
						this.CellIDDec.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
						this.CellIDDec.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
						this.CellIDDec.Location = new System.Drawing.Point(288, 523);
						this.CellIDDec.Name = "CellIDDec";
						this.CellIDDec.Size = new System.Drawing.Size(84, 23);
						this.CellIDDec.TabIndex = 72;
						this.CellIDDec.Text = "---";
						this.CellIDDec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
						// 
						// DigitalVideoDecodingResultsMetrics
						// 
						this.BackColor = System.Drawing.SystemColors.ControlText;
						this.Controls.Add(this.CellIDDec);
						this.Controls.Add(this.label2);
						this.Controls.Add(this.CellIDHex);
						this.Controls.Add(this.CellIdentifierLabel);
						this.Controls.Add(this.m_Border);
						this.Controls.Add(this.Mode_Preset);
						this.Controls.Add(this.GI_Preset);
						this.Controls.Add(this.Constellation_Preset);
						this.Controls.Add(this.MPE_label);
						this.Controls.Add(this.TimeSlicing_label);
						this.Controls.Add(this.CellIdentifier_label);
						this.Controls.Add(this.label3);
						this.Controls.Add(this.LPCodeRate_Preset);
						this.Controls.Add(this.HPCodeRate_Preset);
						this.Controls.Add(this.Transmission_Preset);
						this.Controls.Add(this.Interleaver_Preset);
						this.Controls.Add(this.HierarchicalType);
						this.Controls.Add(this.label1);
						this.Controls.Add(this.TransmissionMode);
						this.Controls.Add(this.GI);
						this.Controls.Add(this.LPCodeRate);
						this.Controls.Add(this.HPCodeRate);
						this.Controls.Add(this.InterleaverType);
						this.Controls.Add(this.Constellation);
						this.Controls.Add(this.CellIdentifierBits);
						this.Controls.Add(this.FrameIndex);
						this.Controls.Add(this.TPSLength);
						this.Controls.Add(this.splitter1);
						this.Controls.Add(this.MPE);
						this.Controls.Add(this.TimeSlicing);
						this.Controls.Add(this.TransmissionMode_label);
						this.Controls.Add(this.GI_label);
						this.Controls.Add(this.LPCodeRate_label);
						this.Controls.Add(this.HPCodeRate_label);
						this.Controls.Add(this.Hierarchy_label);
						this.Controls.Add(this.Interleaver_label);
						this.Controls.Add(this.Constellation_label);
						this.Controls.Add(this.FrameNum_label);
						this.Controls.Add(this.TPSLength_label);
						this.Controls.Add(this.Information_label);
						this.Controls.Add(this.B49Value);
						this.Controls.Add(this.B48Value);
						this.Controls.Add(this.B40to47Value);
						this.Controls.Add(this.B38to39Value);
						this.Controls.Add(this.B36to37Value);
						this.Controls.Add(this.B33to35Value);
						this.Controls.Add(this.B30to32Value);
						this.Controls.Add(this.B28to29Value);
						this.Controls.Add(this.B27Value);
						this.Controls.Add(this.B25to26Value);
						this.Controls.Add(this.B23to24Value);
						this.Controls.Add(this.B17to22Value);
						this.Controls.Add(this.BitValue_label);
						this.Controls.Add(this.b49_label);
						this.Controls.Add(this.BitNumber_label);
						this.Controls.Add(this.b48_label);
						this.Controls.Add(this.b40to47_label);
						this.Controls.Add(this.b38to39_label);
						this.Controls.Add(this.b36to37_label);
						this.Controls.Add(this.b33to35_label);
						this.Controls.Add(this.b30to32_label);
						this.Controls.Add(this.b28to29_label);
						this.Controls.Add(this.b27_label);
						this.Controls.Add(this.b25to26label);
						this.Controls.Add(this.b23to24_label);
						this.Controls.Add(this.b17to22_label);
						this.Controls.Add(this.DecodingResults_label);
						this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
						this.Name = "DigitalVideoDecodingResultsMetrics";
						this.Size = new System.Drawing.Size(857, 578);
						this.ResumeLayout(false);
					}
	}
}
