/*
 * Shows channel power and power spectral density as large drawn text on the left of a split
 * container, with a power table in a DataGridView on the right. The table has two column pairs:
 * radio format with total format power, and component carrier with carrier power.
 * DisplayPowerPerCarrier, applied when the control loads, decides which pair is visible. Callers
 * fill the values through the ChannelPower and PowerSpectralDensity displays, IntegBw and the unit
 * strings, and fill rows through ChpFormat. A theme change recolors the grid, labels and displays
 * together.
 */
using System;
using System.Windows.Forms;
using Agilent.SA.Graph.Drawing;
using System.Drawing;
using System.Drawing.Text;
using System.Collections.Generic;
using Agilent.SA.Graph.Common;
using Agilent.SA.Utils;
using System.Resources;
using Agilent.SA.Graph.GridGraphs;


namespace Agilent.SA.Graph.ChannelPower
{
	/// <summary>
	/// Shows channel power, power spectral density and a power table per radio format or per carrier.
	/// </summary>
	public class MsrChpResultDisplay : MetricsDisplayBase
	{

		private TextDisplay				m_ChannelPower;
		private TextDisplay				m_IntegBW;
		private TextDisplay				m_PowerSpectralDensity;
		private SimpleTextDisplay       m_PsdUnit;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView _ChpFormat;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label ChPwrLabel;
		private System.Windows.Forms.Label PsdLabel;
		private System.Windows.Forms.DataGridViewTextBoxColumn RadioFormat;
		private System.Windows.Forms.DataGridViewTextBoxColumn TotalFormatPower;
		private System.Windows.Forms.DataGridViewTextBoxColumn ComponentCarrier;
		private System.Windows.Forms.DataGridViewTextBoxColumn CarrierPower;

		/// <summary>
		/// Only OnLoad applies this value, so it must be set before the control loads to change
		/// which columns show; the getter is private.
		/// </summary>
		public bool DisplayPowerPerCarrier {private get; set; }

		public MsrChpResultDisplay()
		{
            DisplayPowerPerCarrier = false;
			InitializeComponent();
			InitializeTextDisplay();
			this.SetStyle (ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Columns are switched here rather than in the constructor, so a value set between
			// construction and load still takes effect.
			AdjustChpResultDisplay();
		}

		private void AdjustChpResultDisplay()
		{
			// The two pairs are always opposite: false shows the format columns, true shows the
			// carrier columns.
			SetPowerPerFormatColumnsVisibility(!DisplayPowerPerCarrier);
			SetPowerPerCarrierColumnsVisibility(DisplayPowerPerCarrier);
		}

		private void SetPowerPerCarrierColumnsVisibility(bool visible)
		{
			// Columns are found by Name, which must match the names given in InitializeComponent;
			// an unknown name gives null and throws here.
			_ChpFormat.Columns["ComponentCarrier"].Visible = visible;
			_ChpFormat.Columns["CarrierPower"].Visible = visible;
		}

		private void SetPowerPerFormatColumnsVisibility(bool visible)
		{
			_ChpFormat.Columns["RadioFormat"].Visible = visible;
			_ChpFormat.Columns["TotalFormatPower"].Visible = visible;
		}

		/// <summary>
		/// Basic behavior after the ColorTheme is updated.
		/// </summary>
		protected override void DoThemeChange()
		{
			base.DoThemeChange();
			// The recolor is posted through ControlsHelper.SafeBeginInvoke rather than run inline.
			ControlsHelper.SafeBeginInvoke(this, SetThemeColors);
		}

		private void SetThemeColors()
		{
			this._ChpFormat.BackgroundColor = this.MetricsBackColor;
			this._ChpFormat.ForeColor = this.MetricsTextColor;
			this._ChpFormat.RowsDefaultCellStyle.ForeColor = this.MetricsTextColor;
			this._ChpFormat.RowsDefaultCellStyle.BackColor = this.MetricsBackColor;
			// Selection colors equal the normal colors, so a selected row looks the same as any
			// other row.
			this._ChpFormat.RowsDefaultCellStyle.SelectionForeColor = this.MetricsTextColor;
			this._ChpFormat.RowsDefaultCellStyle.SelectionBackColor = this.MetricsBackColor;;
			this._ChpFormat.AlternatingRowsDefaultCellStyle.ForeColor = this.MetricsTextColor;
			this._ChpFormat.AlternatingRowsDefaultCellStyle.BackColor = this.MetricsBackColor;
			this._ChpFormat.AlternatingRowsDefaultCellStyle.SelectionForeColor = this.MetricsTextColor;
			this._ChpFormat.AlternatingRowsDefaultCellStyle.SelectionBackColor = this.MetricsBackColor;
			this._ChpFormat.GridColor = this.MetricsTextColor;

			this.ChPwrLabel.ForeColor = this.MetricsTextColor;
			this.PsdLabel.ForeColor = this.MetricsTextColor;
			// The drawn text displays get the same text color as the grid and labels.
			this.m_ChannelPower.TextColor = this.MetricsTextColor;
			this.m_IntegBW.TextColor = this.MetricsTextColor;
			this.m_PowerSpectralDensity.TextColor = this.MetricsTextColor;
			this.m_PsdUnit.TextColor = this.MetricsTextColor;
		}

		private void InitializeTextDisplay()
		{
			// Channel Power
            int xPos = 245;
            int yPos = 45;
			// Channel power is right-aligned ending at x 245, and the bandwidth text is
			// left-aligned starting at x 250, so the value ends just before "/ … Hz" begins.
			m_ChannelPower = new TextDisplay("", "", xPos, yPos, 0, 0);

			m_ChannelPower.TextAlign = StringAlignment.Far;
			m_ChannelPower.UseExternalFormat = true;

			xPos = 250;

			// IntegBW
			m_IntegBW = new TextDisplay("/", "Hz", xPos, yPos + 7, 0, 0);
			// The bandwidth line sits 7 pixels lower (y 52) because it is drawn in the smaller
			// 18-point font beside the 24-point value.
			m_IntegBW.TextAlign = StringAlignment.Near;
            
			// PSD
			yPos = 130;
			// PSD repeats the channel power layout 85 pixels lower: value right-aligned at 250 - 5
			// = 245, y 130, with the unit at 250, y 137.
			m_PowerSpectralDensity = new TextDisplay("", "", xPos-5, yPos, 0, 0);
			m_PowerSpectralDensity.TextAlign = StringAlignment.Far;
			m_PowerSpectralDensity.UseExternalFormat = true;

            m_PsdUnit = new SimpleTextDisplay("/Hz", xPos, yPos+7, 0, 0); // it is under PowerSpectralDensity
		    m_PsdUnit.TextAlign = StringAlignment.Near;

		}


		protected override void OnPaint(PaintEventArgs e)
		{
			
			base.OnPaint (e);
			if (this.Created)
			{
				// The 24-point font draws the two values, and the 18-point font draws the
				// bandwidth and the PSD unit text.
				Font fontUnit = PenBrushFontFactory.GetFont("Arial", 24, FontStyle.Bold);
				
				Font fontText = PenBrushFontFactory.GetFont("Arial", 18, FontStyle.Bold);

				m_ChannelPower.DrawString(e.Graphics, fontUnit, WhiteBrush, AnnotationOn);
				m_IntegBW.DrawString(e.Graphics, fontText, WhiteBrush, AnnotationOn);
                m_PowerSpectralDensity.DrawString(e.Graphics, fontUnit, WhiteBrush, AnnotationOn);
                m_PsdUnit.DrawString(e.Graphics, fontText, WhiteBrush, AnnotationOn);
			}
		}

		
		#region Control Value Callbacks
		private void SetTextDisplayValue(TextDisplay t, double d)
		{
            // The write is posted via ControlsHelper.SafeBeginInvoke with t and d captured, the
            // same pattern the theme update uses.
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                t.Value = d;
            });
		}
	

		#endregion

		/// <summary>
		/// Exposes the display object itself, so callers set its value and format directly instead
		/// of going through SetTextDisplayValue.
		/// </summary>
		public TextDisplay ChannelPower
		{
			get { return m_ChannelPower; }
		}

		public double IntegBw
		{
			get { return m_IntegBW.Value; }
			set { SetTextDisplayValue(m_IntegBW, value);}
		}
		public string IntegBwUnit
		{
			get { return m_IntegBW.Unit; }
			// The unit is written directly, not posted through SafeBeginInvoke like IntegBw's
			// value.
			set { m_IntegBW.Unit = value;}
		}

		public TextDisplay	PowerSpectralDensity
		{
			get { return m_PowerSpectralDensity; }
		}

        public string PsdUnit
        {
            // Reads and writes the Name of m_PsdUnit, which starts as "/Hz".
            get { return m_PsdUnit.Name; }
            set { m_PsdUnit.Name = value; }
        }


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.ChPwrLabel = new System.Windows.Forms.Label();
			this.PsdLabel = new System.Windows.Forms.Label();
			this._ChpFormat = new System.Windows.Forms.DataGridView();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.RadioFormat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TotalFormatPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ComponentCarrier = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CarrierPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this._ChpFormat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ChPwrLabel
			// 
			this.ChPwrLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ChPwrLabel.ForeColor = System.Drawing.Color.White;
			this.ChPwrLabel.Location = new System.Drawing.Point(22, 15);
			this.ChPwrLabel.Name = "ChPwrLabel";
			this.ChPwrLabel.Size = new System.Drawing.Size(200, 30);
			this.ChPwrLabel.TabIndex = 1;
			this.ChPwrLabel.Text = "Channel Power";
			// 
			// PsdLabel
			// 
			this.PsdLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PsdLabel.ForeColor = System.Drawing.Color.White;
			this.PsdLabel.Location = new System.Drawing.Point(22, 100);
			this.PsdLabel.Name = "PsdLabel";
			this.PsdLabel.Size = new System.Drawing.Size(300, 30);
			this.PsdLabel.TabIndex = 2;
			this.PsdLabel.Text = "Power Spectral Density";
			// 
			// _ChpFormat
			// 
			this._ChpFormat.AllowUserToAddRows = false;
			this._ChpFormat.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			dataGridViewCellStyle1.Format = "N2";
			dataGridViewCellStyle1.NullValue = "---";
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this._ChpFormat.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this._ChpFormat.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
			this._ChpFormat.BackgroundColor = System.Drawing.SystemColors.ControlText;
			this._ChpFormat.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._ChpFormat.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.NullValue = "---";
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this._ChpFormat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this._ChpFormat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this._ChpFormat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RadioFormat,
            this.TotalFormatPower,
            this.ComponentCarrier,
            this.CarrierPower});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.NullValue = "---";
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this._ChpFormat.DefaultCellStyle = dataGridViewCellStyle3;
			this._ChpFormat.Dock = System.Windows.Forms.DockStyle.Fill;
			this._ChpFormat.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
			this._ChpFormat.Location = new System.Drawing.Point(30, 20);
			this._ChpFormat.Margin = new System.Windows.Forms.Padding(2);
			this._ChpFormat.Name = "_ChpFormat";
			this._ChpFormat.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this._ChpFormat.RowHeadersVisible = false;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = "---";
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this._ChpFormat.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this._ChpFormat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._ChpFormat.Size = new System.Drawing.Size(337, 175);
			this._ChpFormat.TabIndex = 3;
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer1.Panel1.Controls.Add(this.ChPwrLabel);
			this.splitContainer1.Panel1.Controls.Add(this.PsdLabel);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.panel1);
			this.splitContainer1.Size = new System.Drawing.Size(800, 215);
			this.splitContainer1.SplitterDistance = 389;
			this.splitContainer1.TabIndex = 4;
			this.splitContainer1.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this._ChpFormat);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(30, 20, 40, 20);
			this.panel1.Size = new System.Drawing.Size(407, 215);
			this.panel1.TabIndex = 5;
			// 
			// RadioFormat
			// 
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Black;
			this.RadioFormat.DefaultCellStyle = dataGridViewCellStyle5;
			this.RadioFormat.HeaderText = "Radio Format";
			this.RadioFormat.Name = "RadioFormat";
			this.RadioFormat.Width = 130;
			// 
			// TotalFormatPower
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			dataGridViewCellStyle6.NullValue = "---";
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.ControlText;
			this.TotalFormatPower.DefaultCellStyle = dataGridViewCellStyle6;
			this.TotalFormatPower.HeaderText = "Total Format Power";
			this.TotalFormatPower.Name = "TotalFormatPower";
			this.TotalFormatPower.Width = 200;
			// 
			// ComponentCarrier
			// 
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Black;
			this.ComponentCarrier.DefaultCellStyle = dataGridViewCellStyle5;
			this.ComponentCarrier.HeaderText = "Comp Carrier";
			this.ComponentCarrier.Name = "ComponentCarrier";
			this.ComponentCarrier.Width = 110;
			this.ComponentCarrier.Visible = false;
			// 
			// CarrierPower
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			dataGridViewCellStyle6.NullValue = "---";
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.ControlText;
			this.CarrierPower.DefaultCellStyle = dataGridViewCellStyle6;
			this.CarrierPower.HeaderText = "Carrier Power";
			this.CarrierPower.Name = "CarrierPower";
			this.CarrierPower.Width = 180;
			this.CarrierPower.Visible = false;
			// 
			// MsrChpResultDisplay
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.splitContainer1);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "MsrChpResultDisplay";
			this.Size = new System.Drawing.Size(800, 215);
			((System.ComponentModel.ISupportInitialize)(this._ChpFormat)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Callers fill rows through this grid; empty cells show "---" from the NullValue styles,
		/// and the default cell style formats numbers as N2.
		/// </summary>
		public DataGridView ChpFormat
		{
			get { return _ChpFormat; }
		}
	}
}
