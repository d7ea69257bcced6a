/*
 * Shows adjacent channel power results as a black Windows Forms panel with three areas: a list
 * view of per-carrier rows, a grid of six offset rows painted by hand, and the total carrier power
 * and PSD reference texts at the top. AddCarrierPower and the label setters queue their changes
 * onto the control's thread through ControlsHelper.SafeBeginInvoke. AddOffsetPower writes straight
 * into the text objects that OnPaint draws. The 1-based m_selectedIndex is shared with the theme
 * handler so that a theme change can recolor the same row. m_PsdUnit is read by SetPsdRefVisible
 * and PsdRefValue, so PsdUnit should be set before either of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

using Agilent.SA.Utils;
using Agilent.SA.FPMeasApp.Graph;
using Agilent.SA.FPMeasApp.Metrics;
using Agilent.SA.Metrics;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// The list view holds the carrier rows. The offset grid is not made of controls: OnPaint draws
	/// it from arrays of text objects.
	/// </summary>
	public class AcprResultDisplay : MetricsDisplayBase
	{
       
        /// <summary>
        /// Sets the length of every offset array. AddOffsetPower expects at most this many entries,
        /// because a longer list would index past the arrays.
        /// </summary>
        private const int NUM_OF_OFFSETS = 6;
        private TextDisplay m_CarrierPowerHz = null;
        private TextDisplay m_CarrierPower = null;
        private TextDisplay m_PsdRef = null;
        /// <summary>
        /// Chooses the density suffix, per hertz or per megahertz, that PsdRefValue and
        /// SetPsdRefVisible add to their texts.
        /// </summary>
        public enum PsdUnitType
        {
            DBmHz = 0,
            DBmMHz
        };
        private PsdUnitType m_PsdUnit = PsdUnitType.DBmHz;

        private SimpleTextDisplay[] m_offsetFreqTexts;
        private SimpleTextDisplay[] m_offsetIntegBWTexts;
        private SimpleTextDisplay[] m_offsetLowerDBcTexts;
        private SimpleTextDisplay[] m_offsetLowerDBmTexts;
        private SimpleTextDisplay[] m_offsetUpperDBcTexts;
        private SimpleTextDisplay[] m_offsetUpperDBmTexts;
        private SimpleTextDisplay[] m_offsetFilterTexts;

        private ColumnHeader columnHeader1;
        private FlickerFreeListView m_CarrierPowerView;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private Label label1;
        private Label label3;
        private Label label8;
        private Label label9;
        private Label label10;
        /// <summary>
        /// 1-based index of the highlighted carrier, so row i is highlighted when i equals
        /// m_selectedIndex - 1. The default of 1 highlights the first row, and 0 highlights none.
        /// </summary>
        private int m_selectedIndex = 1;
        private Label m_PsdRefAnnot;
        /// <summary>
        /// Passed to m_PsdRef.DrawString as its own show flag, so the PSD reference can be hidden
        /// even while AnnotationOn is true.
        /// </summary>
        private bool m_PsdRefVisible = true;
        private Label m_MeasTypeText;
        private Label lowerRelLabel;
        private Label lowerAbsLabel;
        private Label upperRelLabel;
        private Label upperAbsLabel;
        private Label m_offsetFreqLabel;
        private Label carrierFilterLabel;
        private Label offsetFilterLabel;
       
        // Required designer variable.
		private System.ComponentModel.Container components = null;

		public AcprResultDisplay()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Because the panel paints its own text, double buffering with all painting in
			// WM_PAINT stops the offset grid from flickering on each refresh.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			// measued carrier power
			m_CarrierPower = new TextDisplay("", "dBm/", 300, 5, 0, 0);
			m_CarrierPower.TextAlign = StringAlignment.Far;
            m_CarrierPower.UseExternalFormat = true;
			m_CarrierPowerHz = new TextDisplay("", "MHz", 293, 5, 0, 0);
			m_CarrierPowerHz.TextAlign = StringAlignment.Near;
		    // The standard "N2" format gives two decimals with group separators, so 1234.5 shows
		    // as "1,234.50" in an invariant-style culture.
		    m_CarrierPowerHz.FormatType = "N2";
			m_PsdRef = new TextDisplay("", "dBm/Hz", 293, 30, 0, 0);
			m_PsdRef.TextAlign = StringAlignment.Far;
			m_PsdRef.FormatType = "N3";
            m_PsdRef.UseExternalFormat = true;
			
            // Offset Frequency
            m_offsetFreqTexts = new SimpleTextDisplay[NUM_OF_OFFSETS];
            m_offsetIntegBWTexts = new SimpleTextDisplay[NUM_OF_OFFSETS];
            m_offsetLowerDBcTexts = new SimpleTextDisplay[NUM_OF_OFFSETS];
            m_offsetLowerDBmTexts = new SimpleTextDisplay[NUM_OF_OFFSETS];
            m_offsetUpperDBcTexts = new SimpleTextDisplay[NUM_OF_OFFSETS];
            m_offsetUpperDBmTexts = new SimpleTextDisplay[NUM_OF_OFFSETS];
            m_offsetFilterTexts = new SimpleTextDisplay[NUM_OF_OFFSETS];
             
            // All seven arrays have the same length, so one loop fills them. Row i sits at 82 +
            // i*24, which places the six rows from 82 to 202, inside the frame that OnPaint draws
            // from 80 to 236.
            for (int i = 0; i < m_offsetFreqTexts.Length; i++)
            {
                m_offsetFreqTexts[i] = new SimpleTextDisplay("", 415, 82 + i * 24, 0, 0);
                m_offsetFreqTexts[i].TextAlign = StringAlignment.Far;
                m_offsetIntegBWTexts[i] = new SimpleTextDisplay("", 525, 82 + i * 24, 0, 0);
                m_offsetIntegBWTexts[i].TextAlign = StringAlignment.Far;
                m_offsetLowerDBcTexts[i] = new SimpleTextDisplay("", 590, 82 + i * 24, 0, 0);
                m_offsetLowerDBcTexts[i].TextAlign = StringAlignment.Far;
                m_offsetLowerDBmTexts[i] = new SimpleTextDisplay("", 660, 82 + i * 24, 0, 0);
                m_offsetLowerDBmTexts[i].TextAlign = StringAlignment.Far;
                
                m_offsetUpperDBcTexts[i] = new SimpleTextDisplay("", 715, 82 + i * 24, 0, 0);
                m_offsetUpperDBcTexts[i].TextAlign = StringAlignment.Far;
                m_offsetUpperDBmTexts[i] = new SimpleTextDisplay("", 780, 82 + i * 24, 0, 0);
                m_offsetUpperDBmTexts[i].TextAlign = StringAlignment.Far;
                m_offsetFilterTexts[i] = new SimpleTextDisplay("", 840, 82 + i * 24, 0, 0);
                m_offsetFilterTexts[i].TextAlign = StringAlignment.Far;
            }
            // Subscribes once at construction, so every later theme change recolors the carrier
            // rows with the current select and text colors.
            OnThemeChanged += new ThemeChangedHandler(AcprResultDisplayy_OnThemeChanged);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only on an explicit Dispose. The base
			// class then does its own cleanup.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.m_CarrierPowerView = new FlickerFreeListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.m_offsetFreqLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.upperRelLabel = new System.Windows.Forms.Label();
            this.lowerRelLabel = new System.Windows.Forms.Label();
            this.upperAbsLabel = new System.Windows.Forms.Label();
            this.lowerAbsLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.m_PsdRefAnnot = new System.Windows.Forms.Label();
            this.m_MeasTypeText = new System.Windows.Forms.Label();
            this.carrierFilterLabel = new System.Windows.Forms.Label();
            this.offsetFilterLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_CarrierPowerView
            // 
            this.m_CarrierPowerView.AutoArrange = false;
            this.m_CarrierPowerView.BackColor = System.Drawing.Color.Black;
            this.m_CarrierPowerView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader4,
            this.columnHeader5});
            this.m_CarrierPowerView.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_CarrierPowerView.ForeColor = System.Drawing.Color.White;
            this.m_CarrierPowerView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_CarrierPowerView.LabelWrap = false;
            this.m_CarrierPowerView.Location = new System.Drawing.Point(5, 80);
            this.m_CarrierPowerView.Name = "m_CarrierPowerView";
            this.m_CarrierPowerView.Size = new System.Drawing.Size(315, 145);
            this.m_CarrierPowerView.TabIndex = 0;
            this.m_CarrierPowerView.UseCompatibleStateImageBehavior = false;
            this.m_CarrierPowerView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Carrier Num.";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 40;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader1.Width = 115;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 90;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 48;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "Carrier Power";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // m_offsetFreqLabel
            // 
            this.m_offsetFreqLabel.BackColor = System.Drawing.Color.Transparent;
            this.m_offsetFreqLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_offsetFreqLabel.ForeColor = System.Drawing.Color.White;
            this.m_offsetFreqLabel.Location = new System.Drawing.Point(310, 55);
            this.m_offsetFreqLabel.Name = "m_offsetFreqLabel";
            this.m_offsetFreqLabel.Size = new System.Drawing.Size(132, 23);
            this.m_offsetFreqLabel.TabIndex = 3;
            this.m_offsetFreqLabel.Text = "Offset Freq";
            this.m_offsetFreqLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(440, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 23);
            this.label3.TabIndex = 4;
            this.label3.Text = "Integ BW";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // upperRelLabel
            // 
            this.upperRelLabel.BackColor = System.Drawing.Color.Transparent;
            this.upperRelLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upperRelLabel.ForeColor = System.Drawing.Color.White;
            this.upperRelLabel.Location = new System.Drawing.Point(680, 55);
            this.upperRelLabel.Name = "upperRelLabel";
            this.upperRelLabel.Size = new System.Drawing.Size(41, 23);
            this.upperRelLabel.TabIndex = 5;
            this.upperRelLabel.Text = "dBc";
            this.upperRelLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lowerRelLabel
            // 
            this.lowerRelLabel.BackColor = System.Drawing.Color.Transparent;
            this.lowerRelLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lowerRelLabel.ForeColor = System.Drawing.Color.White;
            this.lowerRelLabel.Location = new System.Drawing.Point(555, 55);
            this.lowerRelLabel.Name = "lowerRelLabel";
            this.lowerRelLabel.Size = new System.Drawing.Size(42, 23);
            this.lowerRelLabel.TabIndex = 6;
            this.lowerRelLabel.Text = "dBc";
            this.lowerRelLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // upperAbsLabel
            // 
            this.upperAbsLabel.BackColor = System.Drawing.Color.Transparent;
            this.upperAbsLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upperAbsLabel.ForeColor = System.Drawing.Color.White;
            this.upperAbsLabel.Location = new System.Drawing.Point(720, 55);
            this.upperAbsLabel.Name = "upperAbsLabel";
            this.upperAbsLabel.Size = new System.Drawing.Size(83, 23);
            this.upperAbsLabel.TabIndex = 7;
            this.upperAbsLabel.Text = "dBm";
            this.upperAbsLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lowerAbsLabel
            // 
            this.lowerAbsLabel.BackColor = System.Drawing.Color.Transparent;
            this.lowerAbsLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lowerAbsLabel.ForeColor = System.Drawing.Color.White;
            this.lowerAbsLabel.Location = new System.Drawing.Point(600, 55);
            this.lowerAbsLabel.Name = "lowerAbsLabel";
            this.lowerAbsLabel.Size = new System.Drawing.Size(83, 23);
            this.lowerAbsLabel.TabIndex = 8;
            this.lowerAbsLabel.Text = "dBm";
            this.lowerAbsLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(574, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 23);
            this.label8.TabIndex = 9;
            this.label8.Text = "Lower";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(700, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 23);
            this.label9.TabIndex = 10;
            this.label9.Text = "Upper";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(5, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(176, 18);
            this.label10.TabIndex = 11;
            this.label10.Text = "Total Carrier Power";
            // 
            // m_PsdRefAnnot
            // 
            this.m_PsdRefAnnot.BackColor = System.Drawing.Color.Transparent;
            this.m_PsdRefAnnot.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_PsdRefAnnot.ForeColor = System.Drawing.Color.White;
            this.m_PsdRefAnnot.Location = new System.Drawing.Point(5, 30);
            this.m_PsdRefAnnot.Name = "m_PsdRefAnnot";
            this.m_PsdRefAnnot.Size = new System.Drawing.Size(84, 19);
            this.m_PsdRefAnnot.TabIndex = 12;
            this.m_PsdRefAnnot.Text = "PSD Ref";
            // 
            // m_MeasTypeText
            // 
            this.m_MeasTypeText.BackColor = System.Drawing.Color.Transparent;
            this.m_MeasTypeText.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_MeasTypeText.ForeColor = System.Drawing.Color.White;
            this.m_MeasTypeText.Location = new System.Drawing.Point(475, 5);
            this.m_MeasTypeText.Name = "m_MeasTypeText";
            this.m_MeasTypeText.Size = new System.Drawing.Size(169, 19);
            this.m_MeasTypeText.TabIndex = 14;
            this.m_MeasTypeText.Text = "ACP-IBW(Filtered)";
            // 
            // carrierFilterLabel
            // 
            this.carrierFilterLabel.BackColor = System.Drawing.Color.Transparent;
            this.carrierFilterLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.carrierFilterLabel.ForeColor = System.Drawing.Color.White;
            this.carrierFilterLabel.Location = new System.Drawing.Point(252, 54);
            this.carrierFilterLabel.Name = "carrierFilterLabel";
            this.carrierFilterLabel.Size = new System.Drawing.Size(61, 23);
            this.carrierFilterLabel.TabIndex = 16;
            this.carrierFilterLabel.Text = "Filter";
            this.carrierFilterLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // offsetFilterLabel
            // 
            this.offsetFilterLabel.BackColor = System.Drawing.Color.Transparent;
            this.offsetFilterLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.offsetFilterLabel.ForeColor = System.Drawing.Color.White;
            this.offsetFilterLabel.Location = new System.Drawing.Point(800, 55);
            this.offsetFilterLabel.Name = "offsetFilterLabel";
            this.offsetFilterLabel.Size = new System.Drawing.Size(48, 23);
            this.offsetFilterLabel.TabIndex = 18;
            this.offsetFilterLabel.Text = "Filter";
            this.offsetFilterLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // AcprResultDisplay
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.offsetFilterLabel);
            this.Controls.Add(this.carrierFilterLabel);
            this.Controls.Add(this.m_MeasTypeText);
            this.Controls.Add(this.m_PsdRefAnnot);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lowerRelLabel);
            this.Controls.Add(this.upperRelLabel);
            this.Controls.Add(this.lowerAbsLabel);
            this.Controls.Add(this.upperAbsLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.m_offsetFreqLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_CarrierPowerView);
            this.DirtyMarkerFont = new Font("Arial", (float)30);
            this.Name = "AcprResultDisplay";
            this.Size = new System.Drawing.Size(860, 235);
            this.ResumeLayout(false);
   
            
		}
		#endregion
	
        /// <summary>
        /// Draws the carrier texts, the offset frame and its six rows, then the dirty marker.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			// Created is false until the window handle exists, so any paint that comes earlier
			// draws only what the base class draws.
			if( Created )
			{
				// CarrierPower
				Font digitsFont = PenBrushFontFactory.GetFont("Arial", 12);
                m_CarrierPower.DrawString(e.Graphics, digitsFont, WhiteBrush, AnnotationOn);
                m_CarrierPowerHz.DrawString(e.Graphics, digitsFont, WhiteBrush, AnnotationOn);
                m_PsdRef.DrawString(e.Graphics, digitsFont, WhiteBrush, m_PsdRefVisible);
                // Result Part
                Pen whitePen = PenBrushFontFactory.GetPen(MetricsWhiteColor, 2);
                e.Graphics.DrawRectangle(whitePen, new Rectangle(325, 80, 525, 156));
                Font numberFont = PenBrushFontFactory.GetFont("Arial", 12);
                for (int i = 0; i < m_offsetFreqTexts.Length; i++)
                {
                    m_offsetFreqTexts[i].DrawString(e.Graphics, numberFont, WhiteBrush, AnnotationOn);
                    m_offsetIntegBWTexts[i].DrawString(e.Graphics, numberFont, WhiteBrush, AnnotationOn);
                    m_offsetLowerDBcTexts[i].DrawString(e.Graphics, numberFont, WhiteBrush, AnnotationOn);
                    m_offsetLowerDBmTexts[i].DrawString(e.Graphics, numberFont, WhiteBrush, AnnotationOn);
                    m_offsetUpperDBcTexts[i].DrawString(e.Graphics, numberFont, WhiteBrush, AnnotationOn);
                    m_offsetUpperDBmTexts[i].DrawString(e.Graphics, numberFont, WhiteBrush, AnnotationOn);
                    m_offsetFilterTexts[i].DrawString(e.Graphics, numberFont, WhiteBrush, AnnotationOn);
                }
				// Dirty SA messages
				if(DirtyMarker.Visible)
				{
                    // InitializeComponent already sets this font. The factory fallback covers the
                    // case where it has been set to null since then.
                    if (DirtyMarkerFont == null)
                    {
                        DirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
                    }
					// Keeps the marker near the right edge at any size: a width of 860 puts it at
					// x = 817.
					DirtyMarker.X = (int)(Width*0.95);
					DirtyMarker.Y = 20;
					DirtyMarker.DrawString(e.Graphics, DirtyMarkerFont, true);
				}
            }
		}

        

        /// <summary>
        /// Theme events may come from another thread, so the recoloring is queued onto the
        /// control's thread rather than run here.
        /// </summary>
        private void AcprResultDisplayy_OnThemeChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, UpdateTextColorsForCarrierPowerView);
        }

        /// <summary>
        /// Gives each row either the select color or the text color, based on the stored
        /// m_selectedIndex. EnsureVisible scrolls the selected row into view.
        /// </summary>
        private void UpdateTextColorsForCarrierPowerView()
        {
            for (int i = 0; i < m_CarrierPowerView.Items.Count; i++)
            {
                if (i == m_selectedIndex - 1)
                {
                    m_CarrierPowerView.Items[i].ForeColor = MetricsSelectColor;
                    m_CarrierPowerView.Items[i].EnsureVisible();
                }
                else
                {
                    m_CarrierPowerView.Items[i].ForeColor = MetricsTextColor;
                }
            }
        }

        /// <summary>
        /// Runs on the control's thread. The delegate reads cpList and selectedIndex when it runs.
        /// Each row's first subitem is the item's own empty text, shown in the zero-width first
        /// column. Subitems 1 to 4 hold the carrier number, power, integration bandwidth and
        /// filter.
        /// </summary>
        public void AddCarrierPower(CarrierPowerValue[] cpList, int selectedIndex)
        {       
            ControlsHelper.SafeBeginInvoke(this, delegate 
            {    
                // A change in carrier count rebuilds the whole list, numbering rows from 1. An
                // empty cpList clears the list. When the count is the same, the loop below only
                // rewrites subitems 2 to 4 and the colors, which avoids rebuilding the rows.
                if (m_CarrierPowerView.Items.Count != cpList.Length)
                {
                    m_CarrierPowerView.Items.Clear();
                    for (int i = 0; i < cpList.Length; i++)
                    {
                        ListViewItem it = new ListViewItem();
                        it.SubItems.Add((i + 1).ToString());
                        it.SubItems.Add(cpList[i].CarrierPower);
                        it.SubItems.Add(cpList[i].IntegBW);
                        it.SubItems.Add(cpList[i].Filter);

                        m_CarrierPowerView.Items.Add(it);
                        if (i == selectedIndex - 1)
                        {
                            m_CarrierPowerView.Items[i].ForeColor = MetricsSelectColor;
                            m_CarrierPowerView.Items[i].EnsureVisible();
                        }
                        else
                        {
                            m_CarrierPowerView.Items[i].ForeColor = MetricsTextColor;
                        }
                    }
                    m_CarrierPowerView.Update();
                    
                }
                else
                {
                    for (int i = 0; i < cpList.Length; i++)
                    {
                        m_CarrierPowerView.Items[i].SubItems[2].Text = cpList[i].CarrierPower;
                        m_CarrierPowerView.Items[i].SubItems[3].Text = cpList[i].IntegBW;
                        m_CarrierPowerView.Items[i].SubItems[4].Text = cpList[i].Filter;
                        if (i == selectedIndex - 1)
                        {
                            m_CarrierPowerView.Items[i].ForeColor = MetricsSelectColor;
                            m_CarrierPowerView.Items[i].EnsureVisible();
                        }
                        else
                        {
                            m_CarrierPowerView.Items[i].ForeColor = MetricsTextColor;
                        }
                        // Redraws only this row instead of the whole list view.
                        m_CarrierPowerView.UpdateItem(i);
                    }
                }
                
                // Stored last so that a later theme change highlights the same row that this call
                // highlighted.
                m_selectedIndex = selectedIndex;
            });
        }

        private delegate void AddOffsetPowerDel(OffsetPowerValue[] ofvList);

        /// <summary>
        /// Writes each value into the Name of the matching row's text objects, and OnPaint draws
        /// them. This runs on the caller's thread and does not invalidate the control, so the new
        /// values show on the next paint.
        /// </summary>
        public void AddOffsetPower(OffsetPowerValue[] ofvList)
        {
            for (int i = 0; i < ofvList.Length; i++)
            {
                
                m_offsetFreqTexts[i].Name = ofvList[i].OffsetFreq;
                m_offsetIntegBWTexts[i].Name = ofvList[i].IntegBW;
                m_offsetLowerDBcTexts[i].Name = ofvList[i].LowerDBc;
                m_offsetLowerDBmTexts[i].Name = ofvList[i].LowerDBm;
                m_offsetUpperDBcTexts[i].Name = ofvList[i].UpperDBc;
                m_offsetUpperDBmTexts[i].Name = ofvList[i].UpperDBm;
                m_offsetFilterTexts[i].Name = ofvList[i].Filter;
            }
            // Clear texts if truncated
            for (int i = ofvList.Length; i < NUM_OF_OFFSETS; i++)
            {
                m_offsetFreqTexts[i].Name = "";
                m_offsetIntegBWTexts[i].Name = "";
                m_offsetLowerDBcTexts[i].Name = "";
                m_offsetLowerDBmTexts[i].Name = "";
                m_offsetUpperDBcTexts[i].Name = "";
                m_offsetUpperDBmTexts[i].Name = "";
                m_offsetFilterTexts[i].Name = "";
            }
        }

        /// <summary>
        /// Toggles the PSD reference and relabels the lower and upper column headers. When it is
        /// visible, the headers read dB and dBm/Hz or dBm/MHz. When it is hidden, they read dBc and
        /// dBm.
        /// </summary>
        private void SetPsdRefVisible(bool b)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate 
            {
                m_PsdRefAnnot.Visible = b;
                m_PsdRefVisible = b;
                string hzOrMHz = "dBm/Hz";
                // m_PsdUnit is read when the delegate runs, so a PsdUnit change made after this
                // call but before the delegate runs still takes effect.
                if (m_PsdUnit == PsdUnitType.DBmMHz) hzOrMHz = "dBm/MHz";
                if (b)
                {
                    lowerRelLabel.Text = "dB";
                    lowerAbsLabel.Text = hzOrMHz;
                    upperRelLabel.Text = "dB";
                    upperAbsLabel.Text = hzOrMHz;
                }
                else
                {
                    lowerRelLabel.Text = "dBc";
                    lowerAbsLabel.Text = "dBm";
                    upperRelLabel.Text = "dBc";
                    upperAbsLabel.Text = "dBm";
                }
            });

        }

        /// <summary>
        /// Queues the label change onto the control's thread. The MeasType getter reads the label
        /// directly.
        /// </summary>
        private void UpdateStateText(string measType)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate 
            {
                m_MeasTypeText.Text = measType;
            });
        }

        private void UpdateOffsetFrequencyLabel(string offsetFreqLabel)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate 
            {
                m_offsetFreqLabel.Text = offsetFreqLabel;
            });
        }

        

        public TextDisplay CarrierPower
        {
            get { return m_CarrierPower; }
            set { m_CarrierPower = value; }
        }

        public double CarrierPowerHz
        {
            get { return m_CarrierPowerHz.Value; }
            set { m_CarrierPowerHz.Value = value; }
        }

        /// <summary>
        /// Only assigns when the unit actually changes.
        /// </summary>
        public string CarrierPowerHzUnit
        {
            get { return m_CarrierPowerHz.Unit; }
            set
            {
                if (m_CarrierPowerHz.Unit != value)
                {
                    m_CarrierPowerHz.Unit = value;
                }
            }
        }

        /// <summary>
        /// Write-only. It adds the unit's density suffix to the caller's preformatted value: "-80.5
        /// dBm" with DBmHz becomes "-80.5 dBm/Hz", and with DBmMHz it becomes "-80.5 dBm/MHz".
        /// </summary>
        public string PsdRefValue
        {
            set
            {
                string hzOrMHz = "/Hz";
                if (m_PsdUnit == PsdUnitType.DBmMHz) hzOrMHz = "/MHz";
                m_PsdRef.FormatedString = value + hzOrMHz;
            }
        }

        public bool PsdRefVisible
        {
            get { return m_PsdRefVisible; }
            set { SetPsdRefVisible(value); }
        }

        /// <summary>
        /// Only stores the unit. Header labels and the PSD text already shown keep the old suffix
        /// until SetPsdRefVisible or PsdRefValue runs again.
        /// </summary>
        public PsdUnitType PsdUnit
        {
            get { return m_PsdUnit; }
            set { m_PsdUnit = value; }
        }

        /// <summary>
        /// The setter is queued through SafeBeginInvoke, while the getter returns the label's
        /// current text.
        /// </summary>
        public string MeasType
        {
            get { return m_MeasTypeText.Text; }
            set { UpdateStateText(value); }
        }

        public string OffsetFrequencyLabel
        {
            get { return m_offsetFreqLabel.Text; }
            set { UpdateOffsetFrequencyLabel(value); }
        }

        /// <summary>
        /// Returns the list view itself, so callers can change its rows directly without going
        /// through AddCarrierPower.
        /// </summary>
        public FlickerFreeListView CarrierPowerTable
        {
            get { return m_CarrierPowerView; }
        }

    }
    /// <summary>
    /// A value type with three string properties for relative power, absolute power and filter. All
    /// three are null until they are set.
    /// </summary>
    public struct DTMBOffsetPowerValue
    {
        private string m_relativePower;
        private string m_absolutePower;
        private string m_Filter;

        public string RelPowerDBc
        {
            get { return m_relativePower; }
            set { m_relativePower = value; }
        }
        public string AbsPowerDBm
        {
            get { return m_absolutePower; }
            set { m_absolutePower = value; }
        }
        public string Filter
        {
            get { return m_Filter; }
            set { m_Filter = value; }
        }
    }
}
